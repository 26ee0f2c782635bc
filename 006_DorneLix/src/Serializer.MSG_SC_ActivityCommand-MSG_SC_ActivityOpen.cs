/*
 * Converts a set of activity messages sent from server to client between protobuf-net wire data
 * and their proto objects, as members of the partial Serializer type model. Each Write overload
 * first insists on the exact runtime type. It then emits only the fields that are flagged as
 * specified or are non-null, and finally appends any extension data kept from an earlier read.
 * Each Read overload loops over field headers until the reader reports zero, creating the target
 * object lazily on the first field and again at the end, so an empty message still yields an
 * instance. Nested messages are framed with StartSubItem/EndSubItem and sent to the matching
 * overload by static type, and ErrorCode values from -1 to 10 are the only ones accepted in either
 * direction.
 */
using System;
using System.Collections.Generic;
using proto;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Reads a MSG_SC_ActivityCommand, merging into obj when the caller passes an existing
        /// instance. Field 1 is an ErrorCode, field 2 an int id and field 3 a nested
        /// ActivityCommand. Any other field number is kept as extension data, so it can be written
        /// out again later.
        /// </summary>
        private static proto.MSG_SC_ActivityCommand Read(proto.MSG_SC_ActivityCommand obj, ProtoReader reader)
        {
            // Holds the decoded enum across loop iterations. It starts at the enum's zero value
            // and is overwritten each time field 1 appears, so a repeated field 1 leaves the last
            // value.
            proto.ErrorCode spcretvld = default(proto.ErrorCode);
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
            // which ends the loop; positive values are field numbers.
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is created only once a field is seen. NoteObject
                            // registers it with the reader right after creation and before any
                            // nested read, so the reader knows which instance is being filled.
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityCommand(); ProtoReader.NoteObject(obj, reader); }
                            int tmp;
                            // Only the twelve values -1 through 10 map to ErrorCode. For example,
                            // a wire value of 11 reaches the default branch, and
                            // ThrowEnumException aborts the read instead of storing an unknown
                            // code.
                            switch (tmp = (reader.ReadInt32()))
                            {
                                case -1: spcretvld = (proto.ErrorCode)(-1); break;
                                case 0: spcretvld = (proto.ErrorCode)0; break;
                                case 1: spcretvld = (proto.ErrorCode)1; break;
                                case 2: spcretvld = (proto.ErrorCode)2; break;
                                case 3: spcretvld = (proto.ErrorCode)3; break;
                                case 4: spcretvld = (proto.ErrorCode)4; break;
                                case 5: spcretvld = (proto.ErrorCode)5; break;
                                case 6: spcretvld = (proto.ErrorCode)6; break;
                                case 7: spcretvld = (proto.ErrorCode)7; break;
                                case 8: spcretvld = (proto.ErrorCode)8; break;
                                case 9: spcretvld = (proto.ErrorCode)9; break;
                                case 10: spcretvld = (proto.ErrorCode)10; break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), tmp);
                                    break;
                            }
                            // The Specified flag records that the field was present on the wire,
                            // so a decoded result of 0 can be told apart from a field that never
                            // arrived.
                            obj.ret = spcretvld;
                            obj.retSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityCommand(); ProtoReader.NoteObject(obj, reader); }
                            // id is read as a signed Int32 varint, so a negative id sent
                            // sign-extended decodes back to the same negative int.
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityCommand(); ProtoReader.NoteObject(obj, reader); }
                            // StartSubItem reads the length prefix and limits the reader to those
                            // bytes, so the nested Read stops at the end of the embedded message.
                            // EndSubItem then closes that limit and returns to the outer message.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing the current obj.cmd lets a second occurrence of field 3
                            // merge into the instance already built instead of starting over. When
                            // obj.cmd is null, the nested Read starts from null.
                            proto.ActivityCommand prop = Read(obj.cmd, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Only a non-null result replaces the value already held in cmd.
                            if (prop != null) obj.cmd = prop;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityCommand(); ProtoReader.NoteObject(obj, reader); }
                            // Unknown field numbers are not dropped. Their raw data is stored on
                            // obj as extension data, which the Write overloads hand back through
                            // ProtoWriter.AppendExtensionData.
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // Reached with obj still null when the message had no fields at all, for instance a
            // zero-length sub-item, so callers get an empty instance rather than null.
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityCommand(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_ActivityGiftTimeLimitOpen, whose only known field is a list of unsigned
        /// time values.
        /// </summary>
        private static void Write(proto.MSG_SC_ActivityGiftTimeLimitOpen obj, ProtoWriter writer)
        {
            // Comparing the full type name means only the exact class passes. A subclass instance
            // has a different name and reaches ThrowUnexpectedSubtype, since no subtype fields are
            // defined here.
            switch (obj.GetType().ToString())
            {
                case "proto.MSG_SC_ActivityGiftTimeLimitOpen": break;
                default:
                    TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityGiftTimeLimitOpen), obj.GetType());
                    break;
            }
            // A null list writes nothing, and an empty list also writes nothing because the loop
            // body never runs.
            if (obj.gift_open_time != null)
            {
                List<uint> tmp_gift_open_time = obj.gift_open_time;
                // Each element gets its own field-1 header, so the list goes out unpacked: three
                // values produce three header-plus-varint pairs rather than one length-prefixed
                // block.
                foreach (uint tmp in tmp_gift_open_time)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(tmp, writer);
                }
            }
            // Extension data is appended after the known fields, so unknown fields from a previous
            // read come last in the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MSG_SC_ActivityGiftTimeLimitOpen, accepting field 1 in both the packed and the
        /// unpacked form.
        /// </summary>
        private static proto.MSG_SC_ActivityGiftTimeLimitOpen Read(proto.MSG_SC_ActivityGiftTimeLimitOpen obj, ProtoReader reader)
        {
            int num;
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityGiftTimeLimitOpen(); ProtoReader.NoteObject(obj, reader); }
                            List<uint> ivalue = obj.gift_open_time;
                            if (ivalue == null) ivalue = new System.Collections.Generic.List<uint>();
                            // A Variant wire type means the sender wrote one value per header,
                            // while String (length-delimited) means the values were packed into a
                            // single block. Both encodings are accepted for the same field.
                            if (reader.WireType != ProtoBuf.WireType.String)
                            {
                                int field = reader.FieldNumber;
                                // The first value's header was already consumed by
                                // ReadFieldHeader, so the do-while reads one value before checking
                                // for more. TryReadFieldHeader consumes the next header only when
                                // it carries the same field number, leaving any other header for
                                // the outer loop.
                                do
                                {
                                    {
                                        uint tmp = reader.ReadUInt32();
                                        ivalue.Add(tmp);
                                    }
                                } while (reader.TryReadFieldHeader(field));
                            }
                            else
                            {
                                // For the packed form, the length prefix bounds the block, and
                                // HasSubValue returns true while bytes of that block remain. A
                                // zero-length block therefore reads no values.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                {
                                    {
                                        uint tmp = reader.ReadUInt32();
                                        ivalue.Add(tmp);
                                    }
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityGiftTimeLimitOpen(); ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityGiftTimeLimitOpen(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_ActivityInfo: an optional uint version, an optional bool full flag, and a
        /// repeated list of nested ActivityInfo entries.
        /// </summary>
        private static void Write(proto.MSG_SC_ActivityInfo obj, ProtoWriter writer)
        {
            switch (obj.GetType().ToString())
            {
                case "proto.MSG_SC_ActivityInfo": break;
                default:
                    TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityInfo), obj.GetType());
                    break;
            }
            // Version is emitted only when versionSpecified is set, whatever its value, so a
            // version of 0 can still be sent explicitly.
            if (obj.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.version, writer);
            }
            if (obj.fullSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // With fullSpecified set, a false value is still written, so the reader can tell
                // it apart from an absent flag.
                ProtoWriter.WriteBoolean(obj.full, writer);
            }
            if (obj.infos != null)
            {
                List<proto.ActivityInfo> tmp_infos = obj.infos;
                foreach (proto.ActivityInfo tmp in tmp_infos)
                {
                    // Each list entry is its own length-delimited field 3. StartSubItem and
                    // EndSubItem bracket the nested bytes so they go out with their length prefix.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token_infos = ProtoWriter.StartSubItem(tmp, writer);
                    // Overload resolution on the static type sends this call to the
                    // proto.ActivityInfo overload, not back into this method.
                    Write(tmp, writer);
                    ProtoWriter.EndSubItem(token_infos, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MSG_SC_ActivityInfo. Version and full are scalar fields with presence flags, and
        /// field 3 carries the nested ActivityInfo records.
        /// </summary>
        private static proto.MSG_SC_ActivityInfo Read(proto.MSG_SC_ActivityInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityInfo(); ProtoReader.NoteObject(obj, reader); }
                            // ReadUInt32 decodes the varint into the unsigned version, and setting
                            // versionSpecified records that it was present.
                            obj.version = reader.ReadUInt32();
                            obj.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityInfo(); ProtoReader.NoteObject(obj, reader); }
                            // ReadBoolean turns the varint into a bool, and fullSpecified keeps a
                            // transmitted false distinct from an absent field.
                            obj.full = reader.ReadBoolean();
                            obj.fullSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityInfo(); ProtoReader.NoteObject(obj, reader); }
                            List<proto.ActivityInfo> ivalue = obj.infos;
                            if (ivalue == null) ivalue = new System.Collections.Generic.List<proto.ActivityInfo>();
                            // tmp stays null for every entry, so each nested Read starts from null
                            // instead of merging into the previous entry.
                            global::proto.ActivityInfo tmp = null;
                            // The field number is captured so TryReadFieldHeader continues only
                            // while consecutive headers are still field 3. A different field ends
                            // the inner loop and is handled by the outer switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    proto.ActivityInfo val = Read(tmp, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    // Entries are added in the order they appear on the wire.
                                    ivalue.Add(val);
                                }
                            } while (reader.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityInfo(); ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityInfo(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_ActivityKinglyOrderAutoAward, whose only known field is the ErrorCode
        /// result.
        /// </summary>
        private static void Write(proto.MSG_SC_ActivityKinglyOrderAutoAward obj, ProtoWriter writer)
        {
            switch (obj.GetType().ToString())
            {
                case "proto.MSG_SC_ActivityKinglyOrderAutoAward": break;
                default:
                    TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityKinglyOrderAutoAward), obj.GetType());
                    break;
            }
            // The header is written before the enum value is checked, so an out-of-range code
            // throws after field 1's header is already in the writer's output.
            if (obj.retSpecified)
            {
                proto.ErrorCode tmp = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The enum is mapped explicitly to its int, so only values -1 through 10 are
                // written and any other ErrorCode goes to ThrowEnumException. A result of -1 is
                // written as an Int32 varint, which in protobuf sign-extends to ten bytes.
                switch (tmp)
                {
                    case (proto.ErrorCode)(-1):
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case (proto.ErrorCode)0:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case (proto.ErrorCode)1:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case (proto.ErrorCode)2:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case (proto.ErrorCode)3:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case (proto.ErrorCode)4:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case (proto.ErrorCode)5:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case (proto.ErrorCode)6:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case (proto.ErrorCode)7:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case (proto.ErrorCode)8:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case (proto.ErrorCode)9:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case (proto.ErrorCode)10:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, tmp);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MSG_SC_ActivityKinglyOrderAutoAward with the same ErrorCode decoding as the other
        /// result-bearing messages here.
        /// </summary>
        private static proto.MSG_SC_ActivityKinglyOrderAutoAward Read(proto.MSG_SC_ActivityKinglyOrderAutoAward obj, ProtoReader reader)
        {
            proto.ErrorCode spcretvld = default(proto.ErrorCode);
            int num;
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderAutoAward(); ProtoReader.NoteObject(obj, reader); }
                            int tmp;
                            // For example, a wire value of 3 selects case 3 and stores ErrorCode 3
                            // with retSpecified set, while a value of -2 falls to default and the
                            // read fails.
                            switch (tmp = (reader.ReadInt32()))
                            {
                                case -1: spcretvld = (proto.ErrorCode)(-1); break;
                                case 0: spcretvld = (proto.ErrorCode)0; break;
                                case 1: spcretvld = (proto.ErrorCode)1; break;
                                case 2: spcretvld = (proto.ErrorCode)2; break;
                                case 3: spcretvld = (proto.ErrorCode)3; break;
                                case 4: spcretvld = (proto.ErrorCode)4; break;
                                case 5: spcretvld = (proto.ErrorCode)5; break;
                                case 6: spcretvld = (proto.ErrorCode)6; break;
                                case 7: spcretvld = (proto.ErrorCode)7; break;
                                case 8: spcretvld = (proto.ErrorCode)8; break;
                                case 9: spcretvld = (proto.ErrorCode)9; break;
                                case 10: spcretvld = (proto.ErrorCode)10; break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), tmp);
                                    break;
                            }
                            obj.ret = spcretvld;
                            obj.retSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderAutoAward(); ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderAutoAward(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_ActivityKinglyOrderUpgradeAward. Its layout matches the auto-award
        /// message, a single ErrorCode in field 1, so both encode identical bytes for the same
        /// result.
        /// </summary>
        private static void Write(proto.MSG_SC_ActivityKinglyOrderUpgradeAward obj, ProtoWriter writer)
        {
            switch (obj.GetType().ToString())
            {
                case "proto.MSG_SC_ActivityKinglyOrderUpgradeAward": break;
                default:
                    TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityKinglyOrderUpgradeAward), obj.GetType());
                    break;
            }
            if (obj.retSpecified)
            {
                proto.ErrorCode tmp = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (tmp)
                {
                    case (proto.ErrorCode)(-1):
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case (proto.ErrorCode)0:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case (proto.ErrorCode)1:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case (proto.ErrorCode)2:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case (proto.ErrorCode)3:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case (proto.ErrorCode)4:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case (proto.ErrorCode)5:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case (proto.ErrorCode)6:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case (proto.ErrorCode)7:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case (proto.ErrorCode)8:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case (proto.ErrorCode)9:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case (proto.ErrorCode)10:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, tmp);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MSG_SC_ActivityKinglyOrderUpgradeAward. Apart from the type it creates, it decodes
        /// exactly as the auto-award reader does, including the -1 to 10 range check.
        /// </summary>
        private static proto.MSG_SC_ActivityKinglyOrderUpgradeAward Read(proto.MSG_SC_ActivityKinglyOrderUpgradeAward obj, ProtoReader reader)
        {
            proto.ErrorCode spcretvld = default(proto.ErrorCode);
            int num;
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderUpgradeAward(); ProtoReader.NoteObject(obj, reader); }
                            int tmp;
                            switch (tmp = (reader.ReadInt32()))
                            {
                                case -1: spcretvld = (proto.ErrorCode)(-1); break;
                                case 0: spcretvld = (proto.ErrorCode)0; break;
                                case 1: spcretvld = (proto.ErrorCode)1; break;
                                case 2: spcretvld = (proto.ErrorCode)2; break;
                                case 3: spcretvld = (proto.ErrorCode)3; break;
                                case 4: spcretvld = (proto.ErrorCode)4; break;
                                case 5: spcretvld = (proto.ErrorCode)5; break;
                                case 6: spcretvld = (proto.ErrorCode)6; break;
                                case 7: spcretvld = (proto.ErrorCode)7; break;
                                case 8: spcretvld = (proto.ErrorCode)8; break;
                                case 9: spcretvld = (proto.ErrorCode)9; break;
                                case 10: spcretvld = (proto.ErrorCode)10; break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), tmp);
                                    break;
                            }
                            obj.ret = spcretvld;
                            obj.retSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderUpgradeAward(); ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityKinglyOrderUpgradeAward(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes MSG_SC_ActivityOpen: an optional int activity id in field 1, followed by up to
        /// five nested info messages in fields 2 to 6. Each nested message is written only when its
        /// reference is non-null, so any subset may be present.
        /// </summary>
        private static void Write(proto.MSG_SC_ActivityOpen obj, ProtoWriter writer)
        {
            switch (obj.GetType().ToString())
            {
                case "proto.MSG_SC_ActivityOpen": break;
                default:
                    TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen), obj.GetType());
                    break;
            }
            // activity_id uses WriteInt32, so a negative id is written sign-extended as a varint
            // and not zigzag-encoded.
            if (obj.activity_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.activity_id, writer);
            }
            if (obj.kingly_info != null)
            {
                // Each nested info type is declared inside MSG_SC_ActivityOpen. The Write call
                // resolves to that nested type's own overload, framed as a length-delimited field,
                // and the same holds for fields 3 to 6.
                proto.MSG_SC_ActivityOpen.KinglyOrderInfo tmp_kingly_info = obj.kingly_info;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token_kingly_info = ProtoWriter.StartSubItem(tmp_kingly_info, writer);
                Write(tmp_kingly_info, writer);
                ProtoWriter.EndSubItem(token_kingly_info, writer);
            }
            if (obj.level_rank_info != null)
            {
                proto.MSG_SC_ActivityOpen.LevelRankInfo tmp_level_rank_info = obj.level_rank_info;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token_level_rank_info = ProtoWriter.StartSubItem(tmp_level_rank_info, writer);
                Write(tmp_level_rank_info, writer);
                ProtoWriter.EndSubItem(token_level_rank_info, writer);
            }
            if (obj.cp_info != null)
            {
                proto.MSG_SC_ActivityOpen.CombatPowerRankInfo tmp_cp_info = obj.cp_info;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token_cp_info = ProtoWriter.StartSubItem(tmp_cp_info, writer);
                Write(tmp_cp_info, writer);
                ProtoWriter.EndSubItem(token_cp_info, writer);
            }
            if (obj.hero_rank_info != null)
            {
                proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo tmp_hero_rank_info = obj.hero_rank_info;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token_hero_rank_info = ProtoWriter.StartSubItem(tmp_hero_rank_info, writer);
                Write(tmp_hero_rank_info, writer);
                ProtoWriter.EndSubItem(token_hero_rank_info, writer);
            }
            if (obj.world_boss_info != null)
            {
                proto.MSG_SC_ActivityOpen.WorldBossInfo tmp_world_boss_info = obj.world_boss_info;
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token_world_boss_info = ProtoWriter.StartSubItem(tmp_world_boss_info, writer);
                Write(tmp_world_boss_info, writer);
                ProtoWriter.EndSubItem(token_world_boss_info, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MSG_SC_ActivityOpen. The six known fields may arrive in any order and in any mix,
        /// and a nested field that appears twice is read into the instance already stored.
        /// </summary>
        private static proto.MSG_SC_ActivityOpen Read(proto.MSG_SC_ActivityOpen obj, ProtoReader reader)
        {
            int num;
            while ((num = (reader.ReadFieldHeader())) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            obj.activity_id = reader.ReadInt32();
                            obj.activity_idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing the current kingly_info lets a repeat of field 2 update the
                            // same object. Fields 3 to 6 follow the same pattern with their own
                            // nested types.
                            proto.MSG_SC_ActivityOpen.KinglyOrderInfo prop = Read(obj.kingly_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (prop != null) obj.kingly_info = prop;
                            continue;
                        }
                    case 3:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.MSG_SC_ActivityOpen.LevelRankInfo prop = Read(obj.level_rank_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (prop != null) obj.level_rank_info = prop;
                            continue;
                        }
                    case 4:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.MSG_SC_ActivityOpen.CombatPowerRankInfo prop = Read(obj.cp_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (prop != null) obj.cp_info = prop;
                            continue;
                        }
                    case 5:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo prop = Read(obj.hero_rank_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (prop != null) obj.hero_rank_info = prop;
                            continue;
                        }
                    case 6:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.MSG_SC_ActivityOpen.WorldBossInfo prop = Read(obj.world_boss_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (prop != null) obj.world_boss_info = prop;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // Ensures a non-null result even when the payload carried no fields.
            if (object.ReferenceEquals(obj, null)) { obj = new proto.MSG_SC_ActivityOpen(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    }
}
