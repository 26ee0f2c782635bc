// automatically generated, do not modify
namespace DorneLix
{
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

	public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Converts a set of table message types to and from the protobuf wire format through
		/// ProtoReader and ProtoWriter, one Read and one Write method per type. Each Read loops
		/// over field headers and switches on the field number. On the first field it creates the
		/// instance and registers it with NoteObject, then sets the field together with its
		/// Specified flag. Field numbers that have no case are stored as extension data. Each Write
		/// first requires the exact declared type, writes only the fields whose flag is set, and
		/// then re-emits the stored extension data. Container types nest their records as
		/// length-delimited sub-items read from a null start.
		/// </summary>
		private static table.EquipAttachSubtypesRecord Read(table.EquipAttachSubtypesRecord value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.record_key= source.ReadInt32();
					
						value.record_keySpecified = true;
						continue;
					case 2:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.id= source.ReadInt32();
					
						value.idSpecified = true;
						continue;
					case 3:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						string nameOnWire = source.ReadString();
					if(nameOnWire != null)
					{
						value.name = (nameOnWire);
					}
					
						value.nameSpecified = true;
						continue;
					case 4:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						{
							global::System.Collections.Generic.List<table.EquipAttachSubtypesStruct.Magic_ids> list = value.magic_ids;
							if(list == null)
								list = new global::System.Collections.Generic.List<table.EquipAttachSubtypesStruct.Magic_ids>();
							int fieldNumber = source.FieldNumber;
							do {
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.EquipAttachSubtypesStruct.Magic_ids item = Read((table.EquipAttachSubtypesStruct.Magic_ids)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							} while(source.TryReadFieldHeader(fieldNumber));
						}
						continue;
					case 5:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						{
							global::System.Collections.Generic.List<table.EquipAttachSubtypesStruct.Cost_items> list = value.cost_items;
							if(list == null)
								list = new global::System.Collections.Generic.List<table.EquipAttachSubtypesStruct.Cost_items>();
							int fieldNumber = source.FieldNumber;
							do {
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.EquipAttachSubtypesStruct.Cost_items item = Read((table.EquipAttachSubtypesStruct.Cost_items)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							} while(source.TryReadFieldHeader(fieldNumber));
						}
						continue;
					case 6:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.cost_gold= source.ReadInt32();
					
						value.cost_goldSpecified = true;
						continue;
					case 7:
						if(value == null)
						{
							table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.icon= source.ReadInt32();
					
						value.iconSpecified = true;
						continue;
				}
				if(value == null)
				{
					table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			if(value == null)
			{
				table.EquipAttachSubtypesRecord newValue = new table.EquipAttachSubtypesRecord();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Has no declared fields, so after the exact-type check it emits only the unknown fields
		/// that Read stored on the object. An instance of a subclass throws instead of being
		/// written with only the base shape.
		/// </summary>
		private static void Write(table.EquipAttachSubtypesStruct obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachSubtypesStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachSubtypesStruct), ((object)obj).GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads headers until ReadFieldHeader returns 0 at the end of the message or sub-item.
		/// Every field, whatever its number, goes to AppendExtensionData, so the result holds
		/// nothing but extension data. An empty input still yields a fresh instance, not null.
		/// </summary>
		private static table.EquipAttachSubtypesStruct Read(table.EquipAttachSubtypesStruct value, ProtoReader source)
		{
			int num = source.ReadFieldHeader();
			while(num > 0)
			{
				{
					if(value == null)
					{
						table.EquipAttachSubtypesStruct newValue = new table.EquipAttachSubtypesStruct();
						ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
				}
				num = source.ReadFieldHeader();
			}
			if(value == null)
			{
				table.EquipAttachSubtypesStruct newValue = new table.EquipAttachSubtypesStruct();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Each field is written only when its Specified flag is set, so an unset field is absent
		/// from the output rather than sent as 0. A header is (field &lt;&lt; 3) | wire type: id=5
		/// gives the bytes 0x08 0x05, and cnt=3 gives 0x10 0x03. A negative int32 written as a
		/// varint takes ten bytes.
		/// </summary>
		private static void Write(table.EquipAttachSubtypesStruct.Cost_items obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachSubtypesStruct.Cost_items)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachSubtypesStruct.Cost_items), ((object)obj).GetType());
			if(obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			if(obj.cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cnt, dest);
			}
			// Appends the unknown fields that Read captured after the known ones, so a message
			// passed through this type keeps data the type does not declare.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Fills id from field 1 and cnt from field 2. If a field number repeats, the later value
		/// overwrites the earlier one and its flag stays true.
		/// </summary>
		private static table.EquipAttachSubtypesStruct.Cost_items Read(table.EquipAttachSubtypesStruct.Cost_items value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipAttachSubtypesStruct.Cost_items newValue = new table.EquipAttachSubtypesStruct.Cost_items();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.id= source.ReadInt32();
					
						value.idSpecified = true;
						// continue restarts the outer while loop and skips the extension-data
						// fallback below, which runs only for field numbers that have no case.
						continue;
					case 2:
						if(value == null)
						{
							table.EquipAttachSubtypesStruct.Cost_items newValue = new table.EquipAttachSubtypesStruct.Cost_items();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.cnt= source.ReadInt32();
					
						value.cntSpecified = true;
						continue;
				}
				// Reached for any field number other than 1 or 2, for example field 3. The
				// instance is created first because the raw field bytes must be stored on an
				// object.
				if(value == null)
				{
					table.EquipAttachSubtypesStruct.Cost_items newValue = new table.EquipAttachSubtypesStruct.Cost_items();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			// Reached when the message has no fields at all. A zero-length sub-item still returns
			// an instance with both Specified flags false, so callers never receive null.
			if(value == null)
			{
				table.EquipAttachSubtypesStruct.Cost_items newValue = new table.EquipAttachSubtypesStruct.Cost_items();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Same shape as the Cost_items writer, with weight in field 2. Fields are emitted in
		/// ascending number order, then extension data.
		/// </summary>
		private static void Write(table.EquipAttachSubtypesStruct.Magic_ids obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachSubtypesStruct.Magic_ids)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachSubtypesStruct.Magic_ids), ((object)obj).GetType());
			if(obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			if(obj.weightSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.weight, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirror of the writer above. id and weight are set only when their field appears, and
		/// each sets its own flag, so a message holding only field 2 leaves idSpecified false.
		/// </summary>
		private static table.EquipAttachSubtypesStruct.Magic_ids Read(table.EquipAttachSubtypesStruct.Magic_ids value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipAttachSubtypesStruct.Magic_ids newValue = new table.EquipAttachSubtypesStruct.Magic_ids();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.id= source.ReadInt32();
					
						value.idSpecified = true;
						continue;
					case 2:
						if(value == null)
						{
							table.EquipAttachSubtypesStruct.Magic_ids newValue = new table.EquipAttachSubtypesStruct.Magic_ids();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.weight= source.ReadInt32();
					
						value.weightSpecified = true;
						continue;
				}
				if(value == null)
				{
					table.EquipAttachSubtypesStruct.Magic_ids newValue = new table.EquipAttachSubtypesStruct.Magic_ids();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			if(value == null)
			{
				table.EquipAttachSubtypesStruct.Magic_ids newValue = new table.EquipAttachSubtypesStruct.Magic_ids();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// The version string needs both its flag and a non-null value before it is written. A
		/// flagged but null version produces no field 1.
		/// </summary>
		private static void Write(table.EquipAttachTypes obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachTypes)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachTypes), ((object)obj).GetType());
			if(obj.versionSpecified)
			{
				string val1 = obj.version;
				if (val1 != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(val1, dest);
				}
			}
			if(obj.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				// WriteUInt32 never sign-extends, so a value such as 300 takes two bytes, 0xAC
				// 0x02, rather than the ten a negative int32 would take.
				ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if(obj.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			// Each record gets its own field-4 header with wire type String (header byte 0x22).
			// StartSubItem and EndSubItem around the nested Write produce the length prefix. A
			// null or empty records list writes nothing for field 4.
			if(obj.records != null)
			{
				foreach(table.EquipAttachTypesRecord item in obj.records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads version, serialize_type, max_index and the repeated records field. Any other field
		/// number goes to extension data.
		/// </summary>
		private static table.EquipAttachTypes Read(table.EquipAttachTypes value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipAttachTypes newValue = new table.EquipAttachTypes();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						// versionSpecified is set even when ReadString returns null and the
						// assignment is skipped.
						string versionOnWire = source.ReadString();
					if(versionOnWire != null)
					{
						value.version = (versionOnWire);
					}
					
						value.versionSpecified = true;
						continue;
					case 2:
						if(value == null)
						{
							table.EquipAttachTypes newValue = new table.EquipAttachTypes();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.serialize_type= source.ReadUInt32();
					
						value.serialize_typeSpecified = true;
						continue;
					case 3:
						if(value == null)
						{
							table.EquipAttachTypes newValue = new table.EquipAttachTypes();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.max_index= source.ReadUInt32();
					
						value.max_indexSpecified = true;
						continue;
					case 4:
						if(value == null)
						{
							table.EquipAttachTypes newValue = new table.EquipAttachTypes();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						{
							global::System.Collections.Generic.List<table.EquipAttachTypesRecord> list = value.records;
							if(list == null)
								list = new global::System.Collections.Generic.List<table.EquipAttachTypesRecord>();
							// fieldNumber is captured so that TryReadFieldHeader consumes the next
							// header only if it is also field 4. Otherwise the header is left for
							// the outer ReadFieldHeader. Field-4 entries that are not adjacent
							// re-enter this case on a later pass of the outer loop.
							int fieldNumber = source.FieldNumber;
							do {
								// The token bounds the nested Read to this record's length prefix.
								// EndSubItem checks that the record consumed exactly that many
								// bytes before the next header is read.
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.EquipAttachTypesRecord item = Read((table.EquipAttachTypesRecord)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							} while(source.TryReadFieldHeader(fieldNumber));
						}
						continue;
				}
				if(value == null)
				{
					table.EquipAttachTypes newValue = new table.EquipAttachTypes();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			if(value == null)
			{
				table.EquipAttachTypes newValue = new table.EquipAttachTypes();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Writes record_key, quality and open_level as int32 varints in fields 1 to 3. sub_ids
		/// follows in unpacked form: every element repeats the field-4 header byte 0x20 with no
		/// length prefix.
		/// </summary>
		private static void Write(table.EquipAttachTypesRecord obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachTypesRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachTypesRecord), ((object)obj).GetType());
			if(obj.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if(obj.qualitySpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.quality, dest);
			}
			if(obj.open_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.open_level, dest);
			}
			if(obj.sub_ids != null)
			{
				foreach(int item in obj.sub_ids)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Fills the three scalar fields with their flags. For field 4 it accepts both unpacked and
		/// packed encodings, so data from a writer that packs the list still reads.
		/// </summary>
		private static table.EquipAttachTypesRecord Read(table.EquipAttachTypesRecord value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.record_key= source.ReadInt32();
					
						value.record_keySpecified = true;
						continue;
					case 2:
						if(value == null)
						{
							table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.quality= source.ReadInt32();
					
						value.qualitySpecified = true;
						continue;
					case 3:
						if(value == null)
						{
							table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.open_level= source.ReadInt32();
					
						value.open_levelSpecified = true;
						continue;
					case 4:
						if(value == null)
						{
							table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						{
							global::System.Collections.Generic.List<int> list = value.sub_ids;
							if(list == null)
								list = new global::System.Collections.Generic.List<int>();
							// Wire type String on field 4 means the packed form, a single
							// length-prefixed run of varints. The bytes 0x22 0x02 0x01 0x02 hold
							// the values 1 and 2, while the unpacked form of the same values is
							// 0x20 0x01 0x20 0x02.
							if(source.WireType == WireType.String)
							{
								SubItemToken token;
								token = ProtoReader.StartSubItem(source);
								// HasSubValue returns true while bytes remain inside the packed
								// run. An empty run (length 0) adds no elements, and the token is
								// still ended.
								while(ProtoReader.HasSubValue(WireType.Variant, source))
									list.Add(source.ReadInt32());
								ProtoReader.EndSubItem(token, source);
							}
							else
							{
								// Unpacked path: the first varint belongs to the header already
								// read, and TryReadFieldHeader keeps consuming directly following
								// field-4 headers, one value per header.
								int fieldNumber = source.FieldNumber;
								do {
									list.Add(source.ReadInt32());
								} while(source.TryReadFieldHeader(fieldNumber));
							}
						}
						continue;
				}
				if(value == null)
				{
					table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			if(value == null)
			{
				table.EquipAttachTypesRecord newValue = new table.EquipAttachTypesRecord();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Like the other struct writer, it has no fields of its own. It only enforces the exact
		/// type and re-emits stored extension data.
		/// </summary>
		private static void Write(table.EquipAttachTypesStruct obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipAttachTypesStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipAttachTypesStruct), ((object)obj).GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Every field, whatever its number, becomes extension data. Zero fields still return a
		/// new, registered instance.
		/// </summary>
		private static table.EquipAttachTypesStruct Read(table.EquipAttachTypesStruct value, ProtoReader source)
		{
			int num = source.ReadFieldHeader();
			while(num > 0)
			{
				{
					if(value == null)
					{
						table.EquipAttachTypesStruct newValue = new table.EquipAttachTypesStruct();
						ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
				}
				num = source.ReadFieldHeader();
			}
			if(value == null)
			{
				table.EquipAttachTypesStruct newValue = new table.EquipAttachTypesStruct();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Same layout as the EquipAttachTypes writer: version as a string in field 1,
		/// serialize_type and max_index as uint32 in fields 2 and 3, then one length-delimited
		/// field-4 sub-item per EquipCastRecord.
		/// </summary>
		private static void Write(table.EquipCast obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipCast)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipCast), ((object)obj).GetType());
			if(obj.versionSpecified)
			{
				string val1 = obj.version;
				if (val1 != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(val1, dest);
				}
			}
			if(obj.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if(obj.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			if(obj.records != null)
			{
				foreach(table.EquipCastRecord item in obj.records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirror of the writer above. Scalar fields set their flags, field 4 reads consecutive
		/// EquipCastRecord sub-items, and unknown field numbers are appended as extension data.
		/// </summary>
		private static table.EquipCast Read(table.EquipCast value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(value == null)
						{
							table.EquipCast newValue = new table.EquipCast();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						string versionOnWire = source.ReadString();
					if(versionOnWire != null)
					{
						value.version = (versionOnWire);
					}
					
						value.versionSpecified = true;
						continue;
					case 2:
						if(value == null)
						{
							table.EquipCast newValue = new table.EquipCast();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.serialize_type= source.ReadUInt32();
					
						value.serialize_typeSpecified = true;
						continue;
					case 3:
						if(value == null)
						{
							table.EquipCast newValue = new table.EquipCast();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
											value.max_index= source.ReadUInt32();
					
						value.max_indexSpecified = true;
						continue;
					case 4:
						if(value == null)
						{
							table.EquipCast newValue = new table.EquipCast();
							ProtoReader.NoteObject(newValue, source);
							value = newValue;
						}
						{
							global::System.Collections.Generic.List<table.EquipCastRecord> list = value.records;
							if(list == null)
								list = new global::System.Collections.Generic.List<table.EquipCastRecord>();
							// Consecutive field-4 headers are consumed here. A different header
							// ends the do-while and is left for the outer loop, while a later
							// field-4 entry returns to this case.
							int fieldNumber = source.FieldNumber;
							do {
								// Each record is read from a null start, so every element is a new
								// object whose Read is limited to its own sub-item length.
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.EquipCastRecord item = Read((table.EquipCastRecord)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							} while(source.TryReadFieldHeader(fieldNumber));
						}
						continue;
				}
				if(value == null)
				{
					table.EquipCast newValue = new table.EquipCast();
					ProtoReader.NoteObject(newValue, source);
					value = newValue;
				}
				source.AppendExtensionData(value);
			}
			if(value == null)
			{
				table.EquipCast newValue = new table.EquipCast();
				ProtoReader.NoteObject(newValue, source);
				value = newValue;
			}
			return value;
		}
		/// <summary>
		/// Writes nine int32 scalars in fields 1 to 9, each only when its Specified flag is set. A
		/// record with every flag false and no stages writes only its extension data and so has
		/// zero length as a sub-item.
		/// </summary>
		private static void Write(table.EquipCastRecord obj, ProtoWriter dest)
		{
			
			if(((object)obj).GetType() != typeof(table.EquipCastRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipCastRecord), ((object)obj).GetType());
			if(obj.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if(obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			if(obj.equip_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.equip_id, dest);
			}
			if(obj.cost_equip_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_equip_id, dest);
			}
			if(obj.cost_equip_cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_equip_cnt, dest);
			}
			if(obj.cost_prop_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_prop_id, dest);
			}
			if(obj.cost_prop_cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_prop_cnt, dest);
			}
			if(obj.cost_money_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_money_type, dest);
			}
			if(obj.cost_money_cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.cost_money_cnt, dest);
			}
			// stages is written unpacked, each element preceded by the header byte 0x50 (field 10,
			// varint). A null list is skipped and an empty list writes nothing.
			if(obj.stages != null)
			{
				foreach(int item in obj.stages)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Unknown fields captured by Read are appended after field 10, so they round-trip even
			// though this type does not declare them.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
}
}
