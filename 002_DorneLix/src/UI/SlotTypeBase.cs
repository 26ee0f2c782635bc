/*
 * Defines two list-row types built on SlotTypeBase and bound by ContainerScrollView: a
 * diamond-recharge row showing a list of award grids, and the beginner mission row that
 * OpenServiceTaskPanel fills. Each row type's SetupPrefabGameObject creates its award grids and
 * must run before BindData, which indexes those grids. BindData casts the element's data object,
 * hides or shows child objects for that state, and binds award info into the grids.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// For SlotDiamondRecharge to bind, data must be a List&lt;GridAward.AwardInfo&gt;.
    /// </summary>
    public class SlotDiamondRechageData
    {
        public int current;
        public int total;
        public System.Object data;
    }
    public class SlotDiamondRecharge : SlotTypeBase
    {
        public List<Transform> script_holder_awards;
        public List<GameObject> script_name_roots;
        public List<UILabel> script_award_names;

        [HideInInspector]
        public List<GridAward> script_grid_awards; 

        public SlotDiamondRechageData SlotData
        {
            get { return GridData as SlotDiamondRechageData; }
        }

        public List<GridAward.AwardInfo> SlotAwardsInfoList
        {
            get { return SlotData.data as List<GridAward.AwardInfo>; }
        }

        /// <summary>
        /// Replaces the grid list with one GridAward per holder, in holder order.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            script_grid_awards = new List<GridAward>();
            for (int i = 0; i < script_holder_awards.Count; ++i)
            {
                script_grid_awards.Add(UICommon.InstantiatePrefabGameObjectComponent<GridAward>(template_grid_award, script_holder_awards[i]));
            }
        }

        /// <summary>
        /// False when GridData is not a SlotDiamondRechageData or its data is not a list of
        /// AwardInfo.
        /// </summary>
        public override bool Valid
        {
            get
            {
                if (SlotData == null || SlotAwardsInfoList == null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Hides the row and returns false when the data is invalid. Otherwise it pads the caller's
        /// award list in place to the grid count and replaces null entries with (-1, -1, 0)
        /// placeholders. Two infos with four grids get two placeholders appended. Name roots are
        /// hidden for type -1. script_name_roots and script_award_names need at least as many
        /// entries as there are grids.
        /// </summary>
        public override  bool BindData(System.Object data)
        {
            GridData = data;
            // active root

            gameObject.SetActive(false);
            
            if (!Valid)
            {
                return false;
            }

            gameObject.SetActive(true);

            // bind to items
            
            for (int i = 0; i < script_grid_awards.Count; ++i)
            {
                if (i < SlotAwardsInfoList.Count)
                {
                    if (SlotAwardsInfoList[i] == null)
                    {
                        SlotAwardsInfoList[i] = new GridAward.AwardInfo(-1, -1, 0);
                    }
                }
                else
                {
                    SlotAwardsInfoList.Add(new GridAward.AwardInfo(-1, -1, 0));
                }
            }

            for (int i = 0; i < script_grid_awards.Count; ++i)
            {
                GridAward.AwardInfo info = SlotAwardsInfoList[i];

                // Bind
                script_grid_awards[i].BindData(info);
                script_name_roots[i].SetActive(!(info.type == -1));
                script_grid_awards[i].SetAwardName(script_award_names[i], true);
            }

            
            return true;
        }
    }


    public class SlotOpenServiceTaskItem : SlotTypeBase
    {
        public UILabel lb_name_g;
        public UILabel lb_num_g;
        public UILabel lb_num_right_g;
        public GameObject obj_goto_btn;
        public GameObject obj_get_award_btn;
        public GameObject obj_had_got_award_;
        public UILabel lb_name;
        public GameObject[] obj_awards;
        public UIWidget script_widget_bg_;
        
        [HideInInspector]
        BeginnerMissionData missionData;
        GameObject gridAwardTemplate;
        List<GridAwardSquare> newAwardItems = new List<GridAwardSquare>();

        /// <summary>
        /// tab_day_index is the zero-based day of the tab that built the row.
        /// </summary>
        public class BeginnerMissionData
        {
            public MissionRecord record;
            public MissionAcceptedInfo info;
            public int tab_day_index;
            public BeginnerMissionData(MissionRecord r, MissionAcceptedInfo i, int t)
            {
                record = r;
                info = i;
                tab_day_index = t;
            }
        }

        /// <summary>
        /// Read by the panel's goto and get-award handlers to find the mission id.
        /// </summary>
        public MissionRecord mission_record_
        {
            get { return missionData.record; }
        }

        public override UIWidget ElementBG
        {
            get { return script_widget_bg_; }
        }

        public UIEventListener.VoidDelegate BtnGoClick
        {
            set
            {
                UIEventListener.Get(obj_goto_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate BtnGetAwardClick
        {

            set
            {
                UIEventListener.Get(obj_get_award_btn).onClick = value;
            }

        }
        /// <summary>
        /// Builds one GridAwardSquare per obj_awards holder and adds UIDragScrollView if it is
        /// missing, so a drag that starts on an award still scrolls the list. Squares are appended
        /// to newAwardItems, which BindData indexes by holder position.
        /// </summary>
        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            gridAwardTemplate = objTemplate;
            for (int index = 0; index < obj_awards.Length; ++index)
            {
                GridAwardSquare slot = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, obj_awards[index].transform).GetComponent<GridAwardSquare>();
                if (slot.GetComponent<UIDragScrollView>() == null)
                {
                    slot.gameObject.AddComponent<UIDragScrollView>();
                }
                newAwardItems.Add(slot);
            }

            for (int index = 0; index < obj_awards.Length; ++index)
            {
                newAwardItems[index].SetDetailClick();
            }

        }

        /// <summary>
        /// Finds the award square that owns the clicked object and shows the detail for its type
        /// and id.
        /// </summary>
        void AwardDetailClick( GameObject go )
        {
            if(go != null)
            {
                GridAwardSquare slot_item = go.GetComponentInParent<GridAwardSquare>();
                if(slot_item != null)
                {
                    GridAward.AwardInfo info = slot_item.GridData as GridAward.AwardInfo;
                    if(info != null)
                    {
                        // show detail
                        UICommon.AwardClickDetail(info.type,info.id);
                    }
                }
            }
        }

        /// <summary>
        /// Uses only the first condition. Besides the null check, the counts come from this row's
        /// missionData rather than the data argument. A rank condition shows the rank, or an
        /// unranked text when it is 0. Other conditions show progress clamped to the target, so 12
        /// of 10 shows "(10/10)".
        /// </summary>
        private void SetMissionCompleteDesc(UILabel label, BeginnerMissionData data)
        {
            label.text = string.Empty;

            if (data == null)
            {
                return;
            }

            int record_num = mission_record_.objects[0].value;
            int info_num = missionData.info.objects[0];

            MissionDefine.ConditionType cond = (MissionDefine.ConditionType)mission_record_.objects[0].type;

            switch (cond)
            {
                case MissionDefine.ConditionType.MC_BEGINNER_RANK:
                    {
                        if (info_num == 0)
                        {
                            label.text = "当前：未上榜";
                        }
                        else
                        {
                            label.text = "当前：" + info_num + "名";
                        }
                    }
                    break;
                default:
                    {
                        if (info_num > record_num)
                        {
                            label.text = "(" + record_num + "/" + record_num + ")";
                        }
                        else
                        {
                            label.text = "(" + info_num + "/" + record_num + ")";
                        }
                    }
                    break;
            }
        }

        public override bool BindData(object data)
        {
            // Every label and button is reset first, so a reused row carries nothing over from its
            // previous mission.
            missionData = data as BeginnerMissionData;

            lb_num_g.text = string.Empty;
            lb_name_g.text = StringTable.getValue(mission_record_.name);
            lb_num_right_g.text = string.Empty;

            lb_name.gameObject.SetActive(false);
            obj_had_got_award_.SetActive(false);
            obj_get_award_btn.SetActive(false);
            obj_goto_btn.SetActive(false);

            

            // bind info
            if (missionData.tab_day_index > BeginnerMissionManager.Instance.CurrentDay - 1)
            {
                lb_name.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_24");
                lb_name.gameObject.SetActive(true);
            }
            else if (missionData.tab_day_index < BeginnerMissionManager.Instance.CurrentDay - 1)
            {
                // complete
                if (missionData.info.state == proto.MissionState.MS_GOT)
                {
                    obj_had_got_award_.SetActive(true);
                    SetMissionCompleteDesc(lb_num_right_g, missionData);
                }
                else if(missionData.info.state == proto.MissionState.MS_COMPLETED)
                {
                    obj_get_award_btn.SetActive(true);
                    SetMissionCompleteDesc(lb_num_right_g, missionData);
                }
                else
                {
                    lb_name.text = StringTable.getUiValue("D_UI_OPEN_SERVICE_TASK_PANEL_25");
                    lb_name.gameObject.SetActive(true);
                }
            }
            else
            {
                // complete
                SetMissionCompleteDesc(lb_num_right_g, missionData);

                if (missionData.info.state == proto.MissionState.MS_GOT)
                {
                    obj_had_got_award_.SetActive(true);
                }
                else if (missionData.info.state == proto.MissionState.MS_COMPLETED)
                {
                    obj_get_award_btn.SetActive(true);
                }
                else
                {
                    obj_goto_btn.SetActive(mission_record_.goto_hyperlink != null
                            && mission_record_.goto_hyperlink != string.Empty);
                }
            }

            // bind

            for (int i = 0; i < obj_awards.Length; ++i)
            {
                // A holder is shown only when the award record has an i-th award; a record with
                // two awards and three holders hides the third.
                MissionAwardRecord award_record = TableManager.Instance.mission_award_.GetRecord(mission_record_.award_id);
                
                if (award_record != null && award_record.award.Count > i)
                {
                    GridAward.AwardInfo info = new GridAward.AwardInfo(award_record.award[i].type, award_record.award[i].id, award_record.award[i].num);
                    newAwardItems[i].BindData(info);
                    obj_awards[i].gameObject.SetActive(true);
                }
                else
                    obj_awards[i].gameObject.SetActive(false);
            }


            gameObject.SetActive(true);
            return true;
        }

    }
}
