/*
 * Defines protobuf-net contracts for a leader-skill table. BattleLeaderSkill is the container: a
 * version string, serialize_type and max_index, followed by a list of BattleLeaderSkillRecord
 * rows. Each row holds its scalar fields plus a list of skill_effects integers. Every optional
 * scalar keeps a nullable backing field, so an absent value can be told apart from one set to zero
 * or empty. The getter hides that difference by returning the type default, and the Specified,
 * ShouldSerialize and Reset members expose and drive presence. Unknown fields met on read go into
 * a per-object extension store, so a later write carries them back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"BattleLeaderSkill")]
    public class BattleLeaderSkill : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on read or never assigned. Assigning null through the
        /// setter returns it to that state, while the getter still yields an empty string.
        /// </summary>
        private string _version;
        /// <summary>
        /// Tag 1 is the field's identity on the wire and Name only labels it, so renumbering a
        /// member breaks data written under the old number.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids. That leaves it for code that must test or toggle presence directly.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The test passes only when the request would change presence. With _version null,
            // setting true stores the getter's fallback, making the field present with the default
            // value. With _version holding text, setting false stores null and setting true does
            // nothing. Repeating the current state is always a no-op.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern pick this up by name, so an
        /// unset version is left out of the output rather than written as its default.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Reset clears presence, returning the field to absent rather than storing a default
        /// value.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// The setter takes a plain uint, so any assignment, 0 included, marks the field present
        /// and it will be written. Only a value never assigned, or cleared through
        /// serialize_typeSpecified, stays absent while still reading as 0.
        /// </summary>
        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on an unsigned type is a plain varint: values below 128 take one byte,
        /// and the largest take five.
        /// </summary>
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
        /// max_index is stored exactly as given; nothing in these classes checks it against the
        /// number of entries in records.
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
        /// The list is readonly and has no setter, so callers and the deserializer both add to this
        /// same instance instead of replacing it. Reading into an object that already has records
        /// appends to them. An empty list writes nothing.
        /// </summary>
        private readonly List<BattleLeaderSkillRecord> _records = new List<BattleLeaderSkillRecord>();
        /// <summary>
        /// Each record is written as its own length-delimited nested message under tag 4, one per
        /// element, in list order.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattleLeaderSkillRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holder for fields the contract does not know. It stays null until a read meets such a
        /// field or a caller asks with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference. The
        /// library helper allocates the store on demand when createIfMissing is true; otherwise it
        /// returns the current field, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One table row. record_key and id are separate tags, and nothing here ties either one to the
    /// other or to the row's position in records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleLeaderSkillRecord")]
    public class BattleLeaderSkillRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// Signed ints use TwosComplement, meaning plain varints. Non-negative values stay compact,
        /// but a negative value such as -1 is sign-extended and always costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An unset record_key reads 0, exactly like one explicitly keyed 0; only
            // record_keySpecified tells the two apart.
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

        /// <summary>
        /// Assigning level = 0 makes the field present, so it is written. A record that never had
        /// level set also reads 0 but leaves it out.
        /// </summary>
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

        private string _name;
        /// <summary>
        /// Strings use DataFormat.Default, a length-prefixed UTF-8 payload.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // Setting nameSpecified to true on an absent name stores an empty string, which is
            // then written as a zero-length field.
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private string _desc;
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc ?? ""; }
            set { _desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private int? _desc_int;
        [ProtoMember(6, IsRequired = false, Name = @"desc_int", DataFormat = DataFormat.TwosComplement)]
        public int desc_int
        {
            get { return _desc_int ?? default(int); }
            set { _desc_int = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool desc_intSpecified
        {
            get { return _desc_int != null; }
            set { if (value == (_desc_int == null)) _desc_int = value ? this.desc_int : (int?)null; }
        }
        private bool ShouldSerializedesc_int() { return desc_intSpecified; }
        private void Resetdesc_int() { desc_intSpecified = false; }

        private int? _desc_type;
        [ProtoMember(7, IsRequired = false, Name = @"desc_type", DataFormat = DataFormat.TwosComplement)]
        public int desc_type
        {
            get { return _desc_type ?? default(int); }
            set { _desc_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool desc_typeSpecified
        {
            get { return _desc_type != null; }
            set { if (value == (_desc_type == null)) _desc_type = value ? this.desc_type : (int?)null; }
        }
        private bool ShouldSerializedesc_type() { return desc_typeSpecified; }
        private void Resetdesc_type() { desc_typeSpecified = false; }

        private int? _desc_type_sex;
        [ProtoMember(8, IsRequired = false, Name = @"desc_type_sex", DataFormat = DataFormat.TwosComplement)]
        public int desc_type_sex
        {
            get { return _desc_type_sex ?? default(int); }
            set { _desc_type_sex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool desc_type_sexSpecified
        {
            get { return _desc_type_sex != null; }
            set { if (value == (_desc_type_sex == null)) _desc_type_sex = value ? this.desc_type_sex : (int?)null; }
        }
        private bool ShouldSerializedesc_type_sex() { return desc_type_sexSpecified; }
        private void Resetdesc_type_sex() { desc_type_sexSpecified = false; }

        private string _icon;
        [ProtoMember(9, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        private string _advance_icon_frame;
        [ProtoMember(10, IsRequired = false, Name = @"advance_icon_frame", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// No range check is applied: any int, negative included, is kept and written as assigned.
        /// </summary>
        private int? _combat_power;
        [ProtoMember(11, IsRequired = false, Name = @"combat_power", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// This is a repeated field with no packing option, so each integer is written under its
        /// own tag 12. Order and duplicates are preserved, and an empty list emits nothing.
        /// </summary>
        private readonly List<int> _skill_effects = new List<int>();
        [ProtoMember(12, Name = @"skill_effects", DataFormat = DataFormat.TwosComplement)]
        public List<int> skill_effects
        {
            get { return _skill_effects; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no data of its own. Serializing it yields only whatever unknown fields its extension
    /// store has captured, otherwise an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleLeaderSkillStruct")]
    public class BattleLeaderSkillStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
