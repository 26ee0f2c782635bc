using ProtoBuf;

namespace proto
{
    /// <summary>
    /// These constants travel with the other enums, but nothing in them is checked on the wire. A
    /// length or star limit applies only where code reads it, so both client and server must be
    /// changed together.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ConstDefine")]
    public enum ConstDefine
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"MAX_TEST", Value=3)]
        MAX_TEST = 3,
        
        /// <summary>
        /// A stage star count runs from 0 to this value. AwardSourceType gives one first-time
        /// source per star, STAR_1 to STAR_3, so raising this also needs new award sources.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"MAX_STAGE_STAR_NUM", Value=3)]
        MAX_STAGE_STAR_NUM = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PLAYER_NAME_LEN", Value=16)]
        PLAYER_NAME_LEN = 16
    }
    
    /// <summary>
    /// The Name and Value in each ProtoEnumAttribute are what protobuf-net writes and matches on.
    /// Renaming the C# member is harmless, but changing either attribute argument breaks agreement
    /// with the other side. When protobuf-net reads a number it has no member for, it fails, so a
    /// new value must reach both client and server before either sends it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BattleType")]
    public enum BattleType
    {        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PVE", Value=0)]
        PVE = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PVP", Value=1)]
        PVP = 1,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        NORMAL = PVE,
        TOWER = PVP,
        Normal = PVE,
        MultiDefense = PVP,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_TYPE_DEMO", Value=2)]
        BATTLE_TYPE_DEMO = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_OTHER", Value=3)]
        BATTLE_OTHER = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BT_WORLD_BOSS", Value=4)]
        BT_WORLD_BOSS = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"NOT_BATTLE", Value=5)]
        NOT_BATTLE = 5,
        BATTLE_TYPE_STAGE = PVE,
        PveStage = PVE,
        BT_PVE_DUNGEON = PVE,
        Level = PVE,
        BT_NORMAL = PVE,
        BT_ARENA = PVP,
        BT_Pvp = PVP,
        PVP_MULTI = PVP,
        kBattleOnlinePvp = PVP
    }
    
    /// <summary>
    /// Four player slots, 0 to 3, come before the non-player sides. Inserting a fifth player would
    /// shift MONSTER and TRAP and change their wire numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BattleCamp")]
    public enum BattleCamp
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PLAYER0", Value=0)]
        PLAYER0 = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PLAYER1", Value=1)]
        PLAYER1 = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PLAYER2", Value=2)]
        PLAYER2 = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PLAYER3", Value=3)]
        PLAYER3 = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"MONSTER", Value=4)]
        MONSTER = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TRAP", Value=5)]
        TRAP = 5,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        Camp_A = PLAYER0,
        Camp_B = PLAYER1,
        Camp_C = PLAYER2,
        Camp_D = PLAYER3,
        Camp_E = MONSTER,
        Camp_F = TRAP,
        noCamp = PLAYER0,
        left = PLAYER1,
        right = PLAYER2,
        common = PLAYER3,
        Groundy = MONSTER,
        enemy = TRAP,
        BATTLE_CAMP_ATTACKER = PLAYER0,
        BATTLE_CAMP_DEFENDER = PLAYER1,
        BATTLE_CAMP_GUEST = PLAYER2,
        BATTLE_CAMP_ATTACKER_SUPPORT = PLAYER3,
        BATTLE_CAMP_DEFENDER_SUPPORT = MONSTER,
        BATTLE_CAMP_GUEST_SUPPORT = TRAP,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BC_NEUTRAL", Value=6)]
        BC_NEUTRAL = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BC_HOSTILE", Value=7)]
        BC_HOSTILE = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"UP", Value=8)]
        UP = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"Unknown", Value=9)]
        Unknown = 9,
        kCampDefense = PLAYER1,
        NEUTRAL = BC_NEUTRAL
    }
    
    /// <summary>
    /// The numbers are an ordinal, not a head count: BATTLE_TEAM_4 is 2, not 4. Do not use the
    /// value as a player count.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BattlePlayerCntType")]
    public enum BattlePlayerCntType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_SINGLE", Value=0)]
        BATTLE_SINGLE = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_TEAM_2", Value=1)]
        BATTLE_TEAM_2 = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_TEAM_4", Value=2)]
        BATTLE_TEAM_4 = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        dead = BATTLE_SINGLE,
        connected = BATTLE_TEAM_2,
        Run_away = BATTLE_TEAM_4,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BPCT_NONE", Value=3)]
        BPCT_NONE = 3,
        BattlePlayerCntTypeOne = BATTLE_SINGLE
    }
    
    /// <summary>
    /// INVALID is -1 so that it stays apart from FAIL, which is 0. A field that is never set reads
    /// as 0, which is FAIL, not INVALID. Negative values cost ten bytes each as protobuf varints.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BattleResultType")]
    public enum BattleResultType
    {        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_INVALID", Value=-1)]
        BATTLE_RESULT_INVALID = -1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_FAIL", Value=0)]
        BATTLE_RESULT_FAIL = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_VICTORY", Value=1)]
        BATTLE_RESULT_VICTORY = 1,
        
        /// <summary>
        /// CLOSE and UNAUTH sit after VICTORY, so a test like "value &gt; FAIL" does not mean the
        /// battle was won.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_CLOSE", Value=2)]
        BATTLE_RESULT_CLOSE = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_UNAUTH", Value=3)]
        BATTLE_RESULT_UNAUTH = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        Result_Invalid = BATTLE_RESULT_INVALID,
        Win = BATTLE_RESULT_FAIL,
        Lose = BATTLE_RESULT_VICTORY,
        Draw = BATTLE_RESULT_CLOSE,
        Time_Out = BATTLE_RESULT_UNAUTH,
        Victory = BATTLE_RESULT_INVALID,
        Defeat = BATTLE_RESULT_FAIL,
        Exit = BATTLE_RESULT_VICTORY,
        SweepFailed = BATTLE_RESULT_CLOSE,
        SweepLimitFailed = BATTLE_RESULT_UNAUTH,
        BRT_WIN = BATTLE_RESULT_INVALID,
        BRT_STAR1 = BATTLE_RESULT_FAIL,
        BRT_STAR2 = BATTLE_RESULT_VICTORY,
        BRT_STAR3 = BATTLE_RESULT_CLOSE,
        BRT_PERFECT = BATTLE_RESULT_UNAUTH,
        BATTLE_RESULT_NEVER = BATTLE_RESULT_INVALID,
        BATTLE_RESULT_WIN = BATTLE_RESULT_FAIL,
        BATTLE_RESULT_DRAW = BATTLE_RESULT_VICTORY,
        BATTLE_RESULT_LOST = BATTLE_RESULT_CLOSE,
        BATTLE_RESULT_LEAVE = BATTLE_RESULT_UNAUTH,
        NULL_BATTLE_RESULT = BATTLE_RESULT_INVALID,
        BATTLE_VICTORY = BATTLE_RESULT_FAIL,
        BATTLE_DEFEAT = BATTLE_RESULT_VICTORY,
        BATTLE_UNENTERED = BATTLE_RESULT_CLOSE,
        BATTLE_ABORTED = BATTLE_RESULT_UNAUTH,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_ERROR", Value=4)]
        BATTLE_RESULT_ERROR = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_RESULT_OTHER_ERROR", Value=5)]
        BATTLE_RESULT_OTHER_ERROR = 5,
        BATTLE_RESULT_LOSE = BATTLE_RESULT_FAIL,
        BRT_FAILED = BATTLE_RESULT_FAIL,
        FAILURE = BATTLE_RESULT_FAIL,
        LOSE = BATTLE_RESULT_FAIL,
        BRT_VICTORY = BATTLE_RESULT_VICTORY,
        VICTORY = BATTLE_RESULT_VICTORY,
        RESULT = BATTLE_RESULT_VICTORY,
        BattleResultSuccess = BATTLE_RESULT_VICTORY,
        NONE = BATTLE_RESULT_INVALID
    }
    
    /// <summary>
    /// BATTLE_VICTORY_CONDITION_NUM is a count and not a condition. It equals the number of real
    /// members, 0 to 8. It must stay last and be raised by one for each new condition, or arrays
    /// sized by it will be too short.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BattleVictoryConditionType")]
    public enum BattleVictoryConditionType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_KILL_MONSTER_ALL", Value=0)]
        BATTLE_VICTORY_KILL_MONSTER_ALL = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_KILL_MONSTER_GROUP", Value=1)]
        BATTLE_VICTORY_KILL_MONSTER_GROUP = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_OPEN_ALL_CHEST", Value=2)]
        BATTLE_VICTORY_OPEN_ALL_CHEST = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_TIME_LIMIT", Value=3)]
        BATTLE_VICTORY_TIME_LIMIT = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_SPECIAL_NPC_SURVIVE", Value=4)]
        BATTLE_VICTORY_SPECIAL_NPC_SURVIVE = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_HERO_SURVIVE_N", Value=5)]
        BATTLE_VICTORY_HERO_SURVIVE_N = 5,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_VICTORY_ALL_HERO_DEAD", Value=6)]
        BATTLE_VICTORY_VICTORY_ALL_HERO_DEAD = 6,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_VICTORY_TIME_LIMIT", Value=7)]
        BATTLE_VICTORY_VICTORY_TIME_LIMIT = 7,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BATTLE_VICTORY_KILL_MONSTER_GROUP_UI", Value=8)]
        BATTLE_VICTORY_KILL_MONSTER_GROUP_UI = 8,

        /// <summary>
        /// This must stay equal to the highest real condition plus one. For example, 8 + 1 gives 9.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"BATTLE_VICTORY_CONDITION_NUM", Value = 9)]
        BATTLE_VICTORY_CONDITION_NUM = 9,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        CLEAR_RECREATION_TYPE = BATTLE_VICTORY_KILL_MONSTER_ALL,
        MONSTER_REMAIN_REMAIN_TURN = BATTLE_VICTORY_KILL_MONSTER_GROUP,
        BOSS_KILL = BATTLE_VICTORY_OPEN_ALL_CHEST,
        AVOID_TRAP_BY_THIS_CONHORT = BATTLE_VICTORY_TIME_LIMIT,
        SURVIV_REMAIN_TURN = BATTLE_VICTORY_SPECIAL_NPC_SURVIVE,
        BOSS_KILL_OR_REMAIN_TURN = BATTLE_VICTORY_HERO_SURVIVE_N,
        SURVIV_AND_BOSS_KILL = BATTLE_VICTORY_VICTORY_ALL_HERO_DEAD,
        CLEAR_RECREATION_TYPE_2 = BATTLE_VICTORY_VICTORY_TIME_LIMIT,
        CLEAR_RECREATION_TYPE_3 = BATTLE_VICTORY_KILL_MONSTER_GROUP_UI,
        BUILD_BOSS_KILL = BATTLE_VICTORY_CONDITION_NUM
    }
    
    /// <summary>
    /// CHAT_INVALID and CHAT_MAX bracket the real channels. A valid channel lies in the range
    /// INVALID &lt; value &lt; MAX, which is 0 to 4. A new channel goes before CHAT_MAX, and
    /// CHAT_MAX is raised to match.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ChatType")]
    public enum ChatType
    {        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_INVALID", Value=-1)]
        CHAT_INVALID = -1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_WORLD", Value=0)]
        CHAT_WORLD = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_PRIVATE", Value=1)]
        CHAT_PRIVATE = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_SYSTEM", Value=2)]
        CHAT_SYSTEM = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_UNION", Value=3)]
        CHAT_UNION = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_TEAM", Value=4)]
        CHAT_TEAM = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_MAX", Value=5)]
        CHAT_MAX = 5,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        CHAT_TYPE_WORLD = CHAT_PRIVATE,
        CHAT_TYPE_WORLD_SPECIAL = CHAT_WORLD,
        CHAT_TYPE_RACE = CHAT_SYSTEM,
        CHAT_TYPE_GUILD = CHAT_UNION,
        CHAT_TYPE_TEAM = CHAT_TEAM,
        CHAT_TYPE_WHISPER = CHAT_MAX,
        CHAT_TYPE_SERVER_ERROR = CHAT_INVALID,
        CHAT_UNDEFINED = CHAT_INVALID,
        PUBLIC = CHAT_WORLD,
        PRIVATE = CHAT_PRIVATE,
        GUILD = CHAT_SYSTEM,
        ROOM = CHAT_UNION,
        BATTLE_ROOM = CHAT_TEAM,
        SYSTEM = CHAT_MAX,
        CHAT_TYPE_ALL = CHAT_WORLD,
        CHAT_TYPE_EQUIP = CHAT_PRIVATE,
        CHAT_TYPE_THEME = CHAT_SYSTEM,
        CHAT_TYPE_WEAPON = CHAT_UNION,
        CHAT_TYPE_SEAL = CHAT_TEAM,
        CHAT_TYPE_AMAZING = CHAT_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"Recruit", Value=6)]
        Recruit = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CHAT_TYPE_TEMP_GROUP", Value=7)]
        CHAT_TYPE_TEMP_GROUP = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CT_PROP", Value=8)]
        CT_PROP = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CT_MICROPHONE", Value=9)]
        CT_MICROPHONE = 9,
        All = CHAT_WORLD,
        CHATTYPE_WORLD = CHAT_WORLD,
        WORLD_CHAT = CHAT_WORLD,
        _CHAT_CHANNEL_WORLD = CHAT_WORLD,
        CT_Common = CHAT_WORLD,
        CHAT_TYPE_GLOBAL = CHAT_WORLD,
        CHATTYPE_PRIVATE = CHAT_PRIVATE,
        CHAT_TYPE_PRIVATE = CHAT_PRIVATE,
        CT_PRIVATE = CHAT_PRIVATE,
        CT_Private = CHAT_PRIVATE,
        Chat_Private = CHAT_PRIVATE,
        CHATTYPE_SYSTEM = CHAT_SYSTEM,
        CT_System = CHAT_SYSTEM,
        CHAT_BROAD = CHAT_SYSTEM,
        CHATTYPE_GUILD = CHAT_UNION,
        CT_GUILD = CHAT_UNION,
        CT_Guild = CHAT_UNION,
        ChatType_Guild = CHAT_UNION,
        Guild = CHAT_UNION,
        _CHAT_CHANNEL_GUILD = CHAT_UNION,
        CHATTYPE_TEAM = CHAT_TEAM,
        _CHAT_CHANNEL_TEAM = CHAT_TEAM,
        CHATTYPE_MAX = CHAT_MAX,
        CHATTYPE_INVALID = CHAT_INVALID,
        ChatType_None = CHAT_INVALID
    }
    
