/*
 * Turns an integer type key into a call to the matching Write overload, so this protobuf-net
 * TypeModel subclass can serialize any of 748 listed disk_data and proto types onto a ProtoWriter.
 * The switch on key is the only run-time decision. Each case's cast fixes at compile time which
 * overload runs, so the key numbering and the Write overloads have to move together. Nothing is
 * kept between calls: value and dest arrive as arguments, and dest is handed on unchanged. Nothing
 * here derives the key from value, so whatever supplies key must use this same numbering.
 */
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one object to dest using the Write overload picked by key. The key alone chooses
        /// the overload: value is cast to that key's type, and nothing checks it against value's
        /// real type beforehand. Exactly one case can match, and each case returns right after its
        /// Write, so at most one record is written per call. dest is only passed on. It is never
        /// flushed, ended or disposed here, so the caller still owns it and must finish it.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
        {
            // Keys are dense, running from 0 through 0x2eb (747) with no gaps, which gives 748
            // cases. There is no default branch. A key below 0 or above 747 matches nothing, and
            // the method returns without writing a byte or raising an error, so a wrong key only
            // shows up as a missing record downstream. Types are numbered in name order with case
            // ignored, disk_data before proto. A nested type takes the key right after its outer
            // type and after any earlier nested siblings. Inserting a type by name would shift
            // every later key by one. Any table that turns types into these keys has to shift in
            // step, or records get written with the wrong overload.
            switch (key)
            {
                // Keys 0 to 10 cover the disk_data namespace, which sorts before proto, so all its
                // types come first. The cast happens before Write is called. If value is not of
                // the case's type, an InvalidCastException is thrown and nothing for this object
                // reaches dest. Where a case's type is a struct or enum, a null value throws
                // NullReferenceException at the unboxing cast. Where it is a class, null is passed
                // on to Write unchanged. Where the target is an enum, a boxed value of its
                // underlying type also passes the cast.
                case 0:
                    // Key 0 is the lowest value the switch accepts. disk_data fills keys 0 to 10,
                    // so every proto key equals 11 plus that type's position in the proto order.
                    // For example, proto.AccountReturnState is first in proto and gets 11 + 0 =
                    // 11. A twelfth disk_data type would raise that offset to 12 and move every
                    // proto key with it, so AccountReturnState would become 12 and XgPushInfo 748.
                    Write((disk_data.ApplyRedDotData) value, dest);
                    // The return ends the method at once. C# does not let a case section fall
                    // through into the next one, so each section must end in return, break or
                    // throw. No code follows the switch, so break would end the call the same way,
                    // but return makes each case's exit explicit.
                    return;

                case 1:
                    // FunctionRedPoint takes 1 because 'f' sorts after the 'a' of ApplyRedDotData
                    // and before the 'l' of LoacalSave. Keys follow name order only. A small key
                    // carries no priority or frequency meaning.
                    Write((disk_data.FunctionRedPoint) value, dest);
                    return;

                case 2:
                    // LoacalSave is the type's name as declared. The overload is bound to that
                    // exact name, so a renamed type would need this case changed with it.
                    Write((disk_data.LoacalSave) value, dest);
                    return;

                case 3:
                    // ShareGlobal (3) precedes StoreReceipt (4) because, after the shared 's', 'h'
                    // comes before 't'.
                    Write((disk_data.ShareGlobal) value, dest);
                    return;

                case 4:
                    // An exception thrown inside Write is not caught here. It reaches the caller
                    // with dest in whatever state Write left it, and the switch makes no attempt
                    // to roll anything back.
                    Write((disk_data.StoreReceipt) value, dest);
                    return;

                case 5:
                    // StoreReceiptList follows StoreReceipt directly. A name that is a prefix of
                    // another sorts first, so StoreReceipt takes 4 and StoreReceiptList 5. The
                    // same prefix rule puts BasicUserInfo at 0x21 ahead of BasicUserInfoType at
                    // 0x22.
                    Write((disk_data.StoreReceiptList) value, dest);
                    return;

                case 6:
                    Write((disk_data.SystemSettingData) value, dest);
                    return;

                case 7:
                    Write((disk_data.TransportFriendData) value, dest);
                    return;

                case 8:
                    // UserAccount, UserBag and UserTransportFriend (8 to 10) share the User prefix
                    // and split on the next letter, in a, b, t order. A new User type is placed
                    // among them the same way and pushes every later key up.
                    Write((disk_data.UserAccount) value, dest);
                    return;

                case 9:
                    Write((disk_data.UserBag) value, dest);
                    return;

                case 10:
                    // UserTransportFriend at 10 is the last disk_data key. The next case is the
                    // first proto type at 11, with no reserved gap, so both namespaces share one
                    // contiguous key space.
                    Write((disk_data.UserTransportFriend) value, dest);
                    return;

                // The proto namespace starts at 11, straight after the last disk_data key (10),
                // and runs to the final case.
                case 11:
                    // AccountReturnState (11) comes before AccountType (12) because, after the
                    // shared Account prefix, 'r' sorts before 't'.
                    Write((proto.AccountReturnState) value, dest);
                    return;

                case 12:
                    Write((proto.AccountType) value, dest);
                    return;

                case 13:
                    Write((proto.AchieveAwardInfo) value, dest);
                    return;

                case 14:
                    Write((proto.AchieveInfo) value, dest);
                    return;

                case 15:
                    // ActivityBattleType at 15 opens a run of six Activity names that ends at 20.
                    // ActivityCommand (0x10) sorts before ActivityCounterDefine (0x12) because
                    // 'com' and 'cou' differ at 'm' versus 'u'.
                    Write((proto.ActivityBattleType) value, dest);
                    return;

                // Case labels mix hex and decimal literals, but the values stay consecutive: 15,
                // 0x10 (16), 0x11 (17), 0x12 (18), 0x13 (19), 20, 0x15 (21). A decimal label is
                // just the next number in the run, not a gap or a block boundary.
                case 0x10:
                    // Writing 16 next to 0x10 would be a duplicate case label, which C# rejects at
                    // compile time, so two types can never end up sharing a key. A skipped number,
                    // by contrast, still compiles and simply leaves that key writing nothing.
                    Write((proto.ActivityCommand) value, dest);
                    return;

                case 0x11:
                    // ActivityCommandDefine (0x11, 17) sits between ActivityCommand and
                    // ActivityCounterDefine. It extends the shorter ActivityCommand, so it follows
                    // it, and its 'm' still sorts before the 'u' of Counter.
                    Write((proto.ActivityCommandDefine) value, dest);
                    return;

                case 0x12:
                    Write((proto.ActivityCounterDefine) value, dest);
                    return;

                case 0x13:
                    Write((proto.ActivityInfo) value, dest);
                    return;

                case 20:
                    Write((proto.ActivityStateFlag) value, dest);
                    return;

                case 0x15:
                    Write((proto.ArenaChallengeInfo) value, dest);
                    return;

                // A nested type comes right after its outer type: ArenaChallengeInfo is 0x15 and
                // ArenaChallengeInfo.HeroInfo is 0x16, before ArenaLineUpType at 0x17.
                case 0x16:
                    Write((proto.ArenaChallengeInfo.HeroInfo) value, dest);
                    return;

                case 0x17:
                    Write((proto.ArenaLineUpType) value, dest);
                    return;

                case 0x18:
                    // AttachpointsConfig owns two nested types, so it spans three keys: 0x18 (24)
                    // for itself, then Point at 0x19 (25) and Prefab at 0x1a (26), ordered 'po'
                    // before 'pr'. Only after them does AutoMatchState take 0x1b (27).
                    Write((proto.AttachpointsConfig) value, dest);
                    return;

                case 0x19:
                    Write((proto.AttachpointsConfig.Point) value, dest);
                    return;

                case 0x1a:
                    Write((proto.AttachpointsConfig.Prefab) value, dest);
                    return;

                case 0x1b:
                    // AutoMatchState follows the whole Attachpoints block because 'at' sorts
                    // before 'au'. Nested entries stay inside their outer type's slot and never
                    // interleave with the next outer name.
                    Write((proto.AutoMatchState) value, dest);
                    return;

                case 0x1c:
                    // The AwardBox and AwardSource names run from 0x1c (28) to 0x1f (31). The
                    // three AwardBox names come first because 'b' precedes 's', and among them
                    // FullData, Info and State follow 'f', 'i', 's'.
                    Write((proto.AwardBoxFullData) value, dest);
                    return;

                case 0x1d:
                    Write((proto.AwardBoxInfo) value, dest);
                    return;

                case 0x1e:
                    Write((proto.AwardBoxState) value, dest);
                    return;

                case 0x1f:
                    Write((proto.AwardSourceType) value, dest);
                    return;

                case 0x20:
                    // BarrelAwardState (0x20, 32) opens the B names. BasicUserInfo follows at 0x21
                    // because 'bar' sorts before 'bas'.
                    Write((proto.BarrelAwardState) value, dest);
                    return;

                case 0x21:
                    // If value's run-time type is a class derived from BasicUserInfo, the cast
                    // still succeeds and the BasicUserInfo overload runs. The key, not value's own
                    // type, decides which overload is used.
                    Write((proto.BasicUserInfo) value, dest);
                    return;

                case 0x22:
                    Write((proto.BasicUserInfoType) value, dest);
                    return;

                case 0x23:
                    Write((proto.BasicUserLineUpHeroInfo) value, dest);
                    return;

                case 0x24:
                    Write((proto.BasicUserShowHeroInfo) value, dest);
                    return;

                case 0x25:
                    Write((proto.BattleAward) value, dest);
                    return;

                case 0x26:
                    Write((proto.BattleCamp) value, dest);
                    return;

                case 0x27:
                    Write((proto.BattleChestData) value, dest);
                    return;

                case 40:
                    Write((proto.BattleConfig) value, dest);
                    return;

                case 0x29:
                    Write((proto.BattleFps) value, dest);
                    return;

                case 0x2a:
                    Write((proto.BattleHeroInfo) value, dest);
                    return;

                case 0x2b:
                    Write((proto.BattleInitData) value, dest);
                    return;

                case 0x2c:
                    // BattleInitData.FakeAwardList sits at 0x2c (44), between BattleInitData
                    // (0x2b) and BattlePlayer (0x2d). A cast to the outer BattleInitData would not
                    // match a FakeAwardList object, so the full nested name in the cast is the
                    // only thing that routes these records.
                    Write((proto.BattleInitData.FakeAwardList) value, dest);
                    return;

                case 0x2d:
                    Write((proto.BattlePlayer) value, dest);
                    return;

                case 0x2e:
                    Write((proto.BattlePlayer.Callout) value, dest);
                    return;

                case 0x2f:
                    Write((proto.BattlePlayerCntType) value, dest);
                    return;

                case 0x30:
                    Write((proto.BattlePlayerConnectState) value, dest);
                    return;

                case 0x31:
                    // BattlePlayerConnectState spans 0x30 to 50 (48 to 50): the outer type, then
                    // ChangeReason at 49 and State at 50, because 'c' sorts before 's'.
                    // BattlePlayerData gets 0x33 (51) only after the nested pair.
                    Write((proto.BattlePlayerConnectState.ChangeReason) value, dest);
                    return;

                case 50:
                    Write((proto.BattlePlayerConnectState.State) value, dest);
                    return;

                case 0x33:
                    Write((proto.BattlePlayerData) value, dest);
                    return;

                case 0x34:
                    Write((proto.BattleResultType) value, dest);
                    return;

                case 0x35:
                    Write((proto.BattleSceneData) value, dest);
                    return;

                case 0x36:
                    Write((proto.BattleStatisticalData) value, dest);
                    return;

                case 0x37:
                    // BattleStatisticalData holds 0x36 (54), and its nested InfiniteData and
                    // SceneStatistical take 55 and 56, so BattleType lands at 0x39 (57). A third
                    // nested type here would push BattleType and every later key up by one.
                    Write((proto.BattleStatisticalData.InfiniteData) value, dest);
                    return;

                case 0x38:
                    Write((proto.BattleStatisticalData.SceneStatistical) value, dest);
                    return;

                case 0x39:
                    Write((proto.BattleType) value, dest);
                    return;

                case 0x3a:
                    Write((proto.BattleVictoryConditionType) value, dest);
                    return;

                case 0x3b:
                    // The Chat names run from 0x3b to 0x3e (59 to 62) in the order Msg, Seq, Type,
                    // User, following 'm', 's', 't', 'u'.
                    Write((proto.ChatMsg) value, dest);
                    return;

                case 60:
                    Write((proto.ChatSeq) value, dest);
                    return;

                case 0x3d:
                    Write((proto.ChatType) value, dest);
                    return;

                case 0x3e:
                    Write((proto.ChatUser) value, dest);
                    return;

                case 0x3f:
                    // ConstDefine at 0x3f (63) follows the Chat names because 'co' sorts after
                    // 'ch', and it precedes the Desert names that start at 0x40.
                    Write((proto.ConstDefine) value, dest);
                    return;

                case 0x40:
                    Write((proto.DesertIslandEnemyInfo) value, dest);
                    return;

                case 0x41:
                    Write((proto.DesertIslandHeroBag) value, dest);
                    return;

                case 0x42:
                    Write((proto.DesertIslandHeroBag.HeroInfo) value, dest);
                    return;

                case 0x43:
                    // DiamondStoreItem takes 0x43 (67), after DesertIslandHeroBag and its nested
                    // HeroInfo at 0x42, because 'de' sorts before 'di'.
                    Write((proto.DiamondStoreItem) value, dest);
                    return;

                case 0x44:
                    Write((proto.DrawAward) value, dest);
                    return;

                case 0x45:
                    // DrawAward, DrawCardResult and DrawType take 0x44, 0x45 and 70 (68 to 70),
                    // ordered 'a', 'c', 't' after the shared Draw.
                    Write((proto.DrawCardResult) value, dest);
                    return;

                case 70:
                    Write((proto.DrawType) value, dest);
                    return;

                case 0x47:
                    Write((proto.DynamicDataType) value, dest);
                    return;

                case 0x48:
                    // DynamicDataVersion (0x48, 72) follows DynamicDataType (0x47, 71) because,
                    // after 'dynamicdata', 't' precedes 'v'.
                    Write((proto.DynamicDataVersion) value, dest);
                    return;

                case 0x49:
                    Write((proto.EffectLevel) value, dest);
                    return;

                case 0x4a:
                    Write((proto.ElementType) value, dest);
                    return;

                // Case is ignored in the ordering. eQBuyItemLogicType sits between ElementType
                // (0x4a) and EquipDamageAttr (0x4d) because "eqb" sorts after "ele" and before
                // "equ" no matter how the letters are cased.
                case 0x4b:
                    Write((proto.eQBuyItemLogicType) value, dest);
                    return;

                case 0x4c:
                    Write((proto.eQBuyValueLogicType) value, dest);
                    return;

                case 0x4d:
                    Write((proto.EquipDamageAttr) value, dest);
                    return;

                case 0x4e:
                    Write((proto.EquipItemInfo) value, dest);
                    return;

                case 0x4f:
                    Write((proto.EquipItemInfo.HolyExtra) value, dest);
                    return;

                // Nesting can be two levels deep and each level follows its parent: EquipItemInfo
                // is 0x4e (78), EquipItemInfo.HolyExtra is 0x4f (79), and
                // EquipItemInfo.HolyExtra.SlotData is 80.
                case 80:
                    Write((proto.EquipItemInfo.HolyExtra.SlotData) value, dest);
                    return;

                case 0x51:
                    // EquipItemOperType (0x51, 81) comes only after the whole EquipItemInfo chain
                    // ends at 80. ErrorCode then takes 0x52 (82) because 'eq' sorts before 'er'.
                    Write((proto.EquipItemOperType) value, dest);
                    return;

                case 0x52:
                    Write((proto.ErrorCode) value, dest);
                    return;

                case 0x53:
                    // ExploreDayTimesLimitedStageInfo (0x53, 83) precedes ExploreDefine (0x54)
                    // because 'da' sorts before 'de', even though it is much longer. Length
                    // decides only when one name is a prefix of the other.
                    Write((proto.ExploreDayTimesLimitedStageInfo) value, dest);
                    return;

                case 0x54:
                    Write((proto.ExploreDefine) value, dest);
                    return;

                case 0x55:
                    Write((proto.ExploreMapAwardType) value, dest);
                    return;

                case 0x56:
                    Write((proto.ExploreMapType) value, dest);
                    return;

                case 0x57:
                    Write((proto.ExploreStageForm) value, dest);
                    return;

                case 0x58:
                    Write((proto.ExploreStageSynInfo) value, dest);
                    return;

                case 0x59:
                    // ExploreStageSynInfo.TopFinishUserInfo takes 0x59 (89), which is why
                    // ExploreStageType lands on 90. The Stage names run Form, SynInfo, Type by
                    // 'f', 's', 't', and the nested type stays inside the SynInfo slot.
                    Write((proto.ExploreStageSynInfo.TopFinishUserInfo) value, dest);
                    return;

                case 90:
                    Write((proto.ExploreStageType) value, dest);
                    return;

                case 0x5b:
                    Write((proto.ExploreSynFlag) value, dest);
                    return;

                case 0x5c:
                    // ExploreTimeLimitStageInfo at 0x5c (92) follows ExploreSynFlag because 'sy'
                    // sorts before 'ti'.
                    Write((proto.ExploreTimeLimitStageInfo) value, dest);
                    return;

                // proto.Faction (0x5d) and MSG_CC_SyncConflictZone.Faction (0xba) share a simple
                // name but are different types with different keys and different Write overloads.
                // Neither one's key can stand in for the other's.
                case 0x5d:
                    Write((proto.Faction) value, dest);
                    return;

                case 0x5e:
                    Write((proto.FriendApplyInfo) value, dest);
                    return;

                case 0x5f:
                    Write((proto.FriendBlackInfo) value, dest);
                    return;

                case 0x60:
                    Write((proto.FriendEnergyInfo) value, dest);
                    return;

                case 0x61:
                    Write((proto.FriendEnergyMsgType) value, dest);
                    return;

                case 0x62:
                    Write((proto.FriendInfo) value, dest);
                    return;

                case 0x63:
                    // FriendInfoType (0x63, 99) follows FriendInfo (0x62, 98) by the prefix rule.
                    // FriendNewsInfo then lands on 100 because 'i' precedes 'n'.
                    Write((proto.FriendInfoType) value, dest);
                    return;

                case 100:
                    Write((proto.FriendNewsInfo) value, dest);
                    return;

                case 0x65:
                    Write((proto.FriendNewsType) value, dest);
                    return;

                case 0x66:
                    Write((proto.FriendOperType) value, dest);
                    return;

                case 0x67:
                    Write((proto.FriendSearchRetType) value, dest);
                    return;

                case 0x68:
                    Write((proto.GoblinStoreItemInfo) value, dest);
                    return;

                case 0x69:
                    // GSLoginInfo at 0x69 (105) falls between GoblinStoreItemInfo and the Guild
                    // names because, ignoring case, 'gs' sorts after 'go' and before 'gu'. A
                    // case-sensitive order would put the capital S (83) ahead of the lowercase o
                    // (111) and move this type before Goblin.
                    Write((proto.GSLoginInfo) value, dest);
                    return;

                case 0x6a:
                    Write((proto.GuildApplyInfo) value, dest);
                    return;

                case 0x6b:
                    Write((proto.GuildDBLogType) value, dest);
                    return;

                case 0x6c:
                    Write((proto.GuildDetail) value, dest);
                    return;

                case 0x6d:
                    Write((proto.GuildDonateType) value, dest);
                    return;

                case 110:
                    Write((proto.GuildInfo) value, dest);
                    return;

                case 0x6f:
                    Write((proto.GuildJoinCondition) value, dest);
                    return;

                case 0x70:
                    Write((proto.GuildJoinRequest) value, dest);
                    return;

                case 0x71:
                    Write((proto.GuildMemberInfo) value, dest);
                    return;

                case 0x72:
                    // GuildWarCondition, GuildWarResult and GuildWarState take 0x72 to 0x74 (114
                    // to 116) in 'c', 'r', 's' order. The Hero names begin right after, at 0x75
                    // (117).
                    Write((proto.GuildWarCondition) value, dest);
                    return;

                case 0x73:
                    Write((proto.GuildWarResult) value, dest);
                    return;

                case 0x74:
                    Write((proto.GuildWarState) value, dest);
                    return;

                case 0x75:
                    Write((proto.HeroBattleAttrType) value, dest);
                    return;

                case 0x76:
                    Write((proto.HeroBattleInfo) value, dest);
                    return;

                case 0x77:
                    // HeroBattleInfo.PassiveSkillInfo at 0x77 (119) is the reason proto.HeroInfo
                    // lands on 120 and not 119. Removing this nested type would shift HeroInfo and
                    // every later key down by one.
                    Write((proto.HeroBattleInfo.PassiveSkillInfo) value, dest);
                    return;

                // proto.HeroInfo is 120. The nested types called HeroInfo have their own keys:
                // ArenaChallengeInfo.HeroInfo is 0x16, DesertIslandHeroBag.HeroInfo is 0x42 and
                // PVPLineUpMetaInfo.HeroInfo is 0x2b6. The full type in the cast decides which
                // overload runs.
                case 120:
                    Write((proto.HeroInfo) value, dest);
                    return;

                case 0x79:
                    // HeroInfo.LockType takes 0x79 (121) inside the HeroInfo slot. HeroRace
                    // follows at 0x7a because 'heroi' sorts before 'heror'.
                    Write((proto.HeroInfo.LockType) value, dest);
                    return;

                case 0x7a:
                    Write((proto.HeroRace) value, dest);
                    return;

                case 0x7b:
                    Write((proto.HeroRankInfo) value, dest);
                    return;

                case 0x7c:
                    Write((proto.HeroSoulInfo) value, dest);
                    return;

                case 0x7d:
                    Write((proto.HomeBasicUserInfo) value, dest);
                    return;

                case 0x7e:
                    Write((proto.HomeBuildingData) value, dest);
                    return;

                case 0x7f:
                    Write((proto.HomeBuildingOperType) value, dest);
                    return;

                case 0x80:
                    // HomeDBLogType (0x80, 128) comes before HomeDetailInfo (0x81) because 'db'
                    // sorts before 'de'. The Home run as a whole fills 0x7d to 0x90 (125 to 144),
                    // twenty names ordered by the word after Home.
                    Write((proto.HomeDBLogType) value, dest);
                    return;

                case 0x81:
                    Write((proto.HomeDetailInfo) value, dest);
                    return;

                case 130:
                    Write((proto.HomeExpeditionData) value, dest);
                    return;

                case 0x83:
                    Write((proto.HomeExpeditionEventInfo) value, dest);
                    return;

                case 0x84:
                    Write((proto.HomeHeroLockInfo) value, dest);
                    return;

                case 0x85:
                    Write((proto.HomeHeroLockType) value, dest);
                    return;

                case 0x86:
                    Write((proto.HomeMainBuildingData) value, dest);
                    return;

                case 0x87:
                    Write((proto.HomeNotifyFlagType) value, dest);
                    return;

                case 0x88:
                    Write((proto.HomeOperType) value, dest);
                    return;

                case 0x89:
                    Write((proto.HomePubData) value, dest);
                    return;

                case 0x8a:
                    Write((proto.HomePubDetailInfo) value, dest);
                    return;

                case 0x8b:
                    Write((proto.HomePubGuestInfo) value, dest);
                    return;

                case 140:
                    Write((proto.HomeResFactoryData) value, dest);
                    return;

                case 0x8d:
                    // HomeResFactoryData (140) precedes HomeResourceData (0x8d, 141) because,
                    // after the shared 'homeres', 'f' sorts before 'o'.
                    Write((proto.HomeResourceData) value, dest);
                    return;

                case 0x8e:
                    Write((proto.HomeTotemData) value, dest);
                    return;

                case 0x8f:
                    // HomeWareHouseData (0x8f, 143) precedes HomeWorkerData (0x90, 144) because
                    // 'wa' sorts before 'wo'. HomeWorkerData ends the Home run.
                    Write((proto.HomeWareHouseData) value, dest);
                    return;

                case 0x90:
                    Write((proto.HomeWorkerData) value, dest);
                    return;

                case 0x91:
                    Write((proto.InputData) value, dest);
                    return;

                case 0x92:
                    // InputData (0x91, 145) precedes InteractPlayer and InteractRoomInfo because
                    // 'inp' sorts before 'int'. It is the first of three InputData names, each
                    // with its own key and overload.
                    Write((proto.InteractPlayer) value, dest);
                    return;

                case 0x93:
                    Write((proto.InteractRoomInfo) value, dest);
                    return;

                case 0x94:
                    Write((proto.KickType) value, dest);
                    return;

                case 0x95:
                    // KickType (0x94, 148) precedes KinglyOrderNeedItemState (0x95, 149) because,
                    // after 'ki', 'c' sorts before 'n'.
                    Write((proto.KinglyOrderNeedItemState) value, dest);
                    return;

                case 150:
                    Write((proto.LevelRankAwardState) value, dest);
                    return;

                case 0x97:
                    Write((proto.LineUpHomeTotemInfo) value, dest);
                    return;

                case 0x98:
                    // The LineUp names run 0x97 to 0x9a (151 to 154) as HomeTotemInfo, Info,
                    // PosInfo, Type, in 'h', 'i', 'p', 't' order. That puts proto.LineUpInfo at
                    // 0x98 (152), apart from MSG_SC_LineUpInfo at 0x24c (588).
                    Write((proto.LineUpInfo) value, dest);
                    return;

                case 0x99:
                    Write((proto.LineUpPosInfo) value, dest);
                    return;

                case 0x9a:
                    Write((proto.LineUpType) value, dest);
                    return;

                case 0x9b:
                    Write((proto.LoginInfo) value, dest);
                    return;

                case 0x9c:
                    Write((proto.MailAttachmentInfo) value, dest);
                    return;

                case 0x9d:
                    Write((proto.MailHeadInfo) value, dest);
                    return;

                case 0x9e:
                    // MailAttachmentInfo through MailType take 0x9c to 0xa1 (156 to 161). MailInfo
                    // at 0x9e (158) sorts after MailHeadInfo and before MailStatus.
                    Write((proto.MailInfo) value, dest);
                    return;

                case 0x9f:
                    Write((proto.MailStatus) value, dest);
                    return;

                case 160:
                    Write((proto.MailSystemID) value, dest);
                    return;

                case 0xa1:
                    Write((proto.MailType) value, dest);
                    return;

                // Mechanism shows the nested ordering in full. Mechanism is 0xa2,
                // Mechanism.Animator is 0xa3, and Mechanism.Animator.Blending is 0xa4, placed
                // inside Animator's block before its sibling Mechanism.Movement at 0xa5.
                case 0xa2:
                    Write((proto.Mechanism) value, dest);
                    return;

                case 0xa3:
                    Write((proto.Mechanism.Animator) value, dest);
                    return;

                case 0xa4:
                    Write((proto.Mechanism.Animator.Blending) value, dest);
                    return;

                case 0xa5:
                    Write((proto.Mechanism.Movement) value, dest);
                    return;

                case 0xa6:
                    // MissionAcceptableInfo (0xa6, 166) precedes MissionAcceptedInfo (0xa7)
                    // because, after the shared 'missionaccept', the next letter is 'a' in one and
                    // 'e' in the other.
                    Write((proto.MissionAcceptableInfo) value, dest);
                    return;

                case 0xa7:
                    Write((proto.MissionAcceptedInfo) value, dest);
                    return;

                case 0xa8:
                    Write((proto.MissionOperType) value, dest);
                    return;

                case 0xa9:
                    Write((proto.MissionState) value, dest);
                    return;

                case 170:
                    Write((proto.MissionType) value, dest);
                    return;

                case 0xab:
                    // MoneyBuyInfo (0xab, 171) comes before MonthCardInfo (0xac) because 'mone'
                    // sorts before 'mont'.
                    Write((proto.MoneyBuyInfo) value, dest);
                    return;

                case 0xac:
                    Write((proto.MonthCardInfo) value, dest);
                    return;

                case 0xad:
                    // MotionNodeParameter at 0xad (173) is the last name before the MSG_ block.
                    // 'mo' sorts before 'ms', so every Mo name gets a key below 0xae (174).
                    Write((proto.MotionNodeParameter) value, dest);
                    return;

                // Keys 0xae through 0xe7 hold the MSG_CC_ types together with their nested types.
                // Prefixed names sort as plain text, so MSG_CC_ comes before MSG_CS_ because 'c'
                // precedes 's'.
                case 0xae:
                    Write((proto.MSG_CC_SyncActiveSwitch) value, dest);
                    return;

                case 0xaf:
                    Write((proto.MSG_CC_SyncBuffSpotManager) value, dest);
                    return;

                case 0xb0:
                    // MSG_CC_SyncBuffSpotManager.Buff takes 0xb0 (176), which pushes
                    // MSG_CC_SyncCallout to 0xb1. The outer type and its nested Buff use two
                    // consecutive keys.
                    Write((proto.MSG_CC_SyncBuffSpotManager.Buff) value, dest);
                    return;

                case 0xb1:
                    Write((proto.MSG_CC_SyncCallout) value, dest);
                    return;

                case 0xb2:
                    // MSG_CC_SyncCalloutFinish (0xb2) follows MSG_CC_SyncCallout (0xb1) by the
                    // prefix rule. Both are keyed apart from BattlePlayer.Callout at 0x2e (46),
                    // even though the names overlap.
                    Write((proto.MSG_CC_SyncCalloutFinish) value, dest);
                    return;

                case 0xb3:
                    Write((proto.MSG_CC_SyncChangeMaterial) value, dest);
                    return;

                case 180:
                    Write((proto.MSG_CC_SyncCollectableResourceArea) value, dest);
                    return;

                case 0xb5:
                    Write((proto.MSG_CC_SyncCollectableResourceArea.Point) value, dest);
                    return;

                case 0xb6:
                    Write((proto.MSG_CC_SyncCollectableResourceManager) value, dest);
                    return;

                case 0xb7:
                    Write((proto.MSG_CC_SyncCollectableResourceManager.Resource) value, dest);
                    return;

                case 0xb8:
                    Write((proto.MSG_CC_SyncCombatTarget) value, dest);
                    return;

                case 0xb9:
                    Write((proto.MSG_CC_SyncConflictZone) value, dest);
                    return;

                case 0xba:
                    Write((proto.MSG_CC_SyncConflictZone.Faction) value, dest);
                    return;

                case 0xbb:
                    Write((proto.MSG_CC_SyncConflictZone2) value, dest);
                    return;

                case 0xbc:
                    // MSG_CC_SyncConflictZone2.Player takes 0xbc (188) inside its outer type's
                    // slot. MSG_CC_SyncConflictZone2GainPts therefore comes at 0xbd, after the
                    // nested Player and not straight after ConflictZone2.
                    Write((proto.MSG_CC_SyncConflictZone2.Player) value, dest);
                    return;

                case 0xbd:
                    Write((proto.MSG_CC_SyncConflictZone2GainPts) value, dest);
                    return;

                case 190:
                    Write((proto.MSG_CC_SyncConflictZone2StateChange) value, dest);
                    return;

                case 0xbf:
                    Write((proto.MSG_CC_SyncConflictZoneScore) value, dest);
                    return;

                case 0xc0:
                    // MSG_CC_SyncConflictZoneScore.FactionScore at 0xc0 (192) is yet another name
                    // containing Faction. Its key is separate from proto.Faction (0x5d) and
                    // MSG_CC_SyncConflictZone.Faction (0xba).
                    Write((proto.MSG_CC_SyncConflictZoneScore.FactionScore) value, dest);
                    return;

                case 0xc1:
                    Write((proto.MSG_CC_SyncController) value, dest);
                    return;

                case 0xc2:
                    Write((proto.MSG_CC_SyncCounter) value, dest);
                    return;

                case 0xc3:
                    Write((proto.MSG_CC_SyncDispatchEffects) value, dest);
                    return;

                case 0xc4:
                    Write((proto.MSG_CC_SyncDynamicWall) value, dest);
                    return;

                case 0xc5:
                    Write((proto.MSG_CC_SyncEffect) value, dest);
                    return;

                case 0xc6:
                    Write((proto.MSG_CC_SyncEffect.EffectRunner) value, dest);
                    return;

                case 0xc7:
                    // MSG_CC_SyncEffect uses three keys, 0xc5 to 0xc7 (197 to 199), because its
                    // nested EffectRunner has a nested Effect of its own. That is why
                    // MSG_CC_SyncEventFlip lands exactly on 200.
                    Write((proto.MSG_CC_SyncEffect.EffectRunner.Effect) value, dest);
                    return;

                case 200:
                    Write((proto.MSG_CC_SyncEventFlip) value, dest);
                    return;

                case 0xc9:
                    Write((proto.MSG_CC_SyncEventFlip.Flip) value, dest);
                    return;

                case 0xca:
                    Write((proto.MSG_CC_SyncHp) value, dest);
                    return;

                case 0xcb:
                    Write((proto.MSG_CC_SyncLogicTrigger) value, dest);
                    return;

                case 0xcc:
                    // MSG_CC_SyncLogicTrigger.Flag at 0xcc (204) is a different type from
                    // ExploreSynFlag and UserInfoSynFlag. Only the full type in the cast decides
                    // which overload receives the object.
                    Write((proto.MSG_CC_SyncLogicTrigger.Flag) value, dest);
                    return;

                case 0xcd:
                    Write((proto.MSG_CC_SyncMonsterSpawn) value, dest);
                    return;

                case 0xce:
                    Write((proto.MSG_CC_SyncMonsterSpawn.Monster) value, dest);
                    return;

                case 0xcf:
                    Write((proto.MSG_CC_SyncMonsterSpawn.SpawnSession) value, dest);
                    return;

                case 0xd0:
                    Write((proto.MSG_CC_SyncMonsterSpawnpoint) value, dest);
                    return;

                // MSG_CC_SyncMonsterSpawn and MSG_CC_SyncMonsterSpawnpoint each nest their own
                // Monster and SpawnSession types. Monster is 0xce in the first and 0xd1 in the
                // second, and SpawnSession is 0xcf and 210. The pairs are distinct types and
                // cannot share a key.
                case 0xd1:
                    Write((proto.MSG_CC_SyncMonsterSpawnpoint.Monster) value, dest);
                    return;

                case 210:
                    Write((proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession) value, dest);
                    return;

                case 0xd3:
                    Write((proto.MSG_CC_SyncMotionNode) value, dest);
                    return;

                case 0xd4:
                    // MSG_CC_SyncMotionNode (0xd3, 211) precedes MSG_CC_SyncMovement (0xd4, 212)
                    // because, after 'mo', 't' sorts before 'v'.
                    Write((proto.MSG_CC_SyncMovement) value, dest);
                    return;

                case 0xd5:
                    Write((proto.MSG_CC_SyncNeutralBoss3v3) value, dest);
                    return;

                case 0xd6:
                    Write((proto.MSG_CC_SyncPlayerGrowableSkillSummon) value, dest);
                    return;

                case 0xd7:
                    // MSG_CC_SyncPlayerGrowableSkillSummon.Skill at 0xd7 (215) leaves
                    // MSG_CC_SyncPvpGlobalStates at 0xd8. 'pl' sorts before 'pv', so the Player
                    // block comes first.
                    Write((proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill) value, dest);
                    return;

                case 0xd8:
                    Write((proto.MSG_CC_SyncPvpGlobalStates) value, dest);
                    return;

                case 0xd9:
                    Write((proto.MSG_CC_SyncPvpRevivePlayer) value, dest);
                    return;

                case 0xda:
                    Write((proto.MSG_CC_SyncRangedWeaponController) value, dest);
                    return;

                case 0xdb:
                    // MSG_CC_SyncRangedWeaponController (0xda, 218) precedes MSG_CC_SyncRevive
                    // (0xdb, 219) because 'ra' sorts before 're'. MSG_CC_SyncRig follows at 220
                    // with 'ri'.
                    Write((proto.MSG_CC_SyncRevive) value, dest);
                    return;

                case 220:
                    Write((proto.MSG_CC_SyncRig) value, dest);
                    return;

                case 0xdd:
                    Write((proto.MSG_CC_SyncRig.SyncCallback) value, dest);
                    return;

                case 0xde:
                    // MSG_CC_SyncRig spans 220 to 0xde (222), with its nested SyncCallback and
                    // WidgetActive in 's', 'w' order.
                    Write((proto.MSG_CC_SyncRig.WidgetActive) value, dest);
                    return;

                case 0xdf:
                    Write((proto.MSG_CC_SyncSp) value, dest);
                    return;

                case 0xe0:
                    Write((proto.MSG_CC_SyncSpawnSessionStatus) value, dest);
                    return;

                case 0xe1:
                    // MSG_CC_SyncStatus at 0xe1 (225) comes before MSG_CC_SyncSWAnimation at 0xe2,
                    // which shows the order ignores case. In plain ordinal order the capital W
                    // (87) would sort ahead of the lowercase t (116) and reverse the pair.
                    Write((proto.MSG_CC_SyncStatus) value, dest);
                    return;

                case 0xe2:
                    Write((proto.MSG_CC_SyncSWAnimation) value, dest);
                    return;

                case 0xe3:
                    // MSG_CC_SyncSwitch (0xe3, 227) follows MSG_CC_SyncSWAnimation because,
                    // ignoring case, 'swa' sorts before 'swi'.
                    Write((proto.MSG_CC_SyncSwitch) value, dest);
                    return;

                case 0xe4:
                    Write((proto.MSG_CC_SyncTargetScanner) value, dest);
                    return;

                case 0xe5:
                    Write((proto.MSG_CC_SyncTimeTrigger) value, dest);
                    return;

                case 230:
                    Write((proto.MSG_CC_SyncTransport) value, dest);
                    return;

                case 0xe7:
                    // MSG_CC_SyncWidgetRandom at 0xe7 (231) is the last MSG_CC_ key. The CC block
                    // spans 174 to 231, fifty-eight keys in all.
                    Write((proto.MSG_CC_SyncWidgetRandom) value, dest);
                    return;

                // Keys 0xe8 through 0x1ad hold the MSG_CS_ types. The block starts with
                // MSG_CS_3V3StoreBuy because a digit sorts before any letter.
                case 0xe8:
                    Write((proto.MSG_CS_3V3StoreBuy) value, dest);
                    return;

                case 0xe9:
                    // MSG_CS_3V3StoreBuy (0xe8, 232) and MSG_CS_3V3StoreRefresh (0xe9) take the
                    // first two CS keys, ordered 'b' before 'r'. Their MSG_SC_ counterparts are
                    // keyed separately at 0x1b7 and 440.
                    Write((proto.MSG_CS_3V3StoreRefresh) value, dest);
                    return;

                case 0xea:
                    Write((proto.MSG_CS_AchieveAward) value, dest);
                    return;

                case 0xeb:
                    Write((proto.MSG_CS_AchieveRespect) value, dest);
                    return;

                case 0xec:
                    // MSG_CS_AchieveRespect (0xeb), MSG_CS_AchieveRespectedAward (0xec) and
                    // MSG_CS_AchieveRespectOnekey (0xed) show both rules at once. The bare prefix
                    // sorts first, then 'e' comes before 'o'.
                    Write((proto.MSG_CS_AchieveRespectedAward) value, dest);
                    return;

                case 0xed:
                    Write((proto.MSG_CS_AchieveRespectOnekey) value, dest);
                    return;

                case 0xee:
                    Write((proto.MSG_CS_AchieveSubAward) value, dest);
                    return;

                case 0xef:
                    Write((proto.MSG_CS_AckEndBattle) value, dest);
                    return;

                case 240:
                    Write((proto.MSG_CS_AckStartBattle) value, dest);
                    return;

                case 0xf1:
                    // MSG_CS_ActivityCommand at 0xf1 (241) is one of three ActivityCommand types.
                    // proto.ActivityCommand is 0x10 (16) and MSG_SC_ActivityCommand is 0x1c0
                    // (448).
                    Write((proto.MSG_CS_ActivityCommand) value, dest);
                    return;

                case 0xf2:
                    Write((proto.MSG_CS_ActivityGiftTimeLimitOpen) value, dest);
                    return;

                case 0xf3:
                    Write((proto.MSG_CS_ActivityKinglyOrderAutoAward) value, dest);
                    return;

                case 0xf4:
                    Write((proto.MSG_CS_ActivityKinglyOrderUpgradeAward) value, dest);
                    return;

                case 0xf5:
                    Write((proto.MSG_CS_ActivityOpen) value, dest);
                    return;

                case 0xf6:
                    Write((proto.MSG_CS_ActivityPanelClose) value, dest);
                    return;

                case 0xf7:
                    Write((proto.MSG_CS_ActivityResetRuntimes) value, dest);
                    return;

                case 0xf8:
                    Write((proto.MSG_CS_ActivityTaskAward) value, dest);
                    return;

                case 0xf9:
                    Write((proto.MSG_CS_ActivityTaskOpen) value, dest);
                    return;

                // MSG_CS_ALLGuild sits between ActivityTaskOpen (0xf9) and ArenaChallenge (0xfb)
                // because only the letters count, not their case: "all" follows "act" and precedes
                // "are".
                case 250:
                    Write((proto.MSG_CS_ALLGuild) value, dest);
                    return;

                case 0xfb:
                    Write((proto.MSG_CS_ArenaChallenge) value, dest);
                    return;

                case 0xfc:
                    Write((proto.MSG_CS_ArenaClearChallengeCoolDown) value, dest);
                    return;

                case 0xfd:
                    Write((proto.MSG_CS_ArenaOpen) value, dest);
                    return;

                case 0xfe:
                    Write((proto.MSG_CS_ArenaStoreBuy) value, dest);
                    return;

                case 0xff:
                    Write((proto.MSG_CS_ArenaStoreRefresh) value, dest);
                    return;

                case 0x100:
                    Write((proto.MSG_CS_AwardBoxBeginCounting) value, dest);
                    // MSG_CS_AwardBoxBeginCounting, Generate and Open take 0x100 to 0x102 (256 to
                    // 258) in 'b', 'g', 'o' order, after the Arena names because 'ar' sorts before
                    // 'aw'.
                    return;

                case 0x101:
                    Write((proto.MSG_CS_AwardBoxGenerate) value, dest);
                    return;

                case 0x102:
                    Write((proto.MSG_CS_AwardBoxOpen) value, dest);
                    return;

                case 0x103:
                    Write((proto.MSG_CS_BattleRevive) value, dest);
                    return;

                case 260:
                    Write((proto.MSG_CS_BindAccount) value, dest);
                    return;

                case 0x105:
                    Write((proto.MSG_CS_BuyBeginnerItem) value, dest);
                    return;

                case 0x106:
                    Write((proto.MSG_CS_ChangeHero) value, dest);
                    return;

                case 0x107:
                    // MSG_CS_ChangeHostAck at 0x107 (263) and MSG_SC_ChangeHost at 0x1de (478)
                    // have different names. Each is reached only through its own case, and neither
                    // key reaches the other's overload.
                    Write((proto.MSG_CS_ChangeHostAck) value, dest);
                    return;

                case 0x108:
                    Write((proto.MSG_CS_ChangeScene) value, dest);
                    return;

                case 0x109:
                    // MSG_CS_Chat (0x109, 265) precedes MSG_CS_ChatCacheList (0x10a) by the prefix
                    // rule. The matching MSG_SC_ pair sits at 480 and 0x1e1.
                    Write((proto.MSG_CS_Chat) value, dest);
                    return;

                case 0x10a:
                    Write((proto.MSG_CS_ChatCacheList) value, dest);
                    return;

                case 0x10b:
                    Write((proto.MSG_CS_ClientQuickBuy) value, dest);
                    return;

                case 0x10c:
                    Write((proto.MSG_CS_CreateChar) value, dest);
                    return;

                case 0x10d:
                    Write((proto.MSG_CS_DesertIslandAward) value, dest);
                    return;

                case 270:
                    Write((proto.MSG_CS_DesertIslandChallenge) value, dest);
                    return;

                case 0x10f:
                    Write((proto.MSG_CS_DesertIslandReset) value, dest);
                    return;

                case 0x110:
                    Write((proto.MSG_CS_DiamondRefresh) value, dest);
                    return;

                case 0x111:
                    Write((proto.MSG_CS_DiamondStoreBuy) value, dest);
                    return;

                case 0x112:
                    Write((proto.MSG_CS_DiamondStoreBuyCancel) value, dest);
                    return;

                case 0x113:
                    // MSG_CS_DiamondStoreBuy, BuyCancel and BuyOrder take 0x111 to 0x113 (273 to
                    // 275). The bare name comes first, then 'c' before 'o'.
                    Write((proto.MSG_CS_DiamondStoreBuyOrder) value, dest);
                    return;

                case 0x114:
                    Write((proto.MSG_CS_Dispatch) value, dest);
                    return;

                case 0x115:
                    Write((proto.MSG_CS_DrawCardBuy) value, dest);
                    return;

                case 0x116:
                    Write((proto.MSG_CS_DrawCardLuckyBoxGet) value, dest);
                    return;

                case 0x117:
                    Write((proto.MSG_CS_EndBattle) value, dest);
                    return;

                case 280:
                    Write((proto.MSG_CS_EndStageChallenge) value, dest);
                    return;

                case 0x119:
                    Write((proto.MSG_CS_EnterGameStart) value, dest);
                    return;

                case 0x11a:
                    Write((proto.MSG_CS_EquipItemOper) value, dest);
                    return;

                case 0x11b:
                    Write((proto.MSG_CS_ExploreChallenge) value, dest);
                    return;

                case 0x11c:
                    Write((proto.MSG_CS_ExploreMapAward) value, dest);
                    return;

                case 0x11d:
                    Write((proto.MSG_CS_ExploreSectionUnlock) value, dest);
                    return;

                case 0x11e:
                    Write((proto.MSG_CS_ExploreSynStage) value, dest);
                    return;

                case 0x11f:
                    // MSG_CS_ExpUse (0x11f, 287) follows MSG_CS_ExploreSynStage because, after
                    // 'exp', 'l' sorts before 'u'. MSG_SC_ExpUse has the same placement at 0x1fe.
                    Write((proto.MSG_CS_ExpUse) value, dest);
                    return;

                case 0x120:
                    Write((proto.MSG_CS_FinishLoading) value, dest);
                    return;

                case 0x121:
                    Write((proto.MSG_CS_ForceGuideFinish) value, dest);
                    return;

                case 0x122:
                    Write((proto.MSG_CS_FriendAskForEnergy) value, dest);
                    return;

                case 0x123:
                    Write((proto.MSG_CS_FriendConfirmEnergyMsg) value, dest);
                    return;

                case 0x124:
                    Write((proto.MSG_CS_FriendInfo) value, dest);
                    return;

                case 0x125:
                    Write((proto.MSG_CS_FriendOper) value, dest);
                    return;

                case 0x126:
                    Write((proto.MSG_CS_FriendRecommend) value, dest);
                    return;

                case 0x127:
                    Write((proto.MSG_CS_FriendRecommendApplyAll) value, dest);
                    return;

                case 0x128:
                    Write((proto.MSG_CS_FriendSearch) value, dest);
                    return;

                case 0x129:
                    // MSG_CS_FullSyncAck at 0x129 (297) is one of three FullSync names.
                    // MSG_CSC_FullSync is 0x1b0 (432) and MSG_SC_FullSyncRequest is 520.
                    Write((proto.MSG_CS_FullSyncAck) value, dest);
                    return;

                case 0x12a:
                    Write((proto.MSG_CS_GetFinalAward) value, dest);
                    return;

                case 0x12b:
                    Write((proto.MSG_CS_GetRoomList) value, dest);
                    return;

                case 300:
                    Write((proto.MSG_CS_GetVipRedPacket) value, dest);
                    return;

                case 0x12d:
                    Write((proto.MSG_CS_GoblinStoreBuy) value, dest);
                    return;

                case 0x12e:
                    Write((proto.MSG_CS_GoblinStoreRefresh) value, dest);
                    return;

                case 0x12f:
                    // MSG_CS_GSLogin (0x12f, 303) sits between the Goblin and Guild names for the
                    // same reason as GSLoginInfo at 0x69: the order ignores case.
                    Write((proto.MSG_CS_GSLogin) value, dest);
                    return;

                case 0x130:
                    Write((proto.MSG_CS_GuildAcceptInviteJoin) value, dest);
                    return;

                case 0x131:
                    Write((proto.MSG_CS_GuildAddSupply) value, dest);
                    return;

                case 0x132:
                    Write((proto.MSG_CS_GuildApplicantAccept) value, dest);
                    return;

                case 0x133:
                    Write((proto.MSG_CS_GuildApplicantClear) value, dest);
                    return;

                case 0x134:
                    Write((proto.MSG_CS_GuildApplyJoin) value, dest);
                    return;

                case 0x135:
                    Write((proto.MSG_CS_GuildApplyList) value, dest);
                    return;

                case 0x136:
                    Write((proto.MSG_CS_GuildBroadCastMsg) value, dest);
                    return;

                case 0x137:
                    // MSG_CS_GuildBroadCastMsg.MsgType (0x137, 311) is the only nested type in the
                    // CS Guild run, so MSG_CS_GuildBuyDoubleAward moves to 0x138. 'broadcast'
                    // precedes 'buy' because 'r' sorts before 'u'.
                    Write((proto.MSG_CS_GuildBroadCastMsg.MsgType) value, dest);
                    return;

                case 0x138:
                    Write((proto.MSG_CS_GuildBuyDoubleAward) value, dest);
                    return;

                case 0x139:
                    Write((proto.MSG_CS_GuildCreate) value, dest);
                    return;

                case 0x13a:
                    // MSG_CS_GuildDetail is 0x13a (314), proto.GuildDetail is 0x6c (108) and
                    // MSG_SC_GuildDetail is 0x216 (534). Three types end in GuildDetail, and each
                    // has its own key.
                    Write((proto.MSG_CS_GuildDetail) value, dest);
                    return;

                case 0x13b:
                    Write((proto.MSG_CS_GuildDonate) value, dest);
                    return;

                case 0x13c:
                    Write((proto.MSG_CS_GuildFreeMessage) value, dest);
                    return;

                case 0x13d:
                    Write((proto.MSG_CS_GuildGetUnitAward) value, dest);
                    return;

                case 0x13e:
                    Write((proto.MSG_CS_GuildInviteJoin) value, dest);
                    return;

                case 0x13f:
                    Write((proto.MSG_CS_GuildKick) value, dest);
                    return;

                case 320:
                    Write((proto.MSG_CS_GuildLog) value, dest);
                    return;

                case 0x141:
                    Write((proto.MSG_CS_GuildMass) value, dest);
                    return;

                case 0x142:
                    Write((proto.MSG_CS_GuildMassInfo) value, dest);
                    return;

                case 0x143:
                    Write((proto.MSG_CS_GuildMissionAwardList) value, dest);
                    return;

                case 0x144:
                    Write((proto.MSG_CS_GuildModifyBulletin) value, dest);
                    return;

                case 0x145:
                    Write((proto.MSG_CS_GuildModifyDeclaration) value, dest);
                    return;

                case 0x146:
                    Write((proto.MSG_CS_GuildModifyTitle) value, dest);
                    return;

                case 0x147:
                    Write((proto.MSG_CS_GuildQuit) value, dest);
                    return;

                case 0x148:
                    Write((proto.MSG_CS_GuildSetting) value, dest);
                    return;

                case 0x149:
                    Write((proto.MSG_CS_GuildStoreBuy) value, dest);
                    return;

                case 330:
                    // MSG_CS_GuildStoreRefresh at 330 follows MSG_CS_GuildStoreBuy (0x149, 329)
                    // because 'b' sorts before 'r'.
                    Write((proto.MSG_CS_GuildStoreRefresh) value, dest);
                    return;

                case 0x14b:
                    Write((proto.MSG_CS_GuildWarBestMember) value, dest);
                    return;

                case 0x14c:
                    Write((proto.MSG_CS_GuildWarEncourage) value, dest);
                    return;

                case 0x14d:
                    Write((proto.MSG_CS_GuildWarLog) value, dest);
                    return;

                case 0x14e:
                    Write((proto.MSG_CS_HeroAutoLevelUp) value, dest);
                    return;

                case 0x14f:
                    Write((proto.MSG_CS_HeroChangeShowHero) value, dest);
                    return;

                case 0x150:
                    Write((proto.MSG_CS_HeroSummon) value, dest);
                    return;

                case 0x151:
                    // MSG_CS_HeroTalentLevelUp (0x151, 337) ends in 'Up', while
                    // MSG_SC_HeroTalentLevelUP at 0x236 ends in 'UP'. Each case must spell its
                    // type exactly as declared, so copying one name onto the other would not
                    // compile.
                    Write((proto.MSG_CS_HeroTalentLevelUp) value, dest);
                    return;

                case 0x152:
                    Write((proto.MSG_CS_HeroWake) value, dest);
                    return;

                case 0x153:
                    Write((proto.MSG_CS_HomeBuildingOper) value, dest);
                    return;

                case 340:
                    Write((proto.MSG_CS_HomeEnter) value, dest);
                    return;

                case 0x155:
                    Write((proto.MSG_CS_HomeLeave) value, dest);
                    return;

                case 0x156:
                    Write((proto.MSG_CS_HomeLog) value, dest);
                    return;

                case 0x157:
                    Write((proto.MSG_CS_HomeOper) value, dest);
                    return;

                case 0x158:
                    Write((proto.MSG_CS_HomeRandList) value, dest);
                    return;

                case 0x159:
                    Write((proto.MSG_CS_HomeStoreBuy) value, dest);
                    return;

                case 0x15a:
                    Write((proto.MSG_CS_HomeStoreRefresh) value, dest);
                    return;

                case 0x15b:
                    // MSG_CS_InitRoleState (0x15b, 347) precedes MSG_CS_InputData (0x15c, 348)
                    // because 'ini' sorts before 'inp'.
                    Write((proto.MSG_CS_InitRoleState) value, dest);
                    return;

                // Three types share the InputData name: proto.InputData is 0x91, MSG_CS_InputData
                // is 0x15c and MSG_SC_InputData is 580. Each needs its own key.
                case 0x15c:
                    Write((proto.MSG_CS_InputData) value, dest);
                    return;

                case 0x15d:
                    Write((proto.MSG_CS_IslandStoreBuy) value, dest);
                    return;

                case 350:
                    Write((proto.MSG_CS_IslandStoreRefresh) value, dest);
                    return;

                case 0x15f:
                    Write((proto.MSG_CS_LeaveScene) value, dest);
                    return;

                case 0x160:
                    // MSG_CS_LineUp_Set (0x160, 352) falls after MSG_CS_LeaveScene and before
                    // MSG_CS_Login, in 'le', 'li', 'lo' order. The underscore never takes part in
                    // the comparison because the names already differ at the second letter.
                    Write((proto.MSG_CS_LineUp_Set) value, dest);
                    return;

                case 0x161:
                    Write((proto.MSG_CS_Login) value, dest);
                    return;

                case 0x162:
                    Write((proto.MSG_CS_MailAutoGetAttachment) value, dest);
                    return;

                case 0x163:
                    Write((proto.MSG_CS_MailDelete) value, dest);
                    return;

                case 0x164:
                    // MSG_CS_MailDelete.DeleteInfo takes 0x164 (356), between MSG_CS_MailDelete
                    // and MSG_CS_MailFullList. The CS Mail names span 354 to 360: seven keys for
                    // six outer types and one nested type.
                    Write((proto.MSG_CS_MailDelete.DeleteInfo) value, dest);
                    return;

                case 0x165:
                    Write((proto.MSG_CS_MailFullList) value, dest);
                    return;

                case 0x166:
                    Write((proto.MSG_CS_MailGetAttachment) value, dest);
                    return;

                case 0x167:
                    Write((proto.MSG_CS_MailRead) value, dest);
                    return;

                case 360:
                    Write((proto.MSG_CS_MailSend) value, dest);
                    return;

                case 0x169:
                    Write((proto.MSG_CS_MissionOper) value, dest);
                    return;

                case 0x16a:
                    Write((proto.MSG_CS_MoneyStoreBuy) value, dest);
                    return;

                case 0x16b:
                    Write((proto.MSG_CS_MonthCardBuyCheck) value, dest);
                    return;

                case 0x16c:
                    Write((proto.MSG_CS_MonthCardGetAward) value, dest);
                    return;

                case 0x16d:
                    // MSG_CS_MyGuildInfo (0x16d, 365) follows MSG_CS_MonthCardGetAward because
                    // 'mo' sorts before 'my'.
                    Write((proto.MSG_CS_MyGuildInfo) value, dest);
                    return;

                // MSG_CS_MyGuildInfo.DataFlagID (0x16e) and MSG_SC_MyGuildInfo.DataFlagID (0x25c)
                // are separate nested types with separate keys, even though their outer names
                // differ only in CS versus SC.
                case 0x16e:
                    Write((proto.MSG_CS_MyGuildInfo.DataFlagID) value, dest);
                    return;

                case 0x16f:
                    Write((proto.MSG_CS_OtherGuildInfo) value, dest);
                    return;

                case 0x170:
                    Write((proto.MSG_CS_OtherUserViewAchieveInfo) value, dest);
                    return;

                case 0x171:
                    Write((proto.MSG_CS_OtherUserViewEquipItemInfo) value, dest);
                    return;

                case 370:
                    Write((proto.MSG_CS_OtherUserViewHeroInfo) value, dest);
                    return;

                case 0x173:
                    // MSG_CS_OtherUserViewInfo (0x173, 371) is the last of the four OtherUserView
                    // names. After 'view', its 'i' follows the 'a', 'e' and 'h' of AchieveInfo,
                    // EquipItemInfo and HeroInfo.
                    Write((proto.MSG_CS_OtherUserViewInfo) value, dest);
                    return;

                case 0x174:
                    Write((proto.MSG_CS_PitStoreBuy) value, dest);
                    return;

                case 0x175:
                    Write((proto.MSG_CS_PitStoreRefresh) value, dest);
                    return;

                case 0x176:
                    Write((proto.MSG_CS_Praise) value, dest);
                    return;

                case 0x177:
                    Write((proto.MSG_CS_PraiseOnekey) value, dest);
                    return;

                case 0x178:
                    Write((proto.MSG_CS_PropItemOper) value, dest);
                    return;

                case 0x179:
                    Write((proto.MSG_CS_PropItemOperByID) value, dest);
                    return;

                // MSG_CS_PublicY comes before MSG_CS_PVPBattleLog because "pu" sorts before "pv"
                // once case is ignored.
                case 0x17a:
                    Write((proto.MSG_CS_PublicY) value, dest);
                    return;

                case 0x17b:
                    Write((proto.MSG_CS_PVPBattleLog) value, dest);
                    return;

                case 380:
                    Write((proto.MSG_CS_RankAwardGet) value, dest);
                    return;

                case 0x17d:
                    Write((proto.MSG_CS_RankList) value, dest);
                    return;

                case 0x17e:
                    Write((proto.MSG_CS_RankSynRankInfo) value, dest);
                    return;

                case 0x17f:
                    Write((proto.MSG_CS_RedPacketGet) value, dest);
                    return;

                case 0x180:
                    Write((proto.MSG_CS_RedPacketInfoQuery) value, dest);
                    return;

                case 0x181:
                    // MSG_CS_RefreshToken (0x181, 385) pairs by name with MSG_SC_RefreshToken
                    // (0x274). MSG_SC_TokenRefresh at 0x28e is yet another type, so the word order
                    // in the name changes the key.
                    Write((proto.MSG_CS_RefreshToken) value, dest);
                    return;

                case 0x182:
                    Write((proto.MSG_CS_Rename) value, dest);
                    return;

                case 0x183:
                    Write((proto.MSG_CS_SetDefaultLineUp) value, dest);
                    return;

                case 0x184:
                    Write((proto.MSG_CS_SetPushFlag) value, dest);
                    return;

                case 0x185:
                    // MSG_CS_SN at 0x185 (389) falls between SetPushFlag and StoreItemBuy because
                    // 'se' < 'sn' < 'st'.
                    Write((proto.MSG_CS_SN) value, dest);
                    return;

                case 390:
                    Write((proto.MSG_CS_StoreItemBuy) value, dest);
                    return;

                case 0x187:
                    Write((proto.MSG_CS_SuitExchange) value, dest);
                    return;

                case 0x188:
                    Write((proto.MSG_CS_SystemDialogueRecycle) value, dest);
                    return;

                case 0x189:
                    Write((proto.MSG_CS_TBayChallengeBox) value, dest);
                    return;

                case 0x18a:
                    // The CS TBay names take 0x189 to 0x18d (393 to 397). TBayChallengeBox
                    // precedes TBayChallengeMainStage because 'b' sorts before 'm', and TBay as a
                    // whole comes before Team because 'tb' sorts before 'te'.
                    Write((proto.MSG_CS_TBayChallengeMainStage) value, dest);
                    return;

                case 0x18b:
                    Write((proto.MSG_CS_TBayGetBoxAward) value, dest);
                    return;

                case 0x18c:
                    Write((proto.MSG_CS_TBayGetInviteList) value, dest);
                    return;

                case 0x18d:
                    Write((proto.MSG_CS_TBayInvite) value, dest);
                    return;

                case 0x18e:
                    Write((proto.MSG_CS_TeamApply) value, dest);
                    return;

                case 0x18f:
                    Write((proto.MSG_CS_TeamAutoMatch) value, dest);
                    return;

                case 400:
                    Write((proto.MSG_CS_TeamCancelMatch) value, dest);
                    return;

                case 0x191:
                    Write((proto.MSG_CS_TeamCreate) value, dest);
                    return;

                case 0x192:
                    Write((proto.MSG_CS_TeamGetInviteList) value, dest);
                    return;

                case 0x193:
                    Write((proto.MSG_CS_TeamInviteAll) value, dest);
                    return;

                case 0x194:
                    Write((proto.MSG_CS_TeamInviteOffline) value, dest);
                    return;

                case 0x195:
                    // The CS Team names run 0x18e to 0x19c (398 to 412). TeamInviteAll,
                    // TeamInviteOffline and TeamInviteRealTime at 0x193 to 0x195 are ordered 'a',
                    // 'o', 'r'.
                    Write((proto.MSG_CS_TeamInviteRealTime) value, dest);
                    return;

                case 0x196:
                    Write((proto.MSG_CS_TeamKickMember) value, dest);
                    return;

                case 0x197:
                    Write((proto.MSG_CS_TeamList) value, dest);
                    return;

                case 0x198:
                    Write((proto.MSG_CS_TeamMemberReady) value, dest);
                    return;

                case 0x199:
                    Write((proto.MSG_CS_TeamQuit) value, dest);
                    return;

                case 0x19a:
                    Write((proto.MSG_CS_TeamSetParam) value, dest);
                    return;

                case 0x19b:
                    Write((proto.MSG_CS_TeamStartBattle) value, dest);
                    return;

                case 0x19c:
                    Write((proto.MSG_CS_TeamStartConfirm) value, dest);
                    return;

                case 0x19d:
                    Write((proto.MSG_CS_TransformAccount) value, dest);
                    return;

                case 0x19e:
                    Write((proto.MSG_CS_TransportAward) value, dest);
                    return;

                case 0x19f:
                    Write((proto.MSG_CS_TransportChangeGoods) value, dest);
                    return;

                // 416 is written in decimal inside a hex run, yet it is still just the next key:
                // 0x19f is 415, 416 follows, and 0x1a1 is 417.
                case 416:
                    Write((proto.MSG_CS_TransportInvite) value, dest);
                    return;

                case 0x1a1:
                    Write((proto.MSG_CS_TransportInviteList) value, dest);
                    return;

                case 0x1a2:
                    Write((proto.MSG_CS_TransportLog) value, dest);
                    return;

                case 0x1a3:
                    Write((proto.MSG_CS_TransportOpen) value, dest);
                    return;

                case 0x1a4:
                    // MSG_CS_TransportOpenRob (0x1a4, 420) sits between MSG_CS_TransportOpen and
                    // MSG_CS_TransportRob. It extends TransportOpen, and 'o' sorts before 'r'.
                    Write((proto.MSG_CS_TransportOpenRob) value, dest);
                    return;

                case 0x1a5:
                    Write((proto.MSG_CS_TransportRob) value, dest);
                    return;

                case 0x1a6:
                    Write((proto.MSG_CS_TransportStart) value, dest);
                    return;

                case 0x1a7:
                    Write((proto.MSG_CS_UpdateTransformCode) value, dest);
                    return;

                case 0x1a8:
                    // MSG_CS_UploadStatus (0x1a8, 424) follows MSG_CS_UpdateTransformCode because
                    // 'upd' sorts before 'upl'.
                    Write((proto.MSG_CS_UploadStatus) value, dest);
                    return;

                case 0x1a9:
                    Write((proto.MSG_CS_UserGuideFinish) value, dest);
                    return;

                case 0x1aa:
                    Write((proto.MSG_CS_VipGetDailyAward) value, dest);
                    return;

                case 0x1ab:
                    Write((proto.MSG_CS_VipStoreBuy) value, dest);
                    return;

                case 0x1ac:
                    Write((proto.MSG_CS_VipTreasureBoxGetItem) value, dest);
                    return;

                case 0x1ad:
                    Write((proto.MSG_CS_VoteKick) value, dest);
                    // MSG_CS_VoteKick at 0x1ad (429) closes the CS block, which runs from 232 to
                    // 429, 198 keys in all.
                    return;

                // MSG_CSC_ types start at 430, after the last MSG_CS_ key (0x1ad, 429). Ignoring
                // case, '_' sorts before 'c', so every MSG_CS_ name precedes every MSG_CSC_ name.
                case 430:
                    Write((proto.MSG_CSC_BattleLoadingProgress) value, dest);
                    return;

                case 0x1af:
                    // MSG_CSC_BattleLoadingProgress (430) precedes MSG_CSC_BattleTick (0x1af, 431)
                    // because, after 'battle', 'l' sorts before 't'.
                    Write((proto.MSG_CSC_BattleTick) value, dest);
                    return;

                case 0x1b0:
                    Write((proto.MSG_CSC_FullSync) value, dest);
                    return;

                case 0x1b1:
                    Write((proto.MSG_CSC_FullSync.BattleTimer) value, dest);
                    return;

                case 0x1b2:
                    // MSG_CSC_GAMEBACK (0x1b2, 434) is written in capitals but sorts as if
                    // lowercase. It falls after the FullSync pair and before HeartBeat.
                    Write((proto.MSG_CSC_GAMEBACK) value, dest);
                    return;

                case 0x1b3:
                    Write((proto.MSG_CSC_HeartBeat) value, dest);
                    return;

                case 0x1b4:
                    Write((proto.MSG_CSC_SyncBattleObjects) value, dest);
                    return;

                case 0x1b5:
                    Write((proto.MSG_CSC_SyncPlayer) value, dest);
                    return;

                case 0x1b6:
                    Write((proto.MSG_CSC_SyncReviveState) value, dest);
                    // MSG_CSC_SyncReviveState at 0x1b6 (438) is the last CSC key. The block holds
                    // nine types from 430 to 438, which puts the start of MSG_SC_ at 439.
                    return;

                // Keys 0x1b7 (439) through 0x2a1 hold the MSG_SC_ types. Many pair by name with an
                // MSG_CS_ type but have separate keys and overloads. MSG_CS_Chat is 0x109 and
                // MSG_SC_Chat is 480, for example.
                case 0x1b7:
                    Write((proto.MSG_SC_3V3StoreBuy) value, dest);
                    return;

                case 440:
                    Write((proto.MSG_SC_3V3StoreRefresh) value, dest);
                    return;

                case 0x1b9:
                    Write((proto.MSG_SC_AchieveAward) value, dest);
                    return;

                case 0x1ba:
                    // MSG_SC_AchieveInfo (0x1ba, 442) has no CS twin, so paired CS and SC keys are
                    // not a fixed distance apart. MSG_CS_AchieveAward to MSG_SC_AchieveAward is
                    // 234 to 441, a gap of 207, but for AchieveRespect it is 235 to 443, a gap of
                    // 208.
                    Write((proto.MSG_SC_AchieveInfo) value, dest);
                    return;

                case 0x1bb:
                    Write((proto.MSG_SC_AchieveRespect) value, dest);
                    return;

                case 0x1bc:
                    Write((proto.MSG_SC_AchieveRespectedAward) value, dest);
                    return;

                case 0x1bd:
                    Write((proto.MSG_SC_AchieveRespectOnekey) value, dest);
                    return;

                case 0x1be:
                    Write((proto.MSG_SC_AchieveSubAward) value, dest);
                    return;

                case 0x1bf:
                    Write((proto.MSG_SC_AchieveTips) value, dest);
                    return;

                case 0x1c0:
                    Write((proto.MSG_SC_ActivityCommand) value, dest);
                    return;

                case 0x1c1:
                    Write((proto.MSG_SC_ActivityGiftTimeLimitOpen) value, dest);
                    return;

                case 450:
                    Write((proto.MSG_SC_ActivityInfo) value, dest);
                    return;

                case 0x1c3:
                    Write((proto.MSG_SC_ActivityKinglyOrderAutoAward) value, dest);
                    return;

                case 0x1c4:
                    Write((proto.MSG_SC_ActivityKinglyOrderUpgradeAward) value, dest);
                    return;

                case 0x1c5:
                    Write((proto.MSG_SC_ActivityOpen) value, dest);
                    return;

                case 0x1c6:
                    // MSG_SC_ActivityOpen (0x1c5, 453) owns five nested types that fill 454 to 458
                    // in 'a', 'c', 'k', 'l', 'w' order. That is why MSG_SC_ActivityResetRuntimes
                    // lands on 0x1cb (459).
                    Write((proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo) value, dest);
                    return;

                case 0x1c7:
                    Write((proto.MSG_SC_ActivityOpen.CombatPowerRankInfo) value, dest);
                    return;

                case 0x1c8:
                    Write((proto.MSG_SC_ActivityOpen.KinglyOrderInfo) value, dest);
                    return;

                case 0x1c9:
                    Write((proto.MSG_SC_ActivityOpen.LevelRankInfo) value, dest);
                    return;

                case 0x1ca:
                    Write((proto.MSG_SC_ActivityOpen.WorldBossInfo) value, dest);
                    return;

                case 0x1cb:
                    Write((proto.MSG_SC_ActivityResetRuntimes) value, dest);
                    return;

                case 460:
                    Write((proto.MSG_SC_ActivityTaskAward) value, dest);
                    return;

                case 0x1cd:
                    Write((proto.MSG_SC_ActivityTaskInfo) value, dest);
                    return;

                case 0x1ce:
                    Write((proto.MSG_SC_ActivityTaskOpen) value, dest);
                    return;

                case 0x1cf:
                    // MSG_SC_ALLGuild (0x1cf, 463) follows MSG_SC_ActivityTaskOpen and precedes
                    // MSG_SC_ArenaClearChallengeCoolDown, the same case-ignoring placement as
                    // MSG_CS_ALLGuild at 250.
                    Write((proto.MSG_SC_ALLGuild) value, dest);
                    return;

                case 0x1d0:
                    Write((proto.MSG_SC_ArenaClearChallengeCoolDown) value, dest);
                    return;

                case 0x1d1:
                    Write((proto.MSG_SC_ArenaOpen) value, dest);
                    return;

                case 0x1d2:
                    Write((proto.MSG_SC_ArenaSynInfo) value, dest);
                    return;

                case 0x1d3:
                    Write((proto.MSG_SC_AwardBoxBeginCounting) value, dest);
                    return;

                case 0x1d4:
                    Write((proto.MSG_SC_AwardBoxGenerate) value, dest);
                    return;

                case 0x1d5:
                    Write((proto.MSG_SC_AwardBoxInfo) value, dest);
                    return;

                case 470:
                    Write((proto.MSG_SC_AwardBoxOpen) value, dest);
                    return;

                case 0x1d7:
                    // MSG_SC_BasicUserInfo is 0x1d7 (471), separate from proto.BasicUserInfo at
                    // 0x21 (33).
                    Write((proto.MSG_SC_BasicUserInfo) value, dest);
                    return;

                case 0x1d8:
                    Write((proto.MSG_SC_BattlePlayerConnectState) value, dest);
                    return;

                case 0x1d9:
                    Write((proto.MSG_SC_BattleRevive) value, dest);
                    return;

                case 0x1da:
                    Write((proto.MSG_SC_BindAccount) value, dest);
                    return;

                // MSG_SC_BTaskInfo follows MSG_SC_BindAccount (0x1da) because "bt" sorts after
                // "bi" once case is ignored.
                case 0x1db:
                    Write((proto.MSG_SC_BTaskInfo) value, dest);
                    return;

                case 0x1dc:
                    Write((proto.MSG_SC_BuyBeginnerItem) value, dest);
                    return;

                case 0x1dd:
                    Write((proto.MSG_SC_BuyInfo) value, dest);
                    return;

                case 0x1de:
                    // MSG_SC_ChangeHost (0x1de, 478) precedes MSG_SC_ChangeScene (0x1df) because
                    // 'h' sorts before 's'.
                    Write((proto.MSG_SC_ChangeHost) value, dest);
                    return;

                case 0x1df:
                    Write((proto.MSG_SC_ChangeScene) value, dest);
                    return;

                case 480:
                    Write((proto.MSG_SC_Chat) value, dest);
                    return;

                case 0x1e1:
                    Write((proto.MSG_SC_ChatCacheList) value, dest);
                    return;

                case 0x1e2:
                    Write((proto.MSG_SC_ChatInfo) value, dest);
                    return;

                case 0x1e3:
                    Write((proto.MSG_SC_ClientQuickBuy) value, dest);
                    return;

                case 0x1e4:
                    Write((proto.MSG_SC_CreateChar) value, dest);
                    return;

                case 0x1e5:
                    Write((proto.MSG_SC_DesertIslandAward) value, dest);
                    return;

                case 0x1e6:
                    Write((proto.MSG_SC_DesertIslandChallenge) value, dest);
                    return;

                case 0x1e7:
                    Write((proto.MSG_SC_DesertIslandInfo) value, dest);
                    return;

                case 0x1e8:
                    Write((proto.MSG_SC_DesertIslandReset) value, dest);
                    return;

                case 0x1e9:
                    Write((proto.MSG_SC_DiamondStoreBuy) value, dest);
                    return;

                case 490:
                    Write((proto.MSG_SC_DiamondStoreBuyCancel) value, dest);
                    return;

                case 0x1eb:
                    Write((proto.MSG_SC_DiamondStoreBuyOrder) value, dest);
                    return;

                case 0x1ec:
                    Write((proto.MSG_SC_DiamondStoreList) value, dest);
                    return;

                case 0x1ed:
                    Write((proto.MSG_SC_Dispatch) value, dest);
                    return;

                case 0x1ee:
                    Write((proto.MSG_SC_DrawCardBuy) value, dest);
                    return;

                case 0x1ef:
                    Write((proto.MSG_SC_DrawCardLuckyBoxGet) value, dest);
                    return;

                case 0x1f0:
                    // MSG_SC_DrawResult (0x1f0, 496) precedes MSG_SC_DTaskInfo (0x1f1) because,
                    // ignoring case, 'dr' sorts before 'dt'.
                    Write((proto.MSG_SC_DrawResult) value, dest);
                    return;

                case 0x1f1:
                    Write((proto.MSG_SC_DTaskInfo) value, dest);
                    return;

                case 0x1f2:
                    Write((proto.MSG_SC_EndBattle) value, dest);
                    return;

                case 0x1f3:
                    // MSG_SC_EndBattleSyncSession (0x1f3, 499) extends MSG_SC_EndBattle and so
                    // follows it. That leaves MSG_SC_EndStageChallenge on 500.
                    Write((proto.MSG_SC_EndBattleSyncSession) value, dest);
                    return;

                case 500:
                    Write((proto.MSG_SC_EndStageChallenge) value, dest);
                    return;

                case 0x1f5:
                    Write((proto.MSG_SC_EndStageSweep) value, dest);
                    return;

                case 0x1f6:
                    Write((proto.MSG_SC_EnterGameFinish) value, dest);
                    return;

                case 0x1f7:
                    Write((proto.MSG_SC_EquipItemOper) value, dest);
                    return;

                case 0x1f8:
                    Write((proto.MSG_SC_ExploreInfo) value, dest);
                    return;

                case 0x1f9:
                    Write((proto.MSG_SC_ExploreMapAward) value, dest);
                    return;

                // MSG_SC_ExploreMapAward.RetType (0x1fa) and MSG_SC_ExploreSectionUnlock.RetType
                // (0x1fc) are two different nested types. Each sits right after its own outer
                // type.
                case 0x1fa:
                    Write((proto.MSG_SC_ExploreMapAward.RetType) value, dest);
                    return;

                case 0x1fb:
                    Write((proto.MSG_SC_ExploreSectionUnlock) value, dest);
                    return;

                case 0x1fc:
                    Write((proto.MSG_SC_ExploreSectionUnlock.RetType) value, dest);
                    return;

                case 0x1fd:
                    Write((proto.MSG_SC_ExploreSyn) value, dest);
                    return;

                case 0x1fe:
                    Write((proto.MSG_SC_ExpUse) value, dest);
                    return;

                case 0x1ff:
                    // MSG_SC_FinishLoadingAck (0x1ff, 511) and MSG_CS_FinishLoading (0x120, 288)
                    // are different types whose keys are 223 apart.
                    Write((proto.MSG_SC_FinishLoadingAck) value, dest);
                    return;

                case 0x200:
                    Write((proto.MSG_SC_FriendAskForEnergy) value, dest);
                    return;

                case 0x201:
                    Write((proto.MSG_SC_FriendConfirmEnergyMsg) value, dest);
                    return;

                case 0x202:
                    Write((proto.MSG_SC_FriendInfo) value, dest);
                    return;

                case 0x203:
                    // MSG_SC_FriendInfoRet (0x203, 515) follows MSG_SC_FriendInfo (0x202) by the
                    // prefix rule.
                    Write((proto.MSG_SC_FriendInfoRet) value, dest);
                    return;

                case 0x204:
                    Write((proto.MSG_SC_FriendOper) value, dest);
                    return;

                case 0x205:
                    Write((proto.MSG_SC_FriendRecommend) value, dest);
                    return;

                case 0x206:
                    Write((proto.MSG_SC_FriendRecommendApplyAll) value, dest);
                    return;

                case 0x207:
                    Write((proto.MSG_SC_FriendSearch) value, dest);
                    return;

                case 520:
                    // MSG_SC_FullSyncRequest lands on 520, after the Friend names, because 'fr'
                    // sorts before 'fu'.
                    Write((proto.MSG_SC_FullSyncRequest) value, dest);
                    return;

                case 0x209:
                    Write((proto.MSG_SC_GetFinalAward) value, dest);
                    return;

                case 0x20a:
                    Write((proto.MSG_SC_GetRoomList) value, dest);
                    return;

                case 0x20b:
                    Write((proto.MSG_SC_GetVipRedPacket) value, dest);
                    return;

                case 0x20c:
                    Write((proto.MSG_SC_GoblinStoreBuy) value, dest);
                    return;

                case 0x20d:
                    Write((proto.MSG_SC_GoblinStoreRefresh) value, dest);
                    return;

                case 0x20e:
                    Write((proto.MSG_SC_GSLogin) value, dest);
                    return;

                case 0x20f:
                    // MSG_SC_GSReset (0x20f, 527) follows MSG_SC_GSLogin because 'l' sorts before
                    // 'r'. Both come before the Guild names that start at 0x210.
                    Write((proto.MSG_SC_GSReset) value, dest);
                    return;

                case 0x210:
                    Write((proto.MSG_SC_GuildAddSupply) value, dest);
                    return;

                case 0x211:
                    Write((proto.MSG_SC_GuildApplicantAccept) value, dest);
                    return;

                case 530:
                    Write((proto.MSG_SC_GuildApplicantClear) value, dest);
                    return;

                case 0x213:
                    Write((proto.MSG_SC_GuildApplyJoin) value, dest);
                    return;

                case 0x214:
                    Write((proto.MSG_SC_GuildApplyList) value, dest);
                    return;

                case 0x215:
                    Write((proto.MSG_SC_GuildCreate) value, dest);
                    return;

                case 0x216:
                    Write((proto.MSG_SC_GuildDetail) value, dest);
                    return;

                case 0x217:
                    Write((proto.MSG_SC_GuildDonate) value, dest);
                    return;

                case 0x218:
                    Write((proto.MSG_SC_GuildFreeMessage) value, dest);
                    return;

                case 0x219:
                    Write((proto.MSG_SC_GuildGetUnitAward) value, dest);
                    return;

                case 0x21a:
                    Write((proto.MSG_SC_GuildKick) value, dest);
                    return;

                case 0x21b:
                    Write((proto.MSG_SC_GuildLog) value, dest);
                    return;

                case 540:
                    // MSG_SC_GuildLog.GuildLogInfo takes 540, so MSG_SC_GuildMass follows at 0x21d
                    // (541).
                    Write((proto.MSG_SC_GuildLog.GuildLogInfo) value, dest);
                    return;

                case 0x21d:
                    Write((proto.MSG_SC_GuildMass) value, dest);
                    return;

                case 0x21e:
                    Write((proto.MSG_SC_GuildMassInfo) value, dest);
                    return;

                case 0x21f:
                    // MSG_SC_GuildMassInfo.MassMemberInfo (0x21f, 543) keeps
                    // MSG_SC_GuildMemberInfoSyn at 0x220, because 'mas' sorts before 'mem'.
                    Write((proto.MSG_SC_GuildMassInfo.MassMemberInfo) value, dest);
                    return;

                case 0x220:
                    Write((proto.MSG_SC_GuildMemberInfoSyn) value, dest);
                    return;

                case 0x221:
                    Write((proto.MSG_SC_GuildMissionAwardList) value, dest);
                    return;

                case 0x222:
                    Write((proto.MSG_SC_GuildModifyBulletin) value, dest);
                    return;

                case 0x223:
                    Write((proto.MSG_SC_GuildModifyDeclaration) value, dest);
                    return;

                case 0x224:
                    Write((proto.MSG_SC_GuildModifyTitle) value, dest);
                    return;

                case 0x225:
                    Write((proto.MSG_SC_GuildNotify) value, dest);
                    return;

                case 0x226:
                    Write((proto.MSG_SC_GuildQuit) value, dest);
                    return;

                case 0x227:
                    Write((proto.MSG_SC_GuildSetting) value, dest);
                    return;

                case 0x228:
                    Write((proto.MSG_SC_GuildStoreRefresh) value, dest);
                    return;

                case 0x229:
                    Write((proto.MSG_SC_GuildSynInfo) value, dest);
                    return;

                case 0x22a:
                    // MSG_SC_GuildSynInfo (0x229, 553) holds four nested types, BaseInfo,
                    // MassInfo, MissionInfo and WarInfo, at 554 to 557. MSG_SC_GuildWarBestMember
                    // therefore starts at 0x22e (558), and MassInfo precedes MissionInfo because
                    // 'a' sorts before 'i'.
                    Write((proto.MSG_SC_GuildSynInfo.BaseInfo) value, dest);
                    return;

                case 0x22b:
                    Write((proto.MSG_SC_GuildSynInfo.MassInfo) value, dest);
                    return;

                case 0x22c:
                    Write((proto.MSG_SC_GuildSynInfo.MissionInfo) value, dest);
                    return;

                case 0x22d:
                    Write((proto.MSG_SC_GuildSynInfo.WarInfo) value, dest);
                    return;

                case 0x22e:
                    Write((proto.MSG_SC_GuildWarBestMember) value, dest);
                    return;

                case 0x22f:
                    Write((proto.MSG_SC_GuildWarEncourage) value, dest);
                    return;

                case 0x230:
                    Write((proto.MSG_SC_GuildWarLog) value, dest);
                    return;

                case 0x231:
                    Write((proto.MSG_SC_GuildWarLog.WarLogInfo) value, dest);
                    return;

                case 0x232:
                    Write((proto.MSG_SC_HeroAutoLevelUp) value, dest);
                    return;

                case 0x233:
                    Write((proto.MSG_SC_HeroChangeShowHero) value, dest);
                    return;

                case 0x234:
                    // MSG_SC_HeroInfo (0x234, 564) is yet another HeroInfo name, keyed apart from
                    // proto.HeroInfo at 120.
                    Write((proto.MSG_SC_HeroInfo) value, dest);
                    return;

                case 0x235:
                    Write((proto.MSG_SC_HeroSummon) value, dest);
                    return;

                case 0x236:
                    // MSG_SC_HeroTalentLevelUP keeps its capital P. The order ignores case, so it
                    // still falls between HeroSummon and HeroWake, matching where
                    // MSG_CS_HeroTalentLevelUp falls in its own block.
                    Write((proto.MSG_SC_HeroTalentLevelUP) value, dest);
                    return;

                case 0x237:
                    Write((proto.MSG_SC_HeroWake) value, dest);
                    return;

                case 0x238:
                    Write((proto.MSG_SC_HomeBuildingOper) value, dest);
                    return;

                case 0x239:
                    Write((proto.MSG_SC_HomeDetailInfo) value, dest);
                    return;

                case 570:
                    Write((proto.MSG_SC_HomeEnter) value, dest);
                    return;

                case 0x23b:
                    Write((proto.MSG_SC_HomeInfo) value, dest);
                    return;

                case 0x23c:
                    // MSG_SC_HomeInfo.TotemKeyData takes 0x23c (572) and
                    // MSG_SC_HomeLog.HomeLogInfo takes 0x23e (574). The SC Home names therefore
                    // need two more keys than their outer types alone.
                    Write((proto.MSG_SC_HomeInfo.TotemKeyData) value, dest);
                    return;

                case 0x23d:
                    Write((proto.MSG_SC_HomeLog) value, dest);
                    return;

                case 0x23e:
                    Write((proto.MSG_SC_HomeLog.HomeLogInfo) value, dest);
                    return;

                case 0x23f:
                    Write((proto.MSG_SC_HomeNotify) value, dest);
                    return;

                case 0x240:
                    Write((proto.MSG_SC_HomeOper) value, dest);
                    return;

                case 0x241:
                    Write((proto.MSG_SC_HomeRandList) value, dest);
                    return;

                case 0x242:
                    Write((proto.MSG_SC_HomeStoreBuy) value, dest);
                    return;

                case 0x243:
                    Write((proto.MSG_SC_HomeStoreRefresh) value, dest);
                    return;

                case 580:
                    Write((proto.MSG_SC_InputData) value, dest);
                    return;

                case 0x245:
                    // MSG_SC_Invalid at 0x245 (581) is keyed and written like any other type. Its
                    // name gets no special handling in this switch.
                    Write((proto.MSG_SC_Invalid) value, dest);
                    return;

                case 0x246:
                    Write((proto.MSG_SC_IslandStoreBuy) value, dest);
                    return;

                case 0x247:
                    Write((proto.MSG_SC_IslandStoreRefresh) value, dest);
                    return;

                case 0x248:
                    Write((proto.MSG_SC_ItemInfo) value, dest);
                    return;

                case 0x249:
                    Write((proto.MSG_SC_Kick) value, dest);
                    return;

                case 0x24a:
                    Write((proto.MSG_SC_LeaveScene) value, dest);
                    return;

                case 0x24b:
                    // MSG_SC_LineUp_Set (0x24b, 587) comes before MSG_SC_LineUpInfo (0x24c). After
                    // 'lineup', the underscore (95) is compared with 'i': lowercase 'i' is 105,
                    // but capital 'I' is 73. This order matches a comparison that lowercases
                    // letters, not one that uppercases them.
                    Write((proto.MSG_SC_LineUp_Set) value, dest);
                    return;

                case 0x24c:
                    Write((proto.MSG_SC_LineUpInfo) value, dest);
                    return;

                case 0x24d:
                    Write((proto.MSG_SC_Login) value, dest);
                    return;

                case 590:
                    Write((proto.MSG_SC_MailAutoGetAttachment) value, dest);
                    return;

                case 0x24f:
                    Write((proto.MSG_SC_MailDelete) value, dest);
                    return;

                case 0x250:
                    Write((proto.MSG_SC_MailFullList) value, dest);
                    return;

                case 0x251:
                    Write((proto.MSG_SC_MailGetAttachment) value, dest);
                    return;

                case 0x252:
                    Write((proto.MSG_SC_MailNewList) value, dest);
                    return;

                case 0x253:
                    Write((proto.MSG_SC_MailRead) value, dest);
                    return;

                case 0x254:
                    Write((proto.MSG_SC_MailSend) value, dest);
                    return;

                case 0x255:
                    Write((proto.MSG_SC_MailSyncInfo) value, dest);
                    return;

                case 0x256:
                    // MSG_SC_MaterialNotEnough (0x256, 598) sorts after all the SC Mail names
                    // because 'mai' precedes 'mat'.
                    Write((proto.MSG_SC_MaterialNotEnough) value, dest);
                    return;

                case 0x257:
                    Write((proto.MSG_SC_MissionOper) value, dest);
                    return;

                case 600:
                    Write((proto.MSG_SC_MoneyStoreBuy) value, dest);
                    return;

                case 0x259:
                    Write((proto.MSG_SC_MonthCardBuyCheck) value, dest);
                    return;

                case 0x25a:
                    Write((proto.MSG_SC_MonthCardGetAward) value, dest);
                    return;

                case 0x25b:
                    Write((proto.MSG_SC_MyGuildInfo) value, dest);
                    return;

                case 0x25c:
                    Write((proto.MSG_SC_MyGuildInfo.DataFlagID) value, dest);
                    return;

                case 0x25d:
                    Write((proto.MSG_SC_NoticeSynInfo) value, dest);
                    return;

                case 0x25e:
                    Write((proto.MSG_SC_OtherGuildInfo) value, dest);
                    return;

                case 0x25f:
                    // MSG_SC_OtherUserInfo (0x25f, 607) is separate from proto.OtherUserInfo at
                    // 0x2a4 (676).
                    Write((proto.MSG_SC_OtherUserInfo) value, dest);
                    return;

                case 0x260:
                    Write((proto.MSG_SC_OtherUserViewAchieveInfo) value, dest);
                    return;

                case 0x261:
                    Write((proto.MSG_SC_OtherUserViewEquipItemInfo) value, dest);
                    return;

                case 610:
                    Write((proto.MSG_SC_OtherUserViewHeroInfo) value, dest);
                    return;

                case 0x263:
                    Write((proto.MSG_SC_OtherUserViewInfo) value, dest);
                    return;

                case 0x264:
                    Write((proto.MSG_SC_PitInfo) value, dest);
                    return;

                case 0x265:
                    // MSG_SC_PitInfo and MSG_SC_PitPatrol (0x264, 0x265) are ordered 'i' before
                    // 'p', and the Pit store pair follows with 's'.
                    Write((proto.MSG_SC_PitPatrol) value, dest);
                    return;

                case 0x266:
                    Write((proto.MSG_SC_PitStoreBuy) value, dest);
                    return;

                case 0x267:
                    Write((proto.MSG_SC_PitStoreRefresh) value, dest);
                    return;

                case 0x268:
                    Write((proto.MSG_SC_Praise) value, dest);
                    return;

                case 0x269:
                    Write((proto.MSG_SC_PraiseOnekey) value, dest);
                    return;

                case 0x26a:
                    Write((proto.MSG_SC_PropItemOper) value, dest);
                    return;

                case 0x26b:
                    Write((proto.MSG_SC_PublicY) value, dest);
                    return;

                case 0x26c:
                    Write((proto.MSG_SC_PVPBattleLog) value, dest);
                    return;

                case 0x26d:
                    Write((proto.MSG_SC_RankAwardGet) value, dest);
                    return;

                case 0x26e:
                    Write((proto.MSG_SC_RankList) value, dest);
                    return;

                case 0x26f:
                    Write((proto.MSG_SC_RankSynRankInfo) value, dest);
                    return;

                case 0x270:
                    // MSG_SC_RankSynRankInfo.RankInfo sits inside its outer type's slot at 0x270
                    // (624). MSG_SC_RedPacketGet follows at 0x271 because 'ran' sorts before
                    // 'red'.
                    Write((proto.MSG_SC_RankSynRankInfo.RankInfo) value, dest);
                    return;

                case 0x271:
                    Write((proto.MSG_SC_RedPacketGet) value, dest);
                    return;

                case 0x272:
                    Write((proto.MSG_SC_RedPacketInfo) value, dest);
                    return;

                case 0x273:
                    Write((proto.MSG_SC_RedPacketInfoQuery) value, dest);
                    return;

                case 0x274:
                    // MSG_SC_RefreshToken (0x274, 628) sorts under 'ref', while
                    // MSG_SC_TokenRefresh (0x28e, 654) sorts under 'tok'. They are different types
                    // with keys 26 apart.
                    Write((proto.MSG_SC_RefreshToken) value, dest);
                    return;

                case 0x275:
                    Write((proto.MSG_SC_Rename) value, dest);
                    return;

                case 630:
                    Write((proto.MSG_SC_SetDefaultLineUp) value, dest);
                    return;

                case 0x277:
                    Write((proto.MSG_SC_StartBattle) value, dest);
                    return;

                case 0x278:
                    Write((proto.MSG_SC_StartStageChallenge) value, dest);
                    return;

                case 0x279:
                    Write((proto.MSG_SC_StoreItemBuy) value, dest);
                    return;

                case 0x27a:
                    Write((proto.MSG_SC_SuitExchange) value, dest);
                    return;

                case 0x27b:
                    Write((proto.MSG_SC_SystemAwardTips) value, dest);
                    return;

                case 0x27c:
                    Write((proto.MSG_SC_SystemDialogue) value, dest);
                    return;

                case 0x27d:
                    Write((proto.MSG_SC_SystemTip) value, dest);
                    return;

                case 0x27e:
                    // MSG_SC_SystemAwardTips through MSG_SC_SystemWaitingMsg run 0x27b to 0x27e
                    // (635 to 638), in 'a', 'd', 't', 'w' order.
                    Write((proto.MSG_SC_SystemWaitingMsg) value, dest);
                    return;

                case 0x27f:
                    Write((proto.MSG_SC_TBayGetBoxAward) value, dest);
                    return;

                case 640:
                    Write((proto.MSG_SC_TBayGetInviteList) value, dest);
                    return;

                case 0x281:
                    Write((proto.MSG_SC_TBayGetInviteList.UserInfo) value, dest);
                    return;

                case 0x282:
                    Write((proto.MSG_SC_TBaySynInfo) value, dest);
                    return;

                case 0x283:
                    // MSG_SC_TBaySynInfo.TBayData (0x283, 643) is the second nested type in the SC
                    // TBay run, after MSG_SC_TBayGetInviteList.UserInfo at 0x281. MSG_SC_TeamApply
                    // starts at 0x284 (644).
                    Write((proto.MSG_SC_TBaySynInfo.TBayData) value, dest);
                    return;

                case 0x284:
                    Write((proto.MSG_SC_TeamApply) value, dest);
                    return;

                case 0x285:
                    Write((proto.MSG_SC_TeamClear) value, dest);
                    return;

                case 0x286:
                    Write((proto.MSG_SC_TeamGetInviteList) value, dest);
                    return;

                case 0x287:
                    Write((proto.MSG_SC_TeamGroupSync) value, dest);
                    return;

                case 0x288:
                    // MSG_SC_TeamGroupSync.TeamInfo is 0x288 (648) and MSG_SC_TeamInfo is 0x289
                    // (649). The keys are adjacent but the types are not, so a key one off here
                    // picks the other type's cast and overload.
                    Write((proto.MSG_SC_TeamGroupSync.TeamInfo) value, dest);
                    return;

                case 0x289:
                    Write((proto.MSG_SC_TeamInfo) value, dest);
                    return;

                case 650:
                    Write((proto.MSG_SC_TeamInvite) value, dest);
                    return;

                case 0x28b:
                    Write((proto.MSG_SC_TeamList) value, dest);
                    return;

                case 0x28c:
                    Write((proto.MSG_SC_TeamMemberInfo) value, dest);
                    return;

                case 0x28d:
                    Write((proto.MSG_SC_TeamOper) value, dest);
                    return;

                case 0x28e:
                    // MSG_SC_TokenRefresh (0x28e) sits between MSG_SC_TeamOper and
                    // MSG_SC_TransportAward because 'te' < 'to' < 'tr'.
                    Write((proto.MSG_SC_TokenRefresh) value, dest);
                    return;

                case 0x28f:
                    Write((proto.MSG_SC_TransportAward) value, dest);
                    return;

                case 0x290:
                    Write((proto.MSG_SC_TransportChangeGoods) value, dest);
                    return;

                case 0x291:
                    Write((proto.MSG_SC_TransportInvite) value, dest);
                    return;

                case 0x292:
                    Write((proto.MSG_SC_TransportInviteList) value, dest);
                    return;

                case 0x293:
                    Write((proto.MSG_SC_TransportLog) value, dest);
                    return;

                case 660:
                    Write((proto.MSG_SC_TransportLog.LogInfo) value, dest);
                    return;

                case 0x295:
                    Write((proto.MSG_SC_TransportOpen) value, dest);
                    return;

                case 0x296:
                    Write((proto.MSG_SC_TransportOpenRob) value, dest);
                    return;

                case 0x297:
                    Write((proto.MSG_SC_TransportStart) value, dest);
                    return;

                case 0x298:
                    Write((proto.MSG_SC_TransportSynInfo) value, dest);
                    return;

                case 0x299:
                    // MSG_SC_TransportSynInfo.CarryInfo (0x299, 665) is separate from
                    // proto.TransportCarryInfo at 0x2e1 (737).
                    Write((proto.MSG_SC_TransportSynInfo.CarryInfo) value, dest);
                    return;

                case 0x29a:
                    Write((proto.MSG_SC_UpdatePlayers) value, dest);
                    return;

                case 0x29b:
                    Write((proto.MSG_SC_UpdateTransformCode) value, dest);
                    return;

                case 0x29c:
                    Write((proto.MSG_SC_UserGuideFinish) value, dest);
                    return;

                case 0x29d:
                    Write((proto.MSG_SC_UserGuideInfo) value, dest);
                    return;

                case 670:
                    // MSG_SC_UserInfo at 670 follows the two UserGuide names because 'userg' sorts
                    // before 'useri'.
                    Write((proto.MSG_SC_UserInfo) value, dest);
                    return;

                case 0x29f:
                    Write((proto.MSG_SC_VipGetDailyAward) value, dest);
                    return;

                case 0x2a0:
                    Write((proto.MSG_SC_VipStoreBuy) value, dest);
                    return;

                case 0x2a1:
                    Write((proto.MSG_SC_VipTreasureBoxGetItem) value, dest);
                    // MSG_SC_VipTreasureBoxGetItem at 0x2a1 (673) closes the SC block, which runs
                    // from 439 to 673, 235 keys in all.
                    return;

                // MSG_SS_EnterGameCheck is the only MSG_SS_ type and takes the single key 0x2a2,
                // between the MSG_SC_ block and the unprefixed names.
                case 0x2a2:
                    Write((proto.MSG_SS_EnterGameCheck) value, dest);
                    return;

                // The unprefixed proto names continue from here because "os" sorts after "msg".
                // They follow the same case-ignoring order up to the last key.
                case 0x2a3:
                    Write((proto.OsType) value, dest);
                    return;

                case 0x2a4:
                    // proto.OtherUserInfo (0x2a4, 676) follows OsType because 'os' sorts before
                    // 'ot'.
                    Write((proto.OtherUserInfo) value, dest);
                    return;

                case 0x2a5:
                    Write((proto.PartInfo) value, dest);
                    return;

                case 0x2a6:
                    Write((proto.PartStatus) value, dest);
                    return;

                case 0x2a7:
                    // PartInfo, PartStatus and PayType take 0x2a5 to 0x2a7 (677 to 679). 'part'
                    // precedes 'pay' because 'r' sorts before 'y'.
                    Write((proto.PayType) value, dest);
                    return;

                case 680:
                    Write((proto.PitGateInfo) value, dest);
                    return;

                case 0x2a9:
                    Write((proto.PitPatrolResult) value, dest);
                    return;

                case 0x2aa:
                    Write((proto.PitPatrolState) value, dest);
                    return;

                case 0x2ab:
                    Write((proto.PitPhaseInfo) value, dest);
                    return;

                case 0x2ac:
                    Write((proto.PitStoreItemInfo) value, dest);
                    return;

                case 0x2ad:
                    Write((proto.PlayStatistic) value, dest);
                    return;

                case 0x2ae:
                    // PlayStatistic (0x2ad, 685) and its three nested types fill 685 to 688 in
                    // Hero, PVPData, WorldBossData order, so PraiseType lands on 0x2b1 (689).
                    Write((proto.PlayStatistic.Hero) value, dest);
                    return;

                case 0x2af:
                    Write((proto.PlayStatistic.PVPData) value, dest);
                    return;

                case 0x2b0:
                    Write((proto.PlayStatistic.WorldBossData) value, dest);
                    return;

                case 0x2b1:
                    Write((proto.PraiseType) value, dest);
                    return;

                case 690:
                    Write((proto.PropItemInfo) value, dest);
                    return;

                case 0x2b3:
                    Write((proto.PropItemOperType) value, dest);
                    return;

                case 0x2b4:
                    // proto.PVPBattleLog (0x2b4, 692) follows PropItemOperType because 'pr' sorts
                    // before 'pv'. MSG_CS_PVPBattleLog (0x17b) and MSG_SC_PVPBattleLog (0x26c) are
                    // different types with their own keys.
                    Write((proto.PVPBattleLog) value, dest);
                    return;

                case 0x2b5:
                    Write((proto.PVPLineUpMetaInfo) value, dest);
                    return;

                case 0x2b6:
                    Write((proto.PVPLineUpMetaInfo.HeroInfo) value, dest);
                    return;

                case 0x2b7:
                    // RandomRedPacketRecvInfo (0x2b7, 695) precedes RankIconInfo because 'rand'
                    // sorts before 'rank'.
                    Write((proto.RandomRedPacketRecvInfo) value, dest);
                    return;

                case 0x2b8:
                    Write((proto.RankIconInfo) value, dest);
                    return;

                // proto.RankInfo is 0x2b9, while MSG_SC_RankSynRankInfo.RankInfo is 0x270. Same
                // simple name, different types and keys.
                case 0x2b9:
                    Write((proto.RankInfo) value, dest);
                    return;

                case 0x2ba:
                    Write((proto.RankListInfo) value, dest);
                    return;

                case 0x2bb:
                    Write((proto.RankQueryType) value, dest);
                    return;

                case 700:
                    Write((proto.RecommendFriendInfo) value, dest);
                    return;

                case 0x2bd:
                    Write((proto.RedPacketInfo) value, dest);
                    return;

                case 0x2be:
                    Write((proto.RedPacketStatus) value, dest);
                    return;

                case 0x2bf:
                    Write((proto.RegisterAccountType) value, dest);
                    return;

                case 0x2c0:
                    Write((proto.RoleGender) value, dest);
                    return;

                case 0x2c1:
                    Write((proto.RoleVocation) value, dest);
                    return;

                case 0x2c2:
                    // SockConnectInfo (0x2c2, 706) comes after the Ro names and before
                    // StageBattleParam because 'so' falls between 'ro' and 'st'.
                    Write((proto.SockConnectInfo) value, dest);
                    return;

                case 0x2c3:
                    Write((proto.StageBattleParam) value, dest);
                    return;

                case 0x2c4:
                    Write((proto.StageBattleParam.ActivityCache) value, dest);
                    return;

                case 0x2c5:
                    // StageBattleParam (0x2c3, 707) owns eight nested Cache types that fill 708 to
                    // 715. ActivityCache precedes ArenaCache because 'ac' sorts before 'ar', and
                    // the run ends with WorldBossCache at 0x2cb.
                    Write((proto.StageBattleParam.ArenaCache) value, dest);
                    return;

                case 710:
                    Write((proto.StageBattleParam.ExploreCache) value, dest);
                    return;

                case 0x2c7:
                    Write((proto.StageBattleParam.ForceWarCache) value, dest);
                    return;

                case 0x2c8:
                    Write((proto.StageBattleParam.InfiniteCache) value, dest);
                    return;

                case 0x2c9:
                    Write((proto.StageBattleParam.MissionCache) value, dest);
                    return;

                case 0x2ca:
                    Write((proto.StageBattleParam.TBayCache) value, dest);
                    return;

                case 0x2cb:
                    Write((proto.StageBattleParam.WorldBossCache) value, dest);
                    return;

                case 0x2cc:
                    // StageResultAward starts at 0x2cc (716) only because all eight nested
                    // StageBattleParam types come first. A ninth nested type would move it and
                    // every later key up by one.
                    Write((proto.StageResultAward) value, dest);
                    return;

                case 0x2cd:
                    Write((proto.StageResultData) value, dest);
                    return;

                case 0x2ce:
                    Write((proto.StageResultHero) value, dest);
                    return;

                case 0x2cf:
                    // StageType (0x2cf, 719) follows the three StageResult names because 'stager'
                    // sorts before 'staget'.
                    Write((proto.StageType) value, dest);
                    return;

                case 720:
                    Write((proto.StoreBuyTimesInfo) value, dest);
                    return;

                case 0x2d1:
                    Write((proto.SuitExchangeTimesInfo) value, dest);
                    return;

                case 0x2d2:
                    Write((proto.SyncData) value, dest);
                    return;

                case 0x2d3:
                    // SyncData and SyncObject (0x2d2, 0x2d3) precede the System names because
                    // 'sync' sorts before 'syst'.
                    Write((proto.SyncObject) value, dest);
                    return;

                case 0x2d4:
                    Write((proto.SystemDialogButtonData) value, dest);
                    return;

                case 0x2d5:
                    Write((proto.SystemDialogueParamIndexDefine) value, dest);
                    return;

                case 0x2d6:
                    Write((proto.SystemDialogueType) value, dest);
                    return;

                case 0x2d7:
                    // SystemDlgRecycleKey at 0x2d7 (727) follows SystemDialogueType because
                    // 'systemdi' sorts before 'systemdl'.
                    Write((proto.SystemDlgRecycleKey) value, dest);
                    return;

                case 0x2d8:
                    Write((proto.SystemTipType) value, dest);
                    return;

                case 0x2d9:
                    // Key 0x2d9 (729) falls between SystemTipType and TeamConfirmState. A
                    // one-letter name sorts ahead of every longer name that begins with the same
                    // letter.
                    Write((proto.T) value, dest);
                    return;

                case 730:
                    Write((proto.TeamConfirmState) value, dest);
                    return;

                case 0x2db:
                    Write((proto.TeamCustomInfo) value, dest);
                    return;

                // proto.TeamInfo is 0x2dc, while MSG_SC_TeamGroupSync.TeamInfo is 0x288. The two
                // are not interchangeable.
                case 0x2dc:
                    Write((proto.TeamInfo) value, dest);
                    return;

                case 0x2dd:
                    Write((proto.TeamMemberInfo) value, dest);
                    return;

                case 0x2de:
                    Write((proto.TeamOperType) value, dest);
                    return;

                case 0x2df:
                    Write((proto.TeamState) value, dest);
                    return;

                case 0x2e0:
                    // Key 0x2e0 (736) sits after TeamState and before TransportCarryInfo. 'te'
                    // precedes 'tr', and this two-letter name is a prefix of Transport, so it
                    // sorts first.
                    Write((proto.TR) value, dest);
                    return;

                case 0x2e1:
                    Write((proto.TransportCarryInfo) value, dest);
                    return;

                case 0x2e2:
                    Write((proto.TransportRobInfo) value, dest);
                    return;

                case 0x2e3:
                    // TreasureBayActivityCounter (0x2e3, 739) follows the Transport names because
                    // 'tra' sorts before 'tre'.
                    Write((proto.TreasureBayActivityCounter) value, dest);
                    return;

                case 740:
                    Write((proto.UserAwardInfo) value, dest);
                    return;

                case 0x2e5:
                    Write((proto.UserBarrelState) value, dest);
                    return;

                case 0x2e6:
                    Write((proto.UserInfoSynFlag) value, dest);
                    return;

                case 0x2e7:
                    // Keys 0x2e7 and 0x2e8 (743, 744) come before VipBuyTimesInfo because a digit
                    // after 'v' sorts before any letter. The same rule puts MSG_CS_3V3StoreBuy
                    // first in its block.
                    Write((proto.V2) value, dest);
                    return;

                case 0x2e8:
                    Write((proto.V3) value, dest);
                    return;

                case 0x2e9:
                    Write((proto.VipBuyTimesInfo) value, dest);
                    return;

                // proto.WorldBossInfo is 0x2ea, while MSG_SC_ActivityOpen.WorldBossInfo is 0x1ca.
                case 0x2ea:
                    Write((proto.WorldBossInfo) value, dest);
                    return;

                // 0x2eb (747) is the highest key. Anything above it falls through the switch and
                // writes nothing. A new type takes 0x2ec only if its name sorts after every
                // existing one. Otherwise it lands mid-range and pushes every later key up by one.
                case 0x2eb:
                    // XgPushInfo takes 747, the last case. With 748 dense keys from 0, every key
                    // equals the number of types listed before it, so 747 types come ahead of this
                    // one.
                    Write((proto.XgPushInfo) value, dest);
                    return;
            }
        }
    }
}
