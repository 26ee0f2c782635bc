/*
 * Reads and writes the protocol buffer encoding of table data: battle scene chest groups, battle
 * scene groups, NPC groups, and their record and struct types, as overloads on the
 * TableSerializer0 type model. Each group message holds a version string, a serialize type, a max
 * index and a repeated records field. Writers emit a scalar or string field only when its
 * Specified flag is set, and readers set that flag, so a field's presence survives a round trip.
 * Group readers and writers call the matching record overload inside a length-delimited sub-item
 * for each record. Unknown field numbers are kept as extension data when read and appended after
 * the known fields when written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Fills a BattleSceneChestgroup from the current message until ReadFieldHeader returns
        /// zero, which happens at the end of the stream or of the enclosing sub-item. A non-null
        /// obj is updated in place. With null, the object is created only when the first field
        /// arrives.
        /// </summary>
        private static global::table.BattleSceneChestgroup Read(global::table.BattleSceneChestgroup obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    // The object is created lazily and passed to NoteObject before any value is
                    // stored, so the reader has it registered. Every case repeats this step,
                    // because any field may come first.
                    if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        string value = reader.ReadString();
                        // A null string leaves any earlier version as it was, but the Specified
                        // flag is still set.
                        if (value != null) obj.version = value;
                        obj.versionSpecified = true;
                    }
                    continue;
                case 2:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
                    // serialize_type and max_index are unsigned varints, matching the WriteUInt32
                    // calls that group writers use for field numbers 2 and 3.
                    obj.serialize_type = reader.ReadUInt32();
                    obj.serialize_typeSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
                    obj.max_index = reader.ReadUInt32();
                    obj.max_indexSpecified = true;
                    continue;
                case 4:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Records are added to the existing records list when there is one, so
                        // reading into an object that already holds records appends to them rather
                        // than replacing them.
                        List<global::table.BattleSceneChestgroupRecord> __dest = obj.records ?? new List<global::table.BattleSceneChestgroupRecord>();
                        // The field number is kept so the loop can go on through consecutive
                        // headers with the same number without going back through the switch.
                        int num = reader.FieldNumber;
                        do
                        {
                            // Each record is length-delimited. StartSubItem limits the reader to
                            // that length, so the nested Read stops at the record's end when
                            // ReadFieldHeader returns zero. EndSubItem then restores the outer
                            // limit.
                            SubItemToken __token = ProtoReader.StartSubItem(reader);
                            // Casting null selects the record overload of Read and makes each item
                            // a fresh record, not a reuse of an earlier one.
                            global::table.BattleSceneChestgroupRecord __typed_item = Read((global::table.BattleSceneChestgroupRecord)null, reader);
                            ProtoReader.EndSubItem(__token, reader);
                            __dest.Add(__typed_item);
                        } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
                    // Field numbers not handled above are stored raw on obj's extension data. This
                    // lets a later Write put them back unchanged instead of dropping them.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
            // A message with no fields still yields a new, default object, so this method never
            // returns null.
            if (obj == null) { obj = new global::table.BattleSceneChestgroup(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes one chest group record in ascending field order, with extension data last. obj
        /// must be non-null, because GetType is called on it first.
        /// </summary>
        private static void Write(global::table.BattleSceneChestgroupRecord obj, ProtoWriter writer)
        {
            // This is an exact type check: an instance of a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if(((object)obj).GetType() != typeof(global::table.BattleSceneChestgroupRecord)){
                ThrowUnexpectedSubtype(typeof(global::table.BattleSceneChestgroupRecord), obj.GetType());
            }
            if(obj.record_keySpecified)
            {
                // The header packs the field number and wire type into one varint. For record_key,
                // that is (1 << 3) | 0 = 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Int32 values are plain varints, so a negative record_key is sign-extended and
                // takes ten bytes on the wire.
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if(obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            // chest_award is written unpacked, with one header per item. A null list and an empty
            // list both produce no bytes, and a reader cannot tell them apart.
            List<int> chestAward = obj.chest_award;
            if(chestAward != null)
            {
                foreach (int item in chestAward)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Re-emits the unknown fields that Read collected, after all known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills a chest group record field by field. It is called by the group reader with null
        /// for each record sub-item.
        /// </summary>
        private static global::table.BattleSceneChestgroupRecord Read(global::table.BattleSceneChestgroupRecord obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    // If a scalar field occurs more than once in a message, each read overwrites
                    // the last, so the final occurrence wins.
                    obj.record_key = reader.ReadInt32();
                    obj.record_keySpecified = true;
                    continue;
                case 2:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadInt32();
                    obj.idSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    {
                        List<int> __dest = obj.chest_award ?? new List<int>();
                        // The wire type picks the encoding. Variant means one value per header
                        // (unpacked), and String means a packed, length-delimited run of varints.
                        // Both forms add to the same list, so a message may mix them.
                        if (reader.WireType != WireType.String)
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                // In unpacked form, the values 5 and 300 arrive as 0x18 0x05 0x18
                                // 0xAC 0x02. This reads 5, TryReadFieldHeader consumes the second
                                // 0x18 header, 300 is read, and the loop stops at the next header
                                // with a different number.
                                __dest.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // In packed form, the same values arrive as 0x1A 0x03 0x05 0xAC 0x02,
                            // where 0x1A is (3 << 3) | 2 and 3 is the byte length. HasSubValue
                            // stays true while bytes of that block remain.
                            SubItemToken __token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                __dest.Add(reader.ReadInt32());
                            }
                            // Closing the sub-item checks that the whole packed block was consumed
                            // and restores the outer message limit.
                            ProtoReader.EndSubItem(__token, reader);
                        }
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::table.BattleSceneChestgroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields in a record are kept, just as they are for the group.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
            // An empty record sub-item still gives a default record, so the group reader never
            // adds null to its list.
            if (obj == null) { obj = new global::table.BattleSceneChestgroupRecord(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// The struct type has no known fields, so writing it emits only the extension data kept by
        /// Read. A freshly constructed struct writes nothing.
        /// </summary>
        private static void Write(global::table.BattleSceneChestgroupStruct obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattleSceneChestgroupStruct)){
                ThrowUnexpectedSubtype(typeof(global::table.BattleSceneChestgroupStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of a struct message, whatever its number, goes to extension data. There is
        /// no switch, since there are no known fields.
        /// </summary>
        private static global::table.BattleSceneChestgroupStruct Read(global::table.BattleSceneChestgroupStruct obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null) { obj = new global::table.BattleSceneChestgroupStruct(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
            }
            // An empty struct message still returns a new object.
            if (obj == null) { obj = new global::table.BattleSceneChestgroupStruct(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes a BattleSceneGroup: the three header fields, each record as a sub-item, then
        /// extension data.
        /// </summary>
        private static void Write(global::table.BattleSceneGroup obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattleSceneGroup)){
                ThrowUnexpectedSubtype(typeof(global::table.BattleSceneGroup), obj.GetType());
            }
            if(obj.versionSpecified)
            {
                string version = obj.version;
                // version needs both its Specified flag and a non-null value. With the flag set
                // but the value null, nothing is written for field 1.
                if(version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // serialize_type and max_index are written unsigned, so the reader must use
                // ReadUInt32 for these numbers.
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if(obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            List<global::table.BattleSceneGroupRecord> records = obj.records;
            if(records != null)
            {
                foreach (global::table.BattleSceneGroupRecord record in records)
                {
                    // Records use field 4 with the length-delimited wire type, (4 << 3) | 2 = 34,
                    // once per record.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem opens a length-prefixed block for this record. The nested Write
                    // puts its fields inside it, and EndSubItem closes it with the final length.
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    // Overload resolution on the static type selects the BattleSceneGroupRecord
                    // writer.
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a BattleSceneGroup the same way as the chest group reader, with records parsed as
        /// BattleSceneGroupRecord sub-items.
        /// </summary>
        private static global::table.BattleSceneGroup Read(global::table.BattleSceneGroup obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        string value = reader.ReadString();
                        // A null string keeps the earlier version, while the flag is still set.
                        if (value != null) obj.version = value;
                        obj.versionSpecified = true;
                    }
                    continue;
                case 2:
                    if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
                    obj.serialize_type = reader.ReadUInt32();
                    obj.serialize_typeSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
                    obj.max_index = reader.ReadUInt32();
                    obj.max_indexSpecified = true;
                    continue;
                case 4:
                    if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Records are added to any existing records list, so reading into an
                        // existing object appends to it.
                        List<global::table.BattleSceneGroupRecord> __dest = obj.records ?? new List<global::table.BattleSceneGroupRecord>();
                        int num = reader.FieldNumber;
                        do
                        {
                            SubItemToken __token = ProtoReader.StartSubItem(reader);
                            // Each record sub-item is read into a new BattleSceneGroupRecord,
                            // ending where the sub-item's length ends.
                            global::table.BattleSceneGroupRecord __typed_item = Read((global::table.BattleSceneGroupRecord)null, reader);
                            ProtoReader.EndSubItem(__token, reader);
                            __dest.Add(__typed_item);
                        } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept for Write to re-emit.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
            // With no fields at all, a default BattleSceneGroup is returned instead of null.
            if (obj == null) { obj = new global::table.BattleSceneGroup(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes a scene group record: key, id, the scene id list, three int flags or values, and
        /// the gameplay string, in field order 1 to 7.
        /// </summary>
        private static void Write(global::table.BattleSceneGroupRecord obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattleSceneGroupRecord)){
                ThrowUnexpectedSubtype(typeof(global::table.BattleSceneGroupRecord), obj.GetType());
            }
            if(obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if(obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            // scene_list_id is written unpacked, one header and varint per item. The reader also
            // accepts a packed form.
            List<int> sceneListId = obj.scene_list_id;
            if(sceneListId != null)
            {
                foreach (int item in sceneListId)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Fields 4 to 6 are written only when their Specified flags are set, so a zero value
            // with the flag set is still written.
            if(obj.spawn_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.spawn_index, writer);
            }
            if(obj.revive_enableSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.revive_enable, writer);
            }
            if(obj.battle_eventsSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.battle_events, writer);
            }
            if(obj.battle_gameplaySpecified)
            {
                string battleGameplay = obj.battle_gameplay;
                // battle_gameplay follows the same rule as version: it needs its flag set and a
                // non-null value.
                if(battleGameplay != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(battleGameplay, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a scene group record with the same per-field pattern. Each scalar sets its
        /// Specified flag when read.
        /// </summary>
        private static global::table.BattleSceneGroupRecord Read(global::table.BattleSceneGroupRecord obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    obj.record_key = reader.ReadInt32();
                    obj.record_keySpecified = true;
                    continue;
                case 2:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadInt32();
                    obj.idSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    {
                        List<int> __dest = obj.scene_list_id ?? new List<int>();
                        // As with chest_award, a Variant wire type means unpacked items and String
                        // means a packed block. Both add to the list taken from scene_list_id or a
                        // fresh one.
                        if (reader.WireType != WireType.String)
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                // Consecutive field-3 headers are consumed here in one pass. A
                                // later field-3 header after another field re-enters this case.
                                __dest.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            SubItemToken __token = ProtoReader.StartSubItem(reader);
                            // Reads varints until the packed block's byte length is used up.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                __dest.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(__token, reader);
                        }
                    }
                    continue;
                case 4:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    obj.spawn_index = reader.ReadInt32();
                    obj.spawn_indexSpecified = true;
                    continue;
                case 5:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    // revive_enable is read as a plain Int32, not a bool, matching WriteInt32 in
                    // the writer.
                    obj.revive_enable = reader.ReadInt32();
                    obj.revive_enableSpecified = true;
                    continue;
                case 6:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    obj.battle_events = reader.ReadInt32();
                    obj.battle_eventsSpecified = true;
                    continue;
                case 7:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    {
                        string value = reader.ReadString();
                        // A null string leaves battle_gameplay unchanged, but its flag is still
                        // set.
                        if (value != null) obj.battle_gameplay = value;
                        obj.battle_gameplaySpecified = true;
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown record fields are kept as extension data.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
            // An empty record sub-item yields a default record.
            if (obj == null) { obj = new global::table.BattleSceneGroupRecord(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes only the extension data captured when the struct was read.
        /// </summary>
        private static void Write(global::table.BattleSceneGroupStruct obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattleSceneGroupStruct)){
                ThrowUnexpectedSubtype(typeof(global::table.BattleSceneGroupStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Collects every field of the message as extension data, since the struct declares none.
        /// </summary>
        private static global::table.BattleSceneGroupStruct Read(global::table.BattleSceneGroupStruct obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null) { obj = new global::table.BattleSceneGroupStruct(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::table.BattleSceneGroupStruct(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes an NPC group: version, serialize type, max index, each record in a
        /// length-delimited field 4 sub-item, then extension data.
        /// </summary>
        private static void Write(global::table.BattlesceneNpcgroup obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattlesceneNpcgroup)){
                ThrowUnexpectedSubtype(typeof(global::table.BattlesceneNpcgroup), obj.GetType());
            }
            if(obj.versionSpecified)
            {
                string version = obj.version;
                // version needs both its flag and a non-null value to be written.
                if(version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if(obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // A null records list writes no field 4 at all, the same as an empty list.
            List<global::table.BattlesceneNpcgroupRecord> records = obj.records;
            if(records != null)
            {
                foreach (global::table.BattlesceneNpcgroupRecord record in records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    // Resolves to the BattlesceneNpcgroupRecord writer below. That writer opens
                    // with the same exact-type check.
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads an NPC group, creating records through the BattlesceneNpcgroupRecord reader for
        /// each field 4 sub-item.
        /// </summary>
        private static global::table.BattlesceneNpcgroup Read(global::table.BattlesceneNpcgroup obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        string value = reader.ReadString();
                        if (value != null) obj.version = value;
                        obj.versionSpecified = true;
                    }
                    continue;
                case 2:
                    if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
                    obj.serialize_type = reader.ReadUInt32();
                    obj.serialize_typeSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
                    obj.max_index = reader.ReadUInt32();
                    obj.max_indexSpecified = true;
                    continue;
                case 4:
                    if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Records are added to any existing records list.
                        List<global::table.BattlesceneNpcgroupRecord> __dest = obj.records ?? new List<global::table.BattlesceneNpcgroupRecord>();
                        int num = reader.FieldNumber;
                        do
                        {
                            SubItemToken __token = ProtoReader.StartSubItem(reader);
                            // Each sub-item gives a new record, and EndSubItem restores the
                            // group-level limit afterwards.
                            global::table.BattlesceneNpcgroupRecord __typed_item = Read((global::table.BattlesceneNpcgroupRecord)null, reader);
                            ProtoReader.EndSubItem(__token, reader);
                            __dest.Add(__typed_item);
                        } while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are stored for a later write.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
            // A message with no fields still returns a new NPC group.
            if (obj == null) { obj = new global::table.BattlesceneNpcgroup(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes an NPC group record: key, id, level, five float factors, an AI group and an NPC
        /// id list, in field order 1 to 10.
        /// </summary>
        private static void Write(global::table.BattlesceneNpcgroupRecord obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::table.BattlesceneNpcgroupRecord)){
                ThrowUnexpectedSubtype(typeof(global::table.BattlesceneNpcgroupRecord), obj.GetType());
            }
            if(obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if(obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            // Each field is guarded by its own Specified flag, so unset fields cost no bytes.
            if(obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if(obj.hp_factorSpecified)
            {
                // The float factors use the Fixed32 wire type, so the header is (4 << 3) | 5 = 37,
                // followed by four little-endian IEEE bytes. For example, 1.5f is 0x3FC00000 and
                // is written as 00 00 C0 3F.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.hp_factor, writer);
            }
            if(obj.atk_factorSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.atk_factor, writer);
            }
            if(obj.def_factorSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.def_factor, writer);
            }
            if(obj.crt_factorSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.crt_factor, writer);
            }
            if(obj.tou_factorSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.tou_factor, writer);
            }
            if(obj.ai_groupSpecified)
            {
                // ai_group is a varint Int32, like level, id and record_key.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ai_group, writer);
            }
            // Each npc entry is written unpacked under field 10. Null or empty lists write
            // nothing.
            List<int> npc = obj.npc;
            if(npc != null)
            {
                foreach (int item in npc)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Unknown fields carried on the record are appended last, after field 10.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
