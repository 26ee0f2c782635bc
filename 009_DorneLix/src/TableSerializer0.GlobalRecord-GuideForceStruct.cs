/*
 * Reads and writes several table types in the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. A Write emits the fields of one object in ascending field-number
 * order and then appends any extension data kept on it. A Read loops over field headers until the
 * current message or sub-item ends, and it creates the target object on first use when the caller
 * passes null. GoldMineGetDiamond, Guide and GuideForce share one layout: version, serialize_type,
 * max_index and a repeated field 4 of nested records. Their Write and Read hand each record to
 * that record type's overload inside a length-delimited sub-item.
 */
#pragma warning disable CS1591, CS0612
#pragma warning disable 618
using global::System;
using global::System.Collections.Generic;
namespace DorneLix {
public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a GlobalRecord from the reader, field by field, until ReadFieldHeader returns 0 at the
    /// end of the current message or sub-item. When instance is null, the object is created the
    /// first time any field appears, or at the end if none does. So an empty message still returns
    /// a new default GlobalRecord rather than null.
    /// </summary>
    private static global::table.GlobalRecord Read(global::table.GlobalRecord instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Field number 0 means the enclosing message or sub-item has ended. The loop then exits
        // and leaves the reader for the caller to close the sub-item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The same lazy creation is repeated in every case because any field may
                    // arrive first. NoteObject registers the new object with the reader before its
                    // fields are filled.
                    if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    // A null from ReadString leaves the current record_key in place. The Specified
                    // flag is still set, so the field counts as present.
                    if (tmpvalue != null) instance.record_key = tmpvalue;
                    instance.record_keySpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    if (tmpvalue != null) instance.id = tmpvalue;
                    instance.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<int> list = instance.r_int;
                    if(list == null) list = new List<int>();
                    // The reader accepts both encodings of a repeated int. For field 3, the values
                    // 5 and 7 unpacked are header 24, byte 5, header 24, byte 7. Packed they are
                    // header 26 (wire type String), length 2, then bytes 5 and 7.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The field number is kept so TryReadFieldHeader consumes the next header
                        // only when it repeats field 3. Any other header is left for the outer
                        // while loop to dispatch.
                        int field = source.FieldNumber;
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // In the packed form, StartSubItem reads the length prefix. HasSubValue
                        // stays true until those bytes are used up, and EndSubItem then checks
                        // that the reader ended exactly at that boundary.
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::table.GlobalStruct.Rst_int> list = instance.rst_int;
                    if(list == null) list = new List<global::table.GlobalStruct.Rst_int>();
                    // Repeated nested messages are length-delimited element by element, so there
                    // is no packed branch here. Each field-4 header introduces exactly one
                    // Rst_int.
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so each element is a fresh Rst_int. The sub-item bounds
                        // make the nested Read stop at the element's end instead of eating the
                        // outer message's next field.
                        global::table.GlobalStruct.Rst_int item = Read((global::table.GlobalStruct.Rst_int)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                // Any field number not listed above lands here. AppendExtensionData keeps its raw
                // bytes on the instance, so a later Write can emit them again rather than drop
                // them.
                default:
                    if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // This covers a message with no fields at all, so the caller gets an object and not null.
        if(instance == null) { instance = new global::table.GlobalRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Only the exact GlobalStruct type is accepted; a subclass reaches ThrowUnexpectedSubtype,
    /// since fields unknown to this method would be lost. GlobalStruct has no fields of its own
    /// here, so only stored extension data is written.
    /// </summary>
    private static void Write(global::table.GlobalStruct model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GlobalStruct))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GlobalStruct), model.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Every field number falls to the default case. Whatever the input holds is kept as extension
    /// data, and the object is created even for empty input.
    /// </summary>
    private static global::table.GlobalStruct Read(global::table.GlobalStruct instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(instance == null) { instance = new global::table.GlobalStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GlobalStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the value list unpacked, one header per element. For values 3 and 300 the bytes are
    /// 8, 3, then 8, 0xAC, 0x02, because 300 as a varint takes two bytes. The exact-type check
    /// comes first, as in the other Write methods.
    /// </summary>
    private static void Write(global::table.GlobalStruct.Rst_int model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GlobalStruct.Rst_int))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GlobalStruct.Rst_int), model.GetType());
        {
            var list = model.value;
            // A null list writes nothing, and an empty list writes nothing as well, so a reader
            // sees no field 1 in either case.
            if (list != null) for (int i = 0, count = list.Count; i < count; i++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32((int)list[i], dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Reads Rst_int and accepts field 1 both unpacked and packed. That means input from a writer
    /// that packs repeated ints still loads, even though the Write above emits the unpacked form.
    /// </summary>
    private static global::table.GlobalStruct.Rst_int Read(global::table.GlobalStruct.Rst_int instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.GlobalStruct.Rst_int(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<int> list = instance.value;
                    if(list == null) list = new List<int>();
                    // Wire type String on an int field can only be the packed form. Varint headers
                    // take the element-by-element path.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int field = source.FieldNumber;
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                default:
                    if(instance == null) { instance = new global::table.GlobalStruct.Rst_int(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GlobalStruct.Rst_int(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the container fields in order 1 to 4, each scalar gated by its Specified flag. When
    /// versionSpecified is true but version is null, nothing is written for field 1, so a round
    /// trip comes back with versionSpecified false.
    /// </summary>
    private static void Write(global::table.GoldMineGetDiamond model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GoldMineGetDiamond))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GoldMineGetDiamond), model.GetType());
        if(model.versionSpecified)
        {
            string value = model.version;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        if(model.serialize_typeSpecified)
        {
            // serialize_type and max_index are unsigned and go out as plain varints. For example,
            // a max_index of 200 becomes header 24 followed by bytes 0xC8 0x01.
            uint value = model.serialize_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        if(model.max_indexSpecified)
        {
            uint value = model.max_index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        {
            var list = model.records;
            // A null records list skips field 4 entirely. Otherwise each record becomes its own
            // field-4 entry, in list order.
            if (list != null) for (int i = 0, count = list.Count; i < count; i++)
            {
                // The header with wire type String must come before StartSubItem. StartSubItem
                // then sets up the length prefix that EndSubItem fills in once the nested Write
                // has produced the body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var tmp = list[i];
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data goes after the known fields. So an unknown field that sat between known
        // ones in the input comes back at the end of the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Mirrors the Write above: fields 1 to 3 set a value and its Specified flag, and field 4 reads
    /// one nested record per header. Fields must keep the same numbers and wire types on both sides
    /// for data to round-trip.
    /// </summary>
    private static global::table.GoldMineGetDiamond Read(global::table.GoldMineGetDiamond instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    if (tmpvalue != null) instance.version = tmpvalue;
                    instance.versionSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Set to true even when the value read is 0, so a written zero is told apart
                    // from a field that never appeared.
                    instance.serialize_type = source.ReadUInt32();
                    instance.serialize_typeSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.max_index = source.ReadUInt32();
                    instance.max_indexSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::table.GoldMineGetDiamondRecord> list = instance.records;
                    if(list == null) list = new List<global::table.GoldMineGetDiamondRecord>();
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each record is read inside its own sub-item bounds. Its ReadFieldHeader
                        // returns 0 at the record's end instead of reading the container's next
                        // field.
                        global::table.GoldMineGetDiamondRecord item = Read((global::table.GoldMineGetDiamondRecord)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                default:
                    if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GoldMineGetDiamond(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the five record fields as signed varints or a string, each only when its Specified
    /// flag is set. A negative int is sign-extended by protobuf varint rules, so a need_level of -1
    /// costs header 32 plus ten bytes.
    /// </summary>
    private static void Write(global::table.GoldMineGetDiamondRecord model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GoldMineGetDiamondRecord))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GoldMineGetDiamondRecord), model.GetType());
        if(model.record_keySpecified)
        {
            int value = model.record_key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        if(model.idSpecified)
        {
            int value = model.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        if(model.iconSpecified)
        {
            string value = model.icon;
            // A null icon writes nothing, even when iconSpecified is true.
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        if(model.need_levelSpecified)
        {
            int value = model.need_level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        if(model.can_get_diamond_numSpecified)
        {
            int value = model.can_get_diamond_num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Reads a GoldMineGetDiamondRecord. Every recognised case sets its Specified flag, so after a
    /// round trip the flags match exactly the fields that the Write above emitted.
    /// </summary>
    private static global::table.GoldMineGetDiamondRecord Read(global::table.GoldMineGetDiamondRecord instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unlike GlobalRecord, where record_key is read as a string, record_key here
                    // is a signed varint. The two records are not interchangeable on the wire.
                    instance.record_key = source.ReadInt32();
                    instance.record_keySpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    // As in the other string cases, a null result keeps the existing icon, yet the
                    // field is still marked present.
                    if (tmpvalue != null) instance.icon = tmpvalue;
                    instance.iconSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.need_level = source.ReadInt32();
                    instance.need_levelSpecified = true;
                    continue;
                }
                case 5:
                {
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.can_get_diamond_num = source.ReadInt32();
                    instance.can_get_diamond_numSpecified = true;
                    continue;
                }
                default:
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GoldMineGetDiamondRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// GoldMineGetDiamondStruct has no fields of its own. After the exact-type check, only its
    /// stored extension data is written.
    /// </summary>
    private static void Write(global::table.GoldMineGetDiamondStruct model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GoldMineGetDiamondStruct))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GoldMineGetDiamondStruct), model.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// All input fields go to extension data, which the Write above re-emits as they are.
    /// </summary>
    private static global::table.GoldMineGetDiamondStruct Read(global::table.GoldMineGetDiamondStruct instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(instance == null) { instance = new global::table.GoldMineGetDiamondStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GoldMineGetDiamondStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Uses the same four-field layout as GoldMineGetDiamond. Field 4 is written as one
    /// length-delimited sub-item per GuideRecord.
    /// </summary>
    private static void Write(global::table.Guide model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.Guide))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.Guide), model.GetType());
        if(model.versionSpecified)
        {
            string value = model.version;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        if(model.serialize_typeSpecified)
        {
            uint value = model.serialize_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        if(model.max_indexSpecified)
        {
            uint value = model.max_index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        {
            var list = model.records;
            if (list != null) for (int i = 0, count = list.Count; i < count; i++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var tmp = list[i];
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // Overload resolution picks the Write for the list's element type, so each record
                // is encoded by the GuideRecord overload.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Mirrors the Guide Write: fields 1 to 3 are scalars with Specified flags, field 4 holds the
    /// nested records, and unknown fields go to extension data.
    /// </summary>
    private static global::table.Guide Read(global::table.Guide instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    if (tmpvalue != null) instance.version = tmpvalue;
                    instance.versionSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.serialize_type = source.ReadUInt32();
                    instance.serialize_typeSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.max_index = source.ReadUInt32();
                    instance.max_indexSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::table.GuideRecord> list = instance.records;
                    if(list == null) list = new List<global::table.GuideRecord>();
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null asks the GuideRecord Read for a new object per element, bounded by
                        // the sub-item opened just above.
                        global::table.GuideRecord item = Read((global::table.GuideRecord)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                default:
                    if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.Guide(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Same container layout as Guide, with GuideForceRecord elements in field 4.
    /// </summary>
    private static void Write(global::table.GuideForce model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GuideForce))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GuideForce), model.GetType());
        if(model.versionSpecified)
        {
            string value = model.version;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        if(model.serialize_typeSpecified)
        {
            uint value = model.serialize_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        if(model.max_indexSpecified)
        {
            uint value = model.max_index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)value, dest);
        }
        {
            var list = model.records;
            if (list != null) for (int i = 0, count = list.Count; i < count; i++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var tmp = list[i];
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // This resolves to the GuideForceRecord overload below, inside the sub-item
                // framing opened on the previous line.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Reads a GuideForce container, matching the field numbers its Write uses.
    /// </summary>
    private static global::table.GuideForce Read(global::table.GuideForce instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmpvalue = source.ReadString();
                    if (tmpvalue != null) instance.version = tmpvalue;
                    instance.versionSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.serialize_type = source.ReadUInt32();
                    instance.serialize_typeSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.max_index = source.ReadUInt32();
                    instance.max_indexSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::table.GuideForceRecord> list = instance.records;
                    if(list == null) list = new List<global::table.GuideForceRecord>();
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each GuideForceRecord is parsed only up to its own length prefix. Its
                        // unknown fields therefore stay with that record instead of the container.
                        global::table.GuideForceRecord item = Read((global::table.GuideForceRecord)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                default:
                    if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GuideForce(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes three scalar fields and then guide_point_params as repeated field 4. Scalars are
    /// gated by Specified flags, while the list has no flag and is written whenever it is non-null
    /// and non-empty.
    /// </summary>
    private static void Write(global::table.GuideForceRecord model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GuideForceRecord))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GuideForceRecord), model.GetType());
        if(model.record_keySpecified)
        {
            int value = model.record_key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        if(model.idSpecified)
        {
            int value = model.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        if(model.guide_pointSpecified)
        {
            int value = model.guide_point;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        {
            var list = model.guide_point_params;
            if (list != null) for (int i = 0, count = list.Count; i < count; i++)
            {
                // Unpacked: the values 1 and 2 become bytes 32, 1, 32, 2, with a separate header
                // per element.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32((int)list[i], dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Reads a GuideForceRecord. Field 4 accepts both unpacked headers (32) and the packed form
    /// (header 34, then a length and the varints).
    /// </summary>
    private static global::table.GuideForceRecord Read(global::table.GuideForceRecord instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.record_key = source.ReadInt32();
                    instance.record_keySpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.guide_point = source.ReadInt32();
                    instance.guide_pointSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<int> list = instance.guide_point_params;
                    if(list == null) list = new List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int field = source.FieldNumber;
                        // The loop stops as soon as the next header is not field 4. That header is
                        // left for the outer while loop to handle.
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // Packed values are read until the sub-item's length is used up, so a
                        // zero-length packed field adds no values.
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                default:
                    // Unknown fields inside a record are kept on that record and written back by
                    // the GuideForceRecord Write after its field 4.
                    if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Even when instance is null and the input is empty, a new record is returned.
        if(instance == null) { instance = new global::table.GuideForceRecord(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// GuideForceStruct has no fields of its own. Only the exact type passes the check, and only
    /// its extension data is written.
    /// </summary>
    private static void Write(global::table.GuideForceStruct model, ProtoBuf.ProtoWriter dest)
    {
        if (((object)model).GetType() != typeof(global::table.GuideForceStruct))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.GuideForceStruct), model.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }
    /// <summary>
    /// Every field number goes to extension data, and a new GuideForceStruct is returned even for
    /// empty input.
    /// </summary>
    private static global::table.GuideForceStruct Read(global::table.GuideForceStruct instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(instance == null) { instance = new global::table.GuideForceStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::table.GuideForceStruct(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
}
#pragma warning restore 618
#pragma warning restore CS1591, CS0612