#if REPEAT_OF_006_PROTO // a repeat of proto.AwardSourceType: the built copy is 006_DorneLix/src/proto/AwardSourceType.cs, whose member names the serializers use
    /// <summary>
    /// The values from 1 to 4 are ordered by stage-first events. STAR_n is FIRST_FINISH + n, so
    /// STAR_2 is 1 + 2 = 3. Code that computes the source from a star count depends on this
    /// spacing.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"AwardSourceType")]
    public enum AwardSourceType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_COMMON", Value=0)]
        AWARD_SOURCE_COMMON = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_STAGE_FIRST_FINISH", Value=1)]
        AWARD_SOURCE_STAGE_FIRST_FINISH = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_STAGE_FIRST_STAR_1", Value=2)]
        AWARD_SOURCE_STAGE_FIRST_STAR_1 = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_STAGE_FIRST_STAR_2", Value=3)]
        AWARD_SOURCE_STAGE_FIRST_STAR_2 = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_STAGE_FIRST_STAR_3", Value=4)]
        AWARD_SOURCE_STAGE_FIRST_STAR_3 = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_STAGE_RANDOM", Value=5)]
        AWARD_SOURCE_STAGE_RANDOM = 5,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_ARENA_FIRST_RANK", Value=6)]
        AWARD_SOURCE_ARENA_FIRST_RANK = 6,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_GUILD_MISSION_EVENT", Value=7)]
        AWARD_SOURCE_GUILD_MISSION_EVENT = 7,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_GUILD_MISSION_SPECIAL", Value=8)]
        AWARD_SOURCE_GUILD_MISSION_SPECIAL = 8,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARD_SOURCE_BOX_OPEN", Value=9)]
        AWARD_SOURCE_BOX_OPEN = 9
    }
