/*
 * Asks for confirmation through a yes/no dialog on click, and on "yes" removes whatever building
 * the manager reports as NearBuilding.
 */
using Libs;
using Libs.Unity.Attributes;
using UnityEngine;


[RequireComponent(typeof(UIButton))]
public class RemoveButton : YcBehaviour
{
	[MonoBean]
	YesNoDialog _dialog;

	[MonoBean]
	readonly BuildingManager buildingManager;

	void Start()
	{
		GetComponent<UIButton>().onClick.Add(new EventDelegate(RemoveBuilding));
	}

	void RemoveBuilding()
	{
		_dialog.Show("移除?", 
            ()=>
            {
                buildingManager.Remove(buildingManager.NearBuilding);
            }
        );
	}
}
