/*
 * Converts objects of the table namespace to and from the protocol buffer wire format, with one
 * Write and one Read overload per type: energy-present records, equipment-attach containers with
 * their records and skill entries, and equipment-attach subtype containers and records. Every
 * Write first rejects derived types. Scalar and string fields are written only when their
 * Specified flag is set, and lists are written as repeated length-prefixed sub-messages through
 * the matching Write overload. Stored extension data is appended at the end. Every Read loops over
 * field headers until the reader reports none, creates its object lazily, registers it with the
 * reader, sets each value together with its Specified flag, and keeps unknown fields as extension
 * data. Container Reads pass null to the record Reads, so nested objects are built by that same
 * lazy path and are never null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using table;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        #region Serializers
        /// <summary>
        /// Writes the record's fields in ascending field number order, 1 through 8, and appends
        /// extension data last. A field whose Specified flag is false is left out entirely, so a
        /// reader sees it as absent rather than as zero.
        /// </summary>
        private static void Write(EnergyPresentRecord instance, ProtoWriter writer)
        {
            // Exact type comparison: an instance of a derived class is reported through
            // ThrowUnexpectedSubtype before any field is written, rather than being written with
            // only the members this overload knows.
            if (instance.GetType() != typeof(EnergyPresentRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EnergyPresentRecord), instance.GetType());
            }
            // The flag decides presence, not the value. A record_key of 0 with the flag set is
            // still written, while a non-zero key with the flag clear is dropped.
            if (instance.record_keySpecified)
            {
                int value = instance.record_key;
                // The header is (field << 3) | wire type. For field 1 as a varint that is (1 << 3)
                // | 0 = 0x08, followed by the value, so 300 is written as 0x08 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.id, writer);
            }
            if (instance.start_hourSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Under the protobuf int32 rule, a negative value is written as a ten-byte varint.
                // A start_hour of -1 therefore takes eleven bytes with its header, while 23 takes
                // two.
                ProtoWriter.WriteInt32(instance.start_hour, writer);
            }
            if (instance.start_minSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.start_min, writer);
            }
            if (instance.end_hourSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.end_hour, writer);
            }
            if (instance.end_minSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.end_min, writer);
            }
            if (instance.energySpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.energy, writer);
            }
            // A set flag is not enough for a string field. A null time_desc writes no header at
            // all, so after a write and a read time_descSpecified comes back false.
            if (instance.time_descSpecified)
            {
                string text = instance.time_desc;
                if (text != null)
                {
                    // Field 8 is length-delimited. The header (8 << 3) | 2 = 0x42 is followed by
                    // the UTF-8 byte count and then the bytes, so "ab" is written as 0x42 0x02
                    // 0x61 0x62.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            // Unknown fields captured by an earlier Read on this instance are written back after
            // the known ones, so data this code does not map survives a read followed by a write.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fills the given instance, or a new one when instance is null, from the current message.
        /// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-message, and
        /// that ends the loop.
        /// </summary>
        private static EnergyPresentRecord Read(EnergyPresentRecord instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is built only once a field arrives. NoteObject registers
                            // it with the reader right after construction, before any value is
                            // assigned.
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // The value and its Specified flag are set together, so a field that
                            // was read will be written again by the matching Write. If field 1
                            // appears twice, the later value overwrites the earlier one.
                            instance.record_key = reader.ReadInt32();
                            instance.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.id = reader.ReadInt32();
                            instance.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.start_hour = reader.ReadInt32();
                            instance.start_hourSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // Values are taken as read, with no range check: a start_min of 75 or
                            // -5 is stored as it is, and its flag is set.
                            instance.start_min = reader.ReadInt32();
                            instance.start_minSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.end_hour = reader.ReadInt32();
                            instance.end_hourSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.end_min = reader.ReadInt32();
                            instance.end_minSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.energy = reader.ReadInt32();
                            instance.energySpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // If ReadString returns null, any existing time_desc is kept, yet
                            // time_descSpecified is still set to true below.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.time_desc = text;
                            }
                            instance.time_descSpecified = true;
                            continue;
                        }
                }
                // This point is reached only when no case matched, because every matched case ends
                // with continue. An instance is still created so the unknown field has somewhere
                // to go.
                if (instance == null)
                {
                    EnergyPresentRecord created = instance = new EnergyPresentRecord();
                    ProtoReader.NoteObject(created, reader);
                }
                // The unknown field's data is stored on the instance rather than skipped, which is
                // what lets the Write overload append it again.
                reader.AppendExtensionData(instance);
            }
            // A message with no headers at all still yields a fresh, registered object, so this
            // method returns non-null even for zero input bytes.
            if (instance == null)
            {
                EnergyPresentRecord created = instance = new EnergyPresentRecord();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// No fields are mapped for EnergyPresentStruct, so only extension data is written. An
        /// instance holding none produces an empty message.
        /// </summary>
        private static void Write(EnergyPresentStruct instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EnergyPresentStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EnergyPresentStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        private static EnergyPresentStruct Read(EnergyPresentStruct instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // Every field header, whatever its number, is routed to extension data. There is
                // no switch because no field number is mapped for this type.
                if (instance == null)
                {
                    EnergyPresentStruct created = instance = new EnergyPresentStruct();
                    ProtoReader.NoteObject(created, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EnergyPresentStruct created = instance = new EnergyPresentStruct();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the container: version (field 1) and serialize_type and max_index (fields 2 and
        /// 3), then each entry of records as repeated field 4, and finally extension data.
        /// </summary>
        private static void Write(EquipAttach instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttach))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttach), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                // The version string follows the same rule as the other strings: it needs both the
                // flag and a non-null value, or field 1 is omitted.
                string text = instance.version;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // serialize_type and max_index are unsigned, so WriteUInt32 is used. A value of
                // 4000000000 takes five varint bytes without the sign extension an int32 would
                // need.
                ProtoWriter.WriteUInt32(instance.serialize_type, writer);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(instance.max_index, writer);
            }
            // records has no Specified flag. A null list writes nothing, and an empty list also
            // writes nothing because the loop runs zero times, so a reader cannot tell null from
            // empty.
            if (instance.records != null)
            {
                List<EquipAttachRecord> list = instance.records;
                for (int i = 0; i < list.Count; i++)
                {
                    EquipAttachRecord record = list[i];
                    // Each entry gets its own header with field number 4, header byte 0x22.
                    // Entries are not packed together, and this is the shape the repeated-entry
                    // loop in Read consumes.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can emit
                    // the entry's length prefix. The token must be handed back to the same writer,
                    // with nesting closed in reverse order of opening.
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads an EquipAttach container. Fields 1 to 3 go to scalars, field 4 starts a run of
        /// record entries, and any other number is kept as extension data.
        /// </summary>
        private static EquipAttach Read(EquipAttach instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                EquipAttach created = instance = new EquipAttach();
                                ProtoReader.NoteObject(created, reader);
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // As with the other strings, a null read keeps the existing
                                // version while still marking it specified.
                                instance.version = text;
                            }
                            instance.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                EquipAttach created = instance = new EquipAttach();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.serialize_type = reader.ReadUInt32();
                            instance.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                EquipAttach created = instance = new EquipAttach();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // ReadUInt32 pairs with WriteUInt32 on the Write side. Reading these
                            // fields as signed would turn values above 2147483647 negative.
                            instance.max_index = reader.ReadUInt32();
                            instance.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                EquipAttach created = instance = new EquipAttach();
                                ProtoReader.NoteObject(created, reader);
                            }
                            List<EquipAttachRecord> list = instance.records;
                            if (list == null)
                            {
                                list = new List<EquipAttachRecord>();
                            }
                            // The current field number is captured so the loop below can keep
                            // consuming entries for as long as the following headers repeat it.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each entry is a length-delimited sub-message. StartSubItem
                                // limits the reader to that entry's bytes, so the nested Read's
                                // ReadFieldHeader returns 0 at the entry's end instead of running
                                // into the container's next field.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read create the entry itself, so
                                // an entry with no fields still yields an EquipAttachRecord object
                                // rather than null.
                                EquipAttachRecord item = Read((EquipAttachRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // Entries are added in stream order. The loop continues only while
                                // the next header carries the same field number: three consecutive
                                // field-4 entries take three passes, and a different header ends
                                // the loop and is left for the outer ReadFieldHeader.
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (instance == null)
                {
                    EquipAttach created = instance = new EquipAttach();
                    ProtoReader.NoteObject(created, reader);
                }
                // Field numbers other than 1 to 4 end up here, including a known number, so the
                // container keeps them for a later Write.
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EquipAttach created = instance = new EquipAttach();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes an EquipAttachRecord: record_key and id, then the name and icon strings, then
        /// occupation, quality and quality_level as ints. The active_skills entries follow as
        /// repeated field 8.
        /// </summary>
        private static void Write(EquipAttachRecord instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttachRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttachRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.record_key, writer);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.id, writer);
            }
            if (instance.nameSpecified)
            {
                // A null name writes nothing even when nameSpecified is true, so nameSpecified
                // reads back false after a round trip.
                string text = instance.name;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            // Here icon is a string sent as field 4 with wire type String. In
            // EquipAttachSubtypesRecord, icon is an int at field 7, so the two record layouts
            // differ.
            if (instance.iconSpecified)
            {
                string text = instance.icon;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            if (instance.occupationSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.occupation, writer);
            }
            if (instance.qualitySpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.quality, writer);
            }
            if (instance.quality_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.quality_level, writer);
            }
            // Each skill is written through the Active_skills overload as a nested message under
            // field 8, header (8 << 3) | 2 = 0x42. A null or empty list adds no bytes.
            if (instance.active_skills != null)
            {
                List<EquipAttachStruct.Active_skills> list = instance.active_skills;
                for (int i = 0; i < list.Count; i++)
                {
                    EquipAttachStruct.Active_skills record = list[i];
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads one EquipAttachRecord. It is called with null by the container Read for each
        /// field-4 entry, and with a sub-item open, so its loop ends at the entry's boundary.
        /// </summary>
        private static EquipAttachRecord Read(EquipAttachRecord instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.record_key = reader.ReadInt32();
                            instance.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.id = reader.ReadInt32();
                            instance.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.name = text;
                            }
                            instance.nameSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // This string case mirrors the name case: a null result from
                            // ReadString leaves icon as it was but sets iconSpecified.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.icon = text;
                            }
                            instance.iconSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.occupation = reader.ReadInt32();
                            instance.occupationSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.quality = reader.ReadInt32();
                            instance.qualitySpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.quality_level = reader.ReadInt32();
                            instance.quality_levelSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                EquipAttachRecord created = instance = new EquipAttachRecord();
                                ProtoReader.NoteObject(created, reader);
                            }
                            List<EquipAttachStruct.Active_skills> list = instance.active_skills;
                            if (list == null)
                            {
                                list = new List<EquipAttachStruct.Active_skills>();
                            }
                            // The same repeated-entry pattern as the container's records field,
                            // here with field 8 and the Active_skills Read overload, which is also
                            // called with null.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // The token opened here must be closed by EndSubItem before the
                                // next header is checked, otherwise the reader would still be
                                // bounded to the finished skill entry.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                EquipAttachStruct.Active_skills item = Read((EquipAttachStruct.Active_skills)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (instance == null)
                {
                    EquipAttachRecord created = instance = new EquipAttachRecord();
                    ProtoReader.NoteObject(created, reader);
                }
                // Unknown fields inside a record entry stay on that record, not on the container,
                // because the sub-item limits what this loop can see.
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EquipAttachRecord created = instance = new EquipAttachRecord();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// As with EnergyPresentStruct, no fields are mapped, so only stored extension data is
        /// emitted.
        /// </summary>
        private static void Write(EquipAttachStruct instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttachStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttachStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        private static EquipAttachStruct Read(EquipAttachStruct instance, ProtoReader reader)
        {
            int num;
            // All headers go to extension data, and an empty message still produces a registered
            // instance.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    EquipAttachStruct created = instance = new EquipAttachStruct();
                    ProtoReader.NoteObject(created, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EquipAttachStruct created = instance = new EquipAttachStruct();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes a skill entry: num, type and id as optional int fields 1 to 3, with header bytes
        /// 0x08, 0x10 and 0x18 when their flags are set.
        /// </summary>
        private static void Write(EquipAttachStruct.Active_skills instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttachStruct.Active_skills))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttachStruct.Active_skills), instance.GetType());
            }
            if (instance.numSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.num, writer);
            }
            if (instance.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.type, writer);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.id, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a skill entry inside the sub-item opened by EquipAttachRecord's Read. Since it is
        /// called with null there, it always creates and returns its own object.
        /// </summary>
        private static EquipAttachStruct.Active_skills Read(EquipAttachStruct.Active_skills instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                EquipAttachStruct.Active_skills created = instance = new EquipAttachStruct.Active_skills();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.num = reader.ReadInt32();
                            instance.numSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                EquipAttachStruct.Active_skills created = instance = new EquipAttachStruct.Active_skills();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.type = reader.ReadInt32();
                            instance.typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                EquipAttachStruct.Active_skills created = instance = new EquipAttachStruct.Active_skills();
                                ProtoReader.NoteObject(created, reader);
                            }
                            // A header for field 3 sets id and idSpecified. A repeated field 3
                            // overwrites the earlier value.
                            instance.id = reader.ReadInt32();
                            instance.idSpecified = true;
                            continue;
                        }
                }
                if (instance == null)
                {
                    EquipAttachStruct.Active_skills created = instance = new EquipAttachStruct.Active_skills();
                    ProtoReader.NoteObject(created, reader);
                }
                // Fields other than 1 to 3 are kept with the skill entry's extension data, so they
                // are written back by the Active_skills Write.
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EquipAttachStruct.Active_skills created = instance = new EquipAttachStruct.Active_skills();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// Has the same layout as the EquipAttach Write (version, serialize_type, max_index, then
        /// repeated field 4), but the entries are EquipAttachSubtypesRecord.
        /// </summary>
        private static void Write(EquipAttachSubtypes instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttachSubtypes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttachSubtypes), instance.GetType());
            }
            if (instance.versionSpecified)
            {
                string text = instance.version;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(instance.serialize_type, writer);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(instance.max_index, writer);
            }
            // As with EquipAttach, null and empty records lists both produce no field-4 bytes.
            if (instance.records != null)
            {
                List<EquipAttachSubtypesRecord> list = instance.records;
                for (int i = 0; i < list.Count; i++)
                {
                    EquipAttachSubtypesRecord record = list[i];
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Mirrors the EquipAttach Read with the same field numbers. Field-4 entries are decoded
        /// through the EquipAttachSubtypesRecord Read.
        /// </summary>
        private static EquipAttachSubtypes Read(EquipAttachSubtypes instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                                ProtoReader.NoteObject(created, reader);
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.version = text;
                            }
                            instance.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.serialize_type = reader.ReadUInt32();
                            instance.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                                ProtoReader.NoteObject(created, reader);
                            }
                            instance.max_index = reader.ReadUInt32();
                            instance.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                                ProtoReader.NoteObject(created, reader);
                            }
                            List<EquipAttachSubtypesRecord> list = instance.records;
                            if (list == null)
                            {
                                list = new List<EquipAttachSubtypesRecord>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // The null argument lets the record Read construct and register
                                // each entry itself. An entry with no fields still produces an
                                // object that is added to the list.
                                EquipAttachSubtypesRecord item = Read((EquipAttachSubtypesRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (instance == null)
                {
                    EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                    ProtoReader.NoteObject(created, reader);
                }
                // Unknown container fields are kept on the EquipAttachSubtypes instance, as in the
                // other Reads.
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                EquipAttachSubtypes created = instance = new EquipAttachSubtypes();
                ProtoReader.NoteObject(created, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes a subtype record in field order 1 to 7: record_key, id and name, then two
        /// repeated nested lists (magic_ids at 4, cost_items at 5), then cost_gold and icon as
        /// ints.
        /// </summary>
        private static void Write(EquipAttachSubtypesRecord instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipAttachSubtypesRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipAttachSubtypesRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.record_key, writer);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.id, writer);
            }
            if (instance.nameSpecified)
            {
                string text = instance.name;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            // Each magic_ids entry is written through its own Write overload as a field-4
            // sub-message, header 0x22, bracketed by a sub-item token like the other lists.
            if (instance.magic_ids != null)
            {
                List<EquipAttachSubtypesStruct.Magic_ids> magicIds = instance.magic_ids;
                for (int i = 0; i < magicIds.Count; i++)
                {
                    EquipAttachSubtypesStruct.Magic_ids record = magicIds[i];
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // cost_items are written after all magic_ids entries. Each entry carries its own
            // field-5 header (0x2A), so a reader can separate the two lists by field number alone.
            if (instance.cost_items != null)
            {
                List<EquipAttachSubtypesStruct.Cost_items> costItems = instance.cost_items;
                for (int j = 0; j < costItems.Count; j++)
                {
                    EquipAttachSubtypesStruct.Cost_items record2 = costItems[j];
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record2, writer);
                    Write(record2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // cost_gold and icon return to flag-controlled scalars after the lists. A cost_gold of
            // 0 with its flag set is still written as 0x30 0x00.
            if (instance.cost_goldSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.cost_gold, writer);
            }
            if (instance.iconSpecified)
            {
                // icon is an int here, sent as a varint at field 7 with header (7 << 3) | 0 =
                // 0x38.
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.icon, writer);
            }
            // Extension data goes last, after both lists and the trailing scalars, keeping the
            // known fields in ascending order ahead of it.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        #endregion
    }
}
