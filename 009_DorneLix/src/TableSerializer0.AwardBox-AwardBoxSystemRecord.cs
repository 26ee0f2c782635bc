/*
 * Serializes and deserializes award box table data with protobuf-net's ProtoReader and
 * ProtoWriter, using one static Read or Write overload per message type inside a partial TypeModel
 * class. The top-level tables AwardBox, AwardBoxGroup and AwardBoxSystem carry a version string,
 * two unsigned counters and a repeated field 4 of records. Their methods call the matching record
 * overload for each length-delimited sub-message, and the group record overloads in turn call the
 * nested Box overload. Every Read creates its object lazily on the first field header, registers
 * it with the reader, and sends unrecognized field numbers into extension data. Every Write emits
 * scalar and string fields only when their Specified flag is set and repeated fields only when
 * their list is non-null, then appends that extension data.
 */
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    using table;

    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Pass null to build a new AwardBox, or an existing instance to merge incoming fields into
        /// it. The loop runs until ReadFieldHeader returns 0 or less, which ends the current
        /// message or sub-item. With no fields at all, the method still returns a fresh, empty
        /// object rather than null.
        /// </summary>
        private static AwardBox Read(AwardBox instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        // Each case repeats this guard because any field may arrive first.
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists.
                        if (instance == null)
                        {
                            instance = new AwardBox();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string x = reader.ReadString();
                            // A null string leaves any earlier version untouched, yet
                            // versionSpecified is still set below, so a merge keeps the old text
                            // while marking the field present.
                            if (x != null)
                            {
                                instance.version = x;
                            }
                        }
                        instance.versionSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBox();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 2 arrives as a varint and is read as unsigned 32-bit. The
                        // Specified flag records its presence so a later Write emits it again.
                        instance.serialize_type = reader.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            instance = new AwardBox();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.max_index = reader.ReadUInt32();
                        instance.max_indexSpecified = true;
                        continue;

                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new AwardBox();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 4 is a repeated sub-message. Items are appended to the instance's
                        // existing records list when it has one, and otherwise to a new list.
                        List<AwardBoxRecord> list = instance.records ?? new List<AwardBoxRecord>();
                        // The field number is captured so the do-while keeps reading for as long
                        // as the next header repeats the same number.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // StartSubItem and EndSubItem bracket each length-delimited record.
                            // The nested Read therefore stops at that record's end instead of
                            // consuming the rest of the stream.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AwardBoxRecord item = Read((AwardBoxRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // TryReadFieldHeader consumes the next header only when it matches field
                        // 4. Any other header is left for ReadFieldHeader at the top of the loop,
                        // and a later, non-adjacent field 4 re-enters this case.
                        continue;
                    }
                }
                // Reached only for field numbers the switch does not handle. The raw field is kept
                // as extension data so it can be written back unchanged.
                if (instance == null)
                {
                    instance = new AwardBox();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            // Reached when the message had no fields, for example a zero-length sub-item; the
            // caller still receives an instance.
            if (instance == null)
            {
                instance = new AwardBox();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes an AwardBoxGroup in ascending field order, 1 through 4. The exact type comparison
        /// makes ThrowUnexpectedSubtype fire for any subclass, because only the members declared on
        /// AwardBoxGroup are written.
        /// </summary>
        private static void Write(AwardBoxGroup instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxGroup))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxGroup), instance.GetType());
            }
            // The version is written only when it is both marked specified and non-null; a
            // specified but null version produces no field at all.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                // WireType.Variant encodes the unsigned value as a base-128 varint, so 100 takes
                // one byte and 300 takes two (0xAC 0x02).
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(instance.serialize_type, writer);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(instance.max_index, writer);
            }
            // A null list writes nothing, and so does an empty list, because the loop body never
            // runs.
            if (instance.records != null)
            {
                foreach (AwardBoxGroupRecord box in instance.records)
                {
                    // Each record gets its own field 4 header with the length-delimited wire type,
                    // one byte 0x22 since (4 << 3) | 2 = 34. StartSubItem and EndSubItem frame the
                    // record's bytes with their length.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(box, writer);
                    // Resolves to the AwardBoxGroupRecord overload, which writes the record's own
                    // fields and nested boxes.
                    Write(box, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data captured by Read is appended after all known fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes an AwardBoxGroup using the same field numbers and wire types that
        /// Write(AwardBoxGroup) emits. Each field 4 sub-message is handed to the
        /// AwardBoxGroupRecord overload.
        /// </summary>
        private static AwardBoxGroup Read(AwardBoxGroup instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroup();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // As with the other string fields, a null result keeps the earlier
                            // value while still setting the Specified flag.
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.version = x;
                            }
                        }
                        instance.versionSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroup();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // The value is read as unsigned, matching WriteUInt32 on the writing side.
                        instance.serialize_type = reader.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroup();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.max_index = reader.ReadUInt32();
                        instance.max_indexSpecified = true;
                        continue;

                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new AwardBoxGroup();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Records are appended to the existing list when records is already set,
                        // so merging into an instance adds to what it held.
                        List<AwardBoxGroupRecord> list = instance.records ?? new List<AwardBoxGroupRecord>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // The sub-item token limits the nested Read to one record's bytes;
                            // EndSubItem then checks that the record was fully consumed and moves
                            // the reader past it.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AwardBoxGroupRecord item = Read((AwardBoxGroupRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Fields with unknown numbers go into extension data rather than being dropped.
                if (instance == null)
                {
                    instance = new AwardBoxGroup();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            // A group with no fields still comes back as a new, empty instance.
            if (instance == null)
            {
                instance = new AwardBoxGroup();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes one group record: three signed ints as fields 1 to 3, then each Box as a
        /// length-delimited field 4. WriteInt32 sign-extends negative values to 64 bits, so -1
        /// takes ten bytes while 1 takes one.
        /// </summary>
        private static void Write(AwardBoxGroupRecord instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxGroupRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxGroupRecord), instance.GetType());
            }
            // Scalar fields are gated only by their Specified flag, so a value of 0 is still
            // written when the flag is set.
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
            if (instance.indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.index, writer);
            }
            // A null box list writes nothing; otherwise every Box, in list order, becomes a
            // separate field 4 entry.
            if (instance.box != null)
            {
                foreach (AwardBoxGroupStruct.Box box in instance.box)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(box, writer);
                    // Resolves to the Box overload, which writes id and prop as fields 1 and 2.
                    Write(box, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes a group record whose fields 1 to 3 are signed ints and whose field 4 repeats Box
        /// sub-messages. Unknown fields go to extension data, and an empty record still returns an
        /// instance.
        /// </summary>
        private static AwardBoxGroupRecord Read(AwardBoxGroupRecord instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // ReadInt32 matches the WriteInt32 used for fields 1 to 3, so negative
                        // keys survive a round trip.
                        instance.record_key = reader.ReadInt32();
                        instance.record_keySpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.id = reader.ReadInt32();
                        instance.idSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.index = reader.ReadInt32();
                        instance.indexSpecified = true;
                        continue;

                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Boxes are appended to the existing box list when one is present.
                        List<AwardBoxGroupStruct.Box> list = instance.box ?? new List<AwardBoxGroupStruct.Box>();
                        // Consecutive field 4 entries are read in one pass; the loop stops at the
                        // first header with a different number.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each Box starts from null, so every entry becomes a separate object
                            // and none are merged into earlier ones.
                            AwardBoxGroupStruct.Box item = Read((AwardBoxGroupStruct.Box)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Unknown field numbers are kept as extension data on the record.
                if (instance == null)
                {
                    instance = new AwardBoxGroupRecord();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new AwardBoxGroupRecord();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// This serializer knows no fields of AwardBoxGroupStruct, so after the exact type check
        /// its entire encoding is whatever extension data it carries.
        /// </summary>
        private static void Write(AwardBoxGroupStruct instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxGroupStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxGroupStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Every field header counts as unknown here, so each field is stored whole as extension
        /// data. An instance is created on the first header, or at the end when there are none.
        /// </summary>
        private static AwardBoxGroupStruct Read(AwardBoxGroupStruct instance, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (instance == null)
                {
                    instance = new AwardBoxGroupStruct();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new AwardBoxGroupStruct();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes a Box as two optional signed ints: field 1 for id and field 2 for prop, each
        /// gated by its Specified flag.
        /// </summary>
        private static void Write(AwardBoxGroupStruct.Box instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxGroupStruct.Box))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxGroupStruct.Box), instance.GetType());
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The header for field 1 varint is the single byte 0x08, so id = 5 encodes as 08
                // 05.
                ProtoWriter.WriteInt32(instance.id, writer);
            }
            if (instance.propSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.prop, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes a Box from the two signed int fields that Write(AwardBoxGroupStruct.Box) emits.
        /// Any other field number goes to extension data.
        /// </summary>
        private static AwardBoxGroupStruct.Box Read(AwardBoxGroupStruct.Box instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupStruct.Box();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // A repeated field 1 overwrites the earlier id, so the last value read
                        // wins.
                        instance.id = reader.ReadInt32();
                        instance.idSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBoxGroupStruct.Box();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.prop = reader.ReadInt32();
                        instance.propSpecified = true;
                        continue;
                }
                // Both known fields end in continue, so only unrecognized numbers reach this
                // point.
                if (instance == null)
                {
                    instance = new AwardBoxGroupStruct.Box();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            // An empty Box sub-message still yields a new instance.
            if (instance == null)
            {
                instance = new AwardBoxGroupStruct.Box();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes an AwardBoxRecord as eight optional fields in ascending order. Fields 1, 2, 7 and
        /// 8 are signed int varints, and fields 3 to 6 are strings that also need a non-null value.
        /// </summary>
        private static void Write(AwardBoxRecord instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxRecord), instance.GetType());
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
                // Copying the string into a local lets the null test and the write use the same
                // value.
                string name = instance.name;
                if (name != null)
                {
                    // Strings use the length-delimited wire type; WriteString encodes the text as
                    // UTF-8 after its byte length.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (instance.quality_nameSpecified)
            {
                string quality_name = instance.quality_name;
                if (quality_name != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(quality_name, writer);
                }
            }
            if (instance.descSpecified)
            {
                string desc = instance.desc;
                if (desc != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(desc, writer);
                }
            }
            if (instance.iconSpecified)
            {
                string icon = instance.icon;
                if (icon != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(icon, writer);
                }
            }
            // Field 7 follows the string fields, preserving ascending field order on the wire.
            if (instance.award_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.award_id, writer);
            }
            if (instance.unlock_timeSpecified)
            {
                // Field 8's header is the single byte 0x40, since (8 << 3) | 0 = 64.
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.unlock_time, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes an AwardBoxRecord field by field. Repeated scalar fields overwrite earlier
        /// values, and null strings leave earlier values in place.
        /// </summary>
        private static AwardBoxRecord Read(AwardBoxRecord instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.record_key = reader.ReadInt32();
                        instance.record_keySpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.id = reader.ReadInt32();
                        instance.idSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // Null text is ignored, but nameSpecified still becomes true, so a
                            // round trip then writes the older name or, when that is null, skips
                            // field 3.
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.name = x;
                            }
                        }
                        instance.nameSpecified = true;
                        continue;

                    case 4:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.quality_name = x;
                            }
                        }
                        instance.quality_nameSpecified = true;
                        continue;

                    case 5:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.desc = x;
                            }
                        }
                        instance.descSpecified = true;
                        continue;

                    case 6:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.icon = x;
                            }
                        }
                        instance.iconSpecified = true;
                        continue;

                    case 7:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // award_id and unlock_time are read as signed ints, matching fields 7 and
                        // 8 in Write(AwardBoxRecord).
                        instance.award_id = reader.ReadInt32();
                        instance.award_idSpecified = true;
                        continue;

                    case 8:
                        if (instance == null)
                        {
                            instance = new AwardBoxRecord();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.unlock_time = reader.ReadInt32();
                        instance.unlock_timeSpecified = true;
                        continue;
                }
                // Field numbers outside 1 to 8 are kept as extension data and appended again on
                // the next Write.
                if (instance == null)
                {
                    instance = new AwardBoxRecord();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            // A record with no fields is returned as a new, empty instance.
            if (instance == null)
            {
                instance = new AwardBoxRecord();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// This serializer knows no fields of AwardBoxStruct, so its output is only its extension
        /// data, after the exact type check.
        /// </summary>
        private static void Write(AwardBoxStruct instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// All headers are treated as unknown and stored as extension data. The instance is created
        /// on the first one, or after the loop when there are none.
        /// </summary>
        private static AwardBoxStruct Read(AwardBoxStruct instance, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (instance == null)
                {
                    instance = new AwardBoxStruct();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new AwardBoxStruct();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes an AwardBoxSystem in ascending field order 1 to 4, with the same version,
        /// counters and record-list layout as Write(AwardBoxGroup), but each record goes through
        /// the AwardBoxSystemRecord overload.
        /// </summary>
        private static void Write(AwardBoxSystem instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxSystem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxSystem), instance.GetType());
            }
            // The version is skipped unless it is both specified and non-null.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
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
            // Records are written in list order, each as its own length-delimited field 4 entry; a
            // null or empty list writes nothing.
            if (instance.records != null)
            {
                foreach (AwardBoxSystemRecord record in instance.records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes an AwardBoxSystem by the same pattern as the other top-level tables. Field 4
        /// entries are decoded by the AwardBoxSystemRecord overload.
        /// </summary>
        private static AwardBoxSystem Read(AwardBoxSystem instance, ProtoReader reader)
        {
            int firstTag;
            while ((firstTag = reader.ReadFieldHeader()) > 0)
            {
                switch (firstTag)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new AwardBoxSystem();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string x = reader.ReadString();
                            if (x != null)
                            {
                                instance.version = x;
                            }
                        }
                        instance.versionSpecified = true;
                        continue;

                    case 2:
                        if (instance == null)
                        {
                            instance = new AwardBoxSystem();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 2 is read as an unsigned varint, matching WriteUInt32 in
                        // Write(AwardBoxSystem).
                        instance.serialize_type = reader.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        continue;

                    case 3:
                        if (instance == null)
                        {
                            instance = new AwardBoxSystem();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.max_index = reader.ReadUInt32();
                        instance.max_indexSpecified = true;
                        continue;

                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new AwardBoxSystem();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // New records are appended to the existing records list when one is
                        // present.
                        List<AwardBoxSystemRecord> list = instance.records ?? new List<AwardBoxSystemRecord>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each record is read inside its own sub-item bounds, so a malformed
                            // record cannot read into the next one unnoticed.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a fresh record for every
                            // entry.
                            AwardBoxSystemRecord item = Read((AwardBoxSystemRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Unknown field numbers on the system table are kept as extension data.
                if (instance == null)
                {
                    instance = new AwardBoxSystem();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new AwardBoxSystem();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes an AwardBoxSystemRecord: optional fields 1 to 6 gated by Specified flags, then
        /// four repeated int lists as fields 7 to 10. Each list is written only when non-null, so
        /// an empty list writes nothing.
        /// </summary>
        private static void Write(AwardBoxSystemRecord instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(AwardBoxSystemRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AwardBoxSystemRecord), instance.GetType());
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
            // The icon string needs both its Specified flag and a non-null value before field 3 is
            // written.
            if (instance.iconSpecified)
            {
                string icon = instance.icon;
                if (icon != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(icon, writer);
                }
            }
            if (instance.win_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.win_value, writer);
            }
            if (instance.fail_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.fail_value, writer);
            }
            if (instance.time_costSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.time_cost, writer);
            }
            // Repeated ints use the unpacked encoding, with one header per value. The list [5, 7]
            // becomes 38 05 38 07, since field 7's varint header is (7 << 3) | 0 = 0x38.
            if (instance.max_value != null)
            {
                foreach (int maxValue in instance.max_value)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(maxValue, writer);
                }
            }
            if (instance.group_id != null)
            {
                // group_id values go out as field 8 in list order, so order is preserved on the
                // wire.
                foreach (int groupId in instance.group_id)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(groupId, writer);
                }
            }
            if (instance.new_max_value != null)
            {
                // new_max_value uses the same unpacked layout under field 9.
                foreach (int newMaxValue in instance.new_max_value)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(newMaxValue, writer);
                }
            }
            if (instance.new_box_id != null)
            {
                foreach (int newBoxId in instance.new_box_id)
                {
                    // Field 10 still fits a one-byte header, 0x50, because field numbers up to 15
                    // need only one byte.
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(newBoxId, writer);
                }
            }
            // Extension data is appended last, after the repeated fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