#endif
    
#if REPEAT_OF_006_PROTO // a repeat of proto.ArenaLineUpType: the built copy is 006_DorneLix/src/proto/ArenaLineUpType.cs, whose member names the serializers use
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArenaLineUpType")]
    public enum ArenaLineUpType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_LINEUP_DEFEND", Value=0)]
        ARENA_LINEUP_DEFEND = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_LINEUP_ATTACK", Value=1)]
        ARENA_LINEUP_ATTACK = 1
    }
#endif
    
    /// <summary>
    /// DISABLE is 0, so an activity whose state was never sent reads as disabled.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ActivityStateFlag")]
    public enum ActivityStateFlag
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ASF_DISABLE", Value=0)]
        ASF_DISABLE = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ASF_ENABLE", Value=1)]
        ASF_ENABLE = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ASF_FINISH", Value=2)]
        ASF_FINISH = 2,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TIME_LIMIT", Value=3)]
        TIME_LIMIT = 3,
        ACTIVITY_END_TIME = ASF_ENABLE,
        AS_FINISHED = ASF_FINISH,
        Finished = ASF_FINISH,
        ACT_STAGE_ON = ASF_ENABLE,
        AOSF_OPEN = ASF_ENABLE,
        AS_OPEN = ASF_ENABLE,
        AS_START = ASF_ENABLE,
        ActivityStateFlag_Validity = ASF_ENABLE,
        Open = ASF_ENABLE,
        Opening = ASF_ENABLE,
        Progress = ASF_ENABLE,
        ESF_STARTED = ASF_ENABLE,
        ASF_NONE = ASF_DISABLE,
        AS_DO_NOT_OPEN = ASF_DISABLE,
        Close = ASF_DISABLE,
        Closed = ASF_DISABLE,
        NONE = ASF_DISABLE,
        NotYet = ASF_DISABLE,
        ESF_NOT_BEGIN = ASF_DISABLE,
        VIRTUAL_CLOSE = ASF_DISABLE
    }
    
    /// <summary>
    /// These are slot indexes into per-activity counter arrays, so many members share a number. For
    /// example, DailySign, RoyalDailySign, EnergyPresent, Pit, Gift and others all use 0. A value
    /// only has meaning together with the activity it belongs to. Converting a number back to a
    /// member name gives whichever alias comes first, so log or switch on the number, not the name.
    /// Duplicate values are legal here because each alias has its own ProtoEnumAttribute Name.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ActivityCounterDefine")]
    public enum ActivityCounterDefine
    {        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DailySignCounterIndex_AwardFlags", Value=0)]
        DailySignCounterIndex_AwardFlags = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DailySignCounterIndex_SignTimes", Value=1)]
        DailySignCounterIndex_SignTimes = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DailySignCounterIndex_LastSignTime", Value=2)]
        DailySignCounterIndex_LastSignTime = 2,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RoyalDailySignCounterIndex_AwardFlags", Value = 0)]
        RoyalDailySignCounterIndex_AwardFlags = 0,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RoyalDailySignCounterIndex_SignTimes", Value = 1)]
        RoyalDailySignCounterIndex_SignTimes = 1,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RoyalDailySignCounterIndex_DailyCharge", Value = 2)]
        RoyalDailySignCounterIndex_DailyCharge = 2,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RoyalDailySignCounterIndex_DailySignState", Value = 3)]
        RoyalDailySignCounterIndex_DailySignState = 3,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RoyalDailySignCounterIndex_LastResetStateTime", Value = 4)]
        RoyalDailySignCounterIndex_LastResetStateTime = 4,

        [global::ProtoBuf.ProtoEnumAttribute(Name=@"EnergyPresentCounterIndex_AwardFlags", Value=0)]
        EnergyPresentCounterIndex_AwardFlags = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PitCounterIndex_LastResetTime", Value=0)]
        PitCounterIndex_LastResetTime = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PitCounterIndex_GateFinish", Value=1)]
        PitCounterIndex_GateFinish = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PitCounterIndex_GatePatrol", Value=2)]
        PitCounterIndex_GatePatrol = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PitCounterIndex_GatePatrolTimes", Value=3)]
        PitCounterIndex_GatePatrolTimes = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PitCounterIndex_VipGatePatrolTimes", Value=4)]
        PitCounterIndex_VipGatePatrolTimes = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"GiftCounterIndex_AwardFlags", Value=0)]
        GiftCounterIndex_AwardFlags = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"GiftCounterIndex_SubCounterValue", Value=1)]
        GiftCounterIndex_SubCounterValue = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"GiftCounterIndex_TimeGiftFlags", Value=2)]
        GiftCounterIndex_TimeGiftFlags = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeReturnCounterIndex_SyncFlag", Value=0)]
        ChargeReturnCounterIndex_SyncFlag = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeReturnCounterIndex_SyncTotalCharge", Value=1)]
        ChargeReturnCounterIndex_SyncTotalCharge = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeReturnCounterIndex_AwardFlag", Value=2)]
        ChargeReturnCounterIndex_AwardFlag = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeReturnCounterIndex_CanAwardFlag", Value=3)]
        ChargeReturnCounterIndex_CanAwardFlag = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"FirstChargeCounterIndex_ChargeFlag", Value=0)]
        FirstChargeCounterIndex_ChargeFlag = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"FirstChargeCounterIndex_AwardFlag", Value=1)]
        FirstChargeCounterIndex_AwardFlag = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"GoldMineCounterIndex_AwardID", Value=0)]
        GoldMineCounterIndex_AwardID = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"GoldMineCounterIndex_BuyFlag", Value=1)]
        GoldMineCounterIndex_BuyFlag = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BarrelCounterIndex_NextJoinTime", Value=0)]
        BarrelCounterIndex_NextJoinTime = 0,
        
        /// <summary>
        /// History is 9 and Today is 8, so they are listed out of numeric order. Slots 1 to 7 of
        /// this activity are not named here, and Diff takes slot 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HolyCounterIndex_TopScore_History", Value=9)]
        HolyCounterIndex_TopScore_History = 9,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HolyCounterIndex_TopScore_Today", Value=8)]
        HolyCounterIndex_TopScore_Today = 8,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HolyCounterIndex_Diff", Value=0)]
        HolyCounterIndex_Diff = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_CurHeroIndex", Value=0)]
        KinglyOrderCounterIndex_CurHeroIndex = 0,
        
        /// <summary>
        /// Need-item slots start at 1 and state slots at 2. With Count 3, that leaves slots 1 to 6
        /// free before SelectItemIndex_Begin at 7, which is room for three entries of two slots
        /// each.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_NeedItemIndex_Begin", Value=1)]
        KinglyOrderCounterIndex_NeedItemIndex_Begin = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_NeedItemState_Begin", Value=2)]
        KinglyOrderCounterIndex_NeedItemState_Begin = 2,
        
        /// <summary>
        /// Max is 2 and Count is 3 in this group. They are separate constants and are not
        /// interchangeable, so read each where it is used.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_NeedItem_Max", Value=2)]
        KinglyOrderCounterIndex_NeedItem_Max = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_NeedItem_Count", Value=3)]
        KinglyOrderCounterIndex_NeedItem_Count = 3,
        
        /// <summary>
        /// The select-item range is Begin 7 with Count 4, covering slots 7 to 10. AwardLevel
        /// follows directly at 11.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_SelectItemIndex_Begin", Value=7)]
        KinglyOrderCounterIndex_SelectItemIndex_Begin = 7,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_SelectItem_Count", Value=4)]
        KinglyOrderCounterIndex_SelectItem_Count = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_AwardLevel", Value=11)]
        KinglyOrderCounterIndex_AwardLevel = 11,
        
        /// <summary>
        /// The award-level range is Begin 12 with Count 10, covering slots 12 to 21.
        /// Success_Help_Times takes the next slot, 22. Growing either count means moving every
        /// later slot, up to CurRefreshCount at 26.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_GetAwardLevel_Begin", Value=12)]
        KinglyOrderCounterIndex_GetAwardLevel_Begin = 12,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_GetAwardLevel_Count", Value=10)]
        KinglyOrderCounterIndex_GetAwardLevel_Count = 10,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_Success_Help_Times", Value=22)]
        KinglyOrderCounterIndex_Success_Help_Times = 22,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_Can_Award_Count", Value=23)]
        KinglyOrderCounterIndex_Can_Award_Count = 23,

        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_Has_Award_Count", Value=24)]
        KinglyOrderCounterIndex_Has_Award_Count = 24,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_CurCompleteCount", Value=25)]
        KinglyOrderCounterIndex_CurCompleteCount = 25,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"KinglyOrderCounterIndex_CurRefreshCount", Value=26)]
        KinglyOrderCounterIndex_CurRefreshCount = 26,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TimeStoreCounterIndex_RefreshTimes", Value=0)]
        TimeStoreCounterIndex_RefreshTimes = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TimeStoreCounterIndex_NextRefreshTime", Value=1)]
        TimeStoreCounterIndex_NextRefreshTime = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TimeStoreCounterIndex_BuyFlags", Value=2)]
        TimeStoreCounterIndex_BuyFlags = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TimeStoreCounterIndex_CheckRefreshTime", Value=3)]
        TimeStoreCounterIndex_CheckRefreshTime = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TimeStoreCounterIndex_ManualOpenTime", Value=4)]
        TimeStoreCounterIndex_ManualOpenTime = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"LevelRankCounterIndex_Award_Count", Value=0)]
        LevelRankCounterIndex_Award_Count = 0,
        
        /// <summary>
        /// This marks only where the state slots begin. Their number is not given here, and
        /// Award_Count in slot 0 may be what bounds it.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"LevelRankCounterIndex_State_Begin", Value=1)]
        LevelRankCounterIndex_State_Begin = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_NextOpenID", Value=0)]
        RoyalStoreCounterIndex_NextOpenID = 0,
        
        /// <summary>
        /// The Info slots are 1 to 3. Info_Max equals the last info slot, 3, and not a count of
        /// slots. MaxOpenCount is also 3 but is a separate limit.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_Info_ID", Value=1)]
        RoyalStoreCounterIndex_Info_ID = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_Info_ManualOpenTime", Value=2)]
        RoyalStoreCounterIndex_Info_ManualOpenTime = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_Info_BuyFlags", Value=3)]
        RoyalStoreCounterIndex_Info_BuyFlags = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_Info_Max", Value=3)]
        RoyalStoreCounterIndex_Info_Max = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"RoyalStoreCounterIndex_MaxOpenCount", Value=3)]
        RoyalStoreCounterIndex_MaxOpenCount = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeCounterIndex_TotalChargeNum", Value=0)]
        ChargeCounterIndex_TotalChargeNum = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ChargeCounterIndex_AwardFlag", Value=1)]
        ChargeCounterIndex_AwardFlag = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PayCounterIndex_TotalPayNum", Value=0)]
        PayCounterIndex_TotalPayNum = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PayCounterIndex_AwardFlag", Value=1)]
        PayCounterIndex_AwardFlag = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_NextFreeTime", Value=0)]
        DrawCounterIndex_NextFreeTime = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_Count", Value=1)]
        DrawCounterIndex_Count = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_Point", Value=2)]
        DrawCounterIndex_Point = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_PointAwardFlag", Value=3)]
        DrawCounterIndex_PointAwardFlag = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_OpenPoint", Value=4)]
        DrawCounterIndex_OpenPoint = 4,
        
        /// <summary>
        /// Slots 5 and 6 count single draws and ten-draws apart from each other. DrawType uses 0
        /// and 1 for the same two kinds, but those numbers are not slot indexes.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_OneDrawTimes", Value=5)]
        DrawCounterIndex_OneDrawTimes = 5,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawCounterIndex_TenDrawTimes", Value=6)]
        DrawCounterIndex_TenDrawTimes = 6,
        
        /// <summary>
        /// Only slots 2 and 9 of this activity are named. Other slots of the same array are outside
        /// this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"Activity3V3CounterIndex_JoinTimes", Value=2)]
        Activity3V3CounterIndex_JoinTimes = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"Activity3V3CounterIndex_SteakTime", Value=9)]
        Activity3V3CounterIndex_SteakTime = 9,
        
        /// <summary>
        /// WorldBoss starts at slot 1 and skips slot 2. Slots 0 and 2 are not named here.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WorldBossCounterIndex_AwardFlag", Value=1)]
        WorldBossCounterIndex_AwardFlag = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WorldBossCounterIndex_BeforeRank", Value=3)]
        WorldBossCounterIndex_BeforeRank = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WorldBossCounterIndex_AfterRank", Value=4)]
        WorldBossCounterIndex_AfterRank = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WorldBossCounterIndex_BattleStartTime", Value=5)]
        WorldBossCounterIndex_BattleStartTime = 5,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TeamPVECounterIndex_FirstWinPerDay", Value=9)]
        TeamPVECounterIndex_FirstWinPerDay = 9,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ACTIVITY_COUNTER_BEGIN = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_FIRST_CHARGE = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_NEW_USER_GIFT = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_DOUBLE_TASK_EXP = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_ADD_POINT_REMAIN = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_ADD_POINT = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_DOUBLE_EXP_REMAIN = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_DOUBLE_EXP = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_COUNTER_YAO_SAI_DAY = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_YAO_SAI_REWARD = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_YAO_SAI_POINT = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_YAO_SAI_POINT_EXCHANGE = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_YAO_SAI_KILL_YAO = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_YAO_SAI_KILL_DEVIL = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_COUNTER_SHI_TU_EXP = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN_MIN = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN_MAX = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_ZHU_XIAN_REFRESH_TIMES = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD_MIN = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD_MAX = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_LUCKY_ROLL_TY = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_LUCKY_ROLL_HX = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_LUCKY_ROLL_DK = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_DEVIL_CHALLENGE = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_MEMBER = HolyCounterIndex_TopScore_History,
        ACTIVITY_COUNTER_ITEM_EXCHANGE = HolyCounterIndex_TopScore_Today,
        ACTIVITY_COUNTER_DEVIL_REFRESH = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_CROSS_PK_DAY = DailySignCounterIndex_AwardFlags,
        ACTIVITY_COUNTER_CROSS_PK_COIN = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_POINT_EXCHANGE_LIMIT = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_WUXING_FUSE = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_WUXING_FUSE_CRITICAL = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_WUXING_FUSE_FORGE = KinglyOrderCounterIndex_SelectItemIndex_Begin,
        ACTIVITY_COUNTER_WUXING_FUSE_COST = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_COUNTER_ENHANCE = KinglyOrderCounterIndex_AwardLevel,
        ACTIVITY_COUNTER_ENHANCE_CRITICAL = KinglyOrderCounterIndex_GetAwardLevel_Begin,
        ACTIVITY_COUNTER_ENHANCE_FAIL = KinglyOrderCounterIndex_GetAwardLevel_Count,
        ACTIVITY_COUNTER_ENHANCE_COST = KinglyOrderCounterIndex_Success_Help_Times,
        ACTIVITY_CHARGE_EXCHANGE_NEW_USER_GIFT_DAILY = KinglyOrderCounterIndex_Can_Award_Count,
        ACTIVITY_CHARGE_EXCHANGE_NEW_USER_GIFT = KinglyOrderCounterIndex_Has_Award_Count,
        ACTIVITY_ACCUMULATED_CHARGE_LOGIN = KinglyOrderCounterIndex_CurCompleteCount,
        ACTIVITY_ACCUMULATED_CHARGE = KinglyOrderCounterIndex_CurRefreshCount,
        ACTIVITY_CHARGE_EXCHANGE = DailySignCounterIndex_AwardFlags,
        ACTIVITY_CHARGE_COUNTER = DailySignCounterIndex_SignTimes,
        ACTIVITY_CHARGE_REWARD = DailySignCounterIndex_LastSignTime,
        ACTIVITY_REDEEM_CODE = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_REDEEM_CODE_LIMIT_DATE = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_REDEEM_CODE_REWARD = DailySignCounterIndex_AwardFlags,
        ACTIVITY_MAX_LEVEL = DailySignCounterIndex_SignTimes,
        ACTIVITY_MAX_LEVEL_REWARD = DailySignCounterIndex_AwardFlags,
        ACTIVITY_MAX_ACHIEVEMENT = DailySignCounterIndex_SignTimes,
        ACTIVITY_MAX_ACHIEVEMENT_REWARD = DailySignCounterIndex_LastSignTime,
        ACTIVITY_EXCHANGE_POINT = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_CENTER_DISCOUNT = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_CENTER_DISCOUNT_H = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_ITEM_BREAKDOWN = DailySignCounterIndex_AwardFlags,
        ACTIVITY_ITEM_BREAKDOWN_CRITICAL = DailySignCounterIndex_SignTimes,
        ACTIVITY_ITEM_BREAKDOWN_FORGE = DailySignCounterIndex_AwardFlags,
        ACTIVITY_ITEM_BREAKDOWN_COST = DailySignCounterIndex_SignTimes,
        ACTIVITY_MEMBER_HX_LUCKY_ROLL = DailySignCounterIndex_AwardFlags,
        ACTIVITY_MEMBER_DK_LUCKY_ROLL = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_RESERVED_1 = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_RESERVED_2 = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_RESERVED_3 = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_COUNTER_RESERVED_4 = DrawCounterIndex_OneDrawTimes,
        ACTIVITY_COUNTER_RESERVED_5 = DrawCounterIndex_TenDrawTimes,
        ACTIVITY_COUNTER_RESERVED_6 = DailySignCounterIndex_LastSignTime,
        ACTIVITY_COUNTER_RESERVED_7 = HolyCounterIndex_TopScore_History,
        ACTIVITY_COUNTER_RESERVED_8 = DailySignCounterIndex_SignTimes,
        ACTIVITY_COUNTER_RESERVED_9 = RoyalDailySignCounterIndex_DailySignState,
        ACTIVITY_COUNTER_RESERVED_10 = RoyalDailySignCounterIndex_LastResetStateTime,
        ACTIVITY_COUNTER_RESERVED_11 = DrawCounterIndex_OneDrawTimes,
        ACTIVITY_COUNTER_RESERVED_12 = HolyCounterIndex_TopScore_History
    }
    
