/*
 * Gem purchase button. Start assigns the purchase sound, wires the button to BuyGems with this
 * component's Id, and records itself in the static instance field.
 */
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;

[RequireComponent(typeof(UIPlaySound))]
public class BuyGem : YcBehaviour
{
    public float Money;

    public string BuySound = "system_crystal";
    [MonoBean]
    Sounds _sounds;

    public int Id;
    public UILabel Label;
    public UIButton Button;

    [MonoBean]
    public Backpack backpack;

    public static BuyGem instance;
    void Start()
    {
        var audio = _sounds.clip[BuySound];
        GetComponent<UIPlaySound>().audioClip = audio;

        Button.onClick.Add(new EventDelegate(() =>
        {
            BuyGems(Id);
        }));

        // When several of these components exist, instance holds whichever one ran Start last.
        instance = this;
    }

    /// <summary>
    /// Ids 0 through 5 each send a distinct code string to CallAndroid. Any other id sends nothing
    /// and only logs. This method never changes backpack.Gem itself.
    /// </summary>
    private void BuyGems(int id)
    {
        if (id == 0)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("300");
        }
		if (id == 1)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("301");
        }
		if (id == 2)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("302");
        }
		if (id == 3)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("303");
        }
		if (id == 4)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("304");
        }
		if (id == 5)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("305");
        }

        // The logged gem count is read at call time, before any result of the Android call.
        Debug.Log("mira--购买钻石的id是：" + id + "钻石数量是：" + backpack.Gem);
    }
	
    /// <summary>
    /// Shows an interstitial ad and then adds gems by id: 1 gives 130, 2 gives 300, 3 gives 650, 4
    /// gives 1700, and 5 gives 3500. Id 0 adds 50 only inside the CallAndroid callback.
    /// </summary>
    private void yuanlaideBuyGems(int id)
    {
        MyAdsManager.Instance.ShowAd(MyAdsTypes.INTERSTITIAL, "intervalfreegem");
        if (id == 0)
        {
            MonoSingleton<CallAndroidHelper>.instance.CallAndroid("200", msg =>
                                                                  {
                backpack.Gem += 50;
            });
        }
        if (id == 1)
        {
            backpack.Gem += 130;
        }
        if (id == 2)
        {
            backpack.Gem += 300;
        }
        if (id == 3)
        {
            backpack.Gem += 650;
        }
        if (id == 4)
        {
            backpack.Gem += 1700;
        }
        if (id == 5)
        {
            backpack.Gem += 3500;
        }

        Debug.Log("mira--购买钻石的id是：" + id + "钻石数量是：" + backpack.Gem);
    }
}
