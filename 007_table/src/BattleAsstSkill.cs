/*
 * Defines protobuf-net contracts for an assist-skill table: BattleAsstSkill wraps header fields
 * and an ordered list of BattleAsstSkillRecord rows. Each row combines integers such as level,
 * combat_power, skill, consume_sp and cd with three display strings, two repeated integer lists
 * and one float. Each optional scalar sits in a nullable backing field, and the getter falls back
 * to "" or 0. The Specified property and ShouldSerialize method report whether that backing field
 * is non-null, and only those fields are written. Repeated fields exist as empty lists from
 * construction and are filled in place when reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message; records is field 4 and keeps rows in the order they were read or added.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleAsstSkill")]
    public class BattleAsstSkill : IExtensible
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
            // Acts only when flag and backing field disagree. Setting it true on an unset object
            // stores "", so an empty version is written; setting it false on a set object clears
            // it. Any other call changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Unsigned varint encoding, so values below 128 take one byte.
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
            // Setting this true on an unset object stores 0, which is then written explicitly
            // rather than omitted.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// No setter; reading into an existing object appends rows to this list instead of
        /// replacing it.
        /// </summary>
        private readonly List<BattleAsstSkillRecord> _records = new List<BattleAsstSkillRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BattleAsstSkillRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so they are written
        /// back on serialize.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. Fields 1 to 13 are all optional or repeated, so an empty message deserializes to a
    /// row where every scalar reads as 0 or "" and both lists are empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleAsstSkillRecord")]
    public class BattleAsstSkillRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// An int with TwosComplement is a sign-extended varint: -1 is written as ten bytes and 1
        /// as one byte.
        /// </summary>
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

        /// <summary>
        /// Zero is both the default and a legal stored value, so levelSpecified is the only way to
        /// know the level came from data.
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
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // Null is reported as "", so callers can use the name without a null check.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        /// <summary>
        /// Returning false keeps field 4 off the wire; an empty but non-null name is still written.
        /// </summary>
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

        private string _icon;
        [ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private int? _combat_power;
        [ProtoMember(7, IsRequired = false, Name = @"combat_power", DataFormat = DataFormat.TwosComplement)]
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

        private int? _skill;
        [ProtoMember(8, IsRequired = false, Name = @"skill", DataFormat = DataFormat.TwosComplement)]
        public int skill
        {
            get { return _skill ?? default(int); }
            set { _skill = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool skillSpecified
        {
            get { return _skill != null; }
            set { if (value == (_skill == null)) _skill = value ? this.skill : (int?)null; }
        }
        private bool ShouldSerializeskill() { return skillSpecified; }
        private void Resetskill() { skillSpecified = false; }

        /// <summary>
        /// Repeated without IsPacked, so each element is written with its own field-9 tag in list
        /// order, and duplicates are kept as separate entries.
        /// </summary>
        private readonly List<int> _add_bufs = new List<int>();
        [ProtoMember(9, Name = @"add_bufs", DataFormat = DataFormat.TwosComplement)]
        public List<int> add_bufs
        {
            get { return _add_bufs; }
        }

        /// <summary>
        /// Same encoding as add_bufs but under field 10. The two lists are independent, and nothing
        /// here checks for ids that appear in both.
        /// </summary>
        private readonly List<int> _remove_bufs = new List<int>();
        [ProtoMember(10, Name = @"remove_bufs", DataFormat = DataFormat.TwosComplement)]
        public List<int> remove_bufs
        {
            get { return _remove_bufs; }
        }

        /// <summary>
        /// FixedSize makes the float a 4-byte little-endian value whatever its magnitude, so 0.5
        /// and 1000 cost the same.
        /// </summary>
        private float? _timeout;
        [ProtoMember(11, IsRequired = false, Name = @"timeout", DataFormat = DataFormat.FixedSize)]
        public float timeout
        {
            // An absent value reads as 0f, which only timeoutSpecified can tell apart from an
            // explicit 0.
            get { return _timeout ?? default(float); }
            set { _timeout = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool timeoutSpecified
        {
            get { return _timeout != null; }
            // The cast to float? gives the conditional a nullable type, so clearing the flag can
            // assign null back.
            set { if (value == (_timeout == null)) _timeout = value ? this.timeout : (float?)null; }
        }
        private bool ShouldSerializetimeout() { return timeoutSpecified; }
        private void Resettimeout() { timeoutSpecified = false; }

        private int? _consume_sp;
        /// <summary>
        /// Negative values are allowed by the type and encode as ten-byte varints.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"consume_sp", DataFormat = DataFormat.TwosComplement)]
        public int consume_sp
        {
            get { return _consume_sp ?? default(int); }
            set { _consume_sp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool consume_spSpecified
        {
            get { return _consume_sp != null; }
            set { if (value == (_consume_sp == null)) _consume_sp = value ? this.consume_sp : (int?)null; }
        }
        private bool ShouldSerializeconsume_sp() { return consume_spSpecified; }
        private void Resetconsume_sp() { consume_spSpecified = false; }

        private int? _cd;
        /// <summary>
        /// Reads as 0 when absent; the setter accepts any int, including negatives, without
        /// checking.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"cd", DataFormat = DataFormat.TwosComplement)]
        public int cd
        {
            get { return _cd ?? default(int); }
            set { _cd = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cdSpecified
        {
            get { return _cd != null; }
            set { if (value == (_cd == null)) _cd = value ? this.cd : (int?)null; }
        }
        private bool ShouldSerializecd() { return cdSpecified; }
        private void Resetcd() { cdSpecified = false; }

        /// <summary>
        /// Created on first request when createIfMissing is true; holds undeclared fields so a
        /// round trip keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no declared fields, so all content read into it lands in the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BattleAsstSkillStruct")]
    public class BattleAsstSkillStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
