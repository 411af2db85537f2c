/*
 * Holds a single YcPage reference, Current, null until something assigns it.
 */
using UnityEngine;

public class YcPageContainer : MonoBehaviour
{
	public YcPage Current;
}
