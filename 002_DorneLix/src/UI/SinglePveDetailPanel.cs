/*
 * Shows the difficulty list and team display for one activity chosen by id. Open stores the id and
 * refreshes. The list is rebuilt from the activity's infinite config or its battle config, with
 * one SlotActivityPveDiff per valid difficulty, and each slot's start button goes through
 * OnStartClick. Starting checks energy, and for infinite activities may first ask the player to
 * leave team matching; it then sends an activity command with the difficulty index. A
 * TeamInfoChange subscription, removed in OnDestroy, refreshes only the team item.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Adam;
using table;
using System;

namespace DorneLix.UI
{
	sealed internal class SinglePveDetailPanel : Panel
	{

		public Transform teamItemHoder;
		public ContainerScrollView script_pve_diff_scroll_view = null;

		public UIButton script_btn_close = null;

		public GameObject obj_slot_single_pve = null;

		TeamItem teamItemUp;
		GameObject teamItemTemp;
		GameObject gridHeroSquare;

		/// <summary>
		/// Set by Open and read by every refresh and by StartBattle.
		/// </summary>
		private uint _id;
		public SinglePveDetailPanel() : base()
		{

		}
		/// <summary>
		/// Both prefabs are requested here and fetched back by the same paths in OnEventSetup.
		/// </summary>
		protected override void OnLoadRes ()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Main/team_item", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			gridHeroSquare =GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
			teamItemTemp=GetLoadRes("Prefabs_UI/Main/team_item") as GameObject;
			script_pve_diff_scroll_view.Init(obj_slot_single_pve, 1, 0, 0);

			UIEventListener.Get(script_btn_close.gameObject).onClick = go => {
				Show = false;
			};

			// Subscribed once when events are set up; OnDestroy removes the same handler.
			GameEvent.Subscribe(GameEvent.TeamInfoChange,UpdateInfo);
		}
			
		protected override void OnDestroy ()
		{
			GameEvent.Unsubscribe(GameEvent.TeamInfoChange, UpdateInfo);
			base.OnDestroy ();
		}

		void OnAdjustButtonClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(p=>{
				((NewSmallLineUpPanel)p).Open(LineUpType.LUT_PVP_DEFENSE);
			}));
		}
		/// <summary>
		/// Event handler that redraws only the team item, not the difficulty list, and runs without
		/// checking Show.
		/// </summary>
		void UpdateInfo(int e, object[] p)
		{
			var activity = ActivityManager.Instance.GetActivity(_id);
			if (activity != null)
			{
				TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, activity, ref teamItemUp, true);
			}
		}
	
		/// <summary>
		/// _id must be set before UpdateInfo, which reads it.
		/// </summary>
		public void Open(uint activity_id)
		{
			Show = true;
			_id = activity_id;
			UpdateInfo();
		}

		protected override void OnInvisible ()
		{
			base.OnInvisible();
		}
		public void UpdateInfo()
		{
			if (!Show) {
				return;		
			}
			var activity = ActivityManager.Instance.GetActivity(_id);
			if (activity != null)
			{
				TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, activity, ref teamItemUp, true);
			}
			reloadActivityPveDiffList();
		}

		/// <summary>
		/// Clears the container, then fills it by difficulty index. Infinite diffs are checked with
		/// InfiniteConfigValid and battle diffs with Valid; invalid ones are skipped, which leaves
		/// gaps in the index keys.
		/// </summary>
		void reloadActivityPveDiffList()
		{
			script_pve_diff_scroll_view.ClearAll();

			ActivityAdapter activity = ActivityManager.Instance.GetActivity(_id);
			if(activity != null && activity.Valid){
				if(activity.Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_INFINITE){
					if (activity.InfiniteConfigRecord != null) 
					{
						for(int i=0; i<activity.InfiniteConfigRecord.diffs.Count; ++i)
						{
							var diff_activity = activity.GetInfiniteDiffAdapter(i);
							if(diff_activity == null || !diff_activity.InfiniteConfigValid){
								continue;
							}
							var slot = script_pve_diff_scroll_view.GetElement<SlotActivityPveDiff>(i.ToString());
							if(slot==null)
							{
								slot = script_pve_diff_scroll_view.NewElement<SlotActivityPveDiff>(i.ToString());
								// Passes true for infinite difficulties so OnStartClick can offer
								// to quit team matching.
								slot.StartBtnClick = delegate(GameObject go){
									OnStartClick(go, true);
								};
							}
							SlotActivityPveDiffData data = new SlotActivityPveDiffData();
							data.activity_id = activity.Info.id;
							data.diff_id = i;
							slot.BindData(data);
							// Twelve-digit zero-padded name: difficulty 7 becomes
							// slot000000000007.
							slot.gameObject.name = string.Format("slot{0:D12}", i);
						}
					}
				}else {
				if (activity.BattleConfigRecord != null) 
				{
					for(int i=0; i<activity.BattleConfigRecord.diffs.Count; ++i)
					{
						var diff_activity = activity.GetDiffAdapter(i);
						if(diff_activity == null || !diff_activity.Valid){
							continue;
						}
						var slot = script_pve_diff_scroll_view.GetElement<SlotActivityPveDiff>(i.ToString());
						if(slot==null)
						{
							slot = script_pve_diff_scroll_view.NewElement<SlotActivityPveDiff>(i.ToString());
							slot.StartBtnClick = delegate(GameObject go){
								OnStartClick(go, false);
							};
						}
						SlotActivityPveDiffData data = new SlotActivityPveDiffData();
						data.activity_id = activity.Info.id;
						data.diff_id = i;
						slot.BindData(data);
						slot.gameObject.name = string.Format("slot{0:D12}", i);
					}
				}
				}
			}

			script_pve_diff_scroll_view.Reposition(true, true);
		}

		/// <summary>
		/// Too little energy opens the quick energy purchase instead. While team matching is
		/// running for an infinite difficulty, a popup asks first: OK starts the battle and then
		/// quits matching, and Cancel does nothing.
		/// </summary>
		public void OnStartClick(GameObject go,bool is_infinite)
		{
			SlotActivityPveDiff slot = go.GetComponentInParent<SlotActivityPveDiff>();
			if(slot!=null){
				var consumer_power = slot.needPowerNum;
				if(UserManager.Instance.DynamicInfo.energy < consumer_power ){
					ItemManager.Instance.EneryBuyQuick ();
					return;
				}
				else
				{
					if(TeamManager.Instance.StartMatching && is_infinite)
					{
						List<PopupWindowPanel.BtnSetup> btns_list = new List<PopupWindowPanel.BtnSetup>();
						btns_list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, delegate(GameObject go_) {}));
						btns_list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, delegate(GameObject obj){
							StartBattle(go);					
							TeamManager.Instance.QuitAutoMatchNotice();

						}));
						UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Locale.Text.team_matching_quit_tips,TeamManager.Instance.TeamName()), btns_list);
						return;
					}
				}
				
				StartBattle(go);
			}
		}

		/// <summary>
		/// Sends the command for _id with parameters [diff_id, 1]; diff_id comes from the slot's
		/// bound SlotActivityPveDiffData.
		/// </summary>
		void StartBattle(GameObject go)
		{
			if(go!=null){
				var slot = go.transform.GetComponentInParent<SlotActivityPveDiff>();
				if(slot!=null){
					var diffData = slot.GridData as SlotActivityPveDiffData;
					List<long> param = new List<long>();
					param.Add(diffData.diff_id);
					param.Add(1);
					ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)_id, 0, param);
				}
			}
		}
	}
}
