/*
 * Converts several server-to-client messages to and from the protobuf wire format through a
 * ProtoReader or ProtoWriter. Each Write overload rejects derived types, writes only fields whose
 * Specified flag is set or whose reference is non-null, in ascending field-number order, and
 * appends any retained unknown fields last. Each Read overload loops over field headers until the
 * current message or sub-item ends, creates its target object only when the first field arrives,
 * and falls back to an empty object so it never returns null. Nested messages go to the matching
 * overload between StartSubItem and EndSubItem, which must always be paired with the same token.
 * The ErrorCode field is translated through an explicit number table in both directions, so the
 * Write and Read switches have to stay identical.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a MSG_SC_OtherUserViewAchieveInfo, merging into instance when the caller passes
        /// one and otherwise building a new one; field 1 is an unsigned 64-bit value and field 2 a
        /// repeated uint32 that may arrive packed or unpacked.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewAchieveInfo Read(proto.MSG_SC_OtherUserViewAchieveInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; each case ends with continue to fetch the next header.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when a field is actually met, so merging into
                        // a caller-supplied instance never allocates; this same guard is repeated
                        // in every case because any field may come first.
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewAchieveInfo __typedInstance0 = new proto.MSG_SC_OtherUserViewAchieveInfo();
                            // NoteObject registers the new object with the reader before any of
                            // its fields are filled in.
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance0, source);
                            instance = __typedInstance0;
                        }
                        var x0 = source.ReadUInt64();
                        instance.guid = x0;
                        // Setting the Specified flag is what lets the matching writer emit this
                        // field again; without it a guid of 0 would look absent.
                        instance.guidSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewAchieveInfo __typedInstance1 = new proto.MSG_SC_OtherUserViewAchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance1, source);
                            instance = __typedInstance1;
                        }
                        // tmp2 is the existing list when one is present, so repeated entries are
                        // added after values that are already there rather than replacing them.
                        var tmp2 = instance.achieve_points ?? new global::System.Collections.Generic.List<uint>();
                        // A wire type other than String is the unpacked form, one varint per field
                        // header; String is the packed form, a length-delimited block of
                        // back-to-back varints.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            // The field number is kept so the loop below can recognise further
                            // headers of this same field.
                            var fieldNumber = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, so a run of headers 2, 2, 2 is read in one loop
                            // while any other field is left for the outer switch.
                            do
                            {
                                tmp2.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // StartSubItem bounds the reader to the packed block's length; for a
                            // three-byte payload holding 1, 2 and 3 the inner loop adds three
                            // values and then stops.
                            var tmp0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                tmp2.Add(source.ReadUInt32());
                            }
                            // EndSubItem must get the token from StartSubItem so the reader
                            // resumes right after the packed block.
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp0, source);
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewAchieveInfo __typedInstance2 = new proto.MSG_SC_OtherUserViewAchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance2, source);
                            instance = __typedInstance2;
                        }
                        // Unknown field numbers are not dropped but kept through
                        // AppendExtensionData, which the writers later pass back out with
                        // ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // For a message with no fields at all the loop never runs, and this block still yields
            // a fresh object so the caller never receives null.
            if (instance == null)
            {
                proto.MSG_SC_OtherUserViewAchieveInfo __typedInstance3 = new proto.MSG_SC_OtherUserViewAchieveInfo();
                global::ProtoBuf.ProtoReader.NoteObject(__typedInstance3, source);
                instance = __typedInstance3;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MSG_SC_OtherUserViewEquipItemInfo: ret as field 1, guid as 2, equip_item_id as
        /// 3, equip_item_index as 4 and equip_info as nested message 5, each only when set.
        /// </summary>
        private static void Write(proto.MSG_SC_OtherUserViewEquipItemInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance leads to ThrowUnexpectedSubtype
            // before anything is written.
            if (((object)instance).GetType() != typeof(proto.MSG_SC_OtherUserViewEquipItemInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_OtherUserViewEquipItemInfo), ((object)instance).GetType());
            if (instance.retSpecified)
            {
                var tmp0 = instance.ret;
                // The header is written before the value is chosen, so an unmapped ErrorCode
                // throws after the header is already in dest.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Each ErrorCode member maps to a fixed wire number rather than to its underlying
                // value, for example ERR_PosLimit becomes 7 and ERR_NullDisable becomes -1; the
                // Read switch must use the same numbers.
                switch (tmp0)
                {
                    case proto.ErrorCode.ERR_NullDisable:
                        // A negative value written as Int32 is sign-extended to a 64-bit varint,
                        // so -1 takes ten bytes on the wire.
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.ERR_None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.ERR_ReLogin:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.ERR_DBError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.ERR_CreateRoleError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.ERR_NotArriveStageError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.ERR_NotHaveHeroError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.ERR_CostError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.ERR_PosLimit:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.ERR_NotExist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.RET_LoginFail:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.ERR_RequireStone:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        // Any ErrorCode value outside the twelve listed members, such as an
                        // integer cast to the enum, is rejected here instead of being written.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0);
                        break;
                }
            }
            // Scalars are gated on their Specified flag rather than on a default value, so a guid
            // of 0 is still written when flagged.
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The guid goes out as a varint, so small ids are short: 100 takes one byte, 300
                // takes two.
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            if (instance.equip_item_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.equip_item_id, dest);
            }
            if (instance.equip_item_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.equip_item_index, dest);
            }
            // Sub-messages are gated on null instead of a flag; a null equip_info produces no
            // field 5 at all.
            if (instance.equip_info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // StartSubItem prepares the length prefix for the nested message and EndSubItem
                // completes it, so the nested Write must sit between them and use the matching
                // token.
                var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(instance.equip_info, dest);
                // Overload resolution picks the Write for equip_info's declared type, which writes
                // that message's own fields into the sub-item.
                Write(instance.equip_info, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            // Extension data retained while reading is written after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MSG_SC_OtherUserViewEquipItemInfo field by field, merging into instance when one
        /// is given; fields 3 and 4 are plain int32 values and field 5 a nested message.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewEquipItemInfo Read(proto.MSG_SC_OtherUserViewEquipItemInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance0 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance0, source);
                            instance = __typedInstance0;
                        }
                        // x0 starts at the enum default and is overwritten by the switch; on an
                        // unknown number ThrowEnumException is reached instead of storing a value.
                        proto.ErrorCode x0 = default(proto.ErrorCode);
                        int n1 = source.ReadInt32();
                        // Inverse of the writer's table: wire number 7 becomes ERR_PosLimit and -1
                        // becomes ERR_NullDisable; only numbers from -1 to 10 are accepted.
                        switch (n1)
                        {
                            case -1:
                                x0 = proto.ErrorCode.ERR_NullDisable;
                                break;
                            case 0:
                                x0 = proto.ErrorCode.ERR_None;
                                break;
                            case 1:
                                x0 = proto.ErrorCode.ERR_ReLogin;
                                break;
                            case 2:
                                x0 = proto.ErrorCode.ERR_DBError;
                                break;
                            case 3:
                                x0 = proto.ErrorCode.ERR_CreateRoleError;
                                break;
                            case 4:
                                x0 = proto.ErrorCode.ERR_NotArriveStageError;
                                break;
                            case 5:
                                x0 = proto.ErrorCode.ERR_NotHaveHeroError;
                                break;
                            case 6:
                                x0 = proto.ErrorCode.ERR_CostError;
                                break;
                            case 7:
                                x0 = proto.ErrorCode.ERR_PosLimit;
                                break;
                            case 8:
                                x0 = proto.ErrorCode.ERR_NotExist;
                                break;
                            case 9:
                                x0 = proto.ErrorCode.RET_LoginFail;
                                break;
                            case 10:
                                x0 = proto.ErrorCode.ERR_RequireStone;
                                break;
                            // An out-of-range number such as 11 goes to ThrowEnumException instead
                            // of being cast into ErrorCode.
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), n1); break;
                        }
                        instance.ret = x0;
                        // ret is marked specified even when the stream carried 0, so an explicit
                        // ERR_None survives a read-and-write round trip.
                        instance.retSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance1 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance1, source);
                            instance = __typedInstance1;
                        }
                        // Read with ReadUInt64 to match the WriteUInt64 used for field 2 on the
                        // writing side.
                        var x1 = source.ReadUInt64();
                        instance.guid = x1;
                        instance.guidSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance2 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance2, source);
                            instance = __typedInstance2;
                        }
                        // Signed 32-bit read, matching WriteInt32 in the writer, so negative ids
                        // and indexes keep their sign.
                        var x2 = source.ReadInt32();
                        instance.equip_item_id = x2;
                        instance.equip_item_idSpecified = true;
                        continue;

                    case 4:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance3 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance3, source);
                            instance = __typedInstance3;
                        }
                        var x3 = source.ReadInt32();
                        instance.equip_item_index = x3;
                        instance.equip_item_indexSpecified = true;
                        continue;

                    case 5:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance4 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance4, source);
                            instance = __typedInstance4;
                        }
                        // The existing equip_info, possibly null, is passed to the nested Read so
                        // a value already present can be merged into rather than replaced.
                        var tmp5 = instance.equip_info;
                        // StartSubItem limits the reader to the length-delimited payload so the
                        // nested loop stops at its end; the token must go back to EndSubItem.
                        var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp3 = Read(tmp5, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
                        // The result is stored only when non-null, so a previous equip_info is
                        // otherwise left in place.
                        if (tmp3 != null) instance.equip_info = tmp3;
                        continue;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance5 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance5, source);
                            instance = __typedInstance5;
                        }
                        // Any field number other than 1 to 5 lands in extension data rather than
                        // causing an error.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                proto.MSG_SC_OtherUserViewEquipItemInfo __typedInstance6 = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(__typedInstance6, source);
                instance = __typedInstance6;
            }
            return instance;
        }

        /// <summary>
        /// Writes MSG_SC_OtherUserViewHeroInfo with the same ErrorCode table as the equipment
        /// message, then guid, hero_id, hero_index, hero_lineup_index and nested hero_info as
        /// fields 2 to 6.
        /// </summary>
        private static void Write(proto.MSG_SC_OtherUserViewHeroInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Derived instances are rejected here, before any field is written.
            if (((object)instance).GetType() != typeof(proto.MSG_SC_OtherUserViewHeroInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_OtherUserViewHeroInfo), ((object)instance).GetType());
            if (instance.retSpecified)
            {
                var tmp0 = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Same member-to-number table as the other writers; changing one copy without the
                // others and the Read switches breaks round trips, for instance ERR_CostError must
                // stay 6 everywhere.
                switch (tmp0)
                {
                    case proto.ErrorCode.ERR_NullDisable:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.ERR_None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.ERR_ReLogin:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.ERR_DBError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.ERR_CreateRoleError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.ERR_NotArriveStageError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.ERR_NotHaveHeroError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.ERR_CostError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.ERR_PosLimit:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.ERR_NotExist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.RET_LoginFail:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.ERR_RequireStone:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0);
                        break;
                }
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            // hero_id, hero_index and hero_lineup_index go through WriteInt32, so a negative value
            // would take ten bytes as a sign-extended varint.
            if (instance.hero_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_id, dest);
            }
            if (instance.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_index, dest);
            }
            if (instance.hero_lineup_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_lineup_index, dest);
            }
            // hero_info is the only nested field here; it goes out as field 6 with a length
            // prefix, and nothing is written for it when it is null.
            if (instance.hero_info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(instance.hero_info, dest);
                Write(instance.hero_info, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            // Retained unknown fields come last, after field 6.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads MSG_SC_OtherUserViewHeroInfo; fields 3 to 5 are plain int32 values and field 6 a
        /// nested message merged into any existing hero_info.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewHeroInfo Read(proto.MSG_SC_OtherUserViewHeroInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance0 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance0, source);
                            instance = __typedInstance0;
                        }
                        proto.ErrorCode x0 = default(proto.ErrorCode);
                        int n1 = source.ReadInt32();
                        // Numbers -1 through 10 map back to ErrorCode members; for example 9
                        // becomes RET_LoginFail and 0 becomes ERR_None.
                        switch (n1)
                        {
                            case -1:
                                x0 = proto.ErrorCode.ERR_NullDisable;
                                break;
                            case 0:
                                x0 = proto.ErrorCode.ERR_None;
                                break;
                            case 1:
                                x0 = proto.ErrorCode.ERR_ReLogin;
                                break;
                            case 2:
                                x0 = proto.ErrorCode.ERR_DBError;
                                break;
                            case 3:
                                x0 = proto.ErrorCode.ERR_CreateRoleError;
                                break;
                            case 4:
                                x0 = proto.ErrorCode.ERR_NotArriveStageError;
                                break;
                            case 5:
                                x0 = proto.ErrorCode.ERR_NotHaveHeroError;
                                break;
                            case 6:
                                x0 = proto.ErrorCode.ERR_CostError;
                                break;
                            case 7:
                                x0 = proto.ErrorCode.ERR_PosLimit;
                                break;
                            case 8:
                                x0 = proto.ErrorCode.ERR_NotExist;
                                break;
                            case 9:
                                x0 = proto.ErrorCode.RET_LoginFail;
                                break;
                            case 10:
                                x0 = proto.ErrorCode.ERR_RequireStone;
                                break;
                            // Any other number, including values a newer ErrorCode set might use,
                            // is rejected rather than stored.
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), n1); break;
                        }
                        instance.ret = x0;
                        instance.retSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance1 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance1, source);
                            instance = __typedInstance1;
                        }
                        var x1 = source.ReadUInt64();
                        instance.guid = x1;
                        instance.guidSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance2 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance2, source);
                            instance = __typedInstance2;
                        }
                        var x2 = source.ReadInt32();
                        instance.hero_id = x2;
                        instance.hero_idSpecified = true;
                        continue;

                    case 4:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance3 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance3, source);
                            instance = __typedInstance3;
                        }
                        var x3 = source.ReadInt32();
                        instance.hero_index = x3;
                        instance.hero_indexSpecified = true;
                        continue;

                    case 5:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance4 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance4, source);
                            instance = __typedInstance4;
                        }
                        // hero_lineup_index is flagged as specified so the writer emits it as
                        // field 5 again, even when its value is 0.
                        var x4 = source.ReadInt32();
                        instance.hero_lineup_index = x4;
                        instance.hero_lineup_indexSpecified = true;
                        continue;

                    case 6:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance5 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance5, source);
                            instance = __typedInstance5;
                        }
                        // Field 6 follows the same pattern as the equipment message's field 5:
                        // pass the current value, bound the reader to the sub-item, then keep a
                        // non-null result.
                        var tmp6 = instance.hero_info;
                        var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp4 = Read(tmp6, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                        // A null result leaves the earlier hero_info untouched.
                        if (tmp4 != null) instance.hero_info = tmp4;
                        continue;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewHeroInfo __typedInstance6 = new proto.MSG_SC_OtherUserViewHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance6, source);
                            instance = __typedInstance6;
                        }
                        // Any field number other than 1 to 6 lands in extension data rather than
                        // causing an error.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Guarantees a non-null result when the stream carried no fields.
            if (instance == null)
            {
                proto.MSG_SC_OtherUserViewHeroInfo __typedInstance7 = new proto.MSG_SC_OtherUserViewHeroInfo();
                global::ProtoBuf.ProtoReader.NoteObject(__typedInstance7, source);
                instance = __typedInstance7;
            }
            return instance;
        }

        /// <summary>
        /// Writes MSG_SC_OtherUserViewInfo: ret as field 1, guid as field 2 and the nested
        /// battle_player_data message as field 3.
        /// </summary>
        private static void Write(proto.MSG_SC_OtherUserViewInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_OtherUserViewInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_OtherUserViewInfo), ((object)instance).GetType());
            if (instance.retSpecified)
            {
                var tmp0 = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // The same ErrorCode-to-number table again; a value outside it throws after field
                // 1's header has been written.
                switch (tmp0)
                {
                    case proto.ErrorCode.ERR_NullDisable:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case proto.ErrorCode.ERR_None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.ErrorCode.ERR_ReLogin:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.ErrorCode.ERR_DBError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.ErrorCode.ERR_CreateRoleError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.ErrorCode.ERR_NotArriveStageError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.ErrorCode.ERR_NotHaveHeroError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.ErrorCode.ERR_CostError:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.ErrorCode.ERR_PosLimit:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.ErrorCode.ERR_NotExist:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.ErrorCode.RET_LoginFail:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.ErrorCode.ERR_RequireStone:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0);
                        break;
                }
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            // battle_player_data is written only when non-null, as a length-prefixed field 3.
            if (instance.battle_player_data != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(instance.battle_player_data, dest);
                // Resolves to the Write overload for battle_player_data's declared type, placed
                // between StartSubItem and EndSubItem so its length can be recorded.
                Write(instance.battle_player_data, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads MSG_SC_OtherUserViewInfo: the ErrorCode in field 1, guid in field 2 and a nested
        /// message in field 3 merged into any existing battle_player_data.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewInfo Read(proto.MSG_SC_OtherUserViewInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewInfo __typedInstance0 = new proto.MSG_SC_OtherUserViewInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance0, source);
                            instance = __typedInstance0;
                        }
                        proto.ErrorCode x0 = default(proto.ErrorCode);
                        int n1 = source.ReadInt32();
                        // Same wire-number table as every other reader in this class; for example
                        // 2 becomes ERR_DBError.
                        switch (n1)
                        {
                            case -1:
                                x0 = proto.ErrorCode.ERR_NullDisable;
                                break;
                            case 0:
                                x0 = proto.ErrorCode.ERR_None;
                                break;
                            case 1:
                                x0 = proto.ErrorCode.ERR_ReLogin;
                                break;
                            case 2:
                                x0 = proto.ErrorCode.ERR_DBError;
                                break;
                            case 3:
                                x0 = proto.ErrorCode.ERR_CreateRoleError;
                                break;
                            case 4:
                                x0 = proto.ErrorCode.ERR_NotArriveStageError;
                                break;
                            case 5:
                                x0 = proto.ErrorCode.ERR_NotHaveHeroError;
                                break;
                            case 6:
                                x0 = proto.ErrorCode.ERR_CostError;
                                break;
                            case 7:
                                x0 = proto.ErrorCode.ERR_PosLimit;
                                break;
                            case 8:
                                x0 = proto.ErrorCode.ERR_NotExist;
                                break;
                            case 9:
                                x0 = proto.ErrorCode.RET_LoginFail;
                                break;
                            case 10:
                                x0 = proto.ErrorCode.ERR_RequireStone;
                                break;
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), n1); break;
                        }
                        instance.ret = x0;
                        instance.retSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewInfo __typedInstance1 = new proto.MSG_SC_OtherUserViewInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance1, source);
                            instance = __typedInstance1;
                        }
                        var x1 = source.ReadUInt64();
                        instance.guid = x1;
                        instance.guidSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewInfo __typedInstance2 = new proto.MSG_SC_OtherUserViewInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance2, source);
                            instance = __typedInstance2;
                        }
                        // The current battle_player_data is handed to the nested Read so existing
                        // content can be merged into.
                        var tmp4 = instance.battle_player_data;
                        var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp2 = Read(tmp4, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp3, source);
                        // Only a non-null result replaces battle_player_data.
                        if (tmp2 != null) instance.battle_player_data = tmp2;
                        continue;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_OtherUserViewInfo __typedInstance3 = new proto.MSG_SC_OtherUserViewInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance3, source);
                            instance = __typedInstance3;
                        }
                        // Unknown fields are kept for writing back rather than discarded.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                proto.MSG_SC_OtherUserViewInfo __typedInstance4 = new proto.MSG_SC_OtherUserViewInfo();
                global::ProtoBuf.ProtoReader.NoteObject(__typedInstance4, source);
                instance = __typedInstance4;
            }
            return instance;
        }

        /// <summary>
        /// Writes MSG_SC_PitInfo: version as uint32 field 1, full as boolean field 2, and each
        /// element of infos as its own field-3 nested message.
        /// </summary>
        private static void Write(proto.MSG_SC_PitInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_PitInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitInfo), ((object)instance).GetType());
            // version is gated on its flag, so a version of 0 is still sent when flagged.
            if (instance.versionSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.version, dest);
            }
            if (instance.fullSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean emits a one-byte varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.full, dest);
            }
            if (instance.infos != null)
            {
                var tmp0 = instance.infos;
                // Repeated message fields are not packed, so every item gets its own header and
                // length prefix; three items give three field-3 records and an empty list gives
                // none.
                foreach (var item in tmp0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Resolves to the PitGateInfo overload by element type, between the sub-item
                    // calls that record its length.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            // Extension data is appended after all field-3 records.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads MSG_SC_PitInfo, where version and full are scalars and field 3 is a repeated
        /// nested PitGateInfo.
        /// </summary>
        private static proto.MSG_SC_PitInfo Read(proto.MSG_SC_PitInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            proto.MSG_SC_PitInfo __typedInstance0 = new proto.MSG_SC_PitInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance0, source);
                            instance = __typedInstance0;
                        }
                        // Read as unsigned 32-bit to match WriteUInt32 in the writer.
                        var x0 = source.ReadUInt32();
                        instance.version = x0;
                        instance.versionSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            proto.MSG_SC_PitInfo __typedInstance1 = new proto.MSG_SC_PitInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance1, source);
                            instance = __typedInstance1;
                        }
                        var x1 = source.ReadBoolean();
                        instance.full = x1;
                        // The flag is set even for false, so an explicit false from the stream is
                        // written back.
                        instance.fullSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            proto.MSG_SC_PitInfo __typedInstance2 = new proto.MSG_SC_PitInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance2, source);
                            instance = __typedInstance2;
                        }
                        // tmp1 is the existing infos list when present, so new entries follow
                        // those already in it.
                        var tmp1 = instance.infos ?? new global::System.Collections.Generic.List<proto.PitGateInfo>();
                        // fieldNumber is kept so the loop below continues while consecutive
                        // headers still carry field 3.
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            var tmp3 = tmp1;
                            // Each element is its own length-delimited block, bounded by
                            // StartSubItem and closed by EndSubItem with the same token.
                            var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // default(proto.PitGateInfo) is passed instead of an existing element,
                            // so each record becomes a separate list entry rather than being
                            // merged into an earlier one.
                            var subItem = Read(default(proto.PitGateInfo), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                            // Entries are added in stream order, preserving the order produced by
                            // the writer.
                            tmp3.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (instance == null)
                        {
                            proto.MSG_SC_PitInfo __typedInstance3 = new proto.MSG_SC_PitInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(__typedInstance3, source);
                            instance = __typedInstance3;
                        }
                        // Any field number other than 1 to 3 is kept as extension data.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Guarantees a non-null result when the message carried no fields.
            if (instance == null)
            {
                proto.MSG_SC_PitInfo __typedInstance4 = new proto.MSG_SC_PitInfo();
                global::ProtoBuf.ProtoReader.NoteObject(__typedInstance4, source);
                instance = __typedInstance4;
            }
            return instance;
        }
    }
}
