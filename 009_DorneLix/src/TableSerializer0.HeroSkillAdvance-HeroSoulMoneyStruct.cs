/*
 * Encodes and decodes several game table types to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, as overloads of Read and Write on the serializer
 * model. The container types HeroSkillAdvance, HeroSkills and HeroSoulMoney carry a version
 * string, serialize_type and max_index as fields 1 to 3, plus a repeated field 4 of
 * length-delimited record sub-messages. Their methods pass each record to the matching record
 * overload between StartSubItem and EndSubItem. Record types hold int32 varint fields, each
 * written only when its Specified flag is set and flagged again when read. The Struct types have
 * no known fields here, so they round-trip only through extension data, which is also where each
 * Read stores field numbers it does not recognise.
 */
namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills x from the current message, or builds a new HeroSkillAdvance when x is null,
        /// reading field headers until the reader reports the end of the message or enclosing
        /// sub-item. Field 1 is a string, fields 2 and 3 are unsigned varints, and field 4 is a run
        /// of HeroSkillAdvanceRecord sub-messages decoded by the record overload below.
        /// </summary>
        private static global::table.HeroSkillAdvance Read(global::table.HeroSkillAdvance x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes, so
            // this loop also ends at the right place when the method is called for a nested
            // message bounded by StartSubItem.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Unknown field numbers are not dropped: AppendExtensionData copies the raw
                    // field into the object's extension store, so a later Write that calls
                    // ProtoWriter.AppendExtensionData can emit it again and the field survives a
                    // read-then-write round trip.
                    default:
                        // The object is created lazily in each branch so a caller-supplied
                        // instance is filled in place. NoteObject registers a newly built instance
                        // with the reader before any of its fields are read.
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvance();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvance();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        // The ReadString result is assigned only when it is non-null, so a null
                        // keeps whatever version x already held. versionSpecified is still set to
                        // true, marking the field as present.
                        string version = source.ReadString();
                        if (version != null) x.version = version;
                        x.versionSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvance();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        // serialize_type and max_index are read as unsigned 32-bit varints,
                        // matching the WriteUInt32 calls in the container Write methods. The
                        // Specified flag records that the field was on the wire even when its
                        // value is 0.
                        x.serialize_type = source.ReadUInt32();
                        x.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvance();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.max_index = source.ReadUInt32();
                        x.max_indexSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvance();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        // The list already on x is taken when there is one; otherwise a new list
                        // is started before the sub-messages are decoded.
                        global::System.Collections.Generic.List<global::table.HeroSkillAdvanceRecord> records = x.records;
                        if (records == null) records = new global::System.Collections.Generic.List<global::table.HeroSkillAdvanceRecord>();
                        // num holds the current field number (4). TryReadFieldHeader(num) consumes
                        // the next header only if it carries that same number, so consecutive
                        // records are read in one pass and any other header is left for the outer
                        // loop. For example, three field-4 entries followed by a field 9 read
                        // three records here, and field 9 then reaches the default branch.
                        int num = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the length prefix and bounds the reader to that
                            // many bytes, so the nested Read stops at the record boundary.
                            // EndSubItem then closes the sub-item and restores the outer limit, so
                            // the two calls must stay paired around the nested Read.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null forces a fresh HeroSkillAdvanceRecord for each entry
                            // rather than reusing one instance across the list.
                            global::table.HeroSkillAdvanceRecord record = Read((global::table.HeroSkillAdvanceRecord)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                }
            // When the message has no fields at all, the loop body never runs, so this fallback
            // still returns a registered, empty object instead of null.
            if (x == null)
            {
                x = new global::table.HeroSkillAdvance();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Writes each known field of a HeroSkillAdvanceRecord whose Specified flag is set, as a
        /// varint header followed by the int32 value, then any stored extension data. For example,
        /// record_key = 5 with only that flag set produces the header byte 0x08, from (1 &lt;&lt;
        /// 3) | 0, followed by 0x05.
        /// </summary>
        private static void Write(global::table.HeroSkillAdvanceRecord record, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class is rejected through
            // ThrowUnexpectedSubtype, because this writer handles only the fields listed here.
            if (record.GetType() != typeof(global::table.HeroSkillAdvanceRecord)) ThrowUnexpectedSubtype(typeof(global::table.HeroSkillAdvanceRecord), record.GetType());
            // A field whose Specified flag is false is omitted entirely, while an explicitly
            // flagged value of 0 is still written. WriteInt32 encodes negative values as the
            // ten-byte varint protobuf uses for int32.
            if (record.record_keySpecified)
            {
                int value = record.record_key;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (record.hero_aptitudeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.hero_aptitude, dest);
            }
            if (record.active_skill_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.active_skill_index, dest);
            }
            if (record.active_skill_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.active_skill_level, dest);
            }
            if (record.advance_require_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.advance_require_level, dest);
            }
            if (record.advance_require_star_totalSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.advance_require_star_total, dest);
            }
            // advance_stage is written unpacked, with one header and one value per element, and a
            // null or empty list emits nothing. For [3, 7] the output is 0x38 0x03 0x38 0x07,
            // since field 7 with varint type gives (7 << 3) | 0 = 0x38.
            if (record.advance_stage != null)
            {
                foreach (int value in record.advance_stage)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            if (record.advance_prop_numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.advance_prop_num, dest);
            }
            if (record.advance_goldSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.advance_gold, dest);
            }
            // Extension data captured by the default branch of Read is appended after all known
            // fields, so unknown fields keep their bytes but end up after the known ones in the
            // output.
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
        /// <summary>
        /// Reads the fields written by the record Write above. Fields 1 to 6, 8 and 9 are single
        /// int32 varints that set their Specified flags, field 7 fills advance_stage, and anything
        /// else becomes extension data. A later occurrence of the same scalar field overwrites an
        /// earlier one.
        /// </summary>
        private static global::table.HeroSkillAdvanceRecord Read(global::table.HeroSkillAdvanceRecord x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.record_key = source.ReadInt32();
                        x.record_keySpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.hero_aptitude = source.ReadInt32();
                        x.hero_aptitudeSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.active_skill_index = source.ReadInt32();
                        x.active_skill_indexSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.active_skill_level = source.ReadInt32();
                        x.active_skill_levelSpecified = true;
                        break;
                    case 5:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.advance_require_level = source.ReadInt32();
                        x.advance_require_levelSpecified = true;
                        break;
                    case 6:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.advance_require_star_total = source.ReadInt32();
                        x.advance_require_star_totalSpecified = true;
                        break;
                    case 7:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        global::System.Collections.Generic.List<int> advance_stage = x.advance_stage;
                        if (advance_stage == null) advance_stage = new global::System.Collections.Generic.List<int>();
                        // Repeated field 7 is accepted in both encodings. With wire type String,
                        // the values are packed inside one length-delimited block; for example,
                        // 0x3A 0x02 0x03 0x07 holds 3 and 7. Otherwise each value arrives with its
                        // own header, as the Write overload emits them, and the do-while gathers
                        // the consecutive ones.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int num = source.FieldNumber;
                            do
                            {
                                advance_stage.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block, so
                            // the loop reads varints until the length set by StartSubItem is used
                            // up. An empty packed block adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                advance_stage.Add(source.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 8:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.advance_prop_num = source.ReadInt32();
                        x.advance_prop_numSpecified = true;
                        break;
                    case 9:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.advance_gold = source.ReadInt32();
                        x.advance_goldSpecified = true;
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSkillAdvanceRecord();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// HeroSkillAdvanceStruct has no known fields in this serializer, so after the exact-type
        /// check only previously captured extension data is written.
        /// </summary>
        private static void Write(global::table.HeroSkillAdvanceStruct record, ProtoBuf.ProtoWriter dest)
        {
            if (record.GetType() != typeof(global::table.HeroSkillAdvanceStruct)) ThrowUnexpectedSubtype(typeof(global::table.HeroSkillAdvanceStruct), record.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
        /// <summary>
        /// Every field of a HeroSkillAdvanceStruct message goes to the default branch and is stored
        /// as extension data. An empty message still yields a new instance through the fallback
        /// after the loop.
        /// </summary>
        private static global::table.HeroSkillAdvanceStruct Read(global::table.HeroSkillAdvanceStruct x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillAdvanceStruct();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSkillAdvanceStruct();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Writes the container fields 1 to 3 when they are flagged, then each record as field 4
        /// with wire type String (header byte 0x22, from (4 &lt;&lt; 3) | 2). Each record wraps a
        /// length-prefixed sub-message produced by the HeroSkillsRecord overload, and extension
        /// data comes last.
        /// </summary>
        private static void Write(global::table.HeroSkills x, ProtoBuf.ProtoWriter dest)
        {
            if (x.GetType() != typeof(global::table.HeroSkills)) ThrowUnexpectedSubtype(typeof(global::table.HeroSkills), x.GetType());
            // version needs both its flag and a non-null value; a flagged null string is skipped
            // rather than written.
            if (x.versionSpecified && x.version != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(x.version, dest);
            }
            if (x.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(x.serialize_type, dest);
            }
            if (x.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(x.max_index, dest);
            }
            // A null or empty records list writes no field 4 entries.
            if (x.records != null)
            {
                foreach (global::table.HeroSkillsRecord subItem in x.records)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can fill
                    // in the record's length prefix. The token must be passed back to the matching
                    // EndSubItem.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Follows the same shape as the HeroSkillAdvance reader. Fields 1 to 3 fill the header
        /// values, repeated field 4 is decoded record by record through the HeroSkillsRecord
        /// overload, and unknown fields become extension data.
        /// </summary>
        private static global::table.HeroSkills Read(global::table.HeroSkills x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSkills();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSkills();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        string version = source.ReadString();
                        if (version != null) x.version = version;
                        x.versionSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSkills();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.serialize_type = source.ReadUInt32();
                        x.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSkills();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.max_index = source.ReadUInt32();
                        x.max_indexSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSkills();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        global::System.Collections.Generic.List<global::table.HeroSkillsRecord> records = x.records;
                        if (records == null) records = new global::System.Collections.Generic.List<global::table.HeroSkillsRecord>();
                        // TryReadFieldHeader keeps this do-while on field 4 only. A record
                        // separated from the previous one by a different field starts a new pass
                        // through this branch.
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each sub-message is bounded by the token from StartSubItem, so the
                            // nested Read's header loop ends at the record's length and control
                            // returns here.
                            global::table.HeroSkillsRecord record = Read((global::table.HeroSkillsRecord)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSkills();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Writes the six HeroSkillsRecord int32 fields in field-number order, each only when its
        /// Specified flag is set, followed by extension data. A record with no flags set and no
        /// extensions produces an empty sub-message of length 0.
        /// </summary>
        private static void Write(global::table.HeroSkillsRecord record, ProtoBuf.ProtoWriter dest)
        {
            if (record.GetType() != typeof(global::table.HeroSkillsRecord)) ThrowUnexpectedSubtype(typeof(global::table.HeroSkillsRecord), record.GetType());
            if (record.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.record_key, dest);
            }
            if (record.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.id, dest);
            }
            if (record.active_skillSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.active_skill, dest);
            }
            if (record.other_skillSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.other_skill, dest);
            }
            if (record.leader_skillSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.leader_skill, dest);
            }
            if (record.asst_skillSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.asst_skill, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
        /// <summary>
        /// Decodes the HeroSkillsRecord fields 1 to 6 as int32 varints and sets the matching
        /// Specified flag on each, so the Write above re-emits the fields that were read. Any other
        /// field number is kept as extension data.
        /// </summary>
        private static global::table.HeroSkillsRecord Read(global::table.HeroSkillsRecord x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.record_key = source.ReadInt32();
                        x.record_keySpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.id = source.ReadInt32();
                        x.idSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.active_skill = source.ReadInt32();
                        x.active_skillSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.other_skill = source.ReadInt32();
                        x.other_skillSpecified = true;
                        break;
                    case 5:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.leader_skill = source.ReadInt32();
                        x.leader_skillSpecified = true;
                        break;
                    case 6:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.asst_skill = source.ReadInt32();
                        x.asst_skillSpecified = true;
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSkillsRecord();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Like the other Struct types, HeroSkillsStruct is written only through its extension data
        /// after the exact-type check.
        /// </summary>
        private static void Write(global::table.HeroSkillsStruct record, ProtoBuf.ProtoWriter dest)
        {
            if (record.GetType() != typeof(global::table.HeroSkillsStruct)) ThrowUnexpectedSubtype(typeof(global::table.HeroSkillsStruct), record.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
        /// <summary>
        /// All incoming fields are stored as extension data, and the fallback after the loop
        /// guarantees a non-null result even for an empty message.
        /// </summary>
        private static global::table.HeroSkillsStruct Read(global::table.HeroSkillsStruct x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSkillsStruct();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSkillsStruct();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Writes HeroSoulMoney with the same field layout as HeroSkills: optional version,
        /// serialize_type and max_index, then one length-delimited field 4 per HeroSoulMoneyRecord,
        /// then extension data.
        /// </summary>
        private static void Write(global::table.HeroSoulMoney x, ProtoBuf.ProtoWriter dest)
        {
            if (x.GetType() != typeof(global::table.HeroSoulMoney)) ThrowUnexpectedSubtype(typeof(global::table.HeroSoulMoney), x.GetType());
            if (x.versionSpecified && x.version != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(x.version, dest);
            }
            if (x.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(x.serialize_type, dest);
            }
            if (x.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(x.max_index, dest);
            }
            if (x.records != null)
            {
                foreach (global::table.HeroSoulMoneyRecord subItem in x.records)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Reads a HeroSoulMoney container, filling x when it is supplied. Records are decoded
        /// through the HeroSoulMoneyRecord overload, and a message with no fields returns an empty
        /// instance.
        /// </summary>
        private static global::table.HeroSoulMoney Read(global::table.HeroSoulMoney x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoney();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoney();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        string version = source.ReadString();
                        if (version != null) x.version = version;
                        x.versionSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoney();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.serialize_type = source.ReadUInt32();
                        x.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoney();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.max_index = source.ReadUInt32();
                        x.max_indexSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoney();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        global::System.Collections.Generic.List<global::table.HeroSoulMoneyRecord> records = x.records;
                        if (records == null) records = new global::System.Collections.Generic.List<global::table.HeroSoulMoneyRecord>();
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::table.HeroSoulMoneyRecord record = Read((global::table.HeroSoulMoneyRecord)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSoulMoney();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// Writes the four HeroSoulMoneyRecord int32 fields in order when they are flagged. For
        /// example, aptitude = 3 and soul_money = 200 with only those flags set give 0x10 0x03 then
        /// 0x20 0xC8 0x01, since 200 needs two varint bytes.
        /// </summary>
        private static void Write(global::table.HeroSoulMoneyRecord record, ProtoBuf.ProtoWriter dest)
        {
            if (record.GetType() != typeof(global::table.HeroSoulMoneyRecord)) ThrowUnexpectedSubtype(typeof(global::table.HeroSoulMoneyRecord), record.GetType());
            if (record.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.record_key, dest);
            }
            if (record.aptitudeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.aptitude, dest);
            }
            if (record.hero_moneySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.hero_money, dest);
            }
            if (record.soul_moneySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(record.soul_money, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
        /// <summary>
        /// Reads fields 1 to 4 as int32 varints into record_key, aptitude, hero_money and
        /// soul_money, setting each Specified flag, and stores other field numbers as extension
        /// data. A value read as 0 still counts as present.
        /// </summary>
        private static global::table.HeroSoulMoneyRecord Read(global::table.HeroSoulMoneyRecord x, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoneyRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        source.AppendExtensionData(x);
                        break;
                    case 1:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoneyRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.record_key = source.ReadInt32();
                        x.record_keySpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoneyRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.aptitude = source.ReadInt32();
                        x.aptitudeSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoneyRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.hero_money = source.ReadInt32();
                        x.hero_moneySpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            x = new global::table.HeroSoulMoneyRecord();
                            ProtoBuf.ProtoReader.NoteObject(x, source);
                        }
                        x.soul_money = source.ReadInt32();
                        x.soul_moneySpecified = true;
                        break;
                }
            if (x == null)
            {
                x = new global::table.HeroSoulMoneyRecord();
                ProtoBuf.ProtoReader.NoteObject(x, source);
            }
            return x;
        }
        /// <summary>
        /// HeroSoulMoneyStruct, like the other Struct types, has only its exact-type check and its
        /// extension data to write.
        /// </summary>
        private static void Write(global::table.HeroSoulMoneyStruct record, ProtoBuf.ProtoWriter dest)
        {
            if (record.GetType() != typeof(global::table.HeroSoulMoneyStruct)) ThrowUnexpectedSubtype(typeof(global::table.HeroSoulMoneyStruct), record.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
        }
    }
}
