/*
 * Converts the home building-level, expedition and main config tables to and from the protobuf
 * wire format using protobuf-net's ProtoWriter and ProtoReader. Each type has a Write overload
 * that emits only the fields whose Specified flag is set, and a Read overload that walks field
 * headers until the current message ends, creating the object on the first field it sees. The
 * container tables carry version, serialize_type and max_index, plus a repeated field 4 of
 * records. Each record is written and read as a nested length-prefixed sub-item through the
 * matching overload. Unknown fields are kept as extension data on read and appended again on
 * write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Emits the declared fields in ascending field-number order, then any retained unknown
		/// fields. a must be non-null, because GetType is called on it first.
		/// </summary>
		private static void Write(table.HomeBuildingLevel a, ProtoWriter b)
		{
			// Only the exact type is accepted. A derived instance is rejected through
			// ThrowUnexpectedSubtype, because this overload writes only the members of
			// table.HomeBuildingLevel itself.
			if (a.GetType() != typeof(table.HomeBuildingLevel)) ThrowUnexpectedSubtype(typeof(table.HomeBuildingLevel), a.GetType());
			// version is written only when its flag is set and the string is non-null. A set flag
			// with a null string writes nothing, so the field is absent when the data is read
			// back.
			if(a.versionSpecified)
			{
				var bb = a.version;
				if (bb != null)
				{
					// The header for field 1 with wire type String is the byte (1 << 3) | 2 = 10.
					// WriteString then writes the UTF-8 byte length and the bytes.
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					ProtoWriter.WriteString(bb, b);
				}
			}

			if (a.serialize_typeSpecified)
			{
				// Unsigned varint with header (2 << 3) | 0 = 16. For example, a value of 300
				// follows as the two bytes 0xAC 0x02.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.serialize_type, b);
			}

			if (a.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.max_index, b);
			}

			// Each record becomes its own field-4 entry, with header (4 << 3) | 2 = 34, rather
			// than one packed block. Both a null list and an empty list write nothing for field 4.
			if (a.records != null)
			{
				var bb = a.records;
				foreach (var i in bb)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					// StartSubItem and EndSubItem bracket the nested record so that its length
					// prefix can be written. The token ties the pair together, so each
					// StartSubItem must be closed by its EndSubItem before the next entry starts.
					var tok = ProtoWriter.StartSubItem(i, b);
					Write(i, b);
					ProtoWriter.EndSubItem(tok, b);
				}
			}

			// Re-emits the fields that a reader stored as extension data on this object, after all
			// declared fields.
			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Fills a when a caller passes one, otherwise creates the object on the first field seen.
		/// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		/// loop.
		/// </summary>
		private static table.HomeBuildingLevel Read(table.HomeBuildingLevel a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// Creation is repeated in every case because any field may arrive first.
					// NoteObject registers the new instance with the reader before any of its
					// members are set.
					if (a == null)
					{
						var aa = new table.HomeBuildingLevel();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					// The flag is set even if the read string is null, and version then keeps its
					// previous value.
					var bb = b.ReadString();
					if (bb != null)
					{
						a.version = bb;
					}

					a.versionSpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevel();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					// If the same field number appears again later in the stream, the later value
					// overwrites the earlier one.
					a.serialize_type = b.ReadUInt32();
					a.serialize_typeSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevel();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					a.max_index = b.ReadUInt32();
					a.max_indexSpecified = true;
					break;
				}

				case 4:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevel();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = a.records;
					if (bb == null)
					{
						bb = new List<table.HomeBuildingLevelRecord>();
					}

					// Remembers field 4 so the do-while can take a run of adjacent field-4 entries
					// in one pass. TryReadFieldHeader advances only when the next header has the
					// same number; otherwise the outer loop reads it. For example, headers 4, 4,
					// 4, 1 read three records here and leave field 1 for the switch.
					var fn = b.FieldNumber;
					do
					{
						var aa = bb;
						var tok = ProtoReader.StartSubItem(b);
						
							// Passing null makes the record overload build a fresh instance for
							// each entry.
							var ii = Read((table.HomeBuildingLevelRecord)null, b);

						ProtoReader.EndSubItem(tok, b);
						aa.Add(ii);
					} while (b.TryReadFieldHeader(fn));

					break;
				}

				default:
				{
					// Unknown field numbers are not discarded but stored as extension data on a,
					// which is why a must exist before AppendExtensionData.
					if (a == null)
					{
						var aa = new table.HomeBuildingLevel();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			// With no fields at all, as for a zero-length message, an empty instance is still
			// returned, so this reader never yields null.
			if (a == null)
			{
				var aa = new table.HomeBuildingLevel();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Field order on output is 1, 2, 3, 4, 5. Fields 1 to 3 and 5 are signed varints, while
		/// resources_need at field 4 is a repeated nested message.
		/// </summary>
		private static void Write(table.HomeBuildingLevelRecord a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeBuildingLevelRecord)) ThrowUnexpectedSubtype(typeof(table.HomeBuildingLevelRecord), a.GetType());
			if (a.record_keySpecified)
			{
				
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				// WriteInt32 sign-extends negative values to 64 bits, so -1 takes ten varint bytes
				// where 1 takes one.
				ProtoWriter.WriteInt32(a.record_key, b);
			}

			if (a.idSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}

			if (a.levelSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.level, b);
			}

			// Each Resources_need entry is written through its own overload as a separate
			// length-prefixed field-4 item. A null or empty list writes nothing.
			if (a.resources_need != null)
			{
				var bb = a.resources_need;
				foreach (var i in bb)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					var tok = ProtoWriter.StartSubItem(i, b);
					Write(i, b);
					ProtoWriter.EndSubItem(tok, b);
				}
			}

			if (a.use_timeSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.use_time, b);
			}

			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Fields may arrive in any order. Each case sets its member and its Specified flag
		/// independently of the others.
		/// </summary>
		private static table.HomeBuildingLevelRecord Read(table.HomeBuildingLevelRecord a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.record_key = b.ReadInt32();
					a.record_keySpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.id = b.ReadInt32();
					a.idSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.level = b.ReadInt32();
					a.levelSpecified = true;
					break;
				}

				case 4:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = a.resources_need;
					if (bb == null)
					{
						bb = new List<table.HomeBuildingLevelStruct.Resources_need>();
					}

					// A field-4 entry that reappears after another field starts a new pass through
					// this case rather than continuing the earlier run.
					var fn = b.FieldNumber;
					do
					{
						var aa = bb;
						var tok = ProtoReader.StartSubItem(b);
						
							var ii = Read((table.HomeBuildingLevelStruct.Resources_need)null, b);

						ProtoReader.EndSubItem(tok, b);
						aa.Add(ii);
					} while (b.TryReadFieldHeader(fn));

					break;
				}

				case 5:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.use_time = b.ReadInt32();
					a.use_timeSpecified = true;
					break;
				}

				default:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					// Unrecognised fields inside a record are kept on that record, not on the
					// enclosing table.
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeBuildingLevelRecord();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// This type has no declared fields, so writing it only reproduces the unknown fields it
		/// held.
		/// </summary>
		private static void Write(table.HomeBuildingLevelStruct a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeBuildingLevelStruct)) ThrowUnexpectedSubtype(typeof(table.HomeBuildingLevelStruct), a.GetType());
			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Every field number falls to the default case, so the whole message body is kept as
		/// extension data.
		/// </summary>
		private static table.HomeBuildingLevelStruct Read(table.HomeBuildingLevelStruct a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelStruct();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeBuildingLevelStruct();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Writes type, id and cnt as varints at fields 1 to 3, each only if its flag is set. An
		/// unset flag omits the field even when the value is non-zero.
		/// </summary>
		private static void Write(table.HomeBuildingLevelStruct.Resources_need a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeBuildingLevelStruct.Resources_need)) ThrowUnexpectedSubtype(typeof(table.HomeBuildingLevelStruct.Resources_need), a.GetType());
			if (a.typeSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.type, b);
			}

			if (a.idSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}

			if (a.cntSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.cnt, b);
			}

			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Called between the caller's StartSubItem and EndSubItem, so ReadFieldHeader returns 0 at
		/// the end of this entry, not at the end of the whole stream.
		/// </summary>
		private static table.HomeBuildingLevelStruct.Resources_need Read(table.HomeBuildingLevelStruct.Resources_need a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelStruct.Resources_need();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.type = b.ReadInt32();
					a.typeSpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelStruct.Resources_need();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.id = b.ReadInt32();
					a.idSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelStruct.Resources_need();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					// cnt is stored as read with no range check, so a negative value on the wire
					// becomes a negative count.
					a.cnt = b.ReadInt32();
					a.cntSpecified = true;
					break;
				}

				default:
				{
					if (a == null)
					{
						var aa = new table.HomeBuildingLevelStruct.Resources_need();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeBuildingLevelStruct.Resources_need();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Same layout as the building-level table: version, serialize_type and max_index at fields
		/// 1 to 3, and records at field 4.
		/// </summary>
		private static void Write(table.HomeConfigExpedition a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeConfigExpedition)) ThrowUnexpectedSubtype(typeof(table.HomeConfigExpedition), a.GetType());
			if(a.versionSpecified)
			{
				var bb = a.version;
				if (bb != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					ProtoWriter.WriteString(bb, b);
				}
			}

			if (a.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.serialize_type, b);
			}

			if (a.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.max_index, b);
			}

			// Records are written in list order, which is the order a reader meets them.
			if (a.records != null)
			{
				var bb = a.records;
				foreach (var i in bb)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					var tok = ProtoWriter.StartSubItem(i, b);
					Write(i, b);
					ProtoWriter.EndSubItem(tok, b);
				}
			}

			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Mirrors the building-level reader, with field-4 items decoded by the
		/// HomeConfigExpeditionRecord overload.
		/// </summary>
		private static table.HomeConfigExpedition Read(table.HomeConfigExpedition a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpedition();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = b.ReadString();
					if (bb != null)
					{
						a.version = bb;
					}

					a.versionSpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpedition();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					a.serialize_type = b.ReadUInt32();
					a.serialize_typeSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpedition();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					a.max_index = b.ReadUInt32();
					a.max_indexSpecified = true;
					break;
				}

				case 4:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpedition();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = a.records;
					if (bb == null)
					{
						bb = new List<table.HomeConfigExpeditionRecord>();
					}

					// Takes consecutive field-4 entries in one pass, as in the building-level
					// reader.
					var fn = b.FieldNumber;
					do
					{
						var aa = bb;
						var tok = ProtoReader.StartSubItem(b);
						
							var ii = Read((table.HomeConfigExpeditionRecord)null, b);

						ProtoReader.EndSubItem(tok, b);
						aa.Add(ii);
					} while (b.TryReadFieldHeader(fn));

					break;
				}

				default:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpedition();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeConfigExpedition();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Writes record_key, config_id, level, max_hero_count and last_time as signed varints at
		/// fields 1 to 5, in that order.
		/// </summary>
		private static void Write(table.HomeConfigExpeditionRecord a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeConfigExpeditionRecord)) ThrowUnexpectedSubtype(typeof(table.HomeConfigExpeditionRecord), a.GetType());
			if (a.record_keySpecified)
			{
				
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.record_key, b);
			}

			if (a.config_idSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.config_id, b);
			}

			if (a.levelSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.level, b);
			}

			if (a.max_hero_countSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.max_hero_count, b);
			}

			if (a.last_timeSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.last_time, b);
			}

			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Each of fields 1 to 5 reads one signed varint into its member and sets the matching
		/// flag. Any other field number goes to extension data.
		/// </summary>
		private static table.HomeConfigExpeditionRecord Read(table.HomeConfigExpeditionRecord a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.record_key = b.ReadInt32();
					a.record_keySpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.config_id = b.ReadInt32();
					a.config_idSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.level = b.ReadInt32();
					a.levelSpecified = true;
					break;
				}

				case 4:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.max_hero_count = b.ReadInt32();
					a.max_hero_countSpecified = true;
					break;
				}

				case 5:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					
					a.last_time = b.ReadInt32();
					a.last_timeSpecified = true;
					break;
				}

				default:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionRecord();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeConfigExpeditionRecord();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// This type has no declared fields, so only extension data is written.
		/// </summary>
		private static void Write(table.HomeConfigExpeditionStruct a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeConfigExpeditionStruct)) ThrowUnexpectedSubtype(typeof(table.HomeConfigExpeditionStruct), a.GetType());
			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Every field is routed to extension data, and an empty instance is still returned when
		/// the message has no fields.
		/// </summary>
		private static table.HomeConfigExpeditionStruct Read(table.HomeConfigExpeditionStruct a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigExpeditionStruct();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			if (a == null)
			{
				var aa = new table.HomeConfigExpeditionStruct();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Third container table with the same four-field layout. Its records are written through
		/// the HomeConfigMainRecord overload.
		/// </summary>
		private static void Write(table.HomeConfigMain a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeConfigMain)) ThrowUnexpectedSubtype(typeof(table.HomeConfigMain), a.GetType());
			if(a.versionSpecified)
			{
				var bb = a.version;
				if (bb != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					ProtoWriter.WriteString(bb, b);
				}
			}

			if (a.serialize_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.serialize_type, b);
			}

			if (a.max_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.max_index, b);
			}

			if (a.records != null)
			{
				var bb = a.records;
				foreach (var i in bb)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					var tok = ProtoWriter.StartSubItem(i, b);
					Write(i, b);
					ProtoWriter.EndSubItem(tok, b);
				}
			}

			ProtoWriter.AppendExtensionData(a, b);
		}


		/// <summary>
		/// Same loop as the other container readers, with field-4 items decoded as
		/// HomeConfigMainRecord.
		/// </summary>
		private static table.HomeConfigMain Read(table.HomeConfigMain a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigMain();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = b.ReadString();
					if (bb != null)
					{
						a.version = bb;
					}

					a.versionSpecified = true;
					break;
				}

				case 2:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigMain();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					a.serialize_type = b.ReadUInt32();
					a.serialize_typeSpecified = true;
					break;
				}

				case 3:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigMain();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					a.max_index = b.ReadUInt32();
					a.max_indexSpecified = true;
					break;
				}

				case 4:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigMain();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}

					var bb = a.records;
					if (bb == null)
					{
						bb = new List<table.HomeConfigMainRecord>();
					}

					// Reads each adjacent field-4 entry as a HomeConfigMainRecord sub-item until a
					// different field number appears.
					var fn = b.FieldNumber;
					do
					{
						var aa = bb;
						var tok = ProtoReader.StartSubItem(b);
						
							var ii = Read((table.HomeConfigMainRecord)null, b);

						ProtoReader.EndSubItem(tok, b);
						aa.Add(ii);
					} while (b.TryReadFieldHeader(fn));

					break;
				}

				default:
				{
					if (a == null)
					{
						var aa = new table.HomeConfigMain();
						ProtoReader.NoteObject(aa, b);
						a = aa;
					}
					b.AppendExtensionData(a);
					break;
				}
				}
			}

			// Guarantees a non-null result even for an empty message.
			if (a == null)
			{
				var aa = new table.HomeConfigMain();
				ProtoReader.NoteObject(aa, b);
				a = aa;
			}

			return a;
		}



		/// <summary>
		/// Writes record_key, config_id, level, output_speed and capacity as signed varints at
		/// fields 1 to 5. A field whose flag is unset is simply absent from the output.
		/// </summary>
		private static void Write(table.HomeConfigMainRecord a, ProtoWriter b)
		{
			if (a.GetType() != typeof(table.HomeConfigMainRecord)) ThrowUnexpectedSubtype(typeof(table.HomeConfigMainRecord), a.GetType());
			if (a.record_keySpecified)
			{
				
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.record_key, b);
			}

			if (a.config_idSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.config_id, b);
			}

			if (a.levelSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.level, b);
			}

			if (a.output_speedSpecified)
			{
				
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.output_speed, b);
			}

			if (a.capacitySpecified)
			{
				
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.capacity, b);
			}

			// Appended after the declared fields, so retained unknown fields follow fields 1 to 5
			// in the output.
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
