namespace proto
{
    /// <summary>
    /// Activity config kinds, numbered as table.ActivityConfigType, and activity ids, as
    /// table.ActivityIDDefine; ids the table does not list take numbers after ActivityEvent's.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityType")]
    public enum ActivityType
    {
        AT_BATTLE = (int)table.ActivityConfigType.ACTIVITY_CONFIG_BATTLE,
        AT_NORMAL = (int)table.ActivityConfigType.ACTIVITY_CONFIG_NORMAL,
        AT_GIFT = (int)table.ActivityConfigType.ACTIVITY_CONFIG_GIFT,
        AT_INFINITE = (int)table.ActivityConfigType.ACTIVITY_CONFIG_INFINITE,
        AT_STORE = (int)table.ActivityConfigType.ACTIVITY_CONFIG_TIME_STORE,
        AT_RANK = (int)table.ActivityConfigType.ACTIVITY_CONFIG_RANK,
        AT_DRAW = (int)table.ActivityConfigType.ACTIVITY_CONFIG_DRAW,
        LEVEL_RANK = (int)table.ActivityIDDefine.ACTIVITY_ID_LEVEL_RANK,
        ACT_WORLD_BOSS = (int)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS,
        ACT_CLAN_WAR = (int)table.ActivityIDDefine.ACTIVITY_ID_GUILD_WAR,
        KING_ORDER = (int)table.ActivityIDDefine.ACTIVITY_ID_KING_ORDER,
        PVP = (int)table.ActivityIDDefine.ACTIVITY_ID_3V3,
        ACTIVITY_TYPE_PVP = (int)table.ActivityIDDefine.ACTIVITY_ID_3V3,
        [global::ProtoBuf.ProtoEnum(Name=@"ACT_KOH", Value=51)]
        ACT_KOH = 51,
        [global::ProtoBuf.ProtoEnum(Name=@"Activity_ShadowPalace", Value=52)]
        Activity_ShadowPalace = 52
    }

    /// <summary>
    /// Activity ids, as table.ActivityIDDefine.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityId")]
    public enum ActivityId
    {
        ACTIVITY_WORLD_BOSS = (int)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS
    }

    /// <summary>
    /// Activity ids of the welfare pages; those the table does not list take numbers after its last id.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityEvent")]
    public enum ActivityEvent
    {
        AES_WL_MONTH_CARD = (int)table.ActivityIDDefine.ACTIVITY_ID_MONTH_CARD,
        [global::ProtoBuf.ProtoEnum(Name=@"AES_WL_CERTIFICATE", Value=48)]
        AES_WL_CERTIFICATE = 48,
        [global::ProtoBuf.ProtoEnum(Name=@"AES_WL_INVESTMENT", Value=49)]
        AES_WL_INVESTMENT = 49,
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_BACK_FUNC_OPEN", Value=50)]
        PLAYER_BACK_FUNC_OPEN = 50
    }

    /// <summary>
    /// The first activity command after the common ones; for the barrel it is BarrelCmd_Draw.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityCommandIndex")]
    public enum ActivityCommandIndex
    {
        [global::ProtoBuf.ProtoEnum(Name=@"kCustomBegin", Value=1)]
        kCustomBegin = 1
    }

    /// <summary>
    /// What a draw costs, numbered as table.AwardType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CurrencyType")]
    public enum CurrencyType
    {
        CT_ITEM = (int)table.AwardType.AWARD_TYPE_PROP_ITEM
    }

    /// <summary>
    /// Prop item kinds, as table.PropItemType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ItemType")]
    public enum ItemType
    {
        ITY_MONEY = (int)table.PropItemType.PROPITEMTYPE_MATERIAL,
        ITY_FRAGMENT = (int)table.PropItemType.PROPITEMTYPE_FRAGMENT,
        ITEM_FRAGMENT = (int)table.PropItemType.PROPITEMTYPE_FRAGMENT,
        ITY_PECULIAR = (int)table.PropItemType.PROPITEMTYPE_PECULIAR
    }

