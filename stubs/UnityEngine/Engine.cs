// The host's part of the Unity stand-in: not Unity. Runs one frame of simulated time, and clears the scene.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		public static void Step(float seconds)
		{
			Time.deltaTime = seconds;
			Time.realtimeSinceStartup += seconds;
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.StartOnce();
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.Tick();
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in GameObject.all)
				foreach (Component c in go.components)
					if (c is MonoBehaviour)
						list.Add((MonoBehaviour)c);
			return list;
		}

		public static void Clear()
		{
			foreach (GameObject go in GameObject.all.ToArray())
				if (go.transform.parent == null)
					Object.Destroy(go);
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float realtimeSinceStartup;
	}
}
