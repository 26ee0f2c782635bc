/*
 * Holds the numeric codes shared by game tables and protobuf messages: character looks, award-box
 * systems, bag slots, award kinds, channels, activity ids with their display, logic, push and
 * store-refresh kinds, and battle trigger events. Each enum is a protobuf-net contract. Every
 * member with a ProtoEnum attribute repeats its own name and number there, so the number on the
 * wire equals the C# value. Many enums also carry alias members with no attribute, each set equal
 * to another member. An alias adds a name but never a new value, so a number read back compares
 * equal to every name that shares it. Because several names share one value, Enum.ToString or
 * Enum.GetName may return any of them, and code that logs or parses names can meet any spelling.
 */
namespace table
{
    /// <summary>
    /// Character feature codes with no aliases: 0 is the no-feature value, and it is also what
    /// default(CharacterFeature) gives for an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"CharacterFeature")]
    public enum CharacterFeature
    {
        			
        [global::ProtoBuf.ProtoEnum(Name = @"CharacterNone", Value = 0)]
        CharacterNone = 0,
        			
        /// <summary>
        /// 1 through 5 follow with no gaps, and nothing above 5 is named, so a larger number read
        /// from a table matches no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"YoungMale", Value = 1)]
        YoungMale = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MiddleAgeMale", Value = 2)]
        MiddleAgeMale = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AgedMale", Value = 3)]
        AgedMale = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"YoungFemale", Value = 4)]
        YoungFemale = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"MiddleAgeFemale", Value = 5)]
        MiddleAgeFemale = 5,
    }

    /// <summary>
    /// Only two real values exist, 0 and 1, and the six alias names below each collapse onto one of
    /// them. A switch over this type can therefore hold at most two distinct case labels, and
    /// adding a label for a second name of the same value is a compile error.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AwardBoxSystemType")]
    public enum AwardBoxSystemType
    {
        
        /// <summary>
        /// 0 is also default(AwardBoxSystemType), so an unset field reads as the explore system.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARDBOX_SYSTEM_EXPLORE", Value = 0)]
        AWARDBOX_SYSTEM_EXPLORE = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARDBOX_SYSTEM_3V3", Value = 1)]
        AWARDBOX_SYSTEM_3V3 = 1,
        // The names the client (002) reads: each is set to the member it stands for
        AwardBoxSystemType_Stage = AWARDBOX_SYSTEM_EXPLORE,
        /// <summary>
        /// PVE_SYSTEM and EXP_AWARD_BOX are 0 as well, the same value as AwardBoxSystemType_Stage
        /// above.
        /// </summary>
        PVE_SYSTEM = AWARDBOX_SYSTEM_EXPLORE,
        EXP_AWARD_BOX = AWARDBOX_SYSTEM_EXPLORE,
        /// <summary>
        /// This alias and the two after it are all 1.
        /// </summary>
        AwardBoxSystemType_GemTransform = AWARDBOX_SYSTEM_3V3,
        VS_AWARD_BOX = AWARDBOX_SYSTEM_3V3,
        Activit = AWARDBOX_SYSTEM_3V3
	}

    /// <summary>
    /// Bag scale slots run 0 to 4 with no gaps, so each value can index a five-element array
    /// directly.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BagScaleIndex")]
    public enum BagScaleIndex
    {
        
        /// <summary>
        /// The ProtoEnum Name text repeats the MOMEY spelling of the member, so renaming one
        /// without the other makes the wire name and the C# name differ.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BAGSCALE_SOLID_MOMEY", Value = 0)]
        BAGSCALE_SOLID_MOMEY = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"BAGSCALE_SOLID_PROP", Value = 1)]
        BAGSCALE_SOLID_PROP = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"BAGSCALE_REFINE_MONEY", Value = 2)]
        BAGSCALE_REFINE_MONEY = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"BAGSCALE_REFINE_PROP", Value = 3)]
        BAGSCALE_REFINE_PROP = 3,
        
        [global::ProtoBuf.ProtoEnum(Name = @"BAGSCALE_WAKE_PROP", Value = 4)]
        BAGSCALE_WAKE_PROP = 4,
	}

    /// <summary>
    /// Award kinds are contiguous from 0 to 23, with -1 for invalid, 24 as the MAX bound, and 25 to
    /// 27 declared after that bound. A long list of alias names follows, and every alias maps onto
    /// one of these numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AwardType")]
    public enum AwardType
    {
        
        /// <summary>
        /// -1 is the only negative value in this enum. Protobuf writes a negative int32 enum as a
        /// ten-byte varint, while each value from 0 to 27 takes a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_INVALID", Value = -1)]
        AWARD_TYPE_INVALID = -1,
        
        /// <summary>
        /// 0 is also default(AwardType), so an unset award field reads as AWARD_TYPE_EXP, not as
        /// AWARD_TYPE_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_EXP", Value = 0)]
        AWARD_TYPE_EXP = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_GOLD", Value = 1)]
        AWARD_TYPE_GOLD = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_DIAMOND", Value = 2)]
        AWARD_TYPE_DIAMOND = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_ENERGY", Value = 3)]
        AWARD_TYPE_ENERGY = 3,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_PROP_ITEM", Value = 4)]
        AWARD_TYPE_PROP_ITEM = 4,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_EQUIP_ITEM", Value = 5)]
        AWARD_TYPE_EQUIP_ITEM = 5,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_HERO", Value = 6)]
        AWARD_TYPE_HERO = 6,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_SOUL", Value = 7)]
        AWARD_TYPE_SOUL = 7,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_BOX", Value = 8)]
        AWARD_TYPE_BOX = 8,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_PVE_COIN", Value = 9)]
        AWARD_TYPE_PVE_COIN = 9,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_MAIN_SOUL", Value = 10)]
        AWARD_TYPE_MAIN_SOUL = 10,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_GUILD_COIN", Value = 11)]
        AWARD_TYPE_GUILD_COIN = 11,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_PVP_COIN", Value = 12)]
        AWARD_TYPE_PVP_COIN = 12,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_SOUL_MONEY", Value = 13)]
        AWARD_TYPE_SOUL_MONEY = 13,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_WORLD_PRESTIGE", Value = 14)]
        AWARD_TYPE_WORLD_PRESTIGE = 14,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_FORCE_PRESTIGE", Value = 15)]
        AWARD_TYPE_FORCE_PRESTIGE = 15,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_HERO_EXP", Value = 16)]
        AWARD_TYPE_HERO_EXP = 16,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_DESERTISLAND_COIN", Value = 17)]
        AWARD_TYPE_DESERTISLAND_COIN = 17,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_GUILD_WAR_POINT", Value = 18)]
        AWARD_TYPE_GUILD_WAR_POINT = 18,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_ACTIVITY_POINT", Value = 19)]
        AWARD_TYPE_ACTIVITY_POINT = 19,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_GUILD_EXP", Value = 20)]
        AWARD_TYPE_GUILD_EXP = 20,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_3V3_COIN", Value = 21)]
        AWARD_TYPE_3V3_COIN = 21,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_FRIENDVALUE", Value = 22)]
        AWARD_TYPE_FRIENDVALUE = 22,
        
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_HOME_RESOURCE", Value = 23)]
        AWARD_TYPE_HOME_RESOURCE = 23,
        
        /// <summary>
        /// AWARD_TYPE_MAX is 24, yet used_for_store_item (25), PropNew (26) and AT_PIT_COIN (27)
        /// are declared further down. A check such as value &lt; AWARD_TYPE_MAX accepts 0 to 23 and
        /// rejects those three.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_TYPE_MAX", Value = 24)]
        AWARD_TYPE_MAX = 24,
        // The names the client (002) reads: each is set to the member it stands for
        TYPE_INVALID = AWARD_TYPE_INVALID,
        /// <summary>
        /// Gold, AWARD_TYPE_COIN, HNUT_GOLD, AT_GOLD and AwardTypeMergeShards are all 1, so any of
        /// them matches a gold award.
        /// </summary>
        Gold = AWARD_TYPE_GOLD,
        AWARD_TYPE_COIN = AWARD_TYPE_GOLD,
        /// <summary>
        /// AT_DIAMOND, IF_AWARD_TYPE_DIAMOND, AWARD_TYPE_MONEY, HNUT_DIAMOND, E_DIAMOND, AT_GEM and
        /// AwardTypeMoney are all 2.
        /// </summary>
        AT_DIAMOND = AWARD_TYPE_DIAMOND,
        IF_AWARD_TYPE_DIAMOND = AWARD_TYPE_DIAMOND,
        AWARD_TYPE_MONEY = AWARD_TYPE_DIAMOND,
        /// <summary>
        /// AWARD_TYPE_PROP_ITEM (4) has more aliases than any other value here, sixteen in all.
        /// ITEM and Item differ only in case and are two separate members, but both are 4, so a
        /// case-insensitive Enum.Parse yields 4 either way.
        /// </summary>
        ITEM = AWARD_TYPE_PROP_ITEM,
        Item = AWARD_TYPE_PROP_ITEM,
        PROP = AWARD_TYPE_PROP_ITEM,
        MATERIAL = AWARD_TYPE_PROP_ITEM,
        AT_ITEM = AWARD_TYPE_PROP_ITEM,
        AT_PROP_ITEM = AWARD_TYPE_PROP_ITEM,
        AT_COMMON_PROP = AWARD_TYPE_PROP_ITEM,
        AWARD_TYPE_ITEM = AWARD_TYPE_PROP_ITEM,
        /// <summary>
        /// EQUIP, AT_EQUIP, AWARD_TYPE_EQUIP, kEquip, E_EQUIP, AWARD_EQUIP and AwardTypeEquip are
        /// all 5.
        /// </summary>
        EQUIP = AWARD_TYPE_EQUIP_ITEM,
        AT_EQUIP = AWARD_TYPE_EQUIP_ITEM,
        AWARD_TYPE_EQUIP = AWARD_TYPE_EQUIP_ITEM,
        HERO = AWARD_TYPE_HERO,
        AT_HERO = AWARD_TYPE_HERO,
        IF_AWARD_TYPE_HERO = AWARD_TYPE_HERO,
        /// <summary>
        /// HERO_SOUL is 7 (AWARD_TYPE_SOUL), while AT_FRAGMENT is 10 (AWARD_TYPE_MAIN_SOUL), so the
        /// two soul kinds stay separate numbers.
        /// </summary>
        HERO_SOUL = AWARD_TYPE_SOUL,
        AT_FRAGMENT = AWARD_TYPE_MAIN_SOUL,
        /// <summary>
        /// IF_AWARD_TYPE_ARENA_GOLD is 12, the PVP coin, not gold at 1; AWARD_TYPE_ARENA_COIN below
        /// is 12 too.
        /// </summary>
        IF_AWARD_TYPE_ARENA_GOLD = AWARD_TYPE_PVP_COIN,
        AT_FRIEND_VALUE = AWARD_TYPE_FRIENDVALUE,
        AT_HOME_RESOURCE = AWARD_TYPE_HOME_RESOURCE,
        AWARD_TYPE_HOME_COIN = AWARD_TYPE_HOME_RESOURCE,
        /// <summary>
        /// These three take numbers of their own above AWARD_TYPE_MAX and carry ProtoEnum
        /// attributes like the base members; the next free number is 28.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"used_for_store_item", Value = 25)]
        used_for_store_item = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"PropNew", Value = 26)]
        PropNew = 26,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_PIT_COIN", Value = 27)]
        AT_PIT_COIN = 27,
        /// <summary>
        /// AWARD_TYPE_NEW_KINGDOM_COIN is 17, and AwardTypeRefineStone further down is 17 as well.
        /// </summary>
        AWARD_TYPE_NEW_KINGDOM_COIN = AWARD_TYPE_DESERTISLAND_COIN,
        AWARD_TYPE_HOME_STEEL = AWARD_TYPE_HOME_RESOURCE,
        HNUT_HOME_RES = AWARD_TYPE_HOME_RESOURCE,
        HNUT_GOLD = AWARD_TYPE_GOLD,
        HNUT_DIAMOND = AWARD_TYPE_DIAMOND,
        HNUT_FIREND = AWARD_TYPE_FRIENDVALUE,
        AT_None = AWARD_TYPE_INVALID,
        kAwardHero = AWARD_TYPE_HERO,
        kProperty = AWARD_TYPE_PROP_ITEM,
        kEquip = AWARD_TYPE_EQUIP_ITEM,
        kHeroSoul = AWARD_TYPE_SOUL,
        INVALID = AWARD_TYPE_INVALID,
        E_DIAMOND = AWARD_TYPE_DIAMOND,
        E_EQUIP = AWARD_TYPE_EQUIP_ITEM,
        E_PROP = AWARD_TYPE_PROP_ITEM,
        E_HERO_SOUL = AWARD_TYPE_SOUL,
        AWARD_TYPE_HOME_RESOURCE_DEFINE = AWARD_TYPE_HOME_RESOURCE,
        AWARD_TYPE_ARENA_COIN = AWARD_TYPE_PVP_COIN,
        AWARD_TYPE_FRIENDLINESS = AWARD_TYPE_FRIENDVALUE,
        AWARD_TYPE_DEBRIS = AWARD_TYPE_SOUL,
        prop_item = AWARD_TYPE_PROP_ITEM,
        AWARD_TYPE_PROP = AWARD_TYPE_PROP_ITEM,
        AWARD_EQUIP = AWARD_TYPE_EQUIP_ITEM,
        AT_HERO_DEBRIS = AWARD_TYPE_SOUL,
        kItem = AWARD_TYPE_PROP_ITEM,
        AT_IMPACT_SOUL = AWARD_TYPE_SOUL,
        AT_BASE = AWARD_TYPE_PROP_ITEM,
        AT_GEM = AWARD_TYPE_DIAMOND,
        AT_GOLD = AWARD_TYPE_GOLD,
        AT_INVALID = AWARD_TYPE_INVALID,
        AT_PROP = AWARD_TYPE_PROP_ITEM,
        /// <summary>
        /// In this last block the alias names do not follow their targets' names, so go by the
        /// value. AwardTypeGold is 3 (AWARD_TYPE_ENERGY), AwardTypeMergeShards is 1
        /// (AWARD_TYPE_GOLD), AwardTypeEmpty is 0 (AWARD_TYPE_EXP) and AwardTypeExp is 16
        /// (AWARD_TYPE_HERO_EXP).
        /// </summary>
        AwardTypeMoney = AWARD_TYPE_DIAMOND,
        AwardTypeGold = AWARD_TYPE_ENERGY,
        AwardTypeMergeShards = AWARD_TYPE_GOLD,
        AwardTypeSpecialCurrency = AWARD_TYPE_WORLD_PRESTIGE,
        AwardTypeCompetitiveCoin = AWARD_TYPE_FORCE_PRESTIGE,
        AwardTypePaymentCurrency = AWARD_TYPE_GUILD_COIN,
        /// <summary>
        /// AwardTypeCriticalHit is 9, AwardTypeCourage is 12 and AwardTypeStrength is 21, each the
        /// number of the member on its right.
        /// </summary>
        AwardTypeCriticalHit = AWARD_TYPE_PVE_COIN,
        AwardTypeRefineStone = AWARD_TYPE_DESERTISLAND_COIN,
        AwardTypeCourage = AWARD_TYPE_PVP_COIN,
        AwardTypeEmpty = AWARD_TYPE_EXP,
        AwardTypeExp = AWARD_TYPE_HERO_EXP,
        AwardTypePrestige = AWARD_TYPE_FRIENDVALUE,
        AwardTypeFoce = AWARD_TYPE_SOUL_MONEY,
        AwardTypeStrength = AWARD_TYPE_3V3_COIN,
        AwardTypeCoin = AWARD_TYPE_HOME_RESOURCE,
        AwardTypeEquip = AWARD_TYPE_EQUIP_ITEM,
        /// <summary>
        /// AwardTypeHero is 7 (AWARD_TYPE_SOUL) and AwardTypeHeroChange is 6 (AWARD_TYPE_HERO), so
        /// the plain name does not yield the hero value.
        /// </summary>
        AwardTypeHero = AWARD_TYPE_SOUL,
        AwardTypeHeroChange = AWARD_TYPE_HERO,
        AwardTypeChip = AWARD_TYPE_PROP_ITEM,
        AwardTypeMainHeroChange = AWARD_TYPE_MAIN_SOUL,
        /// <summary>
        /// AwardTypePackage is 8, the box kind.
        /// </summary>
        AwardTypePackage = AWARD_TYPE_BOX
	}

    /// <summary>
    /// Channel codes are sparse and declared out of numeric order, so neither an array index nor a
    /// dense range fits them. Two numbers are shared: 100 by two members and 200 by three.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ChannelID")]
    public enum ChannelID
    {
        
        /// <summary>
        /// 1 is the lowest code and nothing is named 0, so default(ChannelID) matches no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_CN_DORNELIX", Value = 1)]
        KCHANNEL_CN_DORNELIX = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_CN_DHW", Value = 85)]
        KCHANNEL_CN_DHW = 85,

        /// <summary>
        /// 100 here is also KCHANNEL_JP_BEGIN further down. A received 100 cannot tell the two
        /// apart, and a switch can list only one of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_YYB", Value = 100)]
        KCHANNEL_YYB = 100,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_UC", Value = 28)]
        KCHANNEL_UC = 28,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_IOS", Value = 127)]
        KCHANNEL_IOS = 127,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_360", Value = 41)]
        KCHANNEL_360 = 41,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_XIAOMI", Value = 24)]
        KCHANNEL_XIAOMI = 24,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_BAIDU", Value = 29)]
        KCHANNEL_BAIDU = 29,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_ANDROID", Value = 125)]
        KCHANNEL_ANDROID = 125,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_OPPO", Value = 40)]
        KCHANNEL_OPPO = 40,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_VIVO", Value = 102)]
        KCHANNEL_VIVO = 102,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_YOUKU", Value = 161)]
        KCHANNEL_YOUKU = 161,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_LENOVO", Value = 108)]
        KCHANNEL_LENOVO = 108,

        /// <summary>
        /// JP_BEGIN (100) and JP_MAX (200) bracket the members 152, 153 and 154. A test 100 &lt; id
        /// &lt; 200 also accepts 102, 108, 125, 127 and 161, which fall in that numeric range
        /// without the JP prefix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_JP_BEGIN", Value = 100)]
        KCHANNEL_JP_BEGIN = 100,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_JP_ELMERO_GOOGLEPLAY", Value = 152)]
        KCHANNEL_JP_ELMERO_GOOGLEPLAY = 152,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_JP_ELMERO_GAMEGIFT", Value = 153)]
        KCHANNEL_JP_ELMERO_GAMEGIFT = 153,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_JP_ELMERO_TEST", Value = 154)]
        KCHANNEL_JP_ELMERO_TEST = 154,

        /// <summary>
        /// Because 200 is also the TW begin value, testing id &lt; KCHANNEL_JP_MAX for the first
        /// range and id &gt;= KCHANNEL_TW_BEGIN for the second keeps 200 in the second range only.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_JP_MAX", Value = 200)]
        KCHANNEL_JP_MAX = 200,

        /// <summary>
        /// This is the same value as KCHANNEL_JP_MAX and KCHANNEL_TW_QUAVELOR. All three are one
        /// number on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_TW_BEGIN", Value = 200)]
        KCHANNEL_TW_BEGIN = 200,

        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_TW_QUAVELOR", Value = 200)]
        KCHANNEL_TW_QUAVELOR = 200,

        /// <summary>
        /// 300 closes the second range, and the only named value from 200 up to 300 is the shared
        /// 200 itself.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KCHANNEL_TW_MAX", Value = 300)]
        KCHANNEL_TW_MAX = 300,
    }

    /// <summary>
    /// Activity ids run 0 to 3, 7 to 14, 18 to 38 and 42 to 47, then 48 to 55 with their own
    /// attributes. 4 to 6, 15 to 17 and 39 to 41 have no name. These ids are a numbering separate
    /// from ActivityLogicType: world boss is 7 here and 25 there, so a cast between the two types
    /// does not carry meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActivityIDDefine")]
    public enum ActivityIDDefine
    {
        
        /// <summary>
        /// 0 is default(ActivityIDDefine), so an unset id reads as the gold smelter.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_GOLD_SMELTER", Value = 0)]
        ACTIVITY_ID_GOLD_SMELTER = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_MINUTES_COUNT", Value = 1)]
        ACTIVITY_ID_MINUTES_COUNT = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_HOLY", Value = 2)]
        ACTIVITY_ID_HOLY = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_TRAINNING", Value = 3)]
        ACTIVITY_ID_TRAINNING = 3,
        
        /// <summary>
        /// World boss (7) is also reached as AID_WORLD_BOSS and WORLD_BOSS_ACTIVITY below.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_WORLDBOSS", Value = 7)]
        ACTIVITY_ID_WORLDBOSS = 7,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_COLOSSEUM", Value = 8)]
        ACTIVITY_ID_COLOSSEUM = 8,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_GUILD_EXPEDITION", Value = 9)]
        ACTIVITY_ID_GUILD_EXPEDITION = 9,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_DAILY_CHECK", Value = 10)]
        ACTIVITY_ID_DAILY_CHECK = 10,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_ENERGY", Value = 11)]
        ACTIVITY_ID_ENERGY = 11,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_DAILY_MISSION", Value = 12)]
        ACTIVITY_ID_DAILY_MISSION = 12,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_EYUN", Value = 13)]
        ACTIVITY_ID_EYUN = 13,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_FEIXU", Value = 14)]
        ACTIVITY_ID_FEIXU = 14,
        
        /// <summary>
        /// 18 resumes after the unnamed 15 to 17.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_3V3", Value = 18)]
        ACTIVITY_ID_3V3 = 18,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_GUILD_WAR", Value = 19)]
        ACTIVITY_ID_GUILD_WAR = 19,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_LEVEL_GIFT", Value = 20)]
        ACTIVITY_ID_LEVEL_GIFT = 20,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_LOGIN_GIFT_EVERY_DAY", Value = 21)]
        ACTIVITY_ID_LOGIN_GIFT_EVERY_DAY = 21,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_ROYAL_DAILY_SIGN", Value = 22)]
        ACTIVITY_ID_ROYAL_DAILY_SIGN = 22,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_VIP_DAILY_AWARD", Value = 23)]
        ACTIVITY_ID_VIP_DAILY_AWARD = 23,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_MONTH_CARD", Value = 24)]
        ACTIVITY_ID_MONTH_CARD = 24,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_EVERYDAY_CHARGE", Value = 25)]
        ACTIVITY_ID_EVERYDAY_CHARGE = 25,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_SOMEDAY_CHARGE", Value = 26)]
        ACTIVITY_ID_SOMEDAY_CHARGE = 26,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_EVERYDAY_PAY", Value = 27)]
        ACTIVITY_ID_EVERYDAY_PAY = 27,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_SOMEDAY_PAY", Value = 28)]
        ACTIVITY_ID_SOMEDAY_PAY = 28,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_JIANSHI", Value = 29)]
        ACTIVITY_ID_OCCUPATION_JIANSHI = 29,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_CIKE", Value = 30)]
        ACTIVITY_ID_OCCUPATION_CIKE = 30,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_LIEREN", Value = 31)]
        ACTIVITY_ID_OCCUPATION_LIEREN = 31,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_SHENGQISHI", Value = 32)]
        ACTIVITY_ID_OCCUPATION_SHENGQISHI = 32,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_FASHI", Value = 33)]
        ACTIVITY_ID_OCCUPATION_FASHI = 33,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_CHARGE_RETURN", Value = 34)]
        ACTIVITY_ID_CHARGE_RETURN = 34,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_FIRST_CHARGE", Value = 35)]
        ACTIVITY_ID_FIRST_CHARGE = 35,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_GOLD_MINE", Value = 36)]
        ACTIVITY_ID_GOLD_MINE = 36,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_BARREL", Value = 37)]
        ACTIVITY_ID_BARREL = 37,
        
        /// <summary>
        /// 38 is reached by three names: this one, AID_KINGLY_ORDER and KING_ORDER.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_KING_ORDER", Value = 38)]
        ACTIVITY_ID_KING_ORDER = 38,

        /// <summary>
        /// 42 resumes after the unnamed 39 to 41.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_LEVEL_RANK", Value = 42)]
        ACTIVITY_ID_LEVEL_RANK = 42,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_COMBAT_POWER_RANK", Value = 43)]
        ACTIVITY_ID_COMBAT_POWER_RANK = 43,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_HERO_RANK", Value = 44)]
        ACTIVITY_ID_HERO_RANK = 44,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_ROYAL_STORE", Value = 45)]
        ACTIVITY_ID_ROYAL_STORE = 45,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_ACHIEVEMENT", Value = 46)]
        ACTIVITY_ID_ACHIEVEMENT = 46,

        /// <summary>
        /// 47 is the last base id; the block below continues straight on at 48, so the next free
        /// number after it is 56.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_ID_OCCUPATION_MUSHI", Value = 47)]
        ACTIVITY_ID_OCCUPATION_MUSHI = 47,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name = @"GLOBAL_GIFT_TURNTABLE", Value = 48)]
        GLOBAL_GIFT_TURNTABLE = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_REVIVACTIVITY", Value = 49)]
        TEAM_REVIVACTIVITY = 49,
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_NORMALLACTIVITY", Value = 50)]
        TEAM_NORMALLACTIVITY = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_SERVICE_PACKAGE_ACTIVITY", Value = 51)]
        OPEN_SERVICE_PACKAGE_ACTIVITY = 51,
        [global::ProtoBuf.ProtoEnum(Name = @"BARREL_POPULARITY", Value = 52)]
        BARREL_POPULARITY = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"BARREL_KINGDOM", Value = 53)]
        BARREL_KINGDOM = 53,
        [global::ProtoBuf.ProtoEnum(Name = @"SHARE_WORLD", Value = 54)]
        SHARE_WORLD = 54,
        [global::ProtoBuf.ProtoEnum(Name = @"SHARE_FRIEND", Value = 55)]
        SHARE_FRIEND = 55,
        /// <summary>
        /// From here on there are only aliases; TEAM_RUINSACTIVITY is 14 and
        /// FIRST_RECHARGE_ACTIVITY is 35.
        /// </summary>
        AID_KINGLY_ORDER = ACTIVITY_ID_KING_ORDER,
        AID_LEVEL_RANK = ACTIVITY_ID_LEVEL_RANK,
        AID_COMBAT_POWER_RANK = ACTIVITY_ID_COMBAT_POWER_RANK,
        AID_HERO_RANK = ACTIVITY_ID_HERO_RANK,
        AID_WORLD_BOSS = ACTIVITY_ID_WORLDBOSS,
        KING_ORDER = ACTIVITY_ID_KING_ORDER,
        AchievementPlayer = ACTIVITY_ID_ACHIEVEMENT,
        WORLD_BOSS_ACTIVITY = ACTIVITY_ID_WORLDBOSS,
        ROYAL_STORE = ACTIVITY_ID_ROYAL_STORE,
        TASK_GUILD_WAR = ACTIVITY_ID_GUILD_WAR,
        TEAM_RUINSACTIVITY = ACTIVITY_ID_FEIXU,
        FIRST_RECHARGE_ACTIVITY = ACTIVITY_ID_FIRST_CHARGE,
        /// <summary>
        /// Pit_ID is 8, the colosseum id, not ACTIVITY_LOGIC_TYPE_PIT, which is 4 in the logic
        /// enum.
        /// </summary>
        Pit_ID = ACTIVITY_ID_COLOSSEUM
    }

    /// <summary>
    /// Display kinds run 0 to 6 with MAX at 7, then ActivityGetAward through LevelFund take 8 to 11
    /// past that bound, so value &lt; ACTIVITY_DISPLAY_TYPE_MAX holds only for 0 to 6.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActivityDisplayType")]
    public enum ActivityDisplayType
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_INVALID", Value = 0)]
        ACTIVITY_DISPLAY_TYPE_INVALID = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_SINGLE_PVE", Value = 1)]
        ACTIVITY_DISPLAY_TYPE_SINGLE_PVE = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_TEAM_PVE", Value = 2)]
        ACTIVITY_DISPLAY_TYPE_TEAM_PVE = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_NORMAL", Value = 3)]
        ACTIVITY_DISPLAY_TYPE_NORMAL = 3,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_GIFT", Value = 4)]
        ACTIVITY_DISPLAY_TYPE_GIFT = 4,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_TASK", Value = 5)]
        ACTIVITY_DISPLAY_TYPE_TASK = 5,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_DRAW", Value = 6)]
        ACTIVITY_DISPLAY_TYPE_DRAW = 6,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_DISPLAY_TYPE_MAX", Value = 7)]
        ACTIVITY_DISPLAY_TYPE_MAX = 7,
        // The names the client (002) reads: each is set to the member it stands for
        FUNCTION = ACTIVITY_DISPLAY_TYPE_NORMAL,
        GIFT = ACTIVITY_DISPLAY_TYPE_GIFT,
        TASK = ACTIVITY_DISPLAY_TYPE_TASK,
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityGetAward", Value = 8)]
        ActivityGetAward = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"CrazyArenaTab", Value = 9)]
        CrazyArenaTab = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityTab", Value = 10)]
        ActivityTab = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"LevelFund", Value = 11)]
        LevelFund = 11,
        /// <summary>
        /// DrawCallTab is 6; ActivityTaskTab and L_DAILY_TASK are 5 like TASK; RegularActivityTab
        /// is 3 like FUNCTION.
        /// </summary>
        DrawCallTab = ACTIVITY_DISPLAY_TYPE_DRAW,
        ActivityTaskTab = ACTIVITY_DISPLAY_TYPE_TASK,
        RegularActivityTab = ACTIVITY_DISPLAY_TYPE_NORMAL,
        L_DAILY_TASK = ACTIVITY_DISPLAY_TYPE_TASK
    }

    /// <summary>
    /// Logic kinds are contiguous from 0 to 25 with MAX at 26 and no aliases, so 0 &lt;= value &lt;
    /// ACTIVITY_LOGIC_TYPE_MAX covers every named kind, including invalid at 0.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActivityLogicType")]
    public enum ActivityLogicType
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_INVALID", Value = 0)]
        ACTIVITY_LOGIC_TYPE_INVALID = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_SINGLE_PVE", Value = 1)]
        ACTIVITY_LOGIC_TYPE_SINGLE_PVE = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_TEAM_PVE", Value = 2)]
        ACTIVITY_LOGIC_TYPE_TEAM_PVE = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_GUILD_EXPEDITION", Value = 3)]
        ACTIVITY_LOGIC_TYPE_GUILD_EXPEDITION = 3,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_PIT", Value = 4)]
        ACTIVITY_LOGIC_TYPE_PIT = 4,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_DAILY_SIGN", Value = 5)]
        ACTIVITY_LOGIC_TYPE_DAILY_SIGN = 5,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_ENERGY_PRESENT", Value = 6)]
        ACTIVITY_LOGIC_TYPE_ENERGY_PRESENT = 6,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_TREASURE_BAY", Value = 7)]
        ACTIVITY_LOGIC_TYPE_TREASURE_BAY = 7,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_GIFT", Value = 8)]
        ACTIVITY_LOGIC_TYPE_GIFT = 8,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_ROYAL_DAILY_SIGN", Value = 9)]
        ACTIVITY_LOGIC_TYPE_ROYAL_DAILY_SIGN = 9,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_CHARGE_RETURN", Value = 10)]
        ACTIVITY_LOGIC_TYPE_CHARGE_RETURN = 10,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_FIRST_CHARGE", Value = 11)]
        ACTIVITY_LOGIC_TYPE_FIRST_CHARGE = 11,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_GOLD_MINE_RETURN", Value = 12)]
        ACTIVITY_LOGIC_TYPE_GOLD_MINE_RETURN = 12,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_BARREL", Value = 13)]
        ACTIVITY_LOGIC_TYPE_BARREL = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_HOLY", Value = 14)]
        ACTIVITY_LOGIC_TYPE_HOLY = 14,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_KINLY_ORDER", Value = 15)]
        ACTIVITY_LOGIC_TYPE_KINLY_ORDER = 15,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_TIME_STORE", Value = 16)]
        ACTIVITY_LOGIC_TYPE_TIME_STORE = 16,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_LEVEL_RANK", Value = 17)]
        ACTIVITY_LOGIC_TYPE_LEVEL_RANK = 17,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_TIME_LIMIT_RANK", Value = 18)]
        ACTIVITY_LOGIC_TYPE_TIME_LIMIT_RANK = 18,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_ROLALSTORE", Value = 19)]
        ACTIVITY_LOGIC_TYPE_ROLALSTORE = 19,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_CHARGE", Value = 20)]
        ACTIVITY_LOGIC_TYPE_CHARGE = 20,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_PAY", Value = 21)]
        ACTIVITY_LOGIC_TYPE_PAY = 21,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_DRAW", Value = 22)]
        ACTIVITY_LOGIC_TYPE_DRAW = 22,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_GUILD_WAR", Value = 23)]
        ACTIVITY_LOGIC_TYPE_GUILD_WAR = 23,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_TEAM_3V3", Value = 24)]
        ACTIVITY_LOGIC_TYPE_TEAM_3V3 = 24,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_WORLD_BOSS", Value = 25)]
        ACTIVITY_LOGIC_TYPE_WORLD_BOSS = 25,
        
        /// <summary>
        /// 26 is the bound; a new logic kind placed here would move it to 27.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_LOGIC_TYPE_MAX", Value = 26)]
        ACTIVITY_LOGIC_TYPE_MAX = 26,
    }

    /// <summary>
    /// Push kinds run 0 to 3, plus APT_SUPER_FIRST_RECHARGE at 4.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActivityPushType")]
    public enum ActivityPushType
    {
        
        /// <summary>
        /// 0 is default(ActivityPushType), so an unset push reads as first recharge, the same value
        /// as the alias APT_FIRST_RECHARGE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_PUSH_FIRST_RECHARGE", Value = 0)]
        ACTIVITY_PUSH_FIRST_RECHARGE = 0,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_PUSH_VIP", Value = 1)]
        ACTIVITY_PUSH_VIP = 1,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_PUSH_BEGIN_TASK", Value = 2)]
        ACTIVITY_PUSH_BEGIN_TASK = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_PUSH_LIMIT_STORE", Value = 3)]
        ACTIVITY_PUSH_LIMIT_STORE = 3,
        // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
        [global::ProtoBuf.ProtoEnum(Name = @"APT_SUPER_FIRST_RECHARGE", Value = 4)]
        APT_SUPER_FIRST_RECHARGE = 4,
        /// <summary>
        /// APT_FIRST_RECHARGE, APT_NEW_MISSION and APT_LIMIT_GIFTBAG reuse 0, 2 and 3, so
        /// APT_SUPER_FIRST_RECHARGE is the only APT name with a number of its own.
        /// </summary>
        APT_FIRST_RECHARGE = ACTIVITY_PUSH_FIRST_RECHARGE,
        APT_NEW_MISSION = ACTIVITY_PUSH_BEGIN_TASK,
        APT_LIMIT_GIFTBAG = ACTIVITY_PUSH_LIMIT_STORE
    }

    /// <summary>
    /// 0 is none, 1 auto and 2 manual. 3 (All) equals 1 | 2 bitwise, but the enum has no [Flags]
    /// attribute, and ToString of 3 prints the All name because that value is defined.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ActivityTimeStoreRefreshType")]
    public enum ActivityTimeStoreRefreshType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityTimeStoreRefresh_None", Value = 0)]
        ActivityTimeStoreRefresh_None = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityTimeStoreRefresh_Auto", Value = 1)]
        ActivityTimeStoreRefresh_Auto = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityTimeStoreRefresh_Manual", Value = 2)]
        ActivityTimeStoreRefresh_Manual = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityTimeStoreRefresh_All", Value = 3)]
        ActivityTimeStoreRefresh_All = 3,
    }

	/// <summary>
	/// Trigger events 0 to 8 each have exactly one name, and kNum closes the list.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"BattleTriggerEvents")]
	public enum BattleTriggerEvents
	{

		/// <summary>
		/// kInvalid is 0 and so also default(BattleTriggerEvents).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"kInvalid", Value = 0)]
		kInvalid = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"kGenerateNPCGroup", Value = 1)]
		kGenerateNPCGroup = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"kChangeTrapState", Value = 2)]
		kChangeTrapState = 2,

		[global::ProtoBuf.ProtoEnum(Name = @"kTranportInScene", Value = 3)]
		kTranportInScene = 3,

		[global::ProtoBuf.ProtoEnum(Name = @"kTranportToOtherScene", Value = 4)]
		kTranportToOtherScene = 4,


		[global::ProtoBuf.ProtoEnum(Name = @"kTriggerStory", Value = 5)]
		kTriggerStory = 5,

		[global::ProtoBuf.ProtoEnum(Name = @"kVictory", Value = 6)]
		kVictory = 6,

		[global::ProtoBuf.ProtoEnum(Name = @"kBubble", Value = 7)]
		kBubble = 7,


		[global::ProtoBuf.ProtoEnum(Name = @"kDisableTrap", Value = 8)]
		kDisableTrap = 8,


		/// <summary>
		/// kNum is 11, not 9, so 9 and 10 have no member; a loop from 0 up to kNum would meet those
		/// two unnamed values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"kNum", Value = 11)]
		kNum = 11,

	}
}
