/*
 * Serializes and deserializes a group of table types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, using one static Write and one Read overload per type, picked by the parameter's
 * static type. ChargeTimer, ChatColorChange and ChatLimit share one layout: a version string in
 * field 1, unsigned serialize_type and max_index in fields 2 and 3, and repeated record
 * sub-messages in field 4, each handled by the matching record overload. ChargeTimerRecord in turn
 * hands each field-3 entry to the ChargeTimerStruct.Data overloads. Writers emit scalar fields
 * only when their Specified flag is set, in ascending field order, then append any extension data.
 * Readers accept fields in any order, set each value with its flag, keep unknown fields as
 * extension data, and create the instance lazily so that an empty message still yields an object.
 */
using global::System;
using global::System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// Reads a CharacterSfxStruct, for which this overload recognises no field numbers, so
        /// every field found is stored as extension data instead of a typed member. If the caller
        /// passes a non-null instance, the fields are appended to it and that same object is
        /// returned.
        /// </summary>
        private static global::table.CharacterSfxStruct Read(global::table.CharacterSfxStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is
            // what ends the loop; within a sub-item it stops at the length-prefix boundary set by
            // the caller's StartSubItem.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Creation waits until a field actually arrives so that a caller-supplied instance
                // is reused; NoteObject registers the new object with the reader right after
                // construction, before anything is read into it.
                if (instance == null)
                {
                	instance = new global::table.CharacterSfxStruct();
                	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Each field's payload must be consumed before the next ReadFieldHeader call;
                // AppendExtensionData consumes it while keeping the raw bytes on the instance, so
                // a later write can reproduce them.
                source.AppendExtensionData(instance);
            }
            // The instance is still null here only when the message had no fields at all, for
            // example a zero-length sub-item, and a fresh empty object is returned instead of
            // null.
            if (instance == null)
            {
            	instance = new global::table.CharacterSfxStruct();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a Sfx as weight in field 1 and id in field 2, both int32 varints. Example: weight
        /// 5 and id 7 with both flags set give the bytes 08 05 10 07, since each tag is (field
        /// &lt;&lt; 3) | wire type, so 1&lt;&lt;3|0 = 0x08 and 2&lt;&lt;3|0 = 0x10.
        /// </summary>
        private static void Write(global::table.CharacterSfxStruct.Sfx instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is exact, so a subclass of Sfx is rejected through
            // ThrowUnexpectedSubtype instead of being written as if it were the base type. A null
            // instance throws at the GetType call, before any byte is written.
            if (((object)instance).GetType() != typeof(global::table.CharacterSfxStruct.Sfx))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.CharacterSfxStruct.Sfx), instance.GetType());
            }
            // A false flag omits the field entirely, so the reader treats it as absent and leaves
            // its flag false. A value of 0 with the flag set is still written, as 08 00.
            if (instance.weightSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Under the protobuf varint rules, int32 sign-extends negative values to ten
                // bytes, so a weight of -1 costs eleven bytes including its tag.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.weight, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // Unknown fields captured by Read's default branch are re-emitted after the known
            // ones, so fields this code does not model survive a read-then-write round trip,
            // though they move behind fields 1 and 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a Sfx. Each field number is handled on its own, so fields may come in any order,
        /// and a field that appears twice leaves the last value read.
        /// </summary>
        private static global::table.CharacterSfxStruct.Sfx Read(global::table.CharacterSfxStruct.Sfx instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.CharacterSfxStruct.Sfx();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // ReadInt32 decodes the varint that WriteInt32 produced. Setting
	                    // weightSpecified afterwards makes a later Write emit the field even when
	                    // its value is 0.
	                    instance.weight = source.ReadInt32();
	                    instance.weightSpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.CharacterSfxStruct.Sfx();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.id = source.ReadInt32();
	                    instance.idSpecified = true;
	                    break;
	                // Any other field number is not dropped: it is kept as extension data and
	                // written back by the Write overload above.
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.CharacterSfxStruct.Sfx();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            // After an empty message the new Sfx has both weightSpecified and idSpecified false,
            // so writing it produces no bytes apart from extension data.
            if (instance == null)
            {
            	instance = new global::table.CharacterSfxStruct.Sfx();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChargeTimer table: the version string in field 1, serialize_type and max_index
        /// as unsigned varints in fields 2 and 3, then every record as a length-delimited
        /// sub-message in field 4. ChatColorChange and ChatLimit below follow the same layout.
        /// </summary>
        private static void Write(global::table.ChargeTimer instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChargeTimer))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChargeTimer), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                // The version is written only when it is flagged and non-null. A flagged null
                // string writes nothing, so after a round trip versionSpecified reads back false.
                global::System.String pbX_V = instance.version;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteUInt32 treats the value as unsigned, so values above int.MaxValue keep all
                // their bits and take at most five varint bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Example: a max_index of 300 becomes 18 AC 02. The tag is 3<<3|0 = 0x18; the low
                // seven bits of 300 (0x2C) get the continuation bit to give 0xAC, and the
                // remaining 300>>7 = 2 gives 0x02.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // Both a null list and an empty list produce no field 4, so a reader cannot tell them
            // apart.
            if (instance.records != null)
            {
                // The repeated field is written unpacked, with a separate field-4 header for each
                // record, which is the tag byte 0x22 = 4<<3|2. Record order in the output follows
                // the enumeration order of records.
                foreach (global::table.ChargeTimerRecord pbX_V in ((global::System.Collections.Generic.IEnumerable<global::table.ChargeTimerRecord>)instance.records))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem must be paired around the nested Write. The
                    // token lets the writer produce the length prefix for this record's bytes once
                    // they are known, and that prefix is what lets the reader find where the
                    // record ends.
                    global::ProtoBuf.SubItemToken pbX_t = global::ProtoBuf.ProtoWriter.StartSubItem(pbX_V, dest);
                    // Overload resolution on the static type sends each element to the
                    // ChargeTimerRecord writer defined below.
                    Write(pbX_V, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(pbX_t, dest);
                }
            }
            // Extension data is appended after field 4, so unknown fields that came before the
            // records in the input now come after them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChargeTimer table, merging into the passed instance when there is one. The same
        /// switch layout serves ChatColorChange and ChatLimit.
        /// </summary>
        private static global::table.ChargeTimer Read(global::table.ChargeTimer instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimer();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // A null result from ReadString leaves any earlier version in place, but
	                    // versionSpecified is set to true either way.
	                    global::System.String pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.version = pb_ReadString;
	                    }
	                    instance.versionSpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimer();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // serialize_type and max_index are read as unsigned, matching the
	                    // WriteUInt32 calls in Write, so a value written as 4294967295 reads back
	                    // unchanged.
	                    instance.serialize_type = source.ReadUInt32();
	                    instance.serialize_typeSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimer();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.max_index = source.ReadUInt32();
	                    instance.max_indexSpecified = true;
	                    break;
	                case 4:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimer();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // The decoded records are added to instance.records when that list already
	                    // exists; otherwise they go into the new List created here, held in
	                    // snapshot.
	                    var snapshot = instance.records;
	                    if (snapshot == null)
	                    {
	                        snapshot = new global::System.Collections.Generic.List<global::table.ChargeTimerRecord>();
	                    }
	                    // The field number is saved so that the do-while loop keeps consuming
	                    // entries while the next header repeats it. Three adjacent field-4 entries
	                    // are read in one pass, and TryReadFieldHeader leaves a header with a
	                    // different number in place for the outer loop.
	                    int pbX_num = source.FieldNumber;
	                    do
	                    {
	                        // StartSubItem limits the reader to this record's length-delimited
	                        // bytes, so the nested Read sees ReadFieldHeader return 0 at the
	                        // record's end; EndSubItem then returns the reader to the enclosing
	                        // table.
	                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
	                        // Passing a null instance makes the record reader build a new object
	                        // for every element, so the elements never share one instance.
	                        var item = Read((global::table.ChargeTimerRecord)null, source);
	                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
	                        snapshot.Add(item);
	                    }
	                    while (source.TryReadFieldHeader(pbX_num));
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimer();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // Unknown table-level fields, such as a field 5, are kept as extension
	                    // data on the ChargeTimer itself, not on any record.
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            // An empty table message still returns a ChargeTimer, with all three flags false.
            if (instance == null)
            {
            	instance = new global::table.ChargeTimer();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChargeTimerRecord: record_key and id as int32 varints in fields 1 and 2, then
        /// each ChargeTimerStruct.Data entry as a field-3 sub-message with tag 0x1A = 3&lt;&lt;3|2.
        /// </summary>
        private static void Write(global::table.ChargeTimerRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChargeTimerRecord))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChargeTimerRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                // Here record_key is an int32 varint, whereas ChatColorChangeRecord sends field 1
                // as a length-delimited string, so the two record types use different wire types
                // for the same field number.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // The same unpacked repeated pattern as the table's records: each Data element gets
            // its own header and its own sub-item token, and a null or empty data list writes no
            // field 3.
            if (instance.data != null)
            {
                foreach (global::table.ChargeTimerStruct.Data pbX_V in ((global::System.Collections.Generic.IEnumerable<global::table.ChargeTimerStruct.Data>)instance.data))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken pbX_t = global::ProtoBuf.ProtoWriter.StartSubItem(pbX_V, dest);
                    // Resolves to the ChargeTimerStruct.Data writer, which writes the four charge
                    // effect and sound fields.
                    Write(pbX_V, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(pbX_t, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChargeTimerRecord, sending each run of adjacent field-3 entries to the
        /// ChargeTimerStruct.Data reader.
        /// </summary>
        private static global::table.ChargeTimerRecord Read(global::table.ChargeTimerRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // record_key and id are decoded as int32, so a value written as -1 in its
	                    // ten-byte form reads back as -1.
	                    instance.record_key = source.ReadInt32();
	                    instance.record_keySpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.id = source.ReadInt32();
	                    instance.idSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // Data elements are added to instance.data when it already exists;
	                    // otherwise they go into the List created here, held in snapshot.
	                    var snapshot = instance.data;
	                    if (snapshot == null)
	                    {
	                        snapshot = new global::System.Collections.Generic.List<global::table.ChargeTimerStruct.Data>();
	                    }
	                    // With field order 3, 3, 1, 3, the first two Data entries are read in one
	                    // pass of the do-while loop, and the last one re-enters this case on a
	                    // later pass of the outer loop.
	                    int pbX_num = source.FieldNumber;
	                    do
	                    {
	                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
	                        // Each Data element starts from null, so it is created by the Data
	                        // reader and contains only the fields present in its own sub-message.
	                        var item = Read((global::table.ChargeTimerStruct.Data)null, source);
	                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
	                        snapshot.Add(item);
	                    }
	                    while (source.TryReadFieldHeader(pbX_num));
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            if (instance == null)
            {
            	instance = new global::table.ChargeTimerRecord();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// ChargeTimerStruct has no fields known to this writer, so its output is only the
        /// extension data the instance carries; an instance without extension data writes no bytes
        /// at all.
        /// </summary>
        private static void Write(global::table.ChargeTimerStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChargeTimerStruct))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChargeTimerStruct), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Like the CharacterSfxStruct reader, this one knows no field numbers, so every field goes
        /// to extension data and comes back out unchanged through the Write above.
        /// </summary>
        private static global::table.ChargeTimerStruct Read(global::table.ChargeTimerStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                	instance = new global::table.ChargeTimerStruct();
                	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
            	instance = new global::table.ChargeTimerStruct();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChargeTimerStruct.Data as four int32 varints: charging_effect, charged_effect,
        /// charging_sound and charged_sound in fields 1 to 4, each only when its flag is set.
        /// </summary>
        private static void Write(global::table.ChargeTimerStruct.Data instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChargeTimerStruct.Data))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChargeTimerStruct.Data), instance.GetType());
            }
            if (instance.charging_effectSpecified)
            {
                // Example: a charging_effect of 150 writes 08 96 01, because 150 needs two varint
                // bytes: 0x16 with the continuation bit (0x96), then 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.charging_effect, dest);
            }
            if (instance.charged_effectSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.charged_effect, dest);
            }
            if (instance.charging_soundSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.charging_sound, dest);
            }
            if (instance.charged_soundSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.charged_sound, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChargeTimerStruct.Data with one case per field. A sub-message that omits
        /// charged_sound leaves charged_soundSpecified false, so writing the object again omits
        /// that field too.
        /// </summary>
        private static global::table.ChargeTimerStruct.Data Read(global::table.ChargeTimerStruct.Data instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerStruct.Data();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // Each effect and sound value is decoded as int32, matching the WriteInt32
	                    // calls used for fields 1 to 4.
	                    instance.charging_effect = source.ReadInt32();
	                    instance.charging_effectSpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerStruct.Data();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.charged_effect = source.ReadInt32();
	                    instance.charged_effectSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerStruct.Data();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.charging_sound = source.ReadInt32();
	                    instance.charging_soundSpecified = true;
	                    break;
	                case 4:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerStruct.Data();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.charged_sound = source.ReadInt32();
	                    instance.charged_soundSpecified = true;
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChargeTimerStruct.Data();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            if (instance == null)
            {
            	instance = new global::table.ChargeTimerStruct.Data();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChatColorChange table with the same four-field layout as ChargeTimer; its
        /// field-4 entries go through the ChatColorChangeRecord writer.
        /// </summary>
        private static void Write(global::table.ChatColorChange instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChatColorChange))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChatColorChange), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                global::System.String pbX_V = instance.version;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // As with ChargeTimer, a null or empty records list produces no field-4 entries.
            if (instance.records != null)
            {
                foreach (global::table.ChatColorChangeRecord pbX_V in ((global::System.Collections.Generic.IEnumerable<global::table.ChatColorChangeRecord>)instance.records))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken pbX_t = global::ProtoBuf.ProtoWriter.StartSubItem(pbX_V, dest);
                    Write(pbX_V, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(pbX_t, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChatColorChange table; field 4 gathers ChatColorChangeRecord elements in
        /// adjacent runs, exactly as the ChargeTimer reader does.
        /// </summary>
        private static global::table.ChatColorChange Read(global::table.ChatColorChange instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChange();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // A null string leaves the earlier version value unchanged, but the flag
	                    // is still set to true.
	                    global::System.String pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.version = pb_ReadString;
	                    }
	                    instance.versionSpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChange();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.serialize_type = source.ReadUInt32();
	                    instance.serialize_typeSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChange();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.max_index = source.ReadUInt32();
	                    instance.max_indexSpecified = true;
	                    break;
	                case 4:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChange();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    var snapshot = instance.records;
	                    if (snapshot == null)
	                    {
	                        snapshot = new global::System.Collections.Generic.List<global::table.ChatColorChangeRecord>();
	                    }
	                    int pbX_num = source.FieldNumber;
	                    do
	                    {
	                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
	                        // Each record is read into a new object, because the record reader
	                        // receives null.
	                        var item = Read((global::table.ChatColorChangeRecord)null, source);
	                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
	                        snapshot.Add(item);
	                    }
	                    while (source.TryReadFieldHeader(pbX_num));
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChange();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            if (instance == null)
            {
            	instance = new global::table.ChatColorChange();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChatColorChangeRecord as three strings: record_key, start_color and end_color
        /// in fields 1 to 3, with tags 0x0A, 0x12 and 0x1A. Each is written only when it is both
        /// flagged and non-null.
        /// </summary>
        private static void Write(global::table.ChatColorChangeRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChatColorChangeRecord))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChatColorChangeRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                global::System.String pbX_V = instance.record_key;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            if (instance.start_colorSpecified)
            {
                global::System.String pbX_V = instance.start_color;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	                // Example: a start_color of "abc" writes 12 03 61 62 63, which is the tag, the
	                // byte length, and the UTF-8 bytes the protobuf string encoding uses.
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            if (instance.end_colorSpecified)
            {
                global::System.String pbX_V = instance.end_color;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChatColorChangeRecord. All three known fields are strings, and a null result
        /// from ReadString keeps the earlier value while still setting the flag.
        /// </summary>
        private static global::table.ChatColorChangeRecord Read(global::table.ChatColorChangeRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChangeRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    global::System.String pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.record_key = pb_ReadString;
	                    }
	                    instance.record_keySpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChangeRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // pb_ReadString is declared in case 1, but all cases of a switch block
	                    // share one scope, so cases 2 and 3 reuse the same local; each case
	                    // assigns it before reading it, which definite assignment requires.
	                    pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.start_color = pb_ReadString;
	                    }
	                    instance.start_colorSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChangeRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    // end_color follows the same rule as start_color: it is overwritten only
	                    // by a non-null string, and end_colorSpecified becomes true in either
	                    // case.
	                    pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.end_color = pb_ReadString;
	                    }
	                    instance.end_colorSpecified = true;
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatColorChangeRecord();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            if (instance == null)
            {
            	instance = new global::table.ChatColorChangeRecord();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// ChatColorChangeStruct, like ChargeTimerStruct, has no fields known to this writer, so
        /// only the instance's extension data is written.
        /// </summary>
        private static void Write(global::table.ChatColorChangeStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChatColorChangeStruct))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChatColorChangeStruct), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every field of a ChatColorChangeStruct is stored as extension data; an empty message
        /// yields a new instance with no extension data.
        /// </summary>
        private static global::table.ChatColorChangeStruct Read(global::table.ChatColorChangeStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                	instance = new global::table.ChatColorChangeStruct();
                	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
            	instance = new global::table.ChatColorChangeStruct();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChatLimit table with the shared version, serialize_type, max_index and records
        /// layout; its records use the ChatLimitRecord writer.
        /// </summary>
        private static void Write(global::table.ChatLimit instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChatLimit))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChatLimit), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                global::System.String pbX_V = instance.version;
                if(pbX_V != null)
                {
	                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	                global::ProtoBuf.ProtoWriter.WriteString(pbX_V, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            if (instance.records != null)
            {
                foreach (global::table.ChatLimitRecord pbX_V in ((global::System.Collections.Generic.IEnumerable<global::table.ChatLimitRecord>)instance.records))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken pbX_t = global::ProtoBuf.ProtoWriter.StartSubItem(pbX_V, dest);
                    // Resolves to the ChatLimitRecord writer at the end of this class, which emits
                    // record_key, id and level.
                    Write(pbX_V, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(pbX_t, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ChatLimit table with the same switch layout as the other tables, merging into
        /// the passed instance when there is one.
        /// </summary>
        private static global::table.ChatLimit Read(global::table.ChatLimit instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
	                case 1:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatLimit();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    global::System.String pb_ReadString = source.ReadString();
	                    if(pb_ReadString != null)
	                    {
	                        instance.version = pb_ReadString;
	                    }
	                    instance.versionSpecified = true;
	                    break;
	                case 2:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatLimit();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.serialize_type = source.ReadUInt32();
	                    instance.serialize_typeSpecified = true;
	                    break;
	                case 3:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatLimit();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    instance.max_index = source.ReadUInt32();
	                    instance.max_indexSpecified = true;
	                    break;
	                case 4:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatLimit();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    var snapshot = instance.records;
	                    if (snapshot == null)
	                    {
	                        snapshot = new global::System.Collections.Generic.List<global::table.ChatLimitRecord>();
	                    }
	                    // Consecutive field-4 entries are read in a single pass; a header with any
	                    // other number ends the run and goes back to the outer switch.
	                    int pbX_num = source.FieldNumber;
	                    do
	                    {
	                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
	                        // Calls the ChatLimitRecord reader with null, so each element is built
	                        // fresh from its own sub-message.
	                        var item = Read((global::table.ChatLimitRecord)null, source);
	                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
	                        snapshot.Add(item);
	                    }
	                    while (source.TryReadFieldHeader(pbX_num));
	                    break;
	                default:
	                    if (instance == null)
	                    {
	                    	instance = new global::table.ChatLimit();
	                    	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	                    }
	                    source.AppendExtensionData(instance);
	                    break;
                }
            }
            if (instance == null)
            {
            	instance = new global::table.ChatLimit();
            	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a ChatLimitRecord as three int32 varints, record_key, id and level, in fields 1
        /// to 3, followed by extension data. Example: values 1, 2 and 3 with all flags set give 08
        /// 01 10 02 18 03.
        /// </summary>
        private static void Write(global::table.ChatLimitRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::table.ChatLimitRecord))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ChatLimitRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // A level of 0 is written when levelSpecified is true and left out when it is false,
            // so the flag and not the value decides whether field 3 appears.
            if (instance.levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

}
