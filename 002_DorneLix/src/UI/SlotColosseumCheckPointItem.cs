/*
 * Displays one stage of a colosseum gate phase and starts its challenge. GateInfo, bound as
 * GridData, holds indexes into ColosseumManager.Instance.PitInfo (gate index, phase and stage)
 * plus a state. State values 0, 1 and 2 show the unopened text, the challenge button or the finish
 * text. Refresh combines that state with the phase's stage_index and its award_flag bitmask to
 * choose among the monster, bag, closed box and open box visuals. It then fills the cost and the
 * occupation limits from the stage tables. SetupPrefabGameObject wires the box, bag and challenge
 * clicks with +=, so each call adds the handlers once more.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using user;
using table;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	class SlotColosseumCheckPointItem : SlotTypeBase
	{
		/// <summary>
		/// The constructor's phrase argument is stored in phase.
		/// </summary>
		public class GateInfo
		{
			public int gate_index;
			public int phase;
			public int stage;
			public int state;
			/// <summary>
			/// Together with show_box, picks the box sprites instead of the bag.
			/// </summary>
			public bool ifLast;
			public bool show_box;
			public int stage_id;
			
			public GateInfo(int gate_index, int phrase, int stage, int state, bool ifLast, bool show_box, int stage_id)
			{
				this.gate_index = gate_index;
				this.phase = phrase;
				this.stage = stage;
				this.state = state;
				this.ifLast = ifLast;
				this.show_box = show_box;
				this.stage_id = stage_id;
			}
		}
		
		public GateInfo Info { get {return GridData as GateInfo; } }
		
		//关卡未开启文字
		public GameObject obj_unopen_text;
		//挑战按钮
		public GameObject obj_challenge;
		//完成文字
		public GameObject obj_finish_text;
		//宝箱
		public UISprite sp_award_box;
		//开宝箱
		public UISprite sp_box_open;
		//包裹
		public UISprite sp_bag;
		//modle
		public GameObject obj_monster;
		//modle die
		public GameObject obj_monster_die;
		//阶段名
		public UILabel lb_phase_name;
		//小关名
		public UILabel lb_stage_name;
		//阶段名灰色
		public UILabel lb_phase_name_g;
		//小关名灰色
		public UILabel lb_stage_name_g;
		//消耗spawn
		public GameObject obj_consume;
		//金币消耗
		public GameObject obj_gold;
		//钻石消耗
		public GameObject obj_diamond;
		//消耗数量
		public UILabel lb_cost_num;
		public ButtonTips bt_button_tips;
		//职业
		public UISprite[] sp_occupation_array;
		//关卡目标
		public UILabel lb_aim;
		
		public EffectPoint obj_box_effect;
		
		private List<int> occupation_list = new List<int>();
		
		public void SetupPrefabGameObject()
		{
			UIEventListener.Get(sp_award_box.gameObject).onClick+= OnAwardClick;
			UIEventListener.Get(sp_bag.gameObject).onClick += OnAwardClick;
			UIEventListener.Get(sp_box_open.gameObject).onClick += OnAwardClick;
			UIEventListener.Get(obj_challenge).onClick += OnBattleClick;
		}
		
		
		/// <summary>
		/// Always returns true; Refresh relies on GridData being a GateInfo whose indexes exist in
		/// PitInfo.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			
			Refresh();
			
			return true;
		}
		
		private void Refresh()
		{	
			// The phase record is keyed by the gate's gate_id and the phase; when it is missing,
			// the phase name labels keep their previous text.
			PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(DorneLix.TableMetaInfo.PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id, Info.phase));
			
			if (record != null)
			{
				lb_phase_name.text = DorneLix.Locale.Text.gate_phrase_color[record.color];
				lb_phase_name_g.text = DorneLix.Locale.Text.gate_phrase_color[record.color];
			}
			
			lb_stage_name.text = string.Format(Text.pit_stage_num, Info.stage + 1);
			lb_stage_name_g.text = string.Format(Text.pit_stage_num, Info.stage + 1);
			
			// State 0 shows the grey name labels, and any other state shows the coloured ones.
			lb_phase_name_g.gameObject.SetActive((Info.state == 0));
			lb_phase_name.gameObject.SetActive(!(Info.state == 0));
			
			obj_unopen_text.SetActive((Info.state == 0));
			obj_challenge.SetActive((Info.state == 1));
			obj_finish_text.SetActive((Info.state == 2));
			
			// When show_box is set, neither monster object is shown; otherwise state 2 shows the
			// dead monster.
			obj_monster_die.SetActive(!Info.show_box&&(Info.state == 2));
			
			obj_monster.SetActive(!Info.show_box&&!(Info.state == 2));
			
			// Bit number Info.stage of award_flag marks the award as received: for stage 2 the
			// mask is 1 << 2 = 4, so an award_flag of 5 (binary 101) counts as received.
			bool receive = (ColosseumManager.Instance.PitInfo.infos[Info.gate_index].phases[Info.phase].award_flag & (1 << Info.stage)) != 0;
			
			// The stage counts as open once the phase's stage_index has moved past it, so
			// stage_index 3 opens stages 0 to 2.
			bool isOpen = ColosseumManager.Instance.PitInfo.infos[Info.gate_index].phases[Info.phase].stage_index > Info.stage;
			
			// A non-last stage with a box shows the bag. The last stage shows the closed box until
			// it is open, then the open box, and the effect plays only while it is open and not
			// yet received.
			sp_bag.gameObject.SetActive(Info.show_box && !Info.ifLast);
			
			
			sp_award_box.spriteName = Atlas.Sprite.colosseum_color_box[Info.phase];
			
			sp_award_box.gameObject.SetActive(Info.show_box && Info.ifLast && !isOpen);
			
			obj_box_effect.gameObject.SetActive(isOpen && !receive && Info.show_box);
			
			sp_box_open.gameObject.SetActive(Info.show_box && Info.ifLast && isOpen);
			
			
			
			sp_box_open.color = receive ? UICommon.GrayPicColor : UICommon.ColorPicColor;
			sp_bag.color = receive ? UICommon.GrayPicColor : UICommon.ColorPicColor;
			
			// Returning here skips the final SetActive(true), so the slot's visibility is left as
			// it was.
			StageRecord stageRecord = TableManager.Instance.stage_.GetRecord(Info.stage_id);
	
			if (stageRecord == null)
			{
				return;
			}
			
			if (lb_aim != null)
			{
				lb_aim.text = StringTable.getValue(stageRecord.desc_aim);
			}
			
			StageConsumeRecord consume_record = TableManager.Instance.stage_consume_.GetRecord(stageRecord.consume_id);
			
			// The cost row appears only for a positive gold or diamond cost; when both are
			// positive, both icons are active and the label shows the gold amount.
			obj_consume.SetActive(consume_record != null && (consume_record.gold > 0 || consume_record.diamond > 0));
			
			if (consume_record != null)
			{
				obj_gold.SetActive(consume_record.gold > 0);
				obj_diamond.SetActive(consume_record.diamond > 0);
				
				if (consume_record.gold > 0)
				{
					lb_cost_num.text = consume_record.gold.ToString();
				}
				else if (consume_record.diamond > 0)
				{
					lb_cost_num.text = consume_record.diamond.ToString();
				}
			}
			
			StageLimitRecord limit_record = TableManager.Instance.stage_limit_.GetRecord(stageRecord.limit_id);
			
			// Icons beyond the limit's occupation count, or every icon when no limit record
			// exists, are hidden.
			for (int i = 0; i < sp_occupation_array.Length; i++)
			{
				if (limit_record != null && i < limit_record.occupation.Count)
				{
					sp_occupation_array[i].gameObject.SetActive(true);
					sp_occupation_array[i].spriteName = Atlas.Sprite.hero_occupation_icon[limit_record.occupation[i]];
				}
				else
				{
					sp_occupation_array[i].gameObject.SetActive(false);
				}
			}

			bt_button_tips.gameObject.SetActive(limit_record != null);
			
			if (limit_record != null)
			{
				bt_button_tips.tipsText = StringTable.getValue(limit_record.desc);
			}
			
			gameObject.SetActive(true);
			
		}

		/// <summary>
		/// Only state 1 starts a battle. The cost is read back by parsing lb_cost_num, so it
		/// depends on Refresh having run for this same stage.
		/// </summary>
		void OnBattleClick(GameObject go)
		{
			StageRecord stage_record = TableManager.Instance.stage_.GetRecord(Info.stage_id);
	
			if (stage_record == null)
			{
				return;
			}
			
			StageLimitRecord limit_record = TableManager.Instance.stage_limit_.GetRecord(stage_record.limit_id);

			if (Info.state == 1)
			{
			
				// Passes when no cost row is shown, or when both the gold and the diamond checks
				// succeed; a currency whose icon is inactive is checked against 0.
				if (!obj_consume.activeSelf ||
				    (UserManager.Instance.IsGoldEnough(obj_gold.activeSelf ? int.Parse(lb_cost_num.text) : 0, true) &&
				 UserManager.Instance.IsDiamondEnough(obj_diamond.activeSelf ? int.Parse(lb_cost_num.text) : 0, true)))
				{
					if (IsAdjustLimitCondition(limit_record))
					{
						// A visible lineup challenge panel is hidden before the challenge begins.
						if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
						{
							LineUpChallengePanel panel = UIManager.Instance.GetPanel<LineUpChallengePanel>(null);
							panel.Show = false;
						}
						
						// The callback sends gate_id, phase and stage as the activity command
						// arguments, and caches the same triple in ColosseumManager.CacheParam
						// before sending.
						StageManager.Instance.DoChallenge(stage_record, delegate() {
							
							List<long> Infos = new List<long>();
							Infos.Add(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id);
							Infos.Add(Info.phase);
							Infos.Add(Info.stage);
							
							ActivityManager.Instance.ActivityCacheID = 8;
							
							ColosseumManager.Instance.CacheParam.Init(ColosseumManager.Instance.PitInfo.infos[Info.gate_index].gate_id, Info.phase, Info.stage);
							ActivityManager.Instance.Send_MSG_CS_ActivityCommand(8, 0, Infos);
						});
					}
					else
					{
						UIManager.Instance.Notice(StringTable.getValue(limit_record.desc));
						
						
						if (!UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
						{
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>(delegate(Panel p)
							{
								LineUpChallengePanel.LineUpChanllengeInit init = new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.COLOSSEUM, ChanllengeType.PVE, stage_record.limit_id, OnBattleClick, obj_challenge);
								((LineUpChallengePanel)p).Open(init);
							}));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Each of the box, bag and open-box clicks opens the reward panel for this slot's gate.
		/// </summary>
		void OnAwardClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumRewardPanel>(delegate(Panel p)
			{
				((ColosseumRewardPanel)p).Open(Info.gate_index);
			}));
		}
		
		private bool IsAdjustLimitCondition(StageLimitRecord limit_record)
		{
			if (limit_record == null)
			{
				return true;
			}
			
			return true;
		}
	}
}
