/*
 * Each of Buy1 to Buy7 ignores its message and passes a fixed product id, 300 through 306 in
 * order, to CallAndroidHelper's shared instance without a callback.
 */
using UnityEngine;

/// <summary>
/// 购买礼包 1-7, 商品 300-306
/// </summary>
public class AndroidListener : MonoBehaviour
{
	public void Buy1(string msg)
	{
		Buy("300");
	}

	public void Buy2(string msg)
	{
		Buy("301");
	}

	public void Buy3(string msg)
	{
		Buy("302");
	}

	public void Buy4(string msg)
	{
		Buy("303");
	}

	public void Buy5(string msg)
	{
		Buy("304");
	}

	public void Buy6(string msg)
	{
		Buy("305");
	}

	public void Buy7(string msg)
	{
		Buy("306");
	}

	void Buy(string id)
	{
		MonoSingleton<CallAndroidHelper>.instance.CallAndroid(id);
	}
}
