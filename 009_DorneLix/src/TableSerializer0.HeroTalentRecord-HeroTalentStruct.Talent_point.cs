/*
 * Serializes and deserializes the hero talent table types with protobuf-net's ProtoWriter and
 * ProtoReader, using one static Write and one Read overload per type, picked by C# overload
 * resolution on the argument's static type. Each Write emits only the scalar fields whose
 * Specified flag is set, writes every list element as a length-delimited sub-message by calling
 * the matching Write overload between StartSubItem and EndSubItem, and appends stored extension
 * data last. Each Read loops over field headers, creates its object on the first field and
 * registers it with NoteObject, then stores each value and sets its Specified flag. Unknown field
 * numbers go to AppendExtensionData, so they are kept on the object and written again by Write.
 * HeroTalentSkillStruct and HeroTalentStruct have no known fields, so their whole payload passes
 * through extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Writes the record's known fields in ascending field-number order (1 to 10), each guarded
        /// by its Specified flag or a null check, then any extension data. Fields 7, 8 and 10 are
        /// repeated sub-messages whose element encoding comes from the Need_material,
        /// Battle_attr_fix_add and Talent_point overloads further down.
        /// </summary>
        private static void Write(table.HeroTalentRecord obj, ProtoWriter dest)
        {
            // The field layout written here belongs to this exact class, so any derived instance
            // is rejected instead of being written partly. obj must be non-null, because GetType
            // on a null reference throws NullReferenceException before any bytes are written.
            if (obj.GetType() != typeof(table.HeroTalentRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentRecord), obj.GetType());
            }
            // Presence depends only on the flag, not on the value. With record_keySpecified true
            // and record_key 0 the field is still written, and with the flag false a nonzero
            // record_key is left out.
            bool record_keySpecified = obj.record_keySpecified;
            if (record_keySpecified)
            {
                // Field 1 with varint wire type gives the tag (1 << 3) | 0 = 8, a single byte 0x08
                // followed by the varint value.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Under protobuf int32 encoding a negative value is sign-extended to 64 bits. So
                // -1 takes ten bytes on the wire, while 300 takes two (0xAC 0x02).
                ProtoWriter.WriteInt32(obj.record_key, dest);
            }
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.id, dest);
            }
            bool levelSpecified = obj.levelSpecified;
            if (levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.level, dest);
            }
            bool descSpecified = obj.descSpecified;
            if (descSpecified)
            {
                // Both conditions must hold: descSpecified true with desc null writes nothing for
                // field 4, so a reader then leaves descSpecified false.
                string text = obj.desc;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            bool need_hero_levelSpecified = obj.need_hero_levelSpecified;
            if (need_hero_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.need_hero_level, dest);
            }
            bool need_goldSpecified = obj.need_goldSpecified;
            if (need_goldSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.need_gold, dest);
            }
            // A null list and an empty list both produce no bytes for field 7, so a reader cannot
            // tell them apart.
            List<table.HeroTalentStruct.Need_material> need_material = obj.need_material;
            if (need_material != null)
            {
                // Each element gets its own header, so field 7 appears once per element in list
                // order. Three materials give three field-7 entries back to back.
                foreach (table.HeroTalentStruct.Need_material need_material3 in need_material)
                {
                    // The tag for field 7 with length-delimited wire type is (7 << 3) | 2 = 58, or
                    // 0x3A.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    // The token from StartSubItem must be handed back to EndSubItem for this same
                    // element, after the nested Write returns, so that the sub-message gets its
                    // length prefix. Interleaving tokens from different elements would corrupt the
                    // framing.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(need_material3, dest);
                    // Overload resolution on the element's static type selects the Need_material
                    // Write, which writes only its id and num fields inside this sub-item.
                    TableSerializer0.Write(need_material3, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            // Same pattern as field 7, here with field 8 and the Battle_attr_fix_add overload.
            List<table.HeroTalentStruct.Battle_attr_fix_add> battle_attr_fix_add = obj.battle_attr_fix_add;
            if (battle_attr_fix_add != null)
            {
                foreach (table.HeroTalentStruct.Battle_attr_fix_add battle_attr_fix_add3 in battle_attr_fix_add)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(battle_attr_fix_add3, dest);
                    TableSerializer0.Write(battle_attr_fix_add3, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            // This scalar sits between two list fields so that ascending field-number order is
            // kept on the wire.
            bool talent_point_layoutSpecified = obj.talent_point_layoutSpecified;
            if (talent_point_layoutSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.talent_point_layout, dest);
            }
            List<table.HeroTalentStruct.Talent_point> talent_point = obj.talent_point;
            if (talent_point != null)
            {
                foreach (table.HeroTalentStruct.Talent_point talent_point3 in talent_point)
                {
                    // The tag for field 10 with length-delimited wire type is (10 << 3) | 2 = 82,
                    // or 0x52.
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(talent_point3, dest);
                    TableSerializer0.Write(talent_point3, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            // Extension data comes last, so unknown fields captured by Read are written back after
            // field 10, whatever position they held in the input.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fills obj from the reader, or builds a new HeroTalentRecord when obj is null. A non-null
        /// obj is merged into: scalars present in the input overwrite its values, and fields absent
        /// from the input keep theirs. Nested element Reads are called with null, so each list
        /// element is a fresh instance.
        /// </summary>
        private static table.HeroTalentRecord Read(table.HeroTalentRecord obj, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the input or at the end of the enclosing
            // sub-item, which stops the loop. Fields may arrive in any order, and a scalar seen
            // twice keeps its last value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created only when a field actually arrives; input with
                            // no fields reaches the fallback after the loop.
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                // NoteObject registers the newly created instance with the reader
                                // as soon as it exists, before any of its fields are filled.
                                ProtoReader.NoteObject(obj, source);
                            }
                            // The varint is read back as Int32, so the ten-byte form written for a
                            // negative value returns the original negative number.
                            obj.record_key = source.ReadInt32();
                            obj.record_keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.level = source.ReadInt32();
                            obj.levelSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // A null result leaves any previous desc in place, yet the flag below
                            // is still set, so descSpecified can be true while desc is null.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                obj.desc = text;
                            }
                            obj.descSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.need_hero_level = source.ReadInt32();
                            obj.need_hero_levelSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.need_gold = source.ReadInt32();
                            obj.need_goldSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Elements are added to whatever list obj.need_material already holds,
                            // so reading into a prefilled obj extends that list rather than
                            // replacing it.
                            List<table.HeroTalentStruct.Need_material> need_material = obj.need_material;
                            if (need_material == null)
                            {
                                need_material = new List<table.HeroTalentStruct.Need_material>();
                            }
                            // The current field number is saved so that the do-while keeps
                            // consuming entries while the next header is also field 7.
                            // TryReadFieldHeader consumes the header only when it matches;
                            // otherwise it leaves it for the outer loop. For example, entries 7,
                            // 7, 8, 7 are read as two in this pass, one field-8 pass, then a
                            // second field-7 pass.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes. The nested Read's header loop then ends at the
                                // sub-message boundary, and EndSubItem moves back to the outer
                                // message.
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // The null first argument makes the Need_material Read create a
                                // new element for every sub-message, even an empty one of zero
                                // length.
                                table.HeroTalentStruct.Need_material need_material2 = TableSerializer0.Read((table.HeroTalentStruct.Need_material)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                need_material.Add(need_material2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            List<table.HeroTalentStruct.Battle_attr_fix_add> battle_attr_fix_add = obj.battle_attr_fix_add;
                            if (battle_attr_fix_add == null)
                            {
                                battle_attr_fix_add = new List<table.HeroTalentStruct.Battle_attr_fix_add>();
                            }
                            // Same batching as field 7: consecutive field-8 entries are read in
                            // one pass, each into a new Battle_attr_fix_add.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                table.HeroTalentStruct.Battle_attr_fix_add battle_attr_fix_add2 = TableSerializer0.Read((table.HeroTalentStruct.Battle_attr_fix_add)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                battle_attr_fix_add.Add(battle_attr_fix_add2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Field 9 is a plain varint like fields 1 to 6, and its flag is set
                            // whenever the field is present, even with value 0.
                            obj.talent_point_layout = source.ReadInt32();
                            obj.talent_point_layoutSpecified = true;
                            break;
                        }
                    case 10:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            List<table.HeroTalentStruct.Talent_point> talent_point = obj.talent_point;
                            if (talent_point == null)
                            {
                                talent_point = new List<table.HeroTalentStruct.Talent_point>();
                            }
                            // Consecutive field-10 entries are read in one pass. A Talent_point
                            // element with no fields still produces a default instance in the
                            // list.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                table.HeroTalentStruct.Talent_point talent_point2 = TableSerializer0.Read((table.HeroTalentStruct.Talent_point)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                talent_point.Add(talent_point2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // Any field number other than 1 to 10 is handed to AppendExtensionData, which
                    // stores the unread field on obj. The object is still created first, so a
                    // record made only of unknown fields is not lost.
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty input, or a sub-message of zero length, still returns a new default
            // instance, so this method never returns null.
            if (obj == null)
            {
                obj = new table.HeroTalentRecord();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes the table container: a version string in field 1, two unsigned varints in fields
        /// 2 and 3, then each HeroTalentSkillRecord as a field-4 sub-message, and finally extension
        /// data.
        /// </summary>
        private static void Write(table.HeroTalentSkill obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentSkill))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentSkill), obj.GetType());
            }
            bool versionSpecified = obj.versionSpecified;
            if (versionSpecified)
            {
                // As with desc above, versionSpecified true with version null writes nothing for
                // field 1.
                string text = obj.version;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            bool serialize_typeSpecified = obj.serialize_typeSpecified;
            if (serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // WriteUInt32 encodes without sign extension, so 4294967295 takes five varint
                // bytes rather than the ten an Int32 of -1 would need.
                ProtoWriter.WriteUInt32(obj.serialize_type, dest);
            }
            bool max_indexSpecified = obj.max_indexSpecified;
            if (max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(obj.max_index, dest);
            }
            // Records are written in list order, each with its own field-4 header, and a null or
            // empty list writes no field 4 at all.
            List<table.HeroTalentSkillRecord> records = obj.records;
            if (records != null)
            {
                foreach (table.HeroTalentSkillRecord heroTalentSkillRecord2 in records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(heroTalentSkillRecord2, dest);
                    // Overload resolution picks the HeroTalentSkillRecord Write, which writes
                    // eight scalar fields per record.
                    TableSerializer0.Write(heroTalentSkillRecord2, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the container, merging into obj when one is given, with the same lazy creation,
        /// flag setting and extension-data fallback as the record Read above.
        /// </summary>
        private static table.HeroTalentSkill Read(table.HeroTalentSkill obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkill();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // A null string leaves version unchanged while versionSpecified still
                            // becomes true.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                obj.version = text;
                            }
                            obj.versionSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkill();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // The value is read as UInt32 to match the writer; the same varint
                            // read as Int32 would turn values above 2147483647 negative.
                            obj.serialize_type = source.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkill();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.max_index = source.ReadUInt32();
                            obj.max_indexSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkill();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // New records are added to the list obj already holds, so a prefilled
                            // obj keeps its existing records ahead of those read here.
                            List<table.HeroTalentSkillRecord> records = obj.records;
                            if (records == null)
                            {
                                records = new List<table.HeroTalentSkillRecord>();
                            }
                            // Consecutive field-4 entries are read in one pass; a different field
                            // number in between ends the pass, and the outer switch re-enters this
                            // case later.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // Null is passed so that each record sub-message becomes a new
                                // HeroTalentSkillRecord instance.
                                table.HeroTalentSkillRecord heroTalentSkillRecord = TableSerializer0.Read((table.HeroTalentSkillRecord)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                records.Add(heroTalentSkillRecord);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkill();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Unknown fields, including any number above 4, are kept as extension
                            // data instead of being dropped.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null)
            {
                obj = new table.HeroTalentSkill();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes eight Int32 scalars as fields 1 to 8, each guarded by its own Specified flag,
        /// then any extension data. There are no nested messages here, so no sub-item tokens are
        /// involved.
        /// </summary>
        private static void Write(table.HeroTalentSkillRecord obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentSkillRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentSkillRecord), obj.GetType());
            }
            bool record_keySpecified = obj.record_keySpecified;
            if (record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.record_key, dest);
            }
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.id, dest);
            }
            bool levelSpecified = obj.levelSpecified;
            if (levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.level, dest);
            }
            bool mana_regenerationSpecified = obj.mana_regenerationSpecified;
            if (mana_regenerationSpecified)
            {
                // Field 4 gives the tag (4 << 3) | 0 = 32, or 0x20, followed by the varint value.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.mana_regeneration, dest);
            }
            bool passive_skill_idSpecified = obj.passive_skill_idSpecified;
            if (passive_skill_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.passive_skill_id, dest);
            }
            bool passive_skill_levelSpecified = obj.passive_skill_levelSpecified;
            if (passive_skill_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.passive_skill_level, dest);
            }
            bool combo_skill_levelSpecified = obj.combo_skill_levelSpecified;
            if (combo_skill_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.combo_skill_level, dest);
            }
            bool charge_skill_levelSpecified = obj.charge_skill_levelSpecified;
            if (charge_skill_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                // Field 8 is the highest known number here; anything above it on read is routed to
                // extension data.
                ProtoWriter.WriteInt32(obj.charge_skill_level, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads up to eight scalar fields into obj, or into a new HeroTalentSkillRecord when obj
        /// is null. Each case sets both the value and its Specified flag, so the Write above
        /// reproduces every field that was present.
        /// </summary>
        private static table.HeroTalentSkillRecord Read(table.HeroTalentSkillRecord obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Repeated field-1 entries overwrite each other, leaving the last
                            // value read.
                            obj.record_key = source.ReadInt32();
                            obj.record_keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.level = source.ReadInt32();
                            obj.levelSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.mana_regeneration = source.ReadInt32();
                            obj.mana_regenerationSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.passive_skill_id = source.ReadInt32();
                            obj.passive_skill_idSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.passive_skill_level = source.ReadInt32();
                            obj.passive_skill_levelSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.combo_skill_level = source.ReadInt32();
                            obj.combo_skill_levelSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.charge_skill_level = source.ReadInt32();
                            obj.charge_skill_levelSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentSkillRecord();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Stores any field outside 1 to 8 so that it comes back out through
                            // AppendExtensionData in Write.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty record sub-message still gives a default instance, so the list built in the
            // HeroTalentSkill Read never receives null.
            if (obj == null)
            {
                obj = new table.HeroTalentSkillRecord();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// This type has no known fields, so its output is only whatever extension data the
        /// instance holds; a new instance with none writes zero bytes.
        /// </summary>
        private static void Write(table.HeroTalentSkillStruct obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentSkillStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentSkillStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// With no known fields there is no switch: every field read goes straight to extension
        /// data. The header loop still advances the reader, and AppendExtensionData consumes the
        /// field body.
        /// </summary>
        private static table.HeroTalentSkillStruct Read(table.HeroTalentSkillStruct obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // The object is created on the first field only; the check has no effect on later
                // iterations.
                if (obj == null)
                {
                    obj = new table.HeroTalentSkillStruct();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
            // Empty input still yields a default instance rather than null.
            if (obj == null)
            {
                obj = new table.HeroTalentSkillStruct();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Like HeroTalentSkillStruct, only the type check and extension data remain. The nested
        /// types under HeroTalentStruct are serialized by their own overloads, not through this
        /// one.
        /// </summary>
        private static void Write(table.HeroTalentStruct obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field in the input is kept as extension data on the returned instance, which Write
        /// then emits unchanged.
        /// </summary>
        private static table.HeroTalentStruct Read(table.HeroTalentStruct obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new table.HeroTalentStruct();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new table.HeroTalentStruct();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Encodes one element of HeroTalentRecord field 8: id as field 1 and value as field 2,
        /// each only when flagged. The caller has already opened the sub-item, so this writes only
        /// the inner fields.
        /// </summary>
        private static void Write(table.HeroTalentStruct.Battle_attr_fix_add obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentStruct.Battle_attr_fix_add))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentStruct.Battle_attr_fix_add), obj.GetType());
            }
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.id, dest);
            }
            bool valueSpecified = obj.valueSpecified;
            if (valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.value, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Called from the HeroTalentRecord Read with null inside an open sub-item, so the header
        /// loop here ends at that element's length boundary instead of at the end of the stream.
        /// </summary>
        private static table.HeroTalentStruct.Battle_attr_fix_add Read(table.HeroTalentStruct.Battle_attr_fix_add obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Battle_attr_fix_add();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Battle_attr_fix_add();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // A negative value written as a ten-byte varint comes back unchanged
                            // through ReadInt32.
                            obj.value = source.ReadInt32();
                            obj.valueSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Battle_attr_fix_add();
                                ProtoReader.NoteObject(obj, source);
                            }
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // A zero-length element sub-message takes this path and gives an instance with both
            // flags false.
            if (obj == null)
            {
                obj = new table.HeroTalentStruct.Battle_attr_fix_add();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Encodes one element of HeroTalentRecord field 7: id as field 1 and num as field 2,
        /// followed by extension data.
        /// </summary>
        private static void Write(table.HeroTalentStruct.Need_material obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentStruct.Need_material))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentStruct.Need_material), obj.GetType());
            }
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.id, dest);
            }
            bool numSpecified = obj.numSpecified;
            if (numSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads one field-7 element inside the sub-item opened by the record Read. Unknown numbers
        /// are kept on the element rather than on the enclosing record.
        /// </summary>
        private static table.HeroTalentStruct.Need_material Read(table.HeroTalentStruct.Need_material obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Need_material();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Need_material();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // num is an Int32 varint like id. A repeated field 2 within one
                            // element keeps only its last value.
                            obj.num = source.ReadInt32();
                            obj.numSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Need_material();
                                ProtoReader.NoteObject(obj, source);
                            }
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty sub-message still adds a default Need_material, so the caller's list count
            // equals the number of field-7 entries read.
            if (obj == null)
            {
                obj = new table.HeroTalentStruct.Need_material();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Encodes one element of HeroTalentRecord field 10: id, prev and pos as fields 1 to 3,
        /// each guarded by its flag, then extension data.
        /// </summary>
        private static void Write(table.HeroTalentStruct.Talent_point obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(table.HeroTalentStruct.Talent_point))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentStruct.Talent_point), obj.GetType());
            }
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.id, dest);
            }
            bool prevSpecified = obj.prevSpecified;
            if (prevSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.prev, dest);
            }
            bool posSpecified = obj.posSpecified;
            if (posSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(obj.pos, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads one field-10 element with the same lazy creation and flag setting as the other
        /// element Reads. The returned instance is always non-null, including when the element
        /// carries only unknown fields.
        /// </summary>
        private static table.HeroTalentStruct.Talent_point Read(table.HeroTalentStruct.Talent_point obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Talent_point();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Talent_point();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.prev = source.ReadInt32();
                            obj.prevSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Talent_point();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // pos is stored with posSpecified set, so an explicit 0 in the input
                            // is written back out, whereas an absent pos stays unflagged.
                            obj.pos = source.ReadInt32();
                            obj.posSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new table.HeroTalentStruct.Talent_point();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Any field number above 3 inside a talent point element is kept as
                            // extension data on that element.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null)
            {
                obj = new table.HeroTalentStruct.Talent_point();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
    }
}
