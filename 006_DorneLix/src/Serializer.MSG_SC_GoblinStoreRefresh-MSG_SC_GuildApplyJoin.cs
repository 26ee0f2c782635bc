/*
 * Converts a group of server-to-client protobuf messages to and from the protobuf wire format,
 * with one Write and one Read overload per message type inside the partial Serializer model. Each
 * Write accepts only the exact message type, emits only fields whose Specified flag is set, in
 * ascending field-number order, and then appends unknown fields kept on the object. Each Read
 * loops over field headers until the message ends, creates the target object on the first field
 * and registers it with the reader, and routes unrecognised field numbers into extension data so a
 * later Write passes them through. Nested guild records are handed to the Write and Read overloads
 * for GuildMemberInfo and GuildInfo, which are wrapped in length-prefixed sub-items.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace DorneLix {

public sealed partial class Serializer : TypeModel {
    /// <summary>
    /// Serialises the single ret field (field 1, an ErrorCode). obj must be non-null, because the
    /// GetType call on the next line throws on null.
    /// </summary>
    private static void Write(proto.MSG_SC_GoblinStoreRefresh obj, ProtoWriter writer) {
        // Only the exact type is accepted; a derived instance throws through
        // ThrowUnexpectedSubtype before any byte is written for this message.
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GoblinStoreRefresh)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GoblinStoreRefresh), obj.GetType());
        // When retSpecified is false, field 1 is skipped entirely, so a reader sees the field as
        // absent rather than as ERR_OK (0).
        if(obj.retSpecified) {
            proto.ErrorCode val = obj.ret;
            // Field 1 with varint wire type gives the tag byte (1 << 3) | 0 = 0x08, followed by
            // the number chosen below.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The enum is mapped to its wire number case by case, not by a cast. For example,
            // ERR_LESS_GOLD writes 6, so the bytes are 0x08 0x06. Only -1 and the eleven named
            // codes have a case.
            switch(val) {
                // -1 has no named member here but is still accepted; protobuf encodes a negative
                // int32 as a ten-byte sign-extended varint.
                case (proto.ErrorCode) (-1):
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case proto.ErrorCode.ERR_OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case proto.ErrorCode.ERR_INVALID_PARAM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case proto.ErrorCode.ERR_INVALID_SESSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case proto.ErrorCode.ERR_NO_CHAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case proto.ErrorCode.ERR_NO_ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_DIAMOND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case proto.ErrorCode.ERR_BUSY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case proto.ErrorCode.ERR_DENIED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case proto.ErrorCode.ERR_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                default:
                    // Any ErrorCode value outside the listed cases ends serialisation with an
                    // exception instead of writing a number.
                    ProtoWriter.ThrowEnumException(writer, val);
                    break;
            }
        }
        // Unknown fields captured by an earlier Read into the object's extension data are written
        // after the known fields. The cast requires the type to implement IExtensible.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// obj is either null, which builds a new message, or an existing instance to merge into.
    /// Fields present in the stream overwrite its values, and fields absent from the stream leave
    /// them unchanged.
    /// </summary>
    private static proto.MSG_SC_GoblinStoreRefresh Read(proto.MSG_SC_GoblinStoreRefresh obj, ProtoReader reader) {
        // Holds the decoded code for the current field 1 occurrence; it starts as the enum's zero
        // value.
        proto.ErrorCode val = default(proto.ErrorCode);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. If
        // field 1 appears more than once, each occurrence overwrites ret, so the last one wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                // The object is created lazily on the first field and registered with NoteObject
                // before its fields are filled, so the reader's object tracking sees it.
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GoblinStoreRefresh(), reader); }
                int num = reader.ReadInt32();
                // This switch is the inverse of the Write mapping; a wire value of 6 becomes
                // ERR_LESS_GOLD. Any number outside -1..10 throws, so a code this enum lacks fails
                // the whole read instead of being stored raw.
                switch (num) {
                    case -1:
                        val = (proto.ErrorCode) (-1);
                        break;
                    case 0:
                        val = proto.ErrorCode.ERR_OK;
                        break;
                    case 1:
                        val = proto.ErrorCode.ERR_INVALID_PARAM;
                        break;
                    case 2:
                        val = proto.ErrorCode.ERR_INVALID_SESSION;
                        break;
                    case 3:
                        val = proto.ErrorCode.ERR_NO_CHAR;
                        break;
                    case 4:
                        val = proto.ErrorCode.ERR_NO_ROOM;
                        break;
                    case 5:
                        val = proto.ErrorCode.ERR_LESS_STAMINA;
                        break;
                    case 6:
                        val = proto.ErrorCode.ERR_LESS_GOLD;
                        break;
                    case 7:
                        val = proto.ErrorCode.ERR_LESS_DIAMOND;
                        break;
                    case 8:
                        val = proto.ErrorCode.ERR_BUSY;
                        break;
                    case 9:
                        val = proto.ErrorCode.ERR_DENIED;
                        break;
                    case 10:
                        val = proto.ErrorCode.ERR_NOT_EXIST;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(proto.ErrorCode), num);
                        break;
                }
                obj.ret = val;
                // Marking the field present means a later Write emits it, even when the value is
                // ERR_OK (0).
                obj.retSpecified = true;
                break;
            default:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GoblinStoreRefresh(), reader); }
                // Field numbers this message does not define are kept as extension data rather
                // than dropped, which lets Write reproduce them.
                reader.AppendExtensionData(obj);
                break;
        }
        // For an empty message the loop never runs, and this still returns a fresh object, so the
        // method does not return null.
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GoblinStoreRefresh(), reader); }
        return obj;
    }

    /// <summary>
    /// Serialises the login reply: ret at field 1, then fields 2 through 11 in order. Each field is
    /// guarded by its own Specified flag.
    /// </summary>
    private static void Write(proto.MSG_SC_GSLogin obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GSLogin)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GSLogin), obj.GetType());
        // Same ErrorCode mapping as in the GoblinStoreRefresh writer. For example, ERR_NO_CHAR
        // goes out as 3.
        if(obj.retSpecified) {
            proto.ErrorCode val = obj.ret;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch(val) {
                case (proto.ErrorCode) (-1):
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case proto.ErrorCode.ERR_OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case proto.ErrorCode.ERR_INVALID_PARAM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case proto.ErrorCode.ERR_INVALID_SESSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case proto.ErrorCode.ERR_NO_CHAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case proto.ErrorCode.ERR_NO_ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case proto.ErrorCode.ERR_LESS_DIAMOND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case proto.ErrorCode.ERR_BUSY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case proto.ErrorCode.ERR_DENIED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case proto.ErrorCode.ERR_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, val);
                    break;
            }
        }
        // session_id is an unsigned varint, so values above int.MaxValue take up to five bytes and
        // are never sign-extended.
        if(obj.session_idSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.session_id, writer);
        }
        // Booleans are written as varint 0 or 1 after the tag; has_char true at field 3 gives 0x18
        // 0x01.
        if(obj.has_charSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.has_char, writer);
        }
        // A string field needs both its Specified flag and a non-null value. If the flag is set
        // but the string is null, nothing is written, and the field reads back as absent.
        if(obj.msgSpecified) {
            string val = obj.msg;
            if(val != null) {
                // Field 4 with length-delimited wire type gives the tag (4 << 3) | 2 = 0x22,
                // followed by the UTF-8 byte length and the bytes.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.enable_chargeSpecified) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enable_charge, writer);
        }
        if(obj.announce_envSpecified) {
            string val = obj.announce_env;
            if(val != null) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.enable_snSpecified) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enable_sn, writer);
        }
        if(obj.enable_month_cardSpecified) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enable_month_card, writer);
        }
        if(obj.enable_kefuSpecified) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enable_kefu, writer);
        }
        // kick_timeout and timezone are plain int32 varints; a negative value such as a timezone
        // west of zero would take ten bytes, as with ret = -1.
        if(obj.kick_timeoutSpecified) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.kick_timeout, writer);
        }
        if(obj.timezoneSpecified) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.timezone, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the login reply. Each known field number assigns its value and sets the matching
    /// Specified flag, so a round trip keeps the same set of present fields.
    /// </summary>
    private static proto.MSG_SC_GSLogin Read(proto.MSG_SC_GSLogin obj, ProtoReader reader) {
        proto.ErrorCode val = default(proto.ErrorCode);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                // Same number-to-enum mapping as in the GoblinStoreRefresh reader; out-of-range
                // numbers throw.
                int num = reader.ReadInt32();
                switch (num) {
                    case -1:
                        val = (proto.ErrorCode) (-1);
                        break;
                    case 0:
                        val = proto.ErrorCode.ERR_OK;
                        break;
                    case 1:
                        val = proto.ErrorCode.ERR_INVALID_PARAM;
                        break;
                    case 2:
                        val = proto.ErrorCode.ERR_INVALID_SESSION;
                        break;
                    case 3:
                        val = proto.ErrorCode.ERR_NO_CHAR;
                        break;
                    case 4:
                        val = proto.ErrorCode.ERR_NO_ROOM;
                        break;
                    case 5:
                        val = proto.ErrorCode.ERR_LESS_STAMINA;
                        break;
                    case 6:
                        val = proto.ErrorCode.ERR_LESS_GOLD;
                        break;
                    case 7:
                        val = proto.ErrorCode.ERR_LESS_DIAMOND;
                        break;
                    case 8:
                        val = proto.ErrorCode.ERR_BUSY;
                        break;
                    case 9:
                        val = proto.ErrorCode.ERR_DENIED;
                        break;
                    case 10:
                        val = proto.ErrorCode.ERR_NOT_EXIST;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(proto.ErrorCode), num);
                        break;
                }
                obj.ret = val;
                obj.retSpecified = true;
                break;
            case 2:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                // Read as an unsigned varint to match WriteUInt32 in the writer.
                uint num2 = reader.ReadUInt32();
                obj.session_id = num2;
                obj.session_idSpecified = true;
                break;
            case 3:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                bool flag = reader.ReadBoolean();
                obj.has_char = flag;
                obj.has_charSpecified = true;
                break;
            case 4:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                string val4 = reader.ReadString();
                // A null result keeps whatever msg already held, but msgSpecified is still set to
                // true.
                if(val4 != null) { obj.msg = val4; }
                obj.msgSpecified = true;
                break;
            case 5:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                bool flag2 = reader.ReadBoolean();
                obj.enable_charge = flag2;
                obj.enable_chargeSpecified = true;
                break;
            case 6:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                // announce_env follows the same rule as msg: a null read keeps the old value, and
                // the flag is set anyway.
                string val3 = reader.ReadString();
                if(val3 != null) { obj.announce_env = val3; }
                obj.announce_envSpecified = true;
                break;
            case 7:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                bool flag3 = reader.ReadBoolean();
                obj.enable_sn = flag3;
                obj.enable_snSpecified = true;
                break;
            case 8:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                bool flag4 = reader.ReadBoolean();
                obj.enable_month_card = flag4;
                obj.enable_month_cardSpecified = true;
                break;
            case 9:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                bool flag5 = reader.ReadBoolean();
                obj.enable_kefu = flag5;
                obj.enable_kefuSpecified = true;
                break;
            case 10:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                // Read with ReadInt32 to match the signed write, so negative values come back
                // intact.
                int num3 = reader.ReadInt32();
                obj.kick_timeout = num3;
                obj.kick_timeoutSpecified = true;
                break;
            case 11:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                int num4 = reader.ReadInt32();
                obj.timezone = num4;
                obj.timezoneSpecified = true;
                break;
            default:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message still yields a non-null object with no Specified flags set.
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSLogin(), reader); }
        return obj;
    }

    /// <summary>
    /// GSReset defines no fields, so only extension data is emitted. An instance with no stored
    /// extensions writes no bytes.
    /// </summary>
    private static void Write(proto.MSG_SC_GSReset obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GSReset)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GSReset), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// With no known fields there is no switch; every field header read here is stored as extension
    /// data.
    /// </summary>
    private static proto.MSG_SC_GSReset Read(proto.MSG_SC_GSReset obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            // The object is created on the first field; if the stream is empty, it is created
            // after the loop instead.
            if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSReset(), reader); }
            reader.AppendExtensionData(obj);
        }
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GSReset(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes three optional int32 fields, supply, unit_value and award_unit_value, as fields 1, 2
    /// and 3.
    /// </summary>
    private static void Write(proto.MSG_SC_GuildAddSupply obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GuildAddSupply)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildAddSupply), obj.GetType());
        if(obj.supplySpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.supply, writer);
        }
        if(obj.unit_valueSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.unit_value, writer);
        }
        if(obj.award_unit_valueSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.award_unit_value, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Each of fields 1 to 3 is read as an int32 and marks its Specified flag. Repeated occurrences
    /// overwrite, so the last value wins.
    /// </summary>
    private static proto.MSG_SC_GuildAddSupply Read(proto.MSG_SC_GuildAddSupply obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildAddSupply(), reader); }
                int num2 = reader.ReadInt32();
                obj.supply = num2;
                obj.supplySpecified = true;
                break;
            case 2:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildAddSupply(), reader); }
                int num3 = reader.ReadInt32();
                obj.unit_value = num3;
                obj.unit_valueSpecified = true;
                break;
            case 3:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildAddSupply(), reader); }
                int num4 = reader.ReadInt32();
                obj.award_unit_value = num4;
                obj.award_unit_valueSpecified = true;
                break;
            // Any other field number is kept as extension data for later writes.
            default:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildAddSupply(), reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildAddSupply(), reader); }
        return obj;
    }

    /// <summary>
    /// Field 1 is a repeated uint64 written unpacked, with one tag per element. Field 2 is a
    /// repeated nested GuildMemberInfo, with one length-delimited entry per element.
    /// </summary>
    private static void Write(proto.MSG_SC_GuildApplicantAccept obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GuildApplicantAccept)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplicantAccept), obj.GetType());
        // A null list writes nothing, and so does an empty list, so on the wire the two cannot be
        // told apart.
        if(obj.applicant_guid != null) {
            List<ulong> list = obj.applicant_guid;
            foreach (ulong item in list) {
                // Every element repeats the 0x08 tag. For example, three ids give three tag/varint
                // pairs rather than one packed block.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(item, writer);
            }
        }
        if(obj.member_info != null) {
            List<proto.GuildMemberInfo> list = obj.member_info;
            foreach (proto.GuildMemberInfo item in list) {
                // Field 2 with wire type String gives the tag 0x12. StartSubItem and EndSubItem
                // frame the nested bytes with their length, and each token must be closed in the
                // same order it was opened.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the GuildMemberInfo item selects that type's Write, which
                // serialises the element's own fields inside the frame.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads applicant ids and member records. Both repeated fields can arrive split across several
    /// runs in the stream.
    /// </summary>
    private static proto.MSG_SC_GuildApplicantAccept Read(proto.MSG_SC_GuildApplicantAccept obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantAccept(), reader); }
                // Elements are added to the list obtained here. When obj.applicant_guid is
                // non-null, this is the object's own list, so values from separate occurrences of
                // field 1 accumulate on it.
                List<ulong> list = obj.applicant_guid;
                if (list == null) { list = new List<ulong>(); }
                // Both protobuf encodings of a repeated varint are accepted: packed, which is one
                // length-delimited block, and unpacked, which is one tag per value. Write itself
                // only produces the unpacked form.
                switch (reader.WireType) {
                    case WireType.String:
                    {
                        // Packed form: StartSubItem reads the block length, and HasSubValue stays
                        // true while bytes remain in that block. A block holding three varints
                        // therefore adds three ids.
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadUInt64()); }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        break;
                    }
                    default:
                    {
                        // Unpacked form: the current field number is kept, and TryReadFieldHeader
                        // consumes the next header only if it carries the same number. A run of
                        // consecutive ids is read in one pass, and any other header is left for
                        // the outer loop.
                        num = reader.FieldNumber;
                        do { list.Add(reader.ReadUInt64()); } while (reader.TryReadFieldHeader(num));
                        break;
                    }
                }
                break;
            case 2:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantAccept(), reader); }
                // Member records are collected the same way. The list comes from obj.member_info,
                // or is new when that is null.
                List<proto.GuildMemberInfo> obj2 = obj.member_info;
                if (obj2 == null) { obj2 = new List<proto.GuildMemberInfo>(); }
                // Here FieldNumber is 2; the do/while keeps reading while the following headers
                // are also field 2.
                num = reader.FieldNumber;
                do {
                    List<proto.GuildMemberInfo> obj3 = obj2;
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null selects the GuildMemberInfo overload and makes it build
                    // a new element for each entry, instead of merging into an existing one.
                    proto.GuildMemberInfo member = Read((proto.GuildMemberInfo) null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    obj3.Add(member);
                } while (reader.TryReadFieldHeader(num));
                break;
            default:
                // Unrecognised field numbers go to extension data, whatever their position
                // relative to the known fields.
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantAccept(), reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        // Returns a non-null object even when the stream holds no fields.
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantAccept(), reader); }
        return obj;
    }

    /// <summary>
    /// GuildApplicantClear has no fields of its own; only stored extension data is written.
    /// </summary>
    private static void Write(proto.MSG_SC_GuildApplicantClear obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GuildApplicantClear)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplicantClear), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every field read here goes to extension data, because the message defines none.
    /// </summary>
    private static proto.MSG_SC_GuildApplicantClear Read(proto.MSG_SC_GuildApplicantClear obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantClear(), reader); }
            reader.AppendExtensionData(obj);
        }
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplicantClear(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes the optional guild_id as field 1 and each GuildInfo in guild_list as a
    /// length-delimited field 2 entry.
    /// </summary>
    private static void Write(proto.MSG_SC_GuildApplyJoin obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(proto.MSG_SC_GuildApplyJoin)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplyJoin), obj.GetType());
        if(obj.guild_idSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.guild_id, writer);
        }
        // A null guild_list is skipped; each non-null element is framed separately with tag 0x12
        // and its length.
        if(obj.guild_list != null) {
            List<proto.GuildInfo> list = obj.guild_list;
            foreach (proto.GuildInfo item in list) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads guild_id, where the last occurrence wins, and any number of field 2 GuildInfo entries.
    /// </summary>
    private static proto.MSG_SC_GuildApplyJoin Read(proto.MSG_SC_GuildApplyJoin obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplyJoin(), reader); }
                int num2 = reader.ReadInt32();
                obj.guild_id = num2;
                obj.guild_idSpecified = true;
                break;
            case 2:
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplyJoin(), reader); }
                // GuildInfo entries are appended to the list taken from obj.guild_list, or to a
                // new list when that is null, using the same consecutive-run loop as member_info.
                List<proto.GuildInfo> obj2 = obj.guild_list;
                if (obj2 == null) { obj2 = new List<proto.GuildInfo>(); }
                num = reader.FieldNumber;
                do {
                    List<proto.GuildInfo> obj3 = obj2;
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is read into a new GuildInfo through the typed-null overload,
                    // inside its own length frame.
                    proto.GuildInfo guild = Read((proto.GuildInfo) null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    obj3.Add(guild);
                } while (reader.TryReadFieldHeader(num));
                break;
            default:
                // Unknown fields are preserved as extension data.
                if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplyJoin(), reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        // As in every Read here, an empty message produces a new object rather than null.
        if(obj==null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_GuildApplyJoin(), reader); }
        return obj;
    }

}
}
