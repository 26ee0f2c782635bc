/*
 * Static Write and Read overloads encode and decode server-to-client protobuf messages by hand,
 * each working on a ProtoWriter or ProtoReader positioned at that message's body. Four of the
 * types carry only an optional ErrorCode in field 1, so their pairs are the same code with the
 * type swapped. The tips message carries two repeated int lists, and the activity command adds an
 * int id and a nested ActivityCommand. Every Write rejects subclasses, emits only fields that are
 * flagged or non-null, and ends by appending stored extension data. Read fills that extension data
 * with any field number it does not recognise, so unknown fields survive a read and a later write.
 */
using proto;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes at most one field: the ErrorCode in field 1 as a varint, and only when
        /// retSpecified is set, so an unset ret produces no bytes rather than a default value.
        /// </summary>
        private static void Write(MSG_SC_AchieveRespect message, ProtoWriter writer)
        {
            // An exact type match is required; an instance of a derived class throws here rather
            // than being written with this message's layout.
            if (message.GetType() != typeof(MSG_SC_AchieveRespect))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveRespect), message.GetType());
            }
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The enum goes on the wire as its int value, and only -1 through 10 are accepted:
                // a ret cast from 11, for example, fails the check and goes to ThrowEnumException
                // instead of being written.
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                    ProtoWriter.WriteInt32(code, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, ret);
            }
            // Re-emits fields that an earlier Read stored as extension data, so a message that is
            // read and written back keeps fields this code does not decode.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// A null message is created lazily; a non-null one is filled in place, so fields already
        /// set on it stay unless the stream overwrites them.
        /// </summary>
        private static MSG_SC_AchieveRespect Read(MSG_SC_AchieveRespect message, ProtoReader reader)
        {
            ErrorCode ret = default(ErrorCode);
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first field and registered with the reader
                // through NoteObject before any field is stored on it.
                if ((object)message == null)
                {
                    message = new MSG_SC_AchieveRespect();
                    ProtoReader.NoteObject(message, reader);
                }
                if (field == 1)
                {
                    int value = reader.ReadInt32();
                    // Uses the same -1 to 10 range as the writer: a value of 7 becomes ErrorCode 7
                    // and sets retSpecified, while 12 goes to ThrowEnumException before ret is
                    // assigned.
                    if (value >= -1 && value <= 10)
                        ret = (ErrorCode)value;
                    else
                        reader.ThrowEnumException(typeof(ErrorCode), value);
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    // Any other field number is kept as extension data rather than dropped, and
                    // the writer's AppendExtensionData replays it later.
                    reader.AppendExtensionData(message);
                }
            }
            // With a null argument and an empty body the loop never ran its body, so this fallback
            // makes Read return an instance, with retSpecified left false.
            if ((object)message == null)
            {
                message = new MSG_SC_AchieveRespect();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Same layout as MSG_SC_AchieveRespect: an optional ErrorCode in field 1, limited to -1
        /// through 10, followed by extension data.
        /// </summary>
        private static void Write(MSG_SC_AchieveRespectedAward message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_AchieveRespectedAward))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveRespectedAward), message.GetType());
            }
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                    ProtoWriter.WriteInt32(code, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, ret);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Mirrors the MSG_SC_AchieveRespect reader field for field, including lazy creation and
        /// the fallback for an empty body.
        /// </summary>
        private static MSG_SC_AchieveRespectedAward Read(MSG_SC_AchieveRespectedAward message, ProtoReader reader)
        {
            ErrorCode ret = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((object)message == null)
                {
                    message = new MSG_SC_AchieveRespectedAward();
                    ProtoReader.NoteObject(message, reader);
                }
                if (field == 1)
                {
                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                        ret = (ErrorCode)value;
                    else
                        reader.ThrowEnumException(typeof(ErrorCode), value);
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    reader.AppendExtensionData(message);
                }
            }
            if ((object)message == null)
            {
                message = new MSG_SC_AchieveRespectedAward();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Same single optional ErrorCode field as the other achieve responses.
        /// </summary>
        private static void Write(MSG_SC_AchieveRespectOnekey message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_AchieveRespectOnekey))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveRespectOnekey), message.GetType());
            }
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                    ProtoWriter.WriteInt32(code, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, ret);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static MSG_SC_AchieveRespectOnekey Read(MSG_SC_AchieveRespectOnekey message, ProtoReader reader)
        {
            ErrorCode ret = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((object)message == null)
                {
                    message = new MSG_SC_AchieveRespectOnekey();
                    ProtoReader.NoteObject(message, reader);
                }
                if (field == 1)
                {
                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                        ret = (ErrorCode)value;
                    else
                        reader.ThrowEnumException(typeof(ErrorCode), value);
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    reader.AppendExtensionData(message);
                }
            }
            if ((object)message == null)
            {
                message = new MSG_SC_AchieveRespectOnekey();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Same single optional ErrorCode field as the other achieve responses.
        /// </summary>
        private static void Write(MSG_SC_AchieveSubAward message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_AchieveSubAward))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveSubAward), message.GetType());
            }
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                    ProtoWriter.WriteInt32(code, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, ret);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static MSG_SC_AchieveSubAward Read(MSG_SC_AchieveSubAward message, ProtoReader reader)
        {
            ErrorCode ret = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((object)message == null)
                {
                    message = new MSG_SC_AchieveSubAward();
                    ProtoReader.NoteObject(message, reader);
                }
                if (field == 1)
                {
                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                        ret = (ErrorCode)value;
                    else
                        reader.ThrowEnumException(typeof(ErrorCode), value);
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    reader.AppendExtensionData(message);
                }
            }
            if ((object)message == null)
            {
                message = new MSG_SC_AchieveSubAward();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        private static void Write(MSG_SC_AchieveTips message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_AchieveTips))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveTips), message.GetType());
            }
            // Repeated fields are written unpacked, with each element getting its own header. For
            // example, achieve_ids of [3, 5] produce two field-1 entries, each holding one varint.
            // A null or empty list writes nothing.
            List<int> achieveIds = message.achieve_ids;
            if (achieveIds != null)
            {
                foreach (int id in achieveIds)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(id, writer);
                }
            }
            // Field 2 elements follow only after every field-1 element, in list order.
            List<int> achieveSubIds = message.achieve_subids;
            if (achieveSubIds != null)
            {
                foreach (int subId in achieveSubIds)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(subId, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static MSG_SC_AchieveTips Read(MSG_SC_AchieveTips message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((object)message == null)
                {
                    message = new MSG_SC_AchieveTips();
                    ProtoReader.NoteObject(message, reader);
                }
                // Both repeated fields share one decoding path, and the field number picks the
                // target list.
                if (field == 1 || field == 2)
                {
                    List<int> list = field == 1 ? message.achieve_ids : message.achieve_subids;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // Both encodings of a repeated scalar are accepted. A non-String wire type
                    // means unpacked: one value is read, then TryReadFieldHeader keeps consuming
                    // while the next header carries the same field number, and any other header is
                    // left for the outer loop.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // A String wire type means packed: one length-delimited block of varints
                        // back to back, read until HasSubValue reports the block is exhausted.
                        // EndSubItem then closes the block so the reader resumes after it.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else
                {
                    reader.AppendExtensionData(message);
                }
            }
            if ((object)message == null)
            {
                message = new MSG_SC_AchieveTips();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes up to three fields in ascending order: ErrorCode in field 1, id in field 2 and
        /// the nested command in field 3.
        /// </summary>
        private static void Write(MSG_SC_ActivityCommand message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MSG_SC_ActivityCommand))
            {
                ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityCommand), message.GetType());
            }
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                    ProtoWriter.WriteInt32(code, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, ret);
            }
            // id is a plain int32 varint with no range check; a negative id takes the ten-byte
            // varint form.
            if (message.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.id, writer);
            }
            // A null cmd omits field 3 entirely. Otherwise the command is written as a
            // length-delimited sub-message: StartSubItem opens a frame, the ActivityCommand
            // overload of Write fills it, and EndSubItem uses the token to close that frame.
            ActivityCommand command = message.cmd;
            if ((object)command != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(command, writer);
                Write(command, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
