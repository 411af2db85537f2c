/*
 * Remove destroys a building and first clears NearBuilding when they match.
 */
using UnityEngine;

public class BuildingManager : MonoBehaviour
{
	/// <summary>
	/// 玩家旁边的建筑
	/// </summary>
	public GameObject NearBuilding;

	public void Remove(GameObject building)
	{
		if (building == NearBuilding)
			NearBuilding = null;
		Destroy(building);
	}
}
