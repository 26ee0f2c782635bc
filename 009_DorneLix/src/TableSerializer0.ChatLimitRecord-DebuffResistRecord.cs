/*
 * Reads and writes several table types in the Protocol Buffers format using protobuf-net's
 * ProtoReader and ProtoWriter. Each table (ClassVsChart, DailyTaskMissionRefresh, DebuffResist)
 * carries a version string, serialize_type and max_index as fields 1 to 3, and its rows as
 * repeated length-prefixed field 4. Each record type has its own numbered fields, and the Struct
 * types carry only fields that no code here maps. A table's Write calls the matching record Write
 * inside a sub-item for every row, and a table's Read calls the record Read inside a sub-item for
 * every field-4 entry, so both sides must agree on field numbers. Scalar fields are written only
 * when their Specified flag is set, and each Read sets that flag whenever the field appears. Every
 * Read creates its object lazily, registers it with NoteObject and returns a new instance rather
 * than null on an empty message, keeping unhandled field numbers as extension data that the Write
 * methods re-emit last.
 */
#pragma warning disable 1591

#region Designer generated code

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::ProtoBuf.Serializers;
using global::System.IO;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a ChatLimitRecord from the current message or sub-item. Fields 1, 2 and 3 are
        /// varint int32 values stored into record_key, id and level, with each Specified flag set.
        /// Passing an existing object fills it in place; passing null makes the method create one
        /// when the first field arrives.
        /// </summary>
        private static global::table.ChatLimitRecord Read(global::table.ChatLimitRecord value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number, or 0 once the message or the current
            // sub-item's length is used up, which ends the loop. A field that appears twice simply
            // overwrites the earlier value, so the last occurrence wins.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    int number;
                    if (field == 1)
                    {
                        // The object is created on the first field rather than before the loop,
                        // and NoteObject registers the new instance with the reader. Every branch
                        // repeats this step because any field number may come first in the stream.
                        if (value == null) { global::table.ChatLimitRecord created = new global::table.ChatLimitRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        // ReadInt32 decodes the varint as a signed 32-bit value. In standard
                        // protobuf a negative int32 is sent as a 10-byte sign-extended varint, so
                        // -1 still decodes back to -1.
                        number = reader.ReadInt32();
                        value.record_key = number;
                        // The flag records that the field was present, so a level or id of 0 read
                        // from the stream can be told apart from a field that never appeared.
                        value.record_keySpecified = true;
                    }
                    else if (field == 2)
                    {
                        if (value == null) { global::table.ChatLimitRecord created = new global::table.ChatLimitRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.id = number;
                        value.idSpecified = true;
                    }
                    else if (field == 3)
                    {
                        if (value == null) { global::table.ChatLimitRecord created = new global::table.ChatLimitRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.level = number;
                        value.levelSpecified = true;
                    }
                    else
                    {
                        // Any field number other than 1 to 3 is buffered into the object's
                        // extension data instead of being dropped, so a Write that appends
                        // extension data can send it out again.
                        if (value == null) { global::table.ChatLimitRecord created = new global::table.ChatLimitRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        reader.AppendExtensionData(value);
                    }
                }
            }
            // Reached only when the message had no fields at all: an empty sub-item still yields a
            // new, registered ChatLimitRecord with every Specified flag left unset, so callers
            // never receive null.
            if (value == null) { global::table.ChatLimitRecord created = new global::table.ChatLimitRecord(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a ChatLimitStruct. No fields of its own are mapped here, so only extension data
        /// kept from an earlier Read goes out, and a fresh instance encodes as zero bytes.
        /// </summary>
        private static void Write(global::table.ChatLimitStruct value, ProtoWriter writer)
        {
            // A value whose runtime type is a subclass rather than ChatLimitStruct itself goes to
            // ThrowUnexpectedSubtype, because this method encodes only the fields of this exact
            // type.
            if (value.GetType() != typeof(global::table.ChatLimitStruct)) ThrowUnexpectedSubtype(typeof(global::table.ChatLimitStruct), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a ChatLimitStruct. Since no field number is mapped, every field in the message
        /// goes to extension data, and an empty message still returns a new registered instance.
        /// </summary>
        private static global::table.ChatLimitStruct Read(global::table.ChatLimitStruct value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    if (value == null) { global::table.ChatLimitStruct created = new global::table.ChatLimitStruct(); ProtoReader.NoteObject(created, reader); value = created; }
                    // Each unknown field is stored whole, header and payload, so the Write above
                    // can reproduce it byte for byte in the same order.
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null) { global::table.ChatLimitStruct created = new global::table.ChatLimitStruct(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes a ClassVsChart table. Flagged header fields 1 to 3 come first, then each row as
        /// its own field-4 entry, and then any kept extension data. Read matches fields by number,
        /// so it does not depend on this order.
        /// </summary>
        private static void Write(global::table.ClassVsChart value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ClassVsChart)) ThrowUnexpectedSubtype(typeof(global::table.ClassVsChart), value.GetType());
            // version goes out only when the flag is set and the string is not null. A flagged
            // null writes nothing, so after a round trip versionSpecified comes back unset.
            if (value.versionSpecified)
            {
                string version = value.version;
                {
                    if (version != null)
                    {
                        // Field 1 with wire type String gives header byte (1 << 3) | 2 = 10. It is
                        // followed by the UTF-8 byte length as a varint and then the bytes.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(version, writer);
                    }
                }
            }
            if (value.serialize_typeSpecified)
            {
                uint serializeType = value.serialize_type;
                {
                    // serialize_type is written as a plain unsigned varint. Values up to 127 take
                    // one byte, and 300 takes two (0xAC 0x02), after header byte (2 << 3) | 0 =
                    // 16.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(serializeType, writer);
                }
            }
            if (value.max_indexSpecified)
            {
                uint maxIndex = value.max_index;
                {
                    // Same encoding as serialize_type but under field 3, whose header byte is (3
                    // << 3) | 0 = 24.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(maxIndex, writer);
                }
            }
            // The records list has no Specified flag. A null list and an empty list both write
            // nothing for field 4.
            global::System.Collections.Generic.List<global::table.ClassVsChartRecord> records = value.records;
            {
                if (records != null)
                {
                    foreach (global::table.ClassVsChartRecord record in records)
                    {
                        // Every row is a separate field-4 entry with header byte (4 << 3) | 2 =
                        // 34. Rows are not packed into one block, and their order in the list is
                        // their order in the stream.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        // StartSubItem opens a length-prefixed block and EndSubItem closes it by
                        // writing the block's length once the nested record Write has finished.
                        // Every token must be ended, and in the same nesting order it was started,
                        // or the lengths in the stream come out wrong.
                        SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                        Write(record, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Unknown fields kept from an earlier Read are appended after the known ones, so they
            // survive a read-modify-write of the table.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Decodes a ClassVsChart table. Each field-4 row is read inside its own sub-item, so the
        /// record Read stops at the row's length and cannot consume later table fields.
        /// </summary>
        private static global::table.ClassVsChart Read(global::table.ClassVsChart value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    string text;
                    if (field == 1)
                    {
                        if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
                        // ReadString returns the length-prefixed UTF-8 text. The null check keeps
                        // any existing version when no string is produced, but the flag is set in
                        // either case.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.version = text;
                        }
                        value.versionSpecified = true;
                    }
                    else
                    {
                        uint unsignedValue;
                        if (field == 2)
                        {
                            if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
                            // serialize_type and max_index share the unsignedValue local. Each
                            // branch reads it fresh, so nothing carries over between fields; the
                            // bytes 0xAC 0x02, for example, decode to 300.
                            unsignedValue = reader.ReadUInt32();
                            value.serialize_type = unsignedValue;
                            value.serialize_typeSpecified = true;
                        }
                        else if (field == 3)
                        {
                            if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
                            unsignedValue = reader.ReadUInt32();
                            value.max_index = unsignedValue;
                            value.max_indexSpecified = true;
                        }
                        else if (field == 4)
                        {
                            if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
                            List<global::table.ClassVsChartRecord> records = value.records;
                            if (records == null)
                                records = new List<global::table.ClassVsChartRecord>();
                            // fieldNumber remembers 4, so the loop below can keep taking rows as
                            // long as the next header is also field 4.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each row is read with a null argument, so the record Read always
                                // creates a new ClassVsChartRecord. The sub-item limits reading to
                                // the row's length, and EndSubItem restores the table's own limit
                                // afterwards.
                                global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                global::table.ClassVsChartRecord record = Read((global::table.ClassVsChartRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // TryReadFieldHeader consumes the next header only when it matches
                                // fieldNumber and otherwise leaves it for the outer
                                // ReadFieldHeader. Three consecutive rows are therefore read in
                                // one pass here, while a row that appears after some other field
                                // re-enters this branch.
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
                            // Any field number other than 1 to 4 is stored as extension data,
                            // which the Write above re-emits after the known fields.
                            reader.AppendExtensionData(value);
                        }
                    }
                }
            }
            // An empty message still returns a new registered ClassVsChart with no flags set.
            if (value == null) { global::table.ClassVsChart created = new global::table.ClassVsChart(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes one chart row: record_key and id as flagged varints, then every klass float,
        /// then extension data. The table Write calls this inside a sub-item, so this method writes
        /// no length prefix of its own.
        /// </summary>
        private static void Write(global::table.ClassVsChartRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ClassVsChartRecord)) ThrowUnexpectedSubtype(typeof(global::table.ClassVsChartRecord), value.GetType());
            // record_key is sent only when flagged. WriteInt32 sign-extends a negative key to a
            // 10-byte varint, so a key of -1 costs 11 bytes including its header.
            if (value.record_keySpecified)
            {
                int recordKey = value.record_key;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(recordKey, writer);
                }
            }
            if (value.idSpecified)
            {
                int id = value.id;
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(id, writer);
                }
            }
            // klass has no Specified flag. A null list writes nothing, and an empty list writes
            // nothing either.
            global::System.Collections.Generic.List<float> klass = value.klass;
            {
                if (klass != null)
                {
                    foreach (float item in klass)
                    {
                        // Floats are written unpacked: each value gets its own header byte (3 <<
                        // 3) | 5 = 29 and 4 little-endian bytes, so a list of 3 floats takes 15
                        // bytes.
                        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                        ProtoWriter.WriteSingle(item, writer);
                    }
                }
            }
            // Extension data kept from an earlier Read goes last, after klass.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Decodes one chart row. Fields 1 and 2 fill record_key and id with their flags set, field
        /// 3 collects klass floats in either protobuf layout, and anything else becomes extension
        /// data.
        /// </summary>
        private static global::table.ClassVsChartRecord Read(global::table.ClassVsChartRecord value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    int number;
                    // The int local number holds the decoded key or id here; the field-3 branch
                    // below reuses it for a field number.
                    if (field == 1)
                    {
                        if (value == null) { global::table.ClassVsChartRecord created = new global::table.ClassVsChartRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.record_key = number;
                        value.record_keySpecified = true;
                    }
                    else if (field == 2)
                    {
                        if (value == null) { global::table.ClassVsChartRecord created = new global::table.ClassVsChartRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.id = number;
                        value.idSpecified = true;
                    }
                    else if (field == 3)
                    {
                        if (value == null) { global::table.ClassVsChartRecord created = new global::table.ClassVsChartRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        List<float> values = value.klass;
                        if (values == null)
                            values = new List<float>();
                        // Wire type String means a packed block of 4-byte floats. Any other wire
                        // type is taken as one Fixed32 value per header, which is the layout the
                        // Write above produces.
                        if (reader.WireType != WireType.String)
                        {
                            // Here number holds the field number 3, not a decoded value, so the
                            // loop can tell when the run of floats ends.
                            number = reader.FieldNumber;
                            do
                            {
                                // As in the table's row loop, reading continues while the next
                                // header is again field 3. Three consecutive floats are read in
                                // one pass, while a float that comes after another field re-enters
                                // this branch.
                                values.Add(reader.ReadSingle());
                            } while (reader.TryReadFieldHeader(number));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether the packed block still has bytes left.
                            // Each Fixed32 value is 4 bytes, so a 12-byte block yields 3 floats.
                            while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
                            {
                                values.Add(reader.ReadSingle());
                            }
                            // EndSubItem restores the record's own limit, so the outer loop
                            // continues with the record's next field.
                            ProtoReader.EndSubItem(token, reader);
                        }
                    }
                    else
                    {
                        if (value == null) { global::table.ClassVsChartRecord created = new global::table.ClassVsChartRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        // Field numbers other than 1 to 3 are kept as extension data for the Write
                        // above to re-emit.
                        reader.AppendExtensionData(value);
                    }
                }
            }
            // An empty row still yields a new registered ClassVsChartRecord, so the table's list
            // never receives null from this method.
            if (value == null) { global::table.ClassVsChartRecord created = new global::table.ClassVsChartRecord(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes only kept extension data. A ClassVsChartStruct with none encodes as zero bytes.
        /// </summary>
        private static void Write(global::table.ClassVsChartStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ClassVsChartStruct)) ThrowUnexpectedSubtype(typeof(global::table.ClassVsChartStruct), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a ClassVsChartStruct. Every field goes to extension data because no field number
        /// is mapped.
        /// </summary>
        private static global::table.ClassVsChartStruct Read(global::table.ClassVsChartStruct value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    if (value == null) { global::table.ClassVsChartStruct created = new global::table.ClassVsChartStruct(); ProtoReader.NoteObject(created, reader); value = created; }
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null) { global::table.ClassVsChartStruct created = new global::table.ClassVsChartStruct(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes a DailyTaskMissionRefresh table with the same layout as ClassVsChart: flagged
        /// fields 1 to 3 for the header, one field-4 sub-item per DailyTaskMissionRefreshRecord,
        /// then extension data.
        /// </summary>
        private static void Write(global::table.DailyTaskMissionRefresh value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.DailyTaskMissionRefresh)) ThrowUnexpectedSubtype(typeof(global::table.DailyTaskMissionRefresh), value.GetType());
            if (value.versionSpecified)
            {
                string version = value.version;
                {
                    // A flagged but null version writes nothing, so the flag does not survive a
                    // round trip in that case.
                    if (version != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(version, writer);
                    }
                }
            }
            if (value.serialize_typeSpecified)
            {
                uint serializeType = value.serialize_type;
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(serializeType, writer);
                }
            }
            if (value.max_indexSpecified)
            {
                uint maxIndex = value.max_index;
                {
                    // max_index uses field 3 with header byte 24; a value of 0 is still written
                    // when flagged, as the single byte 0.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(maxIndex, writer);
                }
            }
            global::System.Collections.Generic.List<global::table.DailyTaskMissionRefreshRecord> records = value.records;
            {
                if (records != null)
                {
                    foreach (global::table.DailyTaskMissionRefreshRecord record in records)
                    {
                        // Each row gets its own header byte 34 and length prefix, so rows stay
                        // separate entries in list order.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                        // The record Write runs between StartSubItem and EndSubItem, so the row's
                        // length is known only after it returns.
                        Write(record, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Decodes a DailyTaskMissionRefresh table. Header fields set their flags when present, and
        /// each field-4 row is decoded by the DailyTaskMissionRefreshRecord Read inside its own
        /// sub-item.
        /// </summary>
        private static global::table.DailyTaskMissionRefresh Read(global::table.DailyTaskMissionRefresh value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    string text;
                    if (field == 1)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
                        // The version flag is set even if no string is produced, while the
                        // existing version is then left unchanged.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.version = text;
                        }
                        value.versionSpecified = true;
                    }
                    else
                    {
                        uint unsignedValue;
                        if (field == 2)
                        {
                            if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
                            // serialize_type is decoded as an unsigned varint; a repeated field 2
                            // overwrites the earlier value.
                            unsignedValue = reader.ReadUInt32();
                            value.serialize_type = unsignedValue;
                            value.serialize_typeSpecified = true;
                        }
                        else if (field == 3)
                        {
                            if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
                            unsignedValue = reader.ReadUInt32();
                            value.max_index = unsignedValue;
                            value.max_indexSpecified = true;
                        }
                        else if (field == 4)
                        {
                            if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
                            List<global::table.DailyTaskMissionRefreshRecord> records = value.records;
                            if (records == null)
                                records = new List<global::table.DailyTaskMissionRefreshRecord>();
                            // The loop below keeps taking rows while the following header is also
                            // field 4, and leaves any other header to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                // A null argument makes the record Read create a fresh row each
                                // time instead of reusing an existing one.
                                global::table.DailyTaskMissionRefreshRecord record = Read((global::table.DailyTaskMissionRefreshRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
                            // Unmapped field numbers are kept as extension data rather than
                            // dropped.
                            reader.AppendExtensionData(value);
                        }
                    }
                }
            }
            // An empty message yields a new registered table with no flags set.
            if (value == null) { global::table.DailyTaskMissionRefresh created = new global::table.DailyTaskMissionRefresh(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes one DailyTaskMissionRefreshRecord: five flagged int32 fields numbered 1 to 5,
        /// then the tips string as field 6, then extension data.
        /// </summary>
        private static void Write(global::table.DailyTaskMissionRefreshRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.DailyTaskMissionRefreshRecord)) ThrowUnexpectedSubtype(typeof(global::table.DailyTaskMissionRefreshRecord), value.GetType());
            if (value.record_keySpecified)
            {
                int recordKey = value.record_key;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(recordKey, writer);
                }
            }
            if (value.accept_levelSpecified)
            {
                int acceptLevel = value.accept_level;
                {
                    // accept_level uses field 2 with header byte (2 << 3) | 0 = 16, followed by
                    // its varint.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(acceptLevel, writer);
                }
            }
            if (value.need_tipsSpecified)
            {
                int needTips = value.need_tips;
                {
                    // need_tips is written as a varint int like the other numeric fields, under
                    // field 3.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(needTips, writer);
                }
            }
            if (value.show_tips_levelSpecified)
            {
                int showTipsLevel = value.show_tips_level;
                {
                    // show_tips_level uses field 4 with header byte 32.
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(showTipsLevel, writer);
                }
            }
            if (value.tips_indexSpecified)
            {
                int tipsIndex = value.tips_index;
                {
                    // tips_index uses field 5 with header byte 40; a value of 200 takes two bytes
                    // after it (0xC8 0x01).
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tipsIndex, writer);
                }
            }
            if (value.tipsSpecified)
            {
                string tips = value.tips;
                {
                    // tips is sent only when flagged and not null, under field 6 with header byte
                    // (6 << 3) | 2 = 50 and a UTF-8 length prefix.
                    if (tips != null)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        ProtoWriter.WriteString(tips, writer);
                    }
                }
            }
            // Extension data kept from an earlier Read is appended last.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Decodes one DailyTaskMissionRefreshRecord. Fields 1 to 5 are int32 varints, field 6 is
        /// the tips string, and each field sets its own Specified flag.
        /// </summary>
        private static global::table.DailyTaskMissionRefreshRecord Read(global::table.DailyTaskMissionRefreshRecord value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    // The number local is shared by the five int branches; each branch reads it
                    // fresh, so no value leaks between fields.
                    int number;
                    if (field == 1)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.record_key = number;
                        value.record_keySpecified = true;
                    }
                    else if (field == 2)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.accept_level = number;
                        value.accept_levelSpecified = true;
                    }
                    else if (field == 3)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.need_tips = number;
                        value.need_tipsSpecified = true;
                    }
                    else if (field == 4)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.show_tips_level = number;
                        value.show_tips_levelSpecified = true;
                    }
                    else if (field == 5)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        number = reader.ReadInt32();
                        value.tips_index = number;
                        value.tips_indexSpecified = true;
                    }
                    else if (field == 6)
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        // A null result leaves any existing tips in place, but tipsSpecified is
                        // still set.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.tips = text;
                        }
                        value.tipsSpecified = true;
                    }
                    else
                    {
                        if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
                        // Field numbers above 6, or any other unmapped number, are stored as
                        // extension data.
                        reader.AppendExtensionData(value);
                    }
                }
            }
            // An empty row still produces a new registered record instead of null.
            if (value == null) { global::table.DailyTaskMissionRefreshRecord created = new global::table.DailyTaskMissionRefreshRecord(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Emits only extension data, since DailyTaskMissionRefreshStruct has no mapped fields
        /// here.
        /// </summary>
        private static void Write(global::table.DailyTaskMissionRefreshStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.DailyTaskMissionRefreshStruct)) ThrowUnexpectedSubtype(typeof(global::table.DailyTaskMissionRefreshStruct), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field of a DailyTaskMissionRefreshStruct message is kept as extension data, and an
        /// empty message yields a new instance.
        /// </summary>
        private static global::table.DailyTaskMissionRefreshStruct Read(global::table.DailyTaskMissionRefreshStruct value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    if (value == null) { global::table.DailyTaskMissionRefreshStruct created = new global::table.DailyTaskMissionRefreshStruct(); ProtoReader.NoteObject(created, reader); value = created; }
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null) { global::table.DailyTaskMissionRefreshStruct created = new global::table.DailyTaskMissionRefreshStruct(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes a DebuffResist table with the same layout as the other tables: flagged header
        /// fields 1 to 3, one field-4 sub-item per DebuffResistRecord, then extension data.
        /// </summary>
        private static void Write(global::table.DebuffResist value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.DebuffResist)) ThrowUnexpectedSubtype(typeof(global::table.DebuffResist), value.GetType());
            if (value.versionSpecified)
            {
                string version = value.version;
                {
                    // version is written only if flagged and not null, under header byte 10.
                    if (version != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(version, writer);
                    }
                }
            }
            if (value.serialize_typeSpecified)
            {
                uint serializeType = value.serialize_type;
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    // serialize_type is written as an unsigned varint, so values up to 127 take a
                    // single byte.
                    ProtoWriter.WriteUInt32(serializeType, writer);
                }
            }
            if (value.max_indexSpecified)
            {
                uint maxIndex = value.max_index;
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(maxIndex, writer);
                }
            }
            global::System.Collections.Generic.List<global::table.DebuffResistRecord> records = value.records;
            {
                if (records != null)
                {
                    foreach (global::table.DebuffResistRecord record in records)
                    {
                        // Each resist row is its own length-prefixed field-4 entry, in list order.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                        // The row's fields are written by the DebuffResistRecord Write below,
                        // inside the open sub-item.
                        Write(record, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Decodes a DebuffResist table. Fields 1 to 3 set the header values and flags, and each
        /// field-4 row is decoded inside its own sub-item.
        /// </summary>
        private static global::table.DebuffResist Read(global::table.DebuffResist value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                {
                    string text;
                    if (field == 1)
                    {
                        if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
                        // As in the other tables, the flag is set even when no string is produced.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.version = text;
                        }
                        value.versionSpecified = true;
                    }
                    else
                    {
                        uint unsignedValue;
                        if (field == 2)
                        {
                            if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
                            unsignedValue = reader.ReadUInt32();
                            value.serialize_type = unsignedValue;
                            value.serialize_typeSpecified = true;
                        }
                        else if (field == 3)
                        {
                            if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
                            // max_index is decoded as an unsigned varint; a later field 3
                            // overwrites it.
                            unsignedValue = reader.ReadUInt32();
                            value.max_index = unsignedValue;
                            value.max_indexSpecified = true;
                        }
                        else if (field == 4)
                        {
                            if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
                            List<global::table.DebuffResistRecord> records = value.records;
                            if (records == null)
                                records = new List<global::table.DebuffResistRecord>();
                            // Rows keep being read here while each following header is again field
                            // 4; any other header goes back to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                // A fresh DebuffResistRecord is created for every row because null
                                // is passed in.
                                global::table.DebuffResistRecord record = Read((global::table.DebuffResistRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
                            // Field numbers other than 1 to 4 are kept as extension data.
                            reader.AppendExtensionData(value);
                        }
                    }
                }
            }
            // An empty message returns a new registered DebuffResist rather than null.
            if (value == null) { global::table.DebuffResist created = new global::table.DebuffResist(); ProtoReader.NoteObject(created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Encodes one DebuffResistRecord: flagged record_key, id and level as fields 1 to 3, every
        /// resist_level entry as field 4, then extension data.
        /// </summary>
        private static void Write(global::table.DebuffResistRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.DebuffResistRecord)) ThrowUnexpectedSubtype(typeof(global::table.DebuffResistRecord), value.GetType());
            if (value.record_keySpecified)
            {
                int recordKey = value.record_key;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(recordKey, writer);
                }
            }
            if (value.idSpecified)
            {
                int id = value.id;
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(id, writer);
                }
            }
            if (value.levelSpecified)
            {
                int level = value.level;
                {
                    // level uses field 3 with header byte 24; a negative level costs 10 bytes
                    // after the header.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(level, writer);
                }
            }
            // resist_level has no Specified flag, so a null list and an empty list both write
            // nothing.
            global::System.Collections.Generic.List<int> resistLevels = value.resist_level;
            {
                if (resistLevels != null)
                {
                    foreach (int resistLevel in resistLevels)
                    {
                        // Entries are written unpacked, each with its own header byte 32 and
                        // varint. The list [1, 2, 300] therefore takes 2 + 2 + 3 = 7 bytes, and
                        // each negative entry takes 11 bytes.
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(resistLevel, writer);
                    }
                }
            }
            // Extension data kept from an earlier Read goes last, after resist_level.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
    
}

#endregion

#pragma warning restore 1591
