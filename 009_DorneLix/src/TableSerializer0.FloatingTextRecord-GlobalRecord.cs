/*
 * Holds protobuf-net read and write routines for several table types: floating-text records,
 * function-config tables and records, global tables and records, plus two struct types that have
 * no mapped fields. Each Write method checks that the object is exactly the expected type. It then
 * emits only the fields whose Specified flag is set, each with its protobuf field number and wire
 * type, and finishes with the object's extension data. Each Read method loops over field headers,
 * creates the object on the first field if the caller passed null, and sets each value together
 * with its Specified flag. The table types write their records as length-delimited sub-items
 * through the record's own Write, and their Read wraps the record's Read in
 * StartSubItem/EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, NBR0019, NBR0021, NBR0024, NBR0042, NBR0050, NBR0051
namespace DorneLix {
  public sealed partial class TableSerializer0 : TypeModel {
    private static void Write(table.FloatingTextRecord obj, ProtoWriter writer) {
      // Only the exact type is accepted, because this writer knows only this type's fields. A
      // derived instance makes ThrowUnexpectedSubtype throw before any byte is written.
      if(obj.GetType()!=typeof(table.FloatingTextRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(table.FloatingTextRecord),obj.GetType());
      // val and val2 are scratch slots shared by every field of the same CLR type, so each field
      // assigns one just before writing it.
      global::System.Int32 val;
      global::System.Single val2;
      // A field is emitted only when its Specified flag is true, so a field left at zero but
      // flagged is still written. A field that holds a value but is not flagged is omitted.
      if(obj.record_keySpecified) {
        val = obj.record_key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.idSpecified) {
        val = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.prefabSpecified) {
        val = obj.prefab;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      // life_time goes out as a fixed 4-byte float (Fixed32) rather than a varint, so every value
      // costs the same 4 bytes after its header.
      if(obj.life_timeSpecified) {
        val2 = (global::System.Single)(obj.life_time);
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32,writer);
        ProtoWriter.WriteSingle(val2,writer);
      }
      // offset is written unpacked: each element gets its own field-5 header. For example, {1.5,
      // -2} gives two fields, each a one-byte key (5<<3|5 = 45) plus 4 bytes, for 10 bytes in all.
      // A null list writes nothing, and so does an empty one.
      if (obj.offset != null) {
        foreach (global::System.Single item in obj.offset) {
          val2 = (global::System.Single)(item);
          ProtoWriter.WriteFieldHeader(5, WireType.Fixed32,writer);
          ProtoWriter.WriteSingle(val2,writer);
        }
      }
      if(obj.ignore_entrySpecified) {
        val = obj.ignore_entry;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      // Extension data goes last, after all known fields, so unrecognised fields captured by Read
      // are written back out alongside the mapped ones.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be null; it stays null until the first field header is seen, so the instance is
    /// created lazily inside whichever case runs first.
    /// </summary>
    private static table.FloatingTextRecord Read(table.FloatingTextRecord obj, ProtoReader reader) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop.
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        case 1: {
          // NoteObject registers the freshly created instance with the reader before any field is
          // set, so the reader can track the object currently being built.
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // fieldNumber is reused as a temporary for the int value. This is harmless because the
          // loop condition overwrites it with the next header.
          fieldNumber = reader.ReadInt32();
          obj.record_key = fieldNumber;
          obj.record_keySpecified = true;
          break;
        }
        case 2: {
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.id = fieldNumber;
          obj.idSpecified = true;
          break;
        }
        case 3: {
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.prefab = fieldNumber;
          obj.prefabSpecified = true;
          break;
        }
        case 4: {
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // ReadSingle consumes the 4-byte Fixed32 payload written by the matching Write case.
          global::System.Single value = (global::System.Single)(reader.ReadSingle());
          obj.life_time = value;
          obj.life_timeSpecified = true;
          break;
        }
        case 5: {
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // list starts as obj.offset when that is non-null, otherwise as a fresh empty list, and
          // each decoded float is appended to it.
          var list = obj.offset;
          if (list is null) { list=new global::System.Collections.Generic.List<global::System.Single>(); }
          // Both encodings of a repeated float are accepted. A non-String wire type means one
          // header per value (unpacked). WireType.String means a single length-prefixed packed
          // block.
          if(reader.WireType != WireType.String) {
            fieldNumber=reader.FieldNumber;
            // TryReadFieldHeader consumes the next header only if it carries this same field
            // number. A run of consecutive field-5 values is therefore read here, and any other
            // field drops back to the outer switch.
            do { list.Add(reader.ReadSingle());
            } while (reader.TryReadFieldHeader(fieldNumber));
          } else {
            // In packed form, HasSubValue keeps returning true until the block's length is used
            // up. An 8-byte block, for example, yields two floats. EndSubItem then checks that the
            // reader stopped at the block's end.
            global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
            while(ProtoReader.HasSubValue(WireType.Fixed32,reader)) { var newItem = (global::System.Single)(reader.ReadSingle()); list.Add(newItem); }
            ProtoReader.EndSubItem(token,reader);
          }
          break;
        }
        case 6: {
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.ignore_entry = fieldNumber;
          obj.ignore_entrySpecified = true;
          break;
        }
        // Any field number without a case, such as 7 or higher, is handed to AppendExtensionData
        // for obj instead of being treated as an error.
        default:
          if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      // If the input held no fields at all, a new default instance is still created here, so the
      // method never returns null.
      if(obj==null) { var __newObj = new global::table.FloatingTextRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    /// <summary>
    /// FloatingTextStruct has no mapped fields, so after the exact-type check only extension data
    /// is written.
    /// </summary>
    private static void Write(table.FloatingTextStruct obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.FloatingTextStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(table.FloatingTextStruct),obj.GetType());
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no cases, every field read for FloatingTextStruct goes to the default branch and into
    /// extension data. Empty input yields a new empty instance.
    /// </summary>
    private static table.FloatingTextStruct Read(table.FloatingTextStruct obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        default:
          if(obj==null) { var __newObj = new global::table.FloatingTextStruct(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      if(obj==null) { var __newObj = new global::table.FloatingTextStruct(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    private static void Write(table.FunctionConfig obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.FunctionConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(table.FunctionConfig),obj.GetType());
      // String fields share val, and the two uint32 fields share val2.
      global::System.String val;
      global::System.UInt32 val2;
      global::System.Collections.Generic.List<table.FunctionConfigRecord> list;
      if(obj.versionSpecified) {
        val = obj.version;
        // A flagged but null version is silently skipped, because protobuf has no encoding for a
        // null string.
        if(val!=null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String,writer);
          ProtoWriter.WriteString(val,writer);
        }
      }
      if(obj.serialize_typeSpecified) {
        // serialize_type and max_index are unsigned, so they are written with WriteUInt32 as plain
        // varints. Values up to 127 take one byte.
        val2 = obj.serialize_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant,writer);
        ProtoWriter.WriteUInt32(val2,writer);
      }
      if(obj.max_indexSpecified) {
        val2 = obj.max_index;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant,writer);
        ProtoWriter.WriteUInt32(val2,writer);
      }
      // Each record becomes its own field-4 entry, so N records produce N length-delimited
      // sub-messages in list order.
      list = obj.records;
      if (list != null) {
        foreach (global::table.FunctionConfigRecord item in list) {
          ProtoWriter.WriteFieldHeader(4, WireType.String,writer);
          // StartSubItem reserves the length prefix and EndSubItem fills it in once the record's
          // Write has finished. Each token must be closed with the writer that opened it, in
          // nesting order.
          global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item,writer);
          Write(item,writer);
          ProtoWriter.EndSubItem(token,writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static table.FunctionConfig Read(table.FunctionConfig obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        case 1: {
          if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // A null string from the reader leaves the current version untouched, but the Specified
          // flag is still set to true.
          global::System.String value = reader.ReadString();
          if(value!=null) obj.version = value;
          obj.versionSpecified = true;
          break;
        }
        case 2: {
          if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // Here the uint value is assigned directly instead of going through fieldNumber, since
          // the value type differs.
          obj.serialize_type = reader.ReadUInt32();
          obj.serialize_typeSpecified = true;
          break;
        }
        case 3: {
          if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          obj.max_index = reader.ReadUInt32();
          obj.max_indexSpecified = true;
          break;
        }
        case 4: {
          if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // list starts as obj.records when set, otherwise as a new empty list, and each decoded
          // record is appended to it.
          var list = obj.records;
          if (list is null) { list=new global::System.Collections.Generic.List<global::table.FunctionConfigRecord>(); }
          fieldNumber=reader.FieldNumber;
          // Every field-4 entry is a length-delimited message. StartSubItem limits the reader to
          // that entry's bytes, so the nested Read stops at its end rather than at the end of the
          // outer message.
          do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the record reader build a fresh FunctionConfigRecord for each
              // entry.
              var newItem = TableSerializer0.Read((global::table.FunctionConfigRecord)null,reader);
              // EndSubItem runs before Add, so the reader is positioned after the record before
              // TryReadFieldHeader looks for another field-4 header.
              ProtoReader.EndSubItem(token,reader); list.Add(newItem);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default:
          if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      if(obj==null) { var __newObj = new global::table.FunctionConfig(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    private static void Write(table.FunctionConfigRecord obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.FunctionConfigRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(table.FunctionConfigRecord),obj.GetType());
      // FunctionConfigRecord mixes int fields (val) and string fields (val2). upgrade_power_type
      // is the only repeated field.
      global::System.Int32 val;
      global::System.String val2;
      global::System.Collections.Generic.List<global::System.Int32> list;
      if(obj.record_keySpecified) {
        val = obj.record_key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.idSpecified) {
        val = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.award_detailSpecified) {
        // Each string field is written only when it is both flagged and non-null. The same pattern
        // applies to fields 4, 5, 10, 14 and 16.
        val2 = obj.award_detail;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(3, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      if(obj.detailSpecified) {
        val2 = obj.detail;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(4, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      if(obj.nameSpecified) {
        val2 = obj.name;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(5, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      // upgrade_power_type is written unpacked, one field-6 varint per element. WriteInt32
      // sign-extends negatives, so -1 costs a 1-byte key plus 10 bytes, while 5 costs 2 bytes in
      // total.
      list = obj.upgrade_power_type;
      if (list != null) {
        foreach (global::System.Int32 item in list) {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant,writer);
          ProtoWriter.WriteInt32(item,writer);
        }
      }
      // The remaining int fields, 7 to 9, 11 to 13 and 15, follow the flag-gated varint pattern.
      // Field numbers rise in declaration order, so output stays sorted by field number.
      if(obj.open_levelSpecified) {
        val = obj.open_level;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.open_sectionSpecified) {
        val = obj.open_section;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.unopened_showSpecified) {
        val = obj.unopened_show;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.unopend_tipsSpecified) {
        val2 = obj.unopend_tips;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(10, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      if(obj.lock_levelup_panelSpecified) {
        val = obj.lock_levelup_panel;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.lock_fail_panelSpecified) {
        val = obj.lock_fail_panel;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.lock_levelupdis_panelSpecified) {
        val = obj.lock_levelupdis_panel;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.iconSpecified) {
        val2 = obj.icon;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(14, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      if(obj.show_open_animSpecified) {
        val = obj.show_open_anim;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant,writer);
        ProtoWriter.WriteInt32(val,writer);
      }
      if(obj.icon_jumpSpecified) {
        val2 = obj.icon_jump;
        if(val2!=null) {
          ProtoWriter.WriteFieldHeader(16, WireType.String,writer);
          ProtoWriter.WriteString(val2,writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the FunctionConfigRecord Write field by field. Each case assigns the value and sets
    /// the matching Specified flag, so a round trip restores which fields were present.
    /// </summary>
    private static table.FunctionConfigRecord Read(table.FunctionConfigRecord obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        case 1: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.record_key = fieldNumber;
          obj.record_keySpecified = true;
          break;
        }
        case 2: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.id = fieldNumber;
          obj.idSpecified = true;
          break;
        }
        case 3: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // As with version, a null string keeps the previous award_detail but still marks the
          // field as specified. The same holds for detail, name, unopend_tips, icon and icon_jump.
          global::System.String value = reader.ReadString();
          if(value!=null) obj.award_detail = value;
          obj.award_detailSpecified = true;
          break;
        }
        case 4: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.detail = value;
          obj.detailSpecified = true;
          break;
        }
        case 5: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.name = value;
          obj.nameSpecified = true;
          break;
        }
        case 6: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // list starts as obj.upgrade_power_type when set, otherwise as a new empty list, and
          // each decoded int is appended to it.
          var list = obj.upgrade_power_type;
          if (list is null) { list=new global::System.Collections.Generic.List<global::System.Int32>(); }
          // Both encodings are accepted: separate field-6 varints, or one packed block whose wire
          // type is String.
          if(reader.WireType != WireType.String) {
            fieldNumber=reader.FieldNumber;
            do { list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          } else {
            global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
            // HasSubValue with Variant reads varints until the packed block's length is used up.
            // Each value's byte count varies, so the number of ints is known only after reading.
            while(ProtoReader.HasSubValue(WireType.Variant,reader)) { var newItem = reader.ReadInt32(); list.Add(newItem); }
            ProtoReader.EndSubItem(token,reader);
          }
          break;
        }
        case 7: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.open_level = fieldNumber;
          obj.open_levelSpecified = true;
          break;
        }
        case 8: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.open_section = fieldNumber;
          obj.open_sectionSpecified = true;
          break;
        }
        case 9: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.unopened_show = fieldNumber;
          obj.unopened_showSpecified = true;
          break;
        }
        case 10: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.unopend_tips = value;
          obj.unopend_tipsSpecified = true;
          break;
        }
        case 11: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.lock_levelup_panel = fieldNumber;
          obj.lock_levelup_panelSpecified = true;
          break;
        }
        case 12: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.lock_fail_panel = fieldNumber;
          obj.lock_fail_panelSpecified = true;
          break;
        }
        case 13: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.lock_levelupdis_panel = fieldNumber;
          obj.lock_levelupdis_panelSpecified = true;
          break;
        }
        case 14: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.icon = value;
          obj.iconSpecified = true;
          break;
        }
        case 15: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          fieldNumber = reader.ReadInt32();
          obj.show_open_anim = fieldNumber;
          obj.show_open_animSpecified = true;
          break;
        }
        case 16: {
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.icon_jump = value;
          obj.icon_jumpSpecified = true;
          break;
        }
        default:
          if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      // Empty input still yields a new FunctionConfigRecord with every Specified flag false.
      if(obj==null) { var __newObj = new global::table.FunctionConfigRecord(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    /// <summary>
    /// FunctionConfigStruct maps no fields and writes only its extension data.
    /// </summary>
    private static void Write(table.FunctionConfigStruct obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.FunctionConfigStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(table.FunctionConfigStruct),obj.GetType());
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field of FunctionConfigStruct lands in extension data, and the result is never null.
    /// </summary>
    private static table.FunctionConfigStruct Read(table.FunctionConfigStruct obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        default:
          if(obj==null) { var __newObj = new global::table.FunctionConfigStruct(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      if(obj==null) { var __newObj = new global::table.FunctionConfigStruct(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    /// <summary>
    /// Global uses the same layout as FunctionConfig: version (1), serialize_type (2), max_index
    /// (3) and a repeated record list (4). Only the record type differs.
    /// </summary>
    private static void Write(table.Global obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.Global)) TypeModel.ThrowUnexpectedSubtype(typeof(table.Global),obj.GetType());
      global::System.String val;
      global::System.UInt32 val2;
      global::System.Collections.Generic.List<table.GlobalRecord> list;
      if(obj.versionSpecified) {
        val = obj.version;
        if(val!=null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String,writer);
          ProtoWriter.WriteString(val,writer);
        }
      }
      if(obj.serialize_typeSpecified) {
        val2 = obj.serialize_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant,writer);
        ProtoWriter.WriteUInt32(val2,writer);
      }
      if(obj.max_indexSpecified) {
        val2 = obj.max_index;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant,writer);
        ProtoWriter.WriteUInt32(val2,writer);
      }
      // Each GlobalRecord is framed as its own length-delimited field 4, written through the
      // GlobalRecord overload of Write.
      list = obj.records;
      if (list != null) {
        foreach (global::table.GlobalRecord item in list) {
          ProtoWriter.WriteFieldHeader(4, WireType.String,writer);
          global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item,writer);
          Write(item,writer);
          ProtoWriter.EndSubItem(token,writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the same four fields as the FunctionConfig reader. Null strings keep the old version
    /// while still setting its flag.
    /// </summary>
    private static table.Global Read(table.Global obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber =reader.ReadFieldHeader()) > 0) { switch (fieldNumber) {
        case 1: {
          if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          global::System.String value = reader.ReadString();
          if(value!=null) obj.version = value;
          obj.versionSpecified = true;
          break;
        }
        case 2: {
          if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          obj.serialize_type = reader.ReadUInt32();
          obj.serialize_typeSpecified = true;
          break;
        }
        case 3: {
          if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          obj.max_index = reader.ReadUInt32();
          obj.max_indexSpecified = true;
          break;
        }
        case 4: {
          if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          // list starts as obj.records when set, otherwise as a new empty list, and each decoded
          // GlobalRecord is appended to it.
          var list = obj.records;
          if (list is null) { list=new global::System.Collections.Generic.List<global::table.GlobalRecord>(); }
          fieldNumber=reader.FieldNumber;
          do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // A null seed gives each field-4 entry a fresh GlobalRecord, read only within the
              // bounds of that entry.
              var newItem = TableSerializer0.Read((global::table.GlobalRecord)null,reader);
              ProtoReader.EndSubItem(token,reader); list.Add(newItem);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default:
          if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
          reader.AppendExtensionData(obj);
          break;
      } }
      if(obj==null) { var __newObj = new global::table.Global(); ProtoReader.NoteObject(__newObj,reader); obj = __newObj; }
      return obj;
    }
    /// <summary>
    /// Unlike the other record types here, GlobalRecord's record_key and id are strings, so both
    /// are length-delimited and skipped when null.
    /// </summary>
    private static void Write(table.GlobalRecord obj, ProtoWriter writer) {
      if(obj.GetType()!=typeof(table.GlobalRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(table.GlobalRecord),obj.GetType());
      global::System.String val;
      global::System.Collections.Generic.List<global::System.Int32> list;
      global::System.Collections.Generic.List<global::table.GlobalStruct.Rst_int> list2;
      if(obj.record_keySpecified) {
        val = obj.record_key;
        if(val!=null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String,writer);
          ProtoWriter.WriteString(val,writer);
        }
      }
      if(obj.idSpecified) {
        val = obj.id;
        if(val!=null) {
          ProtoWriter.WriteFieldHeader(2, WireType.String,writer);
          ProtoWriter.WriteString(val,writer);
        }
      }
      // r_int is a repeated int written unpacked, one field-3 varint per element, with negatives
      // taking 10 payload bytes.
      list = obj.r_int;
      if (list != null) {
        foreach (global::System.Int32 item in list) {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant,writer);
          ProtoWriter.WriteInt32(item,writer);
        }
      }
      // rst_int holds nested GlobalStruct.Rst_int messages. Each is written as its own
      // length-delimited field 4 through the Rst_int overload of Write.
      list2 = obj.rst_int;
      if (list2 != null) {
        foreach (global::table.GlobalStruct.Rst_int item in list2) {
          ProtoWriter.WriteFieldHeader(4, WireType.String,writer);
          global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item,writer);
          Write(item,writer);
          ProtoWriter.EndSubItem(token,writer);
        }
      }
      // Extension data follows the known fields, as in every other Write in this class.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
  }

}
