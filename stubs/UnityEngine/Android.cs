// Stand-in for Unity's bridge to the Android side, which is not rebuilt: each call prints
// "[android] method args" and nothing ever answers, so the store behind it answers unpaid.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine("[android] " + methodName + " " + string.Join(" ", args));
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}

		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new()
		{
			return new T();
		}
	}
}
