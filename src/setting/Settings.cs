/*
 * Connects the settings dialog to saved preferences. Awake loads the saved slider positions and
 * registers handlers that write each change back to Pref and refresh the labels. Update runs every
 * frame (and once on enable) to show the sound and notification buttons that match the saved
 * values and to apply the sound setting to the listener volume. Other code can call the static
 * helpers to turn saved slider values into a sensitivity factor and a view distance in chunks.
 */
using System;
using Voxel;
using UnityEngine;

public class Settings : MonoBehaviour
{
	public UIButton SoundOn;
	public UIButton SoundOff;

	public UIButton NotiOn;
	public UIButton NotiOff;

	public UIProgressBar Sensitivity;
	public UILabel SensitivityLabel;

	public UIProgressBar ViewDist;
	public UILabel ViewDistLabel;

	/// <summary>
	/// Upper view distances in chunks, indexed by RenderManager.ComputeLevel inside CalcViewDist.
	/// </summary>
	public static int[] Range = new[] {20, 16, 12, 9, 7};

	void Awake ()
	{
		Sensitivity.value = Pref.GetFloat ("Sensitivity", 0.5f);
		ViewDist.value = Pref.GetFloat ("ViewDist", 0.75f);

		Sensitivity.onChange.Add (new EventDelegate (() => {
			Pref.SetFloat ("Sensitivity", Sensitivity.value);
			// The label shows 50–150%: a slider value of 0.5 gives 100%, and 1 gives 150%.
			SensitivityLabel.text = string.Format ("{0}%", (int)(Sensitivity.value * 100 + 50));
		})); 

		ViewDist.onChange.Add (new EventDelegate (() => {
			Pref.SetFloat ("ViewDist", ViewDist.value);
            // The distance is in chunks, so it is multiplied by Config.ChunkX to show metres.
            ViewDistLabel.text = string.Format("{0}m", CalcViewDist(ViewDist.value) * Config.ChunkX);

		})); 

		// The On button is visible while Sound is 1, so clicking it stores 0. Update then shows
		// the Off button instead.
		SoundOn.onClick.Add (new EventDelegate (() => {
			Pref.SetInt("Sound", 0);
		}));
		SoundOff.onClick.Add (new EventDelegate (() => {
			Pref.SetInt("Sound", 1);
		}));

		NotiOn.onClick.Add (new EventDelegate (() => {
			Pref.SetInt ("Notification", 0);
			if(Platform.SetNotification != null)
				Platform.SetNotification(false);
		}));
		NotiOff.onClick.Add (new EventDelegate (() => {
			Pref.SetInt("Notification", 1);
			if(Platform.SetNotification != null) 
				Platform.SetNotification(true);
		}));

		OnChinesization ();
	}

	void OnEnable ()
	{
		// Refreshes the buttons as soon as the dialog appears, without waiting for the next frame.
		Update ();
	}

	void Update ()
	{
		SoundOn.gameObject.SetActiveRecursively (Pref.GetInt ("Sound", 1) == 1);
		SoundOff.gameObject.SetActiveRecursively (Pref.GetInt ("Sound", 1) == 0);
		// The stored 0 or 1 is used directly as the volume, so sound is either muted or at full
		// volume.
		AudioListener.volume = Pref.GetInt("Sound", 1);

		NotiOn.gameObject.SetActiveRecursively (Pref.GetInt ("Notification", 1) == 1);
		NotiOff.gameObject.SetActiveRecursively (Pref.GetInt ("Notification", 1) == 0);
	}

    public static float CalcSensitivity(float value)
    {
        // Maps the slider onto a factor of 0.85–1.15. For example, 0.5 gives 1.0 and 0 gives 0.85.
        return (value - 0.5f) * 0.3f + 1;
    }

    public static int CalcViewDist(float value)
    {
        var dist = 4;
        // Small chunks use a fixed range of 6–9. For example, a value of 0.75 gives 8.25, which is
        // truncated to 8.
        if (Config.ChunkX < 25)
        {
            //array build failure,需要减少最大渲染距离
            return (int)Mathf.Lerp(6, 9, value);
        }

        // A compute level outside Range falls back to 5 chunks.
        if (Range.Length <= RenderManager.ComputeLevel) return 5;
        // Mathf.Lerp clamps the value to 0–1. At level 0 with a value of 0.75, this gives 4 + 16 ×
        // 0.75 = 16.
        return (int)Mathf.Lerp(dist, Range[RenderManager.ComputeLevel], value);
    }

	/// <summary>
	/// Finds each label by its hierarchy path and sets Chinese text. A missing path makes Find
	/// return null and the call throw.
	/// </summary>
	void OnChinesization(){
		transform.Find("Dialog/Main/OK/Label").GetComponent<UILabel>().text = "确定";
		transform.Find("Dialog/Main/Table/Sounds/Label").GetComponent<UILabel>().text = "音乐";
		transform.Find("Dialog/Main/Table/Sounds/Sprite/OnLabel").GetComponent<UILabel>().text = "开";
		transform.Find("Dialog/Main/Table/Sounds/Sprite/OffLabel").GetComponent<UILabel>().text = "关";
		transform.Find("Dialog/Main/Table/Notification/Label").GetComponent<UILabel>().text = "通知";
		transform.Find("Dialog/Main/Table/Notification/Sprite/OnLabel").GetComponent<UILabel>().text = "开";
		transform.Find("Dialog/Main/Table/Notification/Sprite/OffLabel").GetComponent<UILabel>().text = "关";
		transform.Find("Dialog/Main/Table/Sensitivity0/Label").GetComponent<UILabel>().text = "灵敏度";
		transform.Find("Dialog/Main/Table/ViewDist0/Label").GetComponent<UILabel>().text = "视图的距离";
		transform.Find("Dialog/Title/Label").GetComponent<UILabel>().text = "设置";
	}

}
