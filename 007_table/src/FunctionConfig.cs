/*
 * Defines the protobuf-net message classes for one table. FunctionConfig is the container: a
 * version string, two unsigned counters and a repeated list of FunctionConfigRecord rows.
 * FunctionConfigStruct declares no fields of its own. Every scalar member sits in a nullable
 * backing field, so "never set" can be told apart from zero or empty. The public getter hides that
 * difference by returning the type default, while a paired Specified property and the
 * ShouldSerialize and Reset methods expose it to serializers. Lists are created once and only
 * read, so deserialization fills them in place, and each class keeps an extension slot for
 * undeclared fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The contract name is what protobuf-net uses for this type in generated schema text. On the
    /// wire a message carries only the field numbers given in each ProtoMember, never type or
    /// member names.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FunctionConfig")]
    public class FunctionConfig : IExtensible
    {
        /// <summary>
        /// Stays null until assigned or read from data. Null, not the empty string, is what marks
        /// the field as absent.
        /// </summary>
        private string _version;
        /// <summary>
        /// Field number 1 is the member's identity in stored data. The property and its Name text
        /// can be renamed without breaking existing bytes, but renumbering cannot. IsRequired=false
        /// lets a message that lacks the field still deserialize.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An unset version reads as "" rather than null, so callers never need a null check.
            // The cost is that absent and empty look identical here; ask versionSpecified to tell
            // them apart.
            get { return _version ?? ""; }
            // Assigning null stores null directly, which makes the field absent again, the same as
            // setting versionSpecified to false.
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The setter acts only when the requested state differs from the current one. On a
            // fresh object, true finds _version null, so the test passes and it stores
            // this.version, which is "", leaving the field present but empty. False while holding
            // "abc" stores null. True while holding "abc" does nothing and keeps "abc".
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net consults ShouldSerialize&lt;Member&gt; before writing a member, so an unset
        /// version is left out of the output entirely rather than written as "".
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Follows the System.ComponentModel Reset&lt;Member&gt; naming pattern. It returns the
        /// member to the absent state through the Specified setter, so the toggle rule above
        /// applies.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint. Values below 128 take one byte, and
        /// uint.MaxValue takes five.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An absent serialize_type reads as 0, exactly like an explicit 0. Check
            // serialize_typeSpecified when the difference matters.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Same toggle rule as versionSpecified. Setting true on an absent field stores 0 and
            // marks it present, so a later write emits a 0.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        /// <summary>
        /// max_index is stored and returned as given. Nothing in this class compares it with
        /// records.Count or keeps the two in step.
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
        /// Created with the object and held in a readonly field, so records is never null and an
        /// empty table is simply an empty list. protobuf-net appends decoded rows to this same
        /// instance, which is why no setter is needed.
        /// </summary>
        private readonly List<FunctionConfigRecord> _records = new List<FunctionConfigRecord>();
        /// <summary>
        /// A repeated field has no Specified pair. An empty list writes nothing at all, so after a
        /// round trip "absent" and "empty" cannot be told apart.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<FunctionConfigRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds any fields read from data whose numbers this class does not declare, so they are
        /// written back out unchanged instead of being dropped.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reached only through IExtensible. With createIfMissing
        /// false it hands back the current slot, which is still null if nothing unknown was ever
        /// read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Every scalar below follows the container's pattern: a nullable backing
    /// field, a getter defaulting to 0 or "", a Specified toggle and ShouldSerialize/Reset hooks.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FunctionConfigRecord")]
    public class FunctionConfigRecord : IExtensible
    {
        /// <summary>
        /// The key is an int here, so an unset key reads as 0, indistinguishable from a real key of
        /// 0 unless record_keySpecified is checked.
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
        /// Strings in this row, such as award_detail, read as "" when absent, and a null assignment
        /// clears them back to absent.
        /// </summary>
        private string _award_detail;
        [ProtoMember(3, IsRequired = false, Name = @"award_detail", DataFormat = DataFormat.Default)]
        public string award_detail
        {
            get { return _award_detail ?? ""; }
            set { _award_detail = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_detailSpecified
        {
            get { return _award_detail != null; }
            set { if (value == (_award_detail == null)) _award_detail = value ? this.award_detail : (string)null; }
        }
        private bool ShouldSerializeaward_detail() { return award_detailSpecified; }
        private void Resetaward_detail() { award_detailSpecified = false; }

        private string _detail;
        [ProtoMember(4, IsRequired = false, Name = @"detail", DataFormat = DataFormat.Default)]
        public string detail
        {
            get { return _detail ?? ""; }
            set { _detail = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool detailSpecified
        {
            get { return _detail != null; }
            set { if (value == (_detail == null)) _detail = value ? this.detail : (string)null; }
        }
        private bool ShouldSerializedetail() { return detailSpecified; }
        private void Resetdetail() { detailSpecified = false; }

        private string _name;
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Values keep the order in which they were added or read. Duplicates are kept, and no
        /// sorting or uniqueness check happens here.
        /// </summary>
        private readonly List<int> _upgrade_power_type = new List<int>();
        /// <summary>
        /// Not packed, so every element carries its own tag. Negative ints cost ten bytes each,
        /// because protobuf sign-extends a negative int32 to 64 bits before varint encoding.
        /// </summary>
        [ProtoMember(6, Name = @"upgrade_power_type", DataFormat = DataFormat.TwosComplement)]
        public List<int> upgrade_power_type
        {
            get { return _upgrade_power_type; }
        }

        private int? _open_level;
        /// <summary>
        /// open_level, open_section and unopened_show are plain ints with no range checks. Negative
        /// values are accepted and round-trip unchanged.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"open_level", DataFormat = DataFormat.TwosComplement)]
        public int open_level
        {
            get { return _open_level ?? default(int); }
            set { _open_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_levelSpecified
        {
            get { return _open_level != null; }
            set { if (value == (_open_level == null)) _open_level = value ? this.open_level : (int?)null; }
        }
        private bool ShouldSerializeopen_level() { return open_levelSpecified; }
        private void Resetopen_level() { open_levelSpecified = false; }

        private int? _open_section;
        [ProtoMember(8, IsRequired = false, Name = @"open_section", DataFormat = DataFormat.TwosComplement)]
        public int open_section
        {
            get { return _open_section ?? default(int); }
            set { _open_section = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_sectionSpecified
        {
            get { return _open_section != null; }
            set { if (value == (_open_section == null)) _open_section = value ? this.open_section : (int?)null; }
        }
        private bool ShouldSerializeopen_section() { return open_sectionSpecified; }
        private void Resetopen_section() { open_sectionSpecified = false; }

        private int? _unopened_show;
        [ProtoMember(9, IsRequired = false, Name = @"unopened_show", DataFormat = DataFormat.TwosComplement)]
        public int unopened_show
        {
            get { return _unopened_show ?? default(int); }
            set { _unopened_show = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unopened_showSpecified
        {
            get { return _unopened_show != null; }
            set { if (value == (_unopened_show == null)) _unopened_show = value ? this.unopened_show : (int?)null; }
        }
        private bool ShouldSerializeunopened_show() { return unopened_showSpecified; }
        private void Resetunopened_show() { unopened_showSpecified = false; }

        private string _unopend_tips;
        /// <summary>
        /// The property name and its Name text match, so the member keeps the same spelling in code
        /// and in generated schema.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"unopend_tips", DataFormat = DataFormat.Default)]
        public string unopend_tips
        {
            get { return _unopend_tips ?? ""; }
            set { _unopend_tips = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unopend_tipsSpecified
        {
            get { return _unopend_tips != null; }
            set { if (value == (_unopend_tips == null)) _unopend_tips = value ? this.unopend_tips : (string)null; }
        }
        private bool ShouldSerializeunopend_tips() { return unopend_tipsSpecified; }
        private void Resetunopend_tips() { unopend_tipsSpecified = false; }

        private int? _lock_levelup_panel;
        /// <summary>
        /// Fields 11 to 13 share the same rule: an absent value reads as 0, which a caller cannot
        /// tell from a written 0 without the matching Specified flag.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"lock_levelup_panel", DataFormat = DataFormat.TwosComplement)]
        public int lock_levelup_panel
        {
            get { return _lock_levelup_panel ?? default(int); }
            set { _lock_levelup_panel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool lock_levelup_panelSpecified
        {
            get { return _lock_levelup_panel != null; }
            set { if (value == (_lock_levelup_panel == null)) _lock_levelup_panel = value ? this.lock_levelup_panel : (int?)null; }
        }
        private bool ShouldSerializelock_levelup_panel() { return lock_levelup_panelSpecified; }
        private void Resetlock_levelup_panel() { lock_levelup_panelSpecified = false; }

        private int? _lock_fail_panel;
        [ProtoMember(12, IsRequired = false, Name = @"lock_fail_panel", DataFormat = DataFormat.TwosComplement)]
        public int lock_fail_panel
        {
            get { return _lock_fail_panel ?? default(int); }
            set { _lock_fail_panel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool lock_fail_panelSpecified
        {
            get { return _lock_fail_panel != null; }
            set { if (value == (_lock_fail_panel == null)) _lock_fail_panel = value ? this.lock_fail_panel : (int?)null; }
        }
        private bool ShouldSerializelock_fail_panel() { return lock_fail_panelSpecified; }
        private void Resetlock_fail_panel() { lock_fail_panelSpecified = false; }

        private int? _lock_levelupdis_panel;
        [ProtoMember(13, IsRequired = false, Name = @"lock_levelupdis_panel", DataFormat = DataFormat.TwosComplement)]
        public int lock_levelupdis_panel
        {
            get { return _lock_levelupdis_panel ?? default(int); }
            set { _lock_levelupdis_panel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool lock_levelupdis_panelSpecified
        {
            get { return _lock_levelupdis_panel != null; }
            set { if (value == (_lock_levelupdis_panel == null)) _lock_levelupdis_panel = value ? this.lock_levelupdis_panel : (int?)null; }
        }
        private bool ShouldSerializelock_levelupdis_panel() { return lock_levelupdis_panelSpecified; }
        private void Resetlock_levelupdis_panel() { lock_levelupdis_panelSpecified = false; }

        private string _icon;
        [ProtoMember(14, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private int? _show_open_anim;
        /// <summary>
        /// An absent show_open_anim reads as 0. Setting show_open_animSpecified to true on it
        /// stores that 0 explicitly, so it is then written.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"show_open_anim", DataFormat = DataFormat.TwosComplement)]
        public int show_open_anim
        {
            get { return _show_open_anim ?? default(int); }
            set { _show_open_anim = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_open_animSpecified
        {
            get { return _show_open_anim != null; }
            set { if (value == (_show_open_anim == null)) _show_open_anim = value ? this.show_open_anim : (int?)null; }
        }
        private bool ShouldSerializeshow_open_anim() { return show_open_animSpecified; }
        private void Resetshow_open_anim() { show_open_animSpecified = false; }

        private string _icon_jump;
        /// <summary>
        /// Field numbers 16 and above take a two-byte tag, because the tag packs the field number
        /// with a three-bit wire type into one varint. Numbers 1 to 15 fit in a single byte.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"icon_jump", DataFormat = DataFormat.Default)]
        public string icon_jump
        {
            get { return _icon_jump ?? ""; }
            set { _icon_jump = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool icon_jumpSpecified
        {
            get { return _icon_jump != null; }
            set { if (value == (_icon_jump == null)) _icon_jump = value ? this.icon_jump : (string)null; }
        }
        private bool ShouldSerializeicon_jump() { return icon_jumpSpecified; }
        private void Reseticon_jump() { icon_jumpSpecified = false; }

        /// <summary>
        /// Each row keeps its own unknown-field slot, separate from the container's, so undeclared
        /// fields inside a row survive a round trip with that row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With no declared members, every field read into this type lands in its extension object, and
    /// those are all it writes back.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FunctionConfigStruct")]
    public class FunctionConfigStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
