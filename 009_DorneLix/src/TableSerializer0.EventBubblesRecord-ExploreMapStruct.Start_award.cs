/*
 * Reads and writes a set of table types with protobuf-net's low-level reader and writer. Each
 * Write emits the known fields with their field numbers and wire types, then appends any stored
 * unknown fields. Each Read loops over field headers until the current message ends, assigning
 * known fields and keeping the rest as extension data. Nested messages are handled by recursion,
 * each framed by a StartSubItem/EndSubItem pair: ExploreMap goes through the ExploreMapRecord
 * overloads, which call the Stage, Start_award and Unlock_limits overloads. Optional scalars and
 * strings travel only when their Specified flag is set, and the readers set that flag for each
 * scalar or string field they read.
 */
namespace DorneLix
{

public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Builds or fills an EventBubblesRecord from the current message. Fields 1, 2 and 6 are int32
/// values, 3 is a string, 4 is a single-precision float and 5 is a repeated int32. A passed-in obj
/// is filled in place, so fields absent from the stream keep their earlier values. With null, the
/// instance is created on the first field, or at the end for an empty message, so the result is
/// never null.
/// </summary>
private static global::table.EventBubblesRecord Read(global::table.EventBubblesRecord obj, ProtoBuf.ProtoReader source)
{
    int num;
    // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the loop.
    // Inside a StartSubItem scope that is the end of the length-prefixed block.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                // The instance is created lazily and registered with the reader through NoteObject
                // before any value is stored. Every case repeats this check because any field may
                // arrive first.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                obj.record_key = source.ReadInt32();
                // Setting the Specified flag records that the field was present; the matching
                // Write checks these flags to decide whether to emit a field.
                obj.record_keySpecified = true;
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                obj.id = source.ReadInt32();
                obj.idSpecified = true;
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                string x1 = source.ReadString();
                // A null result leaves the previous ev in place, but the flag below is still set.
                if (x1 != null) obj.ev = x1;
                obj.evSpecified = true;
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                // prob is read with ReadSingle, a 32-bit float.
                obj.prob = source.ReadSingle();
                obj.probSpecified = true;
                break;
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                var x13 = obj.rnd_bubble_list;
                if (x13 == null) x13 = new global::System.Collections.Generic.List<int>();
                // Repeated int32 fields may arrive unpacked, one varint per header, or packed into
                // a single length-delimited block. The wire type of the current header picks the
                // branch. Both give the same values: [3, 7] comes either as two field-5 varints or
                // as one block holding 3 then 7.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    // The field number is kept so TryReadFieldHeader consumes the next header only
                    // when it repeats this field. Any other header is left for the outer loop, so
                    // repeats that are not adjacent come back through this case.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        x13.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem bounds reading to the block's length, and HasSubValue reports
                    // whether bytes remain. EndSubItem must get the same token to return to the
                    // enclosing message.
                    var token13 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        x13.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token13, source);
                }
                break;
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                obj.trigger_count = source.ReadInt32();
                obj.trigger_countSpecified = true;
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
                // Unknown field numbers are kept as extension data on the object rather than
                // dropped, so a later Write can emit them again.
                source.AppendExtensionData(obj);
                break;
        }
    }
    // Reached when the message held no fields at all; it guarantees a non-null result.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesRecord(), source);
    return obj;
}

