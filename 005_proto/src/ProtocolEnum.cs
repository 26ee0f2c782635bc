using ProtoBuf;

namespace proto 
{
	/// <summary>
	/// These are line-up modes. The numeric values and the Name strings form the shared wire
	/// contract between client and server, so keep both unchanged when adding entries. Existing
	/// spellings such as LINUPTYPE stay as they are.
	/// </summary>
	[ProtoContract(Name = "LineUpType")]
	public enum LineUpType
	{
		[ProtoEnum(Name = "LINUPTYPE_MAIN", Value = 0)]
		LINUPTYPE_MAIN = 0,
		[ProtoEnum(Name = "LINUPTYPE_TBAY_MAIN", Value = 1)]
		LINUPTYPE_TBAY_MAIN = 1,
		[ProtoEnum(Name = "LINUPTYPE_TBAY_CHALLENGE", Value = 2)]
		LINUPTYPE_TBAY_CHALLENGE = 2,
		[ProtoEnum(Name = "LINUPTYPE_ACTIVITY_HOLY", Value = 3)]
		LINUPTYPE_ACTIVITY_HOLY = 3,
		[ProtoEnum(Name = "LINUPTYPE_TEAM_PVE", Value = 4)]
		LINUPTYPE_TEAM_PVE = 4,
		[ProtoEnum(Name = "LINUPTYPE_SINGLE_PVE", Value = 5)]
		LINUPTYPE_SINGLE_PVE = 5,
		[ProtoEnum(Name = "LINUPTYPE_EXPLORE", Value = 6)]
		LINUPTYPE_EXPLORE = 6,
		[ProtoEnum(Name = "LINUPTYPE_HOME_ROB", Value = 7)]
		LINUPTYPE_HOME_ROB = 7,
		[ProtoEnum(Name = "LINUPTYPE_DESERT_ISLAND", Value = 8)]
		LINUPTYPE_DESERT_ISLAND = 8,
		[ProtoEnum(Name = "LINUPTYPE_ARENA", Value = 9)]
		LINUPTYPE_ARENA = 9,
		[ProtoEnum(Name = "LINUPTYPE_PIT", Value = 10)]
		LINUPTYPE_PIT = 10,
		[ProtoEnum(Name = "LINUPTYPE_TEAM_PVP", Value = 11)]
		LINUPTYPE_TEAM_PVP = 11,
		[ProtoEnum(Name = "LINUPTYPE_WORLD_BOSS", Value = 12)]
		LINUPTYPE_WORLD_BOSS = 12,
		/// <summary>
		/// This is set to 20, while the last real line-up is 12, so the values 13..19 are free.
		/// Bounds checks against this constant accept those unused values.
		/// </summary>
		[ProtoEnum(Name = "LINUPTYPE_MAX", Value = 20)]
		LINUPTYPE_MAX = 20,
	}

