using UnityEngine;

/// <summary>
/// 玩家的钻石和金币, 存在 Pref 里
/// </summary>
public class Backpack : MonoBehaviour
{
	public int Gem
	{
		get { return Pref.GetInt("Gem", 0); }
		set { Pref.SetInt("Gem", value); }
	}

	public int Gold
	{
		get { return Pref.GetInt("Gold", 0); }
		set { Pref.SetInt("Gold", value); }
	}
}
