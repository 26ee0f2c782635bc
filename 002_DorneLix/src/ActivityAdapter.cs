/*
 * Wraps one server-side activity for the client UI. Create reads the activity's table record and
 * picks an adapter subclass by display type and activity id, falling back to the base
 * ActivityAdapter. Construction resets every field, finds the id in ActivityManager's synced info
 * list, loads the config record that matches the record's config_type and builds one difficulty
 * adapter per configured diff. SyncUpdate repeats that lookup when new server data arrives.
 * Subclasses override the virtual hooks for tab visibility, red dot, state and command results,
 * mostly to refresh whichever panel is visible. All instances share one static bit-flag proxy.
 */
using proto;
using System.Collections.Generic;
using DorneLix.ActiveInfo;
using DorneLix.Util;
using DorneLix.UI;
using System;
using proto.ErrorCodeWrapper;
using UnityEngine;

namespace DorneLix
{
	/// <summary>
	/// Holds the synced info and table records for one activity id. Most members read Info and
	/// Record directly, so they expect Valid to be true.
	/// </summary>
	public class ActivityAdapter : IActivityHandler
	{
		/// <summary> Activity ids the pit screens name. </summary>
		public enum ActivityType
		{
			kPit = table.ActivityIDDefine.ACTIVITY_ID_COLOSSEUM,
		}

		/// <summary> The command that joins (starts) an activity's challenge. </summary>
		public enum MessageCode
		{
			kActivityJoin = proto.ActivityCommandDefine.PitPveCmd_StartChallange,
		}

		/// <summary>
		/// The pit sweep: its command id, and the counters holding the sweeps used in main and in
		/// VIP mode.
		/// </summary>
		public enum PitSweepType
		{
			kNetMessageId = proto.ActivityCommandDefine.PitPveCmd_Patrol,
			kMainSweepType = 3,
			kVipSweepType = 4,
		}

		private proto.ActivityInfo _info;
		private table.ActivityRecord _record;
		private table.ActivityBattleConfigRecord _battle_config_record;
		private table.ActivityNormalConfigRecord _normal_config_record;
		private table.ActivityInfiniteConfigRecord _infinite_config_record;
		private table.ActivityStoreConfigRecord _store_config_record;
		private table.ActivityRankConfigRecord _rank_config_record;
        private table.ActivityDrawConfigRecord _draw_config_record;

		private List<ActivityDiffAdapter> _diff_list;				// 状态信息

		private List<ActivityDiffAdapter> _infinite_diff_list;		// 无尽信息

		private List<table.ActivityRankConfigRecord> _rank_config_temp_list;

