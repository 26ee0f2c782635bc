/*
 * Declares protobuf-net messages for a third table. A container holds three optional header
 * scalars and a repeated list of rows, and a row type has optional ints, floats and strings plus
 * three repeated lists. Optional scalars keep null in their backing field to mean absent and
 * return 0, 0f or "" from the getter. Presence is exposed through a Specified property, which also
 * decides via ShouldSerialize whether the member is written. Repeated lists are created once,
 * never reassigned, and filled in place during deserialization, while undeclared tags are kept in
 * each instance's extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Rows on tag 4 are length-delimited submessages, and the header values sit on tags 1 to 3;
    /// protobuf readers match fields by tag, not by position.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleSkillGrowth")]
    public class BattleSkillGrowth : IExtensible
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
            // Example: a fresh instance has versionSpecified false. Setting versionSpecified =
            // true stores "", so an empty version is written; setting versionSpecified = false
            // then returns the field to null, and nothing is written for tag 1.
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

        /// <summary>
        /// max_index is unsigned; an absent value reads as 0u and can be told apart from a written
        /// zero only through max_indexSpecified.
        /// </summary>
        private uint? _max_index;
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
        /// The list instance is fixed for the object's lifetime. Deserialization adds rows to it
        /// through the getter, so decoding into a non-empty instance appends rather than replaces.
        /// </summary>
        private readonly List<BattleSkillGrowthRecord> _records = new List<BattleSkillGrowthRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattleSkillGrowthRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row: tags 1 to 11 are optional scalars with presence tracking, and tags 12 to 14 are
    /// repeated lists with no presence flag beyond being empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleSkillGrowthRecord")]
    public class BattleSkillGrowthRecord : IExtensible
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

        private int? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// A signed int on TwosComplement, so a negative combat_power is written as a ten-byte
        /// varint; a zero is written only if combat_powerSpecified is true.
        /// </summary>
        private int? _combat_power;
        [ProtoMember(4, IsRequired = false, Name = @"combat_power", DataFormat = DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private int? _sp;
        [ProtoMember(5, IsRequired = false, Name = @"sp", DataFormat = DataFormat.TwosComplement)]
        public int sp
        {
            get { return _sp ?? default(int); }
            set { _sp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool spSpecified
        {
            get { return _sp != null; }
            set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
        }
        private bool ShouldSerializesp() { return spSpecified; }
        private void Resetsp() { spSpecified = false; }

        /// <summary>
        /// cd uses FixedSize, so every present value costs exactly four bytes plus its tag,
        /// whatever its magnitude.
        /// </summary>
        private float? _cd;
        [ProtoMember(6, IsRequired = false, Name = @"cd", DataFormat = DataFormat.FixedSize)]
        public float cd
        {
            get { return _cd ?? default(float); }
            set { _cd = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cdSpecified
        {
            get { return _cd != null; }
            set { if (value == (_cd == null)) _cd = value ? this.cd : (float?)null; }
        }
        private bool ShouldSerializecd() { return cdSpecified; }
        private void Resetcd() { cdSpecified = false; }

        private string _skill_desc;
        [ProtoMember(7, IsRequired = false, Name = @"skill_desc", DataFormat = DataFormat.Default)]
        public string skill_desc
        {
            get { return _skill_desc ?? ""; }
            set { _skill_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool skill_descSpecified
        {
            get { return _skill_desc != null; }
            set { if (value == (_skill_desc == null)) _skill_desc = value ? this.skill_desc : (string)null; }
        }
        private bool ShouldSerializeskill_desc() { return skill_descSpecified; }
        private void Resetskill_desc() { skill_descSpecified = false; }

        /// <summary>
        /// The getter returns "" when absent; an explicitly assigned "" also makes
        /// advance_icon_frameSpecified true and is written as a zero-length string.
        /// </summary>
        private string _advance_icon_frame;
        [ProtoMember(8, IsRequired = false, Name = @"advance_icon_frame", DataFormat = DataFormat.Default)]
        public string advance_icon_frame
        {
            get { return _advance_icon_frame ?? ""; }
            set { _advance_icon_frame = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool advance_icon_frameSpecified
        {
            get { return _advance_icon_frame != null; }
            set { if (value == (_advance_icon_frame == null)) _advance_icon_frame = value ? this.advance_icon_frame : (string)null; }
        }
        private bool ShouldSerializeadvance_icon_frame() { return advance_icon_frameSpecified; }
        private void Resetadvance_icon_frame() { advance_icon_frameSpecified = false; }

        private float? _damage_revise_rate;
        [ProtoMember(9, IsRequired = false, Name = @"damage_revise_rate", DataFormat = DataFormat.FixedSize)]
        public float damage_revise_rate
        {
            get { return _damage_revise_rate ?? default(float); }
            set { _damage_revise_rate = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool damage_revise_rateSpecified
        {
            get { return _damage_revise_rate != null; }
            set { if (value == (_damage_revise_rate == null)) _damage_revise_rate = value ? this.damage_revise_rate : (float?)null; }
        }
        private bool ShouldSerializedamage_revise_rate() { return damage_revise_rateSpecified; }
        private void Resetdamage_revise_rate() { damage_revise_rateSpecified = false; }

        /// <summary>
        /// Declared as an int, not a bool, so any value is stored as given; an absent value reads
        /// as 0.
        /// </summary>
        private int? _element_damage_switch;
        [ProtoMember(10, IsRequired = false, Name = @"element_damage_switch", DataFormat = DataFormat.TwosComplement)]
        public int element_damage_switch
        {
            get { return _element_damage_switch ?? default(int); }
            set { _element_damage_switch = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_damage_switchSpecified
        {
            get { return _element_damage_switch != null; }
            set { if (value == (_element_damage_switch == null)) _element_damage_switch = value ? this.element_damage_switch : (int?)null; }
        }
        private bool ShouldSerializeelement_damage_switch() { return element_damage_switchSpecified; }
        private void Resetelement_damage_switch() { element_damage_switchSpecified = false; }

        /// <summary>
        /// Reads as 0f when absent; check element_damage_factorSpecified wherever a missing value
        /// and an explicit 0 must be handled differently.
        /// </summary>
        private float? _element_damage_factor;
        [ProtoMember(11, IsRequired = false, Name = @"element_damage_factor", DataFormat = DataFormat.FixedSize)]
        public float element_damage_factor
        {
            get { return _element_damage_factor ?? default(float); }
            set { _element_damage_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_damage_factorSpecified
        {
            get { return _element_damage_factor != null; }
            set { if (value == (_element_damage_factor == null)) _element_damage_factor = value ? this.element_damage_factor : (float?)null; }
        }
        private bool ShouldSerializeelement_damage_factor() { return element_damage_factorSpecified; }
        private void Resetelement_damage_factor() { element_damage_factorSpecified = false; }

        /// <summary>
        /// A repeated int without IsPacked, so each element is written as its own tagged varint.
        /// Order is preserved, duplicates are kept, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _motion_id = new List<int>();
        [ProtoMember(12, Name = @"motion_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> motion_id
        {
            get { return _motion_id; }
        }

        /// <summary>
        /// Each string element is written as its own length-delimited entry under tag 13, with
        /// order and duplicates kept as listed.
        /// </summary>
        private readonly List<string> _skill_effects = new List<string>();
        [ProtoMember(13, Name = @"skill_effects", DataFormat = DataFormat.Default)]
        public List<string> skill_effects
        {
            get { return _skill_effects; }
        }

        /// <summary>
        /// Same repeated-string layout as skill_effects, on tag 14; the entries are held as plain
        /// text and nothing in this type parses them.
        /// </summary>
        private readonly List<string> _parameters = new List<string>();
        [ProtoMember(14, Name = @"parameters", DataFormat = DataFormat.Default)]
        public List<string> parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Unknown row fields read from the wire are stored here and written back on serialize;
        /// Extensible.GetExtensionObject allocates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members; any decoded data is held only in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleSkillGrowthStruct")]
    public class BattleSkillGrowthStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
