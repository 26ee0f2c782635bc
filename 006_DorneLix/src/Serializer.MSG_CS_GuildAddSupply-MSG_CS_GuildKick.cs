/*
 * Serializes and deserializes a run of client-to-server guild messages with protobuf-net, pairing
 * a static Write that produces the wire form with a static Read that builds or fills an instance
 * from it. Each Write rejects any runtime subtype, emits every field whose Specified flag is set
 * in ascending field-number order, and ends by writing back stored unknown fields with
 * AppendExtensionData. Each Read loops over field headers until ReadFieldHeader returns zero. It
 * creates the message only when first needed, routes known field numbers into a property plus its
 * Specified flag, and stores any other number as extension data so a later Write can emit it
 * again. Enum fields go through explicit switch tables in both directions, and a value written by
 * one table must be accepted by the matching reader table for a round trip to succeed.
 */
using System;
using ProtoBuf.Meta;
using proto;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// No field number is handled by name here, so every header that arrives is stored as
        /// extension data and can be written back unchanged. With an empty payload the loop body
        /// never runs, and the block after the loop still returns a new instance, so the result is
        /// never null.
        /// </summary>
        private static proto.MSG_CS_GuildAddSupply Read(proto.MSG_CS_GuildAddSupply message, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, and 0 once the current message's data
            // is used up. num is not inspected further because there is no known field to match.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created inside the loop only when the caller passed null. When
                // the caller supplied an instance, the fields read are merged into that existing
                // object.
                if (message == null)
                {
                    proto.MSG_CS_GuildAddSupply obj;
                    // NoteObject hands the new instance to the reader before any data is placed in
                    // it. Every allocation in this file follows the same pattern.
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildAddSupply(), reader);
                    message = obj;
                }
                // The field's payload has to be consumed before the next ReadFieldHeader call.
                // AppendExtensionData does this and keeps the raw field on the message.
                reader.AppendExtensionData(message);
            }
            // Reached only when no header was read at all, for example with a zero-length message.
            // In that case the result is a freshly constructed instance.
            if (message == null)
            {
                proto.MSG_CS_GuildAddSupply obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildAddSupply(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// Emits at most one field: user_guid as field 1 with varint wire type, and only when
        /// user_guidSpecified is set. An unset value and an explicit zero therefore differ on the
        /// wire. For user_guid = 300 the bytes are 0x08 (field 1, wire type 0), then 0xAC 0x02.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildApplicantAccept message, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted, and a subclass instance throws instead of being
            // written with just the base fields. The message must be non-null, since GetType is
            // called on it.
            if (message.GetType() != typeof(proto.MSG_CS_GuildApplicantAccept))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildApplicantAccept), message.GetType());
            }
            if (message.user_guidSpecified)
            {
                ulong user;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(user = message.user_guid, writer);
            }
            // Extension data captured by Read goes out after the known fields. A message that is
            // read and then written again keeps the fields this code does not interpret.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Field 1 is read as an unsigned 64-bit varint into user_guid, and its Specified flag is
        /// set. If field 1 occurs more than once, each occurrence overwrites the property and the
        /// last one wins.
        /// </summary>
        private static proto.MSG_CS_GuildApplicantAccept Read(proto.MSG_CS_GuildApplicantAccept message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The null check is repeated in every case because any field may be the
                        // first one on the wire.
                        if (message == null)
                        {
                            proto.MSG_CS_GuildApplicantAccept obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildApplicantAccept(), reader);
                            message = obj;
                        }
                        message.user_guid = reader.ReadUInt64();
                        message.user_guidSpecified = true;
                        // continue skips the extension-data step below the switch, which applies
                        // only to field numbers with no case.
                        continue;
                    }
                }
                // Reached for every field number other than 1. The message must exist before the
                // unknown field can be stored on it.
                if (message == null)
                {
                    proto.MSG_CS_GuildApplicantAccept obj2;
                    ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildApplicantAccept(), reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildApplicantAccept obj3;
                ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildApplicantAccept(), reader);
                message = obj3;
            }
            return message;
        }

        /// <summary>
        /// This message has no fields of its own, so the output is only the stored extension data.
        /// An instance with none writes zero bytes, and Read turns those back into a new empty
        /// instance.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildApplicantClear message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildApplicantClear))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildApplicantClear), message.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Follows the same pattern as the other field-less readers: every header is kept as
        /// extension data, and an empty payload still yields an instance.
        /// </summary>
        private static proto.MSG_CS_GuildApplicantClear Read(proto.MSG_CS_GuildApplicantClear message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    proto.MSG_CS_GuildApplicantClear obj;
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildApplicantClear(), reader);
                    message = obj;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildApplicantClear obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildApplicantClear(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// guild_id is written as a signed 32-bit varint under field 1. With guild_id = 5 the bytes
        /// are 0x08 0x05. A negative id takes the ten-byte varint form that protobuf uses for
        /// negative int32 values.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildApplyJoin message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildApplyJoin))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildApplyJoin), message.GetType());
            }
            if (message.guild_idSpecified)
            {
                int guild;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(guild = message.guild_id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Mirrors the writer: field 1 goes through ReadInt32 into guild_id. The Specified flag is
        /// set even when the value is 0, so an explicit zero sent by Write comes back marked as
        /// specified.
        /// </summary>
        private static proto.MSG_CS_GuildApplyJoin Read(proto.MSG_CS_GuildApplyJoin message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildApplyJoin obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildApplyJoin(), reader);
                            message = obj;
                        }
                        // The varint is read as a signed 32-bit value. A negative id sent in the
                        // ten-byte form comes back as the same negative number.
                        message.guild_id = reader.ReadInt32();
                        message.guild_idSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildApplyJoin obj2;
                    ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildApplyJoin(), reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildApplyJoin obj3;
                ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildApplyJoin(), reader);
                message = obj3;
            }
            return message;
        }

        /// <summary>
        /// Like the applicant-clear writer, this message carries no fields, and only stored
        /// extension data is written.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildApplyList message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildApplyList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildApplyList), message.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Every header is stored as extension data, because no field number belongs to this
        /// message.
        /// </summary>
        private static proto.MSG_CS_GuildApplyList Read(proto.MSG_CS_GuildApplyList message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    proto.MSG_CS_GuildApplyList obj;
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildApplyList(), reader);
                    message = obj;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildApplyList obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildApplyList(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// Writes type as field 1 and msg as field 2. The enum is not cast to a number: each named
        /// member maps to a fixed wire number (JOIN 0, ADD_SUPPLY 1, MsgType_Mail 2, MsgType_Push
        /// 3). The wire numbers therefore do not depend on the enum's own underlying values.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildBroadCastMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildBroadCastMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildBroadCastMsg), message.GetType());
            }
            if (message.typeSpecified)
            {
                proto.MSG_CS_GuildBroadCastMsg.MsgType type;
                // The header is written before the value is checked. Field 1 with wire type
                // Variant gives tag byte 0x08, and ADD_SUPPLY then adds 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                switch (type = message.type)
                {
                    case proto.MSG_CS_GuildBroadCastMsg.MsgType.JOIN:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    }
                    case proto.MSG_CS_GuildBroadCastMsg.MsgType.ADD_SUPPLY:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                    case proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                    case proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                    default:
                    {
                        // Any value outside the four named members throws here and is not written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        break;
                    }
                }
            }
            // Two conditions gate the string: the Specified flag and a non-null value. If
            // msgSpecified is set but msg is null, nothing is written for field 2, so msgSpecified
            // comes back unset after a round trip.
            if (message.msgSpecified)
            {
                string msg;
                if (null != (msg = message.msg))
                {
                    // Wire type String gives tag byte (2 << 3) | 2 = 0x12, followed by a varint
                    // byte length and the UTF-8 bytes. A two-byte text is written as 0x12 0x02
                    // plus those two bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(msg, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes type from field 1 through the wire-number table and msg from field 2. Every
        /// other field number is kept as extension data on the message.
        /// </summary>
        private static proto.MSG_CS_GuildBroadCastMsg Read(proto.MSG_CS_GuildBroadCastMsg message, ProtoBuf.ProtoReader reader)
        {
            // This holds the decoded enum outside the loop. Only values 0 to 3 are accepted, and
            // anything else throws rather than being kept as unknown data.
            proto.MSG_CS_GuildBroadCastMsg.MsgType type = default(proto.MSG_CS_GuildBroadCastMsg.MsgType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildBroadCastMsg obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildBroadCastMsg(), reader);
                            message = obj;
                        }
                        int raw;
                        // Wire values 0 to 3 must stay in step with Write. Any other value aborts
                        // the read through ThrowEnumException.
                        switch (raw = reader.ReadInt32())
                        {
                            case 0:
                            {
                                type = proto.MSG_CS_GuildBroadCastMsg.MsgType.JOIN;
                                break;
                            }
                            case 1:
                            {
                                type = proto.MSG_CS_GuildBroadCastMsg.MsgType.ADD_SUPPLY;
                                break;
                            }
                            case 2:
                            {
                                type = proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail;
                                break;
                            }
                            case 3:
                            {
                                type = proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push;
                                break;
                            }
                            default:
                            {
                                reader.ThrowEnumException(typeof(proto.MSG_CS_GuildBroadCastMsg.MsgType), raw);
                                break;
                            }
                        }
                        // The local keeps its value across iterations, but every branch that does
                        // not throw assigns it. Each field-1 occurrence therefore copies its own
                        // value, and the last occurrence wins.
                        message.type = type;
                        message.typeSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildBroadCastMsg obj2;
                            ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildBroadCastMsg(), reader);
                            message = obj2;
                        }
                        string msg = reader.ReadString();
                        // A null from ReadString leaves any earlier msg value in place, yet
                        // msgSpecified is still set to true below.
                        if (msg != null)
                        {
                            message.msg = msg;
                        }
                        message.msgSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildBroadCastMsg obj3;
                    ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildBroadCastMsg(), reader);
                    message = obj3;
                }
                // Unknown numbers such as field 3 arrive here, including after fields 1 and 2 have
                // been read. They are stored in arrival order behind the known data.
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildBroadCastMsg obj4;
                ProtoBuf.ProtoReader.NoteObject(obj4 = new proto.MSG_CS_GuildBroadCastMsg(), reader);
                message = obj4;
            }
            return message;
        }

        /// <summary>
        /// Writes the enum on its own under field 1, using the same member-to-number table as the
        /// message writer above. A change to one table needs the same change here and in both
        /// readers, or values stop round-tripping.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildBroadCastMsg.MsgType value, ProtoBuf.ProtoWriter writer)
        {
            // The field header is always field 1, whatever field number an enclosing message might
            // use for this value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case proto.MSG_CS_GuildBroadCastMsg.MsgType.JOIN:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case proto.MSG_CS_GuildBroadCastMsg.MsgType.ADD_SUPPLY:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                default:
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }
        /// <summary>
        /// Reads only the varint value, so the field header must already have been consumed by the
        /// caller. The result comes solely from the number read, and any number outside 0 to 3
        /// throws.
        /// </summary>
        private static proto.MSG_CS_GuildBroadCastMsg.MsgType Read(proto.MSG_CS_GuildBroadCastMsg.MsgType value, ProtoBuf.ProtoReader reader)
        {
            proto.MSG_CS_GuildBroadCastMsg.MsgType result = default(proto.MSG_CS_GuildBroadCastMsg.MsgType);
            int raw;
            switch (raw = reader.ReadInt32())
            {
                case 0:
                {
                    result = proto.MSG_CS_GuildBroadCastMsg.MsgType.JOIN;
                    break;
                }
                case 1:
                {
                    result = proto.MSG_CS_GuildBroadCastMsg.MsgType.ADD_SUPPLY;
                    break;
                }
                case 2:
                {
                    result = proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail;
                    break;
                }
                case 3:
                {
                    result = proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push;
                    break;
                }
                default:
                {
                    reader.ThrowEnumException(typeof(proto.MSG_CS_GuildBroadCastMsg.MsgType), raw);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// This message has no fields of its own, so the output is just the stored extension data,
        /// possibly zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildBuyDoubleAward message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildBuyDoubleAward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildBuyDoubleAward), message.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Every header, whatever its number, is stored as extension data. The block after the loop
        /// guarantees an instance even for an empty payload.
        /// </summary>
        private static proto.MSG_CS_GuildBuyDoubleAward Read(proto.MSG_CS_GuildBuyDoubleAward message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    proto.MSG_CS_GuildBuyDoubleAward obj;
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildBuyDoubleAward(), reader);
                    message = obj;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildBuyDoubleAward obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildBuyDoubleAward(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// Writes up to six fields in ascending order: guild_name 1, bulletin 2 and declaration 3
        /// as strings, sign 4 as an unsigned 32-bit varint, join_condition 5 through an enum table,
        /// and join_level_limit 6 as a signed 32-bit varint. Each field needs its Specified flag,
        /// and each string field also needs a non-null value.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildCreate message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildCreate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildCreate), message.GetType());
            }
            if (message.guild_nameSpecified)
            {
                string guild_name;
                // The tag for field 1 with wire type String is 0x0A. An empty but non-null name
                // still writes 0x0A 0x00, so the empty text is kept and can be told apart from an
                // absent one.
                if (null != (guild_name = message.guild_name))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(guild_name, writer);
                }
            }
            if (message.bulletinSpecified)
            {
                string bulletin;
                if (null != (bulletin = message.bulletin))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(bulletin, writer);
                }
            }
            if (message.declarationSpecified)
            {
                string declaration;
                if (null != (declaration = message.declaration))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(declaration, writer);
                }
            }
            if (message.signSpecified)
            {
                uint sign;
                // Field 4 with wire type Variant gives tag 0x20. sign = 200 then follows as 0xC8
                // 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(sign = message.sign, writer);
            }
            if (message.join_conditionSpecified)
            {
                proto.GuildJoinCondition join_condition;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                // FREE, NEED_VERIFY and LEVEL_LIMIT map to 0, 1 and 2 under tag 0x28. The reader
                // below uses the same numbers, and any other member throws.
                switch (join_condition = message.join_condition)
                {
                    case proto.GuildJoinCondition.FREE:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    }
                    case proto.GuildJoinCondition.NEED_VERIFY:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                    case proto.GuildJoinCondition.LEVEL_LIMIT:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                    default:
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, join_condition);
                        break;
                    }
                }
            }
            // join_level_limit is written without regard to join_condition. Nothing here ties the
            // two together, so a limit can be sent with any condition or with none.
            if (message.join_level_limitSpecified)
            {
                int join_level_limit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(join_level_limit = message.join_level_limit, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// join_condition is decoded into a local declared before the loop and then copied into the
        /// message. An unknown enum number ends the whole read through ThrowEnumException, whereas
        /// an unknown field number is only kept as extension data.
        /// </summary>
        private static proto.MSG_CS_GuildCreate Read(proto.MSG_CS_GuildCreate message, ProtoBuf.ProtoReader reader)
        {
            proto.GuildJoinCondition join_condition = default(proto.GuildJoinCondition);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj;
                        }
                        // A null result leaves any earlier guild_name in place, but the Specified
                        // flag is set either way. The same rule applies to bulletin and
                        // declaration below.
                        string guild_name = reader.ReadString();
                        if (guild_name != null)
                        {
                            message.guild_name = guild_name;
                        }
                        message.guild_nameSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj2;
                            ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj2;
                        }
                        string bulletin = reader.ReadString();
                        if (bulletin != null)
                        {
                            message.bulletin = bulletin;
                        }
                        message.bulletinSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj3;
                            ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj3;
                        }
                        string declaration = reader.ReadString();
                        if (declaration != null)
                        {
                            message.declaration = declaration;
                        }
                        message.declarationSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj4;
                            ProtoBuf.ProtoReader.NoteObject(obj4 = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj4;
                        }
                        // ReadUInt32 covers the full unsigned range, so a sign above int.MaxValue
                        // comes back unchanged.
                        message.sign = reader.ReadUInt32();
                        message.signSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj5;
                            ProtoBuf.ProtoReader.NoteObject(obj5 = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj5;
                        }
                        int raw;
                        // A raw value of 2 gives LEVEL_LIMIT, while 3 or -1 lands in the default
                        // branch and throws.
                        switch (raw = reader.ReadInt32())
                        {
                            case 0:
                            {
                                join_condition = proto.GuildJoinCondition.FREE;
                                break;
                            }
                            case 1:
                            {
                                join_condition = proto.GuildJoinCondition.NEED_VERIFY;
                                break;
                            }
                            case 2:
                            {
                                join_condition = proto.GuildJoinCondition.LEVEL_LIMIT;
                                break;
                            }
                            default:
                            {
                                reader.ThrowEnumException(typeof(proto.GuildJoinCondition), raw);
                                break;
                            }
                        }
                        message.join_condition = join_condition;
                        message.join_conditionSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildCreate obj6;
                            ProtoBuf.ProtoReader.NoteObject(obj6 = new proto.MSG_CS_GuildCreate(), reader);
                            message = obj6;
                        }
                        // The value is kept as read, negative numbers included, with no range
                        // check at this point.
                        message.join_level_limit = reader.ReadInt32();
                        message.join_level_limitSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildCreate obj7;
                    ProtoBuf.ProtoReader.NoteObject(obj7 = new proto.MSG_CS_GuildCreate(), reader);
                    message = obj7;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildCreate obj8;
                ProtoBuf.ProtoReader.NoteObject(obj8 = new proto.MSG_CS_GuildCreate(), reader);
                message = obj8;
            }
            return message;
        }

        /// <summary>
        /// Writes two optional identifiers: guild_id as a signed 32-bit varint (field 1, tag 0x08)
        /// and guild_guid as a signed 64-bit varint (field 2, tag 0x10). Either, both or neither
        /// may be written, depending on the Specified flags.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildDetail message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildDetail))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildDetail), message.GetType());
            }
            if (message.guild_idSpecified)
            {
                int guild;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(guild = message.guild_id, writer);
            }
            if (message.guild_guidSpecified)
            {
                long guild_guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(guild_guid = message.guild_guid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads each identifier on its own. A payload with only field 2 sets guild_guid and its
        /// flag, and leaves guild_id and guild_idSpecified as the instance already had them.
        /// </summary>
        private static proto.MSG_CS_GuildDetail Read(proto.MSG_CS_GuildDetail message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildDetail obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildDetail(), reader);
                            message = obj;
                        }
                        message.guild_id = reader.ReadInt32();
                        message.guild_idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildDetail obj2;
                            ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildDetail(), reader);
                            message = obj2;
                        }
                        // ReadInt64 matches the WriteInt64 call in the writer. A negative
                        // guild_guid therefore returns as the same value.
                        message.guild_guid = reader.ReadInt64();
                        message.guild_guidSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildDetail obj3;
                    ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildDetail(), reader);
                    message = obj3;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildDetail obj4;
                ProtoBuf.ProtoReader.NoteObject(obj4 = new proto.MSG_CS_GuildDetail(), reader);
                message = obj4;
            }
            return message;
        }

        /// <summary>
        /// The type table starts below zero: NONE is written as -1, SILVER as 0 and GOLD as 1. As a
        /// varint, -1 takes ten bytes (0xFF nine times, then 0x01), because protobuf encodes a
        /// negative int32 as 64-bit two's complement.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildDonate message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildDonate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildDonate), message.GetType());
            }
            if (message.typeSpecified)
            {
                proto.GuildDonateType type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                switch (type = message.type)
                {
                    case proto.GuildDonateType.NONE:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    }
                    case proto.GuildDonateType.SILVER:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    }
                    case proto.GuildDonateType.GOLD:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                    default:
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        break;
                    }
                }
            }
            // money_num is written as a signed 32-bit varint under field 2 (tag 0x10), with no
            // sign or range check.
            if (message.money_numSpecified)
            {
                int money_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(money_num = message.money_num, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Uses the mirror table, mapping -1, 0 and 1 back to NONE, SILVER and GOLD. The -1 case is
        /// what lets NONE round-trip, and any other number throws.
        /// </summary>
        private static proto.MSG_CS_GuildDonate Read(proto.MSG_CS_GuildDonate message, ProtoBuf.ProtoReader reader)
        {
            proto.GuildDonateType type = default(proto.GuildDonateType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildDonate obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildDonate(), reader);
                            message = obj;
                        }
                        int raw;
                        switch (raw = reader.ReadInt32())
                        {
                            // This value arrives as the ten-byte varint and is read back by
                            // ReadInt32 as -1, matching the writer.
                            case -1:
                            {
                                type = proto.GuildDonateType.NONE;
                                break;
                            }
                            case 0:
                            {
                                type = proto.GuildDonateType.SILVER;
                                break;
                            }
                            case 1:
                            {
                                type = proto.GuildDonateType.GOLD;
                                break;
                            }
                            default:
                            {
                                reader.ThrowEnumException(typeof(proto.GuildDonateType), raw);
                                break;
                            }
                        }
                        message.type = type;
                        message.typeSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildDonate obj2;
                            ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildDonate(), reader);
                            message = obj2;
                        }
                        // The amount is stored as read, with no validation of sign or size.
                        message.money_num = reader.ReadInt32();
                        message.money_numSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildDonate obj3;
                    ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildDonate(), reader);
                    message = obj3;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildDonate obj4;
                ProtoBuf.ProtoReader.NoteObject(obj4 = new proto.MSG_CS_GuildDonate(), reader);
                message = obj4;
            }
            return message;
        }

        /// <summary>
        /// This message has no fields of its own, so only stored extension data is written.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildFreeMessage message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildFreeMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildFreeMessage), message.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Every header is kept as extension data, and an empty payload yields a new instance from
        /// the block after the loop.
        /// </summary>
        private static proto.MSG_CS_GuildFreeMessage Read(proto.MSG_CS_GuildFreeMessage message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    proto.MSG_CS_GuildFreeMessage obj;
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildFreeMessage(), reader);
                    message = obj;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildFreeMessage obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildFreeMessage(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// This message has no fields of its own, so the output is only stored extension data, or
        /// nothing at all.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildGetUnitAward message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildGetUnitAward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildGetUnitAward), message.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Follows the same pattern as the other field-less readers: headers go to extension data,
        /// and the result is never null.
        /// </summary>
        private static proto.MSG_CS_GuildGetUnitAward Read(proto.MSG_CS_GuildGetUnitAward message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    proto.MSG_CS_GuildGetUnitAward obj;
                    ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildGetUnitAward(), reader);
                    message = obj;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildGetUnitAward obj2;
                ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildGetUnitAward(), reader);
                message = obj2;
            }
            return message;
        }

        /// <summary>
        /// invitee_guid is written as an unsigned 64-bit varint under field 1. Values up to 127 fit
        /// in one byte after the 0x08 tag, and the largest ulong takes ten bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildInviteJoin message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildInviteJoin))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildInviteJoin), message.GetType());
            }
            if (message.invitee_guidSpecified)
            {
                ulong invitee;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(invitee = message.invitee_guid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Mirrors the invite writer: field 1 becomes invitee_guid with its flag set, and any other
        /// field number is kept as extension data.
        /// </summary>
        private static proto.MSG_CS_GuildInviteJoin Read(proto.MSG_CS_GuildInviteJoin message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (message == null)
                        {
                            proto.MSG_CS_GuildInviteJoin obj;
                            ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_GuildInviteJoin(), reader);
                            message = obj;
                        }
                        message.invitee_guid = reader.ReadUInt64();
                        message.invitee_guidSpecified = true;
                        continue;
                    }
                }
                if (message == null)
                {
                    proto.MSG_CS_GuildInviteJoin obj2;
                    ProtoBuf.ProtoReader.NoteObject(obj2 = new proto.MSG_CS_GuildInviteJoin(), reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_CS_GuildInviteJoin obj3;
                ProtoBuf.ProtoReader.NoteObject(obj3 = new proto.MSG_CS_GuildInviteJoin(), reader);
                message = obj3;
            }
            return message;
        }

        /// <summary>
        /// Uses the same layout as the invite writer: member_guid as field 1, an unsigned 64-bit
        /// varint gated by member_guidSpecified, followed by stored extension data. member_guid = 1
        /// produces the bytes 0x08 0x01.
        /// </summary>
        private static void Write(proto.MSG_CS_GuildKick message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_CS_GuildKick))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildKick), message.GetType());
            }
            if (message.member_guidSpecified)
            {
                ulong member;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(member = message.member_guid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
