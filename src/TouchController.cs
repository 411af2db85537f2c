/*
 * Declares a component type that derives from Libs.YcBehaviour and adds no members.
 */
using UnityEngine;

public class TouchController : Libs.YcBehaviour
{
}
