/*
 * Shows, for one of three lineup tabs (Normal, Arena and Soid lineup types), the equipment of each
 * position in that lineup, with red points on the tabs and buttons for the bag, decomposition,
 * removing equipment and the tab's own lineup screen. Open and OnTabButtonClick attach the shared
 * lineUp_adjust to a proxy from LineUpManager, and UpdateInfo feeds each UserHeroEquipItem the
 * hero at its position. Hero-list and item events go through RefreshInfoEvent. The isUpdateInfo
 * flag decides whether an event schedules a delayed full refresh or only recomputes tab red points
 * with a temporary adjuster.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Network;
using AlleRio;
using proto;
using table;
using static HyperlinkSystem;
using DorneLix.Adam;

namespace DorneLix.UI
{
    public class NewHeroOnLineManagerPanel:Panel
    {
        /// <summary>
        /// Indexed in tab order: entries 0, 1 and 2 map to the Normal, Arena and Soid lineups in
        /// RefreshTabRed, and any later entry reuses the lineup attached for the entry before it.
        /// </summary>
        public GameObject[] tagRedPoints;
        public GameObject equipItem;
        /// <summary>
        /// One entry per lineup position. The list from ListUpHeroList is indexed in parallel, so
        /// it must have at least as many entries as this array.
        /// </summary>
        public UserHeroEquipItem[] userHeroEquipItems;
        public Transform popupListHoder;
        public ApronTabs apronTabs = null;
        public GameObject equipManagerBtn;
        public GameObject equipManagerRed;
        public GameObject equipResolveRed;
        public GameObject equipResolveBtn;
        public UIButton equipRemoveBtn;
        public GameObject OnLineHeroManagerBtn;
        GameObject popup_list_temp;
        GameObject linp_up_hero;
        GameObject grid_equip_temp;
        List<GridHeroSquare> heros = new List<GridHeroSquare>();
        PopupListCenter popup_list;
        /// <summary>
        /// Adjuster for the lineup currently displayed. Open and OnTabButtonClick attach it to a
        /// new proxy, and UpdateInfo reads it.
        /// </summary>
        LineUpAdjust lineUp_adjust = new LineUpAdjust();
        /// <summary>
        /// Selected tab. RefreshTabRed skips syncing this tab's lineup, and
        /// OnOnLineHeroManagerBtnClick picks its destination from it.
        /// </summary>
        int curentTabIndex=0;
        /// <summary>
        /// LineUpManager index of the displayed lineup, passed to every equip item when data is
        /// shown.
        /// </summary>
        int teamIndex = 0;
        /// <summary>
        /// When true, the next change event schedules the delayed full refresh; when false, it only
        /// recomputes tab red points. RefreshTabRed sets it and SetRefreshTime clears it, so
        /// successive events alternate between the two paths.
        /// </summary>
        bool isUpdateInfo = true;

        protected override void OnLoadRes()
        {
            // Both paths must match the ones read back with GetLoadRes in OnEventSetup.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
           
        }

        protected override void OnEventSetup()
        {
            linp_up_hero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            grid_equip_temp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;

            // Each equip item builds its own cells from the equip-square template and the
            // hero-square template.
            for (int i = 0; i < userHeroEquipItems.Length; ++i)
            {
                userHeroEquipItems[i].CloneItem(equipItem, grid_equip_temp, linp_up_hero);
            }
            UIEventListener.Get(equipManagerBtn.gameObject).onClick = OnEquipManagerBtnClick;
            UIEventListener.Get(equipResolveBtn.gameObject).onClick = OnEquipResolveBtnClick;
            UIEventListener.Get(equipRemoveBtn.gameObject).onClick = OnEquipRemoveBtn;
            UIEventListener.Get(OnLineHeroManagerBtn.gameObject).onClick = OnOnLineHeroManagerBtnClick;

            // Starts the tabs at index 0, matching the initial curentTabIndex; later selections
            // arrive in OnTabButtonClick.
            apronTabs.Init(0, (index) => { OnTabButtonClick(index); });
         
            // Both kinds of change share one handler, so either one takes the same refresh path.
            GameEvent.Subscribe(GameEvent.HeroListChanged, RefreshInfoEvent);
            GameEvent.Subscribe(GameEvent.ItemChange, RefreshInfoEvent);
        }

        protected override void OnDestroy()
        {
            // Removes the handlers subscribed in OnEventSetup, so events stop reaching this panel
            // once it is destroyed.
            GameEvent.Unsubscribe(GameEvent.HeroListChanged, RefreshInfoEvent);
            GameEvent.Unsubscribe(GameEvent.ItemChange, RefreshInfoEvent);
        }


        /// <summary>
        /// type defaults to Normal. The lineup is attached here, but the equip items are only
        /// filled by UpdateInfo, which runs on a tab click or after a refresh event.
        /// </summary>
        public void Open(LineUpType type = LineUpType.Normal)
        {
            Show = true;
            teamIndex = LineUpManager.Instance.GetLineUpIndexByType(type);
            lineUp_adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(teamIndex),true);
            // RefreshTabRed also sets isUpdateInfo to true, so the first change event after
            // opening triggers a full delayed refresh.
            RefreshTabRed();
        }
        #region 刷新页签红点
        /// <summary>
        /// Uses its own LineUpAdjust, so checking the other tabs never re-attaches lineUp_adjust.
        /// Each tab's lineup is attached with false and checked for a red point, then synced to the
        /// server unless it is the selected tab.
        /// </summary>
        void RefreshTabRed()
        {
            LineUpAdjust temp_line_up = new LineUpAdjust();
            int index = 0;
            isUpdateInfo = true;

            for (int i = 0; i < tagRedPoints.Length; ++i)
            {
                switch (i)
                {
                    case 0:
                        index = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Normal);
                        temp_line_up.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(index),false);
                        break;
                    case 1:
                        index = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Arena);
                        temp_line_up.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(index),false);
                        break;
                    case 2:
                        index = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Soid);
                        temp_line_up.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(index),false);
                        break;
                    default:
                        break;
                }
                // With three red points, index and temp_line_up are set fresh on every pass; a
                // fourth or later point would reuse the previous pass's lineup.
                tagRedPoints[i].gameObject.SetActive(IsShowTagRedPoint(index, temp_line_up));
                if (i != curentTabIndex)
                {
                    temp_line_up.Sync2Server();
                }
            }
        }

        /// <summary>
        /// Returns true at the first position whose item reports a red point, and false when there
        /// are no items. The teamIndex parameter hides the field of the same name.
        /// </summary>
        public bool IsShowTagRedPoint(int teamIndex, LineUpAdjust lineupAdjust)
        {
            List<LineUpPos> lineUpList = lineupAdjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < userHeroEquipItems.Length; ++i)
            {
                // Position i of the lineup is paired with item i, so a lineup with fewer positions
                // than items throws on the index.
                if (userHeroEquipItems[i].IsShowTagRedPoint(teamIndex, i, lineUpList[i], lineupAdjust))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        void UpdateInfo()
        {
            // The bag and decompose red points come from ItemManager alone and do not depend on
            // the selected lineup.
            equipManagerRed.gameObject.SetActive(ItemManager.Instance.UserEquipRedOn());

            equipResolveRed.SetActive(ItemManager.Instance.IsSaleBtnRed());


            List<LineUpPos> lineUpList = lineUp_adjust.GetProxy().ListUpHeroList();

            for (int i = 0; i < userHeroEquipItems.Length; ++i)
            {
                // Each item receives the shown lineup index, its own position and the hero
                // standing at that position in the attached lineup.
                userHeroEquipItems[i].ShowData(teamIndex,i,lineUpList[i].Hero);              
            }

            // Enabled when at least one item reports something it can remove. The check runs after
            // every item has been bound, and with zero items the button is disabled.
            equipRemoveBtn.isEnabled = IsCanRemoveEquip();

        }

        bool IsCanRemoveEquip()
        {
            for (int i = 0; i < userHeroEquipItems.Length; ++i)
            {
                if (userHeroEquipItems[i].IsCanRemove())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The event id and arguments are ignored. Stopping and restarting the named coroutine
        /// collapses a burst of events into one UpdateInfo call 0.2 seconds after the last event.
        /// The string form is needed because StopCoroutine by name only stops coroutines that were
        /// started by name.
        /// </summary>
        void RefreshInfoEvent(int e, object[] p)
        {
            if (isUpdateInfo)
            {
                StopCoroutine("SetRefreshTime");
                StartCoroutine("SetRefreshTime");
            }
            else
            {
                RefreshTabRed();
            }
        }

        /// <summary>
        /// Indices 0 to 2 select the Normal, Arena and Soid lineups, and any other index leaves
        /// teamIndex at 0. The display updates at once here, without the delay used for events.
        /// </summary>
        void OnTabButtonClick(int index)
        {
            curentTabIndex = index;
            teamIndex = 0;

            switch (index)
            {
                case 0:
                    teamIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Normal); 
                    break;
                case 1:
                    teamIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Arena);
                    break;
                case 2:
                    teamIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.Soid);
                    break;
                default:
                    break;
            }
            lineUp_adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(teamIndex),true);
            UpdateInfo();
           
        }

        void OnEquipManagerBtnClick(GameObject go)
        {

            // The bag opens only when the BAG function is open; otherwise the click does nothing.
            // The click is reported just before the panel is opened.
            if (UserManager.Instance.IsFuncOpen(FunctionID.BAG))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>((Panel p) =>
                    {
                        ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.FuncId.HERO_BAG);
                        ((NewUserBagPanel)p).Open();
                    }));
            }          
        }

        void OnEquipResolveBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDecomposePanel>((Panel p) =>
            {
                ((EquipDecomposePanel)p).Open();
            }));
        }
        void OnEquipRemoveBtn(GameObject go)
        {
            // Every position handles its own removal. The panel does not refresh itself directly
            // here.
            for (int i = 0; i < userHeroEquipItems.Length; ++i)
            {
                userHeroEquipItems[i].OnEquipRemove();
            }       
        }

        
        void OnOnLineHeroManagerBtnClick(GameObject go)
        {
            // Tab 0 opens the Main lineup rather than the Normal one shown on that tab. Tabs 1 and
            // 2 go through FuncJump, which may only show a tip.
            switch (curentTabIndex)
            {
                case 0:
                    LineUpManager.Instance.OpenLineUp(LineUpType.Main);
                    break;
                case 1:
                    FuncJump(FunctionID.ARENA);
                    break;
                case 2:
                    FuncJump(FunctionID.SOID_BOSS);
                    break;
                default:
                    break;
            }
                   
            // This panel, and the explore map if it is visible, are hidden whichever tab is
            // selected, including when FuncJump does not jump.
            Show = false;           
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>() == true)
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>(null).Show = false;
            }
        }

        IEnumerator SetRefreshTime()
        {
            // Clearing isUpdateInfo before UpdateInfo makes the next change event take the
            // red-point path instead of scheduling another refresh.
            yield return new WaitForSeconds(0.2f);
            isUpdateInfo = false;
            UpdateInfo();
        }
        

        /// <summary>
        /// Opens the strengthen panel for the hero on the clicked square. A click on an object
        /// without a GridHeroSquare, or on a square with no hero, does nothing.
        /// </summary>
        void OnHeroDetailClick(GameObject go)
        {
            GridHeroSquare tmpHero = go.GetComponent<GridHeroSquare>();
            if (tmpHero != null && tmpHero.hero != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
                    {
                        ((NewHeroStrengthenPanel)p).Open(tmpHero.hero);
                    }));
            }    
        }

        #region 二级跳转   
        void FuncJump(FunctionID function_id)
        {

            // When the function is open, the jump goes through the function table. Otherwise a
            // tips panel appears only if the function's config record exists and has unopened_show
            // set to 1, and nothing happens in any other case.
            if (UserManager.Instance.IsFuncOpen(function_id, false))
            {
                global::HyperlinkSystem.FuncJump.DoJumpFunctionTable(function_id, null);
            }
            else
            {
                FunctionConfigRecord func_config = TableManager.Instance.function_config_.GetRecord((int)function_id);
                if (func_config != null && func_config.unopened_show == 1)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>((Panel p) =>
                    {
                        ((MainTipsPanel)p).Open(func_config.id);
                    }));
                }
            }
        }
        #endregion
    }
}