#if REPEAT_OF_006_PROTO // a repeat of proto.BarrelAwardState: the built copy is 006_DorneLix/src/proto/BarrelAwardState.cs, whose member names the serializers use
    /// <summary>
    /// INVALID is 0, so a box with no state set reads as invalid. The DIAMOND pair, 4 and 5,
    /// mirrors NOT_DRAW and ALREADY_DRAW, 1 and 3. A check for "already drawn" has to test both 3
    /// and 5.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BarrelAwardState")]
    public enum BarrelAwardState
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_INVALID", Value=0)]
        BARRELAWARDSTATE_INVALID = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_NOT_DRAW", Value=1)]
        BARRELAWARDSTATE_NOT_DRAW = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_NOT_DRAW_FAKE", Value=2)]
        BARRELAWARDSTATE_NOT_DRAW_FAKE = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_ALREADY_DRAW", Value=3)]
        BARRELAWARDSTATE_ALREADY_DRAW = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_NOT_DRAW_DIAMOND", Value=4)]
        BARRELAWARDSTATE_NOT_DRAW_DIAMOND = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BARRELAWARDSTATE_ALREADY_DRAW_DIAMOND", Value=5)]
        BARRELAWARDSTATE_ALREADY_DRAW_DIAMOND = 5
    }
#endif
    
