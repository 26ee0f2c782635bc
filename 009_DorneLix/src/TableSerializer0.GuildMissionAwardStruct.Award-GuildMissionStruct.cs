/*
 * Converts a group of table types to and from the protobuf wire format with protobuf-net's
 * ProtoReader and ProtoWriter. Each Write overload first rejects any runtime subtype. It then
 * emits each scalar whose matching Specified flag is set under a fixed field number, writes list
 * fields one element at a time, and ends with the object's extension data. Each Read overload
 * loops over field headers until the reader reports the end of the message and branches on the
 * field number. It creates the target object lazily and registers it with NoteObject, and sends
 * unrecognised fields to extension data. Nested messages are bracketed by sub-item tokens around a
 * call to the matching overload, so record Read and Write call into their element types' Read and
 * Write.
 */
using DorneLix;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes an Award message. Field 1 goes to type, 2 to id and 3 to num, each read as an
        /// Int32 varint with its Specified flag then set to true; any other field number is kept as
        /// extension data. A non-null obj is filled in place, so fields present in the stream
        /// overwrite it and absent ones are left alone. A null obj makes the method build a fresh
        /// instance.
        /// </summary>
        private static table.GuildMissionAwardStruct.Award Read(table.GuildMissionAwardStruct.Award obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            // ReadFieldHeader consumes the next key and returns its field number, or 0 when the
            // current message or sub-item has no more bytes, which is what stops the loop. For
            // example, key byte 0x10 is (2 << 3) | 0, giving tag 2 with varint wire type.
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (tag != 1)
                {
                    if (tag == 2)
                    {
                        // The object is created only when the first field arrives, whichever field
                        // that is. NoteObject registers it with the reader right away, before any
                        // field value is stored, so the same instance is the one later tied to
                        // this position in the stream.
                        if (obj == null)
                        {
                            table.GuildMissionAwardStruct.Award created = new table.GuildMissionAwardStruct.Award();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // If field 2 appears twice in one message, the second ReadInt32 overwrites
                        // the first, so the last value wins.
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                    }
                    else
                    {
                        if (tag == 3)
                        {
                            if (obj == null)
                            {
                                table.GuildMissionAwardStruct.Award created = new table.GuildMissionAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            obj.num = reader.ReadInt32();
                            obj.numSpecified = true;
                        }
                        else
                        {
                            if (obj == null)
                            {
                                table.GuildMissionAwardStruct.Award created = new table.GuildMissionAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Fields this method does not know are stored on the object instead of
                            // being dropped. A later Write re-emits them through
                            // ProtoWriter.AppendExtensionData.
                            reader.AppendExtensionData(obj);
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        table.GuildMissionAwardStruct.Award created = new table.GuildMissionAwardStruct.Award();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.type = reader.ReadInt32();
                    obj.typeSpecified = true;
                }
            }
            // An empty message, where ReadFieldHeader returns 0 at once, still yields a new
            // instance rather than null. None of its fields are set by this method.
            if (obj == null)
            {
                table.GuildMissionAwardStruct.Award created = new table.GuildMissionAwardStruct.Award();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a GuildMissionRecord. Scalars go out in field order 1 to 12, with int32 values
        /// as varints and name, desc and special_condition_desc as length-delimited strings. Field
        /// 13 repeats once per events element as a nested message, and the object's extension data
        /// comes last.
        /// </summary>
        private static void Write(table.GuildMissionRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact GuildMissionRecord type is accepted. A derived instance throws
            // through ThrowUnexpectedSubtype, because this method writes only the fields it knows
            // and would silently drop anything a subtype adds.
            if (obj.GetType() != typeof(table.GuildMissionRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionRecord), obj.GetType());
            }
            // Output is controlled by the Specified flag, not by the value. record_key 0 with the
            // flag set is written as 0x08 0x00, while a nonzero record_key with the flag cleared
            // is left out entirely.
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            // Strings need both the flag and a non-null value. A null name with nameSpecified true
            // writes nothing, so reading the result back leaves name unset.
            if (obj.nameSpecified)
            {
                string name = obj.name;
                if (name != null)
                {
                    // Field 3 with length-delimited wire type has key (3 << 3) | 2 = 0x1A. The
                    // value "ab" becomes 0x1A 0x02 0x61 0x62: key, byte length, then the UTF-8
                    // bytes.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (obj.descSpecified)
            {
                string desc = obj.desc;
                if (desc != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(desc, writer);
                }
            }
            if (obj.guild_level_minSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.guild_level_min, writer);
            }
            if (obj.guild_level_maxSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.guild_level_max, writer);
            }
            if (obj.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.durationSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.duration, writer);
            }
            if (obj.special_condition_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.special_condition_id, writer);
            }
            if (obj.special_condition_descSpecified)
            {
                string special_condition_desc = obj.special_condition_desc;
                if (special_condition_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoWriter.WriteString(special_condition_desc, writer);
                }
            }
            if (obj.hero_num_limitSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.hero_num_limit, writer);
            }
            // The events list has no Specified flag. A null or empty list writes nothing, and each
            // element gets its own field-13 key, (13 << 3) | 2 = 0x6A, followed by its
            // length-prefixed body.
            List<table.GuildMissionStruct.Events> events = obj.events;
            if (events != null)
            {
                foreach (table.GuildMissionStruct.Events current in events)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can place
                    // the element's byte length in front of its body. Each token must go back to
                    // EndSubItem on the same writer before the next element starts.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    TableSerializer0.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data is appended after all known fields. Unknown fields captured by Read
            // therefore come out at the end of the message, whatever their original position was.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GuildMissionRecord and mirrors the field numbers used by the matching Write.
        /// The nested if/else is simply a branch on tag, so fields may arrive in any order. Each
        /// branch creates obj on demand, stores its value and sets the Specified flag.
        /// </summary>
        private static table.GuildMissionRecord Read(table.GuildMissionRecord obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (tag != 1)
                {
                    if (tag != 2)
                    {
                        if (tag == 3)
                        {
                            if (obj == null)
                            {
                                table.GuildMissionRecord created = new table.GuildMissionRecord();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadString consumes the length prefix and the bytes. The null check
                            // means a null result leaves any existing name in place, while
                            // nameSpecified is set either way because the field was present.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.name = text;
                            }
                            obj.nameSpecified = true;
                        }
                        else
                        {
                            if (tag == 4)
                            {
                                if (obj == null)
                                {
                                    table.GuildMissionRecord created = new table.GuildMissionRecord();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                string text = reader.ReadString();
                                if (text != null)
                                {
                                    obj.desc = text;
                                }
                                obj.descSpecified = true;
                            }
                            else
                            {
                                if (tag == 5)
                                {
                                    if (obj == null)
                                    {
                                        table.GuildMissionRecord created = new table.GuildMissionRecord();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // guild_level_min and guild_level_max are read independently.
                                    // The method does not compare them or check that min is not
                                    // above max.
                                    obj.guild_level_min = reader.ReadInt32();
                                    obj.guild_level_minSpecified = true;
                                }
                                else
                                {
                                    if (tag == 6)
                                    {
                                        if (obj == null)
                                        {
                                            table.GuildMissionRecord created = new table.GuildMissionRecord();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        obj.guild_level_max = reader.ReadInt32();
                                        obj.guild_level_maxSpecified = true;
                                    }
                                    else
                                    {
                                        if (tag == 7)
                                        {
                                            if (obj == null)
                                            {
                                                table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            obj.type = reader.ReadInt32();
                                            obj.typeSpecified = true;
                                        }
                                        else
                                        {
                                            if (tag == 8)
                                            {
                                                if (obj == null)
                                                {
                                                    table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                    ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }
                                                obj.level = reader.ReadInt32();
                                                obj.levelSpecified = true;
                                            }
                                            else
                                            {
                                                if (tag == 9)
                                                {
                                                    if (obj == null)
                                                    {
                                                        table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                        ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    obj.duration = reader.ReadInt32();
                                                    obj.durationSpecified = true;
                                                }
                                                else
                                                {
                                                    if (tag == 10)
                                                    {
                                                        if (obj == null)
                                                        {
                                                            table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                            ProtoReader.NoteObject(created, reader);
                                                            obj = created;
                                                        }
                                                        obj.special_condition_id = reader.ReadInt32();
                                                        obj.special_condition_idSpecified = true;
                                                    }
                                                    else
                                                    {
                                                        if (tag == 11)
                                                        {
                                                            if (obj == null)
                                                            {
                                                                table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                                ProtoReader.NoteObject(created, reader);
                                                                obj = created;
                                                            }
                                                            // special_condition_desc is handled the same way as
                                                            // name and desc: the string is stored only when
                                                            // non-null, but the flag is set because the key was
                                                            // seen.
                                                            string text = reader.ReadString();
                                                            if (text != null)
                                                            {
                                                                obj.special_condition_desc = text;
                                                            }
                                                            obj.special_condition_descSpecified = true;
                                                        }
                                                        else
                                                        {
                                                            if (tag == 12)
                                                            {
                                                                if (obj == null)
                                                                {
                                                                    table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                                    ProtoReader.NoteObject(created, reader);
                                                                    obj = created;
                                                                }
                                                                obj.hero_num_limit = reader.ReadInt32();
                                                                obj.hero_num_limitSpecified = true;
                                                            }
                                                            else
                                                            {
                                                                if (tag == 13)
                                                                {
                                                                    if (obj == null)
                                                                    {
                                                                        table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                                        ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    List<table.GuildMissionStruct.Events> list = obj.events;
                                                                    if (list == null)
                                                                    {
                                                                        list = new List<table.GuildMissionStruct.Events>();
                                                                    }
                                                                    // The field number is saved so the do/while can
                                                                    // consume a run of consecutive field-13 entries.
                                                                    // TryReadFieldHeader reads the next key only when it
                                                                    // matches 13; otherwise it leaves the key for the
                                                                    // outer loop.
                                                                    int fieldNumber = reader.FieldNumber;
                                                                    do
                                                                    {
                                                                        // Each element is a length-delimited sub-item.
                                                                        // StartSubItem limits the reader to that element's
                                                                        // bytes, so the nested Read sees ReadFieldHeader
                                                                        // return 0 at the element boundary, and EndSubItem
                                                                        // moves back to the parent message. Passing null
                                                                        // makes the nested Read build a fresh element every
                                                                        // time.
                                                                        SubItemToken token = ProtoReader.StartSubItem(reader);
                                                                        table.GuildMissionStruct.Events item = TableSerializer0.Read((table.GuildMissionStruct.Events)null, reader);
                                                                        ProtoReader.EndSubItem(token, reader);
                                                                        list.Add(item);
                                                                    }
                                                                    while (reader.TryReadFieldHeader(fieldNumber));
                                                                }
                                                                else
                                                                {
                                                                    if (obj == null)
                                                                    {
                                                                        table.GuildMissionRecord created = new table.GuildMissionRecord();
                                                                        ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    // Any field number above 13, or any other number not
                                                                    // handled above, is kept as extension data on the
                                                                    // record.
                                                                    reader.AppendExtensionData(obj);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            table.GuildMissionRecord created = new table.GuildMissionRecord();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 2, id, is read as an Int32 varint. Negative ids occupy ten bytes
                        // on the wire because int32 varints are sign-extended to 64 bits.
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        table.GuildMissionRecord created = new table.GuildMissionRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 1, record_key, is handled the same way as id: the value is stored and
                    // the flag is set.
                    obj.record_key = reader.ReadInt32();
                    obj.record_keySpecified = true;
                }
            }
            if (obj == null)
            {
                table.GuildMissionRecord created = new table.GuildMissionRecord();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a GuildMissionSpecialCondition. Field 1 is the version string, fields 2 and 3
        /// are serialize_type and max_index as unsigned varints, and field 4 repeats once per
        /// records element as a nested message. Extension data follows last.
        /// </summary>
        private static void Write(table.GuildMissionSpecialCondition obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildMissionSpecialCondition))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionSpecialCondition), obj.GetType());
            }
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // WriteUInt32 encodes an unsigned varint, using seven bits per byte with the high
                // bit marking that more bytes follow. For example, 300 becomes 0xAC 0x02, and 0
                // becomes a single 0x00.
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // As with events, a null or empty records list writes no field-4 keys at all. Each
            // present element is wrapped in its own sub-item.
            List<table.GuildMissionSpecialConditionRecord> records = obj.records;
            if (records != null)
            {
                foreach (table.GuildMissionSpecialConditionRecord current in records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    TableSerializer0.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GuildMissionSpecialCondition: field 1 is version, 2 is serialize_type, 3 is
        /// max_index and 4 repeats records. Other field numbers go to extension data. As in the
        /// other Read overloads, obj is created on the first field or at the end, so the result is
        /// never null.
        /// </summary>
        private static table.GuildMissionSpecialCondition Read(table.GuildMissionSpecialCondition obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (tag != 1)
                {
                    if (tag != 2)
                    {
                        if (tag == 3)
                        {
                            if (obj == null)
                            {
                                table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadUInt32 reads the varint as unsigned, so values above
                            // int.MaxValue survive. This matches the WriteUInt32 used for the same
                            // field.
                            obj.max_index = reader.ReadUInt32();
                            obj.max_indexSpecified = true;
                        }
                        else
                        {
                            if (tag == 4)
                            {
                                if (obj == null)
                                {
                                    table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                List<table.GuildMissionSpecialConditionRecord> list = obj.records;
                                if (list == null)
                                {
                                    list = new List<table.GuildMissionSpecialConditionRecord>();
                                }
                                // A consecutive run of field-4 entries is read in one do/while. A
                                // later field-4 entry that is separated by other fields arrives
                                // through the outer loop and goes through this branch again.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // Each record is decoded with a null target, so every list
                                    // entry is a distinct new GuildMissionSpecialConditionRecord.
                                    table.GuildMissionSpecialConditionRecord item = TableSerializer0.Read((table.GuildMissionSpecialConditionRecord)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                reader.AppendExtensionData(obj);
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 2, serialize_type, is read as an unsigned varint, paired with
                        // WriteUInt32 in the Write overload.
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The version string is stored only when ReadString returns non-null, but
                    // versionSpecified is set in either case because the key was present.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    obj.versionSpecified = true;
                }
            }
            if (obj == null)
            {
                table.GuildMissionSpecialCondition created = new table.GuildMissionSpecialCondition();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a GuildMissionSpecialConditionRecord. Fields 1 to 3 are flag-gated int32
        /// varints, fields 4 and 5 are int lists written unpacked, and field 6 repeats once per
        /// conditions element as a nested message. Extension data closes the message.
        /// </summary>
        private static void Write(table.GuildMissionSpecialConditionRecord obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildMissionSpecialConditionRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionSpecialConditionRecord), obj.GetType());
            }
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.condition_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.condition_type, writer);
            }
            // condition_id is written unpacked, with a separate key for each value. The list [1,
            // 2, 3] produces 0x20 0x01 0x20 0x02 0x20 0x03, where 0x20 is (4 << 3) | 0.
            List<int> condition_id = obj.condition_id;
            if (condition_id != null)
            {
                List<int> list = condition_id;
                foreach (int current in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // condition_power follows the same unpacked layout under key 0x28, which is (5 << 3) |
            // 0. The method does not check that its length matches condition_id.
            List<int> condition_power = obj.condition_power;
            if (condition_power != null)
            {
                foreach (int current in condition_power)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // Each conditions element is a nested sub-message under key 0x32, which is (6 << 3) |
            // 2, and is written by the Conditions overload of Write.
            List<table.GuildMissionSpecialConditionStruct.Conditions> conditions = obj.conditions;
            if (conditions != null)
            {
                foreach (table.GuildMissionSpecialConditionStruct.Conditions current in conditions)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    TableSerializer0.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GuildMissionSpecialConditionRecord. Fields 1 to 3 are scalar int32 values.
        /// Fields 4 and 5 are int lists that accept both packed and unpacked encodings, field 6
        /// repeats nested Conditions messages, and anything else is kept as extension data.
        /// </summary>
        private static table.GuildMissionSpecialConditionRecord Read(table.GuildMissionSpecialConditionRecord obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (tag != 1)
                {
                    if (tag != 2)
                    {
                        if (tag != 3)
                        {
                            if (tag == 4)
                            {
                                if (obj == null)
                                {
                                    table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                List<int> list = obj.condition_id;
                                if (list == null)
                                {
                                    list = new List<int>();
                                }
                                // The wire type tells the two repeated-int encodings apart.
                                // Length-delimited means packed: one key, a byte length, then bare
                                // varints. For example, 0x22 0x03 0x01 0x02 0x03 yields 1, 2 and
                                // 3. HasSubValue returns true while bytes remain inside that
                                // length.
                                if (reader.WireType == WireType.String)
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    ProtoReader.EndSubItem(token, reader);
                                }
                                else
                                {
                                    // This is the unpacked form. The key has already been
                                    // consumed, so ReadInt32 reads one value, and
                                    // TryReadFieldHeader keeps reading while the next key is field
                                    // 4 again.
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                // Tags above 3 other than 4 land here. Tag 5 goes to
                                // condition_power, tag 6 goes to conditions, and any remaining tag
                                // goes to extension data.
                                if (tag != 5)
                                {
                                    if (tag != 6)
                                    {
                                        if (obj == null)
                                        {
                                            table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        reader.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        List<table.GuildMissionSpecialConditionStruct.Conditions> list = obj.conditions;
                                        if (list == null)
                                        {
                                            list = new List<table.GuildMissionSpecialConditionStruct.Conditions>();
                                        }
                                        int fieldNumber = reader.FieldNumber;
                                        // The run of field-6 entries is read the same way as
                                        // events and records. Each Conditions element is decoded
                                        // inside its own sub-item with a null target.
                                        do
                                        {
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            table.GuildMissionSpecialConditionStruct.Conditions item = TableSerializer0.Read((table.GuildMissionSpecialConditionStruct.Conditions)null, reader);
                                            ProtoReader.EndSubItem(token, reader);
                                            list.Add(item);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    List<int> list = obj.condition_power;
                                    if (list == null)
                                    {
                                        list = new List<int>();
                                    }
                                    // condition_power accepts the same two encodings as
                                    // condition_id. A packed block with zero length adds no
                                    // values.
                                    if (reader.WireType == WireType.String)
                                    {
                                        SubItemToken token = ProtoReader.StartSubItem(reader);
                                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                        {
                                            list.Add(reader.ReadInt32());
                                        }
                                        ProtoReader.EndSubItem(token, reader);
                                    }
                                    else
                                    {
                                        int fieldNumber = reader.FieldNumber;
                                        do
                                        {
                                            list.Add(reader.ReadInt32());
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 3, condition_type, is a plain int32 varint with a flag, like
                            // id and record_key.
                            obj.condition_type = reader.ReadInt32();
                            obj.condition_typeSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.record_key = reader.ReadInt32();
                    obj.record_keySpecified = true;
                }
            }
            if (obj == null)
            {
                table.GuildMissionSpecialConditionRecord created = new table.GuildMissionSpecialConditionRecord();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// GuildMissionSpecialConditionStruct has no fields known to this serializer. After the
        /// exact-type check, only its extension data is written, so it round-trips whatever Read
        /// captured.
        /// </summary>
        private static void Write(table.GuildMissionSpecialConditionStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildMissionSpecialConditionStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionSpecialConditionStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of this type is unknown here, so each key goes straight to extension data.
        /// The object is created on the first key, or at the end if the message is empty.
        /// </summary>
        private static table.GuildMissionSpecialConditionStruct Read(table.GuildMissionSpecialConditionStruct obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    table.GuildMissionSpecialConditionStruct created = new table.GuildMissionSpecialConditionStruct();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                table.GuildMissionSpecialConditionStruct created = new table.GuildMissionSpecialConditionStruct();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a Conditions element. need is a list of int32 values written unpacked under key
        /// 0x08, and rate is a float under field 2 with Fixed32 wire type. Extension data is
        /// appended last.
        /// </summary>
        private static void Write(table.GuildMissionSpecialConditionStruct.Conditions obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildMissionSpecialConditionStruct.Conditions))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionSpecialConditionStruct.Conditions), obj.GetType());
            }
            List<int> need = obj.need;
            if (need != null)
            {
                foreach (int current in need)
                {
                    // Each need value gets its own key. The list [5, 7] becomes 0x08 0x05 0x08
                    // 0x07, and a null or empty list writes nothing.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            if (obj.rateSpecified)
            {
                // rate is sent as four little-endian bytes under key 0x15, which is (2 << 3) | 5.
                // For example, 1.0f becomes 0x15 0x00 0x00 0x80 0x3F, and the flag, not the value,
                // decides whether the key is written.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.rate, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a Conditions element. Field 1 appends to need in either packed or unpacked form,
        /// field 2 reads rate as a 32-bit float, and other fields go to extension data.
        /// </summary>
        private static table.GuildMissionSpecialConditionStruct.Conditions Read(table.GuildMissionSpecialConditionStruct.Conditions obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (tag != 1)
                {
                    if (tag == 2)
                    {
                        if (obj == null)
                        {
                            table.GuildMissionSpecialConditionStruct.Conditions created = new table.GuildMissionSpecialConditionStruct.Conditions();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadSingle reads the four fixed bytes as an IEEE 754 single. NaN and
                        // infinities pass through unchanged because no range check is applied.
                        obj.rate = reader.ReadSingle();
                        obj.rateSpecified = true;
                    }
                    else
                    {
                        if (obj == null)
                        {
                            table.GuildMissionSpecialConditionStruct.Conditions created = new table.GuildMissionSpecialConditionStruct.Conditions();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        table.GuildMissionSpecialConditionStruct.Conditions created = new table.GuildMissionSpecialConditionStruct.Conditions();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<int> list = obj.need;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // need accepts a packed run, where the length-delimited wire type is followed
                    // by varints read until HasSubValue is false, or consecutive unpacked field-1
                    // entries gathered by the do/while.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
            }
            if (obj == null)
            {
                table.GuildMissionSpecialConditionStruct.Conditions created = new table.GuildMissionSpecialConditionStruct.Conditions();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// GuildMissionStruct has no fields known to this serializer either. After the exact-type
        /// check, Write emits only the extension data captured by the matching Read.
        /// </summary>
        private static void Write(table.GuildMissionStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildMissionStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every key in a GuildMissionStruct message goes to extension data. The instance is
        /// created lazily and registered with NoteObject, and an empty message still yields a new
        /// object.
        /// </summary>
        private static table.GuildMissionStruct Read(table.GuildMissionStruct obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    table.GuildMissionStruct created = new table.GuildMissionStruct();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                table.GuildMissionStruct created = new table.GuildMissionStruct();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
