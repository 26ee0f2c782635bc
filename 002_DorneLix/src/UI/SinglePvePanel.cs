/*
 * Lists PVE activities of one kind, single or team, chosen by the type passed to Open. UpdateInfo
 * hides all slots, then binds a SlotActivityPve for each valid, displayed activity whose
 * display_type matches: 1 for Single, 2 for Team. Clicking a slot opens TeamCreatePanel when
 * TeamManager accepts the activity's state, and the rank-award button opens a preview for the
 * activity's rank_id.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using DorneLix.Table;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Adam;
using System;

namespace DorneLix.UI
{
	sealed internal class SinglePvePanel : Panel
	{
		public ContainerScrollView script_slot_container = null;
		public UIButton script_btn_close = null;
		public GameObject[] titles = null;
		public GameObject obj_single_pve_item = null;

		/// <summary>
		/// Set in Open before UpdateInfo, and also passed on to TeamCreatePanel.
		/// </summary>
		PveActivityPanelType m_panel_type;
		public SinglePvePanel() : base()
		{
		}
		protected override void OnEventSetup()
		{
			UIEventListener.Get(script_btn_close.gameObject).onClick = go => {
				Close();
			};
			script_slot_container.Init(obj_single_pve_item, 1, 0, 0);
		}

		public void Open(PveActivityPanelType type)
		{
			m_panel_type = type;
			Show = true;
			UpdateInfo();
			GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(),false);
		}
		public void UpdateInfo()
		{
			if(!Show)
			{
				return;
			}
			// titles[0] shows for Single and titles[1] for Team, so the array needs at least two
			// entries.
			titles[0].gameObject.SetActive(m_panel_type == PveActivityPanelType.Single);
			titles[1].gameObject.SetActive(m_panel_type == PveActivityPanelType.Team);
			script_slot_container.HideAll();

			foreach(var activity in ActivityManager.Instance.Activities.Values)
			{
				if( null == activity )
					continue;
				if( !activity.Valid )
					continue;
				
				if(!activity.Info.display)
					continue;

				if(m_panel_type == PveActivityPanelType.Single &&
				   activity.Record.display_type != 1)
					continue;

				if(m_panel_type == PveActivityPanelType.Team &&
				   activity.Record.display_type != 2)
					continue;

				// Keyed by activity id, so later refreshes reuse the same slot.
				var slot = script_slot_container.GetElement<SlotActivityPve>(activity.Info.id.ToString());
				if(slot==null)
				{
					slot = script_slot_container.NewElement<SlotActivityPve>(activity.Info.id.ToString());
					slot.ActivityClick = OnSlotActivityClick;
					slot.RankAwardClick = OnRankAwardClick;
				}
				
				slot.BindData(activity);
				bool state_open = activity.Info.open && activity.Info.state == ActivityStateFlag.AOSF_OPEN;
				// The name holds the open state, then a three-digit sort_id: open with sort_id 5
				// gives slot0005 and closed gives slot1005. In string order, open activities
				// therefore come first.
				slot.gameObject.name = string.Format("slot{0:D1}{1:D3}", state_open?0:1, activity.Record.sort_id );
				
			}


			script_slot_container.Reposition(true, true);
		}	
		public void OnRankAwardClick(GameObject go)
		{
			if(go!=null){
				var slot = go.transform.GetComponentInParent<SlotActivityPve>();
				if(slot!=null){
					ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)slot.Data.Info.id);
					// A negative rank_id opens no preview.
					if(activity != null && activity.Record.rank_id >= 0)
					{
						UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<RankAwardPreviewPanel>(p=>{
							((RankAwardPreviewPanel)p).Open(activity.Record.rank_id);
						} ));
				}
				}
			}
		}
		public void OnSlotActivityClick(GameObject go)
		{
			if(go != null){
				var slot = go.transform.GetComponentInParent<SlotActivityPve>();
				if(slot != null){
				
				ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)slot.Data.Info.id);
				if(activity!=null && TeamManager.Instance.CheckActivityState(activity))
				{
					UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<TeamCreatePanel>(p => {
						var panel = p as TeamCreatePanel;
						panel.Open(activity, m_panel_type);
					} ));

				}
				}
			}
		}

		/// <summary>
		/// Hiding also refreshes MainPanel when it is visible.
		/// </summary>
		public void Close()
		{
			Show = false;
			if(UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().UpdateInfo ();
			}
		}
		protected override void OnInvisible ()
		{
			UIManager.Instance.teamBubblePanel.ResetToLaunch();
		}
	}
}