	/// <summary>
	/// These are hero combat attributes, indexed 0..19. HERO_BATTLE_ATTR_NUM closes the list.
	/// </summary>
	[ProtoContract(Name = "HeroBattleAttrType")]
	public enum HeroBattleAttrType
	{
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_HEALTH", Value = 0)]
		HERO_BATTLE_ATTR_HEALTH = 0,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_MANA", Value = 1)]
		HERO_BATTLE_ATTR_MANA = 1,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_ATTACK", Value = 2)]
		HERO_BATTLE_ATTR_ATTACK = 2,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_DEFENCE", Value = 3)]
		HERO_BATTLE_ATTR_DEFENCE = 3,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_CRITICAL", Value = 4)]
		HERO_BATTLE_ATTR_CRITICAL = 4,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_TOUGHNESS", Value = 5)]
		HERO_BATTLE_ATTR_TOUGHNESS = 5,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_SUNDER", Value = 6)]
		HERO_BATTLE_ATTR_SUNDER = 6,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_MANA_RECOVER", Value = 7)]
		HERO_BATTLE_ATTR_MANA_RECOVER = 7,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_ELEMENT_ATTACK", Value = 8)]
		HERO_BATTLE_ATTR_ELEMENT_ATTACK = 8,
		/// <summary>
		/// Both this marker and HERO_BATTLE_ATTR_CRITICAL_PER carry the value 9, so a 9 on the wire
		/// cannot show which of the two was meant, and turning 9 back into a name may give either
		/// one. The entries from 9 through 19 come after this marker, so any range test that starts
		/// here also includes CRITICAL_PER.
		/// </summary>
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_PERCENT_BEGIN", Value = 9)]
		HERO_BATTLE_ATTR_PERCENT_BEGIN = 9,
		/// <summary>
		/// This shares the value 9 with HERO_BATTLE_ATTR_PERCENT_BEGIN. Changing either one alone
		/// breaks that shared value.
		/// </summary>
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_CRITICAL_PER", Value = 9)]
		HERO_BATTLE_ATTR_CRITICAL_PER = 9,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_TOUGHNESS_PER", Value = 10)]
		HERO_BATTLE_ATTR_TOUGHNESS_PER = 10,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_BACKSTAB_DAMAGE", Value = 11)]
		HERO_BATTLE_ATTR_BACKSTAB_DAMAGE = 11,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_CIRICAL_DAMAGE", Value = 12)]
		HERO_BATTLE_ATTR_CIRICAL_DAMAGE = 12,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_ATTACK_SPEED", Value = 13)]
		HERO_BATTLE_ATTR_ATTACK_SPEED = 13,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_MOVE_SPEED", Value = 14)]
		HERO_BATTLE_ATTR_MOVE_SPEED = 14,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_SKILL_DAMAGE", Value = 15)]
		HERO_BATTLE_ATTR_SKILL_DAMAGE = 15,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_NORMAL_DAMAGE", Value = 16)]
		HERO_BATTLE_ATTR_NORMAL_DAMAGE = 16,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_CHARGE_DAMAGE", Value = 17)]
		HERO_BATTLE_ATTR_CHARGE_DAMAGE = 17,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE", Value = 18)]
		HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE = 18,
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_HEAL_PER", Value = 19)]
		HERO_BATTLE_ATTR_HEAL_PER = 19,
		/// <summary>
		/// This equals the count of distinct values 0..19, which is 20. The alias at 9 is not
		/// counted twice.
		/// </summary>
		[ProtoEnum(Name = "HERO_BATTLE_ATTR_NUM", Value = 20)]
		HERO_BATTLE_ATTR_NUM = 20,
	}

	/// <summary>
	/// These are the guild war phases. The value 0 means ended, so a default-initialised state
	/// reads as no war running.
	/// </summary>
	[ProtoContract(Name = "GuildWarState")]
	public enum GuildWarState
	{
		[ProtoEnum(Name = "GUILD_WAR_END", Value = 0)]
		GUILD_WAR_END = 0,
		[ProtoEnum(Name = "GUILD_WAR_WAITTING", Value = 1)]
		GUILD_WAR_WAITTING = 1,
		[ProtoEnum(Name = "GUILD_WAR_START", Value = 2)]
		GUILD_WAR_START = 2,
	}

	/// <summary>
	/// With 0 as FAIL, an unset result reads as a loss.
	/// </summary>
	[ProtoContract(Name = "GuildWarResult")]
	public enum GuildWarResult
	{
		[ProtoEnum(Name = "GUILD_WAR_RESULT_FAIL", Value = 0)]
		GUILD_WAR_RESULT_FAIL = 0,
		[ProtoEnum(Name = "GUILD_WAR_RESULT_VICTORY", Value = 1)]
		GUILD_WAR_RESULT_VICTORY = 1,
		[ProtoEnum(Name = "GUILD_WAR_RESULT_DRAWN", Value = 2)]
		GUILD_WAR_RESULT_DRAWN = 2,
	}

