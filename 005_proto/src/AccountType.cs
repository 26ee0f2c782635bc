using ProtoBuf;

namespace proto
{
    /// <summary>
    /// The login channel an account comes from, sent as a number. Existing values must stay fixed
    /// and new channels need unused numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AccountType")]

    public enum AccountType
    {

        /// <summary>
        /// -1 marks an unset or unknown channel. A field left at its default of 0 reads as AT_QQ,
        /// not as invalid.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_INVALID", Value = -1)]
        AT_INVALID = -1,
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
        /// <summary>
        /// No member uses 39, so that number maps to no named channel.
        /// </summary>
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
        /// Upper bound, one past the highest channel. Valid channels satisfy value &lt; AT_MAX, and
        /// it must be raised whenever a channel is added.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AT_MAX", Value = 45)]
        AT_MAX = 45
    }
}
