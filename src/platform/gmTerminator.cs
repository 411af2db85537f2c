/*
 * Calls the named method on the current Unity Android activity with one string, through a shared
 * static instance.
 */
using UnityEngine;

/// <summary>
/// 给安卓发消息
/// </summary>
public class gmTerminator
{
	public static gmTerminator gm = new gmTerminator();

	public void gmst_sendMsgToAndroid(string method, string msg)
	{
		AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		player.GetStatic<AndroidJavaObject>("currentActivity").Call(method, msg);
	}
}
