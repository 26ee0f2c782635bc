/*
 * Reads and writes hero-talent table messages in protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, using static Read and Write overloads that are chosen by the
 * declared type of the value argument. Each Read loops over field headers until the reader returns
 * 0. It creates the target object the first time it needs one, stores each known field along with
 * its Specified flag, and sends unknown field numbers to extension data. Each Write checks the
 * exact runtime type, emits only the fields whose Specified flag is set, and then writes the
 * extension data back. Nested messages pass through StartSubItem/EndSubItem around a recursive
 * call to the overload for the element type.
 */
namespace DorneLix { 
	public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Callers may pass null for value. An instance is created the first time any field
		/// arrives, or at the end if none did. Fields 1 to 7, 13 and 14 are varint integers, 9 to
		/// 12 are 32-bit floats, and 8 and 15 are repeated sub-messages.
		/// </summary>
		private static global::table.HeroTalentNewRecord Read(global::table.HeroTalentNewRecord value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Any positive number is dispatched even if it is not one of the cases
			// below.
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					// Unknown field numbers go to the object's extension data rather than being
					// skipped, so later writers can emit them again.
					default:
					{
						// This lazy-creation block is repeated in every case so that the object
						// exists before its first field is set. NoteObject registers the new
						// instance with the reader.
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// The Specified flag is set on every read, including a read of 0. Write
						// methods test this flag rather than the value, so an explicit zero
						// survives a round trip.
						value.record_key = source.ReadInt32();
						value.record_keySpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.id = source.ReadInt32();
						value.idSpecified = true;
						break;
					}
					case 3:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.talent_level = source.ReadInt32();
						value.talent_levelSpecified = true;
						break;
					}
					case 4:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.quality = source.ReadInt32();
						value.qualitySpecified = true;
						break;
					}
					case 5:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.quality_level = source.ReadInt32();
						value.quality_levelSpecified = true;
						break;
					}
					case 6:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.level_required = source.ReadInt32();
						value.level_requiredSpecified = true;
						break;
					}
					case 7:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.gold_consume = source.ReadInt32();
						value.gold_consumeSpecified = true;
						break;
					}
					case 8:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// Repeated field 8: each element is a length-delimited Materials message
						// that is read by the Materials overload further down.
						var list = value.materials;
						if(list == null) {
							list = new global::System.Collections.Generic.List<global::table.HeroTalentNewStruct.Materials>();
						}
						// The current field number is captured so that the do/while keeps
						// consuming headers only while the next one is also 8. A different header
						// ends the loop, and the outer while reads that header again.
						int field = source.FieldNumber;
						do {
							// StartSubItem reads the length prefix and limits the reader to that
							// many bytes. EndSubItem then checks that the nested Read stopped
							// exactly at the boundary.
							var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read build a fresh element each time.
							// An empty sub-message still yields a Materials instance with no flags
							// set.
							global::table.HeroTalentNewStruct.Materials tmpVal = Read((global::table.HeroTalentNewStruct.Materials)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list.Add(tmpVal);
						} while(source.TryReadFieldHeader(field));
						break;
					}
					case 9:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// ReadSingle decodes a 32-bit float. This matches the Fixed32 wire type
						// that Attr_inc's Write uses for its float fields.
						value.hp_inc = source.ReadSingle();
						value.hp_incSpecified = true;
						break;
					}
					case 10:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.atk_inc = source.ReadSingle();
						value.atk_incSpecified = true;
						break;
					}
					case 11:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.def_inc = source.ReadSingle();
						value.def_incSpecified = true;
						break;
					}
					case 12:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.ele_atk_inc = source.ReadSingle();
						value.ele_atk_incSpecified = true;
						break;
					}
					case 13:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.skill_unlocked = source.ReadInt32();
						value.skill_unlockedSpecified = true;
						break;
					}
					case 14:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.passive_skill_unlocked = source.ReadInt32();
						value.passive_skill_unlockedSpecified = true;
						break;
					}
					case 15:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// Repeated field 15 follows the same consecutive-header pattern as field
						// 8, with Attr_inc as the element type.
						var list = value.attr_inc;
						if(list == null) {
							list = new global::System.Collections.Generic.List<global::table.HeroTalentNewStruct.Attr_inc>();
						}
						int field = source.FieldNumber;
						do {
							var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::table.HeroTalentNewStruct.Attr_inc tmpVal = Read((global::table.HeroTalentNewStruct.Attr_inc)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list.Add(tmpVal);
						} while(source.TryReadFieldHeader(field));
						break;
					}
				}
			}

			// A message with no fields (length 0, or only end-of-item) still returns a new
			// registered instance rather than null.
			if(value == null) {
				value = new global::table.HeroTalentNewRecord();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// HeroTalentNewStruct has no known fields here, so only its extension data is written.
		/// GetType on a null value throws, so callers must pass a non-null instance.
		/// </summary>
		private static void Write(global::table.HeroTalentNewStruct value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			// An exact type match is required. An instance of a derived class is rejected through
			// ThrowUnexpectedSubtype instead of being written with the base layout.
			if (type != typeof(global::table.HeroTalentNewStruct))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentNewStruct), type);

			// Extension data is written after the known fields. For a type with no known fields,
			// this is the whole output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Every field number falls into the default branch, so the whole payload ends up in
		/// extension data. This keeps the bytes of an otherwise empty type intact for a later
		/// Write.
		/// </summary>
		private static global::table.HeroTalentNewStruct Read(global::table.HeroTalentNewStruct value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentNewStruct();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes up to three fields, in field-number order: type as a varint, and value and scale
		/// as 4-byte floats.
		/// </summary>
		private static void Write(global::table.HeroTalentNewStruct.Attr_inc value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentNewStruct.Attr_inc))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentNewStruct.Attr_inc), type);

			if(value.typeSpecified) {
				// The header packs field number and wire type as (field << 3) | wiretype. Here 1
				// with Variant (0) gives tag byte 8. A negative type takes ten varint bytes,
				// because int32 is sign-extended.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.type, source);
			}
			if(value.valueSpecified) {
				// Fixed32 is wire type 5, so field 2 becomes tag (2 << 3) | 5 = 21, followed by
				// exactly four bytes of the float.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, source);
				global::ProtoBuf.ProtoWriter.WriteSingle(value.value, source);
			}
			if(value.scaleSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, source);
				global::ProtoBuf.ProtoWriter.WriteSingle(value.scale, source);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Reads the counterpart of the Write above. A field left out of the stream keeps its
		/// Specified flag false, so re-writing the object omits it again.
		/// </summary>
		private static global::table.HeroTalentNewStruct.Attr_inc Read(global::table.HeroTalentNewStruct.Attr_inc value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Attr_inc();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Attr_inc();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.type = source.ReadInt32();
						value.typeSpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Attr_inc();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.value = source.ReadSingle();
						value.valueSpecified = true;
						break;
					}
					case 3:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Attr_inc();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.scale = source.ReadSingle();
						value.scaleSpecified = true;
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentNewStruct.Attr_inc();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Materials carries an id and a cnt, both written as varints with tags 8 and 16. Each is
		/// written only when its flag is set.
		/// </summary>
		private static void Write(global::table.HeroTalentNewStruct.Materials value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentNewStruct.Materials))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentNewStruct.Materials), type);

			if(value.idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.id, source);
			}
			if(value.cntSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.cnt, source);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Called once per element by the repeated-field loop of HeroTalentNewRecord. That caller
		/// passes null, so a new Materials is always built here.
		/// </summary>
		private static global::table.HeroTalentNewStruct.Materials Read(global::table.HeroTalentNewStruct.Materials value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Materials();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Materials();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.id = source.ReadInt32();
						value.idSpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentNewStruct.Materials();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.cnt = source.ReadInt32();
						value.cntSpecified = true;
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentNewStruct.Materials();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Top-level table container: a version string, two unsigned counters, and the repeated
		/// records in field 4. Fields are emitted in the order 1, 2, 3, 4, then extension data.
		/// </summary>
		private static void Write(global::table.HeroTalentPoint value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentPoint))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentPoint), type);

			if(value.versionSpecified) {
				var val = value.version;
				// A null version writes nothing even when versionSpecified is true, so the field
				// is then absent on the wire.
				if(val != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, source);
					global::ProtoBuf.ProtoWriter.WriteString(val, source);
				}
			}
			if(value.serialize_typeSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
				// WriteUInt32 encodes without sign extension, so for example 300 takes two varint
				// bytes, whereas WriteInt32 would need ten for a negative value.
				global::ProtoBuf.ProtoWriter.WriteUInt32(value.serialize_type, source);
			}
			if(value.max_indexSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteUInt32(value.max_index, source);
			}
			// A null list writes nothing, and so does an empty one. Each element gets its own
			// field-4 header, so the elements appear one after another rather than packed.
			var list = value.records;
			if(list != null) {
				foreach (table.HeroTalentPointRecord subValue in list) {
					// Field 4 with the String wire type (2) gives tag (4 << 3) | 2 = 34. The
					// length prefix for the sub-item is settled when EndSubItem closes the token.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, source);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, source);
					// This resolves to the HeroTalentPointRecord overload, which writes the nested
					// fields inside the open sub-item.
					Write(subValue, source);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, source);
				}
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Reads the container in the same field layout that its Write produces. Records are read
		/// element by element through the HeroTalentPointRecord overload.
		/// </summary>
		private static global::table.HeroTalentPoint Read(global::table.HeroTalentPoint value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentPoint();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentPoint();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// When ReadString returns null, the existing version is kept but
						// versionSpecified is still set to true.
						var tmpValue = source.ReadString();
						if(tmpValue != null) {
							value.version = tmpValue;
						}
						value.versionSpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentPoint();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// ReadUInt32 matches WriteUInt32 above. Reading these fields as signed
						// would give a different value for numbers of 2^31 and above.
						value.serialize_type = source.ReadUInt32();
						value.serialize_typeSpecified = true;
						break;
					}
					case 3:
					{
						if(value == null) {
							value = new global::table.HeroTalentPoint();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.max_index = source.ReadUInt32();
						value.max_indexSpecified = true;
						break;
					}
					case 4:
					{
						if(value == null) {
							value = new global::table.HeroTalentPoint();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						// Repeated field 4 uses the same consecutive-header loop as the repeated
						// fields of HeroTalentNewRecord, with HeroTalentPointRecord as the element
						// type.
						var list = value.records;
						if(list == null) {
							list = new global::System.Collections.Generic.List<global::table.HeroTalentPointRecord>();
						}
						int field = source.FieldNumber;
						do {
							var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::table.HeroTalentPointRecord tmpVal = Read((global::table.HeroTalentPointRecord)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list.Add(tmpVal);
						} while(source.TryReadFieldHeader(field));
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentPoint();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes a record's six fields in order. need_material sits between the gold field and the
		/// attribute fields because the order follows the field numbers 1 to 6.
		/// </summary>
		private static void Write(global::table.HeroTalentPointRecord value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentPointRecord))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentPointRecord), type);

			if(value.record_keySpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.record_key, source);
			}
			if(value.idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.id, source);
			}
			if(value.need_goldSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.need_gold, source);
			}
			// Each Need_material element gets its own field-4 header with String wire type and is
			// written by the Need_material overload inside a sub-item.
			var list = value.need_material;
			if(list != null) {
				foreach (table.HeroTalentPointStruct.Need_material subValue in list) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, source);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, source);
					Write(subValue, source);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, source);
				}
			}
			// added_attr_id and added_attr_val are varints with tags 40 and 48. As with the other
			// fields, they are written only when their Specified flags are set.
			if(value.added_attr_idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.added_attr_id, source);
			}
			if(value.added_attr_valSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.added_attr_val, source);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Called once per element from HeroTalentPoint's Read with value null, so each record
		/// begins as a fresh instance.
		/// </summary>
		private static global::table.HeroTalentPointRecord Read(global::table.HeroTalentPointRecord value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.record_key = source.ReadInt32();
						value.record_keySpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.id = source.ReadInt32();
						value.idSpecified = true;
						break;
					}
					case 3:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.need_gold = source.ReadInt32();
						value.need_goldSpecified = true;
						break;
					}
					case 4:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						var list = value.need_material;
						if(list == null) {
							list = new global::System.Collections.Generic.List<global::table.HeroTalentPointStruct.Need_material>();
						}
						// Consecutive field-4 headers are consumed in one pass. A later,
						// non-adjacent field 4 enters this case again through the outer loop.
						int field = source.FieldNumber;
						do {
							var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::table.HeroTalentPointStruct.Need_material tmpVal = Read((global::table.HeroTalentPointStruct.Need_material)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list.Add(tmpVal);
						} while(source.TryReadFieldHeader(field));
						break;
					}
					case 5:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.added_attr_id = source.ReadInt32();
						value.added_attr_idSpecified = true;
						break;
					}
					case 6:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointRecord();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.added_attr_val = source.ReadInt32();
						value.added_attr_valSpecified = true;
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentPointRecord();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Like HeroTalentNewStruct, this type has no known fields, so writing it only replays
		/// extension data after the exact-type check.
		/// </summary>
		private static void Write(global::table.HeroTalentPointStruct value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentPointStruct))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentPointStruct), type);

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Every field number takes the default branch into extension data. The result is always
		/// non-null even for an empty payload.
		/// </summary>
		private static global::table.HeroTalentPointStruct Read(global::table.HeroTalentPointStruct value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointStruct();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentPointStruct();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// id and num are both written as varints with tags 8 and 16. Each is omitted unless its
		/// Specified flag is true.
		/// </summary>
		private static void Write(global::table.HeroTalentPointStruct.Need_material value, global::ProtoBuf.ProtoWriter source) {
			var type = value.GetType();
			if (type != typeof(global::table.HeroTalentPointStruct.Need_material))  ThrowUnexpectedSubtype(typeof(global::table.HeroTalentPointStruct.Need_material), type);

			if(value.idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.id, source);
			}
			if(value.numSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
				global::ProtoBuf.ProtoWriter.WriteInt32(value.num, source);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
		}

		/// <summary>
		/// Used per element by HeroTalentPointRecord's Read. Unknown fields inside a material entry
		/// are kept in that entry's own extension data.
		/// </summary>
		private static global::table.HeroTalentPointStruct.Need_material Read(global::table.HeroTalentPointStruct.Need_material value, global::ProtoBuf.ProtoReader source) {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointStruct.Need_material();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
					}
					case 1:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointStruct.Need_material();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.id = source.ReadInt32();
						value.idSpecified = true;
						break;
					}
					case 2:
					{
						if(value == null) {
							value = new global::table.HeroTalentPointStruct.Need_material();
							global::ProtoBuf.ProtoReader.NoteObject(value, source);
						}
						value.num = source.ReadInt32();
						value.numSpecified = true;
						break;
					}
				}
			}

			if(value == null) {
				value = new global::table.HeroTalentPointStruct.Need_material();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
	}
}
