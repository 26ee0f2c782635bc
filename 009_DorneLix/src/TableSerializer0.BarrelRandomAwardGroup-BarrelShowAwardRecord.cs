/*
 * Serializes and deserializes a family of award table messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, using one private static Write and one Read overload per type,
 * picked by the parameter type. A container (BarrelRandomAwardGroup or BarrelShowAward) holds a
 * version string, two unsigned counters and a repeated list of record messages. The container's
 * Write and Read call the record overloads inside length-delimited sub-items, and the group record
 * nests Random_award entries the same way. Writes emit only fields whose Specified flag is set, in
 * ascending field order, then any stored unknown fields. Reads create the target lazily, set each
 * value together with its Specified flag, and keep unrecognized fields as extension data so a
 * later Write can pass them through.
 */
namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a BarrelRandomAwardGroup as fields 1 to 4 in ascending order, then its extension
        /// data. A field whose Specified flag is false produces no bytes at all, so the matching
        /// Read never sees it and never sets that flag.
        /// </summary>
        private static void Write(table.BarrelRandomAwardGroup obj, ProtoBuf.ProtoWriter writer)
        {
            // The runtime type must match exactly. A derived instance makes ThrowUnexpectedSubtype
            // raise an exception before any field is written, because this overload only knows the
            // base type's fields.
            if (obj.GetType() != typeof(table.BarrelRandomAwardGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardGroup), obj.GetType());
            }
            if (obj.versionSpecified)
            {
                string version = obj.version;
                // Both the flag and a non-null string are required. A version that is flagged but
                // null is dropped here, so Read never receives field 1 and never sets
                // versionSpecified.
                if (version != null)
                {
                    // Wire type String means length-delimited: field 1's header is the single byte
                    // (1 << 3) | 2 = 10, followed by the UTF-8 byte length and then the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                // Variant means varint encoding. For example, a serialize_type of 300 becomes
                // header byte (2 << 3) | 0 = 16 followed by 0xAC 0x02, with the low seven bits
                // first and the high bit marking a continuation.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            System.Collections.Generic.List<table.BarrelRandomAwardGroupRecord> records = obj.records;
            // A null list writes nothing, and an empty list also writes nothing, so after a round
            // trip the two cases look the same on the wire.
            if (records != null)
            {
                foreach (table.BarrelRandomAwardGroupRecord record in records)
                {
                    // Each element gets its own field 4 header, byte (4 << 3) | 2 = 34, which is
                    // how protobuf encodes a repeated message field. A null element is not
                    // skipped: it reaches the record Write, whose GetType call throws.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem must bracket the nested Write. The token ties
                    // the pair together so the writer can put the byte length of the record's body
                    // in front of it once the body is done.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured by an earlier Read into this object are emitted here, after
            // the known fields, so fields this serializer does not model survive a read-then-write
            // round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the stream or,
        /// inside a sub-item, at the end of that sub-item's length. The obj argument may be null.
        /// The instance is built when the first field arrives or, for an empty message, after the
        /// loop, so every path returns a non-null object.
        /// </summary>
        private static table.BarrelRandomAwardGroup Read(table.BarrelRandomAwardGroup obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                string text;
                if (field == 1)
                {
                    // Each branch repeats this lazy creation so that whichever field comes first
                    // allocates the object. NoteObject registers the new instance with the
                    // reader's object tracking before any of its fields are filled.
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    text = reader.ReadString();
                    // A null result leaves any existing version untouched, yet versionSpecified is
                    // still set to true on the next line.
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    obj.versionSpecified = true;
                    continue;
                }
                uint number;
                if (field == 2)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 2 and 3 are read as unsigned varints. If the same field appears
                    // twice, the later value overwrites the earlier one, so the last occurrence in
                    // the stream wins.
                    number = reader.ReadUInt32();
                    obj.serialize_type = number;
                    obj.serialize_typeSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    number = reader.ReadUInt32();
                    obj.max_index = number;
                    obj.max_indexSpecified = true;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<table.BarrelRandomAwardGroupRecord> records = obj.records;
                    if (records == null)
                    {
                        records = new System.Collections.Generic.List<table.BarrelRandomAwardGroupRecord>();
                    }
                    // The current field number (4) is saved so TryReadFieldHeader consumes the
                    // next header only when it is the same field. Consecutive records are read in
                    // this one inner loop; a field 4 that turns up later, after other fields,
                    // comes back into this branch through the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore stops at the record's end instead of
                        // running on into the parent's fields, and EndSubItem restores the
                        // parent's limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the record Read allocate a fresh instance for every
                        // element, rather than filling an existing one.
                        table.BarrelRandomAwardGroupRecord record = Read((table.BarrelRandomAwardGroupRecord)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        records.Add(record);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Any other field number is not discarded. It is stored through
                // AppendExtensionData, which is what lets the Write above emit it again unchanged.
                if (obj == null)
                {
                    table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }

            // Reached when the message had no fields at all, for example a zero-length sub-item.
            // The caller still gets an empty instance rather than null.
            if (obj == null)
            {
                table.BarrelRandomAwardGroup created = new table.BarrelRandomAwardGroup();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a group record: nine int32 scalars as fields 1 to 9, then each Random_award entry
        /// as a field 10 sub-message, then extension data. WriteInt32 encodes a negative value as a
        /// ten-byte varint, so -1 in field 1 costs eleven bytes with its header, while 1 costs two.
        /// </summary>
        private static void Write(table.BarrelRandomAwardGroupRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // The same exact-type rule as the group Write applies. The check runs before any of
            // this record's body is written.
            if (obj.GetType() != typeof(table.BarrelRandomAwardGroupRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardGroupRecord), obj.GetType());
            }
            // Each scalar is guarded only by its Specified flag, not by its value. A specified
            // zero is still written (header byte 8 plus a single 0 byte), while an unspecified
            // non-zero value is dropped.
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
            if (obj.select_db_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.select_db_index, writer);
            }
            if (obj.select_initial_probSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.select_initial_prob, writer);
            }
            if (obj.select_add_probSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.select_add_prob, writer);
            }
            if (obj.fake_award_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.fake_award_id, writer);
            }
            if (obj.award_db_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.award_db_index, writer);
            }
            if (obj.award_initial_probSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.award_initial_prob, writer);
            }
            if (obj.award_add_probSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.award_add_prob, writer);
            }
            // Each random_award entry is framed the same way as the group's records: a field 10
            // header byte (10 << 3) | 2 = 82, a length, then the entry's own id and weight fields.
            System.Collections.Generic.List<table.BarrelRandomAwardGroupStruct.Random_award> randomAwards = obj.random_award;
            if (randomAwards != null)
            {
                foreach (table.BarrelRandomAwardGroupStruct.Random_award randomAward in randomAwards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(randomAward, writer);
                    Write(randomAward, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data goes after field 10, so any unknown fields follow the nested list in
            // the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the record Write. Fields 1 to 9 fill the int32 scalars and set their flags,
        /// field 10 reads Random_award sub-messages, and any other field becomes extension data.
        /// The shared local value holds each scalar and, in the field 10 branch, the saved field
        /// number.
        /// </summary>
        private static table.BarrelRandomAwardGroupRecord Read(table.BarrelRandomAwardGroupRecord obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                if (field == 1)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt32 accepts the ten-byte form written for negatives, so a -1 written
                    // by the Write above reads back as -1.
                    value = reader.ReadInt32();
                    obj.record_key = value;
                    obj.record_keySpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    obj.idSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.select_db_index = value;
                    obj.select_db_indexSpecified = true;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.select_initial_prob = value;
                    obj.select_initial_probSpecified = true;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.select_add_prob = value;
                    obj.select_add_probSpecified = true;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.fake_award_id = value;
                    obj.fake_award_idSpecified = true;
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.award_db_index = value;
                    obj.award_db_indexSpecified = true;
                    continue;
                }
                if (field == 8)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.award_initial_prob = value;
                    obj.award_initial_probSpecified = true;
                    continue;
                }
                if (field == 9)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.award_add_prob = value;
                    obj.award_add_probSpecified = true;
                    continue;
                }
                if (field == 10)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<table.BarrelRandomAwardGroupStruct.Random_award> randomAwards = obj.random_award;
                    if (randomAwards == null)
                    {
                        randomAwards = new System.Collections.Generic.List<table.BarrelRandomAwardGroupStruct.Random_award>();
                    }
                    // Here value is reused to hold the field number (10) rather than a field
                    // value, for the TryReadFieldHeader check that ends the inner loop.
                    value = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read inside its own sub-item limit, so the Random_award
                        // Read loop ends at that entry's boundary and does not consume the next
                        // field 10 header.
                        table.BarrelRandomAwardGroupStruct.Random_award randomAward = Read((table.BarrelRandomAwardGroupStruct.Random_award)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        randomAwards.Add(randomAward);
                    }
                    while (reader.TryReadFieldHeader(value));
                    continue;
                }
                if (obj == null)
                {
                    table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Unknown field numbers inside a record are kept on the record itself, not on the
                // enclosing group.
                reader.AppendExtensionData(obj);
            }

            // An empty record body, such as a field 10 sub-item of length zero in the parent,
            // still produces a record instance.
            if (obj == null)
            {
                table.BarrelRandomAwardGroupRecord created = new table.BarrelRandomAwardGroupRecord();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// This type has no fields known to this serializer. After the exact-type check, its whole
        /// output is whatever extension data it holds, and an instance with none writes zero bytes.
        /// </summary>
        private static void Write(table.BarrelRandomAwardGroupStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelRandomAwardGroupStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardGroupStruct), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field goes to extension data, and the first one triggers creation of the instance.
        /// An empty message yields a new, empty instance.
        /// </summary>
        private static table.BarrelRandomAwardGroupStruct Read(table.BarrelRandomAwardGroupStruct obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    table.BarrelRandomAwardGroupStruct created = new table.BarrelRandomAwardGroupStruct();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                table.BarrelRandomAwardGroupStruct created = new table.BarrelRandomAwardGroupStruct();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes the two optional int32 fields of a Random_award: id as field 1 and weight as
        /// field 2, followed by extension data. It is called inside a sub-item, so these bytes form
        /// the body that the length prefix measures. For example, id 5 and weight 100 give 08 05 10
        /// 64, a four-byte body.
        /// </summary>
        private static void Write(table.BarrelRandomAwardGroupStruct.Random_award obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelRandomAwardGroupStruct.Random_award))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardGroupStruct.Random_award), obj.GetType());
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.weightSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.weight, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// When called from the record Read, the reader is limited to the entry's length, so
        /// ReadFieldHeader returns 0 at the entry boundary. Reading 08 05 10 64 sets id to 5 and
        /// weight to 100, with both flags true.
        /// </summary>
        private static table.BarrelRandomAwardGroupStruct.Random_award Read(table.BarrelRandomAwardGroupStruct.Random_award obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                if (field == 1)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupStruct.Random_award created = new table.BarrelRandomAwardGroupStruct.Random_award();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    obj.idSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardGroupStruct.Random_award created = new table.BarrelRandomAwardGroupStruct.Random_award();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.weight = value;
                    obj.weightSpecified = true;
                    continue;
                }
                // A field other than 1 or 2 is kept as extension data on this entry, and it still
                // causes the entry to be created.
                if (obj == null)
                {
                    table.BarrelRandomAwardGroupStruct.Random_award created = new table.BarrelRandomAwardGroupStruct.Random_award();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                table.BarrelRandomAwardGroupStruct.Random_award created = new table.BarrelRandomAwardGroupStruct.Random_award();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes the six optional int32 fields of a BarrelRandomAwardRecord as fields 1 to 6, then
        /// extension data. It contains no nested list, so unlike the group record it opens no
        /// sub-items of its own.
        /// </summary>
        private static void Write(table.BarrelRandomAwardRecord obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelRandomAwardRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardRecord), obj.GetType());
            }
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
            if (obj.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
            }
            if (obj.item_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.item_id, writer);
            }
            if (obj.countSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.count, writer);
            }
            // best_award_flag is written as a plain int32 varint like the others. Any int32 value
            // is accepted here, not just 0 or 1.
            if (obj.best_award_flagSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.best_award_flag, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Follows the same pattern as the other Reads. The six known fields each set a value and
        /// its flag, other numbers become extension data, and a message with no fields yields an
        /// empty instance. A field that appears twice keeps the last value read.
        /// </summary>
        private static table.BarrelRandomAwardRecord Read(table.BarrelRandomAwardRecord obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                if (field == 1)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.record_key = value;
                    obj.record_keySpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    obj.idSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.type = value;
                    obj.typeSpecified = true;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.item_id = value;
                    obj.item_idSpecified = true;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.count = value;
                    obj.countSpecified = true;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.best_award_flag = value;
                    obj.best_award_flagSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields numbered 7 and above are not recognized by this overload, so they are
                // kept as extension data and written back after field 6 by the Write above.
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                table.BarrelRandomAwardRecord created = new table.BarrelRandomAwardRecord();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Like BarrelRandomAwardGroupStruct, this type has no known fields. Its Write checks the
        /// exact type and then only emits stored extension data.
        /// </summary>
        private static void Write(table.BarrelRandomAwardStruct obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelRandomAwardStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelRandomAwardStruct), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of a BarrelRandomAwardStruct is stored as extension data, so a
        /// read-then-write round trip reproduces those fields without interpreting them.
        /// </summary>
        private static table.BarrelRandomAwardStruct Read(table.BarrelRandomAwardStruct obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    table.BarrelRandomAwardStruct created = new table.BarrelRandomAwardStruct();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                table.BarrelRandomAwardStruct created = new table.BarrelRandomAwardStruct();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Uses the same layout as the BarrelRandomAwardGroup Write, with BarrelShowAwardRecord
        /// elements under field 4: version as a string in field 1, serialize_type and max_index as
        /// unsigned varints in fields 2 and 3, then one length-delimited sub-message per record.
        /// </summary>
        private static void Write(table.BarrelShowAward obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelShowAward))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelShowAward), obj.GetType());
            }
            if (obj.versionSpecified)
            {
                string version = obj.version;
                // As in the group Write, a version that is flagged but null is not written, so the
                // receiver's versionSpecified stays unset.
                if (version != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            System.Collections.Generic.List<table.BarrelShowAwardRecord> records = obj.records;
            if (records != null)
            {
                foreach (table.BarrelShowAwardRecord record in records)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // The length of each show-award record body is known only after its Write
                    // finishes, which is why the token from StartSubItem must be passed to
                    // EndSubItem.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a BarrelShowAward using the same loop as the group Read: lazy creation on the
        /// first field, string and unsigned scalars with their flags, record sub-messages under
        /// field 4, and extension data for everything else.
        /// </summary>
        private static table.BarrelShowAward Read(table.BarrelShowAward obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                string text;
                if (field == 1)
                {
                    if (obj == null)
                    {
                        table.BarrelShowAward created = new table.BarrelShowAward();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    obj.versionSpecified = true;
                    continue;
                }
                uint number;
                if (field == 2)
                {
                    if (obj == null)
                    {
                        table.BarrelShowAward created = new table.BarrelShowAward();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    number = reader.ReadUInt32();
                    obj.serialize_type = number;
                    obj.serialize_typeSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        table.BarrelShowAward created = new table.BarrelShowAward();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    number = reader.ReadUInt32();
                    obj.max_index = number;
                    obj.max_indexSpecified = true;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        table.BarrelShowAward created = new table.BarrelShowAward();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<table.BarrelShowAwardRecord> records = obj.records;
                    if (records == null)
                    {
                        records = new System.Collections.Generic.List<table.BarrelShowAwardRecord>();
                    }
                    // The saved number (4) lets TryReadFieldHeader read a run of adjacent record
                    // headers inside this branch; it leaves any other header for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is decoded by the BarrelShowAwardRecord Read overload,
                        // inside the sub-item limit set just above.
                        table.BarrelShowAwardRecord record = Read((table.BarrelShowAwardRecord)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        records.Add(record);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (obj == null)
                {
                    table.BarrelShowAward created = new table.BarrelShowAward();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }

            // A zero-length BarrelShowAward message still returns a new, empty instance rather
            // than null.
            if (obj == null)
            {
                table.BarrelShowAward created = new table.BarrelShowAward();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes fields 1 to 5 of a show-award record (record_key, id, type, item_id and count),
        /// each an int32 varint guarded by its Specified flag, then extension data. It writes no
        /// field 6, so its known layout matches the first five fields of BarrelRandomAwardRecord.
        /// </summary>
        private static void Write(table.BarrelShowAwardRecord obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.BarrelShowAwardRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelShowAwardRecord), obj.GetType());
            }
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
            if (obj.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
            }
            if (obj.item_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.item_id, writer);
            }
            if (obj.countSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.count, writer);
            }
            // Extension data comes last here as well, so any unknown fields held by the record
            // follow field 5 in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
