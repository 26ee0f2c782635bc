/*
 * Shows one activity's difficulty slots and starts either a team or a casual run of the chosen
 * difficulty. `Open` stores the adapter and the panel type, refreshes the team item through
 * `TeamManager.ShowTeamItem`, and rebuilds the difficulty slots. Those slots come from the
 * infinite-challenge config or the battle config, depending on type. Clicking a slot first checks
 * energy, then opens `NewSmallLineUpPanel`; confirming the line-up calls `OnTeamFindClick`. That
 * call creates a PVE team in Team mode, or sends an activity command in casual mode. `LogicData`
 * is also held by `TeamCopyPanel`, which uses it to track the stage picked for a difficulty.
 */
using System;
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	internal sealed class TeamCreatePanel : Panel
	{
		public struct LogicData
		{
			public TeamLogicID logic_id;
			public StageRecord stage_record;
			public ActivityAdapter adapter;
			public int guild_expedition_start_stage_index;
            public int force_war_battle_config_id;
            public int force_war_id;
            public int force_war_index;


			/// <summary>
			/// Requires `adapter` to be set. `logic_id` is set to `CommonPve` even when the method
			/// returns false. It returns true only when the difficulty has at least one stage and
			/// its first stage id is found in the stage table.
			/// </summary>
			public bool InitActivity(int diff_index)
			{
				logic_id = TeamLogicID.CommonPve;
				var diff_adapter = adapter.GetDiffAdapter(diff_index);
				if (diff_adapter.Record.stages.Count == 0)
				{
				    Debug.LogError("activity stages count is zero");
				    return false;
				}
                var stage_id = diff_adapter.Record.stages[0];
				stage_record = TableManager.Instance.stage_.GetRecord(stage_id);
			    if (null == stage_record)
			    {
			        return false;
			    }
			    return true;
			}
		}


        public Transform teamItemHoder;
        private TeamItem teamItemUp;
        private GameObject teamItemTemp;

        public ContainerScrollView containerScrollView;
        public GameObject difficultyType;
        public UILabel lb_title;
        List<GridAward> grid_award_ = new List<GridAward>();
        private GameObject gridAward;
        private ActivityAdapter localAdater;
        private PveActivityPanelType pveActivityPanelType;

        /// <summary>
        /// 活动难度选择TabGroup
        /// </summary>
        private TabGroup tab_group_ = new TabGroup();
        private int last_select_diff_ = -1;

		protected override void OnLoadRes()
		{
			// These paths must match the `GetLoadRes` lookups in `OnEventSetup`, which cast the
			// loaded assets to `GameObject`.
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Main/team_item", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			gridAward = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            teamItemTemp = GetLoadRes("Prefabs_UI/Main/team_item") as GameObject;
            
            // `difficultyType` is the template cloned for each difficulty slot.
            containerScrollView.Init(difficultyType, 1.0f, 0, 0);
		}

        public void Open(ActivityAdapter adapter,PveActivityPanelType type)
        {
            Show = true;
            localAdater = adapter;
            pveActivityPanelType = type;
            UpdateInfo();
            RefreshDifficulty();
        }

	    /// <summary>
	    /// Handler signature with event id and args; both arguments are ignored and it simply
	    /// refreshes.
	    /// </summary>
	    private void UpdateInfo(int e, object[] p)
        {
            UpdateInfo();
        }

        void UpdateInfo()
        {
            if (localAdater == null) return;
            // `teamItemUp` is passed by ref so `ShowTeamItem` can assign the instance it creates
            // or keeps.
            TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, localAdater, ref teamItemUp);
        }

        void RefreshDifficulty()
        {
            // Existing slots are hidden and then reused by index key. Slots whose difficulty is
            // now skipped stay hidden.
            containerScrollView.HideAll();
            // The infinite-challenge config is used only for the Normal panel type on an
            // `InfiniteChallenge` activity; every other case lists the battle config's
            // difficulties.
            if (pveActivityPanelType == PveActivityPanelType.Normal && localAdater.Record.config_type == (byte)ActivityConfigType.InfiniteChallenge)           
            {
                if (null != localAdater.InfiniteConfigRecord)
                {
                    for (var i = 0; i < localAdater.InfiniteConfigRecord.diffs.Count; i++)
                    {
                        AddSlot(localAdater.GetInfiniteDiffAdapter(i), i);
                    }
                }
            }
            else
            {
                if (null != localAdater.BattleConfigRecord)
                {
                    for (var i = 0; i < localAdater.BattleConfigRecord.diffs.Count; i++)
                    {
                        AddSlot(localAdater.GetDiffAdapter(i), i);
                    }
                }
            }
            if (pveActivityPanelType == PveActivityPanelType.Normal)
            {
                lb_title.text = StringTable.getUiValue("D_UI_SINGLE_PVE_PANEL_14");
            }
            else
            {
                lb_title.text = StringTable.getUiValue("D_UI_SINGLE_PVE_PANEL_13");
            }


            containerScrollView.Reposition();
        }

        void AddSlot(ActivityDiffAdapter diff_adapter, int index)
        {
            // Invalid difficulties are skipped, so the slot keys can have gaps, for example "0"
            // and "2".
            if (null == diff_adapter || !diff_adapter.Valid) return;

            var slot = containerScrollView.GetElement<SlotTeamDifficultyTypeItem>(index.ToString());
        
            if (null == slot)
            {
                slot = containerScrollView.NewElement<SlotTeamDifficultyTypeItem>(index.ToString());
            }
            // The callback and award template are set on every bind, covering both new and reused
            // slots.
            slot.ActivityDiffClick = OnSlotActivityDiffClick;
            slot.CloneAward(gridAward);
            slot.BindData(diff_adapter);
            // For example, index 3 gives "slot03".
            slot.gameObject.name = string.Format("slot{0:D2}", index);
        }

        void OnSlotActivityDiffClick(GameObject go)
        {
            if (!go) return;

            var slot = go.GetComponentInParent<SlotTeamDifficultyTypeItem>();
            if (null != slot)
            {
                // With too little energy, the quick energy purchase is opened and the line-up step
                // is skipped.
                if (slot.needPowerNum > UserManager.Instance.DynamicInfo.energy)
                {
                    ItemManager.Instance.EneryBuyQuick();
                    return;
                }
                UIManager.Instance.StartCoroutine(
                    UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(delegate(Panel p)
                    {
                        NewSmallLineUpPanel panel = p as NewSmallLineUpPanel;
                        if (panel)
                        {
                            // Team panels open the team line-up; every other type opens the casual
                            // one.
                            LineUpType lineUpType = pveActivityPanelType == PveActivityPanelType.Team ? 
                                LineUpType.Type_LineUp_Team : LineUpType.Type_LineUp_Casual;

                            panel.Open(lineUpType, delegate()
                            {
                                panel.Show = false;
                                // The difficulty passed on is the slot data's `diff_level`, not
                                // the slot's list index.
                                OnTeamFindClick((int)slot.Data.diff_level);

                            }, slot.stage_limit);
                        }
                    })
                    );
            
            }
        }

        public void OnTeamFindClick(int diff_level)
        {
            ActivityAdapter adapter = localAdater;
            if (adapter == null)
                return;

            // Nothing is sent unless `CheckActivityState` accepts the activity.
            if (TeamManager.Instance.CheckActivityState(adapter))
            {
                if (pveActivityPanelType == PveActivityPanelType.Team)
                {
                    ActivityManager.Instance.CreatePVETeam(adapter, (UInt32)diff_level);
                }
                else
                {
                    // The command parameters are `[diff_level, 0]`; for example, difficulty 2
                    // sends `[2, 0]`.
                    List<Int64> p = new List<Int64>();
                    p.Add(diff_level);
                    p.Add(0);
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter.Record.id, 0, p);
                }
            }
        }
	}
}
