/*
 * Encodes and decodes a group of table types in the protobuf wire format, with one static Write
 * and one static Read overload per type, picked by the compile-time type of the argument. Write
 * emits each scalar field only when its matching Specified flag is set. It writes each list
 * element under its own field header inside a length-prefixed sub-item by calling that element
 * type's Write, and it ends with any unknown fields kept from an earlier read. Read loops over
 * field headers until the current message ends, creates the target on the first field, sets the
 * Specified flag of each field it meets, and keeps unknown field numbers as extension data. The
 * table readers call the record readers, and the record readers call the data reader, so one table
 * call drives the whole tree below it.
 */
#pragma warning disable
using System;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class TableSerializer0
     : TypeModel
    {
        /// <summary>
        /// Writes an Unlock_limits instance as up to three fields, followed by its kept unknown
        /// fields. A field whose Specified flag is false produces no bytes, so an instance with
        /// every flag clear writes only its extension data.
        /// </summary>
        static void Write(table.ExploreMapStruct.Unlock_limits obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The check compares the exact runtime type, so an instance of a derived class is not
            // accepted here even though it would bind to this overload. ThrowUnexpectedSubtype
            // receives both the expected type and the actual type.
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.ExploreMapStruct.Unlock_limits)))
            {
                ThrowUnexpectedSubtype(typeof(table.ExploreMapStruct.Unlock_limits), obj.GetType());
            }
            // One int local serves both integer fields. The string local is separate because desc
            // is a string.
            int writeValue;
            string inStr;
            // Field 1 is written as a varint with tag byte (1 << 3) | 0 = 0x08. For example, type
            // = 2 and value = 300 with both flags set encode as 08 02 10 AC 02. A negative int32
            // is sign-extended and takes ten bytes on the wire.
            if(obj.typeSpecified)
            {
                writeValue = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.valueSpecified)
            {
                writeValue = obj.value;
                // Field 2 uses tag (2 << 3) | 0 = 0x10. WriteInt32 writes the same varint form as
                // field 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.descSpecified)
            {
                inStr = obj.desc;
                // desc is written only when its flag is set and its value is non-null. A flagged
                // null string writes nothing, so a later Read of this output never sets
                // descSpecified.
                if(inStr != null)
                {
                    // Strings use the length-delimited wire type, giving tag 0x1A for field 3. The
                    // tag is followed by the UTF-8 byte count and then the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(inStr, dest);
                }
            }
            // This comes last, after the known fields, so fields stored by the default branch of
            // Read reappear in the output. Protobuf readers accept fields in any order, so this
            // placement does not change how the message decodes.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader reports the end of the current message or sub-item.
        /// When obj is null, as the list readers pass it, the instance is created on demand. When
        /// obj already exists, fields present in the stream overwrite its members and the rest keep
        /// their values.
        /// </summary>
        static table.ExploreMapStruct.Unlock_limits Read(table.ExploreMapStruct.Unlock_limits obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the number of the next field. It returns zero when nothing
            // is left in the current scope, which ends the loop.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    // Field numbers with no case of their own land here. The raw field is stored
                    // on obj as extension data instead of being dropped, which lets Write emit it
                    // again unchanged.
                    default:
                    {
                        // Each branch repeats this on-demand creation so the object exists before
                        // any member is assigned. NoteObject registers the new instance with the
                        // reader before its fields are filled in.
                        if(obj == null)
                        {
                            var tmp = new table.ExploreMapStruct.Unlock_limits();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreMapStruct.Unlock_limits();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value in the stream wins.
                        obj.type = source.ReadInt32();
                        obj.typeSpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreMapStruct.Unlock_limits();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.value = source.ReadInt32();
                        obj.valueSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreMapStruct.Unlock_limits();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // When ReadString gives null, the current desc is kept. descSpecified is
                        // still set either way, so the flag records that field 3 appeared, not
                        // that desc changed.
                        var readStr = source.ReadString();
                        if(readStr != null)
                        {
                            obj.desc = readStr;
                        }
                        obj.descSpecified = true;
                        break;
                    }
                }
            }
            // Reaching this point with obj still null means the message had no fields at all.
            // Creating the instance here means the method never returns null, so an empty sub-item
            // still becomes a default instance.
            if(obj == null)
            {
                var tmp = new table.ExploreMapStruct.Unlock_limits();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes an ExploreSection. The version string is field 1, serialize_type and max_index
        /// are unsigned varints in fields 2 and 3, and each entry of records becomes a separate
        /// field 4 sub-message.
        /// </summary>
        static void Write(table.ExploreSection obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.ExploreSection)))
            {
                ThrowUnexpectedSubtype(typeof(table.ExploreSection), obj.GetType());
            }
            // uint matches serialize_type and max_index, which go through WriteUInt32 with no sign
            // extension. For example, 4000000000 takes five varint bytes here, where a negative
            // int32 would take ten.
            uint writeValue;
            string inStr;
            if(obj.versionSpecified)
            {
                inStr = obj.version;
                if(inStr != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(inStr, dest);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                writeValue = obj.serialize_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            if(obj.max_indexSpecified)
            {
                writeValue = obj.max_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            var colVal
             = obj.records;
            // A null records list writes no field 4, and an empty list writes none either. On
            // read, both cases look the same because no field 4 header is seen.
            if(colVal != null)
            {
                var colEnum
                 = colVal.GetEnumerator();
                // Each element gets its own header, so the list is written unpacked. Wire order
                // follows enumeration order, and Read restores that order by appending each
                // element as it is decoded.
                while(colEnum.MoveNext())
                {
                    var repeatedValue
                     = colEnum.Current;
                    {
                        // Field 4 with the length-delimited type gives tag 0x22. StartSubItem
                        // reserves room for the length, the element overload writes its fields,
                        // and EndSubItem fills in the byte count. The three calls must stay paired
                        // in this order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(repeatedValue, dest);
                        // Overload resolution picks Write(ExploreSectionRecord) from the element's
                        // static type. That overload repeats the exact-type check for every
                        // element.
                        Write(repeatedValue, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            // This writes only the unknown fields kept on the table itself. Each record's Write
            // appends its own unknown fields inside its own sub-item.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above. Fields 1 to 3 fill the scalar members and set their flags,
        /// field 4 decodes record sub-messages, and every other number is kept as extension data.
        /// </summary>
        static table.ExploreSection Read(table.ExploreSection obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSection();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSection();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var readStr = source.ReadString();
                        if(readStr != null)
                        {
                            obj.version = readStr;
                        }
                        // As with desc, versionSpecified becomes true whenever field 1 is present,
                        // even if ReadString gave null and version kept its earlier value.
                        obj.versionSpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSection();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // ReadUInt32 matches the WriteUInt32 used for this field. Reading a value
                        // above int.MaxValue through an int would make it negative.
                        obj.serialize_type = source.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSection();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.max_index = source.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    }
                    
                    case 4:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSection();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var colValue
                         = obj.records;
                        if(colValue == null)
                        {
                            colValue = new System.Collections.Generic.List<table.ExploreSectionRecord>();
                        }
                        // fieldNum holds 4, so the do-while can keep consuming back-to-back field
                        // 4 headers in one pass. TryReadFieldHeader moves forward only when the
                        // next header has this number. Otherwise it leaves the header for the
                        // outer loop, which sends it through the switch.
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            // newItem starts as null, so each call to Read creates a fresh record
                            // instead of refilling one shared instance.
                            var newItem
                             = (table.ExploreSectionRecord)null;
                            // StartSubItem limits the reader to the element's length prefix. The
                            // element Read therefore stops at that element's end, where
                            // ReadFieldHeader returns zero. EndSubItem then restores the outer
                            // scope and must follow each StartSubItem.
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            newItem = Read(newItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            colValue.Add(newItem);
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                        break;
                    }
                    
                }
            }
            // A table message with no fields still yields an ExploreSection whose flags are all
            // false.
            if(obj == null)
            {
                var tmp = new table.ExploreSection();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes an ExploreSectionRecord. record_key and id are int32 varints in fields 1 and 2,
        /// name is field 3, and normal_map_conf_id and hard_map_conf_id are fields 4 and 5. Each
        /// field is guarded by its own Specified flag.
        /// </summary>
        static void Write(table.ExploreSectionRecord obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.ExploreSectionRecord)))
            {
                ThrowUnexpectedSubtype(typeof(table.ExploreSectionRecord), obj.GetType());
            }
            int writeValue;
            string inStr;
            if(obj.record_keySpecified)
            {
                writeValue = obj.record_key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.idSpecified)
            {
                writeValue = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.nameSpecified)
            {
                inStr = obj.name;
                // Like desc, name needs both its flag and a non-null value before field 3 is
                // written.
                if(inStr != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(inStr, dest);
                }
            }
            if(obj.normal_map_conf_idSpecified)
            {
                writeValue = obj.normal_map_conf_id;
                // Field 4 uses varint tag 0x20. Field 5 below uses 0x28, computed as (5 << 3) | 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.hard_map_conf_idSpecified)
            {
                writeValue = obj.hard_map_conf_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes one record. The table reader calls it with obj null inside a sub-item, so the
        /// loop ends at the record's own length boundary, not at the end of the whole stream.
        /// </summary>
        static table.ExploreSectionRecord Read(table.ExploreSectionRecord obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.record_key = source.ReadInt32();
                        obj.record_keySpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.id = source.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // The null rule is the same as for desc: name keeps its old value when
                        // ReadString gives null, yet nameSpecified is still set.
                        var readStr = source.ReadString();
                        if(readStr != null)
                        {
                            obj.name = readStr;
                        }
                        obj.nameSpecified = true;
                        break;
                    }
                    
                    case 4:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.normal_map_conf_id = source.ReadInt32();
                        obj.normal_map_conf_idSpecified = true;
                        break;
                    }
                    
                    case 5:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // Field 5 is read the same way as field 4. Both values are int32, so a
                        // negative id written by the writer comes back unchanged.
                        obj.hard_map_conf_id = source.ReadInt32();
                        obj.hard_map_conf_idSpecified = true;
                        break;
                    }
                }
            }
            if(obj == null)
            {
                var tmp = new table.ExploreSectionRecord();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// This type has no known fields, so its only output is the extension data the instance
        /// carries. An instance that was never filled by Read writes zero bytes, which is still a
        /// valid empty message.
        /// </summary>
        static void Write(table.ExploreSectionStruct obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.ExploreSectionStruct)))
            {
                ThrowUnexpectedSubtype(typeof(table.ExploreSectionStruct), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// There are no cases, so every field number falls to default. All content of the message
        /// is kept as extension data and none of it is interpreted.
        /// </summary>
        static table.ExploreSectionStruct Read(table.ExploreSectionStruct obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.ExploreSectionStruct();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                }
            }
            if(obj == null)
            {
                var tmp = new table.ExploreSectionStruct();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a Facing. It uses the same layout as ExploreSection: version, serialize_type,
        /// max_index, then field 4 sub-messages, here built from FacingRecord.
        /// </summary>
        static void Write(table.Facing obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.Facing)))
            {
                ThrowUnexpectedSubtype(typeof(table.Facing), obj.GetType());
            }
            uint writeValue;
            string inStr;
            if(obj.versionSpecified)
            {
                inStr = obj.version;
                if(inStr != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(inStr, dest);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                writeValue = obj.serialize_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            if(obj.max_indexSpecified)
            {
                writeValue = obj.max_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            var colVal
             = obj.records;
            if(colVal != null)
            {
                var colEnum
                 = colVal.GetEnumerator();
                while(colEnum.MoveNext())
                {
                    var repeatedValue
                     = colEnum.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        // The FacingRecord written inside this sub-item contains sub-items of its
                        // own. A Facing write therefore nests two levels of StartSubItem and
                        // EndSubItem.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(repeatedValue, dest);
                        Write(repeatedValue, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Uses the same decoding scheme as the ExploreSection reader, with FacingRecord elements
        /// in field 4.
        /// </summary>
        static table.Facing Read(table.Facing obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.Facing();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.Facing();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var readStr = source.ReadString();
                        if(readStr != null)
                        {
                            obj.version = readStr;
                        }
                        obj.versionSpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.Facing();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.serialize_type = source.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.Facing();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.max_index = source.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    }
                    
                    case 4:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.Facing();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var colValue
                         = obj.records;
                        if(colValue == null)
                        {
                            colValue = new System.Collections.Generic.List<table.FacingRecord>();
                        }
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            var newItem
                             = (table.FacingRecord)null;
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Overload resolution on newItem's type selects Read(FacingRecord),
                            // which in turn reads that record's data list within this sub-item's
                            // scope.
                            newItem = Read(newItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            colValue.Add(newItem);
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                        break;
                    }
                    
                }
            }
            if(obj == null)
            {
                var tmp = new table.Facing();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a FacingRecord. record_key and id are int32 varints in fields 1 and 2, and each
        /// data entry becomes a field 3 sub-message encoded by the FacingStruct.Data writer. This
        /// type has no string field, so no string local is declared.
        /// </summary>
        static void Write(table.FacingRecord obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.FacingRecord)))
            {
                ThrowUnexpectedSubtype(typeof(table.FacingRecord), obj.GetType());
            }
            int writeValue;
            if(obj.record_keySpecified)
            {
                writeValue = obj.record_key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.idSpecified)
            {
                writeValue = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            var colVal
             = obj.data;
            if(colVal != null)
            {
                var colEnum
                 = colVal.GetEnumerator();
                while(colEnum.MoveNext())
                {
                    var repeatedValue
                     = colEnum.Current;
                    {
                        // Field 3 with the length-delimited type gives tag 0x1A, the same tag byte
                        // a string in field 3 would use. The wire type alone does not tell a
                        // string from a sub-message, so reader and writer must agree on the
                        // field's meaning.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(repeatedValue, dest);
                        Write(repeatedValue, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a record and its data list. The nested Read(FacingStruct.Data) calls run inside
        /// this record's own sub-item scope.
        /// </summary>
        static table.FacingRecord Read(table.FacingRecord obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.record_key = source.ReadInt32();
                        obj.record_keySpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.id = source.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var colValue
                         = obj.data;
                        if(colValue == null)
                        {
                            colValue = new System.Collections.Generic.List<table.FacingStruct.Data>();
                        }
                        // Back-to-back field 3 headers are consumed here. The look-ahead cannot
                        // run past the record, because the record itself is being read inside a
                        // sub-item.
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            var newItem
                             = (table.FacingStruct.Data)null;
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            newItem = Read(newItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            colValue.Add(newItem);
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                        break;
                    }
                    
                }
            }
            if(obj == null)
            {
                var tmp = new table.FacingRecord();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Like ExploreSectionStruct, this type has no known fields. Its output is only its kept
        /// extension data.
        /// </summary>
        static void Write(table.FacingStruct obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.FacingStruct)))
            {
                ThrowUnexpectedSubtype(typeof(table.FacingStruct), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field in the message is stored as extension data.
        /// </summary>
        static table.FacingStruct Read(table.FacingStruct obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                }
            }
            if(obj == null)
            {
                var tmp = new table.FacingStruct();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a FacingStruct.Data. start, length and angular_speed are 32-bit floats with the
        /// Fixed32 wire type, each taking four little-endian IEEE 754 bytes. type is an int32
        /// varint. For example, start = 1.0f with its flag set encodes as 0D 00 00 80 3F.
        /// </summary>
        static void Write(table.FacingStruct.Data obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.FacingStruct.Data)))
            {
                ThrowUnexpectedSubtype(typeof(table.FacingStruct.Data), obj.GetType());
            }
            // Two locals are needed because the float fields and the int type field have different
            // types. writeValue is reused for all three floats.
            float writeValue;
            int writeValue0;
            if(obj.startSpecified)
            {
                writeValue = obj.start;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
            }
            if(obj.lengthSpecified)
            {
                writeValue = obj.length;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
            }
            if(obj.typeSpecified)
            {
                writeValue0 = obj.type;
                // Field 3 is the only varint in this message, and its tag is 0x18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue0, dest);
            }
            if(obj.angular_speedSpecified)
            {
                writeValue = obj.angular_speed;
                // Field 4 uses Fixed32 tag 0x25. A float field always costs five bytes including
                // its tag, whatever its value, 0 included.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(writeValue, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields 1, 2 and 4 as Fixed32 floats and field 3 as a varint, matching the writer.
        /// The four stored bytes are read back as the same float, with no rounding.
        /// </summary>
        static table.FacingStruct.Data Read(table.FacingStruct.Data obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct.Data();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct.Data();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // The float is read straight into start. A second field 1 in the stream
                        // replaces the first.
                        obj.start = source.ReadSingle();
                        obj.startSpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct.Data();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.length = source.ReadSingle();
                        obj.lengthSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct.Data();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.type = source.ReadInt32();
                        obj.typeSpecified = true;
                        break;
                    }
                    
                    case 4:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FacingStruct.Data();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.angular_speed = source.ReadSingle();
                        obj.angular_speedSpecified = true;
                        break;
                    }
                }
            }
            // A data entry with no fields still becomes a default instance whose four flags are
            // false, so the record's list gets one element for it.
            if(obj == null)
            {
                var tmp = new table.FacingStruct.Data();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a FakeAward. It uses the same table layout again, with FakeAwardRecord elements
        /// in field 4.
        /// </summary>
        static void Write(table.FakeAward obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.FakeAward)))
            {
                ThrowUnexpectedSubtype(typeof(table.FakeAward), obj.GetType());
            }
            uint writeValue;
            string inStr;
            if(obj.versionSpecified)
            {
                inStr = obj.version;
                if(inStr != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(inStr, dest);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                writeValue = obj.serialize_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            if(obj.max_indexSpecified)
            {
                writeValue = obj.max_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(writeValue, dest);
            }
            var colVal
             = obj.records;
            if(colVal != null)
            {
                var colEnum
                 = colVal.GetEnumerator();
                while(colEnum.MoveNext())
                {
                    var repeatedValue
                     = colEnum.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(repeatedValue, dest);
                        Write(repeatedValue, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a FakeAward. Field 4 elements are decoded by the FakeAwardRecord overload of
        /// Read, each inside its own sub-item.
        /// </summary>
        static table.FakeAward Read(table.FakeAward obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FakeAward();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    
                    case 1:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FakeAward();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var readStr = source.ReadString();
                        if(readStr != null)
                        {
                            obj.version = readStr;
                        }
                        obj.versionSpecified = true;
                        break;
                    }
                    
                    case 2:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FakeAward();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.serialize_type = source.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    }
                    
                    case 3:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FakeAward();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        obj.max_index = source.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    }
                    
                    case 4:
                    {
                        if(obj == null)
                        {
                            var tmp = new table.FakeAward();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        var colValue
                         = obj.records;
                        if(colValue == null)
                        {
                            colValue = new System.Collections.Generic.List<table.FakeAwardRecord>();
                        }
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            var newItem
                             = (table.FakeAwardRecord)null;
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // newItem is typed as FakeAwardRecord, so this call binds to the Read
                            // overload for that type. Each element starts from null and becomes a
                            // new instance.
                            newItem = Read(newItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            colValue.Add(newItem);
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                        break;
                    }
                    
                }
            }
            if(obj == null)
            {
                var tmp = new table.FakeAward();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a FakeAwardRecord. record_key and id go in fields 1 and 2, then each fake_award
        /// entry becomes a field 3 sub-message, written by the overload chosen from the list's
        /// element type.
        /// </summary>
        static void Write(table.FakeAwardRecord obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(!object.ReferenceEquals(obj.GetType(), typeof(table.FakeAwardRecord)))
            {
                ThrowUnexpectedSubtype(typeof(table.FakeAwardRecord), obj.GetType());
            }
            int writeValue;
            if(obj.record_keySpecified)
            {
                writeValue = obj.record_key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            if(obj.idSpecified)
            {
                writeValue = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue, dest);
            }
            var colVal
             = obj.fake_award;
            // A null fake_award list writes no field 3 at all, just as an empty list does.
            if(colVal != null)
            {
                var colEnum
                 = colVal.GetEnumerator();
                while(colEnum.MoveNext())
                {
                    var repeatedValue
                     = colEnum.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(repeatedValue, dest);
                        // Each entry's fields, and its own kept unknown fields, end up inside the
                        // length prefix that EndSubItem fills in.
                        Write(repeatedValue, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            // This appends the record's own unknown fields after all of its field 3 entries,
            // outside their sub-items.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore
