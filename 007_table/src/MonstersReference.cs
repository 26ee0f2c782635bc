/*
 * Describes a table of per-record numeric settings in the protobuf-net contract format.
 * MonstersReference holds optional header values and a repeated list of MonstersReferenceRecord
 * rows, and each row mixes optional ints, optional floats and repeated int and float lists, 23
 * members in all. Optional scalars sit in nullable backing fields; getters return 0 or 0f when a
 * field is absent, and the Specified properties with their ShouldSerialize methods let
 * protobuf-net write only values that were set. Lists are created once and filled in place, floats
 * use fixed four-byte encoding, ints use varints, and unrecognised fields go to each message's
 * extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Same header shape as the other tables; field numbers 1 to 4 must stay as they are for
    /// existing data to read back.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MonstersReference")]
    public class MonstersReference : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // True on a null field stores "", false on a set field stores null; any other call
            // leaves the value unchanged.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        /// <summary>
        /// Stored independently; nothing here ties max_index to the number of entries in records.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Never null; reading appends decoded rows to whatever the list already holds.
        /// </summary>
        private readonly List<MonstersReferenceRecord> _records = new List<MonstersReferenceRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MonstersReferenceRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field numbers 16 to 23 need two-byte tags, because a tag is the field number shifted left
    /// three bits plus the wire type: field 16 as a fixed 32-bit value gives 133, which no longer
    /// fits in one varint byte.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MonstersReferenceRecord")]
    public class MonstersReferenceRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// Repeated ints in this class are unpacked: each element gets its own tag, order is kept
        /// and duplicates survive; an empty list writes nothing.
        /// </summary>
        private readonly List<int> _active_skills = new List<int>();
        [ProtoMember(2, Name = @"active_skills", DataFormat = DataFormat.TwosComplement)]
        public List<int> active_skills
        {
            get { return _active_skills; }
        }

        /// <summary>
        /// Absent reads as 0; anim_idSpecified separates that from an explicit 0, which is still
        /// written.
        /// </summary>
        private int? _anim_id;
        [ProtoMember(3, IsRequired = false, Name = @"anim_id", DataFormat = DataFormat.TwosComplement)]
        public int anim_id
        {
            get { return _anim_id ?? default(int); }
            set { _anim_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anim_idSpecified
        {
            get { return _anim_id != null; }
            set { if (value == (_anim_id == null)) _anim_id = value ? this.anim_id : (int?)null; }
        }
        private bool ShouldSerializeanim_id() { return anim_idSpecified; }
        private void Resetanim_id() { anim_idSpecified = false; }

        private int? _atk;
        [ProtoMember(4, IsRequired = false, Name = @"atk", DataFormat = DataFormat.TwosComplement)]
        public int atk
        {
            get { return _atk ?? default(int); }
            set { _atk = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atkSpecified
        {
            get { return _atk != null; }
            set { if (value == (_atk == null)) _atk = value ? this.atk : (int?)null; }
        }
        private bool ShouldSerializeatk() { return atkSpecified; }
        private void Resetatk() { atkSpecified = false; }

        /// <summary>
        /// FixedSize float: always four bytes after its one-byte tag whatever the value, and absent
        /// reads as 0f.
        /// </summary>
        private float? _base_crt;
        [ProtoMember(5, IsRequired = false, Name = @"base_crt", DataFormat = DataFormat.FixedSize)]
        public float base_crt
        {
            get { return _base_crt ?? default(float); }
            set { _base_crt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool base_crtSpecified
        {
            get { return _base_crt != null; }
            // Switching on from null stores the fallback 0f, so base_crt then serialises as an
            // explicit zero.
            set { if (value == (_base_crt == null)) _base_crt = value ? this.base_crt : (float?)null; }
        }
        private bool ShouldSerializebase_crt() { return base_crtSpecified; }
        private void Resetbase_crt() { base_crtSpecified = false; }

        /// <summary>
        /// base_passive_skills, base_skills, passive_skills and active_skills are four independent
        /// lists; nothing here combines or deduplicates them.
        /// </summary>
        private readonly List<int> _base_passive_skills = new List<int>();
        [ProtoMember(6, Name = @"base_passive_skills", DataFormat = DataFormat.TwosComplement)]
        public List<int> base_passive_skills
        {
            get { return _base_passive_skills; }
        }

        private readonly List<int> _base_skills = new List<int>();
        [ProtoMember(7, Name = @"base_skills", DataFormat = DataFormat.TwosComplement)]
        public List<int> base_skills
        {
            get { return _base_skills; }
        }

        /// <summary>
        /// Follows base_crt: four fixed bytes when set, nothing written when null.
        /// </summary>
        private float? _base_tou;
        [ProtoMember(8, IsRequired = false, Name = @"base_tou", DataFormat = DataFormat.FixedSize)]
        public float base_tou
        {
            get { return _base_tou ?? default(float); }
            set { _base_tou = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool base_touSpecified
        {
            get { return _base_tou != null; }
            set { if (value == (_base_tou == null)) _base_tou = value ? this.base_tou : (float?)null; }
        }
        private bool ShouldSerializebase_tou() { return base_touSpecified; }
        private void Resetbase_tou() { base_touSpecified = false; }

        /// <summary>
        /// Plain optional varint int; a negative behaviour costs ten bytes on the wire, a value
        /// from 0 to 127 one.
        /// </summary>
        private int? _behaviour;
        [ProtoMember(9, IsRequired = false, Name = @"behaviour", DataFormat = DataFormat.TwosComplement)]
        public int behaviour
        {
            get { return _behaviour ?? default(int); }
            set { _behaviour = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool behaviourSpecified
        {
            get { return _behaviour != null; }
            set { if (value == (_behaviour == null)) _behaviour = value ? this.behaviour : (int?)null; }
        }
        private bool ShouldSerializebehaviour() { return behaviourSpecified; }
        private void Resetbehaviour() { behaviourSpecified = false; }

        /// <summary>
        /// Absent and 0 both read as 0 here; campSpecified is the only way to tell them apart.
        /// </summary>
        private int? _camp;
        [ProtoMember(10, IsRequired = false, Name = @"camp", DataFormat = DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp ?? default(int); }
            set { _camp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool campSpecified
        {
            get { return _camp != null; }
            set { if (value == (_camp == null)) _camp = value ? this.camp : (int?)null; }
        }
        private bool ShouldSerializecamp() { return campSpecified; }
        private void Resetcamp() { campSpecified = false; }

        /// <summary>
        /// Unpacked fixed-size floats: each element costs its tag 93 (11 shifted by three, plus
        /// wire type 5) and four bytes, so three entries take 15 bytes.
        /// </summary>
        private readonly List<float> _class_atk_resist = new List<float>();
        [ProtoMember(11, Name = @"class_atk_resist", DataFormat = DataFormat.FixedSize)]
        public List<float> class_atk_resist
        {
            get { return _class_atk_resist; }
        }

        /// <summary>
        /// Optional int with the same null-backed rule; an explicit 0 is still written.
        /// </summary>
        private int? _combo_level;
        [ProtoMember(12, IsRequired = false, Name = @"combo_level", DataFormat = DataFormat.TwosComplement)]
        public int combo_level
        {
            get { return _combo_level ?? default(int); }
            set { _combo_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool combo_levelSpecified
        {
            get { return _combo_level != null; }
            set { if (value == (_combo_level == null)) _combo_level = value ? this.combo_level : (int?)null; }
        }
        private bool ShouldSerializecombo_level() { return combo_levelSpecified; }
        private void Resetcombo_level() { combo_levelSpecified = false; }

        /// <summary>
        /// Independent of class_atk_resist and ele_def; nothing here keeps the three resist-style
        /// members consistent.
        /// </summary>
        private int? _debuff_resist;
        [ProtoMember(13, IsRequired = false, Name = @"debuff_resist", DataFormat = DataFormat.TwosComplement)]
        public int debuff_resist
        {
            get { return _debuff_resist ?? default(int); }
            set { _debuff_resist = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool debuff_resistSpecified
        {
            get { return _debuff_resist != null; }
            set { if (value == (_debuff_resist == null)) _debuff_resist = value ? this.debuff_resist : (int?)null; }
        }
        private bool ShouldSerializedebuff_resist() { return debuff_resistSpecified; }
        private void Resetdebuff_resist() { debuff_resistSpecified = false; }

        /// <summary>
        /// Varint int under field 14, still a one-byte tag; absent reads as 0.
        /// </summary>
        private int? _def;
        [ProtoMember(14, IsRequired = false, Name = @"def", DataFormat = DataFormat.TwosComplement)]
        public int def
        {
            get { return _def ?? default(int); }
            set { _def = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool defSpecified
        {
            get { return _def != null; }
            set { if (value == (_def == null)) _def = value ? this.def : (int?)null; }
        }
        private bool ShouldSerializedef() { return defSpecified; }
        private void Resetdef() { defSpecified = false; }

        /// <summary>
        /// Field 15 as a varint gives tag 120, the last one-byte tag in this class; ele_atk and
        /// ele_def are separate lists and nothing keeps their lengths equal.
        /// </summary>
        private readonly List<int> _ele_atk = new List<int>();
        [ProtoMember(15, Name = @"ele_atk", DataFormat = DataFormat.TwosComplement)]
        public List<int> ele_atk
        {
            get { return _ele_atk; }
        }

        /// <summary>
        /// From field 16 on each tag takes two bytes, so each element here costs six bytes and
        /// three values take 18.
        /// </summary>
        private readonly List<float> _ele_def = new List<float>();
        [ProtoMember(16, Name = @"ele_def", DataFormat = DataFormat.FixedSize)]
        public List<float> ele_def
        {
            get { return _ele_def; }
        }

        /// <summary>
        /// Absent reads as 0, so a 0 from the getter does not prove the field was present; check
        /// element_typeSpecified.
        /// </summary>
        private int? _element_type;
        [ProtoMember(17, IsRequired = false, Name = @"element_type", DataFormat = DataFormat.TwosComplement)]
        public int element_type
        {
            get { return _element_type ?? default(int); }
            set { _element_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_typeSpecified
        {
            get { return _element_type != null; }
            set { if (value == (_element_type == null)) _element_type = value ? this.element_type : (int?)null; }
        }
        private bool ShouldSerializeelement_type() { return element_typeSpecified; }
        private void Resetelement_type() { element_typeSpecified = false; }

        /// <summary>
        /// Absent reads as 0f, not 1f; gain_sp_scaleSpecified is the only way to tell an unset
        /// value from an explicit zero.
        /// </summary>
        private float? _gain_sp_scale;
        [ProtoMember(18, IsRequired = false, Name = @"gain_sp_scale", DataFormat = DataFormat.FixedSize)]
        public float gain_sp_scale
        {
            get { return _gain_sp_scale ?? default(float); }
            set { _gain_sp_scale = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gain_sp_scaleSpecified
        {
            get { return _gain_sp_scale != null; }
            set { if (value == (_gain_sp_scale == null)) _gain_sp_scale = value ? this.gain_sp_scale : (float?)null; }
        }
        private bool ShouldSerializegain_sp_scale() { return gain_sp_scaleSpecified; }
        private void Resetgain_sp_scale() { gain_sp_scaleSpecified = false; }

        /// <summary>
        /// Field 19 uses a two-byte tag; an hp of 1000 adds two varint bytes and a negative hp adds
        /// ten.
        /// </summary>
        private int? _hp;
        [ProtoMember(19, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp ?? default(int); }
            set { _hp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }

        /// <summary>
        /// Like record_key, reads as 0 when absent; the two are stored separately and nothing
        /// checks that they agree.
        /// </summary>
        private int? _id;
        [ProtoMember(20, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Optional int written as a varint under field 21; absent reads as 0.
        /// </summary>
        private int? _klass;
        [ProtoMember(21, IsRequired = false, Name = @"klass", DataFormat = DataFormat.TwosComplement)]
        public int klass
        {
            get { return _klass ?? default(int); }
            set { _klass = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool klassSpecified
        {
            get { return _klass != null; }
            set { if (value == (_klass == null)) _klass = value ? this.klass : (int?)null; }
        }
        private bool ShouldSerializeklass() { return klassSpecified; }
        private void Resetklass() { klassSpecified = false; }

        /// <summary>
        /// Separate from base_passive_skills; both are filled independently while reading and
        /// neither is derived from the other.
        /// </summary>
        private readonly List<int> _passive_skills = new List<int>();
        [ProtoMember(22, Name = @"passive_skills", DataFormat = DataFormat.TwosComplement)]
        public List<int> passive_skills
        {
            get { return _passive_skills; }
        }

        /// <summary>
        /// Highest field number in use; a new member needs an unused number, and any number above
        /// 15 costs a two-byte tag.
        /// </summary>
        private int? _weapon;
        [ProtoMember(23, IsRequired = false, Name = @"weapon", DataFormat = DataFormat.TwosComplement)]
        public int weapon
        {
            get { return _weapon ?? default(int); }
            set { _weapon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool weaponSpecified
        {
            get { return _weapon != null; }
            set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
        }
        private bool ShouldSerializeweapon() { return weaponSpecified; }
        private void Resetweapon() { weaponSpecified = false; }

        /// <summary>
        /// Keeps unknown fields from the wire so they are written back unchanged; created only when
        /// protobuf-net asks for it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
