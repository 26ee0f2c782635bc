/*
 * Serializes and deserializes a group of table types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, as part of the partial TypeModel subclass TableSerializer0. Each Write overload
 * checks the exact runtime type and emits only fields whose Specified flag is set. It nests each
 * list element as a length-prefixed sub-item by calling that element type's own Write overload,
 * and finishes with any stored extension data. Each Read overload loops over field headers until
 * none are left, creates its instance on the first field, and fills values and Specified flags.
 * Unknown field numbers are kept as extension data. DesertIslandParam, Displace and DragTarget
 * share one layout: version, serialize_type, max_index, and a repeated record list in field 4
 * whose reader recurses into the matching record reader.
 */
using System;
using ProtoBuf.Meta;
using table;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// value must be non-null, since GetType is called on it before anything is written. Fields
		/// go out in numeric order 1 to 4 and then extension data, so unknown fields kept from an
		/// earlier read follow the known ones.
		/// </summary>
		private static void Write(DesertIslandParam value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			// Any runtime type other than exactly DesertIslandParam goes to
			// ThrowUnexpectedSubtype, because the field list below covers only the declared type's
			// members.
			if (type != typeof(DesertIslandParam))
			{
				ThrowUnexpectedSubtype(typeof(DesertIslandParam), type);
			}
			if (value.versionSpecified)
			{
				string version = value.version;
				// A version that is marked specified but is still null is skipped entirely:
				// neither header nor empty string is written, so a reader sees field 1 as absent.
				if (version != null)
				{
					// Field 1 with wire type String gives the tag byte (1 << 3) | 2 = 0x0A,
					// followed by the UTF-8 byte length and the bytes.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(version, dest);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				// Unsigned varint encoding: a value of 300 becomes the two bytes 0xAC 0x02, while
				// any value below 128 takes a single byte.
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, dest);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, dest);
			}
			// A null list writes nothing, and so does an empty list, so a reader cannot tell the
			// two apart.
			if (value.records != null)
			{
				foreach (DesertIslandParamRecord record in value.records)
				{
					// Each element repeats the field 4 header (tag (4 << 3) | 2 = 0x22). Records
					// are not packed, because each sub-message needs its own length prefix.
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem must pair around the nested Write so the writer
					// can record the element's byte length. The token ties the two calls together.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, dest);
					Write(record, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Unknown fields captured by the reader are written again here, after every known
			// field.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// value may be null or an existing instance to merge into. Scalar fields read later
		/// overwrite earlier ones, so the last occurrence in the stream wins. Input with no fields
		/// still returns a new empty instance rather than null.
		/// </summary>
		private static DesertIslandParam Read(DesertIslandParam value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, and
			// that ends the loop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					// The instance is created only when a field arrives. NoteObject records it
					// with the reader right after construction, before any field is filled.
					if (value == null)
					{
						DesertIslandParam desertIslandParam = new DesertIslandParam();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParam, source);
						value = desertIslandParam;
					}
					string text = source.ReadString();
					// A null string leaves the previous version untouched. versionSpecified is
					// still set, so the flag shows that field 1 appeared in the input.
					if (text != null)
					{
						value.version = text;
					}
					value.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						DesertIslandParam desertIslandParam2 = new DesertIslandParam();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParam2, source);
						value = desertIslandParam2;
					}
					value.serialize_type = source.ReadUInt32();
					value.serialize_typeSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						DesertIslandParam desertIslandParam3 = new DesertIslandParam();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParam3, source);
						value = desertIslandParam3;
					}
					value.max_index = source.ReadUInt32();
					value.max_indexSpecified = true;
					continue;
				}
				case 4:
					// Field 4 breaks out of the switch instead of continuing, so control reaches
					// the list-reading code below the switch. Every other case ends in continue.
					break;
				default:
					if (value == null)
					{
						DesertIslandParam desertIslandParam5 = new DesertIslandParam();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParam5, source);
						value = desertIslandParam5;
					}
					// Any field number other than 1 to 4 is kept as extension data so Write can
					// emit it again.
					source.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					DesertIslandParam desertIslandParam4 = new DesertIslandParam();
					ProtoBuf.ProtoReader.NoteObject(desertIslandParam4, source);
					value = desertIslandParam4;
				}
				// An existing records list is reused, so merging into an instance that already
				// holds records appends the new elements after the old ones.
				System.Collections.Generic.List<DesertIslandParamRecord> records = value.records;
				if (records == null)
				{
					records = new System.Collections.Generic.List<DesertIslandParamRecord>();
				}
				// The current field number (4 here) is captured so the loop below can keep
				// consuming consecutive elements of the same field without going back through the
				// outer switch.
				int num = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it matches num. For
				// example, three adjacent field 4 entries are read in one pass of this do-while,
				// and a following field 5 is left for the outer ReadFieldHeader.
				do
				{
					// StartSubItem limits the reader to the element's length prefix, so the nested
					// Read's header loop stops at the element's end. EndSubItem then restores the
					// outer limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					DesertIslandParamRecord item = Read((DesertIslandParamRecord)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					records.Add(item);
				}
				while (source.TryReadFieldHeader(num));
			}
			// Reached when the stream held no fields at all, so callers get a non-null result
			// either way.
			if (value == null)
			{
				DesertIslandParam desertIslandParam6 = new DesertIslandParam();
				ProtoBuf.ProtoReader.NoteObject(desertIslandParam6, source);
				value = desertIslandParam6;
			}
			return value;
		}

		/// <summary>
		/// All four fields are signed Int32 varints. A negative value such as a record_key of -1
		/// takes ten bytes on the wire because it is sign-extended to 64 bits.
		/// </summary>
		private static void Write(DesertIslandParamRecord value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DesertIslandParamRecord))
			{
				ThrowUnexpectedSubtype(typeof(DesertIslandParamRecord), type);
			}
			if (value.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, dest);
			}
			if (value.levelSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.level, dest);
			}
			if (value.min_paramSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.min_param, dest);
			}
			if (value.max_paramSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.max_param, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// The DesertIslandParam reader calls this with a null value inside a sub-item, so it
		/// builds a fresh record for each element. Fields 1 to 4 map to record_key, level,
		/// min_param and max_param, matching the numbers used by Write.
		/// </summary>
		private static DesertIslandParamRecord Read(DesertIslandParamRecord value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (value == null)
					{
						DesertIslandParamRecord desertIslandParamRecord = new DesertIslandParamRecord();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord, source);
						value = desertIslandParamRecord;
					}
					// ReadInt32 reverses the sign-extended varint written by WriteInt32, so -1
					// comes back as -1.
					value.record_key = source.ReadInt32();
					value.record_keySpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						DesertIslandParamRecord desertIslandParamRecord2 = new DesertIslandParamRecord();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord2, source);
						value = desertIslandParamRecord2;
					}
					value.level = source.ReadInt32();
					value.levelSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						DesertIslandParamRecord desertIslandParamRecord3 = new DesertIslandParamRecord();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord3, source);
						value = desertIslandParamRecord3;
					}
					value.min_param = source.ReadInt32();
					value.min_paramSpecified = true;
					continue;
				}
				case 4:
				{
					if (value == null)
					{
						DesertIslandParamRecord desertIslandParamRecord4 = new DesertIslandParamRecord();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord4, source);
						value = desertIslandParamRecord4;
					}
					value.max_param = source.ReadInt32();
					value.max_paramSpecified = true;
					continue;
				}
				default:
					if (value == null)
					{
						DesertIslandParamRecord desertIslandParamRecord5 = new DesertIslandParamRecord();
						ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord5, source);
						value = desertIslandParamRecord5;
					}
					source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null)
			{
				DesertIslandParamRecord desertIslandParamRecord6 = new DesertIslandParamRecord();
				ProtoBuf.ProtoReader.NoteObject(desertIslandParamRecord6, source);
				value = desertIslandParamRecord6;
			}
			return value;
		}

		/// <summary>
		/// The type has no known fields here, so only extension data is written. An instance with
		/// none produces an empty message.
		/// </summary>
		private static void Write(DesertIslandParamStruct value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DesertIslandParamStruct))
			{
				ThrowUnexpectedSubtype(typeof(DesertIslandParamStruct), type);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// No field number is recognized, so every field goes to extension data. The instance is
		/// still created on the first field so that data has an object to attach to.
		/// </summary>
		private static DesertIslandParamStruct Read(DesertIslandParamStruct value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					DesertIslandParamStruct desertIslandParamStruct = new DesertIslandParamStruct();
					ProtoBuf.ProtoReader.NoteObject(desertIslandParamStruct, source);
					value = desertIslandParamStruct;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				DesertIslandParamStruct desertIslandParamStruct2 = new DesertIslandParamStruct();
				ProtoBuf.ProtoReader.NoteObject(desertIslandParamStruct2, source);
				value = desertIslandParamStruct2;
			}
			return value;
		}

		/// <summary>
		/// Same layout as the DesertIslandParam writer; the only difference is that field 4
		/// elements are DisplaceRecord and go through that type's Write.
		/// </summary>
		private static void Write(Displace value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(Displace))
			{
				ThrowUnexpectedSubtype(typeof(Displace), type);
			}
			if (value.versionSpecified)
			{
				string version = value.version;
				if (version != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(version, dest);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, dest);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, dest);
			}
			if (value.records != null)
			{
				foreach (DisplaceRecord record in value.records)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, dest);
					Write(record, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Mirrors the DesertIslandParam reader. Fields 1 to 3 fill scalars and their Specified
		/// flags, field 4 falls out of the switch into the element loop, and anything else becomes
		/// extension data.
		/// </summary>
		private static Displace Read(Displace value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (value == null)
					{
						Displace displace = new Displace();
						ProtoBuf.ProtoReader.NoteObject(displace, source);
						value = displace;
					}
					string text = source.ReadString();
					if (text != null)
					{
						value.version = text;
					}
					value.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						Displace displace2 = new Displace();
						ProtoBuf.ProtoReader.NoteObject(displace2, source);
						value = displace2;
					}
					value.serialize_type = source.ReadUInt32();
					value.serialize_typeSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						Displace displace3 = new Displace();
						ProtoBuf.ProtoReader.NoteObject(displace3, source);
						value = displace3;
					}
					value.max_index = source.ReadUInt32();
					value.max_indexSpecified = true;
					continue;
				}
				case 4:
					// This break routes field 4 to the DisplaceRecord element loop that follows
					// the switch.
					break;
				default:
					if (value == null)
					{
						Displace displace5 = new Displace();
						ProtoBuf.ProtoReader.NoteObject(displace5, source);
						value = displace5;
					}
					source.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					Displace displace4 = new Displace();
					ProtoBuf.ProtoReader.NoteObject(displace4, source);
					value = displace4;
				}
				System.Collections.Generic.List<DisplaceRecord> records = value.records;
				if (records == null)
				{
					records = new System.Collections.Generic.List<DisplaceRecord>();
				}
				// For example, four consecutive field 4 entries are read in one pass of the
				// do-while below. A field 4 that reappears after some other field starts a new
				// pass through the outer loop.
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					DisplaceRecord item = Read((DisplaceRecord)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					records.Add(item);
				}
				while (source.TryReadFieldHeader(num));
			}
			if (value == null)
			{
				Displace displace6 = new Displace();
				ProtoBuf.ProtoReader.NoteObject(displace6, source);
				value = displace6;
			}
			return value;
		}

		/// <summary>
		/// Besides record_key and id, each entry of data is written as a nested DisplaceStruct.Data
		/// message under field 3. That gives three levels of nesting: Displace, then
		/// DisplaceRecord, then DisplaceStruct.Data.
		/// </summary>
		private static void Write(DisplaceRecord value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DisplaceRecord))
			{
				ThrowUnexpectedSubtype(typeof(DisplaceRecord), type);
			}
			if (value.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, dest);
			}
			if (value.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.data != null)
			{
				foreach (DisplaceStruct.Data data in value.data)
				{
					// The tag for field 3 with wire type String is (3 << 3) | 2 = 0x1A, repeated
					// once per element.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, dest);
					Write(data, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Unlike the container readers, this reader handles its repeated field 3 inside its own
		/// case, which ends with continue instead of falling out of the switch.
		/// </summary>
		private static DisplaceRecord Read(DisplaceRecord value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (value == null)
					{
						DisplaceRecord displaceRecord = new DisplaceRecord();
						ProtoBuf.ProtoReader.NoteObject(displaceRecord, source);
						value = displaceRecord;
					}
					value.record_key = source.ReadInt32();
					value.record_keySpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						DisplaceRecord displaceRecord2 = new DisplaceRecord();
						ProtoBuf.ProtoReader.NoteObject(displaceRecord2, source);
						value = displaceRecord2;
					}
					value.id = source.ReadInt32();
					value.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						DisplaceRecord displaceRecord3 = new DisplaceRecord();
						ProtoBuf.ProtoReader.NoteObject(displaceRecord3, source);
						value = displaceRecord3;
					}
					System.Collections.Generic.List<DisplaceStruct.Data> dataList = value.data;
					if (dataList == null)
					{
						dataList = new System.Collections.Generic.List<DisplaceStruct.Data>();
					}
					// num is 3 here, so the do-while keeps reading adjacent field 3 entries.
					int num = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is read from a null start, so every Data element is a new
						// instance registered with the reader.
						DisplaceStruct.Data item = Read((DisplaceStruct.Data)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						dataList.Add(item);
					}
					while (source.TryReadFieldHeader(num));
					continue;
				}
				default:
					if (value == null)
					{
						DisplaceRecord displaceRecord4 = new DisplaceRecord();
						ProtoBuf.ProtoReader.NoteObject(displaceRecord4, source);
						value = displaceRecord4;
					}
					source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null)
			{
				DisplaceRecord displaceRecord5 = new DisplaceRecord();
				ProtoBuf.ProtoReader.NoteObject(displaceRecord5, source);
				value = displaceRecord5;
			}
			return value;
		}

		/// <summary>
		/// DisplaceStruct carries no known fields, so only its extension data is written.
		/// </summary>
		private static void Write(DisplaceStruct value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DisplaceStruct))
			{
				ThrowUnexpectedSubtype(typeof(DisplaceStruct), type);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Every field of DisplaceStruct is stored as extension data, because no field number is
		/// matched here.
		/// </summary>
		private static DisplaceStruct Read(DisplaceStruct value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					DisplaceStruct displaceStruct = new DisplaceStruct();
					ProtoBuf.ProtoReader.NoteObject(displaceStruct, source);
					value = displaceStruct;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				DisplaceStruct displaceStruct2 = new DisplaceStruct();
				ProtoBuf.ProtoReader.NoteObject(displaceStruct2, source);
				value = displaceStruct2;
			}
			return value;
		}

		/// <summary>
		/// All four members are floats written as Fixed32, four little-endian bytes each whatever
		/// the value. For example, start uses tag (1 &lt;&lt; 3) | 5 = 0x0D followed by the IEEE
		/// 754 single-precision bits.
		/// </summary>
		private static void Write(DisplaceStruct.Data value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DisplaceStruct.Data))
			{
				ThrowUnexpectedSubtype(typeof(DisplaceStruct.Data), type);
			}
			if (value.startSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.start, dest);
			}
			if (value.lengthSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.length, dest);
			}
			if (value.speedSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.speed, dest);
			}
			if (value.forward_rotationSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.forward_rotation, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// ReadSingle matches the Fixed32 encoding used by Write, so fields 1 to 4 restore start,
		/// length, speed and forward_rotation bit for bit.
		/// </summary>
		private static DisplaceStruct.Data Read(DisplaceStruct.Data value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (value == null)
					{
						DisplaceStruct.Data data = new DisplaceStruct.Data();
						ProtoBuf.ProtoReader.NoteObject(data, source);
						value = data;
					}
					value.start = source.ReadSingle();
					value.startSpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						DisplaceStruct.Data data2 = new DisplaceStruct.Data();
						ProtoBuf.ProtoReader.NoteObject(data2, source);
						value = data2;
					}
					value.length = source.ReadSingle();
					value.lengthSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						DisplaceStruct.Data data3 = new DisplaceStruct.Data();
						ProtoBuf.ProtoReader.NoteObject(data3, source);
						value = data3;
					}
					value.speed = source.ReadSingle();
					value.speedSpecified = true;
					continue;
				}
				case 4:
				{
					if (value == null)
					{
						DisplaceStruct.Data data4 = new DisplaceStruct.Data();
						ProtoBuf.ProtoReader.NoteObject(data4, source);
						value = data4;
					}
					value.forward_rotation = source.ReadSingle();
					value.forward_rotationSpecified = true;
					continue;
				}
				default:
					if (value == null)
					{
						DisplaceStruct.Data data5 = new DisplaceStruct.Data();
						ProtoBuf.ProtoReader.NoteObject(data5, source);
						value = data5;
					}
					source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null)
			{
				DisplaceStruct.Data data6 = new DisplaceStruct.Data();
				ProtoBuf.ProtoReader.NoteObject(data6, source);
				value = data6;
			}
			return value;
		}

		/// <summary>
		/// Same container layout as Displace and DesertIslandParam. Field 4 elements are
		/// DragTargetRecord, each written by that type's Write inside its own sub-item.
		/// </summary>
		private static void Write(DragTarget value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DragTarget))
			{
				ThrowUnexpectedSubtype(typeof(DragTarget), type);
			}
			if (value.versionSpecified)
			{
				string version = value.version;
				if (version != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(version, dest);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, dest);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, dest);
			}
			if (value.records != null)
			{
				foreach (DragTargetRecord record in value.records)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, dest);
					Write(record, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Same control flow as the other container readers. Each field 4 element is read by
		/// Read(DragTargetRecord), called with null inside its own sub-item.
		/// </summary>
		private static DragTarget Read(DragTarget value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (value == null)
					{
						DragTarget dragTarget = new DragTarget();
						ProtoBuf.ProtoReader.NoteObject(dragTarget, source);
						value = dragTarget;
					}
					string text = source.ReadString();
					if (text != null)
					{
						value.version = text;
					}
					value.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						DragTarget dragTarget2 = new DragTarget();
						ProtoBuf.ProtoReader.NoteObject(dragTarget2, source);
						value = dragTarget2;
					}
					value.serialize_type = source.ReadUInt32();
					value.serialize_typeSpecified = true;
					continue;
				}
				case 3:
				{
					if (value == null)
					{
						DragTarget dragTarget3 = new DragTarget();
						ProtoBuf.ProtoReader.NoteObject(dragTarget3, source);
						value = dragTarget3;
					}
					value.max_index = source.ReadUInt32();
					value.max_indexSpecified = true;
					continue;
				}
				case 4:
					break;
				default:
					if (value == null)
					{
						DragTarget dragTarget5 = new DragTarget();
						ProtoBuf.ProtoReader.NoteObject(dragTarget5, source);
						value = dragTarget5;
					}
					source.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					DragTarget dragTarget4 = new DragTarget();
					ProtoBuf.ProtoReader.NoteObject(dragTarget4, source);
					value = dragTarget4;
				}
				System.Collections.Generic.List<DragTargetRecord> records = value.records;
				if (records == null)
				{
					records = new System.Collections.Generic.List<DragTargetRecord>();
				}
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// The cast on null picks the DragTargetRecord overload, since several Read
					// overloads accept a null first argument.
					DragTargetRecord item = Read((DragTargetRecord)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					records.Add(item);
				}
				while (source.TryReadFieldHeader(num));
			}
			if (value == null)
			{
				DragTarget dragTarget6 = new DragTarget();
				ProtoBuf.ProtoReader.NoteObject(dragTarget6, source);
				value = dragTarget6;
			}
			return value;
		}

		/// <summary>
		/// Mixes wire types: record_key, id, selector and sound are Int32 varints, while start,
		/// duration, speed and valid_weight are Fixed32 floats. Each header's wire type must match
		/// its value writer, or a reader will misparse the following bytes.
		/// </summary>
		private static void Write(DragTargetRecord value, ProtoBuf.ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(DragTargetRecord))
			{
				ThrowUnexpectedSubtype(typeof(DragTargetRecord), type);
			}
			if (value.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, dest);
			}
			if (value.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.selectorSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value.selector, dest);
			}
			if (value.startSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.start, dest);
			}
			if (value.durationSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.duration, dest);
			}
			if (value.speedSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.speed, dest);
			}
			if (value.soundSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				// sound is field 7, written after the float speed in field 6. The field number,
				// not the write order, identifies each value, but ascending order is kept
				// throughout.
				ProtoBuf.ProtoWriter.WriteInt32(value.sound, dest);
			}
			if (value.valid_weightSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(value.valid_weight, dest);
			}
			// Extension data is appended last, so fields above 8 that were captured on read are
			// emitted after every known field.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
	}
}
