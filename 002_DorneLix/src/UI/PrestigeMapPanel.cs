/*
 * Shows the prestige map: rank name and world prestige progress, finished mission count, shop red
 * dot, background art, force war entry info, and one row per force. Refresh pulls everything from
 * PrestigeManager and the tables; OnUpdatePrestigeInfo and OnUpdateMissionInfo are its external
 * refresh entry points. OnVisible hides the force rows and the line, and the first Refresh after
 * that shows them again through has_open. ifMission is recomputed from the force rows on each
 * refresh and read by RefreshTimeShow. Buttons open the rank, gift, preview, package and mission
 * panels through asynchronous panel loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Util;

using UnityEngine;

using DorneLix;
using DorneLix.Net.Message;
using DorneLix.Net.Message.Model;
using DorneLix.Proxy;
using DorneLix.Locale;

namespace DorneLix.UI
{
	sealed class PrestigeMapPanel : Panel
	{
		private const int LEVEL_NUM = 3;

		public GameObject obj_close_btn;
		
		public UILabel lb_rank;
		
		public UILabel lb_world_prestige;
		public UILabel lb_mission_times;
		
		public UILabel lb_next_mission_refresh_time;
		public UILabel lb_war_force_time;
		public UILabel obj_not_open_war_force_level;
		public UISlider sl_rank_process;
		public GameObject obj_clear_time_btn;
		public GameObject btn_give_prop;
		
		public GameObject obj_shop_btn;
		public GameObject obj_shop_red_dot;
		
		public EffectPoint ep_prop_drop;
		
		public GameObject obj_prestige_war;
		
		[HideInInspector]
		public bool ifMission = false;
		
		public GameObject btn_preview;
		
		public GameObject obj_shengwang;
		public GameObject obj_shengwang02;
		public GameObject obj_line_1;
		
		public EffectPoint ep_libaolingqu;
		public EffectPoint ep_force_war;
		
		/// <summary>
		/// One force row; info_ is fetched once in Init, so Refresh and RefreshMissionInfo return
		/// false for a race that had no force info at setup time.
		/// </summary>
		[Serializable]
		public class Force
		{
			public table.HeroRace force_type;
			public UILabel lb_level;

			public GameObject obj_mission;
			public UISprite sp_mission_icon;
			public UILabel lb_prestige_award;
			public UISprite sp_mission_state;

			public GameObject obj_get_package;
			public GameObject obj_force;
			private PrestigeManager.ForceInfo info_;
			
			public void Init()
			{
				info_ = PrestigeManager.Instance.GetForceInfo(force_type);
				
				UIEventListener.Get(obj_get_package).onClick += OnBuildingButtonClick;
				UIEventListener.Get(sp_mission_icon.gameObject).onClick += OnMissionButtonClick;
			}
			
			public bool Refresh()
			{
				if(info_ == null)
				{
					return false;
				}
				
				int level_id = info_.LevelID;
				// A level id inside the icon array's range picks the label colour and outline from
				// the ColorConst arrays at the same index; any other id hides the level label, and
				// nothing here shows it again.
				if(level_id >= 0 && level_id < Atlas.Sprite.prestige_force_level_icon.Length)
				{
					lb_level.color = ColorConst.prestige_force_level_color[level_id];
					lb_level.effectColor = ColorConst.prestige_force_ontline_color[level_id];
				}
				else
				{
					lb_level.gameObject.SetActive(false);
				}
				return RefreshMissionInfo();
			}
			/// <summary>
			/// Returns true whenever info_ exists, after hiding the mission object; that true is
			/// what sets the panel's ifMission.
			/// </summary>
			public bool RefreshMissionInfo()
			{
				if(info_ == null)
				{
					return false;
				}
				
				obj_mission.SetActive(false);
				sp_mission_icon.MakePixelPerfect();
				return true;
			}
			
			/// <summary>
			/// Counts this force's levels that have a gift (gift_id &gt;= 0) already claimed; four
			/// or more shows the D_PRESTIGE_TIPS26 notice instead of the package panel, whose load
			/// runs on the clicked widget.
			/// </summary>
			void OnBuildingButtonClick(GameObject go)
			{
				UIWidget iw = go.GetComponent<UIWidget>();
				if (null != iw)
				{
					
					List<table.PrestigeForceLevelRecord> record_list = TableManager.Instance.prestige_force_level_.RecordList;
					int count = 0;
					for (int i = 0; i < record_list.Count; ++i)
					{
						if(record_list[i].force != (int)force_type)
							continue;
						
						bool get_flag = PrestigeManager.Instance.GetForceInfo((table.HeroRace)record_list[i].force).GiftGetFlag.GetFlagByIndex((uint)record_list[i].level);
						
						if(record_list[i].gift_id >= 0&&get_flag == true)
						{
							count ++;
						}
						
					}
					if(count >= 4)
					{
						UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_PRESTIGE_TIPS26"));;
					}
					
					else
					{
						iw.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigePackagePanel>(delegate(Panel p) 
						{
							((PrestigePackagePanel)p).Open(force_type);
						
						}, false, false));
					}
				}
				else
				{
					// Without a UIWidget on the clicked object there is nothing to run the
					// coroutine on, so only an error is logged.
					Debug.LogError(go.name + "Get UIwidget Component is failed");
				}
			}
			
			void OnMissionButtonClick(GameObject go)
			{
				if(info_ == null)
				{
					return;
				}
				
				OpenPrestigeMissionPanel();	
			}
			
			/// <summary>
			/// Skips the load while the mission panel is already visible, so repeated clicks do not
			/// open it twice.
			/// </summary>
			public void OpenPrestigeMissionPanel()
			{
				if(!UIManager.Instance.IsPanelVisible<PrestigeMissionPanel>())
				{ 
					sp_mission_icon.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMissionPanel>(delegate(Panel p) 
					{
						((PrestigeMissionPanel)p).Open(force_type); 
					}, false, false));
				}				
			}
			
			/// <summary>
			/// True when some level of this force has a gift, is not yet claimed, and has been
			/// reached: level 2 with gift_id 5, flag unset and LevelID 3 returns true.
			/// </summary>
			bool PackageCanGet()
			{
				//get the info to fresh forece tip info
				List<table.PrestigeForceLevelRecord> record_list = TableManager.Instance.prestige_force_level_.RecordList;
				for (int i = 0; i < record_list.Count; ++i)
				{
					if(record_list[i].force != (int)force_type)
						continue;
					
					bool get_flag = PrestigeManager.Instance.GetForceInfo((table.HeroRace)record_list[i].force).GiftGetFlag.GetFlagByIndex((uint)record_list[i].level);
					bool level_ok = PrestigeManager.Instance.GetForceInfo(force_type).LevelID >= record_list[i].level;
					if(record_list[i].gift_id >= 0 && !get_flag && level_ok)
					{
						return true;
					}
					
				}
				
				return false;
			}
				
		}
		
		/// <summary>
		/// Five rows (LEVEL_NUM+2); OnEventSetup, Refresh, RefreshMissionInfo and InitActiveState
		/// all walk the whole array, so every entry must be assigned.
		/// </summary>
		public Force[] force_list = new Force[LEVEL_NUM+2];

		/// <summary>
		/// False after each OnVisible until the next Refresh shows the force rows and line.
		/// </summary>
		private bool has_open = false;

		/// <summary>
		/// Setting any value shows the fixed refresh-time text and hides the clear-time button; the
		/// assigned number is not read.
		/// </summary>
		public int NextMissionRefreshTime_
		{
			set 
			{
				lb_next_mission_refresh_time.text = Text.s_PrestigeMissionFreshTime;
				obj_clear_time_btn.SetActive(false);
			}
		}
		
		protected override void OnEventSetup()
	    {
			UIEventListener.Get(obj_close_btn).onClick += OnCloseButtonClick;
			UIEventListener.Get(lb_rank.gameObject).onClick += OnOpenRankPanel;
			UIEventListener.Get(obj_shop_btn).onClick += OnExchangeButtonClick;
			UIEventListener.Get(obj_clear_time_btn).onClick += OnClearTimeButtonClick;
			UIEventListener.Get(obj_prestige_war).onClick += OnWarForceClick;
			UIEventListener.Get(btn_give_prop).onClick += OnGivePropClick;
			UIEventListener.Get(btn_preview).onClick += OnPriviewClick;
			for (int i = 0; i < force_list.Length; ++i)
			{
				force_list[i].Init();
				// Each force's package button gets its own copy of the gift-claim effect.
				UICommon.InstantiatePrefabGameObject(ep_libaolingqu.gameObject, force_list[i].obj_get_package.transform, 1.0f, 0, 0);
			}
        }
		
		public void Open()
	    {
			SendOpenMessage();
	    }
		
		private void  SendOpenMessage()
		{

		}
		
		public void OnUpdatePrestigeInfo()
		{
			Refresh();
		}
		
		public void OnUpdateMissionInfo()
		{
			RefreshMissionInfo();
		}
		
		public bool BGShow
		{
			// True shows obj_shengwang and hides obj_shengwang02, false the reverse; Refresh
			// passes !MissionValid.
			set 
			{
				obj_shengwang.SetActive(value);
				obj_shengwang02.SetActive(!value);
			}
		}
		public void Refresh()
		{
			// Force rows and the line are turned on by the first Refresh after each show. OnVisible
			// turns them off each time the panel becomes visible.
			if (!has_open)
			{
				InitActiveState(true);
				has_open = true;
			}
			
			int rank = PrestigeManager.Instance.GetPrestigeRank();
			
			table.PrestigeRankRecord record = TableManager.Instance.prestige_rank_.GetRecord(rank);
		
			if(record != null)
			{
				// Above the rank max the label shows the bare number and a full bar; otherwise
				// "prestige/max", so 300 of 1000 gives 0.3, and exactly 1000 gives "1000/1000" and
				// 1.0.
				if( PrestigeManager.Instance.WorldPrestige >record.prestige_max)
				{
					lb_world_prestige.text = PrestigeManager.Instance.WorldPrestige.ToString();
					sl_rank_process.value = 1;
				}
				else
				{
					lb_world_prestige.text = PrestigeManager.Instance.WorldPrestige + "/" + record.prestige_max;
					sl_rank_process.value = (float)PrestigeManager.Instance.WorldPrestige/ (float)record.prestige_max;
				}
				// [u]...[/u] underlines the rank name, which is clickable and opens the military
				// rank panel.
				lb_rank.text = "[u]" + DorneLix.Table.StringTable.getValue(record.name) + "[/u]";
			}

			obj_shop_red_dot.SetActive(PrestigeManager.Instance.ShowDawnMeettingRedDot);
			
			lb_mission_times.text = string.Format("{0}/{1}",PrestigeManager.Instance.MissionFinishedTimes,
			                                       TableManager.Instance.GetGlobalInt("G_PRESTIGE_MAX_REFRESH_TIMS", 0));
			
			// Reset first so ifMission ends true only if at least one force row refreshes.
			ifMission = false;
			
			for (int i = 0; i < force_list.Length; ++i)
			{
				if(force_list[i].Refresh())
				{
					ifMission = true;
				}
			}
			
			BGShow = !PrestigeManager.Instance.MissionValid;
			
			FreshBoxLight();
			
			SetWarForceInfo();
		}
		
		public void FreshBoxLight()
		{
		}
		
		private void RefreshMissionInfo()
		{
			ifMission = false;
			
			for (int i = 0; i < force_list.Length; ++i)
			{
				if(force_list[i].RefreshMissionInfo())
				{
					ifMission = true;
				}
			}
		}
		
		public void ShowItemDropEffect(table.HeroRace race)
		{
			StartCoroutine(Play(race));
		}
		
		/// <summary>
		/// If the drop effect is inactive, it is activated and its load coroutine is stepped inside
		/// this one before playing; the child Animation then plays the clip that PrestigeItemDrop
		/// lists at the race's index.
		/// </summary>
		IEnumerator Play(table.HeroRace race)
		{
			
			if(!ep_prop_drop.isActiveAndEnabled)
			{
				ep_prop_drop.gameObject.SetActive(true);
				IEnumerator corotine = ep_prop_drop.GetAsyncLoadCoroutine();
				while(corotine.MoveNext())
				{
					yield return corotine.Current;
				}
			}
			ep_prop_drop.Play();
			Animation anim = ep_prop_drop.GetComponentInChildren<Animation>();
			if(null != anim)
			{
				anim.Play(DorneLix.Prefabs.Effects.PrestigeItemDrop[(int)race]); 
			}
			yield return null;
		}
		
		void ResetEffect()
		{
			if(ep_prop_drop.transform.childCount > 0)
			{
				ep_prop_drop.transform.GetChild(0).localPosition = Vector3.zero;
			}
		}

		protected override void OnVisible()
		{
			base.OnVisible();
			
			if(UIManager.Instance.IsPanelVisible<MainPanel>()) 
            {
                UIManager.Instance.GetPanel<MainPanel>().RefreshPrestigeRedDot();
            }

            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>());
			
			// Rows and line start hidden on every show; has_open lets the next Refresh show them
			// once.
			InitActiveState(false);
			has_open = false;
		}
		
		/// <summary>
		/// Loops every frame and never ends. With ifMission it shows zero time and hides
		/// clear-time; otherwise the remaining time is the argument minus seconds since start, so
		/// 125 after 5 seconds gives 120, shown as 2 and 0. An argument of 0 or less shows the
		/// finished text.
		/// </summary>
		IEnumerator RefreshTimeShow(int next_mission_refresh_time_)
		{	
			long startTime = (long)GameClock.nowTS;
			while (true)
			{
				if(ifMission == true)
				{
					lb_next_mission_refresh_time.text = string.Format(Text.s_PrestigeMissionFreshTimeLeft, 0, 0);
					obj_clear_time_btn.SetActive(false);
			      	yield return null;
				}
				else
				{
					
					if (next_mission_refresh_time_ > 0)
					{
						int time_interval = (int)(next_mission_refresh_time_ - GameClock.nowTS + startTime);
						if(time_interval > 0)
						{
		            		lb_next_mission_refresh_time.text = string.Format(Text.s_PrestigeMissionFreshTimeLeft, time_interval/60, time_interval%60);
							obj_clear_time_btn.SetActive(true);
						}
		            }
	            	
	            	else
	            	{
	            		lb_next_mission_refresh_time.text = Text.s_finish_mission;
	            		obj_clear_time_btn.SetActive(false);
	            	}
				
	            	yield return null;
				}
			}
		}
				
		#region event
		
		private void OnCloseButtonClick(GameObject go)
		{
			Show = false;
		}
		
		private void OnOpenRankPanel(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMilitaryRankPanel>(delegate(Panel p) {
				((PrestigeMilitaryRankPanel)p).Open();
			}, false, false));
		}
		
		private void OnClearTimeButtonClick(GameObject go)
        {

        }
		
		private void OnExchangeButtonClick(GameObject go)
		{

		}
		
		void SetWarForceInfo()
		{
			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_PRESTIGE_FORCE_WAR_TIME_DESC");
			if(record == null)
			{
				return;
			}

			// ForceWarOpenIndex picks the entry of G_PRESTIGE_FORCE_WAR_TIME_DESC whose first two
			// values are shown as open time; a negative index leaves the time label unchanged.
			List<int> open_time = PrestigeManager.Instance.ForceWarOpenIndex >= 0 ? record.rst_int[PrestigeManager.Instance.ForceWarOpenIndex].value : null;
			// The war button and its effect are hidden on every refresh, before the function
			// config is checked.
			obj_prestige_war.SetActive(false);
			ep_force_war.gameObject.SetActive(false);
			
			table.FunctionConfigRecord function_record = TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.Prestige_War);

			if ( function_record == null )
			{
				return;
			}
			int level = function_record.open_level;
			
			obj_not_open_war_force_level.transform.parent.gameObject.SetActive(true);
			obj_not_open_war_force_level.gameObject.SetActive(true);
			
			// Below the open level, the label shows the level requirement; at or above it, joined
			// war count against G_PRESTIGE_MAX_FORCE_WAR_TIMES (default 0).
			if(UserManager.Instance.DynamicInfo.level < level)
			{
				obj_not_open_war_force_level.text = string.Format(DorneLix.Locale.Text.guild_far_open_tips, level);
				if(open_time != null)
				{
					lb_war_force_time.text = string.Format(Text.s_PrestigeForceWarOpenTime,
				                                          open_time[0],
				                                          open_time[1]);
				}
			}
			else
			{
				obj_not_open_war_force_level.text = string.Format(DorneLix.Locale.Text.s_prestigeForceWarTimes,
				                                                  PrestigeManager.Instance.JoinForceWarTimes,                                                  TableManager.Instance.GetGlobalInt("G_PRESTIGE_MAX_FORCE_WAR_TIMES", 0));
				if(open_time != null)
				{
					lb_war_force_time.text = string.Format(Text.s_PrestigeForceWarOpenTime,
			                                           open_time[0].ToString(),
			                                           open_time[1].ToString());
				}
			}
		}
		
		void OnGivePropClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeGivePropPanel>(delegate(Panel p) {
				((PrestigeGivePropPanel)p).Open();
			}, false, false));
		}
		
		void OnPriviewClick(GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeAwardPreviewPanel>(delegate(Panel p) {
				((PrestigeAwardPreviewPanel)p).Open();
			}, false, false));
		}
		
		void OnWarForceClick(GameObject go)
		{
			// Returns early once the player has joined, or when IsFuncOpen reports the prestige
			// war function closed.
			if(PrestigeManager.Instance.HasJoinForceWar)
			{
				return;
			}
			
			if(!DorneLix.UserManager.Instance.IsFuncOpen(table.FunctionID.Prestige_War, true))
			{
				return;
			}
		}
		
		/// <summary>
		/// Shows or hides every force row and the divider line together.
		/// </summary>
		private void InitActiveState(bool value)
		{
			for (int i = 0; i < force_list.Length; ++i)
			{
				force_list[i].obj_force.SetActive(value);
			}
			
			obj_line_1.SetActive(value);
		}
		#endregion
		

	}

}
