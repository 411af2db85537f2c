/*
 * Flips a given object's active flag, applying it to its children too.
 */
using UnityEngine;

public class SetEnable : MonoBehaviour
{

    public void Set(GameObject obj)
    {
        obj.SetActiveRecursively(!obj.active);
    }
}