	[ProtoContract(Name = "OsType")]
	public enum OsType
	{
		/// <summary>
		/// This is a negative value. Protobuf writes a negative int32 enum as a sign-extended
		/// ten-byte varint. The default(OsType) of 0 is OT_IOS, not OT_INVALID.
		/// </summary>
		[ProtoEnum(Name = "OT_INVALID", Value = -1)]
		OT_INVALID = -1,
		[ProtoEnum(Name = "OT_IOS", Value = 0)]
		OT_IOS = 0,
		[ProtoEnum(Name = "OT_ANDROID", Value = 1)]
		OT_ANDROID = 1,
		[ProtoEnum(Name = "OT_MAX", Value = 2)]
		OT_MAX = 2,
	}

	/// <summary>
	/// Each entry is a separate flag index from 0 to 6. HOME_NOTIFY_FLAG_MAX (7) is the count, not
	/// a flag.
	/// </summary>
	[ProtoContract(Name = "HomeNotifyFlagType")]
	public enum HomeNotifyFlagType
	{
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_CAN_ROB", Value = 0)]
		HOME_NOTIFY_FLAG_CAN_ROB = 0,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_CAN_HELP", Value = 1)]
		HOME_NOTIFY_FLAG_CAN_HELP = 1,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_ACTIVITY_OPEN", Value = 2)]
		HOME_NOTIFY_FLAG_ACTIVITY_OPEN = 2,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_FREE_WORKER", Value = 3)]
		HOME_NOTIFY_FLAG_FREE_WORKER = 3,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_EXPEDIONT_FREE", Value = 4)]
		HOME_NOTIFY_FLAG_EXPEDIONT_FREE = 4,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_PUB_FULL", Value = 5)]
		HOME_NOTIFY_FLAG_PUB_FULL = 5,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_MAIN_CAN_ROB", Value = 6)]
		HOME_NOTIFY_FLAG_MAIN_CAN_ROB = 6,
		[ProtoEnum(Name = "HOME_NOTIFY_FLAG_MAX", Value = 7)]
		HOME_NOTIFY_FLAG_MAX = 7,
	}

	/// <summary>
	/// These are home building operations. HOME_BUILDINGOPER_MAX (18) is one past the last real
	/// operation, PUB_INVITE at 17.
	/// </summary>
	[ProtoContract(Name = "HomeBuildingOperType")]
	public enum HomeBuildingOperType
	{
		[ProtoEnum(Name = "HOME_BUILDINGOPER_UPGRADE", Value = 0)]
		HOME_BUILDINGOPER_UPGRADE = 0,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_DESTORY", Value = 1)]
		HOME_BUILDINGOPER_DESTORY = 1,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_SPEEDUP", Value = 2)]
		HOME_BUILDINGOPER_SPEEDUP = 2,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_COLLECT", Value = 3)]
		HOME_BUILDINGOPER_COLLECT = 3,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_ROBRESOURCE", Value = 4)]
		HOME_BUILDINGOPER_ROBRESOURCE = 4,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_COMPLETE", Value = 5)]
		HOME_BUILDINGOPER_COMPLETE = 5,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_HELP", Value = 6)]
		HOME_BUILDINGOPER_HELP = 6,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_TOTEM_SETHERO", Value = 7)]
		HOME_BUILDINGOPER_TOTEM_SETHERO = 7,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_TOTEM_OFFHERO", Value = 8)]
		HOME_BUILDINGOPER_TOTEM_OFFHERO = 8,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_PUB_ENTER", Value = 9)]
		HOME_BUILDINGOPER_PUB_ENTER = 9,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_PUB_OFFHERO", Value = 10)]
		HOME_BUILDINGOPER_PUB_OFFHERO = 10,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_PUB_OPEN_ACTIVITY", Value = 11)]
		HOME_BUILDINGOPER_PUB_OPEN_ACTIVITY = 11,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_PUB_GET_AWARD", Value = 12)]
		HOME_BUILDINGOPER_PUB_GET_AWARD = 12,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_EXPEDITION_START", Value = 13)]
		HOME_BUILDINGOPER_EXPEDITION_START = 13,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_EXPEDITION_END", Value = 14)]
		HOME_BUILDINGOPER_EXPEDITION_END = 14,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_COLLECT_MAINBUILDING", Value = 15)]
		HOME_BUILDINGOPER_COLLECT_MAINBUILDING = 15,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_ROB_MAINBUILDING", Value = 16)]
		HOME_BUILDINGOPER_ROB_MAINBUILDING = 16,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_PUB_INVITE", Value = 17)]
		HOME_BUILDINGOPER_PUB_INVITE = 17,
		[ProtoEnum(Name = "HOME_BUILDINGOPER_MAX", Value = 18)]
		HOME_BUILDINGOPER_MAX = 18,
	}

