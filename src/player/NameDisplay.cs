/*
 * Mirrors the Player's name on this object's UILabel. Start shows the current name and subscribes
 * to NameChanged, and OnDestroy unsubscribes.
 */
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;

public class NameDisplay : YcBehaviour
{
	[MonoBean]
	Player player;

	UILabel text;

	public void Start()
	{
		text = GetComponent<UILabel>();
		player.NameChanged += UpdateText;
		UpdateText(player.Name);
	}

	void UpdateText(string str)
	{
		text.text = str;
	}

	public void OnDestroy()
	{
		player.NameChanged -= UpdateText;
	}
}
