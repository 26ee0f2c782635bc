/*
 * Keeps a fixed two-way table between message types in the proto namespace and unsigned numeric
 * ids, built once and then only read. A static constructor fills two dictionaries with matching
 * pairs, one keyed by Type and one keyed by id. Query(Type) turns a type into its id, and
 * Query(uint) turns an id back into its type. Both overloads report a miss as uint.MaxValue or
 * null rather than throwing, and Count reports how many types were registered. Only the
 * constructor writes the private tables, so the two directions agree only as long as the
 * constructor writes both sides for every entry.
 */
using System;
using System.Collections.Generic;
using proto;

namespace DorneLix
{
    /// <summary>
    /// Static holder for the lookup tables. It has no instances and no setters, so every caller in
    /// the process shares the same two dictionaries. The only way to add or change a mapping is to
    /// edit the static constructor. The constructor runs on the first touch of Query or Count, so
    /// that first call pays for building every entry, and later calls only do a hash lookup.
    /// </summary>
    public static class MessageMapping
    {
        /// <summary>
        /// Forward table from a message Type to its id, read by Query(Type) and by Count. The null
        /// initializer runs before the static constructor body, which replaces it right away, so no
        /// member here reads null after normal type initialization. Keys compare by Type equality,
        /// so lookup needs the exact registered type: a subclass of a registered message is a
        /// different key and yields uint.MaxValue.
        /// </summary>
        private static Dictionary<Type, uint> type2id_ = null;
        /// <summary>
        /// Reverse table from id to Type, read only by Query(uint). It is a separate dictionary, so
        /// decoding an id costs one hash lookup instead of a scan over type2id_. Its contents
        /// mirror type2id_ only because the constructor writes both, and Count reads the other
        /// table, so a mismatch between the two would not show up in Count.
        /// </summary>
        private static Dictionary<uint, Type> id2type_ = null;

