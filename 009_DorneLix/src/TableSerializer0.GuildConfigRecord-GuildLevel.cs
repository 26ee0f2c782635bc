/*
 * Encodes and decodes guild configuration, guild expedition stage and guild level table types in
 * the protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader primitives,
 * with one static Write and Read pair per type. Each Write checks the exact runtime type and emits
 * only fields whose Specified flag is set, in ascending field-number order. Lists go out as one
 * tagged entry per element, and stored extension data is re-emitted at the end. Each Read loops
 * over field headers until the reader reports zero, creates the target lazily on the first header,
 * sets the value and its Specified flag, and routes unknown field numbers into extension data.
 * GuildExpeditionStage and GuildLevel nest their records as length-prefixed sub-messages by
 * calling the record overloads between StartSubItem and EndSubItem, while the two Struct types
 * have no known fields at all.
 */
namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the GuildConfigRecord body with no length prefix of its own, so embedding it in
        /// another message needs StartSubItem and EndSubItem around the call, as the container
        /// writers below do for their records. value must be non-null, because GetType is called on
        /// it before anything else.
        /// </summary>
        private static void Write(table.GuildConfigRecord value, ProtoBuf.ProtoWriter writer)
        {
            // This is an exact type comparison, not an is-check: an instance of a subclass is
            // rejected through ThrowUnexpectedSubtype, because this method writes only the fields
            // declared for GuildConfigRecord itself.
            if (value.GetType() != typeof(table.GuildConfigRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildConfigRecord), value.GetType());
            }
            // A scalar field goes on the wire only when its Specified flag is true. A field that
            // was never marked stays absent, and Read then leaves its flag false on the other
            // side. A zero with the flag set is still written.
            if (value.record_keySpecified)
            {
                // The tag is (field << 3) | wire type, so field 1 as Variant is the single byte
                // 0x08. With record_key = 150 the bytes are 08 96 01: the value is split into
                // 7-bit groups, low group first, and the continuation bit is set on every group
                // but the last.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 uses plain varint encoding, not zigzag. A negative value such as -1
                // is sign-extended to 64 bits and takes ten bytes, while values from 0 to 127 take
                // one byte.
                ProtoBuf.ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.create_level_limitSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.create_level_limit, writer);
            }
            if (value.create_diamond_costSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.create_diamond_cost, writer);
            }
            if (value.supply_add_need_flourishSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.supply_add_need_flourish, writer);
            }
            if (value.supply_can_add_min_percentSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.supply_can_add_min_percent, writer);
            }
            if (value.broadcast_mail_costSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.broadcast_mail_cost, writer);
            }
            if (value.broadcast_push_costSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.broadcast_push_cost, writer);
            }
            {
                // The int list is written unpacked: each element gets its own field-9 header, byte
                // 0x48, followed by its varint, so [3, 270] becomes 48 03 48 8E 02. A null list
                // and an empty list both write nothing, so the encoded bytes do not distinguish
                // them.
                System.Collections.Generic.List<int> __piList = value.refresh_store_guild_coin_cost;
                if (__piList != null)
                {
                    // Elements go out in list order, and Read appends them in the order it meets
                    // them.
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        int __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
                    }
                }
            }
            // Field 10 comes after the repeated field 9, which keeps headers in ascending number
            // order. Read does not depend on that order, because it dispatches on each header's
            // number.
            if (value.maid_modelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.maid_model, writer);
            }
            // write normal_notice
            {
                // Each element becomes its own length-delimited field-11 entry: header byte 0x5A,
                // a varint byte count, then the UTF-8 bytes. For example, "ab" writes 5A 02 61 62.
                System.Collections.Generic.List<string> __piList = value.normal_notice;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        string __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(__val, writer);
                    }
                }
            }
            // write manager_notice
            {
                // Fields 12 to 15 use the same per-element layout, with header bytes 0x62, 0x6A,
                // 0x72 and 0x7A. The list and field number in each block must match the
                // corresponding case in Read, or the strings come back in a different list or as
                // extension data.
                System.Collections.Generic.List<string> __piList = value.manager_notice;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        string __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(__val, writer);
                    }
                }
            }
            // write chief_notice
            {
                System.Collections.Generic.List<string> __piList = value.chief_notice;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        string __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(__val, writer);
                    }
                }
            }
            // write expedition_notice
            {
                System.Collections.Generic.List<string> __piList = value.expedition_notice;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        string __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(__val, writer);
                    }
                }
            }
            // write click_notice
            {
                System.Collections.Generic.List<string> __piList = value.click_notice;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        string __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(__val, writer);
                    }
                }
            }
            // Fields captured by Read's default branch are written last, after all known fields,
            // so fields this code does not model are carried through a read followed by a write.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Deserializes into value when one is passed, merging with what it already holds, or into
        /// a new GuildConfigRecord otherwise, and never returns null. The reader must be at the
        /// start of the message body, which for a nested record means just after StartSubItem. A
        /// scalar that appears more than once keeps the last value read.
        /// </summary>
        private static table.GuildConfigRecord Read(table.GuildConfigRecord value, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number, or zero at the end of the stream or
            // of the current sub-item, which ends the loop. Each case must consume its whole
            // payload so that the next call starts on a header.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created on the first field rather than before the
                            // loop, so a caller's value is kept when given. The same guard opens
                            // every case and the default branch.
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                // NoteObject registers the new instance with the reader as soon as
                                // it exists, before any of its fields are read. Every creation
                                // site in this file follows the same order.
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // Reading a field sets both the value and its Specified flag, so a
                            // later Write emits it again, including a zero that was explicitly on
                            // the wire.
                            value.record_key = reader.ReadInt32();
                            value.record_keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.create_level_limit = reader.ReadInt32();
                            value.create_level_limitSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.create_diamond_cost = reader.ReadInt32();
                            value.create_diamond_costSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.supply_add_need_flourish = reader.ReadInt32();
                            value.supply_add_need_flourishSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.supply_can_add_min_percent = reader.ReadInt32();
                            value.supply_can_add_min_percentSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.broadcast_mail_cost = reader.ReadInt32();
                            value.broadcast_mail_costSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.broadcast_push_cost = reader.ReadInt32();
                            value.broadcast_push_costSpecified = true;
                            break;
                        }
                    case 9:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // When the record already holds a list for field 9, new elements are
                            // appended after its existing entries instead of replacing them.
                            System.Collections.Generic.List<int> __newValueList = value.refresh_store_guild_coin_cost;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<int>();
                            }
                            // Field 9 is accepted in both encodings. A String wire type means a
                            // packed run, with one length prefix and many varints inside. Any
                            // other wire type is a single unpacked element. Write above produces
                            // only the unpacked form, but packed input is still read.
                            if (reader.WireType == ProtoBuf.WireType.String)
                            {
                                // Packed example: [3, 270] arrives as 4A 03 03 8E 02. The header
                                // 0x4A is field 9 with wire type 2, and 03 is the byte length.
                                // StartSubItem limits reading to those three bytes.
                                ProtoBuf.SubItemToken pack = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue stays true while bytes remain inside the packed
                                // length, so each pass reads one varint. An empty packed run adds
                                // nothing.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                {
                                    int ___pbi_t = reader.ReadInt32();
                                    __newValueList.Add(___pbi_t);
                                }
                                // EndSubItem closes the bounded region opened by the token, so the
                                // outer loop resumes right after the packed bytes. It must receive
                                // the token returned by the matching StartSubItem.
                                ProtoBuf.ProtoReader.EndSubItem(pack, reader);
                            }
                            else
                            {
                                int ___pbi_t;
                                // The outer loop has already consumed the first element's header,
                                // so the do-while reads a value before checking.
                                // TryReadFieldHeader then consumes the next header only when it
                                // has the same field number. Consecutive field-9 entries are
                                // therefore gathered here, and any other header is left for
                                // ReadFieldHeader.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    ___pbi_t = reader.ReadInt32();
                                    __newValueList.Add(___pbi_t);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    case 10:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.maid_model = reader.ReadInt32();
                            value.maid_modelSpecified = true;
                            break;
                        }
                    case 11:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // The five string-list cases share one shape: field 11 feeds
                            // normal_notice, 12 manager_notice, 13 chief_notice, 14
                            // expedition_notice and 15 click_notice. Each is read only in unpacked
                            // form, since the protobuf wire format packs only scalar numeric
                            // types.
                            System.Collections.Generic.List<string> __newValueList = value.normal_notice;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<string>();
                            }
                            string ___pbi_t;  
                            // This is the same look-ahead as for field 9. A run such as 5A 01 61
                            // 5A 01 62 is handled in one visit to this case, appending "a" and
                            // then "b".
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // ReadString consumes the length prefix and decodes that many
                                // bytes as UTF-8. A zero-length entry gives an empty string, which
                                // is still appended.
                                ___pbi_t = reader.ReadString();
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 12:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            System.Collections.Generic.List<string> __newValueList = value.manager_notice;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<string>();
                            }
                            string ___pbi_t;  
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ___pbi_t = reader.ReadString();
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 13:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            System.Collections.Generic.List<string> __newValueList = value.chief_notice;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<string>();
                            }
                            string ___pbi_t;  
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ___pbi_t = reader.ReadString();
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 14:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            System.Collections.Generic.List<string> __newValueList = value.expedition_notice;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<string>();
                            }
                            string ___pbi_t;  
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ___pbi_t = reader.ReadString();
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 15:
                        {
                            if (value == null)
                            {                                
                                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            System.Collections.Generic.List<string> __newValueList = value.click_notice;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<string>();
                            }
                            string ___pbi_t;  
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ___pbi_t = reader.ReadString();
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // Any field number without a case, including every number above 15, lands here
                    // and is kept rather than skipped. The record is still created even if every
                    // field in the message is unknown.
                    default:
                        if (value == null)
                        {                            
                            table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        // The raw field is stored in the object's extension data, and the
                        // AppendExtensionData call at the end of Write puts it back on the wire.
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // Reached when the body held no fields at all, for example a zero-length nested
            // record, so the caller still gets a fresh instance rather than null.
            if (value == null)
            {                
                table.GuildConfigRecord __newValue = new table.GuildConfigRecord();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            // Returns either the caller's instance, now updated, or the one created here. value is
            // an ordinary parameter, not ref, so callers must use the return value to see a newly
            // created object.
            return value;
        }
        /// <summary>
        /// GuildConfigStruct has no fields written by this method, so the body is just the
        /// exact-type check followed by whatever extension data the instance carries.
        /// </summary>
        private static void Write(table.GuildConfigStruct value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.GuildConfigStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildConfigStruct), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field number goes to the default branch, so the whole message body is kept as
        /// extension data on the returned instance. An empty body yields a new empty instance.
        /// </summary>
        private static table.GuildConfigStruct Read(table.GuildConfigStruct value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (value == null)
                        {                            
                            table.GuildConfigStruct __newValue = new table.GuildConfigStruct();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {                
                table.GuildConfigStruct __newValue = new table.GuildConfigStruct();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            return value;
        }
        /// <summary>
        /// Container layout: version as a string at field 1, serialize_type and max_index as
        /// unsigned varints at fields 2 and 3, then each GuildExpeditionStageRecord as a nested
        /// message at field 4, then extension data.
        /// </summary>
        private static void Write(table.GuildExpeditionStage value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.GuildExpeditionStage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildExpeditionStage), value.GetType());
            }
            // version needs both its Specified flag and a non-null string to be written. If the
            // flag is set but the string is null, nothing is written, and a reader of those bytes
            // leaves versionSpecified false.
            if (value.versionSpecified)
            {
                string __val = value.version;
                if (__val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(__val, writer);
                }
            }
            if (value.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // WriteUInt32 writes an unsigned varint, so values up to 127 take one byte and
                // uint.MaxValue takes five.
                ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, writer);
            }
            if (value.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, writer);
            }
            // write records
            {
                // Records are written as one sub-message per element, in list order. A null list
                // writes no field-4 entries at all.
                System.Collections.Generic.List<table.GuildExpeditionStageRecord> __piList = value.records;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        table.GuildExpeditionStageRecord __val = __piList[__i];
                        // Header byte 0x22 is field 4 with wire type 2, which tells the reader
                        // that a length prefix follows.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the length-delimited region, the nested Write fills
                        // it, and EndSubItem completes the prefix for the bytes written since
                        // then. The three calls must stay in this order and share the same token.
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
                        // Overload resolution on the element's static type selects the
                        // GuildExpeditionStageRecord writer. That writer emits only the record
                        // body, and its own exact-type check rejects subclasses of the record.
                        Write(__val, writer); 
                        ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a GuildExpeditionStage container, merging into value when one is provided. Each
        /// field-4 entry becomes a new record appended in stream order.
        /// </summary>
        private static table.GuildExpeditionStage Read(table.GuildExpeditionStage value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // Only a non-null result from ReadString replaces version, whereas
                            // versionSpecified is set whenever field 1 is met.
                            string newVersion = reader.ReadString();
                            if (newVersion != null)
                            {
                                value.version = newVersion;
                            }
                            value.versionSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // ReadUInt32 reads the unsigned varint written by WriteUInt32, so both
                            // fields keep their full 0 to uint.MaxValue range.
                            value.serialize_type = reader.ReadUInt32();
                            value.serialize_typeSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // When the container already holds a records list, new records are
                            // appended after its existing entries.
                            System.Collections.Generic.List<table.GuildExpeditionStageRecord> __newValueList = value.records;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<table.GuildExpeditionStageRecord>();
                            }
                            table.GuildExpeditionStageRecord ___pbi_t;
                            // Field 4 repeats once per record. TryReadFieldHeader keeps the loop
                            // going across consecutive field-4 headers, and each pass reads
                            // exactly one nested record.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Resetting to null before each Read makes the record overload
                                // build a fresh instance on every pass instead of merging into the
                                // previous record.
                                ___pbi_t = null;
                                // StartSubItem reads the length prefix and bounds the nested Read
                                // to those bytes. The record's ReadFieldHeader then returns zero
                                // at the end of the record instead of running into the container's
                                // next field.
                                ProtoBuf.SubItemToken __stoken = ProtoBuf.ProtoReader.StartSubItem(reader);
                                ___pbi_t = Read(___pbi_t, reader);
                                // EndSubItem releases the bound set by the matching token, so
                                // reading continues in the container right after the record's
                                // bytes.
                                ProtoBuf.ProtoReader.EndSubItem(__stoken, reader);
                                // A record with an empty body still arrives as a new instance,
                                // because the record Read creates one when no fields were present,
                                // so null entries are not added here.
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                        if (value == null)
                        {                            
                            table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {                
                table.GuildExpeditionStage __newValue = new table.GuildExpeditionStage();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            return value;
        }
        /// <summary>
        /// Follows the GuildConfigRecord writer's pattern for its eight int fields: exact type
        /// only, one varint per field whose Specified flag is set, then extension data. The
        /// GuildExpeditionStage writer calls it inside a sub-item for each element of records.
        /// </summary>
        private static void Write(table.GuildExpeditionStageRecord value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.GuildExpeditionStageRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildExpeditionStageRecord), value.GetType());
            }
            // These field numbers must stay in step with the cases in the matching Read below.
            // Changing one side only would send the value into the other side's extension data.
            if (value.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.guild_level_limitSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.guild_level_limit, writer);
            }
            if (value.explore_section_limitSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.explore_section_limit, writer);
            }
            if (value.prev_stage_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.prev_stage_index, writer);
            }
            if (value.stage_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.stage_id, writer);
            }
            if (value.first_award_flourishSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.first_award_flourish, writer);
            }
            if (value.supply_costSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value.supply_cost, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads one stage record body. The container reader passes null, so a new instance is
        /// created on the first header. Given an existing record, it overwrites only the fields
        /// present in the input.
        /// </summary>
        private static table.GuildExpeditionStageRecord Read(table.GuildExpeditionStageRecord value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.record_key = reader.ReadInt32();
                            value.record_keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.guild_level_limit = reader.ReadInt32();
                            value.guild_level_limitSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.explore_section_limit = reader.ReadInt32();
                            value.explore_section_limitSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // prev_stage_index is read as a plain int32 varint, so a negative
                            // value written as ten bytes comes back with its sign intact.
                            value.prev_stage_index = reader.ReadInt32();
                            value.prev_stage_indexSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.stage_id = reader.ReadInt32();
                            value.stage_idSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.first_award_flourish = reader.ReadInt32();
                            value.first_award_flourishSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (value == null)
                            {                                
                                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.supply_cost = reader.ReadInt32();
                            value.supply_costSpecified = true;
                            break;
                        }
                    // Numbers above 8 fall here and are kept as extension data on the record
                    // itself, not on the container that holds it.
                    default:
                        if (value == null)
                        {                            
                            table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // A zero-length record body ends the loop at once and reaches this branch, which is
            // why the container never receives null from this method.
            if (value == null)
            {                
                table.GuildExpeditionStageRecord __newValue = new table.GuildExpeditionStageRecord();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            return value;
        }
        /// <summary>
        /// Like GuildConfigStruct, this type has no known fields, so its wire form is only its
        /// extension data.
        /// </summary>
        private static void Write(table.GuildExpeditionStageStruct value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.GuildExpeditionStageStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildExpeditionStageStruct), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// All input goes to extension data, and the method always returns an instance, even for an
        /// empty body.
        /// </summary>
        private static table.GuildExpeditionStageStruct Read(table.GuildExpeditionStageStruct value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (value == null)
                        {                            
                            table.GuildExpeditionStageStruct __newValue = new table.GuildExpeditionStageStruct();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {                
                table.GuildExpeditionStageStruct __newValue = new table.GuildExpeditionStageStruct();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            return value;
        }
        /// <summary>
        /// Uses the same container layout as GuildExpeditionStage, with version, serialize_type,
        /// max_index and extension data at the same field numbers and wire types. Only the nested
        /// record type at field 4 differs.
        /// </summary>
        private static void Write(table.GuildLevel value, ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.GuildLevel))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildLevel), value.GetType());
            }
            if (value.versionSpecified)
            {
                string __val = value.version;
                if (__val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(__val, writer);
                }
            }
            if (value.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, writer);
            }
            if (value.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, writer);
            }
            // write records
            {
                // GuildLevelRecord entries are nested just like the stage records: a 0x22 header,
                // a length-delimited region and the record body, once per element in list order.
                System.Collections.Generic.List<table.GuildLevelRecord> __piList = value.records;
                if (__piList != null)
                {
                    for (int __i = 0; __i < __piList.Count; ++__i)
                    {
                        table.GuildLevelRecord __val = __piList[__i];
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__val, writer);
                        // The element's static type selects the GuildLevelRecord overload of
                        // Write, which writes the record body inside the region opened just above.
                        Write(__val, writer); 
                        ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a GuildLevel container. It behaves like the GuildExpeditionStage reader, except
        /// that field 4 is decoded as GuildLevelRecord entries.
        /// </summary>
        private static table.GuildLevel Read(table.GuildLevel value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (value == null)
                            {                                
                                table.GuildLevel __newValue = new table.GuildLevel();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // As in the stage container, only a non-null string replaces version,
                            // while versionSpecified is set whenever field 1 appears.
                            string newVersion = reader.ReadString();
                            if (newVersion != null)
                            {
                                value.version = newVersion;
                            }
                            value.versionSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {                                
                                table.GuildLevel __newValue = new table.GuildLevel();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            // If field 2 or 3 appears more than once, the last varint read wins
                            // and replaces any value already in the instance.
                            value.serialize_type = reader.ReadUInt32();
                            value.serialize_typeSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {                                
                                table.GuildLevel __newValue = new table.GuildLevel();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {                                
                                table.GuildLevel __newValue = new table.GuildLevel();
                                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                                value = __newValue;
                            }
                            System.Collections.Generic.List<table.GuildLevelRecord> __newValueList = value.records;
                            if (__newValueList == null)
                            {
                                __newValueList = new System.Collections.Generic.List<table.GuildLevelRecord>();
                            }
                            table.GuildLevelRecord ___pbi_t;
                            // The field-4 header of the first record was consumed by
                            // ReadFieldHeader. The do-while reads that record first and then uses
                            // TryReadFieldHeader to collect any directly following field-4
                            // records.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ___pbi_t = null;
                                ProtoBuf.SubItemToken __stoken = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // ___pbi_t is typed GuildLevelRecord and reset to null above, so
                                // this call reaches the GuildLevelRecord reader and receives a
                                // newly created record for each element.
                                ___pbi_t = Read(___pbi_t, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__stoken, reader);
                                __newValueList.Add(___pbi_t);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // Unknown numbers, anything other than 1 to 4, are kept on the GuildLevel
                    // instance and written back after its records by the AppendExtensionData call
                    // in Write.
                    default:
                        if (value == null)
                        {                            
                            table.GuildLevel __newValue = new table.GuildLevel();
                            ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                            value = __newValue;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // A GuildLevel message with no fields still produces an instance here, so a caller can
            // rely on a non-null result.
            if (value == null)
            {                
                table.GuildLevel __newValue = new table.GuildLevel();
                ProtoBuf.ProtoReader.NoteObject(__newValue, reader);
                value = __newValue;
            }
            return value;
        }
    }
}
