/*
 * Draws one row of a share activity: a level-gated set of rewards, a claim button and a share
 * button. init must be called to wire both buttons; BindData accepts a PackageActivityAdapter and
 * refreshes the row from the activity's state kept by ActivityManager. Claiming sends activity
 * command 0 with the gift's sub_id; a successful share sends command 1 with the share condition
 * and 1, and sets the share page's flag.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Model;

namespace DorneLix.UI
{
    public class SlotShareItem : SlotTypeBase
    {
        public List<GridAwardSquare> grid_award_square;
        public UIButton btn_get_award;
        public UILabel btn_get_award_text;
        public UIButton btn_share;
        public GameObject btn_get_award_red_point;
        public UILabel title;
        public GameObject red_point;
        public UIWidget wid_;
        public ActivitySharePage share_page;

        /// <summary>
        /// Set by BindData; stays null when the object passed is not a PackageActivityAdapter, and
        /// then no refresh happens.
        /// </summary>
        private PackageActivityAdapter data;

        public override UIWidget ElementBG { get { return wid_; } }
        /// <summary>
        /// Assigns handlers with = rather than +=, so calling init again replaces them instead of
        /// stacking them.
        /// </summary>
        public void init()
        {
            UIEventListener.Get(btn_get_award.gameObject).onClick = OnGetAwardClick;
            UIEventListener.Get(btn_share.gameObject).onClick = OnShareClick;

            for (int i = 0; i < grid_award_square.Count; i++)
            {
                grid_award_square[i].SetDetailClick();
            }
        }

        public override bool BindData(object data)
        {
            this.data = data as PackageActivityAdapter;
            if (this.data != null)
            {
                Resfresh();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Button state is chosen in order: if bit flag 0 is set for the sub_id, claim is disabled
        /// with its own label; otherwise counter 1 reaching the record's value enables claim and
        /// shows the red point; otherwise claim is disabled.
        /// </summary>
        private void Resfresh()
        {
            red_point.SetActive(false);
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)data.activity_id);

            string desc = StringTable.getValue("D_DIC_SHARE_FACEBOOK_LEVEL");
            // The localized format string is filled with the required level.
            title.text = string.Format(desc, data.activity_gift_award_config_record.level_required);

            if (activity.IsCounterBitFlagMark(0, (uint)data.activity_gift_award_config_record.sub_id) == true)
            {
                btn_get_award.isEnabled = false;
                btn_get_award_text.text = StringTable.getUiValue("D_UI_PACKAGE_ACTIVITY_PAGE_2");
            }
            else if (activity.GetCount(1) >= data.activity_gift_award_config_record.value)
            {
                btn_get_award.isEnabled = true;
                red_point.SetActive(true);
                btn_get_award_text.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_11");
            }
            else
            {
                btn_get_award.isEnabled = false;
                btn_get_award_text.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_11");
            }

            btn_share.isEnabled = true;
            // Comes after the state branches so that a player below level_required ends with claim
            // disabled and no red point, even when the counter was reached.
            if (UserManager.Instance.DynamicInfo.level < data.activity_gift_award_config_record.level_required)
            {
                btn_get_award.isEnabled = false;
                red_point.SetActive(false);
            }
            
            // Slots beyond the configured awards get type -1 with zero id and count; e.g. 4 slots
            // and 2 awards bind slots 2 and 3 that way.
            for (int i = 0; i < grid_award_square.Count; i++)
            {
                if (i < data.activity_gift_award_config_record.awards.Count)
                {
                    grid_award_square[i].BindData(new GridAward.AwardInfo(data.activity_gift_award_config_record.awards[i].type,
                    data.activity_gift_award_config_record.awards[i].id, data.activity_gift_award_config_record.awards[i].cnt));
                }else
                {
                    grid_award_square[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                }
            }
        }

        private void OnGetAwardClick(GameObject go)
        {
            ActivityCommand cmd = new ActivityCommand();
            cmd.cmd_id = 0;
            // With no record the command is sent with an empty parameter list.
            if (data.activity_gift_award_config_record != null)
            {
                cmd.cmd_params.Add(data.activity_gift_award_config_record.sub_id);
            }

            ActivityManager.Instance.Send_MSG_CS_ActivityCommand(data.activity_id, cmd, true);
        }

        /// <summary>
        /// Shares through the SDK. On success it sets showShareTip and reports the share to the
        /// server; on failure it shows a notice and clears showShareTip.
        /// </summary>
        private void OnShareClick(GameObject go)
        {
            SDKManager.Instance.ShareSomething(StringTable.getValue("D_SHARE_TITLE01"), StringTable.getUiValue("D_SHARE_MESSAGE01"), (bool success) =>
                {
                    if (success)
                    {
                        share_page.showShareTip = true;

                        ActivityCommand cmd = new ActivityCommand();
                        cmd.cmd_id = 1;
                        if (data.activity_gift_award_config_record != null)
                        {
                            // Parameters are the share condition id followed by 1.
                            cmd.cmd_params.Add((long)table.ActivityGiftCondition.ACTIVITY_GIFT_SHARE);
                            cmd.cmd_params.Add(1);

                        }

                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(data.activity_id, cmd, false);

                    }
                    else
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_SHARE_RESULT02"), null);
                        share_page.showShareTip = false;
                    }
                });
        }
    }
}
