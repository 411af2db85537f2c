/*
 * A thin static wrapper over PlayerPrefs: each getter and setter passes its key and value straight
 * through. A getter returns the given default when the key is absent. Backpack and
 * CallAndroidHelper both read the Gem key through it.
 */
using UnityEngine;

/// <summary>
/// 存档, 交给 PlayerPrefs
/// </summary>
public static class Pref
{
	public static int GetInt(string key, int defaultValue)
	{
		return PlayerPrefs.GetInt(key, defaultValue);
	}

	public static void SetInt(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}

	public static float GetFloat(string key, float defaultValue)
	{
		return PlayerPrefs.GetFloat(key, defaultValue);
	}

	public static void SetFloat(string key, float value)
	{
		PlayerPrefs.SetFloat(key, value);
	}

	public static string GetString(string key)
	{
		return PlayerPrefs.GetString(key);
	}

	public static void SetString(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
	}

	public static bool HasKey(string key)
	{
		return PlayerPrefs.HasKey(key);
	}
}
