/*
 * Read and write routines built on protobuf-net for a group of table messages. Each table type
 * (FateAndCallAsstLevel, Filter, FloatingText) carries a version string, two unsigned header
 * numbers and a repeated list of record messages, and FakeAwardRecord nests a repeated Fake_award
 * message. Write methods emit only members whose Specified flag is set, in ascending field number,
 * and then append any stored unknown fields. Read methods loop over field headers, fill the
 * matching member, set its flag and keep unknown fields as extension data. Container methods call
 * the record methods once per length-prefixed sub-item, and the three Struct types only pass
 * extension data through.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using table;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Merges fields from the reader's current message into fakeAwardRecord, or into a new
		/// instance when it is null. The instance is created only when the first field arrives or
		/// after the loop, so a message with no fields still returns a fresh object. Fields 1 and 2
		/// are signed varints for record_key and id, field 3 repeats Fake_award sub-messages, and
		/// any other number goes to extension data. Fields absent from the input keep whatever
		/// value the passed instance already had.
		/// </summary>
		private static FakeAwardRecord Read(FakeAwardRecord fakeAwardRecord, ProtoReader protoReader)
		{
			int num;
			// ReadFieldHeader yields the next field number and returns 0 at the end of the current
			// message or sub-item, which ends the loop. Fields may arrive in any order, and a
			// scalar field that appears twice keeps the later value.
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				int num2;
				switch (num)
				{
				case 1:
					if (fakeAwardRecord == null)
					{
						FakeAwardRecord result4;
						// NoteObject registers the new instance with the reader before any member
						// is set; every lazy-creation branch below takes the same step.
						ProtoReader.NoteObject(result4 = new FakeAwardRecord(), protoReader);
						fakeAwardRecord = result4;
					}
					num2 = protoReader.ReadInt32();
					fakeAwardRecord.record_key = num2;
					// Setting the flag marks record_key as present, so a decoded 0 is told apart
					// from a field that never arrived.
					fakeAwardRecord.record_keySpecified = true;
					break;
				case 2:
					if (fakeAwardRecord == null)
					{
						FakeAwardRecord result3;
						ProtoReader.NoteObject(result3 = new FakeAwardRecord(), protoReader);
						fakeAwardRecord = result3;
					}
					num2 = protoReader.ReadInt32();
					fakeAwardRecord.id = num2;
					fakeAwardRecord.idSpecified = true;
					break;
				case 3:
				{
					if (fakeAwardRecord == null)
					{
						FakeAwardRecord result2;
						ProtoReader.NoteObject(result2 = new FakeAwardRecord(), protoReader);
						fakeAwardRecord = result2;
					}
					List<FakeAwardStruct.Fake_award> list = fakeAwardRecord.fake_award;
					if (list == null)
					{
						list = new List<FakeAwardStruct.Fake_award>();
					}
					// The current field number (3 here) is captured so the do-while keeps reading
					// while the next header has the same number. Entries sent back to back, such
					// as 3,3,3,2, are taken in this one pass, and TryReadFieldHeader leaves the
					// non-matching header 2 for the outer loop.
					num2 = protoReader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to that
						// element, so the nested Read stops at its end. EndSubItem must follow to
						// restore the outer limit before the next header is read.
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Passing null makes the nested Read build a fresh Fake_award for each
						// element rather than merging into a shared one.
						FakeAwardStruct.Fake_award item = DorneLix.TableSerializer0.Read((FakeAwardStruct.Fake_award)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(num2));
					break;
				}
				default:
					if (fakeAwardRecord == null)
					{
						FakeAwardRecord result;
						ProtoReader.NoteObject(result = new FakeAwardRecord(), protoReader);
						fakeAwardRecord = result;
					}
					// Unknown field numbers are stored with the object rather than discarded.
					protoReader.AppendExtensionData(fakeAwardRecord);
					break;
				}
			}
			// Reached only when the input held no fields and no instance was passed in, so callers
			// never receive null.
			if (fakeAwardRecord == null)
			{
				FakeAwardRecord result5;
				ProtoReader.NoteObject(result5 = new FakeAwardRecord(), protoReader);
				fakeAwardRecord = result5;
			}
			return fakeAwardRecord;
		}

		/// <summary>
		/// FakeAwardStruct has no known fields in this serializer, so writing it only re-emits
		/// whatever extension data it holds.
		/// </summary>
		private static void Write(FakeAwardStruct fakeAwardStruct, ProtoWriter protoWriter)
		{
			// Only the exact type is accepted; for a subclass, ThrowUnexpectedSubtype raises an
			// error instead of writing the fields of the base type alone.
			if (fakeAwardStruct.GetType() != typeof(FakeAwardStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FakeAwardStruct), fakeAwardStruct.GetType());
			}
			ProtoWriter.AppendExtensionData(fakeAwardStruct, protoWriter);
		}

		/// <summary>
		/// Every field header goes to extension data, so the object acts as a pass-through. An
		/// empty message still yields a new instance.
		/// </summary>
		private static FakeAwardStruct Read(FakeAwardStruct fakeAwardStruct, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (fakeAwardStruct == null)
				{
					FakeAwardStruct result;
					ProtoReader.NoteObject(result = new FakeAwardStruct(), protoReader);
					fakeAwardStruct = result;
				}
				protoReader.AppendExtensionData(fakeAwardStruct);
			}
			if (fakeAwardStruct == null)
			{
				FakeAwardStruct result2;
				ProtoReader.NoteObject(result2 = new FakeAwardStruct(), protoReader);
				fakeAwardStruct = result2;
			}
			return fakeAwardStruct;
		}

		/// <summary>
		/// Writes the six Int32 members as varint fields 1 to 6 in order, each only when its
		/// Specified flag is true, so an unset member is omitted rather than sent as 0. Negative
		/// values are sign-extended and take ten bytes on the wire.
		/// </summary>
		private static void Write(FakeAwardStruct.Fake_award fake_award, ProtoWriter protoWriter)
		{
			if (fake_award.GetType() != typeof(FakeAwardStruct.Fake_award))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FakeAwardStruct.Fake_award), fake_award.GetType());
			}
			if (fake_award.db_indexSpecified)
			{
				// The header for field 1 with wire type Variant is the single byte (1 << 3) | 0 =
				// 8, and the value follows as a varint.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.db_index, protoWriter);
			}
			if (fake_award.initial_probSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.initial_prob, protoWriter);
			}
			if (fake_award.add_probSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.add_prob, protoWriter);
			}
			if (fake_award.item_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.item_type, protoWriter);
			}
			if (fake_award.item_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.item_id, protoWriter);
			}
			if (fake_award.item_numSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fake_award.item_num, protoWriter);
			}
			// Unknown fields captured by the Read below are appended after the known ones, so a
			// round trip keeps data this code does not interpret.
			ProtoWriter.AppendExtensionData(fake_award, protoWriter);
		}

		/// <summary>
		/// Mirrors the Write above: field numbers 1 to 6 map to db_index, initial_prob, add_prob,
		/// item_type, item_id and item_num. Each is read as a signed varint and flagged as present.
		/// When it is called with null for a list element, it returns a new instance even for a
		/// zero-length sub-item.
		/// </summary>
		private static FakeAwardStruct.Fake_award Read(FakeAwardStruct.Fake_award fake_award, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				int num2;
				switch (num)
				{
				case 1:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result7;
						ProtoReader.NoteObject(result7 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result7;
					}
					// ReadInt32 reads the varint as a signed 32-bit value, so a ten-byte
					// sign-extended encoding comes back as the original negative number.
					num2 = protoReader.ReadInt32();
					fake_award.db_index = num2;
					fake_award.db_indexSpecified = true;
					break;
				case 2:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result6;
						ProtoReader.NoteObject(result6 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result6;
					}
					num2 = protoReader.ReadInt32();
					fake_award.initial_prob = num2;
					fake_award.initial_probSpecified = true;
					break;
				case 3:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result5;
						ProtoReader.NoteObject(result5 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result5;
					}
					num2 = protoReader.ReadInt32();
					fake_award.add_prob = num2;
					fake_award.add_probSpecified = true;
					break;
				case 4:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result4;
						ProtoReader.NoteObject(result4 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result4;
					}
					num2 = protoReader.ReadInt32();
					fake_award.item_type = num2;
					fake_award.item_typeSpecified = true;
					break;
				case 5:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result3;
						ProtoReader.NoteObject(result3 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result3;
					}
					num2 = protoReader.ReadInt32();
					fake_award.item_id = num2;
					fake_award.item_idSpecified = true;
					break;
				case 6:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result2;
						ProtoReader.NoteObject(result2 = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result2;
					}
					num2 = protoReader.ReadInt32();
					fake_award.item_num = num2;
					fake_award.item_numSpecified = true;
					break;
				default:
					if (fake_award == null)
					{
						FakeAwardStruct.Fake_award result;
						ProtoReader.NoteObject(result = new FakeAwardStruct.Fake_award(), protoReader);
						fake_award = result;
					}
					protoReader.AppendExtensionData(fake_award);
					break;
				}
			}
			// An empty sub-item never enters the loop, so the element is created here with all
			// flags false.
			if (fake_award == null)
			{
				FakeAwardStruct.Fake_award result8;
				ProtoReader.NoteObject(result8 = new FakeAwardStruct.Fake_award(), protoReader);
				fake_award = result8;
			}
			return fake_award;
		}

		/// <summary>
		/// Writes the table header and its records. version is length-delimited field 1,
		/// serialize_type and max_index are unsigned varints 2 and 3, and each record becomes one
		/// field-4 sub-message in list order. A null records list and an empty one both write no
		/// field 4.
		/// </summary>
		private static void Write(FateAndCallAsstLevel fateAndCallAsstLevel, ProtoWriter protoWriter)
		{
			if (fateAndCallAsstLevel.GetType() != typeof(FateAndCallAsstLevel))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FateAndCallAsstLevel), fateAndCallAsstLevel.GetType());
			}
			// The version is written only when it is flagged and non-null; a flagged null version
			// is skipped, because a length-delimited field needs a value.
			if (fateAndCallAsstLevel.versionSpecified)
			{
				string version;
				if ((version = fateAndCallAsstLevel.version) != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (fateAndCallAsstLevel.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				// WriteUInt32 keeps values above int.MaxValue positive on the wire. For example,
				// 3000000000 fits in five varint bytes instead of being sign-extended to ten.
				ProtoWriter.WriteUInt32(fateAndCallAsstLevel.serialize_type, protoWriter);
			}
			if (fateAndCallAsstLevel.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(fateAndCallAsstLevel.max_index, protoWriter);
			}
			List<FateAndCallAsstLevelRecord> records;
			if ((records = fateAndCallAsstLevel.records) != null)
			{
				foreach (FateAndCallAsstLevelRecord fateAndCallAsstLevelRecord in records)
				{
					// Each record gets its own header, so field 4 repeats once per element rather
					// than being packed. With field 4 and wire type String, the header byte is (4
					// << 3) | 2 = 34.
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested Write finishes, so the pair must bracket exactly one record.
					SubItemToken token = ProtoWriter.StartSubItem(fateAndCallAsstLevelRecord, protoWriter);
					DorneLix.TableSerializer0.Write(fateAndCallAsstLevelRecord, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(fateAndCallAsstLevel, protoWriter);
		}

		/// <summary>
		/// Reads a table message: version, serialize_type and max_index fill the scalar members,
		/// field 4 collects records through the record Read, and any other number becomes extension
		/// data. With a null argument, the instance is created on the first field or at the end.
		/// </summary>
		private static FateAndCallAsstLevel Read(FateAndCallAsstLevel fateAndCallAsstLevel, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				uint num2;
				switch (num)
				{
				case 1:
				{
					if (fateAndCallAsstLevel == null)
					{
						FateAndCallAsstLevel result3;
						ProtoReader.NoteObject(result3 = new FateAndCallAsstLevel(), protoReader);
						fateAndCallAsstLevel = result3;
					}
					// If ReadString gives null, the earlier version is kept, but the flag is still
					// set.
					string text = protoReader.ReadString();
					if (text != null)
					{
						fateAndCallAsstLevel.version = text;
					}
					fateAndCallAsstLevel.versionSpecified = true;
					break;
				}
				case 2:
					if (fateAndCallAsstLevel == null)
					{
						FateAndCallAsstLevel result2;
						ProtoReader.NoteObject(result2 = new FateAndCallAsstLevel(), protoReader);
						fateAndCallAsstLevel = result2;
					}
					// This unsigned read pairs with WriteUInt32 in the Write above, so the same
					// 32-bit pattern comes back.
					num2 = protoReader.ReadUInt32();
					fateAndCallAsstLevel.serialize_type = num2;
					fateAndCallAsstLevel.serialize_typeSpecified = true;
					break;
				case 3:
					if (fateAndCallAsstLevel == null)
					{
						FateAndCallAsstLevel result;
						ProtoReader.NoteObject(result = new FateAndCallAsstLevel(), protoReader);
						fateAndCallAsstLevel = result;
					}
					num2 = protoReader.ReadUInt32();
					fateAndCallAsstLevel.max_index = num2;
					fateAndCallAsstLevel.max_indexSpecified = true;
					break;
				case 4:
				{
					if (fateAndCallAsstLevel == null)
					{
						FateAndCallAsstLevel result5;
						ProtoReader.NoteObject(result5 = new FateAndCallAsstLevel(), protoReader);
						fateAndCallAsstLevel = result5;
					}
					List<FateAndCallAsstLevelRecord> list = fateAndCallAsstLevel.records;
					if (list == null)
					{
						list = new List<FateAndCallAsstLevelRecord>();
					}
					// Consecutive field-4 entries are read in one pass. A header with another
					// number ends the do-while and is handled by the outer loop on its next turn.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each record sub-item is decoded into a new instance by passing null.
						FateAndCallAsstLevelRecord item = DorneLix.TableSerializer0.Read((FateAndCallAsstLevelRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (fateAndCallAsstLevel == null)
					{
						FateAndCallAsstLevel result6;
						ProtoReader.NoteObject(result6 = new FateAndCallAsstLevel(), protoReader);
						fateAndCallAsstLevel = result6;
					}
					protoReader.AppendExtensionData(fateAndCallAsstLevel);
					break;
				}
			}
			if (fateAndCallAsstLevel == null)
			{
				FateAndCallAsstLevel result4;
				ProtoReader.NoteObject(result4 = new FateAndCallAsstLevel(), protoReader);
				fateAndCallAsstLevel = result4;
			}
			return fateAndCallAsstLevel;
		}

		/// <summary>
		/// Writes record_key, fate_active and call_asst_level as signed varints 1 to 3, skipping
		/// any member whose flag is false. The table Write calls this method between StartSubItem
		/// and EndSubItem.
		/// </summary>
		private static void Write(FateAndCallAsstLevelRecord fateAndCallAsstLevelRecord, ProtoWriter protoWriter)
		{
			if (fateAndCallAsstLevelRecord.GetType() != typeof(FateAndCallAsstLevelRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FateAndCallAsstLevelRecord), fateAndCallAsstLevelRecord.GetType());
			}
			if (fateAndCallAsstLevelRecord.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fateAndCallAsstLevelRecord.record_key, protoWriter);
			}
			if (fateAndCallAsstLevelRecord.fate_activeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fateAndCallAsstLevelRecord.fate_active, protoWriter);
			}
			if (fateAndCallAsstLevelRecord.call_asst_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(fateAndCallAsstLevelRecord.call_asst_level, protoWriter);
			}
			ProtoWriter.AppendExtensionData(fateAndCallAsstLevelRecord, protoWriter);
		}

		/// <summary>
		/// Reads fields 1 to 3 into record_key, fate_active and call_asst_level and sets each flag.
		/// Other numbers go to extension data, and a zero-length sub-item returns a new instance
		/// with all flags false.
		/// </summary>
		private static FateAndCallAsstLevelRecord Read(FateAndCallAsstLevelRecord fateAndCallAsstLevelRecord, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				int num2;
				switch (num)
				{
				case 1:
					if (fateAndCallAsstLevelRecord == null)
					{
						FateAndCallAsstLevelRecord result4;
						ProtoReader.NoteObject(result4 = new FateAndCallAsstLevelRecord(), protoReader);
						fateAndCallAsstLevelRecord = result4;
					}
					num2 = protoReader.ReadInt32();
					fateAndCallAsstLevelRecord.record_key = num2;
					fateAndCallAsstLevelRecord.record_keySpecified = true;
					break;
				case 2:
					if (fateAndCallAsstLevelRecord == null)
					{
						FateAndCallAsstLevelRecord result3;
						ProtoReader.NoteObject(result3 = new FateAndCallAsstLevelRecord(), protoReader);
						fateAndCallAsstLevelRecord = result3;
					}
					num2 = protoReader.ReadInt32();
					fateAndCallAsstLevelRecord.fate_active = num2;
					fateAndCallAsstLevelRecord.fate_activeSpecified = true;
					break;
				case 3:
					if (fateAndCallAsstLevelRecord == null)
					{
						FateAndCallAsstLevelRecord result2;
						ProtoReader.NoteObject(result2 = new FateAndCallAsstLevelRecord(), protoReader);
						fateAndCallAsstLevelRecord = result2;
					}
					num2 = protoReader.ReadInt32();
					fateAndCallAsstLevelRecord.call_asst_level = num2;
					fateAndCallAsstLevelRecord.call_asst_levelSpecified = true;
					break;
				default:
					if (fateAndCallAsstLevelRecord == null)
					{
						FateAndCallAsstLevelRecord result;
						ProtoReader.NoteObject(result = new FateAndCallAsstLevelRecord(), protoReader);
						fateAndCallAsstLevelRecord = result;
					}
					protoReader.AppendExtensionData(fateAndCallAsstLevelRecord);
					break;
				}
			}
			if (fateAndCallAsstLevelRecord == null)
			{
				FateAndCallAsstLevelRecord result5;
				ProtoReader.NoteObject(result5 = new FateAndCallAsstLevelRecord(), protoReader);
				fateAndCallAsstLevelRecord = result5;
			}
			return fateAndCallAsstLevelRecord;
		}

		/// <summary>
		/// No known fields exist for this type, so only stored extension data is written.
		/// </summary>
		private static void Write(FateAndCallAsstLevelStruct fateAndCallAsstLevelStruct, ProtoWriter protoWriter)
		{
			if (fateAndCallAsstLevelStruct.GetType() != typeof(FateAndCallAsstLevelStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FateAndCallAsstLevelStruct), fateAndCallAsstLevelStruct.GetType());
			}
			ProtoWriter.AppendExtensionData(fateAndCallAsstLevelStruct, protoWriter);
		}

		/// <summary>
		/// Every header is stored as extension data; with no input fields a new empty instance is
		/// returned.
		/// </summary>
		private static FateAndCallAsstLevelStruct Read(FateAndCallAsstLevelStruct fateAndCallAsstLevelStruct, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (fateAndCallAsstLevelStruct == null)
				{
					FateAndCallAsstLevelStruct result;
					ProtoReader.NoteObject(result = new FateAndCallAsstLevelStruct(), protoReader);
					fateAndCallAsstLevelStruct = result;
				}
				protoReader.AppendExtensionData(fateAndCallAsstLevelStruct);
			}
			if (fateAndCallAsstLevelStruct == null)
			{
				FateAndCallAsstLevelStruct result2;
				ProtoReader.NoteObject(result2 = new FateAndCallAsstLevelStruct(), protoReader);
				fateAndCallAsstLevelStruct = result2;
			}
			return fateAndCallAsstLevelStruct;
		}

		/// <summary>
		/// Uses the same layout as the FateAndCallAsstLevel table Write, with FilterRecord entries
		/// as repeated field 4.
		/// </summary>
		private static void Write(Filter filter, ProtoWriter protoWriter)
		{
			if (filter.GetType() != typeof(Filter))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Filter), filter.GetType());
			}
			if (filter.versionSpecified)
			{
				string version;
				if ((version = filter.version) != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (filter.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(filter.serialize_type, protoWriter);
			}
			if (filter.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(filter.max_index, protoWriter);
			}
			List<FilterRecord> records;
			if ((records = filter.records) != null)
			{
				foreach (FilterRecord filterRecord in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(filterRecord, protoWriter);
					DorneLix.TableSerializer0.Write(filterRecord, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(filter, protoWriter);
		}

		/// <summary>
		/// Reads fields 1 to 3 into the Filter header members and field 4 into FilterRecord
		/// entries, one sub-item per entry. Other numbers are stored as extension data.
		/// </summary>
		private static Filter Read(Filter filter, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				uint num2;
				switch (num)
				{
				case 1:
				{
					if (filter == null)
					{
						Filter result3;
						ProtoReader.NoteObject(result3 = new Filter(), protoReader);
						filter = result3;
					}
					string text = protoReader.ReadString();
					if (text != null)
					{
						filter.version = text;
					}
					filter.versionSpecified = true;
					break;
				}
				case 2:
					if (filter == null)
					{
						Filter result2;
						ProtoReader.NoteObject(result2 = new Filter(), protoReader);
						filter = result2;
					}
					num2 = protoReader.ReadUInt32();
					filter.serialize_type = num2;
					filter.serialize_typeSpecified = true;
					break;
				case 3:
					if (filter == null)
					{
						Filter result;
						ProtoReader.NoteObject(result = new Filter(), protoReader);
						filter = result;
					}
					num2 = protoReader.ReadUInt32();
					filter.max_index = num2;
					filter.max_indexSpecified = true;
					break;
				case 4:
				{
					if (filter == null)
					{
						Filter result5;
						ProtoReader.NoteObject(result5 = new Filter(), protoReader);
						filter = result5;
					}
					List<FilterRecord> list = filter.records;
					if (list == null)
					{
						list = new List<FilterRecord>();
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						FilterRecord item = DorneLix.TableSerializer0.Read((FilterRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (filter == null)
					{
						Filter result6;
						ProtoReader.NoteObject(result6 = new Filter(), protoReader);
						filter = result6;
					}
					protoReader.AppendExtensionData(filter);
					break;
				}
			}
			if (filter == null)
			{
				Filter result4;
				ProtoReader.NoteObject(result4 = new Filter(), protoReader);
				filter = result4;
			}
			return filter;
		}

		/// <summary>
		/// record_key and id go out as signed varints 1 and 2. word is field 3 and, like version,
		/// is skipped when null even if flagged; it is written as UTF-8 bytes behind a length
		/// prefix.
		/// </summary>
		private static void Write(FilterRecord filterRecord, ProtoWriter protoWriter)
		{
			if (filterRecord.GetType() != typeof(FilterRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FilterRecord), filterRecord.GetType());
			}
			if (filterRecord.record_keySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(filterRecord.record_key, protoWriter);
			}
			if (filterRecord.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(filterRecord.id, protoWriter);
			}
			if (filterRecord.wordSpecified)
			{
				string word;
				if ((word = filterRecord.word) != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
					ProtoWriter.WriteString(word, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(filterRecord, protoWriter);
		}

		/// <summary>
		/// Mirrors the FilterRecord Write: field 1 is record_key, field 2 is id, field 3 is word,
		/// and unknown numbers are kept as extension data.
		/// </summary>
		private static FilterRecord Read(FilterRecord filterRecord, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				int num2;
				switch (num)
				{
				case 1:
					if (filterRecord == null)
					{
						FilterRecord result4;
						ProtoReader.NoteObject(result4 = new FilterRecord(), protoReader);
						filterRecord = result4;
					}
					num2 = protoReader.ReadInt32();
					filterRecord.record_key = num2;
					filterRecord.record_keySpecified = true;
					break;
				case 2:
					if (filterRecord == null)
					{
						FilterRecord result3;
						ProtoReader.NoteObject(result3 = new FilterRecord(), protoReader);
						filterRecord = result3;
					}
					num2 = protoReader.ReadInt32();
					filterRecord.id = num2;
					filterRecord.idSpecified = true;
					break;
				case 3:
				{
					if (filterRecord == null)
					{
						FilterRecord result2;
						ProtoReader.NoteObject(result2 = new FilterRecord(), protoReader);
						filterRecord = result2;
					}
					// A null result leaves the earlier word in place, while wordSpecified is still
					// set to true.
					string text = protoReader.ReadString();
					if (text != null)
					{
						filterRecord.word = text;
					}
					filterRecord.wordSpecified = true;
					break;
				}
				default:
					if (filterRecord == null)
					{
						FilterRecord result;
						ProtoReader.NoteObject(result = new FilterRecord(), protoReader);
						filterRecord = result;
					}
					protoReader.AppendExtensionData(filterRecord);
					break;
				}
			}
			if (filterRecord == null)
			{
				FilterRecord result5;
				ProtoReader.NoteObject(result5 = new FilterRecord(), protoReader);
				filterRecord = result5;
			}
			return filterRecord;
		}

		/// <summary>
		/// Only the extension data held by the instance is emitted, since the type has no known
		/// fields here.
		/// </summary>
		private static void Write(FilterStruct filterStruct, ProtoWriter protoWriter)
		{
			if (filterStruct.GetType() != typeof(FilterStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FilterStruct), filterStruct.GetType());
			}
			ProtoWriter.AppendExtensionData(filterStruct, protoWriter);
		}

		/// <summary>
		/// Every incoming field is stored as extension data, and an empty message yields a new
		/// instance.
		/// </summary>
		private static FilterStruct Read(FilterStruct filterStruct, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (filterStruct == null)
				{
					FilterStruct result;
					ProtoReader.NoteObject(result = new FilterStruct(), protoReader);
					filterStruct = result;
				}
				protoReader.AppendExtensionData(filterStruct);
			}
			if (filterStruct == null)
			{
				FilterStruct result2;
				ProtoReader.NoteObject(result2 = new FilterStruct(), protoReader);
				filterStruct = result2;
			}
			return filterStruct;
		}

		/// <summary>
		/// Uses the same table layout as the other Write methods above: version in field 1,
		/// serialize_type and max_index in fields 2 and 3, and one field-4 sub-message per
		/// FloatingTextRecord, followed by extension data.
		/// </summary>
		private static void Write(FloatingText floatingText, ProtoWriter protoWriter)
		{
			if (floatingText.GetType() != typeof(FloatingText))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FloatingText), floatingText.GetType());
			}
			if (floatingText.versionSpecified)
			{
				string version;
				if ((version = floatingText.version) != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(version, protoWriter);
				}
			}
			if (floatingText.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(floatingText.serialize_type, protoWriter);
			}
			if (floatingText.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteUInt32(floatingText.max_index, protoWriter);
			}
			List<FloatingTextRecord> records;
			if ((records = floatingText.records) != null)
			{
				foreach (FloatingTextRecord floatingTextRecord in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(floatingTextRecord, protoWriter);
					DorneLix.TableSerializer0.Write(floatingTextRecord, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(floatingText, protoWriter);
		}

		/// <summary>
		/// Reads the FloatingText header fields and collects field-4 sub-messages through the
		/// FloatingTextRecord Read, creating the table instance lazily if none was passed.
		/// </summary>
		private static FloatingText Read(FloatingText floatingText, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				uint num2;
				switch (num)
				{
				case 1:
				{
					if (floatingText == null)
					{
						FloatingText result3;
						ProtoReader.NoteObject(result3 = new FloatingText(), protoReader);
						floatingText = result3;
					}
					string text = protoReader.ReadString();
					if (text != null)
					{
						floatingText.version = text;
					}
					floatingText.versionSpecified = true;
					break;
				}
				case 2:
					if (floatingText == null)
					{
						FloatingText result2;
						ProtoReader.NoteObject(result2 = new FloatingText(), protoReader);
						floatingText = result2;
					}
					num2 = protoReader.ReadUInt32();
					floatingText.serialize_type = num2;
					floatingText.serialize_typeSpecified = true;
					break;
				case 3:
					if (floatingText == null)
					{
						FloatingText result;
						ProtoReader.NoteObject(result = new FloatingText(), protoReader);
						floatingText = result;
					}
					num2 = protoReader.ReadUInt32();
					floatingText.max_index = num2;
					floatingText.max_indexSpecified = true;
					break;
				case 4:
				{
					if (floatingText == null)
					{
						FloatingText result5;
						ProtoReader.NoteObject(result5 = new FloatingText(), protoReader);
						floatingText = result5;
					}
					List<FloatingTextRecord> list = floatingText.records;
					if (list == null)
					{
						list = new List<FloatingTextRecord>();
					}
					// Captures field number 4 so that back-to-back record entries are consumed
					// together in the do-while below.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						FloatingTextRecord item = DorneLix.TableSerializer0.Read((FloatingTextRecord)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (floatingText == null)
					{
						FloatingText result6;
						ProtoReader.NoteObject(result6 = new FloatingText(), protoReader);
						floatingText = result6;
					}
					protoReader.AppendExtensionData(floatingText);
					break;
				}
			}
			// Reached only when no fields were read and no instance was supplied, so the result is
			// never null.
			if (floatingText == null)
			{
				FloatingText result4;
				ProtoReader.NoteObject(result4 = new FloatingText(), protoReader);
				floatingText = result4;
			}
			return floatingText;
		}
	}
}
