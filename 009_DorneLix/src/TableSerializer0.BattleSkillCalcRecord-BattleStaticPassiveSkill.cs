/*
 * Reads and writes a group of table types in protocol buffer wire format using the protobuf-net
 * ProtoReader and ProtoWriter, through static Read and Write overloads picked by argument type.
 * Each Write throws on any runtime subtype, emits only the fields whose Specified flag is set, in
 * ascending field-number order, and then appends stored extension data. Each Read loops over field
 * headers until the reader returns 0. It creates the target only when needed and sets the
 * Specified flag for every field it reads. Nested records are length-prefixed sub-items bracketed
 * by StartSubItem and EndSubItem tokens, so the parent overloads call the record overloads between
 * those calls. Field numbers and wire types in a Write must match the cases in the corresponding
 * Read, or the data is misread or routed to extension data.
 */
namespace DorneLix
{
  public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills value from the current message, or builds a new instance when value is null; callers
    /// pass null to get a fresh object. Fields 1 and 2 are varint Int32 values, fields 3 to 5 are
    /// Fixed32 floats, and any other field number is kept as extension data.
    /// </summary>
    private static table.BattleSkillCalcRecord Read(table.BattleSkillCalcRecord value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop. If a field number repeats, the later value overwrites the earlier one, so
      // the last occurrence wins.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            // The instance is created only when the first field arrives. NoteObject registers it
            // with the reader before any field is set, which is the order protobuf-net reference
            // tracking relies on.
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.record_key = source.ReadInt32();
            // The Specified flag records that the field was present on the wire, and it is what
            // the Write side tests. A zero read from the wire still sets the flag, so an explicit
            // zero is kept apart from an absent field.
            value.record_keySpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.id = source.ReadInt32();
            value.idSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // ReadSingle consumes exactly four little-endian bytes as an IEEE float; for example,
            // bytes 00 00 80 3F give 1.0.
            value.skill_multi = source.ReadSingle();
            value.skill_multiSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.element_multi = source.ReadSingle();
            value.element_multiSpecified = true;
            continue;
          case 5:
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.static_value = source.ReadSingle();
            value.static_valueSpecified = true;
            continue;
          default:
            if (value == null)
            {
              table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // Unrecognised field numbers are copied into the object's extension store instead of
            // being dropped. AppendExtensionData on the Write side emits them again, so unknown
            // fields survive a round trip.
            source.AppendExtensionData(value);
            continue;
        }
      // An empty message produces no headers, so no instance exists yet and one is created here;
      // as a result this method never returns null.
      if (value == null)
      {
        table.BattleSkillCalcRecord instance = new table.BattleSkillCalcRecord();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Only extension data is written, because no known fields are handled for this type.
    /// </summary>
    private static void Write(table.BattleSkillCalcStruct obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The exact-type comparison makes ThrowUnexpectedSubtype throw for any derived class, so a
      // subclass's extra state is never silently written as the base type.
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillCalcStruct))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillCalcStruct), type);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field header, whatever its number, goes to extension data, so the whole content of
    /// this message round-trips unchanged through the Write above.
    /// </summary>
    private static table.BattleSkillCalcStruct Read(table.BattleSkillCalcStruct value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          table.BattleSkillCalcStruct instance = new table.BattleSkillCalcStruct();
          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          value = instance;
        }
        // AppendExtensionData consumes the field's payload as well as storing it, so the next
        // ReadFieldHeader starts at the following field.
        source.AppendExtensionData(value);
      }
      if (value == null)
      {
        table.BattleSkillCalcStruct instance = new table.BattleSkillCalcStruct();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes version, serialize_type and max_index as fields 1 to 3, then each record as its own
    /// nested field-4 message, then extension data.
    /// </summary>
    private static void Write(table.BattleSkillGrowth obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillGrowth))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillGrowth), type);
      // Version is written only when its flag is set and the string is non-null. A set flag with a
      // null string writes nothing, so after a round trip versionSpecified comes back false.
      if (obj.versionSpecified)
      {
        string version = obj.version;
        if (version != null)
        {
          // Field 1 with the length-delimited wire type encodes as tag (1 << 3) | 2 = 10, followed
          // by the UTF-8 byte length and the bytes themselves.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(version, dest);
        }
      }
      if (obj.serialize_typeSpecified)
      {
        // Unsigned varint encoding: for example, serialize_type 300 is written as header byte 16
        // followed by bytes AC 02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
      }
      if (obj.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
      }
      // A null list and an empty list both write nothing, and the two cannot be told apart on the
      // wire. Each element gets its own field-4 header rather than one packed block.
      System.Collections.Generic.List<table.BattleSkillGrowthRecord> records1 = obj.records;
      if (records1 != null)
      {
        foreach (table.BattleSkillGrowthRecord obj1 in records1)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once the
          // nested Write is done. Each token must be ended on the same writer before the next
          // record starts.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
          Write(obj1, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data is appended after all known fields, whatever position the unknown fields
      // held in the bytes originally read.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the BattleSkillGrowth Write: field 1 is a string, fields 2 and 3 are unsigned
    /// varints, field 4 is a repeated nested record, and other numbers go to extension data.
    /// </summary>
    private static table.BattleSkillGrowth Read(table.BattleSkillGrowth value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (value == null)
            {
              table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // If ReadString returns null, any existing version is left untouched, yet
            // versionSpecified is still set to true.
            string str1 = source.ReadString();
            if (str1 != null)
              value.version = str1;
            value.versionSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.serialize_type = source.ReadUInt32();
            value.serialize_typeSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // ReadUInt32 matches the unsigned varint that Write emits for max_index, so values
            // above int.MaxValue are read back without a sign change.
            value.max_index = source.ReadUInt32();
            value.max_indexSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            System.Collections.Generic.List<table.BattleSkillGrowthRecord> records = value.records;
            if (records == null)
              records = new System.Collections.Generic.List<table.BattleSkillGrowthRecord>();
            // The field number is saved so the do-while can take consecutive field-4 headers in
            // one pass. TryReadFieldHeader advances only when the next header matches; otherwise
            // the outer loop reads that header. For example, three back-to-back records are read
            // here in one pass, while a record that follows another field re-enters this case.
            int fieldNumber = source.FieldNumber;
            do
            {
              // Each record is a length-delimited sub-message. StartSubItem limits the reader to
              // the record's bytes, and EndSubItem checks that limit and restores the outer
              // message's position.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the record Read build a new object for every entry, so no two
              // list entries share an instance.
              table.BattleSkillGrowthRecord skillGrowthRecord = Read((table.BattleSkillGrowthRecord) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              records.Add(skillGrowthRecord);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (value == null)
            {
              table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            source.AppendExtensionData(value);
            continue;
        }
      if (value == null)
      {
        table.BattleSkillGrowth instance = new table.BattleSkillGrowth();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes fields 1 to 14 in order: Int32 values as varints, cd, damage_revise_rate and
    /// element_damage_factor as Fixed32 floats, two flagged strings, then three repeated lists that
    /// have no Specified flags.
    /// </summary>
    private static void Write(table.BattleSkillGrowthRecord obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillGrowthRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillGrowthRecord), type);
      if (obj.record_keySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Signed Int32 values are written as plain varints, not zigzag. A negative value therefore
        // takes ten bytes; -1 becomes nine FF bytes followed by 01.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
      }
      if (obj.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
      }
      if (obj.levelSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest);
      }
      if (obj.combat_powerSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.combat_power, dest);
      }
      if (obj.spSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.sp, dest);
      }
      if (obj.cdSpecified)
      {
        // Float fields use the Fixed32 wire type, so header (6 << 3) | 5 = 53 is followed by
        // exactly four bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.cd, dest);
      }
      if (obj.skill_descSpecified)
      {
        string skillDesc = obj.skill_desc;
        if (skillDesc != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(skillDesc, dest);
        }
      }
      // Like skill_desc, this string is skipped when null even if its flag is set.
      if (obj.advance_icon_frameSpecified)
      {
        string advanceIconFrame = obj.advance_icon_frame;
        if (advanceIconFrame != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(advanceIconFrame, dest);
        }
      }
      if (obj.damage_revise_rateSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.damage_revise_rate, dest);
      }
      if (obj.element_damage_switchSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.element_damage_switch, dest);
      }
      if (obj.element_damage_factorSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.element_damage_factor, dest);
      }
      // motion_id is written unpacked, with one field-12 header per element; for example, [3, 5]
      // becomes bytes 60 03 60 05.
      System.Collections.Generic.List<int> motionId = obj.motion_id;
      if (motionId != null)
      {
        foreach (int num in motionId)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      // The string lists are emitted in list order, one field-13 or field-14 header per element,
      // whenever the list is non-null.
      System.Collections.Generic.List<string> skillEffects = obj.skill_effects;
      if (skillEffects != null)
      {
        foreach (string str in skillEffects)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
      }
      System.Collections.Generic.List<string> parameters = obj.parameters;
      if (parameters != null)
      {
        foreach (string str in parameters)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads one record field by field, matching the record Write. It is called by the
    /// BattleSkillGrowth Read with null inside a sub-item, and the sub-item bounds the point at
    /// which ReadFieldHeader returns 0.
    /// </summary>
    private static table.BattleSkillGrowthRecord Read(table.BattleSkillGrowthRecord value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.record_key = source.ReadInt32();
            value.record_keySpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.id = source.ReadInt32();
            value.idSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.level = source.ReadInt32();
            value.levelSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.combat_power = source.ReadInt32();
            value.combat_powerSpecified = true;
            continue;
          case 5:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.sp = source.ReadInt32();
            value.spSpecified = true;
            continue;
          case 6:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // cd, damage_revise_rate and element_damage_factor are read as 4-byte floats to match
            // the Fixed32 headers that Write emits; reading them as varints would misalign every
            // later field.
            value.cd = source.ReadSingle();
            value.cdSpecified = true;
            continue;
          case 7:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // A null string result keeps any previous skill_desc, but the Specified flag is still
            // set.
            string str1 = source.ReadString();
            if (str1 != null)
              value.skill_desc = str1;
            value.skill_descSpecified = true;
            continue;
          case 8:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            string str2 = source.ReadString();
            if (str2 != null)
              value.advance_icon_frame = str2;
            value.advance_icon_frameSpecified = true;
            continue;
          case 9:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.damage_revise_rate = source.ReadSingle();
            value.damage_revise_rateSpecified = true;
            continue;
          case 10:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.element_damage_switch = source.ReadInt32();
            value.element_damage_switchSpecified = true;
            continue;
          case 11:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.element_damage_factor = source.ReadSingle();
            value.element_damage_factorSpecified = true;
            continue;
          case 12:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            System.Collections.Generic.List<int> motionId = value.motion_id;
            if (motionId == null)
              motionId = new System.Collections.Generic.List<int>();
            // Field 12 accepts two encodings. A non-length-delimited wire type means unpacked
            // values with one header each, while a length-delimited wire type means a packed
            // block. Write emits the unpacked form, but packed input is still read.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              // Unpacked path: consecutive field-12 headers are taken in one go, and the continue
              // below skips the packed branch.
              int fieldNumber = source.FieldNumber;
              do
              {
                int num10 = source.ReadInt32();
                motionId.Add(num10);
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // Packed path: the block's length bounds the sub-item, and HasSubValue reports whether
            // varint bytes remain. For example, header 98, length 2, bytes 03 05 yields 3 and then
            // 5.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            {
              int num10 = source.ReadInt32();
              motionId.Add(num10);
            }
            // EndSubItem runs after the block is fully consumed, so the reader resumes at the next
            // outer field.
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            continue;
          case 13:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            System.Collections.Generic.List<string> skillEffects = value.skill_effects;
            if (skillEffects == null)
              skillEffects = new System.Collections.Generic.List<string>();
            // Strings have no packed form, so only the repeated-header loop is needed. A different
            // field number ends the loop and hands control back to the switch.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              string str3 = source.ReadString();
              skillEffects.Add(str3);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 14:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            System.Collections.Generic.List<string> parameters = value.parameters;
            if (parameters == null)
              parameters = new System.Collections.Generic.List<string>();
            // Same repeated-header pattern as field 13, keyed on field 14; entries are added in
            // wire order.
            int fieldNumber2 = source.FieldNumber;
            do
            {
              string str3 = source.ReadString();
              parameters.Add(str3);
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          default:
            if (value == null)
            {
              table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            source.AppendExtensionData(value);
            continue;
        }
      // An empty record message still yields a default instance, so a list built from these reads
      // never holds null entries.
      if (value == null)
      {
        table.BattleSkillGrowthRecord instance = new table.BattleSkillGrowthRecord();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Only extension data is written, so whatever this type carries comes entirely from what its
    /// Read stored.
    /// </summary>
    private static void Write(table.BattleSkillGrowthStruct obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillGrowthStruct))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillGrowthStruct), type);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Sends every field to extension data, like the other struct readers, and returns a new
    /// instance even for an empty message.
    /// </summary>
    private static table.BattleSkillGrowthStruct Read(table.BattleSkillGrowthStruct value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          table.BattleSkillGrowthStruct instance = new table.BattleSkillGrowthStruct();
          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          value = instance;
        }
        source.AppendExtensionData(value);
      }
      if (value == null)
      {
        table.BattleSkillGrowthStruct instance = new table.BattleSkillGrowthStruct();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes fields 1 to 8 in ascending order. type, name, desc and icon are strings that are
    /// skipped when null even if flagged, and range is the only Fixed32 float.
    /// </summary>
    private static void Write(table.BattleSkillRecord obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillRecord))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillRecord), type);
      if (obj.record_keySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
      }
      if (obj.idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
      }
      if (obj.levelSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest);
      }
      if (obj.typeSpecified)
      {
        string type1 = obj.type;
        if (type1 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(type1, dest);
        }
      }
      if (obj.rangeSpecified)
      {
        // Header (5 << 3) | 5 = 45, followed by the four float bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(obj.range, dest);
      }
      if (obj.nameSpecified)
      {
        string name = obj.name;
        if (name != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
      }
      if (obj.descSpecified)
      {
        string desc = obj.desc;
        if (desc != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(desc, dest);
        }
      }
      if (obj.iconSpecified)
      {
        string icon = obj.icon;
        if (icon != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(icon, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the eight fields that the BattleSkillRecord Write emits, using the same wire types;
    /// anything else goes to extension data.
    /// </summary>
    private static table.BattleSkillRecord Read(table.BattleSkillRecord value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.record_key = source.ReadInt32();
            value.record_keySpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.id = source.ReadInt32();
            value.idSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.level = source.ReadInt32();
            value.levelSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // type arrives as a length-delimited string, and a null read keeps the earlier value
            // while still setting typeSpecified.
            string str1 = source.ReadString();
            if (str1 != null)
              value.type = str1;
            value.typeSpecified = true;
            continue;
          case 5:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            value.range = source.ReadSingle();
            value.rangeSpecified = true;
            continue;
          case 6:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            string str2 = source.ReadString();
            if (str2 != null)
              value.name = str2;
            value.nameSpecified = true;
            continue;
          case 7:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            string str3 = source.ReadString();
            if (str3 != null)
              value.desc = str3;
            value.descSpecified = true;
            continue;
          case 8:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            string str4 = source.ReadString();
            if (str4 != null)
              value.icon = str4;
            value.iconSpecified = true;
            continue;
          default:
            if (value == null)
            {
              table.BattleSkillRecord instance = new table.BattleSkillRecord();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              value = instance;
            }
            // Unknown fields are preserved here so that the Write above can emit them again after
            // field 8.
            source.AppendExtensionData(value);
            continue;
        }
      if (value == null)
      {
        table.BattleSkillRecord instance = new table.BattleSkillRecord();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Only extension data is written, as this type has no known fields here.
    /// </summary>
    private static void Write(table.BattleSkillStruct obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleSkillStruct))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleSkillStruct), type);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every header is treated as unknown, and a new instance is returned when value is null and
    /// the message is empty.
    /// </summary>
    private static table.BattleSkillStruct Read(table.BattleSkillStruct value, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          table.BattleSkillStruct instance = new table.BattleSkillStruct();
          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          value = instance;
        }
        source.AppendExtensionData(value);
      }
      if (value == null)
      {
        table.BattleSkillStruct instance = new table.BattleSkillStruct();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Same layout as the BattleSkillGrowth Write: version, serialize_type and max_index as fields
    /// 1 to 3, then each record as a nested field-4 message, then extension data.
    /// </summary>
    private static void Write(table.BattleStaticPassiveSkill obj, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type type = obj.GetType();
      if ((object) type != (object) typeof (table.BattleStaticPassiveSkill))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (table.BattleStaticPassiveSkill), type);
      if (obj.versionSpecified)
      {
        string version = obj.version;
        if (version != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(version, dest);
        }
      }
      if (obj.serialize_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
      }
      if (obj.max_indexSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
      }
      System.Collections.Generic.List<table.BattleStaticPassiveSkillRecord> records1 = obj.records;
      if (records1 != null)
      {
        foreach (table.BattleStaticPassiveSkillRecord obj1 in records1)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          // The length prefix for each record is settled by EndSubItem after the record overload
          // has written its fields.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
          Write(obj1, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data follows every record, so unknown top-level fields come after field 4 in the
      // output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
