/*
 * Converts table objects to and from the protocol-buffer wire format as part of a protobuf-net
 * TypeModel, with a static Write and a Read overload per type. Each Write checks that the object
 * is exactly the expected type, emits only fields whose Specified flag is set, nests child records
 * as length-delimited sub-items under field 4, and finishes with stored extension data. Each Read
 * loops over field headers until none remain, creating the target object on first need, setting
 * each value together with its Specified flag, and keeping unknown fields as extension data. The
 * container methods hand each field-4 entry to the matching record-level Write or Read, so field
 * numbers and wire types must agree between each pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using table;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Fills a BattlesceneNpcgroupRecord from the reader. Fields 1-3 and 9 are Int32 varints,
		/// 4-8 are 32-bit floats, and 10 is a repeated Int32 list. A null argument is replaced by a
		/// new instance only when there is something to store, and the method never returns null:
		/// an empty message yields a fresh, empty record.
		/// </summary>
		private static BattlesceneNpcgroupRecord Read(BattlesceneNpcgroupRecord battlesceneNpcgroupRecord, ProtoReader protoReader)
		{
			for (;;)
			{
				// ReadFieldHeader returns the field number of the next tag, or zero or less at the
				// end of the current message or sub-item, which ends the loop.
				int num = protoReader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				// num2 carries every Int32 value and num3 every float value from the reader into
				// the record.
				int num2;
				float num3;
				switch (num)
				{
				case 1:
					// Each case creates the record lazily, so a record passed in by the caller is
					// filled in place rather than replaced.
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						// The new instance is registered with the reader immediately after
						// creation, before any of its fields are read.
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneNpcgroupRecord.record_key = num2;
					// The Specified flag records that the field was present on the wire. Write
					// emits a field only when its flag is true, so a value of 0 read here is still
					// written back.
					battlesceneNpcgroupRecord.record_keySpecified = true;
					// continue skips the extension-data fallback below the switch; only unmatched
					// field numbers fall through to it.
					continue;
				case 2:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneNpcgroupRecord.id = num2;
					battlesceneNpcgroupRecord.idSpecified = true;
					continue;
				case 3:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneNpcgroupRecord.level = num2;
					battlesceneNpcgroupRecord.levelSpecified = true;
					continue;
				case 4:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					// ReadSingle decodes a 32-bit float. A field-4 float sent as Fixed32 carries
					// tag byte 37, which is (4 << 3) | 5, followed by four bytes.
					num3 = protoReader.ReadSingle();
					battlesceneNpcgroupRecord.hp_factor = num3;
					battlesceneNpcgroupRecord.hp_factorSpecified = true;
					continue;
				case 5:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num3 = protoReader.ReadSingle();
					battlesceneNpcgroupRecord.atk_factor = num3;
					battlesceneNpcgroupRecord.atk_factorSpecified = true;
					continue;
				case 6:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num3 = protoReader.ReadSingle();
					battlesceneNpcgroupRecord.def_factor = num3;
					battlesceneNpcgroupRecord.def_factorSpecified = true;
					continue;
				case 7:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num3 = protoReader.ReadSingle();
					battlesceneNpcgroupRecord.crt_factor = num3;
					battlesceneNpcgroupRecord.crt_factorSpecified = true;
					continue;
				case 8:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num3 = protoReader.ReadSingle();
					battlesceneNpcgroupRecord.tou_factor = num3;
					battlesceneNpcgroupRecord.tou_factorSpecified = true;
					continue;
				case 9:
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneNpcgroupRecord.ai_group = num2;
					battlesceneNpcgroupRecord.ai_groupSpecified = true;
					continue;
				case 10:
				{
					if (battlesceneNpcgroupRecord == null)
					{
						battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
						ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
					}
					List<int> npc;
					// Values go into the record's current npc list, or into a new List<int> made
					// here when that list is null.
					if ((npc = battlesceneNpcgroupRecord.npc) == null)
					{
						npc = new List<int>();
					}
					// Field 10 can arrive in two encodings. Unpacked, every value has its own
					// header: npc [3, 5] is tag 80, 3, tag 80, 5. Packed, the values share one
					// length-delimited block: tag 82, length 2, then 3 and 5. WireType.String
					// means the packed form, and any other wire type is read as unpacked.
					if (protoReader.WireType != WireType.String)
					{
						// The field number is saved so that TryReadFieldHeader consumes the
						// following headers only while they repeat field 10. A header with a
						// different field number is left for the outer loop.
						int fieldNumber = protoReader.FieldNumber;
						do
						{
							npc.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					// StartSubItem reads the length prefix and limits reading to that block.
					// HasSubValue turns false once the block is used up, and EndSubItem then
					// returns the reader to the enclosing message.
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
					{
						npc.Add(protoReader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, protoReader);
					continue;
				}
				}
				// Field numbers outside 1-10 land here. AppendExtensionData stores the raw field
				// on the record, so unknown data is kept rather than dropped.
				if (battlesceneNpcgroupRecord == null)
				{
					battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
					ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
				}
				protoReader.AppendExtensionData(battlesceneNpcgroupRecord);
			}
			// This is reached when the message had no fields at all; the caller still receives a
			// non-null, registered record.
			if (battlesceneNpcgroupRecord == null)
			{
				battlesceneNpcgroupRecord = new BattlesceneNpcgroupRecord();
				ProtoReader.NoteObject(battlesceneNpcgroupRecord, protoReader);
			}
			return battlesceneNpcgroupRecord;
		}

		/// <summary>
		/// BattlesceneNpcgroupStruct has no fields declared here, so its encoding consists only of
		/// extension data.
		/// </summary>
		private static void Write(BattlesceneNpcgroupStruct obj, ProtoWriter dest)
		{
			// Only the exact type is accepted. An instance of a subclass makes
			// ThrowUnexpectedSubtype throw instead of being written as the base type.
			if (obj.GetType() != typeof(BattlesceneNpcgroupStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattlesceneNpcgroupStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Every field, whatever its number, goes into extension data, because this type has no
		/// declared fields to match against.
		/// </summary>
		private static BattlesceneNpcgroupStruct Read(BattlesceneNpcgroupStruct battlesceneNpcgroupStruct, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (battlesceneNpcgroupStruct == null)
				{
					battlesceneNpcgroupStruct = new BattlesceneNpcgroupStruct();
					ProtoReader.NoteObject(battlesceneNpcgroupStruct, protoReader);
				}
				protoReader.AppendExtensionData(battlesceneNpcgroupStruct);
			}
			if (battlesceneNpcgroupStruct == null)
			{
				battlesceneNpcgroupStruct = new BattlesceneNpcgroupStruct();
				ProtoReader.NoteObject(battlesceneNpcgroupStruct, protoReader);
			}
			return battlesceneNpcgroupStruct;
		}

		/// <summary>
		/// Writes the container. The version string goes in field 1, serialize_type and max_index
		/// as unsigned varints in fields 2 and 3, then one length-delimited field 4 per record, in
		/// list order.
		/// </summary>
		private static void Write(BattlesceneRes battlesceneRes, ProtoWriter dest)
		{
			if (battlesceneRes.GetType() != typeof(BattlesceneRes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattlesceneRes), battlesceneRes.GetType());
			}
			// Scalar fields take no bytes unless their flag is set. A set max_index of 0 still
			// costs two bytes: tag 24, then 0.
			if (battlesceneRes.versionSpecified)
			{
				string text = battlesceneRes.version;
				// A version that is Specified but null is skipped entirely rather than written as
				// an empty string.
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (battlesceneRes.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(battlesceneRes.serialize_type, dest);
			}
			if (battlesceneRes.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(battlesceneRes.max_index, dest);
			}
			// A null list and an empty list both write no field 4, so a reader cannot tell them
			// apart.
			List<BattlesceneResRecord> list = battlesceneRes.records;
			if (list != null)
			{
				foreach (BattlesceneResRecord battlesceneResRecord in list)
				{
					// Each record gets its own header, tag byte 34, which is (4 << 3) | 2. Records
					// are therefore written unpacked and read back one at a time.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					// The token ties StartSubItem to EndSubItem, which completes the length prefix
					// for the bytes the nested Write produced. The two calls must stay paired and
					// in this order around the nested Write.
					SubItemToken token = ProtoWriter.StartSubItem(battlesceneResRecord, dest);
					Write(battlesceneResRecord, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Extension data is appended last, after all known fields.
			ProtoWriter.AppendExtensionData(battlesceneRes, dest);
		}

		/// <summary>
		/// Rebuilds a BattlesceneRes. Each field-4 entry is decoded by the record-level Read into
		/// its own BattlesceneResRecord.
		/// </summary>
		private static BattlesceneRes Read(BattlesceneRes battlesceneRes, ProtoReader protoReader)
		{
			for (;;)
			{
				int num = protoReader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				string text;
				uint num2;
				switch (num)
				{
				case 1:
					if (battlesceneRes == null)
					{
						battlesceneRes = new BattlesceneRes();
						ProtoReader.NoteObject(battlesceneRes, protoReader);
					}
					// A null result from ReadString leaves the existing version untouched, but the
					// flag is still set.
					text = protoReader.ReadString();
					if (text != null)
					{
						battlesceneRes.version = text;
					}
					battlesceneRes.versionSpecified = true;
					continue;
				case 2:
					if (battlesceneRes == null)
					{
						battlesceneRes = new BattlesceneRes();
						ProtoReader.NoteObject(battlesceneRes, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battlesceneRes.serialize_type = num2;
					battlesceneRes.serialize_typeSpecified = true;
					continue;
				case 3:
					if (battlesceneRes == null)
					{
						battlesceneRes = new BattlesceneRes();
						ProtoReader.NoteObject(battlesceneRes, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battlesceneRes.max_index = num2;
					battlesceneRes.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (battlesceneRes == null)
					{
						battlesceneRes = new BattlesceneRes();
						ProtoReader.NoteObject(battlesceneRes, protoReader);
					}
					List<BattlesceneResRecord> records;
					// Entries go into the list already on the object, or into a new list made here
					// when it is null.
					if ((records = battlesceneRes.records) == null)
					{
						records = new List<BattlesceneResRecord>();
					}
					// Consecutive field-4 headers are consumed in one pass. A field 4 that appears
					// after some other field comes back through this case again.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Passing null makes the nested Read create and register a new record for
						// each entry, so entries never share an instance.
						BattlesceneResRecord item = Read((BattlesceneResRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						records.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				// Unknown field numbers are kept as extension data, the same as in the other Read
				// methods.
				if (battlesceneRes == null)
				{
					battlesceneRes = new BattlesceneRes();
					ProtoReader.NoteObject(battlesceneRes, protoReader);
				}
				protoReader.AppendExtensionData(battlesceneRes);
			}
			if (battlesceneRes == null)
			{
				battlesceneRes = new BattlesceneRes();
				ProtoReader.NoteObject(battlesceneRes, protoReader);
			}
			return battlesceneRes;
		}

		/// <summary>
		/// Writes a BattlesceneResRecord. res_name, minimap_name and aim go as strings in fields 3,
		/// 9 and 10, and the rest as Int32 varints, each only when its flag is set.
		/// </summary>
		private static void Write(BattlesceneResRecord obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(BattlesceneResRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattlesceneResRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				// WriteInt32 sign-extends negative values to 64 bits, so -1 costs ten varint bytes
				// after the tag.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if (obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			if (obj.res_nameSpecified)
			{
				// A null name is skipped even when its flag is set. A fresh record read from this
				// output would therefore have res_nameSpecified false.
				string text = obj.res_name;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.res_optionalSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.res_optional, dest);
			}
			if (obj.is_bosssceneSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.is_bossscene, dest);
			}
			if (obj.skyweather_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.skyweather_id, dest);
			}
			if (obj.battle_eventsSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.battle_events, dest);
			}
			if (obj.chest_group_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.chest_group_id, dest);
			}
			if (obj.minimap_nameSpecified)
			{
				string text2 = obj.minimap_name;
				if (text2 != null)
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
					ProtoWriter.WriteString(text2, dest);
				}
			}
			if (obj.aimSpecified)
			{
				string text3 = obj.aim;
				if (text3 != null)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
					ProtoWriter.WriteString(text3, dest);
				}
			}
			// Extension data collected by an earlier Read follows the ten known fields.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads the record that the Write above produces. Cases 1-10 match its field numbers:
		/// strings in 3, 9 and 10, Int32 varints elsewhere.
		/// </summary>
		private static BattlesceneResRecord Read(BattlesceneResRecord battlesceneResRecord, ProtoReader protoReader)
		{
			for (;;)
			{
				int num = protoReader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2;
				string text;
				switch (num)
				{
				case 1:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.record_key = num2;
					battlesceneResRecord.record_keySpecified = true;
					continue;
				case 2:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.id = num2;
					battlesceneResRecord.idSpecified = true;
					continue;
				case 3:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					text = protoReader.ReadString();
					if (text != null)
					{
						battlesceneResRecord.res_name = text;
					}
					// The flag is set even when ReadString yields null. By contrast, Write leaves
					// a null string out entirely.
					battlesceneResRecord.res_nameSpecified = true;
					continue;
				case 4:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.res_optional = num2;
					battlesceneResRecord.res_optionalSpecified = true;
					continue;
				case 5:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.is_bossscene = num2;
					battlesceneResRecord.is_bosssceneSpecified = true;
					continue;
				case 6:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.skyweather_id = num2;
					battlesceneResRecord.skyweather_idSpecified = true;
					continue;
				case 7:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.battle_events = num2;
					battlesceneResRecord.battle_eventsSpecified = true;
					continue;
				case 8:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					num2 = protoReader.ReadInt32();
					battlesceneResRecord.chest_group_id = num2;
					battlesceneResRecord.chest_group_idSpecified = true;
					continue;
				case 9:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					text = protoReader.ReadString();
					if (text != null)
					{
						battlesceneResRecord.minimap_name = text;
					}
					battlesceneResRecord.minimap_nameSpecified = true;
					continue;
				case 10:
					if (battlesceneResRecord == null)
					{
						battlesceneResRecord = new BattlesceneResRecord();
						ProtoReader.NoteObject(battlesceneResRecord, protoReader);
					}
					text = protoReader.ReadString();
					if (text != null)
					{
						battlesceneResRecord.aim = text;
					}
					battlesceneResRecord.aimSpecified = true;
					continue;
				}
				if (battlesceneResRecord == null)
				{
					battlesceneResRecord = new BattlesceneResRecord();
					ProtoReader.NoteObject(battlesceneResRecord, protoReader);
				}
				protoReader.AppendExtensionData(battlesceneResRecord);
			}
			// An empty sub-item still produces a non-null record with every Specified flag false.
			if (battlesceneResRecord == null)
			{
				battlesceneResRecord = new BattlesceneResRecord();
				ProtoReader.NoteObject(battlesceneResRecord, protoReader);
			}
			return battlesceneResRecord;
		}

		/// <summary>
		/// Like BattlesceneNpcgroupStruct, this type is encoded purely from its extension data.
		/// </summary>
		private static void Write(BattlesceneResStruct obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(BattlesceneResStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattlesceneResStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Each field header that is read, whatever its number, is stored as extension data on a
		/// lazily created instance.
		/// </summary>
		private static BattlesceneResStruct Read(BattlesceneResStruct battlesceneResStruct, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (battlesceneResStruct == null)
				{
					battlesceneResStruct = new BattlesceneResStruct();
					ProtoReader.NoteObject(battlesceneResStruct, protoReader);
				}
				protoReader.AppendExtensionData(battlesceneResStruct);
			}
			if (battlesceneResStruct == null)
			{
				battlesceneResStruct = new BattlesceneResStruct();
				ProtoReader.NoteObject(battlesceneResStruct, protoReader);
			}
			return battlesceneResStruct;
		}

		/// <summary>
		/// Same layout as the BattlesceneRes Write: version, serialize_type and max_index, then one
		/// field-4 sub-item per BattleSkillRecord.
		/// </summary>
		private static void Write(BattleSkill obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(BattleSkill))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattleSkill), obj.GetType());
			}
			if (obj.versionSpecified)
			{
				string text = obj.version;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if (obj.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			// A null list writes no field 4. Each element is encoded by the Write overload chosen
			// by its static type, BattleSkillRecord.
			List<BattleSkillRecord> list = obj.records;
			if (list != null)
			{
				foreach (BattleSkillRecord battleSkillRecord in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(battleSkillRecord, dest);
					Write(battleSkillRecord, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a BattleSkill with the same field scheme as the BattlesceneRes Read. Unknown
		/// fields are kept as extension data, and the method never returns null.
		/// </summary>
		private static BattleSkill Read(BattleSkill battleSkill, ProtoReader protoReader)
		{
			for (;;)
			{
				int num = protoReader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				string text;
				uint num2;
				switch (num)
				{
				case 1:
					if (battleSkill == null)
					{
						battleSkill = new BattleSkill();
						ProtoReader.NoteObject(battleSkill, protoReader);
					}
					text = protoReader.ReadString();
					if (text != null)
					{
						battleSkill.version = text;
					}
					battleSkill.versionSpecified = true;
					continue;
				case 2:
					if (battleSkill == null)
					{
						battleSkill = new BattleSkill();
						ProtoReader.NoteObject(battleSkill, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battleSkill.serialize_type = num2;
					battleSkill.serialize_typeSpecified = true;
					continue;
				case 3:
					if (battleSkill == null)
					{
						battleSkill = new BattleSkill();
						ProtoReader.NoteObject(battleSkill, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battleSkill.max_index = num2;
					battleSkill.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (battleSkill == null)
					{
						battleSkill = new BattleSkill();
						ProtoReader.NoteObject(battleSkill, protoReader);
					}
					List<BattleSkillRecord> records;
					if ((records = battleSkill.records) == null)
					{
						records = new List<BattleSkillRecord>();
					}
					// Saving the field number lets TryReadFieldHeader take a run of field-4
					// entries without returning to the switch.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<BattleSkillRecord> list = records;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Decoding of each entry is handed to the BattleSkillRecord overload of
						// Read. The cast on null selects that overload among the many Read methods
						// of this class.
						BattleSkillRecord item = TableSerializer0.Read((BattleSkillRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (battleSkill == null)
				{
					battleSkill = new BattleSkill();
					ProtoReader.NoteObject(battleSkill, protoReader);
				}
				protoReader.AppendExtensionData(battleSkill);
			}
			if (battleSkill == null)
			{
				battleSkill = new BattleSkill();
				ProtoReader.NoteObject(battleSkill, protoReader);
			}
			return battleSkill;
		}

		/// <summary>
		/// Writes a BattleSkillCalc in the same container layout, with BattleSkillCalcRecord
		/// entries nested under field 4.
		/// </summary>
		private static void Write(BattleSkillCalc obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(BattleSkillCalc))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattleSkillCalc), obj.GetType());
			}
			if (obj.versionSpecified)
			{
				string text = obj.version;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.serialize_type, dest);
			}
			if (obj.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.max_index, dest);
			}
			// Each element goes through the BattleSkillCalcRecord Write below, which emits its
			// float fields as Fixed32.
			List<BattleSkillCalcRecord> list = obj.records;
			if (list != null)
			{
				foreach (BattleSkillCalcRecord battleSkillCalcRecord in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(battleSkillCalcRecord, dest);
					Write(battleSkillCalcRecord, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a BattleSkillCalc. Fields 1-3 are scalar, field 4 repeats per record, and anything
		/// else becomes extension data.
		/// </summary>
		private static BattleSkillCalc Read(BattleSkillCalc battleSkillCalc, ProtoReader protoReader)
		{
			for (;;)
			{
				int num = protoReader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				string text;
				uint num2;
				switch (num)
				{
				case 1:
					if (battleSkillCalc == null)
					{
						battleSkillCalc = new BattleSkillCalc();
						ProtoReader.NoteObject(battleSkillCalc, protoReader);
					}
					text = protoReader.ReadString();
					if (text != null)
					{
						battleSkillCalc.version = text;
					}
					battleSkillCalc.versionSpecified = true;
					continue;
				case 2:
					if (battleSkillCalc == null)
					{
						battleSkillCalc = new BattleSkillCalc();
						ProtoReader.NoteObject(battleSkillCalc, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battleSkillCalc.serialize_type = num2;
					battleSkillCalc.serialize_typeSpecified = true;
					continue;
				case 3:
					if (battleSkillCalc == null)
					{
						battleSkillCalc = new BattleSkillCalc();
						ProtoReader.NoteObject(battleSkillCalc, protoReader);
					}
					num2 = protoReader.ReadUInt32();
					battleSkillCalc.max_index = num2;
					battleSkillCalc.max_indexSpecified = true;
					continue;
				case 4:
				{
					if (battleSkillCalc == null)
					{
						battleSkillCalc = new BattleSkillCalc();
						ProtoReader.NoteObject(battleSkillCalc, protoReader);
					}
					List<BattleSkillCalcRecord> records;
					if ((records = battleSkillCalc.records) == null)
					{
						records = new List<BattleSkillCalcRecord>();
					}
					// Entries are appended in wire order, one sub-item per field-4 header.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each sub-item is decoded into a new BattleSkillCalcRecord, bounded by
						// the StartSubItem and EndSubItem pair around it.
						BattleSkillCalcRecord item = TableSerializer0.Read((BattleSkillCalcRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						records.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (battleSkillCalc == null)
				{
					battleSkillCalc = new BattleSkillCalc();
					ProtoReader.NoteObject(battleSkillCalc, protoReader);
				}
				protoReader.AppendExtensionData(battleSkillCalc);
			}
			if (battleSkillCalc == null)
			{
				battleSkillCalc = new BattleSkillCalc();
				ProtoReader.NoteObject(battleSkillCalc, protoReader);
			}
			return battleSkillCalc;
		}

		/// <summary>
		/// Writes a BattleSkillCalcRecord: record_key and id as Int32 varints, then skill_multi,
		/// element_multi and static_value as 32-bit floats in fields 3-5.
		/// </summary>
		private static void Write(BattleSkillCalcRecord obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(BattleSkillCalcRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattleSkillCalcRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.record_key, dest);
			}
			if (obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			if (obj.skill_multiSpecified)
			{
				// Fixed32 stores the float in exactly four bytes after tag byte 29, which is (3 <<
				// 3) | 5. A set skill_multi therefore always costs five bytes, whatever its value.
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(obj.skill_multi, dest);
			}
			if (obj.element_multiSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(obj.element_multi, dest);
			}
			if (obj.static_valueSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(obj.static_value, dest);
			}
			// Extension data follows the known fields, as in every other Write here.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