    [global::ProtoBuf.ProtoContract(Name=@"ItemSubType")]
    public enum ItemSubType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"ISUBTY_MATERIAL_REFINE", Value=1)]
        ISUBTY_MATERIAL_REFINE = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ISUBTY_FRAGMENT_EQUIP_REFINE", Value=2)]
        ISUBTY_FRAGMENT_EQUIP_REFINE = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ISUBTY_FRAGMENT_ITEM_COMPOUND", Value=3)]
        ISUBTY_FRAGMENT_ITEM_COMPOUND = 3
    }

    /// <summary>
    /// Award kinds of a returned hero, as table.AwardType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"UserAwardType")]
    public enum UserAwardType
    {
        Prop = (int)table.AwardType.AWARD_TYPE_PROP_ITEM,
        HeroSoul = (int)table.AwardType.AWARD_TYPE_SOUL,
        HeroSoulStone = (int)table.AwardType.AWARD_TYPE_SOUL_MONEY
    }

    /// <summary>
    /// Game event ids, the numbers of DorneLix.Adam.GameEvent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GameEventType")]
    public enum GameEventType
    {
        // GameEvent.QuickBuyFinish
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_QUICK_FINISH", Value=2004)]
        BUY_QUICK_FINISH = 2004
    }

    [global::ProtoBuf.ProtoContract(Name=@"EventDefineEnum")]
    public enum EventDefineEnum
    {
        // GameEvent.UpdateDynamicUserInfo
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYERATTR", Value=2005)]
        PLAYERATTR = 2005,
        // GameEvent.LineUpChanged
        [global::ProtoBuf.ProtoEnum(Name=@"LINEUP", Value=2006)]
        LINEUP = 2006,
        // GameEvent.HeroLevelUp
        [global::ProtoBuf.ProtoEnum(Name=@"HERO_UPLEVEL", Value=2007)]
        HERO_UPLEVEL = 2007,
        // GameEvent.LineUpInfo
        [global::ProtoBuf.ProtoEnum(Name=@"LINEUPADJUST", Value=2012)]
        LINEUPADJUST = 2012
    }

    /// <summary>
    /// Indexes into an activity's counters.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DrawCounterID")]
    public enum DrawCounterID
    {
        [global::ProtoBuf.ProtoEnum(Name=@"NEXT_FREE_TIME_S", Value=0)]
        NEXT_FREE_TIME_S = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"POINT", Value=1)]
        POINT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"DRAW_10_COUNT", Value=3)]
        DRAW_10_COUNT = 3
    }

    /// <summary>
    /// The equipment quality of the silver temper: blue, the tier below purple (3), which the holy
    /// refine list warns about on its own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TemperState")]
    public enum TemperState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TEMPER_SILVER", Value=2)]
        TEMPER_SILVER = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"DrawCounterBitFlagId")]
    public enum DrawCounterBitFlagId
    {
        [global::ProtoBuf.ProtoEnum(Name=@"DRAW_POINT_AWARD_FLAG_BITMAP", Value=2)]
        DRAW_POINT_AWARD_FLAG_BITMAP = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"DrawEntry")]
    public enum DrawEntry
    {
        [global::ProtoBuf.ProtoEnum(Name=@"GET_POINT_AWARD", Value=1)]
        GET_POINT_AWARD = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"BIT_FLAG_COUNTER_MASK")]
    public enum BIT_FLAG_COUNTER_MASK
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PIT_GATE", Value=0)]
        PIT_GATE = 0
    }

    /// <summary>
    /// Rank ids, as table.RankIDType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RankExtendType")]
    public enum RankExtendType
    {
        kColosseumRank = (int)table.RankIDType.RANK_ID_PIT
    }

    /// <summary>
    /// Bit indexes of home_notify_flags, the bits of HomeNotifyFlagType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"HomeNotifyType")]
    public enum HomeNotifyType
    {
        HOME_NT_STEAL = (int)HomeNotifyFlagType.HOME_NOTIFY_FLAG_CAN_ROB,
        HOME_NT_HELP_OTHER = (int)HomeNotifyFlagType.HOME_NOTIFY_FLAG_CAN_HELP,
        HOME_NT_REL_PUBLIC = (int)HomeNotifyFlagType.HOME_NOTIFY_FLAG_ACTIVITY_OPEN,
        HOME_NT_REALNAME = (int)HomeNotifyFlagType.HOME_NOTIFY_FLAG_PUB_FULL,
        HOME_NT_RESOURCE = (int)HomeNotifyFlagType.HOME_NOTIFY_FLAG_MAIN_CAN_ROB
    }

    /// <summary>
    /// Function ids the table does not list take numbers after table.FunctionID's last.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FunctionType")]
    public enum FunctionType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"FT_RESPECT", Value=94)]
        FT_RESPECT = 94
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityKinglyOrder")]
    public partial class MSG_SC_ActivityKinglyOrder : global::ProtoBuf.IExtensible
    {
        public MSG_SC_ActivityKinglyOrder() {}

        /// <summary>
        /// Indexes into the king order award activity's counters; the ten award slots follow
        /// COUNTER_KINGLY_AWARD_AWARDS_BEGIN.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"OrderCounterType")]
        public enum OrderCounterType
        {
            [global::ProtoBuf.ProtoEnum(Name=@"COUNTER_KINGLY_AWARD_LEVEL", Value=0)]
            COUNTER_KINGLY_AWARD_LEVEL = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"COUNTER_KINGLY_AWARD_FINISH", Value=1)]
            COUNTER_KINGLY_AWARD_FINISH = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"COUNTER_KINGLY_AWARD_FLAG", Value=2)]
            COUNTER_KINGLY_AWARD_FLAG = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"COUNTER_KINGLY_AWARD_CANGETFLAG", Value=3)]
            COUNTER_KINGLY_AWARD_CANGETFLAG = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"COUNTER_KINGLY_AWARD_AWARDS_BEGIN", Value=4)]
            COUNTER_KINGLY_AWARD_AWARDS_BEGIN = 4
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WalletWrap")]
    public partial class WalletWrap : global::ProtoBuf.IExtensible
    {
        public WalletWrap() {}

        [global::ProtoBuf.ProtoContract(Name=@"WalletCurrency")]
        public enum WalletCurrency
        {
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace proto.ErrorCodeWrapper
{
    /// <summary>
    /// Indexes into an activity's counters; the first holds the next free time of a draw.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityCounterIndex")]
    public enum ActivityCounterIndex
    {
        kCounter0 = 0,
        kAcitvityCounter = (int)proto.DrawCounterID.NEXT_FREE_TIME_S
    }
}
