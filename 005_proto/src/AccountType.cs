/*
 * Declares one int-backed enum that protobuf-net maps to the contract AccountType, so a value is
 * written as its number and the C# name never travels. Only members with a ProtoEnum attribute
 * declare a wire name and value; they run from -1 to 45 and, after a long block of aliases, from
 * 47 to 60. Every other member is an alias set to an attributed member or to another alias, except
 * ACCOUNT_TEST, which takes 46 for itself. Because many names share one number, any two of them
 * compare equal, and a value read back cannot tell which of its names was used.
 */
using ProtoBuf;

namespace proto
{
    /// <summary>
    /// The contract name here is what protobuf-net knows the type by; changing this string or
    /// renaming the C# enum alters no encoded bytes, since an enum field is written as its number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AccountType")]

    public enum AccountType
    {

        /// <summary>
        /// AT_INVALID is the only negative attributed member, and protobuf writes a negative int32
        /// enum as a ten-byte varint, where 0 to 127 take one byte. Seven aliases further down also
        /// resolve to -1: kAccountNull, AccountType_None, ACCOUNT_TYPE_DEMO, INVALID_TYPE, INVALID,
        /// Null and AccountType_NONE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_INVALID", Value = -1)]
        AT_INVALID = -1,
        /// <summary>
        /// 0 is the default of any AccountType field or variable, so an unassigned value reads as
        /// this member and as every alias of 0, such as ACCOUNT_GUEST, GUEST, Guest and kGuest, and
        /// not as AT_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_QQ", Value = 0)]
        AT_QQ = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_WECHAT", Value = 1)]
        AT_WECHAT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_TT", Value = 2)]
        AT_TT = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_TEST", Value = 3)]
        AT_TEST = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_UC", Value = 4)]
        AT_UC = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_QIKU", Value = 5)]
        AT_QIKU = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_XIAOMI", Value = 6)]
        AT_XIAOMI = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_XY", Value = 7)]
        AT_XY = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_BAIDU", Value = 8)]
        AT_BAIDU = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_HUAWEI", Value = 9)]
        AT_HUAWEI = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_OPPO", Value = 10)]
        AT_OPPO = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_VIVO", Value = 11)]
        AT_VIVO = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_MEIZU", Value = 12)]
        AT_MEIZU = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_KUPAI", Value = 13)]
        AT_KUPAI = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_JINLI", Value = 14)]
        AT_JINLI = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_LENOVO", Value = 15)]
        AT_LENOVO = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_ANZHI", Value = 16)]
        AT_ANZHI = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_MUZHIWAN", Value = 17)]
        AT_MUZHIWAN = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_PPS", Value = 18)]
        AT_PPS = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_PPTV", Value = 19)]
        AT_PPTV = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_SOGOU", Value = 20)]
        AT_SOGOU = 20,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_WANDOUJIA", Value = 21)]
        AT_WANDOUJIA = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_SINA", Value = 22)]
        AT_SINA = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_YOUKU", Value = 23)]
        AT_YOUKU = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_TTSDK", Value = 24)]
        AT_TTSDK = 24,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_4399", Value = 25)]
        AT_4399 = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_LESHI", Value = 26)]
        AT_LESHI = 26,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_SHOUMENG", Value = 27)]
        AT_SHOUMENG = 27,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_YOUXIQUN", Value = 28)]
        AT_YOUXIQUN = 28,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_PAOJIAO", Value = 29)]
        AT_PAOJIAO = 29,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_KUGOU", Value = 30)]
        AT_KUGOU = 30,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_GUOPAN", Value = 31)]
        AT_GUOPAN = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_TTYUYIN", Value = 32)]
        AT_TTYUYIN = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_PENGYOUWAN", Value = 33)]
        AT_PENGYOUWAN = 33,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_SHUOWAN", Value = 34)]
        AT_SHUOWAN = 34,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_YESHEN", Value = 35)]
        AT_YESHEN = 35,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_ANFENG", Value = 36)]
        AT_ANFENG = 36,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_DREAMSKY", Value = 37)]
        AT_DREAMSKY = 37,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_REKOO", Value = 38)]
        AT_REKOO = 38,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_DORNELIX", Value = 40)]
        AT_DORNELIX = 40,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_MILERA", Value = 41)]
        AT_MILERA = 41,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_GUEST", Value = 42)]
        AT_GUEST = 42,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_GOOGLE", Value = 43)]
        AT_GOOGLE = 43,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_FACEBOOK", Value = 44)]
        AT_FACEBOOK = 44,
        /// <summary>
        /// AT_MAX is the largest value only among the attributed members from -1 to 45;
        /// ACCOUNT_TEST and the attributed members from 47 to 60 further down hold larger numbers.
        /// Five aliases below also resolve to 45.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_MAX", Value = 45)]
        AT_MAX = 45,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ACCOUNT_GUEST = AT_QQ,
        /// <summary>
        /// ACCOUNT_GUEST above is 0, and ACCOUNT_TEST takes 46, the one number that only an alias
        /// holds. From ACCOUNT_EVDEVO on, the names follow the attributed members from 2 to 45 in
        /// order, one name each, so no name in this run is 1.
        /// </summary>
        ACCOUNT_TEST = 46,
        ACCOUNT_EVDEVO = AT_TT,
        ACCOUNT_QUANEVO_DEVELOP = AT_TEST,
        ACCOUNT_QUANEVO_OFFICIAL = AT_UC,
        ACCOUNT_QUANEVO_DEVELOP_ITOOLS = AT_QIKU,
        ACCOUNT_QUANEVO_OFFICIAL_ITOOLS = AT_XIAOMI,
        ACCOUNT_QUANEVO_DEVELOP_NGUI_TOOLS = AT_XY,
        ACCOUNT_QUANEVO_OFFICIAL_NGUI_TOOLS = AT_BAIDU,
        ACCOUNT_RENRILIX = AT_HUAWEI,
        ACCOUNT_GUEST_FORCE = AT_OPPO,
        ACCOUNT_QUANEVO_FACEBOOK_EXPERIENCE = AT_VIVO,
        ACCOUNT_QUANEVO_FACEBOOK_OFFICIAL = AT_MEIZU,
        ACCOUNT_QQ_QUANEVO = AT_KUPAI,
        ACCOUNT_WECHAT_QUANEVO = AT_JINLI,
        ACCOUNT_PLATFORM_OFFICIAL = AT_LENOVO,
        ACCOUNT_GOOGLE_FACEBOOK = AT_ANZHI,
        ACCOUNT_BAIDU_FACEBOOK = AT_MUZHIWAN,
        ACCOUNT_TEST20 = AT_PPS,
        ACCOUNT_TAPTAP = AT_PPTV,
        ACCOUNT_GUEST_PATCH = AT_SOGOU,
        ACCOUNT_FISH = AT_WANDOUJIA,
        ACCOUNT_NEW_PATCH = AT_SINA,
        ACCOUNT_NEW_EVDEVO = AT_YOUKU,
        ACCOUNT_FISH_EXT = AT_TTSDK,
        ACCOUNT_TEST1 = AT_4399,
        ACCOUNT_TEST2 = AT_LESHI,
        ACCOUNT_TEST3 = AT_SHOUMENG,
        ACCOUNT_TEST4 = AT_YOUXIQUN,
        ACCOUNT_TEST5 = AT_PAOJIAO,
        ACCOUNT_TEST6 = AT_KUGOU,
        ACCOUNT_TEST7 = AT_GUOPAN,
        ACCOUNT_TEST8 = AT_TTYUYIN,
        ACCOUNT_TEST9 = AT_PENGYOUWAN,
        ACCOUNT_TEST10 = AT_SHUOWAN,
        ACCOUNT_TEST11 = AT_YESHEN,
        ACCOUNT_PLATFORM_GUEST = AT_ANFENG,
        ACCOUNT_QT = AT_DREAMSKY,
        ACCOUNT_JALLAVIO = AT_REKOO,
        ACCOUNT_SPEED = AT_DORNELIX,
        ACCOUNT_JALVILIA = AT_MILERA,
        ACCOUNT_NAO = AT_GUEST,
        ACCOUNT_GALBETIX = AT_GOOGLE,
        ACCOUNT_CALVIZA = AT_FACEBOOK,
        ACCOUNT_GOOGLE_ON_FENDARO = AT_MAX,
        kAccountNull = AT_INVALID,
        /// <summary>
        /// From AccountType_None to AccountType_IOS_FB the names follow the attributed members in
        /// order, one each from -1 to 45, so up to 38 a name's value is its position in the run
        /// minus two: AccountType_Tourist, eighth in the run, is 6. After 38 the next name is 40,
        /// because no attributed member holds 39.
        /// </summary>
        AccountType_None = AT_INVALID,
        AccountType_Login = AT_QQ,
        AccountType_FaceBook = AT_WECHAT,
        AccountType_Google = AT_TT,
        AccountType_Mail = AT_TEST,
        AccountType_Quick = AT_UC,
        AccountType_Online = AT_QIKU,
        AccountType_Tourist = AT_XIAOMI,
        AccountType_QQ = AT_XY,
        AccountType_Sina = AT_BAIDU,
        AccountType_WeChat = AT_HUAWEI,
        AccountType_VK_Game = AT_OPPO,
        AccountType_Gc_Game = AT_VIVO,
        AccountType_Chat_Login = AT_MEIZU,
        AccountType_Yaz_RowRec = AT_KUPAI,
        AccountType_Pp_Assistant = AT_JINLI,
        AccountType_WDJ_Web = AT_LENOVO,
        AccountType_360_web = AT_ANZHI,
        AccountType_Xiaomi_web = AT_MUZHIWAN,
        AccountType_Huawei_web = AT_PPS,
        AccountType_Wdj_web = AT_PPTV,
        AccountType_Lenovo_web = AT_SOGOU,
        AccountType_Ali_web = AT_WANDOUJIA,
        AccountType_WDTd_web = AT_SINA,
        AccountType_ZySanxing_web = AT_YOUKU,
        AccountType_Nubia_web = AT_TTSDK,
        AccountType_Oppo_web = AT_4399,
        AccountType_Vivo_web = AT_LESHI,
        AccountType_Haima_web = AT_SHOUMENG,
        AccountType_Pyw_web = AT_YOUXIQUN,
        AccountType_Kddx_web = AT_PAOJIAO,
        AccountType_Mi_web = AT_KUGOU,
        AccountType_Gionee_web = AT_GUOPAN,
        AccountType_Meizu_web = AT_TTYUYIN,
        AccountType_Mumayi_web = AT_PENGYOUWAN,
        AccountType_Pptv_web = AT_SHUOWAN,
        AccountType_Smartisan_web = AT_YESHEN,
        AccountType_Lemond_web = AT_ANFENG,
        AccountType_Moto_web = AT_DREAMSKY,
        AccountType_Sogyo_web = AT_REKOO,
        AccountType_Aly_game = AT_DORNELIX,
        AccountType_Wan_android = AT_MILERA,
        AccountType_PSS_android = AT_GUEST,
        AccountType_DL_android = AT_GOOGLE,
        AccountType_IOS_VISTOR = AT_FACEBOOK,
        AccountType_IOS_FB = AT_MAX,
        /// <summary>
        /// ACCOUNT_UNITY to ACCOUNT_VIVO run the same way from 0, except that after 1 the next name
        /// is 3, so 2 has no name in this run; ACCOUNT_NOONE is therefore 6, the same number as
        /// AccountType_Tourist.
        /// </summary>
        ACCOUNT_UNITY = AT_QQ,
        ACCOUNT_APPLE = AT_WECHAT,
        ACCOUNT_FYKSO = AT_TEST,
        ACCOUNT_NANDA = AT_UC,
        ACCOUNT_PPSO = AT_QIKU,
        ACCOUNT_NOONE = AT_XIAOMI,
        ACCOUNT_NLQHSO = AT_XY,
        ACCOUNT_XYSO = AT_BAIDU,
        ACCOUNT_SDK8SO = AT_HUAWEI,
        ACCOUNT_SQR = AT_OPPO,
        ACCOUNT_MEINIU = AT_VIVO,
        ACCOUNT_XY = AT_MEIZU,
        ACCOUNT_QH9669 = AT_KUPAI,
        ACCOUNT_JINLI = AT_JINLI,
        ACCOUNT_ZTGNB = AT_LENOVO,
        ACCOUNT_TCYY = AT_ANZHI,
        ACCOUNT_QH3Q = AT_MUZHIWAN,
        ACCOUNT_WZWY = AT_PPS,
        ACCOUNT_MG = AT_PPTV,
        ACCOUNT_CXXX = AT_SOGOU,
        ACCOUNT_DB = AT_WANDOUJIA,
        ACCOUNT_KAKAO = AT_SINA,
        ACCOUNT_LINE = AT_YOUKU,
        ACCOUNT_WECHAT = AT_TTSDK,
        ACCOUNT_QQ = AT_4399,
        ACCOUNT_FACEBOOK = AT_LESHI,
        ACCOUNT_GOOGLE = AT_SHOUMENG,
        ACCOUNT_NAVER = AT_YOUXIQUN,
        ACCOUNT_BAIDU = AT_PAOJIAO,
        ACCOUNT_LB = AT_KUGOU,
        ACCOUNT_WBM = AT_GUOPAN,
        ACCOUNT_WJFCM = AT_TTYUYIN,
        ACCOUNT_BLACK = AT_PENGYOUWAN,
        ACCOUNT_DIANXIN = AT_SHUOWAN,
        ACCOUNT_TENCENT = AT_YESHEN,
        ACCOUNT_JUEWU = AT_ANFENG,
        ACCOUNT_OPPO = AT_DREAMSKY,
        ACCOUNT_HUAWEI = AT_REKOO,
        ACCOUNT_APPLE_SERVER = AT_DORNELIX,
        ACCOUNT_ZSHY = AT_MILERA,
        ACCOUNT_DBPC = AT_GUEST,
        ACCOUNT_ZBW = AT_GOOGLE,
        ACCOUNT_XIAOMI = AT_FACEBOOK,
        ACCOUNT_VIVO = AT_MAX,
        /// <summary>
        /// ACCOUNT_TYPE_DEMO to ACCOUNT_TYPE_WESING10KSONGCHALLENGE repeat the -1 to 45 run one for
        /// one, so ACCOUNT_TYPE_GM is 3 and equals AccountType_Mail, DEBUG and EMAIL.
        /// </summary>
        ACCOUNT_TYPE_DEMO = AT_INVALID,
        ACCOUNT_TYPE_GUEST = AT_QQ,
        ACCOUNT_TYPE_NORMAL = AT_WECHAT,
        ACCOUNT_TYPE_MAX = AT_TT,
        ACCOUNT_TYPE_GM = AT_TEST,
        ACCOUNT_TYPE_TEST = AT_UC,
        ACCOUNT_TYPE_YSDK = AT_QIKU,
        ACCOUNT_TYPE_UC = AT_XIAOMI,
        ACCOUNT_TYPE_XIAOMI = AT_XY,
        ACCOUNT_TYPE_WDJ = AT_BAIDU,
        ACCOUNT_TYPE_WIFI = AT_HUAWEI,
        ACCOUNT_TYPE_WDJWY = AT_OPPO,
        ACCOUNT_TYPE_VIVO = AT_VIVO,
        ACCOUNT_TYPE_KUYOU = AT_MEIZU,
        ACCOUNT_TYPE_BAIDU = AT_KUPAI,
        ACCOUNT_TYPE_PPS = AT_JINLI,
        ACCOUNT_TYPE_HUAWEI = AT_LENOVO,
        ACCOUNT_TYPE_GUEST_POINT = AT_ANZHI,
        ACCOUNT_TYPE_OPPO = AT_MUZHIWAN,
        ACCOUNT_TYPE_YYB = AT_PPS,
        ACCOUNT_TYPE_KUAISHOU = AT_PPTV,
        ACCOUNT_TYPE_WECHAT = AT_SOGOU,
        ACCOUNT_TYPE_TAPTAP = AT_WANDOUJIA,
        ACCOUNT_TYPE_LIANYUN = AT_SINA,
        ACCOUNT_TYPE_M4399 = AT_YOUKU,
        ACCOUNT_TYPE_YIJIE = AT_TTSDK,
        ACCOUNT_TYPE_QQ = AT_4399,
        ACCOUNT_TYPE_XIAONIDOU = AT_LESHI,
        ACCOUNT_TYPE_HUAZENG = AT_SHOUMENG,
        ACCOUNT_TYPE_BILIBILI = AT_YOUXIQUN,
        ACCOUNT_TYPE_7K7K = AT_PAOJIAO,
        ACCOUNT_TYPE_ACFUN = AT_KUGOU,
        ACCOUNT_TYPE_DOUYIN = AT_GUOPAN,
        ACCOUNT_TYPE_SELF = AT_TTYUYIN,
        ACCOUNT_TYPE_MISSFOODCOM = AT_PENGYOUWAN,
        ACCOUNT_TYPE_HUAWEIGP = AT_SHUOWAN,
        ACCOUNT_TYPE_CHANGDOU = AT_YESHEN,
        ACCOUNT_TYPE_HEWEIPOA = AT_ANFENG,
        ACCOUNT_TYPE_TAPTAPH5 = AT_DREAMSKY,
        ACCOUNT_TYPE_JINGQI = AT_REKOO,
        ACCOUNT_TYPE_YIRU = AT_DORNELIX,
        ACCOUNT_TYPE_XIMALAYA = AT_MILERA,
        ACCOUNT_TYPE_ONESTORMBOX = AT_GUEST,
        ACCOUNT_TYPE_Wesingnearby = AT_GOOGLE,
        ACCOUNT_TYPE_NOTE = AT_FACEBOOK,
        ACCOUNT_TYPE_WESING10KSONGCHALLENGE = AT_MAX,
        /// <summary>
        /// INVALID_TYPE to PAOPAO is a fourth -1 to 45 run; GUEST here is 0, which is why Guest and
        /// kGuest, set from it further down, are 0 and not 42.
        /// </summary>
        INVALID_TYPE = AT_INVALID,
        GUEST = AT_QQ,
        GAMECENTER = AT_WECHAT,
        FACEBOOK = AT_TT,
        TWITTER = AT_TEST,
        UWB = AT_UC,
        UNITY = AT_QIKU,
        GAMESPARKS = AT_XIAOMI,
        APPLEID = AT_XY,
        GOOGLE = AT_BAIDU,
        WEIXIN = AT_HUAWEI,
        QQ = AT_OPPO,
        SINA = AT_VIVO,
        GYE = AT_MEIZU,
        GUANYING = AT_KUPAI,
        BDPS = AT_JINLI,
        LENOVO = AT_LENOVO,
        MEILIZHIBO = AT_ANZHI,
        AIXIANGQI = AT_MUZHIWAN,
        CADALY = AT_PPS,
        CALL18 = AT_PPTV,
        DPPS = AT_SOGOU,
        FYGAME = AT_WANDOUJIA,
        GIONEE = AT_SINA,
        HDMM = AT_YOUKU,
        HEIXIU = AT_TTSDK,
        HONGMO = AT_4399,
        HUPULIVE = AT_LESHI,
        HUYA = AT_SHOUMENG,
        IFENGLIVE = AT_YOUXIQUN,
        INEWS = AT_PAOJIAO,
        LEHUO = AT_KUGOU,
        LETV = AT_GUOPAN,
        LIANYI = AT_TTYUYIN,
        LICAISHI = AT_PENGYOUWAN,
        LIVESUITE = AT_SHUOWAN,
        LTGOO = AT_YESHEN,
        M2 = AT_ANFENG,
        FENGBEI = AT_DREAMSKY,
        JIEBAN = AT_REKOO,
        MLSS = AT_DORNELIX,
        MEIPAI = AT_MILERA,
        MOMO = AT_GUEST,
        NETEASE = AT_GOOGLE,
        NINIZHIBO = AT_FACEBOOK,
        PAOPAO = AT_MAX,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name = @"AT_KUAIYOU", Value = 47)]
        AT_KUAIYOU = 47,
        /// <summary>
        /// The attributed members from 47 (AT_KUAIYOU above) to 60 each hold a number no other
        /// member shares, and they are the only members above 46.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_Oversea", Value = 48)]
        AT_Oversea = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_U9", Value = 49)]
        AT_U9 = 49,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_User", Value = 50)]
        AT_User = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_YYH", Value = 51)]
        AT_YYH = 51,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_9130", Value = 52)]
        AccountType_9130 = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_Elmero_SDK", Value = 53)]
        AccountType_Elmero_SDK = 53,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_FWL_SDK", Value = 54)]
        AccountType_FWL_SDK = 54,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_U8SDk", Value = 55)]
        AccountType_U8SDk = 55,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_Wan853Sdk", Value = 56)]
        AccountType_Wan853Sdk = 56,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountType_Xiuxian", Value = 57)]
        AccountType_Xiuxian = 57,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_SDK", Value = 58)]
        NO_SDK = 58,
        [global::ProtoBuf.ProtoEnum(Name = @"OVERSEA_SERVERSIDE", Value = 59)]
        OVERSEA_SERVERSIDE = 59,
        /// <summary>
        /// WEB at 60 is the largest value in the type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WEB", Value = 60)]
        WEB = 60,
        /// <summary>
        /// The lines from here on are aliases again, and some point at other aliases, so follow the
        /// chain to its end to learn the number. AT_Guest and OVERSEA_GUEST resolve to AT_GUEST,
        /// 42, while Guest and kGuest below resolve through GUEST to 0: names that differ only in
        /// case can hold different numbers.
        /// </summary>
        AT_Guest = AT_GUEST,
        OVERSEA_GUEST = AT_GUEST,
        /// <summary>
        /// Guest, kGuest, GUEST and ACCOUNT_GUEST are one value, so a switch on AccountType can
        /// carry a case label for only one of them, and Enum.ToString on 0 may return any name that
        /// holds 0.
        /// </summary>
        Guest = GUEST,
        kGuest = GUEST,
        /// <summary>
        /// The two OVERSEA_ names on this line and the next take 27 and 26 through the ACCOUNT_
        /// aliases they point at, not 43 and 44, which the attributed members with the same suffix
        /// hold; FACEBOOK_ACCOUNT follows the same chain to 26.
        /// </summary>
        OVERSEA_GOOGLE = ACCOUNT_GOOGLE,
        OVERSEA_FACEBOOK = ACCOUNT_FACEBOOK,
        FACEBOOK_ACCOUNT = ACCOUNT_FACEBOOK,
        INVALID = AT_INVALID,
        Null = AT_INVALID,
        AccountType_NONE = AT_INVALID,
        WECHAT = AT_WECHAT,
        DEBUG = AT_TEST,
        AccountType_Huawei_SDK = AT_HUAWEI,
        AccountType_XYSDK = AT_XY,
        AccountType_Baidu_Gfan_Sdk = AT_BAIDU,
        AccountType_DORNELIX_SDK = AT_DORNELIX,
        kDorneLixAccount = AT_DORNELIX,
        kMileRaAccount = AT_MILERA,
        /// <summary>
        /// kElmeroAccountSdk is the only alias in this last block whose chain ends at an attributed
        /// member above 46, so it is 53.
        /// </summary>
        kElmeroAccountSdk = AccountType_Elmero_SDK,
        EMAIL = AccountType_Mail,
        /// <summary>
        /// GCENTER resolves through GAMECENTER to 1, so it equals WECHAT and ACCOUNT_TYPE_NORMAL.
        /// </summary>
        GCENTER = GAMECENTER
    }
}
