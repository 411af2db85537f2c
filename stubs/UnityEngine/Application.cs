// Stand-in for Unity's Application, Debug and RequireComponent: not Unity. Scenes are not written:
// LoadLevel prints the level it loads and keeps its name.
using System;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName = "";

		public static void LoadLevel(string name)
		{
			Debug.Log("[level] " + name);
			loadedLevelName = name;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;

		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}
