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
        PS_PART_MAX = 4,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        PART_UNKNOW = 5,
        PART_OPENED = 6,
        PART_UNOPEN = 7,
        PART_OPEN = 8,
        PART_NOTOPEN = 9,
        PART_SOLDOUT = 10,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"NEW", Value=11)]
        NEW = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"controlled", Value=12)]
        controlled = 12,
        GOOD = PS_PART_WELL,
        FULL = PS_PART_FULL,
        MAINTAIN = PS_PART_FIX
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
        PT_MAX = 40,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        PT_APPLE = PT_IAP,
        PT_ALIBABA = PT_QQ,
        PT_DANGZAI = PT_UC,
        PT_YIJIE = PT_QIKU,
        PT_TENGXUN = PT_XIAOMI,
        PT_TAOBAO = PT_XY,
        PT_YIXUN = PT_VIVO,
        PT_ZALO = PT_KUPAI,
        PT_KAIXIENG = PT_JINLI,
        PT_TOHE = PT_LENOVO,
        PT_HAIMA = PT_ANZHI,
        PT_HONOR = PT_PPS,
        PT_JUWAI = PT_PPTV,
        PT_WANYUN = PT_SOGOU,
        PT_WANBA = PT_WANDOUJIA,
        PT_WECHAT = PT_SINA,
        PT_FACEBOOK = PT_YOUKU,
        PT_LINE = PT_4399,
        PT_MIBI = PT_LESHI,
        PT_MMMYQD = PT_SHOUMENG,
        PT_WZWY_WX = PT_YOUXIQUN,
        PT_WZWY_ZFB = PT_PAOJIAO,
        PT_WJ_WX = PT_KUGOU,
        PT_WJ_ZFB = PT_GUOPAN,
        PT_QQ_QQ = PT_TTYUYIN,
        PT_QQ_WX = PT_PENGYOUWAN,
        PT_QQ_ZFB = PT_SHUOWAN,
        PT_1979 = PT_YESHEN,
        PT_DB = PT_ANFENG,
        PT_NO = PT_DREAMSKY,
        PT_JW_WX = PT_GOOGLE,
        PT_JW_ZFB = PT_DORNELIX,
        PT_ZFB_HOT = PT_MILERA,
        PT_APPLE_DIRECT = PT_MAX,
        PAY_UNKNOW = 41,
        PAY_BILLING_ALI = 42,
        PAY_BILLING_WEIXIN = 43,
        PAY_BILLING_MM = 44,
        PAY_BILLING_UNION = 45,
        PAY_BILLING_MOL = 46,
        PAY_BILLING_YD = 47,
        PAY_BILLING_QB = 48,
        PAY_BILLING_OTHER = 49,
        PAY_MONEY_RMB = 50,
        PAY_MONEY_USD = 51,
        PAY_MONEY_WDB = 52,
        PAY_MONEY_WXB = 53,
        PAY_MONEY_GOLD = 54,
        PAY_MONEY_TICKET = 55,
        PAY_MONEY_LIJIA = 56,
        PAY_MONEY_COUPON = 57,
        PAY_MONEY_POINT = 58,
        PAY_MONEY_JI = 59,
        PAY_MONEY_ZHAO = 60,
        PAY_MONEY_SILVER = 61,
        PAY_MONEY_HERO = 62,
        PAY_MONEY_COIN = 63,
        PAY_MONEY_BRONZE = 64,
        PAY_MONEY_COPPER = 65,
        PAY_MONEY_MT = 66,
        PAY_MONEY_AC3 = 67,
        PAY_MONEY_HZ = 68,
        PAY_MONEY_SILKWORM = 69,
        PAY_MONEY_GOLDBAR = 70,
        PAY_MONEY_AP = 71,
        PAY_APPLE_VIPTQ1 = 72,
        PAY_APPLE_VIPTQ2 = 73,
        PAY_APPLE_VIPTQ3 = 74,
        PAY_APPLE_VIPYXS1 = 75,
        PAY_APPLE_VIPYXS2 = 76,
        PAY_APPLE_VIPYXS3 = 77,
        PAY_APPLE_VIPYS1 = 78,
        PAY_APPLE_VIPYS2 = 79,
        PAY_APPLE_VIPYS3 = 80,
        PAY_APPLE_SELF = 81,
        PAY_APPLE_SET = 82,
        PAY_TYPE_INVALID = PT_INVALID,
        CYBER = PT_IAP,
        UNICOM = PT_QQ,
        MOBILE = PT_TEST,
        ALIPAY = PT_UC,
        WEIXIN = PT_QIKU,
        UT = PT_XIAOMI,
        ANDROIDMARKET = PT_XY,
        HUAWEI = PT_BAIDU,
        XIAOMI = PT_HUAWEI,
        OPPO = PT_OPPO,
        VIVO = PT_VIVO,
        DOKAPAY = PT_MEIZU,
        MYCARD = PT_KUPAI,
        ANZHIYI = PT_JINLI,
        AOBAO = PT_LENOVO,
        BAIDU = PT_ANZHI,
        BDUNION = PT_MUZHIWAN,
        DANGLE = PT_PPS,
        FLYPPIZHU = PT_PPTV,
        FYGAME = PT_SOGOU,
        HAIMAWAI = PT_WANDOUJIA,
        IFENG = PT_SINA,
        JIANWAN = PT_YOUKU,
        JIUXIANLIU = PT_AIBEI,
        KUWEN = PT_4399,
        L1 = PT_LESHI,
        L2 = PT_SHOUMENG,
        M2 = PT_YOUXIQUN,
        MEIZU = PT_PAOJIAO,
        P91 = PT_KUGOU,
        PPS = PT_GUOPAN,
        PYWABEI = PT_TTYUYIN,
        QIHOO = PT_PENGYOUWAN,
        QUYOUXI = PT_SHUOWAN,
        SAMSUNG = PT_YESHEN,
        TBP = PT_ANFENG,
        TFD = PT_DREAMSKY,
        TJXUNQU = PT_GOOGLE,
        TONGBU = PT_DORNELIX,
        APPLEID = PT_MILERA,
        FENGBEI = PT_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        IOS_IAP = PT_IAP,
        PAY_MOLIBAO_APPSTORE_PAY = PT_IAP,
        PAYT_GOOGLE_PAY = PT_GOOGLE,
        PAY_GOOGLE_IAB = PT_GOOGLE,
        [global::ProtoBuf.ProtoEnum(Name=@"PAY_MOLIBAO_GOOGLE_PAY", Value=83)]
        PAY_MOLIBAO_GOOGLE_PAY = 83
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
        PIT_PATROL_BAD = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        Lock = PIT_PATROL_GOOD,
        Start = PIT_PATROL_PERFECT,
        Finish = PIT_PATROL_BAD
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
        PRAISE_NUM = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        PRAISE_NEVER = PRAISE_INVALID,
        PRAISE_START = PRAISE_FRIEND,
        PRAISE_DONE = PRAISE_WORLD_CHAT,
        PRAISE_REJECT = PRAISE_GUILD_CHAT,
        PRAISE_AGAIN = PRAISE_NUM,
        PraiseType_Player = PRAISE_FRIEND,
        PraiseType_Guild = PRAISE_WORLD_CHAT,
        PraiseType_Diamonds = PRAISE_GUILD_CHAT,
        PraiseType_CountDown = PRAISE_NUM,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"COMMON_CHAT", Value=4)]
        COMMON_CHAT = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"_PRAISETYPE_PAOMA", Value=5)]
        _PRAISETYPE_PAOMA = 5,
        _PRAISETYPE_FRIEND = PRAISE_FRIEND,
        PT_FRIEND_DYNAMIC = PRAISE_FRIEND,
        CHAT = PRAISE_WORLD_CHAT,
        _PRAISETYPE_CHAT = PRAISE_WORLD_CHAT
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
        PIOT_MAX = 5,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        PIOT_NONE = PIOT_INVALID,
        PIOT_BUY = PIOT_FRAG,
        PIOT_SELL = PIOT_SOLD,
        PIOT_EQUIP = PIOT_PECULIAR_SOLD,
        PIOT_UNEQUIP = PIOT_COMPOSE,
        PIOT_GET_NEW = PIOT_MAX,
        OPER_NEVER = PIOT_INVALID,
        OPER_GET = PIOT_USE,
        OPER_USE = PIOT_FRAG,
        OPER_GIVE = PIOT_SOLD,
        OPER_REMOVE = PIOT_PECULIAR_SOLD,
        OPER_TIMEOUT = PIOT_COMPOSE,
        OPER_OVERLAP = PIOT_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"SellEquip", Value=6)]
        SellEquip = 6,
        POIT_USE = PIOT_USE,
        PROP_ITEM_OPER_USE = PIOT_USE,
        PROP_OPER_N_USE = PIOT_USE,
        PROP_OPER_TYPE_USE = PIOT_USE,
        Pioper_Use = PIOT_USE,
        PropItemOper_Use = PIOT_USE,
        kUseItem = PIOT_USE,
        PROPITEMOPEAR_SELL = PIOT_PECULIAR_SOLD,
        kSellPeculiar = PIOT_PECULIAR_SOLD,
        PropItemOper_Sold = PIOT_SOLD,
        kSellItem = PIOT_SOLD,
        kComposeProp = PIOT_COMPOSE,
        kSynthesisMaterial = PIOT_COMPOSE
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
        RANK_QUERY_FRIEND = 1,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        RQT_ME = RANK_QUERY_SERVER,
        RQT_REVIEW = RANK_QUERY_FRIEND,
        NEIGHBOUR = RANK_QUERY_SERVER,
        RANGE = RANK_QUERY_FRIEND,
        RANK_QUERY_TOP100 = 2,
        RANK_QUERY_MY = 3,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"QUERY_GUILD", Value=4)]
        QUERY_GUILD = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"RQT_THIS_WEEK", Value=5)]
        RQT_THIS_WEEK = 5,
        RANK_SERVER = RANK_QUERY_SERVER,
        QUERY_NORMAL = RANK_QUERY_SERVER,
        RANK_FRIEND = RANK_QUERY_FRIEND,
        RQT_MY = RANK_QUERY_MY,
        Guild = QUERY_GUILD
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
        RED_PACKET_CAN_GET = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        RPS_NOT_ARRIVAL = RED_PACKET_ALREADY_GET,
        RPS_ALREADY_ARRIVAL = RED_PACKET_EMPTY,
        RPS_ALREADY_EXPIRE = RED_PACKET_CAN_GET,
        RED_PACKET_STATUS_FINISH = RED_PACKET_ALREADY_GET,
        RED_PACKET_STATUS_TIMEOUT = RED_PACKET_EMPTY,
        RED_PACKET_STATUS_RECVIED_FROM_OTHER_SERVER = RED_PACKET_CAN_GET,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"WAITING", Value=3)]
        WAITING = 3,
        ALREADY_COMPLETED = RED_PACKET_EMPTY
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
        REGISTER_MOBILE = 1,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        RAT_MOBILE = REGISTER_NORMAL,
        RAT_EMAIL = REGISTER_MOBILE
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
        GENDER_MAX = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ERROR = GENDER_INVALID,
        NONE = GENDER_MALE,
        MALE = GENDER_FEMALE,
        FEMALE = GENDER_ANY,
        PHONE = GENDER_MAX,
        GENDER_UNISEX = 4,
        GENDER_UNKNOWN = GENDER_MALE,
        RoleGender_Invaild = GENDER_INVALID,
        RoleGender_Male = GENDER_MALE,
        RoleGender_Female = GENDER_FEMALE,
        RoleGender_Other = GENDER_ANY,
        RoleGender_ROBOT = GENDER_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        RG_MALE = GENDER_MALE,
        RG_FEMALE = GENDER_FEMALE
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
        VOCATION_MAX = 6,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ERROR = VOCATION_INVALID,
        ARCHER = VOCATION_DAOZEI,
        SWORDMAN = VOCATION_ZHANSHI,
        WARRIEAR = VOCATION_SHENGQISHI,
        SNIPER = VOCATION_FASHI,
        KNIGHT = VOCATION_MUSHI,
        BERSERKER = VOCATION_LIEREN,
        PHONE = VOCATION_MAX,
        VOC_INVALID = VOCATION_INVALID,
        VOC_WARRIOR = VOCATION_DAOZEI,
        VOC_ASSASSIN = VOCATION_ZHANSHI,
        VOC_MAGE = VOCATION_SHENGQISHI,
        VOC_VAMPIRE = VOCATION_FASHI,
        VOC_DRUID = VOCATION_MUSHI,
        VOC_WFALCON = VOCATION_LIEREN,
        VOC_GOLEM = VOCATION_MAX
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
        STAGE_TYPE_HOME_ROB = 14,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        NONE = STAGE_TYPE_INVALID,
        EXPLORE = STAGE_TYPE_EXPLORE,
        GENBATTLE = STAGE_TYPE_ACTIVITY,
        ARENA = STAGE_TYPE_HERO_SKILL_LEVELUP,
        MISSION = STAGE_TYPE_EQUIP_CAST,
        ELITE = STAGE_TYPE_TREASURE_BAY,
        ACTIVITY = STAGE_TYPE_ARENA,
        TBAY = STAGE_TYPE_MISSION,
        FRIEND = STAGE_TYPE_TRANSPORT,
        CROSS_FRIEND = STAGE_TYPE_FORCE_WAR,
        CROSS_GALAXY = STAGE_TYPE_INFINITE,
        CROSS_MINE = STAGE_TYPE_DESERT_ISLAND,
        SEVEN = STAGE_TYPE_GUILD_WAR,
        FORCEWAR = STAGE_TYPE_ACTIVITY_3V3,
        INFINITE = STAGE_TYPE_WORLD_BOSS,
        WORLDBOSS = STAGE_TYPE_HOME_ROB,
        STAGE_TYPE_PUTONG = STAGE_TYPE_EXPLORE,
        STAGE_TYPE_GUIMIAO = STAGE_TYPE_ACTIVITY,
        STAGE_TYPE_XIONGSHOU = STAGE_TYPE_HERO_SKILL_LEVELUP,
        STAGE_TYPE_XINGYUN = STAGE_TYPE_EQUIP_CAST,
        STAGE_TYPE_ELITE_STAGE = STAGE_TYPE_TREASURE_BAY,
        STAGE_TYPE_MONTH_CARD_STAGE = STAGE_TYPE_ARENA,
        STAGE_TYPE_SENIOR_COLLECT = STAGE_TYPE_MISSION,
        STAGE_TYPE_TASK_MAIN = STAGE_TYPE_TRANSPORT,
        STAGE_TYPE_OPEN_ACT = STAGE_TYPE_FORCE_WAR,
        STAGE_TYPE_GUIDE_STAGE = STAGE_TYPE_INFINITE,
        STAGE_TYPE_TOP_TOWER = STAGE_TYPE_DESERT_ISLAND,
        STAGE_TYPE_TOP_TOWER_LUNHUI = STAGE_TYPE_GUILD_WAR,
        STAGE_TYPE_KUANGBAO_FANGSHI = STAGE_TYPE_ACTIVITY_3V3,
        STAGE_TYPE_CROSS_SVR_STAGE = STAGE_TYPE_WORLD_BOSS,
        STAGE_TYPE_ELITE_PVP = STAGE_TYPE_HOME_ROB,
        ST_NORMAL = STAGE_TYPE_EXPLORE,
        ST_INSTANCE = STAGE_TYPE_ACTIVITY,
        ST_TOWER = STAGE_TYPE_HERO_SKILL_LEVELUP,
        ST_ELITE = STAGE_TYPE_EQUIP_CAST,
        ST_FORGE = STAGE_TYPE_TREASURE_BAY,
        ST_CROSS = STAGE_TYPE_ARENA,
        ST_RESOURCE = STAGE_TYPE_MISSION,
        ST_ACTIVITY = STAGE_TYPE_TRANSPORT,
        ST_JOY = STAGE_TYPE_FORCE_WAR,
        ST_AWAKE = STAGE_TYPE_INFINITE,
        ST_SOLDIER = STAGE_TYPE_DESERT_ISLAND,
        ST_WEEKLY = STAGE_TYPE_GUILD_WAR,
        ST_TOWER_ACTIVITY = STAGE_TYPE_ACTIVITY_3V3,
        ST_JOY_DOUBLE = STAGE_TYPE_WORLD_BOSS,
        ST_BOSS_INSTANCE = 15,
        normal_plot = STAGE_TYPE_EXPLORE,
        genesis_sanctuary = STAGE_TYPE_ACTIVITY,
        recycle_gallery_documents = STAGE_TYPE_HERO_SKILL_LEVELUP,
        instance_exp = STAGE_TYPE_EQUIP_CAST,
        instance_golden = STAGE_TYPE_TREASURE_BAY,
        instance_natural = STAGE_TYPE_ARENA,
        pvp_match = STAGE_TYPE_MISSION,
        activity = STAGE_TYPE_TRANSPORT,
        cross_server_match = STAGE_TYPE_FORCE_WAR,
        defense_battle = STAGE_TYPE_INFINITE,
        world_boss = STAGE_TYPE_DESERT_ISLAND,
        daily_instance = STAGE_TYPE_GUILD_WAR,
        test = STAGE_TYPE_ACTIVITY_3V3,
        lord_test = STAGE_TYPE_WORLD_BOSS,
        robot = STAGE_TYPE_HOME_ROB,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"Guide3V3", Value=16)]
        Guide3V3 = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"Kizuna", Value=17)]
        Kizuna = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"MULTIPLAYER_ARENA", Value=18)]
        MULTIPLAYER_ARENA = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"MULTIPLAYER_PVP", Value=19)]
        MULTIPLAYER_PVP = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"PVE_ASST_TRAIN", Value=20)]
        PVE_ASST_TRAIN = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"PVP_PLACEMENT", Value=21)]
        PVP_PLACEMENT = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_DAILY", Value=22)]
        STAGE_TYPE_DAILY = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_NEW_GUIDE", Value=23)]
        STAGE_TYPE_NEW_GUIDE = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_MCCP", Value=24)]
        STAGE_TYPE_MCCP = 24,
        [global::ProtoBuf.ProtoEnum(Name=@"StageType_ExpSkillExam", Value=25)]
        StageType_ExpSkillExam = 25,
        [global::ProtoBuf.ProtoEnum(Name=@"StageType_HeroChallenge", Value=26)]
        StageType_HeroChallenge = 26,
        [global::ProtoBuf.ProtoEnum(Name=@"TEACH", Value=27)]
        TEACH = 27,
        [global::ProtoBuf.ProtoEnum(Name=@"kSTPVE", Value=28)]
        kSTPVE = 28,
        [global::ProtoBuf.ProtoEnum(Name=@"kSTPlayer5v5", Value=29)]
        kSTPlayer5v5 = 29,
        [global::ProtoBuf.ProtoEnum(Name=@"BOSS_4", Value=30)]
        BOSS_4 = 30,
        INFINITY = STAGE_TYPE_INFINITE,
        InfiniteBattle = STAGE_TYPE_INFINITE,
        StageTypeInfinite = STAGE_TYPE_INFINITE,
        kInfinite = STAGE_TYPE_INFINITE,
        ST_INFINITE = STAGE_TYPE_INFINITE,
        STAGE_GUILD_COMBAT = STAGE_TYPE_GUILD_WAR,
        STAGE_PVP_OLD = STAGE_TYPE_ACTIVITY_3V3,
        kSTPlayer3v3 = STAGE_TYPE_ACTIVITY_3V3,
        STAGE_TYPE_BATTLE = STAGE_TYPE_ACTIVITY,
        kStageActivity = STAGE_TYPE_ACTIVITY,
        STAGE_TYPE_LEVEL = STAGE_TYPE_EXPLORE,
        ST_EXPLORE = STAGE_TYPE_EXPLORE,
        kStageExplore = STAGE_TYPE_EXPLORE,
        ST_ARENA = STAGE_TYPE_ARENA,
        ST_BAY = STAGE_TYPE_TREASURE_BAY,
        ST_PRESTIGE_FORCE_WAR = STAGE_TYPE_FORCE_WAR,
        WORLD_BOSS = STAGE_TYPE_WORLD_BOSS,
        kSTWorldBoss = STAGE_TYPE_WORLD_BOSS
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
        SysDlgPrm_QBuyVipTimes_Num = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        SystemDialogueParamIndexDefine_PARAM_INDEX_BEGIN = SysDlgPrm_QBuyVipTimes_Id,
        SystemDialogueParamIndexDefine_PARAM_INDEX_END = SysDlgPrm_QBuyVipTimes_CurTimes,
        SystemDialogueParamIndexDefine_PARAM_INDEX_MAX = SysDlgPrm_QBuyVipTimes_Num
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
        SysDlgType_EnergyNotEnough = 5,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        SYS_NOTICE = SysDlgType_Normal,
        SYS_ALERT = SysDlgType_QBuyVipTimes,
        SYS_ERROR = SysDlgType_DiamondNotEnough,
        SYS_OK = SysDlgType_GoldNotEnough,
        SYS_OK_CANCEL = SysDlgType_Light,
        SYS_YES_NO = 6,
        SystemDialogueType_BEGIN = SysDlgType_Normal,
        SystemDialogueType_WORLD = SysDlgType_QBuyVipTimes,
        SystemDialogueType_TEAM = SysDlgType_DiamondNotEnough,
        SystemDialogueType_SINGLE = SysDlgType_GoldNotEnough,
        SystemDialogueType_MAX = SysDlgType_Light,
        SystemDialogueType_COUNT = SysDlgType_EnergyNotEnough,
        DLG_TYPE_OK_CANCEL = 7,
        DLG_TYPE_SWITCH_SERVER = 8,
        DLG_TYPE_BUYMONTH_CARD = 9,
        DLG_TYPE_ENTER_GAME = 10,
        DLG_TYPE_CREATE_GUILD = 11,
        DLG_TYPE_OK = 12,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"kUnlockPowerOutput", Value=13)]
        kUnlockPowerOutput = 13,
        kNoticeMessage = SysDlgType_Normal,
        kUseDiamonCost = SysDlgType_DiamondNotEnough,
        kUseGoldCost = SysDlgType_GoldNotEnough,
        kFlashMessage = SysDlgType_Light,
        kAddPower = SysDlgType_EnergyNotEnough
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
        RECYCLE_KEY_SERVERSTART = 10000,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        SystemDlgRecycleKeySelectDungeonFail = RECYCLE_KEY_INVALID,
        SystemDlgRecycleKeyCallBack = RECYCLE_KEY_HYPER_LINK,
        SystemDlgRecycleKeyDestroyDigsTeam = RECYCLE_CLIENT_QUICK_BUY_ITEM,
        SystemDlgRecycleKeyTeamFormation = RECYCLE_CLIENT_QUICK_BUY_VALUE,
        SystemDlgRecycleKeyMax = RECYCLE_KEY_SERVERSTART,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"SDRK_LINEUP_LEARN_SKILL", Value=10001)]
        SDRK_LINEUP_LEARN_SKILL = 10001,
        SDRK_OPEN_HTTP_HYPERLINK = RECYCLE_KEY_HYPER_LINK,
        SysDlgKeyHyperLink = RECYCLE_KEY_HYPER_LINK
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
        TIP_TYPE_MAX = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        SYSTEM_TYPE_INVALD = TIP_TYPE_INVALID,
        SYSTEM_TYPE_ARIA = TIP_TYPE_NORMAL,
        SYSTEM_TYPE_DIALOGUE = TIP_TYPE_ROLLING,
        SystemTipType_PROGRESS = TIP_TYPE_MAX,
        SYSTIP_TYPE_NORMAL = TIP_TYPE_NORMAL,
        SYSTIP_TYPE_ADVANCED = TIP_TYPE_ROLLING,
        SYSTIP_TYPE_CENTER_FLASH = TIP_TYPE_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        kNoticeTip = TIP_TYPE_NORMAL,
        kBroadcastTip = TIP_TYPE_ROLLING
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
        kConfirmNo = 2,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        CONFIRM_NONE = kConfirmNone,
        CONFIRMED = kConfirmYes,
        UN_CONFIRMED = kConfirmNo,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        CONFIRM_NULL = kConfirmNone,
        accept = kConfirmYes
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
        TEAM_OPER_SEPARAM = 8,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        TEAM_OPER_INVALID = TEAM_OPER_DISMISS,
        TEAM_OPER_JOIN = 9, // wire number 2, which is TEAM_OPER_CREATE here but not in Serializer.MSG_SC_TeamInvite-MSG_SC_TransportChangeGoods.cs
        TEAM_OPER_INVITE = TEAM_OPER_KICKMEMBER,
        TEAM_OPER_DISSOLVE = TEAM_OPER_AUTOMATCH,
        TEAM_OPER_KICK = TEAM_OPER_CANCELMATCH,
        TEAM_OPER_SWITCH_POS = TEAM_OPER_STARTCONFIRM,
        TEAM_OPER_READY = TEAM_OPER_SEPARAM,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"Invite", Value=10)]
        Invite = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchBreak", Value=11)]
        AutoMatchBreak = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchOver", Value=12)]
        AutoMatchOver = 12,
        Kick = TEAM_OPER_KICKMEMBER,
        Quit = TEAM_OPER_QUIT,
        Create = TEAM_OPER_CREATE,
        Ready = TEAM_OPER_MEMBERREADY,
        Start = TEAM_OPER_STARTCONFIRM,
        AutoMatchCancel = TEAM_OPER_CANCELMATCH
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
        kTeamPlayering = 4,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        TEAM_STATE_INIT = kTeamWaiting,
        TEAM_STATE_CONFIRM = kTeamCounting,
        TEAM_STATE_BEGIN = kTeamMatchingEnemy,
        TEAM_STATE_CLONE = kTeamConfirming,
        TEAM_STATE_END = kTeamPlayering,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_COOLING_FOR_MATCH", Value=5)]
        TEAM_STATE_COOLING_FOR_MATCH = 5,
        TEAM_WAITING = kTeamWaiting,
        TEAM_STATE_NORMAL = kTeamWaiting,
        Teaming = kTeamConfirming,
        TEAM_STATE_FIGHT = kTeamPlayering,
        TEAM_STATE_ING = kTeamPlayering
    }
    
    /// <summary>
    /// This enum has one member, used as an index or key, and a new counter must take 1 or a higher
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TreasureBayActivityCounter")]
    public enum TreasureBayActivityCounter
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_BAY_AC_START_TIME", Value=0)]
        TREASURE_BAY_AC_START_TIME = 0,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        TreasureBayActivityCounter_Forbid = TREASURE_BAY_AC_START_TIME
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
        USERBARRELSTATE_DRAWING = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        UserBarrelState_None = USERBARRELSTATE_COUNTING,
        UserBarrelState_Start = USERBARRELSTATE_READY,
        UserBarrelState_Roll = USERBARRELSTATE_SHOW,
        UserBarrelState_Over = USERBARRELSTATE_DRAWING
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
        MAX_USER_INFO_SYN_FLAG = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        UserInfoSyn_NoForce = USER_INFO_SYN_BASE,
        UserInfoSyn_Basic = USER_INFO_SYN_HERO_TREE,
        UserInfoSyn_Property = USER_INFO_SYN_EQUIP_TREE,
        UserInfoSyn_Flag = MAX_USER_INFO_SYN_FLAG
    }
    
    /// <summary>
    /// This enum has a single member, and a new quick-buy item logic must take 1 or higher.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eQBuyItemLogicType")]
    public enum eQBuyItemLogicType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"QBUY_ITEM_NORMAL", Value=0)]
        QBUY_ITEM_NORMAL = 0,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        EQBUY_ITEM_LOGIC_TYPE_UNSPECIFIED = QBUY_ITEM_NORMAL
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
        QBUY_VALUE_AP = 3,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        EQBUY_VALUE_LOGIC_TYPE_UNSPECIFIED = QBUY_VALUE_ENERGY,
        EQBUY_VALUE_LOGIC_TYPE_1 = QBUY_VALUE_GOLD,
        EQBUY_VALUE_LOGIC_TYPE_2 = QBUY_VALUE_DIAMOND,
        EQBUY_VALUE_LOGIC_TYPE_3 = QBUY_VALUE_AP,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        EQBUY_VALUE_LOGIC_TYPE_BUY_ENERGY = QBUY_VALUE_ENERGY,
        E_LOGIC_BUY_ENERGY = QBUY_VALUE_ENERGY,
        eQBuyValueLogicType_Energy = QBUY_VALUE_ENERGY
    }
    
}
