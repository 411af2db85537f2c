// Stand-in for Unity's Object: not Unity, only what this project calls.
// As in Unity, a destroyed object compares equal to null.
// Unlike Unity, FindObjectOfType also finds components of hidden objects.
using System;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			if (obj != null)
				obj.OnDestroyed();
		}

		internal virtual void OnDestroyed()
		{
			destroyed = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in GameObject.all)
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c))
						return c;
			return null;
		}

		static bool Dead(Object obj)
		{
			return ReferenceEquals(obj, null) || obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (Dead(a) || Dead(b))
				return Dead(a) && Dead(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name;
		}
	}
}
