/*
 * Converts several protocol messages between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as one part of the partial Serializer type model.
 * Each Read loops over field headers and creates the message on its first field, or at the end if
 * no field arrives. It sets each value together with its Specified flag and sends unknown field
 * numbers to extension data. Each Write rejects subclasses, emits scalars only when their
 * Specified flag is set and lists only when non-null, and finally re-emits that extension data.
 * The three reply messages carrying a single ret field share one ErrorCode-to-integer mapping (-1
 * to 10). MSG_SC_AchieveInfo nests AchieveInfo and AchieveAwardInfo records through sub-item
 * tokens and the class's Read and Write overloads for those types.
 */
using System;
using System.Collections.Generic;
using proto;
using ProtoBuf.Meta;
using ProtoBuf;
using DorneLix;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Fills the caller's MSG_CSC_SyncReviveState, or a new one when message is null, from the
        /// fields in the current reader scope: 1 is svr_time (float), 2 player_guid (ulong), 3
        /// revive_state and 4 battlefield_id (both int); the result is non-null unless the reader
        /// throws.
        /// </summary>
        private static proto.MSG_CSC_SyncReviveState Read(proto.MSG_CSC_SyncReviveState message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
            // ends the loop; every branch below must consume exactly one field value so the next
            // header lines up.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The negated tests form a dispatch chain: field 1 takes the outermost else, and
                // field 3 passes the tests for 1 and 2 and fails the one for 3. Any number other
                // than 1 to 4 falls through to the extension branch.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                // Creation is repeated in every branch so the instance exists
                                // before the first assignment; NoteObject registers the new
                                // instance with the reader, which protobuf-net uses for object
                                // reference tracking.
                                if (message == null)
                                {
                                    MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                // Consumes the unrecognised field and stores its raw bytes on the
                                // message, so a later AppendExtensionData on the writer can emit
                                // it again unchanged.
                                reader.AppendExtensionData(message);
                            }
                            else
                            {
                                if (message == null)
                                {
                                    MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                // The value and its Specified flag are set as a pair; the Write
                                // methods in this file emit scalar fields only when the flag is
                                // true, so a value stored without its flag would be dropped on
                                // re-serialisation.
                                message.battlefield_id = reader.ReadInt32();
                                message.battlefield_idSpecified = true;
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // revive_state is read as a plain int32 varint with no mapping, so any
                            // integer on the wire is accepted here.
                            message.revive_state = reader.ReadInt32();
                            message.revive_stateSpecified = true;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // player_guid is read as an unsigned 64-bit varint, so values above
                        // long.MaxValue keep their full range.
                        message.player_guid = reader.ReadUInt64();
                        message.player_guidSpecified = true;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadSingle reads a 4-byte little-endian IEEE float, protobuf's fixed32
                    // layout for floats.
                    message.svr_time = reader.ReadSingle();
                }
            }
            // Reached when the loop never ran or every field needed no branch creation; for empty
            // input with a null argument this returns a fresh default message instead of null.
            if (message == null)
            {
                MSG_CSC_SyncReviveState created = new MSG_CSC_SyncReviveState();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes MSG_SC_3V3StoreBuy, whose only known field is ret (field 1). Nothing is written
        /// for ret when retSpecified is false, and extension data is appended last.
        /// </summary>
        private static void Write(proto.MSG_SC_3V3StoreBuy message, ProtoWriter writer)
        {
            // An exact type comparison makes a subclass instance throw rather than be written with
            // only the base type's fields.
            if (message.GetType() != typeof(MSG_SC_3V3StoreBuy))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_3V3StoreBuy), message.GetType());
            }
            bool retSpecified = message.retSpecified;
            if (retSpecified)
            {
                ErrorCode ret = message.ret;
                // The tag for field 1 with the varint wire type is the single byte (1 << 3) | 0 =
                // 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ErrorCode errorCode = ret;
                // Each member is mapped to its wire integer explicitly instead of being cast.
                // Values outside the twelve listed members reach default, which throws after the
                // field header has already been written.
                switch (errorCode)
                {
                    case ErrorCode.OP_ERROR:
                        // Under protobuf int32 encoding a negative value is sign-extended to 64
                        // bits, so -1 takes ten varint bytes on the wire, whereas 0 to 10 take one
                        // byte each.
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case ErrorCode.OP_OK:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case ErrorCode.OP_NO_TIMES:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case ErrorCode.OP_FAIL:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case ErrorCode.OP_NO_INTEGRAL:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case ErrorCode.OP_NO_TEMP_INTEGRAL:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case ErrorCode.OP_NO_ACTION_PARAM:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case ErrorCode.OP_NO_HP:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case ErrorCode.OP_NO_DIAMOND:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case ErrorCode.OP_NO_ITEM:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case ErrorCode.OP_NO_TICKIT:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case ErrorCode.OP_MAX_DIAMOND:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        // Throws for an ErrorCode value that has no wire number in this switch.
                        ProtoWriter.ThrowEnumException(writer, errorCode);
                        break;
                }
            }
            // Re-emits unknown fields that Read stored on this message, after all known fields.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Fills or creates MSG_SC_3V3StoreBuy. Field 1 is decoded through the same
        /// integer-to-ErrorCode table that Write uses, and all other fields go to extension data.
        /// </summary>
        private static MSG_SC_3V3StoreBuy Read(MSG_SC_3V3StoreBuy message, ProtoReader reader)
        {
            // Declared outside the loop and only read after the switch assigns it; if field 1
            // appears twice, each occurrence overwrites ret, so the last one wins.
            ErrorCode errorCode = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        MSG_SC_3V3StoreBuy created = new MSG_SC_3V3StoreBuy();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_3V3StoreBuy created = new MSG_SC_3V3StoreBuy();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The raw int32 is mapped back to the enum case by case; for example, 7
                    // becomes OP_NO_DIAMOND, while 11 matches no case and reaches the throwing
                    // default.
                    int rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        case -1:
                            errorCode = ErrorCode.OP_ERROR;
                            break;
                        case 0:
                            errorCode = ErrorCode.OP_OK;
                            break;
                        case 1:
                            errorCode = ErrorCode.OP_NO_TIMES;
                            break;
                        case 2:
                            errorCode = ErrorCode.OP_FAIL;
                            break;
                        case 3:
                            errorCode = ErrorCode.OP_NO_INTEGRAL;
                            break;
                        case 4:
                            errorCode = ErrorCode.OP_NO_TEMP_INTEGRAL;
                            break;
                        case 5:
                            errorCode = ErrorCode.OP_NO_ACTION_PARAM;
                            break;
                        case 6:
                            errorCode = ErrorCode.OP_NO_HP;
                            break;
                        case 7:
                            errorCode = ErrorCode.OP_NO_DIAMOND;
                            break;
                        case 8:
                            errorCode = ErrorCode.OP_NO_ITEM;
                            break;
                        case 9:
                            errorCode = ErrorCode.OP_NO_TICKIT;
                            break;
                        case 10:
                            errorCode = ErrorCode.OP_MAX_DIAMOND;
                            break;
                        default:
                            // Rejects integers that have no ErrorCode mapping instead of storing
                            // an undefined enum value.
                            reader.ThrowEnumException(typeof(ErrorCode), rawValue);
                            break;
                    }
                    // Sets ret and retSpecified together so that a round trip through Write emits
                    // field 1 again.
                    message.ret = errorCode;
                    message.retSpecified = true;
                }
            }
            // An empty payload with a null argument still yields a message, with retSpecified left
            // false.
            if (message == null)
            {
                MSG_SC_3V3StoreBuy created = new MSG_SC_3V3StoreBuy();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Same layout as the 3V3StoreBuy writer: only ret as field 1, then extension data. A
        /// change to the ErrorCode numbering has to be repeated in all six mapping switches in this
        /// file, three writes and three reads.
        /// </summary>
        private static void Write(proto.MSG_SC_3V3StoreRefresh message, ProtoWriter writer)
        {
            // Exact-type check; a derived instance throws through ThrowUnexpectedSubtype.
            if (message.GetType() != typeof(MSG_SC_3V3StoreRefresh))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_3V3StoreRefresh), message.GetType());
            }
            bool retSpecified = message.retSpecified;
            if (retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ErrorCode errorCode = ret;
                // Enum-to-wire mapping identical to the other writers, for example OP_FAIL writes
                // 2 and OP_MAX_DIAMOND writes 10.
                switch (errorCode)
                {
                    case ErrorCode.OP_ERROR:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case ErrorCode.OP_OK:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case ErrorCode.OP_NO_TIMES:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case ErrorCode.OP_FAIL:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case ErrorCode.OP_NO_INTEGRAL:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case ErrorCode.OP_NO_TEMP_INTEGRAL:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case ErrorCode.OP_NO_ACTION_PARAM:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case ErrorCode.OP_NO_HP:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case ErrorCode.OP_NO_DIAMOND:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case ErrorCode.OP_NO_ITEM:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case ErrorCode.OP_NO_TICKIT:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case ErrorCode.OP_MAX_DIAMOND:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, errorCode);
                        break;
                }
            }
            // Unknown fields read earlier are written back after field 1.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MSG_SC_3V3StoreRefresh; field 1 is decoded to ErrorCode, and any other field
        /// number is kept as extension data.
        /// </summary>
        private static MSG_SC_3V3StoreRefresh Read(MSG_SC_3V3StoreRefresh message, ProtoReader reader)
        {
            ErrorCode errorCode = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        MSG_SC_3V3StoreRefresh created = new MSG_SC_3V3StoreRefresh();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_3V3StoreRefresh created = new MSG_SC_3V3StoreRefresh();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The wire integer is matched against -1 to 10; anything else throws, so an
                    // unknown server code fails the whole read rather than being ignored.
                    int rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        case -1:
                            errorCode = ErrorCode.OP_ERROR;
                            break;
                        case 0:
                            errorCode = ErrorCode.OP_OK;
                            break;
                        case 1:
                            errorCode = ErrorCode.OP_NO_TIMES;
                            break;
                        case 2:
                            errorCode = ErrorCode.OP_FAIL;
                            break;
                        case 3:
                            errorCode = ErrorCode.OP_NO_INTEGRAL;
                            break;
                        case 4:
                            errorCode = ErrorCode.OP_NO_TEMP_INTEGRAL;
                            break;
                        case 5:
                            errorCode = ErrorCode.OP_NO_ACTION_PARAM;
                            break;
                        case 6:
                            errorCode = ErrorCode.OP_NO_HP;
                            break;
                        case 7:
                            errorCode = ErrorCode.OP_NO_DIAMOND;
                            break;
                        case 8:
                            errorCode = ErrorCode.OP_NO_ITEM;
                            break;
                        case 9:
                            errorCode = ErrorCode.OP_NO_TICKIT;
                            break;
                        case 10:
                            errorCode = ErrorCode.OP_MAX_DIAMOND;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ErrorCode), rawValue);
                            break;
                    }
                    // The Specified flag marks ret as present even when the decoded value is
                    // OP_OK, the value that default(ErrorCode) also holds if OP_OK is the member
                    // numbered 0.
                    message.ret = errorCode;
                    message.retSpecified = true;
                }
            }
            // Guarantees a non-null result for empty input.
            if (message == null)
            {
                MSG_SC_3V3StoreRefresh created = new MSG_SC_3V3StoreRefresh();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes MSG_SC_AchieveAward, again only ret as field 1 through the shared ErrorCode
        /// table, followed by extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_AchieveAward message, ProtoWriter writer)
        {
            // Throws for any runtime type other than MSG_SC_AchieveAward itself.
            if (message.GetType() != typeof(MSG_SC_AchieveAward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveAward), message.GetType());
            }
            bool retSpecified = message.retSpecified;
            if (retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ErrorCode errorCode = ret;
                // OP_NO_TICKIT, for example, goes out as 9; an unlisted value throws after the
                // header is written.
                switch (errorCode)
                {
                    case ErrorCode.OP_ERROR:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case ErrorCode.OP_OK:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case ErrorCode.OP_NO_TIMES:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case ErrorCode.OP_FAIL:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case ErrorCode.OP_NO_INTEGRAL:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case ErrorCode.OP_NO_TEMP_INTEGRAL:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case ErrorCode.OP_NO_ACTION_PARAM:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case ErrorCode.OP_NO_HP:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case ErrorCode.OP_NO_DIAMOND:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case ErrorCode.OP_NO_ITEM:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case ErrorCode.OP_NO_TICKIT:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case ErrorCode.OP_MAX_DIAMOND:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, errorCode);
                        break;
                }
            }
            // Appends extension data captured by the matching Read.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MSG_SC_AchieveAward with the same single-field ErrorCode decoding as the two store
        /// replies above.
        /// </summary>
        private static MSG_SC_AchieveAward Read(MSG_SC_AchieveAward message, ProtoReader reader)
        {
            ErrorCode errorCode = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        MSG_SC_AchieveAward created = new MSG_SC_AchieveAward();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_AchieveAward created = new MSG_SC_AchieveAward();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A raw value of -1 maps to OP_ERROR and 0 to OP_OK; out-of-range values throw
                    // through ThrowEnumException.
                    int rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        case -1:
                            errorCode = ErrorCode.OP_ERROR;
                            break;
                        case 0:
                            errorCode = ErrorCode.OP_OK;
                            break;
                        case 1:
                            errorCode = ErrorCode.OP_NO_TIMES;
                            break;
                        case 2:
                            errorCode = ErrorCode.OP_FAIL;
                            break;
                        case 3:
                            errorCode = ErrorCode.OP_NO_INTEGRAL;
                            break;
                        case 4:
                            errorCode = ErrorCode.OP_NO_TEMP_INTEGRAL;
                            break;
                        case 5:
                            errorCode = ErrorCode.OP_NO_ACTION_PARAM;
                            break;
                        case 6:
                            errorCode = ErrorCode.OP_NO_HP;
                            break;
                        case 7:
                            errorCode = ErrorCode.OP_NO_DIAMOND;
                            break;
                        case 8:
                            errorCode = ErrorCode.OP_NO_ITEM;
                            break;
                        case 9:
                            errorCode = ErrorCode.OP_NO_TICKIT;
                            break;
                        case 10:
                            errorCode = ErrorCode.OP_MAX_DIAMOND;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ErrorCode), rawValue);
                            break;
                    }
                    message.ret = errorCode;
                    message.retSpecified = true;
                }
            }
            // Empty input with a null argument returns a new message whose retSpecified is false.
            if (message == null)
            {
                MSG_SC_AchieveAward created = new MSG_SC_AchieveAward();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes MSG_SC_AchieveInfo's thirteen fields in ascending field order. The scalars 1, 2,
        /// 5 and 7 to 13 are gated by their Specified flags; the lists 3, 4 and 6 are written when
        /// non-null, so an empty list emits no bytes. Extension data is appended last.
        /// </summary>
        private static void Write(proto.MSG_SC_AchieveInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_AchieveInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveInfo), message.GetType());
            }
            bool versionSpecified = message.versionSpecified;
            if (versionSpecified)
            {
                // version is an unsigned varint with tag byte 0x08; for example, version 300 is
                // written as 08 AC 02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.version, writer);
            }
            bool is_fullSpecified = message.is_fullSpecified;
            if (is_fullSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // A bool is written as a one-byte varint, 0 or 1.
                ProtoWriter.WriteBoolean(message.is_full, writer);
            }
            // Each AchieveInfo becomes its own field-3 length-delimited record with tag byte (3 <<
            // 3) | 2 = 0x1A, not one packed block.
            List<AchieveInfo> achieves = message.achieves;
            if (achieves != null)
            {
                foreach (AchieveInfo achieve in achieves)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // StartSubItem reserves space for the record's length and EndSubItem fills it
                    // in from the bytes that the nested Write produced; the token ties each pair
                    // together, so they must stay balanced and in order.
                    SubItemToken token = ProtoWriter.StartSubItem(achieve, writer);
                    Write(achieve, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            List<AchieveAwardInfo> achieve_awards = message.achieve_awards;
            if (achieve_awards != null)
            {
                // Each AchieveAwardInfo is written the same way as a field-4 sub-record with tag
                // byte 0x22, and its contents come from the AchieveAwardInfo overload of Write.
                foreach (AchieveAwardInfo award in achieve_awards)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken awardToken = ProtoWriter.StartSubItem(award, writer);
                    Write(award, writer);
                    ProtoWriter.EndSubItem(awardToken, writer);
                }
            }
            bool is_respect_fullSpecified = message.is_respect_fullSpecified;
            if (is_respect_fullSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(message.is_respect_full, writer);
            }
            // The guids are written unpacked, with a separate header for each element; for
            // example, [5, 300] produces 30 05 30 AC 02, where 0x30 is the tag for field 6 with
            // the varint wire type.
            List<ulong> respect_guids = message.respect_guids;
            if (respect_guids != null)
            {
                foreach (ulong guid in respect_guids)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    // WriteUInt64 encodes a guid as an unsigned varint, so large guids can take up
                    // to ten bytes.
                    ProtoWriter.WriteUInt64(guid, writer);
                }
            }
            bool respect_total_timesSpecified = message.respect_total_timesSpecified;
            if (respect_total_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                // Fields 7 to 9, 11 and 12 and 13 are uint32 varints and field 10 is a bool, each
                // present only when its Specified flag is true.
                ProtoWriter.WriteUInt32(message.respect_total_times, writer);
            }
            bool respected_timesSpecified = message.respected_timesSpecified;
            if (respected_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.respected_times, writer);
            }
            bool respected_total_timesSpecified = message.respected_total_timesSpecified;
            if (respected_total_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.respected_total_times, writer);
            }
            bool respected_award_flagSpecified = message.respected_award_flagSpecified;
            if (respected_award_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(message.respected_award_flag, writer);
            }
            bool praise_timesSpecified = message.praise_timesSpecified;
            if (praise_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.praise_times, writer);
            }
            bool praised_timesSpecified = message.praised_timesSpecified;
            if (praised_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.praised_times, writer);
            }
            bool praised_total_timesSpecified = message.praised_total_timesSpecified;
            if (praised_total_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.praised_total_times, writer);
            }
            // Unknown fields stored by Read are re-emitted after field 13.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MSG_SC_AchieveInfo from the current scope: scalar fields set a value and its
        /// Specified flag, fields 3 and 4 read nested records, and field 6 reads guids in either
        /// packed or unpacked form.
        /// </summary>
        private static MSG_SC_AchieveInfo Read(MSG_SC_AchieveInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The thirteen nested negated tests dispatch by field number: field n passes n - 1
                // tests before taking its else branch, and a number such as 14 fails none of them
                // and lands in the extension branch.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (field != 6)
                                    {
                                        if (field != 7)
                                        {
                                            if (field != 8)
                                            {
                                                if (field != 9)
                                                {
                                                    if (field != 10)
                                                    {
                                                        if (field != 11)
                                                        {
                                                            if (field != 12)
                                                            {
                                                                if (field != 13)
                                                                {
                                                                    if (message == null)
                                                                    {
                                                                        MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                                        ProtoReader.NoteObject(created, reader);
                                                                        message = created;
                                                                    }
                                                                    // Stores an unrecognised field's raw bytes so that
                                                                    // Write can send it back unchanged.
                                                                    reader.AppendExtensionData(message);
                                                                }
                                                                else
                                                                {
                                                                    if (message == null)
                                                                    {
                                                                        MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                                        ProtoReader.NoteObject(created, reader);
                                                                        message = created;
                                                                    }
                                                                    // Each of the counters in fields 7 to 9 and 11 to 13
                                                                    // is read as an unsigned 32-bit varint.
                                                                    message.praised_total_times = reader.ReadUInt32();
                                                                    message.praised_total_timesSpecified = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (message == null)
                                                                {
                                                                    MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                                    ProtoReader.NoteObject(created, reader);
                                                                    message = created;
                                                                }
                                                                message.praised_times = reader.ReadUInt32();
                                                                message.praised_timesSpecified = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (message == null)
                                                            {
                                                                MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                                ProtoReader.NoteObject(created, reader);
                                                                message = created;
                                                            }
                                                            message.praise_times = reader.ReadUInt32();
                                                            message.praise_timesSpecified = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (message == null)
                                                        {
                                                            MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                            ProtoReader.NoteObject(created, reader);
                                                            message = created;
                                                        }
                                                        // ReadBoolean treats the varint as a flag; in
                                                        // protobuf any nonzero value is true.
                                                        message.respected_award_flag = reader.ReadBoolean();
                                                        message.respected_award_flagSpecified = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (message == null)
                                                    {
                                                        MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                        ProtoReader.NoteObject(created, reader);
                                                        message = created;
                                                    }
                                                    message.respected_total_times = reader.ReadUInt32();
                                                    message.respected_total_timesSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (message == null)
                                                {
                                                    MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                    ProtoReader.NoteObject(created, reader);
                                                    message = created;
                                                }
                                                message.respected_times = reader.ReadUInt32();
                                                message.respected_timesSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (message == null)
                                            {
                                                MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                                ProtoReader.NoteObject(created, reader);
                                                message = created;
                                            }
                                            message.respect_total_times = reader.ReadUInt32();
                                            message.respect_total_timesSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (message == null)
                                        {
                                            MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                            ProtoReader.NoteObject(created, reader);
                                            message = created;
                                        }
                                        // Field 6 is the only list whose wire type is inspected,
                                        // so it accepts both encodings a protobuf writer may use
                                        // for repeated scalars.
                                        List<ulong> respectGuids = message.respect_guids;
                                        if (respectGuids == null)
                                        {
                                            respectGuids = new List<ulong>();
                                        }
                                        // Packed form: one length-delimited record holding
                                        // consecutive varints. HasSubValue stays true while bytes
                                        // remain inside the sub-item, and EndSubItem moves the
                                        // reader past the record's end.
                                        if (reader.WireType == WireType.String)
                                        {
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                            {
                                                respectGuids.Add(reader.ReadUInt64());
                                            }
                                            ProtoReader.EndSubItem(token, reader);
                                        }
                                        else
                                        {
                                            // Unpacked form: the first value's header has already
                                            // been consumed by the outer loop. TryReadFieldHeader
                                            // consumes the next header only if it is also field 6,
                                            // so a run of adjacent guid records is read in one
                                            // pass and a different following field is left for the
                                            // outer loop.
                                            int fieldNumber = reader.FieldNumber;
                                            do
                                            {
                                                respectGuids.Add(reader.ReadUInt64());
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    }
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                        ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    message.is_respect_full = reader.ReadBoolean();
                                    message.is_respect_fullSpecified = true;
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                // Field 4 is always read as length-delimited AchieveAwardInfo
                                // sub-records, mirroring the writer.
                                List<AchieveAwardInfo> achieveAwards = message.achieve_awards;
                                if (achieveAwards == null)
                                {
                                    achieveAwards = new List<AchieveAwardInfo>();
                                }
                                // The current field number is saved so that TryReadFieldHeader
                                // keeps consuming only consecutive field-4 records.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    // StartSubItem limits the reader to one record's length; Read
                                    // with a null instance creates a new AchieveAwardInfo from
                                    // those bytes, and EndSubItem returns to the outer message
                                    // before the next header is tried.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    AchieveAwardInfo value = Read((AchieveAwardInfo)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    achieveAwards.Add(value);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Field 3 follows the same pattern as field 4, with each record
                            // decoded by the AchieveInfo overload of Read.
                            List<AchieveInfo> achieves = message.achieves;
                            if (achieves == null)
                            {
                                achieves = new List<AchieveInfo>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // The cast to AchieveInfo selects the Read overload for that type;
                                // passing null makes it create the instance.
                                AchieveInfo value = Read((AchieveInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                achieves.Add(value);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // is_full is read as a bool varint and flagged as specified.
                        message.is_full = reader.ReadBoolean();
                        message.is_fullSpecified = true;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // version is read as an unsigned 32-bit varint and flagged, so it is written
                    // back as field 1.
                    message.version = reader.ReadUInt32();
                    message.versionSpecified = true;
                }
            }
            // An empty payload with a null argument still produces a message, with every Specified
            // flag false and the lists as the constructor leaves them.
            if (message == null)
            {
                MSG_SC_AchieveInfo created = new MSG_SC_AchieveInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
