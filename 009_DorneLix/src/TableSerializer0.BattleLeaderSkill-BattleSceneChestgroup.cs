/*
 * Hand-written protobuf-net serialization for three table types and their records, as part of the
 * TableSerializer0 TypeModel. Each table message holds a version string (field 1), two uint32
 * values (fields 2 and 3) and a repeated field 4 of length-delimited record messages. Write emits
 * the table's header fields, then writes each record by calling the matching record overload
 * inside a sub-item. For the two skill tables, Read reverses this by recursing into the record
 * Read with a null target for every element. Each scalar is guarded by its *Specified flag on
 * write and sets that flag on read, unknown fields travel through extension data, and the two
 * Struct types carry nothing but extension data.
 */
using System;
using table;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// Emits a BattleLeaderSkill as protobuf fields in ascending field-number order (1, 2, 3,
        /// then each record as field 4), with extension data last. obj must be non-null, because
        /// its runtime type is read before any field is touched.
        /// </summary>
        private static void Write(table.BattleLeaderSkill obj, ProtoWriter writer)
        {
			// Only the exact type is accepted: a subclass would carry members this method does not
			// know how to write, so it is rejected through ThrowUnexpectedSubtype rather than
			// silently truncated.
			if (((object)obj).GetType() != typeof(table.BattleLeaderSkill))
				ThrowUnexpectedSubtype(typeof(table.BattleLeaderSkill), obj.GetType());
			
            // A string field needs both its flag set and a non-null value. A specified-but-null
            // version writes nothing, so a round trip comes back with versionSpecified false.
            if(obj.versionSpecified)
            {
                string __tmp = obj.version;

                if(__tmp != null)
                {
                    // Field 1 with wire type String gives the tag byte 0x0A, followed by a varint
                    // byte length and the UTF-8 bytes; for example, "1.0" becomes 0A 03 31 2E 30.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.serialize_typeSpecified)
            {

                // Field 2 as a varint has tag byte 0x10; a value of 300 is written as 10 AC 02,
                // and 0 as 10 00. The value is still written when it is zero, because only the
                // flag decides.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if(obj.max_indexSpecified)
            {

                // Field 3 uses tag byte 0x18 and the same unsigned varint encoding as field 2.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // A null list and an empty list both write nothing for field 4, so the reader cannot
            // tell them apart.
            List<table.BattleLeaderSkillRecord> __list4 = obj.records;

            if(__list4 != null)
            {
                    List<table.BattleLeaderSkillRecord>.Enumerator en5 = __list4.GetEnumerator();

                while(en5.MoveNext())
                {
                    // Each record gets its own field-4 header (tag byte 0x22): the repeated
                    // message field is written unpacked, one length-delimited entry per element,
                    // in list order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem opens a length-delimited item and EndSubItem closes it, so the
                    // nested Write must sit between the two calls. Any bytes written outside that
                    // pair would be counted against the wrong length.
                    var token78 = ProtoWriter.StartSubItem(en5.Current, writer);
                    
          // Overload resolution on the static type of en5.Current picks the
          // BattleLeaderSkillRecord overload below, not this one.
          Write(en5.Current, writer);
                
					ProtoWriter.EndSubItem(token78, writer);
                }
            }

            // Unknown fields captured while reading are written back after all known fields, so
            // data from a newer schema survives a read-then-write cycle.
            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the stream or
        /// at the end of the current sub-item. obj may be passed as null; it is then created on the
        /// first field, and always by the end.
        /// </summary>
        private static table.BattleLeaderSkill Read(table.BattleLeaderSkill obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {

					case 1:
                    {
						// The instance is created only once a field is seen, and NoteObject
						// registers it with the reader straight after construction. This is the
						// same pattern in every case below, so whichever field comes first creates
						// the object.
						if(obj == null) {
							obj = new table.BattleLeaderSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.version = __tmp;
                        }

                        // The flag is set after ReadString whether or not the null check above
                        // passed, so a field present on the wire always counts as specified.
                        obj.versionSpecified = true;

                        break;
                    }

					case 2:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        uint __tmp = default(uint);

                        __tmp = reader.ReadUInt32();

                        // A repeated scalar field simply overwrites the value: with two field-2
                        // entries of 5 and 7, serialize_type ends as 7.
                        obj.serialize_type = __tmp;
                        obj.serialize_typeSpecified = true;

                        break;
                    }

					case 3:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        uint __tmp = default(uint);

                        __tmp = reader.ReadUInt32();

                        obj.max_index = __tmp;
                        obj.max_indexSpecified = true;

                        break;
                    }

					case 4:
					{
							if(obj == null) {
								obj = new table.BattleLeaderSkill();
								ProtoReader.NoteObject(obj, reader);
							}
						// The existing records list is reused when present, so reading into an
						// object that already has records adds to them rather than replacing them.
						List<table.BattleLeaderSkillRecord> __list = obj.records;

						if(__list == null)
						{
							__list = new List<table.BattleLeaderSkillRecord>();
						}

						SubItemToken token = default(SubItemToken);

						// The field number is kept because TryReadFieldHeader only consumes the
						// next header when it matches. This lets a run of consecutive field-4
						// entries be read in one pass through the do loop.
						int fieldNumber = reader.FieldNumber;

						do
						{
							table.BattleLeaderSkillRecord __newItem = default(table.BattleLeaderSkillRecord);
							// StartSubItem reads the length prefix and limits the reader to that
							// many bytes, so the nested Read's ReadFieldHeader returns 0 at the
							// record's end instead of running into the next table field.
							token = ProtoReader.StartSubItem(reader);
 
								 
							// Passing null makes the record Read build a fresh instance for each
							// element. An empty sub-message (length 0) still yields a record, one
							// with every flag false.
							__newItem = Read((table.BattleLeaderSkillRecord)null, reader);
	

							// EndSubItem returns the reader to the outer message's limit. It has
							// to follow the nested Read before the next header is tried, or the
							// outer loop would stay confined to the finished record.
							ProtoReader.EndSubItem(token, reader);

							__list.Add(__newItem);
						}
						while(reader.TryReadFieldHeader(fieldNumber));

						break;
					}

					default: {
						if(obj == null) {
							obj = new table.BattleLeaderSkill();
							ProtoReader.NoteObject(obj, reader);
						}

						// Fields with no case here, for example a field 5 added by a newer schema,
						// are stored as extension data on obj instead of being dropped, which is
						// what the final AppendExtensionData in Write relies on.
						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			// A message with no fields at all, such as a zero-length sub-item, still produces a
			// registered, non-null object with every flag false.
			if(obj == null) {
				obj = new table.BattleLeaderSkill();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// Emits one record: fields 1 to 11 in order, each only when its flag is set (and, for
        /// strings, non-null), then skill_effects as field 12, then extension data.
        /// </summary>
        private static void Write(table.BattleLeaderSkillRecord obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattleLeaderSkillRecord))
				ThrowUnexpectedSubtype(typeof(table.BattleLeaderSkillRecord), obj.GetType());
			
            if(obj.record_keySpecified)
            {

                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 writes a plain varint, not zigzag, so a negative value such as -1
                // takes ten bytes (FF FF FF FF FF FF FF FF FF 01), while values from 0 to 127 take
                // one.
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if(obj.idSpecified)
            {

                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }

            if(obj.levelSpecified)
            {

                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }

            if(obj.nameSpecified)
            {
                string __tmp = obj.name;

                // As in the table Write, a specified but null name is skipped entirely.
                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.descSpecified)
            {
                string __tmp = obj.desc;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.desc_intSpecified)
            {

                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.desc_int, writer);
            }

            if(obj.desc_typeSpecified)
            {

                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.desc_type, writer);
            }

            if(obj.desc_type_sexSpecified)
            {

                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.desc_type_sex, writer);
            }

            if(obj.iconSpecified)
            {
                string __tmp = obj.icon;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.advance_icon_frameSpecified)
            {
                string __tmp = obj.advance_icon_frame;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.combat_powerSpecified)
            {

                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.combat_power, writer);
            }

            // skill_effects is written unpacked: each value gets its own field-12 header. Values
            // [5, 300] become 60 05 60 AC 02. A null or empty list writes nothing.
            List<int> __list17 = obj.skill_effects;

            if(__list17 != null)
            {
                    List<int>.Enumerator en18 = __list17.GetEnumerator();

                while(en18.MoveNext())
                {
                    // Tag byte 0x60 is field 12 with the Variant wire type. Read also accepts the
                    // packed form of this field, tagged 0x62.
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(en18.Current, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Mirror of the record Write for field numbers 1 to 12. Unknown numbers go to extension
        /// data, and repeated scalars keep the last value read.
        /// </summary>
        private static table.BattleLeaderSkillRecord Read(table.BattleLeaderSkillRecord obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {

					case 1:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        // ReadInt32 reads a plain varint, so a ten-byte negative written by
                        // WriteInt32 comes back as the same negative int.
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.record_key = __tmp;
                        obj.record_keySpecified = true;

                        break;
                    }

					case 2:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.id = __tmp;
                        obj.idSpecified = true;

                        break;
                    }

					case 3:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.level = __tmp;
                        obj.levelSpecified = true;

                        break;
                    }

					case 4:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.name = __tmp;
                        }

                        // As with version, nameSpecified is set even though the assignment is
                        // skipped when ReadString returns null.
                        obj.nameSpecified = true;

                        break;
                    }

					case 5:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.desc = __tmp;
                        }

                        obj.descSpecified = true;

                        break;
                    }

					case 6:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.desc_int = __tmp;
                        obj.desc_intSpecified = true;

                        break;
                    }

					case 7:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.desc_type = __tmp;
                        obj.desc_typeSpecified = true;

                        break;
                    }

					case 8:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.desc_type_sex = __tmp;
                        obj.desc_type_sexSpecified = true;

                        break;
                    }

					case 9:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.icon = __tmp;
                        }

                        obj.iconSpecified = true;

                        break;
                    }

					case 10:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.advance_icon_frame = __tmp;
                        }

                        obj.advance_icon_frameSpecified = true;

                        break;
                    }

					case 11:
                    {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.combat_power = __tmp;
                        obj.combat_powerSpecified = true;

                        break;
                    }

					case 12:
					{
							if(obj == null) {
								obj = new table.BattleLeaderSkillRecord();
								ProtoReader.NoteObject(obj, reader);
							}
						// The existing skill_effects list is reused when non-null, so new values
						// are added after any values it already holds.
						List<int> __list = obj.skill_effects;

						if(__list == null)
						{
							__list = new List<int>();
						}

						// Field 12 can arrive in two encodings. A Variant wire type is the
						// unpacked form, one header per value, like the output of Write. A String
						// wire type is the packed form, one length prefix followed by bare
						// varints: [5, 300] packed is 62 03 05 AC 02.
						if(reader.WireType != WireType.String)
						{
							// In the unpacked branch, consecutive headers with the same field
							// number are taken in one loop. A field-12 value that appears later,
							// after some other field, reenters this case and appends to the same
							// list.
							int fieldNumber = reader.FieldNumber;

							do
							{
								int __newItem = default(int);

								 
								__newItem = reader.ReadInt32();

								__list.Add(__newItem);
							}
							while(reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// The packed branch opens the length-delimited block first, so
							// HasSubValue can tell when its bytes are used up.
							SubItemToken token = ProtoReader.StartSubItem(reader);

							// HasSubValue reports whether any bytes remain in the packed block.
							// With length 3 and values 05 AC 02, it runs twice: once for the
							// one-byte 5 and once for the two-byte 300.
							while(ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								int __newItem = default(int);

								 
								__newItem = reader.ReadInt32();

								__list.Add(__newItem);
							}

							// Closing the packed block restores the outer record's limit, so the
							// next ReadFieldHeader reads the field after the block.
							ProtoReader.EndSubItem(token, reader);
						}

						break;
					}

					default: {
						if(obj == null) {
							obj = new table.BattleLeaderSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}

						// Unknown record fields are preserved the same way as in the table Read,
						// and are appended back after field 12 by the record Write.
						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			// An empty record message still returns a registered instance rather than null.
			if(obj == null) {
				obj = new table.BattleLeaderSkillRecord();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// BattleLeaderSkillStruct has no known fields here, so after the exact-type check only its
        /// stored extension data is written.
        /// </summary>
        private static void Write(table.BattleLeaderSkillStruct obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattleLeaderSkillStruct))
				ThrowUnexpectedSubtype(typeof(table.BattleLeaderSkillStruct), obj.GetType());
			
            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Every field of a BattleLeaderSkillStruct goes to the default case, so the whole message
        /// is kept as extension data and written back unchanged by the Write above.
        /// </summary>
        private static table.BattleLeaderSkillStruct Read(table.BattleLeaderSkillStruct obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
					default: {
						if(obj == null) {
							obj = new table.BattleLeaderSkillStruct();
							ProtoReader.NoteObject(obj, reader);
						}

						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			// Reached for a message with no fields, so the caller still receives an instance.
			if(obj == null) {
				obj = new table.BattleLeaderSkillStruct();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// Same layout as the BattleLeaderSkill Write: version, serialize_type and max_index as
        /// fields 1 to 3, then each BattlePassiveSkillRecord as its own length-delimited field 4,
        /// then extension data.
        /// </summary>
        private static void Write(table.BattlePassiveSkill obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattlePassiveSkill))
				ThrowUnexpectedSubtype(typeof(table.BattlePassiveSkill), obj.GetType());
			
            if(obj.versionSpecified)
            {
                string __tmp = obj.version;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.serialize_typeSpecified)
            {

                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if(obj.max_indexSpecified)
            {

                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            List<table.BattlePassiveSkillRecord> __list4 = obj.records;

            if(__list4 != null)
            {
                    List<table.BattlePassiveSkillRecord>.Enumerator en5 = __list4.GetEnumerator();

                while(en5.MoveNext())
                {
                    // One header per record (tag byte 0x22), with the nested record Write
                    // bracketed by StartSubItem and EndSubItem so the length prefix covers exactly
                    // that record.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    var token78 = ProtoWriter.StartSubItem(en5.Current, writer);
                    
          Write(en5.Current, writer);
                
					ProtoWriter.EndSubItem(token78, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Same parsing rules as the BattleLeaderSkill Read: lazy creation on the first field, last
        /// value wins for scalars, field 4 handled as a run of length-delimited records, and
        /// unknown fields kept.
        /// </summary>
        private static table.BattlePassiveSkill Read(table.BattlePassiveSkill obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {

					case 1:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.version = __tmp;
                        }

                        obj.versionSpecified = true;

                        break;
                    }

					case 2:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        uint __tmp = default(uint);

                        __tmp = reader.ReadUInt32();

                        obj.serialize_type = __tmp;
                        obj.serialize_typeSpecified = true;

                        break;
                    }

					case 3:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkill();
							ProtoReader.NoteObject(obj, reader);
						}
                        uint __tmp = default(uint);

                        __tmp = reader.ReadUInt32();

                        obj.max_index = __tmp;
                        obj.max_indexSpecified = true;

                        break;
                    }

					case 4:
					{
							if(obj == null) {
								obj = new table.BattlePassiveSkill();
								ProtoReader.NoteObject(obj, reader);
							}
						List<table.BattlePassiveSkillRecord> __list = obj.records;

						if(__list == null)
						{
							__list = new List<table.BattlePassiveSkillRecord>();
						}

						SubItemToken token = default(SubItemToken);

						// Captured so TryReadFieldHeader continues the do loop only while the next
						// header is also field 4.
						int fieldNumber = reader.FieldNumber;

						do
						{
							table.BattlePassiveSkillRecord __newItem = default(table.BattlePassiveSkillRecord);
							token = ProtoReader.StartSubItem(reader);
 
								 
							// A null target gives each element its own new
							// BattlePassiveSkillRecord, read only within the bounds set by
							// StartSubItem.
							__newItem = Read((table.BattlePassiveSkillRecord)null, reader);
	

							ProtoReader.EndSubItem(token, reader);

							__list.Add(__newItem);
						}
						while(reader.TryReadFieldHeader(fieldNumber));

						break;
					}

					default: {
						if(obj == null) {
							obj = new table.BattlePassiveSkill();
							ProtoReader.NoteObject(obj, reader);
						}

						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			// An empty table message still yields a non-null BattlePassiveSkill.
			if(obj == null) {
				obj = new table.BattlePassiveSkill();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// The passive record has no desc_int, desc_type or desc_type_sex, so its numbering differs
        /// from the leader record: icon is 6, advance_icon_frame 7, combat_power 8 and
        /// skill_effects 9. These numbers must stay in step with the passive record Read, not with
        /// the leader record.
        /// </summary>
        private static void Write(table.BattlePassiveSkillRecord obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattlePassiveSkillRecord))
				ThrowUnexpectedSubtype(typeof(table.BattlePassiveSkillRecord), obj.GetType());
			
            if(obj.record_keySpecified)
            {

                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if(obj.idSpecified)
            {

                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }

            if(obj.levelSpecified)
            {

                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }

            if(obj.nameSpecified)
            {
                string __tmp = obj.name;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.descSpecified)
            {
                string __tmp = obj.desc;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.iconSpecified)
            {
                string __tmp = obj.icon;

                if(__tmp != null)
                {
                    // Field 6 as a string has tag byte 0x32; in the leader record, field 6 is the
                    // varint desc_int, so the two record types cannot share encoded bytes.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.advance_icon_frameSpecified)
            {
                string __tmp = obj.advance_icon_frame;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.combat_powerSpecified)
            {

                // combat_power is field 8 here (tag byte 0x40), while the leader record writes it
                // as field 11.
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.combat_power, writer);
            }

            List<int> __list17 = obj.skill_effects;

            if(__list17 != null)
            {
                    List<int>.Enumerator en18 = __list17.GetEnumerator();

                while(en18.MoveNext())
                {
                    // skill_effects is written unpacked as field 9 (tag byte 0x48 before each
                    // value); [5, 300] becomes 48 05 48 AC 02.
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(en18.Current, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Mirror of the passive record Write for fields 1 to 9. Fields from 10 up, including the
        /// numbers the leader record uses for combat_power and skill_effects, land in extension
        /// data.
        /// </summary>
        private static table.BattlePassiveSkillRecord Read(table.BattlePassiveSkillRecord obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {

					case 1:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.record_key = __tmp;
                        obj.record_keySpecified = true;

                        break;
                    }

					case 2:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.id = __tmp;
                        obj.idSpecified = true;

                        break;
                    }

					case 3:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.level = __tmp;
                        obj.levelSpecified = true;

                        break;
                    }

					case 4:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.name = __tmp;
                        }

                        obj.nameSpecified = true;

                        break;
                    }

					case 5:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.desc = __tmp;
                        }

                        obj.descSpecified = true;

                        break;
                    }

					case 6:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.icon = __tmp;
                        }

                        obj.iconSpecified = true;

                        break;
                    }

					case 7:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        string __tmp = default(string);

                        __tmp = reader.ReadString();

                        if(((__tmp) != null))
                        {
                            obj.advance_icon_frame = __tmp;
                        }

                        obj.advance_icon_frameSpecified = true;

                        break;
                    }

					case 8:
                    {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}
                        int __tmp = default(int);

                        __tmp = reader.ReadInt32();

                        obj.combat_power = __tmp;
                        obj.combat_powerSpecified = true;

                        break;
                    }

					case 9:
					{
							if(obj == null) {
								obj = new table.BattlePassiveSkillRecord();
								ProtoReader.NoteObject(obj, reader);
							}
						// Existing skill_effects values are kept, and new ones are added after
						// them.
						List<int> __list = obj.skill_effects;

						if(__list == null)
						{
							__list = new List<int>();
						}

						// Accepts both encodings: Variant headers for the unpacked form that Write
						// produces, and a String header (tag byte 0x4A) for the packed form. For
						// example, 4A 03 05 AC 02 yields [5, 300].
						if(reader.WireType != WireType.String)
						{
							int fieldNumber = reader.FieldNumber;

							do
							{
								int __newItem = default(int);

								 
								__newItem = reader.ReadInt32();

								__list.Add(__newItem);
							}
							while(reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);

							// Reads varints until the packed block's length is used up; a
							// zero-length block adds nothing.
							while(ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								int __newItem = default(int);

								 
								__newItem = reader.ReadInt32();

								__list.Add(__newItem);
							}

							// Restores the record's own limit before the next field header of the
							// record is read.
							ProtoReader.EndSubItem(token, reader);
						}

						break;
					}

					default: {
						if(obj == null) {
							obj = new table.BattlePassiveSkillRecord();
							ProtoReader.NoteObject(obj, reader);
						}

						// Unknown passive-record fields are stored and written back after field 9
						// by the passive record Write.
						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			if(obj == null) {
				obj = new table.BattlePassiveSkillRecord();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// As with BattleLeaderSkillStruct, nothing but extension data is written after the
        /// exact-type check.
        /// </summary>
        private static void Write(table.BattlePassiveSkillStruct obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattlePassiveSkillStruct))
				ThrowUnexpectedSubtype(typeof(table.BattlePassiveSkillStruct), obj.GetType());
			
            ProtoWriter.AppendExtensionData(obj, writer);

        }
        
        /// <summary>
        /// Every field goes to extension data, so this type acts as a pass-through container for
        /// whatever bytes it was read from.
        /// </summary>
        private static table.BattlePassiveSkillStruct Read(table.BattlePassiveSkillStruct obj, ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
					default: {
						if(obj == null) {
							obj = new table.BattlePassiveSkillStruct();
							ProtoReader.NoteObject(obj, reader);
						}

						reader.AppendExtensionData(obj);

						break;
                    }
                }
            }

			if(obj == null) {
				obj = new table.BattlePassiveSkillStruct();
				ProtoReader.NoteObject(obj, reader);
			}
            return obj;
        }
        

        /// <summary>
        /// Same table layout as the two skill tables: fields 1 to 3 guarded by their flags, then
        /// each BattleSceneChestgroupRecord as a field-4 sub-item, then extension data.
        /// </summary>
        private static void Write(table.BattleSceneChestgroup obj, ProtoWriter writer)
        {
			if (((object)obj).GetType() != typeof(table.BattleSceneChestgroup))
				ThrowUnexpectedSubtype(typeof(table.BattleSceneChestgroup), obj.GetType());
			
            if(obj.versionSpecified)
            {
                // Both versionSpecified and a non-null value are needed before field 1 is written.
                string __tmp = obj.version;

                if(__tmp != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(__tmp, writer);
                }
            }

            if(obj.serialize_typeSpecified)
            {

                // serialize_type is written even when zero, since only the flag is checked.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if(obj.max_indexSpecified)
            {

                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            List<table.BattleSceneChestgroupRecord> __list4 = obj.records;

            // A null or empty records list writes no field-4 entries.
            if(__list4 != null)
            {
                    List<table.BattleSceneChestgroupRecord>.Enumerator en5 = __list4.GetEnumerator();

                while(en5.MoveNext())
                {
                    // Each record gets its own field-4 header (tag byte 0x22), with its encoded
                    // length written by the sub-item calls around the nested Write.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    var token78 = ProtoWriter.StartSubItem(en5.Current, writer);
                    
          // Resolves to the BattleSceneChestgroupRecord overload by the static element type; that
          // overload must write only between the StartSubItem and EndSubItem calls around it.
          Write(en5.Current, writer);
                
					ProtoWriter.EndSubItem(token78, writer);
                }
            }

            // Extension data is written last, after every record, in keeping with the other table
            // writers.
            ProtoWriter.AppendExtensionData(obj, writer);

        }
    }
}
