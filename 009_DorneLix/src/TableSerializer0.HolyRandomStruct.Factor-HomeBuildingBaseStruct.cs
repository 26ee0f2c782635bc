/*
 * Converts a set of table types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Write method emits the set fields in ascending field-number
 * order and then the stored extension data. Each Read method loops over field headers until the
 * reader reports none left, creating the instance when the first field arrives. It stores each
 * value with its Specified flag and sends unknown field numbers into extension data. HolySlot and
 * HomeBuildingBase share one layout: a version string, two unsigned integers and repeated record
 * sub-messages under field 4, which go through the record overloads of Read and Write. The two
 * Struct types declare no fields, so their data passes only through extension data.
 */
namespace DorneLix
{
  public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
  {
    #region Read table.HolyRandomStruct.Factor
    /// <summary>
    /// Fills a Factor from the current message. Fields 1 to 4 are decoded as Int32 varints into
    /// weight, quality, attr and score, and each one also sets its Specified flag. A non-null
    /// instance is merged into. With null, the method creates an object when the first field
    /// arrives, or after the loop for an empty message. A field seen twice keeps the later value:
    /// weight sent as 4 and then 9 ends as 9.
    /// </summary>
    private static global::table.HolyRandomStruct.Factor Read(global::table.HolyRandomStruct.Factor instance, global::ProtoBuf.ProtoReader source)
    {
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop. Each positive value is a field number, and its case must consume that
      // field's whole payload before the next header is read.
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          // The object is created and registered with the reader through NoteObject before any
          // value is assigned to it. The same guard is repeated in every case because any field,
          // or an unknown one, may be the first on the wire.
          if(instance == null)
          {
            instance = new global::table.HolyRandomStruct.Factor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.weight = source.ReadInt32();
          instance.weightSpecified = true;
          break;
        case 2:
          if(instance == null)
          {
            instance = new global::table.HolyRandomStruct.Factor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.quality = source.ReadInt32();
          instance.qualitySpecified = true;
          break;
        case 3:
          if(instance == null)
          {
            instance = new global::table.HolyRandomStruct.Factor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.attr = source.ReadInt32();
          instance.attrSpecified = true;
          break;
        case 4:
          if(instance == null)
          {
            instance = new global::table.HolyRandomStruct.Factor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.score = source.ReadInt32();
          instance.scoreSpecified = true;
          break;
        // Unknown field numbers are kept, not dropped. AppendExtensionData copies the raw field
        // into the instance's extension store, and ProtoWriter.AppendExtensionData in the matching
        // Write emits it again, so such fields survive a read followed by a write.
        default:
          if(instance == null)
          {
            instance = new global::table.HolyRandomStruct.Factor();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      // When the message is empty the loop body never runs, and this block still returns a new
      // registered instance. A caller passing null therefore never gets null back.
      if(instance == null)
      {
        instance = new global::table.HolyRandomStruct.Factor();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HolySlot
    /// <summary>
    /// Writes a HolySlot as fields 1 to 4 in number order, followed by its extension data. The
    /// writer is expected to be positioned inside the slot's own message. Each record opens and
    /// closes its own nested sub-item here.
    /// </summary>
    private static void Write(global::table.HolySlot instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact HolySlot type is accepted. A subclass instance makes ThrowUnexpectedSubtype
      // throw, because this method writes only the fields declared here. A null instance throws a
      // NullReferenceException at GetType.
      if(instance.GetType() != typeof(global::table.HolySlot)) ThrowUnexpectedSubtype(typeof(global::table.HolySlot), instance.GetType());
// The flag alone is not enough to write field 1. A null version with versionSpecified set writes
// nothing, so a later Read leaves versionSpecified false.
if(instance.versionSpecified)
      {
        var tmp17 = instance.version;
        if(tmp17 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp17, dest);
        }
      }
      if(instance.serialize_typeSpecified)
      {
        // serialize_type and max_index are unsigned and written as varints. For example, 300 takes
        // two bytes, 0xAC then 0x02, while any value under 128 takes one byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
      }
      if(instance.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
      }
      // Records have no Specified flag. Each element is written under field 4 with the
      // length-delimited String wire type, and a null or empty list writes no field 4 at all.
      var tmp13 = instance.records;
      if(tmp13 != null)
      {
        var list = tmp13;
        foreach(var item in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          // StartSubItem returns a token that EndSubItem needs in order to finish the length
          // prefix for this record. The two calls must pair around the record Write, which writes
          // only the record's own fields.
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data is appended after all known fields, so unknown fields captured by Read are
      // written back behind them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HolySlot
    /// <summary>
    /// Reads a HolySlot. Fields 1 to 3 fill version, serialize_type and max_index. Field 4 collects
    /// HolySlotRecord sub-messages, and any other field number goes to extension data. The
    /// lazy-creation and empty-message rules are the same as for Factor.
    /// </summary>
    private static global::table.HolySlot Read(global::table.HolySlot instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new global::table.HolySlot();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            // ReadString consumes the payload. A null result leaves the existing version
            // untouched, but versionSpecified is set anyway because the field was present on the
            // wire.
            var tmp18 = source.ReadString();
            if(tmp18 != null) instance.version = tmp18;
          }
          instance.versionSpecified = true;
          break;
        case 2:
          if(instance == null)
          {
            instance = new global::table.HolySlot();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.serialize_type = source.ReadUInt32();
          instance.serialize_typeSpecified = true;
          break;
        case 3:
          if(instance == null)
          {
            instance = new global::table.HolySlot();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.max_index = source.ReadUInt32();
          instance.max_indexSpecified = true;
          break;
        case 4:
          if(instance == null)
          {
            instance = new global::table.HolySlot();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            // A list that already exists on the instance is appended to, so reading into a
            // populated HolySlot adds records rather than replacing them. A new list is made only
            // when the instance has none.
            var tmp14 = instance.records;
            if(tmp14 == null) tmp14 = new global::System.Collections.Generic.List<global::table.HolySlotRecord>();
            // The field number is saved so that TryReadFieldHeader can keep taking consecutive
            // field-4 headers in this one pass. A header with another number is left for the outer
            // loop. Three back-to-back records run the do-while three times.
            int fieldNumber = source.FieldNumber;
            do
            {
              var tmp15 = tmp14;
              var tmp16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Casting null to HolySlotRecord selects the record overload of Read and makes it
              // build a fresh object for each element. StartSubItem and EndSubItem limit that call
              // to the record's own length.
              var tmp16_ = Read((global::table.HolySlotRecord)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp16, source);
              tmp15.Add(tmp16_);
            } while (source.TryReadFieldHeader(fieldNumber));
          }
          break;
        default:
          if(instance == null)
          {
            instance = new global::table.HolySlot();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HolySlot();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HolySlotRecord
    /// <summary>
    /// Writes a HolySlotRecord's fields 1 to 9 in number order, then its extension data. Every
    /// scalar except growth is an Int32 varint, growth is a float, and solid_level_add is a
    /// repeated field.
    /// </summary>
    private static void Write(global::table.HolySlotRecord instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::table.HolySlotRecord)) ThrowUnexpectedSubtype(typeof(global::table.HolySlotRecord), instance.GetType());
if(instance.record_keySpecified)
      {
        // WriteInt32 with the Variant wire type encodes a negative value as a ten-byte varint. A
        // record_key of -1 therefore costs ten bytes, while 1 costs one.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
      }
      if(instance.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
      }
      if(instance.stypeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.stype, dest);
      }
      if(instance.sidSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.sid, dest);
      }
      if(instance.fixSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.fix, dest);
      }
      if(instance.base_valueSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.base_value, dest);
      }
      if(instance.growthSpecified)
      {
        // growth must use the Fixed32 wire type to match WriteSingle, which writes four
        // little-endian bytes. ReadSingle in case 7 of the Read below expects the same four bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(instance.growth, dest);
      }
      if(instance.scoreSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.score, dest);
      }
      // solid_level_add is written unpacked: each element gets its own field-9 header, so [3, 5]
      // becomes two header-and-value pairs. A null list writes no field 9. The Read below accepts
      // both this form and the packed form.
      var tmp72 = instance.solid_level_add;
      if(tmp72 != null)
      {
        var list =     tmp72;
        foreach(int tmp75 in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp75, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HolySlotRecord
    /// <summary>
    /// Reads a HolySlotRecord. Fields 1 to 8 are single scalars, with growth read as a float. Field
    /// 9 adds Int32 values to the solid_level_add list, and other numbers go to extension data. As
    /// elsewhere, a repeated scalar field keeps its last value.
    /// </summary>
    private static global::table.HolySlotRecord Read(global::table.HolySlotRecord instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.record_key = source.ReadInt32();
          instance.record_keySpecified = true;
          break;
        case 2:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.id = source.ReadInt32();
          instance.idSpecified = true;
          break;
        case 3:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.stype = source.ReadInt32();
          instance.stypeSpecified = true;
          break;
        case 4:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.sid = source.ReadInt32();
          instance.sidSpecified = true;
          break;
        case 5:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.fix = source.ReadInt32();
          instance.fixSpecified = true;
          break;
        case 6:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.base_value = source.ReadInt32();
          instance.base_valueSpecified = true;
          break;
        case 7:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.growth = source.ReadSingle();
          instance.growthSpecified = true;
          break;
        case 8:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.score = source.ReadInt32();
          instance.scoreSpecified = true;
          break;
        case 9:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp73 = instance.solid_level_add;
            if(tmp73 == null) tmp73 = new global::System.Collections.Generic.List<int>();
            // Field 9 may arrive unpacked, with each value under its own Variant header, or
            // packed, as one length-delimited block. The wire type of the current header chooses
            // the branch.
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int fieldNumber = source.FieldNumber;
              // The unpacked branch reads consecutive field-9 headers in one go. For the values 3
              // and 5 the do-while runs twice and adds both.
              do {tmp73.Add((int)source.ReadInt32());} while(source.TryReadFieldHeader(fieldNumber));
            } else {
              // The packed branch treats the block as a sub-item and reads varints until
              // HasSubValue reports the end of the block. EndSubItem then returns the reader to
              // the enclosing record.
              var tmp74 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {tmp73.Add(source.ReadInt32());}
              global::ProtoBuf.ProtoReader.EndSubItem(tmp74, source);
            }
          }
          break;
        default:
          if(instance == null)
          {
            instance = new global::table.HolySlotRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HolySlotRecord();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HolySlotStruct
    /// <summary>
    /// HolySlotStruct has no declared fields here, so writing it emits only the extension data kept
    /// from an earlier Read, after the same exact-type check.
    /// </summary>
    private static void Write(global::table.HolySlotStruct instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::table.HolySlotStruct)) ThrowUnexpectedSubtype(typeof(global::table.HolySlotStruct), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HolySlotStruct
    /// <summary>
    /// Every field number falls into the default case. All of a HolySlotStruct's fields are
    /// therefore kept as extension data, which the matching Write emits again.
    /// </summary>
    private static global::table.HolySlotStruct Read(global::table.HolySlotStruct instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        default:
          if(instance == null)
          {
            instance = new global::table.HolySlotStruct();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HolySlotStruct();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HomeBuildingBase
    /// <summary>
    /// Writes a HomeBuildingBase with the same layout as HolySlot: version as field 1,
    /// serialize_type as 2 and max_index as 3. Records follow as field-4 HomeBuildingBaseRecord
    /// sub-items, then extension data.
    /// </summary>
    private static void Write(global::table.HomeBuildingBase instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::table.HomeBuildingBase)) ThrowUnexpectedSubtype(typeof(global::table.HomeBuildingBase), instance.GetType());
if(instance.versionSpecified)
      {
        var tmp5 = instance.version;
        if(tmp5 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
        }
      }
      if(instance.serialize_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
      }
      if(instance.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
      }
      var tmp1 = instance.records;
      if(tmp1 != null)
      {
        var list = tmp1;
        foreach(var item in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          // The overload is chosen by the element type, so this calls the HomeBuildingBaseRecord
          // Write rather than recursing into this method.
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HomeBuildingBase
    /// <summary>
    /// Reads a HomeBuildingBase in the same way as HolySlot. Field 4 elements are read as
    /// HomeBuildingBaseRecord sub-messages, and a version read as null leaves the old value while
    /// still setting versionSpecified.
    /// </summary>
    private static global::table.HomeBuildingBase Read(global::table.HomeBuildingBase instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBase();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp6 = source.ReadString();
            if(tmp6 != null) instance.version = tmp6;
          }
          instance.versionSpecified = true;
          break;
        case 2:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBase();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.serialize_type = source.ReadUInt32();
          instance.serialize_typeSpecified = true;
          break;
        case 3:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBase();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.max_index = source.ReadUInt32();
          instance.max_indexSpecified = true;
          break;
        case 4:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBase();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp2 = instance.records;
            if(tmp2 == null) tmp2 = new global::System.Collections.Generic.List<global::table.HomeBuildingBaseRecord>();
            // Consecutive field-4 headers are consumed here in one loop. If another field comes
            // between two record runs, the outer loop returns to case 4 and appends to the same
            // instance list.
            int fieldNumber = source.FieldNumber;
            do
            {
              var tmp3 = tmp2;
              var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // The null cast selects the HomeBuildingBaseRecord Read and gives each element its
              // own new object, limited to the sub-item's length.
              var tmp4_ = Read((global::table.HomeBuildingBaseRecord)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
              tmp3.Add(tmp4_);
            } while (source.TryReadFieldHeader(fieldNumber));
          }
          break;
        default:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBase();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HomeBuildingBase();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HomeBuildingBaseRecord
    /// <summary>
    /// Writes a HomeBuildingBaseRecord as fields 1 to 14 in ascending order, then its extension
    /// data. The four string fields, name, desc, icon and icon_totem, need both their Specified
    /// flag and a non-null value. The integer fields need only their flag.
    /// </summary>
    private static void Write(global::table.HomeBuildingBaseRecord instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::table.HomeBuildingBaseRecord)) ThrowUnexpectedSubtype(typeof(global::table.HomeBuildingBaseRecord), instance.GetType());
if(instance.record_keySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
      }
      if(instance.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
      }
      if(instance.nameSpecified)
      {
        var tmp45 = instance.name;
        if(tmp45 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp45, dest);
        }
      }
      if(instance.descSpecified)
      {
        var tmp50 = instance.desc;
        if(tmp50 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp50, dest);
        }
      }
      if(instance.can_destorySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.can_destory, dest);
      }
      if(instance.typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
      }
      if(instance.level_limitSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.level_limit, dest);
      }
      if(instance.build_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.build_type, dest);
      }
      if(instance.iconSpecified)
      {
        var tmp75 = instance.icon;
        if(tmp75 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp75, dest);
        }
      }
      if(instance.icon_totemSpecified)
      {
        var tmp80 = instance.icon_totem;
        if(tmp80 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp80, dest);
        }
      }
      if(instance.count_limitSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.count_limit, dest);
      }
      // common_param has no Specified flag and is written whenever the list is non-null, with one
      // field-12 header per element. It sits between fields 11 and 13 so that field numbers stay
      // ascending.
      var tmp87 = instance.common_param;
      if(tmp87 != null)
      {
        var list =     tmp87;
        foreach(int tmp90 in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp90, dest);
        }
      }
      if(instance.config_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.config_id, dest);
      }
      if(instance.level_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.level_id, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HomeBuildingBaseRecord
    /// <summary>
    /// Reads a HomeBuildingBaseRecord. The string fields 3, 4, 9 and 10 replace their value only
    /// when ReadString is non-null. Field 12 adds to the common_param list in either packed or
    /// unpacked form, and unknown numbers go to extension data.
    /// </summary>
    private static global::table.HomeBuildingBaseRecord Read(global::table.HomeBuildingBaseRecord instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.record_key = source.ReadInt32();
          instance.record_keySpecified = true;
          break;
        case 2:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.id = source.ReadInt32();
          instance.idSpecified = true;
          break;
        case 3:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp46 = source.ReadString();
            if(tmp46 != null) instance.name = tmp46;
          }
          instance.nameSpecified = true;
          break;
        case 4:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp51 = source.ReadString();
            if(tmp51 != null) instance.desc = tmp51;
          }
          instance.descSpecified = true;
          break;
        case 5:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.can_destory = source.ReadInt32();
          instance.can_destorySpecified = true;
          break;
        case 6:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.type = source.ReadInt32();
          instance.typeSpecified = true;
          break;
        case 7:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.level_limit = source.ReadInt32();
          instance.level_limitSpecified = true;
          break;
        case 8:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.build_type = source.ReadInt32();
          instance.build_typeSpecified = true;
          break;
        case 9:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp76 = source.ReadString();
            if(tmp76 != null) instance.icon = tmp76;
          }
          instance.iconSpecified = true;
          break;
        case 10:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp81 = source.ReadString();
            if(tmp81 != null) instance.icon_totem = tmp81;
          }
          instance.icon_totemSpecified = true;
          break;
        case 11:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.count_limit = source.ReadInt32();
          instance.count_limitSpecified = true;
          break;
        case 12:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          {
            var tmp88 = instance.common_param;
            if(tmp88 == null) tmp88 = new global::System.Collections.Generic.List<int>();
            // As with solid_level_add, a String wire type marks a packed block of varints. Any
            // other wire type means one value per field-12 header.
            if (source.WireType != global::ProtoBuf.WireType.String) {
              int fieldNumber = source.FieldNumber;
              do {tmp88.Add((int)source.ReadInt32());} while(source.TryReadFieldHeader(fieldNumber));
            } else {
              var tmp89 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {tmp88.Add(source.ReadInt32());}
              global::ProtoBuf.ProtoReader.EndSubItem(tmp89, source);
            }
          }
          break;
        case 13:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.config_id = source.ReadInt32();
          instance.config_idSpecified = true;
          break;
        case 14:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.level_id = source.ReadInt32();
          instance.level_idSpecified = true;
          break;
        default:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseRecord();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HomeBuildingBaseRecord();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
    #region Write table.HomeBuildingBaseStruct
    /// <summary>
    /// HomeBuildingBaseStruct declares no fields here, so after the exact-type check only extension
    /// data is written.
    /// </summary>
    private static void Write(global::table.HomeBuildingBaseStruct instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::table.HomeBuildingBaseStruct)) ThrowUnexpectedSubtype(typeof(global::table.HomeBuildingBaseStruct), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read table.HomeBuildingBaseStruct
    /// <summary>
    /// With no known field numbers, every field of a HomeBuildingBaseStruct goes through the
    /// default case into extension data. An empty message still yields a new registered instance.
    /// </summary>
    private static global::table.HomeBuildingBaseStruct Read(global::table.HomeBuildingBaseStruct instance, global::ProtoBuf.ProtoReader source)
    {
      int num; while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        default:
          if(instance == null)
          {
            instance = new global::table.HomeBuildingBaseStruct();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new global::table.HomeBuildingBaseStruct();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    #endregion
  }
}
