/*
 * Shows one difficulty entry of an activity. BindData takes a SlotActivityPveDiffData holding an
 * activity id and a difficulty id, and looks the activity up in ActivityManager. It resolves the
 * difficulty adapter through the infinite or the normal path, according to the record's
 * config_type. Refresh uses the same test to read either InfiniteRecord or Record, and shows
 * openRoot or closeRoot by comparing the player level with that difficulty's level requirement.
 * For an open entry it finds the current stage from the activity's counters and displays that
 * stage's consumption.
 */
using System.Collections.Generic;
using UnityEngine;
using stage;
using activity;
using m_Activity = activity;
using user;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	/// <summary>
	/// diff_id both selects the difficulty adapter and indexes the activity's Info.counters.
	/// </summary>
	public class SlotActivityPveDiffData
	{
		public int activity_id;
		public int diff_id;
	}

	public class SlotActivityPveDiff : SlotTypeBase
	{
		public ActivityAdapter Data { get { return _adapter; } }

		public UILabel detail;
		public GameObject openRoot;
		public GameObject closeRoot;
		public UILabel script_diff_desc;
		public UILabel script_close_desc;
		public StageConsume stageConsume;

		/// <summary>
		/// Filled by stageConsume.ShowIcon through its ref parameter during Refresh.
		/// </summary>
		[HideInInspector]
		public int needPowerNum;

		/// <summary>
		/// openRoot is active only while the player meets the level requirement.
		/// </summary>
		public UIEventListener.VoidDelegate StartBtnClick
		{
			set { UIEventListener.Get(openRoot.gameObject).onClick = value; }
		}
		
		private ActivityAdapter _adapter;
		private ActivityDiffAdapter _diff_adapter;
		private SlotActivityPveDiffData _sdata;
		
		public override bool Valid
		{
			get { return GridData != null && Data != null && Data.Valid; }
		}
		
		/// <summary>
		/// Returns false, with the slot left hidden, when the data has the wrong type or either
		/// adapter is not found. Refresh runs only if Valid also passes, which adds the adapter's
		/// own Valid check.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(false);
			
			var data = GridData as SlotActivityPveDiffData;
			if (data == null)
			{
				return false;
			}
			
			_sdata = data;
			
			_adapter = ActivityManager.Instance.GetActivity((uint)data.activity_id);
			if (_adapter == null)
			{
				return false;
			}
			
			if (_adapter.Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_INFINITE) 
			{
				_diff_adapter = _adapter.GetInfiniteDiffAdapter(data.diff_id);
			}
			else 
			{
				_diff_adapter = _adapter.GetDiffAdapter(data.diff_id);
			}

			if (_diff_adapter == null)
			{
				return false;
			}
			
			if (Valid)
			{	
				Refresh();
			}
			
			return true;
		}
		
		private void Refresh()
		{
			gameObject.SetActive(true);

			int playerLevel = UserManager.Instance.DynamicInfo.level;

			bool isInfiniteRecord = (_adapter.Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_INFINITE);

			string diffName = isInfiniteRecord ? StringTable.getValue(_diff_adapter.InfiniteRecord.name) : StringTable.getValue(_diff_adapter.Record.name);

			script_diff_desc.text = diffName;

			int requireLevel = isInfiniteRecord ? _diff_adapter.InfiniteRecord.level_require : _diff_adapter.Record.level_require;

			// Exactly one of the two roots is active.
			openRoot.gameObject.SetActive(playerLevel >= requireLevel);
			closeRoot.gameObject.SetActive(playerLevel < requireLevel);

			if (playerLevel < requireLevel)
			{
				script_close_desc.text = string.Format(StringTable.getValue("D_OPNE_LEVEL"), requireLevel);
			}
			else
			{
				// The difficulty's counter is an index into its stage list: with stages [101, 102,
				// 103], counter 1 selects 102. An out-of-range counter or an empty list hides the
				// slot.
				int diffStage = _adapter.Info.counters[_sdata.diff_id];

				int stageID = 0;

				List<int> stageIDs = isInfiniteRecord ? _diff_adapter.InfiniteRecord.stages : _diff_adapter.Record.stages;

				if (diffStage < stageIDs.Count && diffStage >= 0 && stageIDs.Count > 0)
				{
					stageID = stageIDs[diffStage];
				}
				else
				{
					gameObject.SetActive(false);

					Debug.Log("isInfiniteRecord = " + isInfiniteRecord + ", stage count=0");

					return;
				}
			
				// A missing stage record also hides the whole slot.
				StageRecord stage_record = TableManager.Instance.stage_.GetRecord(stageID);
	
				if (stage_record == null)
				{
					gameObject.SetActive(false);
					return;
				}
				
				stageConsume.ShowIcon(stage_record.consume_id, null, ref needPowerNum);
				
				// An empty target_desc leaves the detail label's previous text in place.
				if (_adapter.Record.target_desc != string.Empty)
				{
					detail.text = StringTable.getValue(_adapter.Record.target_desc);
				}
			}
		}
	}
}
