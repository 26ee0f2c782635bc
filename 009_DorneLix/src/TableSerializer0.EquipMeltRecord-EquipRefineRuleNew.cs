/*
 * Converts a set of table types to and from the protobuf-net wire format using hand-written
 * per-type methods. Each Write emits only the fields whose Specified flag is set, then appends any
 * retained extension data. Each Read loops over field headers and creates its instance on the
 * first header it meets, registering it with NoteObject. Container types carry version,
 * serialize_type, max_index and a repeated list of records; each record is nested as a
 * length-delimited sub-item between a StartSubItem/EndSubItem token pair and handled by the record
 * type's own overload. Unknown field numbers are kept as extension data, so fields this code does
 * not model survive a read followed by a write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		
		/// <summary>
		/// Reads fields 1 to 10 of a melt record until the reader reports no more headers, filling
		/// the given instance or a new one. When instance is null, the object is created on the
		/// first header of any number, so the caller always gets an object back. Scalar fields
		/// overwrite earlier values, so a repeated scalar header leaves the last value read.
		/// </summary>
		private static global::table.EquipMeltRecord Read(global::table.EquipMeltRecord instance, ProtoReader protoReader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
			// sub-item. This is how the loop stops when the method runs nested inside another
			// message.
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The instance is created lazily and passed to NoteObject before any field is
					// assigned, so the reader knows of the object while its fields are still being
					// filled.
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord, protoReader);
						instance = equipMeltRecord;
					}
					instance.record_key = protoReader.ReadInt32();
					// The Specified flag records that field 1 was present, so a value of 0 read
					// from the stream can be told apart from an absent field. The Write methods
					// test these flags to decide what to emit.
					instance.record_keySpecified = true;
					continue;
				case 2:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord2 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord2, protoReader);
						instance = equipMeltRecord2;
					}
					instance.index = protoReader.ReadInt32();
					instance.indexSpecified = true;
					continue;
				case 3:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord3 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord3, protoReader);
						instance = equipMeltRecord3;
					}
					instance.melt_value = protoReader.ReadInt32();
					instance.melt_valueSpecified = true;
					continue;
				case 4:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord4 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord4, protoReader);
						instance = equipMeltRecord4;
					}
					instance.cost_gold_value = protoReader.ReadInt32();
					instance.cost_gold_valueSpecified = true;
					continue;
				case 5:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord5 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord5, protoReader);
						instance = equipMeltRecord5;
					}
					// add_value_percent is read with ReadSingle, a 32-bit float, while every other
					// scalar in this record is an Int32 read as a varint.
					instance.add_value_percent = protoReader.ReadSingle();
					instance.add_value_percentSpecified = true;
					continue;
				case 6:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord6 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord6, protoReader);
						instance = equipMeltRecord6;
					}
					instance.base_prob = protoReader.ReadInt32();
					instance.base_probSpecified = true;
					continue;
				case 7:
				{
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord7 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord7, protoReader);
						instance = equipMeltRecord7;
					}
					// Field 7 repeats, one length-delimited Base_item per entry. The do/while
					// consumes consecutive entries with the same number in one pass. For header
					// order 7, 7, 9, 7, the first two are read here, 9 goes through case 9, and
					// the last 7 enters this case again.
					List<global::table.EquipMeltStruct.Base_item> list = instance.base_item;
					if (list == null)
					{
						list = new List<global::table.EquipMeltStruct.Base_item>();
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to that many
						// bytes, so the nested Read stops at the item's end. EndSubItem must
						// receive the same token to return to the outer message.
						SubItemToken itemToken = ProtoReader.StartSubItem(protoReader);
						// Passing null makes the Base_item reader create a fresh object for every
						// entry, so entries never share an instance.
						global::table.EquipMeltStruct.Base_item item = Read((global::table.EquipMeltStruct.Base_item)null, protoReader);
						ProtoReader.EndSubItem(itemToken, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord8 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord8, protoReader);
						instance = equipMeltRecord8;
					}
					List<int> list2 = instance.extra_prob;
					if (list2 == null)
					{
						list2 = new List<int>();
					}
					// Field 8 accepts both repeated-integer layouts. A non-length-delimited wire
					// type means unpacked: one header and one varint per value, looped while the
					// next header is still field 8. For example, values 3 and 300 arrive as two
					// separate field-8 entries.
					if (protoReader.WireType != WireType.String)
					{
						int fieldNumber2 = protoReader.FieldNumber;
						do
						{
							list2.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						// A length-delimited wire type means packed form: one header and length,
						// then back-to-back varints. For example, 3 and 300 arrive as a single
						// field-8 block holding three bytes of varints.
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// HasSubValue keeps returning true while bytes remain inside the packed
						// block, so the loop reads exactly the values that fit in the declared
						// length.
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							list2.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, protoReader);
					}
					continue;
				}
				case 9:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord9 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord9, protoReader);
						instance = equipMeltRecord9;
					}
					instance.change_cost_gold = protoReader.ReadInt32();
					instance.change_cost_goldSpecified = true;
					continue;
				case 10:
					if (instance == null)
					{
						global::table.EquipMeltRecord equipMeltRecord10 = new global::table.EquipMeltRecord();
						ProtoReader.NoteObject(equipMeltRecord10, protoReader);
						instance = equipMeltRecord10;
					}
					instance.extra_cost_cnt = protoReader.ReadInt32();
					instance.extra_cost_cntSpecified = true;
					continue;
				}
				// Only field numbers without a matching case reach this point, because every case
				// ends in continue.
				if (instance == null)
				{
					global::table.EquipMeltRecord equipMeltRecord11 = new global::table.EquipMeltRecord();
					ProtoReader.NoteObject(equipMeltRecord11, protoReader);
					instance = equipMeltRecord11;
				}
				// AppendExtensionData stores the unknown field's raw bytes on the instance, so
				// they can be written back out unchanged.
				protoReader.AppendExtensionData(instance);
			}
			// With an empty message the loop never runs, and this block still returns a new,
			// registered, all-default record instead of null.
			if (instance == null)
			{
				global::table.EquipMeltRecord equipMeltRecord12 = new global::table.EquipMeltRecord();
				ProtoReader.NoteObject(equipMeltRecord12, protoReader);
				instance = equipMeltRecord12;
			}
			return instance;
		}
		
		/// <summary>
		/// EquipMeltStruct has no fields of its own here, so writing it emits only its stored
		/// extension data. The exact-type check rejects subclasses through ThrowUnexpectedSubtype,
		/// because this writer knows only this type's layout.
		/// </summary>
		private static void Write(global::table.EquipMeltStruct instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipMeltStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipMeltStruct), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// No field number is mapped for this type, so every incoming field is kept as extension
		/// data on a lazily created instance. An empty message still yields a new object.
		/// </summary>
		private static global::table.EquipMeltStruct Read(global::table.EquipMeltStruct instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::table.EquipMeltStruct equipMeltStruct = new global::table.EquipMeltStruct();
					ProtoReader.NoteObject(equipMeltStruct, protoReader);
					instance = equipMeltStruct;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipMeltStruct equipMeltStruct2 = new global::table.EquipMeltStruct();
				ProtoReader.NoteObject(equipMeltStruct2, protoReader);
				instance = equipMeltStruct2;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes Base_item field 1 (id) and field 2 (cnt) as varints, in that order, and skips
		/// either one when its Specified flag is false. As with any protobuf Int32 varint, a
		/// negative value takes ten bytes.
		/// </summary>
		private static void Write(global::table.EquipMeltStruct.Base_item instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipMeltStruct.Base_item))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipMeltStruct.Base_item), instance.GetType());
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(instance.id, protoWriter);
			}
			if (instance.cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(instance.cnt, protoWriter);
			}
			// Extension data kept from an earlier read is written after the known fields, so
			// unknown fields appear after known ones on output.
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Reads id from field 1 and cnt from field 2 and sets their Specified flags, so writing
		/// the object back emits exactly the fields that were present. Every other number becomes
		/// extension data.
		/// </summary>
		private static global::table.EquipMeltStruct.Base_item Read(global::table.EquipMeltStruct.Base_item instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (instance == null)
					{
						global::table.EquipMeltStruct.Base_item base_item = new global::table.EquipMeltStruct.Base_item();
						ProtoReader.NoteObject(base_item, protoReader);
						instance = base_item;
					}
					instance.id = protoReader.ReadInt32();
					instance.idSpecified = true;
					continue;
				case 2:
					if (instance == null)
					{
						global::table.EquipMeltStruct.Base_item base_item2 = new global::table.EquipMeltStruct.Base_item();
						ProtoReader.NoteObject(base_item2, protoReader);
						instance = base_item2;
					}
					instance.cnt = protoReader.ReadInt32();
					instance.cntSpecified = true;
					continue;
				}
				if (instance == null)
				{
					global::table.EquipMeltStruct.Base_item base_item3 = new global::table.EquipMeltStruct.Base_item();
					ProtoReader.NoteObject(base_item3, protoReader);
					instance = base_item3;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipMeltStruct.Base_item base_item4 = new global::table.EquipMeltStruct.Base_item();
				ProtoReader.NoteObject(base_item4, protoReader);
				instance = base_item4;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the container in field order: version (1, string), serialize_type (2) and
		/// max_index (3) as unsigned varints, then each record as a nested field-4 message, then
		/// extension data.
		/// </summary>
		private static void Write(global::table.EquipPropertyGetRule instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyGetRule))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyGetRule), instance.GetType());
			}
			if (instance.versionSpecified)
			{
				string version = instance.version;
				// version is written only when it is flagged as specified and is also non-null. A
				// specified but null version produces no field 1 at all.
				if (version != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (instance.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
			}
			if (instance.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
			}
			// A null records list writes nothing for field 4, and an empty list also writes
			// nothing. Each record becomes its own field-4 entry rather than one packed block,
			// matching the repeated reader loop.
			if (instance.records != null)
			{
				List<global::table.EquipPropertyGetRuleRecord> records = instance.records;
				foreach (global::table.EquipPropertyGetRuleRecord current in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					// The token ties the nested Write to its length prefix. EndSubItem with the
					// same token completes the prefix to cover exactly the bytes the record
					// overload wrote.
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Reads a container written by the matching Write. Fields 1 to 3 are scalars, field 4 is a
		/// repeated nested record, and any other number is kept as extension data.
		/// </summary>
		private static global::table.EquipPropertyGetRule Read(global::table.EquipPropertyGetRule instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::table.EquipPropertyGetRule equipPropertyGetRule = new global::table.EquipPropertyGetRule();
						ProtoReader.NoteObject(equipPropertyGetRule, protoReader);
						instance = equipPropertyGetRule;
					}
					// When ReadString returns null, the existing version is kept. versionSpecified
					// is still set, because the header itself was present.
					string text = protoReader.ReadString();
					if (text != null)
					{
						instance.version = text;
					}
					instance.versionSpecified = true;
					continue;
				}
				case 2:
					if (instance == null)
					{
						global::table.EquipPropertyGetRule equipPropertyGetRule2 = new global::table.EquipPropertyGetRule();
						ProtoReader.NoteObject(equipPropertyGetRule2, protoReader);
						instance = equipPropertyGetRule2;
					}
					instance.serialize_type = protoReader.ReadUInt32();
					instance.serialize_typeSpecified = true;
					continue;
				case 3:
					if (instance == null)
					{
						global::table.EquipPropertyGetRule equipPropertyGetRule3 = new global::table.EquipPropertyGetRule();
						ProtoReader.NoteObject(equipPropertyGetRule3, protoReader);
						instance = equipPropertyGetRule3;
					}
					instance.max_index = protoReader.ReadUInt32();
					instance.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (instance == null)
					{
						global::table.EquipPropertyGetRule equipPropertyGetRule4 = new global::table.EquipPropertyGetRule();
						ProtoReader.NoteObject(equipPropertyGetRule4, protoReader);
						instance = equipPropertyGetRule4;
					}
					List<global::table.EquipPropertyGetRuleRecord> list = instance.records;
					if (list == null)
					{
						list = new List<global::table.EquipPropertyGetRuleRecord>();
					}
					// Same repeated-message pattern as field 7 of the melt record: entries with
					// the same number that follow each other are read in one do/while, and each
					// entry is bounded by its own sub-item token.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken itemToken = ProtoReader.StartSubItem(protoReader);
						// A null argument makes the record reader create one new record per entry.
						global::table.EquipPropertyGetRuleRecord item = Read((global::table.EquipPropertyGetRuleRecord)null, protoReader);
						ProtoReader.EndSubItem(itemToken, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (instance == null)
				{
					global::table.EquipPropertyGetRule equipPropertyGetRule5 = new global::table.EquipPropertyGetRule();
					ProtoReader.NoteObject(equipPropertyGetRule5, protoReader);
					instance = equipPropertyGetRule5;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipPropertyGetRule equipPropertyGetRule6 = new global::table.EquipPropertyGetRule();
				ProtoReader.NoteObject(equipPropertyGetRule6, protoReader);
				instance = equipPropertyGetRule6;
			}
			return instance;
		}
		
		/// <summary>
		/// A record carries one known field, record_key, written as field 1 only when flagged. Any
		/// extension data follows it.
		/// </summary>
		private static void Write(global::table.EquipPropertyGetRuleRecord instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyGetRuleRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyGetRuleRecord), instance.GetType());
			}
			if (instance.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(instance.record_key, protoWriter);
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// With only one known field, an if/else replaces the switch. Field 1 fills record_key and
		/// its flag, and every other number becomes extension data. A record with no fields still
		/// comes back as a new object.
		/// </summary>
		private static global::table.EquipPropertyGetRuleRecord Read(global::table.EquipPropertyGetRuleRecord instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						global::table.EquipPropertyGetRuleRecord equipPropertyGetRuleRecord = new global::table.EquipPropertyGetRuleRecord();
						ProtoReader.NoteObject(equipPropertyGetRuleRecord, protoReader);
						instance = equipPropertyGetRuleRecord;
					}
					protoReader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::table.EquipPropertyGetRuleRecord equipPropertyGetRuleRecord2 = new global::table.EquipPropertyGetRuleRecord();
						ProtoReader.NoteObject(equipPropertyGetRuleRecord2, protoReader);
						instance = equipPropertyGetRuleRecord2;
					}
					instance.record_key = protoReader.ReadInt32();
					instance.record_keySpecified = true;
				}
			}
			if (instance == null)
			{
				global::table.EquipPropertyGetRuleRecord equipPropertyGetRuleRecord3 = new global::table.EquipPropertyGetRuleRecord();
				ProtoReader.NoteObject(equipPropertyGetRuleRecord3, protoReader);
				instance = equipPropertyGetRuleRecord3;
			}
			return instance;
		}
		
		/// <summary>
		/// Like the other struct types here, nothing but extension data is written, after an
		/// exact-type check that rejects subclasses.
		/// </summary>
		private static void Write(global::table.EquipPropertyGetRuleStruct instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyGetRuleStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyGetRuleStruct), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Every field read is stored as extension data, and an empty message still returns a new
		/// registered instance.
		/// </summary>
		private static global::table.EquipPropertyGetRuleStruct Read(global::table.EquipPropertyGetRuleStruct instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::table.EquipPropertyGetRuleStruct equipPropertyGetRuleStruct = new global::table.EquipPropertyGetRuleStruct();
					ProtoReader.NoteObject(equipPropertyGetRuleStruct, protoReader);
					instance = equipPropertyGetRuleStruct;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipPropertyGetRuleStruct equipPropertyGetRuleStruct2 = new global::table.EquipPropertyGetRuleStruct();
				ProtoReader.NoteObject(equipPropertyGetRuleStruct2, protoReader);
				instance = equipPropertyGetRuleStruct2;
			}
			return instance;
		}
		
		/// <summary>
		/// Same layout and order as the property-get rule container: version, serialize_type,
		/// max_index, then each rand-rule record nested as its own length-prefixed field-4 entry.
		/// </summary>
		private static void Write(global::table.EquipPropertyRandRule instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyRandRule))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyRandRule), instance.GetType());
			}
			if (instance.versionSpecified)
			{
				string version = instance.version;
				if (version != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			// serialize_type and max_index are unsigned and are each emitted only when their
			// Specified flag is true, so 0 is written when flagged and omitted when not.
			if (instance.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
			}
			if (instance.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
			}
			if (instance.records != null)
			{
				List<global::table.EquipPropertyRandRuleRecord> records = instance.records;
				foreach (global::table.EquipPropertyRandRuleRecord current in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Mirrors the matching Write. Scalars 1 to 3 set their values and flags, field-4 entries
		/// are read one nested record at a time, and unmatched numbers are kept as extension data.
		/// </summary>
		private static global::table.EquipPropertyRandRule Read(global::table.EquipPropertyRandRule instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::table.EquipPropertyRandRule equipPropertyRandRule = new global::table.EquipPropertyRandRule();
						ProtoReader.NoteObject(equipPropertyRandRule, protoReader);
						instance = equipPropertyRandRule;
					}
					// A null string leaves version unchanged, but the presence flag is still set.
					string text = protoReader.ReadString();
					if (text != null)
					{
						instance.version = text;
					}
					instance.versionSpecified = true;
					continue;
				}
				case 2:
					if (instance == null)
					{
						global::table.EquipPropertyRandRule equipPropertyRandRule2 = new global::table.EquipPropertyRandRule();
						ProtoReader.NoteObject(equipPropertyRandRule2, protoReader);
						instance = equipPropertyRandRule2;
					}
					instance.serialize_type = protoReader.ReadUInt32();
					instance.serialize_typeSpecified = true;
					continue;
				case 3:
					if (instance == null)
					{
						global::table.EquipPropertyRandRule equipPropertyRandRule3 = new global::table.EquipPropertyRandRule();
						ProtoReader.NoteObject(equipPropertyRandRule3, protoReader);
						instance = equipPropertyRandRule3;
					}
					instance.max_index = protoReader.ReadUInt32();
					instance.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (instance == null)
					{
						global::table.EquipPropertyRandRule equipPropertyRandRule4 = new global::table.EquipPropertyRandRule();
						ProtoReader.NoteObject(equipPropertyRandRule4, protoReader);
						instance = equipPropertyRandRule4;
					}
					List<global::table.EquipPropertyRandRuleRecord> list = instance.records;
					if (list == null)
					{
						list = new List<global::table.EquipPropertyRandRuleRecord>();
					}
					// The field number is captured so that TryReadFieldHeader continues only while
					// the next header is still field 4. Any other header is left for the outer
					// loop.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken itemToken = ProtoReader.StartSubItem(protoReader);
						global::table.EquipPropertyRandRuleRecord item = Read((global::table.EquipPropertyRandRuleRecord)null, protoReader);
						ProtoReader.EndSubItem(itemToken, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (instance == null)
				{
					global::table.EquipPropertyRandRule equipPropertyRandRule5 = new global::table.EquipPropertyRandRule();
					ProtoReader.NoteObject(equipPropertyRandRule5, protoReader);
					instance = equipPropertyRandRule5;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipPropertyRandRule equipPropertyRandRule6 = new global::table.EquipPropertyRandRule();
				ProtoReader.NoteObject(equipPropertyRandRule6, protoReader);
				instance = equipPropertyRandRule6;
			}
			return instance;
		}
		
		/// <summary>
		/// Emits record_key as a field-1 varint only when it is flagged, then any extension data.
		/// This is the per-record Write that the container's field-4 loop calls.
		/// </summary>
		private static void Write(global::table.EquipPropertyRandRuleRecord instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyRandRuleRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyRandRuleRecord), instance.GetType());
			}
			if (instance.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(instance.record_key, protoWriter);
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Field 1 sets record_key and its flag, and other numbers go to extension data. The object
		/// is created on the first header or at the end if there were none.
		/// </summary>
		private static global::table.EquipPropertyRandRuleRecord Read(global::table.EquipPropertyRandRuleRecord instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						global::table.EquipPropertyRandRuleRecord equipPropertyRandRuleRecord = new global::table.EquipPropertyRandRuleRecord();
						ProtoReader.NoteObject(equipPropertyRandRuleRecord, protoReader);
						instance = equipPropertyRandRuleRecord;
					}
					protoReader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::table.EquipPropertyRandRuleRecord equipPropertyRandRuleRecord2 = new global::table.EquipPropertyRandRuleRecord();
						ProtoReader.NoteObject(equipPropertyRandRuleRecord2, protoReader);
						instance = equipPropertyRandRuleRecord2;
					}
					instance.record_key = protoReader.ReadInt32();
					instance.record_keySpecified = true;
				}
			}
			if (instance == null)
			{
				global::table.EquipPropertyRandRuleRecord equipPropertyRandRuleRecord3 = new global::table.EquipPropertyRandRuleRecord();
				ProtoReader.NoteObject(equipPropertyRandRuleRecord3, protoReader);
				instance = equipPropertyRandRuleRecord3;
			}
			return instance;
		}
		
		/// <summary>
		/// Only extension data is written, after the exact-type check.
		/// </summary>
		private static void Write(global::table.EquipPropertyRandRuleStruct instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipPropertyRandRuleStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipPropertyRandRuleStruct), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// All incoming fields are kept as extension data, and an empty message still yields a new
		/// instance.
		/// </summary>
		private static global::table.EquipPropertyRandRuleStruct Read(global::table.EquipPropertyRandRuleStruct instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::table.EquipPropertyRandRuleStruct equipPropertyRandRuleStruct = new global::table.EquipPropertyRandRuleStruct();
					ProtoReader.NoteObject(equipPropertyRandRuleStruct, protoReader);
					instance = equipPropertyRandRuleStruct;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipPropertyRandRuleStruct equipPropertyRandRuleStruct2 = new global::table.EquipPropertyRandRuleStruct();
				ProtoReader.NoteObject(equipPropertyRandRuleStruct2, protoReader);
				instance = equipPropertyRandRuleStruct2;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the refine rule container: version (1), serialize_type (2), max_index (3), then
		/// each record as its own length-prefixed field-4 message through the record overload, then
		/// extension data.
		/// </summary>
		private static void Write(global::table.EquipRefineRule instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipRefineRule))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipRefineRule), instance.GetType());
			}
			if (instance.versionSpecified)
			{
				string version = instance.version;
				if (version != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (instance.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
			}
			if (instance.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
			}
			// Each record is wrapped in a token pair so that its length prefix matches the bytes
			// that its own Write emits.
			if (instance.records != null)
			{
				List<global::table.EquipRefineRuleRecord> records = instance.records;
				foreach (global::table.EquipRefineRuleRecord current in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
		
		/// <summary>
		/// Reads the refine rule container. Any field header creates the instance, fields 1 to 3
		/// set values and their flags, field 4 reads nested records in runs, and other numbers
		/// become extension data.
		/// </summary>
		private static global::table.EquipRefineRule Read(global::table.EquipRefineRule instance, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::table.EquipRefineRule equipRefineRule = new global::table.EquipRefineRule();
						ProtoReader.NoteObject(equipRefineRule, protoReader);
						instance = equipRefineRule;
					}
					// A null result keeps the current version, and versionSpecified is set either
					// way, so a later Write still checks for null.
					string text = protoReader.ReadString();
					if (text != null)
					{
						instance.version = text;
					}
					instance.versionSpecified = true;
					continue;
				}
				case 2:
					if (instance == null)
					{
						global::table.EquipRefineRule equipRefineRule2 = new global::table.EquipRefineRule();
						ProtoReader.NoteObject(equipRefineRule2, protoReader);
						instance = equipRefineRule2;
					}
					instance.serialize_type = protoReader.ReadUInt32();
					instance.serialize_typeSpecified = true;
					continue;
				case 3:
					if (instance == null)
					{
						global::table.EquipRefineRule equipRefineRule3 = new global::table.EquipRefineRule();
						ProtoReader.NoteObject(equipRefineRule3, protoReader);
						instance = equipRefineRule3;
					}
					instance.max_index = protoReader.ReadUInt32();
					instance.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (instance == null)
					{
						global::table.EquipRefineRule equipRefineRule4 = new global::table.EquipRefineRule();
						ProtoReader.NoteObject(equipRefineRule4, protoReader);
						instance = equipRefineRule4;
					}
					List<global::table.EquipRefineRuleRecord> list = instance.records;
					if (list == null)
					{
						list = new List<global::table.EquipRefineRuleRecord>();
					}
					// Consecutive field-4 entries are read in one pass. A non-4 header ends the
					// run and returns to the switch.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken itemToken = ProtoReader.StartSubItem(protoReader);
						global::table.EquipRefineRuleRecord item = Read((global::table.EquipRefineRuleRecord)null, protoReader);
						ProtoReader.EndSubItem(itemToken, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (instance == null)
				{
					global::table.EquipRefineRule equipRefineRule5 = new global::table.EquipRefineRule();
					ProtoReader.NoteObject(equipRefineRule5, protoReader);
					instance = equipRefineRule5;
				}
				protoReader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::table.EquipRefineRule equipRefineRule6 = new global::table.EquipRefineRule();
				ProtoReader.NoteObject(equipRefineRule6, protoReader);
				instance = equipRefineRule6;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the new refine rule container in the same order as the others: version (1),
		/// serialize_type (2), max_index (3), then each EquipRefineRuleNewRecord as a field-4
		/// sub-item, then extension data.
		/// </summary>
		private static void Write(global::table.EquipRefineRuleNew instance, ProtoWriter protoWriter)
		{
			if (instance.GetType() != typeof(global::table.EquipRefineRuleNew))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EquipRefineRuleNew), instance.GetType());
			}
			// A null version is skipped even when it is flagged as specified, so field 1 never
			// carries a null string.
			if (instance.versionSpecified)
			{
				string version = instance.version;
				if (version != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (instance.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
			}
			if (instance.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
			}
			// A null or empty records list writes no field 4. Otherwise each record becomes a
			// separate length-delimited entry, bracketed by StartSubItem and EndSubItem.
			if (instance.records != null)
			{
				List<global::table.EquipRefineRuleNewRecord> records = instance.records;
				foreach (global::table.EquipRefineRuleNewRecord current in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(instance, protoWriter);
		}
	}
}
