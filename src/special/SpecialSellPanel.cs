/*
 * Runs a timed gem offer. Start records the time the offer was first seen (kept across sessions in
 * Pref), registers product "306" so a completed purchase adds Gem to the backpack and marks the
 * offer sold out, and wires the Buy button. Update counts down SpecialSell.Hours from that start
 * time and hides the panel once it has passed.
 */
using System;
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;

public class SpecialSellPanel : YcBehaviour
{
	public UILabel TimeLeft;

	public UIButton Buy;

	public DateTime StartTime;

	[MonoBean]
	Player _player;

	[MonoBean]
	Backpack backpack;

	public int Gem = 2000;

	void Start ()
	{
		if (!Pref.HasKey ("SpecialSellTime")) {
			// Written only once, so the countdown keeps running across restarts. ToString and
			// Parse both use the current culture's format.
			Pref.SetString ("SpecialSellTime", DateTime.Now.ToString ());
		}
		var time = Pref.GetString ("SpecialSellTime");
		StartTime = DateTime.Parse (time);
		
		Platform.Init ();

		MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
		{
			ID = "306",
			action = () =>
			{
				backpack.Gem += Gem;
				Pref.SetInt("SpecialSellSoldOut", 1);
			}
		});
		Buy.onClick.Add(new EventDelegate(BuySpecial));
		
		OnChinesizationSpecialSell ();
	}
	
	public void BuySpecial()
	{
		Platform.Buy (6);	
		// Gems are not granted here. They are added only by the registered product action.
		gameObject.SetActiveRecursively (false);
	}

	void Update ()
	{
		var endTime = StartTime.AddHours (SpecialSell.Hours);
		
		var span = endTime - DateTime.Now;

		if (endTime < DateTime.Now) {
			gameObject.SetActiveRecursively(false);
        }
		
		// Days are folded into the hours. For example, 1 day 2 hours shows as 26时.
		TimeLeft.text = string.Format ("{0}时 {1}分 {2}秒", span.Days * 24 + span.Hours, span.Minutes, span.Seconds);
	}
	
	void OnChinesizationSpecialSell(){
		transform.Find ("Main/Buy/Label").GetComponent<UILabel> ().text = "4.99";
		transform.Find ("Main").GetChild (1).GetComponent<UILabel> ().text = "不只是" + "9.99元";
		transform.Find ("Main").GetChild (2).GetComponent<UILabel> ().text = "此有限的优惠是一次购买!";
		transform.Find ("Main/Center/Animal/Label").GetComponent<UILabel> ().text = "鸭子x1马x1熊x1";
		transform.Find ("Main/Center/GEM/Label").GetComponent<UILabel> ().text = "[钻石] [sub]x 400[/sub]";
	}
}