#if REPEAT_OF_006_PROTO // a repeat of proto.AutoMatchState: the built copy is 006_DorneLix/src/proto/AutoMatchState.cs, whose member names the serializers use
    /// <summary>
    /// Value 1 is skipped. A 1 on the wire matches no member, and protobuf-net fails on it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"AutoMatchState")]
    public enum AutoMatchState
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kMatchNone", Value=0)]
        kMatchNone = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kMatchingUser", Value=2)]
        kMatchingUser = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"kMatchingEnemy", Value=3)]
        kMatchingEnemy = 3
    }
#endif
    
#if REPEAT_OF_006_PROTO // a repeat of proto.AwardBoxState: the built copy is 006_DorneLix/src/proto/AwardBoxState.cs, whose member names the serializers use
    /// <summary>
    /// States rise from NONE to UNLOCK in order 0 to 3, so code may compare them as ordered steps.
    /// A new state placed between them would change that order.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"AwardBoxState")]
    public enum AwardBoxState
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARDBOX_STATE_NONE", Value=0)]
        AWARDBOX_STATE_NONE = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARDBOX_STATE_LOCK", Value=1)]
        AWARDBOX_STATE_LOCK = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARDBOX_STATE_COUNTING", Value=2)]
        AWARDBOX_STATE_COUNTING = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"AWARDBOX_STATE_UNLOCK", Value=3)]
        AWARDBOX_STATE_UNLOCK = 3
    }
