/*
 * Handles the main building on the home scene. Init takes the shared HomeMainBuildingProxy from
 * HomeManager and refreshes its level config. A click shows the building tips in the player's own
 * home, or opens HomeMainPanel when visiting someone else. CleanUp drops the proxy reference.
 */
using UnityEngine;
using DorneLix.UI;


namespace DorneLix
{
	public class MainBuilding : Building
	{
		public HomeMainBuildingProxy mainBuildingAdapter = null;
		private HomeBuildingItem clickItem = null;

		public MainBuilding(int building_index)
			:base(building_index)
		{
		
		}

		public override void Init ()
		{
			base.Init ();

			mainBuildingAdapter = HomeManager.Instance.homeMainBuildingProxy;
			if(mainBuildingAdapter != null)
				mainBuildingAdapter.RefreshLevelData();

		}

		public override void OnBuildingClick (GameObject go)
		{
			HomeBuildingItem item = go.transform.GetComponent<HomeBuildingItem>();
			if(item == null) return;
			// Kept so that RefreshTips can update the bubble of the item last clicked.
			clickItem = item;

			if(HomeManager.Instance.isMyHome)
			{
				// In the player's own home nothing happens unless HomePanel is visible.
				if(UIManager .Instance .IsPanelVisible<HomePanel>())
				{
					HomePanel homePanel = UIManager.Instance.GetPanel<HomePanel>();
					if(homePanel != null)
					{
						// The panel is reset to its start position before moving to the item. Then
						// the tips open with RefreshTips as their callback, and the item's help
						// and warehouse bubbles are hidden.
						homePanel.MoveToStartPos();
						homePanel.MoveToPosition(item.transform.position);
						homePanel.buildingTips.ShowTips(item,RefreshTips);
						item.help_tips_sprite.gameObject.SetActive(false);
						item.warehouse_tips_sprite.gameObject.SetActive(false);
					}
				}
			}
			else
			{
				JumpFunction();
            }

        }

		void RefreshTips()
		{
			if(clickItem != null)
			{
				clickItem.UpdateMainBuildingBubbleTips();
			}
		}

		public override void CleanUp ()
		{
			base.CleanUp ();

			mainBuildingAdapter = null;
		}

		public override void JumpFunction ()
		{
			// The panel loads on UIManager's coroutine and then opens for this building_index.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeMainPanel>(delegate(Panel p)
			                                                                                  {
				((HomeMainPanel)p).Open (building_index);
			}));

		}

	}
}
