/*
 * Handles clicks on warehouse buildings. Init fetches the warehouse proxy for this building's
 * position and refreshes its level data. In the player's own home, a click on an unlocked
 * warehouse, while HomePanel is visible, moves the panel to it and shows its tips. It also hides
 * the item's help and warehouse bubbles and registers RefreshTips as the tips callback. In another
 * home, an unlocked warehouse opens HomeWarehousePanel through JumpFunction. CleanUp drops the
 * proxy reference.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
        public class WarehouseBuilding : Building
        {
                public HomeWareHouseProxy wareHouseAdapter;

                public WarehouseBuilding( int building_index )
                        :base( building_index )
                {
                }
                
                /// <summary>
                /// Last clicked item, read later by RefreshTips. It is replaced on every click and
                /// never cleared.
                /// </summary>
                HomeBuildingItem clickItem = null;

                public override void Init()
                {
                        base.Init();
                        wareHouseAdapter = HomeManager.Instance.GetWareHouseDataByPos(building_index);
                        if( wareHouseAdapter != null) wareHouseAdapter.RefreshLevelData();
                }
                public override void OnBuildingClick( GameObject go )
                {
                        HomeBuildingItem item = go.transform.GetComponent<HomeBuildingItem>();
                        if( item == null )
                        {
                                return;
                        }

                        // Stored before the lock check, so a click on a locked warehouse still
                        // replaces it.
                        clickItem = item;
                        if(HomeManager.Instance.isMyHome)
                        {
                                if (item.BuildState == BuildingState.LOCK)
                                {
                                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_HOME_PANEL_01"),item.BuildLevelLimit));
                                        return ;
                                }

                                //点击自己的建筑
                                if (UIManager.Instance.IsPanelVisible<HomePanel>())
                                {
                                        var panel = UIManager.Instance.GetPanel<HomePanel>();
                                        if (panel != null)
                                        {
                                                panel.MoveToStartPos();
                                                panel.MoveToPosition(item.transform.position);
                                                // RefreshTips is passed to the tips so they can
                                                // update this item's warehouse bubble through the
                                                // stored clickItem.
                                                panel.buildingTips.ShowTips(item, RefreshTips);
                                                // Both bubbles on the building are hidden while the
                                                // tips are open.
                                                item.help_tips_sprite.gameObject.SetActive(false);
                                                item.warehouse_tips_sprite.gameObject.SetActive(false);
                                        }
                                }
                        }
                        else
                        {
                                if (item.BuildState == BuildingState.LOCK) return ;
                                JumpFunction();
                        }
                }

                void RefreshTips()
                {
                        // Guards the case where the callback runs before any item has been
                        // clicked.
                        if (clickItem != null)
                        {
                                clickItem.UpdateWareHouseBubbleTips();
                        }
                }

                public override void CleanUp()
                {
                        base.CleanUp();
                        // The proxy reference is dropped, so Init has to run again before the
                        // proxy is used.
                        wareHouseAdapter = null;
                }

                public override void JumpFunction()
                {
                        // The panel receives the building index rather than the proxy, and opens
                        // once AsyncGetPanel has loaded it.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeWarehousePanel>(delegate(Panel p){
                            (p as HomeWarehousePanel).Open(building_index);
                        },false,false));
                }
        }
}