#endif
    
    /// <summary>
    /// INVALID and MAX bracket the real kinds, 0 to 3. A new kind goes before BUIT_MAX, and
    /// BUIT_MAX is raised to match.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BasicUserInfoType")]
    public enum BasicUserInfoType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_INVALID", Value=-1)]
        BUIT_INVALID = -1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_OTHER", Value=0)]
        BUIT_OTHER = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_FRIEND", Value=1)]
        BUIT_FRIEND = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_GUILD", Value=2)]
        BUIT_GUILD = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_TEAM", Value=3)]
        BUIT_TEAM = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BUIT_MAX", Value=4)]
        BUIT_MAX = 4,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        BUI_None = BUIT_INVALID,
        BUI_WufaAndBlood = BUIT_OTHER,
        BUI_WufaAndBlood_Limit = BUIT_FRIEND,
        BUI_State = BUIT_GUILD,
        BUI_Shield = BUIT_TEAM,
        BUI_Revive = BUIT_MAX,
        BasicUserInfoType_Invaild = BUIT_INVALID,
        BasicUserInfoType_Self = BUIT_OTHER,
        BasicUserInfoType_NPC = BUIT_FRIEND,
        BasicUserInfoType_SERVER_ROBOT = BUIT_GUILD,
        BasicUserInfoType_SERVER_SELF = BUIT_TEAM,
        BasicUserInfoType_SERVER_ARENA_ROBOT = BUIT_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        BUIC_MAX_COUNT = BUIT_MAX,
        BUIT_FRIEND_USER = BUIT_FRIEND,
        BUIT_Friend = BUIT_FRIEND,
        BUT_FRIEND_ENTRY = BUIT_FRIEND,
        BASIC_INFO_TYPE_ACCOUNT = BUIT_OTHER,
        BASIC_USER_FULL = BUIT_OTHER,
        BASIC_USER_INFO_GENERAL = BUIT_OTHER,
        BUIT_NORMAL = BUIT_OTHER,
        INFO_SIMPLE = BUIT_OTHER,
        BUT_WORD = BUIT_OTHER,
        BUT_ZIPPED = BUIT_OTHER,
        basic_user_type = BUIT_OTHER,
        BUIT_HOME_DETAIL = BUIT_OTHER,
        BASIC_USER_INFO_TYPE_NONE = BUIT_OTHER
    }
    
    /// <summary>
    /// The value is an index and not the number of draws. DrawType_10Draw is 1, so use the name's
    /// meaning, ten draws, rather than the value.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"DrawType")]
    public enum DrawType
    {
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawType_1Draw", Value=0)]
        DrawType_1Draw = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DrawType_10Draw", Value=1)]
        DrawType_10Draw = 1,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ONE_DRAW = DrawType_1Draw,
        TEN_DRAW = DrawType_10Draw,
        DRAW_DIAMOND = DrawType_1Draw,
        DRAW_HERO = DrawType_10Draw,
        DAT_DIAMOND = 2,
        DAT_FRIENDPOINT = 3,
        draw_normal = DrawType_1Draw,
        draw_force_equip = DrawType_10Draw,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HCC_TYPE_SPRNG", Value=4)]
        HCC_TYPE_SPRNG = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HDT_EQUIPMENT", Value=5)]
        HDT_EQUIPMENT = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HDT_NEW_HERO_POINT", Value=6)]
        HDT_NEW_HERO_POINT = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"HDT_SOUL_POINT", Value=7)]
        HDT_SOUL_POINT = 7,
        Single = DrawType_1Draw,
        Multi = DrawType_10Draw,
        HCC_TYPE_GOLD_10 = DrawType_10Draw
    }
}
