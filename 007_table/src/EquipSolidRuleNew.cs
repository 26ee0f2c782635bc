/*
 * Defines the protobuf-net contract for a table: a container message with optional header fields
 * and a repeated list of rows. Each row holds an optional key plus optional integer and
 * floating-point stats. Every optional scalar sits in a nullable field, where null marks the field
 * as absent from the wire. The public getter turns absence into a default, the Specified property
 * exposes presence, and the ShouldSerialize and Reset methods let protobuf-net skip absent fields
 * when writing. The serializer fills an instance by calling setters and adding to the records
 * list, and it writes only the members that are present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message of the table. The wire format keys on field numbers 1 to 4, so these must stay
    /// unchanged for existing data to load; the C# names can change.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipSolidRuleNew")]
    public class EquipSolidRuleNew : IExtensible
    {
        /// <summary>
        /// Null means the version was never set or was not in the input. The getter cannot tell
        /// absent from an explicitly stored empty string, so use versionSpecified for that.
        /// </summary>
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
            // Acts only when the requested state differs from the current one. With _version null,
            // setting true stores the getter's fallback, so the field becomes present and will be
            // written; setting false on a present value drops it back to null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this by naming convention before writing field 1, and skips the field
        /// when it returns false.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Found by the same naming convention; it clears the field back to absent rather than to
        /// an empty value.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on a uint encodes a plain varint, so small values take one byte. Absent
        /// and 0 both read back as 0 through the getter.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            // Any assignment, including 0, marks the field present, so it will be written even
            // though it equals the default.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Readonly and never null: deserializing adds rows to this same list, so reading into an
        /// instance that already holds rows appends rather than replaces. Rows keep their wire
        /// order, and nothing here sorts them or removes duplicates by record_key.
        /// </summary>
        private readonly List<EquipSolidRuleNewRecord> _records = new List<EquipSolidRuleNewRecord>();
        /// <summary>
        /// Lists have no Specified or ShouldSerialize pair; an empty list writes nothing for field
        /// 4.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipSolidRuleNewRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose numbers this contract does not declare, created on first need, so
        /// unknown data passes through unchanged when the message is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. Every member is optional, so a row decoded from bytes that lack a field reads 0 for
    /// it and reports false from the matching Specified property.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipSolidRuleNewRecord")]
    public class EquipSolidRuleNewRecord : IExtensible
    {
        /// <summary>
        /// record_key and id are separate wire fields; nothing here ties them together or checks
        /// that either is unique.
        /// </summary>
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
        /// <summary>
        /// TwosComplement is a plain varint: a negative id is sign-extended and costs ten bytes on
        /// the wire, where a zigzag format would not.
        /// </summary>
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
            // Example: with _id holding 7, setting idSpecified to true leaves 7 untouched because
            // the field is already present. Setting it to false sets _id to null, and the getter
            // then yields 0.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _star;
        [ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

        private float? _health;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes, whatever its value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"health", DataFormat = DataFormat.FixedSize)]
        public float health
        {
            get { return _health ?? default(float); }
            set { _health = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool healthSpecified
        {
            get { return _health != null; }
            // Turning presence on for an absent stat stores 0f, and the stat then serializes as an
            // explicit zero.
            set { if (value == (_health == null)) _health = value ? this.health : (float?)null; }
        }
        private bool ShouldSerializehealth() { return healthSpecified; }
        private void Resethealth() { healthSpecified = false; }

        private float? _attack;
        [ProtoMember(5, IsRequired = false, Name = @"attack", DataFormat = DataFormat.FixedSize)]
        public float attack
        {
            get { return _attack ?? default(float); }
            set { _attack = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool attackSpecified
        {
            get { return _attack != null; }
            set { if (value == (_attack == null)) _attack = value ? this.attack : (float?)null; }
        }
        private bool ShouldSerializeattack() { return attackSpecified; }
        private void Resetattack() { attackSpecified = false; }

        private float? _defence;
        [ProtoMember(6, IsRequired = false, Name = @"defence", DataFormat = DataFormat.FixedSize)]
        public float defence
        {
            get { return _defence ?? default(float); }
            set { _defence = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool defenceSpecified
        {
            get { return _defence != null; }
            set { if (value == (_defence == null)) _defence = value ? this.defence : (float?)null; }
        }
        private bool ShouldSerializedefence() { return defenceSpecified; }
        private void Resetdefence() { defenceSpecified = false; }

        private float? _ele_atk;
        [ProtoMember(7, IsRequired = false, Name = @"ele_atk", DataFormat = DataFormat.FixedSize)]
        public float ele_atk
        {
            get { return _ele_atk ?? default(float); }
            set { _ele_atk = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ele_atkSpecified
        {
            get { return _ele_atk != null; }
            set { if (value == (_ele_atk == null)) _ele_atk = value ? this.ele_atk : (float?)null; }
        }
        private bool ShouldSerializeele_atk() { return ele_atkSpecified; }
        private void Resetele_atk() { ele_atkSpecified = false; }

        /// <summary>
        /// The _inc stats use the same nullable pattern as the base stats; the class does no
        /// arithmetic between them.
        /// </summary>
        private float? _hp_inc;
        [ProtoMember(8, IsRequired = false, Name = @"hp_inc", DataFormat = DataFormat.FixedSize)]
        public float hp_inc
        {
            get { return _hp_inc ?? default(float); }
            set { _hp_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hp_incSpecified
        {
            get { return _hp_inc != null; }
            set { if (value == (_hp_inc == null)) _hp_inc = value ? this.hp_inc : (float?)null; }
        }
        private bool ShouldSerializehp_inc() { return hp_incSpecified; }
        private void Resethp_inc() { hp_incSpecified = false; }

        private float? _atk_inc;
        [ProtoMember(9, IsRequired = false, Name = @"atk_inc", DataFormat = DataFormat.FixedSize)]
        public float atk_inc
        {
            get { return _atk_inc ?? default(float); }
            set { _atk_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atk_incSpecified
        {
            get { return _atk_inc != null; }
            set { if (value == (_atk_inc == null)) _atk_inc = value ? this.atk_inc : (float?)null; }
        }
        private bool ShouldSerializeatk_inc() { return atk_incSpecified; }
        private void Resetatk_inc() { atk_incSpecified = false; }

        private float? _def_inc;
        [ProtoMember(10, IsRequired = false, Name = @"def_inc", DataFormat = DataFormat.FixedSize)]
        public float def_inc
        {
            get { return _def_inc ?? default(float); }
            set { _def_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool def_incSpecified
        {
            get { return _def_inc != null; }
            set { if (value == (_def_inc == null)) _def_inc = value ? this.def_inc : (float?)null; }
        }
        private bool ShouldSerializedef_inc() { return def_incSpecified; }
        private void Resetdef_inc() { def_incSpecified = false; }

        private float? _ele_atk_inc;
        [ProtoMember(11, IsRequired = false, Name = @"ele_atk_inc", DataFormat = DataFormat.FixedSize)]
        public float ele_atk_inc
        {
            get { return _ele_atk_inc ?? default(float); }
            set { _ele_atk_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ele_atk_incSpecified
        {
            get { return _ele_atk_inc != null; }
            set { if (value == (_ele_atk_inc == null)) _ele_atk_inc = value ? this.ele_atk_inc : (float?)null; }
        }
        private bool ShouldSerializeele_atk_inc() { return ele_atk_incSpecified; }
        /// <summary>
        /// All Reset and ShouldSerialize methods are private, so only reflection-based callers such
        /// as the serializer reach them.
        /// </summary>
        private void Resetele_atk_inc() { ele_atk_incSpecified = false; }

        /// <summary>
        /// Each row has its own extension holder, separate from the container's.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
