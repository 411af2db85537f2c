/*
 * NameChanged fires only when Name gets a different value; assigning the same name does nothing.
 */
using System;
using UnityEngine;

public class Player : MonoBehaviour
{
	public event Action<string> NameChanged;

	string _name = "";

	public string Name
	{
		get { return _name; }
		set
		{
			if (_name == value)
				return;
			_name = value;
			if (NameChanged != null)
				NameChanged(value);
		}
	}
}
