/*
 * Handles clicks on an empty or locked building slot in the player's own home. An empty slot opens
 * SpaceAreaBuildingPanel for that position once the panel has loaded asynchronously. A locked slot
 * shows a notice containing the item's level requirement. Clicks in another player's home, or on
 * objects without a HomeBuildingItem, do nothing.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
	public class HomeNullBuilding:Building
	{
		public HomeNullBuilding(int building_index)
			:base(building_index)
		{
			
		}

		public override void Init ()
		{
			base.Init ();
		}

		public override void OnBuildingClick (GameObject go)
		{
			HomeBuildingItem item = go.transform.GetComponent<HomeBuildingItem>();
			if(item == null)
				return;

			if(!HomeManager.Instance.isMyHome) return;

			if(item.BuildState == BuildingState.NULL)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SpaceAreaBuildingPanel>(delegate(Panel p)
				                                                                                           {
					((SpaceAreaBuildingPanel)p).Open (item.BuildPosIndex);
				}));
			}
			else if(item.BuildState == BuildingState.LOCK)
			{
				UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_HOME_PANEL_01"),item.BuildLevelLimit));
			}
		}

		public override void CleanUp ()
		{
			base.CleanUp ();
		}

		public override void JumpFunction ()
		{

		}
	}
}
