/*
 * Ad formats that ad-related code can tell apart by type.
 */
using UnityEngine;

public enum MyAdsTypes {
	BANNER,
	VIDEO,
	NATIVE,
	INTERSTITIAL
}
