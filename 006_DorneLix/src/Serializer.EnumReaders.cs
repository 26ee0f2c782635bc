/*
 * Passes protobuf-net enum reads through one untyped signature. Each internal static method takes
 * a possibly null boxed value and a ProtoReader. It turns the value into one specific enum from
 * the proto namespace and calls the Read overload for that enum with the same reader, returning
 * the result as object. A null value is replaced by the enum's default, so Read always gets a
 * concrete value. The methods share no state with each other; everything they work on arrives
 * through their two parameters.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an AccountReturnState. A non-null value is unboxed to that enum and passed with
        /// the reader to the matching Read overload, and the result is returned typed as object.
        /// </summary>
        internal static object _11(object value, ProtoBuf.ProtoReader reader)
        {
            // Unboxing needs the boxed object to hold a compatible value. A boxed value of an
            // unrelated type, such as a string, throws InvalidCastException here before the reader
            // is used.
            if (value != null)
                return Read((proto.AccountReturnState)value, reader);
            // A null value becomes default(AccountReturnState), which is numerically 0. This holds
            // even if the enum declares no member with the value 0.
            return Read(default(proto.AccountReturnState), reader);
        }
        /// <summary>
        /// The same null-or-unbox step for AccountType. Only the static type of the argument
        /// decides which Read overload the compiler binds, so changing the cast changes the
        /// overload that runs.
        /// </summary>
        internal static object _12(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.AccountType)value, reader);
            return Read(default(proto.AccountType), reader);
        }
        /// <summary>
        /// All these methods have the signature (object, ProtoReader) returning object. That lets
        /// any of them fit a single delegate type such as Func&lt;object, ProtoReader, object&gt;.
        /// </summary>
        internal static object _15(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ActivityBattleType)value, reader);
            return Read(default(proto.ActivityBattleType), reader);
        }
        /// <summary>
        /// Handles ActivityCommandDefine. The enum type is fixed at compile time, so the boxed
        /// value's runtime type does not choose the overload here.
        /// </summary>
        internal static object _17(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ActivityCommandDefine)value, reader);
            return Read(default(proto.ActivityCommandDefine), reader);
        }
        /// <summary>
        /// Handles ActivityCounterDefine. The reader is not checked for null; it goes unchanged to
        /// the Read overload, and that overload decides what a null reader does.
        /// </summary>
        internal static object _18(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ActivityCounterDefine)value, reader);
            return Read(default(proto.ActivityCounterDefine), reader);
        }
        /// <summary>
        /// Unboxing to ActivityStateFlag makes a copy. Read therefore works on its own copy of the
        /// value, and the caller's boxed object stays unchanged.
        /// </summary>
        internal static object _20(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ActivityStateFlag)value, reader);
            return Read(default(proto.ActivityStateFlag), reader);
        }
        /// <summary>
        /// Returns whatever Read produces with no further conversion. Nothing here catches
        /// exceptions, so a failure inside Read reaches the caller unchanged.
        /// </summary>
        internal static object _23(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ArenaLineUpType)value, reader);
            return Read(default(proto.ArenaLineUpType), reader);
        }
        /// <summary>
        /// Handles AutoMatchState. Both branches end in the same Read overload; they differ only in
        /// where the argument comes from.
        /// </summary>
        internal static object _27(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.AutoMatchState)value, reader);
            return Read(default(proto.AutoMatchState), reader);
        }
        /// <summary>
        /// Handles AwardBoxState. A boxed value holding 5 that matches no declared member still
        /// unboxes, and 5 reaches Read, because a C# enum accepts any value of its underlying type.
        /// </summary>
        internal static object _30(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.AwardBoxState)value, reader);
            return Read(default(proto.AwardBoxState), reader);
        }
        /// <summary>
        /// Handles AwardSourceType in the usual way: null becomes default, and anything else is
        /// unboxed to the enum.
        /// </summary>
        internal static object _31(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.AwardSourceType)value, reader);
            return Read(default(proto.AwardSourceType), reader);
        }
        /// <summary>
        /// Handles BarrelAwardState. The null check must come before the cast, because unboxing a
        /// null reference to a value type throws NullReferenceException.
        /// </summary>
        internal static object _32(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BarrelAwardState)value, reader);
            return Read(default(proto.BarrelAwardState), reader);
        }
        /// <summary>
        /// Handles BasicUserInfoType. The method never reads the value for its own use; it only
        /// converts it and forwards it.
        /// </summary>
        internal static object _34(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BasicUserInfoType)value, reader);
            return Read(default(proto.BasicUserInfoType), reader);
        }
        /// <summary>
        /// Handles BattleCamp. Giving null or a boxed BattleCamp equal to 0 makes exactly the same
        /// Read call, so the caller cannot tell the two apart from the result.
        /// </summary>
        internal static object _38(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattleCamp)value, reader);
            return Read(default(proto.BattleCamp), reader);
        }
        /// <summary>
        /// Handles BattlePlayerCntType with the same two-branch pattern.
        /// </summary>
        internal static object _47(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattlePlayerCntType)value, reader);
            return Read(default(proto.BattlePlayerCntType), reader);
        }
        /// <summary>
        /// Reads the ChangeReason enum nested in BattlePlayerConnectState. The cast and the default
        /// both name the nested type, so it is the nested enum's own Read overload that is bound.
        /// </summary>
        internal static object _49(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattlePlayerConnectState.ChangeReason)value, reader);
            return Read(default(proto.BattlePlayerConnectState.ChangeReason), reader);
        }
        /// <summary>
        /// The State enum nested in the same container gets its own method and its own overload.
        /// They are told apart by full type name, not by the type that contains them.
        /// </summary>
        internal static object _50(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattlePlayerConnectState.State)value, reader);
            return Read(default(proto.BattlePlayerConnectState.State), reader);
        }
        /// <summary>
        /// Handles BattleResultType. No range check is made here; any check on the value read is up
        /// to the Read overload.
        /// </summary>
        internal static object _52(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattleResultType)value, reader);
            return Read(default(proto.BattleResultType), reader);
        }
        /// <summary>
        /// Handles BattleType. Because this is a static method, it does not touch any instance of
        /// the model type it is declared in.
        /// </summary>
        internal static object _57(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattleType)value, reader);
            return Read(default(proto.BattleType), reader);
        }
        /// <summary>
        /// Handles BattleVictoryConditionType with the same null-to-default rule.
        /// </summary>
        internal static object _58(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.BattleVictoryConditionType)value, reader);
            return Read(default(proto.BattleVictoryConditionType), reader);
        }
        /// <summary>
        /// Handles ChatType. The result is declared as object, so a value-type result from Read
        /// would be boxed on return.
        /// </summary>
        internal static object _61(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ChatType)value, reader);
            return Read(default(proto.ChatType), reader);
        }
        /// <summary>
        /// Handles ConstDefine. It is read like every other enum here, whatever values the enum
        /// declares.
        /// </summary>
        internal static object _63(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ConstDefine)value, reader);
            return Read(default(proto.ConstDefine), reader);
        }
        /// <summary>
        /// Handles DrawType in the standard null-or-unbox way.
        /// </summary>
        internal static object _70(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.DrawType)value, reader);
            return Read(default(proto.DrawType), reader);
        }
        /// <summary>
        /// Handles DynamicDataType. The reader is passed by reference, so whatever Read consumes
        /// from it is used up for the caller as well.
        /// </summary>
        internal static object _71(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.DynamicDataType)value, reader);
            return Read(default(proto.DynamicDataType), reader);
        }
        internal static object _73(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.EffectLevel)value, reader);
            return Read(default(proto.EffectLevel), reader);
        }
        internal static object _74(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ElementType)value, reader);
            return Read(default(proto.ElementType), reader);
        }
        /// <summary>
        /// Handles eQBuyItemLogicType, written with a lowercase prefix. The C# type name must match
        /// exactly or the cast and overload will not compile.
        /// </summary>
        internal static object _75(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.eQBuyItemLogicType)value, reader);
            return Read(default(proto.eQBuyItemLogicType), reader);
        }
        /// <summary>
        /// Handles eQBuyValueLogicType, the sibling of the previous enum. It has its own distinct
        /// overload.
        /// </summary>
        internal static object _76(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.eQBuyValueLogicType)value, reader);
            return Read(default(proto.eQBuyValueLogicType), reader);
        }
        internal static object _77(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.EquipDamageAttr)value, reader);
            return Read(default(proto.EquipDamageAttr), reader);
        }
        internal static object _81(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.EquipItemOperType)value, reader);
            return Read(default(proto.EquipItemOperType), reader);
        }
        /// <summary>
        /// Handles ErrorCode. For example, null gives Read the value 0 of ErrorCode, and a boxed
        /// ErrorCode holding 0 gives the same call.
        /// </summary>
        internal static object _82(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ErrorCode)value, reader);
            return Read(default(proto.ErrorCode), reader);
        }
        internal static object _84(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreDefine)value, reader);
            return Read(default(proto.ExploreDefine), reader);
        }
        internal static object _85(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreMapAwardType)value, reader);
            return Read(default(proto.ExploreMapAwardType), reader);
        }
        internal static object _86(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreMapType)value, reader);
            return Read(default(proto.ExploreMapType), reader);
        }
        /// <summary>
        /// Handles ExploreStageForm in the same way as the other Explore enums around it.
        /// </summary>
        internal static object _87(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreStageForm)value, reader);
            return Read(default(proto.ExploreStageForm), reader);
        }
        internal static object _90(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreStageType)value, reader);
            return Read(default(proto.ExploreStageType), reader);
        }
        internal static object _91(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.ExploreSynFlag)value, reader);
            return Read(default(proto.ExploreSynFlag), reader);
        }
        /// <summary>
        /// Handles Faction. A null value never reaches the cast, so the null branch cannot throw
        /// the cast exceptions the first branch can.
        /// </summary>
        internal static object _93(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.Faction)value, reader);
            return Read(default(proto.Faction), reader);
        }
        internal static object _97(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.FriendEnergyMsgType)value, reader);
            return Read(default(proto.FriendEnergyMsgType), reader);
        }
        internal static object _99(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.FriendInfoType)value, reader);
            return Read(default(proto.FriendInfoType), reader);
        }
        internal static object _101(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.FriendNewsType)value, reader);
            return Read(default(proto.FriendNewsType), reader);
        }
        internal static object _102(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.FriendOperType)value, reader);
            return Read(default(proto.FriendOperType), reader);
        }
        /// <summary>
        /// Handles FriendSearchRetType with the usual null-to-default step.
        /// </summary>
        internal static object _103(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.FriendSearchRetType)value, reader);
            return Read(default(proto.FriendSearchRetType), reader);
        }
        internal static object _107(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildDBLogType)value, reader);
            return Read(default(proto.GuildDBLogType), reader);
        }
        internal static object _109(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildDonateType)value, reader);
            return Read(default(proto.GuildDonateType), reader);
        }
        internal static object _111(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildJoinCondition)value, reader);
            return Read(default(proto.GuildJoinCondition), reader);
        }
        /// <summary>
        /// Handles GuildJoinRequest, which is read here as an enum through the same
        /// cast-and-forward path.
        /// </summary>
        internal static object _112(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildJoinRequest)value, reader);
            return Read(default(proto.GuildJoinRequest), reader);
        }
        internal static object _114(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildWarCondition)value, reader);
            return Read(default(proto.GuildWarCondition), reader);
        }
        internal static object _115(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildWarResult)value, reader);
            return Read(default(proto.GuildWarResult), reader);
        }
        internal static object _116(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.GuildWarState)value, reader);
            return Read(default(proto.GuildWarState), reader);
        }
        internal static object _117(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HeroBattleAttrType)value, reader);
            return Read(default(proto.HeroBattleAttrType), reader);
        }
        /// <summary>
        /// Reads the LockType enum nested in HeroInfo. The nested type name is needed in both the
        /// cast and default(...), so the overload is not picked by a top-level type with a similar
        /// name.
        /// </summary>
        internal static object _121(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HeroInfo.LockType)value, reader);
            return Read(default(proto.HeroInfo.LockType), reader);
        }
        internal static object _122(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HeroRace)value, reader);
            return Read(default(proto.HeroRace), reader);
        }
        internal static object _127(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HomeBuildingOperType)value, reader);
            return Read(default(proto.HomeBuildingOperType), reader);
        }
        internal static object _128(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HomeDBLogType)value, reader);
            return Read(default(proto.HomeDBLogType), reader);
        }
        internal static object _133(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HomeHeroLockType)value, reader);
            return Read(default(proto.HomeHeroLockType), reader);
        }
        /// <summary>
        /// Handles HomeNotifyFlagType. The value is forwarded as one enum value, whatever bits it
        /// holds, and is not split or checked here.
        /// </summary>
        internal static object _135(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HomeNotifyFlagType)value, reader);
            return Read(default(proto.HomeNotifyFlagType), reader);
        }
        internal static object _136(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.HomeOperType)value, reader);
            return Read(default(proto.HomeOperType), reader);
        }
        /// <summary>
        /// Handles KickType with the standard two branches.
        /// </summary>
        internal static object _148(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.KickType)value, reader);
            return Read(default(proto.KickType), reader);
        }
        internal static object _149(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.KinglyOrderNeedItemState)value, reader);
            return Read(default(proto.KinglyOrderNeedItemState), reader);
        }
        internal static object _150(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.LevelRankAwardState)value, reader);
            return Read(default(proto.LevelRankAwardState), reader);
        }
        internal static object _154(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.LineUpType)value, reader);
            return Read(default(proto.LineUpType), reader);
        }
        internal static object _159(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MailStatus)value, reader);
            return Read(default(proto.MailStatus), reader);
        }
        internal static object _160(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MailSystemID)value, reader);
            return Read(default(proto.MailSystemID), reader);
        }
        internal static object _161(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MailType)value, reader);
            return Read(default(proto.MailType), reader);
        }
        internal static object _168(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MissionOperType)value, reader);
            return Read(default(proto.MissionOperType), reader);
        }
        internal static object _169(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MissionState)value, reader);
            return Read(default(proto.MissionState), reader);
        }
        internal static object _170(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MissionType)value, reader);
            return Read(default(proto.MissionType), reader);
        }
        /// <summary>
        /// Reads the MsgType enum nested in the message type MSG_CS_GuildBroadCastMsg. It follows
        /// the same null-to-default path as the top-level enums.
        /// </summary>
        internal static object _311(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MSG_CS_GuildBroadCastMsg.MsgType)value, reader);
            return Read(default(proto.MSG_CS_GuildBroadCastMsg.MsgType), reader);
        }
        /// <summary>
        /// The DataFlagID nested in MSG_CS_MyGuildInfo is a separate type from the DataFlagID
        /// nested in MSG_SC_MyGuildInfo, which is handled further down. Each has its own overload.
        /// </summary>
        internal static object _366(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MSG_CS_MyGuildInfo.DataFlagID)value, reader);
            return Read(default(proto.MSG_CS_MyGuildInfo.DataFlagID), reader);
        }
        /// <summary>
        /// Reads the RetType enum nested in MSG_SC_ExploreMapAward. The RetType in
        /// MSG_SC_ExploreSectionUnlock, handled next, is a different type and has its own method.
        /// </summary>
        internal static object _506(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MSG_SC_ExploreMapAward.RetType)value, reader);
            return Read(default(proto.MSG_SC_ExploreMapAward.RetType), reader);
        }
        internal static object _508(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MSG_SC_ExploreSectionUnlock.RetType)value, reader);
            return Read(default(proto.MSG_SC_ExploreSectionUnlock.RetType), reader);
        }
        /// <summary>
        /// Handles the DataFlagID enum nested in MSG_SC_MyGuildInfo, the counterpart of the one
        /// nested in MSG_CS_MyGuildInfo.
        /// </summary>
        internal static object _604(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.MSG_SC_MyGuildInfo.DataFlagID)value, reader);
            return Read(default(proto.MSG_SC_MyGuildInfo.DataFlagID), reader);
        }
        /// <summary>
        /// Handles OsType. An undeclared numeric value in the box still reaches Read unchanged.
        /// </summary>
        internal static object _675(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.OsType)value, reader);
            return Read(default(proto.OsType), reader);
        }
        internal static object _678(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.PartStatus)value, reader);
            return Read(default(proto.PartStatus), reader);
        }
        internal static object _679(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.PayType)value, reader);
            return Read(default(proto.PayType), reader);
        }
        internal static object _682(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.PitPatrolState)value, reader);
            return Read(default(proto.PitPatrolState), reader);
        }
        internal static object _689(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.PraiseType)value, reader);
            return Read(default(proto.PraiseType), reader);
        }
        internal static object _691(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.PropItemOperType)value, reader);
            return Read(default(proto.PropItemOperType), reader);
        }
        internal static object _699(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.RankQueryType)value, reader);
            return Read(default(proto.RankQueryType), reader);
        }
        /// <summary>
        /// Handles RedPacketStatus in the usual way.
        /// </summary>
        internal static object _702(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.RedPacketStatus)value, reader);
            return Read(default(proto.RedPacketStatus), reader);
        }
        internal static object _703(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.RegisterAccountType)value, reader);
            return Read(default(proto.RegisterAccountType), reader);
        }
        /// <summary>
        /// Handles RoleGender. Its default, 0, is what Read receives when the value is null.
        /// </summary>
        internal static object _704(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.RoleGender)value, reader);
            return Read(default(proto.RoleGender), reader);
        }
        internal static object _705(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.RoleVocation)value, reader);
            return Read(default(proto.RoleVocation), reader);
        }
        internal static object _719(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.StageType)value, reader);
            return Read(default(proto.StageType), reader);
        }
        /// <summary>
        /// Handles SystemDialogueParamIndexDefine in the same way as the other enums here.
        /// </summary>
        internal static object _725(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.SystemDialogueParamIndexDefine)value, reader);
            return Read(default(proto.SystemDialogueParamIndexDefine), reader);
        }
        internal static object _726(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.SystemDialogueType)value, reader);
            return Read(default(proto.SystemDialogueType), reader);
        }
        internal static object _727(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.SystemDlgRecycleKey)value, reader);
            return Read(default(proto.SystemDlgRecycleKey), reader);
        }
        internal static object _728(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.SystemTipType)value, reader);
            return Read(default(proto.SystemTipType), reader);
        }
        /// <summary>
        /// Handles TeamConfirmState. Like every method here, it returns exactly what Read returns,
        /// with nothing added.
        /// </summary>
        internal static object _730(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.TeamConfirmState)value, reader);
            return Read(default(proto.TeamConfirmState), reader);
        }
        internal static object _734(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.TeamOperType)value, reader);
            return Read(default(proto.TeamOperType), reader);
        }
        internal static object _735(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.TeamState)value, reader);
            return Read(default(proto.TeamState), reader);
        }
        /// <summary>
        /// Handles TreasureBayActivityCounter with the standard two branches.
        /// </summary>
        internal static object _739(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.TreasureBayActivityCounter)value, reader);
            return Read(default(proto.TreasureBayActivityCounter), reader);
        }
        internal static object _741(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.UserBarrelState)value, reader);
            return Read(default(proto.UserBarrelState), reader);
        }
        /// <summary>
        /// Handles UserInfoSynFlag and is the last enum method before the parameterless
        /// constructor. It keeps the same null-to-default rule as every method above it.
        /// </summary>
        internal static object _742(object value, ProtoBuf.ProtoReader reader)
        {
            if (value != null)
                return Read((proto.UserInfoSynFlag)value, reader);
            return Read(default(proto.UserInfoSynFlag), reader);
        }
        public Serializer()
        {
        }
    }
}
