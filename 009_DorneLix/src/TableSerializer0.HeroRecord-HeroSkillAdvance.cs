/*
 * Converts hero table rows between objects and the protobuf wire format, as more members of the
 * TableSerializer0 type model. Each Write overload emits members in ascending field-number order
 * and skips any member whose Specified flag is false, as well as strings that are null. Nested
 * messages are framed with StartSubItem and EndSubItem, and saved unknown fields go last. The
 * matching Read loops over field headers until the reader reports a boundary, creates the target
 * on demand, stores each value together with its flag, and saves unrecognised numbers as extension
 * data. For data to round-trip, the field numbers and wire types used in Write must agree with the
 * cases in Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only the body of one HeroRecord and adds no length prefix of its own, so any
        /// framing comes from the caller. Members are emitted in a fixed field order. A record read
        /// from input whose fields came in any order is therefore written back out sorted by field
        /// number.
        /// </summary>
        static void Write(table.HeroRecord obj, ProtoWriter writer)
        {
            // The check is for the exact type, not assignability, so a subclass is rejected rather
            // than written as a plain HeroRecord. Writing a subclass this way would silently drop
            // any members it adds. The same rule applies to every Write overload in this
            // serializer.
            if(((object)obj).GetType() != typeof(table.HeroRecord))
            {
                // The GetType call in the check above dereferences obj, so this method must not
                // receive null. A null record fails there with a NullReferenceException before any
                // bytes are written.
                ThrowUnexpectedSubtype(typeof(table.HeroRecord), obj.GetType());
            }
            // A field is written only when its Specified flag is true, not when the value differs
            // from zero. A flagged zero is still emitted, for example a header byte plus a single
            // 0x00 byte. An unflagged non-zero value is dropped.
            if(obj.record_keySpecified)
            {
                // Int32 values go out as plain varints. A small value such as 300 takes two bytes,
                // but any negative value, such as -1, is sign-extended and takes ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A field header is the varint of (field number << 3) | wire type. For field 1
                // with Variant that is (1 << 3) | 0 = 8, the single byte 0x08, so a flagged
                // record_key of 1 is written as 0x08 0x01.
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            // Every numeric member from here on follows the record_key pattern: a flag test, a
            // Variant header, then WriteInt32. Only the field number differs, and each number must
            // match the case that reads it back in the Read method below.
            if(obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Field 2 gives the header (2 << 3) | 0 = 0x10. A flagged id of 0 is therefore
                // written as the two bytes 0x10 0x00 rather than being left out.
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if(obj.nameSpecified)
            {
                // The member is read once into a local, so the null test and the write both use
                // the same string reference.
                string tmp23 = obj.name;
                // A string field needs both its flag set and a non-null value to be written. If
                // the flag is true but the value is null, the field is omitted, and after a round
                // trip the flag comes back false.
                if(tmp23 != null)
                {
                    // Wire type String means length-delimited: after the header (3 << 3) | 2 =
                    // 0x1A comes a varint byte count, then the UTF-8 bytes. A name of "abc" costs
                    // 0x1A 0x03 plus three bytes. An empty string is not null, so it is still
                    // written, as 0x1A 0x00.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(tmp23, writer);
                }
            }
            if(obj.descSpecified)
            {
                string tmp29 = obj.desc;
                // desc is handled exactly like name, under field 4 with header 0x22, and the same
                // non-null rule decides whether a flagged value reaches the output.
                if(tmp29 != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(tmp29, writer);
                }
            }
            if(obj.cvSpecified)
            {
                string tmp35 = obj.cv;
                if(tmp35 != null)
                {
                    // cv is a string field with header 0x2A and is independent of cv_id below.
                    // Each has its own flag, so either can be present without the other.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(tmp35, writer);
                }
            }
            if(obj.cv_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.cv_id, writer);
            }
            if(obj.slogan_cv_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.slogan_cv_id, writer);
            }
            if(obj.leader_descSpecified)
            {
                string tmp55 = obj.leader_desc;
                if(tmp55 != null)
                {
                    // leader_desc and asst_desc, fields 8 and 9, follow the name pattern. Their
                    // headers are 0x42 and 0x4A.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(tmp55, writer);
                }
            }
            if(obj.asst_descSpecified)
            {
                string tmp61 = obj.asst_desc;
                if(tmp61 != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(tmp61, writer);
                }
            }
            if(obj.can_outputSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                // can_output and hero_finish are written as signed Int32 with no range check, so
                // whatever integer the member holds, negatives included, goes out unchanged.
                ProtoWriter.WriteInt32(obj.can_output, writer);
            }
            if(obj.hero_finishSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.hero_finish, writer);
            }
            if(obj.output_descSpecified)
            {
                string tmp81 = obj.output_desc;
                if(tmp81 != null)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    ProtoWriter.WriteString(tmp81, writer);
                }
            }
            if(obj.star_initialSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                // star_initial and star_max are written independently, each under its own flag.
                // Nothing here compares them, so a record whose star_initial is above its star_max
                // serializes without complaint.
                ProtoWriter.WriteInt32(obj.star_initial, writer);
            }
            if(obj.star_maxSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.star_max, writer);
            }
            if(obj.aptitudeSpecified)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                // Field 15 is the last number whose header fits in one byte: (15 << 3) | 0 = 120,
                // written as 0x78.
                ProtoWriter.WriteInt32(obj.aptitude, writer);
            }
            if(obj.factionSpecified)
            {
                // From field 16 onward the header needs two bytes. (16 << 3) | 0 = 128 does not
                // fit in seven bits, so it is written as 0x80 0x01, and a flagged faction of 5
                // costs three bytes in all.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.faction, writer);
            }
            if(obj.raceSpecified)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.race, writer);
            }
            if(obj.occupationSpecified)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.occupation, writer);
            }
            if(obj.occupation_iconSpecified)
            {
                string tmp128 = obj.occupation_icon;
                if(tmp128 != null)
                {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                    // The string header for field 19 is (19 << 3) | 2 = 154, which as a varint is
                    // the two bytes 0x9A 0x01. The length and text follow, as for name.
                    ProtoWriter.WriteString(tmp128, writer);
                }
            }
            if(obj.sexSpecified)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.sex, writer);
            }
            if(obj.iconSpecified)
            {
                string tmp141 = obj.icon;
                if(tmp141 != null)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                    // icon, field 21, has the header (21 << 3) | 2 = 170, written as 0xAA 0x01
                    // before its length and text.
                    ProtoWriter.WriteString(tmp141, writer);
                }
            }
            if(obj.exclusive_weaponSpecified)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.exclusive_weapon, writer);
            }
            if(obj.aiSpecified)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ai, writer);
            }
            if(obj.levelup_conf_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                // levelup_conf_id, battle_attr_conf_id, wake_conf_id, talent_id and
                // base_skill_conf_id go out as plain integers. The writer does not check whether
                // they refer to anything; it only copies the numbers.
                ProtoWriter.WriteInt32(obj.levelup_conf_id, writer);
            }
            if(obj.battle_attr_conf_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.battle_attr_conf_id, writer);
            }
            if(obj.debuff_resistSpecified)
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.debuff_resist, writer);
            }
            if(obj.wake_conf_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.wake_conf_id, writer);
            }
            if(obj.talent_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.talent_id, writer);
            }
            if(obj.base_skill_conf_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.base_skill_conf_id, writer);
            }
            if(obj.combo_skill_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.combo_skill_level, writer);
            }
            if(obj.charge_skill_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.charge_skill_level, writer);
            }
            if(obj.summon_soul_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.summon_soul_num, writer);
            }
            if(obj.clone_soul_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.clone_soul_num, writer);
            }
            if(obj.clone_soul_priceSpecified)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                // The field 34 header is (34 << 3) | 0 = 272, written as 0x90 0x02. Every numeric
                // field above 15 therefore carries one more header byte than fields 1 to 15.
                ProtoWriter.WriteInt32(obj.clone_soul_price, writer);
            }
            // Repeated ints are written unpacked, with one header per element. A list of three ids
            // costs three one-byte headers plus the varints. A null or empty list writes nothing
            // at all, so on read the two cannot be told apart.
            List<int> tmp237 = obj.fate_id;
            // Field 35 is above 15, so each element's header takes two bytes: (35 << 3) | 0 = 280,
            // written as 0x98 0x02. The ids 1, 2, 3 therefore take 3 × (2 + 1) = 9 bytes.
            if(tmp237 != null)
            {
                foreach (int tmp236 in tmp237)
                {
                    ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp236, writer);
                }
            }
            // Same unpacked encoding as field 35. Element order is preserved, and duplicates are
            // written as they stand.
            List<int> tmp244 = obj.fate_equip_id;
            // The field 36 header is (36 << 3) | 0 = 288, written as 0xA0 0x02 and repeated before
            // every element of fate_equip_id.
            if(tmp244 != null)
            {
                foreach (int tmp243 in tmp244)
                {
                    ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp243, writer);
                }
            }
            if(obj.tree_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                // tree_index, element_type and ratity, fields 37 to 39, are single Int32 values.
                // They use the same flag-controlled pattern as the numeric fields from 1 to 34.
                ProtoWriter.WriteInt32(obj.tree_index, writer);
            }
            if(obj.element_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.element_type, writer);
            }
            if(obj.ratitySpecified)
            {
                ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
                // Only the number 39 travels on the wire, not the member name, so renaming the
                // ratity member does not affect data already stored.
                ProtoWriter.WriteInt32(obj.ratity, writer);
            }
            // A null common_frag is skipped entirely, with no header written. Field 40 needs no
            // Specified flag because null already means absent.
            table.HeroStruct.Common_frag tmp269 = obj.common_frag;
            if(tmp269 != null)
            {
                // The header for the nested message is (40 << 3) | 2 = 322, written as 0xC2 0x02.
                // The length prefix that EndSubItem settles comes next.
                ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                // The token from StartSubItem must be passed to the matching EndSubItem. That call
                // completes the length prefix for the nested message. Writing anything to this
                // writer between the two calls would end up inside the sub-message.
                SubItemToken token275 = ProtoWriter.StartSubItem(tmp269, writer);
                // Overload resolution uses the static type of tmp269, so the Write overload for
                // table.HeroStruct.Common_frag produces the nested body.
                Write(tmp269, writer);
                // An empty common_frag still produces the header and a zero length prefix. A round
                // trip therefore keeps field 40 present and passes it to the Common_frag reader
                // instead of dropping it.
                ProtoWriter.EndSubItem(token275, writer);
            }
            // Extension data is appended after all known fields. Unknown fields captured during
            // Read therefore round-trip, but they end up at the tail of the message whatever their
            // original position. Readers match fields by number, so this reordering is harmless.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills obj from the current message, or a new HeroRecord when obj is null, and returns
        /// that instance. Passing an existing record merges into it: scalar members and flags seen
        /// on the wire are overwritten, and members absent from the wire keep their values and
        /// flags.
        /// </summary>
        static table.HeroRecord Read(table.HeroRecord obj, ProtoReader reader)
        {
            // num holds only the field number. The wire type of the same header is available as
            // reader.WireType, which cases 35 and 36 test to choose between packed and unpacked
            // input.
            int num;
            // A header of zero means the reader hit the end of the stream or the end of the
            // current length-prefixed sub-item. The loop therefore stops at the correct boundary
            // whether this record is top-level or nested.
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // The case labels 1 to 40 mirror the field numbers used in Write. A number written
                // there without a case here falls into default and survives only as extension
                // data.
                switch(num)
                {
                    case 1:
                    {
                        // The object is created lazily, on the first field actually seen.
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are filled in. Every case repeats this block because any field
                        // number may arrive first.
                        if(obj == null)
                        {
                            // tmp2 here and its counterparts in the other cases all hold the newly
                            // created record. The instance is registered with NoteObject before
                            // obj points at it, and nothing reads obj in between.
                            table.HeroRecord tmp2 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp2), reader);
                            obj = tmp2;
                        }
                        {
                            // ReadInt32 accepts the ten-byte negative form written by WriteInt32,
                            // so negative values round-trip unchanged.
                            obj.record_key = reader.ReadInt32();
                            obj.record_keySpecified = true;
                        }
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp16 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp16), reader);
                            obj = tmp16;
                        }
                        {
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp30 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp30), reader);
                            obj = tmp30;
                        }
                        {
                            // The Specified flag is set after the block even if ReadString
                            // returned null. When that happens, the previous value of name is kept
                            // but is still marked as set.
                            string tmp37 = reader.ReadString();
                            if(tmp37 != null)
                            {
                                obj.name = tmp37;
                            }
                        }
                        obj.nameSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp48 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp48), reader);
                            obj = tmp48;
                        }
                        {
                            string tmp55 = reader.ReadString();
                            if(tmp55 != null)
                            {
                                obj.desc = tmp55;
                            }
                        }
                        obj.descSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp66 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp66), reader);
                            obj = tmp66;
                        }
                        {
                            string tmp73 = reader.ReadString();
                            if(tmp73 != null)
                            {
                                obj.cv = tmp73;
                            }
                        }
                        obj.cvSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp84 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp84), reader);
                            obj = tmp84;
                        }
                        {
                            // Numeric fields set their flag together with the value, so a value
                            // that is read is always marked as specified, including zero.
                            obj.cv_id = reader.ReadInt32();
                            obj.cv_idSpecified = true;
                        }
                        break;
                    }
                    case 7:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp98 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp98), reader);
                            obj = tmp98;
                        }
                        {
                            obj.slogan_cv_id = reader.ReadInt32();
                            obj.slogan_cv_idSpecified = true;
                        }
                        break;
                    }
                    case 8:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp112 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp112), reader);
                            obj = tmp112;
                        }
                        {
                            string tmp119 = reader.ReadString();
                            if(tmp119 != null)
                            {
                                obj.leader_desc = tmp119;
                            }
                        }
                        obj.leader_descSpecified = true;
                        break;
                    }
                    case 9:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp130 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp130), reader);
                            obj = tmp130;
                        }
                        {
                            string tmp137 = reader.ReadString();
                            if(tmp137 != null)
                            {
                                obj.asst_desc = tmp137;
                            }
                        }
                        obj.asst_descSpecified = true;
                        break;
                    }
                    case 10:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp148 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp148), reader);
                            obj = tmp148;
                        }
                        {
                            obj.can_output = reader.ReadInt32();
                            obj.can_outputSpecified = true;
                        }
                        break;
                    }
                    case 11:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp162 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp162), reader);
                            obj = tmp162;
                        }
                        {
                            obj.hero_finish = reader.ReadInt32();
                            obj.hero_finishSpecified = true;
                        }
                        break;
                    }
                    case 12:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp176 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp176), reader);
                            obj = tmp176;
                        }
                        {
                            string tmp183 = reader.ReadString();
                            if(tmp183 != null)
                            {
                                obj.output_desc = tmp183;
                            }
                        }
                        obj.output_descSpecified = true;
                        break;
                    }
                    case 13:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp194 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp194), reader);
                            obj = tmp194;
                        }
                        {
                            // Read does not compare star_initial with star_max either; each value
                            // is stored as it arrives.
                            obj.star_initial = reader.ReadInt32();
                            obj.star_initialSpecified = true;
                        }
                        break;
                    }
                    case 14:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp208 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp208), reader);
                            obj = tmp208;
                        }
                        {
                            obj.star_max = reader.ReadInt32();
                            obj.star_maxSpecified = true;
                        }
                        break;
                    }
                    case 15:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp222 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp222), reader);
                            obj = tmp222;
                        }
                        {
                            obj.aptitude = reader.ReadInt32();
                            obj.aptitudeSpecified = true;
                        }
                        break;
                    }
                    case 16:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp236 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp236), reader);
                            obj = tmp236;
                        }
                        {
                            // Field 16 arrives with a two-byte header, but ReadFieldHeader has
                            // already decoded it. This case is therefore reached as num == 16,
                            // just like the one-byte fields.
                            obj.faction = reader.ReadInt32();
                            obj.factionSpecified = true;
                        }
                        break;
                    }
                    case 17:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp250 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp250), reader);
                            obj = tmp250;
                        }
                        {
                            obj.race = reader.ReadInt32();
                            obj.raceSpecified = true;
                        }
                        break;
                    }
                    case 18:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp264 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp264), reader);
                            obj = tmp264;
                        }
                        {
                            obj.occupation = reader.ReadInt32();
                            obj.occupationSpecified = true;
                        }
                        break;
                    }
                    case 19:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp278 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp278), reader);
                            obj = tmp278;
                        }
                        {
                            string tmp285 = reader.ReadString();
                            if(tmp285 != null)
                            {
                                obj.occupation_icon = tmp285;
                            }
                        }
                        obj.occupation_iconSpecified = true;
                        break;
                    }
                    case 20:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp296 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp296), reader);
                            obj = tmp296;
                        }
                        {
                            obj.sex = reader.ReadInt32();
                            obj.sexSpecified = true;
                        }
                        break;
                    }
                    case 21:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp310 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp310), reader);
                            obj = tmp310;
                        }
                        {
                            string tmp317 = reader.ReadString();
                            if(tmp317 != null)
                            {
                                obj.icon = tmp317;
                            }
                        }
                        obj.iconSpecified = true;
                        break;
                    }
                    case 22:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp328 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp328), reader);
                            obj = tmp328;
                        }
                        {
                            obj.exclusive_weapon = reader.ReadInt32();
                            obj.exclusive_weaponSpecified = true;
                        }
                        break;
                    }
                    case 23:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp342 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp342), reader);
                            obj = tmp342;
                        }
                        {
                            obj.ai = reader.ReadInt32();
                            obj.aiSpecified = true;
                        }
                        break;
                    }
                    case 24:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp356 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp356), reader);
                            obj = tmp356;
                        }
                        {
                            // levelup_conf_id and the other conf id cases store the number only.
                            // This reader does not look it up anywhere.
                            obj.levelup_conf_id = reader.ReadInt32();
                            obj.levelup_conf_idSpecified = true;
                        }
                        break;
                    }
                    case 25:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp370 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp370), reader);
                            obj = tmp370;
                        }
                        {
                            obj.battle_attr_conf_id = reader.ReadInt32();
                            obj.battle_attr_conf_idSpecified = true;
                        }
                        break;
                    }
                    case 26:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp384 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp384), reader);
                            obj = tmp384;
                        }
                        {
                            obj.debuff_resist = reader.ReadInt32();
                            obj.debuff_resistSpecified = true;
                        }
                        break;
                    }
                    case 27:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp398 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp398), reader);
                            obj = tmp398;
                        }
                        {
                            obj.wake_conf_id = reader.ReadInt32();
                            obj.wake_conf_idSpecified = true;
                        }
                        break;
                    }
                    case 28:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp412 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp412), reader);
                            obj = tmp412;
                        }
                        {
                            obj.talent_id = reader.ReadInt32();
                            obj.talent_idSpecified = true;
                        }
                        break;
                    }
                    case 29:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp426 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp426), reader);
                            obj = tmp426;
                        }
                        {
                            obj.base_skill_conf_id = reader.ReadInt32();
                            obj.base_skill_conf_idSpecified = true;
                        }
                        break;
                    }
                    case 30:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp440 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp440), reader);
                            obj = tmp440;
                        }
                        {
                            obj.combo_skill_level = reader.ReadInt32();
                            obj.combo_skill_levelSpecified = true;
                        }
                        break;
                    }
                    case 31:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp454 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp454), reader);
                            obj = tmp454;
                        }
                        {
                            obj.charge_skill_level = reader.ReadInt32();
                            obj.charge_skill_levelSpecified = true;
                        }
                        break;
                    }
                    case 32:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp468 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp468), reader);
                            obj = tmp468;
                        }
                        {
                            obj.summon_soul_num = reader.ReadInt32();
                            obj.summon_soul_numSpecified = true;
                        }
                        break;
                    }
                    case 33:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp482 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp482), reader);
                            obj = tmp482;
                        }
                        {
                            obj.clone_soul_num = reader.ReadInt32();
                            obj.clone_soul_numSpecified = true;
                        }
                        break;
                    }
                    case 34:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp496 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp496), reader);
                            obj = tmp496;
                        }
                        {
                            // clone_soul_price is read with ReadInt32, matching the WriteInt32
                            // used for field 34 in the writer above.
                            obj.clone_soul_price = reader.ReadInt32();
                            obj.clone_soul_priceSpecified = true;
                        }
                        break;
                    }
                    case 35:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp510 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp510), reader);
                            obj = tmp510;
                        }
                        {
                            // A list that already exists on the object is appended to, not
                            // cleared. Reading into a populated record therefore adds the new ids
                            // after the old ones.
                            List<int> tmp514 = obj.fate_id;
                            if(tmp514 == null)
                            {
                                tmp514 = new List<int>();
                            }
                            // Both encodings of a repeated int are accepted. Unpacked data carries
                            // one varint per header. Packed data is a single length-delimited
                            // block holding all the varints. A reader must handle both, since
                            // either may appear for the same field number.
                            if(reader.WireType != WireType.String)
                            {
                                // The field number is remembered so that TryReadFieldHeader
                                // consumes only the immediately following headers with the same
                                // number. For example, fields 35, 35, 35, 36 are read as three
                                // items, then the loop stops and leaves field 36 for the outer
                                // switch.
                                int fieldNumber = reader.FieldNumber;
                                // A do-while is used because ReadFieldHeader has already
                                // positioned the reader on one value of this field. At least one
                                // element is therefore read before TryReadFieldHeader is
                                // consulted.
                                do
                                {
                                    int tmp522 = reader.ReadInt32();
                                    tmp514.Add(tmp522);
                                } while(reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // StartSubItem reads the block's length prefix and confines
                                // reading to that length. For example, a packed field 35 arriving
                                // as 0x9A 0x02 0x03 0x01 0x02 0x03 carries a three-byte block, and
                                // the loop below adds 1, 2 and 3.
                                SubItemToken token528 = ProtoReader.StartSubItem(reader);
                                // Inside a packed block, varints are read until the block's length
                                // is used up. A zero-length block adds no items.
                                while(ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    int tmp534 = reader.ReadInt32();
                                    tmp514.Add(tmp534);
                                }
                                // After EndSubItem the reader is past the packed block, so the
                                // outer loop's next ReadFieldHeader sees whatever follows field
                                // 35.
                                ProtoReader.EndSubItem(token528, reader);
                            }
                        }
                        break;
                    }
                    case 36:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp544 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp544), reader);
                            obj = tmp544;
                        }
                        {
                            List<int> tmp548 = obj.fate_equip_id;
                            if(tmp548 == null)
                            {
                                tmp548 = new List<int>();
                            }
                            // fate_equip_id accepts the same two layouts as fate_id. Write in this
                            // class sends the unpacked form, but a packed field 36 is read here as
                            // well.
                            if(reader.WireType != WireType.String)
                            {
                                // Here fieldNumber is 36, so the loop stops at the first header
                                // with any other number, for example a following field 37, and
                                // leaves it for the outer switch.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    int tmp556 = reader.ReadInt32();
                                    tmp548.Add(tmp556);
                                } while(reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                SubItemToken token562 = ProtoReader.StartSubItem(reader);
                                while(ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    int tmp568 = reader.ReadInt32();
                                    tmp548.Add(tmp568);
                                }
                                ProtoReader.EndSubItem(token562, reader);
                            }
                        }
                        break;
                    }
                    case 37:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp578 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp578), reader);
                            obj = tmp578;
                        }
                        {
                            obj.tree_index = reader.ReadInt32();
                            obj.tree_indexSpecified = true;
                        }
                        break;
                    }
                    case 38:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp592 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp592), reader);
                            obj = tmp592;
                        }
                        {
                            obj.element_type = reader.ReadInt32();
                            obj.element_typeSpecified = true;
                        }
                        break;
                    }
                    case 39:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp606 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp606), reader);
                            obj = tmp606;
                        }
                        {
                            obj.ratity = reader.ReadInt32();
                            obj.ratitySpecified = true;
                        }
                        break;
                    }
                    case 40:
                    {
                        if(obj == null)
                        {
                            table.HeroRecord tmp620 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp620), reader);
                            obj = tmp620;
                        }
                        {
                            // An existing common_frag is passed in, so a repeated field 40 merges
                            // into the same instance instead of replacing it. This is standard
                            // protobuf behaviour for a message field that appears more than once.
                            table.HeroStruct.Common_frag tmp627 = obj.common_frag;
                            // StartSubItem here expects field 40 to be length-delimited, matching
                            // the String wire type that Write uses for it.
                            SubItemToken token634 = ProtoReader.StartSubItem(reader);
                            // Nested fields are read inside their own sub-item, so the nested Read
                            // loop stops at that sub-item's length. EndSubItem then checks that
                            // exactly that many bytes were consumed.
                            table.HeroStruct.Common_frag tmp642 = Read(tmp627, reader);
                            ProtoReader.EndSubItem(token634, reader);
                            table.HeroStruct.Common_frag tmp631 = tmp642;
                            // The result is assigned only when Read returned an instance. A null
                            // result therefore never overwrites a value that is already present.
                            if(tmp631 != null)
                            {
                                // When common_frag was null before and the nested Read returns a
                                // new instance, this assignment is what attaches that instance to
                                // the record.
                                obj.common_frag = tmp631;
                            }
                        }
                        break;
                    }
                    default:
                    {
                        // Even a message made only of unknown fields gets a HeroRecord, because
                        // the extension data needs an object to be stored on.
                        if(obj == null)
                        {
                            table.HeroRecord tmp646 = new table.HeroRecord();
                            ProtoReader.NoteObject((tmp646), reader);
                            obj = tmp646;
                        }
                        // Unrecognised field numbers are stored on the object as extension data
                        // instead of being skipped. This is what lets Write re-emit them
                        // unchanged.
                        reader.AppendExtensionData(obj);
                        // AppendExtensionData reads the field's value while copying it, so the
                        // reader is at the next header when the loop continues.
                        break;
                    }
                }
            }
            // Empty input, meaning no fields at all, still yields a new default HeroRecord. A
            // caller passing null therefore never gets null back.
            if(obj == null)
            {
                table.HeroRecord tmp649 = new table.HeroRecord();
                ProtoReader.NoteObject((tmp649), reader);
                obj = tmp649;
            }
            // When the caller passed a record in, the returned reference is that same object,
            // because obj is only reassigned while it is null.
            return obj;
        }
        /// <summary>
        /// Writes a HeroSkillAdvance table body: header fields 1 to 3, followed by its records. As
        /// with the HeroRecord writer, no length prefix is added here, and a null obj fails at the
        /// GetType check.
        /// </summary>
        static void Write(table.HeroSkillAdvance obj, ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(table.HeroSkillAdvance))
            {
                ThrowUnexpectedSubtype(typeof(table.HeroSkillAdvance), obj.GetType());
            }
            // The field numbers used in this method and the one above are the wire contract.
            // Renumbering any field makes existing binary data decode into the wrong members, or
            // into extension data.
            if(obj.versionSpecified)
            {
                // version, field 1, has the header (1 << 3) | 2 = 0x0A. A flagged empty string is
                // still written, as 0x0A 0x00.
                string tmp7 = obj.version;
                if(tmp7 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(tmp7, writer);
                }
            }
            if(obj.serialize_typeSpecified)
            {
                // serialize_type and max_index are unsigned and written with WriteUInt32. They
                // never take the ten-byte negative encoding, and values below 128 fit in one byte.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // For example, a serialize_type of 200 needs eight bits, so after the header 0x10
                // it is written as 0xC8 0x01.
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if(obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // max_index is written as stored. Nothing here compares it with the number of
                // entries in records.
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // Each record is written as its own length-prefixed sub-message under field 4, in list
            // order. A null entry inside the list would reach the Write overload for
            // HeroSkillAdvanceRecord, whose behaviour for null is decided there. A null or empty
            // list writes no field 4 at all.
            List<table.HeroSkillAdvanceRecord> tmp22 = obj.records;
            if(tmp22 != null)
            {
                foreach (table.HeroSkillAdvanceRecord tmp21 in tmp22)
                {
                    // The field 4 header is (4 << 3) | 2 = 0x22 and is repeated before each
                    // record, so a table with 100 records carries 100 headers and 100 length
                    // prefixes.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token31 = ProtoWriter.StartSubItem(tmp21, writer);
                    // Overload resolution on the static type of tmp21 sends each element to the
                    // Write overload for table.HeroSkillAdvanceRecord, which writes the record
                    // body inside the prefix opened above.
                    Write(tmp21, writer);
                    ProtoWriter.EndSubItem(token31, writer);
                }
            }
            // Unknown fields kept from an earlier read are appended after the records, matching
            // the HeroRecord writer.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
