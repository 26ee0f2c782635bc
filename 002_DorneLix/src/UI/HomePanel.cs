/*
 * Drives the home screen for both the player's own home and a visited home. It shows the owner's
 * hero, level and name, currency and home-resource rows, totem status, the building-queue widget
 * and a horizontally scrolling row of building slots. Open copies the home guid from HomeManager
 * and calls RefreshPanel, which repaints everything. After that, GameEvent handlers and click
 * handlers each refresh only the part they affect. Most branches test
 * HomeManager.Instance.isMyHome, so owner-only widgets are hidden or skipped while visiting.
 * Several handlers use a building position index directly as an index into buildingItems, so the
 * list order must match each item's position.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Adam;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class HomePanel : Panel
    {
        /// <summary>
        /// One row per record of the home_resource_define table, filled once by AddResourceItems;
        /// ResourseBg and UpdateResouseCnt both walk this list.
        /// </summary>
        private List<HomeResourceItem> home_resource_item_list = new List<HomeResourceItem>();
        /// <summary>
        /// UpdateTotems hides every sprite in this list before it recounts active totems.
        /// </summary>
        private List<UISprite> totemIcons = new List<UISprite>();

        public GameObject shopBtn;
        /// <summary>
        /// Building slot views ticked each frame by Update; HomeNotify, RefreshBuildingData and
        /// GetMinLevelBulidingItem index it by position, so entry i must be the slot at position i.
        /// </summary>
        public List<HomeBuildingItem> buildingItems;
        public BuildingTips buildingTips;
        public UIScrollView scroll_view;
        public GameObject scroll_view_flag;
        private bool isOtherPlayer;
        /// <summary>
        /// Copied from HomeManager.Instance.DetailHomeGuid each time Open runs.
        /// </summary>
        [HideInInspector] public ulong homeGuid;

        public GameObject access_btn;
        public GameObject back_home_btn;
        public UILabel back_home_btn_text;

        public TexturePoint hero_icon;
        public GameObject hero_bg;
        public GameObject hero_red;

        public UISprite popularity;
        public GameObject help_btn;
        public UILabel player_leve;
        public UILabel player_name;

        public UILabel player_home_log;

        public UIGrid totemGrid;
        public UISprite totemIcon;
        public UILabel noneTotemActiveTips;
        public UILabel totemActiveTips;
        public GameObject totem;

        public UIGrid resource_item_grid;
        public GameObject resource;
        public GameObject resource_item;
        public GameObject openBtn;
        public GameObject closeBtn;
        public UISprite bgBig;
        public UISprite bgSmall;



        public GameObject gold;
        public UILabel goldLabel;
        public GameObject diamond;
        public UILabel diamondLabel;
        public GameObject friendValue;
        public UILabel friendValueLabel;

        public GameObject building_queue;
        public EffectPoint queue_effect;
        public UILabel queue_num;
        public UISprite buliding_queue_icon;

        public GameObject free_speed_up;

        public MainChatPart chatPart;

        public GameObject back_home;
        public GameObject visiting;

        public HomeGetResourceAnimation homeGetResorceAnimation;
        public Transform flyToPosition;

        /// <summary>
        /// Local positions captured by SaveBuildingPosition in buildingItems order and written back
        /// by SetBuildingPosition.
        /// </summary>
        [HideInInspector]
        public List<Vector3> buildingsPos;
        /// <summary>
        /// Parent transform whose children SetBuildingPosition collects into buildingItems.
        /// </summary>
        public Transform buildingGrid;

        protected override void OnLoadRes()
        {
            // Registers the square hero grid prefab with the panel's resource loading, typed as a
            // UI asset.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Each onClick assignment replaces any earlier delegate on that object rather than
            // adding to it.
            UIEventListener.Get(shopBtn).onClick = OnShopBtnClick;
            UIEventListener.Get(access_btn).onClick = OnAccessBtnClick;
            UIEventListener.Get(hero_bg).onClick = OnHeroDetailClick;
            UIEventListener.Get(totem).onClick = OnTotemClick;
            UIEventListener.Get(back_home_btn.gameObject).onClick = OnBackHomeClick;
            UIEventListener.Get(gold).onClick = OnGoldClicked;
            UIEventListener.Get(diamond).onClick = OnDiamondClicked;
            UIEventListener.Get(friendValue).onClick = OnFriendValueClicked;
            UIEventListener.Get(player_home_log.gameObject).onClick = OnHomeLogClick;

            UIEventListener.Get(free_speed_up).onClick = OnFreeSpeedUpBtnClick;
            UIEventListener.Get(openBtn).onClick = ResourseOpenClick;
            UIEventListener.Get(closeBtn).onClick = ResourseCloseClick;

            // Every Subscribe here has a matching Unsubscribe in OnDestroy; a new subscription
            // needs its pair there, or a destroyed panel stays registered.
            GameEvent.Subscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
            GameEvent.Subscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);

            GameEvent.Subscribe(GameEvent.UpdateHomeResourceMsg, RefreshResourceData);
            GameEvent.Subscribe(GameEvent.UpdateHomeBuildingDataMsg, RefreshBuildingData);
            GameEvent.Subscribe(GameEvent.UpdateHomeOperMsg, RefreshHomeOper);

            // Five different events all funnel into UpdateTotems, because each can change the
            // totem list or its active count.
            GameEvent.Subscribe(GameEvent.UpdateHomeTotemMsg, UpdateTotems);
            GameEvent.Subscribe(GameEvent.HomeTotemActivateUpdate, UpdateTotems);
            GameEvent.Subscribe(GameEvent.HomeCharactorData, UpdateTotems);
            GameEvent.Subscribe(GameEvent.HomeTotemActivateInfoUpdate, UpdateTotems);
            GameEvent.Subscribe(GameEvent.HomeOtherUserInfo, UpdateTotems);
            GameEvent.Subscribe(GameEvent.UpdateHomeFreeSpeedUp, UpdateFreeSpeedUp);
            GameEvent.Subscribe(GameEvent.UpdateHomePlayerData, UpdateHomePlayerData);
            GameEvent.Subscribe(GameEvent.HomePubEffectUpdate, UpdatePubEffect);
            GameEvent.Subscribe(GameEvent.UpdateHomewareHouseMsg, UpdateWareHouseEffect);
            GameEvent.Subscribe(GameEvent.UpdateMainBuildingMsg, UpdateMainBuildingEffect);
            GameEvent.Subscribe(GameEvent.UpdateHomeExpeditionStart, UpdateExpedition);
            GameEvent.Subscribe(GameEvent.UpdateHomePubDataChange, UpdatePub);
            GameEvent.Subscribe(GameEvent.HomeUpdatePubBubbleTips, UpdatePub);

            GameEvent.Subscribe(GameEvent.HomeNotify, HomeNotify);

            GameEvent.Subscribe(GameEvent.UpdateDynamicUserInfo, UpdateDynamicUserInfo);

            chatPart.Init(false);

            // Creates the resource rows once at setup; later refreshes only update the rows
            // created here.
            AddResourceItems();

            // Starts hidden; SetBuildingQueueuInfo turns it on only when no queue is in use.
            queue_effect.ShowEffect = false;

            // Both the end of a drag and the end of inertial movement re-check the scroll flag, so
            // it is right after either kind of motion.
            scroll_view.onDragFinished += OnScrollViewDrag;
            scroll_view.onStoppedMoving += OnScrollViewDrag;
        }

        /// <summary>
        /// Besides removing every handler, this calls HomeManager.LeaveHome, so destroying the
        /// panel also ends the current home session.
        /// </summary>
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
            GameEvent.Unsubscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeResourceMsg, RefreshResourceData);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeBuildingDataMsg, RefreshBuildingData);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeOperMsg, RefreshHomeOper);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeTotemMsg, UpdateTotems);
            GameEvent.Unsubscribe(GameEvent.HomeTotemActivateUpdate, UpdateTotems);
            GameEvent.Unsubscribe(GameEvent.HomeCharactorData, UpdateTotems);
            GameEvent.Unsubscribe(GameEvent.HomeTotemActivateInfoUpdate, UpdateTotems);
            GameEvent.Unsubscribe(GameEvent.HomeOtherUserInfo, UpdateTotems);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeFreeSpeedUp, UpdateFreeSpeedUp);
            GameEvent.Unsubscribe(GameEvent.UpdateHomePlayerData, UpdateHomePlayerData);
            GameEvent.Unsubscribe(GameEvent.HomePubEffectUpdate, UpdatePubEffect);
            GameEvent.Unsubscribe(GameEvent.UpdateHomewareHouseMsg, UpdateWareHouseEffect);
            GameEvent.Unsubscribe(GameEvent.UpdateMainBuildingMsg, UpdateMainBuildingEffect);
            GameEvent.Unsubscribe(GameEvent.UpdateHomeExpeditionStart, UpdateExpedition);
            GameEvent.Unsubscribe(GameEvent.UpdateHomePubDataChange, UpdatePub);
            GameEvent.Unsubscribe(GameEvent.HomeUpdatePubBubbleTips, UpdatePub);
            GameEvent.Unsubscribe(GameEvent.HomeNotify, HomeNotify);
            GameEvent.Unsubscribe(GameEvent.UpdateDynamicUserInfo, UpdateDynamicUserInfo);

            HomeManager.Instance.LeaveHome();

            scroll_view.onDragFinished -= OnScrollViewDrag;
            scroll_view.onStoppedMoving -= OnScrollViewDrag;
        }
        private void Update()
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                // Forwards the per-frame tick to each slot, since the slots' BUpdate is driven
                // from here.
                buildingItems[i].BUpdate();
            }
        }

        private void ResourseOpenClick(GameObject go)
        {
            // Expands the resource list; ResourseCloseClick is its counterpart.
            ResourseBg(true);
        }

        /// <summary>
        /// Shows the panel, takes the home guid, runs a full refresh that resets the scroll, and
        /// then runs the guide checks.
        /// </summary>
        public void Open()
        {
            Show = true;
            homeGuid = HomeManager.Instance.DetailHomeGuid;
            RefreshPanel(true);

            // The guide ids are built in order: -7 always, then 0 for the player's own home, then
            // OPEN_HOME_MY or OPEN_HOME_OTHER. Own home gives [-7, 0, OPEN_HOME_MY]; another's
            // home gives [-7, OPEN_HOME_OTHER].
            List<int> guide_id_list = new List<int>();
            guide_id_list.Add(-7);
            if (HomeManager.Instance.isMyHome)
            {
                guide_id_list.Add(0);
            }
            if (HomeManager.Instance.isMyHome)
            {
                guide_id_list.Add((int)GUIDE_TRIGGER_TYPE.OPEN_HOME_MY);
            }
            else
            {
                guide_id_list.Add((int)GUIDE_TRIGGER_TYPE.OPEN_HOME_OTHER);
            }
            // Only when no guide resumed and this is the player's own home, the list is reused to
            // hold the main building level and is passed to the "HomeMainLevel" special trigger.
            if (!GuideManager.Instance.GuideResumeCheck(GetType().Name, guide_id_list)
                && HomeManager.Instance.isMyHome)
            {
                guide_id_list.Clear();
                guide_id_list.Add(HomeManager.Instance.GetMainBuildLevel());
                GuideManager.Instance.SpecialGuideTriggerCheck("HomeMainLevel", guide_id_list, true, false, true);
            }
        }

        /// <summary>
        /// Repaints chat, queue, owner info, totems and slots, then the own/visit view, restarts
        /// the effect timers, and then handles unlocks. UpdateBuildingInfo binds the slots first so
        /// that the later passes see current data.
        /// </summary>
        public void RefreshPanel(bool change_scroll_value = true)
        {
            chatPart.RefreshChat();
            chatPart.RefreshSocialContactRed();

            SetBuildingQueueuInfo();

            UpdateUserInfo();
            UpdateTotems();
            UpdateBuildingInfo(change_scroll_value);
            UpdateHomeView();
            // CancelInvoke before each InvokeRepeating keeps a single timer per method across
            // repeated refreshes. The first run is after 0.1 s and then every 10 s. The string
            // must match the method name exactly.
            CancelInvoke("UpdateWareHouseBuildingBaseEffect");
            InvokeRepeating("UpdateWareHouseBuildingBaseEffect", 0.1f, 10);

            CancelInvoke("UpdateMainBuildingBaseEffect");
            InvokeRepeating("UpdateMainBuildingBaseEffect", 0.1f, 10);

            RefreshUnLockBuilding();
            UpdateExpeditionTips();
            ResfreshPraiseIcon();
            // Open always passes true, so this guide resume check runs only when another caller
            // refreshes without resetting the scroll; unlike Open, it never falls back to the
            // main-level trigger.
            if (!change_scroll_value)
            {
                List<int> guide_id_list = new List<int>();
                guide_id_list.Add(-7);
                if (HomeManager.Instance.isMyHome)
                {
                    guide_id_list.Add(0);
                }
                if (HomeManager.Instance.isMyHome)
                {
                    guide_id_list.Add((int)GUIDE_TRIGGER_TYPE.OPEN_HOME_MY);
                }
                else
                {
                    guide_id_list.Add((int)GUIDE_TRIGGER_TYPE.OPEN_HOME_OTHER);
                }

                GuideManager.Instance.GuideResumeCheck(GetType().Name, guide_id_list);
            }
        }

        /// <summary>
        /// Sets the queue label to "prefix used/total" and chooses a colour, effect and click
        /// action from the count. With 0 of 2 used: green, effect on, click guides to a building.
        /// With 1 of 2: yellow, no effect, click guides. With 2 of 2 or more: white, click sends
        /// the profit request.
        /// </summary>
        private void SetBuildingQueueuInfo()
        {
            // When visiting, the queue widget is hidden by UpdateHomeView, so nothing is updated
            // here.
            if (!HomeManager.Instance.isMyHome)
            {
                return;
            }
            int use_building_num = HomeManager.Instance.GetUseBuildingQueueNum();
            int queue_num = HomeManager.Instance.BuildingQueueCount;

            this.queue_num.text = StringTable.getUiValue("D_UI_HOME_PANEL_09") + use_building_num + "/" + queue_num;
            if (use_building_num <= 0)
            {
                this.queue_num.color = Color.green;
                queue_effect.ShowEffect = true;
                // The click handler is reassigned on each call, so the icon's action always
                // follows the latest count.
                UIEventListener.Get(buliding_queue_icon.gameObject).onClick = OnBuildingQueueGuideClick;
            }
            else if (use_building_num < queue_num)
            {
                this.queue_num.color = Color.yellow;
                queue_effect.ShowEffect = false;
                UIEventListener.Get(buliding_queue_icon.gameObject).onClick = OnBuildingQueueGuideClick;
            }
            else
            {
                this.queue_num.color = Color.white;
                queue_effect.ShowEffect = false;
                UIEventListener.Get(buliding_queue_icon.gameObject).onClick = OnBuildingQueueClick;
            }
        }

        /// <summary>
        /// Sets the owner's hero icon only if the hero table has a record for the index, then sets
        /// level and name and the hero red dot.
        /// </summary>
        private void UpdateUserInfo()
        {
            var heroRecord = TableManager.Instance.hero_.GetRecord(HomeManager.Instance.HomeOwnerHeroIndex);
            if (heroRecord != null)
            {
                hero_icon.SetIcon(heroRecord.icon, false, true);
            }
            player_leve.text = "Lv." + HomeManager.Instance.HomeOwnerLevel;
            // The name is followed by a localized suffix taken from the UI string table.
            player_name.text = HomeManager.Instance.HomeOwnerName + StringTable.getUiValue("D_UI_HOME_PANEL_01");
            ResfreshHeroRed();
        }

        private void UpdateHomePlayerData(int e, object[] p)
        {
            SetBuildingQueueuInfo();
        }

        private void UpdateFreeSpeedUp(int e, object[] p)
        {
            UpdateFreeSpeedUpBtn();
        }

        /// <summary>
        /// Shows either the free speed-up button or the building queue, never both, depending on
        /// whether any slot can currently be sped up for free. It does nothing when visiting.
        /// </summary>
        private void UpdateFreeSpeedUpBtn()
        {
            if (!HomeManager.Instance.isMyHome)
            {
                return;
            }

            if (GetCanFreeSpeedUpBuilding() != null)
            {
                free_speed_up.gameObject.SetActive(true);
                building_queue.gameObject.SetActive(false);
            }
            else
            {
                free_speed_up.gameObject.SetActive(false);
                building_queue.gameObject.SetActive(true);
            }
        }

        private void UpdateTotems(int e, object[] p)
        {
            UpdateTotems();
        }

        /// <summary>
        /// Hides all cached totem sprites, then, in the player's own home only, counts active
        /// totems and fills the tip. With 5 totems and 2 active, the format gets (2, 3), meaning
        /// active and not yet active. When visiting, totem visibility is left to UpdateHomeView.
        /// </summary>
        private void UpdateTotems()
        {
            Dictionary<int, HomeTotemProxy> dic = HomeManager.Instance.GetTotems();
            int totemActiveNum = 0;
            for (int i = 0; i < totemIcons.Count; i++)
            {
                totemIcons[i].gameObject.SetActive(false);
            }
            if (HomeManager.Instance.isMyHome)
            {
                foreach (KeyValuePair<int, HomeTotemProxy> item in dic)
                {
                    if (item.Value.HasActive())
                        totemActiveNum++;
                }
                // With no totems at all, both the totem button and its tip are hidden.
                if (dic.Count > 0)
                {
                    totem.SetActive(true);
                    totemActiveTips.gameObject.SetActive(true);
                    string max_pop_str = StringTable.getValue("D_HOME_TOTEM_ACTIVITY_TIPS");
                    // If the format string is missing, the tip keeps its previous text.
                    if (!string.IsNullOrEmpty(max_pop_str))
                    {
                        totemActiveTips.text = string.Format(max_pop_str, totemActiveNum, dic.Count - totemActiveNum);
                    }
                }
                else
                {
                    totem.SetActive(false);
                    totemActiveTips.gameObject.SetActive(false);
                }
            }
            // Runs for both own and visited homes, so totem slot effects refresh either way.
            UpdateTotemBuildingBaseEffect();
        }

        private void UpdateTotemBuildingBaseEffect()
        {
            UpdateBuildingBaseEfeectByType(HomeBuildingType.HOME_BUILDING_TOTEM);
        }

        /// <summary>
        /// A started expedition can change the expedition bubbles, the praise state and the
        /// unread-log red dot, so all three are refreshed.
        /// </summary>
        private void UpdateExpedition(int e, object[] p)
        {
            UpdateExpeditionTips();
            ResfreshPraiseIcon();
            ResfreshHeroRed();
        }

        private void UpdateDynamicUserInfo(int e, object[] p)
        {
            UpdateUserContent();
        }

        /// <summary>
        /// Refreshes the bubble tips only on slots that hold data of the pub building type; empty
        /// slots are skipped.
        /// </summary>
        private void UpdatePub(int e, object[] p)
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].Data == null)
                {
                    continue;
                }
                if (buildingItems[i].Data.BuildType == (int)HomeBuildingType.HOME_BUILDING_PUB)
                {
                    buildingItems[i].UpdatePubBubbleTips();
                }
            }
        }

        /// <summary>
        /// p[0] is a list of position indexes, used directly as indexes into buildingItems. Slots
        /// with no data are dropped. The common upgrade panel opens only in the player's own home
        /// and only if at least one slot remains.
        /// </summary>
        private void HomeNotify(int e, object[] p)
        {
            if (p.Length > 0)
            {
                List<int> pos_list = (List<int>)p[0];
                List<HomeBuildingProxy> proxy_list = new List<HomeBuildingProxy>();
                for (int i = 0; i < pos_list.Count; ++i)
                {
                    HomeBuildingProxy proxy = buildingItems[pos_list[i]].Data;

                    if (proxy != null)
                    {
                        proxy_list.Add(proxy);
                    }
                }


                if (HomeManager.Instance.isMyHome && proxy_list.Count > 0)
                {
                    // The coroutine is started on UIManager, so the panel load runs on UIManager's
                    // MonoBehaviour. The lambda captures proxy_list and passes it to the panel
                    // once the panel is available.
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BuildingUpgradCommonPanel>((Panel panel) =>
                        {
                            (panel as BuildingUpgradCommonPanel).Open(proxy_list);
                        }, false));	
                }
            }
        }

        /// <summary>
        /// Refreshes expedition bubbles on every slot whose data is the basic building type.
        /// </summary>
        private void UpdateExpeditionTips()
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].Data == null)
                {
                    continue;
                }
                if (buildingItems[i].Data.BuildType == (int)HomeBuildingType.HOME_BUILDING_BASIC)
                {
                    buildingItems[i].UpdateExpeditionBubbleTips();
                }
            }
            
        }

        /// <summary>
        /// Refreshes main building effects and bubbles. If the event carries a position in p[0], it
        /// also plays the resource fly-out from that slot.
        /// </summary>
        private void UpdateMainBuildingEffect(int e, object[] p)
        {
            UpdateMainBuildingBaseEffect();

            if (p.Length > 0)
            {
                int building_pos = 0;
                building_pos = (int)p[0];
                PlayResourceGetAnimation(building_pos);
            }
        }

        /// <summary>
        /// Reads the currency values from UserManager's dynamic info. If that info is null, the
        /// labels keep their old values.
        /// </summary>
        private void UpdateUserContent()
        {
            MSG_SC_UserInfo info = UserManager.Instance.DynamicInfo;
            if (info != null)
            {
                // FormatClipValueString turns each raw value into its display string.
                friendValueLabel.text = UICommon.FormatClipValueString(info.friend_value);
                goldLabel.text = UICommon.FormatClipValueString(info.gold);
				diamondLabel.text = UICommon.FormatClipValueString(info.diamond);
            }
        }

        private void UpdateMainBuildingBaseEffect()
        {
            UpdateBuildingBaseEfeectByType(HomeBuildingType.HOME_BUILDING_MAIN);
        }

        private void UpdatePubEffect(int e, object[] p)
        {
            UpdateBuildingBaseEfeectByType(HomeBuildingType.HOME_BUILDING_PUB);
        }

        /// <summary>
        /// Same pattern as UpdateMainBuildingEffect, applied to the warehouse: refresh the effects,
        /// then play the fly-out for the optional position in p[0].
        /// </summary>
        private void UpdateWareHouseEffect(int e, object[] p)
        {
            UpdateWareHouseBuildingBaseEffect();

            if (p.Length > 0)
            {
                int building_pos = 0;
                building_pos = (int)p[0];
                PlayResourceGetAnimation(building_pos);
            }
        }

        /// <summary>
        /// Finds a slot by its data's PosIndex, not by list index, and plays the fly-to-target
        /// animation only on the first match. If no slot matches, nothing happens.
        /// </summary>
        private void PlayResourceGetAnimation(int building_index)
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].Data == null)
                {
                    continue;
                }
                if (buildingItems[i].Data.PosIndex == building_index)
                {
                    buildingItems[i].PlayGetResourceAnimation(homeGetResorceAnimation, flyToPosition);
                    break;
                }
            }
        }

        private void UpdateWareHouseBuildingBaseEffect()
        {
            UpdateBuildingBaseEfeectByType(HomeBuildingType.HOME_BUILDING_WAREHOUSE);
        }

        /// <summary>
        /// RefreshBuildEffect runs only on slots of the given type. For WAREHOUSE or MAIN, the
        /// matching bubble-tip update runs on every slot that has data, whatever its type. For
        /// example, WAREHOUSE refreshes effects on warehouse slots and calls
        /// UpdateWareHouseBubbleTips on all non-empty slots.
        /// </summary>
        private void UpdateBuildingBaseEfeectByType(HomeBuildingType type)
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].Data == null)
                {
                    continue;
                }
                if (buildingItems[i].Data.BuildType == (int)type)
                {
                    buildingItems[i].RefreshBuildEffect();
                }
                if(type == HomeBuildingType.HOME_BUILDING_WAREHOUSE)
                {
                    buildingItems[i].UpdateWareHouseBubbleTips();
                }
                if (type == HomeBuildingType.HOME_BUILDING_MAIN)
                {
                    buildingItems[i].UpdateMainBuildingBubbleTips();
                }
            }
        }

        /// <summary>
        /// Binds the first BuildingCnt() slots to their own index, which requires buildingItems to
        /// have at least that many entries. When asked, it then scrolls back to the first slot.
        /// </summary>
        private void UpdateBuildingInfo(bool change_scroll_value)
        {
            int building_max_cnt = HomeManager.Instance.BuildingCnt();

            for (int i = 0; i < building_max_cnt; i++)
            {
                buildingItems[i].BindPosInfo(i, true);
            }
            if (change_scroll_value)
            {
                MoveToStartPos();
            }

			
        }

        /// <summary>
        /// In the player's own home, it shows the resource panel, the queue and the log, hides the
        /// visit-only widgets, and asks HomeManager to pop any pending common upgrade panel. When
        /// visiting, it hides owner-only widgets, including the totem, its tip and free speed-up,
        /// and shows the back-home button and the visiting marker.
        /// </summary>
        private void UpdateHomeView()
        {
			
            if (HomeManager.Instance.isMyHome)
            {
                resource.gameObject.SetActive(true);
                // In the player's own home the free speed-up button is not touched here;
                // UpdateFreeSpeedUpBtn switches between it and the queue when its event arrives.
                building_queue.SetActive(true);
                back_home_btn.gameObject.SetActive(false);
                visiting.SetActive(false);
                player_home_log.gameObject.SetActive(true); 

			
				HomeManager.Instance.PopCommonBuildingUpgradPanelByNotify();
            }
            else
            {
                player_home_log.gameObject.SetActive(false);
                resource.gameObject.SetActive(false);
                building_queue.SetActive(false);
                totem.SetActive(false);
                back_home_btn.gameObject.SetActive(true);
                visiting.SetActive(true);
                free_speed_up.SetActive(false);
                totemActiveTips.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Instantiates one row from the resource_item prefab under the grid for each table record.
        /// Each row gets the add-button callback and its record, and is named after the record id.
        /// The rows are then filled and the currency labels set.
        /// </summary>
        private void AddResourceItems()
        {
            home_resource_item_list.Clear();

            List<HomeResourceDefineRecord> list = TableManager.Instance.home_resource_define_.RecordList;

            for (int i = 0; i < list.Count; ++i)
            {
                GameObject go = UICommon.InstantiatePrefab(resource_item, resource_item_grid.transform);

                HomeResourceItem item = go.GetComponent<HomeResourceItem>();

                item.AddBtnClick = OnAddResourceClick;
				item.RefreshData(list[i]);

                go.name = list[i].id.ToString();
                home_resource_item_list.Add(item);
            }
            UpdateResourceData();
            UpdateUserContent();
        }
        /// <summary>
        /// Also run by name through InvokeRepeating in ResourseBg, so renaming it breaks that
        /// timer.
        /// </summary>
        private void UpdateResouseCnt()
        {
            for (int i = 0; i < home_resource_item_list.Count; ++i)
            {
                home_resource_item_list[i].RefreshNumData();
            }
        }
        /// <summary>
        /// Re-applies the current expanded or collapsed state, using bgBig's active flag as the
        /// record of that state.
        /// </summary>
        private void UpdateResourceData()
        {
            UpdateResouseCnt();
            ResourseBg(bgBig.gameObject.activeSelf);
        }
        private void ResourseCloseClick(GameObject go)
        {
            ResourseBg(false);
        }

        /// <summary>
        /// Switches between the big and small backgrounds. It counts the rows whose canShowItem is
        /// set, shows those rows only when expanded, and sizes the big background to fit them. The
        /// grid is then repositioned so that hidden rows take no space.
        /// </summary>
        private void ResourseBg(bool open)
        {

            bgBig.gameObject.SetActive(open);
            bgSmall.gameObject.SetActive(!open);
            int total = 0;
            for (int i = 0; i < home_resource_item_list.Count; ++i)
            {
                if (home_resource_item_list[i].canShowItem)
                    total++;
            }
            if (open)
            {
                for (int i = 0; i < home_resource_item_list.Count; ++i)
                    home_resource_item_list[i].gameObject.SetActive(home_resource_item_list[i].canShowItem);
                // The height leaves three extra cells plus 20 for the frame. With 4 showable rows
                // and a cellHeight of 40, that gives (4 + 3) × 40 + 20 = 300.
                bgBig.height = ((total + 3) * (int)resource_item_grid.cellHeight + 20);
            }
            else
            {

                for (int i = 0; i < home_resource_item_list.Count; ++i)
                    home_resource_item_list[i].gameObject.SetActive(false);
            }
            // When no row can be shown, both toggle buttons are hidden.
            openBtn.gameObject.SetActive(total > 0);
            closeBtn.gameObject.SetActive(total > 0);

            // The one-second count refresh runs only when more than two rows are showable, whether
            // the list is open or closed. Otherwise any running timer is cancelled.
            if (total > 2)
            {
                CancelInvoke("UpdateResouseCnt");
                InvokeRepeating("UpdateResouseCnt", 0.1f, 1f);
            }
            else
            {
                CancelInvoke("UpdateResouseCnt");
            }


            resource_item_grid.repositionNow = true;
            resource_item_grid.Reposition();
        }

        /// <summary>
        /// Refreshes upgrade tips only on slots that are FREE or BEING_BUILT.
        /// </summary>
        private void UpdateBulidingUpgardTip()
        {
            for (int i = 0; i < buildingItems.Count; ++i)
            {
                if (buildingItems[i].BuildState == BuildingState.FREE || buildingItems[i].BuildState == BuildingState.BEING_BUILT)
                {
                    buildingItems[i].UpdateUpgradTip();
                }
            }
        }

        /// <summary>
        /// Among slots whose level limit is above the main building level, the first in list order
        /// is shown as a preview. Later ones are hidden unless they hold data. Slots at or below
        /// the limit are always shown. For example, with main level 5 and limits [1, 3, 6, 6, 8],
        /// the slot with limit 6 at index 2 is shown and indexes 3 and 4 are hidden.
        /// </summary>
        private void RefreshUnLockBuilding()
        {
            int first_lock_pos = -1;
            for (int i = 0; i < buildingItems.Count; ++i)
            {
                if (buildingItems[i].BuildLevelLimit > HomeManager.Instance.GetMainBuildLevel())
                {
                    if (first_lock_pos == -1)
                    {
                        first_lock_pos = buildingItems[i].BuildPosIndex;
                        buildingItems[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        buildingItems[i].gameObject.SetActive(false);
                    }

                    if (buildingItems[i].Data != null)
                    {
                        buildingItems[i].gameObject.SetActive(true);
                    }
                }
                else
                {
                    buildingItems[i].gameObject.SetActive(true);
                }

                // A slot still in the LOCK state whose limit has now been reached is unlocked. A
                // slot with data is rebound; an empty slot is just switched to the NULL state. The
                // view then scrolls to the slot and plays its unlock animation. If several slots
                // unlock in one pass, the last one decides where the scroll ends.
                if (buildingItems[i].BuildState == BuildingState.LOCK
                    && buildingItems[i].BuildLevelLimit <= HomeManager.Instance.GetMainBuildLevel())
                {
                    if (buildingItems[i].Data != null)
                    {
                        buildingItems[i].BindPosInfo(-1, false);
                    }
                    //否则直接更改状态
                    else
                    {
                        buildingItems[i].UpdateBulidingView(BuildingState.NULL);
                    }

                    // Resetting to the start position first gives MoveToPosition a known starting
                    // scroll.
                    MoveToStartPos();
                    MoveToPosition(buildingItems[i].transform.position);

                    StartCoroutine(buildingItems[i].PlayUnlockAnimation());
                }
            }
        }

        /// <summary>
        /// The chat list refreshes only for chat or chat-cache messages. The social red dot also
        /// refreshes for friend-info and friend-energy messages. An event with no payload is
        /// ignored.
        /// </summary>
        private void UpdateChatInfo(int e, params object[] p)
        {
            if (p.Length <= 0)
            {
                return;
            }

            if (p[0] is MSG_SC_Chat ||
                p[0] is MSG_SC_ChatCacheList)
            {
                chatPart.RefreshChat();
            }

            if (p[0] is MSG_SC_Chat ||
                p[0] is MSG_SC_ChatCacheList ||
                p[0] is MSG_SC_FriendInfo ||
                p[0] is MSG_SC_FriendConfirmEnergyMsg)
            {
                chatPart.RefreshSocialContactRed();
            }
        }

        private void RefreshResourceData(int e, object[] p)
        {
            UpdateResourceData();
        }

        /// <summary>
        /// p[0] is the position index of the changed slot. The slot is rebound and the queue info
        /// refreshed before the null check, so both happen even when the slot is empty. A change to
        /// the main building re-runs the unlock pass, and in the player's own home the upgrade tips
        /// are refreshed as well.
        /// </summary>
        private void RefreshBuildingData(int e, object[] p)
        {
            if (p.Length > 0)
            {
                //界面刷新
                buildingItems[(int)p[0]].BindPosInfo(-1, false);
                SetBuildingQueueuInfo();
                if (null == buildingItems[(int)p[0]].Data)
                {
                    return;
                }
                //主城刷新
                if (buildingItems[(int)p[0]].Data.BuildType == (int)HomeBuildingType.HOME_BUILDING_MAIN)
                {
                    RefreshUnLockBuilding();
                }
                //升级提示刷新
                if (HomeManager.Instance.isMyHome)
                {
                    UpdateBulidingUpgardTip();
                }

            }
        }

        /// <summary>
        /// Of all the operation results, only the profit request acts here: it refreshes the queue
        /// widget and the upgrade tips. The other cases do nothing.
        /// </summary>
        private void RefreshHomeOper(int e, object[] p)
        {
            if (p.Length > 0)
            {
                HomeOperType home_oper_type = (HomeOperType)((int)p[0]);

                switch (home_oper_type)
                {
                    case HomeOperType.HOME_OPER_PRAISE_REQUEST:
                        break;
                    case HomeOperType.HOME_OPER_FAME_REQUEST:
                        break;
                    case HomeOperType.HOME_OPER_PROFIT_REQUEST:
                        SetBuildingQueueuInfo();
                        UpdateBulidingUpgardTip();
                        break;
                    case HomeOperType.HOME_OPER_ASSIT_REQUEST:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only private chat messages touch the social red dot; other chat types are ignored here.
        /// </summary>
        private void UpdateChatSingleMsg(int e, object[] p)
        {
            if (p.Length <= 0)
            {
                return;
            }

            ChatMsg msg = (ChatMsg)p[0];
            if (msg.type == ChatType.CT_PRIVATE)
            {
                chatPart.RefreshSocialContactRed();
            }
        }

        private void OnShopBtnClick(GameObject go)
        {
            // Opens the exchange shop in its Home mode through UIManager's async panel load.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((Panel p) =>
                    {
                        (p as ExchangeShopPanel).Open(ShopType.Home);
                    }, false));
        }

        private void OnAccessBtnClick(GameObject go)
        {  
            // Sends the request for a random home list; the reply is handled elsewhere.
            HomeManager.Instance.Send_MSG_CS_HomeRandList();
        }

        /// <summary>
        /// Both this and OnHelpBtnClick route to OpenPopularityWindow.
        /// </summary>
        private void OnPopularityBtnClick(GameObject go)
        {
            OpenPopularityWindow();
        }

        private void OnHelpBtnClick(GameObject go)
        {
            OpenPopularityWindow();
        }

        private void ResfreshPraiseIcon()
        {
            if (HomeManager.Instance.isMyHome)
            {
                return;
            }
        }

        private void ResfreshHeroRed()
        {
            // The red dot appears only in the player's own home and only when there are unread
            // home log entries.
            hero_red.SetActive(HomeManager.Instance.isMyHome && HomeManager.Instance.HomeLogUnreadCount > 0);
        }

        /// <summary>
        /// Leaves the visited home before entering the player's own home, so the two home sessions
        /// never overlap.
        /// </summary>
        private void OnBackHomeClick(GameObject go)
        {
            HomeManager.Instance.LeaveHome();
            HomeManager.Instance.EnterMyHome();
        }

        private void OnGoldClicked(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>((Panel p) =>
                    {
                        (p as MixingIntoPanel).Open();
                    }, false));
        }

        private void OnDiamondClicked(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }

        private void OnFriendValueClicked(GameObject go)
        {
            // Opens the not-enough panel for friend value, with zero for the item id and both
            // amounts.
            UIManager.Instance.OpenNeedNotEnoughPanel(0, AwardType.AT_FRIEND_VALUE, 0, 0);
        }

        /// <summary>
        /// Finds the first eligible slot again at click time and sends a speed-up operation with
        /// its position and building id. If none qualifies by then, it does nothing.
        /// </summary>
        private void OnFreeSpeedUpBtnClick(GameObject go)
        {
            HomeBuildingItem free_speed_up = GetCanFreeSpeedUpBuilding();
            if (free_speed_up != null)
            {
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(free_speed_up.BuildPosIndex, HomeBuildingOperType.HBO_SPEED_UP, free_speed_up.BuildIngId);
            }
        }

        private void OnBuildingQueueClick(GameObject go)
        {
            // Used when the queue is full; the server's reply comes back through RefreshHomeOper's
            // profit case.
            HomeManager.Instance.Send_MSG_CS_HomeOper(HomeOperType.HOME_OPER_PROFIT_REQUEST);
        }

        /// <summary>
        /// Picks a slot to upgrade, shows a notice, marks buildingTips as opened from the queue,
        /// and then simulates a click on that slot. If no slot is found, nothing happens.
        /// </summary>
        private void OnBuildingQueueGuideClick(GameObject go)
        {
            HomeBuildingItem min_level_build_item = GetMinLevelBulidingItem();
            if (min_level_build_item != null)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_BUILDING_TIPS_04"));
                buildingTips.IsBuildingQueue = true;
                min_level_build_item.OnBuildingClick();
            }
        }

        private void OnWorshipBtnClick()
        {
            // The worship cost is read from the global G_HOME_CONST_PARAMS record, using a
            // HomeConstType value as the index into its r_int array.
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
            int cost_num = record.r_int[(int)HomeConstType.HOME_CONST_WORSHIP_COST_COUNT];
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            // Cancel closes the popup with an empty handler; only OK sends the fame request.
            btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject go_) { }));
            btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject obj)
               {
                   HomeManager.Instance.Send_MSG_CS_HomeOper(HomeOperType.HOME_OPER_FAME_REQUEST);
               }));

            UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_HOME_POP_05"), cost_num), btns);
        }

        private void OnPraiseBtnBtnClick()
        {
            HomeManager.Instance.Send_MSG_CS_HomeOper(HomeOperType.HOME_OPER_PRAISE_REQUEST);
        }

        private void OnHeroDetailClick(GameObject go)
        {
            // Only when visiting, it requests the home owner's profile view by the owner's guid;
            // in the player's own home the click does nothing.
            if (!HomeManager.Instance.isMyHome)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(HomeManager.Instance.user_info.guid, true);
            }
        }

        private void OnHomeLogClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeSettlementPanel>((Panel p) =>
                    {
                        (p as HomeSettlementPanel).Open();
                    }, false));
        }

        private void OnTotemClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemsEffectPanel>((Panel p) =>
                    {
                        (p as HomeTotemsEffectPanel).Open();
                    }, false));
        }

        private void OnAddResourceClick(GameObject go)
        {
            // The add button sits inside a resource row, so the row component is looked up among
            // the clicked object's parents. It then opens the not-enough panel with the resource
            // id and the row's resourceGetNum.
            HomeResourceItem item = go.GetComponentInParent<HomeResourceItem>();
            if (item != null)
            {
                UIManager.Instance.OpenNeedNotEnoughPanel(item.homeResourceDefineRecord.id, AwardType.AT_HOME_RESOURCE, 0, item.resourceGetNum);
            }
        }

        /// <summary>
        /// Records each slot's local position in list order, for SetBuildingPosition to restore.
        /// </summary>
        public void SaveBuildingPosition()
        {
            buildingsPos.Clear();
            for (int i = 0; i < buildingItems.Count; i++)
            {
                buildingsPos.Add(buildingItems[i].transform.localPosition);
            }
        }

        /// <summary>
        /// Editor context-menu action that rebuilds buildingItems from buildingGrid's children,
        /// logging any child without a HomeBuildingItem. It renames each slot item_i and restores
        /// the saved positions. Slots beyond the saved count are deactivated and removed; for
        /// example, with 12 children and 10 saved positions, the last two are dropped.
        /// </summary>
        [ContextMenu("SetBuildingPosition")]
        public void SetBuildingPosition()
        {
            if (buildingGrid == null)
            {
                return;
            }
            buildingItems.Clear();
            for (int i = 0; i < buildingGrid.transform.childCount; i++)
            {
                HomeBuildingItem item = buildingGrid.GetChild(i).transform.GetComponent<HomeBuildingItem>();
                if (item != null)
                {
                    buildingItems.Add(item);
                }
                else
                {
                    Debug.LogError(string.Format("index == {0} homeBuildingItem == null", i.ToString()));
                }
            }
            for (int i = 0; i < buildingItems.Count; i++)
            {
                buildingItems[i].gameObject.name = "item_" + i.ToString();
                if (i >= buildingsPos.Count)
                {
                    buildingItems[i].gameObject.SetActive(false);
                    buildingItems.RemoveAt(i);
                    // Stepping i back keeps the loop on the element that shifted into this index
                    // after RemoveAt.
                    i--;
                    continue;
                }
                buildingItems[i].transform.localPosition = buildingsPos[i];
            }
        }

        /// <summary>
        /// In the player's own home, it opens the popularity panel with two localized texts. When
        /// visiting, it builds a popup with praise and worship buttons. Each button is enabled only
        /// when HomeManager allows the action. If the action is not allowed, a disabled button with
        /// different text is added, so the popup always has two buttons.
        /// </summary>
        private void OpenPopularityWindow()
        {
            
            if (HomeManager.Instance.isMyHome)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePopularityPanel>((Panel p) =>
                    {
                        (p as HomePopularityPanel).Open(StringTable.getValue("D_HOME_POPULARITY_01"), StringTable.getValue("D_HOME_POPULARITY_02"));
                    }, false));
            }
            else
            {

                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
                int cost_num = record.r_int[(int)HomeConstType.HOME_CONST_WORSHIP_COST_COUNT];
                int cure_pop = record.r_int[(int)HomeConstType.HOME_CONST_WORSHIP_VALUE];
                var popInfo = HomeManager.Instance.GetHomeInfo();

                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            
                if (HomeManager.Instance.IsCanPraise())
                {
                    btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_HOME_POP_01"), delegate(GameObject go_) 
                    {
                        OnPraiseBtnBtnClick();
                    }));
                }
                else
                {
                    // The trailing false marks this placeholder button as disabled; its handler is
                    // empty.
                    btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_HOME_POP_07"), delegate(GameObject go_) { }, false));
                }

                if (HomeManager.Instance.IsCanWorship())
                {
                    btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_HOME_POP_02"), delegate(GameObject go_) 
                        {
                            // Even when worship is allowed, the button is enabled only while
                            // cur_worship_times is below max_worship_tiems.
                            OnWorshipBtnClick();
                        }, popInfo.cur_worship_times < popInfo.max_worship_tiems));
                }
                else
                {
                    btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_HOME_POP_08"), delegate(GameObject go_) { }, false));
                }

                // The message is formatted with the cost, the popularity gained, and the current
                // and maximum worship counts, in that order.
                UIManager.Instance.PopupWindow(StringTable.getValue("D_HOME_POP_03"), string.Format(StringTable.getValue("D_HOME_POP_04"), cost_num, cure_pop, popInfo.cur_worship_times, popInfo.max_worship_tiems), btns);
            }
        }

        public void MoveToStartPos()
        {
            // Centres on the first slot, so buildingItems must not be empty.
            MoveToPosition(buildingItems[0].transform.position);
        }

        /// <summary>
        /// Resets the scroll, then moves the content horizontally so that the target's world x
        /// lands at the panel's clip centre. The result is clamped to the scroll bounds and the
        /// end-of-scroll flag is updated.
        /// </summary>
        public void MoveToPosition(Vector3 target_position)
        {
            scroll_view.UpdateScrollbars(true);
            scroll_view.ResetPosition();

            if (scroll_view != null)
            {
                // Both y values are zeroed so that only horizontal movement is produced.
                target_position.y = 0;

                Vector3 scroll_center_position = new Vector3(scroll_view.panel.clipOffset.x, 0, 0);
                scroll_center_position = scroll_view.transform.TransformPoint(scroll_center_position);
                scroll_center_position.y = 0;

                Vector3 offset = target_position - scroll_center_position;
                // The content moves opposite to the gap. If the target is at x = 3 and the centre
                // at x = 1, the content shifts by -2, which brings the target to the centre.
                offset.x = -offset.x;
                scroll_view.MoveAbsolute(offset);

                scroll_view.RestrictWithinBounds(false, scroll_view.canMoveHorizontally, scroll_view.canMoveVertically);

                ShowScrollViewFlag();
            }
        }

        private void OnScrollViewDrag()
        {
            ShowScrollViewFlag();
        }

        /// <summary>
        /// The flag is hidden when the horizontal scrollbar is within 0.02 of 1, that is, at the
        /// far end. A value of 0.99 hides it; 0.97 shows it.
        /// </summary>
        private void ShowScrollViewFlag()
        {
            if (Mathf.Abs(scroll_view.horizontalScrollBar.value - 1) < 0.02f)
            {
                scroll_view_flag.SetActive(false);
            }
            else
            {
                scroll_view_flag.SetActive(true);
            }
        }

        /// <summary>
        /// Returns the first slot in list order that is BEING_BUILT and reports that it can be sped
        /// up for free, or null if none does.
        /// </summary>
        private HomeBuildingItem GetCanFreeSpeedUpBuilding()
        {
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].BuildState == BuildingState.BEING_BUILT && buildingItems[i].IsCanFreeSpeed())
                {
                    return buildingItems[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Among FREE slots with a visible upgrade tip, returns the lowest data level. On a tie the
        /// first in list order wins, because the comparison is strict. For example, levels [3, 1,
        /// 1] pick index 1.
        /// </summary>
        private HomeBuildingItem GetMinLevelBulidingItem()
        {
            int min_level = -1;
            int min_level_pos = -1;
            for (int i = 0; i < buildingItems.Count; i++)
            {
                if (buildingItems[i].BuildState == BuildingState.FREE && buildingItems[i].upgradeTip.activeSelf && (min_level == -1 || min_level > buildingItems[i].Data.Level))
                {
                    min_level = buildingItems[i].Data.Level;
                    min_level_pos = buildingItems[i].BuildPosIndex;
                }
            }

            if (min_level_pos != -1)
            {
                // The slot's BuildPosIndex is used as a list index, which relies on list order
                // matching position.
                return buildingItems[min_level_pos];
            }

            // With no candidate, it falls back to HomeManager's lowest-level position, and returns
            // null when that is -1.
            min_level_pos = HomeManager.Instance.GetMinLevelBulidingPos();
            if (min_level_pos == -1)
            {
                return null;
            }
            return buildingItems[HomeManager.Instance.GetMinLevelBulidingPos()];
        }
    }
}
