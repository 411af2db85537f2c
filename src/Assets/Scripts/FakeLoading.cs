/*
 * Shows a timed progress bar on startup, registers the in-app products, then loads the first
 * scene. Start records the start time, registers the products and shows the bar. Update fills the
 * bar with elapsed time divided by Wait. Once Wait seconds have passed, Update calls Play a single
 * time, and Play picks the "guide" or "welcome" scene from a stored preference.
 */
using UnityEngine;

public class FakeLoading : MonoBehaviour
{

    public float Wait = 5;
    public UIProgressBar Bar;

    /// <summary>
    /// Stops Play from running again, because Update keeps firing until the new level has loaded.
    /// </summary>
    private bool _isPlay;
    private float begin;
    void Play()
    {
        Platform.Init();
        // FirstEnter reads as 0 when it was never set, so a first launch goes to the guide scene.
        if (Pref.GetInt("FirstEnter", 0) == 0)
        {
            Application.LoadLevel("guide");
        }
        else
        {
            Application.LoadLevel("welcome");
        }
    }

    void Start()
    {
        Debug.Log("==初始化");
        InitProducts();
        // Real time since startup is not scaled by Time.timeScale, so the wait still passes while
        // the game is paused.
        begin = Time.realtimeSinceStartup;
        Bar.gameObject.SetActiveRecursively(true);
    }

    float time()
    {
        return Time.realtimeSinceStartup - begin;
    }

    void Update()
    {
        // Example: with Wait 5 and 2.5 seconds elapsed, the bar shows 0.5, and from 5 seconds on
        // it stays at 1.
        Bar.value = Mathf.Clamp01(time() / Wait);
        if (!_isPlay && time() >= Wait)
        {
            Play();
            _isPlay = true;
        }
    }

    /// <summary>
    /// Each product pairs an ID with a reward that adds Gams. Every product except "300" also sets
    /// RemoveAd.
    /// </summary>
    void InitProducts()
    {
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "300",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 50;
            }
        });
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "301",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 130;
                MonoSingleton<CallAndroidHelper>.instance.RemoveAd = true;
            }
        });
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "302",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 300;
                MonoSingleton<CallAndroidHelper>.instance.RemoveAd = true;
            }
        });
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "303",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 650;
                MonoSingleton<CallAndroidHelper>.instance.RemoveAd = true;
            }
        });
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "304",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 1700;
                MonoSingleton<CallAndroidHelper>.instance.RemoveAd = true;
            }
        });
        MonoSingleton<CallAndroidHelper>.instance.AddProuct(new CallAndroidHelper.Product
        {
            ID = "305",
            action = () =>
            {
                MonoSingleton<CallAndroidHelper>.instance.Gams += 3500;
                MonoSingleton<CallAndroidHelper>.instance.RemoveAd = true;
            }
        });

        // This call is made only after all six products are registered.
        MonoSingleton<CallAndroidHelper>.instance.CallAndroid("900", null);
    }

}
