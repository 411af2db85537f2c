/*
 * Init gives Rate and SetNotification Android-message defaults only when they are null, keeping
 * any set earlier; Buy is left untouched.
 */
using System;

public static class Platform
{
	public static Action<int> Buy;
	public static Action Rate;
	public static Action<bool> SetNotification;

	public static void Init()
	{
		if (Rate == null)
			Rate = () => gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_rate", "");
		if (SetNotification == null)
			SetNotification = on => gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_notification", on ? "1" : "0");
	}
}
