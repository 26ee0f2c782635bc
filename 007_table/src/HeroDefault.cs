/*
 * Defines protobuf-net message types for a table: HeroDefault holds header fields and a repeated
 * list of HeroDefaultRecord rows, and HeroDefaultStruct is empty. A row carries thirteen optional
 * scalars plus one repeated integer list, all keyed by tag numbers 1 to 14. Each scalar keeps a
 * nullable backing field; its getter returns 0 or an empty string when absent, and its Specified
 * property reports or toggles presence. ShouldSerialize methods, found by naming convention, let
 * protobuf-net skip absent fields. Unknown tags met while reading go to the per-message extension
 * object, so data written with extra fields is carried through a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroDefault")]
    public class HeroDefault : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Absent and empty both read as an empty string here; versionSpecified is the only way
            // to tell them apart.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Changes the field only on a presence transition. Enabling it stores the current
            // getter result, an empty string when absent, and disabling it sets the field back to
            // null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // As with every uint header field, absence reads as 0, and TwosComplement writes it as
            // an unsigned varint.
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
            // The stored value is independent of records.Count; nothing in this class recomputes
            // or checks it.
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
        /// Readonly with no setter, so the list is filled in place. protobuf-net appends each
        /// incoming tag-4 row in wire order, keeping any rows already present.
        /// </summary>
        private readonly List<HeroDefaultRecord> _records = new List<HeroDefaultRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroDefaultRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroDefaultRecord")]
    public class HeroDefaultRecord : IExtensible
    {
        /// <summary>
        /// record_key follows the shared pattern: unassigned reads as 0 and is not written, while
        /// an explicit 0 is written because the backing field is non-null.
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

        private int? _occupation;
        [ProtoMember(2, IsRequired = false, Name = @"occupation", DataFormat = DataFormat.TwosComplement)]
        public int occupation
        {
            get { return _occupation ?? default(int); }
            set { _occupation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool occupationSpecified
        {
            get { return _occupation != null; }
            // Example: with _occupation null, setting occupationSpecified true stores 0. Setting
            // it true again after occupation becomes 3 keeps 3, and setting it false clears it.
            set { if (value == (_occupation == null)) _occupation = value ? this.occupation : (int?)null; }
        }
        private bool ShouldSerializeoccupation() { return occupationSpecified; }
        private void Resetoccupation() { occupationSpecified = false; }

        private int? _gender;
        [ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        public int gender
        {
            // Negative values are sign-extended to ten bytes on the wire under TwosComplement,
            // whereas small non-negative values take one or two bytes.
            get { return _gender ?? default(int); }
            set { _gender = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (int?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private string _desc;
        [ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            // An unset desc reads as an empty string, so callers comparing against an empty string
            // cannot tell absent from empty without descSpecified.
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

        private int? _hero_id;
        [ProtoMember(5, IsRequired = false, Name = @"hero_id", DataFormat = DataFormat.TwosComplement)]
        public int hero_id
        {
            // Returns 0 when absent, so code that looks up a hero by this value receives 0 for
            // both a missing field and an explicit 0.
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        private int? _flag;
        [ProtoMember(6, IsRequired = false, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
        public int flag
        {
            // Stored and encoded as a plain int with no interpretation here; any meaning given to
            // its value lies outside this class.
            get { return _flag ?? default(int); }
            set { _flag = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool flagSpecified
        {
            get { return _flag != null; }
            set { if (value == (_flag == null)) _flag = value ? this.flag : (int?)null; }
        }
        private bool ShouldSerializeflag() { return flagSpecified; }
        private void Resetflag() { flagSpecified = false; }

        private int? _model;
        [ProtoMember(7, IsRequired = false, Name = @"model", DataFormat = DataFormat.TwosComplement)]
        public int model
        {
            // model is an int, while preview_model at tag 9 is a string, so the two are not
            // interchangeable.
            get { return _model ?? default(int); }
            set { _model = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool modelSpecified
        {
            get { return _model != null; }
            set { if (value == (_model == null)) _model = value ? this.model : (int?)null; }
        }
        private bool ShouldSerializemodel() { return modelSpecified; }
        private void Resetmodel() { modelSpecified = false; }

        private string _preview_anim_prefix;
        [ProtoMember(8, IsRequired = false, Name = @"preview_anim_prefix", DataFormat = DataFormat.Default)]
        public string preview_anim_prefix
        {
            // Absent reads as an empty string; assigning null makes the field absent again, so it
            // is skipped on write.
            get { return _preview_anim_prefix ?? ""; }
            set { _preview_anim_prefix = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool preview_anim_prefixSpecified
        {
            get { return _preview_anim_prefix != null; }
            set { if (value == (_preview_anim_prefix == null)) _preview_anim_prefix = value ? this.preview_anim_prefix : (string)null; }
        }
        private bool ShouldSerializepreview_anim_prefix() { return preview_anim_prefixSpecified; }
        private void Resetpreview_anim_prefix() { preview_anim_prefixSpecified = false; }

        private string _preview_model;
        [ProtoMember(9, IsRequired = false, Name = @"preview_model", DataFormat = DataFormat.Default)]
        public string preview_model
        {
            get { return _preview_model ?? ""; }
            set { _preview_model = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool preview_modelSpecified
        {
            get { return _preview_model != null; }
            // The presence toggle works as for the other fields: enabling it on an absent value
            // stores an empty string, which is then written as an empty field.
            set { if (value == (_preview_model == null)) _preview_model = value ? this.preview_model : (string)null; }
        }
        private bool ShouldSerializepreview_model() { return preview_modelSpecified; }
        private void Resetpreview_model() { preview_modelSpecified = false; }

        private int? _guide_equip;
        [ProtoMember(10, IsRequired = false, Name = @"guide_equip", DataFormat = DataFormat.TwosComplement)]
        public int guide_equip
        {
            // Absent reads as 0; guide_equipSpecified distinguishes that from an explicit 0, and
            // only the explicit one is serialized.
            get { return _guide_equip ?? default(int); }
            set { _guide_equip = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guide_equipSpecified
        {
            get { return _guide_equip != null; }
            set { if (value == (_guide_equip == null)) _guide_equip = value ? this.guide_equip : (int?)null; }
        }
        private bool ShouldSerializeguide_equip() { return guide_equipSpecified; }
        private void Resetguide_equip() { guide_equipSpecified = false; }

        private int? _first_draw_equip;
        [ProtoMember(11, IsRequired = false, Name = @"first_draw_equip", DataFormat = DataFormat.TwosComplement)]
        public int first_draw_equip
        {
            // Same nullable pattern as guide_equip; the two fields have separate tags, 10 and 11,
            // and never share storage.
            get { return _first_draw_equip ?? default(int); }
            set { _first_draw_equip = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool first_draw_equipSpecified
        {
            get { return _first_draw_equip != null; }
            set { if (value == (_first_draw_equip == null)) _first_draw_equip = value ? this.first_draw_equip : (int?)null; }
        }
        private bool ShouldSerializefirst_draw_equip() { return first_draw_equipSpecified; }
        private void Resetfirst_draw_equip() { first_draw_equipSpecified = false; }

        private int? _first_draw_hero_weapon;
        [ProtoMember(12, IsRequired = false, Name = @"first_draw_hero_weapon", DataFormat = DataFormat.TwosComplement)]
        public int first_draw_hero_weapon
        {
            // Reads as 0 when absent, and only an assigned value, including 0, reaches the output.
            get { return _first_draw_hero_weapon ?? default(int); }
            set { _first_draw_hero_weapon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool first_draw_hero_weaponSpecified
        {
            get { return _first_draw_hero_weapon != null; }
            set { if (value == (_first_draw_hero_weapon == null)) _first_draw_hero_weapon = value ? this.first_draw_hero_weapon : (int?)null; }
        }
        private bool ShouldSerializefirst_draw_hero_weapon() { return first_draw_hero_weaponSpecified; }
        private void Resetfirst_draw_hero_weapon() { first_draw_hero_weaponSpecified = false; }

        private int? _default_weapon_id;
        [ProtoMember(13, IsRequired = false, Name = @"default_weapon_id", DataFormat = DataFormat.TwosComplement)]
        public int default_weapon_id
        {
            // Reads as 0 when absent. Since explicit 0 is also written, a reader sees
            // default_weapon_idSpecified true for it after a round trip.
            get { return _default_weapon_id ?? default(int); }
            set { _default_weapon_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool default_weapon_idSpecified
        {
            get { return _default_weapon_id != null; }
            set { if (value == (_default_weapon_id == null)) _default_weapon_id = value ? this.default_weapon_id : (int?)null; }
        }
        private bool ShouldSerializedefault_weapon_id() { return default_weapon_idSpecified; }
        private void Resetdefault_weapon_id() { default_weapon_idSpecified = false; }

        /// <summary>
        /// A repeated int field with no IsPacked setting, so each element is written as its own
        /// tag-14 varint. Order and duplicates are preserved, and negative entries take ten bytes
        /// each.
        /// </summary>
        private readonly List<int> _fake_pkg_ids = new List<int>();
        [ProtoMember(14, Name = @"fake_pkg_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> fake_pkg_ids
        {
            // No setter, so the same list instance lives for the row's lifetime. Deserialization
            // appends to it, and callers clear or edit it in place.
            get { return _fake_pkg_ids; }
        }

        /// <summary>
        /// Lazily allocated on first request with createIfMissing true; it stays null for rows read
        /// without unknown tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contains only the extension holder, so any fields decoded into it are retained there
    /// untouched.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroDefaultStruct")]
    public class HeroDefaultStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