/// <summary>
/// EventBubblesStruct has no mapped fields, so writing consists of the exact-type check and
/// replaying whatever extension data the object carries.
/// </summary>
private static void Write(global::table.EventBubblesStruct obj, ProtoBuf.ProtoWriter dest)
{
    {
        // Only the exact type is accepted; a subclass instance throws here before anything is
        // written.
        if(obj.GetType() != typeof(global::table.EventBubblesStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EventBubblesStruct), obj.GetType());
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// Every field number goes to the default branch, so all content of the message ends up as
/// extension data on the instance.
/// </summary>
private static global::table.EventBubblesStruct Read(global::table.EventBubblesStruct obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesStruct(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    // Ensures a non-null instance even for an empty message.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.EventBubblesStruct(), source);
    return obj;
}

/// <summary>
/// Writes version as field 1 and serialize_type and max_index as unsigned varints in fields 2 and
/// 3. Each record follows as a nested field-4 message, then the unknown fields kept from reading.
/// </summary>
private static void Write(global::table.ExploreMap obj, ProtoBuf.ProtoWriter dest)
{
    {
        if(obj.GetType() != typeof(global::table.ExploreMap)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ExploreMap), obj.GetType());
    }
    // A string is written only when its flag is set and its value is non-null; a flagged null
    // writes nothing.
    if (obj.versionSpecified)
    {
        string x4 = obj.version;
        if(x4 != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(x4, dest);
    }
    }
    if (obj.serialize_typeSpecified)
    {
    // The Specified flag, not the value, decides output: a zero with the flag set is written, and
    // a nonzero value with the flag cleared is left out.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
    }
    if (obj.max_indexSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
    }
    // A null records list writes nothing. Otherwise each element gets its own field-4 header, so
    // the list is written as repeated entries rather than one block.
    var obj16 = obj.records;
    if(obj16 != null) {
        var obj16_ = obj16 as global::System.Collections.Generic.List<global::table.ExploreMapRecord>;
        if(obj16_ != null) {
            foreach(var item16 in obj16_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem frame the nested record with a length prefix. The token ties
        // the pair together, so the recursive Write must run between them.
        var token16 = ProtoBuf.ProtoWriter.StartSubItem(item16, dest);
        Write(item16, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token16, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// Reads the same four fields that Write emits. Field 4 may repeat, and each occurrence is a
/// length-delimited ExploreMapRecord read by the overload below.
/// </summary>
private static global::table.ExploreMap Read(global::table.ExploreMap obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
                string x4 = source.ReadString();
                if (x4 != null) obj.version = x4;
                obj.versionSpecified = true;
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
                // Read as uint32, matching the WriteUInt32 used for this field.
                obj.serialize_type = source.ReadUInt32();
                obj.serialize_typeSpecified = true;
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
                obj.max_index = source.ReadUInt32();
                obj.max_indexSpecified = true;
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
                var x16 = obj.records;
                if (x16 == null) x16 = new global::System.Collections.Generic.List<global::table.ExploreMapRecord>();
                {
                    int fieldNumber = source.FieldNumber;
                    // The do-while reads at least the element whose header was already consumed,
                    // then continues while the next header is another field 4.
                    do
                    {
                        // Each element is its own sub-item: StartSubItem limits the nested Read to
                        // that record's bytes, so its header loop stops at the record boundary.
                        var token16 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing a typed null selects the ExploreMapRecord overload and makes it
                        // create a new instance for each element.
                        x16.Add(Read((global::table.ExploreMapRecord)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token16, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    // Guarantees a non-null ExploreMap when the stream held no fields.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMap(), source);
    return obj;
}

/// <summary>
/// Emits fields 1 to 10 in number order. These are the int32 record_key and id, repeated nested
/// unlock_limits (3), three optional strings (4 to 6) and story_id (7). Then come repeated nested
/// stage (8) and start_award (9), and repeated strings in advance_desc (10).
/// </summary>
private static void Write(global::table.ExploreMapRecord obj, ProtoBuf.ProtoWriter dest)
{
    {
        // A subclass instance stops serialization here with an exception.
        if(obj.GetType() != typeof(global::table.ExploreMapRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ExploreMapRecord), obj.GetType());
    }
    if (obj.record_keySpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
    }
    if (obj.idSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
    }
    // Each unlock limit is written as a separate field-3 sub-item through the Unlock_limits
    // overload; a null list writes nothing.
    var obj42 = obj.unlock_limits;
    if(obj42 != null) {
        var obj42_ = obj42 as global::System.Collections.Generic.List<global::table.ExploreMapStruct.Unlock_limits>;
        if(obj42_ != null) {
            foreach(var item42 in obj42_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        var token42 = ProtoBuf.ProtoWriter.StartSubItem(item42, dest);
        Write(item42, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token42, dest);
            }
        }
    }
    // section_bg, section_icon and map_res follow the same rule: flagged and non-null, or skipped.
    if (obj.section_bgSpecified)
    {
        string x7 = obj.section_bg;
        if(x7 != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(x7, dest);
    }
    }
    if (obj.section_iconSpecified)
    {
        string x8 = obj.section_icon;
        if(x8 != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(x8, dest);
    }
    }
    if (obj.map_resSpecified)
    {
        string x9 = obj.map_res;
        if(x9 != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(x9, dest);
    }
    }
    // story_id is a plain int32 varint; negative values are written with WriteInt32's usual
    // ten-byte varint form.
    if (obj.story_idSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.story_id, dest);
    }
    // Stages go out as repeated field-8 sub-items, each written by the Stage overload between its
    // own start and end calls.
    var obj47 = obj.stage;
    if(obj47 != null) {
        var obj47_ = obj47 as global::System.Collections.Generic.List<global::table.ExploreMapStruct.Stage>;
        if(obj47_ != null) {
            foreach(var item47 in obj47_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        var token47 = ProtoBuf.ProtoWriter.StartSubItem(item47, dest);
        Write(item47, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token47, dest);
            }
        }
    }
    // Start awards use field 9 the same way, each element framed separately.
    var obj48 = obj.start_award;
    if(obj48 != null) {
        var obj48_ = obj48 as global::System.Collections.Generic.List<global::table.ExploreMapStruct.Start_award>;
        if(obj48_ != null) {
            foreach(var item48 in obj48_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        var token48 = ProtoBuf.ProtoWriter.StartSubItem(item48, dest);
        Write(item48, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token48, dest);
            }
        }
    }
    // advance_desc strings are written with one header each; an empty or null list emits nothing.
    var obj49 = obj.advance_desc;
    if(obj49 != null) {
        var obj49_ = obj49 as global::System.Collections.Generic.List<string>;
        if(obj49_ != null) {
            foreach(var item49 in obj49_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(item49, dest);
            }
        }
    }
    // Extension data always comes after the known fields, so unknown fields from a read reappear
    // at the end of the record whatever their original position.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// Reads back field for field what the Write above emits. The three nested lists share one pattern,
/// and the string list is read only in unpacked form, since strings are length-delimited.
/// </summary>
private static global::table.ExploreMapRecord Read(global::table.ExploreMapRecord obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                obj.record_key = source.ReadInt32();
                obj.record_keySpecified = true;
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                obj.id = source.ReadInt32();
                obj.idSpecified = true;
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                var x42 = obj.unlock_limits;
                if (x42 == null) x42 = new global::System.Collections.Generic.List<global::table.ExploreMapStruct.Unlock_limits>();
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var token42 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The Unlock_limits overload is called with a typed null, so each element
                        // is a new object read inside its own sub-item.
                        x42.Add(Read((global::table.ExploreMapStruct.Unlock_limits)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token42, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                string x7 = source.ReadString();
                // As with ev, a null string does not overwrite the field, but the flag is still
                // set.
                if (x7 != null) obj.section_bg = x7;
                obj.section_bgSpecified = true;
                break;
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                string x8 = source.ReadString();
                if (x8 != null) obj.section_icon = x8;
                obj.section_iconSpecified = true;
                break;
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                string x9 = source.ReadString();
                if (x9 != null) obj.map_res = x9;
                obj.map_resSpecified = true;
                break;
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                obj.story_id = source.ReadInt32();
                obj.story_idSpecified = true;
                break;
            case 8:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                var x47 = obj.stage;
                if (x47 == null) x47 = new global::System.Collections.Generic.List<global::table.ExploreMapStruct.Stage>();
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var token47 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each stage is read by the Stage overload within the bounds its sub-item
                        // sets.
                        x47.Add(Read((global::table.ExploreMapStruct.Stage)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token47, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            case 9:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                var x48 = obj.start_award;
                if (x48 == null) x48 = new global::System.Collections.Generic.List<global::table.ExploreMapStruct.Start_award>();
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var token48 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each start award is read by the Start_award overload, whose own loop
                        // ends at the sub-item boundary.
                        x48.Add(Read((global::table.ExploreMapStruct.Start_award)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token48, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            case 10:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                var x49 = obj.advance_desc;
                if (x49 == null) x49 = new global::System.Collections.Generic.List<string>();
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each occurrence holds one string; the loop gathers adjacent field-10
                        // entries.
                        x49.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapRecord(), source);
    return obj;
}

/// <summary>
/// Like EventBubblesStruct, ExploreMapStruct has no mapped fields; only the type check and
/// extension data are written.
/// </summary>
private static void Write(global::table.ExploreMapStruct obj, ProtoBuf.ProtoWriter dest)
{
    {
        if(obj.GetType() != typeof(global::table.ExploreMapStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ExploreMapStruct), obj.GetType());
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// All fields are treated as unknown and stored as extension data.
/// </summary>
private static global::table.ExploreMapStruct Read(global::table.ExploreMapStruct obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct(), source);
    return obj;
}

/// <summary>
/// Writes up to four int32 varints: id, type, form and prev as fields 1 to 4, each only when its
/// Specified flag is set, followed by extension data.
/// </summary>
private static void Write(global::table.ExploreMapStruct.Stage obj, ProtoBuf.ProtoWriter dest)
{
    {
        if(obj.GetType() != typeof(global::table.ExploreMapStruct.Stage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ExploreMapStruct.Stage), obj.GetType());
    }
    if (obj.idSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
    }
    if (obj.typeSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
    }
    if (obj.formSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.form, dest);
    }
    if (obj.prevSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.prev, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// Reads the four Stage fields back and sets their flags. A field missing from the stream leaves
/// its flag and value as they were on a passed-in object, or as construction left them on a new
/// one.
/// </summary>
private static global::table.ExploreMapStruct.Stage Read(global::table.ExploreMapStruct.Stage obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
                obj.id = source.ReadInt32();
                obj.idSpecified = true;
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
                obj.type = source.ReadInt32();
                obj.typeSpecified = true;
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
                obj.form = source.ReadInt32();
                obj.formSpecified = true;
                break;
            case 4 :
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
                obj.prev = source.ReadInt32();
                obj.prevSpecified = true;
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Stage(), source);
    return obj;
}

/// <summary>
/// Writes star_num as field 1, then award1 to award4 as fields 2 to 5. Award lists are written
/// unpacked: award1 = [10, 20] becomes two field-2 headers, each followed by one varint.
/// </summary>
private static void Write(global::table.ExploreMapStruct.Start_award obj, ProtoBuf.ProtoWriter dest)
{
    {
        if(obj.GetType() != typeof(global::table.ExploreMapStruct.Start_award)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ExploreMapStruct.Start_award), obj.GetType());
    }
    if (obj.star_numSpecified)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(obj.star_num, dest);
    }
    var obj25 = obj.award1;
    if(obj25 != null) {
        var obj25_ = obj25 as global::System.Collections.Generic.List<int>;
        if(obj25_ != null) {
            foreach(var item25 in obj25_) {
        // Each element gets its own Variant header; no packed block is produced here, though the
        // reader accepts both forms.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(item25, dest);
            }
        }
    }
    var obj26 = obj.award2;
    if(obj26 != null) {
        var obj26_ = obj26 as global::System.Collections.Generic.List<int>;
        if(obj26_ != null) {
            foreach(var item26 in obj26_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(item26, dest);
            }
        }
    }
    var obj27 = obj.award3;
    if(obj27 != null) {
        var obj27_ = obj27 as global::System.Collections.Generic.List<int>;
        if(obj27_ != null) {
            foreach(var item27 in obj27_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(item27, dest);
            }
        }
    }
    var obj28 = obj.award4;
    if(obj28 != null) {
        var obj28_ = obj28 as global::System.Collections.Generic.List<int>;
        if(obj28_ != null) {
            foreach(var item28 in obj28_) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(item28, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

/// <summary>
/// Reads star_num and the four award lists. Each list case accepts unpacked or packed input, so
/// data from a writer that packs repeated ints still loads.
/// </summary>
private static global::table.ExploreMapStruct.Start_award Read(global::table.ExploreMapStruct.Start_award obj, ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                obj.star_num = source.ReadInt32();
                obj.star_numSpecified = true;
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                var x25 = obj.award1;
                if (x25 == null) x25 = new global::System.Collections.Generic.List<int>();
                // A length-delimited header means a packed block; any other wire type carries one
                // unpacked value.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        x25.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var token25 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Values are read as varints until the block's bytes run out; an empty block
                    // adds nothing.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        x25.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token25, source);
                }
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                var x26 = obj.award2;
                if (x26 == null) x26 = new global::System.Collections.Generic.List<int>();
                // award2, award3 and award4 use the same two-branch scheme under fields 3, 4 and
                // 5.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        x26.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var token26 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        x26.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token26, source);
                }
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                var x27 = obj.award3;
                if (x27 == null) x27 = new global::System.Collections.Generic.List<int>();
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        x27.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var token27 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        x27.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token27, source);
                }
                break;
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                var x28 = obj.award4;
                if (x28 == null) x28 = new global::System.Collections.Generic.List<int>();
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        x28.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var token28 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        x28.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token28, source);
                }
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }
    // Guarantees a non-null Start_award even when its sub-item was empty.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::table.ExploreMapStruct.Start_award(), source);
    return obj;
}

}

}
