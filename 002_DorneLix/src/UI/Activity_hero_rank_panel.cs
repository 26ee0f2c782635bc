/*
 * Shows an activity that ranks heroes by occupation, with one row for each of six occupation
 * indexes. The page sends an open request for activity 44. FreshData then takes the reply message,
 * keeps it, and builds or reuses six rows. Each row is given its index, the ranker whose
 * occupation_id matches that index, and the shared message. A row fills in the ranker's icon, VIP
 * digits, level and name, plus up to four reward slots from the activity adapter's rank config. A
 * coroutine counts down to close_time and, once it passes, switches the parent panel back to its
 * default tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// One occupation row; Rank is the occupation index (0–5), used to index the occupation
    /// sprites, texts and reward config.
    /// </summary>
    public class ActivityHeroRankItem : SlotTypeBase
    {
        public class HeroRankData
        {
            public int rank_;
            public HeroRankInfo info_;
            public MSG_SC_ActivityOpen.ActivityHeroRankInfo message_;
    	}

        public UnityEngine.GameObject obj_hero_other;
        public UnityEngine.GameObject obj_hero_mine;
        public UnityEngine.GameObject obj_my_frame;
        public UISprite sp_occupation;
        public UISprite sp_talent;
        public UISprite sp_vip_level_01;
        public UISprite sp_vip_level_02;
        public TexturePoint tp_icon;
        public UILabel lb_occu_title;
        public UILabel lb_my_combat;
        public UILabel lb_my_rank;
        public UILabel lb_player_name;
        public UILabel lb_player_level;
        public UILabel lb_player_combat_power_desc;
        public UILabel lb_player_power_num;
        public UnityEngine.GameObject obj_info;
        public UnityEngine.GameObject obj_none;
        public UnityEngine.GameObject obj_vip;
        public UnityEngine.GameObject obj_combat_my;
        public UnityEngine.GameObject obj_rank_my;
        public UnityEngine.GameObject obj_touxiang;

    	
    	//group
    	public UIGrid tf_grid;
    	
    	/// <summary>
    	/// Null if the bound data is not a HeroRankData; the properties below all read through it.
    	/// </summary>
    	public HeroRankData RankData { get { return GridData as HeroRankData; } }
    	
    	public HeroRankInfo Info { get { return RankData.info_; } }

        public int Rank { get { return RankData.rank_; } }

    	private List<GridAward> grid_award_array = new List<GridAward>();
        /// <summary>
        /// Write-only: it sets the click handler on the talent sprite, which FreshData points to
        /// HeroIconClick each time.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick
        {
            set { UIEventListener.Get(sp_talent.gameObject).onClick = value; }
        }

        public MSG_SC_ActivityOpen.ActivityHeroRankInfo Message { get { return RankData.message_; } }

        public override bool Valid
        {
            // A row counts as filled only when it has info, a ranker and a non-zero ranker guid.
            get { return (Info != null) && (Info.ranker != null && Info.ranker.guid != 0); }
        }

        /// <summary>
        /// Stores the data and redraws at once; it returns true in every case.
        /// </summary>
        public override bool BindData (object data)
    	{
            GridData = data;
            FreshData();
    		return true;
    	}
    	
    	/// <summary>
    	/// Makes four reward slots under the grid; the page calls this once, when the row is first
    	/// created, and SetBasicData later fills these slots.
    	/// </summary>
    	public void InstanciatePrefab(UnityEngine.GameObject obj_templet)
    	{
    		for (int i = 0; i < 4; ++i) 
    		{
    			GridAward award = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, tf_grid.transform, 0.6f, 0f, 0f);
    			grid_award_array.Add(award);
                
    		}
    		tf_grid.Reposition ();
    	}

        void FreshData()
        {
            // Reactivates the row, because the page hides every element before it binds again.
            gameObject.SetActive(true);
            IconClick = HeroIconClick;
            SetBasicData();
            obj_info.SetActive(Valid);
            obj_none.SetActive(!Valid);
            // Rows with no ranker show fixed placeholder text in place of a score.
            lb_player_power_num.text = Valid ? Info.ranker.score.ToString() : "空";
            obj_touxiang.SetActive(!Valid);
            // Reset to the default background first, so a reused row does not keep the previous
            // ranker's wake background when no wake record is found.
            sp_talent.spriteName = "iconbg_no";
            lb_player_combat_power_desc.text = string.Format(Locale.Text.activity_hero_combat_desc, Locale.Text.occupation_string[Rank]);
            if (Valid)
            {
                // Compares the ranker's guid with the local player's guid to decide whether the
                // "mine" frame or the "other" frame shows.
                bool is_my = Info.ranker.guid == NetworkManager.Instance.Guid;
                obj_my_frame.SetActive(is_my);
                obj_hero_mine.SetActive(is_my);
                obj_hero_other.SetActive(!is_my);
                table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(Info.ranker.icon.hero_id);
                if (hero_record != null)
                {
                    tp_icon.SetIcon(hero_record.icon);
                    // The wake record is keyed by the hero's wake config id together with the
                    // ranker's star count.
                    table.HeroWakeRecord hero_wake_record = TableManager.Instance.hero_wake_.GetRecord(TableMetaInfo.HeroWakeMeta.get_map_key(hero_record.wake_conf_id, Info.ranker.icon.star));
                    if (hero_wake_record != null)
                    {
						sp_talent.spriteName = hero_wake_record.hero_bg_sprite_name;
                    }
                }

                int vip_level = (int)Info.ranker.vip_level;
                // Two-digit levels use both sprites: 15 gives 1 and 5. A level of 123 gives (12 %
                // 10) = 2 and 3, so only the last two digits are shown. Levels 0–9 use the first
                // sprite alone, and the second sprite is hidden.
                if (vip_level > 9)
                {
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[(vip_level / 10) % 10];
                    sp_vip_level_02.spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
                }
                else
                {
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level];
                }
                sp_vip_level_02.gameObject.SetActive(vip_level > 9);
                // The VIP badge is hidden entirely at level 0.
                obj_vip.SetActive(vip_level > 0);
                lb_player_level.text = string.Format(Locale.Text.s_LevelString, Info.ranker.level);
                lb_player_name.text = Info.ranker.name;
            }
        }

        void SetBasicData()
        {
            sp_occupation.spriteName = Atlas.Sprite.hero_occupation_icon[Rank];
            lb_occu_title.text = string.Format(Locale.Text.activity_hero_occupation_desc, Locale.Text.occupation_string[Rank]);
            // After the activity has ended, the player's own combat and rank fields are hidden.
            obj_combat_my.SetActive(!Message.had_end);
            obj_rank_my.SetActive(!Message.had_end);
            if (Valid)
            {
                lb_my_combat.text = Info.score.ToString();
                lb_my_rank.text = Info.my_rank.ToString();
            }
            else
            {
                lb_my_combat.text = "0";
                lb_my_rank.text = Locale.Text.arena_not_on_ranking_list;
            }
            // Reward config comes from the adapter for activity 44; if that activity is not this
            // adapter type, the method returns and the reward slots keep their earlier state.
            ActivityAdapterHeroRank activity = ActivityManager.Instance.GetActivity(44) as ActivityAdapterHeroRank;
            if (activity == null)
                return;
            if (activity.RankConfigRecordList != null)
            {
                int i = 0;
                // Rows whose index is beyond the config list are left as they were.
                if (Rank < activity.RankConfigRecordList.Count)
                {
                List<table.ActivityRankConfigStruct.Award> award_list_temp = activity.RankConfigRecordList[Rank].award;
                    // i and a move in step, so slot a shows award a when there is one and is
                    // hidden otherwise: two awards show slots 0–1 and hide slots 2–3.
                    for (int a = 0; a < grid_award_array.Count; a++)
                    {
                        if (i < award_list_temp.Count)
                        {
                            GridAward.AwardInfo view = new GridAward.AwardInfo(award_list_temp[i].type, award_list_temp[i].id, award_list_temp[i].num);
                            grid_award_array[a].BindData(view);
                            grid_award_array[a].SetDetailClick();
                            grid_award_array[a].gameObject.SetActive(true);
                        }
                        else
                        {
                            grid_award_array[a].gameObject.SetActive(false);
                        }
                        i++;
                    }
                }
            }
        }

        void HeroIconClick(UnityEngine.GameObject go)
        {
            // Clicks do nothing once the activity has ended; otherwise they ask to view the
            // ranker's profile.
            if (Message.had_end)
                return;
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(Info.ranker.guid, true);
        }
    }

    public class ActivityHeroRankPage : ActivityNormalCSharp
    {

        /// <summary>
        /// The number of rows; each index 0–5 is also the occupation id looked up in the rankers.
        /// </summary>
        private const int OccupationLength = 6;
    	
        public UILabel lb_time;

        public UILabel lb_time_end;
    	
    	public ContainerScrollView scroll_view;
    	
    	public UnityEngine.GameObject btn_combat_up;
    	
    	public UnityEngine.GameObject obj_hero_rank_item;

        public UnityEngine.GameObject obj_grid_award;

        public UnityEngine.GameObject obj_end;

        public UnityEngine.GameObject obj_time_desc;

        public UnityEngine.Transform tf_flag;

        MSG_SC_ActivityOpen.ActivityHeroRankInfo hero_rank_message_;

    	public override void OnStart ()
    	{
    		// The scroll panel is drawn 4 layers above the parent and the flag panel 5, so the
    		// flag sits above the scrolled rows.
    		scroll_view.script_view.panel.depth = parentPanel.depth + 4;
            UIPanel flag_panel = tf_flag.GetComponent<UIPanel>();
            if (flag_panel != null)
                flag_panel.depth = parentPanel.depth + 5;
            scroll_view.SetCanScrollFlag(tf_flag);
            scroll_view.Init(obj_hero_rank_item, 1.0f, 0, 0);
    		
    		UIEventListener.Get(btn_combat_up).onClick = CombatUpClick;
    		
    		base.OnStart();

            // Marks the hero rank page as seen and then redraws the current tab of the activity
            // panel.
            ActivityManager.Instance.HaveOpenHeroRank = true;
            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
    	}
        /// <summary>
        /// Requests fresh data for activity 44 instead of redrawing from the stored message.
        /// </summary>
        public override void OnRefresh()
        {
            MSG_CS_ActivityOpen send_message = new MSG_CS_ActivityOpen();
            send_message.activity_id = 44;

            NetworkManager.Instance.SendMessage(send_message, true);
        }

        public void FreshData(MSG_SC_ActivityOpen.ActivityHeroRankInfo message)
        {
            hero_rank_message_ = message;
            // Stops every coroutine on this component, so only one countdown runs; this also stops
            // a panel load still pending from CombatUpClick.
            StopAllCoroutines();
            StartCoroutine(WaitingTime());

            DateTime use_date_time = GameClock.ToDateTime((double)hero_rank_message_.end_time);
            lb_time_end.text = string.Format(Locale.Text.activity_rank_time_desc, (object)use_date_time.Month, (object)use_date_time.Day,
                    (object)use_date_time.Hour, (object)use_date_time.Minute);

            // The end marker and the time description are shown one at a time, according to
            // had_end.
            obj_end.SetActive(hero_rank_message_.had_end);
            obj_time_desc.SetActive(!hero_rank_message_.had_end);

            // Hides every row first; BindData turns each reused or new row back on.
            scroll_view.HideAll();
            for (int a = 0; a < OccupationLength; a++)
            {
                // Rows are found by their index string, and the name is set to that same string
                // below. Award slots are made only for rows created here, so a reused row never
                // gets extra slots.
                ActivityHeroRankItem rank_item = scroll_view.GetElement<ActivityHeroRankItem>(a.ToString());
                if (rank_item == null)
                {
                    rank_item = scroll_view.NewElement<ActivityHeroRankItem>(a.ToString());
                    rank_item.InstanciatePrefab(obj_grid_award);
                }

                ActivityHeroRankItem.HeroRankData data = new ActivityHeroRankItem.HeroRankData();
                data.rank_ = a;
                data.info_ = CheckRankOccupation(a);
                data.message_ = hero_rank_message_;
                rank_item.BindData(data);

                rank_item.name = a.ToString();
            }
            scroll_view.Reposition(true, true);
        }

        /// <summary>
        /// Ends at once if close_time is 0 (it is unsigned) or already in the past, and in that
        /// case no tab switch happens. Otherwise it updates the label every frame. When the time
        /// runs out it waits one second and opens the parent panel's default tab.
        /// </summary>
        IEnumerator WaitingTime()
        {
            System.UInt32 close_time = hero_rank_message_.close_time;
 
            if (close_time <= 0)
                yield break;
            DateTime next_date_time = GameClock.ToDateTime((double)close_time);
            TimeSpan span = next_date_time - GameClock.now;
            if (span.TotalSeconds <= 0)
                yield break;
            while (span.TotalSeconds > 0)
            {
                span = next_date_time - GameClock.now;
                lb_time.text = string.Format(Locale.Text.close_count_down_str, span.Days, span.Hours, span.Minutes);
                if (span.TotalSeconds <= 0) break;
                yield return null;
            }
            if (span.TotalSeconds <= 0)
            {
                yield return new UnityEngine.WaitForSeconds(1f);
                UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
            }
        }

        /// <summary>
        /// Returns the first ranker whose occupation_id matches, or null when there is none, which
        /// makes that row invalid.
        /// </summary>
        public HeroRankInfo CheckRankOccupation(int occupation)
        {
            List<HeroRankInfo> info = hero_rank_message_.rankers;
            for (int a = 0; a < info.Count; a++)
            {
                if (occupation == info[a].occupation_id)
                    return info[a];
            }
            return null;
        }
    	
    	//跳转到提升战力界面
    	void CombatUpClick(UnityEngine.GameObject go)
    	{
            // Loads the upgrade panel asynchronously and opens it when it is ready.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>(delegate(Panel p) {
    			UpgradePowerPanel panel_upgrade = (UpgradePowerPanel)p;
    			panel_upgrade.Open();
    		}, false, false));
    	}
    }
}
