using ProtoBuf;
namespace proto
{
    /// <summary>
    /// The ProtoContract and ProtoEnum names and values are what protobuf-net writes and matches on
    /// the wire, so renaming or renumbering a member breaks exchange with the server even when the
    /// C# code still compiles.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PartStatus")]
    public enum PartStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_INVALID", Value=-1)]
        PS_PART_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_WELL", Value=0)]
        PS_PART_WELL = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_HOT", Value=1)]
        PS_PART_HOT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_FULL", Value=2)]
        PS_PART_FULL = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_FIX", Value=3)]
        PS_PART_FIX = 3,
        /// <summary>
        /// The _MAX members in the enums of this file sit one past the last real member. Code that
        /// loops from 0 up to such a bound skips the -1 INVALID member. Here the bound is 4, which
        /// covers WELL through FIX.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PS_PART_MAX", Value=4)]
        PS_PART_MAX = 4
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"PayType")]
    public enum PayType
    {
        
        /// <summary>
        /// This -1 marks an unset or unknown channel. Because it is negative, protobuf-net writes
        /// it as a ten-byte varint on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PT_INVALID", Value=-1)]
        PT_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_IAP", Value=0)]
        PT_IAP = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_QQ", Value=1)]
        PT_QQ = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_TEST", Value=2)]
        PT_TEST = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_UC", Value=3)]
        PT_UC = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_QIKU", Value=4)]
        PT_QIKU = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_XIAOMI", Value=5)]
        PT_XIAOMI = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_XY", Value=6)]
        PT_XY = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_BAIDU", Value=7)]
        PT_BAIDU = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_HUAWEI", Value=8)]
        PT_HUAWEI = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_OPPO", Value=9)]
        PT_OPPO = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_VIVO", Value=10)]
        PT_VIVO = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_MEIZU", Value=11)]
        PT_MEIZU = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_KUPAI", Value=12)]
        PT_KUPAI = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_JINLI", Value=13)]
        PT_JINLI = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_LENOVO", Value=14)]
        PT_LENOVO = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_ANZHI", Value=15)]
        PT_ANZHI = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_MUZHIWAN", Value=16)]
        PT_MUZHIWAN = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_PPS", Value=17)]
        PT_PPS = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_PPTV", Value=18)]
        PT_PPTV = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_SOGOU", Value=19)]
        PT_SOGOU = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_WANDOUJIA", Value=20)]
        PT_WANDOUJIA = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_SINA", Value=21)]
        PT_SINA = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_YOUKU", Value=22)]
        PT_YOUKU = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_AIBEI", Value=23)]
        PT_AIBEI = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_4399", Value=24)]
        PT_4399 = 24,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_LESHI", Value=25)]
        PT_LESHI = 25,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_SHOUMENG", Value=26)]
        PT_SHOUMENG = 26,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_YOUXIQUN", Value=27)]
        PT_YOUXIQUN = 27,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_PAOJIAO", Value=28)]
        PT_PAOJIAO = 28,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_KUGOU", Value=29)]
        PT_KUGOU = 29,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_GUOPAN", Value=30)]
        PT_GUOPAN = 30,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_TTYUYIN", Value=31)]
        PT_TTYUYIN = 31,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_PENGYOUWAN", Value=32)]
        PT_PENGYOUWAN = 32,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_SHUOWAN", Value=33)]
        PT_SHUOWAN = 33,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_YESHEN", Value=34)]
        PT_YESHEN = 34,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_ANFENG", Value=35)]
        PT_ANFENG = 35,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_DREAMSKY", Value=36)]
        PT_DREAMSKY = 36,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_GOOGLE", Value=37)]
        PT_GOOGLE = 37,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_DORNELIX", Value=38)]
        PT_DORNELIX = 38,
        [global::ProtoBuf.ProtoEnum(Name=@"PT_MILERA", Value=39)]
        PT_MILERA = 39,
        /// <summary>
        /// PT_MAX is one past the last channel, so for channels 0 through 39 it equals the count,
        /// 40. It works as an upper bound, not a channel, and a new channel has to take value 40
        /// and push PT_MAX to 41.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PT_MAX", Value=40)]
        PT_MAX = 40
    }
    
    /// <summary>
    /// GOOD is 0 and is the default, so a state that is left out reads as GOOD. PERFECT sits
    /// between GOOD and BAD numerically, so the values do not rank quality.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PitPatrolState")]
    public enum PitPatrolState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PIT_PATROL_GOOD", Value=0)]
        PIT_PATROL_GOOD = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PIT_PATROL_PERFECT", Value=1)]
        PIT_PATROL_PERFECT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PIT_PATROL_BAD", Value=2)]
        PIT_PATROL_BAD = 2
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"PraiseType")]
    public enum PraiseType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_INVALID", Value=-1)]
        PRAISE_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_FRIEND", Value=0)]
        PRAISE_FRIEND = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_WORLD_CHAT", Value=1)]
        PRAISE_WORLD_CHAT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_GUILD_CHAT", Value=2)]
        PRAISE_GUILD_CHAT = 2,
        /// <summary>
        /// PRAISE_NUM, 3, counts the praise sources FRIEND, WORLD_CHAT and GUILD_CHAT, and can size
        /// an array indexed by those values. It is not a source itself.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_NUM", Value=3)]
        PRAISE_NUM = 3
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"PropItemOperType")]
    public enum PropItemOperType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_INVALID", Value=-1)]
        PIOT_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_USE", Value=0)]
        PIOT_USE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_FRAG", Value=1)]
        PIOT_FRAG = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_SOLD", Value=2)]
        PIOT_SOLD = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_PECULIAR_SOLD", Value=3)]
        PIOT_PECULIAR_SOLD = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_COMPOSE", Value=4)]
        PIOT_COMPOSE = 4,
        /// <summary>
        /// PIOT_MAX is 5, one past the last operation, so a new operation needs value 5 and moves
        /// this member to 6.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_MAX", Value=5)]
        PIOT_MAX = 5
    }
    
    /// <summary>
    /// SERVER is 0 and is therefore the default query when the field is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RankQueryType")]
    public enum RankQueryType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_QUERY_SERVER", Value=0)]
        RANK_QUERY_SERVER = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_QUERY_FRIEND", Value=1)]
        RANK_QUERY_FRIEND = 1
    }
    
    /// <summary>
    /// ALREADY_GET is 0, which is the protobuf default, so a status that is missing reads as
    /// already collected rather than as CAN_GET.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RedPacketStatus")]
    public enum RedPacketStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ALREADY_GET", Value=0)]
        RED_PACKET_ALREADY_GET = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_EMPTY", Value=1)]
        RED_PACKET_EMPTY = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_CAN_GET", Value=2)]
        RED_PACKET_CAN_GET = 2
    }
    
    /// <summary>
    /// NORMAL is 0 and is therefore the default when the field is absent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RegisterAccountType")]
    public enum RegisterAccountType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_NORMAL", Value=0)]
        REGISTER_NORMAL = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_MOBILE", Value=1)]
        REGISTER_MOBILE = 1
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"RoleGender")]
    public enum RoleGender
    {
        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_INVALID", Value=-1)]
        GENDER_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_MALE", Value=0)]
        GENDER_MALE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_FEMALE", Value=1)]
        GENDER_FEMALE = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_ANY", Value=2)]
        GENDER_ANY = 2,
        /// <summary>
        /// GENDER_MAX is 3, which counts MALE, FEMALE and ANY. ANY sits inside that range, so a
        /// loop up to GENDER_MAX also visits it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_MAX", Value=3)]
        GENDER_MAX = 3
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"RoleVocation")]
    public enum RoleVocation
    {
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_INVALID", Value=-1)]
        VOCATION_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_DAOZEI", Value=0)]
        VOCATION_DAOZEI = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_ZHANSHI", Value=1)]
        VOCATION_ZHANSHI = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_SHENGQISHI", Value=2)]
        VOCATION_SHENGQISHI = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_FASHI", Value=3)]
        VOCATION_FASHI = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_MUSHI", Value=4)]
        VOCATION_MUSHI = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_LIEREN", Value=5)]
        VOCATION_LIEREN = 5,
        /// <summary>
        /// VOCATION_MAX is 6, which is the number of vocations from 0 to 5.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VOCATION_MAX", Value=6)]
        VOCATION_MAX = 6
    }
    
    /// <summary>
    /// This enum has no _MAX member, so the last real value, 14, is also the top of the range. A
    /// new stage kind has to take 15.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StageType")]
    public enum StageType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_INVALID", Value=-1)]
        STAGE_TYPE_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_EXPLORE", Value=0)]
        STAGE_TYPE_EXPLORE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_ACTIVITY", Value=1)]
        STAGE_TYPE_ACTIVITY = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_HERO_SKILL_LEVELUP", Value=2)]
        STAGE_TYPE_HERO_SKILL_LEVELUP = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_EQUIP_CAST", Value=3)]
        STAGE_TYPE_EQUIP_CAST = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_TREASURE_BAY", Value=4)]
        STAGE_TYPE_TREASURE_BAY = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_ARENA", Value=5)]
        STAGE_TYPE_ARENA = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_MISSION", Value=6)]
        STAGE_TYPE_MISSION = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_TRANSPORT", Value=7)]
        STAGE_TYPE_TRANSPORT = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_FORCE_WAR", Value=8)]
        STAGE_TYPE_FORCE_WAR = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_INFINITE", Value=9)]
        STAGE_TYPE_INFINITE = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_DESERT_ISLAND", Value=10)]
        STAGE_TYPE_DESERT_ISLAND = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_GUILD_WAR", Value=11)]
        STAGE_TYPE_GUILD_WAR = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_ACTIVITY_3V3", Value=12)]
        STAGE_TYPE_ACTIVITY_3V3 = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_WORLD_BOSS", Value=13)]
        STAGE_TYPE_WORLD_BOSS = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_HOME_ROB", Value=14)]
        STAGE_TYPE_HOME_ROB = 14
    }
    
    /// <summary>
    /// These values are positions in a dialog's parameter list rather than kinds of dialog. Each
    /// one names a single parameter slot of SysDlgType_QBuyVipTimes, so Id is read from slot 0,
    /// CurTimes from slot 1 and Num from slot 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SystemDialogueParamIndexDefine")]
    public enum SystemDialogueParamIndexDefine
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgPrm_QBuyVipTimes_Id", Value=0)]
        SysDlgPrm_QBuyVipTimes_Id = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgPrm_QBuyVipTimes_CurTimes", Value=1)]
        SysDlgPrm_QBuyVipTimes_CurTimes = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgPrm_QBuyVipTimes_Num", Value=2)]
        SysDlgPrm_QBuyVipTimes_Num = 2
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"SystemDialogueType")]
    public enum SystemDialogueType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_Normal", Value=0)]
        SysDlgType_Normal = 0,
        /// <summary>
        /// This dialog type's parameters are laid out by SystemDialogueParamIndexDefine, so adding,
        /// removing or reordering a slot there changes how this dialog is read.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_QBuyVipTimes", Value=1)]
        SysDlgType_QBuyVipTimes = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_DiamondNotEnough", Value=2)]
        SysDlgType_DiamondNotEnough = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_GoldNotEnough", Value=3)]
        SysDlgType_GoldNotEnough = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_Light", Value=4)]
        SysDlgType_Light = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SysDlgType_EnergyNotEnough", Value=5)]
        SysDlgType_EnergyNotEnough = 5
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"SystemDlgRecycleKey")]
    public enum SystemDlgRecycleKey
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"RECYCLE_KEY_INVALID", Value=-1)]
        RECYCLE_KEY_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"RECYCLE_KEY_HYPER_LINK", Value=0)]
        RECYCLE_KEY_HYPER_LINK = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RECYCLE_CLIENT_QUICK_BUY_ITEM", Value=1)]
        RECYCLE_CLIENT_QUICK_BUY_ITEM = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"RECYCLE_CLIENT_QUICK_BUY_VALUE", Value=2)]
        RECYCLE_CLIENT_QUICK_BUY_VALUE = 2,
        /// <summary>
        /// This member starts at 10000 rather than 3, which leaves the values from 3 to 9999
        /// unused. Any new client-side key should fall below this value, and a value at or above it
        /// should not be reused for a client key.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RECYCLE_KEY_SERVERSTART", Value=10000)]
        RECYCLE_KEY_SERVERSTART = 10000
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"SystemTipType")]
    public enum SystemTipType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"TIP_TYPE_INVALID", Value=-1)]
        TIP_TYPE_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"TIP_TYPE_NORMAL", Value=0)]
        TIP_TYPE_NORMAL = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TIP_TYPE_ROLLING", Value=1)]
        TIP_TYPE_ROLLING = 1,
        /// <summary>
        /// TIP_TYPE_MAX is 2, which covers NORMAL and ROLLING.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TIP_TYPE_MAX", Value=2)]
        TIP_TYPE_MAX = 2
    }
    
    /// <summary>
    /// kConfirmNone is 0, which is the protobuf default, so a reply with no confirmation field
    /// reads as None rather than No.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamConfirmState")]
    public enum TeamConfirmState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"kConfirmNone", Value=0)]
        kConfirmNone = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"kConfirmYes", Value=1)]
        kConfirmYes = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"kConfirmNo", Value=2)]
        kConfirmNo = 2
    }
    
    /// <summary>
    /// These values are operation codes, so each one has to match the server's handler for the same
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamOperType")]
    public enum TeamOperType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_DISMISS", Value=0)]
        TEAM_OPER_DISMISS = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_QUIT", Value=1)]
        TEAM_OPER_QUIT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_CREATE", Value=2)]
        TEAM_OPER_CREATE = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_MEMBERREADY", Value=3)]
        TEAM_OPER_MEMBERREADY = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_KICKMEMBER", Value=4)]
        TEAM_OPER_KICKMEMBER = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_AUTOMATCH", Value=5)]
        TEAM_OPER_AUTOMATCH = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_CANCELMATCH", Value=6)]
        TEAM_OPER_CANCELMATCH = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_STARTCONFIRM", Value=7)]
        TEAM_OPER_STARTCONFIRM = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_OPER_SEPARAM", Value=8)]
        TEAM_OPER_SEPARAM = 8
    }
    
    /// <summary>
    /// The member order follows the lifecycle from waiting to playing, but only the numbers travel
    /// on the wire. Any order test such as state &gt;= kTeamConfirming depends on these values
    /// staying as they are.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamState")]
    public enum TeamState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"kTeamWaiting", Value=0)]
        kTeamWaiting = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"kTeamCounting", Value=1)]
        kTeamCounting = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"kTeamMatchingEnemy", Value=2)]
        kTeamMatchingEnemy = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"kTeamConfirming", Value=3)]
        kTeamConfirming = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"kTeamPlayering", Value=4)]
        kTeamPlayering = 4
    }
    
    /// <summary>
    /// This enum has one member, used as an index or key, and a new counter must take 1 or a higher
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TreasureBayActivityCounter")]
    public enum TreasureBayActivityCounter
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_BAY_AC_START_TIME", Value=0)]
        TREASURE_BAY_AC_START_TIME = 0
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"UserBarrelState")]
    public enum UserBarrelState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"USERBARRELSTATE_COUNTING", Value=0)]
        USERBARRELSTATE_COUNTING = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"USERBARRELSTATE_READY", Value=1)]
        USERBARRELSTATE_READY = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"USERBARRELSTATE_SHOW", Value=2)]
        USERBARRELSTATE_SHOW = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"USERBARRELSTATE_DRAWING", Value=3)]
        USERBARRELSTATE_DRAWING = 3
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"UserInfoSynFlag")]
    public enum UserInfoSynFlag
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"USER_INFO_SYN_BASE", Value=0)]
        USER_INFO_SYN_BASE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"USER_INFO_SYN_HERO_TREE", Value=1)]
        USER_INFO_SYN_HERO_TREE = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"USER_INFO_SYN_EQUIP_TREE", Value=2)]
        USER_INFO_SYN_EQUIP_TREE = 2,
        /// <summary>
        /// MAX_USER_INFO_SYN_FLAG is 3, which counts the three sync kinds, BASE, HERO_TREE and
        /// EQUIP_TREE. Their values are 0, 1 and 2, so they can serve as indexes but not as
        /// distinct bit flags, since BASE is 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MAX_USER_INFO_SYN_FLAG", Value=3)]
        MAX_USER_INFO_SYN_FLAG = 3
    }
    
    /// <summary>
    /// This enum has a single member, and a new quick-buy item logic must take 1 or higher.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eQBuyItemLogicType")]
    public enum eQBuyItemLogicType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_ITEM_NORMAL", Value=0)]
        QBUY_ITEM_NORMAL = 0
    }
    
    /// <summary>
    /// The values here are the quick-buy value kinds that go with RECYCLE_CLIENT_QUICK_BUY_VALUE.
    /// ENERGY is 0, so it is what a missing field reads as.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eQBuyValueLogicType")]
    public enum eQBuyValueLogicType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_VALUE_ENERGY", Value=0)]
        QBUY_VALUE_ENERGY = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_VALUE_GOLD", Value=1)]
        QBUY_VALUE_GOLD = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_VALUE_DIAMOND", Value=2)]
        QBUY_VALUE_DIAMOND = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_VALUE_AP", Value=3)]
        QBUY_VALUE_AP = 3
    }
    
}
