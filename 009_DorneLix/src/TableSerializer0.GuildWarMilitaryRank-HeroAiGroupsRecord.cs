/*
 * Reads and writes several game data tables and their row types in the protocol buffers wire
 * format, using protobuf-net's low-level ProtoReader and ProtoWriter. Each container table has the
 * same layout: field 1 is version (string), 2 is serialize_type (uint32), 3 is max_index (uint32),
 * and 4 repeats one length-delimited sub-message per record. Write methods emit a field only when
 * its matching Specified flag is set, and then append any extension data. Read methods loop over
 * field headers, create the object lazily, set each value together with its Specified flag, and
 * keep unknown fields as extension data so a matching Write emits them again. Container readers
 * and writers call the record overloads between StartSubItem and EndSubItem, so each record is
 * handled as a nested message with its own length boundary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using table;


namespace DorneLix
{
	public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Merges fields into value when a value is passed; when none is passed, creates an
		/// instance at the first field. The loop ends when ReadFieldHeader returns 0, which happens
		/// at the end of the input or at the end of the enclosing sub-item.
		/// </summary>
		private static table.GuildWarMilitaryRank Read(table.GuildWarMilitaryRank value, ProtoBuf.ProtoReader __reader)
		{
			int num;
			while ((num = __reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// Every case repeats this lazy creation, so the instance is created once
					// whichever field arrives first. NoteObject registers the new instance with
					// the reader before any nested read takes place.
					if (value == null)
					{
						value = new table.GuildWarMilitaryRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					// A null string leaves any earlier version in place, but the Specified flag is
					// still set.
					string version = __reader.ReadString();
					if (version != null)
						value.version = version;
					value.versionSpecified = true;
					break;
				case 2:
					if (value == null)
					{
						value = new table.GuildWarMilitaryRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.serialize_type = __reader.ReadUInt32();
					value.serialize_typeSpecified = true;
					break;
				case 3:
					if (value == null)
					{
						value = new table.GuildWarMilitaryRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.max_index = __reader.ReadUInt32();
					value.max_indexSpecified = true;
					break;
				case 4:
					if (value == null)
					{
						value = new table.GuildWarMilitaryRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					// Field 4 is repeated, and each occurrence is one length-delimited
					// GuildWarMilitaryRankRecord.
					System.Collections.Generic.List<table.GuildWarMilitaryRankRecord> list = value.records;
					if (list == null)
						list = new System.Collections.Generic.List<table.GuildWarMilitaryRankRecord>();
					// The field number is saved so the do/while can take consecutive field-4
					// headers without going back through the switch. For example, three
					// back-to-back records are read in one pass. If another field comes between
					// records, the loop stops, and the next field-4 header enters this case again.
					int fieldNumber = __reader.FieldNumber;
					do
					{
						// StartSubItem limits the reader to this record's length prefix, so the
						// nested Read sees ReadFieldHeader return 0 at the record boundary.
						// EndSubItem then restores the outer limit.
						ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(__reader);
						// Passing null makes every record a new instance rather than a merge into
						// an earlier one.
						table.GuildWarMilitaryRankRecord record = Read((table.GuildWarMilitaryRankRecord)null, __reader);
						ProtoBuf.ProtoReader.EndSubItem(__token, __reader);
						list.Add(record);
					} while (__reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if (value == null)
					{
						value = new table.GuildWarMilitaryRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					// Field numbers with no case are stored on the object as extension data, so
					// data from a newer layout survives a read-then-write round trip.
					__reader.AppendExtensionData(value);
					break;
				}
			}
			// Input with no fields at all still produces an empty instance, never null.
			if (value == null)
			{
				value = new table.GuildWarMilitaryRank();
				ProtoBuf.ProtoReader.NoteObject(value, __reader);
			}
			return value;
		}
		/// <summary>
		/// Emits fields 1 to 6 in ascending order, and skips any field whose Specified flag is
		/// false.
		/// </summary>
		private static void Write(table.GuildWarMilitaryRankRecord value, ProtoBuf.ProtoWriter __writer)
		{
			// Only the exact type is accepted. A subclass instance throws instead of being written
			// without its extra members.
			if (value.GetType() != typeof(table.GuildWarMilitaryRankRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarMilitaryRankRecord), value.GetType());
			if (value.record_keySpecified)
			{
				// A field 1 varint header is the single tag byte (1 << 3) | 0 = 8.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, __writer);
				// As protobuf int32 varints, negative values are sign-extended and take ten bytes,
				// while 0 to 127 take one byte.
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, __writer);
			}
			if (value.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.id, __writer);
			}
			if (value.nameSpecified)
			{
				// If nameSpecified is set but name is null, no bytes are written. Reading the
				// output back then leaves nameSpecified false.
				string __value = value.name;
				if (__value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, __writer);
					ProtoBuf.ProtoWriter.WriteString(__value, __writer);
				}
			}
			if (value.iconSpecified)
			{
				string __value = value.icon;
				if (__value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, __writer);
					ProtoBuf.ProtoWriter.WriteString(__value, __writer);
				}
			}
			if (value.hero_bg_colorSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.hero_bg_color, __writer);
			}
			if (value.member_point_factorSpecified)
			{
				// Fixed32 gives the float exactly four bytes after the tag byte (6 << 3) | 5 = 53,
				// and ReadSingle expects the same encoding.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, __writer);
				ProtoBuf.ProtoWriter.WriteSingle(value.member_point_factor, __writer);
			}
			// Extension data goes after the known fields, so unknown fields keep their place at
			// the end of the record.
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Reads one record using the same lazy-create pattern. If a scalar field appears more than
		/// once, each later value overwrites the earlier one.
		/// </summary>
		private static table.GuildWarMilitaryRankRecord Read(table.GuildWarMilitaryRankRecord value, ProtoBuf.ProtoReader __reader)
		{
		int num;
		while ((num = __reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.record_key = __reader.ReadInt32();
					value.record_keySpecified = true;
					break;
				case 2:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.id = __reader.ReadInt32();
					value.idSpecified = true;
					break;
				case 3:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					// A null result keeps the previous name, and nameSpecified is set either way.
					string name = __reader.ReadString();
					if(name != null) value.name = name;
					value.nameSpecified = true;
					break;
				case 4:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					string icon = __reader.ReadString();
					if(icon != null) value.icon = icon;
					value.iconSpecified = true;
					break;
				case 5:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.hero_bg_color = __reader.ReadInt32();
					value.hero_bg_colorSpecified = true;
					break;
				case 6:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.member_point_factor = __reader.ReadSingle();
					value.member_point_factorSpecified = true;
					break;
				default:
					if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					__reader.AppendExtensionData(value);
					break;
			}
		}
		if(value == null) { value = new table.GuildWarMilitaryRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
		return value;
		}
		/// <summary>
		/// This struct type has no known fields. Writing it checks the exact type and emits only
		/// its extension data.
		/// </summary>
		private static void Write(table.GuildWarMilitaryRankStruct value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.GuildWarMilitaryRankStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarMilitaryRankStruct), value.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// With no field cases, every field read here goes to extension data, and empty input
		/// returns a new instance.
		/// </summary>
		private static table.GuildWarMilitaryRankStruct Read(table.GuildWarMilitaryRankStruct value, ProtoBuf.ProtoReader __reader)
		{
		int num;
		while ((num = __reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if(value == null) { value = new table.GuildWarMilitaryRankStruct(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					__reader.AppendExtensionData(value);
					break;
			}
		}
		if(value == null) { value = new table.GuildWarMilitaryRankStruct(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
		return value;
		}
		/// <summary>
		/// Writes the header fields 1 to 3, then one field-4 sub-message per record in list order.
		/// A null list and an empty list both produce no field-4 bytes, so a reader cannot tell
		/// them apart.
		/// </summary>
		private static void Write(table.GuildWarRank value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.GuildWarRank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarRank), value.GetType());
			if (value.versionSpecified)
			{
				string __value = value.version;
				if (__value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, __writer);
					ProtoBuf.ProtoWriter.WriteString(__value, __writer);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, __writer);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, __writer);
			}
			if (value.records != null)
			{
				foreach (table.GuildWarRankRecord record in value.records)
				{
					// Tag (4 << 3) | 2 = 34 marks a length-delimited field. StartSubItem and
					// EndSubItem place the record's byte length in front of its nested bytes.
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, __writer);
					ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(record, __writer);
					// Resolves to the GuildWarRankRecord overload, which writes that record's own
					// fields.
					Write(record, __writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token, __writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Mirrors Write(GuildWarRank): fields 1 to 3 set a value and its flag, field 4 reads
		/// nested records, and other fields go to extension data.
		/// </summary>
		private static table.GuildWarRank Read(table.GuildWarRank value, ProtoBuf.ProtoReader __reader)
		{
			int num;
			while ((num = __reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (value == null)
					{
						value = new table.GuildWarRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					string version = __reader.ReadString();
					if (version != null)
						value.version = version;
					value.versionSpecified = true;
					break;
				case 2:
					if (value == null)
					{
						value = new table.GuildWarRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.serialize_type = __reader.ReadUInt32();
					value.serialize_typeSpecified = true;
					break;
				case 3:
					if (value == null)
					{
						value = new table.GuildWarRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.max_index = __reader.ReadUInt32();
					value.max_indexSpecified = true;
					break;
				case 4:
					if (value == null)
					{
						value = new table.GuildWarRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					System.Collections.Generic.List<table.GuildWarRankRecord> list = value.records;
					if (list == null)
						list = new System.Collections.Generic.List<table.GuildWarRankRecord>();
					// Consecutive field-4 entries are read in this single do/while, in the same
					// way as the military-rank table reader.
					int fieldNumber = __reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(__reader);
						// Null is passed, so each record is read into a new instance.
						table.GuildWarRankRecord record = Read((table.GuildWarRankRecord)null, __reader);
						ProtoBuf.ProtoReader.EndSubItem(__token, __reader);
						list.Add(record);
					} while (__reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if (value == null)
					{
						value = new table.GuildWarRank();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					__reader.AppendExtensionData(value);
					break;
				}
			}
			if (value == null)
			{
				value = new table.GuildWarRank();
				ProtoBuf.ProtoReader.NoteObject(value, __reader);
			}
			return value;
		}
		/// <summary>
		/// Emits record_key, id, rank_min, rank_max and military_rank as int32 varints in fields 1
		/// to 5, each only when its Specified flag is set.
		/// </summary>
		private static void Write(table.GuildWarRankRecord value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.GuildWarRankRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarRankRecord), value.GetType());
			if (value.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, __writer);
			}
			if (value.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.id, __writer);
			}
			if (value.rank_minSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.rank_min, __writer);
			}
			if (value.rank_maxSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.rank_max, __writer);
			}
			if (value.military_rankSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.military_rank, __writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Counterpart of the writer above. Each of the five int32 fields sets its value and flag,
		/// and unknown fields go to extension data.
		/// </summary>
		private static table.GuildWarRankRecord Read(table.GuildWarRankRecord value, ProtoBuf.ProtoReader __reader)
		{
		int num;
		while ((num = __reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.record_key = __reader.ReadInt32();
					value.record_keySpecified = true;
					break;
				case 2:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.id = __reader.ReadInt32();
					value.idSpecified = true;
					break;
				case 3:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.rank_min = __reader.ReadInt32();
					value.rank_minSpecified = true;
					break;
				case 4:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.rank_max = __reader.ReadInt32();
					value.rank_maxSpecified = true;
					break;
				case 5:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					value.military_rank = __reader.ReadInt32();
					value.military_rankSpecified = true;
					break;
				default:
					if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					__reader.AppendExtensionData(value);
					break;
			}
		}
		if(value == null) { value = new table.GuildWarRankRecord(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
		return value;
		}
		/// <summary>
		/// Like the military-rank struct, this type writes no fields of its own, only extension
		/// data.
		/// </summary>
		private static void Write(table.GuildWarRankStruct value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.GuildWarRankStruct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarRankStruct), value.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Every field goes to extension data. Empty input still returns a new instance.
		/// </summary>
		private static table.GuildWarRankStruct Read(table.GuildWarRankStruct value, ProtoBuf.ProtoReader __reader)
		{
		int num;
		while ((num = __reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if(value == null) { value = new table.GuildWarRankStruct(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
					__reader.AppendExtensionData(value);
					break;
			}
		}
		if(value == null) { value = new table.GuildWarRankStruct(); ProtoBuf.ProtoReader.NoteObject(value, __reader); }
		return value;
		}
		/// <summary>
		/// Uses the same container layout as the other tables, with HeroRecord elements written as
		/// field-4 sub-messages.
		/// </summary>
		private static void Write(table.Hero value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.Hero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.Hero), value.GetType());
			if (value.versionSpecified)
			{
				string __value = value.version;
				if (__value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, __writer);
					ProtoBuf.ProtoWriter.WriteString(__value, __writer);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, __writer);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, __writer);
			}
			if (value.records != null)
			{
				foreach (table.HeroRecord record in value.records)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, __writer);
					ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(record, __writer);
					// Resolves to the HeroRecord overload of Write.
					Write(record, __writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token, __writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Reads the Hero table header fields and its field-4 HeroRecord sub-messages, with the
		/// same lazy creation and empty-input handling as the other tables.
		/// </summary>
		private static table.Hero Read(table.Hero value, ProtoBuf.ProtoReader __reader)
		{
			int num;
			while ((num = __reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (value == null)
					{
						value = new table.Hero();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					string version = __reader.ReadString();
					if (version != null)
						value.version = version;
					value.versionSpecified = true;
					break;
				case 2:
					if (value == null)
					{
						value = new table.Hero();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.serialize_type = __reader.ReadUInt32();
					value.serialize_typeSpecified = true;
					break;
				case 3:
					if (value == null)
					{
						value = new table.Hero();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.max_index = __reader.ReadUInt32();
					value.max_indexSpecified = true;
					break;
				case 4:
					if (value == null)
					{
						value = new table.Hero();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					System.Collections.Generic.List<table.HeroRecord> list = value.records;
					if (list == null)
						list = new System.Collections.Generic.List<table.HeroRecord>();
					int fieldNumber = __reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(__reader);
						// Each HeroRecord is read into a new instance inside its own sub-item
						// boundary.
						table.HeroRecord record = Read((table.HeroRecord)null, __reader);
						ProtoBuf.ProtoReader.EndSubItem(__token, __reader);
						list.Add(record);
					} while (__reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if (value == null)
					{
						value = new table.Hero();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					__reader.AppendExtensionData(value);
					break;
				}
			}
			if (value == null)
			{
				value = new table.Hero();
				ProtoBuf.ProtoReader.NoteObject(value, __reader);
			}
			return value;
		}
		/// <summary>
		/// Uses the same container layout again, with HeroAiGroupsRecord elements in field 4.
		/// </summary>
		private static void Write(table.HeroAiGroups value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.HeroAiGroups)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroAiGroups), value.GetType());
			if (value.versionSpecified)
			{
				string __value = value.version;
				if (__value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, __writer);
					ProtoBuf.ProtoWriter.WriteString(__value, __writer);
				}
			}
			if (value.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, __writer);
			}
			if (value.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, __writer);
			}
			if (value.records != null)
			{
				foreach (table.HeroAiGroupsRecord record in value.records)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, __writer);
					ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(record, __writer);
					Write(record, __writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token, __writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Counterpart of Write(HeroAiGroups), with the same field handling as the other table
		/// readers.
		/// </summary>
		private static table.HeroAiGroups Read(table.HeroAiGroups value, ProtoBuf.ProtoReader __reader)
		{
			int num;
			while ((num = __reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (value == null)
					{
						value = new table.HeroAiGroups();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					string version = __reader.ReadString();
					if (version != null)
						value.version = version;
					value.versionSpecified = true;
					break;
				case 2:
					if (value == null)
					{
						value = new table.HeroAiGroups();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.serialize_type = __reader.ReadUInt32();
					value.serialize_typeSpecified = true;
					break;
				case 3:
					if (value == null)
					{
						value = new table.HeroAiGroups();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.max_index = __reader.ReadUInt32();
					value.max_indexSpecified = true;
					break;
				case 4:
					if (value == null)
					{
						value = new table.HeroAiGroups();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					System.Collections.Generic.List<table.HeroAiGroupsRecord> list = value.records;
					if (list == null)
						list = new System.Collections.Generic.List<table.HeroAiGroupsRecord>();
					int fieldNumber = __reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(__reader);
						// Each nested record is read by the HeroAiGroupsRecord overload below.
						table.HeroAiGroupsRecord record = Read((table.HeroAiGroupsRecord)null, __reader);
						ProtoBuf.ProtoReader.EndSubItem(__token, __reader);
						list.Add(record);
					} while (__reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if (value == null)
					{
						value = new table.HeroAiGroups();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					__reader.AppendExtensionData(value);
					break;
				}
			}
			if (value == null)
			{
				value = new table.HeroAiGroups();
				ProtoBuf.ProtoReader.NoteObject(value, __reader);
			}
			return value;
		}
		/// <summary>
		/// Writes record_key and id as int32 varints, then the ai values as a repeated field 3,
		/// then extension data.
		/// </summary>
		private static void Write(table.HeroAiGroupsRecord value, ProtoBuf.ProtoWriter __writer)
		{
			if (value.GetType() != typeof(table.HeroAiGroupsRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroAiGroupsRecord), value.GetType());
			if (value.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.record_key, __writer);
			}
			if (value.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, __writer);
				ProtoBuf.ProtoWriter.WriteInt32(value.id, __writer);
			}
			if (value.ai != null)
			{
				// Each value is written unpacked with its own header. For example, ai = [3, 7]
				// becomes 0x18 0x03 0x18 0x07, where 0x18 is (3 << 3) | 0.
				foreach (int ai in value.ai)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, __writer);
					ProtoBuf.ProtoWriter.WriteInt32(ai, __writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(value, __writer);
		}
		/// <summary>
		/// Reads a record whose field 3 can arrive either packed or unpacked. Fields 1 and 2
		/// overwrite on repeat, as in the other records.
		/// </summary>
		private static table.HeroAiGroupsRecord Read(table.HeroAiGroupsRecord value, ProtoBuf.ProtoReader __reader)
		{
			int num;
			while ((num = __reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (value == null)
					{
						value = new table.HeroAiGroupsRecord();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.record_key = __reader.ReadInt32();
					value.record_keySpecified = true;
					break;
				case 2:
					if (value == null)
					{
						value = new table.HeroAiGroupsRecord();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					value.id = __reader.ReadInt32();
					value.idSpecified = true;
					break;
				case 3:
					if (value == null)
					{
						value = new table.HeroAiGroupsRecord();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					System.Collections.Generic.List<int> list = value.ai;
					if (list == null)
						list = new System.Collections.Generic.List<int>();
					// A length-delimited wire type on a numeric repeated field means a packed
					// block. For example, 0x1A 0x02 0x03 0x07 holds the two values 3 and 7 after a
					// single header.
					if (__reader.WireType == ProtoBuf.WireType.String)
					{
						ProtoBuf.SubItemToken __pack = ProtoBuf.ProtoReader.StartSubItem(__reader);
                        // HasSubValue stays true while bytes remain inside the packed block's
                        // length, so each loop reads one varint until the block ends.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, __reader))
							list.Add(__reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(__pack, __reader);
					}
					else
					{
						// In the unpacked form, each value has its own field-3 header, matching
						// what Write produces. The loop takes consecutive headers with the same
						// number.
						int fieldNumber = __reader.FieldNumber;
						do
						{
							list.Add(__reader.ReadInt32());
						} while (__reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				default:
					if (value == null)
					{
						value = new table.HeroAiGroupsRecord();
						ProtoBuf.ProtoReader.NoteObject(value, __reader);
					}
					// Unknown fields in a record are kept as extension data and written back after
					// ai by the record writer.
					__reader.AppendExtensionData(value);
					break;
				}
			}
			// A record message with no fields still comes back as an empty instance.
			if (value == null)
			{
				value = new table.HeroAiGroupsRecord();
				ProtoBuf.ProtoReader.NoteObject(value, __reader);
			}
			return value;
		}
	}
}
