/*
 * Declares protobuf-net contracts for a set of integer-backed table enums. Each canonical member
 * has a ProtoEnum attribute that fixes its wire name and number. Several enums also carry alias
 * members with no attribute, each assigned by name from a canonical member, so an alias holds the
 * same integer and compares equal to it. Because aliases point at members rather than literals,
 * renumbering a canonical member moves every alias with it. Nothing here holds state or runs
 * logic, so every change is to names and numbers only.
 */
using ProtoBuf;
namespace table
{
	/// <summary>
	/// Values jump from 0 to 10 and 11, so casting any integer from 1 to 9 gives a value with no
	/// member, and Enum.IsDefined returns false for it. A zero-initialized field reads as
	/// SCENEIDDEFINE_MAIN_UI.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SceneIDDefine")]
	public enum SceneIDDefine
	{
			[global::ProtoBuf.ProtoEnum(Name = @"SCENEIDDEFINE_MAIN_UI", Value = 0)]
		SCENEIDDEFINE_MAIN_UI = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SCENEIDDEFINE_GUILD", Value = 10)]
		SCENEIDDEFINE_GUILD = 10,
			[global::ProtoBuf.ProtoEnum(Name = @"SCENEIDDEFINE_USERHOME", Value = 11)]
		SCENEIDDEFINE_USERHOME = 11
	}
	
