/*
 * A list slot for one daily mission. It is built from a DailyMissionData that pairs the mission's
 * table record with its accepted-mission info. BindData compares progress on the first objective
 * with the record's target and chooses among the not-finished, go-to, claim and claimed parts. It
 * also fills the award icons and counts from the mission award table. SetupPrefabGameObject must
 * create the award grids first, because BindData indexes them.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using proto;
using EventCallbackArgument;
using table;

namespace DorneLix.UI
{
    public class SlotDailyMissionItem : SlotTypeBase
    {
        public GameObject obj_not_finish_part;
        public UILabel lb_name_g;
        public UILabel lb_num_g;
        public GameObject obj_goto_btn;
        public GameObject obj_get_award_btn;

        public GameObject obj_not_finish_;
        public GameObject obj_had_got_award_;
        public UILabel lb_name;
        public UILabel[] lb_award_num;
        public Transform[] award_hoders;
        public GameObject[] obj_awards;
        public UIWidget script_widget_bg_;
        public TexturePoint tp_function_icon;

        [HideInInspector]
        private DailyMissionData missionData;

        [HideInInspector]
        private List<GridAwardSquare> grid_awards = new List<GridAwardSquare>();

        public MissionRecord mission_record_ { get { return missionData.record; } }
        public override UIWidget ElementBG { get { return script_widget_bg_; } }
        public UIEventListener.VoidDelegate BtnGoClick { set { UIEventListener.Get(obj_goto_btn).onClick = value; } }
        public UIEventListener.VoidDelegate BtnGetAwardClick { set { UIEventListener.Get(obj_get_award_btn).onClick = value; } }

        public void SetupPrefabGameObject(GameObject go)
        {
            // The guard means later calls do nothing. The first call creates exactly two award
            // grids, one in each of the first two award_hoders.
            if (grid_awards.Count == 0)
            {
                for (int i = 0; i < 2; ++i)
                {
                    GameObject grid_award_object = UICommon.InstantiatePrefabToHolder(go, award_hoders[i], 1f, 0f, 0f);
                    
                    GridAwardSquare grid_award_ = grid_award_object.GetComponent<GridAwardSquare>();
                    // UIDragScrollView is added when it is missing, so that dragging on an award
                    // icon scrolls the list that contains it.
                    if (grid_award_.GetComponent<UIDragScrollView>() == null)
                    {
                        grid_award_.gameObject.AddComponent<UIDragScrollView>();
                    }

                    grid_award_.SetDetailClick();
                    grid_awards.Add(grid_award_);
                }
            }
        }

        public override bool BindData(object data)
        {
            missionData = data as DailyMissionData;

            tp_function_icon.SetIcon(mission_record_.icon, false, true);

            // Only the first objective counts. For example, a target of 5 with a current value of
            // 3 gives need = 2 and the label "(3/5)".
            int total = mission_record_.objects[0].value;

            int now_num = 0;
            bool state_got = false;

            now_num = missionData.info.objects[0];
            state_got = (missionData.info.state == MissionState.kMissionFinish);

            int need = total - now_num;

            //计算未完成部分
            lb_num_g.text = "(" + now_num + "/" + total + ")";
            lb_name_g.text = lb_name.text = Table.StringTable.getValue(mission_record_.name); ;

            // The not-finished part shows while work remains or the award is unclaimed. So a
            // finished but unclaimed mission shows both this part and the claim button.
            obj_not_finish_part.SetActive(need > 0 || !state_got);

            //计算已完成部分
            obj_had_got_award_.SetActive(need <= 0 && state_got);
            // The claim button appears once need <= 0 and the state is not kMissionFinish. After
            // that, the claimed marker replaces it.
            obj_get_award_btn.SetActive(need <= 0 && !state_got);

            //计算按钮部分
            obj_not_finish_.SetActive(need > 0 && (mission_record_.goto_hyperlink == string.Empty || mission_record_.goto_hyperlink == null));
            obj_goto_btn.SetActive(need > 0 && (mission_record_.goto_hyperlink != string.Empty && mission_record_.goto_hyperlink != null));

            //显示奖励
            for (int i = 0; i < obj_awards.Length; ++i)
            {
                // The same award record is looked up on every pass. If it is missing, the award
                // objects keep whatever visibility they had before.
                MissionAwardRecord mission_award_record_ = TableManager.Instance.mission_award_.GetRecord(mission_record_.award_id);
                if (mission_award_record_ != null)
                {
                    if (mission_award_record_.award.Count > i)
                    {
                        // The real quantity goes to the label as the multiple text followed by
                        // num, for example num 50, while the icon below is bound with a count of
                        // 1.
                        lb_award_num[i].text = Locale.Text.multiple + mission_award_record_.award[i].num;
                        if (mission_award_record_.award[i] != null)
                        {
                            grid_awards[i].BindData(new GridAward.AwardInfo(mission_award_record_.award[i].type, mission_award_record_.award[i].id, 1));
                        }
                        obj_awards[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        // Award slots beyond the record's award count are hidden.
                        obj_awards[i].gameObject.SetActive(false);
                    }
                }
                
            }

            gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// Pairs a mission's table record with the player's accepted-mission info so that both can
        /// be passed to BindData as one object.
        /// </summary>
        public class DailyMissionData
        {
            public MissionRecord record;
            public MissionAcceptedInfo info;

            public DailyMissionData(MissionRecord r, MissionAcceptedInfo i)
            {
                record = r;
                info = i;
            }
        }
    }
}
