/*
 * Popup that tells the player how many uses of one VIP-scaled feature they have and which VIP
 * level would raise that count, with cancel and recharge buttons. Open stores the feature type and
 * the caller's current count, shows the panel, then UpdateInfo fills it from the VIP tables and
 * UserManager. When the current allowance already equals the top level's allowance, UpdateInfo
 * shows a notice with the title and closes the panel.
 */
using DorneLix.Locale;
using DorneLix.Model;
using DorneLix.Table;
using proto;
using table;
using static DorneLix.UI.UICommon;
using UnityEngine;
using DorneLix.BaseModule.Sound;

namespace DorneLix.UI
{
    public class VipRechargePanel : Panel
    {
        public UILabel script_title;
        public UILabel script_refresh_times_desc;
        public UserVIPLevel script_cur_vip_level;
        public UserVIPLevel script_next_vip_level;
        public UILabel script_next_can_refresh_btn_text;
        public UILabel script_next_refresh_times;
        public GameObject script_vip_level_up_desc;
        public GameObject script_vip_level_full_desc;
        public BtnYellow script_btn_cancel;
        public BtnYellow script_btn_charge;
        public UIButton script_btn_close;

        /// <summary>
        /// Feature the panel describes; also the key into the vip_addition_ table.
        /// </summary>
        private VIPIDType addtion_type_;
        /// <summary>
        /// Count supplied by the caller, shown next to the current allowance.
        /// </summary>
        private int cur_times_;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_btn_close.gameObject).onClick = (GameObject go) =>
            {
                Close();
            };

            script_btn_cancel.BtnClick = OnCancelClick;
            script_btn_charge.BtnClick = OnChargeClick;
        }

        public void Open(VIPIDType addtion_type, int cur_times)
        {
            addtion_type_ = addtion_type;
            cur_times_ = cur_times;

            Show = true;

            UpdateInfo();
        }

        private void UpdateInfo()
        {
            int cur_vip_level = UserManager.Instance.DynamicInfo.vip_level;
            // Top level is the record count minus one, so 16 records give levels 0 to 15.
            int max_vip_level = TableManager.Instance.vip_level_.RecordList.Count - 1;
            VipAdditionRecord vip_addition_record = TableManager.Instance.vip_addition_.GetRecord((int)addtion_type_);

            string title = StringTable.getValue(vip_addition_record.title_text);
            script_title.text = title;

            int cur_can_times = UserManager.Instance.GetVipAdditionTimes(addtion_type_, -1);                                            // 当前VIP已有次数
            int all_total_times = UserManager.Instance.GetVipAdditionTimes(addtion_type_, max_vip_level);                               // VIP满级最大次数
            // The barrel type uses its own format that has no button text.
            if (addtion_type_ == VIPIDType.VITT_BARREL)
            {
                script_refresh_times_desc.text = string.Format(Text.vip_cur_times_str_barrel, cur_times_, cur_can_times);
            }
            else
            {
                script_refresh_times_desc.text = string.Format(Text.vip_cur_times_str, StringTable.getValue(vip_addition_record.btn_text), cur_times_, cur_can_times);
            }

            //下一等级次数
            bool level_up_flag = (cur_vip_level < max_vip_level);
            script_vip_level_up_desc.SetActive(level_up_flag);
            script_vip_level_full_desc.SetActive(!level_up_flag);
            if (level_up_flag)
            {
                // Looks upward for the first level whose allowance is above the current one; if
                // none is found, next_vip_level stays at cur+1. Example: allowance 3 at levels 4
                // and 5, 5 at level 6, player at 4 gives next level 6.
                int next_vip_level = cur_vip_level + 1;
                for (int level = cur_vip_level + 1; level <= max_vip_level; ++level)
                {
                    int level_max_times = UserManager.Instance.GetVipAdditionTimes(addtion_type_, level);
                    if (level_max_times > cur_can_times)
                    {
                        next_vip_level = level;
                        break;
                    }
                }

                script_cur_vip_level.ShowVipLevel(cur_vip_level, true);
                script_next_vip_level.ShowVipLevel(next_vip_level, true);

                script_next_refresh_times.text = UserManager.Instance.GetVipAdditionTimes(addtion_type_, next_vip_level).ToString();
                script_next_can_refresh_btn_text.text = string.Format(Text.vip_next_refresh_btn_str, StringTable.getValue(vip_addition_record.btn_text));
            }

            // Checked after the fields are filled, so the panel opens and closes in the same call
            // when no level can raise the count.
            if (cur_can_times >= all_total_times)
            {
                UIManager.Instance.Notice(title, null);
                Close();
            }
        }

        //取消
        private void OnCancelClick(GameObject go)
        {
            Close();
        }

        //去充值
        private void OnChargeClick(GameObject go)
        {
            // The panel closes only when charging is enabled and the CHARGE function is open;
            // OpenChangePanel is called either way.
            if (GlobalVars.Instance.OpenCharge && UserManager.Instance.IsFuncOpen(FunctionID.CHARGE, true))
            {
                Close();
            }
            UserManager.Instance.OpenChangePanel();
        }

        private void Close()
        {
            Show = false;
        }
    }
}
