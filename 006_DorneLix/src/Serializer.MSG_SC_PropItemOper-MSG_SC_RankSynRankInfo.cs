/*
 * Converts several server-to-client game messages to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader as one part of the Serializer type model. Each
 * message type has a Write overload that emits its set fields in ascending field-number order, and
 * a Read overload that loops over field headers and fills an instance it creates only when the
 * first field arrives. Nested messages and list items are handled by calling the matching Write or
 * Read overload on the same class, bracketed by sub-item tokens. Enum values go through explicit
 * switch tables, so the Write and Read tables for each enum must stay identical. Unknown fields
 * are kept through IExtensible so they can be written back out.
 */
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix
{
public sealed partial class Serializer : TypeModel {
    /// <summary>
    /// Writes a MSG_SC_PropItemOper as fields 1 to 4 followed by any preserved unknown fields; a
    /// field is skipped when its Specified flag is false or its reference is null.
    /// </summary>
    private static void Write(global::proto.MSG_SC_PropItemOper obj, ProtoWriter writer) {
        // Only the exact type is accepted, so a subclass instance throws here instead of being
        // written with just the base fields.
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_PropItemOper)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PropItemOper), ((object)obj).GetType());
        // ret is written only when retSpecified is true, so a default ErrorCode value is left off
        // the wire unless the flag was set.
        if(obj.retSpecified) {
            global::proto.ErrorCode ret = obj.ret;
            // The field key is (1 << 3) | 0 = 0x08, followed by the varint chosen below.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The enum is mapped to fixed wire numbers, not to its underlying value; EC_NONE
            // becomes -1, and a negative int32 varint takes ten bytes because it is sign-extended
            // to 64 bits.
            switch(ret)
            {
                case global::proto.ErrorCode.EC_NONE: ProtoWriter.WriteInt32(-1, writer); break;
                case global::proto.ErrorCode.EC_SUCCESS: ProtoWriter.WriteInt32(0, writer); break;
                case global::proto.ErrorCode.EC_TIANSHU: ProtoWriter.WriteInt32(1, writer); break;
                case global::proto.ErrorCode.EC_UNKNOWN: ProtoWriter.WriteInt32(2, writer); break;
                case global::proto.ErrorCode.EC_DYNAMIC_UNOPEN: ProtoWriter.WriteInt32(3, writer); break;
                case global::proto.ErrorCode.EC_DUNGEON_UNOPEN: ProtoWriter.WriteInt32(4, writer); break;
                case global::proto.ErrorCode.EC_DUNGEON_COS_ZERO: ProtoWriter.WriteInt32(5, writer); break;
                case global::proto.ErrorCode.EC_PVP_NOT_ENOUGHT_MANAGE_TIMES: ProtoWriter.WriteInt32(6, writer); break;
                case global::proto.ErrorCode.EC_PVP_HAS_BEENN_RANK_BY_OTHERS: ProtoWriter.WriteInt32(7, writer); break;
                case global::proto.ErrorCode.EC_PVP_LAST_MANAGE_NOT_USE: ProtoWriter.WriteInt32(8, writer); break;
                case global::proto.ErrorCode.EC_PVP_RANK_CHANGED: ProtoWriter.WriteInt32(9, writer); break;
                case global::proto.ErrorCode.EC_PVP_INVALID_STRATEGY: ProtoWriter.WriteInt32(10, writer); break;
                // Any ErrorCode not listed here throws, which aborts the whole message even though
                // the field header has already been written.
                default: ProtoWriter.ThrowEnumException(writer, (object)obj.ret); break;
            }
        }
        // type uses its own table, where PIOT_NONE is -1 and PIOT_GET_NEW is 5; Read has to decode
        // with exactly the same numbers.
        if(obj.typeSpecified) {
            global::proto.PropItemOperType type = obj.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            switch(type)
            {
                case global::proto.PropItemOperType.PIOT_NONE: ProtoWriter.WriteInt32(-1, writer); break;
                case global::proto.PropItemOperType.PIOT_USE: ProtoWriter.WriteInt32(0, writer); break;
                case global::proto.PropItemOperType.PIOT_BUY: ProtoWriter.WriteInt32(1, writer); break;
                case global::proto.PropItemOperType.PIOT_SELL: ProtoWriter.WriteInt32(2, writer); break;
                case global::proto.PropItemOperType.PIOT_EQUIP: ProtoWriter.WriteInt32(3, writer); break;
                case global::proto.PropItemOperType.PIOT_UNEQUIP: ProtoWriter.WriteInt32(4, writer); break;
                case global::proto.PropItemOperType.PIOT_GET_NEW: ProtoWriter.WriteInt32(5, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, (object)obj.type); break;
            }
        }
        // A null gen_holy_info writes nothing at all, so the reader keeps whatever value that
        // field already held.
        global::proto.EquipItemInfo gen_holy_info = obj.gen_holy_info;
        if(gen_holy_info != null) {
            // Nested messages are length-delimited: the key is (3 << 3) | 2 = 26, followed by a
            // length prefix and then the body.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The token from StartSubItem must be passed to EndSubItem after the body is written
            // so that the length prefix is completed; the two calls must stay paired and nested.
            SubItemToken token = ProtoWriter.StartSubItem(gen_holy_info, writer);
            Write(gen_holy_info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Each award is written as its own field-4 record rather than packed; a null or empty list
        // produces no bytes, so the two cannot be told apart after a round trip.
        List<global::proto.UserAwardInfo> award_infos = obj.award_infos;
        if(award_infos != null) {
            List<global::proto.UserAwardInfo>.Enumerator en = award_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::proto.UserAwardInfo item = en.Current;
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields that Read stored earlier are written last, after the known fields, so
        // data from newer senders is passed on.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads fields until the current message or sub-item ends; obj may be null, in which case an
    /// instance is created when the first field is seen, or at the end if there are no fields.
    /// </summary>
    private static global::proto.MSG_SC_PropItemOper Read(global::proto.MSG_SC_PropItemOper obj, ProtoReader reader) {
        // Enum locals live outside the loop, so each field-1 or field-2 record overwrites the
        // previous value, and the last one on the wire wins.
        global::proto.ErrorCode ret = default(global::proto.ErrorCode);
        global::proto.PropItemOperType type = default(global::proto.PropItemOperType);
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop.
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field) {
            case 1:
                // The new instance is registered with the reader by NoteObject as soon as it is
                // created, before any of its fields are filled.
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
                int retValue = reader.ReadInt32();
                // This is the reverse of the Write table: wire -1 gives EC_NONE and 10 gives
                // EC_PVP_INVALID_STRATEGY.
                switch(retValue)
                {
                    case -1: ret = global::proto.ErrorCode.EC_NONE; break;
                    case 0: ret = global::proto.ErrorCode.EC_SUCCESS; break;
                    case 1: ret = global::proto.ErrorCode.EC_TIANSHU; break;
                    case 2: ret = global::proto.ErrorCode.EC_UNKNOWN; break;
                    case 3: ret = global::proto.ErrorCode.EC_DYNAMIC_UNOPEN; break;
                    case 4: ret = global::proto.ErrorCode.EC_DUNGEON_UNOPEN; break;
                    case 5: ret = global::proto.ErrorCode.EC_DUNGEON_COS_ZERO; break;
                    case 6: ret = global::proto.ErrorCode.EC_PVP_NOT_ENOUGHT_MANAGE_TIMES; break;
                    case 7: ret = global::proto.ErrorCode.EC_PVP_HAS_BEENN_RANK_BY_OTHERS; break;
                    case 8: ret = global::proto.ErrorCode.EC_PVP_LAST_MANAGE_NOT_USE; break;
                    case 9: ret = global::proto.ErrorCode.EC_PVP_RANK_CHANGED; break;
                    case 10: ret = global::proto.ErrorCode.EC_PVP_INVALID_STRATEGY; break;
                    // A wire number outside -1..10 goes to ThrowEnumException on the reader.
                    default: reader.ThrowEnumException(typeof(global::proto.ErrorCode), retValue); break;
                }
                obj.ret = ret;
                // The Specified flag is set so that a later Write emits ret again, even when the
                // value is EC_SUCCESS (wire 0).
                obj.retSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
                int typeValue = reader.ReadInt32();
                switch(typeValue)
                {
                    case -1: type = global::proto.PropItemOperType.PIOT_NONE; break;
                    case 0: type = global::proto.PropItemOperType.PIOT_USE; break;
                    case 1: type = global::proto.PropItemOperType.PIOT_BUY; break;
                    case 2: type = global::proto.PropItemOperType.PIOT_SELL; break;
                    case 3: type = global::proto.PropItemOperType.PIOT_EQUIP; break;
                    case 4: type = global::proto.PropItemOperType.PIOT_UNEQUIP; break;
                    case 5: type = global::proto.PropItemOperType.PIOT_GET_NEW; break;
                    default: reader.ThrowEnumException(typeof(global::proto.PropItemOperType), typeValue); break;
                }
                obj.type = type;
                obj.typeSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
                global::proto.EquipItemInfo gen_holy_info = obj.gen_holy_info;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The existing gen_holy_info is passed in so repeated field-3 records merge into
                // the same object; when it is null, the nested Read creates one.
                global::proto.EquipItemInfo result = Read(gen_holy_info, reader);
                ProtoReader.EndSubItem(token, reader);
                gen_holy_info = result;
                // A null result leaves the current value in place instead of clearing it.
                if (gen_holy_info != null) obj.gen_holy_info = gen_holy_info;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
                List<global::proto.UserAwardInfo> award_infos = obj.award_infos;
                if(award_infos == null) award_infos = new List<global::proto.UserAwardInfo>();
                // The field number is saved so TryReadFieldHeader can recognise further records of
                // the same field that follow directly.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<global::proto.UserAwardInfo> list = award_infos;
                    SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                    // Every element is read into a fresh instance by passing null, so no two list
                    // items share state.
                    global::proto.UserAwardInfo item = Read((global::proto.UserAwardInfo)null, reader);
                    ProtoReader.EndSubItem(itemToken, reader);
                    list.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
                // Unrecognised field numbers are copied into the object's extension data instead
                // of being dropped, which lets Write emit them again.
                reader.AppendExtensionData((IExtensible)obj);
                continue;
        }
        // A message with no fields still returns a new, registered instance, so callers never get
        // null back from this method.
        if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PropItemOper(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a MSG_SC_PublicY: an optional string key, a list of nested PartInfo, a list of uint
    /// ids and an optional byte array.
    /// </summary>
    private static void Write(global::proto.MSG_SC_PublicY obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_PublicY)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PublicY), ((object)obj).GetType());
        if(obj.session_keySpecified) {
            string session_key = obj.session_key;
            // session_key is written only when it is both marked Specified and non-null; if either
            // check fails the field is omitted.
            if(session_key != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(session_key, writer);
            }
        }
        List<global::proto.PartInfo> part_list = obj.part_list;
        if(part_list != null) {
            List<global::proto.PartInfo>.Enumerator en = part_list.GetEnumerator();
            while(en.MoveNext()) {
                global::proto.PartInfo item = en.Current;
                {
                    // Each PartInfo gets its own length-delimited field-2 record, with key (2 <<
                    // 3) | 2 = 18.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // The ids are written unpacked, one header per value; for ids 5 and 7 the bytes are 0x18
        // 0x05 0x18 0x07, with key (3 << 3) | 0 = 0x18.
        List<uint> history_part_id_list = obj.history_part_id_list;
        if(history_part_id_list != null) {
            List<uint>.Enumerator en = history_part_id_list.GetEnumerator();
            while(en.MoveNext()) {
                uint item = en.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        // share_key follows the same rule as session_key: the Specified flag and a non-null array
        // are both needed.
        if(obj.share_keySpecified) {
            byte[] share_key = obj.share_key;
            if(share_key != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteBytes(share_key, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a MSG_SC_PublicY; its list fields accept both the adjacent-record form and, for the
    /// ids, the packed form.
    /// </summary>
    private static global::proto.MSG_SC_PublicY Read(global::proto.MSG_SC_PublicY obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field) {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
                string session_key = reader.ReadString();
                if(session_key != null) obj.session_key = session_key;
                // The flag is set so the string will be written again by the matching Write.
                obj.session_keySpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
                List<global::proto.PartInfo> part_list = obj.part_list;
                if(part_list == null) part_list = new List<global::proto.PartInfo>();
                // As in the other list cases, the saved number lets consecutive field-2 records be
                // read inside this one case.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<global::proto.PartInfo> list = part_list;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::proto.PartInfo item = Read((global::proto.PartInfo)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
                List<uint> history_part_id_list = obj.history_part_id_list;
                if(history_part_id_list == null) history_part_id_list = new List<uint>();
                // A length-delimited header here means the packed form, with many varints in one
                // block; a varint header means a single id per record.
                if(reader.WireType == WireType.String) {
                    // HasSubValue returns true while bytes remain inside the packed block, so for
                    // the bytes 0x1A 0x02 0x05 0x07 the loop adds 5 and 7 and then stops.
                    SubItemToken packedToken = ProtoReader.StartSubItem(reader); while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        history_part_id_list.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(packedToken, reader);
                } else {
                    // For unpacked ids, values are added one by one while the next header still
                    // names field 3.
                    int historyFieldNumber = reader.FieldNumber;
                    do {
                        history_part_id_list.Add(reader.ReadUInt32());
                    } while(reader.TryReadFieldHeader(historyFieldNumber));
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
                // The current array is handed to AppendBytes, so a repeated field-4 record yields
                // the bytes combined with what was read before.
                byte[] share_key = ProtoReader.AppendBytes(obj.share_key, reader);
                if(share_key != null) obj.share_key = share_key;
                // The flag is set whenever field 4 appears, including for a zero-length array.
                obj.share_keySpecified = true;
                continue;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
                reader.AppendExtensionData((IExtensible)obj);
                continue;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PublicY(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a MSG_SC_PVPBattleLog, which carries only a repeated list of nested PVPBattleLog
    /// entries in field 1.
    /// </summary>
    private static void Write(global::proto.MSG_SC_PVPBattleLog obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_PVPBattleLog)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PVPBattleLog), ((object)obj).GetType());
        List<global::proto.PVPBattleLog> logs = obj.logs;
        if(logs != null) {
            // The list enumerator throws if the list is changed while it is being written.
            List<global::proto.PVPBattleLog>.Enumerator en = logs.GetEnumerator();
            while(en.MoveNext()) {
                global::proto.PVPBattleLog item = en.Current;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is written after the log entries, in the same way as the other messages
        // here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the battle log list; each field-1 record becomes one new PVPBattleLog read from null.
    /// </summary>
    private static global::proto.MSG_SC_PVPBattleLog Read(global::proto.MSG_SC_PVPBattleLog obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field) {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PVPBattleLog(), reader);
                List<global::proto.PVPBattleLog> logs = obj.logs;
                if(logs == null) logs = new List<global::proto.PVPBattleLog>();
                // The saved field number lets a run of adjacent field-1 records be read without
                // going back through the outer switch.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<global::proto.PVPBattleLog> list = logs;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::proto.PVPBattleLog item = Read((global::proto.PVPBattleLog)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PVPBattleLog(), reader);
                // Unknown fields go into extension data, so a log message from a newer sender
                // keeps its extra fields.
                reader.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_PVPBattleLog(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a MSG_SC_RankAwardGet: rank_id is field 1 and ret is field 2, so the same ErrorCode
    /// table appears here under a different field number than in MSG_SC_PropItemOper.
    /// </summary>
    private static void Write(global::proto.MSG_SC_RankAwardGet obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_RankAwardGet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RankAwardGet), ((object)obj).GetType());
        if(obj.rank_idSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // rank_id is a plain int32 varint, so a value of 3 takes one byte while any negative
            // value takes ten.
            ProtoWriter.WriteInt32(obj.rank_id, writer);
        }
        if(obj.retSpecified) {
            global::proto.ErrorCode ret = obj.ret;
            // The key for field 2 is (2 << 3) | 0 = 0x10, followed by the mapped ErrorCode number.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch(ret)
                {
                    case global::proto.ErrorCode.EC_NONE: ProtoWriter.WriteInt32(-1, writer); break;
                    case global::proto.ErrorCode.EC_SUCCESS: ProtoWriter.WriteInt32(0, writer); break;
                    case global::proto.ErrorCode.EC_TIANSHU: ProtoWriter.WriteInt32(1, writer); break;
                    case global::proto.ErrorCode.EC_UNKNOWN: ProtoWriter.WriteInt32(2, writer); break;
                    case global::proto.ErrorCode.EC_DYNAMIC_UNOPEN: ProtoWriter.WriteInt32(3, writer); break;
                    case global::proto.ErrorCode.EC_DUNGEON_UNOPEN: ProtoWriter.WriteInt32(4, writer); break;
                    case global::proto.ErrorCode.EC_DUNGEON_COS_ZERO: ProtoWriter.WriteInt32(5, writer); break;
                    case global::proto.ErrorCode.EC_PVP_NOT_ENOUGHT_MANAGE_TIMES: ProtoWriter.WriteInt32(6, writer); break;
                    case global::proto.ErrorCode.EC_PVP_HAS_BEENN_RANK_BY_OTHERS: ProtoWriter.WriteInt32(7, writer); break;
                    case global::proto.ErrorCode.EC_PVP_LAST_MANAGE_NOT_USE: ProtoWriter.WriteInt32(8, writer); break;
                    case global::proto.ErrorCode.EC_PVP_RANK_CHANGED: ProtoWriter.WriteInt32(9, writer); break;
                    case global::proto.ErrorCode.EC_PVP_INVALID_STRATEGY: ProtoWriter.WriteInt32(10, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, (object)obj.ret); break;
                }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a MSG_SC_RankAwardGet; a rank_id or ret that appears more than once keeps its last
    /// value.
    /// </summary>
    private static global::proto.MSG_SC_RankAwardGet Read(global::proto.MSG_SC_RankAwardGet obj, ProtoReader reader) {
        global::proto.ErrorCode ret = default(global::proto.ErrorCode);
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field) {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankAwardGet(), reader);
                // rank_id is stored as read, with no range check.
                int rank_id = reader.ReadInt32();
                obj.rank_id = rank_id;
                obj.rank_idSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankAwardGet(), reader);
                int retValue = reader.ReadInt32();
                // This table must match the ErrorCode table in the Write method above, and also
                // the one used for MSG_SC_PropItemOper.
                switch(retValue)
                {
                    case -1: ret = global::proto.ErrorCode.EC_NONE; break;
                    case 0: ret = global::proto.ErrorCode.EC_SUCCESS; break;
                    case 1: ret = global::proto.ErrorCode.EC_TIANSHU; break;
                    case 2: ret = global::proto.ErrorCode.EC_UNKNOWN; break;
                    case 3: ret = global::proto.ErrorCode.EC_DYNAMIC_UNOPEN; break;
                    case 4: ret = global::proto.ErrorCode.EC_DUNGEON_UNOPEN; break;
                    case 5: ret = global::proto.ErrorCode.EC_DUNGEON_COS_ZERO; break;
                    case 6: ret = global::proto.ErrorCode.EC_PVP_NOT_ENOUGHT_MANAGE_TIMES; break;
                    case 7: ret = global::proto.ErrorCode.EC_PVP_HAS_BEENN_RANK_BY_OTHERS; break;
                    case 8: ret = global::proto.ErrorCode.EC_PVP_LAST_MANAGE_NOT_USE; break;
                    case 9: ret = global::proto.ErrorCode.EC_PVP_RANK_CHANGED; break;
                    case 10: ret = global::proto.ErrorCode.EC_PVP_INVALID_STRATEGY; break;
                    default: reader.ThrowEnumException(typeof(global::proto.ErrorCode), retValue); break;
                }
                obj.ret = ret;
                obj.retSpecified = true;
                continue;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankAwardGet(), reader);
                reader.AppendExtensionData((IExtensible)obj);
                continue;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankAwardGet(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a MSG_SC_RankList: the rank id, the query kind and an optional nested RankListInfo.
    /// </summary>
    private static void Write(global::proto.MSG_SC_RankList obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_RankList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RankList), ((object)obj).GetType());
        if(obj.rank_idSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.rank_id, writer);
        }
        if(obj.query_typeSpecified) {
            global::proto.RankQueryType query_type = obj.query_type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // RankQueryType has only two wire values, with RQT_ME as 0 and RQT_REVIEW as 1;
                // unlike the other enum tables there is no -1 entry.
                switch(query_type)
                {
                    case global::proto.RankQueryType.RQT_ME: ProtoWriter.WriteInt32(0, writer); break;
                    case global::proto.RankQueryType.RQT_REVIEW: ProtoWriter.WriteInt32(1, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, (object)obj.query_type); break;
                }
        }
        // A null info writes nothing, so the reader keeps its earlier info.
        global::proto.RankListInfo info = obj.info;
        if(info != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a MSG_SC_RankList; query_type is decoded with the two-entry table, and any other
    /// number throws.
    /// </summary>
    private static global::proto.MSG_SC_RankList Read(global::proto.MSG_SC_RankList obj, ProtoReader reader) {
        global::proto.RankQueryType query_type = default(global::proto.RankQueryType);
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field) {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankList(), reader);
                int rank_id = reader.ReadInt32();
                obj.rank_id = rank_id;
                obj.rank_idSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankList(), reader);
                int queryValue = reader.ReadInt32();
                // A wire value of 2 or -1 goes to the default branch here, since only 0 and 1 are
                // mapped.
                switch(queryValue)
                {
                    case 0: query_type = global::proto.RankQueryType.RQT_ME; break;
                    case 1: query_type = global::proto.RankQueryType.RQT_REVIEW; break;
                    default: reader.ThrowEnumException(typeof(global::proto.RankQueryType), queryValue); break;
                }
                obj.query_type = query_type;
                obj.query_typeSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankList(), reader);
                global::proto.RankListInfo info = obj.info;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The existing info is passed in so that several field-3 records merge into one
                // RankListInfo.
                global::proto.RankListInfo result = Read(info, reader);
                ProtoReader.EndSubItem(token, reader);
                info = result;
                // As with gen_holy_info, a null result leaves the current info unchanged.
                if (info != null) obj.info = info;
                continue;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankList(), reader);
                reader.AppendExtensionData((IExtensible)obj);
                continue;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::proto.MSG_SC_RankList(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a MSG_SC_RankSynRankInfo, whose only field is a repeated list of its nested RankInfo
    /// type, sent as field-1 sub-messages.
    /// </summary>
    private static void Write(global::proto.MSG_SC_RankSynRankInfo obj, ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::proto.MSG_SC_RankSynRankInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RankSynRankInfo), ((object)obj).GetType());
        List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> info_list = obj.info_list;
        if(info_list != null) {
            List<global::proto.MSG_SC_RankSynRankInfo.RankInfo>.Enumerator en = info_list.GetEnumerator();
            while(en.MoveNext()) {
                global::proto.MSG_SC_RankSynRankInfo.RankInfo item = en.Current;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // This call resolves to the overload for the nested RankInfo type, not to this
                    // method.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is written last, after every RankInfo entry.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
}
