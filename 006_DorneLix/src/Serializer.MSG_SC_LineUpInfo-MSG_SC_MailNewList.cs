/*
 * Encodes and decodes several server-to-client protobuf messages by driving ProtoBuf's ProtoWriter
 * and ProtoReader directly, with one static Write and Read overload per message type on the
 * partial Serializer model. Each Write checks the exact runtime type, emits known fields in
 * ascending field-number order, then re-emits unknown fields kept on the object. Each Read loops
 * over field headers until the reader reports 0, creating and registering its result lazily.
 * Nested messages recurse into the matching overload inside a StartSubItem and EndSubItem pair.
 * Scalar presence travels through Specified flags that Read sets and Write checks.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace DorneLix
{

    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Writes a MSG_SC_LineUpInfo as fields 1, 2 and 3 in ascending order, then re-emits any
        /// unknown fields kept from an earlier read. A null obj is not handled here; obj.GetType()
        /// would throw first.
        /// </summary>
        private static void Write(global::proto.MSG_SC_LineUpInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass is rejected because this writer knows
            // only these fields and would silently drop anything the subclass adds.
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_LineUpInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_LineUpInfo), obj.GetType());
            }

            {
                // The Specified flag, not the value, decides presence. A version of 0 is still
                // written when flagged, and nothing is written when unflagged, so a reader cannot
                // tell "unset" from "absent".
                if (obj.versionSpecified)
                {
                    // The field header is (field << 3) | wire type, so field 1 as a varint is the
                    // single byte 0x08. A uint32 of 300 then follows as the two bytes 0xAC 0x02.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, writer);
                }
            }

            {
                // The list is read into a local once, so the null check and the loop below work on
                // the same instance even if the member returned a different one on each access.
                var list = obj.lineup_infos;
                if (list != null)
                {
                    // Typing the local as List<T> makes foreach use the list's own enumerator,
                    // which throws if the list is modified while its entries are being written.
                    global::System.Collections.Generic.List<global::proto.LineUpInfo> items = list;
                    // Each list entry gets its own header and a length-prefixed sub-message. An
                    // empty or null list writes nothing, which is the same as an absent field on
                    // the wire.
                    foreach (var item in items)
                    {
                        // WireType.String is protobuf's length-delimited wire type, used for
                        // embedded messages as well as text. For field 2 the header is (2 << 3) |
                        // 2, the single byte 0x12, and it is repeated before every entry.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves the length prefix and EndSubItem back-fills it.
                        // The two calls must always be paired around the nested Write, or the
                        // enclosing message is corrupt.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution picks the LineUpInfo writer at compile time, so each
                        // entry is written by its own type's serializer inside the frame that
                        // StartSubItem just opened.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }

            {
                // This list is read into a local for the same reason as the line-up list above. A
                // null list and an empty list both leave field 3 off the wire.
                var list = obj.default_linup_indexs;
                if (list != null)
                {
                    global::System.Collections.Generic.List<int> items = list;
                    // Every index gets its own header byte, (3 << 3) | 0 = 0x18, so indexes 0, 1
                    // and 2 cost six bytes in all. The packed form would take five: header 0x1A,
                    // length 3, then the three values.
                    foreach (var item in items)
                    {
                        // Integers are written unpacked, one header per value. The reader also
                        // accepts the packed form, so either encoding from a peer decodes the
                        // same.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                        // A negative int32 is sign-extended to 64 bits on the wire, so -1 costs
                        // ten bytes rather than one.
                        global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                    }
                }
            }

            // Unknown fields are appended after all known fields. Field order therefore differs
            // from the original input when unknown fields were interleaved with known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the enclosing sub-item. A passed-in obj is merged into rather than replaced.
        /// </summary>
        private static global::proto.MSG_SC_LineUpInfo Read(global::proto.MSG_SC_LineUpInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // Fields may arrive in any order and may repeat. For scalars the last occurrence wins,
            // while list entries accumulate.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Field 1 carries the numeric version. Setting versionSpecified together with
                    // the value mirrors the writer's presence rule, so an explicitly sent 0
                    // survives a round trip as present rather than unset.
                    case 1:
                        {
                            // The object is created lazily on the first field and registered with
                            // NoteObject before its fields are read, so reference tracking in the
                            // reader sees it.
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_LineUpInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.version = reader.ReadUInt32();
                            obj.versionSpecified = true;
                        }
                        // continue jumps back to the while condition to fetch the next header. The
                        // default branch uses break instead, which leaves only the switch, so it
                        // too loops on to the next field.
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_LineUpInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.lineup_infos;
                            if (list == null) list = new global::System.Collections.Generic.List<global::proto.LineUpInfo>();
                            // Consecutive entries of the same repeated field are consumed in this
                            // inner loop without going back through the switch. TryReadFieldHeader
                            // only advances when the next header has this same field number.
                            int field = reader.FieldNumber;
                            // The do-while body runs at least once because the header that
                            // selected this case has already been read and belongs to the first
                            // entry.
                            do
                            {
                                // On the reading side, StartSubItem takes the entry's length
                                // prefix and confines the reader to those bytes. This is why the
                                // nested Read can stop at its own end without knowing the entry's
                                // size.
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each nested entry starts from null, so every occurrence becomes
                                // a new LineUpInfo rather than merging into the previous one.
                                global::proto.LineUpInfo item = Read(default(global::proto.LineUpInfo), reader);
                                // EndSubItem returns the reader to the enclosing frame. It must
                                // follow the nested Read before the next header is tried, or
                                // TryReadFieldHeader would still be looking inside the finished
                                // entry.
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                                // Entries are added in the order they appear on the wire, one per
                                // length-delimited frame.
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_LineUpInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.default_linup_indexs;
                            if (list == null) list = new global::System.Collections.Generic.List<int>();
                            // Repeated scalars may arrive unpacked (varint wire type, one header
                            // per value) or packed (one length-delimited block of varints). Both
                            // forms are handled here.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // The field number is captured before the loop because
                                // TryReadFieldHeader compares the next header with it and consumes
                                // that header only on a match. Any other header is left for the
                                // outer while loop.
                                int field = reader.FieldNumber;
                                do {
                                    // ReadInt32 narrows the 64-bit varint back to 32 bits, so the
                                    // ten-byte encoding of -1 from the writer reads back as -1.
                                    list.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(field));
                            }
                            else
                            {
                                // In packed form one length prefix covers the whole run. Indexes
                                // 1, 2 and 3 arrive as header 0x1A, length 3, then 01 02 03, and
                                // this branch adds three entries from that single frame.
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue stays true until the packed block's length is used
                                // up. An empty packed block adds no items but is still consumed.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadInt32());
                                }
                                // Closing the packed frame returns the reader to message level, so
                                // the next ReadFieldHeader in the while loop sees the field after
                                // the block rather than a stray value byte.
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                        }
                        continue;
                    // Unrecognised field numbers are stored on the object instead of being
                    // skipped, so a later Write can re-emit them.
                    default:
                        // The instance is created even when only unknown fields arrive, so the
                        // extension data has an object to be stored on.
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_LineUpInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // AppendExtensionData reads the whole field whatever its wire type, so the
                        // loop continues aligned on the following header.
                        reader.AppendExtensionData(obj);
                        break;
                }

            // An empty input still yields a fresh, registered instance, never null.
            if (obj == null)
            {
                obj = new global::proto.MSG_SC_LineUpInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // A caller that passes an existing obj gets that same instance back with fields merged
            // in. A caller that passes null gets the instance created on the first field or just
            // above.
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_Login. Fields are emitted in ascending number order 1 to 13, followed by
        /// extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_Login obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The check compares Type objects by reference, so any derived type fails it even when
            // it adds no members. The same guard opens every writer here.
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_Login)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_Login), obj.GetType());
            }

            {
                // ret is an enum sent as a varint. The Specified flag alone decides presence, so
                // C_NO_ERROR is still written whenever retSpecified is true.
                if (obj.retSpecified)
                {
                    var val = obj.ret;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    // Only the listed ErrorCode members can be written. Any other value, including
                    // a cast integer with no named member, throws instead of being sent.
                    switch (val)
                    {
                        // This member is the one mapped from -1 on read, so it takes ten bytes on
                        // the wire because negative int32 varints are sign-extended.
                        case global::proto.ErrorCode.IncludeBroadcastMessage:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.IncludeBroadcastMessage, writer);
                            break;
                        // Each case writes the member's own numeric value through a cast. The
                        // switch limits which values may be written and does not translate them.
                        case global::proto.ErrorCode.C_NO_ERROR:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_NO_ERROR, writer);
                            break;
                        case global::proto.ErrorCode.C_EXCEPTION:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_EXCEPTION, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_PROTO_CODE:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_PROTO_CODE, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_ACCOUNT:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_ACCOUNT, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_ENV:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_ENV, writer);
                            break;
                        case global::proto.ErrorCode.C_AUTH_FAIL:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_AUTH_FAIL, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_SID:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_SID, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_GREEN_CHANNEL:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_GREEN_CHANNEL, writer);
                            break;
                        case global::proto.ErrorCode.C_INVALID_UPDATE_CHANNEL:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_INVALID_UPDATE_CHANNEL, writer);
                            break;
                        case global::proto.ErrorCode.C_QUERY_CHARGE_CALLBACK_FAIL:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_QUERY_CHARGE_CALLBACK_FAIL, writer);
                            break;
                        case global::proto.ErrorCode.C_FLOW_CACHE_RESTRICT:
                            global::ProtoBuf.ProtoWriter.WriteInt32((int) global::proto.ErrorCode.C_FLOW_CACHE_RESTRICT, writer);
                            break;
                        default:
                            // Reached for a value such as (ErrorCode)99. By this point the header
                            // for field 1 has already been passed to the writer.
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                            break;
                    }
                }
            }

            {
                if (obj.session_idSpecified)
                {
                    // session_id is an unsigned varint under header (2 << 3) | 0 = 0x10. Values
                    // below 128 take a single byte after it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(obj.session_id, writer);
                }
            }

            {
                // Byte and string fields need both the Specified flag and a non-null value. A
                // flagged null writes nothing, so the reader will leave its own Specified flag
                // false.
                if (obj.public_xSpecified)
                {
                    var val = obj.public_x;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        // WriteBytes writes a length prefix followed by the raw bytes. A
                        // zero-length array is still sent as header plus length 0, whereas a null
                        // one sends nothing.
                        global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
                    }
                }
            }

            {
                if (obj.pSpecified)
                {
                    // Fields 4 and 5 follow the same rule as field 3: both the flag and a non-null
                    // value are required. Their headers are 0x22 and 0x2A.
                    var val = obj.p;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
                    }
                }
            }

            {
                if (obj.gSpecified)
                {
                    var val = obj.g;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
                    }
                }
            }

            {
                // Values are written unpacked, one header per uint32; the reader accepts packed as
                // well.
                var list = obj.static_encrypt_cmds;
                // Each static_encrypt_cmds entry is preceded by header (6 << 3) | 0 = 0x30. A null
                // list and an empty one both leave field 6 off the wire.
                if (list != null)
                {
                    global::System.Collections.Generic.List<uint> items = list;
                    foreach (var item in items)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
            }

            {
                if (obj.msgSpecified)
                {
                    var val = obj.msg;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                        // WriteString encodes UTF-8 with a byte-count prefix, so the prefix counts
                        // bytes rather than characters. A three-character string of CJK text takes
                        // nine bytes after the length.
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
            }

            {
                if (obj.versionSpecified)
                {
                    var val = obj.version;
                    // Here version is a string sent length-delimited under header (8 << 3) | 2 =
                    // 0x42, unlike the uint32 version of MSG_SC_LineUpInfo.
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
            }

            {
                if (obj.accountSpecified)
                {
                    var val = obj.account;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
            }

            {
                if (obj.charge_callback_urlSpecified)
                {
                    var val = obj.charge_callback_url;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                        // Field numbers up to 15 fit in one header byte, so field 10's header is
                        // the single byte 0x52 before the length.
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
            }

            {
                // Booleans are a one-byte varint: 0 or 1 after the header. For field 11 that
                // header is 0x58, and for field 13 it is 0x68.
                if (obj.server_encryptSpecified)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                    // WriteBoolean writes the byte 1 for true and 0 for false after the header.
                    // Because presence rests on the flag, a false value is still sent when
                    // server_encryptSpecified is set.
                    global::ProtoBuf.ProtoWriter.WriteBoolean(obj.server_encrypt, writer);
                }
            }

            {
                if (obj.announce_envSpecified)
                {
                    var val = obj.announce_env;
                    if (val != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                        // announce_env follows the other string fields: header 0x62, then its
                        // UTF-8 byte length and bytes.
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
            }

            {
                if (obj.adultSpecified)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(obj.adult, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_Login, merging into obj when one is given.
        /// </summary>
        private static global::proto.MSG_SC_Login Read(global::proto.MSG_SC_Login obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The wire value is a plain int32. The switch below admits only -1
                            // through 10 and throws for anything else, so a peer sending a newer
                            // error code makes the whole message fail to decode.
                            var val = reader.ReadInt32();
                            // Each recognised wire number is replaced by the integer of the
                            // matching ErrorCode member before the cast below.
                            switch (val)
                            {
                                // A wire value of -1 arrives as a ten-byte varint, is narrowed by
                                // ReadInt32 back to -1, and maps to IncludeBroadcastMessage.
                                case -1:
                                    val = (int) global::proto.ErrorCode.IncludeBroadcastMessage;
                                    break;
                                case 0:
                                    val = (int) global::proto.ErrorCode.C_NO_ERROR;
                                    break;
                                case 1:
                                    val = (int) global::proto.ErrorCode.C_EXCEPTION;
                                    break;
                                case 2:
                                    val = (int) global::proto.ErrorCode.C_INVALID_PROTO_CODE;
                                    break;
                                case 3:
                                    val = (int) global::proto.ErrorCode.C_INVALID_ACCOUNT;
                                    break;
                                case 4:
                                    val = (int) global::proto.ErrorCode.C_INVALID_ENV;
                                    break;
                                case 5:
                                    val = (int) global::proto.ErrorCode.C_AUTH_FAIL;
                                    break;
                                case 6:
                                    val = (int) global::proto.ErrorCode.C_INVALID_SID;
                                    break;
                                case 7:
                                    val = (int) global::proto.ErrorCode.C_INVALID_GREEN_CHANNEL;
                                    break;
                                case 8:
                                    val = (int) global::proto.ErrorCode.C_INVALID_UPDATE_CHANNEL;
                                    break;
                                case 9:
                                    val = (int) global::proto.ErrorCode.C_QUERY_CHARGE_CALLBACK_FAIL;
                                    break;
                                case 10:
                                    val = (int) global::proto.ErrorCode.C_FLOW_CACHE_RESTRICT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::proto.ErrorCode), val);
                                    break;
                            }

                            // The cast applies to the remapped integer. retSpecified is set even
                            // for C_NO_ERROR, so an explicit success stays present on a round
                            // trip.
                            obj.ret = (global::proto.ErrorCode) val;
                            obj.retSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // session_id is read as an unsigned varint, and a later occurrence
                            // overwrites an earlier one.
                            obj.session_id = reader.ReadUInt32();
                            obj.session_idSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // AppendBytes extends the existing array, so when this field occurs
                            // more than once the byte payloads are concatenated rather than
                            // replaced.
                            var val = global::ProtoBuf.ProtoReader.AppendBytes(obj.public_x, reader);
                            // AppendBytes returns the grown array. The null check keeps the
                            // previous array when nothing comes back, while public_xSpecified is
                            // set either way.
                            if (val != null) obj.public_x = val;
                            obj.public_xSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = global::ProtoBuf.ProtoReader.AppendBytes(obj.p, reader);
                            if (val != null) obj.p = val;
                            obj.pSpecified = true;
                        }
                        continue;
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = global::ProtoBuf.ProtoReader.AppendBytes(obj.g, reader);
                            if (val != null) obj.g = val;
                            obj.gSpecified = true;
                        }
                        continue;
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.static_encrypt_cmds;
                            if (list == null) list = new global::System.Collections.Generic.List<uint>();
                            // static_encrypt_cmds, like default_linup_indexs, accepts either the
                            // unpacked varint form or a packed block. The branch is chosen by the
                            // wire type in the header just read.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int field = reader.FieldNumber;
                                do {
                                    list.Add(reader.ReadUInt32());
                                } while (reader.TryReadFieldHeader(field));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    // HasSubValue is checked before each value, so a block of
                                    // length 0 adds nothing and a block holding 5 and 6 as bytes
                                    // 05 06 adds two entries.
                                    list.Add(reader.ReadUInt32());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                        }
                        continue;
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // For string fields a repeated occurrence replaces the earlier value,
                            // unlike the byte fields above.
                            var val = reader.ReadString();
                            // A null from ReadString leaves the previous msg in place, yet
                            // msgSpecified is still set to true.
                            if (val != null) obj.msg = val;
                            obj.msgSpecified = true;
                        }
                        continue;
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = reader.ReadString();
                            if (val != null) obj.version = val;
                            obj.versionSpecified = true;
                        }
                        continue;
                    case 9:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = reader.ReadString();
                            // account, charge_callback_url and announce_env follow the same rule
                            // as msg: the last non-null occurrence wins and the flag is always
                            // set.
                            if (val != null) obj.account = val;
                            obj.accountSpecified = true;
                        }
                        continue;
                    case 10:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = reader.ReadString();
                            if (val != null) obj.charge_callback_url = val;
                            obj.charge_callback_urlSpecified = true;
                        }
                        continue;
                    case 11:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Any non-zero varint reads as true.
                            obj.server_encrypt = reader.ReadBoolean();
                            obj.server_encryptSpecified = true;
                        }
                        continue;
                    case 12:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var val = reader.ReadString();
                            if (val != null) obj.announce_env = val;
                            obj.announce_envSpecified = true;
                        }
                        continue;
                    case 13:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_Login();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The same non-zero rule applies here, so a peer sending 2 reads as
                            // true and is written back as 1.
                            obj.adult = reader.ReadBoolean();
                            obj.adultSpecified = true;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_Login();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown fields on MSG_SC_Login are kept as well, so the writer's final
                        // AppendExtensionData sends them on after field 13.
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj == null)
            {
                obj = new global::proto.MSG_SC_Login();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_MailAutoGetAttachment, with each MailHeadInfo as a separate field-1
        /// sub-message.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailAutoGetAttachment obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_MailAutoGetAttachment)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailAutoGetAttachment), obj.GetType());
            }

            {
                // Each MailHeadInfo is written under header (1 << 3) | 2 = 0x0A. A null or empty
                // mail list leaves only extension data in the output.
                var list = obj.mail;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::proto.MailHeadInfo> items = list;
                    foreach (var item in items)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Resolves to the MailHeadInfo writer, which fills the frame opened by
                        // StartSubItem on the line above.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_MailAutoGetAttachment. Entries of field 1 accumulate in the order they
        /// arrive.
        /// </summary>
        private static global::proto.MSG_SC_MailAutoGetAttachment Read(global::proto.MSG_SC_MailAutoGetAttachment obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_MailAutoGetAttachment();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.mail;
                            if (list == null) list = new global::System.Collections.Generic.List<global::proto.MailHeadInfo>();
                            // Captured for TryReadFieldHeader, so a run of consecutive field-1
                            // frames is read in this one case without returning to the switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each entry starts from default, so two field-1 frames give two
                                // MailHeadInfo objects. MSG_SC_MailGetAttachment below instead
                                // passes its current mail in and merges.
                                global::proto.MailHeadInfo item = Read(default(global::proto.MailHeadInfo), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_MailAutoGetAttachment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj == null)
            {
                obj = new global::proto.MSG_SC_MailAutoGetAttachment();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_MailDelete. Ids are unpacked uint64 varints, so an id at the top of the
        /// range takes ten bytes.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailDelete obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_MailDelete)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailDelete), obj.GetType());
            }

            {
                var list = obj.mail_id_list;
                if (list != null)
                {
                    global::System.Collections.Generic.List<ulong> items = list;
                    foreach (var item in items)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        // WriteUInt64 emits seven bits per byte. Id 1 takes one byte after the
                        // 0x08 header, while an id of 2^35 needs 36 bits and so six bytes.
                        global::ProtoBuf.ProtoWriter.WriteUInt64(item, writer);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_MailDelete, accepting ids in packed or unpacked form. Duplicate ids are
        /// kept as separate entries.
        /// </summary>
        private static global::proto.MSG_SC_MailDelete Read(global::proto.MSG_SC_MailDelete obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_MailDelete();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.mail_id_list;
                            if (list == null) list = new global::System.Collections.Generic.List<ulong>();
                            // The packed check comes first because a packed block of ids carries
                            // wire type String even though each id inside it is a varint.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int field = reader.FieldNumber;
                                do {
                                    // Each unpacked id is read as a full 64-bit varint, so ids
                                    // above uint.MaxValue come through intact.
                                    list.Add(reader.ReadUInt64());
                                } while (reader.TryReadFieldHeader(field));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // A packed block holding ids 1 and 300 arrives as header 0x0A,
                                // length 3, then 01 AC 02, and this loop adds both ids.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt64());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_MailDelete();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj == null)
            {
                obj = new global::proto.MSG_SC_MailDelete();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_MailFullList. The list uses field number 2, and field 1 is never
        /// written.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailFullList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_MailFullList)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailFullList), obj.GetType());
            }

            {
                var list = obj.mail_list;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::proto.MailInfo> items = list;
                    foreach (var item in items)
                    {
                        // Header (2 << 3) | 2 = 0x12 precedes each MailInfo frame. The MailInfo
                        // writer fills the frame between StartSubItem and EndSubItem.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_MailFullList. Only field 2 is known, so a field 1 from a peer lands in
        /// extension data.
        /// </summary>
        private static global::proto.MSG_SC_MailFullList Read(global::proto.MSG_SC_MailFullList obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Only field 2 has a case, so MailInfo entries are read here, a run of
                    // consecutive frames at a time.
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::proto.MSG_SC_MailFullList();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            var list = obj.mail_list;
                            if (list == null) list = new global::System.Collections.Generic.List<global::proto.MailInfo>();
                            int field = reader.FieldNumber;
                            do
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Starting from default means entries never merge. If the same
                                // mail appears twice, it stays as two separate items.
                                global::proto.MailInfo item = Read(default(global::proto.MailInfo), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_MailFullList();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj == null)
            {
                obj = new global::proto.MSG_SC_MailFullList();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_MailGetAttachment with a single optional sub-message; a null mail writes
        /// nothing.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailGetAttachment obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_MailGetAttachment)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailGetAttachment), obj.GetType());
            }

            {
                var val = obj.mail;
                // A singular sub-message has no Specified flag. Presence is decided by null alone,
                // and a present mail always goes out under header 0x0A.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_MailGetAttachment.
        /// </summary>
        private static global::proto.MSG_SC_MailGetAttachment Read(global::proto.MSG_SC_MailGetAttachment obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_MailGetAttachment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The current mail is passed into Read, so repeated occurrences of field 1
                        // merge into one MailHeadInfo, as protobuf does for singular embedded
                        // messages.
                        var combine = obj.mail;
                        // The frame is opened before the nested Read and closed after it, so the
                        // merge reads exactly the bytes of this one occurrence.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::proto.MailHeadInfo val = Read(combine, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                        var write = val;
                        // The existing value is kept when the nested read returns null.
                        if (write != null)
                        {
                            obj.mail = write;
                        }
                    }
                        continue;
                    default:
                        if (obj == null)
                        {
                            obj = new global::proto.MSG_SC_MailGetAttachment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj == null)
            {
                obj = new global::proto.MSG_SC_MailGetAttachment();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_MailNewList, using field 2 like MSG_SC_MailFullList so both share the
        /// same wire layout.
        /// </summary>
        private static void Write(global::proto.MSG_SC_MailNewList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::proto.MSG_SC_MailNewList)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailNewList), obj.GetType());
            }

            {
                // Handled the same way as MSG_SC_MailFullList: the list is read once, and a null
                // or empty list writes no field 2.
                var list = obj.mail_list;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::proto.MailInfo> items = list;
                    foreach (var item in items)
                    {
                        // Field 2, header 0x12, carries one frame per MailInfo. A reader of
                        // MSG_SC_MailFullList would parse these bytes into its own mail_list.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }

            // Unknown fields held on the object close the message and follow every MailInfo frame.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

}

#pragma warning restore 1591, 0612, 3021, 8981
