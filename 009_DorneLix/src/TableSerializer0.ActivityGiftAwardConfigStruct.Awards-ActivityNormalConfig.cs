/*
 * Converts a group of table configuration objects to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one overloaded static Read and Write per type,
 * chosen by the static type of the argument. Each Read loops over field headers, creates its
 * object on first need and registers it with the reader, stores each known field with its
 * Specified flag, and keeps unrecognised fields as extension data. Each Write rejects subtypes,
 * emits only flagged fields, then replays stored extension data. Nested records and diffs travel
 * as length-delimited sub-items that the outer method brackets between StartSubItem and
 * EndSubItem.
 */
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace DorneLix {
  
  public sealed partial class TableSerializer0 : pb::Meta.TypeModel {
    
    /// <summary>
    /// Fills an Awards from the current message, or from the current sub-item when called by an
    /// outer Read. Fields 1 to 4 are int32 values, each stored with its Specified flag. Any other
    /// field number is kept as extension data. A non-null obj is filled in place, so fields already
    /// set and not present on the wire keep their values.
    /// </summary>
    private static table.ActivityGiftAwardConfigStruct.Awards Read(table.ActivityGiftAwardConfigStruct.Awards obj, pb::ProtoReader reader) {
      int field;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; any
      // positive value is a field number to dispatch.
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            // The object is created only when the first field arrives, so a caller-supplied
            // instance is never replaced. NoteObject registers the new instance with the reader
            // before any of its fields are read.
            if (obj == null) {
              table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Keeps the raw bytes of an unknown field on the object, so a matching Write can
            // re-emit them through ProtoWriter.AppendExtensionData instead of dropping them.
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.type = reader.ReadInt32();
            // The flag is set even when the value read is 0, so a field sent as 0 is still
            // recorded as present rather than as absent.
            obj.typeSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.id = reader.ReadInt32();
            obj.idSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.cnt = reader.ReadInt32();
            obj.cntSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.vip = reader.ReadInt32();
            obj.vipSpecified = true;
            break;
          }
        }
      }
      // A message with no fields still produces a fresh default instance. Every Read here ends
      // with this step, so none returns null.
      if (obj == null) {
        table.ActivityGiftAwardConfigStruct.Awards created = new table.ActivityGiftAwardConfigStruct.Awards();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Writes an ActivityGiftConfig as fields 1 to 4 in ascending order, with field 4 repeated once
    /// per record. Any extension data comes last.
    /// </summary>
    private static void Write(table.ActivityGiftConfig obj, pb::ProtoWriter writer) {
      // Only the exact type is accepted. This writer knows only this type's fields, so a subclass
      // would lose its extra members, and ThrowUnexpectedSubtype is called instead.
      if (obj.GetType() != typeof(table.ActivityGiftConfig)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityGiftConfig), obj.GetType());
      }
      // Two gates apply: the Specified flag and a non-null string. A version that is flagged but
      // null writes nothing, so the field is absent on the wire.
      if (obj.versionSpecified) {
        string version = obj.version;
        if (version != null) {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(version, writer);
        }
      }
      if (obj.serialize_typeSpecified) {
        // Unsigned values use the varint wire type, so small numbers stay short. For example,
        // max_index 300 encodes as the two bytes AC 02 after the header.
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.serialize_type, writer);
      }
      if (obj.max_indexSpecified) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.max_index, writer);
      }
      // The list has no Specified flag. A null list and an empty list both write nothing. Each
      // record gets its own field-4 header rather than one packed block.
      scg::List<table.ActivityGiftConfigRecord> records = obj.records;
      if (records != null) {
        foreach(table.ActivityGiftConfigRecord record in records) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
          // StartSubItem opens a length-prefixed frame for the nested record. The token it returns
          // must reach the matching EndSubItem after the inner Write, which fixes up the length.
          pb::SubItemToken token = pb::ProtoWriter.StartSubItem(record, writer);
          Write(record, writer);
          pb::ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Extension data captured by Read is appended after all known fields, so unknown fields are
      // written back after the known ones.
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads an ActivityGiftConfig. Fields 2 and 3 are uint32, field 1 is a string, and field 4
    /// holds nested records. Other fields become extension data.
    /// </summary>
    private static table.ActivityGiftConfig Read(table.ActivityGiftConfig obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityGiftConfig created = new table.ActivityGiftConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityGiftConfig created = new table.ActivityGiftConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // The version is replaced only by a non-null string, but the flag is set either way
            // once field 1 has been seen.
            string value = reader.ReadString();
            if (value != null) {
              obj.version = value;
            }
            obj.versionSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityGiftConfig created = new table.ActivityGiftConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.serialize_type = reader.ReadUInt32();
            obj.serialize_typeSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityGiftConfig created = new table.ActivityGiftConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.max_index = reader.ReadUInt32();
            obj.max_indexSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              table.ActivityGiftConfig created = new table.ActivityGiftConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Uses the existing records list, or a new list when there is none, as the target for
            // the records read below.
            scg::List<table.ActivityGiftConfigRecord> list = obj.records;
            if (list == null) {
              list = new scg::List<table.ActivityGiftConfigRecord>();
            }
            // Remembering the field number lets TryReadFieldHeader consume the following headers
            // with that same number in the same pass. For example, three consecutive field-4
            // records are read in one visit to this case. The first different header is left for
            // the outer loop.
            int fieldNumber = reader.FieldNumber;
            do {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(reader);
              // Passing a null typed as the record selects the record overload and makes it create
              // a new instance for each entry. The call runs inside the StartSubItem and
              // EndSubItem pair, so it stops at the record's length boundary.
              table.ActivityGiftConfigRecord item = Read((table.ActivityGiftConfigRecord)null, reader);
              pb::ProtoReader.EndSubItem(token, reader);
              list.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
        }
      }
      if (obj == null) {
        table.ActivityGiftConfig created = new table.ActivityGiftConfig();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Writes an ActivityGiftConfigRecord as fields 1 to 5, each only when its flag is set, then
    /// any extension data. Fields 1, 2, 4 and 5 are int32 varints; field 3 is the icon string.
    /// </summary>
    private static void Write(table.ActivityGiftConfigRecord obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityGiftConfigRecord)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityGiftConfigRecord), obj.GetType());
      }
      if (obj.record_keySpecified) {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.record_key, writer);
      }
      if (obj.idSpecified) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.id, writer);
      }
      // As with the other strings, a flagged but null icon is skipped entirely.
      if (obj.iconSpecified) {
        string icon = obj.icon;
        if (icon != null) {
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(icon, writer);
        }
      }
      if (obj.typeSpecified) {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.type, writer);
      }
      if (obj.max_sub_valueSpecified) {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.max_sub_value, writer);
      }
      // Called inside the parent's sub-item frame, so the record's extension data stays within the
      // record's length prefix.
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads one ActivityGiftConfigRecord, usually from inside a field-4 sub-item of
    /// ActivityGiftConfig. Fields 1 to 5 map to record_key, id, icon, type and max_sub_value.
    /// </summary>
    private static table.ActivityGiftConfigRecord Read(table.ActivityGiftConfigRecord obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.record_key = reader.ReadInt32();
            obj.record_keySpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.id = reader.ReadInt32();
            obj.idSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Same string rule as version: a null result leaves icon unchanged, while
            // iconSpecified still becomes true.
            string value = reader.ReadString();
            if (value != null) {
              obj.icon = value;
            }
            obj.iconSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.type = reader.ReadInt32();
            obj.typeSpecified = true;
            break;
          }
          case 5: {
            if (obj == null) {
              table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.max_sub_value = reader.ReadInt32();
            obj.max_sub_valueSpecified = true;
            break;
          }
        }
      }
      if (obj == null) {
        table.ActivityGiftConfigRecord created = new table.ActivityGiftConfigRecord();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// This type has no known fields, so writing only replays whatever extension data was stored on
    /// it.
    /// </summary>
    private static void Write(table.ActivityGiftConfigStruct obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityGiftConfigStruct)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityGiftConfigStruct), obj.GetType());
      }
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// The switch has only a default branch, so every field in the message goes to extension data.
    /// The object is kept only as a carrier for those bytes.
    /// </summary>
    private static table.ActivityGiftConfigStruct Read(table.ActivityGiftConfigStruct obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityGiftConfigStruct created = new table.ActivityGiftConfigStruct();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      // An empty message still yields an instance here, matching the other Read methods.
      if (obj == null) {
        table.ActivityGiftConfigStruct created = new table.ActivityGiftConfigStruct();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Same layout as the ActivityGiftConfig writer: version, serialize_type and max_index as
    /// fields 1 to 3, then one field-4 sub-item per ActivityInfiniteConfigRecord.
    /// </summary>
    private static void Write(table.ActivityInfiniteConfig obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityInfiniteConfig)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityInfiniteConfig), obj.GetType());
      }
      if (obj.versionSpecified) {
        string version = obj.version;
        if (version != null) {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(version, writer);
        }
      }
      if (obj.serialize_typeSpecified) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.serialize_type, writer);
      }
      if (obj.max_indexSpecified) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.max_index, writer);
      }
      scg::List<table.ActivityInfiniteConfigRecord> records = obj.records;
      if (records != null) {
        foreach(table.ActivityInfiniteConfigRecord record in records) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
          pb::SubItemToken token = pb::ProtoWriter.StartSubItem(record, writer);
          Write(record, writer);
          pb::ProtoWriter.EndSubItem(token, writer);
        }
      }
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Mirrors the ActivityGiftConfig reader, except that field 4 holds
    /// ActivityInfiniteConfigRecord items.
    /// </summary>
    private static table.ActivityInfiniteConfig Read(table.ActivityInfiniteConfig obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if (value != null) {
              obj.version = value;
            }
            obj.versionSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.serialize_type = reader.ReadUInt32();
            obj.serialize_typeSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.max_index = reader.ReadUInt32();
            obj.max_indexSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Uses the existing records list, or a new one when absent, as the target for this
            // batch of records.
            scg::List<table.ActivityInfiniteConfigRecord> list = obj.records;
            if (list == null) {
              list = new scg::List<table.ActivityInfiniteConfigRecord>();
            }
            // Consecutive field-4 records are drained in one pass. For example, wire fields 4, 4,
            // 2 read two records here, and field 2 then goes back to the outer switch.
            int fieldNumber = reader.FieldNumber;
            do {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(reader);
              table.ActivityInfiniteConfigRecord item = Read((table.ActivityInfiniteConfigRecord)null, reader);
              pb::ProtoReader.EndSubItem(token, reader);
              list.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
        }
      }
      if (obj == null) {
        table.ActivityInfiniteConfig created = new table.ActivityInfiniteConfig();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Writes a record's key and id as int32 varints in fields 1 and 2, then each entry of diffs as
    /// a nested field-3 message, then any extension data.
    /// </summary>
    private static void Write(table.ActivityInfiniteConfigRecord obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityInfiniteConfigRecord)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityInfiniteConfigRecord), obj.GetType());
      }
      if (obj.record_keySpecified) {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.record_key, writer);
      }
      if (obj.idSpecified) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.id, writer);
      }
      // A null diffs list writes nothing. Each Diffs is framed as its own length-delimited
      // sub-item and written by the Diffs overload.
      scg::List<table.ActivityInfiniteConfigStruct.Diffs> diffs = obj.diffs;
      if (diffs != null) {
        foreach(table.ActivityInfiniteConfigStruct.Diffs diff in diffs) {
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, writer);
          pb::SubItemToken token = pb::ProtoWriter.StartSubItem(diff, writer);
          Write(diff, writer);
          pb::ProtoWriter.EndSubItem(token, writer);
        }
      }
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads an ActivityInfiniteConfigRecord. Fields 1 and 2 are plain int32 values, and field 3
    /// repeats once per nested Diffs message.
    /// </summary>
    private static table.ActivityInfiniteConfigRecord Read(table.ActivityInfiniteConfigRecord obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityInfiniteConfigRecord created = new table.ActivityInfiniteConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityInfiniteConfigRecord created = new table.ActivityInfiniteConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.record_key = reader.ReadInt32();
            obj.record_keySpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityInfiniteConfigRecord created = new table.ActivityInfiniteConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.id = reader.ReadInt32();
            obj.idSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityInfiniteConfigRecord created = new table.ActivityInfiniteConfigRecord();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Uses the existing diffs list, or a new one when absent, as the target for the Diffs
            // read below.
            scg::List<table.ActivityInfiniteConfigStruct.Diffs> list = obj.diffs;
            if (list == null) {
              list = new scg::List<table.ActivityInfiniteConfigStruct.Diffs>();
            }
            // As with records, same-numbered headers that follow are consumed here until a
            // different field number appears.
            int fieldNumber = reader.FieldNumber;
            do {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(reader);
              // The Diffs overload reads only up to the sub-item boundary opened just above, then
              // EndSubItem moves the reader past it.
              table.ActivityInfiniteConfigStruct.Diffs item = Read((table.ActivityInfiniteConfigStruct.Diffs)null, reader);
              pb::ProtoReader.EndSubItem(token, reader);
              list.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
        }
      }
      if (obj == null) {
        table.ActivityInfiniteConfigRecord created = new table.ActivityInfiniteConfigRecord();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// No known fields: only extension data is written for this type.
    /// </summary>
    private static void Write(table.ActivityInfiniteConfigStruct obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityInfiniteConfigStruct)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityInfiniteConfigStruct), obj.GetType());
      }
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Every field is routed to extension data because no field number is matched.
    /// </summary>
    private static table.ActivityInfiniteConfigStruct Read(table.ActivityInfiniteConfigStruct obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityInfiniteConfigStruct created = new table.ActivityInfiniteConfigStruct();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      if (obj == null) {
        table.ActivityInfiniteConfigStruct created = new table.ActivityInfiniteConfigStruct();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Writes a Diffs: name (1), score_factor (2), score_award_id (3), level_require (4), stages
    /// (5) and btn_name (6), then extension data. Scalars need their Specified flag; strings also
    /// need to be non-null.
    /// </summary>
    private static void Write(table.ActivityInfiniteConfigStruct.Diffs obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityInfiniteConfigStruct.Diffs)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityInfiniteConfigStruct.Diffs), obj.GetType());
      }
      if (obj.nameSpecified) {
        string name = obj.name;
        if (name != null) {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(name, writer);
        }
      }
      if (obj.score_factorSpecified) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.score_factor, writer);
      }
      if (obj.score_award_idSpecified) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.score_award_id, writer);
      }
      if (obj.level_requireSpecified) {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteInt32(obj.level_require, writer);
      }
      // Stages are written unpacked, with a separate field-5 varint for each value. For example,
      // [1, 2, 3] becomes three field-5 entries. A null list writes none.
      scg::List<int> stages = obj.stages;
      if (stages != null) {
        foreach(int stage in stages) {
          pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, writer);
          pb::ProtoWriter.WriteInt32(stage, writer);
        }
      }
      // btn_name follows the usual string rule: flagged and non-null, or nothing.
      if (obj.btn_nameSpecified) {
        string btnName = obj.btn_name;
        if (btnName != null) {
          pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(btnName, writer);
        }
      }
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a Diffs, usually from inside a field-3 sub-item of ActivityInfiniteConfigRecord. Field
    /// 5 is accepted in both packed and unpacked form.
    /// </summary>
    private static table.ActivityInfiniteConfigStruct.Diffs Read(table.ActivityInfiniteConfigStruct.Diffs obj, pb::ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
          case 1: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if (value != null) {
              obj.name = value;
            }
            obj.nameSpecified = true;
            break;
          }
          case 2: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.score_factor = reader.ReadInt32();
            obj.score_factorSpecified = true;
            break;
          }
          case 3: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.score_award_id = reader.ReadInt32();
            obj.score_award_idSpecified = true;
            break;
          }
          case 4: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.level_require = reader.ReadInt32();
            obj.level_requireSpecified = true;
            break;
          }
          case 5: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Uses the existing stages list, or a new one when absent, to collect the integers
            // read below.
            scg::List<int> stages = obj.stages;
            if (stages == null) {
              stages = new scg::List<int>();
            }
            // Both repeated encodings are accepted. A varint wire type means one value per header,
            // so following field-5 headers are consumed in a loop. A String wire type means a
            // packed block of varints after a length prefix.
            if (reader.WireType != pb::WireType.String) {
              int fieldNumber = reader.FieldNumber;
              do {
                stages.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(reader);
              // HasSubValue stays true while bytes remain inside the packed block. For example, a
              // block of bytes 01 02 03 yields the three values 1, 2 and 3.
              while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, reader)) {
                stages.Add(reader.ReadInt32());
              }
              pb::ProtoReader.EndSubItem(token, reader);
            }
            break;
          }
          case 6: {
            if (obj == null) {
              table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
              pb::ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // A null result leaves btn_name unchanged, but the flag is still set.
            string value = reader.ReadString();
            if (value != null) {
              obj.btn_name = value;
            }
            obj.btn_nameSpecified = true;
            break;
          }
        }
      }
      // A Diffs with no fields on the wire comes back as a default instance, not null.
      if (obj == null) {
        table.ActivityInfiniteConfigStruct.Diffs created = new table.ActivityInfiniteConfigStruct.Diffs();
        pb::ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
    
    /// <summary>
    /// Same layout as the other two config writers: version, serialize_type and max_index as fields
    /// 1 to 3, then ActivityNormalConfigRecord items as repeated field-4 sub-items.
    /// </summary>
    private static void Write(table.ActivityNormalConfig obj, pb::ProtoWriter writer) {
      if (obj.GetType() != typeof(table.ActivityNormalConfig)) {
        ThrowUnexpectedSubtype(typeof(table.ActivityNormalConfig), obj.GetType());
      }
      if (obj.versionSpecified) {
        string version = obj.version;
        if (version != null) {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
          pb::ProtoWriter.WriteString(version, writer);
        }
      }
      if (obj.serialize_typeSpecified) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.serialize_type, writer);
      }
      if (obj.max_indexSpecified) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, writer);
        pb::ProtoWriter.WriteUInt32(obj.max_index, writer);
      }
      // Each record is written by the ActivityNormalConfigRecord overload of Write inside its own
      // length-prefixed frame. A null list writes no field 4.
      scg::List<table.ActivityNormalConfigRecord> records = obj.records;
      if (records != null) {
        foreach(table.ActivityNormalConfigRecord record in records) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
          pb::SubItemToken token = pb::ProtoWriter.StartSubItem(record, writer);
          Write(record, writer);
          pb::ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Stored unknown fields are written last, after every record.
      pb::ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
