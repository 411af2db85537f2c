// Stand-in for Unity's Component, Behaviour and Transform: not Unity, only what this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal override void OnDestroyed()
		{
			gameObject.components.Remove(this);
			base.OnDestroyed();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		Transform mParent;
		List<Transform> children = new List<Transform>();
		/// <summary>
		/// These are plain fields here, not derived from the parent as Unity's world-space values
		/// are, and rotation starts all zero rather than identity.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation;

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null)
					mParent.children.Remove(this);
				mParent = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in found.children)
					if (child.name == part && next == null)
						next = child;
				if (next == null)
					return null;
				found = next;
			}
			return found;
		}
	}
}
