using UnityEngine;

namespace MyDebuger
{
	public static class Debuger
	{
		public static void Log(object message)
		{
			Debug.Log(message);
		}
	}
}
