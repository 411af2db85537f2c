/*
 * Shows or hides GameObjects whenever the PlayerController's move state changes. Start subscribes
 * a logging handler and then one handler per List entry. Each handler sets Target to Show when the
 * new state equals Listener, and to the opposite value otherwise. Start then disables this
 * component, because only the subscriptions are needed after that.
 */
using System;
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;

public class MoveStateShowHide : YcBehaviour
{
	[Serializable]
	public class ShowParam
	{
		public PlayerController.MoveState Listener;
		public bool Show;
		public GameObject Target;
	}

	[MonoBean]
	PlayerController _controller;
	public ShowParam[] List;

	void Start(){
		_controller.OnStateChanged += state => {
			MyDebuger.Debuger.Log(state);
		};
		foreach (var showParam in List) {
			_controller.OnStateChanged += state => {
				if(state == showParam.Listener) {
					showParam.Target.SetActiveRecursively(showParam.Show);
					MyDebuger.Debuger.Log(showParam.Target);
				}
				else {
					showParam.Target.SetActiveRecursively(!showParam.Show);
				}
			};
		}
		enabled = false;
	}
}
