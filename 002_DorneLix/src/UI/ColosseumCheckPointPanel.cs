/*
 * Shows the stages of the current phase for one colosseum gate as a list of slots, each marked
 * pending, in progress or finished. OnEventSetup builds the slot container and pre-creates five
 * slots keyed "0" to "4". FreshData looks up the gate's phase in the pit tables and binds one slot
 * per stage. Open stores the gate index and shows the panel. When the panel opens after a battle,
 * Open plays the finish animation on the stage just before the one FreshData last recorded.
 */
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class ColosseumCheckPointPanel : Panel
	{
		int _current_gate_index;
		/// <summary>
		/// Phase index for the current gate, read from DoorList in FreshData and used to build the
		/// phase table key.
		/// </summary>
		int _current_phrase;
		/// <summary>
		/// Stage in progress within the phase. FreshData sets it, and Open reads it afterwards to
		/// find the slot that was just finished.
		/// </summary>
		int _current_stage;

		public GameObject obj_close_btn;
		public GameObject obj_slot_template;
		public ContainerScrollView SlotContainer;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close_btn).onClick = go =>
			{
				Close();
			};

			SlotContainer.Init(obj_slot_template);
			// Creates the first five slots ahead of time. FreshData reuses them by the same string
			// keys and creates more if a phase has more stages.
			for (uint i = 0; i < 5; i++)
			{
				SlotColosseumCheckPointItem item = SlotContainer.GetElement<SlotColosseumCheckPointItem>(i.ToString());
				if (item == null)
				{
					item = SlotContainer.NewElement<SlotColosseumCheckPointItem>(i.ToString());
					item.SetupPrefabGameObject();
					item.obj_box_effect.SetParticalPanel(SlotContainer.script_view.GetComponent<UIPanel>());
				}
			}
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			FreshData();
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		public void FreshData()
		{
			// All slots are hidden first. If FreshData returns early on a missing phase record,
			// the list stays empty.
			SlotContainer.HideAll();

			_current_phrase = ColosseumManager.Instance.DoorList[_current_gate_index].battle_phase;
			table.PitPhasesRecord record_phases = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[_current_gate_index].gate_id, _current_phrase));
			if (record_phases == null)
			{
				return;
			}
			// A phase of type 1 has no stage list to show here, so the panel closes instead.
			if (record_phases.type == 1)
			{
				Close();
				return;
			}
			for (uint i = 0; i < record_phases.stages.Count; i++)
			{
				int mark = 0;
				_current_stage = ColosseumManager.Instance.PitInfo.infos[_current_gate_index].phases[_current_phrase].stage_index;
				// With stage_index 2 and five stages, the marks come out as 2, 2, 1, 0, 0: done,
				// done, in progress, not reached, not reached.
				if (i == _current_stage)
				{
					mark = 1; // 进行中
				}
				else if (i < _current_stage)
				{
					mark = 2; // 完成
				}
				bool has_award = false;
                table.PitAwardRecord record_award = TableManager.Instance.pit_award_.GetRecord(record_phases.stages[(int)i].award_id);
				if (record_award != null)
				{
					has_award = true;
				}
				SlotColosseumCheckPointItem item = SlotContainer.GetElement<SlotColosseumCheckPointItem>(i.ToString());
				if (item == null)
				{
					item = SlotContainer.NewElement<SlotColosseumCheckPointItem>(i.ToString());
					item.SetupPrefabGameObject();
					item.obj_box_effect.SetParticalPanel(SlotContainer.script_view.GetComponent<UIPanel>());
				}
				// Zero-padding to twelve digits makes the names sort as strings in the same order
				// as the numbers. For example, "slot000000000002" sorts before "slot000000000010".
				item.gameObject.name = string.Format("slot{0:D12}", i);
				item.BindData(new SlotColosseumCheckPointItem.GateInfo(_current_gate_index, _current_phrase, (int)i, mark, i == record_phases.stages.Count - 1, has_award, record_phases.stages[(int)i].id));
			}
			SlotContainer.Reposition();
		}

		public void Open(int gate_index, bool from_battle_end = false)
		{
			_current_gate_index = gate_index;
			Show = true;
			if (from_battle_end)
			{
				// This uses the stage value from the most recent FreshData. If that stage was 3,
				// the animation plays on slot "2".
				int result_stage_index = _current_stage - 1;

				SlotColosseumCheckPointItem item = SlotContainer.GetElement<SlotColosseumCheckPointItem>(result_stage_index.ToString());
				if (item != null)
				{
					item.obj_finish_text.GetComponent<Animation>().Play();
				}
			}
		}

		void Close()
		{
			Show = false;
		}
	}
}
