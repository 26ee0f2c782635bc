/*
 * Converts game protocol enums and messages to and from the protocol buffer wire format. Each type
 * has one static Write and one static Read overload, and overload resolution on the argument's
 * static type picks between them. Enum writers emit field 1 as a varint holding a fixed number per
 * member, and enum readers map that number back, sending anything outside their table to
 * ThrowEnumException. Message writers emit a field only when its Specified flag is set or its
 * reference is non-null, nest child messages as length-prefixed sub-items, and end by replaying
 * unknown fields kept as extension data. Message readers loop over field headers, create the
 * target lazily, and store unmatched fields as extension data; EquipItemInfo nests HolyExtra,
 * which nests a list of SlotData, so both directions recurse through those overloads in that
 * order.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


namespace DorneLix
{
#pragma warning disable 1591, 0612, 3021
public sealed partial class Serializer : TypeModel
{
/// <summary>
/// Emits field 1 with varint wire type, then the member's number. For QUALITY_SPECIFIED_GREEN the
/// bytes are 0x08, which is field 1 shifted left three bits with wire type 0, followed by 0x01.
/// </summary>
private static void Write(proto.EffectLevel value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    if (value == proto.EffectLevel.QUALITY_DESIGNATION_WHITE)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.EffectLevel.QUALITY_SPECIFIED_GREEN)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.EffectLevel.QUALITY_SPIRITUAL_BLUE)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
/// <summary>
/// The value parameter is not consulted. The result depends only on the varint at the reader's
/// current position, so a stored 2 yields QUALITY_SPIRITUAL_BLUE whatever was passed in.
/// </summary>
private static proto.EffectLevel Read(proto.EffectLevel value, ProtoReader reader)
{
    // Holds the enum's default until a case matches, and only the default branch leaves it
    // unassigned.
    proto.EffectLevel newValue = default(proto.EffectLevel);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        case 0:
            newValue = proto.EffectLevel.QUALITY_DESIGNATION_WHITE;
            break;
        case 1:
            newValue = proto.EffectLevel.QUALITY_SPECIFIED_GREEN;
            break;
        case 2:
            newValue = proto.EffectLevel.QUALITY_SPIRITUAL_BLUE;
            break;
        default:
            // An unknown number, for example 3, goes to ThrowEnumException instead of being cast
            // into an unnamed enum value.
            reader.ThrowEnumException(typeof(proto.EffectLevel), readValue);
            break;
    }
    return newValue;
}
private static void Write(proto.ElementType value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    // The raw integer -1 is tested before the named members, so a value whose underlying number is
    // -1 goes out as -1. As a negative int32 it takes ten varint bytes, because protobuf
    // sign-extends negative int32 values to 64 bits.
    if ((int) value == -1)
    {
        ProtoWriter.WriteInt32(-1, writer);
    }
    else if (value == proto.ElementType.EMPTY)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.ElementType.GOLD)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.ElementType.WOOD)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else if (value == proto.ElementType.WATER)
    {
        ProtoWriter.WriteInt32(3, writer);
    }
    else if (value == proto.ElementType.FIRE)
    {
        ProtoWriter.WriteInt32(4, writer);
    }
    else if (value == proto.ElementType.EARTH)
    {
        ProtoWriter.WriteInt32(5, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
private static proto.ElementType Read(proto.ElementType value, ProtoReader reader)
{
    proto.ElementType newValue = default(proto.ElementType);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        // -1 maps to EMPTY_UNSPECIFIED, which pairs with the writer's raw -1 branch, so that value
        // survives a round trip.
        case -1:
            newValue = proto.ElementType.EMPTY_UNSPECIFIED;
            break;
        case 0:
            newValue = proto.ElementType.EMPTY;
            break;
        case 1:
            newValue = proto.ElementType.GOLD;
            break;
        case 2:
            newValue = proto.ElementType.WOOD;
            break;
        case 3:
            newValue = proto.ElementType.WATER;
            break;
        case 4:
            newValue = proto.ElementType.FIRE;
            break;
        case 5:
            newValue = proto.ElementType.EARTH;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.ElementType), readValue);
            break;
    }
    return newValue;
}
/// <summary>
/// Only one member is accepted, so any other underlying number raises the enum exception. The
/// matching reader likewise accepts only 0.
/// </summary>
private static void Write(proto.eQBuyItemLogicType value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    if (value == proto.eQBuyItemLogicType.EQBUY_ITEM_LOGIC_TYPE_UNSPECIFIED)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
private static proto.eQBuyItemLogicType Read(proto.eQBuyItemLogicType value, ProtoReader reader)
{
    proto.eQBuyItemLogicType newValue = default(proto.eQBuyItemLogicType);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        case 0:
            newValue = proto.eQBuyItemLogicType.EQBUY_ITEM_LOGIC_TYPE_UNSPECIFIED;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.eQBuyItemLogicType), readValue);
            break;
    }
    return newValue;
}
/// <summary>
/// Four members map to 0 through 3. A cast value such as (eQBuyValueLogicType)4 falls through to
/// ThrowEnumException rather than being written.
/// </summary>
private static void Write(proto.eQBuyValueLogicType value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    if (value == proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_UNSPECIFIED)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_1)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_2)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else if (value == proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_3)
    {
        ProtoWriter.WriteInt32(3, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
/// <summary>
/// This table matches the writer's exactly, so every value the writer emits reads back as the same
/// member.
/// </summary>
private static proto.eQBuyValueLogicType Read(proto.eQBuyValueLogicType value, ProtoReader reader)
{
    proto.eQBuyValueLogicType newValue = default(proto.eQBuyValueLogicType);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        case 0:
            newValue = proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_UNSPECIFIED;
            break;
        case 1:
            newValue = proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_1;
            break;
        case 2:
            newValue = proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_2;
            break;
        case 3:
            newValue = proto.eQBuyValueLogicType.EQBUY_VALUE_LOGIC_TYPE_3;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.eQBuyValueLogicType), readValue);
            break;
    }
    return newValue;
}
private static void Write(proto.EquipDamageAttr value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    // EQUIP_DAMAGE_FATAL goes out as 0. The field header is still written first, so even this
    // value costs two bytes: 0x08 0x00.
    if (value == proto.EquipDamageAttr.EQUIP_DAMAGE_FATAL)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.EquipDamageAttr.EQUIP_DAMAGE_WREAK)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.EquipDamageAttr.EQUIP_DAMAGE_REDUCE)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
private static proto.EquipDamageAttr Read(proto.EquipDamageAttr value, ProtoReader reader)
{
    proto.EquipDamageAttr newValue = default(proto.EquipDamageAttr);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        case 0:
            newValue = proto.EquipDamageAttr.EQUIP_DAMAGE_FATAL;
            break;
        case 1:
            newValue = proto.EquipDamageAttr.EQUIP_DAMAGE_WREAK;
            break;
        case 2:
            newValue = proto.EquipDamageAttr.EQUIP_DAMAGE_REDUCE;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.EquipDamageAttr), readValue);
            break;
    }
    return newValue;
}
/// <summary>
/// Writes fields 1 to 9 as varints in ascending field order, each only when its Specified flag is
/// true, so an unspecified field costs no bytes and reads back unspecified. A set flag writes even
/// a zero: star = 0 gives tag 0x40 and then 0x00.
/// </summary>
private static void Write(proto.EquipItemInfo obj, ProtoWriter writer)
{
    // Rejects subclasses. Only an object whose runtime type is exactly EquipItemInfo is written,
    // and any derived type goes to ThrowUnexpectedSubtype.
    if (((object)obj).GetType() != typeof(proto.EquipItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo), ((object)obj).GetType());
    if (obj.grid_indexSpecified)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // grid_index is the one unsigned field here. WriteUInt32 keeps values above int.MaxValue
        // as positive varints instead of sign-extended ones.
        ProtoWriter.WriteUInt32(obj.grid_index, writer);
    }
    if (obj.remove_flagSpecified)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteBoolean(obj.remove_flag, writer);
    }
    if (obj.equip_item_idSpecified)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.equip_item_id, writer);
    }
    if (obj.timeoutSpecified)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.timeout, writer);
    }
    if (obj.solid_levelSpecified)
    {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.solid_level, writer);
    }
    if (obj.refine_levelSpecified)
    {
        ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.refine_level, writer);
    }
    if (obj.solid_moneySpecified)
    {
        ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.solid_money, writer);
    }
    if (obj.starSpecified)
    {
        ProtoWriter.WriteFieldHeader(8, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.star, writer);
    }
    if (obj.refine_valueSpecified)
    {
        ProtoWriter.WriteFieldHeader(9, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.refine_value, writer);
    }

    {
        // holy_extra has no Specified flag. Its presence is the non-null reference, and a null
        // leaves field 20 out entirely.
        proto.EquipItemInfo.HolyExtra value = obj.holy_extra;
        if (value != null)
        {
            // Field 20 with length-delimited wire type gives tag (20 << 3) | 2 = 162. As a varint
            // that is the two bytes 0xA2 0x01.
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so its length prefix can be
            // produced. The token must be closed by the matching EndSubItem before any other field
            // of this object is written.
            var token = ProtoWriter.StartSubItem(value, writer);
            Write(value, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    // Unknown fields captured by the reader are replayed last, so fields this code does not name
    // survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// obj is either an existing instance to merge into or null. Fields present on the wire overwrite
/// its values, and absent fields keep their prior values.
/// </summary>
private static proto.EquipItemInfo Read(proto.EquipItemInfo obj, ProtoReader reader)
{
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
                // Every case creates the object lazily and registers it with NoteObject before
                // assigning, so an instance exists whichever field arrives first.
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.grid_index = reader.ReadUInt32();
                // Setting the flag alongside the value lets a later Write emit this field again.
                obj.grid_indexSpecified = true;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.remove_flag = reader.ReadBoolean();
                obj.remove_flagSpecified = true;
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.equip_item_id = reader.ReadInt32();
                obj.equip_item_idSpecified = true;
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.timeout = reader.ReadInt32();
                obj.timeoutSpecified = true;
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.solid_level = reader.ReadInt32();
                obj.solid_levelSpecified = true;
                break;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.refine_level = reader.ReadInt32();
                obj.refine_levelSpecified = true;
                break;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.solid_money = reader.ReadInt32();
                obj.solid_moneySpecified = true;
                break;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.star = reader.ReadInt32();
                obj.starSpecified = true;
                break;
            case 9:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                obj.refine_value = reader.ReadInt32();
                obj.refine_valueSpecified = true;
                break;
            case 20:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                {
                    // The existing holy_extra is passed to the nested reader, so a second field 20
                    // in the same stream merges into the first instead of replacing it.
                    var value = obj.holy_extra;
                    var token = ProtoReader.StartSubItem(reader);
                    var newValue = Read(value, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The HolyExtra reader always returns an instance, so this assignment stores
                    // the merged or newly created object.
                    if(newValue != null) obj.holy_extra = newValue;
                }
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
                // Any other field number, for example 10, is kept as extension data on the object
                // rather than discarded.
                reader.AppendExtensionData(obj);
                break;
        }
    }
    // An empty message has no fields, so the loop never runs. This line still returns a fresh,
    // registered instance rather than null.
    if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo(), reader);
    return obj;
}
/// <summary>
/// Writes each list entry as its own field 1 sub-item, in list order, then writes field 2 if it is
/// flagged. A null or empty slots list writes nothing for field 1.
/// </summary>
private static void Write(proto.EquipItemInfo.HolyExtra obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(proto.EquipItemInfo.HolyExtra)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo.HolyExtra), ((object)obj).GetType());
    {
        List<proto.EquipItemInfo.HolyExtra.SlotData> value = obj.slots;
        if(value != null) {
        List<proto.EquipItemInfo.HolyExtra.SlotData>.Enumerator slotEnumerator = value.GetEnumerator();
        while(slotEnumerator.MoveNext()) {
            // Repeated messages are not packed; each element repeats tag 0x0A followed by its own
            // length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(slotEnumerator.Current, writer);
            Write(slotEnumerator.Current, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        }
    }
    // factor_random_index is written after the slots. Readers accept fields in any order, so this
    // placement only fixes the byte layout.
    if (obj.factor_random_indexSpecified)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.factor_random_index, writer);
    }
    // Extension data goes last here too, after both known fields.
    ProtoWriter.AppendExtensionData(obj, writer);
}
private static proto.EquipItemInfo.HolyExtra Read(proto.EquipItemInfo.HolyExtra obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra(), reader);
                {
                    var field = obj.slots;
                    if(field == null) field = new List<proto.EquipItemInfo.HolyExtra.SlotData>();
                    // fNum records the current field number so that TryReadFieldHeader can keep
                    // consuming consecutive field 1 entries in one pass. Three adjacent SlotData
                    // entries become three Add calls here before control returns to the outer
                    // loop.
                    int fNum = reader.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(reader);
                        // Each element is read into a new object by passing null, so entries never
                        // merge with one another.
                        var newItem = Read((proto.EquipItemInfo.HolyExtra.SlotData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        field.Add(newItem);
                    } while(reader.TryReadFieldHeader(fNum));
                }
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra(), reader);
                obj.factor_random_index = reader.ReadInt32();
                obj.factor_random_indexSpecified = true;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra(), reader);
    return obj;
}
/// <summary>
/// SlotData carries only random_id as field 1. A slot whose flag is unset encodes as an empty
/// sub-item, 0x0A 0x00 inside the parent.
/// </summary>
private static void Write(proto.EquipItemInfo.HolyExtra.SlotData obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(proto.EquipItemInfo.HolyExtra.SlotData)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo.HolyExtra.SlotData), ((object)obj).GetType());
    if (obj.random_idSpecified)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.random_id, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// A zero-length sub-item exits the loop at once and yields a new SlotData with random_idSpecified
/// still false.
/// </summary>
private static proto.EquipItemInfo.HolyExtra.SlotData Read(proto.EquipItemInfo.HolyExtra.SlotData obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra.SlotData(), reader);
                obj.random_id = reader.ReadInt32();
                obj.random_idSpecified = true;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra.SlotData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new proto.EquipItemInfo.HolyExtra.SlotData(), reader);
    return obj;
}
private static void Write(proto.EquipItemOperType value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    // Branches run in ascending wire order from -1 to 8, and each tested member maps to exactly
    // one number.
    if ((int) value == -1)
    {
        ProtoWriter.WriteInt32(-1, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_UNSPECIFIED)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_1)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_2)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_3)
    {
        ProtoWriter.WriteInt32(3, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_4)
    {
        ProtoWriter.WriteInt32(4, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_5)
    {
        ProtoWriter.WriteInt32(5, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_6)
    {
        ProtoWriter.WriteInt32(6, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_7)
    {
        ProtoWriter.WriteInt32(7, writer);
    }
    else if (value == proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_8)
    {
        ProtoWriter.WriteInt32(8, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
/// <summary>
/// The reader's table covers -1 through 11. Any number outside that range goes to
/// ThrowEnumException.
/// </summary>
private static proto.EquipItemOperType Read(proto.EquipItemOperType value, ProtoReader reader)
{
    proto.EquipItemOperType newValue = default(proto.EquipItemOperType);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        // -1 and 0 map to two different unspecified members, so the two values stay distinct after
        // reading.
        case -1:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_UNSPECIFIED_UNSPECIFIED;
            break;
        case 0:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_UNSPECIFIED;
            break;
        case 1:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_1;
            break;
        case 2:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_2;
            break;
        case 3:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_3;
            break;
        case 4:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_4;
            break;
        case 5:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_5;
            break;
        case 6:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_6;
            break;
        case 7:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_7;
            break;
        case 8:
            newValue = proto.EquipItemOperType.EQUIP_ITEM_OPER_TYPE_8;
            break;
        case 9:
            newValue = proto.EquipItemOperType.EIOT_Melt;
            break;
        case 10:
            newValue = proto.EquipItemOperType.EIOT_FEED;
            break;
        case 11:
            newValue = proto.EquipItemOperType.EIOT_SKILL_UP;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.EquipItemOperType), readValue);
            break;
    }
    return newValue;
}
private static void Write(proto.ErrorCode value, ProtoWriter writer)
{
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    // Numbers run from -1 through 10 without gaps. ERR_Max is an ordinary member at 10 and is
    // written like the rest.
    if ((int) value == -1)
    {
        ProtoWriter.WriteInt32(-1, writer);
    }
    else if (value == proto.ErrorCode.ERR_NONE)
    {
        ProtoWriter.WriteInt32(0, writer);
    }
    else if (value == proto.ErrorCode.ERR_MAIL_NOT_ACCEPT)
    {
        ProtoWriter.WriteInt32(1, writer);
    }
    else if (value == proto.ErrorCode.ERR_MAIL_NOT_EXIST)
    {
        ProtoWriter.WriteInt32(2, writer);
    }
    else if (value == proto.ErrorCode.ERR_MAIL_BUZHENG)
    {
        ProtoWriter.WriteInt32(3, writer);
    }
    else if (value == proto.ErrorCode.ERR_MAIL_FULL)
    {
        ProtoWriter.WriteInt32(4, writer);
    }
    else if (value == proto.ErrorCode.ERR_CARDS_FULL)
    {
        ProtoWriter.WriteInt32(5, writer);
    }
    else if (value == proto.ErrorCode.ERR_BAG_FULL)
    {
        ProtoWriter.WriteInt32(6, writer);
    }
    else if (value == proto.ErrorCode.ERR_BAG_NOT_HAS_ITEM)
    {
        ProtoWriter.WriteInt32(7, writer);
    }
    else if (value == proto.ErrorCode.ERR_GOLD_NOT_ENOUGH)
    {
        ProtoWriter.WriteInt32(8, writer);
    }
    else if (value == proto.ErrorCode.ERR_BAG_ALREADY_GET)
    {
        ProtoWriter.WriteInt32(9, writer);
    }
    else if (value == proto.ErrorCode.ERR_Max)
    {
        ProtoWriter.WriteInt32(10, writer);
    }
    else ProtoWriter.ThrowEnumException(writer, value);
}
/// <summary>
/// A stored 11, or any other number outside -1 to 10, reaches ThrowEnumException.
/// </summary>
private static proto.ErrorCode Read(proto.ErrorCode value, ProtoReader reader)
{
    proto.ErrorCode newValue = default(proto.ErrorCode);
    int readValue = reader.ReadInt32();
    switch (readValue)
    {
        case -1:
            // -1 maps to EEROR_CODE_EEROR_CODE_UNSPECIFIED, the counterpart of the writer's raw -1
            // branch.
            newValue = proto.ErrorCode.EEROR_CODE_EEROR_CODE_UNSPECIFIED;
            break;
        case 0:
            newValue = proto.ErrorCode.ERR_NONE;
            break;
        case 1:
            newValue = proto.ErrorCode.ERR_MAIL_NOT_ACCEPT;
            break;
        case 2:
            newValue = proto.ErrorCode.ERR_MAIL_NOT_EXIST;
            break;
        case 3:
            newValue = proto.ErrorCode.ERR_MAIL_BUZHENG;
            break;
        case 4:
            newValue = proto.ErrorCode.ERR_MAIL_FULL;
            break;
        case 5:
            newValue = proto.ErrorCode.ERR_CARDS_FULL;
            break;
        case 6:
            newValue = proto.ErrorCode.ERR_BAG_FULL;
            break;
        case 7:
            newValue = proto.ErrorCode.ERR_BAG_NOT_HAS_ITEM;
            break;
        case 8:
            newValue = proto.ErrorCode.ERR_GOLD_NOT_ENOUGH;
            break;
        case 9:
            newValue = proto.ErrorCode.ERR_BAG_ALREADY_GET;
            break;
        case 10:
            newValue = proto.ErrorCode.ERR_Max;
            break;
        default:
            reader.ThrowEnumException(typeof(proto.ErrorCode), readValue);
            break;
    }
    return newValue;
}

/// <summary>
/// Writes fields 1 to 5 as signed varints, each gated by its Specified flag, then replays extension
/// data. With only fight_times = 3 set, the output is the two bytes 0x20 0x03.
/// </summary>
private static void Write(proto.ExploreDayTimesLimitedStageInfo obj, ProtoWriter writer)
{
    // As with the other message writers, only the exact runtime type is accepted.
    if (((object)obj).GetType() != typeof(proto.ExploreDayTimesLimitedStageInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.ExploreDayTimesLimitedStageInfo), ((object)obj).GetType());
    if (obj.section_indexSpecified)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.section_index, writer);
    }
    if (obj.map_typeSpecified)
    {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        // map_type goes out as a plain int32 through WriteInt32, not through one of the enum
        // overloads above, so no enum table check applies to it.
        ProtoWriter.WriteInt32(obj.map_type, writer);
    }
    if (obj.stage_indexSpecified)
    {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.stage_index, writer);
    }
    if (obj.fight_timesSpecified)
    {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.fight_times, writer);
    }
    if (obj.reset_timesSpecified)
    {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
        ProtoWriter.WriteInt32(obj.reset_times, writer);
    }
    // Appended after the known fields, so unknown data from an earlier read is kept when this
    // object is written again.
    ProtoWriter.AppendExtensionData(obj, writer);
}
}
}
#pragma warning restore 1591, 0612, 3021
