/*
 * Shows a rate/contact prompt and records in the "Rate" preference that it has been handled. Awake
 * stores 1 under "Rate" and reads it back, so the object is always deactivated there. Start wires
 * the two buttons, and both handlers hide Panel and store "Rate" as 1.
 */
using System.Collections;
using UnityEngine;

public class Rate : MonoBehaviour
{

    public UIButton Button;

    public UIButton Close;

    public GameObject Panel;


    void Awake()
    {
        Pref.SetInt("Rate", 1);
        Debug.Log("mira--Rate--联系我们--Awake" + Pref.GetInt("Rate", 0));
        if (Pref.GetInt("Rate", 0) != 0)
        {
            gameObject.SetActiveRecursively(false);
        }
    }

    IEnumerator Start()
    {
        Button.onClick.Add(new EventDelegate(RateConfirm));
        Close.onClick.Add(new EventDelegate(RateClose));
        gameObject.SetActiveRecursively(false);
        yield return null;
    }

    void RateConfirm()
    {
        Debug.Log("mira--点击联系我们");
        // Init runs before Platform.Rate is read, and the null check skips the call when no
        // handler is assigned.
        Platform.Init();
        Pref.SetInt("Rate", 1);
        if (Platform.Rate != null)
            Platform.Rate();
        Panel.SetActiveRecursively(false);
    }

    void RateClose()
    {
        Debug.Log("mira--点击联系我们关闭按钮");
        Panel.SetActiveRecursively(false);
        Pref.SetInt("Rate", 1);
    }

}
