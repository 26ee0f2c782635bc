/*
 * Declares one int-backed enum that protobuf-net maps to the contract ActivityCommandDefine,
 * holding small numbers for activity commands and for the PrmInx_ members that go with them. Each
 * prefix group numbers its Cmd_ members from 0 and, separately, numbers the PrmInx_ members of
 * each command from 0, so the attributed members hold only 0 to 3 and many of them share one
 * number. A value read back therefore cannot show which group or command it came from. The
 * ACTIVITY_CMD_ aliases at the end either reuse 0 to 3 or take their own numbers from 6 to 26.
 */
using ProtoBuf;

namespace proto
{
    [global::ProtoBuf.ProtoContract(Name=@"ActivityCommandDefine")]

    public enum ActivityCommandDefine
    {
        
        /// <summary>
        /// DailySignCmd_GetAward shares 0 with members of most other groups, such as
        /// BarrelCmd_Start and WorldBossCmd_Channelge, so an equality test between members of
        /// different groups succeeds, and a switch on this type can carry only one case label for
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DailySignCmd_GetAward", Value=0)]
        DailySignCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"DailySignPrmInx_GetAward_Times", Value=0)]
        DailySignPrmInx_GetAward_Times = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RoyalDailySignCmd_GetAward", Value=0)]
        RoyalDailySignCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RoyalDailySignPrmInx_GetAward_Times", Value=0)]
        RoyalDailySignPrmInx_GetAward_Times = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"SinglePveCmd_StartChallange", Value=0)]
        SinglePveCmd_StartChallange = 0,
        /// <summary>
        /// The PrmInx_ members count from 0 for each command, apart from the Cmd_ numbering:
        /// SinglePveCmd_StartChallange is 0, and its two PrmInx_ members below are 0 and 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SinglePvePrmInx_StartChallange_DiffInx", Value=0)]
        SinglePvePrmInx_StartChallange_DiffInx = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"SinglePvePrmInx_StartChallange_CheckFlag", Value=1)]
        SinglePvePrmInx_StartChallange_CheckFlag = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TeamPveCmd_StartChallange", Value=0)]
        TeamPveCmd_StartChallange = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TeamPvePrmInx_StartChallange_DiffInx", Value=0)]
        TeamPvePrmInx_StartChallange_DiffInx = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TeamPvpCmd_StartChallange", Value=0)]
        TeamPvpCmd_StartChallange = 0,
        /// <summary>
        /// PitPve has three commands at 0, 1 and 2; the first two each have GateInx, PhaseInx and
        /// StageInx PrmInx_ members at 0, 1 and 2, and Patrol has only GateInx at 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PitPveCmd_StartChallange", Value=0)]
        PitPveCmd_StartChallange = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_StartChallange_GateInx", Value=0)]
        PitPvePrmInx_StartChallange_GateInx = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_StartChallange_PhaseInx", Value=1)]
        PitPvePrmInx_StartChallange_PhaseInx = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_StartChallange_StageInx", Value=2)]
        PitPvePrmInx_StartChallange_StageInx = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPveCmd_GetAward", Value=1)]
        PitPveCmd_GetAward = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_GetAward_GateInx", Value=0)]
        PitPvePrmInx_GetAward_GateInx = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_GetAward_PhaseInx", Value=1)]
        PitPvePrmInx_GetAward_PhaseInx = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_GetAward_StageInx", Value=2)]
        PitPvePrmInx_GetAward_StageInx = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPveCmd_Patrol", Value=2)]
        PitPveCmd_Patrol = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PitPvePrmInx_Patrol_GateInx", Value=0)]
        PitPvePrmInx_Patrol_GateInx = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"EnergyPresentCmd_GetAward", Value=0)]
        EnergyPresentCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GiftPkgCmd_GetAward", Value=0)]
        GiftPkgCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GiftPkgPrmInx_GetAward_SubId", Value=0)]
        GiftPkgPrmInx_GetAward_SubId = 0,
        /// <summary>
        /// IncCounter is the group's second command at 1, and its two PrmInx_ members restart at 0,
        /// so GiftPkgPrmInx_GetAward_SubId and GiftPkgPrmInx_IncCounter_Condition are equal.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GiftPkgGmd_IncCounter", Value=1)]
        GiftPkgGmd_IncCounter = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GiftPkgPrmInx_IncCounter_Condition", Value=0)]
        GiftPkgPrmInx_IncCounter_Condition = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GiftPkgPrmInx_IncCounter_Value", Value=1)]
        GiftPkgPrmInx_IncCounter_Value = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ChargeReturnCmd_GetAward", Value=0)]
        ChargeReturnCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ChargeReturnPrmInx_DayIndex", Value=0)]
        ChargeReturnPrmInx_DayIndex = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"FirstChargeCmd_GetAward", Value=0)]
        FirstChargeCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GoldMineChargeCmd_Buy", Value=0)]
        GoldMineChargeCmd_Buy = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GoldMineChargeCmd_Award", Value=1)]
        GoldMineChargeCmd_Award = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GoldMineChargePrmInx_Award_ID", Value=0)]
        GoldMineChargePrmInx_Award_ID = 0,
        /// <summary>
        /// Barrel has four commands, 0 to 3; BarrelCmd_Shuffle at 3 is the highest attributed value
        /// in the type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"BarrelCmd_Start", Value=0)]
        BarrelCmd_Start = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"BarrelCmd_Draw", Value=1)]
        BarrelCmd_Draw = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"BarrelPrmInx_Draw_Index", Value=0)]
        BarrelPrmInx_Draw_Index = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"BarrelCmd_Complete", Value=2)]
        BarrelCmd_Complete = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"BarrelCmd_Shuffle", Value=3)]
        BarrelCmd_Shuffle = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"KinglyOrderCmd_BeginHelp", Value=0)]
        KinglyOrderCmd_BeginHelp = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"KinglyOrderCmd_Choose", Value=1)]
        KinglyOrderCmd_Choose = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"KinglyOrderPrmInx_Choose_Index", Value=0)]
        KinglyOrderPrmInx_Choose_Index = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"KinglyOrderCmd_ChangeItem", Value=2)]
        KinglyOrderCmd_ChangeItem = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TimeStoreCmd_Buy", Value=0)]
        TimeStoreCmd_Buy = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TimeStorePrmInx_Buy_ItemIndex", Value=0)]
        TimeStorePrmInx_Buy_ItemIndex = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TimeStoreCmd_Refresh", Value=1)]
        TimeStoreCmd_Refresh = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"LevelRankCmd_Award", Value=0)]
        LevelRankCmd_Award = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"LevelRankPrmInx_Award_Index", Value=0)]
        LevelRankPrmInx_Award_Index = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RoyalStoreCmd_Buy", Value=0)]
        RoyalStoreCmd_Buy = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RoyalStorePrmInx_Buy_StoreID", Value=0)]
        RoyalStorePrmInx_Buy_StoreID = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RoyalStorePrmInx_Buy_ItemIndex", Value=1)]
        RoyalStorePrmInx_Buy_ItemIndex = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ChargeCmd_GetAward", Value=0)]
        ChargeCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PayCmd_GetAward", Value=0)]
        PayCmd_GetAward = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"DrawCmd_Draw", Value=0)]
        DrawCmd_Draw = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"DrawPrmInx_DrawType", Value=0)]
        DrawPrmInx_DrawType = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"DrawCmd_GetAward", Value=1)]
        DrawCmd_GetAward = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"DrawPrmInx_AwardSubId", Value=0)]
        DrawPrmInx_AwardSubId = 0,
        /// <summary>
        /// WorldBossCmd_Channelge is the last attributed member, and every attributed value lies in
        /// 0 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"WorldBossCmd_Channelge", Value=0)]
        WorldBossCmd_Channelge = 0,
        // The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
        ACTIVITY_CMD_BEGIN = DailySignCmd_GetAward,
        /// <summary>
        /// ACTIVITY_CMD_NEW_USER_GIFT is the first alias with its own number, 6; the own numbers
        /// then rise by one with each new one down to 26, and no member holds 4 or 5, so
        /// Enum.IsDefined returns false for those two.
        /// </summary>
        ACTIVITY_CMD_NEW_USER_GIFT = 6,
        ACTIVITY_CMD_DOUBLE_RATE_TASK_EXP = 7,
        ACTIVITY_CMD_REDEEM_CODE = 8,
        ACTIVITY_CMD_USER_LEVELUP = 9,
        ACTIVITY_CMD_ZUN_HUANG_RESET_FREE = 10,
        /// <summary>
        /// An alias set to an attributed member takes only that member's number and no tie to its
        /// group: SinglePvePrmInx_StartChallange_CheckFlag serves as a source of 1,
        /// PitPvePrmInx_StartChallange_StageInx of 2 and DailySignCmd_GetAward of 0, so this name
        /// is 1.
        /// </summary>
        ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL = SinglePvePrmInx_StartChallange_CheckFlag,
        /// <summary>
        /// The three WORLD_RANK_ aliases are all 0, equal to each other and to ACTIVITY_CMD_BEGIN,
        /// so they cannot be told apart once assigned.
        /// </summary>
        ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_1 = DailySignCmd_GetAward,
        ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_100 = DailySignCmd_GetAward,
        ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_NUMBER = DailySignCmd_GetAward,
        ACTIVITY_CMD_ITEM_EXCHANGE = DailySignCmd_GetAward,
        ACTIVITY_CMD_ITEM_EXCHANGE_DROP_RATE = DailySignCmd_GetAward,
        ACTIVITY_CMD_ITEM_EXCHANGE_SERVER_NEED_ITEM_CNT_LIM = SinglePvePrmInx_StartChallange_CheckFlag,
        /// <summary>
        /// This name is 2, one above the SERVER_ variant at 1, while ACTIVITY_CMD_ITEM_EXCHANGE and
        /// its DROP_RATE name are both 0.
        /// </summary>
        ACTIVITY_CMD_ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM = PitPvePrmInx_StartChallange_StageInx,
        ACTIVITY_CMD_DEVIL_REFRESH_DEVIL_NEED_ITEM_CNT_LIM = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_DEVIL_CHALLENGE_DEVIL_FREE_TIMES = DailySignCmd_GetAward,
        ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SELL_ONLY = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SENT = PitPvePrmInx_StartChallange_StageInx,
        ACTIVITY_CMD_ITEM_EXCHANGE_USER_ITEMID_RECEIVE = 11,
        ACTIVITY_CMD_MALL_DEVIL_TAG_COST = DailySignCmd_GetAward,
        ACTIVITY_CMD_MALL_ADD_POINT_TAG_COST = 12,
        ACTIVITY_CMD_ROOM_JOIN_PASSWORD_LOGS = 13,
        ACTIVITY_CMD_EXIT_BATTLE_CONFIG_ROOM_DENY_ALL = 14,
        ACTIVITY_CMD_ENTER_BATTLE_CONFIG_ROOM_EMPTY_ALL = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_SCENE_BAN = DailySignCmd_GetAward,
        ACTIVITY_CMD_EXIT_SCENE = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_ENTER_SCENE = DailySignCmd_GetAward,
        ACTIVITY_CMD_USER_ADD_GOLD = 15,
        ACTIVITY_CMD_YAO_SAI_POINT_EXCHANGE = 16,
        ACTIVITY_CMD_YAO_SAI_RANK_POINT = 17,
        ACTIVITY_CMD_YAO_SAI_KILL_DEVIL_POINT = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_WUXING_FUSE = DailySignCmd_GetAward,
        ACTIVITY_CMD_WUXING_FUSE_CRITICAL_TIMES = 18,
        ACTIVITY_CMD_WUXING_FUSE_RATE_CRITICAL = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_WUXING_FUSE_FORGE_TIMES = DailySignCmd_GetAward,
        ACTIVITY_CMD_WUXING_FUSE_COULD_FRIGE = PitPvePrmInx_StartChallange_StageInx,
        /// <summary>
        /// This is the only alias set to BarrelCmd_Shuffle, so the only alias at 3; the WUXING_FUSE
        /// names take 0, 18, 1, 0, 2, 3, 0 and 1 in order, so several of them share a number.
        /// </summary>
        ACTIVITY_CMD_WUXING_FUSE_COULD_NEW_FRIGE = BarrelCmd_Shuffle,
        ACTIVITY_CMD_WUXING_FUSE_COST_FREE_TIMES = DailySignCmd_GetAward,
        ACTIVITY_CMD_WUXING_FUSE_RATE_MORE_COST = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_ENHANCE = DailySignCmd_GetAward,
        ACTIVITY_CMD_ENHANCE_RATE_LIM = PitPvePrmInx_StartChallange_StageInx,
        ACTIVITY_CMD_SHOP_CENTER_DISCOUNT = DailySignCmd_GetAward,
        ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MIN = 19,
        ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MAX = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_ITEM_BREAKDOWN = DailySignCmd_GetAward,
        ACTIVITY_CMD_ITEM_BREAKDOWN_BASE_MATERIAL = 20,
        ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL = 21,
        ACTIVITY_CMD_ITEM_BREAKDOWN_FORGE_TIMES = 22,
        ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL_TIMES = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_USER_ADD_POINT = DailySignCmd_GetAward,
        ACTIVITY_CMD_SHI_TU_EXP = 23,
        ACTIVITY_CMD_ZHU_XIAN_TIME_ADD_MIN = 24,
        ACTIVITY_CMD_LUCKY_ROLL_TY = 25,
        ACTIVITY_CMD_LUCKY_ROLL_HX = SinglePvePrmInx_StartChallange_CheckFlag,
        ACTIVITY_CMD_THOUSAND_EASY_COST = DailySignCmd_GetAward,
        /// <summary>
        /// 26 is the largest value in the type, and each number from 6 to 26 belongs to exactly one
        /// alias, so an own-number alias equals no other member.
        /// </summary>
        ACTIVITY_CMD_FREE_CLEAN_YANYU = 26
    }
}
