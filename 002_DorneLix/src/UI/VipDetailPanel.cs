/*
 * Shows the player's VIP state: a progress slider with a window of level badges and red-envelope
 * buttons, a privilege list for one level with arrows to step through levels, and two tabs for
 * daily welfare rewards or the VIP mall item. OnEventSetup wires the buttons, builds the fixed
 * welfare slots and reads the top level from the VIP level table. Open then calls RefreshVipDate
 * and refreshes whichever tab is selected. ShowSliderValue sets start_vip_level and
 * not_get_vip_level, which the envelope clicks read later, so it must run before them.
 * now_privilege_level drives both the privilege list and the mall item.
 */
#region

using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

#endregion

namespace DorneLix.UI
{
    public class VipDetailPanel : Panel
    {
#region Fields

        public GameObject         closeBtn;
        public UICommon.UserVIPLevel[] vip_levels_;
        public UISprite[]              vip_red_envelope;
        public GameObject         red_envelope;
        public UILabel            need_diamond_num;
        public UICommon.UserVIPLevel   vip_to_level;
        public UILabel            vip_top_detail;
        public UISlider           slider;
        public GameObject         recharge;
        public GameObject[]       vip_privilege_btns;
        public UIToggle[]         tabs;
        public UIGrid             tabs_grid;
        public GameObject         welfare_red;
        public UILabel            privilege_level;
        public ContainerScrollView privilege_contrainer_scroll_view;
        public GameObject              vip_privilege_item;
        public GameObject[]            vip_welfare_btns;
        public GameObject              get_welfare_btn;
        public GameObject              get_welfare_btn_red;
        public Transform[]             tf_vip_welfare_pos;
        public UILabel[]               lb_item_names;
        public VipMallItem             vip_mall_item;
        /// <summary>
        /// Holds one GridAward per tf_vip_welfare_pos slot; they are created once in OnEventSetup
        /// and rebound for each welfare page.
        /// </summary>
        private List<GridAward>  vip_welfare_items;
        private GameObject gridAwardTemplate;
        private int        hero_vip_level;
        /// <summary>
        /// The highest unclaimed red-envelope level at or below start_vip_level, as found by
        /// ShowSliderValue; envelope slot 0 opens this level.
        /// </summary>
        private int        not_get_vip_level;
        /// <summary>
        /// The level whose privileges are listed. The arrows keep it between 1 and vip_level_max,
        /// and it also picks the mall record.
        /// </summary>
        private int              now_privilege_level;
        /// <summary>
        /// The first level in the badge window, normally a multiple of 3.
        /// </summary>
        private int              start_vip_level;
        /// <summary>
        /// The number of VIP level rows minus one, used as the highest level index, e.g. 16 rows
        /// give 15.
        /// </summary>
        private int              vip_level_max;
        private List<VipStoreRecord> vip_stores;
        /// <summary>
        /// A 1-based welfare page index.
        /// </summary>
        private int                  current_welfare_page = 1;
        /// <summary>
        /// The welfare page count, recomputed in RefreshWelfare from the reward count and the slot
        /// count.
        /// </summary>
        private int                  all_welface_page;

#endregion

#region Methods

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }


