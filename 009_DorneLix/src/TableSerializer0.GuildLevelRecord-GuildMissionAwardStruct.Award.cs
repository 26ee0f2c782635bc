/*
 * Serializes several guild table types to and from the protocol buffers wire format through the
 * TableSerializer0 type model. Each Write overload checks the object's exact runtime type and
 * emits every field whose Specified flag is true, with its header and value. List items are nested
 * as length-delimited sub-messages by calling the matching Write overload, and any unknown fields
 * kept on the object are appended last. Each Read overload loops over field headers until the
 * reader reports the end of the message, creates the target object when first needed, and stores
 * each value together with its Specified flag. Repeated sub-messages are read by calling the
 * matching Read overload between StartSubItem and EndSubItem, and unknown field numbers are kept
 * as extension data so a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
#pragma warning disable 1591
namespace DorneLix
{
  public sealed partial class TableSerializer0 : TypeModel
  {
		/// <summary>
		/// Emits a GuildLevelRecord as fields 1 to 7 in ascending number order. A scalar is written
		/// only when its Specified flag is true, so an unset field is left out of the output rather
		/// than written as zero.
		/// </summary>
		private static void Write(table.GuildLevelRecord obj, ProtoBuf.ProtoWriter dest)
		{
			// The comparison is exact, so a subclass instance is rejected rather than written as
			// its base type. A null obj throws NullReferenceException at GetType, so callers must
			// pass an instance.
			if (obj.GetType() != typeof(table.GuildLevelRecord))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildLevelRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				// The varint tag for field 1 is (1 << 3) | 0 = 8, so a record_key of 5 encodes as
				// the two bytes 08 05. Under standard protobuf int32 encoding a negative value
				// takes ten bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if (obj.levelSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest);
			}
			if (obj.max_flourishSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.max_flourish, dest);
			}
			if (obj.max_memberSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.max_member, dest);
			}
			if (obj.expedition_supplySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.expedition_supply, dest);
			}
			if (obj.max_energy_add_flourishSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.max_energy_add_flourish, dest);
			}
			// Each element gets its own field 7 header and a length-delimited body. A null list
			// and an empty list both write nothing, so a reader cannot tell them apart.
			List<table.GuildLevelStruct.Attr_inc> list14 = obj.attr_inc;
			if (list14 != null)
			{
				foreach (table.GuildLevelStruct.Attr_inc type40 in list14)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Write so the writer can
					// record the body length. The token returned here must be handed back to the
					// matching EndSubItem.
					ProtoBuf.SubItemToken token42 = ProtoBuf.ProtoWriter.StartSubItem(type40, dest);
					TableSerializer0.Write(type40, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token42, dest);
				}
			}
			// Writes back any unknown fields that an earlier Read stored on obj through
			// AppendExtensionData, so fields this code does not know survive a read-then-write
			// round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message
		/// or sub-item. obj may be an existing instance to merge into, or null. The method always
		/// returns a non-null instance.
		/// </summary>
		private static table.GuildLevelRecord Read(table.GuildLevelRecord obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The instance is created only when the first field arrives. NoteObject
					// registers it with the reader before any values are stored in it.
					if (obj == null)
					{
						table.GuildLevelRecord newObj = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final value wins. The Specified flag is what lets Write emit the field
					// again.
					obj.record_key = source.ReadInt32();
					obj.record_keySpecified = true;
					break;
				case 2:
					if (obj == null)
					{
						table.GuildLevelRecord newObj2 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj2, source);
						obj = newObj2;
					}
					obj.level = source.ReadInt32();
					obj.levelSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						table.GuildLevelRecord newObj3 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj3, source);
						obj = newObj3;
					}
					obj.max_flourish = source.ReadInt32();
					obj.max_flourishSpecified = true;
					break;
				case 4:
					if (obj == null)
					{
						table.GuildLevelRecord newObj4 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj4, source);
						obj = newObj4;
					}
					obj.max_member = source.ReadInt32();
					obj.max_memberSpecified = true;
					break;
				case 5:
					if (obj == null)
					{
						table.GuildLevelRecord newObj5 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj5, source);
						obj = newObj5;
					}
					obj.expedition_supply = source.ReadInt32();
					obj.expedition_supplySpecified = true;
					break;
				case 6:
					if (obj == null)
					{
						table.GuildLevelRecord newObj6 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj6, source);
						obj = newObj6;
					}
					obj.max_energy_add_flourish = source.ReadInt32();
					obj.max_energy_add_flourishSpecified = true;
					break;
				case 7:
				{
					if (obj == null)
					{
						table.GuildLevelRecord newObj7 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj7, source);
						obj = newObj7;
					}
					// Items are appended to obj.attr_inc when it already holds a list, so reading
					// into an existing instance extends its list rather than replacing it.
					List<table.GuildLevelStruct.Attr_inc> list15 = obj.attr_inc;
					if (list15 == null)
					{
						list15 = new List<table.GuildLevelStruct.Attr_inc>();
					}
					// The saved number keeps the do-while consuming consecutive field 7 entries.
					// TryReadFieldHeader consumes the next header only when it has this same
					// number, and otherwise leaves it for the outer loop. For tags 7, 7, 2, 7, the
					// first two are read here, tag 2 goes to case 2, and the last 7 enters this
					// case again.
					int fieldNumber = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token43 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh Attr_inc for each
						// element instead of merging into an earlier one. The element's fields end
						// where EndSubItem closes the length-delimited body.
						table.GuildLevelStruct.Attr_inc item23 = TableSerializer0.Read((table.GuildLevelStruct.Attr_inc)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token43, source);
						list15.Add(item23);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Field numbers with no case are not dropped. AppendExtensionData stores their raw
				// bytes on obj so Write can append them later.
				default:
					if (obj == null)
					{
						table.GuildLevelRecord newObj8 = new table.GuildLevelRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj8, source);
						obj = newObj8;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			// An empty message never reaches any case, so a default instance with every Specified
			// flag false is created here instead of returning null.
			if (obj == null)
			{
				table.GuildLevelRecord newObj9 = new table.GuildLevelRecord();
				ProtoBuf.ProtoReader.NoteObject(newObj9, source);
				obj = newObj9;
			}
			return obj;
		}
		/// <summary>
		/// GuildLevelStruct has no fields of its own, so its output is only the unknown fields it
		/// kept from an earlier read.
		/// </summary>
		private static void Write(table.GuildLevelStruct obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildLevelStruct))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildLevelStruct), obj.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// With no case labels, every field read here goes to the default branch and is kept as
		/// extension data on the instance.
		/// </summary>
		private static table.GuildLevelStruct Read(table.GuildLevelStruct obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (obj == null)
					{
						table.GuildLevelStruct newObj55 = new table.GuildLevelStruct();
						ProtoBuf.ProtoReader.NoteObject(newObj55, source);
						obj = newObj55;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildLevelStruct newObj56 = new table.GuildLevelStruct();
				ProtoBuf.ProtoReader.NoteObject(newObj56, source);
				obj = newObj56;
			}
			return obj;
		}
		/// <summary>
		/// Writes type as a varint (field 1), and value and scale as floats (fields 2 and 3), each
		/// only when its Specified flag is set.
		/// </summary>
		private static void Write(table.GuildLevelStruct.Attr_inc obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildLevelStruct.Attr_inc))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildLevelStruct.Attr_inc), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
			}
			if (obj.valueSpecified)
			{
				// With the Fixed32 wire type, a float always takes four bytes after the tag byte
				// (2 << 3) | 5 = 0x15, whatever its value.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(obj.value, dest);
			}
			if (obj.scaleSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(obj.scale, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads an Attr_inc element, either on its own or inside the sub-item opened by the
		/// GuildLevelRecord Read. The method returns when the reader reaches the end of that
		/// sub-item.
		/// </summary>
		private static table.GuildLevelStruct.Attr_inc Read(table.GuildLevelStruct.Attr_inc obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						table.GuildLevelStruct.Attr_inc newObj = new table.GuildLevelStruct.Attr_inc();
						ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					obj.type = source.ReadInt32();
					obj.typeSpecified = true;
					break;
				case 2:
					if (obj == null)
					{
						table.GuildLevelStruct.Attr_inc newObj2 = new table.GuildLevelStruct.Attr_inc();
						ProtoBuf.ProtoReader.NoteObject(newObj2, source);
						obj = newObj2;
					}
					// ReadSingle expects the four-byte encoding that Write uses for fields 2 and
					// 3. A value of 0 read here still sets valueSpecified, so it is written back.
					obj.value = source.ReadSingle();
					obj.valueSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						table.GuildLevelStruct.Attr_inc newObj3 = new table.GuildLevelStruct.Attr_inc();
						ProtoBuf.ProtoReader.NoteObject(newObj3, source);
						obj = newObj3;
					}
					obj.scale = source.ReadSingle();
					obj.scaleSpecified = true;
					break;
				default:
					if (obj == null)
					{
						table.GuildLevelStruct.Attr_inc newObj4 = new table.GuildLevelStruct.Attr_inc();
						ProtoBuf.ProtoReader.NoteObject(newObj4, source);
						obj = newObj4;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildLevelStruct.Attr_inc newObj5 = new table.GuildLevelStruct.Attr_inc();
				ProtoBuf.ProtoReader.NoteObject(newObj5, source);
				obj = newObj5;
			}
			return obj;
		}
		/// <summary>
		/// Writes version (field 1), serialize_type (field 2), max_index (field 3), then each
		/// record as a nested field 4 message.
		/// </summary>
		private static void Write(table.GuildMission obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMission))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMission), obj.GetType());
			}
			// Both the flag and a non-null string are required. A Specified null version produces
			// no field, so after a round trip versionSpecified comes back false.
			if (obj.versionSpecified)
			{
				string val61 = obj.version;
				if (val61 != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(val61, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				// serialize_type is encoded as an unsigned varint, so values above int.MaxValue
				// stay positive and take at most five bytes.
				ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if (obj.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			// Records are written in list order. Read appends them in the order they arrive, so
			// their order is preserved.
			List<table.GuildMissionRecord> list59 = obj.records;
			if (list59 != null)
			{
				foreach (table.GuildMissionRecord type70 in list59)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token71 = ProtoBuf.ProtoWriter.StartSubItem(type70, dest);
					TableSerializer0.Write(type70, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token71, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a GuildMission table. Scalar fields overwrite and records accumulate, and an
		/// existing obj is merged into.
		/// </summary>
		private static table.GuildMission Read(table.GuildMission obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						table.GuildMission newObj108 = new table.GuildMission();
						ProtoBuf.ProtoReader.NoteObject(newObj108, source);
						obj = newObj108;
					}
					string val62 = source.ReadString();
					// When ReadString yields null, the earlier version is kept, but
					// versionSpecified is still set to true below.
					if (val62 != null)
					{
						obj.version = val62;
					}
					obj.versionSpecified = true;
					break;
				}
				case 2:
					if (obj == null)
					{
						table.GuildMission newObj109 = new table.GuildMission();
						ProtoBuf.ProtoReader.NoteObject(newObj109, source);
						obj = newObj109;
					}
					obj.serialize_type = source.ReadUInt32();
					obj.serialize_typeSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						table.GuildMission newObj110 = new table.GuildMission();
						ProtoBuf.ProtoReader.NoteObject(newObj110, source);
						obj = newObj110;
					}
					obj.max_index = source.ReadUInt32();
					obj.max_indexSpecified = true;
					break;
				case 4:
				{
					if (obj == null)
					{
						table.GuildMission newObj111 = new table.GuildMission();
						ProtoBuf.ProtoReader.NoteObject(newObj111, source);
						obj = newObj111;
					}
					// Records are appended to obj.records when it already holds a list, so reading
					// twice into one instance adds the second set after the first.
					List<table.GuildMissionRecord> list60 = obj.records;
					if (list60 == null)
					{
						list60 = new List<table.GuildMissionRecord>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token72 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each record is decoded by the GuildMissionAwardRecord-style Read
						// overload for GuildMissionRecord, starting from null so every element is
						// a new object.
						table.GuildMissionRecord item69 = TableSerializer0.Read((table.GuildMissionRecord)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token72, source);
						list60.Add(item69);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (obj == null)
					{
						table.GuildMission newObj112 = new table.GuildMission();
						ProtoBuf.ProtoReader.NoteObject(newObj112, source);
						obj = newObj112;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildMission newObj113 = new table.GuildMission();
				ProtoBuf.ProtoReader.NoteObject(newObj113, source);
				obj = newObj113;
			}
			return obj;
		}
		/// <summary>
		/// Uses the same layout as the GuildMission Write, but its field 4 records are
		/// GuildMissionAwardRecord messages, each written through the overload below.
		/// </summary>
		private static void Write(table.GuildMissionAward obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMissionAward))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionAward), obj.GetType());
			}
			// version is written only when it is flagged as specified and is not null.
			if (obj.versionSpecified)
			{
				string val63 = obj.version;
				if (val63 != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(val63, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if (obj.max_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			List<table.GuildMissionAwardRecord> list69 = obj.records;
			if (list69 != null)
			{
				foreach (table.GuildMissionAwardRecord type78 in list69)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token79 = ProtoBuf.ProtoWriter.StartSubItem(type78, dest);
					TableSerializer0.Write(type78, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token79, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a GuildMissionAward table using the same field numbers as the GuildMission Read.
		/// </summary>
		private static table.GuildMissionAward Read(table.GuildMissionAward obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						table.GuildMissionAward newObj114 = new table.GuildMissionAward();
						ProtoBuf.ProtoReader.NoteObject(newObj114, source);
						obj = newObj114;
					}
					// A null result leaves any earlier version in place, while the flag is still
					// set.
					string val64 = source.ReadString();
					if (val64 != null)
					{
						obj.version = val64;
					}
					obj.versionSpecified = true;
					break;
				}
				case 2:
					if (obj == null)
					{
						table.GuildMissionAward newObj115 = new table.GuildMissionAward();
						ProtoBuf.ProtoReader.NoteObject(newObj115, source);
						obj = newObj115;
					}
					obj.serialize_type = source.ReadUInt32();
					obj.serialize_typeSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						table.GuildMissionAward newObj116 = new table.GuildMissionAward();
						ProtoBuf.ProtoReader.NoteObject(newObj116, source);
						obj = newObj116;
					}
					obj.max_index = source.ReadUInt32();
					obj.max_indexSpecified = true;
					break;
				case 4:
				{
					if (obj == null)
					{
						table.GuildMissionAward newObj117 = new table.GuildMissionAward();
						ProtoBuf.ProtoReader.NoteObject(newObj117, source);
						obj = newObj117;
					}
					List<table.GuildMissionAwardRecord> list70 = obj.records;
					if (list70 == null)
					{
						list70 = new List<table.GuildMissionAwardRecord>();
					}
					// Consecutive field 4 headers are read in this loop. A different field number
					// ends the loop and is handled by the outer switch.
					int fieldNumber = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token80 = ProtoBuf.ProtoReader.StartSubItem(source);
						table.GuildMissionAwardRecord item71 = TableSerializer0.Read((table.GuildMissionAwardRecord)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token80, source);
						list70.Add(item71);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (obj == null)
					{
						table.GuildMissionAward newObj118 = new table.GuildMissionAward();
						ProtoBuf.ProtoReader.NoteObject(newObj118, source);
						obj = newObj118;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildMissionAward newObj119 = new table.GuildMissionAward();
				ProtoBuf.ProtoReader.NoteObject(newObj119, source);
				obj = newObj119;
			}
			return obj;
		}
		/// <summary>
		/// The award lists (fields 3 and 4) are emitted before the scalar flourish_award (field 5),
		/// which keeps the output in ascending field-number order.
		/// </summary>
		private static void Write(table.GuildMissionAwardRecord obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMissionAwardRecord))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionAwardRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if (obj.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
			}
			// Each Award gets its own field 3 header. A null list writes nothing.
			List<table.GuildMissionAwardStruct.Award> list2 = obj.award;
			if (list2 != null)
			{
				foreach (table.GuildMissionAwardStruct.Award type2 in list2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(type2, dest);
					TableSerializer0.Write(type2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			// add_award items use field 4. Their layout is the same as Award, so on the wire only
			// the field number tells the two lists apart.
			List<table.GuildMissionAwardStruct.Add_award> list3 = obj.add_award;
			if (list3 != null)
			{
				foreach (table.GuildMissionAwardStruct.Add_award type3 in list3)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(type3, dest);
					TableSerializer0.Write(type3, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
				}
			}
			// flourish_award is written only when its flag is set. A value of 0 that is flagged is
			// still written.
			if (obj.flourish_awardSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.flourish_award, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a GuildMissionAwardRecord with its two repeated sub-message fields. The fields may
		/// arrive in any order or be interleaved.
		/// </summary>
		private static table.GuildMissionAwardRecord Read(table.GuildMissionAwardRecord obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj13 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj13, source);
						obj = newObj13;
					}
					obj.record_key = source.ReadInt32();
					obj.record_keySpecified = true;
					break;
				case 2:
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj14 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj14, source);
						obj = newObj14;
					}
					obj.id = source.ReadInt32();
					obj.idSpecified = true;
					break;
				case 3:
				{
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj15 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj15, source);
						obj = newObj15;
					}
					// Award items are appended to obj.award when it already holds a list.
					List<table.GuildMissionAwardStruct.Award> list4 = obj.award;
					if (list4 == null)
					{
						list4 = new List<table.GuildMissionAwardStruct.Award>();
					}
					// The saved number ties the inner loop to field 3 only. A following field 4
					// header is left for the outer switch and goes to case 4.
					int field = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is read through the Award overload, starting from null,
						// inside its own length-delimited sub-item.
						table.GuildMissionAwardStruct.Award item4 = TableSerializer0.Read((table.GuildMissionAwardStruct.Award)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token4, source);
						list4.Add(item4);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj16 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj16, source);
						obj = newObj16;
					}
					List<table.GuildMissionAwardStruct.Add_award> list6 = obj.add_award;
					if (list6 == null)
					{
						list6 = new List<table.GuildMissionAwardStruct.Add_award>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is decoded as an Add_award rather than an Award, even
						// though the two share a layout, because it arrived under field 4.
						table.GuildMissionAwardStruct.Add_award item6 = TableSerializer0.Read((table.GuildMissionAwardStruct.Add_award)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token6, source);
						list6.Add(item6);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5:
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj17 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj17, source);
						obj = newObj17;
					}
					// Later occurrences of field 5 overwrite earlier ones.
					obj.flourish_award = source.ReadInt32();
					obj.flourish_awardSpecified = true;
					break;
				default:
					if (obj == null)
					{
						table.GuildMissionAwardRecord newObj18 = new table.GuildMissionAwardRecord();
						ProtoBuf.ProtoReader.NoteObject(newObj18, source);
						obj = newObj18;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildMissionAwardRecord newObj19 = new table.GuildMissionAwardRecord();
				ProtoBuf.ProtoReader.NoteObject(newObj19, source);
				obj = newObj19;
			}
			return obj;
		}
		/// <summary>
		/// GuildMissionAwardStruct has no fields of its own. Only the type check and any retained
		/// unknown fields are written.
		/// </summary>
		private static void Write(table.GuildMissionAwardStruct obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMissionAwardStruct))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionAwardStruct), obj.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Every field falls to the default branch and is kept as extension data, so the instance
		/// keeps what it read without interpreting it.
		/// </summary>
		private static table.GuildMissionAwardStruct Read(table.GuildMissionAwardStruct obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (obj == null)
					{
						table.GuildMissionAwardStruct newObj57 = new table.GuildMissionAwardStruct();
						ProtoBuf.ProtoReader.NoteObject(newObj57, source);
						obj = newObj57;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildMissionAwardStruct newObj58 = new table.GuildMissionAwardStruct();
				ProtoBuf.ProtoReader.NoteObject(newObj58, source);
				obj = newObj58;
			}
			return obj;
		}
		/// <summary>
		/// Writes type, id and num as varint int32 fields 1 to 3, each only when its Specified flag
		/// is set.
		/// </summary>
		private static void Write(table.GuildMissionAwardStruct.Add_award obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMissionAwardStruct.Add_award))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionAwardStruct.Add_award), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
			}
			if (obj.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
			}
			if (obj.numSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads an Add_award until the end of its sub-item. For a field it does not know, the raw
		/// bytes are kept on the instance.
		/// </summary>
		private static table.GuildMissionAwardStruct.Add_award Read(table.GuildMissionAwardStruct.Add_award obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						table.GuildMissionAwardStruct.Add_award newObj43 = new table.GuildMissionAwardStruct.Add_award();
						ProtoBuf.ProtoReader.NoteObject(newObj43, source);
						obj = newObj43;
					}
					obj.type = source.ReadInt32();
					obj.typeSpecified = true;
					break;
				case 2:
					if (obj == null)
					{
						table.GuildMissionAwardStruct.Add_award newObj44 = new table.GuildMissionAwardStruct.Add_award();
						ProtoBuf.ProtoReader.NoteObject(newObj44, source);
						obj = newObj44;
					}
					obj.id = source.ReadInt32();
					obj.idSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						table.GuildMissionAwardStruct.Add_award newObj45 = new table.GuildMissionAwardStruct.Add_award();
						ProtoBuf.ProtoReader.NoteObject(newObj45, source);
						obj = newObj45;
					}
					// num is read as a signed varint. A ten-byte encoding of a negative value
					// decodes back to the same negative int.
					obj.num = source.ReadInt32();
					obj.numSpecified = true;
					break;
				default:
					if (obj == null)
					{
						table.GuildMissionAwardStruct.Add_award newObj46 = new table.GuildMissionAwardStruct.Add_award();
						ProtoBuf.ProtoReader.NoteObject(newObj46, source);
						obj = newObj46;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				table.GuildMissionAwardStruct.Add_award newObj47 = new table.GuildMissionAwardStruct.Add_award();
				ProtoBuf.ProtoReader.NoteObject(newObj47, source);
				obj = newObj47;
			}
			return obj;
		}
		/// <summary>
		/// Uses the same three-field layout as Add_award, so the two encode identically. Which type
		/// is decoded depends on whether the item arrives under field 3 or field 4 of
		/// GuildMissionAwardRecord.
		/// </summary>
		private static void Write(table.GuildMissionAwardStruct.Award obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(table.GuildMissionAwardStruct.Award))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildMissionAwardStruct.Award), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
			}
			if (obj.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
			}
			if (obj.numSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
			}
			// Unknown fields from an earlier read are appended after fields 1 to 3.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
  }
}
#pragma warning restore 1591
