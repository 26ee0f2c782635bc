/*
 * Reads and writes the equipment refine-rule table types as protobuf messages, as static overloads
 * on the partial TypeModel class. Each Read loops over the field headers, creates its object
 * lazily on the first field, copies known fields and raises their matching Specified flag. Unknown
 * fields are kept as extension data. Nested lists are read one length-prefixed sub-message at a
 * time by calling the overload for the element type. Each Write mirrors this: it checks the exact
 * runtime type, emits only fields whose Specified flag is set, in ascending field-number order,
 * then appends the kept extension data.
 */
namespace DorneLix
{
	#pragma warning disable CS1591

	#pragma warning disable CS0612, CS3021

	using pb = global::ProtoBuf;

	public sealed partial class TableSerializer0 : pb::Meta.TypeModel {
		/// <summary>
		/// Builds or fills an EquipRefineRuleNew from the reader: field 1 is a string, fields 2 and
		/// 3 are unsigned varints, field 4 repeats nested records, and any other number is kept as
		/// extension data.
		/// </summary>
		static table.EquipRefineRuleNew Read(table.EquipRefineRuleNew @object, pb::ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; a positive value is the field number of the next field.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					// The object is created only when the first field arrives and is registered
					// with the reader through NoteObject before any member is set. Every case
					// repeats this, so whichever field comes first creates the object.
					if (@object == null) {
						var obj = new table.EquipRefineRuleNew();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					string val = source.ReadString();
					// A string is stored only when ReadString returns non-null. The Specified flag
					// below is raised in either case.
					if (val != (object)null) {
						@object.version = val;
					}
					@object.versionSpecified = true;
					break;
				}
				case 2: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNew();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// serialize_type and max_index are read with ReadUInt32, unlike the record
					// fields, which use ReadInt32.
					@object.serialize_type = source.ReadUInt32();
					@object.serialize_typeSpecified = true;
					break;
				}
				case 3: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNew();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.max_index = source.ReadUInt32();
					@object.max_indexSpecified = true;
					break;
				}
				case 4: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNew();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					var val = @object.records;
					if (val == null) {
						val = new global::System.Collections.Generic.List<table.EquipRefineRuleNewRecord>();
					}
					// The current field number is saved so the loop below can take further
					// elements of this same repeated field, as long as they follow back to back.
					int fieldNumber = source.FieldNumber;
					do {
						var tmp = val;
						// StartSubItem consumes the length prefix and limits the reader to that
						// many bytes. Inside that range, the nested Read sees a header of 0 at the
						// end of the record.
						pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
						// A null target makes the record overload create a fresh record for each
						// element, even when the element has no fields.
						var tmpval = Read((table.EquipRefineRuleNewRecord)null, source);
						pb::ProtoReader.EndSubItem(token, source);
						tmp.Add(tmpval);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Field numbers that no case handles are stored on the object through
				// AppendExtensionData, so Write can emit them again later.
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNew();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			// A message with no fields at all, such as a zero-length sub-item, still produces a
			// new, registered, all-default object instead of null.
			if (@object == null) {
				var obj = new table.EquipRefineRuleNew();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// Serialises one EquipRefineRuleNewRecord. Scalar fields 1–6 and 8 are varints, fields
		/// 9–12 are 32-bit floats, and fields 7 and 13 are repeated sub-messages.
		/// </summary>
		static void Write(table.EquipRefineRuleNewRecord @object, pb::ProtoWriter dest) {
			// Only the exact type is accepted, because these writers know only that type's own
			// fields; a subclass throws instead of losing its extra members. A null object fails
			// here at GetType with a NullReferenceException.
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleNewRecord)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleNewRecord), @object.GetType());
			}
			// Presence is decided by the Specified flag, not by the value. A record_key of 0 with
			// the flag set is still written, and a non-zero key with the flag clear is not.
			if (@object.record_keySpecified) {
				var val = @object.record_key;
				// With standard protobuf tags of (field << 3) | wire type, field 1 as Variant
				// gives the tag byte 0x08, so a record_key of 5 is written as 08 05.
				pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.rule_idSpecified) {
				var val = @object.rule_id;
				pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.refine_levelSpecified) {
				var val = @object.refine_level;
				pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.level_requiredSpecified) {
				var val = @object.level_required;
				pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.quality_levelSpecified) {
				var val = @object.quality_level;
				pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.gold_consumeSpecified) {
				var val = @object.gold_consume;
				pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			{
				// A null list writes nothing. An empty list also writes nothing, so after a round
				// trip a reader cannot tell the two apart.
				var val = @object.materials;
				if (val != null) {
					foreach (var valitem in val) {
						// Each element gets its own header, with no packing. Three materials give
						// three separate field-7 entries with tag byte 0x3A ((7 << 3) | 2), each
						// followed by its own length prefix.
						pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.String, dest);
						// StartSubItem and EndSubItem bracket the nested Write, so the writer can
						// put the element's byte length in front of its body.
						pb::SubItemToken token = pb::ProtoWriter.StartSubItem(valitem, dest);
						Write(valitem, dest);
						pb::ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
			if (@object.qualitySpecified) {
				var val = @object.quality;
				pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.hp_incSpecified) {
				var val = @object.hp_inc;
				// Floats use Fixed32, four little-endian bytes after the tag. For field 9 the tag
				// is (9 << 3) | 5 = 77 (0x4D), so every hp_inc costs five bytes whatever its
				// value.
				pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			if (@object.atk_incSpecified) {
				var val = @object.atk_inc;
				pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			if (@object.def_incSpecified) {
				var val = @object.def_inc;
				pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			if (@object.ele_atk_incSpecified) {
				var val = @object.ele_atk_inc;
				pb::ProtoWriter.WriteFieldHeader(12, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			{
				// attr_inc follows the same per-element pattern as materials, under field 13. Its
				// tag byte is (13 << 3) | 2 = 106 (0x6A).
				var val = @object.attr_inc;
				if (val != null) {
					foreach (var valitem in val) {
						pb::ProtoWriter.WriteFieldHeader(13, pb::WireType.String, dest);
						pb::SubItemToken token = pb::ProtoWriter.StartSubItem(valitem, dest);
						Write(valitem, dest);
						pb::ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
			// Extension data collected by Read goes out after all known fields, so unknown fields
			// survive a read-then-write cycle.
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Reads the record fields that the Write above emits. Each case sets both the value and
		/// its Specified flag, so a record that has been read writes back the same set of fields.
		/// </summary>
		static table.EquipRefineRuleNewRecord Read(table.EquipRefineRuleNewRecord @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// ReadInt32 expects varint data. If a field number appears more than once, the
					// later value overwrites the earlier one.
					@object.record_key = source.ReadInt32();
					@object.record_keySpecified = true;
					break;
				}
				case 2: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.rule_id = source.ReadInt32();
					@object.rule_idSpecified = true;
					break;
				}
				case 3: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.refine_level = source.ReadInt32();
					@object.refine_levelSpecified = true;
					break;
				}
				case 4: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.level_required = source.ReadInt32();
					@object.level_requiredSpecified = true;
					break;
				}
				case 5: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.quality_level = source.ReadInt32();
					@object.quality_levelSpecified = true;
					break;
				}
				case 6: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.gold_consume = source.ReadInt32();
					@object.gold_consumeSpecified = true;
					break;
				}
				// Field 7 collects Materials sub-messages one by one, using the same StartSubItem,
				// read and EndSubItem sequence as the records list of the table above.
				case 7: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					var val = @object.materials;
					if (val == null) {
						val = new global::System.Collections.Generic.List<table.EquipRefineRuleNewStruct.Materials>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						var tmp = val;
						pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
						// Passing null makes the Materials overload create a fresh element for
						// each sub-item.
						var tmpval = Read((table.EquipRefineRuleNewStruct.Materials)null, source);
						pb::ProtoReader.EndSubItem(token, source);
						tmp.Add(tmpval);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.quality = source.ReadInt32();
					@object.qualitySpecified = true;
					break;
				}
				case 9: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// ReadSingle reads the four-byte Fixed32 float that Write emits for fields
					// 9–12.
					@object.hp_inc = source.ReadSingle();
					@object.hp_incSpecified = true;
					break;
				}
				case 10: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.atk_inc = source.ReadSingle();
					@object.atk_incSpecified = true;
					break;
				}
				case 11: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.def_inc = source.ReadSingle();
					@object.def_incSpecified = true;
					break;
				}
				case 12: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.ele_atk_inc = source.ReadSingle();
					@object.ele_atk_incSpecified = true;
					break;
				}
				case 13: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					var val = @object.attr_inc;
					if (val == null) {
						val = new global::System.Collections.Generic.List<table.EquipRefineRuleNewStruct.Attr_inc>();
					}
					// Back-to-back field-13 entries are drained in this loop. If a field-13 entry
					// appears after other fields, it is picked up again through this case by the
					// outer loop.
					int fieldNumber = source.FieldNumber;
					do {
						var tmp = val;
						pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
						var tmpval = Read((table.EquipRefineRuleNewStruct.Attr_inc)null, source);
						pb::ProtoReader.EndSubItem(token, source);
						tmp.Add(tmpval);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Any field number outside 1–13 is kept as extension data on the record, not
				// thrown away.
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			// An empty sub-item still gives an all-default record, with every Specified flag
			// false.
			if (@object == null) {
				var obj = new table.EquipRefineRuleNewRecord();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// EquipRefineRuleNewStruct has no known fields here, so apart from the exact-type check
		/// the whole message is its extension data.
		/// </summary>
		static void Write(table.EquipRefineRuleNewStruct @object, pb::ProtoWriter dest) {
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleNewStruct)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleNewStruct), @object.GetType());
			}
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Every field number falls to the default case, so each field of this struct is stored as
		/// extension data on the object.
		/// </summary>
		static table.EquipRefineRuleNewStruct Read(table.EquipRefineRuleNewStruct @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			// With no fields present, a fresh registered instance is returned, so callers never
			// get null back.
			if (@object == null) {
				var obj = new table.EquipRefineRuleNewStruct();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// Writes one Attr_inc entry: type is a varint in field 1, value and scale are Fixed32
		/// floats in fields 2 and 3.
		/// </summary>
		static void Write(table.EquipRefineRuleNewStruct.Attr_inc @object, pb::ProtoWriter dest) {
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleNewStruct.Attr_inc)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleNewStruct.Attr_inc), @object.GetType());
			}
			if (@object.typeSpecified) {
				var val = @object.type;
				pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.valueSpecified) {
				var val = @object.value;
				// The tag for field 2 with Fixed32 is (2 << 3) | 5 = 21 (0x15), followed by the
				// four bytes of the float.
				pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			if (@object.scaleSpecified) {
				var val = @object.scale;
				pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Fixed32, dest);
				pb::ProtoWriter.WriteSingle((float)val, dest);
			}
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Reads one Attr_inc inside the length range that StartSubItem set up in the record
		/// reader. The header becomes 0 at the end of that range, which ends the loop.
		/// </summary>
		static table.EquipRefineRuleNewStruct.Attr_inc Read(table.EquipRefineRuleNewStruct.Attr_inc @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Attr_inc();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.type = source.ReadInt32();
					@object.typeSpecified = true;
					break;
				}
				case 2: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Attr_inc();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.value = source.ReadSingle();
					@object.valueSpecified = true;
					break;
				}
				case 3: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Attr_inc();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// scale is read as a single-precision float, matching the Fixed32 wire type
					// used by the writer.
					@object.scale = source.ReadSingle();
					@object.scaleSpecified = true;
					break;
				}
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Attr_inc();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			if (@object == null) {
				var obj = new table.EquipRefineRuleNewStruct.Attr_inc();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// Writes one Materials entry as three optional varints. For example, type = 1, id = 2 and
		/// cnt = 3, all flagged, produce the six bytes 08 01 10 02 18 03.
		/// </summary>
		static void Write(table.EquipRefineRuleNewStruct.Materials @object, pb::ProtoWriter dest) {
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleNewStruct.Materials)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleNewStruct.Materials), @object.GetType());
			}
			if (@object.typeSpecified) {
				var val = @object.type;
				pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
				// WriteInt32 as a varint encodes a negative value as ten bytes, so a negative cnt
				// makes the entry much longer than a small positive one.
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.idSpecified) {
				var val = @object.id;
				pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.cntSpecified) {
				var val = @object.cnt;
				pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Reads a Materials entry. Fields arriving in any order are accepted, since each one is
		/// dispatched on its own number.
		/// </summary>
		static table.EquipRefineRuleNewStruct.Materials Read(table.EquipRefineRuleNewStruct.Materials @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Materials();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.type = source.ReadInt32();
					@object.typeSpecified = true;
					break;
				}
				case 2: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Materials();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.id = source.ReadInt32();
					@object.idSpecified = true;
					break;
				}
				case 3: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Materials();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.cnt = source.ReadInt32();
					@object.cntSpecified = true;
					break;
				}
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleNewStruct.Materials();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// Unknown numbers inside a Materials entry stay attached to that entry, not to
					// the enclosing record.
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			if (@object == null) {
				var obj = new table.EquipRefineRuleNewStruct.Materials();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// Serialises an EquipRefineRuleRecord. All eleven of its fields are varint integers in
		/// field numbers 1–11, and it has no nested lists.
		/// </summary>
		static void Write(table.EquipRefineRuleRecord @object, pb::ProtoWriter dest) {
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleRecord)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleRecord), @object.GetType());
			}
			if (@object.record_keySpecified) {
				var val = @object.record_key;
				pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.rule_idSpecified) {
				var val = @object.rule_id;
				pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.refine_levelSpecified) {
				var val = @object.refine_level;
				pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			// cost_refine_value sits at field 4, in the position where the newer record type puts
			// level_required. The two record types therefore agree only on fields 1–3.
			if (@object.cost_refine_valueSpecified) {
				var val = @object.cost_refine_value;
				pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.healthSpecified) {
				var val = @object.health;
				pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.energySpecified) {
				var val = @object.energy;
				pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.attackSpecified) {
				var val = @object.attack;
				pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.defenceSpecified) {
				var val = @object.defence;
				pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.crackSpecified) {
				var val = @object.crack;
				pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			if (@object.toughSpecified) {
				var val = @object.tough;
				pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			// solid_level_limit is the last known field (11). Any field number above it comes back
			// through extension data.
			if (@object.solid_level_limitSpecified) {
				var val = @object.solid_level_limit;
				pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Variant, dest);
				pb::ProtoWriter.WriteInt32((int)val, dest);
			}
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Reads an EquipRefineRuleRecord field by field, setting each value together with its
		/// Specified flag.
		/// </summary>
		static table.EquipRefineRuleRecord Read(table.EquipRefineRuleRecord @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					// If the target object is passed in already filled, fields missing from the
					// stream keep their earlier values and flags, because nothing here clears
					// them.
					@object.record_key = source.ReadInt32();
					@object.record_keySpecified = true;
					break;
				}
				case 2: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.rule_id = source.ReadInt32();
					@object.rule_idSpecified = true;
					break;
				}
				case 3: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.refine_level = source.ReadInt32();
					@object.refine_levelSpecified = true;
					break;
				}
				case 4: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.cost_refine_value = source.ReadInt32();
					@object.cost_refine_valueSpecified = true;
					break;
				}
				case 5: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.health = source.ReadInt32();
					@object.healthSpecified = true;
					break;
				}
				case 6: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.energy = source.ReadInt32();
					@object.energySpecified = true;
					break;
				}
				case 7: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.attack = source.ReadInt32();
					@object.attackSpecified = true;
					break;
				}
				case 8: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.defence = source.ReadInt32();
					@object.defenceSpecified = true;
					break;
				}
				case 9: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.crack = source.ReadInt32();
					@object.crackSpecified = true;
					break;
				}
				case 10: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.tough = source.ReadInt32();
					@object.toughSpecified = true;
					break;
				}
				case 11: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					@object.solid_level_limit = source.ReadInt32();
					@object.solid_level_limitSpecified = true;
					break;
				}
				// Unknown fields of this record are kept as extension data so that Write can emit
				// them again.
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleRecord();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			// A zero-length record still yields a registered, default instance.
			if (@object == null) {
				var obj = new table.EquipRefineRuleRecord();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
		/// <summary>
		/// EquipRefineRuleStruct, like the newer struct type, has no known fields. Only its
		/// extension data is written after the type check.
		/// </summary>
		static void Write(table.EquipRefineRuleStruct @object, pb::ProtoWriter dest) {
			if (((object)@object).GetType() != typeof(table.EquipRefineRuleStruct)) {
				pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipRefineRuleStruct), @object.GetType());
			}
			pb::ProtoWriter.AppendExtensionData(@object, dest);
		}
		/// <summary>
		/// Every field of this struct goes to extension data, so its contents pass through
		/// unchanged but cannot be read as typed members.
		/// </summary>
		static table.EquipRefineRuleStruct Read(table.EquipRefineRuleStruct @object, pb::ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
					if (@object == null) {
						var obj = new table.EquipRefineRuleStruct();
						pb::ProtoReader.NoteObject(obj, source);
						@object = obj;
					}
					source.AppendExtensionData(@object);
					break;
				}
				}
			}
			// An empty message gives a new instance, keeping to the rule that Read never returns
			// null.
			if (@object == null) {
				var obj = new table.EquipRefineRuleStruct();
				pb::ProtoReader.NoteObject(obj, source);
				return obj;
			}
			return @object;
		}
	}

	#pragma warning restore CS0612, CS3021

	#pragma warning restore CS1591
}
