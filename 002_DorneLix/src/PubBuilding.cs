/*
 * Handles clicks on the pub building of a home. Init takes the shared pub proxy from HomeManager
 * and refreshes its level data. In the player's own home, a click either reports the lock level
 * or, while HomePanel is visible, moves the panel to the building and shows its tips. In another
 * home, an unlocked pub accepts lodging only at a friend's home: the click withdraws the player's
 * lodged hero or, after capacity checks, opens the hero picker with this building. JumpFunction
 * sends the withdraw operation directly.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix
{
        public class PubBuilding : Building
        {
                /// <summary>
                /// The single pub proxy held by HomeManager, not looked up by building index. It is
                /// set in Init and read by the friend-home checks, so Init has to run before clicks
                /// are handled.
                /// </summary>
                public HomePubProxy homePubProxy ;

                public PubBuilding( int building_index )
                        :base( building_index )
                {
                }

                public override void Init()
                {
                        base.Init();
                        homePubProxy = HomeManager.Instance.home_pub_;
                        if( homePubProxy != null ) homePubProxy.RefreshLevelData();
                }
                public override void OnBuildingClick( GameObject go )
                {
                        // Objects without a HomeBuildingItem are ignored.
                        HomeBuildingItem item = go.transform.GetComponent<HomeBuildingItem>();
                        if( item == null )
                        {
                                return;
                        }
                        if(HomeManager.Instance.isMyHome)
                        {
                                if (item.BuildState == BuildingState.LOCK)
                                {
                                        // The notice is formatted with the building's level limit.
                                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_HOME_PANEL_01"),item.BuildLevelLimit));
                                        return ;
                                }

                                //点击自己的建筑
                                if (UIManager.Instance.IsPanelVisible<HomePanel>())
                                {
                                        var panel = UIManager.Instance.GetPanel<HomePanel>();
                                        if (panel != null)
                                        {
                                                // The panel is first sent to its start position,
                                                // then moved to the clicked building's world
                                                // position, before the tips open.
                                                panel.MoveToStartPos();
                                                panel.MoveToPosition(item.transform.position);
                                                panel.buildingTips.ShowTips(item);
                                        }
                                }
                        }
                        else
                        {
                                // A locked pub in someone else's home ignores the click without a
                                // notice.
                                if (item.BuildState == BuildingState.LOCK) return ;
                                // Lodging works only at a friend's home. A hero of the player's
                                // already lodged here is withdrawn without further checks. Otherwise
                                // the tavern's capacity, then the cap on the player's own lodged
                                // heroes, is checked, and if both pass the hero picker opens.
                                if(HomeManager.Instance.isMyFriendHome)
                                {
                                        // For example, with guest_count 5 and max_pos_cnt 5 the
                                        // pub counts as full, unless the player's own hero is
                                        // already lodged here.
                                        if(!HomeManager.Instance.IsPubLockMyHero(HomeManager.Instance.DetailHomeGuid) && homePubProxy.homePubData.guest_count >= homePubProxy.homeConfigPubRecord.max_pos_cnt)
                                        {
                                                UIManager.Instance.Notice(StringTable.getValue("D_HOME_PUB_FULL_TIPS"));
                                                return ;
                                        }

                                        // The cap on how many of the player's heroes may be lodged
                                        // is read from the global constant table.
                                        int ipub_hero_num = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",18);
                                        // With a cap of 3 and three heroes already lodged in other
                                        // pubs, the notice is shown with the number 3.
                                        if(!HomeManager.Instance.IsPubLockMyHero(HomeManager.Instance.DetailHomeGuid) && HomeManager.Instance.PubLockMyHeroNum() >= ipub_hero_num)
                                        {
                                                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_HOME_PUB_OUT_NUM_FULL_TIPS"),ipub_hero_num));
                                                return ;
                                        }

                                        /// 检查是否是派遣英雄
                                        if(HomeManager.Instance.IsPubLockMyHero(HomeManager.Instance.DetailHomeGuid))
                                        {
                                                /// 如果点击的是自己的位置执行
                                                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index,proto.HomeBuildingOperType.HOME_LEAVE_PUB,-1);
                                        }
                                        else
                                        {
                                                /// 除此之外选择酒馆英雄出
                                                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePubSelectHeroPanel>(delegate(Panel p){
                                                    (p as HomePubSelectHeroPanel).Open(this);
                                                },false,false));
                                        }
                                }
                                else
                                {
                                        // Every home that is neither the player's own nor a
                                        // friend's ends here.
                                        UIManager.Instance.Notice(StringTable.getValue("D_HOME_POB_OPEN_FRIEND"));
                                        return ;
                                }
                        }
                }


                public override void CleanUp()
                {
                        base.CleanUp();
                }

                /// <summary>
                /// Sends the same leave-pub request as clicking the player's own lodged hero, with
                /// -1 as the last argument.
                /// </summary>
                public override void JumpFunction()
                {
                        HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index,proto.HomeBuildingOperType.HOME_LEAVE_PUB,-1);
                }
        }
}
