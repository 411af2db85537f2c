/// <summary>
/// 让安卓显示广告, 买了去广告就不显示
/// </summary>
public class MyAdsManager
{
	public static MyAdsManager Instance = new MyAdsManager();

	public void ShowAd(MyAdsTypes type, string place)
	{
		// The ad request goes out only while RemoveAd is off; its message is the type and place
		// joined by a space.
		if (!MonoSingleton<CallAndroidHelper>.instance.RemoveAd)
			gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_ad", type + " " + place);
	}
}