		/// <summary>
		/// InitAdapter has to run first because it creates the lists that UpdateSyncInfo clears and
		/// fills. If the id is missing from the server list, _info stays null and Valid is false.
		/// </summary>
		public ActivityAdapter(uint activity_id)
		{
			InitAdapter();
			UpdateSyncInfo(activity_id);

		}
        /// <summary>
        /// One proxy serves every adapter. IsCounterBitFlagMark re-Inits it on each call, so its
        /// contents only mean something for the call that just loaded them.
        /// </summary>
        public static  DorneLix.Util.BitFlagSetProxy bit_flag_proxy=new DorneLix.Util.BitFlagSetProxy();
        /// <summary>
        /// Returns null only when the activity table has no record for the id. The first matching
        /// case decides the subclass. Inside the normal, gift, task and tab display types the id
        /// checks run in order, so the daily mission id wins before the AT_GIFT config-type test,
        /// and four charge and pay ids share ActivityAdapterCost. Any display type not listed here
        /// ends in a plain ActivityAdapter.
        /// </summary>
        public static ActivityAdapter Create(uint activity_id)
        {
            table.ActivityRecord activity_record = TableManager.Instance.activities_.GetRecord((int)activity_id);
            if (activity_record == null)
                return null;
            switch (activity_record.display_type)
            {
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_SINGLE_PVE:
                    return new ActivityAdapterSinglePve(activity_id);
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_TEAM_PVE:
                    return new ActivityAdapterTeamPve(activity_id);
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_NORMAL:
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_GIFT:
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_TASK:
                case (int)table.ActivityDisplayType.CrazyArenaTab:
                case (int)table.ActivityDisplayType.ActivityTab:
                case (int)table.ActivityDisplayType.ActivityGetAward:
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_DAILY_MISSION)
                        return new ActivityAdapterDailyMission(activity_id);
                    if (activity_record.config_type==(int)proto.ActivityType.AT_GIFT)
                        return new ActivityAdapterGift(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN)
                        return new ActivityAdapterRechargeInReturn(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_GOLD_MINE)
                        return new ActivityAdapterGoldMine(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_BARREL)
                        return new ActivityAdapterBarrel(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_KING_ORDER)
                        return new ActivityAdapterKingOrder(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_COMBAT_POWER_RANK)
                        return new ActivityAdapterPowerRank(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_HERO_RANK)
                        return new ActivityAdapterHeroRank(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_LEVEL_RANK)
                        return new ActivityAdapterLevelRank(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_ROYAL_STORE)
                        return new ActivityAdapterRoyalStore(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_DAILY_CHECK)
                        return new ActivityAdapterDailyCheck(activity_id);
                    if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_ROYAL_DAILY_SIGN)
                        return new ActivityAdapterRoyalCheck(activity_id);
					if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE)
						return new ActivityAdapterCost(activity_id);
					if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_CHARGE)
						return new ActivityAdapterCost(activity_id);
					if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY)
						return new ActivityAdapterCost(activity_id);
					if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_PAY)
						return new ActivityAdapterCost(activity_id);
					if (activity_id == (uint)table.ActivityIDDefine.ACTIVITY_ID_TRAINNING)//季度评分-军训手册
						return new ActivityAdapterTrainningMannal(activity_id);
                    // Any other id in these display types gets the generic normal adapter.
                    return new ActivityAdapterNormal(activity_id);
                case (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_TYPE_DRAW:
                    return new ActivityAdapterDrawCall(activity_id);
                // Display type 0 is decided by activity id alone. An id not listed here breaks out
                // to the base adapter below.
                case 0:
                    switch (activity_id)
                    {
                        case (uint)table.ActivityIDDefine.ACTIVITY_ID_COLOSSEUM:
                            return new ActivityAdapterPit(activity_id);
                        case (uint)table.ActivityIDDefine.ACTIVITY_ID_GUILD_EXPEDITION:
                            return new ActivityAdapterExpedition(activity_id);
                        case (uint)table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE:
                            return new AcitivtyAdapterFirstCharge(activity_id);
                        case (uint)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS:
                            return new ActivityAdapterWorldBoss(activity_id);
                    }
                    break;
            }
            return new ActivityAdapter(activity_id);
        }

		public bool Valid
		{
			get
			{
				// Both must be found: the server entry in ActivityManager's list and the table
				// record for its id.
				return _info != null && _record != null;
			}
		}

		/// <summary>
		/// These return whatever the last sync stored. Only the config record that matches the
		/// activity's config_type is loaded; the others stay null unless an earlier sync set them.
		/// </summary>
		public table.ActivityRecord		 Record					{get{return _record;} }
		public table.ActivityBattleConfigRecord		 BattleConfigRecord					{get{return _battle_config_record;}}
		public table.ActivityNormalConfigRecord		 NormalConfigRecord					{get{return _normal_config_record;}}
		public table.ActivityInfiniteConfigRecord		 InfiniteConfigRecord				{get{return _infinite_config_record;}}
		public table.ActivityStoreConfigRecord		 StoreConfigRecord					{get{return _store_config_record;}}
        public table.ActivityDrawConfigRecord DrawConfigRecord { get { return _draw_config_record; } }
		public List<table.ActivityRankConfigRecord> RankConfigRecordList				{get { return _rank_config_temp_list; } }
        public proto.ActivityInfo Info { get { return _info; } }

		public bool LevelOpened				// 等级开放
		{
			get
			{
				// Reaching open_min_level exactly counts as open.
				return UserManager.Instance.DynamicInfo.level >= Record.open_min_level;
			}
		}

		public bool SectionOpened			// 章节开放
		{
			get
			{
				// A negative open_section means there is no chapter requirement. Otherwise the
				// mode must fall in the normal-to-elite range of ExploreMapType, compared by enum
				// value, and the map for that section must exist and be finished. Every other case
				// returns false.
				if (Record.open_section >= 0)
				{
					proto.ExploreMapType section_open_mode = (proto.ExploreMapType)Record.open_section_mode;
					if (section_open_mode >= proto.ExploreMapType.explore_map_type_normal_explore && section_open_mode <= proto.ExploreMapType.explore_map_type_elite_explore)
					{
						ExploreMap stageMap = ExploreManager.Instance.GetMap(section_open_mode, Record.open_section);
						if (stageMap != null && stageMap.IsFinish())
						{
							return true;
						}
					}

					return false;
				}
				else
				{
					return true;
				}
			}
		}
		public int GetCount(int counter_index)
		{
			// Indexes counters directly, so counter_index must lie within Info.counters.
			return this.Info.counters[counter_index];
		}
        public bool IsCounterBitFlagMark(uint counter_index,uint bit_index_in_counter)
        {
            // An out-of-range index and a failed proxy Init both return false. BitConverter gives
            // the counter's four bytes in the platform's byte order; the proxy decides which bit
            // an index names.
            if (counter_index >= 0 && counter_index < this.Info.counters.Count)
            {
                int counter = Info.counters[(int)counter_index];
                if (bit_flag_proxy.Init(BitConverter.GetBytes(counter)))
                {
                    return bit_flag_proxy.GetFlagByIndex(bit_index_in_counter);
                }
                else
                { 
                    return false;
                }
            }       
            return false;
        }
        /// <summary>
        /// Builds today's start and end times on GameClock.now's date, then returns -1 before
        /// start, 1 after end and 0 in between, with both ends included. For 12:00:00 to 18:00:00,
        /// 14:30 gives 0 and 19:00 gives 1. If end is earlier than start, as in 22:00 to 02:00, no
        /// time gives 0: 23:00 gives 1 and 01:00 gives -1. The arguments must be valid clock values
        /// or DateTime throws.
        /// </summary>
        public int CompareNow2TimeSpan(int start_hour, int start_min, int start_sec, int end_hour, int end_min, int end_sec)
        {
            var d = GameClock.now;
            var now_ticks = d.Ticks;
            var start_ticks = new DateTime(d.Year, d.Month, d.Day, start_hour, start_min, start_sec).Ticks;
            var end_ticks = new DateTime(d.Year, d.Month, d.Day, end_hour, end_min, end_sec).Ticks;
            if (now_ticks < start_ticks)
            {
                return -1;
            }
            else if (now_ticks > end_ticks)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
		private void InitAdapter()
		{
			// The lists are created only here and later only cleared, so a caller holding
			// RankConfigRecordList sees it refilled in place.
			_info = null;
			_record = null;
			_battle_config_record=null;
			_normal_config_record=null;
			_infinite_config_record=null;
			_store_config_record=null;
			_rank_config_record=null;
            _draw_config_record = null;
			_rank_config_temp_list=new List<table.ActivityRankConfigRecord>();

			_infinite_diff_list=new List<ActivityDiffAdapter>();
			_diff_list=new List<ActivityDiffAdapter>();
		}

		public ActivityDiffAdapter GetDiffAdapter(int diff_level)
		{
			// diff_level indexes the list built from BattleConfigRecord.diffs. Values outside it,
			// negatives included, give null instead of throwing.
			if (diff_level >= 0 && diff_level < _diff_list.Count)
			{
				return _diff_list[diff_level];
			}
			return null;
		}
		/// <summary>
		/// Same bounds rule, over the list built from the infinite config's diffs.
		/// </summary>
		public ActivityDiffAdapter GetInfiniteDiffAdapter(int diff_level)
		{
			if (diff_level >= 0 && diff_level < _infinite_diff_list.Count)
			{
				return _infinite_diff_list[diff_level];
			}
			return null;
		}
		/// <summary>
		/// The base reaction to a command result does nothing and returns 0. Subclasses call it
		/// first or last, and most skip their panel refresh when ret is not SUCCESS.
		/// </summary>
		public virtual int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
		{
            return 0;
		}

		/// <summary>
		/// Re-reads the server entry and config for the given id and rebuilds the diff lists.
		/// </summary>
		public virtual void SyncUpdate(uint activity_id_)
		{
			UpdateSyncInfo(activity_id_);

		}
		public virtual bool IsRedPointOn()
		{

			return false;
		}
		public virtual proto.ActivityStateFlag ActivityState()
		{
			// Reads Info, so it needs Valid. Several subclasses replace this with a finished state
			// worked out on the client.
			return Info.state;
		}
		public virtual Coroutine GotoPanel()
		{
			return null;
		}
		public virtual bool DisplayInTab()
		{
			return true;
		}
		public virtual string DisPlayJoinTimes()
		{
			return null;
		}

		public table.AwardType GetShowType()
		{
			// Looks up the draw package keyed by the draw config's medium_id and 0. It needs
			// DrawConfigRecord, which UpdateSyncInfo only loads for AT_DRAW activities. A missing
			// package falls back to Gold.
			table.DrawPkgRecord record = TableManager.Instance.draw_pkg_.GetRecord(TableMetaInfo.DrawPkgMeta.get_map_key(DrawConfigRecord.medium_id, 0));
			if(record != null)
			{
				return (table.AwardType)record.award_type;
			}
			else
			{
				return table.AwardType.Gold;
			}
		}

		private void UpdateSyncInfo(uint activity_id)
		{
			// Takes the first info whose id matches. Nothing resets _info here, so on a later sync
			// an id that is no longer in the list keeps the entry found before.
			List<proto.ActivityInfo> infos = ActivityManager.Instance.ActivityInfo.infos;
			for (int i = 0; i < infos.Count; ++i)
			{
                if (infos[i].id == activity_id)
				{
					_info = infos[i];
					break;
				}
			}

			if (_info == null)
			{
				Debug.LogError(string.Format("activity adapter db null, activity id = {0}", activity_id));
				return;
			}

			// Each failed lookup logs an error and stops the method, leaving the config records
			// and diff lists as they were.
			_record = TableManager.Instance.activities_.GetRecord(_info.id);
			if (_record == null)
			{
				Debug.LogError(string.Format("activity adapter record null, id = {0}", _info.id));
				return;
			}
			// Only the config record that matches config_type is reloaded, storing whatever
			// GetRecord returns. Records of other types keep any earlier value.
			if(_record.config_type == (int)proto.ActivityType.AT_BATTLE)
			_battle_config_record=TableManager.Instance.activity_battle_configs_.GetRecord(_record.config_id);
			if(_record.config_type == (int)proto.ActivityType.AT_NORMAL)
			_normal_config_record=TableManager.Instance.activity_normal_configs_.GetRecord(_record.config_id);
			if(_record.config_type == (int)proto.ActivityType.AT_INFINITE)
			_infinite_config_record=TableManager.Instance.activity_infinite_configs_.GetRecord(_record.config_id);
			if(_record.config_type == (int)proto.ActivityType.AT_STORE)
			_store_config_record=TableManager.Instance.activity_store_configs_.GetRecord(_record.config_id);
            if (_record.config_type == (int)proto.ActivityType.AT_DRAW)
                _draw_config_record = TableManager.Instance.activity_draw_configs_.GetRecord(_record.config_id);
			if(_record.config_type == (int)proto.ActivityType.AT_RANK)
			{
				// Several rank rows can carry the same id, and every row whose id equals config_id
				// is copied in table order. The list is cleared only for AT_RANK activities.
				List<table.ActivityRankConfigRecord> list2=TableManager.Instance.activity_rank_config_.RecordList;
				_rank_config_temp_list.Clear();
				for( int i=0;i<list2.Count;i++)
				{
                    if (list2[i].id != _record.config_id)
					{
						continue;
					}
					_rank_config_temp_list.Add(list2[i]);
				}
			}

			// Both diff lists are rebuilt on each sync. Each ActivityDiffAdapter gets this adapter
			// and its index, so GetDiffAdapter(i) pairs with diffs[i].
			_diff_list.Clear();
			_infinite_diff_list.Clear();
		
			if (_battle_config_record != null)
			{
				for (int i = 0; i < BattleConfigRecord.diffs.Count; ++i)
				{
					 _diff_list.Add(new ActivityDiffAdapter(this,  (uint)i));
				}

			}
            if (_infinite_config_record != null)
            {
                // 无尽活动
                for (int i = 0; i < _infinite_config_record.diffs.Count; ++i)
                {
                    _infinite_diff_list.Add(new ActivityDiffAdapter(this,  (uint)i));
                }
            }

		}
	}







	/// <summary>
	/// Shown in the tab only while the server marks it displayed. After a successful command it
	/// refreshes the tab of the normal activity panel if that panel is visible.
	/// </summary>
	public class ActivityAdapterAchievement : ActivityAdapterNormal
	{
		public ActivityAdapterAchievement(uint activity_id) : base(activity_id)
		{

		}
		public override bool DisplayInTab()
		{
			return Info.display;
		}
		public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
		{
			base.OnActivityCommand(ret, cmd);
			if (ret != proto.ErrorCode.SUCCESS)
			{
				return 0;
			}
			if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
			}
			return 0;
		}
	}
	public class ActivityAdapterBarrel : ActivityAdapterNormal
	{
		/// <summary>
		/// Stays -1 until the custom command sets it.
		/// </summary>
		private int barrel_index = -1;
		public ActivityAdapterBarrel(uint activity_id) : base(activity_id)
		{

		}
		public int BarrelIndex
		{
			get
			{
				return barrel_index;
			}
			set
			{
				barrel_index = value;
			}
		}
		public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
		{
			// The first custom command carries the barrel index in cmd_params[0]. The panel is
			// then asked for page 37, and the result is not used. This runs whatever ret is, and
			// the base is not called.
			if(cmd.cmd_id == (int)proto.ActivityCommandIndex.kCustomBegin+0)
			{
				barrel_index =(int)cmd.cmd_params[0];
				UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage(37);
			}
			return 0;
		}
		public override bool IsRedPointOn()
		{
		  // Reads activity 37 from the manager, not this adapter's own Info. The dot shows
		  // whenever times differs from maxtimes: 2 of 5 shows it, 5 of 5 does not.
		  ActivityAdapter adapter=ActivityManager.Instance.GetActivity(37);
		  int times=adapter.Info.times;
		  int maxTimes=adapter.Info.maxtimes;
		  if(times==maxTimes)
		  {
		  	return false;
		  }
		  return true;

		}
	    public override string DisPlayJoinTimes()
		{
			 // Remaining joins as text: maxtimes 5 and times 2 give "3".
			 return (Info.maxtimes-Info.times).ToString ();
		}
	}
    public class ActivityAdapterCost : ActivityAdapterNormal
    {
        public ActivityAdapterCost(uint activity_id)
            : base(activity_id)
        {

        }
		
		/// <summary>
		/// Hidden unless the activity is open, in the AS_OPEN state and displayed. For ids 28 and
		/// 26 it is also hidden once every award row has been claimed, so the tab drops out after
		/// the last claim.
		/// </summary>
		public override bool DisplayInTab()
		{
			if(!Info.open || Info.state != ActivityStateFlag.AS_OPEN || !Info.display)
			{
				return false;
			}
			var isGetAll =false;
			if(Info.id == 28)
			{
				isGetAll = GetAllPayAward();
			}else if(Info.id ==26)
			{
				isGetAll = GetAllChargeAward();
			}
			if(isGetAll)
			{
				return false;
			}
			
			return true;
		}
		/// <summary>
		/// Collects pay config rows with id 1 in table order, so row j pairs with bit j of
		/// counters[1] through ActivityManager.GetFlag. counters[0] is the amount compared with
		/// each row's lower_limit. Returns true when every row is both flagged and reached. With no
		/// rows it is true; with no adapter it is true only if there are no rows.
		/// </summary>
		private bool GetAllPayAward()
		{
			ActivityAdapter adapter = ActivityManager.Instance.Activities[28];
			var listConfig = TableManager.Instance.activity_pay_configs_.RecordList;
			var listChild = new List<table.ActivityPayConfigRecord>();
			for(int i = 0; i < listConfig.Count; i++)
			{
				if(listConfig[i].id == 1)
				{
					listChild.Add(listConfig[i]);
				}
			}
			var getAllAward =0;
			if(adapter != null)
			{
				var flag = adapter.Info.counters[1];
				var num = adapter.Info.counters[0];
				for(int j = 0; j < listChild.Count; j++)
				{
					if(ActivityManager.Instance.GetFlag(j,flag) && num >= listChild[j].lower_limit)
					{
						getAllAward ++;
					}
				}
			}
			return getAllAward == listChild.Count;
		}
		/// <summary>
		/// Same tally for activity 26's charge rows, but the counter and lower_limit are both
		/// divided by 100 first. counters[0] of 1500 against lower_limit 1000 compares 15.0 with
		/// 10.0 and passes.
		/// </summary>
		private bool GetAllChargeAward()
		{
			ActivityAdapter adapter = ActivityManager.Instance.Activities[26];
			var listConfig = TableManager.Instance.activity_charge_configs_.RecordList;
			var listChild = new List<table.ActivityChargeConfigRecord>();
			for(int i = 0; i < listConfig.Count; i++)
			{
				if(listConfig[i].id == 1)
				{
					listChild.Add(listConfig[i]);
				}
			}
			var getAllAward =0;
			if(adapter != null)
			{
				var flag = adapter.Info.counters[1];
				var num = adapter.Info.counters[0]/100f;
				for(int j = 0; j < listChild.Count; j++)
				{
					if(ActivityManager.Instance.GetFlag(j,flag) && num >= listChild[j].lower_limit/100f)
					{
						getAllAward ++;
					}
				}
			}
			return getAllAward == listChild.Count;
		}
		/// <summary>
		/// Same tally for any activity and charge config id. Here counters[0] is compared as stored
		/// against lower_limit divided by 100.
		/// </summary>
		private bool GetChargeAllAward(int function_id,int id)
		{
			ActivityAdapter adapter = ActivityManager.Instance.Activities[(uint)function_id];
			var listConfig = TableManager.Instance.activity_charge_configs_.RecordList;
			var listChild = new List<table.ActivityChargeConfigRecord>();
			for(int i = 0; i < listConfig.Count; i++)
			{
				if(listConfig[i].id == id)
				{
					listChild.Add(listConfig[i]);
				}
			}
			var getAllAward =0;
			if(adapter != null)
			{
				var flag = adapter.Info.counters[1];
				for(int j = 0; j < listChild.Count; j++)
				{
					if(ActivityManager.Instance.GetFlag(j,flag) && adapter.Info.counters[0] >= listChild[j].lower_limit / 100f)
					{
						getAllAward ++;
					}
				}
			}
			return getAllAward == listChild.Count;
		}
		
        /// <summary>
        /// On success it checks whether this claim finished every award. If so and the panel is
        /// visible, it reopens the default page, since DisplayInTab now hides this tab. It then
        /// refreshes the tab if the activity is still displayed.
        /// </summary>
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
			//回到默认的界面
			var getAll = false;
			if(Info.id == 28)
			{
				getAll = GetAllPayAward();
			}else if(Info.id == 26)
			{
				getAll = GetAllChargeAward();
			}
			
			if(getAll && UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
				if(panel != null)
				{
					panel.OpenDefault();
				}
			}

			if (Info.display && UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
				UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
			}
            return 0;
        }
    }
    public class ActivityAdapterDailyCheck : ActivityAdapterNormal
    {
        // counters[FLAG_GOT] is the claimed bit set, counters[SIGN_TIMES] the days signed.
        public const int FLAG_GOT = 0;
        public const int SIGN_TIMES = 1;

        public enum OperationType
        {
            GETAWARD = proto.ActivityCommandDefine.DailySignCmd_GetAward,
        }

        public ActivityAdapterDailyCheck(uint activity_id) : base(activity_id)
        {

        }

        public bool IfShowRedDot()
        {
            if (!UserManager.Instance.IsFuncOpen(table.FunctionID.Login_Activity))
            {
                return false;
            }
            // Each of the first num bits of counters[0] marks a signed day as claimed, and any
            // clear bit means an award is waiting. With flag 5 (binary 101) and num 3, bit 1 is
            // clear and the dot shows. With flag 3 and num 2 no bit is clear and it does not.
            int flag = Info.counters[0];
            int num = Info.counters[1];
            for (int i = 0; i < num; i++)
            {
			    // << binds tighter than &, so this tests flag & (1 << i).
			    bool bit = (flag & 1 << i) != 0;
			    if (!bit)
			    {
				    return true;
			    }
            }
            return false;
        }

        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
			base.OnActivityCommand(ret, cmd);
			if (ret != proto.ErrorCode.SUCCESS)
			{
				return 0;
			}
			return 0;
        }

        public override Coroutine GotoPanel()
        {
            return null;
        }

        public override bool IsRedPointOn()
        {
            return IfShowRedDot();
        }
    }
    public class ActivityAdapterDailyMission : ActivityAdapterNormal
    {
        public ActivityAdapterDailyMission(uint activity_id) : base(activity_id)
        {

        }
        /// <summary>
        /// Reports finished as soon as every mission is submitted, whatever the server state says.
        /// </summary>
        public override ActivityStateFlag ActivityState()
        {
            if (MissionManager.Instance.SubmitAllMission)
                return ActivityStateFlag.AS_FINISHED;
            return Info.state;
        }
        public override bool IsRedPointOn()
        {
            // Shows the dot when a mission can be submitted or when the daily activity function is
            // newly opened.
            return MissionManager.Instance.CanMissionSubmit() || UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.Daily_Activity);
        }
    }
    public class ActivityAdapterDrawCall : ActivityAdapterNormal
    {
        public ActivityAdapterDrawCall(uint activity_id) : base(activity_id)
        {
        }
        public override bool DisplayInTab()
        {
            // Needs displayed, open and AS_OPEN all at once.
            return Info.display&&Info.open&&Info.state==ActivityStateFlag.AS_OPEN;
        }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
            if (UIManager.Instance.IsPanelVisible<DrawCallScoreAwardPanel>())
            {
                DrawCallScoreAwardPanel panel = UIManager.Instance.GetPanel<DrawCallScoreAwardPanel>();
                if (panel != null)
                {
                    panel.RefreshData();
                }
                
            }
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                CallHeroPanel panel = UIManager.Instance.GetPanel<CallHeroPanel>();
                if (panel != null)
                {
                    panel.RefreshScores();
                }
            }    
            return 0;
        }
        public override bool IsRedPointOn()
        {
            // When a free interval is configured, the counter is compared as a timestamp with
            // GameClock.nowTS. At or past it the dot shows: counter 1000 with now 1200 gives -200,
            // which shows it. Otherwise, for item-cost draws, holding any of the cost item shows
            // it.
            if (DrawConfigRecord.free_interval >= 0)
            { 
                long t=(int)GameClock.nowTS;
                long second=GetCount((int)ActivityCounterIndex.kAcitvityCounter)-t;
                 if (second <= 0)
                     return true;
            }
            if (DrawConfigRecord.cost_type == (int)proto.CurrencyType.CT_ITEM)
            {
                return ItemManager.Instance.GetPropItemCountByID(DrawConfigRecord.cost_id) > 0;
            }
           return false;
        }
        public table.ActivityDrawConfigStruct.Common_award GetCommonAward()
        {
			// Returns the first common award, or null when the config lists none.
			if(DrawConfigRecord.common_award.Count > 0)
			{
				return DrawConfigRecord.common_award[0];
			}
			return null;
        }
    }
    /// <summary>
    /// Derives straight from ActivityAdapter. On success it only asks a visible guild main panel to
    /// refresh its expedition red dot.
    /// </summary>
    public class ActivityAdapterExpedition : ActivityAdapter
    {
        public ActivityAdapterExpedition(uint activity_id) : base(activity_id) { }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                GuildMainPanel panel = UIManager.Instance.GetPanel<GuildMainPanel>();
                panel.FreshExpeditionRedDot();
            }
            return 0;
        }
    }
    public class ActivityAdapterFlashSale : ActivityAdapterNormal
    {
        public ActivityAdapterFlashSale(uint activity_id) : base(activity_id)
        {

        }
        public override bool DisplayInTab()
        {
            // Needs both the level gate and the server's display flag.
            return LevelOpened && Info.display;
        }
        /// <summary>
        /// Refreshes the tab on every result, failed ones included, and does not call the base.
        /// </summary>
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
            }            
            return 0;
        }
    }
    public class ActivityAdapterGift : ActivityAdapterNormal
    {
        public ActivityAdapterGift(uint activity_id) : base(activity_id)
        {
          
        }

        public override bool IsRedPointOn()
        {
            return ActivityManager.Instance.GetOneActivityHasRewardCanGet(Record);
        }
        public override ActivityStateFlag ActivityState()
        {
            // Finished once ActivityManager reports every package of this activity claimed.
            if (ActivityManager.Instance.OnePackageActivityHasGetAll(Record.id))
            {
                return ActivityStateFlag.AS_FINISHED;
            }
            return Info.state;
        }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            // Before the base handler runs, the guide system gets this activity's config_id and
            // the command's first parameter, keyed by the runtime class name. cmd_params must hold
            // at least one value.
            List<int> list=new List<int>();
            list.Add(Record.config_id);
            list.Add((int)cmd.cmd_params[0]);
            GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, list,true,false,true);
            return base.OnActivityCommand(ret, cmd);
        }
    }
    public class ActivityAdapterGoldMine : ActivityAdapterNormal
    {
        public ActivityAdapterGoldMine(uint activity_id) : base(activity_id)
        {

        }
        public override bool DisplayInTab()
        {
            return Info.display;
        }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
            // A command that clears the display flag closes the visible panel instead of
            // refreshing it.
            if (!Info.display)
            {
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    UIManager.Instance.GetPanel<ActivityNormalPanel>().Close();
                }
            }
            else
            {
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
                }
            }
            return 0;
        }
    }
    public class ActivityAdapterHeroRank : ActivityAdapterNormal
    {
        public ActivityAdapterHeroRank(uint activity_id) : base(activity_id)
        {

        }
        public override bool DisplayInTab()
        {
            return LevelOpened;
        }
        public override bool IsRedPointOn()
        {
            // Only while displayed: the dot stays on until ActivityManager records that the hero
            // rank has been opened.
            if (!Info.display)
            {
                return false;
            }
            else
            {
                return !ActivityManager.Instance.HaveOpenHeroRank;
            }
        }
    }
    public class ActivityAdapterKingOrder : ActivityAdapterNormal
    {
        public ActivityAdapterKingOrder(uint activity_id) : base(activity_id)
        {

        }

        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            // ret is checked before the base call, so failed results skip it. The award panel is
            // refreshed whenever GetPanel returns one, with no visibility check.
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
            base.OnActivityCommand(ret, cmd);
            ActivityKingOrderAwardPanel panel = UIManager.Instance.GetPanel<ActivityKingOrderAwardPanel>();
            if (panel != null)
            {
                panel.FreshData();
            }
            return 0;
        }
        public override bool IsRedPointOn()
        {
            // Uses activity 38 from the manager. The dot shows while times is below the record's
            // max_times, while counter 23 (read as payFlag) is positive, or when the explore map
            // named by the next level's upgrade_condition exists and is finished. That level is
            // counter 11 plus 1. A missing level record or a negative upgrade_condition skips the
            // map test.
            var activity = ActivityManager.Instance.GetActivity(38);
            if (activity == null)
            {
                return false;
            }
            List<int> counter = activity.Info.counters;
            int nNumber = activity.Info.times;
            int max = activity.Record.max_times;
            int payFlag = counter[23];
            int lvIndex = counter[11];

            bool isExploreFinish = false;
            table.KinglyOrderAwardLevelRecord awardLvRcd = TableManager.Instance.kingly_order_award_level_.GetRecord(lvIndex + 1);
            if (awardLvRcd != null && awardLvRcd.upgrade_condition >= 0)
            {
                ExploreMap explore = ExploreManager.Instance.GetMap(proto.ExploreMapType.explore_map_type_normal_explore, awardLvRcd.upgrade_condition);
                isExploreFinish = explore != null && explore.IsFinish();
            }

            return nNumber < max || payFlag > 0 || isExploreFinish;
        }
    }
    public class ActivityAdapterLevelRank : ActivityAdapterNormal
    {
        public ActivityAdapterLevelRank(uint activity_id) : base(activity_id)
        {

        }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            return base.OnActivityCommand(ret, cmd);
        }
        public override bool IsRedPointOn()
        {
            // Checked in order: no activity 42, not displayed, or AS_DO_NOT_OPEN each give false.
            // Otherwise the dot shows until the level rank has been opened, and after that while
            // activity 42's kCounter0 is positive.
            var activity = ActivityManager.Instance.GetActivity(42);
            if (activity == null)
            {
                return false;
            }
            if (!Info.display)
            {
                return false;
            }
            if (ActivityState() == ActivityStateFlag.AS_DO_NOT_OPEN)//活动状态为关闭就不用小红点
            {
                return false;
            }
            else
            {
                if (!ActivityManager.Instance.HaveOpenLevelRank)
                {
                    return true;
                }
                else
                {
                    return activity.Info.counters[(int)ActivityCounterIndex.kCounter0] > 0;
                }
               
            }
        }
        public override bool DisplayInTab()
        {
            return LevelOpened;
        }

    }
    /// <summary>
    /// Visible in the tab exactly when the server's display flag is set. It refreshes the visible
    /// normal panel's tab only after a successful result.
    /// </summary>
    public class ActivityAdapterMonthCard : ActivityAdapterNormal
    {
        public ActivityAdapterMonthCard(uint activity_id): base(activity_id)
        {

        }
        public override bool DisplayInTab()
        {
            return Info.display;
        }
        public override int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd)
        {
            base.OnActivityCommand(ret, cmd);
            if (ret != proto.ErrorCode.SUCCESS)
            {
                return 0;
            }
            // 更新活动界面
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
            }
            return 0;
        }


    }

}
