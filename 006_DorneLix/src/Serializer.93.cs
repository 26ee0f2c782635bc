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
        protected internal void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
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
                    this.Write((disk_data.ApplyRedDotData) value, dest);
                    return;

                case 1:
                    this.Write((disk_data.FunctionRedPoint) value, dest);
                    return;

                case 2:
                    // LoacalSave is the type's name as declared. The overload is bound to that
                    // exact name, so a renamed type would need this case changed with it.
                    this.Write((disk_data.LoacalSave) value, dest);
                    return;

                case 3:
                    this.Write((disk_data.ShareGlobal) value, dest);
                    return;

                case 4:
                    this.Write((disk_data.StoreReceipt) value, dest);
                    return;

                case 5:
                    this.Write((disk_data.StoreReceiptList) value, dest);
                    return;

                case 6:
                    this.Write((disk_data.SystemSettingData) value, dest);
                    return;

                case 7:
                    this.Write((disk_data.TransportFriendData) value, dest);
                    return;

                case 8:
                    this.Write((disk_data.UserAccount) value, dest);
                    return;

                case 9:
                    this.Write((disk_data.UserBag) value, dest);
                    return;

                case 10:
                    this.Write((disk_data.UserTransportFriend) value, dest);
                    return;

                // The proto namespace starts at 11, straight after the last disk_data key (10),
                // and runs to the final case.
                case 11:
                    this.Write((proto.AccountReturnState) value, dest);
                    return;

                case 12:
                    this.Write((proto.AccountType) value, dest);
                    return;

                case 13:
                    this.Write((proto.AchieveAwardInfo) value, dest);
                    return;

                case 14:
                    this.Write((proto.AchieveInfo) value, dest);
                    return;

                case 15:
                    this.Write((proto.ActivityBattleType) value, dest);
                    return;

                // Case labels mix hex and decimal literals, but the values stay consecutive: 15,
                // 0x10 (16), 0x11 (17), 0x12 (18), 0x13 (19), 20, 0x15 (21). A decimal label is
                // just the next number in the run, not a gap or a block boundary.
                case 0x10:
                    this.Write((proto.ActivityCommand) value, dest);
                    return;

                case 0x11:
                    this.Write((proto.ActivityCommandDefine) value, dest);
                    return;

                case 0x12:
                    this.Write((proto.ActivityCounterDefine) value, dest);
                    return;

                case 0x13:
                    this.Write((proto.ActivityInfo) value, dest);
                    return;

                case 20:
                    this.Write((proto.ActivityStateFlag) value, dest);
                    return;

                case 0x15:
                    this.Write((proto.ArenaChallengeInfo) value, dest);
                    return;

                // A nested type comes right after its outer type: ArenaChallengeInfo is 0x15 and
                // ArenaChallengeInfo.HeroInfo is 0x16, before ArenaLineUpType at 0x17.
                case 0x16:
                    this.Write((proto.ArenaChallengeInfo.HeroInfo) value, dest);
                    return;

                case 0x17:
                    this.Write((proto.ArenaLineUpType) value, dest);
                    return;

                case 0x18:
                    this.Write((proto.AttachpointsConfig) value, dest);
                    return;

                case 0x19:
                    this.Write((proto.AttachpointsConfig.Point) value, dest);
                    return;

                case 0x1a:
                    this.Write((proto.AttachpointsConfig.Prefab) value, dest);
                    return;

                case 0x1b:
                    this.Write((proto.AutoMatchState) value, dest);
                    return;

                case 0x1c:
                    this.Write((proto.AwardBoxFullData) value, dest);
                    return;

                case 0x1d:
                    this.Write((proto.AwardBoxInfo) value, dest);
                    return;

                case 0x1e:
                    this.Write((proto.AwardBoxState) value, dest);
                    return;

                case 0x1f:
                    this.Write((proto.AwardSourceType) value, dest);
                    return;

                case 0x20:
                    this.Write((proto.BarrelAwardState) value, dest);
                    return;

                case 0x21:
                    this.Write((proto.BasicUserInfo) value, dest);
                    return;

                case 0x22:
                    this.Write((proto.BasicUserInfoType) value, dest);
                    return;

                case 0x23:
                    this.Write((proto.BasicUserLineUpHeroInfo) value, dest);
                    return;

                case 0x24:
                    this.Write((proto.BasicUserShowHeroInfo) value, dest);
                    return;

                case 0x25:
                    this.Write((proto.BattleAward) value, dest);
                    return;

                case 0x26:
                    this.Write((proto.BattleCamp) value, dest);
                    return;

                case 0x27:
                    this.Write((proto.BattleChestData) value, dest);
                    return;

                case 40:
                    this.Write((proto.BattleConfig) value, dest);
                    return;

                case 0x29:
                    this.Write((proto.BattleFps) value, dest);
                    return;

                case 0x2a:
                    this.Write((proto.BattleHeroInfo) value, dest);
                    return;

                case 0x2b:
                    this.Write((proto.BattleInitData) value, dest);
                    return;

                case 0x2c:
                    this.Write((proto.BattleInitData.FakeAwardList) value, dest);
                    return;

                case 0x2d:
                    this.Write((proto.BattlePlayer) value, dest);
                    return;

                case 0x2e:
                    this.Write((proto.BattlePlayer.Callout) value, dest);
                    return;

                case 0x2f:
                    this.Write((proto.BattlePlayerCntType) value, dest);
                    return;

                case 0x30:
                    this.Write((proto.BattlePlayerConnectState) value, dest);
                    return;

                case 0x31:
                    this.Write((proto.BattlePlayerConnectState.ChangeReason) value, dest);
                    return;

                case 50:
                    this.Write((proto.BattlePlayerConnectState.State) value, dest);
                    return;

                case 0x33:
                    this.Write((proto.BattlePlayerData) value, dest);
                    return;

                case 0x34:
                    this.Write((proto.BattleResultType) value, dest);
                    return;

                case 0x35:
                    this.Write((proto.BattleSceneData) value, dest);
                    return;

                case 0x36:
                    this.Write((proto.BattleStatisticalData) value, dest);
                    return;

                case 0x37:
                    this.Write((proto.BattleStatisticalData.InfiniteData) value, dest);
                    return;

                case 0x38:
                    this.Write((proto.BattleStatisticalData.SceneStatistical) value, dest);
                    return;

                case 0x39:
                    this.Write((proto.BattleType) value, dest);
                    return;

                case 0x3a:
                    this.Write((proto.BattleVictoryConditionType) value, dest);
                    return;

                case 0x3b:
                    this.Write((proto.ChatMsg) value, dest);
                    return;

                case 60:
                    this.Write((proto.ChatSeq) value, dest);
                    return;

                case 0x3d:
                    this.Write((proto.ChatType) value, dest);
                    return;

                case 0x3e:
                    this.Write((proto.ChatUser) value, dest);
                    return;

                case 0x3f:
                    this.Write((proto.ConstDefine) value, dest);
                    return;

                case 0x40:
                    this.Write((proto.DesertIslandEnemyInfo) value, dest);
                    return;

                case 0x41:
                    this.Write((proto.DesertIslandHeroBag) value, dest);
                    return;

                case 0x42:
                    this.Write((proto.DesertIslandHeroBag.HeroInfo) value, dest);
                    return;

                case 0x43:
                    this.Write((proto.DiamondStoreItem) value, dest);
                    return;

                case 0x44:
                    this.Write((proto.DrawAward) value, dest);
                    return;

                case 0x45:
                    this.Write((proto.DrawCardResult) value, dest);
                    return;

                case 70:
                    this.Write((proto.DrawType) value, dest);
                    return;

                case 0x47:
                    this.Write((proto.DynamicDataType) value, dest);
                    return;

                case 0x48:
                    this.Write((proto.DynamicDataVersion) value, dest);
                    return;

                case 0x49:
                    this.Write((proto.EffectLevel) value, dest);
                    return;

                case 0x4a:
                    this.Write((proto.ElementType) value, dest);
                    return;

                // Case is ignored in the ordering. eQBuyItemLogicType sits between ElementType
                // (0x4a) and EquipDamageAttr (0x4d) because "eqb" sorts after "ele" and before
                // "equ" no matter how the letters are cased.
                case 0x4b:
                    this.Write((proto.eQBuyItemLogicType) value, dest);
                    return;

                case 0x4c:
                    this.Write((proto.eQBuyValueLogicType) value, dest);
                    return;

                case 0x4d:
                    this.Write((proto.EquipDamageAttr) value, dest);
                    return;

                case 0x4e:
                    this.Write((proto.EquipItemInfo) value, dest);
                    return;

                case 0x4f:
                    this.Write((proto.EquipItemInfo.HolyExtra) value, dest);
                    return;

                // Nesting can be two levels deep and each level follows its parent: EquipItemInfo
                // is 0x4e (78), EquipItemInfo.HolyExtra is 0x4f (79), and
                // EquipItemInfo.HolyExtra.SlotData is 80.
                case 80:
                    this.Write((proto.EquipItemInfo.HolyExtra.SlotData) value, dest);
                    return;

                case 0x51:
                    this.Write((proto.EquipItemOperType) value, dest);
                    return;

                case 0x52:
                    this.Write((proto.ErrorCode) value, dest);
                    return;

                case 0x53:
                    this.Write((proto.ExploreDayTimesLimitedStageInfo) value, dest);
                    return;

                case 0x54:
                    this.Write((proto.ExploreDefine) value, dest);
                    return;

                case 0x55:
                    this.Write((proto.ExploreMapAwardType) value, dest);
                    return;

                case 0x56:
                    this.Write((proto.ExploreMapType) value, dest);
                    return;

                case 0x57:
                    this.Write((proto.ExploreStageForm) value, dest);
                    return;

                case 0x58:
                    this.Write((proto.ExploreStageSynInfo) value, dest);
                    return;

                case 0x59:
                    this.Write((proto.ExploreStageSynInfo.TopFinishUserInfo) value, dest);
                    return;

                case 90:
                    this.Write((proto.ExploreStageType) value, dest);
                    return;

                case 0x5b:
                    this.Write((proto.ExploreSynFlag) value, dest);
                    return;

                case 0x5c:
                    this.Write((proto.ExploreTimeLimitStageInfo) value, dest);
                    return;

                // proto.Faction (0x5d) and MSG_CC_SyncConflictZone.Faction (0xba) share a simple
                // name but are different types with different keys and different Write overloads.
                // Neither one's key can stand in for the other's.
                case 0x5d:
                    this.Write((proto.Faction) value, dest);
                    return;

                case 0x5e:
                    this.Write((proto.FriendApplyInfo) value, dest);
                    return;

                case 0x5f:
                    this.Write((proto.FriendBlackInfo) value, dest);
                    return;

                case 0x60:
                    this.Write((proto.FriendEnergyInfo) value, dest);
                    return;

                case 0x61:
                    this.Write((proto.FriendEnergyMsgType) value, dest);
                    return;

                case 0x62:
                    this.Write((proto.FriendInfo) value, dest);
                    return;

                case 0x63:
                    this.Write((proto.FriendInfoType) value, dest);
                    return;

                case 100:
                    this.Write((proto.FriendNewsInfo) value, dest);
                    return;

                case 0x65:
                    this.Write((proto.FriendNewsType) value, dest);
                    return;

                case 0x66:
                    this.Write((proto.FriendOperType) value, dest);
                    return;

                case 0x67:
                    this.Write((proto.FriendSearchRetType) value, dest);
                    return;

                case 0x68:
                    this.Write((proto.GoblinStoreItemInfo) value, dest);
                    return;

                case 0x69:
                    this.Write((proto.GSLoginInfo) value, dest);
                    return;

                case 0x6a:
                    this.Write((proto.GuildApplyInfo) value, dest);
                    return;

                case 0x6b:
                    this.Write((proto.GuildDBLogType) value, dest);
                    return;

                case 0x6c:
                    this.Write((proto.GuildDetail) value, dest);
                    return;

                case 0x6d:
                    this.Write((proto.GuildDonateType) value, dest);
                    return;

                case 110:
                    this.Write((proto.GuildInfo) value, dest);
                    return;

                case 0x6f:
                    this.Write((proto.GuildJoinCondition) value, dest);
                    return;

                case 0x70:
                    this.Write((proto.GuildJoinRequest) value, dest);
                    return;

                case 0x71:
                    this.Write((proto.GuildMemberInfo) value, dest);
                    return;

                case 0x72:
                    this.Write((proto.GuildWarCondition) value, dest);
                    return;

                case 0x73:
                    this.Write((proto.GuildWarResult) value, dest);
                    return;

                case 0x74:
                    this.Write((proto.GuildWarState) value, dest);
                    return;

                case 0x75:
                    this.Write((proto.HeroBattleAttrType) value, dest);
                    return;

                case 0x76:
                    this.Write((proto.HeroBattleInfo) value, dest);
                    return;

                case 0x77:
                    this.Write((proto.HeroBattleInfo.PassiveSkillInfo) value, dest);
                    return;

                // proto.HeroInfo is 120. The nested types called HeroInfo have their own keys:
                // ArenaChallengeInfo.HeroInfo is 0x16, DesertIslandHeroBag.HeroInfo is 0x42 and
                // PVPLineUpMetaInfo.HeroInfo is 0x2b6. The full type in the cast decides which
                // overload runs.
                case 120:
                    this.Write((proto.HeroInfo) value, dest);
                    return;

                case 0x79:
                    this.Write((proto.HeroInfo.LockType) value, dest);
                    return;

                case 0x7a:
                    this.Write((proto.HeroRace) value, dest);
                    return;

                case 0x7b:
                    this.Write((proto.HeroRankInfo) value, dest);
                    return;

                case 0x7c:
                    this.Write((proto.HeroSoulInfo) value, dest);
                    return;

                case 0x7d:
                    this.Write((proto.HomeBasicUserInfo) value, dest);
                    return;

                case 0x7e:
                    this.Write((proto.HomeBuildingData) value, dest);
                    return;

                case 0x7f:
                    this.Write((proto.HomeBuildingOperType) value, dest);
                    return;

                case 0x80:
                    this.Write((proto.HomeDBLogType) value, dest);
                    return;

                case 0x81:
                    this.Write((proto.HomeDetailInfo) value, dest);
                    return;

                case 130:
                    this.Write((proto.HomeExpeditionData) value, dest);
                    return;

                case 0x83:
                    this.Write((proto.HomeExpeditionEventInfo) value, dest);
                    return;

                case 0x84:
                    this.Write((proto.HomeHeroLockInfo) value, dest);
                    return;

                case 0x85:
                    this.Write((proto.HomeHeroLockType) value, dest);
                    return;

                case 0x86:
                    this.Write((proto.HomeMainBuildingData) value, dest);
                    return;

                case 0x87:
                    this.Write((proto.HomeNotifyFlagType) value, dest);
                    return;

                case 0x88:
                    this.Write((proto.HomeOperType) value, dest);
                    return;

                case 0x89:
                    this.Write((proto.HomePubData) value, dest);
                    return;

                case 0x8a:
                    this.Write((proto.HomePubDetailInfo) value, dest);
                    return;

                case 0x8b:
                    this.Write((proto.HomePubGuestInfo) value, dest);
                    return;

                case 140:
                    this.Write((proto.HomeResFactoryData) value, dest);
                    return;

                case 0x8d:
                    this.Write((proto.HomeResourceData) value, dest);
                    return;

                case 0x8e:
                    this.Write((proto.HomeTotemData) value, dest);
                    return;

                case 0x8f:
                    this.Write((proto.HomeWareHouseData) value, dest);
                    return;

                case 0x90:
                    this.Write((proto.HomeWorkerData) value, dest);
                    return;

                case 0x91:
                    this.Write((proto.InputData) value, dest);
                    return;

                case 0x92:
                    this.Write((proto.InteractPlayer) value, dest);
                    return;

                case 0x93:
                    this.Write((proto.InteractRoomInfo) value, dest);
                    return;

                case 0x94:
                    this.Write((proto.KickType) value, dest);
                    return;

                case 0x95:
                    this.Write((proto.KinglyOrderNeedItemState) value, dest);
                    return;

                case 150:
                    this.Write((proto.LevelRankAwardState) value, dest);
                    return;

                case 0x97:
                    this.Write((proto.LineUpHomeTotemInfo) value, dest);
                    return;

                case 0x98:
                    this.Write((proto.LineUpInfo) value, dest);
                    return;

                case 0x99:
                    this.Write((proto.LineUpPosInfo) value, dest);
                    return;

                case 0x9a:
                    this.Write((proto.LineUpType) value, dest);
                    return;

                case 0x9b:
                    this.Write((proto.LoginInfo) value, dest);
                    return;

                case 0x9c:
                    this.Write((proto.MailAttachmentInfo) value, dest);
                    return;

                case 0x9d:
                    this.Write((proto.MailHeadInfo) value, dest);
                    return;

                case 0x9e:
                    this.Write((proto.MailInfo) value, dest);
                    return;

                case 0x9f:
                    this.Write((proto.MailStatus) value, dest);
                    return;

                case 160:
                    this.Write((proto.MailSystemID) value, dest);
                    return;

                case 0xa1:
                    this.Write((proto.MailType) value, dest);
                    return;

                // Mechanism shows the nested ordering in full. Mechanism is 0xa2,
                // Mechanism.Animator is 0xa3, and Mechanism.Animator.Blending is 0xa4, placed
                // inside Animator's block before its sibling Mechanism.Movement at 0xa5.
                case 0xa2:
                    this.Write((proto.Mechanism) value, dest);
                    return;

                case 0xa3:
                    this.Write((proto.Mechanism.Animator) value, dest);
                    return;

                case 0xa4:
                    this.Write((proto.Mechanism.Animator.Blending) value, dest);
                    return;

                case 0xa5:
                    this.Write((proto.Mechanism.Movement) value, dest);
                    return;

                case 0xa6:
                    this.Write((proto.MissionAcceptableInfo) value, dest);
                    return;

                case 0xa7:
                    this.Write((proto.MissionAcceptedInfo) value, dest);
                    return;

                case 0xa8:
                    this.Write((proto.MissionOperType) value, dest);
                    return;

                case 0xa9:
                    this.Write((proto.MissionState) value, dest);
                    return;

                case 170:
                    this.Write((proto.MissionType) value, dest);
                    return;

                case 0xab:
                    this.Write((proto.MoneyBuyInfo) value, dest);
                    return;

                case 0xac:
                    this.Write((proto.MonthCardInfo) value, dest);
                    return;

                case 0xad:
                    this.Write((proto.MotionNodeParameter) value, dest);
                    return;

                // Keys 0xae through 0xe7 hold the MSG_CC_ types together with their nested types.
                // Prefixed names sort as plain text, so MSG_CC_ comes before MSG_CS_ because 'c'
                // precedes 's'.
                case 0xae:
                    this.Write((proto.MSG_CC_SyncActiveSwitch) value, dest);
                    return;

                case 0xaf:
                    this.Write((proto.MSG_CC_SyncBuffSpotManager) value, dest);
                    return;

                case 0xb0:
                    this.Write((proto.MSG_CC_SyncBuffSpotManager.Buff) value, dest);
                    return;

                case 0xb1:
                    this.Write((proto.MSG_CC_SyncCallout) value, dest);
                    return;

                case 0xb2:
                    this.Write((proto.MSG_CC_SyncCalloutFinish) value, dest);
                    return;

                case 0xb3:
                    this.Write((proto.MSG_CC_SyncChangeMaterial) value, dest);
                    return;

                case 180:
                    this.Write((proto.MSG_CC_SyncCollectableResourceArea) value, dest);
                    return;

                case 0xb5:
                    this.Write((proto.MSG_CC_SyncCollectableResourceArea.Point) value, dest);
                    return;

                case 0xb6:
                    this.Write((proto.MSG_CC_SyncCollectableResourceManager) value, dest);
                    return;

                case 0xb7:
                    this.Write((proto.MSG_CC_SyncCollectableResourceManager.Resource) value, dest);
                    return;

                case 0xb8:
                    this.Write((proto.MSG_CC_SyncCombatTarget) value, dest);
                    return;

                case 0xb9:
                    this.Write((proto.MSG_CC_SyncConflictZone) value, dest);
                    return;

                case 0xba:
                    this.Write((proto.MSG_CC_SyncConflictZone.Faction) value, dest);
                    return;

                case 0xbb:
                    this.Write((proto.MSG_CC_SyncConflictZone2) value, dest);
                    return;

                case 0xbc:
                    this.Write((proto.MSG_CC_SyncConflictZone2.Player) value, dest);
                    return;

                case 0xbd:
                    this.Write((proto.MSG_CC_SyncConflictZone2GainPts) value, dest);
                    return;

                case 190:
                    this.Write((proto.MSG_CC_SyncConflictZone2StateChange) value, dest);
                    return;

                case 0xbf:
                    this.Write((proto.MSG_CC_SyncConflictZoneScore) value, dest);
                    return;

                case 0xc0:
                    this.Write((proto.MSG_CC_SyncConflictZoneScore.FactionScore) value, dest);
                    return;

                case 0xc1:
                    this.Write((proto.MSG_CC_SyncController) value, dest);
                    return;

                case 0xc2:
                    this.Write((proto.MSG_CC_SyncCounter) value, dest);
                    return;

                case 0xc3:
                    this.Write((proto.MSG_CC_SyncDispatchEffects) value, dest);
                    return;

                case 0xc4:
                    this.Write((proto.MSG_CC_SyncDynamicWall) value, dest);
                    return;

                case 0xc5:
                    this.Write((proto.MSG_CC_SyncEffect) value, dest);
                    return;

                case 0xc6:
                    this.Write((proto.MSG_CC_SyncEffect.EffectRunner) value, dest);
                    return;

                case 0xc7:
                    this.Write((proto.MSG_CC_SyncEffect.EffectRunner.Effect) value, dest);
                    return;

                case 200:
                    this.Write((proto.MSG_CC_SyncEventFlip) value, dest);
                    return;

                case 0xc9:
                    this.Write((proto.MSG_CC_SyncEventFlip.Flip) value, dest);
                    return;

                case 0xca:
                    this.Write((proto.MSG_CC_SyncHp) value, dest);
                    return;

                case 0xcb:
                    this.Write((proto.MSG_CC_SyncLogicTrigger) value, dest);
                    return;

                case 0xcc:
                    this.Write((proto.MSG_CC_SyncLogicTrigger.Flag) value, dest);
                    return;

                case 0xcd:
                    this.Write((proto.MSG_CC_SyncMonsterSpawn) value, dest);
                    return;

                case 0xce:
                    this.Write((proto.MSG_CC_SyncMonsterSpawn.Monster) value, dest);
                    return;

                case 0xcf:
                    this.Write((proto.MSG_CC_SyncMonsterSpawn.SpawnSession) value, dest);
                    return;

                case 0xd0:
                    this.Write((proto.MSG_CC_SyncMonsterSpawnpoint) value, dest);
                    return;

                // MSG_CC_SyncMonsterSpawn and MSG_CC_SyncMonsterSpawnpoint each nest their own
                // Monster and SpawnSession types. Monster is 0xce in the first and 0xd1 in the
                // second, and SpawnSession is 0xcf and 210. The pairs are distinct types and
                // cannot share a key.
                case 0xd1:
                    this.Write((proto.MSG_CC_SyncMonsterSpawnpoint.Monster) value, dest);
                    return;

                case 210:
                    this.Write((proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession) value, dest);
                    return;

                case 0xd3:
                    this.Write((proto.MSG_CC_SyncMotionNode) value, dest);
                    return;

                case 0xd4:
                    this.Write((proto.MSG_CC_SyncMovement) value, dest);
                    return;

                case 0xd5:
                    this.Write((proto.MSG_CC_SyncNeutralBoss3v3) value, dest);
                    return;

                case 0xd6:
                    this.Write((proto.MSG_CC_SyncPlayerGrowableSkillSummon) value, dest);
                    return;

                case 0xd7:
                    this.Write((proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill) value, dest);
                    return;

                case 0xd8:
                    this.Write((proto.MSG_CC_SyncPvpGlobalStates) value, dest);
                    return;

                case 0xd9:
                    this.Write((proto.MSG_CC_SyncPvpRevivePlayer) value, dest);
                    return;

                case 0xda:
                    this.Write((proto.MSG_CC_SyncRangedWeaponController) value, dest);
                    return;

                case 0xdb:
                    this.Write((proto.MSG_CC_SyncRevive) value, dest);
                    return;

                case 220:
                    this.Write((proto.MSG_CC_SyncRig) value, dest);
                    return;

                case 0xdd:
                    this.Write((proto.MSG_CC_SyncRig.SyncCallback) value, dest);
                    return;

                case 0xde:
                    this.Write((proto.MSG_CC_SyncRig.WidgetActive) value, dest);
                    return;

                case 0xdf:
                    this.Write((proto.MSG_CC_SyncSp) value, dest);
                    return;

                case 0xe0:
                    this.Write((proto.MSG_CC_SyncSpawnSessionStatus) value, dest);
                    return;

                case 0xe1:
                    this.Write((proto.MSG_CC_SyncStatus) value, dest);
                    return;

                case 0xe2:
                    this.Write((proto.MSG_CC_SyncSWAnimation) value, dest);
                    return;

                case 0xe3:
                    this.Write((proto.MSG_CC_SyncSwitch) value, dest);
                    return;

                case 0xe4:
                    this.Write((proto.MSG_CC_SyncTargetScanner) value, dest);
                    return;

                case 0xe5:
                    this.Write((proto.MSG_CC_SyncTimeTrigger) value, dest);
                    return;

                case 230:
                    this.Write((proto.MSG_CC_SyncTransport) value, dest);
                    return;

                case 0xe7:
                    this.Write((proto.MSG_CC_SyncWidgetRandom) value, dest);
                    return;

                // Keys 0xe8 through 0x1ad hold the MSG_CS_ types. The block starts with
                // MSG_CS_3V3StoreBuy because a digit sorts before any letter.
                case 0xe8:
                    this.Write((proto.MSG_CS_3V3StoreBuy) value, dest);
                    return;

                case 0xe9:
                    this.Write((proto.MSG_CS_3V3StoreRefresh) value, dest);
                    return;

                case 0xea:
                    this.Write((proto.MSG_CS_AchieveAward) value, dest);
                    return;

                case 0xeb:
                    this.Write((proto.MSG_CS_AchieveRespect) value, dest);
                    return;

                case 0xec:
                    this.Write((proto.MSG_CS_AchieveRespectedAward) value, dest);
                    return;

                case 0xed:
                    this.Write((proto.MSG_CS_AchieveRespectOnekey) value, dest);
                    return;

                case 0xee:
                    this.Write((proto.MSG_CS_AchieveSubAward) value, dest);
                    return;

                case 0xef:
                    this.Write((proto.MSG_CS_AckEndBattle) value, dest);
                    return;

                case 240:
                    this.Write((proto.MSG_CS_AckStartBattle) value, dest);
                    return;

                case 0xf1:
                    this.Write((proto.MSG_CS_ActivityCommand) value, dest);
                    return;

                case 0xf2:
                    this.Write((proto.MSG_CS_ActivityGiftTimeLimitOpen) value, dest);
                    return;

                case 0xf3:
                    this.Write((proto.MSG_CS_ActivityKinglyOrderAutoAward) value, dest);
                    return;

                case 0xf4:
                    this.Write((proto.MSG_CS_ActivityKinglyOrderUpgradeAward) value, dest);
                    return;

                case 0xf5:
                    this.Write((proto.MSG_CS_ActivityOpen) value, dest);
                    return;

                case 0xf6:
                    this.Write((proto.MSG_CS_ActivityPanelClose) value, dest);
                    return;

                case 0xf7:
                    this.Write((proto.MSG_CS_ActivityResetRuntimes) value, dest);
                    return;

                case 0xf8:
                    this.Write((proto.MSG_CS_ActivityTaskAward) value, dest);
                    return;

                case 0xf9:
                    this.Write((proto.MSG_CS_ActivityTaskOpen) value, dest);
                    return;

                // MSG_CS_ALLGuild sits between ActivityTaskOpen (0xf9) and ArenaChallenge (0xfb)
                // because only the letters count, not their case: "all" follows "act" and precedes
                // "are".
                case 250:
                    this.Write((proto.MSG_CS_ALLGuild) value, dest);
                    return;

                case 0xfb:
                    this.Write((proto.MSG_CS_ArenaChallenge) value, dest);
                    return;

                case 0xfc:
                    this.Write((proto.MSG_CS_ArenaClearChallengeCoolDown) value, dest);
                    return;

                case 0xfd:
                    this.Write((proto.MSG_CS_ArenaOpen) value, dest);
                    return;

                case 0xfe:
                    this.Write((proto.MSG_CS_ArenaStoreBuy) value, dest);
                    return;

                case 0xff:
                    this.Write((proto.MSG_CS_ArenaStoreRefresh) value, dest);
                    return;

                case 0x100:
                    this.Write((proto.MSG_CS_AwardBoxBeginCounting) value, dest);
                    return;

                case 0x101:
                    this.Write((proto.MSG_CS_AwardBoxGenerate) value, dest);
                    return;

                case 0x102:
                    this.Write((proto.MSG_CS_AwardBoxOpen) value, dest);
                    return;

                case 0x103:
                    this.Write((proto.MSG_CS_BattleRevive) value, dest);
                    return;

                case 260:
                    this.Write((proto.MSG_CS_BindAccount) value, dest);
                    return;

                case 0x105:
                    this.Write((proto.MSG_CS_BuyBeginnerItem) value, dest);
                    return;

                case 0x106:
                    this.Write((proto.MSG_CS_ChangeHero) value, dest);
                    return;

                case 0x107:
                    this.Write((proto.MSG_CS_ChangeHostAck) value, dest);
                    return;

                case 0x108:
                    this.Write((proto.MSG_CS_ChangeScene) value, dest);
                    return;

                case 0x109:
                    this.Write((proto.MSG_CS_Chat) value, dest);
                    return;

                case 0x10a:
                    this.Write((proto.MSG_CS_ChatCacheList) value, dest);
                    return;

                case 0x10b:
                    this.Write((proto.MSG_CS_ClientQuickBuy) value, dest);
                    return;

                case 0x10c:
                    this.Write((proto.MSG_CS_CreateChar) value, dest);
                    return;

                case 0x10d:
                    this.Write((proto.MSG_CS_DesertIslandAward) value, dest);
                    return;

                case 270:
                    this.Write((proto.MSG_CS_DesertIslandChallenge) value, dest);
                    return;

                case 0x10f:
                    this.Write((proto.MSG_CS_DesertIslandReset) value, dest);
                    return;

                case 0x110:
                    this.Write((proto.MSG_CS_DiamondRefresh) value, dest);
                    return;

                case 0x111:
                    this.Write((proto.MSG_CS_DiamondStoreBuy) value, dest);
                    return;

                case 0x112:
                    this.Write((proto.MSG_CS_DiamondStoreBuyCancel) value, dest);
                    return;

                case 0x113:
                    this.Write((proto.MSG_CS_DiamondStoreBuyOrder) value, dest);
                    return;

                case 0x114:
                    this.Write((proto.MSG_CS_Dispatch) value, dest);
                    return;

                case 0x115:
                    this.Write((proto.MSG_CS_DrawCardBuy) value, dest);
                    return;

                case 0x116:
                    this.Write((proto.MSG_CS_DrawCardLuckyBoxGet) value, dest);
                    return;

                case 0x117:
                    this.Write((proto.MSG_CS_EndBattle) value, dest);
                    return;

                case 280:
                    this.Write((proto.MSG_CS_EndStageChallenge) value, dest);
                    return;

                case 0x119:
                    this.Write((proto.MSG_CS_EnterGameStart) value, dest);
                    return;

                case 0x11a:
                    this.Write((proto.MSG_CS_EquipItemOper) value, dest);
                    return;

                case 0x11b:
                    this.Write((proto.MSG_CS_ExploreChallenge) value, dest);
                    return;

                case 0x11c:
                    this.Write((proto.MSG_CS_ExploreMapAward) value, dest);
                    return;

                case 0x11d:
                    this.Write((proto.MSG_CS_ExploreSectionUnlock) value, dest);
                    return;

                case 0x11e:
                    this.Write((proto.MSG_CS_ExploreSynStage) value, dest);
                    return;

                case 0x11f:
                    this.Write((proto.MSG_CS_ExpUse) value, dest);
                    return;

                case 0x120:
                    this.Write((proto.MSG_CS_FinishLoading) value, dest);
                    return;

                case 0x121:
                    this.Write((proto.MSG_CS_ForceGuideFinish) value, dest);
                    return;

                case 0x122:
                    this.Write((proto.MSG_CS_FriendAskForEnergy) value, dest);
                    return;

                case 0x123:
                    this.Write((proto.MSG_CS_FriendConfirmEnergyMsg) value, dest);
                    return;

                case 0x124:
                    this.Write((proto.MSG_CS_FriendInfo) value, dest);
                    return;

                case 0x125:
                    this.Write((proto.MSG_CS_FriendOper) value, dest);
                    return;

                case 0x126:
                    this.Write((proto.MSG_CS_FriendRecommend) value, dest);
                    return;

                case 0x127:
                    this.Write((proto.MSG_CS_FriendRecommendApplyAll) value, dest);
                    return;

                case 0x128:
                    this.Write((proto.MSG_CS_FriendSearch) value, dest);
                    return;

                case 0x129:
                    this.Write((proto.MSG_CS_FullSyncAck) value, dest);
                    return;

                case 0x12a:
                    this.Write((proto.MSG_CS_GetFinalAward) value, dest);
                    return;

                case 0x12b:
                    this.Write((proto.MSG_CS_GetRoomList) value, dest);
                    return;

                case 300:
                    this.Write((proto.MSG_CS_GetVipRedPacket) value, dest);
                    return;

                case 0x12d:
                    this.Write((proto.MSG_CS_GoblinStoreBuy) value, dest);
                    return;

                case 0x12e:
                    this.Write((proto.MSG_CS_GoblinStoreRefresh) value, dest);
                    return;

                case 0x12f:
                    this.Write((proto.MSG_CS_GSLogin) value, dest);
                    return;

                case 0x130:
                    this.Write((proto.MSG_CS_GuildAcceptInviteJoin) value, dest);
                    return;

                case 0x131:
                    this.Write((proto.MSG_CS_GuildAddSupply) value, dest);
                    return;

                case 0x132:
                    this.Write((proto.MSG_CS_GuildApplicantAccept) value, dest);
                    return;

                case 0x133:
                    this.Write((proto.MSG_CS_GuildApplicantClear) value, dest);
                    return;

                case 0x134:
                    this.Write((proto.MSG_CS_GuildApplyJoin) value, dest);
                    return;

                case 0x135:
                    this.Write((proto.MSG_CS_GuildApplyList) value, dest);
                    return;

                case 0x136:
                    this.Write((proto.MSG_CS_GuildBroadCastMsg) value, dest);
                    return;

                case 0x137:
                    this.Write((proto.MSG_CS_GuildBroadCastMsg.MsgType) value, dest);
                    return;

                case 0x138:
                    this.Write((proto.MSG_CS_GuildBuyDoubleAward) value, dest);
                    return;

                case 0x139:
                    this.Write((proto.MSG_CS_GuildCreate) value, dest);
                    return;

                case 0x13a:
                    this.Write((proto.MSG_CS_GuildDetail) value, dest);
                    return;

                case 0x13b:
                    this.Write((proto.MSG_CS_GuildDonate) value, dest);
                    return;

                case 0x13c:
                    this.Write((proto.MSG_CS_GuildFreeMessage) value, dest);
                    return;

                case 0x13d:
                    this.Write((proto.MSG_CS_GuildGetUnitAward) value, dest);
                    return;

                case 0x13e:
                    this.Write((proto.MSG_CS_GuildInviteJoin) value, dest);
                    return;

                case 0x13f:
                    this.Write((proto.MSG_CS_GuildKick) value, dest);
                    return;

                case 320:
                    this.Write((proto.MSG_CS_GuildLog) value, dest);
                    return;

                case 0x141:
                    this.Write((proto.MSG_CS_GuildMass) value, dest);
                    return;

                case 0x142:
                    this.Write((proto.MSG_CS_GuildMassInfo) value, dest);
                    return;

                case 0x143:
                    this.Write((proto.MSG_CS_GuildMissionAwardList) value, dest);
                    return;

                case 0x144:
                    this.Write((proto.MSG_CS_GuildModifyBulletin) value, dest);
                    return;

                case 0x145:
                    this.Write((proto.MSG_CS_GuildModifyDeclaration) value, dest);
                    return;

                case 0x146:
                    this.Write((proto.MSG_CS_GuildModifyTitle) value, dest);
                    return;

                case 0x147:
                    this.Write((proto.MSG_CS_GuildQuit) value, dest);
                    return;

                case 0x148:
                    this.Write((proto.MSG_CS_GuildSetting) value, dest);
                    return;

                case 0x149:
                    this.Write((proto.MSG_CS_GuildStoreBuy) value, dest);
                    return;

                case 330:
                    this.Write((proto.MSG_CS_GuildStoreRefresh) value, dest);
                    return;

                case 0x14b:
                    this.Write((proto.MSG_CS_GuildWarBestMember) value, dest);
                    return;

                case 0x14c:
                    this.Write((proto.MSG_CS_GuildWarEncourage) value, dest);
                    return;

                case 0x14d:
                    this.Write((proto.MSG_CS_GuildWarLog) value, dest);
                    return;

                case 0x14e:
                    this.Write((proto.MSG_CS_HeroAutoLevelUp) value, dest);
                    return;

                case 0x14f:
                    this.Write((proto.MSG_CS_HeroChangeShowHero) value, dest);
                    return;

                case 0x150:
                    this.Write((proto.MSG_CS_HeroSummon) value, dest);
                    return;

                case 0x151:
                    this.Write((proto.MSG_CS_HeroTalentLevelUp) value, dest);
                    return;

                case 0x152:
                    this.Write((proto.MSG_CS_HeroWake) value, dest);
                    return;

                case 0x153:
                    this.Write((proto.MSG_CS_HomeBuildingOper) value, dest);
                    return;

                case 340:
                    this.Write((proto.MSG_CS_HomeEnter) value, dest);
                    return;

                case 0x155:
                    this.Write((proto.MSG_CS_HomeLeave) value, dest);
                    return;

                case 0x156:
                    this.Write((proto.MSG_CS_HomeLog) value, dest);
                    return;

                case 0x157:
                    this.Write((proto.MSG_CS_HomeOper) value, dest);
                    return;

                case 0x158:
                    this.Write((proto.MSG_CS_HomeRandList) value, dest);
                    return;

                case 0x159:
                    this.Write((proto.MSG_CS_HomeStoreBuy) value, dest);
                    return;

                case 0x15a:
                    this.Write((proto.MSG_CS_HomeStoreRefresh) value, dest);
                    return;

                case 0x15b:
                    this.Write((proto.MSG_CS_InitRoleState) value, dest);
                    return;

                // Three types share the InputData name: proto.InputData is 0x91, MSG_CS_InputData
                // is 0x15c and MSG_SC_InputData is 580. Each needs its own key.
                case 0x15c:
                    this.Write((proto.MSG_CS_InputData) value, dest);
                    return;

                case 0x15d:
                    this.Write((proto.MSG_CS_IslandStoreBuy) value, dest);
                    return;

                case 350:
                    this.Write((proto.MSG_CS_IslandStoreRefresh) value, dest);
                    return;

                case 0x15f:
                    this.Write((proto.MSG_CS_LeaveScene) value, dest);
                    return;

                case 0x160:
                    this.Write((proto.MSG_CS_LineUp_Set) value, dest);
                    return;

                case 0x161:
                    this.Write((proto.MSG_CS_Login) value, dest);
                    return;

                case 0x162:
                    this.Write((proto.MSG_CS_MailAutoGetAttachment) value, dest);
                    return;

                case 0x163:
                    this.Write((proto.MSG_CS_MailDelete) value, dest);
                    return;

                case 0x164:
                    this.Write((proto.MSG_CS_MailDelete.DeleteInfo) value, dest);
                    return;

                case 0x165:
                    this.Write((proto.MSG_CS_MailFullList) value, dest);
                    return;

                case 0x166:
                    this.Write((proto.MSG_CS_MailGetAttachment) value, dest);
                    return;

                case 0x167:
                    this.Write((proto.MSG_CS_MailRead) value, dest);
                    return;

                case 360:
                    this.Write((proto.MSG_CS_MailSend) value, dest);
                    return;

                case 0x169:
                    this.Write((proto.MSG_CS_MissionOper) value, dest);
                    return;

                case 0x16a:
                    this.Write((proto.MSG_CS_MoneyStoreBuy) value, dest);
                    return;

                case 0x16b:
                    this.Write((proto.MSG_CS_MonthCardBuyCheck) value, dest);
                    return;

                case 0x16c:
                    this.Write((proto.MSG_CS_MonthCardGetAward) value, dest);
                    return;

                case 0x16d:
                    this.Write((proto.MSG_CS_MyGuildInfo) value, dest);
                    return;

                // MSG_CS_MyGuildInfo.DataFlagID (0x16e) and MSG_SC_MyGuildInfo.DataFlagID (0x25c)
                // are separate nested types with separate keys, even though their outer names
                // differ only in CS versus SC.
                case 0x16e:
                    this.Write((proto.MSG_CS_MyGuildInfo.DataFlagID) value, dest);
                    return;

                case 0x16f:
                    this.Write((proto.MSG_CS_OtherGuildInfo) value, dest);
                    return;

                case 0x170:
                    this.Write((proto.MSG_CS_OtherUserViewAchieveInfo) value, dest);
                    return;

                case 0x171:
                    this.Write((proto.MSG_CS_OtherUserViewEquipItemInfo) value, dest);
                    return;

                case 370:
                    this.Write((proto.MSG_CS_OtherUserViewHeroInfo) value, dest);
                    return;

                case 0x173:
                    this.Write((proto.MSG_CS_OtherUserViewInfo) value, dest);
                    return;

                case 0x174:
                    this.Write((proto.MSG_CS_PitStoreBuy) value, dest);
                    return;

                case 0x175:
                    this.Write((proto.MSG_CS_PitStoreRefresh) value, dest);
                    return;

                case 0x176:
                    this.Write((proto.MSG_CS_Praise) value, dest);
                    return;

                case 0x177:
                    this.Write((proto.MSG_CS_PraiseOnekey) value, dest);
                    return;

                case 0x178:
                    this.Write((proto.MSG_CS_PropItemOper) value, dest);
                    return;

                case 0x179:
                    this.Write((proto.MSG_CS_PropItemOperByID) value, dest);
                    return;

                // MSG_CS_PublicY comes before MSG_CS_PVPBattleLog because "pu" sorts before "pv"
                // once case is ignored.
                case 0x17a:
                    this.Write((proto.MSG_CS_PublicY) value, dest);
                    return;

                case 0x17b:
                    this.Write((proto.MSG_CS_PVPBattleLog) value, dest);
                    return;

                case 380:
                    this.Write((proto.MSG_CS_RankAwardGet) value, dest);
                    return;

                case 0x17d:
                    this.Write((proto.MSG_CS_RankList) value, dest);
                    return;

                case 0x17e:
                    this.Write((proto.MSG_CS_RankSynRankInfo) value, dest);
                    return;

                case 0x17f:
                    this.Write((proto.MSG_CS_RedPacketGet) value, dest);
                    return;

                case 0x180:
                    this.Write((proto.MSG_CS_RedPacketInfoQuery) value, dest);
                    return;

                case 0x181:
                    this.Write((proto.MSG_CS_RefreshToken) value, dest);
                    return;

                case 0x182:
                    this.Write((proto.MSG_CS_Rename) value, dest);
                    return;

                case 0x183:
                    this.Write((proto.MSG_CS_SetDefaultLineUp) value, dest);
                    return;

                case 0x184:
                    this.Write((proto.MSG_CS_SetPushFlag) value, dest);
                    return;

                case 0x185:
                    this.Write((proto.MSG_CS_SN) value, dest);
                    return;

                case 390:
                    this.Write((proto.MSG_CS_StoreItemBuy) value, dest);
                    return;

                case 0x187:
                    this.Write((proto.MSG_CS_SuitExchange) value, dest);
                    return;

                case 0x188:
                    this.Write((proto.MSG_CS_SystemDialogueRecycle) value, dest);
                    return;

                case 0x189:
                    this.Write((proto.MSG_CS_TBayChallengeBox) value, dest);
                    return;

                case 0x18a:
                    this.Write((proto.MSG_CS_TBayChallengeMainStage) value, dest);
                    return;

                case 0x18b:
                    this.Write((proto.MSG_CS_TBayGetBoxAward) value, dest);
                    return;

                case 0x18c:
                    this.Write((proto.MSG_CS_TBayGetInviteList) value, dest);
                    return;

                case 0x18d:
                    this.Write((proto.MSG_CS_TBayInvite) value, dest);
                    return;

                case 0x18e:
                    this.Write((proto.MSG_CS_TeamApply) value, dest);
                    return;

                case 0x18f:
                    this.Write((proto.MSG_CS_TeamAutoMatch) value, dest);
                    return;

                case 400:
                    this.Write((proto.MSG_CS_TeamCancelMatch) value, dest);
                    return;

                case 0x191:
                    this.Write((proto.MSG_CS_TeamCreate) value, dest);
                    return;

                case 0x192:
                    this.Write((proto.MSG_CS_TeamGetInviteList) value, dest);
                    return;

                case 0x193:
                    this.Write((proto.MSG_CS_TeamInviteAll) value, dest);
                    return;

                case 0x194:
                    this.Write((proto.MSG_CS_TeamInviteOffline) value, dest);
                    return;

                case 0x195:
                    this.Write((proto.MSG_CS_TeamInviteRealTime) value, dest);
                    return;

                case 0x196:
                    this.Write((proto.MSG_CS_TeamKickMember) value, dest);
                    return;

                case 0x197:
                    this.Write((proto.MSG_CS_TeamList) value, dest);
                    return;

                case 0x198:
                    this.Write((proto.MSG_CS_TeamMemberReady) value, dest);
                    return;

                case 0x199:
                    this.Write((proto.MSG_CS_TeamQuit) value, dest);
                    return;

                case 0x19a:
                    this.Write((proto.MSG_CS_TeamSetParam) value, dest);
                    return;

                case 0x19b:
                    this.Write((proto.MSG_CS_TeamStartBattle) value, dest);
                    return;

                case 0x19c:
                    this.Write((proto.MSG_CS_TeamStartConfirm) value, dest);
                    return;

                case 0x19d:
                    this.Write((proto.MSG_CS_TransformAccount) value, dest);
                    return;

                case 0x19e:
                    this.Write((proto.MSG_CS_TransportAward) value, dest);
                    return;

                case 0x19f:
                    this.Write((proto.MSG_CS_TransportChangeGoods) value, dest);
                    return;

                // 416 is written in decimal inside a hex run, yet it is still just the next key:
                // 0x19f is 415, 416 follows, and 0x1a1 is 417.
                case 416:
                    this.Write((proto.MSG_CS_TransportInvite) value, dest);
                    return;

                case 0x1a1:
                    this.Write((proto.MSG_CS_TransportInviteList) value, dest);
                    return;

                case 0x1a2:
                    this.Write((proto.MSG_CS_TransportLog) value, dest);
                    return;

                case 0x1a3:
                    this.Write((proto.MSG_CS_TransportOpen) value, dest);
                    return;

                case 0x1a4:
                    this.Write((proto.MSG_CS_TransportOpenRob) value, dest);
                    return;

                case 0x1a5:
                    this.Write((proto.MSG_CS_TransportRob) value, dest);
                    return;

                case 0x1a6:
                    this.Write((proto.MSG_CS_TransportStart) value, dest);
                    return;

                case 0x1a7:
                    this.Write((proto.MSG_CS_UpdateTransformCode) value, dest);
                    return;

                case 0x1a8:
                    this.Write((proto.MSG_CS_UploadStatus) value, dest);
                    return;

                case 0x1a9:
                    this.Write((proto.MSG_CS_UserGuideFinish) value, dest);
                    return;

                case 0x1aa:
                    this.Write((proto.MSG_CS_VipGetDailyAward) value, dest);
                    return;

                case 0x1ab:
                    this.Write((proto.MSG_CS_VipStoreBuy) value, dest);
                    return;

                case 0x1ac:
                    this.Write((proto.MSG_CS_VipTreasureBoxGetItem) value, dest);
                    return;

                case 0x1ad:
                    this.Write((proto.MSG_CS_VoteKick) value, dest);
                    return;

                // MSG_CSC_ types start at 430, after the last MSG_CS_ key (0x1ad, 429). Ignoring
                // case, '_' sorts before 'c', so every MSG_CS_ name precedes every MSG_CSC_ name.
                case 430:
                    this.Write((proto.MSG_CSC_BattleLoadingProgress) value, dest);
                    return;

                case 0x1af:
                    this.Write((proto.MSG_CSC_BattleTick) value, dest);
                    return;

                case 0x1b0:
                    this.Write((proto.MSG_CSC_FullSync) value, dest);
                    return;

                case 0x1b1:
                    this.Write((proto.MSG_CSC_FullSync.BattleTimer) value, dest);
                    return;

                case 0x1b2:
                    this.Write((proto.MSG_CSC_GAMEBACK) value, dest);
                    return;

                case 0x1b3:
                    this.Write((proto.MSG_CSC_HeartBeat) value, dest);
                    return;

                case 0x1b4:
                    this.Write((proto.MSG_CSC_SyncBattleObjects) value, dest);
                    return;

                case 0x1b5:
                    this.Write((proto.MSG_CSC_SyncPlayer) value, dest);
                    return;

                case 0x1b6:
                    this.Write((proto.MSG_CSC_SyncReviveState) value, dest);
                    return;

                // Keys 0x1b7 (439) through 0x2a1 hold the MSG_SC_ types. Many pair by name with an
                // MSG_CS_ type but have separate keys and overloads. MSG_CS_Chat is 0x109 and
                // MSG_SC_Chat is 480, for example.
                case 0x1b7:
                    this.Write((proto.MSG_SC_3V3StoreBuy) value, dest);
                    return;

                case 440:
                    this.Write((proto.MSG_SC_3V3StoreRefresh) value, dest);
                    return;

                case 0x1b9:
                    this.Write((proto.MSG_SC_AchieveAward) value, dest);
                    return;

                case 0x1ba:
                    this.Write((proto.MSG_SC_AchieveInfo) value, dest);
                    return;

                case 0x1bb:
                    this.Write((proto.MSG_SC_AchieveRespect) value, dest);
                    return;

                case 0x1bc:
                    this.Write((proto.MSG_SC_AchieveRespectedAward) value, dest);
                    return;

                case 0x1bd:
                    this.Write((proto.MSG_SC_AchieveRespectOnekey) value, dest);
                    return;

                case 0x1be:
                    this.Write((proto.MSG_SC_AchieveSubAward) value, dest);
                    return;

                case 0x1bf:
                    this.Write((proto.MSG_SC_AchieveTips) value, dest);
                    return;

                case 0x1c0:
                    this.Write((proto.MSG_SC_ActivityCommand) value, dest);
                    return;

                case 0x1c1:
                    this.Write((proto.MSG_SC_ActivityGiftTimeLimitOpen) value, dest);
                    return;

                case 450:
                    this.Write((proto.MSG_SC_ActivityInfo) value, dest);
                    return;

                case 0x1c3:
                    this.Write((proto.MSG_SC_ActivityKinglyOrderAutoAward) value, dest);
                    return;

                case 0x1c4:
                    this.Write((proto.MSG_SC_ActivityKinglyOrderUpgradeAward) value, dest);
                    return;

                case 0x1c5:
                    this.Write((proto.MSG_SC_ActivityOpen) value, dest);
                    return;

                case 0x1c6:
                    this.Write((proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo) value, dest);
                    return;

                case 0x1c7:
                    this.Write((proto.MSG_SC_ActivityOpen.CombatPowerRankInfo) value, dest);
                    return;

                case 0x1c8:
                    this.Write((proto.MSG_SC_ActivityOpen.KinglyOrderInfo) value, dest);
                    return;

                case 0x1c9:
                    this.Write((proto.MSG_SC_ActivityOpen.LevelRankInfo) value, dest);
                    return;

                case 0x1ca:
                    this.Write((proto.MSG_SC_ActivityOpen.WorldBossInfo) value, dest);
                    return;

                case 0x1cb:
                    this.Write((proto.MSG_SC_ActivityResetRuntimes) value, dest);
                    return;

                case 460:
                    this.Write((proto.MSG_SC_ActivityTaskAward) value, dest);
                    return;

                case 0x1cd:
                    this.Write((proto.MSG_SC_ActivityTaskInfo) value, dest);
                    return;

                case 0x1ce:
                    this.Write((proto.MSG_SC_ActivityTaskOpen) value, dest);
                    return;

                case 0x1cf:
                    this.Write((proto.MSG_SC_ALLGuild) value, dest);
                    return;

                case 0x1d0:
                    this.Write((proto.MSG_SC_ArenaClearChallengeCoolDown) value, dest);
                    return;

                case 0x1d1:
                    this.Write((proto.MSG_SC_ArenaOpen) value, dest);
                    return;

                case 0x1d2:
                    this.Write((proto.MSG_SC_ArenaSynInfo) value, dest);
                    return;

                case 0x1d3:
                    this.Write((proto.MSG_SC_AwardBoxBeginCounting) value, dest);
                    return;

                case 0x1d4:
                    this.Write((proto.MSG_SC_AwardBoxGenerate) value, dest);
                    return;

                case 0x1d5:
                    this.Write((proto.MSG_SC_AwardBoxInfo) value, dest);
                    return;

                case 470:
                    this.Write((proto.MSG_SC_AwardBoxOpen) value, dest);
                    return;

                case 0x1d7:
                    this.Write((proto.MSG_SC_BasicUserInfo) value, dest);
                    return;

                case 0x1d8:
                    this.Write((proto.MSG_SC_BattlePlayerConnectState) value, dest);
                    return;

                case 0x1d9:
                    this.Write((proto.MSG_SC_BattleRevive) value, dest);
                    return;

                case 0x1da:
                    this.Write((proto.MSG_SC_BindAccount) value, dest);
                    return;

                // MSG_SC_BTaskInfo follows MSG_SC_BindAccount (0x1da) because "bt" sorts after
                // "bi" once case is ignored.
                case 0x1db:
                    this.Write((proto.MSG_SC_BTaskInfo) value, dest);
                    return;

                case 0x1dc:
                    this.Write((proto.MSG_SC_BuyBeginnerItem) value, dest);
                    return;

                case 0x1dd:
                    this.Write((proto.MSG_SC_BuyInfo) value, dest);
                    return;

                case 0x1de:
                    this.Write((proto.MSG_SC_ChangeHost) value, dest);
                    return;

                case 0x1df:
                    this.Write((proto.MSG_SC_ChangeScene) value, dest);
                    return;

                case 480:
                    this.Write((proto.MSG_SC_Chat) value, dest);
                    return;

                case 0x1e1:
                    this.Write((proto.MSG_SC_ChatCacheList) value, dest);
                    return;

                case 0x1e2:
                    this.Write((proto.MSG_SC_ChatInfo) value, dest);
                    return;

                case 0x1e3:
                    this.Write((proto.MSG_SC_ClientQuickBuy) value, dest);
                    return;

                case 0x1e4:
                    this.Write((proto.MSG_SC_CreateChar) value, dest);
                    return;

                case 0x1e5:
                    this.Write((proto.MSG_SC_DesertIslandAward) value, dest);
                    return;

                case 0x1e6:
                    this.Write((proto.MSG_SC_DesertIslandChallenge) value, dest);
                    return;

                case 0x1e7:
                    this.Write((proto.MSG_SC_DesertIslandInfo) value, dest);
                    return;

                case 0x1e8:
                    this.Write((proto.MSG_SC_DesertIslandReset) value, dest);
                    return;

                case 0x1e9:
                    this.Write((proto.MSG_SC_DiamondStoreBuy) value, dest);
                    return;

                case 490:
                    this.Write((proto.MSG_SC_DiamondStoreBuyCancel) value, dest);
                    return;

                case 0x1eb:
                    this.Write((proto.MSG_SC_DiamondStoreBuyOrder) value, dest);
                    return;

                case 0x1ec:
                    this.Write((proto.MSG_SC_DiamondStoreList) value, dest);
                    return;

                case 0x1ed:
                    this.Write((proto.MSG_SC_Dispatch) value, dest);
                    return;

                case 0x1ee:
                    this.Write((proto.MSG_SC_DrawCardBuy) value, dest);
                    return;

                case 0x1ef:
                    this.Write((proto.MSG_SC_DrawCardLuckyBoxGet) value, dest);
                    return;

                case 0x1f0:
                    this.Write((proto.MSG_SC_DrawResult) value, dest);
                    return;

                case 0x1f1:
                    this.Write((proto.MSG_SC_DTaskInfo) value, dest);
                    return;

                case 0x1f2:
                    this.Write((proto.MSG_SC_EndBattle) value, dest);
                    return;

                case 0x1f3:
                    this.Write((proto.MSG_SC_EndBattleSyncSession) value, dest);
                    return;

                case 500:
                    this.Write((proto.MSG_SC_EndStageChallenge) value, dest);
                    return;

                case 0x1f5:
                    this.Write((proto.MSG_SC_EndStageSweep) value, dest);
                    return;

                case 0x1f6:
                    this.Write((proto.MSG_SC_EnterGameFinish) value, dest);
                    return;

                case 0x1f7:
                    this.Write((proto.MSG_SC_EquipItemOper) value, dest);
                    return;

                case 0x1f8:
                    this.Write((proto.MSG_SC_ExploreInfo) value, dest);
                    return;

                case 0x1f9:
                    this.Write((proto.MSG_SC_ExploreMapAward) value, dest);
                    return;

                // MSG_SC_ExploreMapAward.RetType (0x1fa) and MSG_SC_ExploreSectionUnlock.RetType
                // (0x1fc) are two different nested types. Each sits right after its own outer
                // type.
                case 0x1fa:
                    this.Write((proto.MSG_SC_ExploreMapAward.RetType) value, dest);
                    return;

                case 0x1fb:
                    this.Write((proto.MSG_SC_ExploreSectionUnlock) value, dest);
                    return;

                case 0x1fc:
                    this.Write((proto.MSG_SC_ExploreSectionUnlock.RetType) value, dest);
                    return;

                case 0x1fd:
                    this.Write((proto.MSG_SC_ExploreSyn) value, dest);
                    return;

                case 0x1fe:
                    this.Write((proto.MSG_SC_ExpUse) value, dest);
                    return;

                case 0x1ff:
                    this.Write((proto.MSG_SC_FinishLoadingAck) value, dest);
                    return;

                case 0x200:
                    this.Write((proto.MSG_SC_FriendAskForEnergy) value, dest);
                    return;

                case 0x201:
                    this.Write((proto.MSG_SC_FriendConfirmEnergyMsg) value, dest);
                    return;

                case 0x202:
                    this.Write((proto.MSG_SC_FriendInfo) value, dest);
                    return;

                case 0x203:
                    this.Write((proto.MSG_SC_FriendInfoRet) value, dest);
                    return;

                case 0x204:
                    this.Write((proto.MSG_SC_FriendOper) value, dest);
                    return;

                case 0x205:
                    this.Write((proto.MSG_SC_FriendRecommend) value, dest);
                    return;

                case 0x206:
                    this.Write((proto.MSG_SC_FriendRecommendApplyAll) value, dest);
                    return;

                case 0x207:
                    this.Write((proto.MSG_SC_FriendSearch) value, dest);
                    return;

                case 520:
                    this.Write((proto.MSG_SC_FullSyncRequest) value, dest);
                    return;

                case 0x209:
                    this.Write((proto.MSG_SC_GetFinalAward) value, dest);
                    return;

                case 0x20a:
                    this.Write((proto.MSG_SC_GetRoomList) value, dest);
                    return;

                case 0x20b:
                    this.Write((proto.MSG_SC_GetVipRedPacket) value, dest);
                    return;

                case 0x20c:
                    this.Write((proto.MSG_SC_GoblinStoreBuy) value, dest);
                    return;

                case 0x20d:
                    this.Write((proto.MSG_SC_GoblinStoreRefresh) value, dest);
                    return;

                case 0x20e:
                    this.Write((proto.MSG_SC_GSLogin) value, dest);
                    return;

                case 0x20f:
                    this.Write((proto.MSG_SC_GSReset) value, dest);
                    return;

                case 0x210:
                    this.Write((proto.MSG_SC_GuildAddSupply) value, dest);
                    return;

                case 0x211:
                    this.Write((proto.MSG_SC_GuildApplicantAccept) value, dest);
                    return;

                case 530:
                    this.Write((proto.MSG_SC_GuildApplicantClear) value, dest);
                    return;

                case 0x213:
                    this.Write((proto.MSG_SC_GuildApplyJoin) value, dest);
                    return;

                case 0x214:
                    this.Write((proto.MSG_SC_GuildApplyList) value, dest);
                    return;

                case 0x215:
                    this.Write((proto.MSG_SC_GuildCreate) value, dest);
                    return;

                case 0x216:
                    this.Write((proto.MSG_SC_GuildDetail) value, dest);
                    return;

                case 0x217:
                    this.Write((proto.MSG_SC_GuildDonate) value, dest);
                    return;

                case 0x218:
                    this.Write((proto.MSG_SC_GuildFreeMessage) value, dest);
                    return;

                case 0x219:
                    this.Write((proto.MSG_SC_GuildGetUnitAward) value, dest);
                    return;

                case 0x21a:
                    this.Write((proto.MSG_SC_GuildKick) value, dest);
                    return;

                case 0x21b:
                    this.Write((proto.MSG_SC_GuildLog) value, dest);
                    return;

                case 540:
                    this.Write((proto.MSG_SC_GuildLog.GuildLogInfo) value, dest);
                    return;

                case 0x21d:
                    this.Write((proto.MSG_SC_GuildMass) value, dest);
                    return;

                case 0x21e:
                    this.Write((proto.MSG_SC_GuildMassInfo) value, dest);
                    return;

                case 0x21f:
                    this.Write((proto.MSG_SC_GuildMassInfo.MassMemberInfo) value, dest);
                    return;

                case 0x220:
                    this.Write((proto.MSG_SC_GuildMemberInfoSyn) value, dest);
                    return;

                case 0x221:
                    this.Write((proto.MSG_SC_GuildMissionAwardList) value, dest);
                    return;

                case 0x222:
                    this.Write((proto.MSG_SC_GuildModifyBulletin) value, dest);
                    return;

                case 0x223:
                    this.Write((proto.MSG_SC_GuildModifyDeclaration) value, dest);
                    return;

                case 0x224:
                    this.Write((proto.MSG_SC_GuildModifyTitle) value, dest);
                    return;

                case 0x225:
                    this.Write((proto.MSG_SC_GuildNotify) value, dest);
                    return;

                case 0x226:
                    this.Write((proto.MSG_SC_GuildQuit) value, dest);
                    return;

                case 0x227:
                    this.Write((proto.MSG_SC_GuildSetting) value, dest);
                    return;

                case 0x228:
                    this.Write((proto.MSG_SC_GuildStoreRefresh) value, dest);
                    return;

                case 0x229:
                    this.Write((proto.MSG_SC_GuildSynInfo) value, dest);
                    return;

                case 0x22a:
                    this.Write((proto.MSG_SC_GuildSynInfo.BaseInfo) value, dest);
                    return;

                case 0x22b:
                    this.Write((proto.MSG_SC_GuildSynInfo.MassInfo) value, dest);
                    return;

                case 0x22c:
                    this.Write((proto.MSG_SC_GuildSynInfo.MissionInfo) value, dest);
                    return;

                case 0x22d:
                    this.Write((proto.MSG_SC_GuildSynInfo.WarInfo) value, dest);
                    return;

                case 0x22e:
                    this.Write((proto.MSG_SC_GuildWarBestMember) value, dest);
                    return;

                case 0x22f:
                    this.Write((proto.MSG_SC_GuildWarEncourage) value, dest);
                    return;

                case 0x230:
                    this.Write((proto.MSG_SC_GuildWarLog) value, dest);
                    return;

                case 0x231:
                    this.Write((proto.MSG_SC_GuildWarLog.WarLogInfo) value, dest);
                    return;

                case 0x232:
                    this.Write((proto.MSG_SC_HeroAutoLevelUp) value, dest);
                    return;

                case 0x233:
                    this.Write((proto.MSG_SC_HeroChangeShowHero) value, dest);
                    return;

                case 0x234:
                    this.Write((proto.MSG_SC_HeroInfo) value, dest);
                    return;

                case 0x235:
                    this.Write((proto.MSG_SC_HeroSummon) value, dest);
                    return;

                case 0x236:
                    this.Write((proto.MSG_SC_HeroTalentLevelUP) value, dest);
                    return;

                case 0x237:
                    this.Write((proto.MSG_SC_HeroWake) value, dest);
                    return;

                case 0x238:
                    this.Write((proto.MSG_SC_HomeBuildingOper) value, dest);
                    return;

                case 0x239:
                    this.Write((proto.MSG_SC_HomeDetailInfo) value, dest);
                    return;

                case 570:
                    this.Write((proto.MSG_SC_HomeEnter) value, dest);
                    return;

                case 0x23b:
                    this.Write((proto.MSG_SC_HomeInfo) value, dest);
                    return;

                case 0x23c:
                    this.Write((proto.MSG_SC_HomeInfo.TotemKeyData) value, dest);
                    return;

                case 0x23d:
                    this.Write((proto.MSG_SC_HomeLog) value, dest);
                    return;

                case 0x23e:
                    this.Write((proto.MSG_SC_HomeLog.HomeLogInfo) value, dest);
                    return;

                case 0x23f:
                    this.Write((proto.MSG_SC_HomeNotify) value, dest);
                    return;

                case 0x240:
                    this.Write((proto.MSG_SC_HomeOper) value, dest);
                    return;

                case 0x241:
                    this.Write((proto.MSG_SC_HomeRandList) value, dest);
                    return;

                case 0x242:
                    this.Write((proto.MSG_SC_HomeStoreBuy) value, dest);
                    return;

                case 0x243:
                    this.Write((proto.MSG_SC_HomeStoreRefresh) value, dest);
                    return;

                case 580:
                    this.Write((proto.MSG_SC_InputData) value, dest);
                    return;

                case 0x245:
                    this.Write((proto.MSG_SC_Invalid) value, dest);
                    return;

                case 0x246:
                    this.Write((proto.MSG_SC_IslandStoreBuy) value, dest);
                    return;

                case 0x247:
                    this.Write((proto.MSG_SC_IslandStoreRefresh) value, dest);
                    return;

                case 0x248:
                    this.Write((proto.MSG_SC_ItemInfo) value, dest);
                    return;

                case 0x249:
                    this.Write((proto.MSG_SC_Kick) value, dest);
                    return;

                case 0x24a:
                    this.Write((proto.MSG_SC_LeaveScene) value, dest);
                    return;

                case 0x24b:
                    this.Write((proto.MSG_SC_LineUp_Set) value, dest);
                    return;

                case 0x24c:
                    this.Write((proto.MSG_SC_LineUpInfo) value, dest);
                    return;

                case 0x24d:
                    this.Write((proto.MSG_SC_Login) value, dest);
                    return;

                case 590:
                    this.Write((proto.MSG_SC_MailAutoGetAttachment) value, dest);
                    return;

                case 0x24f:
                    this.Write((proto.MSG_SC_MailDelete) value, dest);
                    return;

                case 0x250:
                    this.Write((proto.MSG_SC_MailFullList) value, dest);
                    return;

                case 0x251:
                    this.Write((proto.MSG_SC_MailGetAttachment) value, dest);
                    return;

                case 0x252:
                    this.Write((proto.MSG_SC_MailNewList) value, dest);
                    return;

                case 0x253:
                    this.Write((proto.MSG_SC_MailRead) value, dest);
                    return;

                case 0x254:
                    this.Write((proto.MSG_SC_MailSend) value, dest);
                    return;

                case 0x255:
                    this.Write((proto.MSG_SC_MailSyncInfo) value, dest);
                    return;

                case 0x256:
                    this.Write((proto.MSG_SC_MaterialNotEnough) value, dest);
                    return;

                case 0x257:
                    this.Write((proto.MSG_SC_MissionOper) value, dest);
                    return;

                case 600:
                    this.Write((proto.MSG_SC_MoneyStoreBuy) value, dest);
                    return;

                case 0x259:
                    this.Write((proto.MSG_SC_MonthCardBuyCheck) value, dest);
                    return;

                case 0x25a:
                    this.Write((proto.MSG_SC_MonthCardGetAward) value, dest);
                    return;

                case 0x25b:
                    this.Write((proto.MSG_SC_MyGuildInfo) value, dest);
                    return;

                case 0x25c:
                    this.Write((proto.MSG_SC_MyGuildInfo.DataFlagID) value, dest);
                    return;

                case 0x25d:
                    this.Write((proto.MSG_SC_NoticeSynInfo) value, dest);
                    return;

                case 0x25e:
                    this.Write((proto.MSG_SC_OtherGuildInfo) value, dest);
                    return;

                case 0x25f:
                    this.Write((proto.MSG_SC_OtherUserInfo) value, dest);
                    return;

                case 0x260:
                    this.Write((proto.MSG_SC_OtherUserViewAchieveInfo) value, dest);
                    return;

                case 0x261:
                    this.Write((proto.MSG_SC_OtherUserViewEquipItemInfo) value, dest);
                    return;

                case 610:
                    this.Write((proto.MSG_SC_OtherUserViewHeroInfo) value, dest);
                    return;

                case 0x263:
                    this.Write((proto.MSG_SC_OtherUserViewInfo) value, dest);
                    return;

                case 0x264:
                    this.Write((proto.MSG_SC_PitInfo) value, dest);
                    return;

                case 0x265:
                    this.Write((proto.MSG_SC_PitPatrol) value, dest);
                    return;

                case 0x266:
                    this.Write((proto.MSG_SC_PitStoreBuy) value, dest);
                    return;

                case 0x267:
                    this.Write((proto.MSG_SC_PitStoreRefresh) value, dest);
                    return;

                case 0x268:
                    this.Write((proto.MSG_SC_Praise) value, dest);
                    return;

                case 0x269:
                    this.Write((proto.MSG_SC_PraiseOnekey) value, dest);
                    return;

                case 0x26a:
                    this.Write((proto.MSG_SC_PropItemOper) value, dest);
                    return;

                case 0x26b:
                    this.Write((proto.MSG_SC_PublicY) value, dest);
                    return;

                case 0x26c:
                    this.Write((proto.MSG_SC_PVPBattleLog) value, dest);
                    return;

                case 0x26d:
                    this.Write((proto.MSG_SC_RankAwardGet) value, dest);
                    return;

                case 0x26e:
                    this.Write((proto.MSG_SC_RankList) value, dest);
                    return;

                case 0x26f:
                    this.Write((proto.MSG_SC_RankSynRankInfo) value, dest);
                    return;

                case 0x270:
                    this.Write((proto.MSG_SC_RankSynRankInfo.RankInfo) value, dest);
                    return;

                case 0x271:
                    this.Write((proto.MSG_SC_RedPacketGet) value, dest);
                    return;

                case 0x272:
                    this.Write((proto.MSG_SC_RedPacketInfo) value, dest);
                    return;

                case 0x273:
                    this.Write((proto.MSG_SC_RedPacketInfoQuery) value, dest);
                    return;

                case 0x274:
                    this.Write((proto.MSG_SC_RefreshToken) value, dest);
                    return;

                case 0x275:
                    this.Write((proto.MSG_SC_Rename) value, dest);
                    return;

                case 630:
                    this.Write((proto.MSG_SC_SetDefaultLineUp) value, dest);
                    return;

                case 0x277:
                    this.Write((proto.MSG_SC_StartBattle) value, dest);
                    return;

                case 0x278:
                    this.Write((proto.MSG_SC_StartStageChallenge) value, dest);
                    return;

                case 0x279:
                    this.Write((proto.MSG_SC_StoreItemBuy) value, dest);
                    return;

                case 0x27a:
                    this.Write((proto.MSG_SC_SuitExchange) value, dest);
                    return;

                case 0x27b:
                    this.Write((proto.MSG_SC_SystemAwardTips) value, dest);
                    return;

                case 0x27c:
                    this.Write((proto.MSG_SC_SystemDialogue) value, dest);
                    return;

                case 0x27d:
                    this.Write((proto.MSG_SC_SystemTip) value, dest);
                    return;

                case 0x27e:
                    this.Write((proto.MSG_SC_SystemWaitingMsg) value, dest);
                    return;

                case 0x27f:
                    this.Write((proto.MSG_SC_TBayGetBoxAward) value, dest);
                    return;

                case 640:
                    this.Write((proto.MSG_SC_TBayGetInviteList) value, dest);
                    return;

                case 0x281:
                    this.Write((proto.MSG_SC_TBayGetInviteList.UserInfo) value, dest);
                    return;

                case 0x282:
                    this.Write((proto.MSG_SC_TBaySynInfo) value, dest);
                    return;

                case 0x283:
                    this.Write((proto.MSG_SC_TBaySynInfo.TBayData) value, dest);
                    return;

                case 0x284:
                    this.Write((proto.MSG_SC_TeamApply) value, dest);
                    return;

                case 0x285:
                    this.Write((proto.MSG_SC_TeamClear) value, dest);
                    return;

                case 0x286:
                    this.Write((proto.MSG_SC_TeamGetInviteList) value, dest);
                    return;

                case 0x287:
                    this.Write((proto.MSG_SC_TeamGroupSync) value, dest);
                    return;

                case 0x288:
                    this.Write((proto.MSG_SC_TeamGroupSync.TeamInfo) value, dest);
                    return;

                case 0x289:
                    this.Write((proto.MSG_SC_TeamInfo) value, dest);
                    return;

                case 650:
                    this.Write((proto.MSG_SC_TeamInvite) value, dest);
                    return;

                case 0x28b:
                    this.Write((proto.MSG_SC_TeamList) value, dest);
                    return;

                case 0x28c:
                    this.Write((proto.MSG_SC_TeamMemberInfo) value, dest);
                    return;

                case 0x28d:
                    this.Write((proto.MSG_SC_TeamOper) value, dest);
                    return;

                case 0x28e:
                    this.Write((proto.MSG_SC_TokenRefresh) value, dest);
                    return;

                case 0x28f:
                    this.Write((proto.MSG_SC_TransportAward) value, dest);
                    return;

                case 0x290:
                    this.Write((proto.MSG_SC_TransportChangeGoods) value, dest);
                    return;

                case 0x291:
                    this.Write((proto.MSG_SC_TransportInvite) value, dest);
                    return;

                case 0x292:
                    this.Write((proto.MSG_SC_TransportInviteList) value, dest);
                    return;

                case 0x293:
                    this.Write((proto.MSG_SC_TransportLog) value, dest);
                    return;

                case 660:
                    this.Write((proto.MSG_SC_TransportLog.LogInfo) value, dest);
                    return;

                case 0x295:
                    this.Write((proto.MSG_SC_TransportOpen) value, dest);
                    return;

                case 0x296:
                    this.Write((proto.MSG_SC_TransportOpenRob) value, dest);
                    return;

                case 0x297:
                    this.Write((proto.MSG_SC_TransportStart) value, dest);
                    return;

                case 0x298:
                    this.Write((proto.MSG_SC_TransportSynInfo) value, dest);
                    return;

                case 0x299:
                    this.Write((proto.MSG_SC_TransportSynInfo.CarryInfo) value, dest);
                    return;

                case 0x29a:
                    this.Write((proto.MSG_SC_UpdatePlayers) value, dest);
                    return;

                case 0x29b:
                    this.Write((proto.MSG_SC_UpdateTransformCode) value, dest);
                    return;

                case 0x29c:
                    this.Write((proto.MSG_SC_UserGuideFinish) value, dest);
                    return;

                case 0x29d:
                    this.Write((proto.MSG_SC_UserGuideInfo) value, dest);
                    return;

                case 670:
                    this.Write((proto.MSG_SC_UserInfo) value, dest);
                    return;

                case 0x29f:
                    this.Write((proto.MSG_SC_VipGetDailyAward) value, dest);
                    return;

                case 0x2a0:
                    this.Write((proto.MSG_SC_VipStoreBuy) value, dest);
                    return;

                case 0x2a1:
                    this.Write((proto.MSG_SC_VipTreasureBoxGetItem) value, dest);
                    return;

                // MSG_SS_EnterGameCheck is the only MSG_SS_ type and takes the single key 0x2a2,
                // between the MSG_SC_ block and the unprefixed names.
                case 0x2a2:
                    this.Write((proto.MSG_SS_EnterGameCheck) value, dest);
                    return;

                // The unprefixed proto names continue from here because "os" sorts after "msg".
                // They follow the same case-ignoring order up to the last key.
                case 0x2a3:
                    this.Write((proto.OsType) value, dest);
                    return;

                case 0x2a4:
                    this.Write((proto.OtherUserInfo) value, dest);
                    return;

                case 0x2a5:
                    this.Write((proto.PartInfo) value, dest);
                    return;

                case 0x2a6:
                    this.Write((proto.PartStatus) value, dest);
                    return;

                case 0x2a7:
                    this.Write((proto.PayType) value, dest);
                    return;

                case 680:
                    this.Write((proto.PitGateInfo) value, dest);
                    return;

                case 0x2a9:
                    this.Write((proto.PitPatrolResult) value, dest);
                    return;

                case 0x2aa:
                    this.Write((proto.PitPatrolState) value, dest);
                    return;

                case 0x2ab:
                    this.Write((proto.PitPhaseInfo) value, dest);
                    return;

                case 0x2ac:
                    this.Write((proto.PitStoreItemInfo) value, dest);
                    return;

                case 0x2ad:
                    this.Write((proto.PlayStatistic) value, dest);
                    return;

                case 0x2ae:
                    this.Write((proto.PlayStatistic.Hero) value, dest);
                    return;

                case 0x2af:
                    this.Write((proto.PlayStatistic.PVPData) value, dest);
                    return;

                case 0x2b0:
                    this.Write((proto.PlayStatistic.WorldBossData) value, dest);
                    return;

                case 0x2b1:
                    this.Write((proto.PraiseType) value, dest);
                    return;

                case 690:
                    this.Write((proto.PropItemInfo) value, dest);
                    return;

                case 0x2b3:
                    this.Write((proto.PropItemOperType) value, dest);
                    return;

                case 0x2b4:
                    this.Write((proto.PVPBattleLog) value, dest);
                    return;

                case 0x2b5:
                    this.Write((proto.PVPLineUpMetaInfo) value, dest);
                    return;

                case 0x2b6:
                    this.Write((proto.PVPLineUpMetaInfo.HeroInfo) value, dest);
                    return;

                case 0x2b7:
                    this.Write((proto.RandomRedPacketRecvInfo) value, dest);
                    return;

                case 0x2b8:
                    this.Write((proto.RankIconInfo) value, dest);
                    return;

                // proto.RankInfo is 0x2b9, while MSG_SC_RankSynRankInfo.RankInfo is 0x270. Same
                // simple name, different types and keys.
                case 0x2b9:
                    this.Write((proto.RankInfo) value, dest);
                    return;

                case 0x2ba:
                    this.Write((proto.RankListInfo) value, dest);
                    return;

                case 0x2bb:
                    this.Write((proto.RankQueryType) value, dest);
                    return;

                case 700:
                    this.Write((proto.RecommendFriendInfo) value, dest);
                    return;

                case 0x2bd:
                    this.Write((proto.RedPacketInfo) value, dest);
                    return;

                case 0x2be:
                    this.Write((proto.RedPacketStatus) value, dest);
                    return;

                case 0x2bf:
                    this.Write((proto.RegisterAccountType) value, dest);
                    return;

                case 0x2c0:
                    this.Write((proto.RoleGender) value, dest);
                    return;

                case 0x2c1:
                    this.Write((proto.RoleVocation) value, dest);
                    return;

                case 0x2c2:
                    this.Write((proto.SockConnectInfo) value, dest);
                    return;

                case 0x2c3:
                    this.Write((proto.StageBattleParam) value, dest);
                    return;

                case 0x2c4:
                    this.Write((proto.StageBattleParam.ActivityCache) value, dest);
                    return;

                case 0x2c5:
                    this.Write((proto.StageBattleParam.ArenaCache) value, dest);
                    return;

                case 710:
                    this.Write((proto.StageBattleParam.ExploreCache) value, dest);
                    return;

                case 0x2c7:
                    this.Write((proto.StageBattleParam.ForceWarCache) value, dest);
                    return;

                case 0x2c8:
                    this.Write((proto.StageBattleParam.InfiniteCache) value, dest);
                    return;

                case 0x2c9:
                    this.Write((proto.StageBattleParam.MissionCache) value, dest);
                    return;

                case 0x2ca:
                    this.Write((proto.StageBattleParam.TBayCache) value, dest);
                    return;

                case 0x2cb:
                    this.Write((proto.StageBattleParam.WorldBossCache) value, dest);
                    return;

                case 0x2cc:
                    this.Write((proto.StageResultAward) value, dest);
                    return;

                case 0x2cd:
                    this.Write((proto.StageResultData) value, dest);
                    return;

                case 0x2ce:
                    this.Write((proto.StageResultHero) value, dest);
                    return;

                case 0x2cf:
                    this.Write((proto.StageType) value, dest);
                    return;

                case 720:
                    this.Write((proto.StoreBuyTimesInfo) value, dest);
                    return;

                case 0x2d1:
                    this.Write((proto.SuitExchangeTimesInfo) value, dest);
                    return;

                case 0x2d2:
                    this.Write((proto.SyncData) value, dest);
                    return;

                case 0x2d3:
                    this.Write((proto.SyncObject) value, dest);
                    return;

                case 0x2d4:
                    this.Write((proto.SystemDialogButtonData) value, dest);
                    return;

                case 0x2d5:
                    this.Write((proto.SystemDialogueParamIndexDefine) value, dest);
                    return;

                case 0x2d6:
                    this.Write((proto.SystemDialogueType) value, dest);
                    return;

                case 0x2d7:
                    this.Write((proto.SystemDlgRecycleKey) value, dest);
                    return;

                case 0x2d8:
                    this.Write((proto.SystemTipType) value, dest);
                    return;

                case 0x2d9:
                    this.Write((proto.T) value, dest);
                    return;

                case 730:
                    this.Write((proto.TeamConfirmState) value, dest);
                    return;

                case 0x2db:
                    this.Write((proto.TeamCustomInfo) value, dest);
                    return;

                // proto.TeamInfo is 0x2dc, while MSG_SC_TeamGroupSync.TeamInfo is 0x288. The two
                // are not interchangeable.
                case 0x2dc:
                    this.Write((proto.TeamInfo) value, dest);
                    return;

                case 0x2dd:
                    this.Write((proto.TeamMemberInfo) value, dest);
                    return;

                case 0x2de:
                    this.Write((proto.TeamOperType) value, dest);
                    return;

                case 0x2df:
                    this.Write((proto.TeamState) value, dest);
                    return;

                case 0x2e0:
                    this.Write((proto.TR) value, dest);
                    return;

                case 0x2e1:
                    this.Write((proto.TransportCarryInfo) value, dest);
                    return;

                case 0x2e2:
                    this.Write((proto.TransportRobInfo) value, dest);
                    return;

                case 0x2e3:
                    this.Write((proto.TreasureBayActivityCounter) value, dest);
                    return;

                case 740:
                    this.Write((proto.UserAwardInfo) value, dest);
                    return;

                case 0x2e5:
                    this.Write((proto.UserBarrelState) value, dest);
                    return;

                case 0x2e6:
                    this.Write((proto.UserInfoSynFlag) value, dest);
                    return;

                case 0x2e7:
                    this.Write((proto.V2) value, dest);
                    return;

                case 0x2e8:
                    this.Write((proto.V3) value, dest);
                    return;

                case 0x2e9:
                    this.Write((proto.VipBuyTimesInfo) value, dest);
                    return;

                // proto.WorldBossInfo is 0x2ea, while MSG_SC_ActivityOpen.WorldBossInfo is 0x1ca.
                case 0x2ea:
                    this.Write((proto.WorldBossInfo) value, dest);
                    return;

                // 0x2eb (747) is the highest key. Anything above it falls through the switch and
                // writes nothing. A new type takes 0x2ec only if its name sorts after every
                // existing one. Otherwise it lands mid-range and pushes every later key up by one.
                case 0x2eb:
                    this.Write((proto.XgPushInfo) value, dest);
                    return;
            }
        }
    }
}