        protected override void OnEventSetup()
        {
            // The template must be fetched here, before the slot loop below instantiates it.
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            vip_privilege_item.SetActive(false);
            privilege_contrainer_scroll_view.Init(vip_privilege_item);
            UIEventListener.Get(closeBtn).onClick = (go) => { Show = false; };
            UIEventListener.Get(recharge).onClick += OnRechargeClick;
            UIEventListener.Get(vip_privilege_btns[0]).onClick += OnLeftPrivilegeClick;
            UIEventListener.Get(vip_privilege_btns[1]).onClick += OnRightPrivilegeClick;
            UIEventListener.Get(vip_welfare_btns[0]).onClick += OnLeftWelfareClick;
            UIEventListener.Get(vip_welfare_btns[1]).onClick += OnRightWelfareClick;
            UIEventListener.Get(get_welfare_btn).onClick += OnGetWelfareClick;
            UIEventListener.Get(vip_red_envelope[0].gameObject).onClick += OnGetRedPackage0Click;
            UIEventListener.Get(vip_red_envelope[1].gameObject).onClick += OnGetRedPackage1Click;
            UIEventListener.Get(vip_red_envelope[2].gameObject).onClick += OnGetRedPackage2Click;
            UIEventListener.Get(vip_red_envelope[3].gameObject).onClick += OnGetRedPackage3Click;
            UIEventListener.Get(tabs[0].gameObject).onClick += OnWelfareClick;
            UIEventListener.Get(tabs[1].gameObject).onClick += OnMallClick;
            // Both tabs get one generated group, so the two UIToggles act as a mutually exclusive
            // pair.
            tabs[0].group = GenTabGroupValue();
            tabs[1].group = tabs[0].group;
            // The mall tab starts selected, so Open refreshes the mall unless the player switched
            // to welfare.
            tabs[1].@value = true;
            tabs_grid.repositionNow = true;
            tabs_grid.Reposition();
            vip_welfare_items = new List<GridAward>();
            for (int i = 0; i < tf_vip_welfare_pos.Length; i++)
            {
                vip_welfare_items.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_vip_welfare_pos[i], 1, 0, 0).GetComponent<GridAward>());
            }
            vip_stores = TableManager.Instance.vip_store_.RecordList;
            List<VipLevelRecord> vipLevelList = TableManager.Instance.vip_level_.RecordList;
            vip_level_max  = vipLevelList.Count - 1;
            welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());
        }

        #region OnClick

        /// <summary>
        ///     第一次点击领取红包
        /// </summary>
        /// <param name="go"> </param>
        private void OnGetRedPackage0Click(GameObject go)
        {
            OpenRedPackage(0);
        }


        /// <summary>
        ///     第一次点击领取红包
        /// </summary>
        /// <param name="go"> </param>
        private void OnGetRedPackage1Click(GameObject go)
        {
            OpenRedPackage(1);
        }


        private void OnGetRedPackage2Click(GameObject go)
        {
            OpenRedPackage(2);
        }


        private void OnGetRedPackage3Click(GameObject go)
        {
            OpenRedPackage(3);
        }


        /// <summary>
        ///     打开红包界面
        /// </summary>
        /// <param name="num"> 数字 </param>
        private void OpenRedPackage(int num)
        {
            // Slot 0 opens the envelope for not_get_vip_level. Any other slot opens
            // start_vip_level + num, e.g. start 6 and slot 2 open level 8.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GiveRedPackagePanel>(p =>
            {
                if (num == 0)
                    ((GiveRedPackagePanel)p).Open(UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_GIVE_RED_PACKAGE, not_get_vip_level), not_get_vip_level,
                                                  eRedPackageType.vip);
                else
                    ((GiveRedPackagePanel)p).Open(UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_GIVE_RED_PACKAGE, start_vip_level + num),
                                                  start_vip_level + num, eRedPackageType.vip);
            }));
        }


        private void OnGetWelfareClick(GameObject go)
        {
            // A non-VIP player gets one notice, an already-claimed award gets another, and only
            // otherwise is the claim request sent.
            if (UserManager.Instance.DynamicInfo.vip_level <= 0)
            {
                UIManager.Instance.Notice(Text.vip_dailya_award, null);
            }
            else if (VipManager.Instance.is_vip_daily_award)
            {
                UIManager.Instance.Notice(Text.vip_daily_award_already_get, null);
            }
            else
            {
                VipManager.Instance.Send_MSG_CS_VipGetDailyAward();
            }
        }


        private void OnRechargeClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }


        private void OnLeftPrivilegeClick(GameObject go)
        {
            // Level 0 is never shown, so stepping left stops at 1.
            if (now_privilege_level > 1)
            {
                now_privilege_level--;
                ShowVipPrivilege(now_privilege_level);
            }
        }


        private void OnWelfareClick(GameObject go)
        {
            RefreshWelfare();
        }


        private void OnMallClick(GameObject go)
        {
            RefreshVipMall();
        }


        private void OnRightPrivilegeClick(GameObject go)
        {
            // Stepping right stops at the top table level.
            if (now_privilege_level < vip_level_max)
            {
                now_privilege_level++;
                ShowVipPrivilege(now_privilege_level);
            }
        }


        private void OnLeftWelfareClick(GameObject go)
        {
            // Pages are 1-based, so the left arrow stops at page 1.
            if (current_welfare_page > 1)
            {
                current_welfare_page--;
                RefreshWelfare();
            }
        }


        private void OnRightWelfareClick(GameObject go)
        {
            // The right arrow stops at the last page computed by RefreshWelfare.
            if (current_welfare_page < all_welface_page)
            {
                current_welfare_page++;
                RefreshWelfare();
            }
        }

        #endregion


        /// <summary>
        /// 打开界面
        /// </summary>
        public void Open()
        {
            Show = true;
            RefreshVipDate();
            if (tabs[0].value)
            {
                RefreshWelfare();
            }
            else
            {
                RefreshVipMall();
            }
        }

        
        /// <summary>
        /// 刷新vip数据
        /// </summary>
        public void RefreshVipDate()
        {
            hero_vip_level = UserManager.Instance.DynamicInfo.vip_level;
            // A non-VIP player sees the level 1 privileges.
            int now_privilege_level_ = hero_vip_level > 0 ? hero_vip_level : 1;
            // The list is rebuilt only when the level changes. The field starts at 0 and this
            // value is never 0, so the first call always rebuilds.
            if (now_privilege_level != now_privilege_level_)
            {
                now_privilege_level = now_privilege_level_;
                ShowVipPrivilege(now_privilege_level);
            }
            ShowSliderValue();
        }


        /// <summary>
        /// 显示特权等级
        /// </summary>
        public void ShowSliderValue()
        {
            start_vip_level = 0;
            hero_vip_level  = UserManager.Instance.DynamicInfo.vip_level;
            // Rounds down to a multiple of 3 to start the badge window, e.g. level 7 gives 6.
            start_vip_level = (hero_vip_level / 3) * 3;
            // At the top level, when that level is a multiple of 3, the window is moved back by 3
            // so that it ends at the top level instead of starting there, e.g. max 15 gives start
            // 12.
            if ((hero_vip_level % 3 == 0) && hero_vip_level == vip_level_max && vip_level_max != 0)
            {
                start_vip_level = start_vip_level - 3;
            }
            for (int i = 0; i < vip_levels_.Length; i++)
            {
                // Badges past vip_level_max are hidden and skip the envelope logic.
                if (i + start_vip_level <= vip_level_max)
                {
                    vip_levels_[i].ShowVipLevel(i + start_vip_level, true);
                }
                else
                {
                    vip_levels_[i].ShowVipLevel(0, false);
                    continue;
                }
                if (i == 0)
                {
                    vip_red_envelope[i].gameObject.SetActive(false);
                    // Scans down from start_vip_level and stops at the first level that is in the
                    // flag list and unclaimed. The envelope shows only if that level's addition
                    // times are at least 0. E.g. start 6 with levels 6 and 5 claimed and 4
                    // unclaimed gives level 4. If nothing is found, not_get_vip_level keeps its
                    // old value.
                    for (int j = start_vip_level; j >= 0; j--)
                    {
                        if (VipManager.Instance.vip_redpacket_award_flags.Count > j)
                        {
                            if (!VipManager.Instance.vip_redpacket_award_flags[j])
                            {
                                not_get_vip_level = j;
                                if (UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_GIVE_RED_PACKAGE, not_get_vip_level) >= 0)
                                {
                                    vip_red_envelope[i].gameObject.SetActive(true);
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    vip_red_envelope[i].gameObject.SetActive(false);
                    // Other slots show an envelope only when the level is reached, lies inside the
                    // flag list (index + 1 ≤ count), has addition times above -1, and is not yet
                    // claimed.
                    if (((i + start_vip_level <= hero_vip_level) && (i + start_vip_level + 1 <= VipManager.Instance.vip_redpacket_award_flags.Count)) &&
                        UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_GIVE_RED_PACKAGE, i + start_vip_level) > -1)
                    {
                        vip_red_envelope[i].gameObject.SetActive(!VipManager.Instance.vip_redpacket_award_flags[i + start_vip_level]);
                    }
                }
            }
            // Resets the privilege level to the player's level, with 1 for non-VIP.
            now_privilege_level = hero_vip_level > 0 ? hero_vip_level : 1;
            //如果等于顶级
            if (hero_vip_level >= vip_level_max)
            {
                // At the top level the bar shows the offset inside the window, e.g. level 15 with
                // start 12 gives 3 × 0.333 = 0.999.
                slider.@value = (hero_vip_level - start_vip_level) * 0.333f;
                need_diamond_num.gameObject.SetActive(false);
                vip_top_detail.gameObject.SetActive(true);
            }
            else if (now_privilege_level < vip_level_max)
            {
                VipLevelRecord vip_now  = TableManager.Instance.vip_level_.GetRecord(hero_vip_level);
                VipLevelRecord vip_next = TableManager.Instance.vip_level_.GetRecord(hero_vip_level + 1);
                if (vip_next != null && vip_now != null)
                {
                    // Gives the fraction of the way to the next level; the 0.001 factors cancel.
                    // E.g. total_rmb 100 now and 300 next, with 1500 diamonds charged: (1500 −
                    // 1000) / 2000 = 0.25.
                    var next_value = ((long)UserManager.Instance.DynamicInfo.total_charge_diamond - vip_now.total_rmb * 10) * 0.001f /
                                     ((vip_next.total_rmb - vip_now.total_rmb) * 10 * 0.001f);
                    // Adds the fraction to the level's offset in the window; e.g. level 7 with
                    // start 6 gives (0.25 + 1) × 0.333 ≈ 0.42 after rounding to two places.
                    slider.@value = (float)Math.Round(((next_value + hero_vip_level - start_vip_level) * 0.333f), 2);
                    need_diamond_num.gameObject.SetActive(true);
                    vip_top_detail.gameObject.SetActive(false);
                    // Diamonds still needed are next total_rmb × 10 minus the diamonds charged,
                    // e.g. 3000 − 1500 = 1500.
                    need_diamond_num.text = (vip_next.total_rmb * 10 - UserManager.Instance.DynamicInfo.total_charge_diamond).ToString();
                    vip_to_level.ShowVipLevel(hero_vip_level + 1);
                }
            }
        }


        /// <summary>
        /// 显示vip等级特权
        /// </summary>
        /// <param name="vip_level"></param>
        private void ShowVipPrivilege(int vip_level)
        {
            privilege_level.text = string.Format(Text.vip_privilege, vip_level);
            // Existing elements are hidden and then reused by row index; a new element is created
            // only when none exists for that row.
            privilege_contrainer_scroll_view.HideAll();
            List<VipAdditionRecord> vipAddList = TableManager.Instance.vip_addition_.RecordList;
            for (int i = 0; i < vipAddList.Count; i++)
            {
                // Takes only rows whose per-level list reaches vip_level and whose entry for that
                // level has show set to 1.
                if (vipAddList[i].vip.Count - 1 >= vip_level && vipAddList[i].vip[vip_level].show == 1)
                {
                    VipPrivilegeItem vip_privilege_item = privilege_contrainer_scroll_view.GetElement<VipPrivilegeItem>(i.ToString());
                    if (vip_privilege_item == null)
                    {
                        vip_privilege_item = privilege_contrainer_scroll_view.NewElement<VipPrivilegeItem>(i.ToString());
                    }
                    if (vip_privilege_item != null)
                    {
                        vip_privilege_item.vip_level = vip_level;
                        vip_privilege_item.BindData(vipAddList[i]);
                        // Names the element by sort_id padded to two digits, e.g. 3 becomes "03".
                        vip_privilege_item.name = string.Format("{0:D2}", vipAddList[i].sort_id);
                    }
                }
            }
            privilege_contrainer_scroll_view.Reposition();
            // The mall item follows the privilege level while the mall tab is selected.
            if (tabs[1].value)
            {
                RefreshVipMall();
            }
        }


        /// <summary>
        /// 刷新福利奖励
        /// </summary>
        public void RefreshWelfare()
        {
            welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());
            get_welfare_btn_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());            
            int award_id = 0;
            // The daily award ratio for the level is used as a random package id; a non-VIP player
            // sees level 1's package.
            award_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_DAILY_AWARD_RATIO, hero_vip_level);
            if (hero_vip_level == 0)
            {
                award_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIP_DAILY_AWARD_RATIO, 1);
            }
            RandomPackageAwardRecord random_package_award = TableManager.Instance.random_package_award_.GetRecord(award_id);
            if (random_package_award != null)
            {
                RandomAwardRecord random_award_ = TableManager.Instance.random_award_.GetRecord(random_package_award.random_award_id);
                if (random_award_ != null)
                {
                    all_welface_page = 0;
                    int all_item_award = random_award_.item_award.Count;
                    // Page count is the item count divided by the slot count, rounded up, e.g. 7
                    // items in 3 slots give 3 pages, 6 give 2 and 0 give 0.
                    if ((all_item_award % tf_vip_welfare_pos.Length == 0) && (all_item_award != 0))
                    {
                        all_welface_page = all_item_award / tf_vip_welfare_pos.Length;
                    }
                    else if (all_item_award % tf_vip_welfare_pos.Length != 0)
                    {
                        all_welface_page = (all_item_award / tf_vip_welfare_pos.Length) + 1;
                    }
                    for (int i = 0; i < vip_welfare_items.Count; i++)
                    {
                        GridAward gridAward = vip_welfare_items[i];
                        // A slot's item index is slots × (page − 1) + slot, e.g. page 2 with 3
                        // slots shows items 3 to 5. Slots past the end get an invalid award (-1)
                        // and a hidden name.
                        if (tf_vip_welfare_pos.Length*(current_welfare_page - 1)+i < all_item_award)
                        {
                            RandomAwardStruct.Item_award item = random_award_.item_award[tf_vip_welfare_pos.Length*(current_welfare_page - 1)+i];
                            if (item != null)
                            {
                                gridAward.BindData(new GridAward.AwardInfo(item.type, item.id, item.num));
                                lb_item_names[i].text = UICommon.GetAwardName(item.type, item.id);
                                lb_item_names[i].gameObject.SetActive(true);
                                UICommon.SetName(gridAward, lb_item_names[i]);
                            }
                        }
                        else
                        {
                            gridAward.BindData(new GridAward.AwardInfo(-1, 0, 0));
                            lb_item_names[i].gameObject.SetActive(false);
                        }
                    }
                }
            }
            // Once the daily award is claimed, the button is grayed and disabled.
            if (VipManager.Instance.is_vip_daily_award)
            {
                get_welfare_btn.GetComponent<UIButton>().defaultColor = UICommon.GrayPicColor;
                get_welfare_btn.GetComponent<UIButton>().enabled      = false;
            }
            else
            {
                get_welfare_btn.GetComponent<UIButton>().defaultColor = UICommon.ColorPicColor;
                get_welfare_btn.GetComponent<UIButton>().enabled      = true;
            }
            // Each arrow appears only when there is a page in its direction.
            vip_welfare_btns[0].SetActive(current_welfare_page>1);
            vip_welfare_btns[1].SetActive(current_welfare_page<all_welface_page);
        }


        /// <summary>
        /// 刷新vip商城
        /// </summary>
        public void RefreshVipMall()
        {
            // Nothing is shown when no store record exists for the privilege level. The template
            // is needed because ShowData builds the award slots from it.
            VipStoreRecord vip_store = VipManager.Instance.GetVipStoreRecord(now_privilege_level);
            if (vip_store == null)
            {
                return;
            }
            if (gridAwardTemplate != null)
            {
                vip_mall_item.BindData(vip_store);
                vip_mall_item.ShowData(vip_store, gridAwardTemplate);
            }
        }
#endregion
    }
}
