/*
 * Tells the player how many diamonds they need and what recharging will give them. Open stores the
 * needed amount, then UpdateInfo picks what to show. It shows first-charge awards from the global
 * table, the next VIP level's gift package, or a max-level notice when no higher level exists.
 * Awards are split into pages of DIAMOND_RECHARGE_SHOW_ITEM_COUNT items, each shown by a
 * SlotDiamondRecharge in a centered scroll view. OnContainerCenter toggles the arrow buttons from
 * the centered page, and Recenter snaps to a page by raising the spring strength for one frame.
 */
using DorneLix;
using proto;
using System.Collections;
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class DiamondRechargePanel : Panel
    {
        /// <summary>
        /// Awards per page, used in the paging arithmetic of UpdateInfo.
        /// </summary>
        private const int DIAMOND_RECHARGE_SHOW_ITEM_COUNT = 4;

        /// <summary>
        /// Spring strength Recenter applies for one frame so the centering spring moves much faster
        /// than usual.
        /// </summary>
        private const float very_max_strenth = 10000.0f;
        
        public UILabel script_diamond_left;
        
        public UICommon.UserVIPLevel script_start_vip_level;
        public UICommon.UserVIPLevel script_next_vip_level;
        
        public GameObject script_first_charge_flag;
        
        public GameObject script_vip_details;
        public UILabel script_vip_full_tips;
        public UICommon.UserVIPLevel script_max_vip_level;
        public GameObject script_award_center;

        public ContainerScrollView script_container_awards;
        public UICenterOnChild script_center_on_child;
        
        public UIButton script_btn_left;
        public UIButton script_btn_right;
        public BtnYellow script_btn_cancel;
        public BtnYellow script_btn_charge;

        public UIButton script_btn_close;

        public GameObject template_slot_award;
        private GameObject template_grid_award;

        /// <summary>
        /// Shown unchanged in script_diamond_left; it is 0 when Open gets no argument.
        /// </summary>
        private int need_diamond_num_now;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_award = this.GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            template_slot_award.SetActive(false);
            script_container_awards.Init(template_slot_award, 1.0f, 0.0f, 0.0f);

            UIEventListener.Get(script_btn_close.gameObject).onClick = (go) =>
            {
                Close();
            };
            script_center_on_child.onCenter += OnContainerCenter;

            script_btn_cancel.BtnClick = OnCancelClick;
            script_btn_charge.BtnClick = OnChargeClick;
        }

		#region 公开接口

        public void Open(int need_diamond_num = 0)
        {
            Show = true;

            need_diamond_num_now = need_diamond_num;

            UpdateInfo();
        }

        #endregion

		#region 内部方法

        private void UpdateInfo()
        {
            script_diamond_left.text = need_diamond_num_now.ToString();

            // A player who has never charged diamonds sees the first-charge flag and awards
            // instead of the VIP details.
            bool first_charge = UserManager.Instance.DynamicInfo.total_charge_diamond == 0;

            script_first_charge_flag.gameObject.SetActive(first_charge);
            script_vip_details.gameObject.SetActive(!first_charge);

            int cur_level = UserManager.Instance.DynamicInfo.vip_level;
            // The highest level is taken as the record count minus one; for example, 16 records
            // give 15.
            int max_level = TableManager.Instance.vip_level_.RecordList.Count - 1;

            if (cur_level >= max_level)
            {
                script_vip_full_tips.gameObject.SetActive(true);
                script_max_vip_level.ShowVipLevel(max_level, false);

                script_award_center.gameObject.SetActive(false);
            }
            else
            {
                script_vip_full_tips.gameObject.SetActive(false);
                script_award_center.gameObject.SetActive(true);

                script_start_vip_level.ShowVipLevel(cur_level, false);
                script_next_vip_level.ShowVipLevel(cur_level + 1, false);

                List<GridAward.AwardInfo> first_charge_awards = null;

                if (first_charge)
                {
                    first_charge_awards = new List<GridAward.AwardInfo>();
                    List<GlobalStruct.Rst_int> ds_list = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE").rst_int;
                    for (int k = 0; k < ds_list.Count; k++)
                    {
                        // Each rst_int entry carries three values, passed in order to AwardInfo.
                        first_charge_awards.Add(new GridAward.AwardInfo(ds_list[k].value[0], ds_list[k].value[1], ds_list[k].value[2]));
                    }
                }
                else
                {
                    VipLevelRecord next_vip = TableManager.Instance.vip_level_.GetRecord(cur_level + 1);
                    if (null != next_vip)
                    {
                        first_charge_awards = RandomAwardHelper.GetDisplayAwardlist(next_vip.gift_package_id);
                    }
                }

                // An empty award list gets one placeholder award so that at least one page exists.
                if (first_charge_awards.Count == 0)
                {
                    first_charge_awards.Add(new GridAward.AwardInfo(-1, -1, 0));
                }

                // Ceiling division: 10 awards give (10 + 4 - 1) / 4 = 3 pages.
                int slot_count = (first_charge_awards.Count + DIAMOND_RECHARGE_SHOW_ITEM_COUNT - 1) / DIAMOND_RECHARGE_SHOW_ITEM_COUNT;

                script_container_awards.HideAll();

                for (int i = 0; i < slot_count; i++)
                {
                    // Every page but the last holds 4 awards and the last takes the rest, so 10
                    // awards give 4, 4 and 2.
                    int awardcnt = (slot_count - i) > 1 ? DIAMOND_RECHARGE_SHOW_ITEM_COUNT : first_charge_awards.Count - i * DIAMOND_RECHARGE_SHOW_ITEM_COUNT;

                    // Pages are keyed by their index and reused across opens; the award grid
                    // prefab is attached only when a page is first created.
                    SlotDiamondRecharge element = script_container_awards.GetElement<SlotDiamondRecharge>(i.ToString());

                    if (element == null)
                    {
                        element = script_container_awards.NewElement<SlotDiamondRecharge>(i.ToString());

                        element.SetupPrefabGameObject(template_grid_award);
                    }

                    SlotDiamondRechageData data = new SlotDiamondRechageData();
                    // current and total let OnContainerCenter decide which arrows to show.
                    data.current = i;
                    data.data = first_charge_awards.GetRange(i * DIAMOND_RECHARGE_SHOW_ITEM_COUNT, awardcnt);
                    data.total = slot_count;

                    element.BindData(data);
                }
            }
            script_container_awards.Reposition(true, true);

            // Runs as a coroutine because the spring strength is restored a frame later.
            StartCoroutine(Recenter());
        }

        private IEnumerator Recenter()
        {
            // The original strength is saved so it can be put back after the one-frame snap.
            float old_strength = script_center_on_child.springStrength;
            script_center_on_child.springStrength = very_max_strenth;
            script_center_on_child.Recenter();

            // Waiting one frame lets the strong spring act before the normal strength returns.
            yield return null;

            script_center_on_child.springStrength = old_strength;
        }

        private void OnContainerCenter(GameObject go)
        {
            if (null != go)
            {
                SlotDiamondRecharge slot = go.GetComponent<SlotDiamondRecharge>();
                if (null != slot)
                {
                    // Example: with 3 pages, page 0 shows only the right arrow and page 2 only the
                    // left.
                    script_btn_left.gameObject.SetActive(slot.SlotData.current > 0);
                    script_btn_right.gameObject.SetActive(slot.SlotData.current < (slot.SlotData.total - 1));
                }
            }
        }

        private void OnCancelClick(GameObject go)
        {
            Close();
        }

        private void OnChargeClick(GameObject go)
        {
            // The panel closes only when charging and the VIP function are both open;
            // OpenChangePanel is called in either case.
            if (GlobalVars.Instance.OpenCharge && UserManager.Instance.IsFuncOpen(FunctionID.VIP, true))
            {
                Close();
            }
            UserManager.Instance.OpenChangePanel();
        }

        private void OnLeftClick(GameObject go)
        {
        }

        private void OnRightClick(GameObject go)
        {
        }

        private void Close()
        {
            Show = false;
        }

		#endregion
    }
}
