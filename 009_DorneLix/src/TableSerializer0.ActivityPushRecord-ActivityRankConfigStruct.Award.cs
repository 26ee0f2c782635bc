/*
 * Converts a group of table types to and from the protobuf wire format, with one Write and one
 * Read overload per type in a partial TypeModel. Each Write checks the exact runtime type, emits
 * only flagged fields in ascending field order, then re-emits stored unknown fields. Each Read
 * loops over field headers until the current message ends. It creates its object lazily, sets each
 * value along with its Specified flag, and keeps unrecognised fields as extension data. Rank
 * configs carry records and records carry awards, each nested as a length-delimited sub-item, so
 * the overloads call one another inside StartSubItem/EndSubItem pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes an ActivityPushRecord as fields 1 through 7. All are int32 varints except field
        /// 6, the texture path, which is length-delimited. A field whose Specified flag is false is
        /// left out entirely, so a reader sees it as absent rather than as zero.
        /// </summary>
        private static void Write(table.ActivityPushRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted and a subclass instance throws, since this writer
            // knows only the declared fields of this one type.
            if (obj.GetType() != typeof(table.ActivityPushRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityPushRecord), obj.GetType());

            if (obj.record_keySpecified)
            {
                // Field 1 with wire type Variant encodes as the tag byte 0x08, so record_key = 5
                // produces the two bytes 08 05. Under the protobuf encoding a negative int32 is
                // sign-extended and takes ten bytes after the tag.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.activity_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.activity_id, writer);
            }
            if (obj.sort_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.sort_id, writer);
            }
            if (obj.open_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.open_level, writer);
            }
            if (obj.texture_pathSpecified)
            {
                // A path that is flagged as specified but is null is skipped without error, so the
                // flag alone does not guarantee that field 6 is written.
                string val = obj.texture_path;
                if (val != null)
                {
                    // Field 6 with wire type String gives the tag byte (6 << 3) | 2 = 0x32,
                    // followed by the length and the UTF-8 bytes of the path.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.is_openSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.is_open, writer);
            }
            // Unknown fields captured by an earlier Read are re-emitted last, after the known
            // fields, so fields this code does not recognise survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an ActivityPushRecord, merging into obj when one is passed and otherwise building
        /// a new instance. A later occurrence of the same scalar field overwrites an earlier one.
        /// </summary>
        private static table.ActivityPushRecord Read(table.ActivityPushRecord obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                // A header of zero or less marks the end of the current message, either the end of
                // the input or the end of the enclosing sub-item's length.
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        // Unrecognised field numbers still need a target object, so the instance
                        // is created here before the raw field is stored as extension data for
                        // later re-emission.
                        if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            // Each case creates the instance on first use and passes it to
                            // NoteObject, so the reader is told about the object being built
                            // before any value is set on it.
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.record_key = reader.ReadInt32();
                            // Setting the flag is what makes the matching Write emit this field
                            // again. A value read as zero is still marked as specified and will be
                            // written back.
                            obj.record_keySpecified = true;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.activity_id = reader.ReadInt32();
                            obj.activity_idSpecified = true;
                        }
                        break;
                    case 4:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.sort_id = reader.ReadInt32();
                            obj.sort_idSpecified = true;
                        }
                        break;
                    case 5:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.open_level = reader.ReadInt32();
                            obj.open_levelSpecified = true;
                        }
                        break;
                    case 6:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            string val = reader.ReadString();
                            // The string is assigned only when it is non-null, leaving any
                            // existing path in place otherwise, while the flag is set either way.
                            if (val != null) obj.texture_path = val;
                            obj.texture_pathSpecified = true;
                        }
                        break;
                    case 7:
                        {
                            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.is_open = reader.ReadInt32();
                            obj.is_openSpecified = true;
                        }
                        break;
                }
            }
            // An empty message still yields a fresh instance here, so this method does not return
            // null.
            if (obj == null) { table.ActivityPushRecord __newItem = new table.ActivityPushRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }
        /// <summary>
        /// ActivityPushStruct has no known fields, so writing it consists only of the type check
        /// and re-emitting whatever extension data it carries.
        /// </summary>
        private static void Write(table.ActivityPushStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.ActivityPushStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityPushStruct), obj.GetType());

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field of an ActivityPushStruct falls into the default branch, so its whole content
        /// is kept as extension data and handed back out by the matching Write.
        /// </summary>
        private static table.ActivityPushStruct Read(table.ActivityPushStruct obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        if (obj == null) { table.ActivityPushStruct __newItem = new table.ActivityPushStruct(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { table.ActivityPushStruct __newItem = new table.ActivityPushStruct(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }
        /// <summary>
        /// Writes an ActivityRankConfig as a version string in field 1 and two uint32 values in
        /// fields 2 and 3, followed by each entry of records as its own field-4 sub-message.
        /// </summary>
        private static void Write(table.ActivityRankConfig obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.ActivityRankConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityRankConfig), obj.GetType());

            if (obj.versionSpecified)
            {
                string val = obj.version;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                // These values are unsigned, so they go through WriteUInt32 and never take the
                // ten-byte form that a negative int32 needs.
                uint val = obj.serialize_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
            }
            if (obj.max_indexSpecified)
            {
                uint val = obj.max_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
            }
            // Records are written without any Specified flag. A null list and an empty list both
            // write nothing, so a reader cannot tell the two apart.
            List<table.ActivityRankConfigRecord> list = obj.records;
            if (list != null)
            {
                foreach (table.ActivityRankConfigRecord subItem in list)
                {
                    // Each record repeats the field-4 header, tag byte 0x22, because nested
                    // messages are written one header per element rather than as one packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so that the writer can
                    // prefix the record with its length. They must stay paired around each item.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                    // A null element in the list reaches the GetType call in the record overload
                    // and throws there.
                    Write(subItem, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an ActivityRankConfig, filling the version and the two counters and adding each
        /// field-4 sub-message as a new ActivityRankConfigRecord.
        /// </summary>
        private static table.ActivityRankConfig Read(table.ActivityRankConfig obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            string val = reader.ReadString();
                            if (val != null) obj.version = val;
                            obj.versionSpecified = true;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.serialize_type = reader.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.max_index = reader.ReadUInt32();
                            obj.max_indexSpecified = true;
                        }
                        break;
                    case 4:
                        {
                            if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            List<table.ActivityRankConfigRecord> list = obj.records;
                            if (list == null) { list = new List<table.ActivityRankConfigRecord>(); }
                            // FieldNumber still holds 4 here. It is kept so that the loop below
                            // can go on consuming consecutive field-4 headers without returning to
                            // the outer switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                // Opening the sub-item limits the reader to the record's length,
                                // so the nested Read stops at the record's end when
                                // ReadFieldHeader returns zero.
                                var subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read build a new record for each
                                // entry instead of merging into an existing one.
                                list.Add(Read((table.ActivityRankConfigRecord)null, reader));
                                ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        break;
                }
            }
            if (obj == null) { table.ActivityRankConfig __newItem = new table.ActivityRankConfig(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }
        /// <summary>
        /// Writes an ActivityRankConfigRecord as seven int32 fields numbered 1 to 7, each only when
        /// flagged, followed by its award list as repeated field-8 sub-messages.
        /// </summary>
        private static void Write(table.ActivityRankConfigRecord obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.ActivityRankConfigRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityRankConfigRecord), obj.GetType());

            if (obj.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.index, writer);
            }
            if (obj.sub_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.sub_id, writer);
            }
            // The two condition bounds are separate fields 5 and 6, each written under its own
            // flag, so either one may appear without the other.
            if (obj.condition_minSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.condition_min, writer);
            }
            if (obj.condition_maxSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.condition_max, writer);
            }
            if (obj.max_countSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.max_count, writer);
            }
            List<table.ActivityRankConfigStruct.Award> list = obj.award;
            if (list != null)
            {
                foreach (table.ActivityRankConfigStruct.Award subItem in list)
                {
                    // Field 8 with wire type String gives the tag byte (8 << 3) | 2 = 0x42, and
                    // one such header precedes every award.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                    Write(subItem, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads one record. It is called from the rank-config Read with obj null inside an open
        /// sub-item, so its loop ends at the record's length boundary.
        /// </summary>
        private static table.ActivityRankConfigRecord Read(table.ActivityRankConfigRecord obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.record_key = reader.ReadInt32();
                            obj.record_keySpecified = true;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.index = reader.ReadInt32();
                            obj.indexSpecified = true;
                        }
                        break;
                    case 4:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.sub_id = reader.ReadInt32();
                            obj.sub_idSpecified = true;
                        }
                        break;
                    case 5:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.condition_min = reader.ReadInt32();
                            obj.condition_minSpecified = true;
                        }
                        break;
                    case 6:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.condition_max = reader.ReadInt32();
                            obj.condition_maxSpecified = true;
                        }
                        break;
                    case 7:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.max_count = reader.ReadInt32();
                            obj.max_countSpecified = true;
                        }
                        break;
                    case 8:
                        {
                            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            List<table.ActivityRankConfigStruct.Award> list = obj.award;
                            if (list == null) { list = new List<table.ActivityRankConfigStruct.Award>(); }
                            // Uses the same adjacency loop as for records: consecutive field-8
                            // headers are consumed here, each as its own award sub-message.
                            int field = reader.FieldNumber;
                            do
                            {
                                var subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each award is read into a fresh instance, since null is passed
                                // as the target.
                                list.Add(Read((table.ActivityRankConfigStruct.Award)null, reader));
                                ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        break;
                }
            }
            if (obj == null) { table.ActivityRankConfigRecord __newItem = new table.ActivityRankConfigRecord(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }
        /// <summary>
        /// ActivityRankConfigStruct has no fields of its own, so only its extension data is
        /// written. Its nested Award type has separate overloads below.
        /// </summary>
        private static void Write(table.ActivityRankConfigStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.ActivityRankConfigStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityRankConfigStruct), obj.GetType());

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// All content is routed to extension data, just as with ActivityPushStruct.
        /// </summary>
        private static table.ActivityRankConfigStruct Read(table.ActivityRankConfigStruct obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        if (obj == null) { table.ActivityRankConfigStruct __newItem = new table.ActivityRankConfigStruct(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { table.ActivityRankConfigStruct __newItem = new table.ActivityRankConfigStruct(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }
        /// <summary>
        /// Writes an Award as three int32 varints: type as field 1, id as field 2 and num as field
        /// 3. For example, type 1, id 1001 and num 2 give the bytes 08 01 10 E9 07 18 02.
        /// </summary>
        private static void Write(table.ActivityRankConfigStruct.Award obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.ActivityRankConfigStruct.Award)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityRankConfigStruct.Award), obj.GetType());

            if (obj.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.num, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an Award sub-message. A field absent from the bytes leaves its value and Specified
        /// flag untouched, so it is only written again if it was already flagged.
        /// </summary>
        private static table.ActivityRankConfigStruct.Award Read(table.ActivityRankConfigStruct.Award obj, ProtoBuf.ProtoReader reader)
        {
            while (true)
            {
                int num = reader.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    default:
                        if (obj == null) { table.ActivityRankConfigStruct.Award __newItem = new table.ActivityRankConfigStruct.Award(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) { table.ActivityRankConfigStruct.Award __newItem = new table.ActivityRankConfigStruct.Award(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.type = reader.ReadInt32();
                            obj.typeSpecified = true;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null) { table.ActivityRankConfigStruct.Award __newItem = new table.ActivityRankConfigStruct.Award(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null) { table.ActivityRankConfigStruct.Award __newItem = new table.ActivityRankConfigStruct.Award(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
                            obj.num = reader.ReadInt32();
                            obj.numSpecified = true;
                        }
                        break;
                }
            }
            // An award sub-item with no fields still produces an instance, so the record's list
            // gains one entry for every field-8 occurrence.
            if (obj == null) { table.ActivityRankConfigStruct.Award __newItem = new table.ActivityRankConfigStruct.Award(); ProtoBuf.ProtoReader.NoteObject(__newItem, reader); obj = __newItem; }
            return obj;
        }

    }
}
