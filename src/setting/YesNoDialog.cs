/*
 * Show sets the text and the yes action, then shows the dialog. Yes runs the action and then
 * hides, while No just hides. Yes and No must be assigned before Awake.
 */
using System;
using UnityEngine;

public class YesNoDialog : MonoBehaviour
{
	public UILabel Text;
	public UIButton Yes;
	public UIButton No;

	Action _yes;

	void Awake()
	{
		Yes.onClick.Add(new EventDelegate(() => {
			_yes();
			Hide();
		}));
		No.onClick.Add(new EventDelegate(Hide));
	}

	public void Show(string text, Action yes)
	{
		Text.text = text;
		_yes = yes;
		gameObject.SetActiveRecursively(true);
	}

	void Hide()
	{
		gameObject.SetActiveRecursively(false);
	}
}
