/*
 * Converts a set of message and enum types to and from the protobuf wire format through static
 * Read and Write pairs on a partial TypeModel subclass. Each message reader loops over field
 * headers until the current message or sub-item ends. When no instance is passed in, it creates
 * its target only once the first field or the end arrives, copies each known value in, sets the
 * matching Specified flag, and hands unknown field numbers to the instance's extension store. Each
 * message writer emits only the fields whose Specified flag is set or whose reference is non-null,
 * then replays the stored unknown fields. Enum values go through explicit switch tables in both
 * directions, and StageBattleParam nests its per-mode caches as length-prefixed sub-items by
 * calling the cache readers and writers between StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a RedPacketInfo from the current message scope, filling the passed instance when
        /// one is given, or creating one lazily otherwise. Fields 1 and 3 are int32 varints, field
        /// 2 is a uint64 varint; each sets its matching Specified flag so a later write sends the
        /// field again even when its value is zero.
        /// </summary>
        private static global::proto.RedPacketInfo Read(global::proto.RedPacketInfo instance, global::ProtoBuf.ProtoReader source)
        {
            // The field number from each header lands here, while the header's wire type stays
            // with the reader; the typed read in each case then consumes the payload that directly
            // follows that header.
            int num;
            // ReadFieldHeader returns zero or less at the end of the message or sub-item, which
            // ends the loop. Fields may arrive in any order and a repeated field number simply
            // overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Dispatch is by field number alone, and every branch ends in continue, so the
                // loop exits normally only when the header read returns zero or less.
                switch (num)
                {
                    case 1:
                        // Creation waits until a field arrives so that a merge into an existing
                        // instance keeps it. NoteObject registers the new object with the reader
                        // before any field is stored, which reference tracking needs.
                        if (instance == null)
                        {
                            global::proto.RedPacketInfo tmp3 = new global::proto.RedPacketInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            instance = tmp3;
                        }
                        // Example: a varint 7 under field 1 leaves red_packet_type at 7 and
                        // red_packet_typeSpecified true. A varint 0 still sets the flag, which is
                        // what tells an explicit zero apart from an absent field.
                        int num3 = source.ReadInt32();
                        instance.red_packet_type = num3;
                        instance.red_packet_typeSpecified = true;
                        continue;
                    case 2:
                        // Every case repeats the lazy creation because any field number can be the
                        // first to arrive, and the instance must exist before a value is stored on
                        // it.
                        if (instance == null)
                        {
                            global::proto.RedPacketInfo tmp5 = new global::proto.RedPacketInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            instance = tmp5;
                        }
                        // The guid is read as an unsigned 64-bit varint, so its whole range up to
                        // 18446744073709551615 comes back without any sign handling. A value that
                        // large occupies ten bytes on the wire.
                        ulong num5 = source.ReadUInt64();
                        instance.red_packet_guid = num5;
                        instance.red_packet_guidSpecified = true;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::proto.RedPacketInfo tmp7 = new global::proto.RedPacketInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            instance = tmp7;
                        }
                        // Field 3 is decoded exactly like field 1. Both are int32, so swapping the
                        // two case labels would exchange type and id with no error from the
                        // reader.
                        int num7 = source.ReadInt32();
                        instance.red_packet_id = num7;
                        instance.red_packet_idSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.RedPacketInfo tmp9 = new global::proto.RedPacketInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            instance = tmp9;
                        }

                        // Unknown field numbers are kept as extension data rather than dropped, so
                        // a message from a newer schema passes through this code and is written
                        // out again unchanged.
                        source.AppendExtensionData((IExtensible)instance);
                        // The extension call consumes the field's payload whatever its wire type,
                        // so the next ReadFieldHeader starts at the following field instead of in
                        // the middle of the one being kept.
                        continue;
                }
            }
            // An empty message with no fields still yields a fresh, registered instance, so
            // callers never receive null from this method.
            if (instance == null)
            {
                // Reached only when the caller passed null and the loop saw no field at all, for
                // example a zero-length sub-item.
                global::proto.RedPacketInfo tmp11 = new global::proto.RedPacketInfo();
                global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                instance = tmp11;
            }
            // The result is the caller's own object when one was passed, now carrying any fields
            // from this message, or else the object created above.
            return instance;
        }
        /// <summary>
        /// Writes a RedPacketStatus as field 1 with its wire number. Any value outside the three
        /// named members throws instead of writing a number the reader would reject.
        /// </summary>
        private static void Write(global::proto.RedPacketStatus value, global::ProtoBuf.ProtoWriter dest)
        {
            // The field header is written first, and the switch then supplies only the varint that
            // follows it. Every named member reaches exactly one WriteInt32 call.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The switch maps by member rather than casting the enum to int, so the wire numbers
            // are fixed here. For example, RPS_ALREADY_ARRIVAL goes out as varint 1 whatever
            // underlying value the member carries.
            switch (value)
            {
                case global::proto.RedPacketStatus.RPS_NOT_ARRIVAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::proto.RedPacketStatus.RPS_ALREADY_ARRIVAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::proto.RedPacketStatus.RPS_ALREADY_EXPIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    // Any value outside the three named members reaches this branch, including a
                    // number that was cast to RedPacketStatus from an integer.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }

        }
        /// <summary>
        /// Maps the wire number back to a RedPacketStatus. Numbers other than 0, 1 and 2 throw, so
        /// the trailing return of the incoming value is reached only if ThrowEnumException returns.
        /// </summary>
        private static global::proto.RedPacketStatus Read(global::proto.RedPacketStatus value, global::ProtoBuf.ProtoReader source)
        {
            // The incoming value parameter is not looked at before this read; the wire number
            // alone picks the result.
            int num = source.ReadInt32();
            switch (num)
            {
                // Example: a varint 0 returns RPS_NOT_ARRIVAL at once, whatever value was passed
                // in.
                case 0:
                    return global::proto.RedPacketStatus.RPS_NOT_ARRIVAL;
                case 1:
                    return global::proto.RedPacketStatus.RPS_ALREADY_ARRIVAL;
                case 2:
                    return global::proto.RedPacketStatus.RPS_ALREADY_EXPIRE;
                default:
                    source.ThrowEnumException(typeof(global::proto.RedPacketStatus), num);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Writes a RegisterAccountType as field 1: RAT_MOBILE as 0 and RAT_EMAIL as 1; any other
        /// value throws.
        /// </summary>
        private static void Write(global::proto.RegisterAccountType value, global::ProtoBuf.ProtoWriter dest)
        {
            // Same layout as the other enum writers: the field 1 header with the varint wire type,
            // then the mapped number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::proto.RegisterAccountType.RAT_MOBILE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                // Example: RAT_EMAIL produces the two bytes 8 and 1. The first is the header
                // (field 1 shifted left three bits, wire type 0) and the second is the varint 1.
                case global::proto.RegisterAccountType.RAT_EMAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }

        }
        /// <summary>
        /// Reverse of the RegisterAccountType writer; a wire number other than 0 or 1 throws rather
        /// than being cast to an undefined member.
        /// </summary>
        private static global::proto.RegisterAccountType Read(global::proto.RegisterAccountType value, global::ProtoBuf.ProtoReader source)
        {
            // Only 0 and 1 are accepted. A varint 2, for instance, falls to the default branch and
            // throws.
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    return global::proto.RegisterAccountType.RAT_MOBILE;
                case 1:
                    return global::proto.RegisterAccountType.RAT_EMAIL;
                default:
                    source.ThrowEnumException(typeof(global::proto.RegisterAccountType), num);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Writes RoleGender as field 1. ERROR maps to -1, and as an int32 varint a negative number
        /// is sign-extended to ten bytes, so -1 costs ten bytes on the wire while 0 to 3 cost one
        /// each.
        /// </summary>
        private static void Write(global::proto.RoleGender value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::proto.RoleGender.ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                case global::proto.RoleGender.NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::proto.RoleGender.MALE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::proto.RoleGender.FEMALE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                // PHONE maps to 3, the highest number in this table, and the reader below accepts
                // the same range of -1 to 3.
                case global::proto.RoleGender.PHONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }

        }
        /// <summary>
        /// Accepts only -1 to 3. The int32 read takes the ten-byte form of -1 back to -1, so the
        /// pair stays symmetric with the writer.
        /// </summary>
        private static global::proto.RoleGender Read(global::proto.RoleGender value, global::ProtoBuf.ProtoReader source)
        {
            // Example: a varint 4 lies past PHONE and falls to the default branch. A member added
            // to the enum needs a case here and in the writer above before it can travel.
            int num = source.ReadInt32();
            switch (num)
            {
                case -1:
                    return global::proto.RoleGender.ERROR;
                case 0:
                    return global::proto.RoleGender.NONE;
                case 1:
                    return global::proto.RoleGender.MALE;
                case 2:
                    return global::proto.RoleGender.FEMALE;
                case 3:
                    return global::proto.RoleGender.PHONE;
                default:
                    source.ThrowEnumException(typeof(global::proto.RoleGender), num);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Writes RoleVocation as field 1 with the numbers -1 to 6. These numbers are the wire
        /// contract, so reordering the enum members in code must not change them.
        /// </summary>
        private static void Write(global::proto.RoleVocation value, global::ProtoBuf.ProtoWriter dest)
        {
            // RoleVocation follows the RoleGender pattern with a wider table, field 1 and the
            // varint wire type.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::proto.RoleVocation.ERROR:
                    // ERROR is the only negative number in this table, so it is the only member
                    // whose payload takes ten bytes rather than one.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                case global::proto.RoleVocation.ARCHER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::proto.RoleVocation.SWORDMAN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                // Example: WARRIEAR travels as varint 2, and the reader below turns 2 back into
                // WARRIEAR.
                case global::proto.RoleVocation.WARRIEAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::proto.RoleVocation.SNIPER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::proto.RoleVocation.KNIGHT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::proto.RoleVocation.BERSERKER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::proto.RoleVocation.PHONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    // Reached by any value without a case above, such as an integer cast to
                    // RoleVocation.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }

        }
        /// <summary>
        /// Reverse of the RoleVocation writer; any number outside -1 to 6 throws.
        /// </summary>
        private static global::proto.RoleVocation Read(global::proto.RoleVocation value, global::ProtoBuf.ProtoReader source)
        {
            // Each case returns directly, so the switch either yields a member or ends in the
            // library's enum exception.
            int num = source.ReadInt32();
            switch (num)
            {
                case -1:
                    return global::proto.RoleVocation.ERROR;
                case 0:
                    return global::proto.RoleVocation.ARCHER;
                case 1:
                    return global::proto.RoleVocation.SWORDMAN;
                case 2:
                    return global::proto.RoleVocation.WARRIEAR;
                case 3:
                    return global::proto.RoleVocation.SNIPER;
                case 4:
                    return global::proto.RoleVocation.KNIGHT;
                case 5:
                    return global::proto.RoleVocation.BERSERKER;
                case 6:
                    return global::proto.RoleVocation.PHONE;
                default:
                    source.ThrowEnumException(typeof(global::proto.RoleVocation), num);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Writes a SockConnectInfo: host as field 1 with a length-prefixed string, port as field 2
        /// with a uint32 varint, then any retained unknown fields.
        /// </summary>
        private static void Write(global::proto.SockConnectInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is handled here; a derived instance throws, because its extra
            // members would otherwise be silently lost.
            if (instance.GetType() != typeof(global::proto.SockConnectInfo))
            {
                // GetType is called on the instance before anything else, so the caller must pass
                // a non-null object.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SockConnectInfo), instance.GetType());
            }
            // A host is written only when it is both marked Specified and non-null. A Specified
            // null host is left out rather than sent as an empty string.
            if (instance.hostSpecified)
            {
                // Reading the property once into a local means the null test and the write both
                // use the same string.
                string tmp2 = instance.host;
                if (tmp2 != null)
                {
                    // Field 1 uses the length-delimited wire type. WriteString emits the UTF-8
                    // byte count and then the bytes, so a two-letter ASCII host becomes the
                    // header, the varint 2 and two bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
                }
            }
            // The port goes out whenever its flag is set, port 0 included, which costs the header
            // plus one byte.
            if (instance.portSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteUInt32 never uses the ten-byte negative form, so even the largest uint
                // value fits in five bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.port, dest);
            }
            // Unknown fields kept from an earlier read are emitted last, after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);

        }
        /// <summary>
        /// Reads a SockConnectInfo with the same lazy creation and merge rules as the other
        /// readers.
        /// </summary>
        private static global::proto.SockConnectInfo Read(global::proto.SockConnectInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop has the same shape as the RedPacketInfo reader: fields come in any order,
            // later duplicates overwrite earlier ones, and the loop ends at the close of the
            // message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.SockConnectInfo tmp3 = new global::proto.SockConnectInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            instance = tmp3;
                        }
                        // ReadString consumes the length prefix and then that many bytes, decoding
                        // them as UTF-8.
                        string tmp5 = source.ReadString();
                        // A null string from the reader does not overwrite an existing host, but
                        // hostSpecified is set regardless.
                        if (tmp5 != null)
                        {
                            instance.host = tmp5;
                        }
                        instance.hostSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.SockConnectInfo tmp7 = new global::proto.SockConnectInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            instance = tmp7;
                        }
                        // Example: a varint 8080 becomes port 8080 with portSpecified true.
                        // Written back, it gives the same two-byte varint.
                        uint num7 = source.ReadUInt32();
                        instance.port = num7;
                        instance.portSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.SockConnectInfo tmp9 = new global::proto.SockConnectInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            instance = tmp9;
                        }

                        // As in the first reader, unknown fields are stored on the instance so
                        // that the writer above can replay them after host and port.
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                global::proto.SockConnectInfo tmp11 = new global::proto.SockConnectInfo();
                global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                instance = tmp11;
            }
            return instance;
        }
        /// <summary>
        /// Writes a StageBattleParam: scalar fields 1 to 4 when their Specified flag is set, then
        /// each non-null per-mode cache as a length-delimited sub-message in fields 10 to 17.
        /// </summary>
        private static void Write(proto.StageBattleParam instance, ProtoWriter dest)
        {
            // The subtype check comes before any byte is written, so a rejected subtype leaves
            // dest untouched by this method.
            if (instance.GetType() != typeof(global::proto.StageBattleParam))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageBattleParam), instance.GetType());
            }
            // The enum local is declared outside the if but only used inside it.
            global::proto.StageType tmp2;
            // stage_type is mapped explicitly from member to wire number: NONE is -1, EXPLORE is
            // 0, and so on up to WORLDBOSS at 14. An undefined value throws before any payload is
            // written, but after the field header has already gone out.
            if (instance.stage_typeSpecified)
            {
                // The header goes out ahead of the switch, so the mapped varint always sits
                // directly behind field 1's tag.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                tmp2 = instance.stage_type;
                // Example: FORCEWAR writes varint 12 in one byte. NONE writes -1, which is ten
                // bytes and the only StageType member that does not fit in one byte.
                switch (tmp2)
                {
                    case global::proto.StageType.NONE:
                        ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case global::proto.StageType.EXPLORE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.StageType.GENBATTLE:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.StageType.ARENA:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.StageType.MISSION:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.StageType.ELITE:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.StageType.ACTIVITY:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.StageType.TBAY:
                        ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.StageType.FRIEND:
                        ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::proto.StageType.CROSS_FRIEND:
                        ProtoWriter.WriteInt32(8, dest);
                        break;
                    case global::proto.StageType.CROSS_GALAXY:
                        ProtoWriter.WriteInt32(9, dest);
                        break;
                    case global::proto.StageType.CROSS_MINE:
                        ProtoWriter.WriteInt32(10, dest);
                        break;
                    case global::proto.StageType.SEVEN:
                        ProtoWriter.WriteInt32(11, dest);
                        break;
                    case global::proto.StageType.FORCEWAR:
                        ProtoWriter.WriteInt32(12, dest);
                        break;
                    case global::proto.StageType.INFINITE:
                        ProtoWriter.WriteInt32(13, dest);
                        break;
                    case global::proto.StageType.WORLDBOSS:
                        ProtoWriter.WriteInt32(14, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, tmp2);
                        break;
                }
            }
            // stage_id is a signed int32 varint, so a negative id takes ten bytes. star_flag below
            // is unsigned and never does.
            if (instance.stage_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.stage_id, dest);
            }
            if (instance.star_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Example: a star_flag of 5 costs the header byte 24 plus one payload byte, since
                // values up to 127 fit in a single varint byte.
                ProtoWriter.WriteUInt32(instance.star_flag, dest);
            }
            if (instance.is_first_finishSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean emits varint 0 or 1, so false is still sent when its flag is set.
                ProtoWriter.WriteBoolean(instance.is_first_finish, dest);
            }
            // Each cache is written only when its reference is non-null. A cache with no set
            // fields still produces an empty sub-message, so on read the field is present and a
            // cache object is created.
            global::proto.StageBattleParam.ExploreCache tmp7 = instance.explore;
            // The tokens for fields 10 to 16 are declared together here, while field 17 declares
            // its own inside its block. Each token is used by exactly one Start/End pair on this
            // writer.
            ProtoBuf.SubItemToken tmp9;
            ProtoBuf.SubItemToken tmp11;
            ProtoBuf.SubItemToken tmp13;
            ProtoBuf.SubItemToken tmp15;
            ProtoBuf.SubItemToken tmp17;
            ProtoBuf.SubItemToken tmp19;
            ProtoBuf.SubItemToken tmp21;
            // The order of these blocks fixes the wire order: after all scalar fields, the caches
            // go out in field order from 10 up to 17.
            if (tmp7 != null)
            {
                // WireType.String marks a length-delimited payload; nested messages use it as well
                // as text.
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested write. The token
                // lets the writer back-fill the length prefix once the nested payload size is
                // known.
                tmp9 = ProtoWriter.StartSubItem(tmp7, dest);
                // The overload is picked by the static type of tmp7, so each cache type needs its
                // own Write overload on Serializer for this call to resolve.
                global::DorneLix.Serializer.Write(tmp7, dest);
                ProtoWriter.EndSubItem(tmp9, dest);
            }
            // activity goes to field 11, and the reader below expects an ActivityCache under the
            // same number.
            global::proto.StageBattleParam.ActivityCache tmp23 = instance.activity;
            if (tmp23 != null)
            {
                ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                tmp11 = ProtoWriter.StartSubItem(tmp23, dest);
                global::DorneLix.Serializer.Write(tmp23, dest);
                ProtoWriter.EndSubItem(tmp11, dest);
            }
            // arena goes to field 12, matching case 12 in the reader.
            global::proto.StageBattleParam.ArenaCache tmp25 = instance.arena;
            if (tmp25 != null)
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                tmp13 = ProtoWriter.StartSubItem(tmp25, dest);
                global::DorneLix.Serializer.Write(tmp25, dest);
                ProtoWriter.EndSubItem(tmp13, dest);
            }
            // mission goes to field 13, matching case 13 in the reader.
            global::proto.StageBattleParam.MissionCache tmp27 = instance.mission;
            if (tmp27 != null)
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                tmp15 = ProtoWriter.StartSubItem(tmp27, dest);
                global::DorneLix.Serializer.Write(tmp27, dest);
                ProtoWriter.EndSubItem(tmp15, dest);
            }
            // tbay goes to field 14, matching case 14 in the reader.
            global::proto.StageBattleParam.TBayCache tmp29 = instance.tbay;
            if (tmp29 != null)
            {
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                tmp17 = ProtoWriter.StartSubItem(tmp29, dest);
                global::DorneLix.Serializer.Write(tmp29, dest);
                ProtoWriter.EndSubItem(tmp17, dest);
            }
            // force_war goes to field 15, matching case 15 in the reader.
            global::proto.StageBattleParam.ForceWarCache tmp31 = instance.force_war;
            if (tmp31 != null)
            {
                ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                tmp19 = ProtoWriter.StartSubItem(tmp31, dest);
                global::DorneLix.Serializer.Write(tmp31, dest);
                ProtoWriter.EndSubItem(tmp19, dest);
            }
            // infinite goes to field 16, matching case 16 in the reader.
            global::proto.StageBattleParam.InfiniteCache tmp33 = instance.infinite;
            if (tmp33 != null)
            {
                ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                tmp21 = ProtoWriter.StartSubItem(tmp33, dest);
                global::DorneLix.Serializer.Write(tmp33, dest);
                ProtoWriter.EndSubItem(tmp21, dest);
            }
            // world_boss is field 17, the highest known number. Any field above it is treated as
            // extension data by the reader.
            global::proto.StageBattleParam.WorldBossCache tmp35 = instance.world_boss;
            if (tmp35 != null)
            {
                ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                // This token is declared inside its block, but like the others it must reach
                // EndSubItem on the same writer that opened it.
                ProtoBuf.SubItemToken tmp37 = ProtoWriter.StartSubItem(tmp35, dest);
                global::DorneLix.Serializer.Write(tmp35, dest);
                ProtoWriter.EndSubItem(tmp37, dest);
            }
            // Unknown fields are appended after all known fields and caches.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);

        }
        /// <summary>
        /// Reads a StageBattleParam, merging into the given instance when there is one. The caches
        /// are read with the existing cache passed in, so repeated occurrences of a cache field
        /// merge into one object rather than replace it.
        /// </summary>
        private static proto.StageBattleParam Read(proto.StageBattleParam instance, ProtoReader source)
        {
            // Starts as the enum default; this is only observed if an undefined number fails to
            // throw.
            global::proto.StageType tmp4 = default(global::proto.StageType);
            int num;
            // Fields from the scalar group and the cache group may interleave on the wire, since
            // each header is dispatched on its own.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp3 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            instance = tmp3;
                        }
                        // ReadInt32 yields the signed wire number, which is what lets case -1
                        // below match the ten-byte encoding of NONE.
                        int num3 = source.ReadInt32();
                        // Wire numbers -1 to 14 map onto StageType members, the inverse of the
                        // writer's table; anything else throws.
                        switch (num3)
                        {
                            // Example: varint 6 sets tmp4 to TBAY, and varint -1 gives NONE.
                            case -1:
                                tmp4 = global::proto.StageType.NONE;
                                break;
                            case 0:
                                tmp4 = global::proto.StageType.EXPLORE;
                                break;
                            case 1:
                                tmp4 = global::proto.StageType.GENBATTLE;
                                break;
                            case 2:
                                tmp4 = global::proto.StageType.ARENA;
                                break;
                            case 3:
                                tmp4 = global::proto.StageType.MISSION;
                                break;
                            case 4:
                                tmp4 = global::proto.StageType.ELITE;
                                break;
                            case 5:
                                tmp4 = global::proto.StageType.ACTIVITY;
                                break;
                            case 6:
                                tmp4 = global::proto.StageType.TBAY;
                                break;
                            case 7:
                                tmp4 = global::proto.StageType.FRIEND;
                                break;
                            case 8:
                                tmp4 = global::proto.StageType.CROSS_FRIEND;
                                break;
                            case 9:
                                tmp4 = global::proto.StageType.CROSS_GALAXY;
                                break;
                            case 10:
                                tmp4 = global::proto.StageType.CROSS_MINE;
                                break;
                            case 11:
                                tmp4 = global::proto.StageType.SEVEN;
                                break;
                            case 12:
                                tmp4 = global::proto.StageType.FORCEWAR;
                                break;
                            case 13:
                                tmp4 = global::proto.StageType.INFINITE;
                                break;
                            case 14:
                                tmp4 = global::proto.StageType.WORLDBOSS;
                                break;
                            default:
                                // Because this call throws, stage_type and its flag keep their
                                // earlier values when an unmapped number arrives.
                                source.ThrowEnumException(typeof(global::proto.StageType), num3);
                                break;
                        }
                        // tmp4 lives outside the loop, so it holds the last mapped value between
                        // iterations, but each valid field 1 replaces it before it is stored.
                        global::proto.StageType tmp5 = tmp4;
                        instance.stage_type = tmp5;
                        instance.stage_typeSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp7 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            instance = tmp7;
                        }
                        // stage_id is read back as a signed int32, matching the writer's
                        // WriteInt32.
                        int num7 = source.ReadInt32();
                        instance.stage_id = num7;
                        instance.stage_idSpecified = true;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp9 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            instance = tmp9;
                        }
                        // star_flag is read as uint32, matching the writer's WriteUInt32.
                        uint num9 = source.ReadUInt32();
                        instance.star_flag = num9;
                        instance.star_flagSpecified = true;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp11 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                            instance = tmp11;
                        }
                        // ReadBoolean reads back the varint that WriteBoolean produced, 0 for
                        // false and 1 for true.
                        bool tmp13 = source.ReadBoolean();
                        instance.is_first_finish = tmp13;
                        instance.is_first_finishSpecified = true;
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp15 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp15, source);
                            instance = tmp15;
                        }
                        {
                            // The current explore cache, or null, is handed to the nested reader
                            // so that it either merges into that object or creates a new one.
                            global::proto.StageBattleParam.ExploreCache tmp17 = instance.explore;
                            // The sub-item token bounds the nested read to the length prefix, so
                            // the cache reader stops at its own end. EndSubItem checks that
                            // exactly that many bytes were used.
                            SubItemToken tmp19 = ProtoReader.StartSubItem(source);
                            // The nested reader runs its own header loop, and its ReadFieldHeader
                            // returns zero at the end of this sub-item rather than at the end of
                            // the outer message.
                            global::proto.StageBattleParam.ExploreCache tmp21 = global::DorneLix.Serializer.Read(tmp17, source);
                            // EndSubItem must run after the nested read and before the next outer
                            // header read, so that the outer message's limit is back in force.
                            ProtoReader.EndSubItem(tmp19, source);
                            global::proto.StageBattleParam.ExploreCache tmp23 = tmp21;
                            // The cache reader always returns an instance, so this assignment
                            // holds; the null test only guards the field against a null result.
                            if (tmp23 != null)
                            {
                                instance.explore = tmp23;
                            }
                            continue;
                        }
                    case 11:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp25 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp25, source);
                            instance = tmp25;
                        }
                        {
                            // Example of the merge: if one field 11 carries activity_id 5 and a
                            // later field 11 carries activity_id 9, the same cache ends at 9. A
                            // later field 11 with no fields leaves the 5 in place.
                            global::proto.StageBattleParam.ActivityCache tmp27 = instance.activity;
                            SubItemToken tmp29 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.ActivityCache tmp31 = global::DorneLix.Serializer.Read(tmp27, source);
                            ProtoReader.EndSubItem(tmp29, source);
                            global::proto.StageBattleParam.ActivityCache tmp33 = tmp31;
                            if (tmp33 != null)
                            {
                                instance.activity = tmp33;
                            }
                            continue;
                        }
                    case 12:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp35 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp35, source);
                            instance = tmp35;
                        }
                        {
                            // The arena cache is passed in the same way, so repeated field 12
                            // entries merge into one ArenaCache.
                            global::proto.StageBattleParam.ArenaCache tmp37 = instance.arena;
                            SubItemToken tmp39 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.ArenaCache tmp41 = global::DorneLix.Serializer.Read(tmp37, source);
                            ProtoReader.EndSubItem(tmp39, source);
                            global::proto.StageBattleParam.ArenaCache tmp43 = tmp41;
                            if (tmp43 != null)
                            {
                                instance.arena = tmp43;
                            }
                            continue;
                        }
                    case 13:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp45 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp45, source);
                            instance = tmp45;
                        }
                        {
                            // The mission cache uses field 13 with the same pass-in, bound, read
                            // and check sequence as the other caches.
                            global::proto.StageBattleParam.MissionCache tmp47 = instance.mission;
                            SubItemToken tmp49 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.MissionCache tmp51 = global::DorneLix.Serializer.Read(tmp47, source);
                            ProtoReader.EndSubItem(tmp49, source);
                            global::proto.StageBattleParam.MissionCache tmp53 = tmp51;
                            if (tmp53 != null)
                            {
                                instance.mission = tmp53;
                            }
                            continue;
                        }
                    case 14:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp55 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp55, source);
                            instance = tmp55;
                        }
                        {
                            // The tbay cache uses field 14 in the same way.
                            global::proto.StageBattleParam.TBayCache tmp57 = instance.tbay;
                            SubItemToken tmp59 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.TBayCache tmp61 = global::DorneLix.Serializer.Read(tmp57, source);
                            ProtoReader.EndSubItem(tmp59, source);
                            global::proto.StageBattleParam.TBayCache tmp63 = tmp61;
                            if (tmp63 != null)
                            {
                                instance.tbay = tmp63;
                            }
                            continue;
                        }
                    case 15:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp65 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp65, source);
                            instance = tmp65;
                        }
                        {
                            // The force_war cache uses field 15 in the same way.
                            global::proto.StageBattleParam.ForceWarCache tmp67 = instance.force_war;
                            SubItemToken tmp69 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.ForceWarCache tmp71 = global::DorneLix.Serializer.Read(tmp67, source);
                            ProtoReader.EndSubItem(tmp69, source);
                            global::proto.StageBattleParam.ForceWarCache tmp73 = tmp71;
                            if (tmp73 != null)
                            {
                                instance.force_war = tmp73;
                            }
                            continue;
                        }
                    case 16:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp75 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp75, source);
                            instance = tmp75;
                        }
                        {
                            // The infinite cache uses field 16 in the same way.
                            global::proto.StageBattleParam.InfiniteCache tmp77 = instance.infinite;
                            SubItemToken tmp79 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.InfiniteCache tmp81 = global::DorneLix.Serializer.Read(tmp77, source);
                            ProtoReader.EndSubItem(tmp79, source);
                            global::proto.StageBattleParam.InfiniteCache tmp83 = tmp81;
                            if (tmp83 != null)
                            {
                                instance.infinite = tmp83;
                            }
                            continue;
                        }
                    case 17:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp85 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp85, source);
                            instance = tmp85;
                        }
                        {
                            // The world_boss cache uses field 17, the last known field, in the
                            // same way.
                            global::proto.StageBattleParam.WorldBossCache tmp87 = instance.world_boss;
                            SubItemToken tmp89 = ProtoReader.StartSubItem(source);
                            global::proto.StageBattleParam.WorldBossCache tmp91 = global::DorneLix.Serializer.Read(tmp87, source);
                            ProtoReader.EndSubItem(tmp89, source);
                            global::proto.StageBattleParam.WorldBossCache tmp93 = tmp91;
                            if (tmp93 != null)
                            {
                                instance.world_boss = tmp93;
                            }
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam tmp95 = new global::proto.StageBattleParam();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp95, source);
                            instance = tmp95;
                        }

                        // Unknown fields are kept here as well, including any unknown fields
                        // between 5 and 9 or above 17.
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            // Reached when null was passed and the message had no fields at all, so the caller
            // gets a fresh object with nothing from the wire set on it.
            if (instance == null)
            {
                global::proto.StageBattleParam tmp97 = new global::proto.StageBattleParam();
                global::ProtoBuf.ProtoReader.NoteObject(tmp97, source);
                instance = tmp97;
            }
            return instance;
        }
        /// <summary>
        /// Writes an ActivityCache: activity_id as field 1 only when it is marked Specified, then
        /// retained unknown fields.
        /// </summary>
        private static void Write(proto.StageBattleParam.ActivityCache instance, ProtoWriter dest)
        {
            // The StageBattleParam writer calls this between StartSubItem and EndSubItem, so it
            // writes only the inner fields and no length of its own.
            if (instance.GetType() != typeof(global::proto.StageBattleParam.ActivityCache))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageBattleParam.ActivityCache), instance.GetType());
            }
            // When activity_id is unset and there is no extension data, nothing is written, and
            // the cache becomes a zero-length sub-item.
            if (instance.activity_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Example: activity_id 300 gives the header byte 8 followed by the two-byte varint
                // for 300.
                ProtoWriter.WriteInt32(instance.activity_id, dest);
            }
            // Extension data follows activity_id, the same order as every writer here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);

        }
        /// <summary>
        /// Reads an ActivityCache inside its sub-item bounds, with lazy creation and merge like the
        /// outer readers.
        /// </summary>
        private static global::proto.StageBattleParam.ActivityCache Read(global::proto.StageBattleParam.ActivityCache instance, global::ProtoBuf.ProtoReader source)
        {
            // The loop runs inside the bounds set by the caller's StartSubItem, so it stops at the
            // end of the cache rather than the outer message.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam.ActivityCache tmp3 = new global::proto.StageBattleParam.ActivityCache();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            instance = tmp3;
                        }
                        // Example: varint 5 sets activity_id to 5 and activity_idSpecified to
                        // true. A second field 1 in the same sub-item overwrites the 5.
                        int num3 = source.ReadInt32();
                        instance.activity_id = num3;
                        instance.activity_idSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.StageBattleParam.ActivityCache tmp5 = new global::proto.StageBattleParam.ActivityCache();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            instance = tmp5;
                        }

                        // Unknown fields inside the cache stay on the cache object, not on the
                        // outer StageBattleParam, and are written back inside the same sub-item.
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            // An empty sub-message still gives a new cache, which is how a present-but-empty cache
            // field survives a round trip.
            if (instance == null)
            {
                global::proto.StageBattleParam.ActivityCache tmp7 = new global::proto.StageBattleParam.ActivityCache();
                global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                instance = tmp7;
            }
            return instance;
        }
        /// <summary>
        /// Writes an ArenaCache: old_rank, new_rank and rank_award_num as int32 varints in fields 1
        /// to 3, each only when its Specified flag is set. Negative values take ten bytes each.
        /// </summary>
        private static void Write(proto.StageBattleParam.ArenaCache instance, ProtoWriter dest)
        {
            // As with the other writers, only the exact ArenaCache type is accepted, and the check
            // comes before any field is written.
            if (instance.GetType() != typeof(global::proto.StageBattleParam.ArenaCache))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageBattleParam.ArenaCache), instance.GetType());
            }
            // Each rank field is independent. For example, with only new_rankSpecified set, the
            // cache holds just field 2.
            if (instance.old_rankSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.old_rank, dest);
            }
            if (instance.new_rankSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Example: new_rank 3 gives the header byte 16 (field 2 shifted left three bits)
                // followed by the single byte 3.
                ProtoWriter.WriteInt32(instance.new_rank, dest);
            }
            if (instance.rank_award_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // rank_award_num uses header byte 24 for field 3, followed by its varint.
                ProtoWriter.WriteInt32(instance.rank_award_num, dest);
            }
            // Extension data comes last, so unknown fields read into this cache go out after the
            // three rank fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
}
