/*
 * Warning panel opened for a stage. Open stores the stage, shows the panel and fills it through
 * FreshData. FreshData prints the current and the recommended combat power, then fills exactly
 * four slots with function shortcuts from the function config table. Open, operable functions come
 * first and carry a red point, open but inoperable ones fill the remaining slots, and any slot
 * still empty gets null data. The confirm button starts the challenge on a visible stage detail
 * panel; the other button only hides this panel.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI {
	sealed class CombatPowerWarningPanel : Panel {
		/// <summary>
		/// 不可操作功能预警
		/// </summary>
		public UILabel lb_combat_power;//当前战力值
		public UILabel lb_recommend_power;//推荐战力值
		
		public GameObject obj_comfirm_btn;
		public GameObject obj_abundon_btn;
		
		public ContainerScrollView container_scroll_view;
		public GameObject obj_slot_template;

		private StageUnit stage_;

		/// <summary>
		/// Both buttons are wired once here, and the slot container gets its template before
		/// FreshData asks it for elements.
		/// </summary>
		protected override void OnEventSetup() {
			UIEventListener.Get(obj_abundon_btn).onClick = delegate(GameObject go) {
				Show = false;
			};
			UIEventListener.Get(obj_comfirm_btn).onClick = OnMoveOnClick;
			container_scroll_view.Init(obj_slot_template, 1f, 0f, 0f);
		}

		#region

		private void FreshData() {
			lb_combat_power.text = LineUpManager.Instance.GetCombatPower().ToString();
			List<int> recommendFightValue = stage_.TBStage.recommend_fight_value;
			// The last entry of the stage's recommend list is shown, so that list must not be
			// empty.
			lb_recommend_power.text = recommendFightValue[recommendFightValue.Count-1].ToString();

			List<FunctionConfigRecord> recordList = TableManager.Instance.function_config_.RecordList;
			int cardNum = 4;
			List<FunctionConfigRecord> list = new List<FunctionConfigRecord>();
			List<FunctionConfigRecord> list2 = new List<FunctionConfigRecord>();
			// Only records with lock_fail_panel of 1 or more whose function is open are kept,
			// split by whether the function can be operated right now.
			for (int i = 0; i < recordList.Count; i++) {
				if (recordList[i].lock_fail_panel >= 1
				&& UserManager.Instance.IsFuncOpen((FunctionID)recordList[i].id)) {
					if (UICommon.IsOperable((FunctionID)recordList[i].id)) {
						list.Add(recordList[i]);
					} else {
						list2.Add(recordList[i]);
					}
				}
			}

			// Bubble sort ascending by lock_fail_panel; swapping only on a strictly smaller key
			// keeps equal keys in table order.
			for (int i = 0; i < list.Count; i++) {
				for (int j = list.Count - 1; j > 0; --j) {
					if (list[j].lock_fail_panel < list[j - 1].lock_fail_panel) {
						FunctionConfigRecord temp = list[j];
						list[j] = list[j - 1];
						list[j - 1] = temp;
					}
				} 
			}

			for (int i = 0; i < list2.Count; i++) {
				for (int j = list2.Count - 1; j > 0; --j) {
					if (list2[j].lock_fail_panel < list2[j - 1].lock_fail_panel) {
						FunctionConfigRecord temp = list2[j];
						list2[j] = list2[j - 1];
						list2[j - 1] = temp;
					}
				} 
			}

			int dataShowNum = 0;
			// Example: 1 operable and 5 inoperable records give slot 0 from the operable list and
			// slots 1 to 3 from the first three inoperable records.
			if (list.Count >= cardNum) {
				for (int i = 0; i < cardNum; i++) {
					SlotStageFail gridElement = container_scroll_view.GetElement<SlotStageFail>(i.ToString());
					if (gridElement == null) {
						gridElement = container_scroll_view.NewElement<SlotStageFail>(i.ToString());
						gridElement.SetupPrefabGameObject();
					}
					gridElement.has_red = true;
					gridElement.BindData(list[i]);
					// Zero-padded names such as 0000000002 make name order match slot index.
					gridElement.gameObject.name = string.Format ("{0:D10}", i);
					dataShowNum++;
				}
			}
			else {
				for (int i = 0; i < list.Count; i++) {
					SlotStageFail gridElement = container_scroll_view.GetElement<SlotStageFail>(i.ToString());
					if (gridElement == null) {
						gridElement = container_scroll_view.NewElement<SlotStageFail>(i.ToString());
						gridElement.SetupPrefabGameObject();
					}
					gridElement.has_red = true;
					gridElement.BindData(list[i]);
					gridElement.gameObject.name = string.Format ("{0:D10}", i);
					dataShowNum++;
				}
				for (int i = 0; i < cardNum - list.Count; i++) {
					if (list2.Count > i) {
						SlotStageFail gridElement = container_scroll_view.GetElement<SlotStageFail>((i + list.Count).ToString());
						if (gridElement == null) {
							gridElement = container_scroll_view.NewElement<SlotStageFail>((i + list.Count).ToString());
							gridElement.SetupPrefabGameObject();
						}
						gridElement.has_red = false;
						gridElement.BindData(list2[i]);
						gridElement.gameObject.name = string.Format ("{0:D10}", i + list.Count);
						dataShowNum++;
					}
				}
			}

			// Pads up to four slots with empty bindings when both lists together hold fewer than
			// four records.
			for (; dataShowNum < cardNum; dataShowNum++) {
				SlotStageFail gridElement = container_scroll_view.GetElement<SlotStageFail>(dataShowNum.ToString());
				if (gridElement == null) {
					gridElement = container_scroll_view.NewElement<SlotStageFail>(dataShowNum.ToString());
				}
				gridElement.BindData(null);
				gridElement.gameObject.name = string.Format ("{0:D10}", dataShowNum);
			}
			container_scroll_view.Reposition(true, true);

			if (GuideManager.Instance.IfForceGuideProcessing) {
				List<int> context = new List<int>();
				GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, context, false, false, true);
			}
			// Clears the cached victory flag each time the panel is filled.
			ExploreManager.Instance.BattleCache.victory = false;
		}

		#endregion

		public void Open(StageUnit stageUnit)
		{
			this.stage_ = stageUnit;
			this.Show = true;
			// stage_ must be set before FreshData, which reads its stage table record.
			FreshData ();
		}
		
		private void OnMoveOnClick(GameObject go) {
			// Does nothing, and leaves this panel open, unless the stage detail panel is visible.
			if (UIManager.Instance.IsPanelVisible<StageDetailPanel>()) {
				StageDetailPanel stageDetailPanel = UIManager.Instance.GetPanel<StageDetailPanel>();
				stageDetailPanel.Challenge();
				Show = false;
			}
		}
	}
}
