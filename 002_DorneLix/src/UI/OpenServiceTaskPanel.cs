/*
 * Runs a seven-day beginner mission panel with a flash-sale view and a final-award section.
 * OnEventSetup wires two ContainerScrollView lists, the tab, final-award and flash-sale buttons,
 * and a diamond-change hook for the flash-sale red point. Open selects the current day's tab and
 * calls FreshData, which rebuilds the mission list from the G_BEGINNER_MISSION global record
 * merged with BeginnerMissionManager's accepted missions. The flash-sale button switches lists,
 * sets selected_tab_index to -1 and groups store_beginner_ table rows in threes.
 * selected_tab_index is the shared state that FreshData, FreshTaskTab and OnTabClick all read.
 * Award, final-award, goto and buy clicks only send messages or start actions, and never change
 * the shown state locally.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using table;
using DorneLix.Table;
using DorneLix.Network;
using System;
using System.Text;
using System.Linq;

namespace DorneLix.UI
{
    sealed class OpenServiceTaskPanel : Panel
    {
        public GameObject slot_mission_template_;
        public ContainerScrollView slot_container_;
        public Transform scroll_flag;

        public GameObject holder_final_award;
        public UILabel lb_time_refresh;
        public UILabel lb_final_name;
        public UISlider pb_final_award_cnt_progress;
        public UILabel lb_final_cnt_desc;
        public GameObject bt_final_award;
        public GameObject bt_final_award_gray;
        public UILabel lb_time_desc;

        public List<UISprite> tabs_bg;
        public List<UILabel> tabs_lb_gray;
        public List<UILabel> tabs_lb_green;
        public List<UILabel> tabs_lb_yellow;
        public List<EmissionEffectPoint> tabs_effect_points;
        public List<UISprite> tabs_red_point;

        public UILabel lb_tab_desc;


        public GameObject bt_flash_sale;
        public GameObject ef_flash_sale;
        public GameObject red_flash_sale;
        public ContainerScrollView flash_sale_container_;
        public Transform flash_sale_flag;
        public GameObject slot_temp;

        /// <summary>
        /// Zero-based day index of the tab shown; -1 means the flash-sale view, or no tab yet. Open
        /// sets it to CurrentDay - 1.
        /// </summary>
        int selected_tab_index = -1;

        GridAwardSquare script_grid_award;

        // template
        GameObject template_grid_item_prop;
        /// <summary>
        /// Both templates are loaded from the same prefab path in OnEventSetup. This one builds
        /// award squares inside list rows.
        /// </summary>
        GameObject template_grid_award;
        /// <summary>
        /// Registers the prefab so that GetLoadRes in OnEventSetup can return it.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Recomputes the flash-sale red point whenever the diamond notifier reports a change.
            UIManager.Instance.diamondNotifyer.Register(this, new UIManager.DataNotifyer.OnDataChangedDelegate(FreshFlashSaleRed));

            template_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            // The template is deactivated before it is handed to Init as the row prototype.
            slot_mission_template_.gameObject.SetActive(false);
            slot_container_.Init(slot_mission_template_);
            // New mission rows get click handlers and award squares from
            // InfiniteElementNewCallback, and InfiniteElementSort orders them.
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            slot_container_.InfiniteElemenetSortFunc = InfiniteElementSort;
            slot_container_.SetCanScrollFlag(scroll_flag);
            slot_container_.SetInfiniteMode();

            // Flash-sale elements are SlotFlashSaleRoot rows, and each datum is a
            // List<FlashSaleAdapter> of up to three items ordered by SortMaterial.
            flash_sale_container_.Init(slot_temp);
            flash_sale_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            flash_sale_container_.InfiniteElemenetSortFunc = SortMaterial;
            flash_sale_container_.SetInfiniteMode();
            flash_sale_container_.SetCanScrollFlag(flash_sale_flag);

            // The mission list is visible by default and the flash-sale list hidden; later code
            // flips this pair on each view switch.
            slot_container_.gameObject.SetActive(true);
            flash_sale_container_.gameObject.SetActive(false);


            // Creates the single award square under holder_final_award; FreshData binds the final
            // award into it.
            script_grid_award = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(template_grid_item_prop, holder_final_award.transform, 1f, 0f, 0f);

            for (int i = 0; i < tabs_bg.Count; ++i)
            {
                UIEventListener.Get(tabs_bg[i].gameObject).onClick = OnTabClick;
                // Stores the tab's index as the listener parameter, and OnTabClick reads it back.
                UIEventListener.Get(tabs_bg[i].gameObject).parameter = i;
            }
            UIEventListener.Get(bt_final_award).onClick = OnGetFinalAwardClick;
            UIEventListener.Get(bt_final_award_gray).onClick = OnGetFinalAwardClick;

            UIEventListener.Get(bt_flash_sale).onClick = OnFlashSaleClick;

            for (int i = 0; i < tabs_effect_points.Count; ++i)
            {
                // Tab effects start off, and OnVisible turns ShowEffect on after a delay.
                tabs_effect_points[i].ShowEffect = false;
                tabs_effect_points[i].ShowEmission = false;
            }


            // Cached so FreshData can change the gray button's text.
            lb_gray_final_btn = bt_final_award_gray.GetComponentInChildren<UILabel>();

            // The refresh label is built as localized text, then the role creation time as HH:mm,
            // then more localized text; a creation time of 9:05 gives "09:05".
            StringBuilder sb = new StringBuilder();
            sb.Append(StringTable.getValue("D_MAIN_SEVEN_DAY_SHOP"));
            DateTime t = GameClock.ToDateTime(UserManager.Instance.DynamicInfo.role_create_time);
            sb.AppendFormat("{0:D2}:{1:D2}", t.Hour, t.Minute);
            sb.Append(StringTable.getValue("D_MAIN_SEVEN_DAY_REFRESH"));
            lb_time_refresh.text = sb.ToString();
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Effects turn on 0.5 s after showing. OnInvisible cancels a pending call, so a panel
            // hidden within that time never turns them on.
            Invoke("WaitShowEffects", 0.5f);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            CancelInvoke("WaitShowEffects");
        }

        void WaitShowEffects()
        {
            for (int i = 0; i < tabs_effect_points.Count; ++i)
            {
                tabs_effect_points[i].ShowEffect = true;
            }
        }

        /// <summary>
        /// Rows with the same state sort by id ascending. Otherwise completed rows come first, then
        /// accepted rows, then any other state, with MS_GOT last. For example, completed id 9 sorts
        /// before accepted id 2, and expired id 8 sorts before got id 1.
        /// </summary>
        int InfiniteElementSort(System.Object x, System.Object y)
        {
            proto.MissionAcceptedInfo lInfo = (x as SlotOpenServiceTaskItem.BeginnerMissionData).info;
            proto.MissionAcceptedInfo rInfo = (y as SlotOpenServiceTaskItem.BeginnerMissionData).info;
            if (lInfo.state == rInfo.state)
            {
                return lInfo.id.CompareTo(rInfo.id);
            }
            else
            {
                // 完成
                if (lInfo.state == proto.MissionState.MS_COMPLETED) { return -1; }
                if (rInfo.state == proto.MissionState.MS_COMPLETED) { return 1; }

                // 已接
                if (lInfo.state == proto.MissionState.MS_ACCEPTED) { return -1; }
                if (rInfo.state == proto.MissionState.MS_ACCEPTED) { return 1; }

                //领取
                if (lInfo.state == proto.MissionState.MS_GOT) { return 1; }
                if (rInfo.state == proto.MissionState.MS_GOT) { return -1; }                
                               
                return lInfo.id.CompareTo(rInfo.id);
            }
        }

        /// <summary>
        /// Each new row gets the go and get-award handlers and builds its award squares from
        /// template_grid_award.
        /// </summary>
        void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotOpenServiceTaskItem mission_item = (SlotOpenServiceTaskItem)element;
            mission_item.BtnGoClick = OnGotoClick;
            mission_item.BtnGetAwardClick = OnGetAwardClick;
            mission_item.SetupPrefabGameObject(template_grid_award);
        }

        /// <summary>
        /// Selects the tab for the current day (day 1 gives index 0), forces the mission list
        /// visible, shows the panel, then refreshes the flash-sale effect, the red point and the
        /// list.
        /// </summary>
        public void Open()
        {
            selected_tab_index = BeginnerMissionManager.Instance.CurrentDay - 1;
            slot_container_.gameObject.SetActive(true);
            flash_sale_container_.gameObject.SetActive(false);
           
            Show = true;

            // The effect uses FlashSaleHasGoodsBuy() with no argument, while the red point in
            // FreshFlashSaleRed passes true.
            ef_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy());
            
            FreshFlashSaleRed();
            FreshData();
        }

        void FreshFlashSaleRed()
        {
            red_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy(true));
        }

        /// <summary>
        /// The mission list is always switched back into view, but the data is rebuilt only when
        /// the index changes. After the flash-sale view the index is -1, so any tab counts as a
        /// change.
        /// </summary>
        void OnTabClick(GameObject go)
        {
            if (go != null)
            {
                int idx = (int)UIEventListener.Get(go).parameter;

                slot_container_.gameObject.SetActive(true);
                flash_sale_container_.gameObject.SetActive(false);

                if (idx != selected_tab_index)
                {
                    selected_tab_index = idx;
                    FreshData();
                }
            }
        }

        UILabel lb_gray_final_btn;
        /// <summary>
        /// Returns silently once the final award is claimed. The total is the count of mission ids
        /// across all day rows of G_BEGINNER_MISSION. The checks run in order: no completions gives
        /// TIPS03, a day other than 7 gives TIPS02, and otherwise the request is sent only if every
        /// mission is complete, else TIPS11. With seven days of five missions, 35 completions on
        /// day 7 sends MSG_CS_GetFinalAward.
        /// </summary>
        void OnGetFinalAwardClick(GameObject go)
        {
            if (BeginnerMissionManager.Instance.FinalAwardFlag)
            {
                return;
            }
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
            int num = 0;
            for (int i = 0; i < record.rst_int.Count; ++i)
            {
                num += record.rst_int[i].value.Count;
            }
            if (BeginnerMissionManager.Instance.CurrentCompleteCnt == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS03"));
                return;
            }
            if (BeginnerMissionManager.Instance.CurrentDay != 7)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS02"));
                return;
            }
            if (BeginnerMissionManager.Instance.CurrentCompleteCnt >= num)
            {
                MSG_CS_GetFinalAward msg = new MSG_CS_GetFinalAward();
                DorneLix.Network.NetworkManager.Instance.SendMessage(msg);
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS11"));
            }
        }

        /// <summary>
        /// Finds the row that owns the clicked button and sends a MOT_FINISH operation for that
        /// row's mission id as a beginner mission.
        /// </summary>
        void OnGetAwardClick(GameObject go)
        {
            if (go != null)
            {
                SlotOpenServiceTaskItem slot_item = go.transform.GetComponentInParent<SlotOpenServiceTaskItem>();
                if (slot_item != null)
                {
                    MSG_CS_MissionOper msg = new MSG_CS_MissionOper();
                    msg.oper_type = proto.MissionOperType.MOT_FINISH;
                    msg.id = slot_item.mission_record_.id;
                    msg.type = MissionType.MT_BEGINNER;
                    DorneLix.Network.NetworkManager.Instance.SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// The coroutine runs on MainRoot rather than on this panel, so it is tied to MainRoot's
        /// MonoBehaviour.
        /// </summary>
        void OnGotoClick(GameObject go)
        {
            if (go != null)
            {
                SlotOpenServiceTaskItem slot_item = go.transform.GetComponentInParent<SlotOpenServiceTaskItem>();
                if (slot_item != null)
                {
                    MissionUnit t = new MissionUnit(slot_item.mission_record_.id);
                    MainRoot.Instance.StartCoroutine(t.GotoMission(MissionType.MT_BEGINNER));
                }
            }
        }

        public int SelectTabIndex
        {
            get { return selected_tab_index; }
        }
        /// <summary>
        /// Takes one of two paths. In the flash-sale view (-1) only the final-award buttons are
        /// refreshed. Otherwise it redraws the tabs, the mission list, the final-award slot,
        /// progress, buttons and tab description.
        /// </summary>
        public void FreshData()
        {
            if ( selected_tab_index == -1)
            {
                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
                int num = 0;
                for (int i = 0; i < record.rst_int.Count; ++i)
                {
                    num += record.rst_int[i].value.Count;
                }
                // The claim button is enabled only when every mission is complete, the current day
                // is 7 and the award is not yet claimed; otherwise the gray button shows.
                bool disable = !(BeginnerMissionManager.Instance.CurrentCompleteCnt >= num
                    && BeginnerMissionManager.Instance.CurrentDay == 7
                    && BeginnerMissionManager.Instance.FinalAwardFlag == false);
                bt_final_award.SetActive(!disable);
                bt_final_award_gray.SetActive(disable);
                
                if(lb_gray_final_btn != null)
                {
                    lb_gray_final_btn.text = BeginnerMissionManager.Instance.FinalAwardFlag ? StringTable.getValue("D_UI_OPEN_SERVICE_TASK_PANEL_26") : StringTable.getValue("D_UI_OPEN_SERVICE_TASK_PANEL_2");
                }
                return;
            }

            // fresh
            List<MissionAcceptedInfo> bmissions = BeginnerMissionManager.Instance.BeginnerTaskList;
            int curr_day_index = BeginnerMissionManager.Instance.CurrentDay - 1;

            // Redraws the tabs for the mission view. FreshTaskTab also writes flash_sale_tips into
            // lb_tab_desc, and this method overwrites it further down.
            FreshTaskTab(false);

            

            GlobalRecord missions_by_days = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
            // Clears the old rows before the new data list is set.
            slot_container_.HideAll();

            List<System.Object> data_list = new List<object>();
            // An index outside the table's day rows yields an empty list.
            if (selected_tab_index >= 0 && selected_tab_index < missions_by_days.rst_int.Count)
            {
                for (int i = 0; i < missions_by_days.rst_int[selected_tab_index].value.Count; ++i)
                {
                    int mission_id = missions_by_days.rst_int[selected_tab_index].value[i];
                    MissionRecord record = TableManager.Instance.mission_.GetRecord(mission_id);
                    // A mission missing from the server list gets placeholder info: key 0, objects
                    // [0] and state MS_EXPRIED. That lets the row read objects[0]. The server
                    // entry with the matching id replaces the placeholder.
                    MissionAcceptedInfo info = new MissionAcceptedInfo();
                    info.id = mission_id;
                    info.key = 0;
                    info.objects.Clear();
                    info.objects.Add(0);
                    info.state = MissionState.MS_EXPRIED;
                    for (int j = 0; j < bmissions.Count; ++j)
                    {
                        if (bmissions[j].id == mission_id)
                        {
                            info = bmissions[j];
                            break;
                        }
                    }

                    // The tab index travels with the row so the row can compare it with the
                    // current day.
                    data_list.Add(new SlotOpenServiceTaskItem.BeginnerMissionData(record, info, selected_tab_index));
                }
            }

            slot_container_.SetDataList(data_list);


            int total_num = 0;
            for (int i = 0; i < missions_by_days.rst_int.Count; ++i)
            {
                total_num += missions_by_days.rst_int[i].value.Count;
            }

            // progress
            if (missions_by_days.r_int.Count >= 3)
            {
                script_grid_award.BindData(new GridAward.AwardInfo(missions_by_days.r_int[0], missions_by_days.r_int[1], missions_by_days.r_int[2]));
                script_grid_award.SetDetailClick();

                lb_final_name.text = UICommon.GetAwardName(missions_by_days.r_int[0], missions_by_days.r_int[1]);
                UICommon.SetAwardColor(new GridAward.AwardInfo(missions_by_days.r_int[0], missions_by_days.r_int[1], missions_by_days.r_int[2]), lb_final_name);
            }

            // For example, 14 of 35 completed gives 0.4. An empty table gives 0 instead of
            // dividing by zero.
            if (total_num > 0)
            {
                pb_final_award_cnt_progress.value = BeginnerMissionManager.Instance.CurrentCompleteCnt * 1.0f / total_num;
            }
            else
            {
                pb_final_award_cnt_progress.value = 0;
            }

            lb_final_cnt_desc.text = string.Format("{0}/{1}", BeginnerMissionManager.Instance.CurrentCompleteCnt, total_num);

            // Uses the same rule as the flash-sale path, with total_num counted from the same
            // record.
            bool disable_buy = !(BeginnerMissionManager.Instance.CurrentCompleteCnt >= total_num
                && BeginnerMissionManager.Instance.CurrentDay == 7
                && BeginnerMissionManager.Instance.FinalAwardFlag == false);
            bt_final_award.SetActive(!disable_buy);
            bt_final_award_gray.SetActive(disable_buy);

            if (lb_gray_final_btn != null)
            {
                lb_gray_final_btn.text = StringTable.getValue(BeginnerMissionManager.Instance.FinalAwardFlag ? "D_SEVEN_ACTIVITY_HAS_GET_AWARD" : "D_SEVEN_ACTIVITY_GET_AWARD");
            }

            // Passes lb_time_desc to BeginnerMissionManager.LastTime to fill.
            BeginnerMissionManager.Instance.LastTime(lb_time_desc, true);
            // The description depends on the tab: one text for the current day, a start date for a
            // future day, and another text for a past day.
            if (curr_day_index == selected_tab_index)
            {
                lb_tab_desc.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_13");
            }
            else if (curr_day_index < selected_tab_index)
            {
                // A future day's start is the role creation time plus selected_tab_index × 86400
                // seconds; tab 3 is three days after creation. Month, day, hour and minute are
                // interleaved with localized strings 15 to 18, and string 19 comes last.
                DateTime dt = GameClock.ToDateTime((long)UserManager.Instance.DynamicInfo.role_create_time + selected_tab_index * 86400);
                lb_tab_desc.text = string.Format("{0}{4}{1}{5}{2}{6}{3}{7}{8}",dt.Month, dt.Day, dt.Hour, dt.Minute, 
                    StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_15"),
                    StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_16"),
                    StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_17"),
                    StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_18"),
                    StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_19"));
            }
            else
            {
                lb_tab_desc.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_20");
            }

           


        }

        /// <summary>
        /// Loops over exactly seven tabs, so every tab list needs at least seven entries. Past days
        /// get a gray tint and gray label, the current day a yellow label, and future days a green
        /// label. Index 6 uses the jiantoudi_02 sprite when it is the current or a future day. Red
        /// points come from CanAwardDay.
        /// </summary>
        public void FreshTaskTab(bool is_in_flash_sale)
        {
            int curr_day_index = BeginnerMissionManager.Instance.CurrentDay - 1;
            for (int i = 0; i < 7; ++i)
            {
                tabs_lb_gray[i].gameObject.SetActive(false);
                tabs_lb_green[i].gameObject.SetActive(false);
                tabs_lb_yellow[i].gameObject.SetActive(false);

                tabs_red_point[i].gameObject.SetActive(false);
                tabs_red_point[i].gameObject.SetActive(BeginnerMissionManager.Instance.CanAwardDay(i));
                if (i < curr_day_index)
                {
                    tabs_bg[i].spriteName = i == 0 ? "jiantoudi_01" : "jiantoudi_01";
                    tabs_bg[i].color = UICommon.GrayPicColor;
                    Debug.Log(tabs_bg[i].color);
                    tabs_lb_gray[i].gameObject.SetActive(true);
                    tabs_lb_gray[i].text = Text.chinese_days[i];
                }
                else if (i == curr_day_index)
                {
                    tabs_bg[i].spriteName = i == 0 ? "jiantoudi_01" : i == 6 ? "jiantoudi_02" : "jiantoudi_01";
                    tabs_lb_yellow[i].gameObject.SetActive(true);
                }
                else
                {
                    tabs_bg[i].spriteName = i == 6 ? "jiantoudi_02" : "jiantoudi_01";
                    tabs_lb_green[i].gameObject.SetActive(true);
                    tabs_lb_green[i].text = Text.chinese_days[i];
                }

                // In the mission view only the selected tab emits, using open_service_tab[2] for
                // the last tab and [1] for the others; the flash-sale view clears every emission.
                if (!is_in_flash_sale)
                {
                    if (i == 6)
                    {
                        tabs_effect_points[i].SetEffectName(Prefabs.Effects.open_service_tab[2]);
                    }
                    else
                    {
                        tabs_effect_points[i].SetEffectName(Prefabs.Effects.open_service_tab[1]);
                    }
                    tabs_effect_points[i].ShowEmission = (i == selected_tab_index);
                }else
                {
                    tabs_effect_points[i].ShowEmission = false;
                }
            }

            // Always written here; FreshData replaces it afterwards in the mission view.
            lb_tab_desc.text = Text.flash_sale_tips;
        }

        /// <summary>
        /// Setting the index to -1 sends later FreshData calls down the final-award-only path, and
        /// makes the next tab click count as a change.
        /// </summary>
        private void OnFlashSaleClick(GameObject go)
        {
            slot_container_.gameObject.SetActive(false);
            flash_sale_container_.gameObject.SetActive(true);

            selected_tab_index = -1;

            FreshTaskTab(true);

            FreshFlashSaleData();
        }

        /// <summary>
        /// Gives each new flash-sale row award squares, when the template loaded, and the buy
        /// handler.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            var data = (SlotFlashSaleRoot)element;

            if (data != null)
            {
                if (template_grid_award != null)
                {
                    data.SetupPrefabGameObject(template_grid_award.gameObject);
                }

                data.BtnClick = OnBuyClick;
            }
        }

        /// <summary>
        /// Needs a valid row with store data and a clickable award, else it shows
        /// D_SYSTEM_OTHER005. A purchase is sent only when the item's day is at or before the
        /// current day; otherwise TIPS08 is shown with that day.
        /// </summary>
        void OnBuyClick(GameObject go)
        {
            if (go != null)
            {
                SlotFlashSaleItem slot_item = go.transform.GetComponentInParent<SlotFlashSaleItem>();
                if (slot_item != null && slot_item.Valid && slot_item.StoreItemData != null)
                {
                    if (slot_item.grid_award_item == null || !slot_item.grid_award_item.award_can_click)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
                        return;
                    }
                    if(slot_item.StoreItemData.store_beginner_record != null)
                    {
                        // buy it
                        if (slot_item.StoreItemData.store_beginner_record.day <= BeginnerMissionManager.Instance.CurrentDay)
                        {
                            BeginnerMissionManager.Instance.Send_MSG_CS_BuyBeginnerItem(slot_item.StoreItemData.store_beginner_record.day);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS08"), slot_item.StoreItemData.store_beginner_record.day));
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Compares the zero-padded keys from SlotName as strings.
        /// </summary>
        private int SortMaterial(System.Object left, System.Object right)
        {
            var lgroup = left as List<FlashSaleAdapter>;
            var rgroup = right as List<FlashSaleAdapter>;

            string l_name = SlotName(lgroup);
            string r_name = SlotName(rgroup);
            return l_name.CompareTo(r_name);
        }

        /// <summary>
        /// Sums the days in a group and adds 90000 when the group has fewer than three items,
        /// padded to five digits. Days 1, 2 and 3 give "00006", and a single leftover day 7 gives
        /// "90007", which sorts last. The padding keeps string order equal to numeric order.
        /// </summary>
        string SlotName(List<FlashSaleAdapter> records)
        {
            int intname = 0;
            for (int i = 0; i < records.Count; i++)
            {
                intname += records[i].store_beginner_record.day;
            }
            if (records.Count < 3)
            {
                intname = intname + 90000;
            }
            return intname.ToString("d5");
        }

        public void FreshFlashSaleData( )
        {
            ef_flash_sale.gameObject.SetActive(BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy());
            
            FreshFlashSaleRed();

            // fresh
            flash_sale_container_.HideAll();
            // The table rows are grouped in their stored order.
            List<StoreBeginnerRecord> records = TableManager.Instance.store_beginner_.RecordList;

            List<object> data_list = new List<object>();

            // A missing table leaves the list empty after HideAll.
            if(records == null)
            {
                return;
            }
            List<FlashSaleAdapter> curentList = null;
            for (int record_index = 0; record_index < records.Count; ++record_index)
            {
                FlashSaleAdapter item = new FlashSaleAdapter();
                // A new group starts at every index divisible by three; seven rows give groups
                // 0–2, 3–5 and 6.
                if (record_index % 3 == 0)
                {
                    curentList = new List<FlashSaleAdapter>();
                }
                item.goods_index = records[record_index].day;
                item.store_beginner_record = records[record_index];
                curentList.Add(item);

                // A group is saved when it reaches three items or at the last row, so the final
                // group can be partial.
                if (record_index % 3 == 2 || record_index == records.Count - 1)
                {
                    // save
                    data_list.Add(curentList);
                }

            }

            flash_sale_container_.SetDataList(data_list);
        }
    }
}
