/*
 * Toggles the player between Run and Walk when the button is clicked.
 */
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;

public class RunButton : YcBehaviour
{
	private UIButton button;

	[MonoBean]
	Player player;

	public void Start()
	{
		button = GetComponent<UIButton>();
		button.onClick.Add(new EventDelegate(OnClickEvent));
	}

	public void OnClickEvent()
	{
		// The value is true when the player is not running, so the click picks Run. Otherwise it
		// picks Walk. The choice is fixed before the assignment is passed to Invoke.
		var running = player.gameObject.GetComponent<PlayerController>().State != PlayerController.MoveState.Run;
		
		Invoke(() =>
           {
			player.gameObject.GetComponent<PlayerController>().State = running ? PlayerController.MoveState.Run : PlayerController.MoveState.Walk;
           });
	}
}
