namespace DorneLix
{
    using proto;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A TypeModel with one private static Read/Write pair per message type. Each Write puts known
    /// fields in ascending field-number order, skips unset or null fields, and appends preserved
    /// unknown fields last.
    /// </summary>
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// The caller may pass null, either at the root or for a new sub-message. The instance is
        /// created only when the first field arrives, and an empty input still returns a fresh
        /// instance, never null.
        /// </summary>
        private static MSG_SC_EndBattleSyncSession Read(MSG_SC_EndBattleSyncSession a, ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing
            // length-delimited block, and the loop ends there.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            MSG_SC_EndBattleSyncSession session2 = new MSG_SC_EndBattleSyncSession();
                            // Registers the new object with the reader's object tracking before
                            // any field is stored on it. The same step repeats in every branch
                            // that creates an instance.
                            ProtoReader.NoteObject(session2, b);
                            a = session2;
                        }
                        a.battlefield_id = b.ReadInt32();
                        a.battlefield_idSpecified = true;
                        continue;
                }
                if (a == null)
                {
                    MSG_SC_EndBattleSyncSession session3 = new MSG_SC_EndBattleSyncSession();
                    ProtoReader.NoteObject(session3, b);
                    a = session3;
                }
                // Any field number not handled above is stored raw on the message, so it is
                // written back unchanged by AppendExtensionData.
                b.AppendExtensionData(a);
            }
            // A message with no fields at all still yields a non-null instance.
            if (a == null)
            {
                MSG_SC_EndBattleSyncSession session4 = new MSG_SC_EndBattleSyncSession();
                ProtoReader.NoteObject(session4, b);
                a = session4;
            }
            return a;
        }

        private static void Write(MSG_SC_EndStageChallenge a, ProtoWriter b)
        {
            // Only the exact type is accepted. A derived type could carry fields this writer does
            // not know, so it is rejected instead of being partly written.
            if (a.GetType() != typeof(MSG_SC_EndStageChallenge))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_EndStageChallenge), a.GetType());
            }
            // The field is omitted when resultSpecified is false. The reader then leaves
            // resultSpecified false, so "unset" and "set to the zero member" stay distinct.
            if (a.resultSpecified)
            {
                BattleResultType result = a.result;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                BattleResultType type = result;
                // Every listed member is written the same way. The chain only filters out
                // undefined values: a cast number outside the enum reaches ThrowEnumException and
                // nothing further is written for this field.
                if (type == BattleResultType.Victory)
                {
                    ProtoWriter.WriteInt32((int) type, b);
                }
                else if (type == BattleResultType.Defeat)
                {
                    ProtoWriter.WriteInt32((int) type, b);
                }
                else if (type == BattleResultType.Exit)
                {
                    ProtoWriter.WriteInt32((int) type, b);
                }
                else if (type == BattleResultType.SweepFailed)
                {
                    ProtoWriter.WriteInt32((int) type, b);
                }
                else if (type == BattleResultType.SweepLimitFailed)
                {
                    ProtoWriter.WriteInt32((int) type, b);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(b, type);
                }
            }
            if (a.stage_result_data != null)
            {
                StageResultData data = a.stage_result_data;
                // WireType.String means length-delimited, which embedded messages use as well as
                // strings.
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // The token holds the length prefix open. The nested Write must run between
                // StartSubItem and EndSubItem, or the prefix will not match the bytes written.
                SubItemToken token = ProtoWriter.StartSubItem(data, b);
                Write(data, b);
                ProtoWriter.EndSubItem(token, b);
            }
            // Preserved unknown fields go after all known fields.
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static MSG_SC_EndStageChallenge Read(MSG_SC_EndStageChallenge a, ProtoReader b)
        {
            // This default is never stored from the default branch, because ThrowEnumException
            // ends the read. Every stored value comes from a listed case.
            BattleResultType victory = new BattleResultType();
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            MSG_SC_EndStageChallenge challenge2 = new MSG_SC_EndStageChallenge();
                            ProtoReader.NoteObject(challenge2, b);
                            a = challenge2;
                        }
                        int resultValue = b.ReadInt32();
                        // The wire value -1 reads as Victory, 0 as Defeat, 1 as Exit, 2 as
                        // SweepFailed and 3 as SweepLimitFailed. Write emits (int)type, so a value
                        // reads back as the same member only while the enum's numbers stay -1 to 3
                        // in this order.
                        switch (resultValue)
                        {
                            case -1:
                                victory = BattleResultType.Victory;
                                break;

                            case 0:
                                victory = BattleResultType.Defeat;
                                break;

                            case 1:
                                victory = BattleResultType.Exit;
                                break;

                            case 2:
                                victory = BattleResultType.SweepFailed;
                                break;

                            case 3:
                                victory = BattleResultType.SweepLimitFailed;
                                break;

                            default:
                                b.ThrowEnumException(typeof(BattleResultType), resultValue);
                                break;
                        }
                        a.result = victory;
                        a.resultSpecified = true;
                        continue;

                    case 2:
                        if (a == null)
                        {
                            MSG_SC_EndStageChallenge challenge3 = new MSG_SC_EndStageChallenge();
                            ProtoReader.NoteObject(challenge3, b);
                            a = challenge3;
                        }
                        // The existing stage_result_data is passed in, so a repeated field 2
                        // merges into the same object instead of replacing it.
                        StageResultData data = a.stage_result_data;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        StageResultData data2 = Read(data, b);
                        ProtoReader.EndSubItem(token, b);
                        // Keeps the current value if the nested read returned null.
                        if (data2 != null)
                        {
                            a.stage_result_data = data2;
                        }
                        continue;
                }
                if (a == null)
                {
                    MSG_SC_EndStageChallenge challenge4 = new MSG_SC_EndStageChallenge();
                    ProtoReader.NoteObject(challenge4, b);
                    a = challenge4;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                MSG_SC_EndStageChallenge challenge5 = new MSG_SC_EndStageChallenge();
                ProtoReader.NoteObject(challenge5, b);
                a = challenge5;
            }
            return a;
        }

        private static void Write(MSG_SC_EndStageSweep a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MSG_SC_EndStageSweep))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_EndStageSweep), a.GetType());
            }
            if (a.stage_result_data != null)
            {
                List<StageResultData> stage_result_data = a.stage_result_data;
                // Each element gets its own field 1 header. An empty list writes nothing, the same
                // as null, so a reader cannot tell the two apart.
                foreach (StageResultData data in stage_result_data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(data, b);
                    Write(data, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static MSG_SC_EndStageSweep Read(MSG_SC_EndStageSweep a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (a == null)
                        {
                            MSG_SC_EndStageSweep sweep2 = new MSG_SC_EndStageSweep();
                            ProtoReader.NoteObject(sweep2, b);
                            a = sweep2;
                        }
                        List<StageResultData> stage_result_data = a.stage_result_data;
                        if (stage_result_data == null)
                        {
                            stage_result_data = new List<StageResultData>();
                        }
                        // The do/while consumes a run of consecutive headers with this same field
                        // number in one pass. The outer loop handles the rest.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            List<StageResultData> local2 = stage_result_data;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            // Passing null makes every occurrence of the field a new element.
                            // Occurrences are not merged.
                            StageResultData item = Read((StageResultData) null, b);
                            ProtoReader.EndSubItem(token, b);
                            local2.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (a == null)
                {
                    MSG_SC_EndStageSweep sweep3 = new MSG_SC_EndStageSweep();
                    ProtoReader.NoteObject(sweep3, b);
                    a = sweep3;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                MSG_SC_EndStageSweep sweep4 = new MSG_SC_EndStageSweep();
                ProtoReader.NoteObject(sweep4, b);
                a = sweep4;
            }
            return a;
        }

        private static void Write(MSG_SC_EnterGameFinish a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MSG_SC_EnterGameFinish))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_EnterGameFinish), a.GetType());
            }
            // A false reconnect is still written when reconnectSpecified is set. Only the flag
            // decides whether the field appears.
            if (a.reconnectSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteBoolean(a.reconnect, b);
            }
            if (a.step_idSpecified)
            {
                // Field numbers skip 2. Writing step_id under any other number would change how
                // older readers see it.
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.step_id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static MSG_SC_EnterGameFinish Read(MSG_SC_EnterGameFinish a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            MSG_SC_EnterGameFinish finish2 = new MSG_SC_EnterGameFinish();
                            ProtoReader.NoteObject(finish2, b);
                            a = finish2;
                        }
                        a.reconnect = b.ReadBoolean();
                        a.reconnectSpecified = true;
                        continue;

                    // Field 2 is not a known field here. When it arrives it falls through to
                    // extension data, like any other unknown number.
                    case 3:
                        if (a == null)
                        {
                            MSG_SC_EnterGameFinish finish3 = new MSG_SC_EnterGameFinish();
                            ProtoReader.NoteObject(finish3, b);
                            a = finish3;
                        }
                        a.step_id = b.ReadInt32();
                        a.step_idSpecified = true;
                        continue;
                }
                if (a == null)
                {
                    MSG_SC_EnterGameFinish finish4 = new MSG_SC_EnterGameFinish();
                    ProtoReader.NoteObject(finish4, b);
                    a = finish4;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                MSG_SC_EnterGameFinish finish5 = new MSG_SC_EnterGameFinish();
                ProtoReader.NoteObject(finish5, b);
                a = finish5;
            }
            return a;
        }

        private static void Write(MSG_SC_EquipItemOper a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MSG_SC_EquipItemOper))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_EquipItemOper), a.GetType());
            }
            if (a.retSpecified)
            {
                ErrorCode ret = a.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ErrorCode num = ret;
                if (num == ErrorCode.E_OK)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.EC_SUCCESS)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_INNER_ERROR)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_INVALID_ARGUMENT)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_CHECK_FAILED)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_USER_REJECTED)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_RETRY_LATER)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_AUTH_TIMEOUT)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_USER_LOCKED)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_VERSION_OLD)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_ITEM_NOT_ENOUGH)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else if (num == ErrorCode.E_LEVEL_NOT_ENOUGH)
                {
                    ProtoWriter.WriteInt32((int) num, b);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(b, num);
                }
            }
            if (a.typeSpecified)
            {
                EquipItemOperType type = a.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
                EquipItemOperType type2 = type;
                if (type2 == EquipItemOperType.None)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.StrEnchant)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.StrReset)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.PolishBapt)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.PolishReset)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.PolishLock)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.PolishPlus)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.RefinedBapt)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.Extract)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else if (type2 == EquipItemOperType.Draw)
                {
                    ProtoWriter.WriteInt32((int) type2, b);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(b, type2);
                }
            }
            // Always written unpacked, one header per index. Readers therefore see the varint
            // branch of the field 3 reader.
            if (a.success_item_indexs != null)
            {
                List<uint> success_item_indexs = a.success_item_indexs;
                foreach (uint num2 in success_item_indexs)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
                    ProtoWriter.WriteUInt32(num2, b);
                }
            }
            if (a.award_infos != null)
            {
                List<UserAwardInfo> award_infos = a.award_infos;
                foreach (UserAwardInfo info in award_infos)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(info, b);
                    Write(info, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static MSG_SC_EquipItemOper Read(MSG_SC_EquipItemOper a, ProtoReader b)
        {
            // Same as in the stage reader: an unlisted ret or type value throws, so these defaults
            // never reach the message.
            ErrorCode e_OK = new ErrorCode();
            EquipItemOperType strEnchant = new EquipItemOperType();
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            MSG_SC_EquipItemOper oper2 = new MSG_SC_EquipItemOper();
                            ProtoReader.NoteObject(oper2, b);
                            a = oper2;
                        }
                        int retValue = b.ReadInt32();
                        // The wire value -1 maps to E_OK, 0 to EC_SUCCESS and 1 to 10 in order to
                        // E_INNER_ERROR through E_LEVEL_NOT_ENOUGH. Renumbering ErrorCode breaks
                        // round-tripping, because Write emits the member's own int.
                        switch (retValue)
                        {
                            case -1:
                                e_OK = ErrorCode.E_OK;
                                break;

                            case 0:
                                e_OK = ErrorCode.EC_SUCCESS;
                                break;

                            case 1:
                                e_OK = ErrorCode.E_INNER_ERROR;
                                break;

                            case 2:
                                e_OK = ErrorCode.E_INVALID_ARGUMENT;
                                break;

                            case 3:
                                e_OK = ErrorCode.E_CHECK_FAILED;
                                break;

                            case 4:
                                e_OK = ErrorCode.E_USER_REJECTED;
                                break;

                            case 5:
                                e_OK = ErrorCode.E_RETRY_LATER;
                                break;

                            case 6:
                                e_OK = ErrorCode.E_AUTH_TIMEOUT;
                                break;

                            case 7:
                                e_OK = ErrorCode.E_USER_LOCKED;
                                break;

                            case 8:
                                e_OK = ErrorCode.E_VERSION_OLD;
                                break;

                            case 9:
                                e_OK = ErrorCode.E_ITEM_NOT_ENOUGH;
                                break;

                            case 10:
                                e_OK = ErrorCode.E_LEVEL_NOT_ENOUGH;
                                break;

                            default:
                                b.ThrowEnumException(typeof(ErrorCode), retValue);
                                break;
                        }
                        a.ret = e_OK;
                        a.retSpecified = true;
                        continue;

                    case 2:
                        if (a == null)
                        {
                            MSG_SC_EquipItemOper oper3 = new MSG_SC_EquipItemOper();
                            ProtoReader.NoteObject(oper3, b);
                            a = oper3;
                        }
                        int typeValue = b.ReadInt32();
                        // The wire value -1 maps to None and 0 to 8 map in order to StrEnchant
                        // through Draw. Write emits (int)type2, so these numbers must match the
                        // enum's.
                        switch (typeValue)
                        {
                            case -1:
                                strEnchant = EquipItemOperType.None;
                                break;

                            case 0:
                                strEnchant = EquipItemOperType.StrEnchant;
                                break;

                            case 1:
                                strEnchant = EquipItemOperType.StrReset;
                                break;

                            case 2:
                                strEnchant = EquipItemOperType.PolishBapt;
                                break;

                            case 3:
                                strEnchant = EquipItemOperType.PolishReset;
                                break;

                            case 4:
                                strEnchant = EquipItemOperType.PolishLock;
                                break;

                            case 5:
                                strEnchant = EquipItemOperType.PolishPlus;
                                break;

                            case 6:
                                strEnchant = EquipItemOperType.RefinedBapt;
                                break;

                            case 7:
                                strEnchant = EquipItemOperType.Extract;
                                break;

                            case 8:
                                strEnchant = EquipItemOperType.Draw;
                                break;

                            default:
                                b.ThrowEnumException(typeof(EquipItemOperType), typeValue);
                                break;
                        }
                        a.type = strEnchant;
                        a.typeSpecified = true;
                        continue;

                    case 3:
                        if (a == null)
                        {
                            MSG_SC_EquipItemOper oper4 = new MSG_SC_EquipItemOper();
                            ProtoReader.NoteObject(oper4, b);
                            a = oper4;
                        }
                    {
                        int fieldNumber;
                        List<uint> success_item_indexs = a.success_item_indexs;
                        if (success_item_indexs == null)
                        {
                            success_item_indexs = new List<uint>();
                        }
                        // Field 3 is accepted in both encodings. A varint header starts the
                        // unpacked form, one value per header. A length-delimited header starts
                        // the packed form, many varints inside one block.
                        if (b.WireType != WireType.String)
                        {
                            fieldNumber = b.FieldNumber;
                            do
                            {
                                success_item_indexs.Add(b.ReadUInt32());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            // Reads varints until the packed block's length is used up. An empty
                            // block adds nothing.
                            while (ProtoReader.HasSubValue(WireType.Varint, b))
                            {
                                success_item_indexs.Add(b.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, b);
                        }
                        continue;
                    }
                    case 4:
                        if (a == null)
                        {
                            MSG_SC_EquipItemOper oper5 = new MSG_SC_EquipItemOper();
                            ProtoReader.NoteObject(oper5, b);
                            a = oper5;
                        }
                    {
                        List<UserAwardInfo> award_infos = a.award_infos;
                        if (award_infos == null)
                        {
                            award_infos = new List<UserAwardInfo>();
                        }
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            List<UserAwardInfo> local3 = award_infos;
                            SubItemToken token2 = ProtoReader.StartSubItem(b);
                            UserAwardInfo item = Read((UserAwardInfo) null, b);
                            ProtoReader.EndSubItem(token2, b);
                            local3.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (a == null)
                {
                    MSG_SC_EquipItemOper oper7 = new MSG_SC_EquipItemOper();
                    ProtoReader.NoteObject(oper7, b);
                    a = oper7;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                MSG_SC_EquipItemOper oper8 = new MSG_SC_EquipItemOper();
                ProtoReader.NoteObject(oper8, b);
                a = oper8;
            }
            return a;
        }

        private static void Write(MSG_SC_ExploreInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MSG_SC_ExploreInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ExploreInfo), a.GetType());
            }
            if (a.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteUInt32(a.version, b);
            }
            // Each byte array is written raw as its own length-delimited field 2. The same applies
            // to fields 5, 7 and 9.
            if (a.stage_status != null)
            {
                List<byte[]> stage_status = a.stage_status;
                foreach (byte[] buffer in stage_status)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteBytes(buffer, b);
                }
            }
            // Each element is a nested message under field 3 with its own length prefix. Field 4
            // below follows the same pattern.
            if (a.day_times_limited_stages != null)
            {
                List<ExploreDayTimesLimitedStageInfo> day_times_limited_stages = a.day_times_limited_stages;
                foreach (ExploreDayTimesLimitedStageInfo info in day_times_limited_stages)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(info, b);
                    Write(info, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            if (a.time_limit_stages != null)
            {
                List<ExploreTimeLimitStageInfo> time_limit_stages = a.time_limit_stages;
                foreach (ExploreTimeLimitStageInfo info2 in time_limit_stages)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token2 = ProtoWriter.StartSubItem(info2, b);
                    Write(info2, b);
                    ProtoWriter.EndSubItem(token2, b);
                }
            }
            if (a.map_award_flag != null)
            {
                List<byte[]> map_award_flag = a.map_award_flag;
                foreach (byte[] buffer2 in map_award_flag)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    ProtoWriter.WriteBytes(buffer2, b);
                }
            }
            // Fields 6 and 8 are plain varints written only when their Specified flags are set. A
            // negative int32 takes ten bytes on the wire.
            if (a.sweep_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.sweep_times, b);
            }
            if (a.map_enter_flag != null)
            {
                List<byte[]> map_enter_flag = a.map_enter_flag;
                foreach (byte[] buffer3 in map_enter_flag)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                    ProtoWriter.WriteBytes(buffer3, b);
                }
            }
            if (a.next_sweep_reset_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Varint, b);
                ProtoWriter.WriteInt32(a.next_sweep_reset_time, b);
            }
            if (a.section_unlock_flag != null)
            {
                List<byte[]> section_unlock_flag = a.section_unlock_flag;
                foreach (byte[] buffer4 in section_unlock_flag)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                    ProtoWriter.WriteBytes(buffer4, b);
                }
            }
            // Unknown fields kept from an earlier read are appended after field 9.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
