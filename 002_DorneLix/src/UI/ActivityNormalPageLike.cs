/*
 * Shows a gift activity page with one claim button, a like button and a row of award squares.
 * OnStart registers OnRefresh with the activity notifier for the activity panel and hooks up the
 * buttons. OnRefresh reads the panel's selected activity id, its table record and its adapter.
 * RefreshData then loads the gift award config and sets the claim button and the award squares.
 * The like button opens a URL through the SDK and sends a score command, while the claim button
 * sends command 0 with the award record's sub id.
 */
using UnityEngine;
using proto;
using table;
using Locale = DorneLix.Locale;
using System.Collections.Generic;

namespace DorneLix.UI
{
public class ActivityNormalPageLike : ActivityNormalCSharp
{
    public UIButton btn_get_award;
    public UILabel get_award_text;
    public List<GridAwardSquare> grid_award_square;
    public GameObject red_point;
    public GameObject btn_like;

    /// <summary>
    /// Selected activity id, taken from the panel on each refresh and used by both commands.
    /// </summary>
    private int activity_id;
    private ActivityAdapter adapter;
    private ActivityRecord activity_record;
    /// <summary>
    /// Award config loaded by GetChargeConfigRecord; read by RefreshData and by both click
    /// handlers.
    /// </summary>
    private ActivityGiftAwardConfigRecord activityGiftAwardRecord;
    private List<int> activity_counters;
    private ActivityNormalPanel panel_;

    public override void OnStart()
    {
        panel_ = UIManager.Instance.GetPanel<ActivityNormalPanel>();
        // Without the activity panel, nothing is registered or hooked up.
        if (panel_ == null)
        {
            return;
        }
        UIManager.Instance.activityNotifyer.Register(panel_, OnRefresh);
        UIEventListener.Get(btn_get_award.gameObject).onClick = OnGetAwardClick;
        UIEventListener.Get(btn_like.gameObject).onClick = OnLikeClick;
        for (int i = 0; i < grid_award_square.Count; i++)
        {
            grid_award_square[i].SetDetailClick();
        }
    }

    public override void OnRefresh()
    {
        // An inactive page skips refresh notifications.
        if (gameObject.activeSelf)
        {
            ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
            if (panel == null)
            {
                return;
            }
            activity_id = panel.GetSelectActivityId();
            activity_record = TableManager.Instance.activities_.GetRecord(activity_id);
            adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            // Without an adapter, the previous record and counters stay and the view is not
            // redrawn.
            if (adapter != null)
            {
                activity_counters = ActivityManager.Instance.Activities[(uint)adapter.Record.id].Info.counters;
                RefreshData();
            }
        }
    }

    private void RefreshData()
    {
        // Must run first: it loads activityGiftAwardRecord, which the checks below read.
        List<GridAward.AwardInfo> awards = GetChargeConfigRecord();
        // Counter 0 holds claimed flags as bits at the sub id; once the bit is set the button
        // stays disabled.
        if (adapter.IsCounterBitFlagMark(0, (uint)activityGiftAwardRecord.sub_id))
        { //已经领取
            btn_get_award.isEnabled = false;
            get_award_text.text = Table.StringTable.getUiValue("D_UI_PACKAGE_ACTIVITY_PAGE_2");
            red_point.SetActive(false);
        }
        else
        {
            // Claimable once counter 1 reaches the record's value; both unclaimed states share the
            // label and differ only in the button state and the red point.
            if (adapter.GetCount(1) >= activityGiftAwardRecord.value)
            {
                btn_get_award.isEnabled = true;
                get_award_text.text = Table.StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_11");
                red_point.SetActive(true);
            }
            else
            {
                btn_get_award.isEnabled = false;
                get_award_text.text = Table.StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_11");
                red_point.SetActive(false);
            }
        }

        // Squares beyond the award count are cleared with null; e.g. four squares and two awards
        // leave the last two empty.
        for (int i = 0; i < grid_award_square.Count; i++)
        {
            if (i < awards.Count)
            {
                grid_award_square[i].BindData(new GridAward.AwardInfo(awards[i].type, awards[i].id, awards[i].count));
            }
            else
            {
                grid_award_square[i].BindData(null);
            }
        }
    }

    private void OnGetAwardClick(GameObject go)
    {
        ActivityCommand cmd = new ActivityCommand();
        cmd.cmd_id = 0;
        // Without an award record the command is sent with no parameters.
        if (activityGiftAwardRecord != null)
        {
            cmd.cmd_params.Add(activityGiftAwardRecord.sub_id);
        }
        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_id, cmd);
    }

    private void OnLikeClick(GameObject go)
    {
        // Opens the URL, then sends the score command with the reward type and 1 as parameters.
        SDKManager.Instance.JumpToUrl(string.Empty);

        ActivityCommand cmd = new ActivityCommand();
        cmd.cmd_id = (int)ActivityManager.EFeedBackStatusType.kAddScore;
        if (activityGiftAwardRecord != null)
        {
            cmd.cmd_params.Add((long)ActivityManager.EFeedBackCommomType.kReward);
            cmd.cmd_params.Add(1);
        }
        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_id, cmd);
    }

    private List<GridAward.AwardInfo> GetChargeConfigRecord()
    {
        // Awards come from the gift award record keyed by (config id, 0). If the gift config is
        // missing, the list is empty and activityGiftAwardRecord keeps its previous value.
        ActivityGiftConfigRecord config_record = TableManager.Instance.activities_gift_config_.GetRecord(activity_record.config_id);
        List<GridAward.AwardInfo> awards = new List<GridAward.AwardInfo>();
        if (config_record != null)
        {
            activityGiftAwardRecord = TableManager.Instance.activities_gift_award_config_.GetRecord(TableMetaInfo.ActivityGiftAwardConfigMeta.get_map_key(
              activity_record.config_id, 0));

            if (activityGiftAwardRecord != null)
            {
                for (int i = 0; i < activityGiftAwardRecord.awards.Count; i++)
                {
                    awards.Add(new GridAward.AwardInfo(activityGiftAwardRecord.awards[i].type, activityGiftAwardRecord.awards[i].id, activityGiftAwardRecord.awards[i].cnt));
                }
            }
        }
        return awards;
    }
}
}
