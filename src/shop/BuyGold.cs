/*
 * Exchanges gems for gold when the button is clicked. If the backpack holds at least GemNum gems,
 * it shows an ad, moves GemNum gems into GoldNum gold and plays the sound. Otherwise it raises
 * NoGem, which Start wires to open the shop's gem page.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(UIPlaySound))]
public class BuyGold : Libs.YcBehaviour
{
    public int GemNum;

    public int GoldNum;

    public string Sound = "system_money";
    [Libs.Unity.Attributes.MonoBean]
    Sounds _sounds;

    public event Action<int> NoGem;

    public UILabel Label;
    public UIButton Button;

    [Libs.Unity.Attributes.MonoBean]
    ShopPanel _panel;

    [Libs.Unity.Attributes.MonoBean]
    Backpack backpack;

    void Start()
    {
        Label.text = GemNum.ToString();

        var audio = _sounds.clip[Sound];
        GetComponent<UIPlaySound>().audioClip = audio;
        // A Custom trigger stops the sound from playing on every click. It plays only through the
        // Play call after a successful exchange.
        GetComponent<UIPlaySound>().trigger = UIPlaySound.Trigger.Custom;

        NoGem += i => _panel.ShowGem();

        Button.onClick.Add(new EventDelegate(() =>
        {
            // For example, with GemNum 20 and 15 gems, NoGem(20) fires and both balances stay
            // unchanged.
            if (backpack.Gem < GemNum)
            {
                if (NoGem != null)
                    NoGem(GemNum);
            }
            else
            {
                MyAdsManager.Instance.ShowAd(MyAdsTypes.INTERSTITIAL, "intervalfreecoin");
                backpack.Gem -= GemNum;
                backpack.Gold += GoldNum;

                GetComponent<UIPlaySound>().Play();
            }
        }));

    }
}
