/*
 * Converts the equip tables between objects and the protobuf wire format using the protobuf-net
 * reader and writer. Each Write overload emits a type's known fields in ascending field-number
 * order and then its extension data. Each Read overload loops over field headers until the reader
 * reports the end of the current message. Nested types are reached by overload resolution on the
 * static type, and each nested message is bracketed by StartSubItem and EndSubItem on both sides
 * so it is framed by a length prefix. Each scalar field here has a companion Specified flag:
 * readers set it when the field arrives and writers emit the field only when it is set.
 */
using DorneLix;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using table;

namespace DorneLix {
  public sealed partial class TableSerializer0 : TypeModel {

    /// <summary>
    /// Builds an EquipCastRecord from one message, or fills the instance passed in. The loop stops
    /// when ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
    /// Fields 1 to 9 are int32 varints and field 10 is the repeated stages list.
    /// </summary>
    private static table.EquipCastRecord Read(table.EquipCastRecord instance, ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            // Creation is repeated in each case so that an instance supplied by the caller is
            // kept, and a new one exists only once a first field arrives. NoteObject registers the
            // new object with the reader as soon as it exists.
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.record_key = source.ReadInt32();
            // The flag records that field 1 was present, so a 0 read from the stream is still
            // distinct from a field that never appeared. The same pattern follows for every scalar
            // case.
            instance.record_keySpecified = true;
            break;
          case 2:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.id = source.ReadInt32();
            instance.idSpecified = true;
            break;
          case 3:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.equip_id = source.ReadInt32();
            instance.equip_idSpecified = true;
            break;
          case 4:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_equip_id = source.ReadInt32();
            instance.cost_equip_idSpecified = true;
            break;
          case 5:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_equip_cnt = source.ReadInt32();
            instance.cost_equip_cntSpecified = true;
            break;
          case 6:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_prop_id = source.ReadInt32();
            instance.cost_prop_idSpecified = true;
            break;
          case 7:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_prop_cnt = source.ReadInt32();
            instance.cost_prop_cntSpecified = true;
            break;
          case 8:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_money_type = source.ReadInt32();
            instance.cost_money_typeSpecified = true;
            break;
          case 9:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.cost_money_cnt = source.ReadInt32();
            instance.cost_money_cntSpecified = true;
            break;
          case 10:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // Stages values are added to a local list, which starts empty when the record has none
            // yet.
            List<int> stages = instance.stages;
            if ((stages == null)) {
              stages = new List<int>();
            }
            // The wire type decides the layout. A length-delimited header means a packed block of
            // varints, and anything else means one value per header. For example, bytes 52 03 01
            // 02 03 are field 10 packed with length 3, giving 1, 2, 3. Bytes 50 01 50 02 are two
            // unpacked entries, giving 1 then 2.
            if ((source.WireType != WireType.String)) {
              {
                // Keeps the current field number so that TryReadFieldHeader consumes the next
                // header only if it repeats field 10. A header for a different field is left for
                // the outer loop.
                int subField = source.FieldNumber;
                do {
                  stages.Add(source.ReadInt32());
                } while (source.TryReadFieldHeader(subField));
              }
            }
            else {
              // StartSubItem reads the length prefix and limits the reader to that block.
              // HasSubValue stays true until the block's bytes are used up, and EndSubItem returns
              // the reader to the enclosing message.
              SubItemToken stageToken = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                stages.Add(source.ReadInt32());
              }
              ProtoReader.EndSubItem(stageToken, source);
            }
            break;
          // Unknown field numbers are stored as extension data on the instance rather than
          // dropped, and a writer re-emits them through AppendExtensionData.
          default:
            if ((instance == null)) {
              instance = new table.EquipCastRecord();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // A message with no fields still yields a new object, so this reader never returns null.
      if ((instance == null)) {
        instance = new table.EquipCastRecord();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes an EquipCastStruct, which has no known fields here, so only its extension data is
    /// emitted. ThrowUnexpectedSubtype rejects any subclass of the exact type. A null instance
    /// fails on GetType before anything is written.
    /// </summary>
    private static void Write(table.EquipCastStruct instance, ProtoWriter dest) {
      if (((instance).GetType() != typeof(table.EquipCastStruct))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipCastStruct), (instance).GetType());
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an EquipCastStruct. With no known field numbers, every field goes to extension data
    /// for the matching writer to put back.
    /// </summary>
    private static table.EquipCastStruct Read(table.EquipCastStruct instance, ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        // Any header at all forces creation of the instance, and then AppendExtensionData stores
        // that field in the instance's extension data.
        if ((instance == null)) {
          instance = new table.EquipCastStruct();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if ((instance == null)) {
        instance = new table.EquipCastStruct();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes the EquipItem container: version, serialize_type and max_index as fields 1 to 3, then
    /// each record as its own field-4 sub-message, then extension data.
    /// </summary>
    private static void Write(table.EquipItem instance, ProtoWriter dest) {
      if (((instance).GetType() != typeof(table.EquipItem))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItem), (instance).GetType());
      }
      // A string field needs both the flag and a non-null value. A version that is flagged but
      // null writes nothing, so it leaves no trace on the wire.
      if ((instance.versionSpecified)) {
        string tmpValue = instance.version;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      // serialize_type and max_index are unsigned and written as plain varints. For example, 300
      // becomes the two bytes AC 02.
      if ((instance.serialize_typeSpecified)) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.serialize_type, dest);
      }
      if ((instance.max_indexSpecified)) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(instance.max_index, dest);
      }
      {
        // A null records list writes no field 4 at all, which produces the same bytes as an empty
        // list.
        List<table.EquipItemRecord> tmpValue = instance.records;
        if ((tmpValue != null)) {
          // The enumerator is disposed in the finally block so it is released even when a nested
          // Write throws.
          List<table.EquipItemRecord>.Enumerator en = tmpValue.GetEnumerator();
          try {
            while (en.MoveNext()) {
              // Each record repeats the field-4 header with wire type String, whose key byte is 22
              // hex. EndSubItem writes the length of the bytes produced since StartSubItem.
              ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
              SubItemToken token = ProtoWriter.StartSubItem(en.Current, dest);
              Write(en.Current, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally {
            en.Dispose();
          }
        }
      }
      // Extension data goes after all known fields, so unknown fields read earlier are written
      // back with this item.
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an EquipItem. Case 4 reads one EquipItemRecord per matching header, passing null so
    /// that each entry becomes a new object.
    /// </summary>
    private static table.EquipItem Read(table.EquipItem instance, ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if ((instance == null)) {
              instance = new table.EquipItem();
              ProtoReader.NoteObject(instance, source);
            }
            // The read string is checked for null before assignment, but versionSpecified is set
            // either way because the field was present on the wire.
            string version = source.ReadString();
            if ((version != null)) {
              instance.version = version;
            }
            instance.versionSpecified = true;
            break;
          case 2:
            if ((instance == null)) {
              instance = new table.EquipItem();
              ProtoReader.NoteObject(instance, source);
            }
            instance.serialize_type = source.ReadUInt32();
            instance.serialize_typeSpecified = true;
            break;
          case 3:
            if ((instance == null)) {
              instance = new table.EquipItem();
              ProtoReader.NoteObject(instance, source);
            }
            instance.max_index = source.ReadUInt32();
            instance.max_indexSpecified = true;
            break;
          case 4:
            if ((instance == null)) {
              instance = new table.EquipItem();
              ProtoReader.NoteObject(instance, source);
            }
            // Records read here go into a local list, which starts empty when the item has none.
            List<table.EquipItemRecord> records = instance.records;
            if ((records == null)) {
              records = new List<table.EquipItemRecord>();
            }
            {
              // Each field-4 entry is its own length-delimited block. StartSubItem limits the
              // reader to it, and the record reader runs until that block ends. TryReadFieldHeader
              // then pulls in a directly following field 4, so back-to-back records are read in
              // one pass. A field 4 that appears after some other field re-enters this case.
              int subField = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                table.EquipItemRecord item = Read((table.EquipItemRecord)null, source);
                ProtoReader.EndSubItem(token, source);
                records.Add(item);
              } while (source.TryReadFieldHeader(subField));
            }
            break;
          // Unknown fields are handled the same way as in the cast record reader and are kept as
          // extension data.
          default:
            if ((instance == null)) {
              instance = new table.EquipItem();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // Gives a non-null result for an empty item message.
      if ((instance == null)) {
        instance = new table.EquipItem();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes one EquipItemRecord, fields 1 through 25, with each scalar gated by its Specified
    /// flag. Values written with WriteInt32 are sign-extended, so a negative number such as -1
    /// takes ten varint bytes.
    /// </summary>
    private static void Write(table.EquipItemRecord instance, ProtoWriter dest) {
      if (((instance).GetType() != typeof(table.EquipItemRecord))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItemRecord), (instance).GetType());
      }
      if ((instance.record_keySpecified)) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.record_key, dest);
      }
      if ((instance.idSpecified)) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.id, dest);
      }
      // The string fields name, desc, icon and source (fields 3, 4, 5 and 14) each need both the
      // flag and a non-null value to be written.
      if ((instance.nameSpecified)) {
        string tmpValue = instance.name;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      if ((instance.descSpecified)) {
        string tmpValue = instance.desc;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      if ((instance.iconSpecified)) {
        string tmpValue = instance.icon;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      {
        // Each weapon becomes its own field-6 sub-message, and a null list writes nothing. The
        // element writer is chosen by overload on the element's static type.
        List<table.EquipItemStruct.Weapons> tmpValue = instance.weapons;
        if ((tmpValue != null)) {
          List<table.EquipItemStruct.Weapons>.Enumerator en = tmpValue.GetEnumerator();
          try {
            while (en.MoveNext()) {
              ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
              SubItemToken token = ProtoWriter.StartSubItem(en.Current, dest);
              Write(en.Current, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally {
            en.Dispose();
          }
        }
      }
      if ((instance.optionalSpecified)) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.optional, dest);
      }
      // weapon_ui_scale is a float written as four little-endian bytes under wire type Fixed32,
      // with key byte 45 hex. For example, 1.0 becomes 00 00 80 3F.
      if ((instance.weapon_ui_scaleSpecified)) {
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(instance.weapon_ui_scale, dest);
      }
      {
        // weapon_ui_transform entries go out as repeated field-9 sub-messages, one header per
        // element, in list order.
        List<table.EquipItemStruct.Weapon_ui_transform> tmpValue = instance.weapon_ui_transform;
        if ((tmpValue != null)) {
          List<table.EquipItemStruct.Weapon_ui_transform>.Enumerator en = tmpValue.GetEnumerator();
          try {
            while (en.MoveNext()) {
              ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
              SubItemToken token = ProtoWriter.StartSubItem(en.Current, dest);
              Write(en.Current, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally {
            en.Dispose();
          }
        }
      }
      if ((instance.typeSpecified)) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.type, dest);
      }
      if ((instance.occupationSpecified)) {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.occupation, dest);
      }
      if ((instance.qualitySpecified)) {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.quality, dest);
      }
      if ((instance.quality_levelSpecified)) {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.quality_level, dest);
      }
      if ((instance.sourceSpecified)) {
        string tmpValue = instance.source;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      if ((instance.sold_priceSpecified)) {
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.sold_price, dest);
      }
      if ((instance.solid_curve_idSpecified)) {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.solid_curve_id, dest);
      }
      if ((instance.solid_rule_idSpecified)) {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.solid_rule_id, dest);
      }
      if ((instance.refine_rule_idSpecified)) {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.refine_rule_id, dest);
      }
      if ((instance.wake_idSpecified)) {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.wake_id, dest);
      }
      if ((instance.suit_idSpecified)) {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.suit_id, dest);
      }
      if ((instance.tree_indexSpecified)) {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.tree_index, dest);
      }
      if ((instance.star_initialSpecified)) {
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.star_initial, dest);
      }
      if ((instance.raritySpecified)) {
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.rarity, dest);
      }
      if ((instance.fate_idSpecified)) {
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.fate_id, dest);
      }
      {
        // decompose_material is a single nested message with no Specified flag, written only when
        // non-null. Its field-25 key is 25 shifted left by 3 plus 2, giving 202, which needs the
        // two varint bytes CA 01.
        table.EquipItemStruct.Decompose_material tmpValue = instance.decompose_material;
        if ((tmpValue != null)) {
          ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(tmpValue, dest);
          Write(tmpValue, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields captured by the record reader are appended after field 25.
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an EquipItemRecord. The scalar cases mirror the writer's field numbers and wire types.
    /// Fields 6 and 9 collect repeated sub-messages, and field 25 reads a single nested message.
    /// </summary>
    private static table.EquipItemRecord Read(table.EquipItemRecord instance, ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.record_key = source.ReadInt32();
            instance.record_keySpecified = true;
            break;
          case 2:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.id = source.ReadInt32();
            instance.idSpecified = true;
            break;
          case 3:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            string name = source.ReadString();
            if ((name != null)) {
              instance.name = name;
            }
            instance.nameSpecified = true;
            break;
          case 4:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            string desc = source.ReadString();
            if ((desc != null)) {
              instance.desc = desc;
            }
            instance.descSpecified = true;
            break;
          case 5:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            string icon = source.ReadString();
            if ((icon != null)) {
              instance.icon = icon;
            }
            instance.iconSpecified = true;
            break;
          case 6:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // Weapons are collected into a local list, which starts empty when the record has
            // none.
            List<table.EquipItemStruct.Weapons> weapons = instance.weapons;
            if ((weapons == null)) {
              weapons = new List<table.EquipItemStruct.Weapons>();
            }
            {
              // Uses the same repeated sub-message loop as the item records: one block per header,
              // with TryReadFieldHeader consuming back-to-back field-6 entries.
              int subField = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                table.EquipItemStruct.Weapons item = Read((table.EquipItemStruct.Weapons)null, source);
                ProtoReader.EndSubItem(token, source);
                weapons.Add(item);
              } while (source.TryReadFieldHeader(subField));
            }
            break;
          case 7:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.optional = source.ReadInt32();
            instance.optionalSpecified = true;
            break;
          case 8:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // ReadSingle expects the Fixed32 encoding that the writer uses for field 8.
            instance.weapon_ui_scale = source.ReadSingle();
            instance.weapon_ui_scaleSpecified = true;
            break;
          case 9:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // Transforms are gathered into a local list in the same way, one sub-message per
            // field-9 header.
            List<table.EquipItemStruct.Weapon_ui_transform> weapon_ui_transform = instance.weapon_ui_transform;
            if ((weapon_ui_transform == null)) {
              weapon_ui_transform = new List<table.EquipItemStruct.Weapon_ui_transform>();
            }
            {
              int subField = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                table.EquipItemStruct.Weapon_ui_transform item = Read((table.EquipItemStruct.Weapon_ui_transform)null, source);
                ProtoReader.EndSubItem(token, source);
                weapon_ui_transform.Add(item);
              } while (source.TryReadFieldHeader(subField));
            }
            break;
          case 10:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.type = source.ReadInt32();
            instance.typeSpecified = true;
            break;
          case 11:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.occupation = source.ReadInt32();
            instance.occupationSpecified = true;
            break;
          case 12:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.quality = source.ReadInt32();
            instance.qualitySpecified = true;
            break;
          case 13:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.quality_level = source.ReadInt32();
            instance.quality_levelSpecified = true;
            break;
          case 14:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // The local is named itemSource because a local named source would clash with the
            // reader parameter of that name.
            string itemSource = source.ReadString();
            if ((itemSource != null)) {
              instance.source = itemSource;
            }
            instance.sourceSpecified = true;
            break;
          case 15:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.sold_price = source.ReadInt32();
            instance.sold_priceSpecified = true;
            break;
          case 16:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.solid_curve_id = source.ReadInt32();
            instance.solid_curve_idSpecified = true;
            break;
          case 17:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.solid_rule_id = source.ReadInt32();
            instance.solid_rule_idSpecified = true;
            break;
          case 18:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.refine_rule_id = source.ReadInt32();
            instance.refine_rule_idSpecified = true;
            break;
          case 19:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.wake_id = source.ReadInt32();
            instance.wake_idSpecified = true;
            break;
          case 20:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.suit_id = source.ReadInt32();
            instance.suit_idSpecified = true;
            break;
          case 21:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.tree_index = source.ReadInt32();
            instance.tree_indexSpecified = true;
            break;
          case 22:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.star_initial = source.ReadInt32();
            instance.star_initialSpecified = true;
            break;
          case 23:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.rarity = source.ReadInt32();
            instance.raritySpecified = true;
            break;
          case 24:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            instance.fate_id = source.ReadInt32();
            instance.fate_idSpecified = true;
            break;
          case 25:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            // The current decompose_material is passed to its reader instead of null, so a
            // repeated field 25 is read against the existing object.
            table.EquipItemStruct.Decompose_material prev_decompose_material = instance.decompose_material;
            SubItemToken decompose_material_token = ProtoReader.StartSubItem(source);
            table.EquipItemStruct.Decompose_material decompose_material_tmp = Read(prev_decompose_material, source);
            ProtoReader.EndSubItem(decompose_material_token, source);
            table.EquipItemStruct.Decompose_material decompose_material_value = decompose_material_tmp;
            // The field is assigned only when the result is non-null and otherwise keeps its
            // previous value. Unlike the scalars, there is no Specified flag to set.
            if ((decompose_material_value != null)) {
              instance.decompose_material = decompose_material_value;
            }
            break;
          // Field numbers with no case here, including any above 25, are stored as extension data.
          default:
            if ((instance == null)) {
              instance = new table.EquipItemRecord();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // Returns a record even for a zero-length sub-message.
      if ((instance == null)) {
        instance = new table.EquipItemRecord();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// EquipItemStruct has no known fields, so after the exact-type check only extension data is
    /// written.
    /// </summary>
    private static void Write(table.EquipItemStruct instance, ProtoWriter dest) {
      if (((instance).GetType() != typeof(table.EquipItemStruct))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItemStruct), (instance).GetType());
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field of an EquipItemStruct message is unknown to this reader and lands in extension
    /// data. An empty message still yields a new instance.
    /// </summary>
    private static table.EquipItemStruct Read(table.EquipItemStruct instance, ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        if ((instance == null)) {
          instance = new table.EquipItemStruct();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if ((instance == null)) {
        instance = new table.EquipItemStruct();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes a decompose material as id in field 1 and cnt in field 2, both int32 varints gated by
    /// their flags. For example, with id 7, cnt 3 and no extension data, the body is 08 07 10 03,
    /// which the record writer then frames with length 04.
    /// </summary>
    private static void Write(table.EquipItemStruct.Decompose_material instance, ProtoWriter dest) {
      if (((instance).GetType() != typeof(table.EquipItemStruct.Decompose_material))) {
        TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipItemStruct.Decompose_material), (instance).GetType());
      }
      if ((instance.idSpecified)) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.id, dest);
      }
      if ((instance.cntSpecified)) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(instance.cnt, dest);
      }
      // Extension data follows id and cnt, in the same order as every other writer here.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
