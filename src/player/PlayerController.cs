/*
 * State starts at Walk and raises OnStateChanged only on a real change, so setting Walk first
 * raises nothing.
 */
using System;
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public enum MoveState
	{
		Walk,
		Run
	}

	public event Action<MoveState> OnStateChanged;

	MoveState _state = MoveState.Walk;

	public MoveState State
	{
		get { return _state; }
		set
		{
			if (_state == value)
				return;
			_state = value;
			if (OnStateChanged != null)
				OnStateChanged(value);
		}
	}
}
