/*
 * Keeps one static stack of open panels that every instance shares. A back button pops the newest
 * panel and deactivates it.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelBack : MonoBehaviour
{

	public static Stack<GameObject> Panels = new Stack<GameObject>();

	public static void Clean(GameObject obj)
	{
		GameObject[] panels = Panels.ToArray();
		Panels.Clear();
		// ToArray lists the top element first, so pushing from the end keeps the original order.
		// Every entry equal to obj is dropped.
		for (int i = panels.Length - 1; i >= 0; i--)
		{
			if (panels[i] != obj)
				Panels.Push(panels[i]);
		}
	}
	
	public static void PopPanels()
	{
		if(Panels.Count != 0)
		{
			GameObject panel = Panels.Pop();
			MyDebuger.Debuger.Log(string.Format("Back {0}, PanelCount:{1}", panel.gameObject.name, Panels.Count));
			panel.SetActiveRecursively(false);
		}
	}

	void Start()
	{
		Panels.Clear();
		GetComponent<UIButton>().onClick.Add(new EventDelegate(PopPanels));
	}
}