	/// <summary>
	/// Six canonical values 0 through 5, then two alias families that each map one-to-one onto
	/// them. A switch cannot list both an alias and the member it equals, since the two case labels
	/// would hold the same constant and fail to compile.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SectionUnlockLimitType")]
	public enum SectionUnlockLimitType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_LEVEL", Value = 0)]
		SECTIONUNLOCKLIMIT_LEVEL = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_3V3_WIN_TIMES", Value = 1)]
		SECTIONUNLOCKLIMIT_3V3_WIN_TIMES = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_ARENA_WIN_TIMES", Value = 2)]
		SECTIONUNLOCKLIMIT_ARENA_WIN_TIMES = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_NORMAL_SECTION", Value = 3)]
		SECTIONUNLOCKLIMIT_NORMAL_SECTION = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_3V3_JOIN_TIMES", Value = 4)]
		SECTIONUNLOCKLIMIT_3V3_JOIN_TIMES = 4,
			[global::ProtoBuf.ProtoEnum(Name = @"SECTIONUNLOCKLIMIT_ARENA_JOIN_TIMES", Value = 5)]
		SECTIONUNLOCKLIMIT_ARENA_JOIN_TIMES = 5,
		// The names the client (002) reads: each is set to the member it stands for
		kSectionUnlockLimitUserLevel = SECTIONUNLOCKLIMIT_LEVEL,
		kSectionUnlockLimitWinPvpTimes = SECTIONUNLOCKLIMIT_3V3_WIN_TIMES,
		kSectionUnlockLimitWinArenaTimes = SECTIONUNLOCKLIMIT_ARENA_WIN_TIMES,
		kSectionUnlockLimitNormal = SECTIONUNLOCKLIMIT_NORMAL_SECTION,
		kSectionUnlockLimitJoinPvpTimes = SECTIONUNLOCKLIMIT_3V3_JOIN_TIMES,
		kSectionUnlockLimitJoinArenaTimes = SECTIONUNLOCKLIMIT_ARENA_JOIN_TIMES,
		/// <summary>
		/// The second family restates the same six numbers. For example
		/// kSectionUnlockLimitUserLevel, SECTION_LIMIT_TYPE_LEVEL and SECTIONUNLOCKLIMIT_LEVEL are
		/// all 0 and interchangeable wherever values are compared.
		/// </summary>
		SECTION_LIMIT_TYPE_LEVEL = SECTIONUNLOCKLIMIT_LEVEL,
		SECTION_LIMIT_TYPE_PVP_WIN = SECTIONUNLOCKLIMIT_3V3_WIN_TIMES,
		SECTION_LIMIT_TYPE_ARENA_WIN = SECTIONUNLOCKLIMIT_ARENA_WIN_TIMES,
		SECTION_LIMIT_TYPE_COMPLETE_NORMAL_SECTION = SECTIONUNLOCKLIMIT_NORMAL_SECTION,
		SECTION_LIMIT_TYPE_PVP_ATTEND = SECTIONUNLOCKLIMIT_3V3_JOIN_TIMES,
		SECTION_LIMIT_TYPE_ARENA_ATTEND = SECTIONUNLOCKLIMIT_ARENA_JOIN_TIMES
	}
	
	/// <summary>
	/// The zero member is SEXNONE, so an unset field reads as none rather than as either sex. Each
	/// value has two names, so ToString on a value may return either one; compare values, not their
	/// strings.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Sex")]
	public enum Sex
	{
			[global::ProtoBuf.ProtoEnum(Name = @"SEXNONE", Value = 0)]
		SEXNONE = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"MALE", Value = 1)]
		MALE = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"FEMALE", Value = 2)]
		FEMALE = 2,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		SEX_NONE = SEXNONE,
		SEX_MALE = MALE,
		SEX_FEMALE = FEMALE
	}
	
	/// <summary>
	/// Three plain values 0 to 2 with no aliases, so each number has exactly one name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SkillType")]
	public enum SkillType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"SkillType_Active", Value = 0)]
		SkillType_Active = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SkillType_Passive", Value = 1)]
		SkillType_Passive = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"SkillType_StaticPassive", Value = 2)]
		SkillType_StaticPassive = 2
	}
	
	/// <summary>
	/// A zero-initialized field reads as STAGE_DELEGATE_ALWAYS, not STAGE_DELEGATE_FORBID, so that
	/// choice applies whenever no value is set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"StageDelegateType")]
	public enum StageDelegateType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_DELEGATE_ALWAYS", Value = 0)]
		STAGE_DELEGATE_ALWAYS = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_DELEGATE_FORBID", Value = 1)]
		STAGE_DELEGATE_FORBID = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_DELEGATE_ALLSTAR_FINISHED", Value = 2)]
		STAGE_DELEGATE_ALLSTAR_FINISHED = 2
	}
	
	/// <summary>
	/// Fourteen canonical values 0 through 13 and two alias families. Neither family names 12 or
	/// 13, so STAGE_EVALUTE_MAX_COMBO and STAGE_EVALUTE_N_COMBOS each have a single name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"StageEvaluteType")]
	public enum StageEvaluteType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_HERO_UNDEAD", Value = 0)]
		STAGE_EVALUTE_HERO_UNDEAD = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_KILL_ALL_MONSTER", Value = 1)]
		STAGE_EVALUTE_KILL_ALL_MONSTER = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_TIME_LIMIT", Value = 2)]
		STAGE_EVALUTE_TIME_LIMIT = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_OPEN_ALL_TREASUREBOX", Value = 3)]
		STAGE_EVALUTE_OPEN_ALL_TREASUREBOX = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_HERO_NUM_LIMIT", Value = 4)]
		STAGE_EVALUTE_HERO_NUM_LIMIT = 4,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_NOT_HIT_DEBUFF", Value = 5)]
		STAGE_EVALUTE_NOT_HIT_DEBUFF = 5,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_AVOID_ALL_TRAP", Value = 6)]
		STAGE_EVALUTE_AVOID_ALL_TRAP = 6,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_HERO_OCCUPATION_LIMIT", Value = 7)]
		STAGE_EVALUTE_HERO_OCCUPATION_LIMIT = 7,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_FINISH", Value = 8)]
		STAGE_EVALUTE_FINISH = 8,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_TEAM_KILL_COUNT", Value = 9)]
		STAGE_EVALUTE_TEAM_KILL_COUNT = 9,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_HERO_HP_LIMIT", Value = 10)]
		STAGE_EVALUTE_HERO_HP_LIMIT = 10,
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_DESTORY_ALL_TRAP", Value = 11)]
		STAGE_EVALUTE_DESTORY_ALL_TRAP = 11,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_MAX_COMBO", Value = 12)]
		STAGE_EVALUTE_MAX_COMBO = 12,
			/// <summary>
			/// The attributed members run 0 to 13 without gaps, and the aliases that follow add
			/// names only, not numbers.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name = @"STAGE_EVALUTE_N_COMBOS", Value = 13)]
		STAGE_EVALUTE_N_COMBOS = 13,
		/// <summary>
		/// The first family has one name per value from 0 to 11, matched by assignment. For example
		/// TEAMKILL_COUNT is 9 and DESTROY_ALL_ATTACKABLE_RIG is 11.
		/// </summary>
		NO_HERO_KILLED = STAGE_EVALUTE_HERO_UNDEAD,
		KILL_ALL_MONSTERS = STAGE_EVALUTE_KILL_ALL_MONSTER,
		TIME_LIMIT = STAGE_EVALUTE_TIME_LIMIT,
		OPEN_ALL_TREASURE_CHEST = STAGE_EVALUTE_OPEN_ALL_TREASUREBOX,
		HERO_NUM_LIMIT = STAGE_EVALUTE_HERO_NUM_LIMIT,
		NO_NEGATIVE_CONDITION = STAGE_EVALUTE_NOT_HIT_DEBUFF,
		AVOID_ALL_TRAPS = STAGE_EVALUTE_AVOID_ALL_TRAP,
		HERO_CLASS_CONSTRAINT = STAGE_EVALUTE_HERO_OCCUPATION_LIMIT,
		FINISH_STAGE = STAGE_EVALUTE_FINISH,
		TEAMKILL_COUNT = STAGE_EVALUTE_TEAM_KILL_COUNT,
		HERO_HP_CONSTRAINT = STAGE_EVALUTE_HERO_HP_LIMIT,
		DESTROY_ALL_ATTACKABLE_RIG = STAGE_EVALUTE_DESTORY_ALL_TRAP,
		/// <summary>
		/// The second family covers ten values and skips 8 and 9, so FINISH_STAGE and
		/// TEAMKILL_COUNT have no counterpart in it. Each alias is paired by the member it is
		/// assigned, whatever its name says: kHeroDeadNum is 1, equal to
		/// STAGE_EVALUTE_KILL_ALL_MONSTER.
		/// </summary>
		kVictory = STAGE_EVALUTE_HERO_UNDEAD,
		kHeroDeadNum = STAGE_EVALUTE_KILL_ALL_MONSTER,
		kTime = STAGE_EVALUTE_TIME_LIMIT,
		kOpenTreasureChest = STAGE_EVALUTE_OPEN_ALL_TREASUREBOX,
		kHeroSurviveNum = STAGE_EVALUTE_HERO_NUM_LIMIT,
		HitDebuff = STAGE_EVALUTE_NOT_HIT_DEBUFF,
		kAvoidAllTrap = STAGE_EVALUTE_AVOID_ALL_TRAP,
		kOneJobHeros = STAGE_EVALUTE_HERO_OCCUPATION_LIMIT,
		/// <summary>
		/// kDestroyAllCombatTarget is 11 and kSimulationPrepareHP is 10. Source order does not
		/// affect values here because every member is assigned explicitly.
		/// </summary>
		kDestroyAllCombatTarget = STAGE_EVALUTE_DESTORY_ALL_TRAP,
		kSimulationPrepareHP = STAGE_EVALUTE_HERO_HP_LIMIT
	}
	
	/// <summary>
	/// Two values, 0 and 1. A zero-initialized field reads as SuitEquipActive_Hero.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SuitEquipActiveType")]
	public enum SuitEquipActiveType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"SuitEquipActive_Hero", Value = 0)]
		SuitEquipActive_Hero = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SuitEquipActive_LineUp", Value = 1)]
		SuitEquipActive_LineUp = 1
	}
	
	/// <summary>
	/// TEAM_INVITE_TYPE_SINGLE is -1, but a zero-initialized field reads as
	/// TEAM_INVITE_TYPE_OFFLINE_ONLY. Protobuf writes a negative enum number as a sign-extended
	/// ten-byte varint. TEAM_INVITE_TYPE_MAX is an ordinary member equal to 3, so Enum.IsDefined
	/// accepts 3 like any other value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TeamInviteType")]
	public enum TeamInviteType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITE_TYPE_SINGLE", Value = -1)]
		TEAM_INVITE_TYPE_SINGLE = -1,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITE_TYPE_OFFLINE_ONLY", Value = 0)]
		TEAM_INVITE_TYPE_OFFLINE_ONLY = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITE_TYPE_REALTIME_ONLY", Value = 1)]
		TEAM_INVITE_TYPE_REALTIME_ONLY = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITE_TYPE_REALTIME_OFFLINE", Value = 2)]
		TEAM_INVITE_TYPE_REALTIME_OFFLINE = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITE_TYPE_MAX", Value = 3)]
		TEAM_INVITE_TYPE_MAX = 3,
		// The names the client (002) reads: each is set to the member it stands for
		TIT_OFFLINE_ONLY = TEAM_INVITE_TYPE_OFFLINE_ONLY,
		TIT_INVITE_ONLY = TEAM_INVITE_TYPE_REALTIME_ONLY,
		TIT_BOTH = TEAM_INVITE_TYPE_REALTIME_OFFLINE,
		/// <summary>
		/// A second family reuses 0, 1 and 2. TTYPE_FRIEND, TIT_OFFLINE_ONLY and
		/// TEAM_INVITE_TYPE_OFFLINE_ONLY are the same value, so a stored value carries no record of
		/// which name set it.
		/// </summary>
		TTYPE_FRIEND = TEAM_INVITE_TYPE_OFFLINE_ONLY,
		TTYPE_URL = TEAM_INVITE_TYPE_REALTIME_ONLY,
		TTYPE_ALL = TEAM_INVITE_TYPE_REALTIME_OFFLINE
	}
	
	/// <summary>
	/// Two canonical values, each with one alias, so Enum.GetValues yields four entries that hold
	/// only two distinct numbers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TeamKillCountType")]
	public enum TeamKillCountType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"Kill", Value = 0)]
		Kill = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"BeKilled", Value = 1)]
		BeKilled = 1,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		KILL = Kill,
		/// <summary>
		/// SURVIVE is assigned BeKilled, so both are 1, and code testing for SURVIVE also matches
		/// BeKilled.
		/// </summary>
		SURVIVE = BeKilled
	}
	
	/// <summary>
	/// TEAM_LOGIC_INVALID is -1, but a zero-initialized field reads as TEAM_LOGIC_ACTIVITY_PVE. An
	/// unset value therefore looks like a PVE choice, not an invalid one. TEAM_LOGIC_MAX is the
	/// member 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TeamLogicID")]
	public enum TeamLogicID
	{
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_LOGIC_INVALID", Value = -1)]
		TEAM_LOGIC_INVALID = -1,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_LOGIC_ACTIVITY_PVE", Value = 0)]
		TEAM_LOGIC_ACTIVITY_PVE = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_LOGIC_ACTIVITY_PVP", Value = 1)]
		TEAM_LOGIC_ACTIVITY_PVP = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"TEAM_LOGIC_MAX", Value = 2)]
		TEAM_LOGIC_MAX = 2,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		CommonPve = TEAM_LOGIC_ACTIVITY_PVE
	}
	
	/// <summary>
	/// Canonical values run from -1 and then 0 through 42 without gaps. A zero-initialized field
	/// reads as VIP_ID_EXPLORE_ELITE_RESET_TIMES, not VIP_ID_INVALID. The aliases give nine
	/// canonical members extra names. Enum.GetValues returns one entry per name, so iterating it
	/// visits some numbers several times.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"VIPIDType")]
	public enum VIPIDType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_INVALID", Value = -1)]
		VIP_ID_INVALID = -1,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_EXPLORE_ELITE_RESET_TIMES", Value = 0)]
		VIP_ID_EXPLORE_ELITE_RESET_TIMES = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_EXPLORE_BOSS_RESET_TIMES", Value = 1)]
		VIP_ID_EXPLORE_BOSS_RESET_TIMES = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_ENERGY_BUY_TIMES", Value = 2)]
		VIP_ID_ENERGY_BUY_TIMES = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_MONEY_BUY_TIMES", Value = 3)]
		VIP_ID_MONEY_BUY_TIMES = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_PRESTIGE_AWARD_NUM", Value = 4)]
		VIP_ID_PRESTIGE_AWARD_NUM = 4,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_GOBLIN_DIAMON_REFRESH_TIMES", Value = 5)]
		VIP_ID_GOBLIN_DIAMON_REFRESH_TIMES = 5,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_PIT_VIP_GATE", Value = 6)]
		VIP_ID_PIT_VIP_GATE = 6,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_ARENA_RESET_BUY_TIMES", Value = 7)]
		VIP_ID_ARENA_RESET_BUY_TIMES = 7,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_FREIGHT_TIMES", Value = 8)]
		VIP_ID_FREIGHT_TIMES = 8,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_VIPITEM_1_BUY_TIMES", Value = 9)]
		VIP_ID_VIPITEM_1_BUY_TIMES = 9,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_VIPGIFT_BUY_LEVEL", Value = 10)]
		VIP_ID_VIPGIFT_BUY_LEVEL = 10,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_VIPITEM_2_BUY_TIMES", Value = 11)]
		VIP_ID_VIPITEM_2_BUY_TIMES = 11,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_EQUIP_SOLID_CRACK_MAX", Value = 12)]
		VIP_ID_EQUIP_SOLID_CRACK_MAX = 12,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_VIP_DAILY_AWARD_ID", Value = 13)]
		VIP_ID_VIP_DAILY_AWARD_ID = 13,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_NBEQUIP_MAKE", Value = 14)]
		VIP_ID_NBEQUIP_MAKE = 14,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_TREASURE_BAY_OPEN_TIMES", Value = 15)]
		VIP_ID_TREASURE_BAY_OPEN_TIMES = 15,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_GUILD_STORE_REFRESH_TIMES", Value = 16)]
		VIP_ID_GUILD_STORE_REFRESH_TIMES = 16,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_PIT_REFRESH_TIMES", Value = 17)]
		VIP_ID_PIT_REFRESH_TIMES = 17,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_DRAWCARD_EQUIP_TIMES", Value = 18)]
		VIP_ID_DRAWCARD_EQUIP_TIMES = 18,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_PK_STORE_REFRESH_TIMES", Value = 19)]
		VIP_ID_PK_STORE_REFRESH_TIMES = 19,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_DLIVER_TIMES", Value = 20)]
		VIP_ID_DLIVER_TIMES = 20,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_GUILD_EXPLORE_AWARD_TIMES", Value = 21)]
		VIP_ID_GUILD_EXPLORE_AWARD_TIMES = 21,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_LINEUP_LIFE_TIMES", Value = 22)]
		VIP_ID_STORE_LINEUP_LIFE_TIMES = 22,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_LINEUP_ATTACT_TIMES", Value = 23)]
		VIP_ID_STORE_LINEUP_ATTACT_TIMES = 23,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_LINEUP_DEFENSE_TIMES", Value = 24)]
		VIP_ID_STORE_LINEUP_DEFENSE_TIMES = 24,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_LINEUP_TENACITY_TIMES", Value = 25)]
		VIP_ID_STORE_LINEUP_TENACITY_TIMES = 25,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_LINEUP_CRITAL_TIMES", Value = 26)]
		VIP_ID_STORE_LINEUP_CRITAL_TIMES = 26,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_ELEMENT_GREEN_TIMES", Value = 27)]
		VIP_ID_STORE_ELEMENT_GREEN_TIMES = 27,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_ELEMENT_BLUE_TIMES", Value = 28)]
		VIP_ID_STORE_ELEMENT_BLUE_TIMES = 28,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_ELEMENT_PURPLE_TIMES", Value = 29)]
		VIP_ID_STORE_ELEMENT_PURPLE_TIMES = 29,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_STORE_ELEMENT_ORANGE_TIMES", Value = 30)]
		VIP_ID_STORE_ELEMENT_ORANGE_TIMES = 30,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_MONEY_CRITCAL_TIMES", Value = 31)]
		VIP_ID_MONEY_CRITCAL_TIMES = 31,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_REDBAG", Value = 32)]
		VIP_ID_REDBAG = 32,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_RELIVE_TIMES", Value = 33)]
		VIP_RELIVE_TIMES = 33,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_RELIVE_GUILD_ITEM", Value = 34)]
		VIP_RELIVE_GUILD_ITEM = 34,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_RELIVE_SOLE_COPY", Value = 35)]
		VIP_RELIVE_SOLE_COPY = 35,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_BARREL_TIME_LIMIT", Value = 36)]
		VIP_ID_BARREL_TIME_LIMIT = 36,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_ACTICITY_STORE_LIMIT", Value = 37)]
		VIP_ID_ACTICITY_STORE_LIMIT = 37,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_ACTICITY_PITXUNSHI", Value = 38)]
		VIP_ID_ACTICITY_PITXUNSHI = 38,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_ACTICITY_DESERTISLAND", Value = 39)]
		VIP_ID_ACTICITY_DESERTISLAND = 39,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_AUTOBATTALE", Value = 40)]
		VIP_ID_AUTOBATTALE = 40,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_GOLD", Value = 41)]
		VIP_ID_GOLD = 41,
			[global::ProtoBuf.ProtoEnum(Name = @"VIP_ID_SIGN", Value = 42)]
		VIP_ID_SIGN = 42,
		// The names the client (002) reads: each is set to the member it stands for
		VIP_ID_ARENA = VIP_ID_ARENA_RESET_BUY_TIMES,
		/// <summary>
		/// VIP_RELIVE_TIMES (33) gets four aliases in this block: roleRevive, BATTLE_REVIVE_COUNT,
		/// AdditiveBzReviveMaxNums and VIPIDTypeTrialReviveNum. All five names are the same value.
		/// </summary>
		roleRevive = VIP_RELIVE_TIMES,
		BATTLE_REVIVE_COUNT = VIP_RELIVE_TIMES,
		/// <summary>
		/// TreasureBay and TBayAddOpenTime both equal VIP_ID_TREASURE_BAY_OPEN_TIMES (15).
		/// TRANSPORT_ROB_ADD_TIME and TransportCarryTimes both equal VIP_ID_FREIGHT_TIMES (8).
		/// </summary>
		TreasureBay = VIP_ID_TREASURE_BAY_OPEN_TIMES,
		TRANSPORT_ROB_ADD_TIME = VIP_ID_FREIGHT_TIMES,
		/// <summary>
		/// PITGATESUPERCAPTAIN and kPitSweep are both 38, so a switch may list only one of them, or
		/// VIP_ID_ACTICITY_PITXUNSHI, as a case.
		/// </summary>
		PITGATESUPERCAPTAIN = VIP_ID_ACTICITY_PITXUNSHI,
		kPitSweep = VIP_ID_ACTICITY_PITXUNSHI,
		AdditiveBzReviveMaxNums = VIP_RELIVE_TIMES,
		VIPIDTypeTrialReviveNum = VIP_RELIVE_TIMES,
		TBayAddOpenTime = VIP_ID_TREASURE_BAY_OPEN_TIMES,
		TransportCarryTimes = VIP_ID_FREIGHT_TIMES,
		/// <summary>
		/// BASE_SOUL_CLONE_TIMES is 35, the value of VIP_RELIVE_SOLE_COPY.
		/// </summary>
		BASE_SOUL_CLONE_TIMES = VIP_RELIVE_SOLE_COPY,
		/// <summary>
		/// EVERY_DAY_AWARD and VIP_DAILY_AWARD_RATIO both resolve to 13, so they cannot be told
		/// apart at run time.
		/// </summary>
		EVERY_DAY_AWARD = VIP_ID_VIP_DAILY_AWARD_ID,
		VIP_DAILY_AWARD_RATIO = VIP_ID_VIP_DAILY_AWARD_ID,
		VIP_GIVE_RED_PACKAGE = VIP_ID_REDBAG,
		/// <summary>
		/// VITT_BARREL is 36, equal to VIP_ID_BARREL_TIME_LIMIT. It is the last alias, and the
		/// canonical range still ends at 42.
		/// </summary>
		VITT_BARREL = VIP_ID_BARREL_TIME_LIMIT
	}
	
	/// <summary>
	/// Five values 0 through 4 with no aliases and no invalid member, so a zero-initialized field
	/// reads as XGPUSH_RECV_ID_TLHF.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"XgPushRecvId")]
	public enum XgPushRecvId
	{
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ID_TLHF", Value = 0)]
		XGPUSH_RECV_ID_TLHF = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ID_HTKY", Value = 1)]
		XGPUSH_RECV_ID_HTKY = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ID_DSHD", Value = 2)]
		XGPUSH_RECV_ID_DSHD = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ID_GHXX", Value = 3)]
		XGPUSH_RECV_ID_GHXX = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ID_AHLL", Value = 4)]
		XGPUSH_RECV_ID_AHLL = 4
	}
	
	/// <summary>
	/// Three values 0 to 2 with no aliases. A zero-initialized field reads as XGPUSH_RECV_ALWAYS.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"XgPushRecvType")]
	public enum XgPushRecvType
	{
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_ALWAYS", Value = 0)]
		XGPUSH_RECV_ALWAYS = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_DEFAULT_OFF", Value = 1)]
		XGPUSH_RECV_DEFAULT_OFF = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"XGPUSH_RECV_DEFAULT_ON", Value = 2)]
		XGPUSH_RECV_DEFAULT_ON = 2
	}


}
