/*
 * Defines protobuf-net contracts for a table. A HeroWakeNew container holds a version string, two
 * unsigned header numbers and a list of HeroWakeNewRecord rows. Each row carries integer, float
 * and string columns, plus an optional nested HeroWakeNewStruct.Materials_common message. Every
 * scalar column keeps a nullable backing field, so null means the field is absent from the
 * message. The getter hides that by returning a default, the matching Specified property reports
 * presence, and the ShouldSerialize and Reset methods let the serializer skip absent fields. Each
 * type also has an extension slot that keeps fields whose tags it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroWakeNew")]
    public class HeroWakeNew : IExtensible
    {
        /// <summary>
        /// A null backing value marks the field as absent, which differs from an empty string. Only
        /// a non-null value is written, and reading an absent field gives an empty string.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids. The flag is not a protobuf member, so on the wire presence shows only as whether
        /// tag 1 appears.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Changes state only when the requested flag differs from the current presence.
            // Setting true while null stores the getter's current value, here the empty string, so
            // the field becomes present and will be written. Setting false while present clears it
            // to null. Requesting the state it already has does nothing, so setting true on a
            // present value keeps that value rather than resetting it.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize and Reset members that follow this naming pattern.
        /// The field is therefore emitted only while the backing value is non-null, and a reset
        /// returns it to absent rather than to a stored default.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes this unsigned value as a plain varint. Assigning any value,
        /// including 0, makes it present, so an explicit 0 is written while an unset one is not.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset value reads as 0, so callers cannot tell an absent value from an explicit 0
            // without checking serialize_typeSpecified.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is created once and never replaced, and the property has no setter, so
        /// protobuf-net fills it by adding items. Deserializing or merging into an instance that
        /// already holds rows appends to them rather than replacing them. An empty list writes
        /// nothing for tag 4.
        /// </summary>
        private readonly List<HeroWakeNewRecord> _records = new List<HeroWakeNewRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroWakeNewRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the extension store on first request when createIfMissing is true. protobuf-net
        /// keeps fields with undeclared tags there, so reading and rewriting a message carries them
        /// through unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Every column is optional and uses the same nullable-backing and
    /// Specified pattern as the container's header fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroWakeNewRecord")]
    public class HeroWakeNewRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// Signed ints use TwosComplement, meaning plain varints rather than zigzag. A negative
        /// record_key such as -1 therefore takes ten bytes on the wire, while a small positive
        /// value takes one.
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

        private int? _gold_need;
        [ProtoMember(4, IsRequired = false, Name = @"gold_need", DataFormat = DataFormat.TwosComplement)]
        public int gold_need
        {
            get { return _gold_need ?? default(int); }
            set { _gold_need = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gold_needSpecified
        {
            get { return _gold_need != null; }
            set { if (value == (_gold_need == null)) _gold_need = value ? this.gold_need : (int?)null; }
        }
        private bool ShouldSerializegold_need() { return gold_needSpecified; }
        private void Resetgold_need() { gold_needSpecified = false; }

        private int? _soul_need;
        [ProtoMember(5, IsRequired = false, Name = @"soul_need", DataFormat = DataFormat.TwosComplement)]
        public int soul_need
        {
            get { return _soul_need ?? default(int); }
            set { _soul_need = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool soul_needSpecified
        {
            get { return _soul_need != null; }
            set { if (value == (_soul_need == null)) _soul_need = value ? this.soul_need : (int?)null; }
        }
        private bool ShouldSerializesoul_need() { return soul_needSpecified; }
        private void Resetsoul_need() { soul_needSpecified = false; }

        /// <summary>
        /// Unlike the scalar columns, this reference-typed field has no Specified flag: null is the
        /// absent state, DefaultValue(null) marks that, and a null value is not written. Assigning
        /// an instance, even one with no id set, makes the field present as an empty nested
        /// message.
        /// </summary>
        private HeroWakeNewStruct.Materials_common _materials_common = null;
        [ProtoMember(6, IsRequired = false, Name = @"materials_common", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public HeroWakeNewStruct.Materials_common materials_common
        {
            get { return _materials_common; }
            set { _materials_common = value; }
        }

        private float? _hp_inc;
        /// <summary>
        /// FixedSize stores the float as four bytes whatever its value. An unset float reads as
        /// 0.0, just like an explicit 0.0, so hp_incSpecified is the only way to tell them apart.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"hp_inc", DataFormat = DataFormat.FixedSize)]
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
        [ProtoMember(8, IsRequired = false, Name = @"atk_inc", DataFormat = DataFormat.FixedSize)]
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
        [ProtoMember(9, IsRequired = false, Name = @"def_inc", DataFormat = DataFormat.FixedSize)]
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
        [ProtoMember(10, IsRequired = false, Name = @"ele_atk_inc", DataFormat = DataFormat.FixedSize)]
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
        private void Resetele_atk_inc() { ele_atk_incSpecified = false; }

        private int? _upgrade_skill_type;
        [ProtoMember(11, IsRequired = false, Name = @"upgrade_skill_type", DataFormat = DataFormat.TwosComplement)]
        public int upgrade_skill_type
        {
            get { return _upgrade_skill_type ?? default(int); }
            set { _upgrade_skill_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool upgrade_skill_typeSpecified
        {
            get { return _upgrade_skill_type != null; }
            set { if (value == (_upgrade_skill_type == null)) _upgrade_skill_type = value ? this.upgrade_skill_type : (int?)null; }
        }
        private bool ShouldSerializeupgrade_skill_type() { return upgrade_skill_typeSpecified; }
        private void Resetupgrade_skill_type() { upgrade_skill_typeSpecified = false; }

        private string _upgrade_skill_desc;
        /// <summary>
        /// Follows the same presence rule as version: null is absent and reads as an empty string.
        /// Assigning an empty string makes the field present, and it is written with zero length.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"upgrade_skill_desc", DataFormat = DataFormat.Default)]
        public string upgrade_skill_desc
        {
            get { return _upgrade_skill_desc ?? ""; }
            set { _upgrade_skill_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool upgrade_skill_descSpecified
        {
            get { return _upgrade_skill_desc != null; }
            set { if (value == (_upgrade_skill_desc == null)) _upgrade_skill_desc = value ? this.upgrade_skill_desc : (string)null; }
        }
        private bool ShouldSerializeupgrade_skill_desc() { return upgrade_skill_descSpecified; }
        private void Resetupgrade_skill_desc() { upgrade_skill_descSpecified = false; }

        private int? _upgrade_skill_level;
        [ProtoMember(13, IsRequired = false, Name = @"upgrade_skill_level", DataFormat = DataFormat.TwosComplement)]
        public int upgrade_skill_level
        {
            get { return _upgrade_skill_level ?? default(int); }
            set { _upgrade_skill_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool upgrade_skill_levelSpecified
        {
            get { return _upgrade_skill_level != null; }
            set { if (value == (_upgrade_skill_level == null)) _upgrade_skill_level = value ? this.upgrade_skill_level : (int?)null; }
        }
        private bool ShouldSerializeupgrade_skill_level() { return upgrade_skill_levelSpecified; }
        private void Resetupgrade_skill_level() { upgrade_skill_levelSpecified = false; }

        /// <summary>
        /// Each contract type owns its own extension slot, so unknown fields read into a record
        /// stay with that record and are not shared with the container.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own and only scopes the nested Materials_common type used by
    /// HeroWakeNewRecord.materials_common. An instance of it would serialize to just its extension
    /// data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroWakeNewStruct")]
    public class HeroWakeNewStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Materials_common")]
        public class Materials_common : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
                // Follows the same toggle rule as the outer types: setting true on an absent id
                // stores 0 and makes it present, and setting false on a present id clears it.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
