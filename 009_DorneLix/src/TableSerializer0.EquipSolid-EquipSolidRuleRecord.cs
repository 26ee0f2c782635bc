/*
 * Converts the EquipSolid, EquipSolidRule and EquipSolidRuleNew tables and their row types to and
 * from protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each table Write
 * emits optional header fields 1 to 3 and then one length-delimited field-4 entry per record,
 * calling the row Write inside a sub-item. Each table Read mirrors this by calling the row Read
 * for every field-4 entry. Optional scalars go on the wire only when their paired Specified flag
 * is set, and Read sets that flag when the field arrives. Field numbers a Read does not know are
 * kept as extension data and re-emitted by Write, so unknown content survives a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{

    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes an EquipSolid table in ascending field order: version (1), serialize_type
        /// (2), max_index (3), then records (4), then any retained unknown fields. Output is
        /// governed by the Specified flags, not by default values: a max_index of 0 with
        /// max_indexSpecified set is still written, while a nonzero value with the flag clear is
        /// left out.
        /// </summary>
        private static void Write(table.EquipSolid obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only a non-null object whose runtime type is exactly EquipSolid passes this check. A
            // derived instance is handed to ThrowUnexpectedSubtype, since this method writes only
            // EquipSolid's own fields.
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolid))) ThrowUnexpectedSubtype(typeof(table.EquipSolid), obj.GetType()); break;
            }
            
            // The string needs both its flag and a non-null value. The header is the single byte
            // (1 << 3) | 2 = 10, followed by a varint length and the UTF-8 bytes of the text.
            if (obj.versionSpecified && obj.version != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.version, writer);
            }
            // serialize_type is unsigned, so WriteUInt32 emits a plain varint with no sign
            // handling. For example, 300 becomes 0xAC 0x02 after the header byte (2 << 3) | 0 =
            // 16.
            if (obj.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // A null list writes nothing for field 4, and so does an empty list, so the two look
            // the same on the wire.
            if(obj.records != null)
            {
                // Each record becomes its own field-4 entry with header byte (4 << 3) | 2 = 34,
                // which is how protobuf encodes repeated messages. List order is wire order.
                foreach (var item in obj.records)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // The nested message's length is settled between StartSubItem and EndSubItem.
                    // The header, StartSubItem, Write and EndSubItem must therefore stay in this
                    // order, and each token must be closed by its own EndSubItem.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution picks the Write for the list's element type. That row
                    // writer does its own exact-type check and field output.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Replays fields that Read stored as extension data. They follow the known fields, so
            // a round trip can reorder fields but keeps their bytes.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes an EquipSolid, merging into obj when the caller passes one and otherwise
        /// creating an instance when the first field arrives. Each branch creates the object before
        /// touching it, and the fallback after the loop covers input with no fields at all, so the
        /// method never returns null.
        /// </summary>
        private static table.EquipSolid Read(table.EquipSolid obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number and returns 0 at the end of the current
            // message or sub-item, which ends the loop. Fields may come in any order, and a
            // repeated scalar simply overwrites the earlier value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any of its fields are read.
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
                        // A null result keeps the earlier version. The flag is set either way,
                        // because the field was present on the wire.
                        var __version = reader.ReadString();
                        if (__version != null) obj.version = __version;
                        obj.versionSpecified = true;
                        break;

                    case 2:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
                        // Reading 0 still sets serialize_typeSpecified, so a value sent explicitly
                        // as zero is written back by the next Write.
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;

                    case 3:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;

                    case 4:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
                        // __key0 holds the current field number (4), so the inner loop continues
                        // only while the very next header is another field-4 entry.
                        var __key0 = reader.FieldNumber;
                        // When obj already has a records list, __dest0 is that same list, so
                        // decoding into a populated object appends rows rather than replacing
                        // them.
                        var __dest0 = obj.records ?? new global::System.Collections.Generic.List<table.EquipSolidRecord>();
                        do
                        {
                            // StartSubItem reads the length prefix and confines the reader to that
                            // record's bytes, so the nested Read stops at the record's end.
                            // EndSubItem restores the outer bounds and must follow every
                            // StartSubItem.
                            global::ProtoBuf.SubItemToken __token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A typed null selects the EquipSolidRecord overload and makes it
                            // build a fresh row rather than merge into an existing one.
                            var __item0 = Read((table.EquipSolidRecord)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(__token0, reader);
                            // TryReadFieldHeader below consumes the next header only when it
                            // equals __key0; otherwise it leaves the header for the outer loop.
                            // Adjacent records are read in one pass, and non-adjacent ones
                            // re-enter case 4 later.
                            __dest0.Add(__item0);
                        } while (reader.TryReadFieldHeader(__key0));
                        
                        break;
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
                        // An unknown field number is copied into the object's extension data
                        // instead of being discarded, which is what lets Write replay it.
                        reader.AppendExtensionData(obj);
                        break;
                }
            // This covers an empty message, where the loop never ran: the caller still gets a new,
            // registered, all-unspecified instance.
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolid(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes one EquipSolidRecord row: eight int32 fields numbered 1 to 8, each gated by
        /// its Specified flag, then retained unknown fields. All use Variant encoding through
        /// WriteInt32, so a negative value such as cost_money = -1 takes ten bytes, while small
        /// non-negative values take one or two.
        /// </summary>
        private static void Write(table.EquipSolidRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRecord))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRecord), obj.GetType()); break;
            }
            
            if (obj.record_keySpecified)
            {
                // The header byte is (1 << 3) | 0 = 8, so record_key = 5 is written as 0x08 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.curve_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.curve_id, writer);
            }
            if (obj.solid_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.solid_level, writer);
            }
            if (obj.cost_moneySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost_money, writer);
            }
            if (obj.cost_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost_id, writer);
            }
            if (obj.cost_cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost_cnt, writer);
            }
            if (obj.cost_holy_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost_holy_id, writer);
            }
            if (obj.cost_holy_cntSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost_holy_cnt, writer);
            }
            // Extension data goes last, after field 8, whatever field numbers it holds.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads one EquipSolidRecord, normally inside the sub-item opened by the EquipSolid
        /// reader, so the loop ends at that record's boundary. A field that never arrives keeps its
        /// flag false, and Write then omits it again.
        /// </summary>
        private static table.EquipSolidRecord Read(table.EquipSolidRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        // ReadInt32 accepts the ten-byte varint that WriteInt32 produces for
                        // negatives, so values such as -1 round-trip.
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        break;

                    case 2:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.curve_id = reader.ReadInt32();
                        obj.curve_idSpecified = true;
                        break;

                    case 3:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.solid_level = reader.ReadInt32();
                        obj.solid_levelSpecified = true;
                        break;

                    case 4:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.cost_money = reader.ReadInt32();
                        obj.cost_moneySpecified = true;
                        break;

                    case 5:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.cost_id = reader.ReadInt32();
                        obj.cost_idSpecified = true;
                        break;

                    case 6:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.cost_cnt = reader.ReadInt32();
                        obj.cost_cntSpecified = true;
                        break;

                    case 7:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.cost_holy_id = reader.ReadInt32();
                        obj.cost_holy_idSpecified = true;
                        break;

                    case 8:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        obj.cost_holy_cnt = reader.ReadInt32();
                        obj.cost_holy_cntSpecified = true;
                        break;
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
                        // Unknown numbers inside a row are kept on the row itself, not on the
                        // enclosing table.
                        reader.AppendExtensionData(obj);
                        break;
                }
            // A zero-length sub-item reaches here with obj still null and yields an empty row, so
            // the table's list never receives a null entry from this path.
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRecord(), reader);
            return obj;
        }
        /// <summary>
        /// Uses the same field layout as the EquipSolid writer, with field 4 carrying this table's
        /// rows through the Write overload matching their element type.
        /// </summary>
        private static void Write(table.EquipSolidRule obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRule))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRule), obj.GetType()); break;
            }
            
            // As with EquipSolid, a null version with its flag set is skipped rather than written
            // as an empty string.
            if (obj.versionSpecified && obj.version != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.version, writer);
            }
            if (obj.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // Each row is framed as its own field-4 sub-item, so the reader can stop exactly at
            // each row's end.
            if(obj.records != null)
            {
                foreach (var item in obj.records)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the EquipSolid reader for fields 1 to 3 and decodes each field-4 entry as an
        /// EquipSolidRuleRecord.
        /// </summary>
        private static table.EquipSolidRule Read(table.EquipSolidRule obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
                        var __version = reader.ReadString();
                        if (__version != null) obj.version = __version;
                        obj.versionSpecified = true;
                        break;

                    case 2:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;

                    case 3:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;

                    case 4:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
                        var __key0 = reader.FieldNumber;
                        // Rows are appended to obj's existing records list when there is one, in
                        // wire order.
                        var __dest0 = obj.records ?? new global::System.Collections.Generic.List<table.EquipSolidRuleRecord>();
                        do
                        {
                            global::ProtoBuf.SubItemToken __token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each call gets a null target, so every row is a new
                            // EquipSolidRuleRecord confined to its own sub-item.
                            var __item0 = Read((table.EquipSolidRuleRecord)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(__token0, reader);
                            __dest0.Add(__item0);
                        } while (reader.TryReadFieldHeader(__key0));
                        
                        break;
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRule(), reader);
            return obj;
        }
        /// <summary>
        /// Writes an EquipSolidRuleNew table: string field 1, unsigned varint fields 2 and 3,
        /// repeated row messages in field 4, then extension data.
        /// </summary>
        private static void Write(table.EquipSolidRuleNew obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRuleNew))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRuleNew), obj.GetType()); break;
            }
            
            if (obj.versionSpecified && obj.version != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.version, writer);
            }
            if (obj.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            if(obj.records != null)
            {
                foreach (var item in obj.records)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes EquipSolidRuleNew in the same way as the other table readers. Consecutive
        /// field-4 entries are gathered in a single pass of the inner loop.
        /// </summary>
        private static table.EquipSolidRuleNew Read(table.EquipSolidRuleNew obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
                        var __version = reader.ReadString();
                        if (__version != null) obj.version = __version;
                        obj.versionSpecified = true;
                        break;

                    case 2:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;

                    case 3:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;

                    case 4:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
                        var __key0 = reader.FieldNumber;
                        // An object that already holds rows gets the new rows appended after them,
                        // not in their place.
                        var __dest0 = obj.records ?? new global::System.Collections.Generic.List<table.EquipSolidRuleNewRecord>();
                        do
                        {
                            global::ProtoBuf.SubItemToken __token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The typed null picks the EquipSolidRuleNewRecord overload, which
                            // reads fields 1 to 11 of one row.
                            var __item0 = Read((table.EquipSolidRuleNewRecord)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(__token0, reader);
                            __dest0.Add(__item0);
                        } while (reader.TryReadFieldHeader(__key0));
                        
                        break;
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNew(), reader);
            return obj;
        }
        /// <summary>
        /// Writes one EquipSolidRuleNewRecord: three int32 varints (record_key, id, star) and then
        /// eight floats, fields 4 to 11, in Fixed32 form. Each float takes exactly four bytes after
        /// its header, whatever its value.
        /// </summary>
        private static void Write(table.EquipSolidRuleNewRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRuleNewRecord))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRuleNewRecord), obj.GetType()); break;
            }
            
            if (obj.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.starSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.star, writer);
            }
            if (obj.healthSpecified)
            {
                // The header is (4 << 3) | 5 = 37. WriteSingle then emits the IEEE 754 bits
                // little-endian, so 1.0f becomes 00 00 80 3F.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.health, writer);
            }
            if (obj.attackSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.attack, writer);
            }
            if (obj.defenceSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.defence, writer);
            }
            if (obj.ele_atkSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.ele_atk, writer);
            }
            if (obj.hp_incSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.hp_inc, writer);
            }
            if (obj.atk_incSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.atk_inc, writer);
            }
            if (obj.def_incSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
                // Field 10 still fits a one-byte header, (10 << 3) | 5 = 85. Field numbers up to
                // 15 keep the header at one byte.
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.def_inc, writer);
            }
            if (obj.ele_atk_incSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
                // The last known field uses header (11 << 3) | 5 = 93.
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.ele_atk_inc, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes record_key, id and star as int32 and fields 4 to 11 as floats. Each flag is set
        /// on receipt, so a float sent explicitly as 0 is written back later.
        /// </summary>
        private static table.EquipSolidRuleNewRecord Read(table.EquipSolidRuleNewRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        break;

                    case 2:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        break;

                    case 3:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.star = reader.ReadInt32();
                        obj.starSpecified = true;
                        break;

                    case 4:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        // ReadSingle gives back the same four-byte value that WriteSingle stored,
                        // so the float round-trips unchanged.
                        obj.health = reader.ReadSingle();
                        obj.healthSpecified = true;
                        break;

                    case 5:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.attack = reader.ReadSingle();
                        obj.attackSpecified = true;
                        break;

                    case 6:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.defence = reader.ReadSingle();
                        obj.defenceSpecified = true;
                        break;

                    case 7:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.ele_atk = reader.ReadSingle();
                        obj.ele_atkSpecified = true;
                        break;

                    case 8:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.hp_inc = reader.ReadSingle();
                        obj.hp_incSpecified = true;
                        break;

                    case 9:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.atk_inc = reader.ReadSingle();
                        obj.atk_incSpecified = true;
                        break;

                    case 10:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.def_inc = reader.ReadSingle();
                        obj.def_incSpecified = true;
                        break;

                    case 11:
                        if(obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        obj.ele_atk_inc = reader.ReadSingle();
                        obj.ele_atk_incSpecified = true;
                        break;
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // An empty row message still returns a new instance, with all eleven flags false.
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewRecord(), reader);
            return obj;
        }
        /// <summary>
        /// EquipSolidRuleNewStruct has no known fields here. After the exact-type check, the only
        /// output is whatever extension data the instance holds.
        /// </summary>
        private static void Write(table.EquipSolidRuleNewStruct obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRuleNewStruct))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRuleNewStruct), obj.GetType()); break;
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field falls to the default branch and is kept as extension data, so this type
        /// carries its content through unchanged. An empty input gets a new instance from the
        /// fallback.
        /// </summary>
        private static table.EquipSolidRuleNewStruct Read(table.EquipSolidRuleNewStruct obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewStruct(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new table.EquipSolidRuleNewStruct(), reader);
            return obj;
        }
        /// <summary>
        /// Writes one EquipSolidRuleRecord: int32 varints record_key and curve_id, then six Fixed32
        /// floats (health, energy, attack, defence, crack, tough) as fields 3 to 8, each gated by
        /// its Specified flag.
        /// </summary>
        private static void Write(table.EquipSolidRuleRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            switch (obj)
            {
                case null: break;
                default: if ((obj.GetType() != typeof(table.EquipSolidRuleRecord))) ThrowUnexpectedSubtype(typeof(table.EquipSolidRuleRecord), obj.GetType()); break;
            }
            
            if (obj.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.curve_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.curve_id, writer);
            }
            if (obj.healthSpecified)
            {
                // The header is (3 << 3) | 5 = 29, and the four value bytes follow little-endian,
                // so 0.5f adds 00 00 00 3F.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.health, writer);
            }
            if (obj.energySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.energy, writer);
            }
            if (obj.attackSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.attack, writer);
            }
            if (obj.defenceSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.defence, writer);
            }
            if (obj.crackSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.crack, writer);
            }
            if (obj.toughSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.tough, writer);
            }
            // Retained unknown fields follow field 8, the same as in every other writer here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