        /// <summary>
        /// Runs once per application domain, before the first access to any static member. The
        /// runtime blocks other threads that touch the class until it finishes, so no reader sees a
        /// half-filled table. If anything in here threw, every later call to Query or Count would
        /// raise TypeInitializationException instead of retrying. Entries are grouped by name
        /// family and id range, not sorted by id, which does not matter because dictionary lookups
        /// ignore insertion order.
        /// </summary>
        static MessageMapping()
        {
            // Both dictionaries use default comparers: Type equality for the forward table and
            // plain numeric equality for uint. No capacity is given, so they grow by rehashing as
            // the entries below are added, and that cost is paid once during type initialization.
            type2id_ = new Dictionary<Type, uint>();
            id2type_ = new Dictionary<uint, Type>();
            // Each message is registered as two writes, Type to id and then id to Type, through
            // the indexer rather than Add. The indexer overwrites silently, so a repeated id or
            // type does not fail at startup. For example, if a new type were also given 2301,
            // id2type_[2301] would point at the new type while type2id_ still mapped
            // MSG_SC_AchieveInfo to 2301. Encoding MSG_SC_AchieveInfo would then give an id that
            // decodes to the other type. A new entry needs an id unused anywhere in this
            // constructor, and both of its lines must be added together.
            type2id_[typeof(proto.MSG_SC_AchieveInfo)] = 2301;
            id2type_[2301] = typeof(proto.MSG_SC_AchieveInfo);
            type2id_[typeof(proto.MSG_CS_AchieveAward)] = 2302;
            id2type_[2302] = typeof(proto.MSG_CS_AchieveAward);
            type2id_[typeof(proto.MSG_SC_AchieveAward)] = 2303;
            id2type_[2303] = typeof(proto.MSG_SC_AchieveAward);
            type2id_[typeof(proto.MSG_CS_AchieveRespect)] = 2304;
            id2type_[2304] = typeof(proto.MSG_CS_AchieveRespect);
            type2id_[typeof(proto.MSG_SC_AchieveRespect)] = 2305;
            id2type_[2305] = typeof(proto.MSG_SC_AchieveRespect);
            type2id_[typeof(proto.MSG_CS_AchieveRespectedAward)] = 2306;
            id2type_[2306] = typeof(proto.MSG_CS_AchieveRespectedAward);
            type2id_[typeof(proto.MSG_SC_AchieveRespectedAward)] = 2307;
            id2type_[2307] = typeof(proto.MSG_SC_AchieveRespectedAward);
            // The achievement group uses the unbroken run 2301 to 2316. After this pair,
            // Query(typeof(proto.MSG_CS_Praise)) returns 2308 and Query(2308u) returns that same
            // type. The MSG_CS_ and MSG_SC_ forms of Praise are separate Type keys with distinct
            // ids, 2308 and 2309, so swapping them means changing all four writes.
            type2id_[typeof(proto.MSG_CS_Praise)] = 2308;
            id2type_[2308] = typeof(proto.MSG_CS_Praise);
            type2id_[typeof(proto.MSG_SC_Praise)] = 2309;
            id2type_[2309] = typeof(proto.MSG_SC_Praise);
            type2id_[typeof(proto.MSG_SC_AchieveTips)] = 2310;
            id2type_[2310] = typeof(proto.MSG_SC_AchieveTips);
            type2id_[typeof(proto.MSG_CS_AchieveSubAward)] = 2311;
            id2type_[2311] = typeof(proto.MSG_CS_AchieveSubAward);
            type2id_[typeof(proto.MSG_SC_AchieveSubAward)] = 2312;
            id2type_[2312] = typeof(proto.MSG_SC_AchieveSubAward);
            type2id_[typeof(proto.MSG_CS_PraiseOnekey)] = 2313;
            id2type_[2313] = typeof(proto.MSG_CS_PraiseOnekey);
            type2id_[typeof(proto.MSG_SC_PraiseOnekey)] = 2314;
            id2type_[2314] = typeof(proto.MSG_SC_PraiseOnekey);
            type2id_[typeof(proto.MSG_CS_AchieveRespectOnekey)] = 2315;
            id2type_[2315] = typeof(proto.MSG_CS_AchieveRespectOnekey);
            type2id_[typeof(proto.MSG_SC_AchieveRespectOnekey)] = 2316;
            id2type_[2316] = typeof(proto.MSG_SC_AchieveRespectOnekey);
            // A new group starts at 601, far below the 2301 group above. Ids only have to be
            // unique across the whole constructor, not ascending in registration order.
            // Query(601u) returns MSG_SC_ActivityInfo, while an id between groups that is never
            // registered, such as 650, returns null.
            type2id_[typeof(proto.MSG_SC_ActivityInfo)] = 601;
            id2type_[601] = typeof(proto.MSG_SC_ActivityInfo);
            type2id_[typeof(proto.MSG_CS_ActivityCommand)] = 602;
            id2type_[602] = typeof(proto.MSG_CS_ActivityCommand);
            type2id_[typeof(proto.MSG_SC_ActivityCommand)] = 603;
            id2type_[603] = typeof(proto.MSG_SC_ActivityCommand);
            type2id_[typeof(proto.MSG_SC_PitInfo)] = 604;
            id2type_[604] = typeof(proto.MSG_SC_PitInfo);
            type2id_[typeof(proto.MSG_CS_ActivityOpen)] = 605;
            id2type_[605] = typeof(proto.MSG_CS_ActivityOpen);
            type2id_[typeof(proto.MSG_SC_ActivityOpen)] = 606;
            id2type_[606] = typeof(proto.MSG_SC_ActivityOpen);
            type2id_[typeof(proto.MSG_CS_ActivityPanelClose)] = 607;
            id2type_[607] = typeof(proto.MSG_CS_ActivityPanelClose);
            type2id_[typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward)] = 608;
            id2type_[608] = typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward);
            type2id_[typeof(proto.MSG_SC_ActivityKinglyOrderAutoAward)] = 609;
            id2type_[609] = typeof(proto.MSG_SC_ActivityKinglyOrderAutoAward);
            type2id_[typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward)] = 610;
            id2type_[610] = typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward);
            type2id_[typeof(proto.MSG_SC_ActivityKinglyOrderUpgradeAward)] = 611;
            id2type_[611] = typeof(proto.MSG_SC_ActivityKinglyOrderUpgradeAward);
            // MSG_SC_PitPatrol sits at 612 inside the activity range, and MSG_SC_PitInfo at 604,
            // although neither name starts with Activity. The id, not the name, decides where a
            // type sits, so searching by name prefix does not find every id in a range.
            type2id_[typeof(proto.MSG_SC_PitPatrol)] = 612;
            id2type_[612] = typeof(proto.MSG_SC_PitPatrol);
            type2id_[typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen)] = 613;
            id2type_[613] = typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen);
            type2id_[typeof(proto.MSG_SC_ActivityGiftTimeLimitOpen)] = 614;
            id2type_[614] = typeof(proto.MSG_SC_ActivityGiftTimeLimitOpen);
            type2id_[typeof(proto.MSG_SC_DrawResult)] = 615;
            id2type_[615] = typeof(proto.MSG_SC_DrawResult);
            type2id_[typeof(proto.MSG_CS_ActivityResetRuntimes)] = 616;
            id2type_[616] = typeof(proto.MSG_CS_ActivityResetRuntimes);
            type2id_[typeof(proto.MSG_SC_ActivityResetRuntimes)] = 617;
            id2type_[617] = typeof(proto.MSG_SC_ActivityResetRuntimes);
            // This group uses the five-digit ids 15001 to 15005. 15005 is the largest id
            // registered anywhere in this table, far below the uint.MaxValue that Query(Type)
            // returns for an unknown type, so the sentinel cannot be mistaken for a real id.
            type2id_[typeof(proto.MSG_SC_ActivityTaskInfo)] = 15001;
            id2type_[15001] = typeof(proto.MSG_SC_ActivityTaskInfo);
            type2id_[typeof(proto.MSG_CS_ActivityTaskOpen)] = 15002;
            id2type_[15002] = typeof(proto.MSG_CS_ActivityTaskOpen);
            type2id_[typeof(proto.MSG_SC_ActivityTaskOpen)] = 15003;
            id2type_[15003] = typeof(proto.MSG_SC_ActivityTaskOpen);
            type2id_[typeof(proto.MSG_CS_ActivityTaskAward)] = 15004;
            id2type_[15004] = typeof(proto.MSG_CS_ActivityTaskAward);
            type2id_[typeof(proto.MSG_SC_ActivityTaskAward)] = 15005;
            id2type_[15005] = typeof(proto.MSG_SC_ActivityTaskAward);
            // Arena ids run 11001 to 11008. The entries at 11004, 11007 and 11008 are MSG_CS_
            // names with no MSG_SC_ name of the same suffix beside them. The table maps only what
            // is registered, so Query on any unregistered type yields uint.MaxValue.
            type2id_[typeof(proto.MSG_SC_ArenaSynInfo)] = 11001;
            id2type_[11001] = typeof(proto.MSG_SC_ArenaSynInfo);
            type2id_[typeof(proto.MSG_CS_ArenaOpen)] = 11002;
            id2type_[11002] = typeof(proto.MSG_CS_ArenaOpen);
            type2id_[typeof(proto.MSG_SC_ArenaOpen)] = 11003;
            id2type_[11003] = typeof(proto.MSG_SC_ArenaOpen);
            type2id_[typeof(proto.MSG_CS_ArenaChallenge)] = 11004;
            id2type_[11004] = typeof(proto.MSG_CS_ArenaChallenge);
            type2id_[typeof(proto.MSG_CS_ArenaClearChallengeCoolDown)] = 11005;
            id2type_[11005] = typeof(proto.MSG_CS_ArenaClearChallengeCoolDown);
            type2id_[typeof(proto.MSG_SC_ArenaClearChallengeCoolDown)] = 11006;
            id2type_[11006] = typeof(proto.MSG_SC_ArenaClearChallengeCoolDown);
            type2id_[typeof(proto.MSG_CS_ArenaStoreBuy)] = 11007;
            id2type_[11007] = typeof(proto.MSG_CS_ArenaStoreBuy);
            type2id_[typeof(proto.MSG_CS_ArenaStoreRefresh)] = 11008;
            id2type_[11008] = typeof(proto.MSG_CS_ArenaStoreRefresh);
            // Award box ids run 10701 to 10707. An id held in an int variable must be cast to uint
            // before calling Query, because int does not convert implicitly to uint. Only a
            // constant such as 10701 converts, and then the call binds to Query(uint), because a
            // number cannot become a Type.
            type2id_[typeof(proto.MSG_SC_AwardBoxInfo)] = 10701;
            id2type_[10701] = typeof(proto.MSG_SC_AwardBoxInfo);
            type2id_[typeof(proto.MSG_CS_AwardBoxBeginCounting)] = 10702;
            id2type_[10702] = typeof(proto.MSG_CS_AwardBoxBeginCounting);
            type2id_[typeof(proto.MSG_SC_AwardBoxBeginCounting)] = 10703;
            id2type_[10703] = typeof(proto.MSG_SC_AwardBoxBeginCounting);
            type2id_[typeof(proto.MSG_CS_AwardBoxOpen)] = 10704;
            id2type_[10704] = typeof(proto.MSG_CS_AwardBoxOpen);
            type2id_[typeof(proto.MSG_SC_AwardBoxOpen)] = 10705;
            id2type_[10705] = typeof(proto.MSG_SC_AwardBoxOpen);
            type2id_[typeof(proto.MSG_CS_AwardBoxGenerate)] = 10706;
            id2type_[10706] = typeof(proto.MSG_CS_AwardBoxGenerate);
            type2id_[typeof(proto.MSG_SC_AwardBoxGenerate)] = 10707;
            id2type_[10707] = typeof(proto.MSG_SC_AwardBoxGenerate);
            // Battle messages take 4001 to 4029 in a row. Registration order matches numeric order
            // inside this group, which makes a gap or a repeat easy to spot by reading down the
            // list; nothing checks for either at runtime.
            type2id_[typeof(proto.MSG_SC_StartBattle)] = 4001;
            id2type_[4001] = typeof(proto.MSG_SC_StartBattle);
            type2id_[typeof(proto.MSG_CS_EndBattle)] = 4002;
            id2type_[4002] = typeof(proto.MSG_CS_EndBattle);
            type2id_[typeof(proto.MSG_SC_EndBattle)] = 4003;
            id2type_[4003] = typeof(proto.MSG_SC_EndBattle);
            type2id_[typeof(proto.MSG_CS_AckStartBattle)] = 4004;
            id2type_[4004] = typeof(proto.MSG_CS_AckStartBattle);
            type2id_[typeof(proto.MSG_CS_AckEndBattle)] = 4005;
            id2type_[4005] = typeof(proto.MSG_CS_AckEndBattle);
            type2id_[typeof(proto.MSG_SC_StartStageChallenge)] = 4006;
            id2type_[4006] = typeof(proto.MSG_SC_StartStageChallenge);
            type2id_[typeof(proto.MSG_CS_EndStageChallenge)] = 4007;
            id2type_[4007] = typeof(proto.MSG_CS_EndStageChallenge);
            type2id_[typeof(proto.MSG_SC_EndStageChallenge)] = 4008;
            id2type_[4008] = typeof(proto.MSG_SC_EndStageChallenge);
            type2id_[typeof(proto.MSG_SC_EndStageSweep)] = 4009;
            id2type_[4009] = typeof(proto.MSG_SC_EndStageSweep);
            type2id_[typeof(proto.MSG_CS_FinishLoading)] = 4010;
            id2type_[4010] = typeof(proto.MSG_CS_FinishLoading);
            type2id_[typeof(proto.MSG_SC_FinishLoadingAck)] = 4011;
            id2type_[4011] = typeof(proto.MSG_SC_FinishLoadingAck);
            // Names with the MSG_CSC_ prefix are registered the same way as the MSG_CS_ and
            // MSG_SC_ ones. The table stores one id per type whatever its prefix, here 4012, with
            // no separate entry per prefix.
            type2id_[typeof(proto.MSG_CSC_BattleLoadingProgress)] = 4012;
            id2type_[4012] = typeof(proto.MSG_CSC_BattleLoadingProgress);
            type2id_[typeof(proto.MSG_SC_BattlePlayerConnectState)] = 4013;
            id2type_[4013] = typeof(proto.MSG_SC_BattlePlayerConnectState);
            type2id_[typeof(proto.MSG_CS_BattleRevive)] = 4014;
            id2type_[4014] = typeof(proto.MSG_CS_BattleRevive);
            type2id_[typeof(proto.MSG_SC_BattleRevive)] = 4015;
            id2type_[4015] = typeof(proto.MSG_SC_BattleRevive);
            type2id_[typeof(proto.MSG_CSC_SyncReviveState)] = 4016;
            id2type_[4016] = typeof(proto.MSG_CSC_SyncReviveState);
            type2id_[typeof(proto.MSG_CSC_SyncBattleObjects)] = 4017;
            id2type_[4017] = typeof(proto.MSG_CSC_SyncBattleObjects);
            type2id_[typeof(proto.MSG_CSC_BattleTick)] = 4018;
            id2type_[4018] = typeof(proto.MSG_CSC_BattleTick);
            // MSG_SC_FullSyncRequest, MSG_CSC_FullSync and MSG_CS_FullSyncAck take three
            // consecutive ids, 4019 to 4021. Each is its own key in both tables, so changing the
            // id of one moves no other entry.
            type2id_[typeof(proto.MSG_SC_FullSyncRequest)] = 4019;
            id2type_[4019] = typeof(proto.MSG_SC_FullSyncRequest);
            type2id_[typeof(proto.MSG_CSC_FullSync)] = 4020;
            id2type_[4020] = typeof(proto.MSG_CSC_FullSync);
            type2id_[typeof(proto.MSG_CS_FullSyncAck)] = 4021;
            id2type_[4021] = typeof(proto.MSG_CS_FullSyncAck);
            type2id_[typeof(proto.MSG_SC_ChangeHost)] = 4022;
            id2type_[4022] = typeof(proto.MSG_SC_ChangeHost);
            type2id_[typeof(proto.MSG_CS_ChangeHostAck)] = 4023;
            id2type_[4023] = typeof(proto.MSG_CS_ChangeHostAck);
            type2id_[typeof(proto.MSG_CS_VoteKick)] = 4024;
            id2type_[4024] = typeof(proto.MSG_CS_VoteKick);
            type2id_[typeof(proto.MSG_CS_InputData)] = 4025;
            id2type_[4025] = typeof(proto.MSG_CS_InputData);
            type2id_[typeof(proto.MSG_SC_InputData)] = 4026;
            id2type_[4026] = typeof(proto.MSG_SC_InputData);
            type2id_[typeof(proto.MSG_SC_EndBattleSyncSession)] = 4027;
            id2type_[4027] = typeof(proto.MSG_SC_EndBattleSyncSession);
            type2id_[typeof(proto.MSG_CS_PVPBattleLog)] = 4028;
            id2type_[4028] = typeof(proto.MSG_CS_PVPBattleLog);
            type2id_[typeof(proto.MSG_SC_PVPBattleLog)] = 4029;
            id2type_[4029] = typeof(proto.MSG_SC_PVPBattleLog);
            // 8101 to 8105 form a small group. 8100 and 8106 fall just outside it, and neither is
            // registered anywhere, so Query(uint) returns null for both.
            type2id_[typeof(proto.MSG_SC_BTaskInfo)] = 8101;
            id2type_[8101] = typeof(proto.MSG_SC_BTaskInfo);
            type2id_[typeof(proto.MSG_CS_GetFinalAward)] = 8102;
            id2type_[8102] = typeof(proto.MSG_CS_GetFinalAward);
            type2id_[typeof(proto.MSG_SC_GetFinalAward)] = 8103;
            id2type_[8103] = typeof(proto.MSG_SC_GetFinalAward);
            type2id_[typeof(proto.MSG_CS_BuyBeginnerItem)] = 8104;
            id2type_[8104] = typeof(proto.MSG_CS_BuyBeginnerItem);
            type2id_[typeof(proto.MSG_SC_BuyBeginnerItem)] = 8105;
            id2type_[8105] = typeof(proto.MSG_SC_BuyBeginnerItem);
            // Store ids start at 701 and run unbroken to 750. The activity group ends at 617 and
            // the chat group starts at 801, so 751 to 800 are the free ids left in this hundred
            // that collide with nothing registered here.
            type2id_[typeof(proto.MSG_SC_BuyInfo)] = 701;
            id2type_[701] = typeof(proto.MSG_SC_BuyInfo);
            type2id_[typeof(proto.MSG_CS_SuitExchange)] = 702;
            id2type_[702] = typeof(proto.MSG_CS_SuitExchange);
            type2id_[typeof(proto.MSG_SC_SuitExchange)] = 703;
            id2type_[703] = typeof(proto.MSG_SC_SuitExchange);
            type2id_[typeof(proto.MSG_CS_GoblinStoreBuy)] = 704;
            id2type_[704] = typeof(proto.MSG_CS_GoblinStoreBuy);
            type2id_[typeof(proto.MSG_SC_GoblinStoreBuy)] = 705;
            id2type_[705] = typeof(proto.MSG_SC_GoblinStoreBuy);
            type2id_[typeof(proto.MSG_CS_GoblinStoreRefresh)] = 706;
            id2type_[706] = typeof(proto.MSG_CS_GoblinStoreRefresh);
            type2id_[typeof(proto.MSG_SC_GoblinStoreRefresh)] = 707;
            id2type_[707] = typeof(proto.MSG_SC_GoblinStoreRefresh);
            type2id_[typeof(proto.MSG_CS_PitStoreBuy)] = 708;
            id2type_[708] = typeof(proto.MSG_CS_PitStoreBuy);
            type2id_[typeof(proto.MSG_SC_PitStoreBuy)] = 709;
            id2type_[709] = typeof(proto.MSG_SC_PitStoreBuy);
            type2id_[typeof(proto.MSG_CS_PitStoreRefresh)] = 710;
            id2type_[710] = typeof(proto.MSG_CS_PitStoreRefresh);
            type2id_[typeof(proto.MSG_SC_PitStoreRefresh)] = 711;
            id2type_[711] = typeof(proto.MSG_SC_PitStoreRefresh);
            type2id_[typeof(proto.MSG_CS_VipStoreBuy)] = 712;
            id2type_[712] = typeof(proto.MSG_CS_VipStoreBuy);
            type2id_[typeof(proto.MSG_SC_VipStoreBuy)] = 713;
            id2type_[713] = typeof(proto.MSG_SC_VipStoreBuy);
            type2id_[typeof(proto.MSG_CS_VipGetDailyAward)] = 714;
            id2type_[714] = typeof(proto.MSG_CS_VipGetDailyAward);
            type2id_[typeof(proto.MSG_SC_VipGetDailyAward)] = 715;
            id2type_[715] = typeof(proto.MSG_SC_VipGetDailyAward);
            type2id_[typeof(proto.MSG_CS_MoneyStoreBuy)] = 716;
            id2type_[716] = typeof(proto.MSG_CS_MoneyStoreBuy);
            type2id_[typeof(proto.MSG_SC_MoneyStoreBuy)] = 717;
            id2type_[717] = typeof(proto.MSG_SC_MoneyStoreBuy);
            type2id_[typeof(proto.MSG_CS_StoreItemBuy)] = 718;
            id2type_[718] = typeof(proto.MSG_CS_StoreItemBuy);
            type2id_[typeof(proto.MSG_SC_StoreItemBuy)] = 719;
            id2type_[719] = typeof(proto.MSG_SC_StoreItemBuy);
            type2id_[typeof(proto.MSG_CS_DrawCardBuy)] = 720;
            id2type_[720] = typeof(proto.MSG_CS_DrawCardBuy);
            type2id_[typeof(proto.MSG_SC_DrawCardBuy)] = 721;
            id2type_[721] = typeof(proto.MSG_SC_DrawCardBuy);
            type2id_[typeof(proto.MSG_CS_DrawCardLuckyBoxGet)] = 722;
            id2type_[722] = typeof(proto.MSG_CS_DrawCardLuckyBoxGet);
            type2id_[typeof(proto.MSG_SC_DrawCardLuckyBoxGet)] = 723;
            id2type_[723] = typeof(proto.MSG_SC_DrawCardLuckyBoxGet);
            type2id_[typeof(proto.MSG_CS_ClientQuickBuy)] = 724;
            id2type_[724] = typeof(proto.MSG_CS_ClientQuickBuy);
            type2id_[typeof(proto.MSG_SC_ClientQuickBuy)] = 725;
            id2type_[725] = typeof(proto.MSG_SC_ClientQuickBuy);
            type2id_[typeof(proto.MSG_CS_GetVipRedPacket)] = 726;
            id2type_[726] = typeof(proto.MSG_CS_GetVipRedPacket);
            type2id_[typeof(proto.MSG_SC_GetVipRedPacket)] = 727;
            id2type_[727] = typeof(proto.MSG_SC_GetVipRedPacket);
            type2id_[typeof(proto.MSG_CS_DiamondStoreBuy)] = 728;
            id2type_[728] = typeof(proto.MSG_CS_DiamondStoreBuy);
            type2id_[typeof(proto.MSG_SC_DiamondStoreBuy)] = 729;
            id2type_[729] = typeof(proto.MSG_SC_DiamondStoreBuy);
            type2id_[typeof(proto.MSG_CS_DiamondStoreBuyOrder)] = 730;
            id2type_[730] = typeof(proto.MSG_CS_DiamondStoreBuyOrder);
            type2id_[typeof(proto.MSG_SC_DiamondStoreBuyOrder)] = 731;
            id2type_[731] = typeof(proto.MSG_SC_DiamondStoreBuyOrder);
            type2id_[typeof(proto.MSG_CS_MonthCardBuyCheck)] = 732;
            id2type_[732] = typeof(proto.MSG_CS_MonthCardBuyCheck);
            type2id_[typeof(proto.MSG_SC_MonthCardBuyCheck)] = 733;
            id2type_[733] = typeof(proto.MSG_SC_MonthCardBuyCheck);
            type2id_[typeof(proto.MSG_CS_MonthCardGetAward)] = 734;
            id2type_[734] = typeof(proto.MSG_CS_MonthCardGetAward);
            type2id_[typeof(proto.MSG_SC_MonthCardGetAward)] = 735;
            id2type_[735] = typeof(proto.MSG_SC_MonthCardGetAward);
            type2id_[typeof(proto.MSG_CS_DiamondStoreBuyCancel)] = 736;
            id2type_[736] = typeof(proto.MSG_CS_DiamondStoreBuyCancel);
            type2id_[typeof(proto.MSG_SC_DiamondStoreBuyCancel)] = 737;
            id2type_[737] = typeof(proto.MSG_SC_DiamondStoreBuyCancel);
            type2id_[typeof(proto.MSG_CS_IslandStoreBuy)] = 738;
            id2type_[738] = typeof(proto.MSG_CS_IslandStoreBuy);
            type2id_[typeof(proto.MSG_SC_IslandStoreBuy)] = 739;
            id2type_[739] = typeof(proto.MSG_SC_IslandStoreBuy);
            type2id_[typeof(proto.MSG_CS_IslandStoreRefresh)] = 740;
            id2type_[740] = typeof(proto.MSG_CS_IslandStoreRefresh);
            type2id_[typeof(proto.MSG_SC_IslandStoreRefresh)] = 741;
            id2type_[741] = typeof(proto.MSG_SC_IslandStoreRefresh);
            // Before this entry, each MSG_CS_ store name has an even id, such as 702 and 740. The
            // lone MSG_SC_DiamondStoreList at 742 shifts that, so 743 is MSG_CS_3V3StoreBuy and
            // 744 its MSG_SC_ partner. No parity rule tells a name's prefix from its id; only the
            // table answers that.
            type2id_[typeof(proto.MSG_SC_DiamondStoreList)] = 742;
            id2type_[742] = typeof(proto.MSG_SC_DiamondStoreList);
            type2id_[typeof(proto.MSG_CS_3V3StoreBuy)] = 743;
            id2type_[743] = typeof(proto.MSG_CS_3V3StoreBuy);
            type2id_[typeof(proto.MSG_SC_3V3StoreBuy)] = 744;
            id2type_[744] = typeof(proto.MSG_SC_3V3StoreBuy);
            type2id_[typeof(proto.MSG_CS_3V3StoreRefresh)] = 745;
            id2type_[745] = typeof(proto.MSG_CS_3V3StoreRefresh);
            type2id_[typeof(proto.MSG_SC_3V3StoreRefresh)] = 746;
            id2type_[746] = typeof(proto.MSG_SC_3V3StoreRefresh);
            type2id_[typeof(proto.MSG_CS_HomeStoreBuy)] = 747;
            id2type_[747] = typeof(proto.MSG_CS_HomeStoreBuy);
            type2id_[typeof(proto.MSG_SC_HomeStoreBuy)] = 748;
            id2type_[748] = typeof(proto.MSG_SC_HomeStoreBuy);
            type2id_[typeof(proto.MSG_CS_HomeStoreRefresh)] = 749;
            id2type_[749] = typeof(proto.MSG_CS_HomeStoreRefresh);
            type2id_[typeof(proto.MSG_SC_HomeStoreRefresh)] = 750;
            id2type_[750] = typeof(proto.MSG_SC_HomeStoreRefresh);
            // Chat uses 801 to 805. Query(typeof(proto.MSG_CS_Chat)) returns 802. Passing an
            // instance's GetType() finds the entry only when the instance is exactly that class,
            // because lookup compares Type keys.
            type2id_[typeof(proto.MSG_SC_ChatInfo)] = 801;
            id2type_[801] = typeof(proto.MSG_SC_ChatInfo);
            type2id_[typeof(proto.MSG_CS_Chat)] = 802;
            id2type_[802] = typeof(proto.MSG_CS_Chat);
            type2id_[typeof(proto.MSG_SC_Chat)] = 803;
            id2type_[803] = typeof(proto.MSG_SC_Chat);
            type2id_[typeof(proto.MSG_CS_ChatCacheList)] = 804;
            id2type_[804] = typeof(proto.MSG_CS_ChatCacheList);
            type2id_[typeof(proto.MSG_SC_ChatCacheList)] = 805;
            id2type_[805] = typeof(proto.MSG_SC_ChatCacheList);
            // MSG_SC_DTaskInfo is the only entry in the 8001 range. Ids in different hundreds have
            // no link in this table, so 8001 and 8101 are just two unrelated keys.
            type2id_[typeof(proto.MSG_SC_DTaskInfo)] = 8001;
            id2type_[8001] = typeof(proto.MSG_SC_DTaskInfo);
            // Desert island ids run 10601 to 10607. After the MSG_SC_ info entry at 10601, the
            // names come as MSG_CS_ and MSG_SC_ pairs at 10602 and 10603, 10604 and 10605, and
            // 10606 and 10607.
            type2id_[typeof(proto.MSG_SC_DesertIslandInfo)] = 10601;
            id2type_[10601] = typeof(proto.MSG_SC_DesertIslandInfo);
            type2id_[typeof(proto.MSG_CS_DesertIslandReset)] = 10602;
            id2type_[10602] = typeof(proto.MSG_CS_DesertIslandReset);
            type2id_[typeof(proto.MSG_SC_DesertIslandReset)] = 10603;
            id2type_[10603] = typeof(proto.MSG_SC_DesertIslandReset);
            type2id_[typeof(proto.MSG_CS_DesertIslandChallenge)] = 10604;
            id2type_[10604] = typeof(proto.MSG_CS_DesertIslandChallenge);
            type2id_[typeof(proto.MSG_SC_DesertIslandChallenge)] = 10605;
            id2type_[10605] = typeof(proto.MSG_SC_DesertIslandChallenge);
            type2id_[typeof(proto.MSG_CS_DesertIslandAward)] = 10606;
            id2type_[10606] = typeof(proto.MSG_CS_DesertIslandAward);
            type2id_[typeof(proto.MSG_SC_DesertIslandAward)] = 10607;
            id2type_[10607] = typeof(proto.MSG_SC_DesertIslandAward);
            // Explore ids run 3001 to 3008. Two MSG_SC_ entries come first at 3001 and 3002, and
            // 3003, 3006 and 3007 are MSG_CS_ names, so the ids in this group do not pair up
            // evenly.
            type2id_[typeof(proto.MSG_SC_ExploreInfo)] = 3001;
            id2type_[3001] = typeof(proto.MSG_SC_ExploreInfo);
            type2id_[typeof(proto.MSG_SC_ExploreSyn)] = 3002;
            id2type_[3002] = typeof(proto.MSG_SC_ExploreSyn);
            type2id_[typeof(proto.MSG_CS_ExploreChallenge)] = 3003;
            id2type_[3003] = typeof(proto.MSG_CS_ExploreChallenge);
            type2id_[typeof(proto.MSG_CS_ExploreMapAward)] = 3004;
            id2type_[3004] = typeof(proto.MSG_CS_ExploreMapAward);
            type2id_[typeof(proto.MSG_SC_ExploreMapAward)] = 3005;
            id2type_[3005] = typeof(proto.MSG_SC_ExploreMapAward);
            type2id_[typeof(proto.MSG_CS_ExploreSynStage)] = 3006;
            id2type_[3006] = typeof(proto.MSG_CS_ExploreSynStage);
            type2id_[typeof(proto.MSG_CS_ExploreSectionUnlock)] = 3007;
            id2type_[3007] = typeof(proto.MSG_CS_ExploreSectionUnlock);
            type2id_[typeof(proto.MSG_SC_ExploreSectionUnlock)] = 3008;
            id2type_[3008] = typeof(proto.MSG_SC_ExploreSectionUnlock);
            // Friend ids 901 to 915 open with a MSG_CS_ entry rather than a MSG_SC_ one.
            // MSG_SC_FriendInfo at 902 and MSG_SC_FriendInfoRet at 903 are distinct keys: a lookup
            // of 902 returns the first and 903 the second.
            type2id_[typeof(proto.MSG_CS_FriendInfo)] = 901;
            id2type_[901] = typeof(proto.MSG_CS_FriendInfo);
            type2id_[typeof(proto.MSG_SC_FriendInfo)] = 902;
            id2type_[902] = typeof(proto.MSG_SC_FriendInfo);
            type2id_[typeof(proto.MSG_SC_FriendInfoRet)] = 903;
            id2type_[903] = typeof(proto.MSG_SC_FriendInfoRet);
            type2id_[typeof(proto.MSG_CS_FriendOper)] = 904;
            id2type_[904] = typeof(proto.MSG_CS_FriendOper);
            type2id_[typeof(proto.MSG_SC_FriendOper)] = 905;
            id2type_[905] = typeof(proto.MSG_SC_FriendOper);
            type2id_[typeof(proto.MSG_CS_FriendSearch)] = 906;
            id2type_[906] = typeof(proto.MSG_CS_FriendSearch);
            type2id_[typeof(proto.MSG_SC_FriendSearch)] = 907;
            id2type_[907] = typeof(proto.MSG_SC_FriendSearch);
            type2id_[typeof(proto.MSG_CS_FriendRecommend)] = 908;
            id2type_[908] = typeof(proto.MSG_CS_FriendRecommend);
            type2id_[typeof(proto.MSG_SC_FriendRecommend)] = 909;
            id2type_[909] = typeof(proto.MSG_SC_FriendRecommend);
            type2id_[typeof(proto.MSG_CS_FriendRecommendApplyAll)] = 910;
            id2type_[910] = typeof(proto.MSG_CS_FriendRecommendApplyAll);
            type2id_[typeof(proto.MSG_SC_FriendRecommendApplyAll)] = 911;
            id2type_[911] = typeof(proto.MSG_SC_FriendRecommendApplyAll);
            type2id_[typeof(proto.MSG_CS_FriendAskForEnergy)] = 912;
            id2type_[912] = typeof(proto.MSG_CS_FriendAskForEnergy);
            type2id_[typeof(proto.MSG_SC_FriendAskForEnergy)] = 913;
            id2type_[913] = typeof(proto.MSG_SC_FriendAskForEnergy);
            type2id_[typeof(proto.MSG_CS_FriendConfirmEnergyMsg)] = 914;
            id2type_[914] = typeof(proto.MSG_CS_FriendConfirmEnergyMsg);
            type2id_[typeof(proto.MSG_SC_FriendConfirmEnergyMsg)] = 915;
            id2type_[915] = typeof(proto.MSG_SC_FriendConfirmEnergyMsg);
            // Guild entries take 7001 to 7062, the longest unbroken run in the table. The MSG_SC_
            // partners of quit, kick and modify-title sit later, at 7034 to 7036, not next to
            // their MSG_CS_ names at 7012, 7013 and 7018. A type's id therefore cannot be inferred
            // from a neighbour's.
            type2id_[typeof(proto.MSG_SC_GuildSynInfo)] = 7001;
            id2type_[7001] = typeof(proto.MSG_SC_GuildSynInfo);
            type2id_[typeof(proto.MSG_CS_GuildCreate)] = 7002;
            id2type_[7002] = typeof(proto.MSG_CS_GuildCreate);
            type2id_[typeof(proto.MSG_SC_GuildCreate)] = 7003;
            id2type_[7003] = typeof(proto.MSG_SC_GuildCreate);
            type2id_[typeof(proto.MSG_CS_GuildApplyJoin)] = 7004;
            id2type_[7004] = typeof(proto.MSG_CS_GuildApplyJoin);
            type2id_[typeof(proto.MSG_SC_GuildApplyJoin)] = 7005;
            id2type_[7005] = typeof(proto.MSG_SC_GuildApplyJoin);
            type2id_[typeof(proto.MSG_CS_GuildApplicantAccept)] = 7006;
            id2type_[7006] = typeof(proto.MSG_CS_GuildApplicantAccept);
            type2id_[typeof(proto.MSG_SC_GuildApplicantAccept)] = 7007;
            id2type_[7007] = typeof(proto.MSG_SC_GuildApplicantAccept);
            type2id_[typeof(proto.MSG_CS_GuildApplicantClear)] = 7008;
            id2type_[7008] = typeof(proto.MSG_CS_GuildApplicantClear);
            type2id_[typeof(proto.MSG_SC_GuildApplicantClear)] = 7009;
            id2type_[7009] = typeof(proto.MSG_SC_GuildApplicantClear);
            type2id_[typeof(proto.MSG_CS_GuildInviteJoin)] = 7010;
            id2type_[7010] = typeof(proto.MSG_CS_GuildInviteJoin);
            type2id_[typeof(proto.MSG_CS_GuildAcceptInviteJoin)] = 7011;
            id2type_[7011] = typeof(proto.MSG_CS_GuildAcceptInviteJoin);
            type2id_[typeof(proto.MSG_CS_GuildQuit)] = 7012;
            id2type_[7012] = typeof(proto.MSG_CS_GuildQuit);
            type2id_[typeof(proto.MSG_CS_GuildKick)] = 7013;
            id2type_[7013] = typeof(proto.MSG_CS_GuildKick);
            type2id_[typeof(proto.MSG_CS_GuildModifyBulletin)] = 7014;
            id2type_[7014] = typeof(proto.MSG_CS_GuildModifyBulletin);
            type2id_[typeof(proto.MSG_SC_GuildModifyBulletin)] = 7015;
            id2type_[7015] = typeof(proto.MSG_SC_GuildModifyBulletin);
            type2id_[typeof(proto.MSG_CS_GuildModifyDeclaration)] = 7016;
            id2type_[7016] = typeof(proto.MSG_CS_GuildModifyDeclaration);
            type2id_[typeof(proto.MSG_SC_GuildModifyDeclaration)] = 7017;
            id2type_[7017] = typeof(proto.MSG_SC_GuildModifyDeclaration);
            type2id_[typeof(proto.MSG_CS_GuildModifyTitle)] = 7018;
            id2type_[7018] = typeof(proto.MSG_CS_GuildModifyTitle);
            type2id_[typeof(proto.MSG_CS_GuildDetail)] = 7019;
            id2type_[7019] = typeof(proto.MSG_CS_GuildDetail);
            type2id_[typeof(proto.MSG_SC_GuildDetail)] = 7020;
            id2type_[7020] = typeof(proto.MSG_SC_GuildDetail);
            type2id_[typeof(proto.MSG_CS_MyGuildInfo)] = 7021;
            id2type_[7021] = typeof(proto.MSG_CS_MyGuildInfo);
            type2id_[typeof(proto.MSG_SC_MyGuildInfo)] = 7022;
            id2type_[7022] = typeof(proto.MSG_SC_MyGuildInfo);
            type2id_[typeof(proto.MSG_SC_GuildMemberInfoSyn)] = 7023;
            id2type_[7023] = typeof(proto.MSG_SC_GuildMemberInfoSyn);
            type2id_[typeof(proto.MSG_CS_ALLGuild)] = 7024;
            id2type_[7024] = typeof(proto.MSG_CS_ALLGuild);
            type2id_[typeof(proto.MSG_SC_ALLGuild)] = 7025;
            id2type_[7025] = typeof(proto.MSG_SC_ALLGuild);
            type2id_[typeof(proto.MSG_CS_GuildApplyList)] = 7026;
            id2type_[7026] = typeof(proto.MSG_CS_GuildApplyList);
            type2id_[typeof(proto.MSG_SC_GuildApplyList)] = 7027;
            id2type_[7027] = typeof(proto.MSG_SC_GuildApplyList);
            type2id_[typeof(proto.MSG_CS_GuildSetting)] = 7028;
            id2type_[7028] = typeof(proto.MSG_CS_GuildSetting);
            type2id_[typeof(proto.MSG_SC_GuildSetting)] = 7029;
            id2type_[7029] = typeof(proto.MSG_SC_GuildSetting);
            type2id_[typeof(proto.MSG_CS_GuildLog)] = 7030;
            id2type_[7030] = typeof(proto.MSG_CS_GuildLog);
            type2id_[typeof(proto.MSG_SC_GuildLog)] = 7031;
            id2type_[7031] = typeof(proto.MSG_SC_GuildLog);
            type2id_[typeof(proto.MSG_CS_GuildFreeMessage)] = 7032;
            id2type_[7032] = typeof(proto.MSG_CS_GuildFreeMessage);
            type2id_[typeof(proto.MSG_SC_GuildFreeMessage)] = 7033;
            id2type_[7033] = typeof(proto.MSG_SC_GuildFreeMessage);
            // These three MSG_SC_ guild types sit out of sequence with their MSG_CS_ names. Moving
            // them next to their partners would mean renumbering, which changes what Query returns
            // for each type and what each old and new id decodes to.
            type2id_[typeof(proto.MSG_SC_GuildQuit)] = 7034;
            id2type_[7034] = typeof(proto.MSG_SC_GuildQuit);
            type2id_[typeof(proto.MSG_SC_GuildKick)] = 7035;
            id2type_[7035] = typeof(proto.MSG_SC_GuildKick);
            type2id_[typeof(proto.MSG_SC_GuildModifyTitle)] = 7036;
            id2type_[7036] = typeof(proto.MSG_SC_GuildModifyTitle);
            // MSG_CS_GuildStoreBuy at 7037 is followed directly by MSG_CS_GuildStoreRefresh at
            // 7038. The only guild store MSG_SC_ name registered here is the refresh one at 7039.
            type2id_[typeof(proto.MSG_CS_GuildStoreBuy)] = 7037;
            id2type_[7037] = typeof(proto.MSG_CS_GuildStoreBuy);
            type2id_[typeof(proto.MSG_CS_GuildStoreRefresh)] = 7038;
            id2type_[7038] = typeof(proto.MSG_CS_GuildStoreRefresh);
            type2id_[typeof(proto.MSG_SC_GuildStoreRefresh)] = 7039;
            id2type_[7039] = typeof(proto.MSG_SC_GuildStoreRefresh);
            type2id_[typeof(proto.MSG_CS_GuildAddSupply)] = 7040;
            id2type_[7040] = typeof(proto.MSG_CS_GuildAddSupply);
            type2id_[typeof(proto.MSG_SC_GuildAddSupply)] = 7041;
            id2type_[7041] = typeof(proto.MSG_SC_GuildAddSupply);
            type2id_[typeof(proto.MSG_CS_GuildBroadCastMsg)] = 7042;
            id2type_[7042] = typeof(proto.MSG_CS_GuildBroadCastMsg);
            type2id_[typeof(proto.MSG_CS_GuildGetUnitAward)] = 7043;
            id2type_[7043] = typeof(proto.MSG_CS_GuildGetUnitAward);
            type2id_[typeof(proto.MSG_SC_GuildGetUnitAward)] = 7044;
            id2type_[7044] = typeof(proto.MSG_SC_GuildGetUnitAward);
            type2id_[typeof(proto.MSG_SC_GuildNotify)] = 7045;
            id2type_[7045] = typeof(proto.MSG_SC_GuildNotify);
            type2id_[typeof(proto.MSG_CS_GuildMissionAwardList)] = 7046;
            id2type_[7046] = typeof(proto.MSG_CS_GuildMissionAwardList);
            type2id_[typeof(proto.MSG_SC_GuildMissionAwardList)] = 7047;
            id2type_[7047] = typeof(proto.MSG_SC_GuildMissionAwardList);
            type2id_[typeof(proto.MSG_CS_GuildWarBestMember)] = 7048;
            id2type_[7048] = typeof(proto.MSG_CS_GuildWarBestMember);
            type2id_[typeof(proto.MSG_SC_GuildWarBestMember)] = 7049;
            id2type_[7049] = typeof(proto.MSG_SC_GuildWarBestMember);
            type2id_[typeof(proto.MSG_CS_GuildDonate)] = 7050;
            id2type_[7050] = typeof(proto.MSG_CS_GuildDonate);
            type2id_[typeof(proto.MSG_SC_GuildDonate)] = 7051;
            id2type_[7051] = typeof(proto.MSG_SC_GuildDonate);
            type2id_[typeof(proto.MSG_CS_GuildMassInfo)] = 7052;
            id2type_[7052] = typeof(proto.MSG_CS_GuildMassInfo);
            type2id_[typeof(proto.MSG_SC_GuildMassInfo)] = 7053;
            id2type_[7053] = typeof(proto.MSG_SC_GuildMassInfo);
            type2id_[typeof(proto.MSG_CS_GuildMass)] = 7054;
            id2type_[7054] = typeof(proto.MSG_CS_GuildMass);
            type2id_[typeof(proto.MSG_SC_GuildMass)] = 7055;
            id2type_[7055] = typeof(proto.MSG_SC_GuildMass);
            type2id_[typeof(proto.MSG_CS_OtherGuildInfo)] = 7056;
            id2type_[7056] = typeof(proto.MSG_CS_OtherGuildInfo);
            type2id_[typeof(proto.MSG_SC_OtherGuildInfo)] = 7057;
            id2type_[7057] = typeof(proto.MSG_SC_OtherGuildInfo);
            type2id_[typeof(proto.MSG_CS_GuildBuyDoubleAward)] = 7058;
            id2type_[7058] = typeof(proto.MSG_CS_GuildBuyDoubleAward);
            type2id_[typeof(proto.MSG_CS_GuildWarEncourage)] = 7059;
            id2type_[7059] = typeof(proto.MSG_CS_GuildWarEncourage);
            type2id_[typeof(proto.MSG_SC_GuildWarEncourage)] = 7060;
            id2type_[7060] = typeof(proto.MSG_SC_GuildWarEncourage);
            type2id_[typeof(proto.MSG_CS_GuildWarLog)] = 7061;
            id2type_[7061] = typeof(proto.MSG_CS_GuildWarLog);
            type2id_[typeof(proto.MSG_SC_GuildWarLog)] = 7062;
            id2type_[7062] = typeof(proto.MSG_SC_GuildWarLog);
            // Hero ids run 2001 to 2011, just below the 2301 achievement group. Nothing is
            // registered at 2012 to 2300, so a new hero entry at 2012 would collide with nothing
            // in this table.
            type2id_[typeof(proto.MSG_SC_HeroInfo)] = 2001;
            id2type_[2001] = typeof(proto.MSG_SC_HeroInfo);
            type2id_[typeof(proto.MSG_CS_HeroSummon)] = 2002;
            id2type_[2002] = typeof(proto.MSG_CS_HeroSummon);
            type2id_[typeof(proto.MSG_SC_HeroSummon)] = 2003;
            id2type_[2003] = typeof(proto.MSG_SC_HeroSummon);
            type2id_[typeof(proto.MSG_CS_HeroWake)] = 2004;
            id2type_[2004] = typeof(proto.MSG_CS_HeroWake);
            type2id_[typeof(proto.MSG_SC_HeroWake)] = 2005;
            id2type_[2005] = typeof(proto.MSG_SC_HeroWake);
            type2id_[typeof(proto.MSG_CS_HeroTalentLevelUp)] = 2006;
            id2type_[2006] = typeof(proto.MSG_CS_HeroTalentLevelUp);
            // This type is spelled MSG_SC_HeroTalentLevelUP with a capital P, unlike
            // MSG_CS_HeroTalentLevelUp at 2006. typeof binds to the declared class name at compile
            // time, and C# names are case-sensitive, so each spelling must keep matching its proto
            // declaration or the build fails.
            type2id_[typeof(proto.MSG_SC_HeroTalentLevelUP)] = 2007;
            id2type_[2007] = typeof(proto.MSG_SC_HeroTalentLevelUP);
            type2id_[typeof(proto.MSG_CS_HeroChangeShowHero)] = 2008;
            id2type_[2008] = typeof(proto.MSG_CS_HeroChangeShowHero);
            type2id_[typeof(proto.MSG_SC_HeroChangeShowHero)] = 2009;
            id2type_[2009] = typeof(proto.MSG_SC_HeroChangeShowHero);
            type2id_[typeof(proto.MSG_CS_HeroAutoLevelUp)] = 2010;
            id2type_[2010] = typeof(proto.MSG_CS_HeroAutoLevelUp);
            type2id_[typeof(proto.MSG_SC_HeroAutoLevelUp)] = 2011;
            id2type_[2011] = typeof(proto.MSG_SC_HeroAutoLevelUp);
            // Home ids run 6001 to 6014. Two MSG_SC_ info entries come before the first MSG_CS_
            // name, and 6005 and 6006 stand alone. MSG_CS_ and MSG_SC_ names only alternate from
            // 6007 on, with MSG_CS_ at 6007, 6009, 6011 and 6013.
            type2id_[typeof(proto.MSG_SC_HomeInfo)] = 6001;
            id2type_[6001] = typeof(proto.MSG_SC_HomeInfo);
            type2id_[typeof(proto.MSG_SC_HomeDetailInfo)] = 6002;
            id2type_[6002] = typeof(proto.MSG_SC_HomeDetailInfo);
            type2id_[typeof(proto.MSG_CS_HomeEnter)] = 6003;
            id2type_[6003] = typeof(proto.MSG_CS_HomeEnter);
            type2id_[typeof(proto.MSG_SC_HomeEnter)] = 6004;
            id2type_[6004] = typeof(proto.MSG_SC_HomeEnter);
            type2id_[typeof(proto.MSG_CS_HomeLeave)] = 6005;
            id2type_[6005] = typeof(proto.MSG_CS_HomeLeave);
            type2id_[typeof(proto.MSG_SC_HomeNotify)] = 6006;
            id2type_[6006] = typeof(proto.MSG_SC_HomeNotify);
            type2id_[typeof(proto.MSG_CS_HomeOper)] = 6007;
            id2type_[6007] = typeof(proto.MSG_CS_HomeOper);
            type2id_[typeof(proto.MSG_SC_HomeOper)] = 6008;
            id2type_[6008] = typeof(proto.MSG_SC_HomeOper);
            type2id_[typeof(proto.MSG_CS_HomeBuildingOper)] = 6009;
            id2type_[6009] = typeof(proto.MSG_CS_HomeBuildingOper);
            type2id_[typeof(proto.MSG_SC_HomeBuildingOper)] = 6010;
            id2type_[6010] = typeof(proto.MSG_SC_HomeBuildingOper);
            type2id_[typeof(proto.MSG_CS_HomeRandList)] = 6011;
            id2type_[6011] = typeof(proto.MSG_CS_HomeRandList);
            type2id_[typeof(proto.MSG_SC_HomeRandList)] = 6012;
            id2type_[6012] = typeof(proto.MSG_SC_HomeRandList);
            type2id_[typeof(proto.MSG_CS_HomeLog)] = 6013;
            id2type_[6013] = typeof(proto.MSG_CS_HomeLog);
            type2id_[typeof(proto.MSG_SC_HomeLog)] = 6014;
            id2type_[6014] = typeof(proto.MSG_SC_HomeLog);
            // Scene ids run 14001 to 14009. MSG_CSC_SyncPlayer at 14009 ends this group, and
            // nothing is registered between it and 15001, so Query(14010u) returns null.
            type2id_[typeof(proto.MSG_SC_UpdatePlayers)] = 14001;
            id2type_[14001] = typeof(proto.MSG_SC_UpdatePlayers);
            type2id_[typeof(proto.MSG_CS_ChangeScene)] = 14002;
            id2type_[14002] = typeof(proto.MSG_CS_ChangeScene);
            type2id_[typeof(proto.MSG_SC_ChangeScene)] = 14003;
            id2type_[14003] = typeof(proto.MSG_SC_ChangeScene);
            type2id_[typeof(proto.MSG_CS_LeaveScene)] = 14004;
            id2type_[14004] = typeof(proto.MSG_CS_LeaveScene);
            type2id_[typeof(proto.MSG_SC_LeaveScene)] = 14005;
            id2type_[14005] = typeof(proto.MSG_SC_LeaveScene);
            type2id_[typeof(proto.MSG_CS_GetRoomList)] = 14006;
            id2type_[14006] = typeof(proto.MSG_CS_GetRoomList);
            type2id_[typeof(proto.MSG_SC_GetRoomList)] = 14007;
            id2type_[14007] = typeof(proto.MSG_SC_GetRoomList);
            type2id_[typeof(proto.MSG_CS_ChangeHero)] = 14008;
            id2type_[14008] = typeof(proto.MSG_CS_ChangeHero);
            type2id_[typeof(proto.MSG_CSC_SyncPlayer)] = 14009;
            id2type_[14009] = typeof(proto.MSG_CSC_SyncPlayer);
            // Item ids run 301 to 311. Two MSG_CS_ entries at 302 and 303 are followed by a single
            // MSG_SC_ entry at 304, so counting MSG_CS_ names in a group does not give the count
            // of MSG_SC_ names.
            type2id_[typeof(proto.MSG_SC_ItemInfo)] = 301;
            id2type_[301] = typeof(proto.MSG_SC_ItemInfo);
            type2id_[typeof(proto.MSG_CS_PropItemOper)] = 302;
            id2type_[302] = typeof(proto.MSG_CS_PropItemOper);
            type2id_[typeof(proto.MSG_CS_PropItemOperByID)] = 303;
            id2type_[303] = typeof(proto.MSG_CS_PropItemOperByID);
            type2id_[typeof(proto.MSG_SC_PropItemOper)] = 304;
            id2type_[304] = typeof(proto.MSG_SC_PropItemOper);
            type2id_[typeof(proto.MSG_CS_EquipItemOper)] = 305;
            id2type_[305] = typeof(proto.MSG_CS_EquipItemOper);
            type2id_[typeof(proto.MSG_SC_EquipItemOper)] = 306;
            id2type_[306] = typeof(proto.MSG_SC_EquipItemOper);
            type2id_[typeof(proto.MSG_CS_VipTreasureBoxGetItem)] = 307;
            id2type_[307] = typeof(proto.MSG_CS_VipTreasureBoxGetItem);
            type2id_[typeof(proto.MSG_SC_VipTreasureBoxGetItem)] = 308;
            id2type_[308] = typeof(proto.MSG_SC_VipTreasureBoxGetItem);
            type2id_[typeof(proto.MSG_SC_MaterialNotEnough)] = 309;
            id2type_[309] = typeof(proto.MSG_SC_MaterialNotEnough);
            type2id_[typeof(proto.MSG_CS_ExpUse)] = 310;
            id2type_[310] = typeof(proto.MSG_CS_ExpUse);
            type2id_[typeof(proto.MSG_SC_ExpUse)] = 311;
            id2type_[311] = typeof(proto.MSG_SC_ExpUse);
            // Line-up ids run 401 to 405. The underscore in MSG_CS_LineUp_Set and
            // MSG_SC_LineUp_Set is part of the proto type name, and typeof must name it exactly as
            // declared.
            type2id_[typeof(proto.MSG_SC_LineUpInfo)] = 401;
            id2type_[401] = typeof(proto.MSG_SC_LineUpInfo);
            type2id_[typeof(proto.MSG_CS_LineUp_Set)] = 402;
            id2type_[402] = typeof(proto.MSG_CS_LineUp_Set);
            type2id_[typeof(proto.MSG_SC_LineUp_Set)] = 403;
            id2type_[403] = typeof(proto.MSG_SC_LineUp_Set);
            type2id_[typeof(proto.MSG_CS_SetDefaultLineUp)] = 404;
            id2type_[404] = typeof(proto.MSG_CS_SetDefaultLineUp);
            type2id_[typeof(proto.MSG_SC_SetDefaultLineUp)] = 405;
            id2type_[405] = typeof(proto.MSG_SC_SetDefaultLineUp);
            // 111 is the smallest id registered anywhere here, so every id from 0 through 110
            // decodes to null through Query(uint). The login group continues without gaps up to
            // 132.
            type2id_[typeof(proto.MSG_CS_Login)] = 111;
            id2type_[111] = typeof(proto.MSG_CS_Login);
            type2id_[typeof(proto.MSG_SC_Login)] = 112;
            id2type_[112] = typeof(proto.MSG_SC_Login);
            type2id_[typeof(proto.MSG_CS_PublicY)] = 113;
            id2type_[113] = typeof(proto.MSG_CS_PublicY);
            type2id_[typeof(proto.MSG_SC_PublicY)] = 114;
            id2type_[114] = typeof(proto.MSG_SC_PublicY);
            type2id_[typeof(proto.MSG_CS_Dispatch)] = 115;
            id2type_[115] = typeof(proto.MSG_CS_Dispatch);
            type2id_[typeof(proto.MSG_SC_Dispatch)] = 116;
            id2type_[116] = typeof(proto.MSG_SC_Dispatch);
            type2id_[typeof(proto.MSG_CS_GSLogin)] = 117;
            id2type_[117] = typeof(proto.MSG_CS_GSLogin);
            type2id_[typeof(proto.MSG_SC_GSLogin)] = 118;
            id2type_[118] = typeof(proto.MSG_SC_GSLogin);
            type2id_[typeof(proto.MSG_CS_CreateChar)] = 119;
            id2type_[119] = typeof(proto.MSG_CS_CreateChar);
            type2id_[typeof(proto.MSG_SC_CreateChar)] = 120;
            id2type_[120] = typeof(proto.MSG_SC_CreateChar);
            type2id_[typeof(proto.MSG_CS_Rename)] = 121;
            id2type_[121] = typeof(proto.MSG_CS_Rename);
            type2id_[typeof(proto.MSG_SC_Rename)] = 122;
            id2type_[122] = typeof(proto.MSG_SC_Rename);
            type2id_[typeof(proto.MSG_CS_EnterGameStart)] = 123;
            id2type_[123] = typeof(proto.MSG_CS_EnterGameStart);
            // MSG_SS_EnterGameCheck carries yet another prefix and gets 124, between the MSG_CS_
            // entry at 123 and the MSG_SC_ entry at 125. The table stores it like any other type.
            type2id_[typeof(proto.MSG_SS_EnterGameCheck)] = 124;
            id2type_[124] = typeof(proto.MSG_SS_EnterGameCheck);
            type2id_[typeof(proto.MSG_SC_EnterGameFinish)] = 125;
            id2type_[125] = typeof(proto.MSG_SC_EnterGameFinish);
            type2id_[typeof(proto.MSG_CS_RefreshToken)] = 126;
            id2type_[126] = typeof(proto.MSG_CS_RefreshToken);
            type2id_[typeof(proto.MSG_SC_RefreshToken)] = 127;
            id2type_[127] = typeof(proto.MSG_SC_RefreshToken);
            type2id_[typeof(proto.MSG_SC_Kick)] = 128;
            id2type_[128] = typeof(proto.MSG_SC_Kick);
            type2id_[typeof(proto.MSG_SC_GSReset)] = 129;
            id2type_[129] = typeof(proto.MSG_SC_GSReset);
            type2id_[typeof(proto.MSG_SC_TeamClear)] = 130;
            id2type_[130] = typeof(proto.MSG_SC_TeamClear);
            // 131 and 132 are MSG_CS_ names with no MSG_SC_ entries after them. The next
            // registered id is 200, so 133 through 199 decode to null.
            type2id_[typeof(proto.MSG_CS_TransformAccount)] = 131;
            id2type_[131] = typeof(proto.MSG_CS_TransformAccount);
            type2id_[typeof(proto.MSG_CS_InitRoleState)] = 132;
            id2type_[132] = typeof(proto.MSG_CS_InitRoleState);
            // Mail ids run 10001 to 10014. After the two MSG_SC_ entries at 10001 and 10002, the
            // names alternate: each odd id from 10003 to 10013 is a MSG_CS_ type, and the even id
            // after it is the MSG_SC_ type with the same suffix.
            type2id_[typeof(proto.MSG_SC_MailSyncInfo)] = 10001;
            id2type_[10001] = typeof(proto.MSG_SC_MailSyncInfo);
            type2id_[typeof(proto.MSG_SC_MailNewList)] = 10002;
            id2type_[10002] = typeof(proto.MSG_SC_MailNewList);
            type2id_[typeof(proto.MSG_CS_MailFullList)] = 10003;
            id2type_[10003] = typeof(proto.MSG_CS_MailFullList);
            type2id_[typeof(proto.MSG_SC_MailFullList)] = 10004;
            id2type_[10004] = typeof(proto.MSG_SC_MailFullList);
            type2id_[typeof(proto.MSG_CS_MailSend)] = 10005;
            id2type_[10005] = typeof(proto.MSG_CS_MailSend);
            type2id_[typeof(proto.MSG_SC_MailSend)] = 10006;
            id2type_[10006] = typeof(proto.MSG_SC_MailSend);
            type2id_[typeof(proto.MSG_CS_MailRead)] = 10007;
            id2type_[10007] = typeof(proto.MSG_CS_MailRead);
            type2id_[typeof(proto.MSG_SC_MailRead)] = 10008;
            id2type_[10008] = typeof(proto.MSG_SC_MailRead);
            type2id_[typeof(proto.MSG_CS_MailGetAttachment)] = 10009;
            id2type_[10009] = typeof(proto.MSG_CS_MailGetAttachment);
            type2id_[typeof(proto.MSG_SC_MailGetAttachment)] = 10010;
            id2type_[10010] = typeof(proto.MSG_SC_MailGetAttachment);
            type2id_[typeof(proto.MSG_CS_MailDelete)] = 10011;
            id2type_[10011] = typeof(proto.MSG_CS_MailDelete);
            type2id_[typeof(proto.MSG_SC_MailDelete)] = 10012;
            id2type_[10012] = typeof(proto.MSG_SC_MailDelete);
            type2id_[typeof(proto.MSG_CS_MailAutoGetAttachment)] = 10013;
            id2type_[10013] = typeof(proto.MSG_CS_MailAutoGetAttachment);
            type2id_[typeof(proto.MSG_SC_MailAutoGetAttachment)] = 10014;
            id2type_[10014] = typeof(proto.MSG_SC_MailAutoGetAttachment);
            // Mission has just two entries, 5001 and 5002, and nothing else in the 5000s is
            // registered, so Query(5003u) returns null.
            type2id_[typeof(proto.MSG_CS_MissionOper)] = 5001;
            id2type_[5001] = typeof(proto.MSG_CS_MissionOper);
            type2id_[typeof(proto.MSG_SC_MissionOper)] = 5002;
            id2type_[5002] = typeof(proto.MSG_SC_MissionOper);
            // Rank ids 9001 to 9006 alternate cleanly: MSG_CS_ at the odd ids and MSG_SC_ at the
            // even ids.
            type2id_[typeof(proto.MSG_CS_RankList)] = 9001;
            id2type_[9001] = typeof(proto.MSG_CS_RankList);
            type2id_[typeof(proto.MSG_SC_RankList)] = 9002;
            id2type_[9002] = typeof(proto.MSG_SC_RankList);
            type2id_[typeof(proto.MSG_CS_RankAwardGet)] = 9003;
            id2type_[9003] = typeof(proto.MSG_CS_RankAwardGet);
            type2id_[typeof(proto.MSG_SC_RankAwardGet)] = 9004;
            id2type_[9004] = typeof(proto.MSG_SC_RankAwardGet);
            type2id_[typeof(proto.MSG_CS_RankSynRankInfo)] = 9005;
            id2type_[9005] = typeof(proto.MSG_CS_RankSynRankInfo);
            type2id_[typeof(proto.MSG_SC_RankSynRankInfo)] = 9006;
            id2type_[9006] = typeof(proto.MSG_SC_RankSynRankInfo);
            // Red packet ids run 2701 to 2705. A MSG_SC_ entry comes first, then MSG_CS_ and
            // MSG_SC_ pairs at 2702 and 2703 and at 2704 and 2705.
            type2id_[typeof(proto.MSG_SC_RedPacketInfo)] = 2701;
            id2type_[2701] = typeof(proto.MSG_SC_RedPacketInfo);
            type2id_[typeof(proto.MSG_CS_RedPacketInfoQuery)] = 2702;
            id2type_[2702] = typeof(proto.MSG_CS_RedPacketInfoQuery);
            type2id_[typeof(proto.MSG_SC_RedPacketInfoQuery)] = 2703;
            id2type_[2703] = typeof(proto.MSG_SC_RedPacketInfoQuery);
            type2id_[typeof(proto.MSG_CS_RedPacketGet)] = 2704;
            id2type_[2704] = typeof(proto.MSG_CS_RedPacketGet);
            type2id_[typeof(proto.MSG_SC_RedPacketGet)] = 2705;
            id2type_[2705] = typeof(proto.MSG_SC_RedPacketGet);
            // The sync group runs unbroken from 13001 to 13042. Every entry in it is a MSG_CC_
            // type except MSG_CS_UploadStatus at 13024. Changing any id in this run changes both
            // what Query returns for that type and which type the old id decodes to, since both
            // tables hold it.
            type2id_[typeof(proto.MSG_CC_SyncController)] = 13001;
            id2type_[13001] = typeof(proto.MSG_CC_SyncController);
            type2id_[typeof(proto.MSG_CC_SyncMovement)] = 13002;
            id2type_[13002] = typeof(proto.MSG_CC_SyncMovement);
            type2id_[typeof(proto.MSG_CC_SyncMotionNode)] = 13003;
            id2type_[13003] = typeof(proto.MSG_CC_SyncMotionNode);
            type2id_[typeof(proto.MSG_CC_SyncRevive)] = 13004;
            id2type_[13004] = typeof(proto.MSG_CC_SyncRevive);
            type2id_[typeof(proto.MSG_CC_SyncHp)] = 13005;
            id2type_[13005] = typeof(proto.MSG_CC_SyncHp);
            type2id_[typeof(proto.MSG_CC_SyncSp)] = 13006;
            id2type_[13006] = typeof(proto.MSG_CC_SyncSp);
            type2id_[typeof(proto.MSG_CC_SyncCallout)] = 13007;
            id2type_[13007] = typeof(proto.MSG_CC_SyncCallout);
            type2id_[typeof(proto.MSG_CC_SyncCalloutFinish)] = 13008;
            id2type_[13008] = typeof(proto.MSG_CC_SyncCalloutFinish);
            type2id_[typeof(proto.MSG_CC_SyncSwitch)] = 13009;
            id2type_[13009] = typeof(proto.MSG_CC_SyncSwitch);
            type2id_[typeof(proto.MSG_CC_SyncRig)] = 13010;
            id2type_[13010] = typeof(proto.MSG_CC_SyncRig);
            type2id_[typeof(proto.MSG_CC_SyncActiveSwitch)] = 13011;
            id2type_[13011] = typeof(proto.MSG_CC_SyncActiveSwitch);
            type2id_[typeof(proto.MSG_CC_SyncSWAnimation)] = 13012;
            id2type_[13012] = typeof(proto.MSG_CC_SyncSWAnimation);
            type2id_[typeof(proto.MSG_CC_SyncDynamicWall)] = 13013;
            id2type_[13013] = typeof(proto.MSG_CC_SyncDynamicWall);
            type2id_[typeof(proto.MSG_CC_SyncMonsterSpawnpoint)] = 13014;
            id2type_[13014] = typeof(proto.MSG_CC_SyncMonsterSpawnpoint);
            type2id_[typeof(proto.MSG_CC_SyncMonsterSpawn)] = 13015;
            id2type_[13015] = typeof(proto.MSG_CC_SyncMonsterSpawn);
            type2id_[typeof(proto.MSG_CC_SyncSpawnSessionStatus)] = 13016;
            id2type_[13016] = typeof(proto.MSG_CC_SyncSpawnSessionStatus);
            type2id_[typeof(proto.MSG_CC_SyncTimeTrigger)] = 13017;
            id2type_[13017] = typeof(proto.MSG_CC_SyncTimeTrigger);
            type2id_[typeof(proto.MSG_CC_SyncEventFlip)] = 13018;
            id2type_[13018] = typeof(proto.MSG_CC_SyncEventFlip);
            type2id_[typeof(proto.MSG_CC_SyncChangeMaterial)] = 13019;
            id2type_[13019] = typeof(proto.MSG_CC_SyncChangeMaterial);
            type2id_[typeof(proto.MSG_CC_SyncCombatTarget)] = 13020;
            id2type_[13020] = typeof(proto.MSG_CC_SyncCombatTarget);
            type2id_[typeof(proto.MSG_CC_SyncTargetScanner)] = 13021;
            id2type_[13021] = typeof(proto.MSG_CC_SyncTargetScanner);
            type2id_[typeof(proto.MSG_CC_SyncRangedWeaponController)] = 13022;
            id2type_[13022] = typeof(proto.MSG_CC_SyncRangedWeaponController);
            type2id_[typeof(proto.MSG_CC_SyncCounter)] = 13023;
            id2type_[13023] = typeof(proto.MSG_CC_SyncCounter);
            // MSG_CS_UploadStatus sits inside the MSG_CC_ run at 13024. It is registered exactly
            // like its neighbours, and Query(13024u) returns it, which shows that an id range does
            // not fix a name prefix.
            type2id_[typeof(proto.MSG_CS_UploadStatus)] = 13024;
            id2type_[13024] = typeof(proto.MSG_CS_UploadStatus);
            type2id_[typeof(proto.MSG_CC_SyncTransport)] = 13025;
            id2type_[13025] = typeof(proto.MSG_CC_SyncTransport);
            type2id_[typeof(proto.MSG_CC_SyncLogicTrigger)] = 13026;
            id2type_[13026] = typeof(proto.MSG_CC_SyncLogicTrigger);
            type2id_[typeof(proto.MSG_CC_SyncConflictZone)] = 13027;
            id2type_[13027] = typeof(proto.MSG_CC_SyncConflictZone);
            type2id_[typeof(proto.MSG_CC_SyncConflictZoneScore)] = 13028;
            id2type_[13028] = typeof(proto.MSG_CC_SyncConflictZoneScore);
            type2id_[typeof(proto.MSG_CC_SyncDispatchEffects)] = 13029;
            id2type_[13029] = typeof(proto.MSG_CC_SyncDispatchEffects);
            type2id_[typeof(proto.MSG_CC_SyncWidgetRandom)] = 13030;
            id2type_[13030] = typeof(proto.MSG_CC_SyncWidgetRandom);
            // The ConflictZone2 types are three separate keys at 13031, 13032 and 13033, all
            // distinct from MSG_CC_SyncConflictZone at 13027 and MSG_CC_SyncConflictZoneScore at
            // 13028. Similar names never share an id here.
            type2id_[typeof(proto.MSG_CC_SyncConflictZone2StateChange)] = 13031;
            id2type_[13031] = typeof(proto.MSG_CC_SyncConflictZone2StateChange);
            type2id_[typeof(proto.MSG_CC_SyncConflictZone2GainPts)] = 13032;
            id2type_[13032] = typeof(proto.MSG_CC_SyncConflictZone2GainPts);
            type2id_[typeof(proto.MSG_CC_SyncConflictZone2)] = 13033;
            id2type_[13033] = typeof(proto.MSG_CC_SyncConflictZone2);
            type2id_[typeof(proto.MSG_CC_SyncPvpRevivePlayer)] = 13034;
            id2type_[13034] = typeof(proto.MSG_CC_SyncPvpRevivePlayer);
            type2id_[typeof(proto.MSG_CC_SyncPvpGlobalStates)] = 13035;
            id2type_[13035] = typeof(proto.MSG_CC_SyncPvpGlobalStates);
            type2id_[typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon)] = 13036;
            id2type_[13036] = typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon);
            type2id_[typeof(proto.MSG_CC_SyncCollectableResourceManager)] = 13037;
            id2type_[13037] = typeof(proto.MSG_CC_SyncCollectableResourceManager);
            type2id_[typeof(proto.MSG_CC_SyncCollectableResourceArea)] = 13038;
            id2type_[13038] = typeof(proto.MSG_CC_SyncCollectableResourceArea);
            type2id_[typeof(proto.MSG_CC_SyncNeutralBoss3v3)] = 13039;
            id2type_[13039] = typeof(proto.MSG_CC_SyncNeutralBoss3v3);
            type2id_[typeof(proto.MSG_CC_SyncStatus)] = 13040;
            id2type_[13040] = typeof(proto.MSG_CC_SyncStatus);
            type2id_[typeof(proto.MSG_CC_SyncEffect)] = 13041;
            id2type_[13041] = typeof(proto.MSG_CC_SyncEffect);
            type2id_[typeof(proto.MSG_CC_SyncBuffSpotManager)] = 13042;
            id2type_[13042] = typeof(proto.MSG_CC_SyncBuffSpotManager);
            // System ids run from 200 to 212, between the login group ending at 132 and the item
            // group starting at 301. MSG_CSC_HeartBeat at 203 is registered like any other type,
            // so looking it up costs one hash probe, the same as the rest.
            type2id_[typeof(proto.MSG_SC_SystemTip)] = 200;
            id2type_[200] = typeof(proto.MSG_SC_SystemTip);
            type2id_[typeof(proto.MSG_SC_SystemDialogue)] = 201;
            id2type_[201] = typeof(proto.MSG_SC_SystemDialogue);
            type2id_[typeof(proto.MSG_CS_SystemDialogueRecycle)] = 202;
            id2type_[202] = typeof(proto.MSG_CS_SystemDialogueRecycle);
            type2id_[typeof(proto.MSG_CSC_HeartBeat)] = 203;
            id2type_[203] = typeof(proto.MSG_CSC_HeartBeat);
            type2id_[typeof(proto.MSG_SC_SystemWaitingMsg)] = 204;
            id2type_[204] = typeof(proto.MSG_SC_SystemWaitingMsg);
            type2id_[typeof(proto.MSG_SC_SystemAwardTips)] = 205;
            id2type_[205] = typeof(proto.MSG_SC_SystemAwardTips);
            type2id_[typeof(proto.MSG_SC_NoticeSynInfo)] = 206;
            id2type_[206] = typeof(proto.MSG_SC_NoticeSynInfo);
            // MSG_CS_SN and MSG_CSC_GAMEBACK at 207 and 208 are used exactly as spelled. The table
            // does not interpret names; it only maps each Type to the number given.
            type2id_[typeof(proto.MSG_CS_SN)] = 207;
            id2type_[207] = typeof(proto.MSG_CS_SN);
            type2id_[typeof(proto.MSG_CSC_GAMEBACK)] = 208;
            id2type_[208] = typeof(proto.MSG_CSC_GAMEBACK);
            type2id_[typeof(proto.MSG_CS_UpdateTransformCode)] = 209;
            id2type_[209] = typeof(proto.MSG_CS_UpdateTransformCode);
            type2id_[typeof(proto.MSG_SC_UpdateTransformCode)] = 210;
            id2type_[210] = typeof(proto.MSG_SC_UpdateTransformCode);
            type2id_[typeof(proto.MSG_CS_BindAccount)] = 211;
            id2type_[211] = typeof(proto.MSG_CS_BindAccount);
            type2id_[typeof(proto.MSG_SC_BindAccount)] = 212;
            id2type_[212] = typeof(proto.MSG_SC_BindAccount);
            // Team ids run 501 to 523 and do not alternate. MSG_CS_TeamApply is at 503 and
            // MSG_SC_TeamApply at 506. 507 to 511 are five MSG_CS_ entries in a row, and 517 to
            // 522 are six more.
            type2id_[typeof(proto.MSG_CS_TeamList)] = 501;
            id2type_[501] = typeof(proto.MSG_CS_TeamList);
            type2id_[typeof(proto.MSG_SC_TeamList)] = 502;
            id2type_[502] = typeof(proto.MSG_SC_TeamList);
            type2id_[typeof(proto.MSG_CS_TeamApply)] = 503;
            id2type_[503] = typeof(proto.MSG_CS_TeamApply);
            type2id_[typeof(proto.MSG_SC_TeamInfo)] = 504;
            id2type_[504] = typeof(proto.MSG_SC_TeamInfo);
            type2id_[typeof(proto.MSG_SC_TeamOper)] = 505;
            id2type_[505] = typeof(proto.MSG_SC_TeamOper);
            type2id_[typeof(proto.MSG_SC_TeamApply)] = 506;
            id2type_[506] = typeof(proto.MSG_SC_TeamApply);
            type2id_[typeof(proto.MSG_CS_TeamQuit)] = 507;
            id2type_[507] = typeof(proto.MSG_CS_TeamQuit);
            type2id_[typeof(proto.MSG_CS_TeamCreate)] = 508;
            id2type_[508] = typeof(proto.MSG_CS_TeamCreate);
            type2id_[typeof(proto.MSG_CS_TeamInviteAll)] = 509;
            id2type_[509] = typeof(proto.MSG_CS_TeamInviteAll);
            type2id_[typeof(proto.MSG_CS_TeamInviteRealTime)] = 510;
            id2type_[510] = typeof(proto.MSG_CS_TeamInviteRealTime);
            type2id_[typeof(proto.MSG_CS_TeamInviteOffline)] = 511;
            id2type_[511] = typeof(proto.MSG_CS_TeamInviteOffline);
            type2id_[typeof(proto.MSG_SC_TeamInvite)] = 512;
            id2type_[512] = typeof(proto.MSG_SC_TeamInvite);
            type2id_[typeof(proto.MSG_CS_TeamMemberReady)] = 513;
            id2type_[513] = typeof(proto.MSG_CS_TeamMemberReady);
            type2id_[typeof(proto.MSG_SC_TeamMemberInfo)] = 514;
            id2type_[514] = typeof(proto.MSG_SC_TeamMemberInfo);
            type2id_[typeof(proto.MSG_CS_TeamGetInviteList)] = 515;
            id2type_[515] = typeof(proto.MSG_CS_TeamGetInviteList);
            type2id_[typeof(proto.MSG_SC_TeamGetInviteList)] = 516;
            id2type_[516] = typeof(proto.MSG_SC_TeamGetInviteList);
            type2id_[typeof(proto.MSG_CS_TeamKickMember)] = 517;
            id2type_[517] = typeof(proto.MSG_CS_TeamKickMember);
            type2id_[typeof(proto.MSG_CS_TeamAutoMatch)] = 518;
            id2type_[518] = typeof(proto.MSG_CS_TeamAutoMatch);
            type2id_[typeof(proto.MSG_CS_TeamCancelMatch)] = 519;
            id2type_[519] = typeof(proto.MSG_CS_TeamCancelMatch);
            type2id_[typeof(proto.MSG_CS_TeamStartConfirm)] = 520;
            id2type_[520] = typeof(proto.MSG_CS_TeamStartConfirm);
            type2id_[typeof(proto.MSG_CS_TeamStartBattle)] = 521;
            id2type_[521] = typeof(proto.MSG_CS_TeamStartBattle);
            type2id_[typeof(proto.MSG_CS_TeamSetParam)] = 522;
            id2type_[522] = typeof(proto.MSG_CS_TeamSetParam);
            type2id_[typeof(proto.MSG_SC_TeamGroupSync)] = 523;
            id2type_[523] = typeof(proto.MSG_SC_TeamGroupSync);
            // Transport ids run 12001 to 12018. MSG_CS_TransportRob at 12010 has no MSG_SC_ entry
            // beside it, which shifts the pattern: before it the MSG_CS_ names have even ids,
            // 12002 to 12008, and after it odd ids, 12011 to 12017.
            type2id_[typeof(proto.MSG_SC_TransportSynInfo)] = 12001;
            id2type_[12001] = typeof(proto.MSG_SC_TransportSynInfo);
            type2id_[typeof(proto.MSG_CS_TransportOpen)] = 12002;
            id2type_[12002] = typeof(proto.MSG_CS_TransportOpen);
            type2id_[typeof(proto.MSG_SC_TransportOpen)] = 12003;
            id2type_[12003] = typeof(proto.MSG_SC_TransportOpen);
            type2id_[typeof(proto.MSG_CS_TransportOpenRob)] = 12004;
            id2type_[12004] = typeof(proto.MSG_CS_TransportOpenRob);
            type2id_[typeof(proto.MSG_SC_TransportOpenRob)] = 12005;
            id2type_[12005] = typeof(proto.MSG_SC_TransportOpenRob);
            type2id_[typeof(proto.MSG_CS_TransportChangeGoods)] = 12006;
            id2type_[12006] = typeof(proto.MSG_CS_TransportChangeGoods);
            type2id_[typeof(proto.MSG_SC_TransportChangeGoods)] = 12007;
            id2type_[12007] = typeof(proto.MSG_SC_TransportChangeGoods);
            type2id_[typeof(proto.MSG_CS_TransportStart)] = 12008;
            id2type_[12008] = typeof(proto.MSG_CS_TransportStart);
            type2id_[typeof(proto.MSG_SC_TransportStart)] = 12009;
            id2type_[12009] = typeof(proto.MSG_SC_TransportStart);
            type2id_[typeof(proto.MSG_CS_TransportRob)] = 12010;
            id2type_[12010] = typeof(proto.MSG_CS_TransportRob);
            type2id_[typeof(proto.MSG_CS_TransportInviteList)] = 12011;
            id2type_[12011] = typeof(proto.MSG_CS_TransportInviteList);
            type2id_[typeof(proto.MSG_SC_TransportInviteList)] = 12012;
            id2type_[12012] = typeof(proto.MSG_SC_TransportInviteList);
            type2id_[typeof(proto.MSG_CS_TransportInvite)] = 12013;
            id2type_[12013] = typeof(proto.MSG_CS_TransportInvite);
            type2id_[typeof(proto.MSG_SC_TransportInvite)] = 12014;
            id2type_[12014] = typeof(proto.MSG_SC_TransportInvite);
            type2id_[typeof(proto.MSG_CS_TransportAward)] = 12015;
            id2type_[12015] = typeof(proto.MSG_CS_TransportAward);
            type2id_[typeof(proto.MSG_SC_TransportAward)] = 12016;
            id2type_[12016] = typeof(proto.MSG_SC_TransportAward);
            type2id_[typeof(proto.MSG_CS_TransportLog)] = 12017;
            id2type_[12017] = typeof(proto.MSG_CS_TransportLog);
            type2id_[typeof(proto.MSG_SC_TransportLog)] = 12018;
            id2type_[12018] = typeof(proto.MSG_SC_TransportLog);
            // User ids 1001 to 1027 mix several name families. TBay entries start at 1012 and
            // appear again at 1023, 1024 and 1027, guide entries are at 1018 to 1021, and
            // MSG_SC_TokenRefresh at 1026 follows MSG_CS_DiamondRefresh at 1025. The id range does
            // not tell which family a type belongs to; only the exact Type key does.
            type2id_[typeof(proto.MSG_SC_UserInfo)] = 1001;
            id2type_[1001] = typeof(proto.MSG_SC_UserInfo);
            type2id_[typeof(proto.MSG_SC_OtherUserInfo)] = 1002;
            id2type_[1002] = typeof(proto.MSG_SC_OtherUserInfo);
            type2id_[typeof(proto.MSG_SC_BasicUserInfo)] = 1003;
            id2type_[1003] = typeof(proto.MSG_SC_BasicUserInfo);
            type2id_[typeof(proto.MSG_CS_OtherUserViewInfo)] = 1004;
            id2type_[1004] = typeof(proto.MSG_CS_OtherUserViewInfo);
            type2id_[typeof(proto.MSG_SC_OtherUserViewInfo)] = 1005;
            id2type_[1005] = typeof(proto.MSG_SC_OtherUserViewInfo);
            type2id_[typeof(proto.MSG_CS_OtherUserViewHeroInfo)] = 1006;
            id2type_[1006] = typeof(proto.MSG_CS_OtherUserViewHeroInfo);
            type2id_[typeof(proto.MSG_SC_OtherUserViewHeroInfo)] = 1007;
            id2type_[1007] = typeof(proto.MSG_SC_OtherUserViewHeroInfo);
            type2id_[typeof(proto.MSG_CS_OtherUserViewEquipItemInfo)] = 1008;
            id2type_[1008] = typeof(proto.MSG_CS_OtherUserViewEquipItemInfo);
            type2id_[typeof(proto.MSG_SC_OtherUserViewEquipItemInfo)] = 1009;
            id2type_[1009] = typeof(proto.MSG_SC_OtherUserViewEquipItemInfo);
            type2id_[typeof(proto.MSG_CS_OtherUserViewAchieveInfo)] = 1010;
            id2type_[1010] = typeof(proto.MSG_CS_OtherUserViewAchieveInfo);
            type2id_[typeof(proto.MSG_SC_OtherUserViewAchieveInfo)] = 1011;
            id2type_[1011] = typeof(proto.MSG_SC_OtherUserViewAchieveInfo);
            type2id_[typeof(proto.MSG_SC_TBaySynInfo)] = 1012;
            id2type_[1012] = typeof(proto.MSG_SC_TBaySynInfo);
            type2id_[typeof(proto.MSG_CS_TBayChallengeMainStage)] = 1013;
            id2type_[1013] = typeof(proto.MSG_CS_TBayChallengeMainStage);
            type2id_[typeof(proto.MSG_CS_TBayChallengeBox)] = 1014;
            id2type_[1014] = typeof(proto.MSG_CS_TBayChallengeBox);
            type2id_[typeof(proto.MSG_CS_TBayGetBoxAward)] = 1015;
            id2type_[1015] = typeof(proto.MSG_CS_TBayGetBoxAward);
            type2id_[typeof(proto.MSG_SC_TBayGetBoxAward)] = 1016;
            id2type_[1016] = typeof(proto.MSG_SC_TBayGetBoxAward);
            // MSG_SC_Invalid is an ordinary entry at 1017. Query(1017u) returns this type, not
            // null, so a caller that uses null to detect an unknown id treats 1017 as known.
            type2id_[typeof(proto.MSG_SC_Invalid)] = 1017;
            id2type_[1017] = typeof(proto.MSG_SC_Invalid);
            type2id_[typeof(proto.MSG_SC_UserGuideInfo)] = 1018;
            id2type_[1018] = typeof(proto.MSG_SC_UserGuideInfo);
            type2id_[typeof(proto.MSG_CS_UserGuideFinish)] = 1019;
            id2type_[1019] = typeof(proto.MSG_CS_UserGuideFinish);
            type2id_[typeof(proto.MSG_SC_UserGuideFinish)] = 1020;
            id2type_[1020] = typeof(proto.MSG_SC_UserGuideFinish);
            type2id_[typeof(proto.MSG_CS_ForceGuideFinish)] = 1021;
            id2type_[1021] = typeof(proto.MSG_CS_ForceGuideFinish);
            type2id_[typeof(proto.MSG_CS_SetPushFlag)] = 1022;
            id2type_[1022] = typeof(proto.MSG_CS_SetPushFlag);
            type2id_[typeof(proto.MSG_CS_TBayGetInviteList)] = 1023;
            id2type_[1023] = typeof(proto.MSG_CS_TBayGetInviteList);
            type2id_[typeof(proto.MSG_SC_TBayGetInviteList)] = 1024;
            id2type_[1024] = typeof(proto.MSG_SC_TBayGetInviteList);
            type2id_[typeof(proto.MSG_CS_DiamondRefresh)] = 1025;
            id2type_[1025] = typeof(proto.MSG_CS_DiamondRefresh);
            type2id_[typeof(proto.MSG_SC_TokenRefresh)] = 1026;
            id2type_[1026] = typeof(proto.MSG_SC_TokenRefresh);
            // MSG_CS_TBayInvite at 1027 is the last registration. Once the constructor returns,
            // nothing in this class writes either dictionary again, so every later lookup sees
            // exactly the entries added above.
            type2id_[typeof(proto.MSG_CS_TBayInvite)] = 1027;
            id2type_[1027] = typeof(proto.MSG_CS_TBayInvite);
        }

        /// <summary>
        /// Looks up the id for a message type. A miss returns uint.MaxValue, 4294967295, which no
        /// entry here uses, so callers compare against uint.MaxValue instead of catching an
        /// exception. A null t does not return the sentinel: Dictionary.TryGetValue throws
        /// ArgumentNullException for a null key. For example, typeof(proto.MSG_CS_Login) gives 111,
        /// and an unregistered type gives 4294967295.
        /// </summary>
        public static uint Query(Type t)
        {
            // TryGetValue sets this to 0 on a miss. Returning it directly would give 0 for unknown
            // types instead of the sentinel, which is why the expression below chooses the value
            // from the bool result.
            uint id;
            // For example, Query(typeof(proto.MSG_SC_Chat)) finds 803 and returns it. A type
            // absent from type2id_ makes TryGetValue return false, and the conditional then yields
            // uint.MaxValue.
            return type2id_.TryGetValue(t, out id) ? id : uint.MaxValue;
        }

        /// <summary>
        /// Looks up the Type for a numeric id, the reverse of Query(Type). A miss returns null
        /// rather than throwing, and any uint is accepted. Query(0u) and Query(uint.MaxValue) both
        /// return null, so passing the sentinel from a failed Query(Type) back in yields null
        /// rather than a type.
        /// </summary>
        public static Type Query(uint id)
        {
            // Receives the match from TryGetValue. On a miss it is set to null, the default for a
            // reference type, and that is the value this overload returns.
            Type type;
            // The bool result is ignored because the out value alone tells a hit from a miss: any
            // stored Type is non-null, and a miss leaves null.
            id2type_.TryGetValue(id, out type);
            // For instance, 4001 returns MSG_SC_StartBattle, and 4030, just past the battle group,
            // returns null.
            return type;
        }

        /// <summary>
        /// Number of registered types, taken from type2id_. It equals the number of ids only while
        /// no type or id is assigned twice. Registering one type under two ids leaves one key in
        /// type2id_ and two in id2type_, so Count falls behind the decodable ids. Reusing one id
        /// for two types does the reverse: Count still counts both types, but id2type_ keeps only
        /// the later one.
        /// </summary>
        public static int Count
        {
            get
            {
                // Reading Count, like calling either Query overload, triggers the static
                // constructor on first use, so the first access also builds both tables before
                // returning.
                return type2id_.Count;
            }
        }
    }
}
