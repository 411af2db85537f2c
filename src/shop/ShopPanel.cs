/*
 * Shop panel with a gem page and a coin page. Start converts the "$" in six gem price labels to
 * "￥". It also installs a default Platform.Buy handler that maps purchase indexes to
 * androidListener methods. ShowGem and ShowCoin open the panel on one page, make that page the
 * container's Current, and send an Android message unless preloading is active.
 */
using System;
using Libs.Unity.Attributes;
using Voxel;
using UnityEngine;

public class ShopPanel : YcPanel
{

	public YcPage Gem;
	public YcPage Coin;

	[MonoBean]
	Backpack backpack;

    public UILabel[] Labels;
    public int[] GemCounts;

	[MonoBean]
	AndroidListener androidListener;

	void Start()
	{
		OnChinesizationShopPanel();

		
		// An existing Platform.Buy handler is kept, so only the first ShopPanel to start with it
		// unset installs this mapping.
		if (Platform.Buy == null) {
			Platform.Buy = i => {
				// Indexes 0 through 6 call Buy1 through Buy7 with a null argument. Any other index
				// does nothing.
				switch (i) {
				case 0:
					androidListener.Buy1(null);
					break;
				case 1:
					androidListener.Buy2(null);
					break;
				case 2:
					androidListener.Buy3(null);
					break;
				case 3:
					androidListener.Buy4(null);
					break;
				case 4:
					androidListener.Buy5(null);
					break;
				case 5:
					androidListener.Buy6(null);
					break;
				case 6:
					androidListener.Buy7(null);
					break;
			  }
			};
		}
	}

	public void ShowGem()
	{
		// Activating the panel recursively also turns on the Coin page, so the next two lines fix
		// which page is visible.
		gameObject.SetActiveRecursively(true);
		Gem.gameObject.SetActiveRecursively(true);
		Coin.gameObject.SetActiveRecursively(false);
		// Setting Current keeps the page container's state in step with the page that is shown.
		GetComponent<YcPageContainer>().Current = Gem;
		// While preloading is active, the open event is neither logged nor sent to Android.
		if (!ActiveAllPreload.IsPreload) {
			Debug.Log ("mira--Shop_Gem_Open");
			gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_msg", "3335");
		}

    }

	/// <summary>
	/// Mirrors ShowGem, with the Coin page visible instead.
	/// </summary>
	public void ShowCoin()
	{
		gameObject.SetActiveRecursively(true);
		Gem.gameObject.SetActiveRecursively(false);
		Coin.gameObject.SetActiveRecursively(true);
		GetComponent<YcPageContainer>().Current = Coin;

		if (!ActiveAllPreload.IsPreload) {
			Debug.Log ("mira--Shop_Gold_Open");
			gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_msg", "3335");
		}
	}
    
	/// <summary>
	/// Each label is found by path under the Gem page. If a path is missing, Transform.Find returns
	/// null and the GetComponent call throws. Every "$" in a label is replaced, so a second run
	/// changes nothing.
	/// </summary>
	void OnChinesizationShopPanel(){
		Gem.transform.Find ("BuyBox1/Buy/Label").GetComponent<UILabel> ().text = Gem.transform.Find ("BuyBox1/Buy/Label").GetComponent<UILabel> ().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox2/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox2/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox3/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox3/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox4/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox4/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox5/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox5/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox6/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox6/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
	}
	
	/// <summary>
	/// Applies the same label conversion and then destroys BuyBox2 through BuyBox6, leaving only
	/// BuyBox1. Unity defers these Destroy calls until the end of the frame.
	/// </summary>
	void yuanlaideOnChinesizationShopPanel(){
		Gem.transform.Find ("BuyBox1/Buy/Label").GetComponent<UILabel> ().text = Gem.transform.Find ("BuyBox1/Buy/Label").GetComponent<UILabel> ().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox2/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox2/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox3/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox3/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox4/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox4/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox5/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox5/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");
		Gem.transform.Find ("BuyBox6/Buy/Label").GetComponent<UILabel>().text = Gem.transform.Find ("BuyBox6/Buy/Label").GetComponent<UILabel>().text.Replace ("$", "￥");

		#region  andorid 创建中文面板后删除多余的 ph

		UnityEngine.Object.Destroy(Gem.transform.Find("BuyBox2").gameObject);
		UnityEngine.Object.Destroy(Gem.transform.Find("BuyBox3").gameObject);
		UnityEngine.Object.Destroy(Gem.transform.Find("BuyBox4").gameObject);
		UnityEngine.Object.Destroy(Gem.transform.Find("BuyBox5").gameObject);
		UnityEngine.Object.Destroy(Gem.transform.Find("BuyBox6").gameObject);
#endregion
	}

	void onEnable(){
		Debug.Log ("ShopPanel--onEnableonEnableonEnableonEnable");
	}
}
