/*
 * Countdown button for a time-limited offer. StartSpecialSell stores the start time in Pref once.
 * Start reads that time back and wires the click to open Panel. Update shows the remaining time
 * until StartTime plus Hours, and hides the button once that moment passes or the sold-out key
 * exists. SpecialSellListener starts the offer when a building finish view hides.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(UIButton))]
public class SpecialSell : MonoBehaviour
{

	public UILabel TimeLeft;

	public GameObject Panel;

	public DateTime StartTime;

    public static int Hours = 72;

	public static void StartSpecialSell()
	{
		// Only the first call records a time, so later calls keep the original start.
		if (!Pref.HasKey ("SpecialSellTime")) {
			Pref.SetString ("SpecialSellTime", DateTime.Now.ToString ());
		}
	}

	void Start ()
	{
		GetComponent<UIButton> ().onClick.Add (new EventDelegate(OnClickSpecialSell)); 

		StartSpecialSell ();

		if (!Pref.HasKey ("SpecialSellTime")) {
			gameObject.SetActiveRecursively(false);
			return;
		}

		var time = Pref.GetString ("SpecialSellTime");
		// DateTime.ToString and DateTime.Parse both use the current culture, so the stored string
		// is read back with the same format it was written with.
		StartTime = DateTime.Parse (time);



		if (Pref.HasKey("SpecialSellSoldOut"))
		{
			gameObject.SetActiveRecursively(false);
		}
	}

	void OnClickSpecialSell()
	{
		Panel.SetActiveRecursively (true);
	}

	void Update()
	{
		if (Pref.HasKey("SpecialSellSoldOut"))
		{
			gameObject.SetActiveRecursively(false);
		}

		var endTime = StartTime.AddHours (Hours);

		var span = endTime - DateTime.Now;

		if (endTime < DateTime.Now) {
			gameObject.SetActiveRecursively(false);
        }

		// Whole days are folded into the hour count. For example, 1 day, 3 hours and 5 minutes
		// displays 27 hours and 5 minutes.
		TimeLeft.text = string.Format ("{0}时 {1}分 {2}秒", span.Days * 24 + span.Hours, span.Minutes, span.Seconds);
    }
}



/// <summary>
/// Starts the special-sell clock whenever the assigned finish view raises OnHide.
/// </summary>
public class SpecialSellListener : MonoBehaviour
{

	public BuildingFinishView _finishView;
	void Awake()
	{
		_finishView.OnHide += CheckSpecialSell;
	}

	void CheckSpecialSell(YcPanel ycPanel){
		SpecialSell.StartSpecialSell ();
	}
}
