/*
 * Searches a transform hierarchy by name, optionally filtered by a predicate, and builds a
 * transform's slash-separated path from the root. Callers reach these through the lazily created
 * shared Instance. Each read of Instance clears the static haveFound flag, which the predicate
 * search checks before doing any work.
 */
using UnityEngine;
using System.Text;

public class FindchildWithCondition {



    public  delegate bool Condition(UnityEngine.Transform tra);
    static bool haveFound = false;//为了可以连续的使用这一个方法做出的改变，因为有些方法需要连续的findchild.
    static FindchildWithCondition _instance;
    public static FindchildWithCondition Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FindchildWithCondition();
            }
            haveFound = false;
            return _instance;
        }
    }



    /// <summary>
    /// Checks every direct child for a name match that passes the condition before descending, so a
    /// nearer match beats a deeper one under an earlier sibling. Returns null when nothing matches
    /// or haveFound is set.
    /// </summary>
    public Transform FindChild(Transform parent, string childName, FindchildWithCondition.Condition condition)
    {
        if (haveFound)
        {
            return null;
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform childItem = parent.GetChild(i);
            if (childItem.name == childName)
            {
                if (condition(childItem))
                {
                   return childItem;
                }
            }
        }

        for (int i = 0; i < parent.childCount; i++)
        {
            Transform childItem = parent.GetChild(i);
            Transform ob = FindChild(childItem, childName, condition);
            if (ob != null)
            {
                return ob;
            }
        }
        return null;
    }

    /// <summary>
    /// Find tries this level first, then each child subtree is searched in order. Returns null if
    /// the name appears nowhere below.
    /// </summary>
    public Transform FindChild(Transform chiledparent, string childname)
    {
        Transform ob = chiledparent.Find(childname);
        if (ob != null)
        {
            return ob;
        }
        else
        {
            for (int i = 0; i < chiledparent.childCount; i++)
            {
                ob = FindChild(chiledparent.GetChild(i), childname);
                if (ob != null)
                {
                    return ob;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Prepends each ancestor's name, so target C under B under root A gives "A/B/C" with no
    /// leading slash.
    /// </summary>
    public string GetPath(Transform _tra)
    {
        StringBuilder stB = new StringBuilder(_tra.name);
        Transform parent = _tra;
        string mark = "/";
        while (parent.parent != null)
        {
            parent = parent.parent;
            stB.Insert(0, parent.name + mark);
        }
        return stB.ToString();
    }
}
