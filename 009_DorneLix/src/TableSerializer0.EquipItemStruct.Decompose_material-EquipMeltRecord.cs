/*
 * Converts several table types between objects and the protobuf wire format by hand, through Write
 * and Read overloads picked by parameter type. A Write emits each field only when its Specified
 * flag is set, in ascending field-number order, and then replays any unknown fields kept as
 * extension data. A Read loops over field headers, creates its object lazily on the first field
 * and registers it with the reader, and sends unrecognised field numbers into extension data so a
 * round trip keeps them. Container types such as EquipMelt and EquipMeltLimit call the record
 * overloads once per nested entry, each framed by StartSubItem and EndSubItem.
 */
namespace DorneLix {
	public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Fills obj, or a new Decompose_material when obj is null, from the current message: field
		/// 1 goes to id and field 2 to cnt, both as int32 varints. Each sets its Specified flag so
		/// a later Write emits it again. Reading stops when ReadFieldHeader returns 0 at the end of
		/// the message or sub-item.
		/// </summary>
		private static table.EquipItemStruct.Decompose_material Read(table.EquipItemStruct.Decompose_material obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				int num2;
				if (num == 1) {
					// The object is created only when the first field arrives; NoteObject
					// registers the new instance with the reader before any value is stored on it.
					if (obj == null) {
						table.EquipItemStruct.Decompose_material val = new table.EquipItemStruct.Decompose_material();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					// ReadInt32 decodes the varint as a 32-bit value, and setting idSpecified
					// marks id as present, which is the flag the Write side checks.
					num2 = reader.ReadInt32();
					obj.id = num2;
					obj.idSpecified = true;
				} else if (num != 2) {
					if (obj == null) {
						table.EquipItemStruct.Decompose_material val3 = new table.EquipItemStruct.Decompose_material();
						global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
						obj = val3;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						table.EquipItemStruct.Decompose_material val2 = new table.EquipItemStruct.Decompose_material();
						global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
						obj = val2;
					}
					num2 = reader.ReadInt32();
					obj.cnt = num2;
					obj.cntSpecified = true;
				}
			}
			// A message with no field headers at all still yields a fresh, registered instance, so
			// passing null in never gives null back.
			if (obj == null) {
				table.EquipItemStruct.Decompose_material val4 = new table.EquipItemStruct.Decompose_material();
				global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
				obj = val4;
			}
			return obj;
		}

