/*
 * Sends purchase ids to the Android activity. When javaToU3d_msg later arrives with an id, it runs
 * that product's registered action and then the caller's callback. Gams and RemoveAd are stored in
 * Pref.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 向安卓购买商品; 安卓付款成功后用 UnitySendMessage 调用 javaToU3d_msg
/// </summary>
public class CallAndroidHelper : MonoSingleton<CallAndroidHelper>
{
	public class Product
	{
		public string ID;
		public Action action;
	}

	/// <summary>
	/// Keyed by product id; AddProuct replaces any earlier product that has the same ID.
	/// </summary>
	Dictionary<string, Product> products = new Dictionary<string, Product>();
	Dictionary<string, Action<string>> callbacks = new Dictionary<string, Action<string>>();

	/// <summary>
	/// 和 Backpack.Gem 是同一个数
	/// </summary>
	public int Gams
	{
		get { return Pref.GetInt("Gem", 0); }
		set { Pref.SetInt("Gem", value); }
	}

	public bool RemoveAd
	{
		get { return Pref.GetInt("RemoveAd", 0) == 1; }
		set { Pref.SetInt("RemoveAd", value ? 1 : 0); }
	}

	public void AddProuct(Product product)
	{
		products[product.ID] = product;
	}

	public void CallAndroid(string id, Action<string> callback = null)
	{
		// A second request for the same id replaces the earlier callback; a null callback is
		// stored and skipped later.
		callbacks[id] = callback;
		gmTerminator.gm.gmst_sendMsgToAndroid("u3dToJava_msg", id);
	}

	void javaToU3d_msg(string id)
	{
		Product product;
		if (products.TryGetValue(id, out product))
			product.action();
		Action<string> callback;
		if (callbacks.TryGetValue(id, out callback) && callback != null)
			callback(id);
		// The callback is dropped after each answer, so a repeated answer for the id runs only the
		// product action.
		callbacks.Remove(id);
	}
}
