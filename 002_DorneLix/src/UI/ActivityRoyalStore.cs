/*
 * Shows a timed store activity with up to three item groups open at once, each on its own tab,
 * plus a preview for when none is open. FreshData reads the activity counters: counters[0] holds a
 * record id for the preview, and each group has three counters (now id, open time, buy flags)
 * starting at index 1. Groups that have ended, never opened or have nothing left to buy are
 * dropped. The rest are sorted by their record's level_min and given keys 0..n-1, and each tab
 * shows that level. The selected group's items fill reused ActivityRoyalStoreItem cells, whose buy
 * button sends a purchase command, and a coroutine counts down to the group's close and then
 * refreshes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// One store cell. The page sets Index (the item's position in the record's item list), Record
    /// and HaveBuy before BindData, so a click can name the goods. SetAwardTemplate must run before
    /// the first BindData, because FreshData dereferences award_.
    /// </summary>
    public class ActivityRoyalStoreItem : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_old_price;
        public UILabel lb_now_price;
        public UILabel lb_discount;
        public GameObject obj_discount;
        public GameObject obj_rare;
        public GameObject diamond_01;
        public GameObject diamond_02;
        public GameObject money_01;
        public GameObject money_02;
        public GameObject obj_buy;
        public GameObject obj_have_buy;
        public UILabel lb_dazhe;
        public Transform tf_pos;
        /// <summary>
        /// Created once by SetAwardTemplate and null until then; BuyGoodClick checks for that null.
        /// </summary>
        GridAward award_;
        [HideInInspector]
        public int Index;
        [HideInInspector]
        public RoyalStoreRecord Record;
        [HideInInspector]
        public bool HaveBuy = false;

        /// <summary>
        /// This setter is write-only and replaces onClick rather than adding to it, so calling
        /// FreshData again does not stack handlers.
        /// </summary>
        public UIEventListener.VoidDelegate BuyClick
        {
            set
            {
                UIEventListener uieventlistener = UIEventListener.Get(this.obj_buy);
                uieventlistener.onClick = value;
            }
        }

        public RoyalStoreStruct.Items Data
        {
            get
            {
                // The as-cast yields null when the bound object is of another type.
                return GridData as RoyalStoreStruct.Items;
            }
        }

        /// <summary>
        /// The cell is hidden first and shown and refreshed only when Valid. The method returns
        /// true even when invalid data leaves the cell hidden.
        /// </summary>
        public override bool BindData(object data)
        {
            this.GridData = data;
            base.gameObject.SetActive(false);
            if (Valid)
            {
                base.gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        public void SetAwardTemplate(GameObject obj_template)
        {
            award_ = UICommon.InstantiatePrefabComponent<GridAward>(obj_template, this.tf_pos, 0.9f, 0f, 0f);
            award_.SetDetailClick();
        }

        public void FreshData()
        {
            GridAward.AwardInfo award = new GridAward.AwardInfo(Data.type,Data.id,Data.cnt);
            award_.BindData(award);
            award_.SetAwardName(lb_name);
            // Currency: money 1 shows both diamond icons and 0 shows both gold icons; any other
            // value hides all four.
            diamond_01.SetActive(Data.money == 1);
            diamond_02.SetActive(Data.money == 1);
            money_01.SetActive(Data.money == 0);
            money_02.SetActive(Data.money == 0);

            // The buy button and the bought marker are exclusive, so an item already bought cannot
            // be clicked again from this cell.
            obj_buy.gameObject.SetActive(!this.HaveBuy);
            obj_have_buy.gameObject.SetActive(this.HaveBuy);

            //折扣
            float opriceFloat = Data.display_price;
            float cpriceFloat = Data.price;
            // The ratio is the sale price in tenths of the display price. Price 30 over 60 gives
            // 5.0; 5.0 % 1 is 0, so "5" is shown. Price 28 over 60 gives 4.666…; 4.666 % 1 is
            // not 0, so "f1" shows "4.7".
            float opercent = cpriceFloat * 10 / opriceFloat;
            int percent = 0;

            //0.0小数点后取法的问题
            if(opercent % 1 == 0)
            {
                percent = (int)opercent;
                lb_discount.text = string.Format(Text.flash_sale_diacount,percent.ToString());
            }
            else
            {
                lb_discount.text = string.Format(Text.flash_sale_diacount, opercent.ToString("f1"));
            }
            
            // Flag 1 shows the discount badge and 2 shows the rare badge; other values show
            // neither.
            obj_discount.SetActive(Data.flag == 1);
            obj_rare.SetActive(Data.flag == 2);
            
            BuyClick = BuyGoodClick;
            lb_old_price.text = Data.display_price.ToString();
            lb_now_price.text = Data.price.ToString();
        }

        /// <summary>
        /// The purchase is refused with a notice when the award grid was never created or reports
        /// that it cannot be clicked. Otherwise it sends activity command 0 to the royal store
        /// activity.
        /// </summary>
        void BuyGoodClick(GameObject go)
        {
            if (award_ == null || !award_.award_can_click)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
                return;
            }

            proto.ActivityCommand cmd = new proto.ActivityCommand();
            cmd.cmd_id = 0;
            // Parameter order is record id first, then item position; the page sets both from the
            // group being shown.
            cmd.cmd_params.Add(Record.id);
            cmd.cmd_params.Add(this.Index);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)table.ActivityIDDefine.ROYAL_STORE, cmd);

        }
    }

    public class ActivityRoyalStorePage : ActivityNormalCSharp
    {

        public UIToggle[] toggles_;
        public UILabel[] lb_fg;
        public UILabel[] lb_bg;

        /// <summary>
        /// OnStart registers three toggles with ids 0, 1 and 2, so toggles_, lb_fg and lb_bg need
        /// at least three entries.
        /// </summary>
        TabGroup tab_show_list_ = new TabGroup();

        public UILabel lb_my_diamond;
        public UILabel lb_my_money;
        public UILabel lb_close_time;
        public UILabel lb_adv_level;
        public UILabel[] lb_award_preview_names;

        public GameObject obj_recharge;
        public GameObject obj_bottom_bg;
        public GameObject obj_bottom_side_bg;

        public GameObject obj_open_state;//开启状态
        public GameObject obj_unopen;//没到开启时间

        public ContainerScrollView scroll_view;
        public UIGrid ui_grid;
        public UIGrid ui_grid_toggle;
        public GameObject obj_template;
        public GameObject grid_award;
        /// <summary>
        /// An index into the sorted, compacted data_list, not the raw group slot 0..2.
        /// </summary>
        int tab_index = 0;

        /// <summary>
        /// One group's three counters. OpenTimes is a timestamp in seconds (0 means the group is
        /// not open). BuyFlag holds the per-item bought state and is read through RoyalBuyGoodFlag
        /// with the item's position.
        /// </summary>
        public class RoyalStoreData
        {
            public int NowID;
            public int OpenTimes;
            public int BuyFlag;

            public RoyalStoreData(int buy_flag,int now_id, int open_times)
            {
                BuyFlag = buy_flag;
                NowID = now_id;
                OpenTimes = open_times;
            }

        }

        //保存开启的列表
        public Dictionary<int, RoyalStoreData> data_list = new Dictionary<int, RoyalStoreData>();

        /// <summary>
        /// The tabs are added before base.OnStart runs. The scroll panel is placed four depths
        /// above the parent panel. The currency labels update through notifiers registered against
        /// ActivityNormalPanel.
        /// </summary>
        public override void OnStart()
        {
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[0].gameObject, OnTabClick, 0));
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[1].gameObject, OnTabClick, 1));
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[2].gameObject, OnTabClick, 2));

            base.OnStart();
            scroll_view.Init(obj_template, 1f);
            scroll_view.script_view.panel.depth = this.parentPanel.depth + 4;

            UIEventListener.Get(obj_recharge).onClick = RechargeClick;

            ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
            UIManager.Instance.moneyNotifyer.Register(panel, this.UpdateMoney);
            UIManager.Instance.diamondNotifyer.Register(panel, this.UpdateDiamond);
        }

        //更新钻石
        void UpdateDiamond()
        {
            lb_my_diamond.text = UserManager.Instance.DynamicInfo.diamond.ToString();
        }

        //更新金币
        void UpdateMoney()
        {
            lb_my_money.text = UserManager.Instance.DynamicInfo.gold.ToString();
        }

        /// <summary>
        /// Maps the clicked toggle to its position; an object that matches no toggle leaves
        /// tab_index unchanged. It then redraws without resetting.
        /// </summary>
        public void OnTabClick(GameObject go)
        {
            for (int i = 0; i < toggles_.Length; i++)
            {
                if (toggles_[i].gameObject == go)
                {
                    tab_index = i;
                }
            }

            FreshData();
        }

        public override void OnRefresh()
        {
            FreshData(true);
        }

        public void FreshData(bool reset_index = false)
        { 
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ROYAL_STORE);
            if (activity == null)
                return;

            // The counters must have at least ten entries, since the loop below reads up to index
            // 3 + 6 = 9.
            int rid = activity.Info.counters[0];
            lb_my_diamond.text = UserManager.Instance.DynamicInfo.diamond.ToString();
            lb_my_money.text = UserManager.Instance.DynamicInfo.gold.ToString();

            //读取信息变量
            int num = 3;
            data_list.Clear();
            int tmp_index = 0;
            for (int i = 0; i < num; i++)
            {
                // Worked example: group i = 1 gives offset 3, so NowID is counters[4], OpenTime
                // counters[5] and Flags counters[6].
                int offset = i * 3;
                int Flags = activity.Info.counters[3 + offset];
                int NowID = activity.Info.counters[1 + offset];
                int OpenTime = activity.Info.counters[2 + offset];
                RoyalStoreData tmep_data = new RoyalStoreData(Flags,NowID,OpenTime);

                // A group ends when it never opened or when now passes open time plus last_time
                // minutes. For example, open time 1000 with last_time 30 ends after 2800.
                bool temp_group_end = (tmep_data.OpenTimes == 0) || (GameClock.nowTS > tmep_data.OpenTimes + activity.Record.last_time*60);
                if (temp_group_end)
                    continue;
                

                //检查不可购买项
                if (!this.CheckDataValid(tmep_data))
                {
                    continue;
                }

                
                // tmp_index compacts the kept groups into keys 0..n-1 with no gaps, whichever raw
                // slots they came from.
                data_list[tmp_index] = tmep_data;
                tmp_index++;
            }

            // When the number of live groups changes, the selection returns to the first tab so it
            // cannot point past a vanished group. Because data_num_cache starts at -1, the first
            // call always resets.
            if (data_num_cache != data_list.Count)
            {
                tab_index = 0;
            }

            data_num_cache = data_list.Count;  

            List<KeyValuePair<int, RoyalStoreData>> list = new List<KeyValuePair<int, RoyalStoreData>>(data_list);
            // Sorts by ascending level_min. If either record is missing, the two groups are
            // compared by NowID instead.
            list.Sort(delegate (KeyValuePair<int, RoyalStoreData> x, KeyValuePair<int, RoyalStoreData> y) {
                
                    var recordX = TableManager.Instance.royal_store_.GetRecord(x.Value.NowID);
                    var recordY = TableManager.Instance.royal_store_.GetRecord(y.Value.NowID);
                if (recordX != null && recordY != null)
                {
                    return recordX.level_min.CompareTo(recordY.level_min);
                }
                return x.Value.NowID.CompareTo(y.Value.NowID); ;
            });

            // Rebuilding with keys in sorted order makes tab i show the group with the i-th lowest
            // level.
            data_list.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                    data_list[i] = list[i].Value;
            }

            // The unopened case shows only the first toggle.
            if (data_list.Count == 0 || activity.ActivityState() == proto.ActivityStateFlag.NONE)
            {
                for (int i = 0; i < toggles_.Length; i++)
                {
                    toggles_[i].gameObject.SetActive(i == 0);
                }

                //如果Now_id 查不到就向前查询，防止越界
                RoyalStoreRecord tmp_royal_store_record_ = TableManager.Instance.royal_store_.GetRecord(rid);
                // Falls back to record rid - 1 and lists its items all marked bought, then returns
                // early. That skips the tab selection, the coroutine stop and the unopened preview
                // below.
                if (tmp_royal_store_record_ == null)
                {
                    int nowid = rid - 1;
                    RoyalStoreRecord record_ = TableManager.Instance.royal_store_.GetRecord(nowid);
                    if (record_ == null)
                        return;
                    RoyalStoreRecord royal_store_record_ = record_;
                    List<RoyalStoreStruct.Items> list3 = royal_store_record_.items;
                    scroll_view.HideAll();
                    int ntmp = 0;
                    for (int i = 0; i < list3.Count; i++)
                    {
                        ActivityRoyalStoreItem item = scroll_view.GetElement<ActivityRoyalStoreItem>(i.ToString());
                        if (item == null)
                        {
                            item = scroll_view.NewElement<ActivityRoyalStoreItem>(i.ToString());
                            item.SetAwardTemplate(grid_award);
                        }

                        item.Index = i;
                        item.Record = record_;
                        item.HaveBuy = true;
                        item.BindData(list3[i]);
                        item.name = i.ToString();
                        ntmp++;
                    }
                    scroll_view.Reposition();
                    lb_fg[0].text = string.Format(Text.s_LevelString, record_.level_min);
                    lb_bg[0].text = string.Format(Text.s_LevelString, record_.level_min);
                    return;
                }
                else
                {
                    // The first tab is labelled with rid's level, and the shared code below shows
                    // the preview.
                    lb_fg[0].text = string.Format(Text.s_LevelString, tmp_royal_store_record_.level_min);
                    lb_bg[0].text = string.Format(Text.s_LevelString, tmp_royal_store_record_.level_min);
                }
            }
            else
            {
                for (int i = 0; i < toggles_.Length; i++)
                {
                    // Toggle i is visible only while a sorted group exists for it. If the group's
                    // record is missing, the label keeps its old text.
                    toggles_[i].gameObject.SetActive(i <data_list.Count);
                    if (i < data_list.Count)
                    {
                        RoyalStoreRecord royal_store_record_ = TableManager.Instance.royal_store_.GetRecord(data_list[i].NowID);
                        if (royal_store_record_ == null)
                            continue;
                        lb_fg[i].text = string.Format(Text.s_LevelString,royal_store_record_.level_min);
                        lb_bg[i].text = string.Format(Text.s_LevelString, royal_store_record_.level_min);
                    }
                }
            }       
            

            ui_grid_toggle.Reposition();
            tab_show_list_.SelectTabByID(tab_index);
            // Cancels any earlier countdown, so at most one WaitingTime started here runs at a
            // time.
            StopAllCoroutines();
            if (activity.ActivityState() == proto.ActivityStateFlag.NONE || data_list.Count == 0)
            {
                // If rid has no record, the method returns and leaves both views as they were.
                RoyalStoreRecord record_ = TableManager.Instance.royal_store_.GetRecord(rid);
                if (record_ == null)
                    return;
                obj_unopen.SetActive(true);
                obj_open_state.SetActive(false);
                SetUnOpenData(record_);
            }
            else
            {
                // Guards against a stale selection; if it fails, the open view is left as
                // previously drawn.
                if (tab_index >= data_list.Count)
                    return;

                //打开状态使用刷新

                RoyalStoreData all_data = data_list[tab_index];
                obj_unopen.SetActive(false);
                obj_open_state.SetActive(true);
                RoyalStoreRecord record = TableManager.Instance.royal_store_.GetRecord(all_data.NowID);
                if (record == null)
                    return;
                List<RoyalStoreStruct.Items> list2 = record.items;
                scroll_view.HideAll();
                int ntmp2 = 0;
                for (int i = 0; i < list2.Count; i++)
                {
                    ActivityRoyalStoreItem item = scroll_view.GetElement<ActivityRoyalStoreItem>(i.ToString());
                    if (item == null)
                    {
                        item = scroll_view.NewElement<ActivityRoyalStoreItem>(i.ToString());
                        item.SetAwardTemplate(grid_award);
                    }

                    item.Index = i;
                    item.Record = record;
                    // The bought state comes from the item's position in the list and the group's
                    // buy flags.
                    item.HaveBuy = ActivityManager.Instance.RoyalBuyGoodFlag(i, all_data.BuyFlag);
                    item.BindData(list2[i]);
                    item.name = i.ToString();
                    ntmp2++;
                }

                // Two items or fewer use the plain bottom background; three or more use the side
                // background.
                obj_bottom_bg.SetActive((ntmp2 <= 2));
                obj_bottom_side_bg.SetActive((ntmp2 > 2));


                scroll_view.Reposition();



                // The close time uses the same formula as the end test above, so the refresh after
                // the countdown drops this group.
                StartCoroutine(WaitingTime(all_data.OpenTimes + activity.Record.last_time*60));
            }      
        }

        /// <summary>
        /// Converts the close timestamp to a DateTime and rewrites the label every frame with
        /// minutes and seconds; for example, 125 seconds left shows 2 and 5. The coroutine exits
        /// without refreshing when close_time is not positive or has already passed. Otherwise it
        /// waits one second at zero, then redraws.
        /// </summary>
        IEnumerator WaitingTime(int close_time)
        {
            int next_time = close_time;
            if (next_time <= 0) yield break;

            DateTime next_date_time = GameClock.ToDateTime(next_time);
            TimeSpan span = next_date_time - GameClock.now;
            if (span.TotalSeconds <= 0) yield break;

            while (span.TotalSeconds > 0)
            {
                span = next_date_time - GameClock.now;
                int total_seconds = (int)span.TotalSeconds;
                lb_close_time.text = string.Format(Text.activity_royal_store_close_time, total_seconds / 60, total_seconds % 60);
                yield return null;
            }

            if (span.TotalSeconds <= 0)
            {
                yield return new WaitForSeconds(1);
                FreshData(true);
            }

        }

        void RechargeClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }

        /// <summary>
        /// Returns true as soon as one item is not yet bought. It returns false when the record is
        /// missing, the item list is empty or every item is bought.
        /// </summary>
        bool CheckDataValid(RoyalStoreData data)
        {       
            int store_type_now_id = data.NowID;
            RoyalStoreRecord record = TableManager.Instance.royal_store_.GetRecord(store_type_now_id);
            if (record == null)
                return false;
            List<RoyalStoreStruct.Items> list = record.items;
            for (int i = 0; i < list.Count; i++)
            {
                if (!ActivityManager.Instance.RoyalBuyGoodFlag(i, data.BuyFlag))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts at -1 so the first FreshData always counts as a change in group count.
        /// </summary>
        int data_num_cache = -1;

        //预览奖励表格对象
        List<GridAward> preview_award_list = new List<GridAward>();

        /// <summary>
        /// The first call creates four award grids under ui_grid; later calls reuse them, guarded
        /// by fisrt_show_preview_award. Slot i shows item i, and slots beyond the item count are
        /// hidden with their name labels, so lb_award_preview_names needs four entries.
        /// </summary>
        void SetUnOpenData(RoyalStoreRecord royal_store_record_)
        {
            lb_adv_level.text = royal_store_record_.level_min.ToString();
            if (!fisrt_show_preview_award)
            {
                for (int i = 0; i < 4; i++)
                {
                    GridAward award;
                    award = UICommon.InstantiatePrefabComponent<GridAward>(this.grid_award, this.ui_grid.transform, 1f, 0f, 0f);

                    this.preview_award_list.Add(award);
                }
                fisrt_show_preview_award = true;
            }


            int j = 0;
            for (int i = 0; i < preview_award_list.Count; i++) 
            {
                if (j < royal_store_record_.items.Count)
                {
                    GridAward.AwardInfo award_info = new GridAward.AwardInfo(royal_store_record_.items[j].type, royal_store_record_.items[j].id, royal_store_record_.items[j].cnt);
                    preview_award_list[i].BindData(award_info);
                    preview_award_list[i].SetDetailClick();
                    preview_award_list[i].SetAwardName(lb_award_preview_names[i]);
                    preview_award_list[i].gameObject.SetActive(true);                   
                }
                else
                {
                    preview_award_list[i].gameObject.SetActive(false); 
                    lb_award_preview_names[i].gameObject.SetActive(false);
                }
                ++j;
            }
        }

        bool fisrt_show_preview_award = false;
    }
}