		private static void Write(table.EquipItemStruct.Weapon_ui_transform instance, global::ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted; a derived instance could carry members this fixed
			// layout does not know, so ThrowUnexpectedSubtype raises instead of writing a partial
			// object.
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipItemStruct.Weapon_ui_transform)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItemStruct.Weapon_ui_transform), instance.GetType());
			}
			// Each of the six floats is written only when flagged, as fields 1 to 6 with wire type
			// Fixed32, so each costs a one-byte tag plus exactly four bytes; for px the tag byte
			// is (1 << 3) | 5 = 13.
			if (instance.pxSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.px, writer);
			}
			if (instance.pySpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.py, writer);
			}
			if (instance.pzSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.pz, writer);
			}
			if (instance.rxSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.rx, writer);
			}
			if (instance.rySpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.ry, writer);
			}
			if (instance.rzSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.rz, writer);
			}
			// Unknown fields captured by Read are appended after the known ones, so a Read
			// followed by a Write keeps them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Mirrors the Write above: fields 1 to 3 feed px, py and pz, and fields 4 to 6 feed rx, ry
		/// and rz, each read as a four-byte single and marked specified. A field sent twice keeps
		/// the last value read.
		/// </summary>
		private static table.EquipItemStruct.Weapon_ui_transform Read(table.EquipItemStruct.Weapon_ui_transform obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				float num2;
				if (num == 1) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					num2 = reader.ReadSingle();
					obj.px = num2;
					obj.pxSpecified = true;
				} else if (num == 2) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val2 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
						obj = val2;
					}
					num2 = reader.ReadSingle();
					obj.py = num2;
					obj.pySpecified = true;
				} else if (num == 3) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val3 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
						obj = val3;
					}
					num2 = reader.ReadSingle();
					obj.pz = num2;
					obj.pzSpecified = true;
				} else if (num == 4) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val4 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
						obj = val4;
					}
					num2 = reader.ReadSingle();
					obj.rx = num2;
					obj.rxSpecified = true;
				} else if (num == 5) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val5 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val5, reader);
						obj = val5;
					}
					num2 = reader.ReadSingle();
					obj.ry = num2;
					obj.rySpecified = true;
				} else if (num != 6) {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val7 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val7, reader);
						obj = val7;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						table.EquipItemStruct.Weapon_ui_transform val6 = new table.EquipItemStruct.Weapon_ui_transform();
						global::ProtoBuf.ProtoReader.NoteObject(val6, reader);
						obj = val6;
					}
					num2 = reader.ReadSingle();
					obj.rz = num2;
					obj.rzSpecified = true;
				}
			}
			if (obj == null) {
				table.EquipItemStruct.Weapon_ui_transform val8 = new table.EquipItemStruct.Weapon_ui_transform();
				global::ProtoBuf.ProtoReader.NoteObject(val8, reader);
				obj = val8;
			}
			return obj;
		}

		private static void Write(table.EquipItemStruct.Weapons instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipItemStruct.Weapons)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItemStruct.Weapons), instance.GetType());
			}
			// A string field needs both its flag and a non-null value; a flagged null is skipped
			// entirely, so the reading side sees no field 1 at all.
			if (instance.apSpecified) {
				string text = instance.ap;
				if (text != null) {
					// Wire type String is the length-delimited form, so the text goes out as a
					// length prefix followed by its UTF-8 bytes; an empty string still produces
					// the header and a zero length.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			if (instance.prefabSpecified) {
				string text = instance.prefab;
				if (text != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		private static table.EquipItemStruct.Weapons Read(table.EquipItemStruct.Weapons obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				string text;
				if (num == 1) {
					if (obj == null) {
						table.EquipItemStruct.Weapons val = new table.EquipItemStruct.Weapons();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					// If ReadString yields null, the old value of ap stays, but apSpecified is set
					// either way. The flag therefore records that the field was present on the
					// wire, not that ap holds a new value.
					text = reader.ReadString();
					if (text != null) {
						obj.ap = text;
					}
					obj.apSpecified = true;
				} else if (num == 2) {
					if (obj == null) {
						table.EquipItemStruct.Weapons val2 = new table.EquipItemStruct.Weapons();
						global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
						obj = val2;
					}
					text = reader.ReadString();
					if (text != null) {
						obj.prefab = text;
					}
					obj.prefabSpecified = true;
				} else {
					if (obj == null) {
						table.EquipItemStruct.Weapons val3 = new table.EquipItemStruct.Weapons();
						global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
						obj = val3;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null) {
				table.EquipItemStruct.Weapons val4 = new table.EquipItemStruct.Weapons();
				global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
				obj = val4;
			}
			return obj;
		}

		/// <summary>
		/// Writes the table header fields version, serialize_type and max_index, then one nested
		/// message per record, every record under field 4.
		/// </summary>
		private static void Write(table.EquipMelt instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipMelt)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipMelt), instance.GetType());
			}
			// version follows the same rule as the strings in Weapons: the flag and a non-null
			// value are both required before anything is written.
			if (instance.versionSpecified) {
				string text = instance.version;
				if (text != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			if (instance.serialize_typeSpecified) {
				// serialize_type and max_index are unsigned varints that carry seven bits per
				// byte: 100 fits in a single byte, while 300 takes two.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, writer);
			}
			if (instance.max_indexSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, writer);
			}
			// A null records list writes nothing for field 4, and an empty list writes nothing
			// either, so the wire cannot tell the two apart.
			global::System.Collections.Generic.List<table.EquipMeltRecord> records = instance.records;
			if (records != null) {
				foreach (table.EquipMeltRecord item in records) {
					// Each record gets its own field-4 header and its own length-delimited frame.
					// StartSubItem opens the frame and returns a token, and EndSubItem must get
					// that token back after the record's own Write has run, to close the frame.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads field 1 as version, fields 2 and 3 as unsigned varints, and field 4 as repeated
		/// nested EquipMeltRecord messages; anything else is kept as extension data.
		/// </summary>
		private static table.EquipMelt Read(table.EquipMelt obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				string text;
				if (num == 1) {
					if (obj == null) {
						table.EquipMelt val = new table.EquipMelt();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					text = reader.ReadString();
					if (text != null) {
						obj.version = text;
					}
					obj.versionSpecified = true;
				} else {
					uint num2;
					if (num == 2) {
						if (obj == null) {
							table.EquipMelt val2 = new table.EquipMelt();
							global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
							obj = val2;
						}
						num2 = reader.ReadUInt32();
						obj.serialize_type = num2;
						obj.serialize_typeSpecified = true;
						// continue jumps straight to the next header, because this if chain is
						// nested inside the else of the field-1 test and would otherwise fall
						// through to the later tests.
						continue;
					}
					if (num == 3) {
						if (obj == null) {
							table.EquipMelt val3 = new table.EquipMelt();
							global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
							obj = val3;
						}
						num2 = reader.ReadUInt32();
						obj.max_index = num2;
						obj.max_indexSpecified = true;
						continue;
					}
					if (num == 4) {
						if (obj == null) {
							table.EquipMelt val4 = new table.EquipMelt();
							global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
							obj = val4;
						}
						global::System.Collections.Generic.List<table.EquipMeltRecord> list = obj.records;
						if (list == null) {
							list = new global::System.Collections.Generic.List<table.EquipMeltRecord>();
						}
						// The field number is captured so the loop below can consume a run of
						// consecutive field-4 entries in one pass: TryReadFieldHeader advances
						// only when the next header carries the same number, and otherwise leaves
						// that header for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do {
							// Each entry is read inside a sub-item so the nested Read stops at
							// that record's length boundary. The record Read is given null, so
							// every entry is a newly read object rather than a reused one.
							global::ProtoBuf.SubItemToken val6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							table.EquipMeltRecord val8 = Read((table.EquipMeltRecord)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(val6, reader);
							list.Add(val8);
						} while (reader.TryReadFieldHeader(fieldNumber));
					} else {
						// Unknown field numbers on the table itself are kept as extension data,
						// like those on the record types.
						if (obj == null) {
							table.EquipMelt val5 = new table.EquipMelt();
							global::ProtoBuf.ProtoReader.NoteObject(val5, reader);
							obj = val5;
						}
						reader.AppendExtensionData(obj);
					}
				}
			}
			if (obj == null) {
				table.EquipMelt val7 = new table.EquipMelt();
				global::ProtoBuf.ProtoReader.NoteObject(val7, reader);
				obj = val7;
			}
			return obj;
		}

		/// <summary>
		/// Same layout as the EquipMelt writer: version, serialize_type and max_index, then
		/// EquipMeltLimitRecord entries, one framed sub-item each under field 4.
		/// </summary>
		private static void Write(table.EquipMeltLimit instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipMeltLimit)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipMeltLimit), instance.GetType());
			}
			if (instance.versionSpecified) {
				string text = instance.version;
				if (text != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			if (instance.serialize_typeSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, writer);
			}
			if (instance.max_indexSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, writer);
			}
			global::System.Collections.Generic.List<table.EquipMeltLimitRecord> records = instance.records;
			if (records != null) {
				foreach (table.EquipMeltLimitRecord item in records) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Same field layout as the EquipMelt reader. The field-4 entries are read through the
		/// EquipMeltLimitRecord overload below, one sub-item each.
		/// </summary>
		private static table.EquipMeltLimit Read(table.EquipMeltLimit obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				string text;
				if (num == 1) {
					if (obj == null) {
						table.EquipMeltLimit val = new table.EquipMeltLimit();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					text = reader.ReadString();
					if (text != null) {
						obj.version = text;
					}
					obj.versionSpecified = true;
				} else {
					uint num2;
					if (num == 2) {
						if (obj == null) {
							table.EquipMeltLimit val2 = new table.EquipMeltLimit();
							global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
							obj = val2;
						}
						num2 = reader.ReadUInt32();
						obj.serialize_type = num2;
						obj.serialize_typeSpecified = true;
						continue;
					}
					if (num == 3) {
						if (obj == null) {
							table.EquipMeltLimit val3 = new table.EquipMeltLimit();
							global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
							obj = val3;
						}
						num2 = reader.ReadUInt32();
						obj.max_index = num2;
						obj.max_indexSpecified = true;
						continue;
					}
					if (num == 4) {
						if (obj == null) {
							table.EquipMeltLimit val4 = new table.EquipMeltLimit();
							global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
							obj = val4;
						}
						global::System.Collections.Generic.List<table.EquipMeltLimitRecord> list = obj.records;
						if (list == null) {
							list = new global::System.Collections.Generic.List<table.EquipMeltLimitRecord>();
						}
						// The captured number lets the do-while drain adjacent field-4 entries. A
						// field-4 entry that appears later, after other fields, comes back through
						// the outer loop and runs this branch again.
						int fieldNumber = reader.FieldNumber;
						do {
							global::ProtoBuf.SubItemToken val6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							table.EquipMeltLimitRecord val8 = Read((table.EquipMeltLimitRecord)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(val6, reader);
							list.Add(val8);
						} while (reader.TryReadFieldHeader(fieldNumber));
					} else {
						if (obj == null) {
							table.EquipMeltLimit val5 = new table.EquipMeltLimit();
							global::ProtoBuf.ProtoReader.NoteObject(val5, reader);
							obj = val5;
						}
						reader.AppendExtensionData(obj);
					}
				}
			}
			if (obj == null) {
				table.EquipMeltLimit val7 = new table.EquipMeltLimit();
				global::ProtoBuf.ProtoReader.NoteObject(val7, reader);
				obj = val7;
			}
			return obj;
		}

		/// <summary>
		/// Writes four int32 varint fields, record_key, level, quality and max_element_level,
		/// numbered 1 to 4, each gated by its own flag.
		/// </summary>
		private static void Write(table.EquipMeltLimitRecord instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipMeltLimitRecord)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipMeltLimitRecord), instance.GetType());
			}
			if (instance.record_keySpecified) {
				// Under the protobuf varint encoding, a negative int32 is sign-extended to 64 bits
				// and takes ten bytes, while a value such as 5 takes one.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, writer);
			}
			if (instance.levelSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, writer);
			}
			if (instance.qualitySpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.quality, writer);
			}
			if (instance.max_element_levelSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.max_element_level, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Fields 1 to 3 map to record_key, level and quality; field 4 reaches the final else
		/// branch and sets max_element_level; any other number is kept as extension data.
		/// </summary>
		private static table.EquipMeltLimitRecord Read(table.EquipMeltLimitRecord obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				int num2;
				if (num == 1) {
					if (obj == null) {
						table.EquipMeltLimitRecord val = new table.EquipMeltLimitRecord();
						global::ProtoBuf.ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					num2 = reader.ReadInt32();
					obj.record_key = num2;
					obj.record_keySpecified = true;
				} else if (num == 2) {
					if (obj == null) {
						table.EquipMeltLimitRecord val2 = new table.EquipMeltLimitRecord();
						global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
						obj = val2;
					}
					num2 = reader.ReadInt32();
					obj.level = num2;
					obj.levelSpecified = true;
				} else if (num == 3) {
					if (obj == null) {
						table.EquipMeltLimitRecord val3 = new table.EquipMeltLimitRecord();
						global::ProtoBuf.ProtoReader.NoteObject(val3, reader);
						obj = val3;
					}
					num2 = reader.ReadInt32();
					obj.quality = num2;
					obj.qualitySpecified = true;
				} else if (num != 4) {
					if (obj == null) {
						table.EquipMeltLimitRecord val5 = new table.EquipMeltLimitRecord();
						global::ProtoBuf.ProtoReader.NoteObject(val5, reader);
						obj = val5;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						table.EquipMeltLimitRecord val4 = new table.EquipMeltLimitRecord();
						global::ProtoBuf.ProtoReader.NoteObject(val4, reader);
						obj = val4;
					}
					num2 = reader.ReadInt32();
					obj.max_element_level = num2;
					obj.max_element_levelSpecified = true;
				}
			}
			if (obj == null) {
				table.EquipMeltLimitRecord val6 = new table.EquipMeltLimitRecord();
				global::ProtoBuf.ProtoReader.NoteObject(val6, reader);
				obj = val6;
			}
			return obj;
		}

		/// <summary>
		/// This layout gives EquipMeltLimitStruct no fields of its own, so after the type check
		/// only stored extension data is written.
		/// </summary>
		private static void Write(table.EquipMeltLimitStruct instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipMeltLimitStruct)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipMeltLimitStruct), instance.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// With no known field numbers, every field header goes to extension data on the lazily
		/// created object, and an empty message returns a bare instance.
		/// </summary>
		private static table.EquipMeltLimitStruct Read(table.EquipMeltLimitStruct obj, global::ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (obj == null) {
					table.EquipMeltLimitStruct val = new table.EquipMeltLimitStruct();
					global::ProtoBuf.ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				table.EquipMeltLimitStruct val2 = new table.EquipMeltLimitStruct();
				global::ProtoBuf.ProtoReader.NoteObject(val2, reader);
				obj = val2;
			}
			return obj;
		}

		/// <summary>
		/// Writes fields 1 to 10 in ascending order: int32 varint scalars, one Fixed32 float for
		/// add_value_percent, a repeated nested Base_item list under 7 and a repeated int list
		/// under 8.
		/// </summary>
		private static void Write(table.EquipMeltRecord instance, global::ProtoBuf.ProtoWriter writer) {
			if ((object)((object)instance).GetType() != (object)typeof(table.EquipMeltRecord)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipMeltRecord), instance.GetType());
			}
			if (instance.record_keySpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, writer);
			}
			if (instance.indexSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.index, writer);
			}
			if (instance.melt_valueSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.melt_value, writer);
			}
			if (instance.cost_gold_valueSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.cost_gold_value, writer);
			}
			if (instance.add_value_percentSpecified) {
				// add_value_percent is the only float here, so it alone uses Fixed32 and takes
				// four bytes after its tag regardless of its value.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.add_value_percent, writer);
			}
			if (instance.base_probSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.base_prob, writer);
			}
			// Every Base_item becomes its own length-delimited field-7 message, written by the
			// Write overload for Base_item between StartSubItem and EndSubItem. A null list writes
			// nothing.
			global::System.Collections.Generic.List<table.EquipMeltStruct.Base_item> base_item = instance.base_item;
			if (base_item != null) {
				foreach (table.EquipMeltStruct.Base_item item in base_item) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The ints are written unpacked, each with its own field-8 header: a list of 10 and 20
			// yields two separate field-8 entries, each a tag byte of (8 << 3) | 0 = 64 followed
			// by one value byte.
			global::System.Collections.Generic.List<int> extra_prob = instance.extra_prob;
			if (extra_prob != null) {
				foreach (int item2 in extra_prob) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
				}
			}
			// change_cost_gold and extra_cost_cnt follow the two lists, which keeps field numbers
			// 9 and 10 in ascending order after 7 and 8.
			if (instance.change_cost_goldSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.change_cost_gold, writer);
			}
			if (instance.extra_cost_cntSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.extra_cost_cnt, writer);
			}
			// Extension data goes last, after field 10, the same as in the other writers.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}
	}
}