	/// <summary>
	/// The value 0 is reserved as invalid, so a log entry that was never set does not read as a
	/// real action.
	/// </summary>
	[ProtoContract(Name = "HomeDBLogType")]
	public enum HomeDBLogType
	{
		[ProtoEnum(Name = "HOME_LOG_INVALID", Value = 0)]
		HOME_LOG_INVALID = 0,
		[ProtoEnum(Name = "HOME_LOG_WORK_HELP", Value = 1)]
		HOME_LOG_WORK_HELP = 1,
		[ProtoEnum(Name = "HOME_LOG_ROB_VICTORY", Value = 2)]
		HOME_LOG_ROB_VICTORY = 2,
		[ProtoEnum(Name = "HOME_LOG_ROB_FAIL", Value = 3)]
		HOME_LOG_ROB_FAIL = 3,
		[ProtoEnum(Name = "HOME_LOG_ROB_NO_ENEMY", Value = 4)]
		HOME_LOG_ROB_NO_ENEMY = 4,
		[ProtoEnum(Name = "HOME_LOG_PRAISE", Value = 5)]
		HOME_LOG_PRAISE = 5,
		[ProtoEnum(Name = "HOME_LOG_WORSHIP", Value = 6)]
		HOME_LOG_WORSHIP = 6,
		[ProtoEnum(Name = "HOME_LOG_PUB_ENTER", Value = 7)]
		HOME_LOG_PUB_ENTER = 7,
		[ProtoEnum(Name = "HOME_LOG_PUB_LEAVE", Value = 8)]
		HOME_LOG_PUB_LEAVE = 8,
	}

	[ProtoContract(Name = "HomeHeroLockType")]
	public enum HomeHeroLockType
	{
		/// <summary>
		/// The "no lock" state is -1, not 0. A zero-initialised field or a
		/// default(HomeHeroLockType) therefore means HOME_HERO_LOCK_TOTEM, not unlocked.
		/// </summary>
		[ProtoEnum(Name = "HOME_HERO_LOCK_NONE", Value = -1)]
		HOME_HERO_LOCK_NONE = -1,
		/// <summary>
		/// Zero is a real lock here, so code that treats 0 as "unset" gets this type wrong.
		/// </summary>
		[ProtoEnum(Name = "HOME_HERO_LOCK_TOTEM", Value = 0)]
		HOME_HERO_LOCK_TOTEM = 0,
		[ProtoEnum(Name = "HOME_HERO_LOCK_EXPEDITION", Value = 1)]
		HOME_HERO_LOCK_EXPEDITION = 1,
		[ProtoEnum(Name = "HOME_HERO_LOCK_PUB", Value = 2)]
		HOME_HERO_LOCK_PUB = 2,
	}

	/// <summary>
	/// HOME_OPER_MAX (3) is the count of real operations.
	/// </summary>
	[ProtoContract(Name = "HomeOperType")]
	public enum HomeOperType
	{
		[ProtoEnum(Name = "HOME_OPER_PRAISE", Value = 0)]
		HOME_OPER_PRAISE = 0,
		[ProtoEnum(Name = "HOME_OPER_WORSHIP", Value = 1)]
		HOME_OPER_WORSHIP = 1,
		[ProtoEnum(Name = "HOME_OPER_BUY_WORKER", Value = 2)]
		HOME_OPER_BUY_WORKER = 2,
		[ProtoEnum(Name = "HOME_OPER_MAX", Value = 3)]
		HOME_OPER_MAX = 3,
	}

