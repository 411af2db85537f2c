// Small working replacement of the NGUI controls that this project uses: not NGUI.
// Input reaches them as NGUI's does, by the OnClick and OnDrag messages.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnClick()
	{
		EventDelegate.Execute(onClick);
	}
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UIProgressBar : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	float mValue = 1;
	bool mStarted;

	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v)
				return;
			mValue = v;
			if (mStarted)
				EventDelegate.Execute(onChange);
		}
	}

	void Start()
	{
		mStarted = true;
		EventDelegate.Execute(onChange);
	}

	// Dragging across the bar, 100 pixels wide, moves its value.
	void OnDrag(Vector2 delta)
	{
		value += delta.x / 100;
	}
}

public class UIPlaySound : MonoBehaviour
{
	public enum Trigger
	{
		OnClick,
		Custom,
	}

	public AudioClip audioClip;
	public Trigger trigger = Trigger.OnClick;

	void OnClick()
	{
		if (trigger == Trigger.OnClick)
			Play();
	}

	// The device's speaker is not here: a clip played is printed.
	public void Play()
	{
		if (audioClip != null && AudioListener.volume > 0)
			Debug.Log("[audio] " + audioClip.name);
	}
}
