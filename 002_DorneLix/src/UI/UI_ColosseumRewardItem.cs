/*
 * Lists the rewards of one colosseum gate, one row per rewarded phase stage, and lets the player
 * claim the unlocked ones. Open stores the gate index and shows the panel. OnVisible calls
 * FreshData, which walks the phase table for that gate, binds a ColosseumRewardItem per rewarded
 * stage through ColosseumAwardData, lays out the phase boxes and slider, and returns the offset
 * the view then scrolls by. Each row's BindData reads claim bits and progress from
 * ColosseumManager's PitInfo to show a claim, claimed or locked state and fills its award grids. A
 * claim tap sends the receive-award command for that gate, phase and stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Table;
using table;
using DorneLix.Locale;
using DorneLix;
using DorneLix.TableMetaInfo;
using proto;

namespace DorneLix.UI
{
    public class ColosseumRewardItem : SlotTypeBase
    {
        #region Editor Fields

        public UnityEngine.Transform[] tf_award_pos;
        public UILabel[] lb_award_name;
        public UILabel lb_stage;
        public UnityEngine.GameObject obj_get_award;
        public UnityEngine.GameObject obj_got_award;
        public UnityEngine.GameObject obj_can_not_get_award;
        public UILabel lb_phase;
        #endregion

        #region Normal Field
        /// <summary>
        /// Identifies one reward row: the gate's index in PitInfo.infos, the phase number, the
        /// stage within that phase, and the award table id.
        /// </summary>
        public class ColosseumAwardData
        {
            public int gateIndex;
            public int phase;
            public int stageIndex;
            public int awardId;
        }
        System.Collections.Generic.List<GridAward> gridAwardList;

        #endregion

        #region Interface

        ColosseumAwardData Data
        {
            get
            {
                return GridData as ColosseumAwardData;
            }
        }

        /// <summary>
        /// Builds one hidden grid per award position and adds the claim handler with +=. FreshData
        /// calls it only for newly created rows.
        /// </summary>
        public void SetupPrefabGameObject(UnityEngine.GameObject gridAwardTemplate)
        {
            gridAwardList = new List<GridAward>();
            for (int i = 0; i < tf_award_pos.Length; i++)
            {
                GridAward award = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_award_pos[i]).GetComponent<GridAward>();
                gridAwardList.Add(award);
                award.SetDetailClick();
                award.gameObject.SetActive(false);
            }
            UIEventListener.Get(obj_get_award).onClick += OnGetAwardclick;
        }

        public override bool BindData(object data)
        {
            GridData = data;

            gameObject.SetActive(true);

            // Stage numbers are shown 1-based.
            lb_phase.text = string.Format(Text.pit_stage_num, Data.stageIndex + 1);

            // An out-of-range gate leaves the row shown with just its stage number and reports
            // false.
            if (Data.gateIndex < 0 || Data.gateIndex >= ColosseumManager.Instance.PitInfo.infos.Count)
            {
                return false;
            }


            PitPhasesRecord pit_phases_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[Data.gateIndex].gate_id, Data.phase));
            if (pit_phases_record != null)
            {

                // The phase's colour indexes the gate phrase text.
                lb_stage.text = Text.gate_phrase_color[pit_phases_record.color];
            }
            PitAwardRecord pit_award = TableManager.Instance.pit_award_.GetRecord(Data.awardId);
            if (pit_award != null)
            {
                proto.PitPhaseInfo pit_phase_info = ColosseumManager.Instance.PitInfo.infos[Data.gateIndex].phases[Data.phase];
                // Bit stageIndex of award_flag marks a claimed stage. For an unclaimed stage, the
                // claim button shows when the server's stage_index is past this stage; otherwise
                // the locked marker shows. For example, with award_flag 0b101, stage 1 is
                // unclaimed: it is claimable when stage_index is 3 and locked when stage_index is
                // 1.
                if ((pit_phase_info.award_flag & (1 << Data.stageIndex)) == 0)
                {
                    obj_get_award.SetActive(!(pit_phase_info.stage_index <= Data.stageIndex));
                    obj_can_not_get_award.SetActive(!(pit_phase_info.stage_index > Data.stageIndex));
                    obj_got_award.SetActive(false);
                }
                else
                {
                    obj_get_award.SetActive(false);
                    obj_can_not_get_award.SetActive(false);
                    obj_got_award.SetActive(true);
                }


                // All name labels are deactivated first; only those passed to SetAwardName below
                // are handed to a grid.
                for (int i = 0; i < lb_award_name.Length; i++)
                {
                    lb_award_name[i].gameObject.SetActive(false);
                }
                int j = 0;
                for (int i = 0; i < pit_award.awards.Count; i++)
                {
                    // Only equipment and item entries keep their type. Any other entry is bound as
                    // invalid but still takes a slot.
                    AwardType type = AwardType.AWARD_TYPE_INVALID;
                    switch (pit_award.awards[i].type)
                    {
                        case (int)AwardType.AT_EQUIP:
                            type = (AwardType)pit_award.awards[i].type;
                            break;
                        case (int)AwardType.AT_ITEM:
                            type = (AwardType)pit_award.awards[i].type;
                            break;
                    }
                    // j is bounded by both the grid count and the label count, so entries beyond
                    // the smaller of the two are dropped.
                    if (j < gridAwardList.Count && j < lb_award_name.Length)
                    {
                        gridAwardList[j].BindData(new GridAward.AwardInfo((int)type, pit_award.awards[i].id, pit_award.awards[i].cnt));
                        gridAwardList[j].SetAwardName(lb_award_name[j]);
                        ++j;
                    }
                }
                // Currency rewards follow the table entries in the order diamond, pit coin, gold,
                // each only when positive and a slot is left. With four slots and three item
                // entries, a positive diamond fills the last slot and pit coin and gold are
                // dropped.
                if (pit_award.diamond > 0 && j < gridAwardList.Count && j < lb_award_name.Length)
                {
                    gridAwardList[j].BindData(new GridAward.AwardInfo((int)AwardType.AT_GEM, 0, pit_award.diamond));
                    gridAwardList[j].SetAwardName(lb_award_name[j]);
                    ++j;
                }
                if (pit_award.pit_coin > 0 && j < gridAwardList.Count && j < lb_award_name.Length)
                {
                    gridAwardList[j].BindData(new GridAward.AwardInfo((int)AwardType.AT_PIT_COIN, 0, pit_award.pit_coin));
                    gridAwardList[j].SetAwardName(lb_award_name[j]);
                    ++j;
                }
                if (pit_award.gold > 0 && j < gridAwardList.Count && j < lb_award_name.Length)
                {
                    gridAwardList[j].BindData(new GridAward.AwardInfo((int)AwardType.AT_GOLD, 0, pit_award.gold));
                    gridAwardList[j].SetAwardName(lb_award_name[j]);
                    ++j;
                }

                // Leftover slots are bound to an invalid award with zero count.
                for (int i = j; i < gridAwardList.Count; i++)
                {
                    gridAwardList[i].BindData(new GridAward.AwardInfo((int)AwardType.AT_INVALID, 0, 0));
                }
            }
            return true;
        }

        #endregion

        void OnGetAwardclick(UnityEngine.GameObject go)
        {
            //--领取奖励[in:i4 gate_Id, i4 phase_count, i4 stage_index out:公告]
            List<long> argv = new List<long>();
            // Arguments go in the order gate id, phase, stage index.
            argv.Add(ColosseumManager.Instance.PitInfo.infos[Data.gateIndex].gate_id);
            argv.Add((long)Data.phase);
            argv.Add((long)Data.stageIndex);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ColosseumManager.OP.RECEIVE_AWARD, 1, argv);
        }
    }



    sealed class ColosseumRewardPanel : Panel
    {
        #region Editor Fields
        public UILabel lb_title;
        public UnityEngine.Transform scroll_flag;
        public ContainerScrollView SlotContainer;
        public UnityEngine.Transform[] tf_boxs;
        public UISlider sl_box;
        public UnityEngine.GameObject obj_slot_template;
        public UnityEngine.GameObject obj_normal_des;
        public UnityEngine.GameObject obj_vip_des;
        #endregion

        #region Normal Field
        UnityEngine.GameObject gridAwardTemplate;
        /// <summary>
        /// Set by Open before showing; indexes both DoorList and PitInfo.infos.
        /// </summary>
        int gateIndex = 0;//--第几关
        #endregion

        #region Panel

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as UnityEngine.GameObject;
            SlotContainer.Init(obj_slot_template, 1f, 0f, 0f);
             SlotContainer.SetCanScrollFlag(scroll_flag);
        }




        protected override void OnVisible()
        {
            base.OnVisible();
            // FreshData returns the offset of the row to bring into view. The position is restored
            // first, so the relative move starts from the restored position.
            float pos = FreshData();
            SlotContainer.RestorePosition();
            if (pos > 0)
            {
                SlotContainer.script_view.MoveRelative(new UnityEngine.Vector3(0, pos, 0));
            }

            //隐藏左侧有内容箭头
            if (sl_box.value >= 0.95f)
            {
                scroll_flag.gameObject.SetActive(false);
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Fills the title and description blocks, then walks the gate's phase records from phase 0
        /// until a lookup returns null. It binds one row per stage with a non-negative award id and
        /// returns a scroll offset in pixels.
        /// </summary>
        public float FreshData()
        {
            float hight = 0;
            // i is the gate's current battle phase, used for the scroll offset and the slider.
            int i = ColosseumManager.Instance.DoorList[gateIndex].battle_phase;
            int gateId = ColosseumManager.Instance.PitInfo.infos[gateIndex].gate_id;
            table.PitGatesRecord pit_gates_record = TableManager.Instance.pit_gates_.GetRecord(gateId);
            if (pit_gates_record != null)
            {

                string name = StringTable.getValue(pit_gates_record.name);
                lb_title.text = name;
                // The normal text shows only for main gates with a negative vip. The VIP text
                // shows for hidden gates, or whenever vip is non-negative.
                obj_normal_des.gameObject.SetActive(!(pit_gates_record.type != (int)PitConst.gate_type.kTypeMain || pit_gates_record.vip >= 0));
                obj_vip_des.gameObject.SetActive((pit_gates_record.type != (int)PitConst.gate_type.kTypeHide && pit_gates_record.vip < 0) ? false : true);

            }



            for (int j = 0; j < tf_boxs.Length; j++)
            {
                tf_boxs[j].gameObject.SetActive(false);
            }
            // Rows left over from an earlier, longer opening stay hidden; BindData shows the rows used.
            SlotContainer.HideAll();
            int stage = 0, index = 0;
            bool jump = false;
            PitPhasesRecord pit_phases_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(gateId,stage)) ;
            while (pit_phases_record != null)
            {
                // Each phase lights the box for its colour, so several phases of one colour share
                // a box.
                tf_boxs[pit_phases_record.color].gameObject.SetActive(true);
                for (int j = 0; j < pit_phases_record.stages.Count; j++)
                {
                    if (pit_phases_record.stages[j].award_id < 0)
                    {
                        continue;
                    }
                    // Rows are keyed by their running index and reused across openings. New rows
                    // get their grids built and a name padded to 8 digits.
                    ColosseumRewardItem dlg = SlotContainer.GetElement<ColosseumRewardItem>(index.ToString());
                    if (dlg == null)
                    {
                        dlg = SlotContainer.NewElement<ColosseumRewardItem>(index.ToString());
                        dlg.SetupPrefabGameObject(gridAwardTemplate);
                        dlg.gameObject.name = string.Format("slot{0:D8}", index);
                    }
                    ColosseumRewardItem.ColosseumAwardData data = new ColosseumRewardItem.ColosseumAwardData();
                    data.awardId = pit_phases_record.stages[j].award_id;
                    data.phase = stage;
                    data.gateIndex = gateIndex;
                    data.stageIndex = j;
                    dlg.BindData(data);
                    if (gateIndex < 0 || gateIndex >= ColosseumManager.Instance.PitInfo.infos.Count)
                    {
                        continue;
                    }
                    proto.PitPhaseInfo pit_phase_info = ColosseumManager.Instance.PitInfo.infos[gateIndex].phases[stage];
                    // The first row that is reached but unclaimed sets the offset once, to its
                    // index times the cell height.
                    if ((pit_phase_info.award_flag & (1 << j)) == 0 && !jump && pit_phase_info.stage_index > j)
                    {
                        hight = index * SlotContainer.script_grid.cellHeight;
                        jump = true;
                    }
                    ++index;
                }

                ++stage;
                // When the walk finishes phase i-1, the offset becomes the height of all rows
                // before phase i, overwriting any earlier value, so whichever assignment comes
                // last wins. Take 3 rows per phase, 120 px cells and battle phase 2. A claimable
                // row at index 1 first gives 120, then 720 once phase 1 ends. A claimable row at
                // index 7 instead gives 840.
                if (stage == i)
                {
                    hight = index * SlotContainer.script_grid.cellHeight;
                }
                pit_phases_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(gateId, stage));
            }
            // The progress slider hides only when the gate has exactly one phase. With four phases
            // and battle phase 2, its value is 2/3.
            sl_box.gameObject.SetActive(stage != 1);
            if(stage > 1)
                sl_box.value = (float)i / (float)(stage - 1);
            int count = 0;
            for (int j = 0; j < tf_boxs.Length; j++)
            {
                if (tf_boxs[j].gameObject.activeSelf)
                {
                    // Lit boxes are placed in array order, 400/(phases-1) apart, and a single
                    // phase puts its box at 200. The spacing uses the phase count while count
                    // steps once per lit box. With four phases and four colours the boxes sit at
                    // 0, 133.3, 266.7 and 400; with two colours they sit at 0 and 133.3.
                    tf_boxs[j].localPosition = stage == 1 ? new UnityEngine.Vector3(200, 0, 0) : new UnityEngine.Vector3(400.0f / (stage - 1) * count, 0);
                    ++count;
                }
                

            }
            return hight;
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// Stores the gate index before showing, since OnVisible reads it through FreshData.
        /// </summary>
        public void Open(int gate)
        {
            gateIndex = gate;
            Show = true;
        }

        #endregion
    }
}