	/// <summary>
	/// The value 0 is reserved as invalid. The real states start at 1.
	/// </summary>
	[ProtoContract(Name = "KinglyOrderNeedItemState")]
	public enum KinglyOrderNeedItemState
	{
		[ProtoEnum(Name = "KINGLYORDERNEEDITEMSTATE_INVALID", Value = 0)]
		KINGLYORDERNEEDITEMSTATE_INVALID = 0,
		[ProtoEnum(Name = "KINGLYORDERNEEDITEMSTATE_NOT_CHOOSE", Value = 1)]
		KINGLYORDERNEEDITEMSTATE_NOT_CHOOSE = 1,
		[ProtoEnum(Name = "KINGLYORDERNEEDITEMSTATE_RIGHT", Value = 2)]
		KINGLYORDERNEEDITEMSTATE_RIGHT = 2,
	}

	/// <summary>
	/// These values appear to move forward in order: not reached (0), reached but not yet awarded
	/// (1), awarded (2).
	/// </summary>
	[ProtoContract(Name = "LevelRankAwardState")]
	public enum LevelRankAwardState
	{
		[ProtoEnum(Name = "LEVELRANKAWARDSTATE_NOT_REACH", Value = 0)]
		LEVELRANKAWARDSTATE_NOT_REACH = 0,
		[ProtoEnum(Name = "LEVELRANKAWARDSTATE_NOT_AWARD", Value = 1)]
		LEVELRANKAWARDSTATE_NOT_AWARD = 1,
		[ProtoEnum(Name = "LEVELRANKAWARDSTATE_AWARD", Value = 2)]
		LEVELRANKAWARDSTATE_AWARD = 2,
	}

	/// <summary>
	/// HERO_RACE_NUM (5) is the count of races 0..4, not a race.
	/// </summary>
	[ProtoContract(Name = "HeroRace")]
	public enum HeroRace
	{
		[ProtoEnum(Name = "HERO_RACE_HUMAN", Value = 0)]
		HERO_RACE_HUMAN = 0,
		[ProtoEnum(Name = "HERO_RACE_GOBLIN", Value = 1)]
		HERO_RACE_GOBLIN = 1,
		[ProtoEnum(Name = "HERO_RACE_ELF", Value = 2)]
		HERO_RACE_ELF = 2,
		[ProtoEnum(Name = "HERO_RACE_ORC", Value = 3)]
		HERO_RACE_ORC = 3,
		[ProtoEnum(Name = "HERO_RACE_UNDEAD", Value = 4)]
		HERO_RACE_UNDEAD = 4,
		[ProtoEnum(Name = "HERO_RACE_NUM", Value = 5)]
		HERO_RACE_NUM = 5,
	}

	[ProtoContract(Name = "KickType")]
	public enum KickType
	{
		/// <summary>
		/// This is a negative value, as with OT_INVALID, so default(KickType) is KT_TIMEOUT rather
		/// than this entry.
		/// </summary>
		[ProtoEnum(Name = "KT_INVALID", Value = -1)]
		KT_INVALID = -1,
		[ProtoEnum(Name = "KT_TIMEOUT", Value = 0)]
		KT_TIMEOUT = 0,
		[ProtoEnum(Name = "KT_ROBOT", Value = 1)]
		KT_ROBOT = 1,
		[ProtoEnum(Name = "KT_REPLACE", Value = 2)]
		KT_REPLACE = 2,
		[ProtoEnum(Name = "KT_GM", Value = 3)]
		KT_GM = 3,
		[ProtoEnum(Name = "KT_ALL_FIX", Value = 4)]
		KT_ALL_FIX = 4,
		[ProtoEnum(Name = "KT_GS_FIX", Value = 5)]
		KT_GS_FIX = 5,
		[ProtoEnum(Name = "KT_DROP", Value = 6)]
		KT_DROP = 6,
		[ProtoEnum(Name = "KT_TRANSFORM", Value = 7)]
		KT_TRANSFORM = 7,
		/// <summary>
		/// KT_MAX (8) is one past the last real reason, KT_TRANSFORM at 7.
		/// </summary>
		[ProtoEnum(Name = "KT_MAX", Value = 8)]
		KT_MAX = 8,
	}

