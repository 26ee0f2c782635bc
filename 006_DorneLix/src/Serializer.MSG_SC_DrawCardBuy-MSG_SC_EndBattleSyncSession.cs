/*
 * Converts several server-to-client drawing, task and battle-end messages to and from the protobuf
 * wire format, using protobuf-net's ProtoReader and ProtoWriter, with a Read and/or Write overload
 * per message type. Each Write first checks the exact runtime type. It then emits, in ascending
 * field-number order, only the fields whose Specified flag is set or whose reference is non-null,
 * recursing into the matching Write overload inside a sub-item for nested messages, and finally
 * appends retained unknown fields. Each Read walks field headers until none remain, fills the
 * matching member and sets its Specified flag, and recurses into the matching Read overload for
 * nested messages. Unknown field numbers are kept as extension data on the message, and the Write
 * overloads append that data.
 */
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills the fields found in the current message or sub-item into message, or into a new
        /// instance when message is null. The result is never null: input with no fields at all
        /// still yields a default instance.
        /// </summary>
        private static proto.MSG_SC_DrawCardBuy Read(proto.MSG_SC_DrawCardBuy message, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
            // which ends the loop; any positive value is the field number of the next field.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created lazily on the first field, so a caller-supplied message
                // is filled in place rather than replaced; NoteObject registers a newly created
                // instance with the reader.
                if (message == null)
                {
                    message = new proto.MSG_SC_DrawCardBuy();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        // Enum values arrive as varint integers; a number with no matching
                        // ErrorCode member makes the read fail through ThrowEnumException instead
                        // of storing an undefined enum value.
                        int value = reader.ReadInt32();
                        if (!System.Enum.IsDefined(typeof(proto.ErrorCode), value))
                        {
                            reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                        }
                        message.ret = (proto.ErrorCode)value;
                        // The Specified flag marks the field as received, which distinguishes a
                        // sent default value from a field that was absent.
                        message.retSpecified = true;
                        break;
                    }
                    case 2:
                        message.diamond_draw = reader.ReadBoolean();
                        message.diamond_drawSpecified = true;
                        break;
                    case 3:
                        message.hero_draw = reader.ReadBoolean();
                        message.hero_drawSpecified = true;
                        break;
                    case 4:
                    {
                        int value = reader.ReadInt32();
                        // Same validation as field 1, against DrawType: an unknown number fails
                        // the read rather than being cast.
                        if (!System.Enum.IsDefined(typeof(proto.DrawType), value))
                        {
                            reader.ThrowEnumException(typeof(proto.DrawType), value);
                        }
                        message.draw_type = (proto.DrawType)value;
                        message.draw_typeSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        // When message already holds a results list, the entries read below are
                        // appended to it rather than replacing its contents.
                        System.Collections.Generic.List<proto.DrawCardResult> results = message.results ?? new System.Collections.Generic.List<proto.DrawCardResult>();
                        // FieldNumber is the header just read, 5 here; TryReadFieldHeader below
                        // consumes the next header only when it carries this same number. Example:
                        // headers 5, 5, 2 read two items in this pass and leave field 2 for the
                        // outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each item is length-delimited: StartSubItem bounds the reader to the
                            // item's bytes, Read with a null target builds a fresh DrawCardResult,
                            // and EndSubItem restores the outer bound before the next header is
                            // read.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.DrawCardResult item = Read((proto.DrawCardResult)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            results.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        // Unrecognised field numbers are stored as extension data on message
                        // instead of being skipped and lost.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Reached only when the input held no fields, for example a zero-length sub-item; a
            // default instance is returned so callers never receive null.
            if (message == null)
            {
                message = new proto.MSG_SC_DrawCardBuy();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Serializes the single known field, ret, as field 1, followed by any retained unknown
        /// fields.
        /// </summary>
        private static void Write(proto.MSG_SC_DrawCardLuckyBoxGet message, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is accepted; an instance of a subclass is rejected
            // through ThrowUnexpectedSubtype before anything is written.
            if (message.GetType() != typeof(proto.MSG_SC_DrawCardLuckyBoxGet))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DrawCardLuckyBoxGet), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                // The header is written before the enum check, so an undefined ret fails after
                // field 1's tag is already in the output. For field 1 with the Variant wire type
                // the tag is the single byte 0x08, from 1 << 3 | 0.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                if (System.Enum.IsDefined(typeof(proto.ErrorCode), ret))
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)ret, writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            // Writes back the unknown fields that Read kept as extension data, placing them after
            // the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_SC_DrawCardLuckyBoxGet Read(proto.MSG_SC_DrawCardLuckyBoxGet message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new proto.MSG_SC_DrawCardLuckyBoxGet();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // With only one known field an if replaces the switch used by the other Read
                // overloads; every other field number goes to extension data.
                if (field == 1)
                {
                    int value = reader.ReadInt32();
                    if (!System.Enum.IsDefined(typeof(proto.ErrorCode), value))
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }
                    message.ret = (proto.ErrorCode)value;
                    message.retSpecified = true;
                }
                else
                {
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                message = new proto.MSG_SC_DrawCardLuckyBoxGet();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        private static void Write(proto.MSG_SC_DrawResult message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DrawResult))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DrawResult), message.GetType());
            }
            // draw_type is written only when flagged present, with the same header-then-validate
            // order as ret above.
            if (message.draw_typeSpecified)
            {
                proto.DrawType drawType = message.draw_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                if (System.Enum.IsDefined(typeof(proto.DrawType), drawType))
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)drawType, writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, drawType);
                }
            }
            // A null awards list writes nothing for field 2, and so does an empty list, since each
            // award gets its own header. For field 2 with the String (length-delimited) wire type
            // the tag byte is 0x12, from 2 << 3 | 2.
            System.Collections.Generic.List<proto.DrawAward> awards = message.awards;
            if (awards != null)
            {
                foreach (proto.DrawAward award in awards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem wrap the nested Write so the award's bytes are
                    // preceded by their length, which StartSubItem in Read uses to bound the
                    // nested parse.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                    Write(award, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // A negative activity_id is still written; as a plain Int32 varint it takes ten bytes
            // on the wire.
            if (message.activity_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.activity_id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_SC_DrawResult Read(proto.MSG_SC_DrawResult message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new proto.MSG_SC_DrawResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        int value = reader.ReadInt32();
                        if (!System.Enum.IsDefined(typeof(proto.DrawType), value))
                        {
                            reader.ThrowEnumException(typeof(proto.DrawType), value);
                        }
                        message.draw_type = (proto.DrawType)value;
                        message.draw_typeSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        // Awards are read with the same run-of-headers pattern as the draw
                        // results; if another field appears between two runs of field 2, each run
                        // is handled by a separate visit to this case.
                        System.Collections.Generic.List<proto.DrawAward> awards = message.awards ?? new System.Collections.Generic.List<proto.DrawAward>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.DrawAward item = Read((proto.DrawAward)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            awards.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                        message.activity_id = reader.ReadInt32();
                        message.activity_idSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new proto.MSG_SC_DrawResult();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        private static void Write(proto.MSG_SC_DTaskInfo message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DTaskInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DTaskInfo), message.GetType());
            }
            // version is written with WriteUInt32, so values above int.MaxValue remain
            // non-negative on the wire and match the ReadUInt32 in Read.
            if (message.versionSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(message.version, writer);
            }
            // is_full is written as a varint boolean only when flagged present; an unflagged false
            // and an unflagged true both produce no bytes.
            if (message.is_fullSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(message.is_full, writer);
            }
            // Each accepted mission becomes its own length-delimited field 3 entry; a null list
            // omits the field entirely.
            System.Collections.Generic.List<proto.MissionAcceptedInfo> missions = message.mission;
            if (missions != null)
            {
                foreach (proto.MissionAcceptedInfo mission in missions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mission, writer);
                    Write(mission, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_SC_DTaskInfo Read(proto.MSG_SC_DTaskInfo message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new proto.MSG_SC_DTaskInfo();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        // Read as unsigned to mirror WriteUInt32; reading it as Int32 would turn
                        // values above int.MaxValue negative.
                        message.version = reader.ReadUInt32();
                        message.versionSpecified = true;
                        break;
                    case 2:
                        message.is_full = reader.ReadBoolean();
                        message.is_fullSpecified = true;
                        break;
                    case 3:
                    {
                        // Mission entries are gathered like the other repeated fields: consecutive
                        // field 3 headers are consumed in one pass, each item inside its own
                        // sub-item.
                        System.Collections.Generic.List<proto.MissionAcceptedInfo> missions = message.mission ?? new System.Collections.Generic.List<proto.MissionAcceptedInfo>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.MissionAcceptedInfo item = Read((proto.MissionAcceptedInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            missions.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new proto.MSG_SC_DTaskInfo();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes fields 1 to 10 in ascending order, each scalar only when its Specified flag is
        /// set, and the nested and repeated messages only when their references are non-null.
        /// </summary>
        private static void Write(proto.MSG_SC_EndBattle message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_EndBattle))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_EndBattle), message.GetType());
            }
            // result uses the same header-then-validate order, so an undefined BattleResultType
            // fails after field 1's tag has been written.
            if (message.resultSpecified)
            {
                proto.BattleResultType result = message.result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                if (System.Enum.IsDefined(typeof(proto.BattleResultType), result))
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)result, writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                }
            }
            // One token variable serves the stage_result_data sub-item and each player statistic,
            // since each sub-item is closed before the next one starts.
            ProtoBuf.SubItemToken token;
            proto.StageResultData stageResult = message.stage_result_data;
            // A nested message has no Specified flag; a null reference is what omits field 2.
            if (stageResult != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(stageResult, writer);
                Write(stageResult, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (message.finish_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.finish_time, writer);
            }
            if (message.failed_conditionSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.failed_condition, writer);
            }
            if (message.team_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.team_id, writer);
            }
            // Each statistic is written as a separate length-delimited field 6 entry, in list
            // order.
            System.Collections.Generic.List<proto.PlayStatistic> statistics = message.player_statistics;
            if (statistics != null)
            {
                foreach (proto.PlayStatistic statistic in statistics)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(statistic, writer);
                    Write(statistic, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.sequenceSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.sequence, writer);
            }
            if (message.final_star_flagSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.final_star_flag, writer);
            }
            if (message.quitSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(message.quit, writer);
            }
            // The two booleans, quit and is_timeout, are flagged separately, so either can be sent
            // as false while the other is absent.
            if (message.is_timeoutSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(message.is_timeout, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_SC_EndBattle Read(proto.MSG_SC_EndBattle message, ProtoBuf.ProtoReader reader)
        {
            int field;
            // Fields may arrive in any order; each case handles its number independently, and a
            // repeated scalar field keeps the last value read.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new proto.MSG_SC_EndBattle();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        int value = reader.ReadInt32();
                        if (!System.Enum.IsDefined(typeof(proto.BattleResultType), value))
                        {
                            reader.ThrowEnumException(typeof(proto.BattleResultType), value);
                        }
                        message.result = (proto.BattleResultType)value;
                        message.resultSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current stage_result_data is passed as the target, so a repeated
                        // field 2 can be merged into the existing object; the result replaces the
                        // member only when it is non-null.
                        proto.StageResultData stageResult = Read(message.stage_result_data, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (stageResult != null)
                        {
                            message.stage_result_data = stageResult;
                        }
                        break;
                    }
                    case 3:
                        message.finish_time = reader.ReadInt32();
                        message.finish_timeSpecified = true;
                        break;
                    case 4:
                        message.failed_condition = reader.ReadInt32();
                        message.failed_conditionSpecified = true;
                        break;
                    case 5:
                        message.team_id = reader.ReadInt32();
                        message.team_idSpecified = true;
                        break;
                    case 6:
                    {
                        // When player_statistics is already set, the statistics read here are
                        // appended to it; consecutive field 6 headers are consumed in a single
                        // pass of the do-while loop.
                        System.Collections.Generic.List<proto.PlayStatistic> statistics = message.player_statistics ?? new System.Collections.Generic.List<proto.PlayStatistic>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.PlayStatistic item = Read((proto.PlayStatistic)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            statistics.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 7:
                        message.sequence = reader.ReadInt32();
                        message.sequenceSpecified = true;
                        break;
                    case 8:
                        message.final_star_flag = reader.ReadInt32();
                        message.final_star_flagSpecified = true;
                        break;
                    case 9:
                        message.quit = reader.ReadBoolean();
                        message.quitSpecified = true;
                        break;
                    case 10:
                        message.is_timeout = reader.ReadBoolean();
                        message.is_timeoutSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new proto.MSG_SC_EndBattle();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes battlefield_id as field 1 only when flagged present, then any retained unknown
        /// fields.
        /// </summary>
        private static void Write(proto.MSG_SC_EndBattleSyncSession message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_EndBattleSyncSession))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_EndBattleSyncSession), message.GetType());
            }
            if (message.battlefield_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(message.battlefield_id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
