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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		LINEUP_ARENA = LINUPTYPE_MAIN,
		LINEUP_DEFENCE = LINUPTYPE_TBAY_MAIN,
		LINEUP_GEMMA = LINUPTYPE_TBAY_CHALLENGE,
		LINEUP_GEMMA_ST = LINUPTYPE_ACTIVITY_HOLY,
		LINEUP_SEIGE = LINUPTYPE_TEAM_PVE,
		LINEUP_LOTTERY_SIMPLE = LINUPTYPE_SINGLE_PVE,
		LINEUP_LOTTERY_HARD = LINUPTYPE_EXPLORE,
		LINEUP_KUANG_XI = LINUPTYPE_HOME_ROB,
		LINEUP_GOD_TRIAL = LINUPTYPE_DESERT_ISLAND,
		LINEUP_PVE_BOSS = LINUPTYPE_ARENA,
		LINEUP_SEIGE_DEFEND = LINUPTYPE_PIT,
		LINEUP_SEIGE_ALLY_DEFEND = LINUPTYPE_TEAM_PVP,
		LINEUP_GUILD_GROUND_BATTLE = LINUPTYPE_WORLD_BOSS,
		LINEUP_SKY_BATTLE = LINUPTYPE_MAX,
		empty = LINUPTYPE_MAIN,
		connect = LINUPTYPE_TBAY_MAIN,
		normal_plot = LINUPTYPE_TBAY_CHALLENGE,
		genesis_sanctuary = LINUPTYPE_ACTIVITY_HOLY,
		instance_exp = LINUPTYPE_TEAM_PVE,
		instance_golden = LINUPTYPE_SINGLE_PVE,
		pvp_match = LINUPTYPE_EXPLORE,
		cross_server_match = LINUPTYPE_HOME_ROB,
		activity = LINUPTYPE_DESERT_ISLAND,
		defense_battle = LINUPTYPE_ARENA,
		world_boss = LINUPTYPE_PIT,
		daily_instance = LINUPTYPE_TEAM_PVP,
		additional = LINUPTYPE_WORLD_BOSS,
		helper = LINUPTYPE_MAX,
		START = LINUPTYPE_MAIN,
		PVE_LINEUP = LINUPTYPE_TBAY_MAIN,
		BOSS_BATTLE = LINUPTYPE_TBAY_CHALLENGE,
		CLIMB_TOWER = LINUPTYPE_ACTIVITY_HOLY,
		PVP_LINEUP = LINUPTYPE_TEAM_PVE,
		WILD_PVP_LINEUP = LINUPTYPE_SINGLE_PVE,
		PVE_MAIN_LINEUP = LINUPTYPE_EXPLORE,
		TRIALS = LINUPTYPE_HOME_ROB,
		GUILD_COMBATJISHA = LINUPTYPE_DESERT_ISLAND,
		GUILD_COMBATTUIDUN = LINUPTYPE_ARENA,
		PVE_MAIN_LINEUP_BACKUP = LINUPTYPE_PIT,
		DAILY_DUNGEON_LINEUP = LINUPTYPE_TEAM_PVP,
		ARENA_3v3_LINEUP = LINUPTYPE_WORLD_BOSS,
		LIGHTNING_ARENA_LINEUP = LINUPTYPE_MAX,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		LUT_GUILD = 21,
		INVALID = 22,
		LINEUP_TRANSPORT = 23,
		LINEUP_USER_DEFINE = 24,
		LUT_DEFENCE_LINEUP = 25,
		LUT_MAINUI_UNUSE = 26,
		LUT_ONLINE = 27,
		LUT_PVP_DEFENSE = 28,
		NEW_HERO = LINUPTYPE_MAIN,
		PVE = 30,
		SlotStageFail = 31,
		Soid = 32,
		ARENA = LINUPTYPE_ARENA,
		Arena = LINUPTYPE_ARENA,
		LINE_UP_TYPE_ARENA = LINUPTYPE_ARENA,
		OnLineArena = LINUPTYPE_ARENA,
		PVP = LINUPTYPE_ARENA,
		kChallenge = LINUPTYPE_PIT,
		DESERTISLAND = LINUPTYPE_DESERT_ISLAND,
		DesertIsland = LINUPTYPE_DESERT_ISLAND,
		LINE_UP_TYPE_DESERT_ISLAND = LINUPTYPE_DESERT_ISLAND,
		DesertStayArea = LINUPTYPE_DESERT_ISLAND,
		GUILD_BOSS = LUT_GUILD,
		INC_EQUIP = LINUPTYPE_MAIN,
		LINEUPTYPE_ONSTAGE = LINUPTYPE_MAIN,
		LINEUP_NORMAL = LINUPTYPE_MAIN,
		LINE_UP_MAIN = LINUPTYPE_MAIN,
		LT_Main = LINUPTYPE_MAIN,
		LUT_MAIN = LINUPTYPE_MAIN,
		LUT_NORMAL = LINUPTYPE_MAIN,
		LineUpType_Normal = LINUPTYPE_MAIN,
		Main = LINUPTYPE_MAIN,
		MainLineUp = LINUPTYPE_MAIN,
		Normal = LINUPTYPE_MAIN,
		Line_Hero = LINUPTYPE_MAIN,
		LINE_UP_TYPE_ATTACK = LINUPTYPE_MAIN,
		ULT_EXPLORE = LINUPTYPE_EXPLORE,
		LINE_UP_NORMAL_STAGE = LINUPTYPE_EXPLORE,
		NormalMapTeam = LINUPTYPE_EXPLORE,
		kLineUpNotPVPButPVE = LINUPTYPE_EXPLORE,
		LINEUP_TWO = LINUPTYPE_TEAM_PVE,
		Type_LineUp_Team = LINUPTYPE_TEAM_PVE,
		Type_LineUp_Casual = LINUPTYPE_SINGLE_PVE,
		LINEUP_TYPE_FOR_ACTIVITY = LINUPTYPE_SINGLE_PVE,
		team_single_pvp = LINUPTYPE_TEAM_PVP,
		TransportEscort = LINEUP_TRANSPORT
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		HeroBattleAttrMaxHp = HERO_BATTLE_ATTR_HEALTH,
		HeroBattleAttrMaxAttack = HERO_BATTLE_ATTR_MANA,
		HeroBattleAttrMaxDefense = HERO_BATTLE_ATTR_ATTACK,
		HeroBattleAttrMaxHitRate = HERO_BATTLE_ATTR_DEFENCE,
		HeroBattleAttrMaxDodgeRate = HERO_BATTLE_ATTR_CRITICAL,
		HeroBattleAttrMaxDoubleAttack = HERO_BATTLE_ATTR_TOUGHNESS,
		HeroBattleAttrMaxDoubleAttackResisit = HERO_BATTLE_ATTR_SUNDER,
		HeroBattleAttrMaxDoubleAttackRate = HERO_BATTLE_ATTR_MANA_RECOVER,
		HeroBattleAttrMaxDoubleAttackResisitRate = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		HeroBattleAttrCurHp = HERO_BATTLE_ATTR_PERCENT_BEGIN,
		HeroBattleAttrCurAttack = HERO_BATTLE_ATTR_TOUGHNESS_PER,
		HeroBattleAttrCurDefense = HERO_BATTLE_ATTR_BACKSTAB_DAMAGE,
		HeroBattleAttrCurAttackSpeed = HERO_BATTLE_ATTR_CIRICAL_DAMAGE,
		HeroBattleAttrCurMoveSpeed = HERO_BATTLE_ATTR_ATTACK_SPEED,
		HeroBattleAttrCurHitRate = HERO_BATTLE_ATTR_MOVE_SPEED,
		HeroBattleAttrCurDodgeRate = HERO_BATTLE_ATTR_SKILL_DAMAGE,
		HeroBattleAttrCurDoubleAttack = HERO_BATTLE_ATTR_NORMAL_DAMAGE,
		HeroBattleAttrCurDoubleAttackResisit = HERO_BATTLE_ATTR_CHARGE_DAMAGE,
		HeroBattleAttrCurDoubleAttackRate = HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE,
		HeroBattleAttrCurDoubleAttackResistRate = HERO_BATTLE_ATTR_HEAL_PER,
		HeroBattleAttrMax = HERO_BATTLE_ATTR_NUM,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		ATTACK_SCALE = HERO_BATTLE_ATTR_ATTACK,
		Atk = HERO_BATTLE_ATTR_ATTACK,
		AttackSpeedPercent = HERO_BATTLE_ATTR_ATTACK_SPEED,
		BATTLE_ATTR_SUCK_HP = HERO_BATTLE_ATTR_PERCENT_BEGIN,
		BaseCriticalPercent = HERO_BATTLE_ATTR_CRITICAL_PER,
		BaseToughnessPercent = HERO_BATTLE_ATTR_TOUGHNESS_PER,
		ChargingSpeedPercent = HERO_BATTLE_ATTR_CHARGE_DAMAGE,
		ComboAttackSpear = HERO_BATTLE_ATTR_MANA_RECOVER,
		ComboAttackSpeedPercent = HERO_BATTLE_ATTR_NORMAL_DAMAGE,
		CriticalHitScale = HERO_BATTLE_ATTR_CIRICAL_DAMAGE,
		Crt = HERO_BATTLE_ATTR_CRITICAL,
		DEFEND_SCALE = HERO_BATTLE_ATTR_DEFENCE,
		Def = HERO_BATTLE_ATTR_DEFENCE,
		DodgeScale = HERO_BATTLE_ATTR_BACKSTAB_DAMAGE,
		ElementAtk = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		HBAT_ATK = HERO_BATTLE_ATTR_ATTACK,
		HBAT_ATTACK = HERO_BATTLE_ATTR_ATTACK,
		HBAT_CRIT_RATE_GATE = HERO_BATTLE_ATTR_CRITICAL,
		HBAT_CRIT_RESIST = HERO_BATTLE_ATTR_TOUGHNESS,
		HBAT_Count = HERO_BATTLE_ATTR_NUM,
		HBAT_DEF = HERO_BATTLE_ATTR_DEFENCE,
		HBAT_DEFENCE = HERO_BATTLE_ATTR_DEFENCE,
		HBAT_ELEMENTAL_ATTACK = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		HBAT_ELE_ATK = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		HBAT_HEALTH_MAX = HERO_BATTLE_ATTR_HEALTH,
		HBAT_HP = HERO_BATTLE_ATTR_HEALTH,
		HBAT_MAX = HERO_BATTLE_ATTR_NUM,
		HBAT_MIN = HERO_BATTLE_ATTR_HEALTH,
		HBAT_PHY_ATK_GATE = HERO_BATTLE_ATTR_ATTACK,
		HERO_BATTLE_ATK = HERO_BATTLE_ATTR_ATTACK,
		HERO_BATTLE_ATTR_TYPE_0 = HERO_BATTLE_ATTR_HEALTH,
		HERO_BATTLE_ATTR_TYPE_2 = HERO_BATTLE_ATTR_ATTACK,
		HERO_BATTLE_ATTR_TYPE_3 = HERO_BATTLE_ATTR_DEFENCE,
		HERO_BATTLE_ATTR_TYPE_8 = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		HERO_BATTLE_DEF = HERO_BATTLE_ATTR_DEFENCE,
		HERO_BATTLE_HP = HERO_BATTLE_ATTR_HEALTH,
		HERO_BATTLE_SPEED = HERO_BATTLE_ATTR_MOVE_SPEED,
		HERO_CRIT = HERO_BATTLE_ATTR_CRITICAL_PER,
		HealPowerPercent = HERO_BATTLE_ATTR_HEAL_PER,
		Hp = HERO_BATTLE_ATTR_HEALTH,
		INTERCEPT_SCALE = HERO_BATTLE_ATTR_ELEMENT_ATTACK,
		InstantSkillPowerPercent = HERO_BATTLE_ATTR_SKILL_DAMAGE,
		MAX_CNT = HERO_BATTLE_ATTR_NUM,
		MAX_HP = HERO_BATTLE_ATTR_HEALTH,
		MoveSpeedPercent = HERO_BATTLE_ATTR_MOVE_SPEED,
		SKILL1_DAM_INC_SCALE = HERO_BATTLE_ATTR_CRITICAL,
		SKILL2_DAM_INC_SCALE = HERO_BATTLE_ATTR_TOUGHNESS,
		Sp = HERO_BATTLE_ATTR_MANA,
		SuperhumanPowerPercent = HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE,
		Tou = HERO_BATTLE_ATTR_TOUGHNESS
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		kWarState0 = GUILD_WAR_END,
		kWarState1 = GUILD_WAR_WAITTING,
		kWarState2 = GUILD_WAR_START,
		WarStatePrepare = GUILD_WAR_END,
		WarStateOnBattle = GUILD_WAR_WAITTING,
		WarStateEnd = GUILD_WAR_START,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		GUILD_WAR_STAGE_ROUND0 = 3,
		GWS_WEEKSTART = 4,
		BATTLING = GUILD_WAR_START,
		READY = GUILD_WAR_WAITTING,
		GUILD_WAR_PREPARE = GUILD_WAR_WAITTING,
		CLEAR = GUILD_WAR_END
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		LOSE = GUILD_WAR_RESULT_FAIL,
		WIN = GUILD_WAR_RESULT_VICTORY,
		NONE = GUILD_WAR_RESULT_DRAWN,
		None = GUILD_WAR_RESULT_FAIL,
		Win = GUILD_WAR_RESULT_VICTORY,
		Lose = GUILD_WAR_RESULT_DRAWN,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		GUILD_WAR_RESULT_DRAW = GUILD_WAR_RESULT_DRAWN,
		GUILD_WAR_RESULT_LOSE = GUILD_WAR_RESULT_FAIL,
		GUILD_WAR_RESULT_WIN = GUILD_WAR_RESULT_VICTORY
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		OT_UNITY = OT_IOS,
		UNKNOW = 3,
		IOS = OT_IOS,
		ANDROID = OT_ANDROID,
		WP = 4,
		OS_TYPE_INVALID = OT_INVALID,
		WINDOWS_PHONE = OT_MAX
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		HNFTY_INFO = HOME_NOTIFY_FLAG_CAN_ROB,
		HNFTY_MAP = HOME_NOTIFY_FLAG_CAN_HELP,
		HNFTY_HERO = HOME_NOTIFY_FLAG_ACTIVITY_OPEN,
		HNFTY_FACT = HOME_NOTIFY_FLAG_FREE_WORKER,
		HNFTY_BATT = HOME_NOTIFY_FLAG_EXPEDIONT_FREE,
		HNFTY_SYST = HOME_NOTIFY_FLAG_PUB_FULL,
		HNFTY_SHOP = HOME_NOTIFY_FLAG_MAIN_CAN_ROB,
		HNFTY_OTHRS = HOME_NOTIFY_FLAG_MAX,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		HomeNotifyTypeTransport = 8,
		HomeNotifyTypeHelp = HOME_NOTIFY_FLAG_CAN_HELP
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		Build = HOME_BUILDINGOPER_UPGRADE,
		Destroy = HOME_BUILDINGOPER_DESTORY,
		Strengthen = HOME_BUILDINGOPER_SPEEDUP,
		Input = HOME_BUILDINGOPER_COLLECT,
		HarvestInput = HOME_BUILDINGOPER_ROBRESOURCE,
		HarvestInputCancel = HOME_BUILDINGOPER_COMPLETE,
		Harvest = HOME_BUILDINGOPER_HELP,
		HarvestCancel = HOME_BUILDINGOPER_TOTEM_SETHERO,
		Repair = HOME_BUILDINGOPER_TOTEM_OFFHERO,
		UpLevel = HOME_BUILDINGOPER_PUB_ENTER,
		SetHelper = HOME_BUILDINGOPER_PUB_OFFHERO,
		Decorate = HOME_BUILDINGOPER_PUB_OPEN_ACTIVITY,
		Guard = HOME_BUILDINGOPER_PUB_GET_AWARD,
		GuardPos = HOME_BUILDINGOPER_EXPEDITION_START,
		Patrol = HOME_BUILDINGOPER_EXPEDITION_END,
		Repaired = HOME_BUILDINGOPER_COLLECT_MAINBUILDING,
		CancelProduce = HOME_BUILDINGOPER_ROB_MAINBUILDING,
		HarvestWarehouse = HOME_BUILDINGOPER_PUB_INVITE,
		RandomHand = HOME_BUILDINGOPER_MAX,
		HOMEBUILDING_UPGRADE = HOME_BUILDINGOPER_UPGRADE,
		HOMEBUILDING_UP = HOME_BUILDINGOPER_DESTORY,
		HOMEBUILDING_DOWN = HOME_BUILDINGOPER_SPEEDUP,
		HOMEBUILDING_GOLD = HOME_BUILDINGOPER_COLLECT,
		HOMEBUILDING_FOOD = HOME_BUILDINGOPER_ROBRESOURCE,
		HOMEBUILDING_MINERAL = HOME_BUILDINGOPER_COMPLETE,
		HOMEBUILDING_PLANT = HOME_BUILDINGOPER_HELP,
		HOMEBUILDING_MATERIAL1 = HOME_BUILDINGOPER_TOTEM_SETHERO,
		HOMEBUILDING_MATERIAL2 = HOME_BUILDINGOPER_TOTEM_OFFHERO,
		HOMEBUILDING_MATERIAL3 = HOME_BUILDINGOPER_PUB_ENTER,
		HOMEBUILDING_MATERIAL4 = HOME_BUILDINGOPER_PUB_OFFHERO,
		HOMEBUILDING_SELL = HOME_BUILDINGOPER_PUB_OPEN_ACTIVITY,
		HOMEBUILDING_CHANGE_GOD = HOME_BUILDINGOPER_PUB_GET_AWARD,
		HOMEBUILDING_CHANGE_POSITION = HOME_BUILDINGOPER_EXPEDITION_START,
		HOMEBUILDING_CHANGE_BUFF = HOME_BUILDINGOPER_EXPEDITION_END,
		HOMEBUILDING_OPEN_GOLD_MINER_FACTORY = HOME_BUILDINGOPER_COLLECT_MAINBUILDING,
		HOMEBUILDING_OPEN_SILVER_MINER_FACTORY = HOME_BUILDINGOPER_ROB_MAINBUILDING,
		HOMEBUILDING_SPEED_UP = HOME_BUILDINGOPER_PUB_INVITE,
		HOMEBUILDING_UPGRADE_FORTRESS = HOME_BUILDINGOPER_MAX,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		HBOT_adjust_homeguard = 19,
		HBOT_adjust_studyroom = 20,
		HBOT_adjust_workplaces = 21,
		HBOT_expidition = 22,
		HBOT_finish_workplaces = 23,
		HBOT_interaction = 24,
		HBOT_make = 25,
		HBOT_quit_homeexpediton = 26,
		HBOT_quit_homeexpidition = 27,
		HBOT_quit_homeguard = 28,
		HBOT_quit_workplaces = 29,
		HBOT_stop_homeexpedition = 30,
		HBOT_stop_workplaces = 31,
		HBOT_update_workplaces = 32,
		HomeBuildingOper_Use_Prop = 33,
		COMPLETE_BUILD = HOME_BUILDINGOPER_COMPLETE,
		EHOT_WAREHOUSE_PICK_RESOURSE = HOME_BUILDINGOPER_COLLECT,
		HomeBuildingOper_Get_Resource = HOME_BUILDINGOPER_COLLECT,
		EHOT_WAREHOUSE_ROB_RESOURSE = HOME_BUILDINGOPER_ROBRESOURCE,
		HomeBuildingOper_Rob_Resource = HOME_BUILDINGOPER_ROBRESOURCE,
		HBOT_collection = HOME_BUILDINGOPER_COLLECT,
		HBOT_adjust_homeexpidition = HOME_BUILDINGOPER_EXPEDITION_START,
		HBOT_finish_homexpedition = HOME_BUILDINGOPER_EXPEDITION_END,
		HBO_SPEED_UP = HOME_BUILDINGOPER_SPEEDUP,
		HOME_BUILDING_FREE_SPEED_UP = HOME_BUILDINGOPER_SPEEDUP,
		HOME_BUILDING_COLLECT_MAIN_GOLD = HOME_BUILDINGOPER_COLLECT_MAINBUILDING,
		HOME_BUILDING_COLLECT_MAIN_GOLD_BY_OTHER = HOME_BUILDINGOPER_ROB_MAINBUILDING,
		HOME_BUILDING_COLLECT_RESOURCE = HOME_BUILDINGOPER_COLLECT,
		HOME_BUILDING_HELP = HOME_BUILDINGOPER_HELP,
		HOME_BUILDING_OPER_TYPE_UPGRADE = HOME_BUILDINGOPER_UPGRADE,
		HOME_LEAVE_PUB = HOME_BUILDINGOPER_PUB_OFFHERO,
		HOME_OPER_PUB_LEAVE = HOME_BUILDINGOPER_PUB_OFFHERO,
		HOME_OPER_ACTIVITY_START = HOME_BUILDINGOPER_PUB_OPEN_ACTIVITY,
		HOME_OPER_PUB_AWARD = HOME_BUILDINGOPER_PUB_GET_AWARD,
		HOME_OPER_PUB_CALL_FRIENDS = HOME_BUILDINGOPER_PUB_INVITE,
		HOME_OPER_PUB_JOIN = HOME_BUILDINGOPER_PUB_ENTER,
		HOME_OPER_UNLOAD_TOTEM_ARMOR = HOME_BUILDINGOPER_TOTEM_OFFHERO,
		Home_BuildingOper_ActiveHeroTotem = HOME_BUILDINGOPER_TOTEM_SETHERO,
		Home_BuildingOper_ExpeditionBegin = HOME_BUILDINGOPER_EXPEDITION_START,
		Home_BuildingOper_ExpeditionEnd = HOME_BUILDINGOPER_EXPEDITION_END,
		TOTEM_HEROS = HOME_BUILDINGOPER_TOTEM_SETHERO,
		TOTEM_HEROS_CLEAR = HOME_BUILDINGOPER_TOTEM_OFFHERO,
		DESROY_BUILD = HOME_BUILDINGOPER_DESTORY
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		HHLT_NONE = HOME_HERO_LOCK_NONE,
		HHLT_USER = HOME_HERO_LOCK_TOTEM,
		HHLT_INFO = HOME_HERO_LOCK_EXPEDITION,
		HHLT_ADVS = HOME_HERO_LOCK_PUB,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		HOME_LOCK_TYPE_BUILD_QUEUE = HOME_HERO_LOCK_TOTEM,
		HERO_LOCK_TYPE_COMMON_USED = HOME_HERO_LOCK_PUB,
		HERO_LOCK_TYPE_FORCE_LINEUP = HOME_HERO_LOCK_EXPEDITION,
		HERO_LOCK_TYPE_PVP = HOME_HERO_LOCK_TOTEM,
		EXPEDITION = HOME_HERO_LOCK_EXPEDITION,
		HOME_HERO_LOCK_PUILDING_EXPITION = HOME_HERO_LOCK_EXPEDITION,
		HOME_LOCK_TYPE_EXPEDITION = HOME_HERO_LOCK_EXPEDITION,
		Home_HeroLockType_UnLockExpedition = HOME_HERO_LOCK_EXPEDITION,
		HHLT_PUB = HOME_HERO_LOCK_PUB,
		HOME_HERO_LOCK_BUILDING_PUB = HOME_HERO_LOCK_PUB,
		HOME_HERO_LOCK_TYPE_PUB = HOME_HERO_LOCK_PUB,
		HOME_LOCK_TYPE_PUB = HOME_HERO_LOCK_PUB,
		PUB = HOME_HERO_LOCK_PUB,
		Home_HeroLockType_UnLockPub = HOME_HERO_LOCK_PUB,
		NONE = HOME_HERO_LOCK_NONE,
		HOME_LOCK_TYPE_NONE = HOME_HERO_LOCK_NONE,
		Home_HeroLockType_None = HOME_HERO_LOCK_NONE,
		HERO_LOCK_TYPE_NO_LOCK = HOME_HERO_LOCK_NONE,
		TOTEMS = HOME_HERO_LOCK_TOTEM,
		Home_HeroLockType_UnLockTotem = HOME_HERO_LOCK_TOTEM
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		HOT_SET_GUEST = HOME_OPER_PRAISE,
		HOT_SET_CLOSE = HOME_OPER_WORSHIP,
		HOT_INC_OPEN = HOME_OPER_BUY_WORKER,
		HOT_SET_INVITE_TIME = HOME_OPER_MAX,
		EOT_CLEAR = HOME_OPER_PRAISE,
		EOT_HELP = HOME_OPER_WORSHIP,
		EOT_LIKE = HOME_OPER_BUY_WORKER,
		EOT_WORSHIP = HOME_OPER_MAX,
		Leave = HOME_OPER_PRAISE,
		Refresh = HOME_OPER_WORSHIP,
		Log = HOME_OPER_BUY_WORKER,
		RandList = HOME_OPER_MAX,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		HOME_OPER_FAME_REQUEST = 4,
		HOME_OPER_PROFIT_REQUEST = 5,
		HOME_OPER_ASSIT_REQUEST = 6,
		HOME_OPER_PRAISE_REQUEST = HOME_OPER_PRAISE,
		HOME_OPER_TYPE_BUILDING_QUEUE = HOME_OPER_BUY_WORKER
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		KNOIS_NOT_HAVE = KINGLYORDERNEEDITEMSTATE_INVALID,
		KNOIS_ENOUGH = KINGLYORDERNEEDITEMSTATE_NOT_CHOOSE,
		KNOIS_FINISHED = KINGLYORDERNEEDITEMSTATE_RIGHT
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		UNAVALIABLE = LEVELRANKAWARDSTATE_NOT_REACH,
		GETABLE = LEVELRANKAWARDSTATE_NOT_AWARD,
		FINISHED = LEVELRANKAWARDSTATE_AWARD,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		LEVEL_RANK_NONE = LEVELRANKAWARDSTATE_NOT_REACH,
		kInvalid = LEVELRANKAWARDSTATE_NOT_REACH,
		LEVEL_RANK_NOT_GETTING = LEVELRANKAWARDSTATE_NOT_AWARD,
		kActived = LEVELRANKAWARDSTATE_NOT_AWARD,
		LEVEL_RANK_ALREADY_GETTING = LEVELRANKAWARDSTATE_AWARD,
		kAwarded = LEVELRANKAWARDSTATE_AWARD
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		KICK_BEGINNING = KT_INVALID,
		KICK_ZHAN_DOU_LI = KT_TIMEOUT,
		KICK_ARENA_RANK = KT_ROBOT,
		KICK_BAOSHI_ZONGHE_LEY = KT_REPLACE,
		KICK_BAO_SHI_ST_RANK = KT_GM,
		KICK_HERO_SEIGE_RANK = KT_ALL_FIX,
		KICK_LOTTERY_SIMPLE_RANK = KT_GS_FIX,
		KICK_KUANG_XI_RANK = KT_DROP,
		KICK_GOD_TRIAL_RANK = KT_TRANSFORM,
		KICK_PVE_BOSS_HP_RANK = KT_MAX,
		ANOTHER_LOGIN = KT_TIMEOUT,
		DUP_LOGIN = KT_ROBOT,
		SERVER_STOP = KT_REPLACE,
		CHEAT = KT_GM,
		BAD_NETWORK = KT_ALL_FIX,
		ACTIVE_LOGOUT = KT_GS_FIX,
		TIME_LIMIT = KT_DROP,
		SESSION_TOKEN_INVALID = KT_TRANSFORM,
		SERVER_FORCE_DISCONNECT = KT_MAX,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		KIKK_ANOTHER_CHANGE_PLATFORM = 9,
		KICK_QUIT = 10,
		KICK_CHANGE_PLATFORM = 11,
		KICK_KEY_INVALID = 12,
		KICK_MOVE_KEY_SUCCESS = 13,
		KICK_ANOTHER_LOGIN = KT_REPLACE,
		KICK_RECONNECT_TIMEOUT = KT_TIMEOUT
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		normal = MISSION_OPER_ACCEPT,
		add = MISSION_OPER_GIVEUP,
		del = MISSION_OPER_COMPLETE,
		update = MISSION_OPER_SUBMIT,
		gethead = MISSION_OPER_GOTO,
		MISSION_OPER_CANCEL = MISSION_OPER_GIVEUP,
		MISSION_OPER_FINISH = MISSION_OPER_COMPLETE,
		MISSION_OPER_INIT = MISSION_OPER_SUBMIT,
		MISSION_OPER_INITTASKLINE = MISSION_OPER_GOTO,
		OPER_ACCEPT = MISSION_OPER_ACCEPT,
		OPER_DELIVER = MISSION_OPER_GIVEUP,
		OPER_CLOSE = MISSION_OPER_COMPLETE,
		OPER_SYNC_MISSION = MISSION_OPER_SUBMIT,
		OPER_SYNC_TABLE = MISSION_OPER_GOTO,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		MissionOperType_FINISH_GOTO_CONDITION = 5,
		MOT_UPDATE_MISSION = 6,
		_REFRESH = 7,
		MOT_FINISH = MISSION_OPER_COMPLETE,
		MissionOperType_GOTO_MISSION = MISSION_OPER_GOTO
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		STATE_NOT_ACCEPTED = MISSION_STATE_NONE,
		STATE_NOT_ACHIEVED = MISSION_STATE_RUNING,
		STATE_NOT_DELIVER = MISSION_STATE_COMPLETED,
		STATE_DELIVERED = MISSION_STATE_SUBMITED,
		STATE_CLOSED = MISSION_STATE_GIVEUP,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		MS_DISABLED = 5,
		MS_EXPRIED = 6,
		Achieved = MISSION_STATE_COMPLETED,
		kAchieved = MISSION_STATE_COMPLETED,
		COMPLETE = MISSION_STATE_COMPLETED,
		MS_COMPLETED = MISSION_STATE_COMPLETED,
		MissionState_CAN_SUBMIT = MISSION_STATE_COMPLETED,
		MS_FINISH = MISSION_STATE_COMPLETED,
		kSubmit = MISSION_STATE_COMPLETED,
		MS_ACCEPTED = MISSION_STATE_RUNING,
		MS_GOT = MISSION_STATE_SUBMITED,
		MS_REWARDED = MISSION_STATE_SUBMITED,
		MissionState_COMMITED = MISSION_STATE_SUBMITED,
		kMissionFinish = MISSION_STATE_SUBMITED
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		main = MISSION_TYPE_DAILY,
		edu = MISSION_TYPE_BEGINNER,
		achieve = MISSION_TYPE_ACTIVITY,
		daily = MISSION_TYPE_NUM,
		MISSION_DAILY = MISSION_TYPE_DAILY,
		MISSION_WEEKLY = MISSION_TYPE_BEGINNER,
		MISSION_MONTHLY = MISSION_TYPE_ACTIVITY,
		MISSION_FAIMLY = MISSION_TYPE_NUM,
		MISSION_TYPE_HAPPEN = MISSION_TYPE_DAILY,
		MISSION_TYPE_OPENTIME = MISSION_TYPE_BEGINNER,
		MISSION_TYPE_USER = MISSION_TYPE_ACTIVITY,
		MISSION_TYPE_TIME_SUPPORT = MISSION_TYPE_NUM,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		MIT_DAILY_MISSION = MISSION_TYPE_DAILY,
		MT_BEGINNER = MISSION_TYPE_BEGINNER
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		UNREAD = MAIL_STATE_UNREAD,
		READ = MAIL_STATE_READ,
		MS_UNREAD = MAIL_STATE_UNREAD,
		MS_READED = MAIL_STATE_READ,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		MAIL_STATUS_NOT_READ = MAIL_STATE_UNREAD,
		MailStatus_UNREAD = MAIL_STATE_UNREAD,
		MailStatus_Unread = MAIL_STATE_UNREAD,
		MAIL_STATUS_READ = MAIL_STATE_READ,
		_READ = MAIL_STATE_READ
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		Normal = MAIL_TYPE_SYSTEM,
		Friend = MAIL_TYPE_USER,
		Union = MAIL_TYPE_BATTLE,
		MT_NORMAL = MAIL_TYPE_SYSTEM,
		MT_SYSTEM = MAIL_TYPE_USER,
		MT_ACTIVITY = MAIL_TYPE_BATTLE,
		MAIL_PVP = MAIL_TYPE_SYSTEM,
		MAIL_RAID = MAIL_TYPE_USER,
		MAIL_FRIEND = MAIL_TYPE_BATTLE,
		MailType_System = MAIL_TYPE_SYSTEM,
		MailType_Normal = MAIL_TYPE_USER,
		MailType_Alliance = MAIL_TYPE_BATTLE,
		// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
		MAIL_TYPE_FRIEND = 3,
		MailType_NORMAL = MAIL_TYPE_SYSTEM,
		MailType_SYSTEM = MAIL_TYPE_USER,
		MAIL_TYPE_OFFICIAL = MAIL_TYPE_SYSTEM,
		MailType_Users = MAIL_TYPE_USER,
		MAIL_TYPE_HUMAN = MAIL_TYPE_USER,
		MailType_PERSONAL = MAIL_TYPE_BATTLE,
		MailType_Fight = MAIL_TYPE_BATTLE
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
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		Welfare = MAIL_SYSTEM_INVALID,
		Union_member_constribute = MAIL_SYSTEM_GUILD,
		Propgation = MAIL_SYSTEM_ARENA,
		Personnel_changes = MAIL_SYSTEM_TBAY,
		Buyin = MAIL_SYSTEM_REDPACKET,
		Treasure = MAIL_SYSTEM_COMPENSATION,
		Lottery_out = MAIL_SYSTEM_RANK,
		Arena = MAIL_SYSTEM_LEVEL_RANK,
		Daily_free = MAIL_SYSTEM_CB_RANK,
		Bonus = MAIL_SYSTEM_HERO_RANK,
		Collect_success = MAIL_SYSTEM_BEGINNER_TASK,
		Collect_fail = MAIL_SYSTEM_NOTICE,
		Donate = MAIL_SYSTEM_EVERYDAY_LOGIN,
		Coliseum = MAIL_SYSTEM_CBT_SPECAIL,
		Ladder = MAIL_SYSTEM_MATCHPOINT_RESET,
		Friend_message = MAIL_SYSTEM_HEROADD,
		Friend_accept = MAIL_SYSTEM_HOMEPUB_ACTIVITY,
		Friend_refuse = MAIL_SYSTEM_TEAMPVE4_FIST_AWARD,
		Friend_System = MAIL_SYSTEM_HERO_WAKE_STAR,
		Pet_Site = MAIL_SYSTEM_HOME_TOTEM_LEVELUP,
		Guide_Assistant = MAIL_SYSTEM_MATCHPOINT_FIRST,
		GM = MAX_MAIL_SYSTEM_ID
	}
}
