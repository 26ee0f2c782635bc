/*
 * Protocol Buffers encoding and decoding for a set of table types, done with the protobuf-net
 * ProtoWriter and ProtoReader: animation tables with their records and bubble offset, announcement
 * tables with their records, an Adjust config record, and two structs that have no known fields.
 * Each Write checks that the object is exactly its declared type, emits its known fields in
 * field-number order, and ends with any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the current message ends, and creates its object only when the first
 * field arrives or at the end. Table types nest their records as length-delimited sub-messages, so
 * a table's Write and Read call the record's Write and Read between StartSubItem and EndSubItem.
 */
namespace DorneLix
{
  public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Emits up to four string fields, numbered 1 to 4 in declaration order, followed by extension
    /// data. A field is written only when its Specified flag is true and its value is non-null, so
    /// a default-constructed record produces only whatever extension data it carries.
    /// </summary>
    private static void Write(global::table.AdjustConfigRecord obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The check is on the exact runtime type, so a derived class throws here before any bytes
      // reach the writer.
      if ((object) obj.GetType() != typeof (global::table.AdjustConfigRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AdjustConfigRecord), obj.GetType());
      // The Specified flag, not the value, decides presence. A non-empty string whose flag is
      // false is still left out of the output.
      if (obj.record_keySpecified)
      {
        string text = obj.record_key;
        // A flag that is true over a null string also writes nothing. When such a record is read
        // back, that flag stays false.
        if (text != null)
        {
          // Field 1 with wire type String encodes as the single tag byte (1 << 3) | 2 = 0x0A,
          // followed by a varint length and the UTF-8 bytes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      // Same pattern as field 1. Here the tag byte is (2 << 3) | 2 = 0x12.
      if (obj.token_eventSpecified)
      {
        string text = obj.token_event;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.token_androidSpecified)
      {
        string text = obj.token_android;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.token_iosSpecified)
      {
        string text = obj.token_ios;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      // Unknown fields that Read stored through AppendExtensionData are replayed after the known
      // ones, so a decode-then-encode round trip keeps fields this code does not name.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes into obj, or into a new instance when obj is null. Because a passed-in obj is filled
    /// rather than replaced, any field missing from the input keeps its earlier value.
    /// </summary>
    private static global::table.AdjustConfigRecord Read(global::table.AdjustConfigRecord obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the stream or of the current sub-message, which
      // ends the loop. Fields may arrive in any order. If a field number repeats, the later value
      // wins.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The instance is created lazily on the first field of any kind. NoteObject registers
            // it with the reader before its fields are set, so reference tracking in the reader
            // can see it.
            if (obj == null)
            {
              global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
              global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
              obj = adjustConfigRecord;
            }
            string recordKey = reader.ReadString();
            // If ReadString gives null, the old value stays but the flag below is still set to
            // true.
            if (recordKey != null)
              obj.record_key = recordKey;
            obj.record_keySpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
              global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
              obj = adjustConfigRecord;
            }
            string tokenEvent = reader.ReadString();
            if (tokenEvent != null)
              obj.token_event = tokenEvent;
            obj.token_eventSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
              global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
              obj = adjustConfigRecord;
            }
            string tokenAndroid = reader.ReadString();
            if (tokenAndroid != null)
              obj.token_android = tokenAndroid;
            obj.token_androidSpecified = true;
            break;
          case 4:
            if (obj == null)
            {
              global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
              global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
              obj = adjustConfigRecord;
            }
            string tokenIos = reader.ReadString();
            if (tokenIos != null)
              obj.token_ios = tokenIos;
            obj.token_iosSpecified = true;
            break;
          // An unrecognised field number, for example 5, is not discarded. It is copied into the
          // object's extension data, and the matching Write emits it again.
          default:
            if (obj == null)
            {
              global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
              global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
              obj = adjustConfigRecord;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      // Input with no fields at all still yields a fresh, registered instance, so callers of Read
      // never get null back.
      if (obj == null)
      {
        global::table.AdjustConfigRecord adjustConfigRecord = new global::table.AdjustConfigRecord();
        global::ProtoBuf.ProtoReader.NoteObject(adjustConfigRecord, reader);
        obj = adjustConfigRecord;
      }
      return obj;
    }

    /// <summary>
    /// This type has no known fields, so its encoding is only the extension data it carries.
    /// </summary>
    private static void Write(global::table.AdjustConfigStruct obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.AdjustConfigStruct))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AdjustConfigStruct), obj.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field, whatever its number, goes into extension data. An input with fields 1 and 2
    /// keeps both there, and Write re-emits both.
    /// </summary>
    private static global::table.AdjustConfigStruct Read(global::table.AdjustConfigStruct obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          global::table.AdjustConfigStruct adjustConfigStruct = new global::table.AdjustConfigStruct();
          global::ProtoBuf.ProtoReader.NoteObject(adjustConfigStruct, reader);
          obj = adjustConfigStruct;
        }
        reader.AppendExtensionData(obj);
      }
      if (obj == null)
      {
        global::table.AdjustConfigStruct adjustConfigStruct = new global::table.AdjustConfigStruct();
        global::ProtoBuf.ProtoReader.NoteObject(adjustConfigStruct, reader);
        obj = adjustConfigStruct;
      }
      return obj;
    }

    /// <summary>
    /// Writes the table header fields 1 to 3 and then every record as a repeated sub-message under
    /// field 4.
    /// </summary>
    private static void Write(global::table.Anim obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.Anim))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.Anim), obj.GetType());
      if (obj.versionSpecified)
      {
        string text = obj.version;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      // serialize_type is written as an unsigned varint. For example, 300 becomes the two bytes
      // 0xAC 0x02.
      if (obj.serialize_typeSpecified)
      {
        uint value = obj.serialize_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
      }
      if (obj.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
      }
      // A null or empty records list writes nothing for field 4. It has no Specified flag.
      global::System.Collections.Generic.List<global::table.AnimRecord> records = obj.records;
      if (records != null)
      {
        global::System.Collections.Generic.List<global::table.AnimRecord> list = records;
        // Each element gets its own field-4 header, so records are written one after another and
        // in list order.
        foreach (global::table.AnimRecord animRecord in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested Write. The writer uses them to produce
          // the length prefix for the record's bytes, so the record's Write must run between the
          // two calls.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(animRecord, writer);
          global::DorneLix.TableSerializer0.Write(animRecord, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the table header and all record sub-messages. The order of records in the input is
    /// kept.
    /// </summary>
    private static global::table.Anim Read(global::table.Anim obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::table.Anim anim = new global::table.Anim();
              global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
              obj = anim;
            }
            string version = reader.ReadString();
            if (version != null)
              obj.version = version;
            obj.versionSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              global::table.Anim anim = new global::table.Anim();
              global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
              obj = anim;
            }
            // A varint field such as this one has no Specified check on input. Reading it at all
            // marks it present.
            obj.serialize_type = reader.ReadUInt32();
            obj.serialize_typeSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              global::table.Anim anim = new global::table.Anim();
              global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
              obj = anim;
            }
            obj.max_index = reader.ReadUInt32();
            obj.max_indexSpecified = true;
            break;
          case 4:
            if (obj == null)
            {
              global::table.Anim anim = new global::table.Anim();
              global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
              obj = anim;
            }
            global::System.Collections.Generic.List<global::table.AnimRecord> animRecordList = obj.records;
            if (animRecordList == null)
              animRecordList = new global::System.Collections.Generic.List<global::table.AnimRecord>();
            // The current field number is saved so that TryReadFieldHeader consumes the next
            // header only when it is field 4 again. Otherwise the loop stops, and the outer while
            // reads that header.
            int fieldNumber = reader.FieldNumber;
            do
            {
              // StartSubItem limits the reader to the record's length prefix. This makes the
              // nested Read see a header of 0 at the record's end, and EndSubItem then moves past
              // it.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Null is passed, so each record decodes into its own new AnimRecord rather than
              // merging into another.
              global::table.AnimRecord animRecord = global::DorneLix.TableSerializer0.Read((global::table.AnimRecord) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              animRecordList.Add(animRecord);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (obj == null)
            {
              global::table.Anim anim = new global::table.Anim();
              global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
              obj = anim;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      if (obj == null)
      {
        global::table.Anim anim = new global::table.Anim();
        global::ProtoBuf.ProtoReader.NoteObject(anim, reader);
        obj = anim;
      }
      return obj;
    }

    /// <summary>
    /// Writes up to fourteen fields: int and string scalars, floats as Fixed32, a nested bubble
    /// offset as field 11 and repeated clip names as field 14, then extension data.
    /// </summary>
    private static void Write(global::table.AnimRecord obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.AnimRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AnimRecord), obj.GetType());
      if (obj.record_keySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 uses a plain varint, not zigzag, so a negative record_key takes ten bytes on
        // the wire, while 1 takes one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
      }
      if (obj.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
      }
      if (obj.prefabSpecified)
      {
        string text = obj.prefab;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.body_scaleSpecified)
      {
        float value = obj.body_scale;
        // Fixed32 floats always take four little-endian bytes after the tag. For field 4 the tag
        // is (4 << 3) | 5 = 0x25, so each such field costs five bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
      }
      if (obj.body_heightSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.body_height, writer);
      }
      if (obj.body_radiusSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.body_radius, writer);
      }
      if (obj.collider_y_offsetSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.collider_y_offset, writer);
      }
      if (obj.strike_factorSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.strike_factor, writer);
      }
      if (obj.anim_prefixSpecified)
      {
        string text = obj.anim_prefix;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.perceptionSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.perception, writer);
      }
      // bubble_offset has no Specified flag. It is written whenever it is non-null, even when both
      // of its own flags are false, which gives a field-11 header with a zero length.
      global::table.AnimStruct.Bubble_offset bubbleOffset = obj.bubble_offset;
      if (bubbleOffset != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(bubbleOffset, writer);
        global::DorneLix.TableSerializer0.Write(bubbleOffset, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.exhibit_prefabSpecified)
      {
        string text = obj.exhibit_prefab;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.exhibit_scaleSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.exhibit_scale, writer);
      }
      // A null or empty clip list adds nothing. Otherwise each string gets its own tag, (14 << 3)
      // | 2 = 0x72, in list order.
      global::System.Collections.Generic.List<string> exhibitClips = obj.exhibit_clips;
      if (exhibitClips != null)
      {
        global::System.Collections.Generic.List<string> list = exhibitClips;
        foreach (string clip in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(clip, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an AnimRecord, merging into obj when one is passed. The table-level Read always
    /// passes null.
    /// </summary>
    private static global::table.AnimRecord Read(global::table.AnimRecord obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.record_key = reader.ReadInt32();
            obj.record_keySpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.id = reader.ReadInt32();
            obj.idSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            string prefab = reader.ReadString();
            if (prefab != null)
              obj.prefab = prefab;
            obj.prefabSpecified = true;
            break;
          case 4:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            // ReadSingle consumes the four-byte Fixed32 payload that WriteSingle produced.
            obj.body_scale = reader.ReadSingle();
            obj.body_scaleSpecified = true;
            break;
          case 5:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.body_height = reader.ReadSingle();
            obj.body_heightSpecified = true;
            break;
          case 6:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.body_radius = reader.ReadSingle();
            obj.body_radiusSpecified = true;
            break;
          case 7:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.collider_y_offset = reader.ReadSingle();
            obj.collider_y_offsetSpecified = true;
            break;
          case 8:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.strike_factor = reader.ReadSingle();
            obj.strike_factorSpecified = true;
            break;
          case 9:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            string animPrefix = reader.ReadString();
            if (animPrefix != null)
              obj.anim_prefix = animPrefix;
            obj.anim_prefixSpecified = true;
            break;
          case 10:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.perception = reader.ReadInt32();
            obj.perceptionSpecified = true;
            break;
          case 11:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            // The existing offset, if any, is passed on so the sub-message merges into it. An x or
            // y missing from this occurrence keeps its earlier value.
            global::table.AnimStruct.Bubble_offset existingOffset = obj.bubble_offset;
            global::ProtoBuf.SubItemToken bubbleToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // When no offset existed yet, the Bubble_offset Read creates one, because it ends with
            // a fallback creation. Its result is therefore an instance either way.
            global::table.AnimStruct.Bubble_offset bubble_offset = global::DorneLix.TableSerializer0.Read(existingOffset, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(bubbleToken, reader);
            global::table.AnimStruct.Bubble_offset bubbleOffset = bubble_offset;
            if (bubbleOffset == null)
              break;
            // Storing the result covers the case where the Bubble_offset Read created a new
            // instance. When an offset already existed, the same object comes back.
            obj.bubble_offset = bubbleOffset;
            break;
          case 12:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            string exhibitPrefab = reader.ReadString();
            if (exhibitPrefab != null)
              obj.exhibit_prefab = exhibitPrefab;
            obj.exhibit_prefabSpecified = true;
            break;
          case 13:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            obj.exhibit_scale = reader.ReadSingle();
            obj.exhibit_scaleSpecified = true;
            break;
          case 14:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            global::System.Collections.Generic.List<string> stringList = obj.exhibit_clips;
            if (stringList == null)
              stringList = new global::System.Collections.Generic.List<string>();
            // Same run-reading as the table records. Consecutive field-14 strings are read
            // together, and TryReadFieldHeader stops at the first header with another number.
            int fieldNumber = reader.FieldNumber;
            do
            {
              string clip = reader.ReadString();
              stringList.Add(clip);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (obj == null)
            {
              global::table.AnimRecord animRecord = new global::table.AnimRecord();
              global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
              obj = animRecord;
            }
            // Unknown fields in a record are kept per record, so each record's Write re-emits its
            // own.
            reader.AppendExtensionData(obj);
            break;
        }
      }
      if (obj == null)
      {
        global::table.AnimRecord animRecord = new global::table.AnimRecord();
        global::ProtoBuf.ProtoReader.NoteObject(animRecord, reader);
        obj = animRecord;
      }
      return obj;
    }

    /// <summary>
    /// Like AdjustConfigStruct, this type has no known fields of its own.
    /// </summary>
    private static void Write(global::table.AnimStruct obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.AnimStruct))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AnimStruct), obj.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field read here goes to extension data. An empty input still returns a new, registered
    /// instance.
    /// </summary>
    private static global::table.AnimStruct Read(global::table.AnimStruct obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          global::table.AnimStruct animStruct = new global::table.AnimStruct();
          global::ProtoBuf.ProtoReader.NoteObject(animStruct, reader);
          obj = animStruct;
        }
        reader.AppendExtensionData(obj);
      }
      if (obj == null)
      {
        global::table.AnimStruct animStruct = new global::table.AnimStruct();
        global::ProtoBuf.ProtoReader.NoteObject(animStruct, reader);
        obj = animStruct;
      }
      return obj;
    }

    /// <summary>
    /// Writes x and y as Fixed32 fields 1 and 2. With both flags set, the body is 10 bytes: tags
    /// 0x0D and 0x15, each followed by four float bytes.
    /// </summary>
    private static void Write(global::table.AnimStruct.Bubble_offset obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.AnimStruct.Bubble_offset))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AnimStruct.Bubble_offset), obj.GetType());
      if (obj.xSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.x, writer);
      }
      if (obj.ySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.y, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes x and y into obj. When called from the AnimRecord Read, obj is the record's existing
    /// offset, so fields absent here are left unchanged.
    /// </summary>
    private static global::table.AnimStruct.Bubble_offset Read(global::table.AnimStruct.Bubble_offset obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::table.AnimStruct.Bubble_offset bubbleOffset = new global::table.AnimStruct.Bubble_offset();
              global::ProtoBuf.ProtoReader.NoteObject(bubbleOffset, reader);
              obj = bubbleOffset;
            }
            // Setting the flag along with the value makes the AnimRecord Write emit x again on the
            // next encode.
            obj.x = reader.ReadSingle();
            obj.xSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              global::table.AnimStruct.Bubble_offset bubbleOffset = new global::table.AnimStruct.Bubble_offset();
              global::ProtoBuf.ProtoReader.NoteObject(bubbleOffset, reader);
              obj = bubbleOffset;
            }
            obj.y = reader.ReadSingle();
            obj.ySpecified = true;
            break;
          default:
            if (obj == null)
            {
              global::table.AnimStruct.Bubble_offset bubbleOffset = new global::table.AnimStruct.Bubble_offset();
              global::ProtoBuf.ProtoReader.NoteObject(bubbleOffset, reader);
              obj = bubbleOffset;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      if (obj == null)
      {
        global::table.AnimStruct.Bubble_offset bubbleOffset = new global::table.AnimStruct.Bubble_offset();
        global::ProtoBuf.ProtoReader.NoteObject(bubbleOffset, reader);
        obj = bubbleOffset;
      }
      return obj;
    }

    /// <summary>
    /// Same layout as the Anim table: version, serialize_type and max_index as fields 1 to 3, then
    /// each AnnouncementRecord as a field-4 sub-message.
    /// </summary>
    private static void Write(global::table.Announcement obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.Announcement))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.Announcement), obj.GetType());
      if (obj.versionSpecified)
      {
        string text = obj.version;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.serialize_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
      }
      if (obj.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
      }
      global::System.Collections.Generic.List<global::table.AnnouncementRecord> records = obj.records;
      if (records != null)
      {
        global::System.Collections.Generic.List<global::table.AnnouncementRecord> list = records;
        foreach (global::table.AnnouncementRecord announcementRecord in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          // As with Anim, the nested Write has to sit between StartSubItem and EndSubItem so the
          // record's length prefix can be produced.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(announcementRecord, writer);
          global::DorneLix.TableSerializer0.Write(announcementRecord, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an Announcement table. It has the same lazy creation, merge and fallback rules as
    /// the Anim Read.
    /// </summary>
    private static global::table.Announcement Read(global::table.Announcement obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::table.Announcement announcement = new global::table.Announcement();
              global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
              obj = announcement;
            }
            string version = reader.ReadString();
            if (version != null)
              obj.version = version;
            obj.versionSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              global::table.Announcement announcement = new global::table.Announcement();
              global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
              obj = announcement;
            }
            obj.serialize_type = reader.ReadUInt32();
            obj.serialize_typeSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              global::table.Announcement announcement = new global::table.Announcement();
              global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
              obj = announcement;
            }
            obj.max_index = reader.ReadUInt32();
            obj.max_indexSpecified = true;
            break;
          case 4:
            if (obj == null)
            {
              global::table.Announcement announcement = new global::table.Announcement();
              global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
              obj = announcement;
            }
            global::System.Collections.Generic.List<global::table.AnnouncementRecord> announcementRecordList = obj.records;
            if (announcementRecordList == null)
              announcementRecordList = new global::System.Collections.Generic.List<global::table.AnnouncementRecord>();
            // The saved field number lets TryReadFieldHeader gather consecutive field-4 records
            // and stop at the first header with a different number.
            int fieldNumber = reader.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Each record is decoded into a fresh instance through the AnnouncementRecord
              // overload of Read, within the sub-item bounds set just above.
              global::table.AnnouncementRecord announcementRecord = global::DorneLix.TableSerializer0.Read((global::table.AnnouncementRecord) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              announcementRecordList.Add(announcementRecord);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (obj == null)
            {
              global::table.Announcement announcement = new global::table.Announcement();
              global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
              obj = announcement;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      if (obj == null)
      {
        global::table.Announcement announcement = new global::table.Announcement();
        global::ProtoBuf.ProtoReader.NoteObject(announcement, reader);
        obj = announcement;
      }
      return obj;
    }

    /// <summary>
    /// Writes record_key and id as varints, then open_flags as repeated varints under field 3, then
    /// seven optional strings as fields 4 to 10, then extension data.
    /// </summary>
    private static void Write(global::table.AnnouncementRecord obj, global::ProtoBuf.ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (global::table.AnnouncementRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.AnnouncementRecord), obj.GetType());
      if (obj.record_keySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
      }
      if (obj.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
      }
      // open_flags is written unpacked, with one tag per element and no Specified flag. For
      // example, [1, 2] becomes 0x18 0x01 0x18 0x02, and a null or empty list writes nothing.
      global::System.Collections.Generic.List<int> openFlags = obj.open_flags;
      if (openFlags != null)
      {
        foreach (int flag in openFlags)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          // A negative flag value, like any negative WriteInt32 value, is encoded as a ten-byte
          // varint.
          global::ProtoBuf.ProtoWriter.WriteInt32(flag, writer);
        }
      }
      if (obj.iconSpecified)
      {
        string text = obj.icon;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.titleSpecified)
      {
        string text = obj.title;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.short_descSpecified)
      {
        string text = obj.short_desc;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.descSpecified)
      {
        string text = obj.desc;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.linkSpecified)
      {
        string text = obj.link;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      // start and end are written as strings exactly as stored. This code does not parse or check
      // their format.
      if (obj.startSpecified)
      {
        string text = obj.start;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      if (obj.endSpecified)
      {
        string text = obj.end;
        if (text != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
      }
      // Extension data goes last, after field 10, so unknown fields read earlier follow all the
      // known ones in the output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
