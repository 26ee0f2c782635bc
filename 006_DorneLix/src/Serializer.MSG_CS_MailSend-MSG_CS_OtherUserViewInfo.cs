/*
 * Converts several client-to-server message types between objects and the protocol buffer wire
 * format, through Read and Write overloads chosen by argument type. Each Write first rejects any
 * object that is not exactly the expected type. It then emits only the fields whose Specified flag
 * is set, in ascending field number order, and finishes by replaying stored unknown fields. Each
 * Read loops over field headers until the reader reports the end, creating and registering the
 * object when the first field arrives. Unknown fields are kept as extension data, and enum fields
 * are mapped member by member, so each Read must mirror its Write's wire numbers.
 */
using System;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
/// <summary>
/// Decodes a mail send message into the instance passed in, or into a new one when it is null;
/// fields absent from the stream keep whatever the passed instance already held, and a field seen
/// twice ends with the last value read.
/// </summary>
private static proto.MSG_CS_MailSend Read(proto.MSG_CS_MailSend value, ProtoBuf.ProtoReader source)
{
    // Kept outside the loop and reassigned on each field 1 occurrence; the default is never
    // stored, because wire values 0 to 2 overwrite it and any other value throws first.
    proto.MailType mailType = default(proto.MailType);
    int num;
    // ReadFieldHeader yields the next field number, or zero when this message's input is used up,
    // so an empty message never enters the loop body.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            // Creation waits until a field arrives, so a caller's instance is filled in place;
            // NoteObject registers the new object with the reader before any of its fields are
            // set.
            if (value == null)
            {
                proto.MSG_CS_MailSend mSG_CS_MailSend = new proto.MSG_CS_MailSend();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MailSend, source);
                value = mSG_CS_MailSend;
            }
            // The wire holds a plain integer that the switch maps to a member explicitly, for
            // example 2 becomes MAIL_FRIEND, so a number outside 0 to 2 reaches ThrowEnumException
            // instead of being stored as an undefined member.
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
            case 0:
                mailType = proto.MailType.MAIL_PVP;
                break;
            case 1:
                mailType = proto.MailType.MAIL_RAID;
                break;
            case 2:
                mailType = proto.MailType.MAIL_FRIEND;
                break;
            default:
                // ThrowEnumException throws, so for an unknown number the assignment and the
                // Specified flag below are never reached.
                source.ThrowEnumException(typeof(proto.MailType), wireValue);
                break;
            }
            value.type = mailType;
            // Presence is tracked apart from the value, so a received 0, which maps to MAIL_PVP,
            // is still told apart from an absent field.
            value.typeSpecified = true;
        }
        else if (num == 2)
        {
            if (value == null)
            {
                proto.MSG_CS_MailSend mSG_CS_MailSend2 = new proto.MSG_CS_MailSend();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MailSend2, source);
                value = mSG_CS_MailSend2;
            }
            // Field 2 is read as an unsigned 64-bit varint, so identifiers above long.MaxValue
            // keep their value without a sign change.
            value.reciver_id = source.ReadUInt64();
            value.reciver_idSpecified = true;
        }
        else if (num == 3)
        {
            if (value == null)
            {
                proto.MSG_CS_MailSend mSG_CS_MailSend3 = new proto.MSG_CS_MailSend();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MailSend3, source);
                value = mSG_CS_MailSend3;
            }
            string text = source.ReadString();
            // The content is only replaced when ReadString returns a non-null result, yet
            // contentSpecified is set in either case.
            if (text != null)
            {
                value.content = text;
            }
            value.contentSpecified = true;
        }
        else
        {
            if (value == null)
            {
                proto.MSG_CS_MailSend mSG_CS_MailSend4 = new proto.MSG_CS_MailSend();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MailSend4, source);
                value = mSG_CS_MailSend4;
            }
            // Any other field number, whatever its wire type, is copied into the object's
            // extension data instead of being dropped, so unknown fields survive a read followed
            // by a write.
            source.AppendExtensionData(value);
        }
    }
    // Reached when no field was read and no instance was passed in, so an empty message still
    // yields a fresh registered object and the method never returns null.
    if (value == null)
    {
        proto.MSG_CS_MailSend mSG_CS_MailSend5 = new proto.MSG_CS_MailSend();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MailSend5, source);
        value = mSG_CS_MailSend5;
    }
    return value;
}
/// <summary>
/// Encodes a mission operation message; each field is written only when its Specified flag is set,
/// so an unset field is absent from the output rather than sent as zero.
/// </summary>
private static void Write(proto.MSG_CS_MissionOper value, ProtoBuf.ProtoWriter dest)
{
    // Only the exact type is handled, so a derived instance is rejected before any bytes reach
    // dest.
    if (value.GetType() != typeof(proto.MSG_CS_MissionOper))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MissionOper), value.GetType());
    }
    if (value.oper_typeSpecified)
    {
        proto.MissionOperType oper_type = value.oper_type;
        // The key comes before the value; for field 1 with WireType.Variant the key byte is (1 <<
        // 3) | 0 = 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each member gets a fixed wire number from 0 to 7, spelled out rather than cast, and the
        // switch in the matching Read must list the same pairs, for example MOT_UPDATE_MISSION and
        // 6.
        switch (oper_type)
        {
        case proto.MissionOperType.MISSION_OPER_ACCEPT:
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
        case proto.MissionOperType.MISSION_OPER_CANCEL:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case proto.MissionOperType.MISSION_OPER_FINISH:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case proto.MissionOperType.MISSION_OPER_INIT:
            ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        case proto.MissionOperType.MISSION_OPER_INITTASKLINE:
            ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
        case proto.MissionOperType.MissionOperType_FINISH_GOTO_CONDITION:
            ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
        case proto.MissionOperType.MOT_UPDATE_MISSION:
            ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
        case proto.MissionOperType._REFRESH:
            ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
        default:
            // A value that is none of the listed members, such as an arbitrary integer cast to the
            // enum, is rejected here.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, oper_type);
            break;
        }
    }
    if (value.typeSpecified)
    {
        proto.MissionType type = value.type;
        // Field 2 gets key byte (2 << 3) | 0 = 16, and MissionType uses its own wire numbers 0 to
        // 3.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        switch (type)
        {
        case proto.MissionType.MISSION_DAILY:
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
        case proto.MissionType.MISSION_WEEKLY:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case proto.MissionType.MISSION_MONTHLY:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case proto.MissionType.MISSION_FAIMLY:
            ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
            break;
        }
    }
    if (value.idSpecified)
    {
        // The id is a signed varint without zigzag, so 5 takes one byte while -1 is sign-extended
        // and takes ten.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.id, dest);
    }
    // Stored unknown fields are written after the known ones, so a message decoded and re-encoded
    // keeps fields this code does not recognise.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Decodes a mission operation message into the given or a new instance, mapping both enum fields
