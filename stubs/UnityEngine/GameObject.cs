// Stand-in for Unity's GameObject: not Unity, only what this project calls.
// Components get Awake, OnEnable and OnDisable as the object is shown and hidden.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		bool activeSelf = true;
		public Transform transform;

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			all.Add(this);
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			foreach (Type type in types)
				AddComponent(type);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool active
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.active); }
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(require.type) == null)
					AddComponent(require.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Notify(component, active);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Private in this stub, whereas Unity's GetComponent(Type) is public.
		/// </summary>
		Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public void SetActiveRecursively(bool state)
		{
			List<GameObject> tree = new List<GameObject>();
			Collect(tree);
			bool[] was = new bool[tree.Count];
			for (int i = 0; i < tree.Count; i++)
				was[i] = tree[i].active;
			foreach (GameObject go in tree)
				go.activeSelf = state;
			for (int i = 0; i < tree.Count; i++)
				if (tree[i].active != was[i])
					foreach (Component c in tree[i].components.ToArray())
						Notify(c, tree[i].active);
		}

		void Collect(List<GameObject> tree)
		{
			tree.Add(this);
			for (int i = 0; i < transform.childCount; i++)
				transform.GetChild(i).gameObject.Collect(tree);
		}

		static void Notify(Component component, bool shown)
		{
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null)
				behaviour.Shown(shown);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			if (!active)
				return;
			foreach (Component c in components.ToArray())
			{
				MonoBehaviour behaviour = c as MonoBehaviour;
				if (behaviour != null)
					behaviour.Call(methodName, value == null ? new object[0] : new object[] { value });
			}
		}

		internal override void OnDestroyed()
		{
			while (transform.childCount > 0)
				Destroy(transform.GetChild(0).gameObject);
			transform.parent = null;
			foreach (Component c in components.ToArray())
				Destroy(c);
			all.Remove(this);
			base.OnDestroyed();
		}
	}
}
