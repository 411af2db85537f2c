/*
 * An empty component; Program adds it to the shop's Gem and Coin objects.
 */
using UnityEngine;

public class YcPage : MonoBehaviour
{
}