	/// <summary>
	/// These are operations a client requests. They are separate from MissionState, and their
	/// numbers do not match it: for example, GIVEUP is 1 here but 4 in MissionState.
	/// </summary>
	[ProtoContract(Name = "MissionOperType")]
	public enum MissionOperType
	{
		[ProtoEnum(Name = "MISSION_OPER_ACCEPT", Value = 0)]
		MISSION_OPER_ACCEPT = 0,
		[ProtoEnum(Name = "MISSION_OPER_GIVEUP", Value = 1)]
		MISSION_OPER_GIVEUP = 1,
		[ProtoEnum(Name = "MISSION_OPER_COMPLETE", Value = 2)]
		MISSION_OPER_COMPLETE = 2,
		[ProtoEnum(Name = "MISSION_OPER_SUBMIT", Value = 3)]
		MISSION_OPER_SUBMIT = 3,
		[ProtoEnum(Name = "MISSION_OPER_GOTO", Value = 4)]
		MISSION_OPER_GOTO = 4,
	}

	/// <summary>
	/// The value 0 means no state, so a default-initialised mission reads as not started.
	/// </summary>
	[ProtoContract(Name = "MissionState")]
	public enum MissionState
	{
		[ProtoEnum(Name = "MISSION_STATE_NONE", Value = 0)]
		MISSION_STATE_NONE = 0,
		[ProtoEnum(Name = "MISSION_STATE_RUNING", Value = 1)]
		MISSION_STATE_RUNING = 1,
		[ProtoEnum(Name = "MISSION_STATE_COMPLETED", Value = 2)]
		MISSION_STATE_COMPLETED = 2,
		[ProtoEnum(Name = "MISSION_STATE_SUBMITED", Value = 3)]
		MISSION_STATE_SUBMITED = 3,
		[ProtoEnum(Name = "MISSION_STATE_GIVEUP", Value = 4)]
		MISSION_STATE_GIVEUP = 4,
	}

	/// <summary>
	/// MISSION_TYPE_NUM (3) is the count of mission types.
	/// </summary>
	[ProtoContract(Name = "MissionType")]
	public enum MissionType
	{
		[ProtoEnum(Name = "MISSION_TYPE_DAILY", Value = 0)]
		MISSION_TYPE_DAILY = 0,
		[ProtoEnum(Name = "MISSION_TYPE_BEGINNER", Value = 1)]
		MISSION_TYPE_BEGINNER = 1,
		[ProtoEnum(Name = "MISSION_TYPE_ACTIVITY", Value = 2)]
		MISSION_TYPE_ACTIVITY = 2,
		[ProtoEnum(Name = "MISSION_TYPE_NUM", Value = 3)]
		MISSION_TYPE_NUM = 3,
	}

	/// <summary>
	/// A zero-initialised status reads as unread.
	/// </summary>
	[ProtoContract(Name = "MailStatus")]
	public enum MailStatus
	{
		[ProtoEnum(Name = "MAIL_STATE_UNREAD", Value = 0)]
		MAIL_STATE_UNREAD = 0,
		[ProtoEnum(Name = "MAIL_STATE_READ", Value = 1)]
		MAIL_STATE_READ = 1,
	}

	/// <summary>
	/// The value 0 is the system type, so an unset type reads as system mail.
	/// </summary>
	[ProtoContract(Name = "MailType")]
	public enum MailType
	{
		[ProtoEnum(Name = "MAIL_TYPE_SYSTEM", Value = 0)]
		MAIL_TYPE_SYSTEM = 0,
		[ProtoEnum(Name = "MAIL_TYPE_USER", Value = 1)]
		MAIL_TYPE_USER = 1,
		[ProtoEnum(Name = "MAIL_TYPE_BATTLE", Value = 2)]
		MAIL_TYPE_BATTLE = 2,
	}