/// through explicit switches that invert the ones in Write.
/// </summary>
private static proto.MSG_CS_MissionOper Read(proto.MSG_CS_MissionOper value, ProtoBuf.ProtoReader source)
{
    // Both locals keep their last mapped value across loop iterations, but each is stored into
    // value only right after a successful mapping.
    proto.MissionOperType operType = default(proto.MissionOperType);
    proto.MissionType missionType = default(proto.MissionType);
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        int num2;
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_MissionOper mSG_CS_MissionOper = new proto.MSG_CS_MissionOper();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MissionOper, source);
                value = mSG_CS_MissionOper;
            }
            // Wire numbers 0 to 7 map to operation members in the same pairs Write uses, for
            // example 4 becomes MISSION_OPER_INITTASKLINE; any other number throws.
            num2 = source.ReadInt32();
            switch (num2)
            {
            case 0:
                operType = proto.MissionOperType.MISSION_OPER_ACCEPT;
                break;
            case 1:
                operType = proto.MissionOperType.MISSION_OPER_CANCEL;
                break;
            case 2:
                operType = proto.MissionOperType.MISSION_OPER_FINISH;
                break;
            case 3:
                operType = proto.MissionOperType.MISSION_OPER_INIT;
                break;
            case 4:
                operType = proto.MissionOperType.MISSION_OPER_INITTASKLINE;
                break;
            case 5:
                operType = proto.MissionOperType.MissionOperType_FINISH_GOTO_CONDITION;
                break;
            case 6:
                operType = proto.MissionOperType.MOT_UPDATE_MISSION;
                break;
            case 7:
                operType = proto.MissionOperType._REFRESH;
                break;
            default:
                source.ThrowEnumException(typeof(proto.MissionOperType), num2);
                break;
            }
            value.oper_type = operType;
            value.oper_typeSpecified = true;
        }
        else if (num == 2)
        {
            if (value == null)
            {
                proto.MSG_CS_MissionOper mSG_CS_MissionOper2 = new proto.MSG_CS_MissionOper();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MissionOper2, source);
                value = mSG_CS_MissionOper2;
            }
            // The mission type uses its own wire range, 0 to 3, independent of the operation range
            // 0 to 7.
            num2 = source.ReadInt32();
            switch (num2)
            {
            case 0:
                missionType = proto.MissionType.MISSION_DAILY;
                break;
            case 1:
                missionType = proto.MissionType.MISSION_WEEKLY;
                break;
            case 2:
                missionType = proto.MissionType.MISSION_MONTHLY;
                break;
            case 3:
                missionType = proto.MissionType.MISSION_FAIMLY;
                break;
            default:
                source.ThrowEnumException(typeof(proto.MissionType), num2);
                break;
            }
            // Stores a MissionType in value.type, which on this message is unrelated to the
            // MailType field of the same name on the mail message.
            value.type = missionType;
            value.typeSpecified = true;
        }
        else if (num == 3)
        {
            if (value == null)
            {
                proto.MSG_CS_MissionOper mSG_CS_MissionOper3 = new proto.MSG_CS_MissionOper();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MissionOper3, source);
                value = mSG_CS_MissionOper3;
            }
            // Field 3 is stored as read with no range check, so any int, negatives included, is
            // accepted.
            num2 = source.ReadInt32();
            value.id = num2;
            value.idSpecified = true;
        }
        else
        {
            if (value == null)
            {
                proto.MSG_CS_MissionOper mSG_CS_MissionOper4 = new proto.MSG_CS_MissionOper();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MissionOper4, source);
                value = mSG_CS_MissionOper4;
            }
            // Unknown field numbers are kept as extension data for the Write above to replay.
            source.AppendExtensionData(value);
        }
    }
    // An empty stream with no passed instance still returns a new registered object.
    if (value == null)
    {
        proto.MSG_CS_MissionOper mSG_CS_MissionOper5 = new proto.MSG_CS_MissionOper();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MissionOper5, source);
        value = mSG_CS_MissionOper5;
    }
    return value;
}
/// <summary>
/// Encodes the store purchase message, whose only known field is the boolean multi_buy in field 1.
/// </summary>
private static void Write(proto.MSG_CS_MoneyStoreBuy value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_MoneyStoreBuy))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MoneyStoreBuy), value.GetType());
    }
    if (value.multi_buySpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // A boolean travels as a varint, so with key byte 8 a true value encodes as the two bytes
        // 8 and 1.
        ProtoBuf.ProtoWriter.WriteBoolean(value.multi_buy, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Uses continue after the known field, so the code below that if only runs for other field
/// numbers; the effect matches the if/else chains used for the other messages.
/// </summary>
private static proto.MSG_CS_MoneyStoreBuy Read(proto.MSG_CS_MoneyStoreBuy value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_MoneyStoreBuy mSG_CS_MoneyStoreBuy = new proto.MSG_CS_MoneyStoreBuy();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MoneyStoreBuy, source);
                value = mSG_CS_MoneyStoreBuy;
            }
            value.multi_buy = source.ReadBoolean();
            value.multi_buySpecified = true;
            continue;
        }
        // Reached for every field number other than 1, which is stored as extension data.
        if (value == null)
        {
            proto.MSG_CS_MoneyStoreBuy mSG_CS_MoneyStoreBuy2 = new proto.MSG_CS_MoneyStoreBuy();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_MoneyStoreBuy2, source);
            value = mSG_CS_MoneyStoreBuy2;
        }
        source.AppendExtensionData(value);
    }
    // Guarantees a non-null result when the stream held no fields.
    if (value == null)
    {
        proto.MSG_CS_MoneyStoreBuy mSG_CS_MoneyStoreBuy3 = new proto.MSG_CS_MoneyStoreBuy();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MoneyStoreBuy3, source);
        value = mSG_CS_MoneyStoreBuy3;
    }
    return value;
}
/// <summary>
/// Encodes the month card purchase check; with id unset, only stored extension data, if any, is
/// written.
/// </summary>
private static void Write(proto.MSG_CS_MonthCardBuyCheck value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_MonthCardBuyCheck))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MonthCardBuyCheck), value.GetType());
    }
    if (value.idSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.id, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Reads field 1 into id; a repeated field 1 overwrites the earlier value, so the last occurrence
/// wins.
/// </summary>
private static proto.MSG_CS_MonthCardBuyCheck Read(proto.MSG_CS_MonthCardBuyCheck value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_MonthCardBuyCheck mSG_CS_MonthCardBuyCheck = new proto.MSG_CS_MonthCardBuyCheck();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardBuyCheck, source);
                value = mSG_CS_MonthCardBuyCheck;
            }
            // ReadInt32 accepts the ten-byte form a negative id takes on the wire, so -1 written
            // by the matching Write reads back as -1.
            value.id = source.ReadInt32();
            value.idSpecified = true;
            continue;
        }
        if (value == null)
        {
            proto.MSG_CS_MonthCardBuyCheck mSG_CS_MonthCardBuyCheck2 = new proto.MSG_CS_MonthCardBuyCheck();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardBuyCheck2, source);
            value = mSG_CS_MonthCardBuyCheck2;
        }
        source.AppendExtensionData(value);
    }
    if (value == null)
    {
        proto.MSG_CS_MonthCardBuyCheck mSG_CS_MonthCardBuyCheck3 = new proto.MSG_CS_MonthCardBuyCheck();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardBuyCheck3, source);
        value = mSG_CS_MonthCardBuyCheck3;
    }
    return value;
}
/// <summary>
/// Encodes the month card award request with the same layout as the purchase check: a single int32
/// id in field 1.
/// </summary>
private static void Write(proto.MSG_CS_MonthCardGetAward value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_MonthCardGetAward))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MonthCardGetAward), value.GetType());
    }
    if (value.idSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.id, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Mirrors the purchase check's Read: field 1 fills id, other numbers go to extension data, and an
/// empty stream still returns a new object.
/// </summary>
private static proto.MSG_CS_MonthCardGetAward Read(proto.MSG_CS_MonthCardGetAward value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_MonthCardGetAward mSG_CS_MonthCardGetAward = new proto.MSG_CS_MonthCardGetAward();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardGetAward, source);
                value = mSG_CS_MonthCardGetAward;
            }
            value.id = source.ReadInt32();
            value.idSpecified = true;
            continue;
        }
        if (value == null)
        {
            proto.MSG_CS_MonthCardGetAward mSG_CS_MonthCardGetAward2 = new proto.MSG_CS_MonthCardGetAward();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardGetAward2, source);
            value = mSG_CS_MonthCardGetAward2;
        }
        source.AppendExtensionData(value);
    }
    if (value == null)
    {
        proto.MSG_CS_MonthCardGetAward mSG_CS_MonthCardGetAward3 = new proto.MSG_CS_MonthCardGetAward();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MonthCardGetAward3, source);
        value = mSG_CS_MonthCardGetAward3;
    }
    return value;
}
/// <summary>
/// Encodes the guild info request, whose field 1 is a raw byte array sent as a length-delimited
/// field.
/// </summary>
private static void Write(proto.MSG_CS_MyGuildInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_MyGuildInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MyGuildInfo), value.GetType());
    }
    if (value.data_flagsSpecified)
    {
        byte[] data_flags = value.data_flags;
        // A null array writes nothing even when data_flagsSpecified is true, while an empty array
        // still writes its key and a zero length.
        if (data_flags != null)
        {
            // With WireType.String the key byte is (1 << 3) | 2 = 10, then the length and the raw
            // bytes, so three flag bytes take five bytes in all.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(data_flags, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
private static proto.MSG_CS_MyGuildInfo Read(proto.MSG_CS_MyGuildInfo value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_MyGuildInfo mSG_CS_MyGuildInfo = new proto.MSG_CS_MyGuildInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_MyGuildInfo, source);
                value = mSG_CS_MyGuildInfo;
            }
            // AppendBytes adds the field's bytes after any array already held, so two field 1
            // occurrences of 2 and 3 bytes leave a 5-byte array, and reading onto a populated
            // instance extends its old bytes instead of replacing them.
            byte[] array = ProtoBuf.ProtoReader.AppendBytes(value.data_flags, source);
            if (array != null)
            {
                value.data_flags = array;
            }
            // The flag is set even when the array was left unchanged because AppendBytes returned
            // null.
            value.data_flagsSpecified = true;
            continue;
        }
        if (value == null)
        {
            proto.MSG_CS_MyGuildInfo mSG_CS_MyGuildInfo2 = new proto.MSG_CS_MyGuildInfo();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_MyGuildInfo2, source);
            value = mSG_CS_MyGuildInfo2;
        }
        source.AppendExtensionData(value);
    }
    if (value == null)
    {
        proto.MSG_CS_MyGuildInfo mSG_CS_MyGuildInfo3 = new proto.MSG_CS_MyGuildInfo();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_MyGuildInfo3, source);
        value = mSG_CS_MyGuildInfo3;
    }
    return value;
}
/// <summary>
/// Writes a lone DataFlagID as field 1, mapping its three members to wire numbers 0, 1 and 2; the
/// message's own Write above sends only the byte array and does not call this.
/// </summary>
private static void Write(proto.MSG_CS_MyGuildInfo.DataFlagID value, ProtoBuf.ProtoWriter dest)
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (value)
    {
    case proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_LIST:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
    case proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_INDIVIDUAL:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
    case proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_MANAGE:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
    default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
}
/// <summary>
/// Ignores the incoming value and returns only what the next int32 maps to; a number other than 0,
/// 1 or 2 goes to ThrowEnumException, which throws, so the trailing return is not reached for it.
/// </summary>
private static proto.MSG_CS_MyGuildInfo.DataFlagID Read(proto.MSG_CS_MyGuildInfo.DataFlagID value, ProtoBuf.ProtoReader source)
{
    proto.MSG_CS_MyGuildInfo.DataFlagID result = default(proto.MSG_CS_MyGuildInfo.DataFlagID);
    int typedValue = source.ReadInt32();
    switch (typedValue)
    {
    case 0:
        result = proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_LIST;
        return result;
    case 1:
        result = proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_INDIVIDUAL;
        return result;
    case 2:
        result = proto.MSG_CS_MyGuildInfo.DataFlagID.FLAG_GUILD_MANAGE;
        return result;
    }
    source.ThrowEnumException(typeof(proto.MSG_CS_MyGuildInfo.DataFlagID), typedValue);
    return result;
}
/// <summary>
/// Encodes the other-guild query with two optional identifiers, guild_id as int32 in field 1 and
/// guild_guid as int64 in field 2.
/// </summary>
private static void Write(proto.MSG_CS_OtherGuildInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_OtherGuildInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_OtherGuildInfo), value.GetType());
    }
    if (value.guild_idSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.guild_id, dest);
    }
    if (value.guild_guidSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // WriteInt64 emits a plain signed varint, so a negative guild_guid takes ten bytes, and
        // field 2 must be read back with ReadInt64 to keep the full 64-bit width.
        ProtoBuf.ProtoWriter.WriteInt64(value.guild_guid, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Field 1 is read as int32 and field 2 as int64, matching the widths Write uses; a repeated field
/// overwrites the earlier value.
/// </summary>
private static proto.MSG_CS_OtherGuildInfo Read(proto.MSG_CS_OtherGuildInfo value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_OtherGuildInfo mSG_CS_OtherGuildInfo = new proto.MSG_CS_OtherGuildInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherGuildInfo, source);
                value = mSG_CS_OtherGuildInfo;
            }
            value.guild_id = source.ReadInt32();
            value.guild_idSpecified = true;
        }
        else if (num == 2)
        {
            if (value == null)
            {
                proto.MSG_CS_OtherGuildInfo mSG_CS_OtherGuildInfo2 = new proto.MSG_CS_OtherGuildInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherGuildInfo2, source);
                value = mSG_CS_OtherGuildInfo2;
            }
            value.guild_guid = source.ReadInt64();
            value.guild_guidSpecified = true;
        }
        else
        {
            // Numbers other than 1 and 2 are kept as extension data.
            if (value == null)
            {
                proto.MSG_CS_OtherGuildInfo mSG_CS_OtherGuildInfo3 = new proto.MSG_CS_OtherGuildInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherGuildInfo3, source);
                value = mSG_CS_OtherGuildInfo3;
            }
            source.AppendExtensionData(value);
        }
    }
    // An empty stream with no passed instance still returns a new registered object.
    if (value == null)
    {
        proto.MSG_CS_OtherGuildInfo mSG_CS_OtherGuildInfo4 = new proto.MSG_CS_OtherGuildInfo();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherGuildInfo4, source);
        value = mSG_CS_OtherGuildInfo4;
    }
    return value;
}
/// <summary>
/// Encodes the request for another user's achievements, keyed by a single unsigned 64-bit guid in
/// field 1.
/// </summary>
private static void Write(proto.MSG_CS_OtherUserViewAchieveInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_OtherUserViewAchieveInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_OtherUserViewAchieveInfo), value.GetType());
    }
    if (value.guidSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // As an unsigned varint, a guid of 300 becomes the bytes 0xAC 0x02 after key byte 8, and
        // any 64-bit value fits in at most ten bytes.
        ProtoBuf.ProtoWriter.WriteUInt64(value.guid, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Reads field 1 into guid as an unsigned 64-bit value; every other number becomes extension data,
/// and the result is never null.
/// </summary>
private static proto.MSG_CS_OtherUserViewAchieveInfo Read(proto.MSG_CS_OtherUserViewAchieveInfo value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewAchieveInfo mSG_CS_OtherUserViewAchieveInfo = new proto.MSG_CS_OtherUserViewAchieveInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewAchieveInfo, source);
                value = mSG_CS_OtherUserViewAchieveInfo;
            }
            value.guid = source.ReadUInt64();
            value.guidSpecified = true;
            continue;
        }
        if (value == null)
        {
            proto.MSG_CS_OtherUserViewAchieveInfo mSG_CS_OtherUserViewAchieveInfo2 = new proto.MSG_CS_OtherUserViewAchieveInfo();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewAchieveInfo2, source);
            value = mSG_CS_OtherUserViewAchieveInfo2;
        }
        source.AppendExtensionData(value);
    }
    if (value == null)
    {
        proto.MSG_CS_OtherUserViewAchieveInfo mSG_CS_OtherUserViewAchieveInfo3 = new proto.MSG_CS_OtherUserViewAchieveInfo();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewAchieveInfo3, source);
        value = mSG_CS_OtherUserViewAchieveInfo3;
    }
    return value;
}
/// <summary>
/// Encodes the request for one equipped item of another user: the user guid in field 1, the item id
/// in field 2 and its index in field 3, each optional.
/// </summary>
private static void Write(proto.MSG_CS_OtherUserViewEquipItemInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_OtherUserViewEquipItemInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_OtherUserViewEquipItemInfo), value.GetType());
    }
    if (value.guidSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value.guid, dest);
    }
    if (value.equip_item_idSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.equip_item_id, dest);
    }
    if (value.equip_item_indexSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.equip_item_index, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Field 1 is handled by an if with continue and fields 2 and 3 by a switch whose cases also
/// continue, so only unmatched numbers fall through to the extension data code after the switch.
/// </summary>
private static proto.MSG_CS_OtherUserViewEquipItemInfo Read(proto.MSG_CS_OtherUserViewEquipItemInfo value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewEquipItemInfo mSG_CS_OtherUserViewEquipItemInfo = new proto.MSG_CS_OtherUserViewEquipItemInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewEquipItemInfo, source);
                value = mSG_CS_OtherUserViewEquipItemInfo;
            }
            value.guid = source.ReadUInt64();
            value.guidSpecified = true;
            continue;
        }
        switch (num)
        {
        case 2:
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewEquipItemInfo mSG_CS_OtherUserViewEquipItemInfo2 = new proto.MSG_CS_OtherUserViewEquipItemInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewEquipItemInfo2, source);
                value = mSG_CS_OtherUserViewEquipItemInfo2;
            }
            value.equip_item_id = source.ReadInt32();
            value.equip_item_idSpecified = true;
            continue;
        }
        case 3:
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewEquipItemInfo mSG_CS_OtherUserViewEquipItemInfo3 = new proto.MSG_CS_OtherUserViewEquipItemInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewEquipItemInfo3, source);
                value = mSG_CS_OtherUserViewEquipItemInfo3;
            }
            value.equip_item_index = source.ReadInt32();
            value.equip_item_indexSpecified = true;
            continue;
        }
        }
        // Reached only for field numbers other than 1, 2 and 3.
        if (value == null)
        {
            proto.MSG_CS_OtherUserViewEquipItemInfo mSG_CS_OtherUserViewEquipItemInfo4 = new proto.MSG_CS_OtherUserViewEquipItemInfo();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewEquipItemInfo4, source);
            value = mSG_CS_OtherUserViewEquipItemInfo4;
        }
        source.AppendExtensionData(value);
    }
    // An empty stream with no passed instance still returns a new registered object.
    if (value == null)
    {
        proto.MSG_CS_OtherUserViewEquipItemInfo mSG_CS_OtherUserViewEquipItemInfo5 = new proto.MSG_CS_OtherUserViewEquipItemInfo();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewEquipItemInfo5, source);
        value = mSG_CS_OtherUserViewEquipItemInfo5;
    }
    return value;
}
/// <summary>
/// Encodes the request for another user's hero: the user guid in field 1, then hero_id, hero_index
/// and hero_lineup_index as int32 in fields 2 to 4, each written only when specified.
/// </summary>
private static void Write(proto.MSG_CS_OtherUserViewHeroInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_OtherUserViewHeroInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_OtherUserViewHeroInfo), value.GetType());
    }
    if (value.guidSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value.guid, dest);
    }
    if (value.hero_idSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.hero_id, dest);
    }
    if (value.hero_indexSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value.hero_index, dest);
    }
    if (value.hero_lineup_indexSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        // Field 4 gets key byte (4 << 3) | 0 = 32 before its varint value.
        ProtoBuf.ProtoWriter.WriteInt32(value.hero_lineup_index, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Same shape as the equipped item Read, with one more case for field 4; each known field
/// overwrites on repeat and sets its Specified flag.
/// </summary>
private static proto.MSG_CS_OtherUserViewHeroInfo Read(proto.MSG_CS_OtherUserViewHeroInfo value, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo = new proto.MSG_CS_OtherUserViewHeroInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo, source);
                value = mSG_CS_OtherUserViewHeroInfo;
            }
            value.guid = source.ReadUInt64();
            value.guidSpecified = true;
            continue;
        }
        switch (num)
        {
        case 2:
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo2 = new proto.MSG_CS_OtherUserViewHeroInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo2, source);
                value = mSG_CS_OtherUserViewHeroInfo2;
            }
            value.hero_id = source.ReadInt32();
            value.hero_idSpecified = true;
            continue;
        }
        case 3:
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo3 = new proto.MSG_CS_OtherUserViewHeroInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo3, source);
                value = mSG_CS_OtherUserViewHeroInfo3;
            }
            value.hero_index = source.ReadInt32();
            value.hero_indexSpecified = true;
            continue;
        }
        case 4:
        {
            if (value == null)
            {
                proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo4 = new proto.MSG_CS_OtherUserViewHeroInfo();
                ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo4, source);
                value = mSG_CS_OtherUserViewHeroInfo4;
            }
            value.hero_lineup_index = source.ReadInt32();
            value.hero_lineup_indexSpecified = true;
            continue;
        }
        }
        // Reached only for field numbers outside 1 to 4, which are kept as extension data.
        if (value == null)
        {
            proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo5 = new proto.MSG_CS_OtherUserViewHeroInfo();
            ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo5, source);
            value = mSG_CS_OtherUserViewHeroInfo5;
        }
        source.AppendExtensionData(value);
    }
    // Guarantees a non-null result when no field was read.
    if (value == null)
    {
        proto.MSG_CS_OtherUserViewHeroInfo mSG_CS_OtherUserViewHeroInfo6 = new proto.MSG_CS_OtherUserViewHeroInfo();
        ProtoBuf.ProtoReader.NoteObject(mSG_CS_OtherUserViewHeroInfo6, source);
        value = mSG_CS_OtherUserViewHeroInfo6;
    }
    return value;
}
/// <summary>
/// Encodes the request to view another user's profile, carrying only the target guid in field 1,
/// followed by any stored extension data.
/// </summary>
private static void Write(proto.MSG_CS_OtherUserViewInfo value, ProtoBuf.ProtoWriter dest)
{
    if (value.GetType() != typeof(proto.MSG_CS_OtherUserViewInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_OtherUserViewInfo), value.GetType());
    }
    if (value.guidSpecified)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(value.guid, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
}
    }
}
