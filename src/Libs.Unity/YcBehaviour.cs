/*
 * On Awake, fills every instance field, public or private, that carries MonoBean with
 * FindObjectOfType for that field's type. Invoke simply runs the given action at once.
 */
using System;
using System.Reflection;
using Libs.Unity.Attributes;
using UnityEngine;

namespace Libs
{
	public class YcBehaviour : MonoBehaviour
	{
		void Awake()
		{
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.IsDefined(typeof(MonoBeanAttribute), true))
					field.SetValue(this, FindObjectOfType(field.FieldType));
			}
		}

		public void Invoke(Action action)
		{
			action();
		}
	}
}