	/// <summary>
	/// The value 0 is reserved as invalid. This type sits alongside MailType, but nothing in the
	/// code here links the two.
	/// </summary>
	[ProtoContract(Name = "MailSystemID")]
	public enum MailSystemID
	{
		[ProtoEnum(Name = "MAIL_SYSTEM_INVALID", Value = 0)]
		MAIL_SYSTEM_INVALID = 0,
		[ProtoEnum(Name = "MAIL_SYSTEM_GUILD", Value = 1)]
		MAIL_SYSTEM_GUILD = 1,
		[ProtoEnum(Name = "MAIL_SYSTEM_ARENA", Value = 2)]
		MAIL_SYSTEM_ARENA = 2,
		[ProtoEnum(Name = "MAIL_SYSTEM_TBAY", Value = 3)]
		MAIL_SYSTEM_TBAY = 3,
		[ProtoEnum(Name = "MAIL_SYSTEM_REDPACKET", Value = 4)]
		MAIL_SYSTEM_REDPACKET = 4,
		[ProtoEnum(Name = "MAIL_SYSTEM_COMPENSATION", Value = 5)]
		MAIL_SYSTEM_COMPENSATION = 5,
		[ProtoEnum(Name = "MAIL_SYSTEM_RANK", Value = 6)]
		MAIL_SYSTEM_RANK = 6,
		[ProtoEnum(Name = "MAIL_SYSTEM_LEVEL_RANK", Value = 7)]
		MAIL_SYSTEM_LEVEL_RANK = 7,
		[ProtoEnum(Name = "MAIL_SYSTEM_CB_RANK", Value = 8)]
		MAIL_SYSTEM_CB_RANK = 8,
		[ProtoEnum(Name = "MAIL_SYSTEM_HERO_RANK", Value = 9)]
		MAIL_SYSTEM_HERO_RANK = 9,
		[ProtoEnum(Name = "MAIL_SYSTEM_BEGINNER_TASK", Value = 10)]
		MAIL_SYSTEM_BEGINNER_TASK = 10,
		[ProtoEnum(Name = "MAIL_SYSTEM_NOTICE", Value = 11)]
		MAIL_SYSTEM_NOTICE = 11,
		[ProtoEnum(Name = "MAIL_SYSTEM_EVERYDAY_LOGIN", Value = 12)]
		MAIL_SYSTEM_EVERYDAY_LOGIN = 12,
		[ProtoEnum(Name = "MAIL_SYSTEM_CBT_SPECAIL", Value = 13)]
		MAIL_SYSTEM_CBT_SPECAIL = 13,
		[ProtoEnum(Name = "MAIL_SYSTEM_MATCHPOINT_RESET", Value = 14)]
		MAIL_SYSTEM_MATCHPOINT_RESET = 14,
		[ProtoEnum(Name = "MAIL_SYSTEM_HEROADD", Value = 15)]
		MAIL_SYSTEM_HEROADD = 15,
		[ProtoEnum(Name = "MAIL_SYSTEM_HOMEPUB_ACTIVITY", Value = 16)]
		MAIL_SYSTEM_HOMEPUB_ACTIVITY = 16,
		[ProtoEnum(Name = "MAIL_SYSTEM_TEAMPVE4_FIST_AWARD", Value = 17)]
		MAIL_SYSTEM_TEAMPVE4_FIST_AWARD = 17,
		[ProtoEnum(Name = "MAIL_SYSTEM_HERO_WAKE_STAR", Value = 18)]
		MAIL_SYSTEM_HERO_WAKE_STAR = 18,
		[ProtoEnum(Name = "MAIL_SYSTEM_HOME_TOTEM_LEVELUP", Value = 19)]
		MAIL_SYSTEM_HOME_TOTEM_LEVELUP = 19,
		[ProtoEnum(Name = "MAIL_SYSTEM_MATCHPOINT_FIRST", Value = 20)]
		MAIL_SYSTEM_MATCHPOINT_FIRST = 20,
		/// <summary>
		/// This bound is far above the last real ID of 20. A range check against it accepts every
		/// value from 21 to 9999.
		/// </summary>
		[ProtoEnum(Name = "MAX_MAIL_SYSTEM_ID", Value = 10000)]
		MAX_MAIL_SYSTEM_ID = 10000,
	}
}
