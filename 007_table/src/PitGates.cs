/*
 * Defines the protobuf-net contract for one table: a `PitGates` container holding `version`,
 * `serialize_type`, `max_index` and a repeated list of `PitGatesRecord` rows. Every optional
 * scalar uses the same pattern. A nullable backing field records whether the value is present, the
 * public getter substitutes a default when it is absent, and a `*Specified` flag exposes or
 * changes that presence. The serializer reads presence through the private `ShouldSerialize*`
 * method, and `Reset*` clears it. Unknown tags read from the wire are kept in each object's
 * extension store, so they survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message: three header scalars at tags 1 to 3, then the repeated records at tag 4;
    /// the tag numbers, not the property names, identify fields in the binary data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitGates")]
    public class PitGates : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or never read from the wire; only a null here makes
        /// `ShouldSerializeversion` skip the field.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reads of an absent version return "" rather than null, so callers cannot tell absent
            // from an explicitly empty string without checking `versionSpecified`.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Setting true while
            // `_version` is null stores `this.version`, which is "", so the field becomes present
            // and empty. Setting false while it holds "abc" stores null. Setting true while it
            // already holds "abc" leaves "abc" untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net and designer tools find these two private methods by the
        /// `ShouldSerialize`/`Reset` naming pattern, so renaming either property or method silently
        /// breaks the link.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// TwosComplement on an unsigned field is a plain varint: small values take one byte, e.g.
        /// 5 encodes as a single byte.
        /// </summary>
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
            // Setting the flag true on an absent value stores 0 (the getter's default), so a value
            // of 0 is then written to the wire.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            // An absent `max_index` reads as 0 here; use `max_indexSpecified` to distinguish that
            // from a stored 0.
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
        /// Readonly and created up front, so `records` is never null. Deserialization adds rows to
        /// this same list rather than replacing it, and reading into a non-empty instance appends
        /// to what is already there.
        /// </summary>
        private readonly List<PitGatesRecord> _records = new List<PitGatesRecord>();
        /// <summary>
        /// A repeated field has no Specified flag or ShouldSerialize method; an empty list simply
        /// writes no entries for tag 4.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PitGatesRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily holds fields whose tags this class does not declare, so they are written back
        /// unchanged; it stays null until the library asks with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. All twelve fields are optional and follow the same nullable-backing
    /// pattern as the container, so any subset may be present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitGatesRecord")]
    public class PitGatesRecord : IExtensible
    {
        /// <summary>
        /// A signed int with TwosComplement encodes any negative value as a ten-byte varint, while
        /// 0 to 127 take one byte.
        /// </summary>
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Absent keys read as 0, so a row lacking `record_key` looks the same as one keyed 0
            // unless `record_keySpecified` is checked.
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

        private string _award_desc;
        [ProtoMember(2, IsRequired = false, Name = @"award_desc", DataFormat = DataFormat.Default)]
        public string award_desc
        {
            get { return _award_desc ?? ""; }
            set { _award_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_descSpecified
        {
            get { return _award_desc != null; }
            set { if (value == (_award_desc == null)) _award_desc = value ? this.award_desc : (string)null; }
        }
        private bool ShouldSerializeaward_desc() { return award_descSpecified; }
        private void Resetaward_desc() { award_descSpecified = false; }

        /// <summary>
        /// Tag 3; strings use the default length-prefixed UTF-8 encoding.
        /// </summary>
        private string _des;
        [ProtoMember(3, IsRequired = false, Name = @"des", DataFormat = DataFormat.Default)]
        public string des
        {
            get { return _des ?? ""; }
            set { _des = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool desSpecified
        {
            get { return _des != null; }
            set { if (value == (_des == null)) _des = value ? this.des : (string)null; }
        }
        private bool ShouldSerializedes() { return desSpecified; }
        private void Resetdes() { desSpecified = false; }

        /// <summary>
        /// `id` (tag 4) is separate from `record_key` (tag 1); nothing in this class keeps the two
        /// equal.
        /// </summary>
        private int? _id;
        [ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _open_min_level;
        [ProtoMember(6, IsRequired = false, Name = @"open_min_level", DataFormat = DataFormat.TwosComplement)]
        public int open_min_level
        {
            get { return _open_min_level ?? default(int); }
            set { _open_min_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_min_levelSpecified
        {
            get { return _open_min_level != null; }
            set { if (value == (_open_min_level == null)) _open_min_level = value ? this.open_min_level : (int?)null; }
        }
        private bool ShouldSerializeopen_min_level() { return open_min_levelSpecified; }
        private void Resetopen_min_level() { open_min_levelSpecified = false; }

        private int? _open_section;
        [ProtoMember(7, IsRequired = false, Name = @"open_section", DataFormat = DataFormat.TwosComplement)]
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

        private int? _open_section_mode;
        [ProtoMember(8, IsRequired = false, Name = @"open_section_mode", DataFormat = DataFormat.TwosComplement)]
        public int open_section_mode
        {
            get { return _open_section_mode ?? default(int); }
            set { _open_section_mode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_section_modeSpecified
        {
            get { return _open_section_mode != null; }
            set { if (value == (_open_section_mode == null)) _open_section_mode = value ? this.open_section_mode : (int?)null; }
        }
        private bool ShouldSerializeopen_section_mode() { return open_section_modeSpecified; }
        private void Resetopen_section_mode() { open_section_modeSpecified = false; }

        private int? _prev_id;
        [ProtoMember(9, IsRequired = false, Name = @"prev_id", DataFormat = DataFormat.TwosComplement)]
        public int prev_id
        {
            // Returns 0 when the field is absent, the same as an explicit 0; check
            // `prev_idSpecified` when the difference matters.
            get { return _prev_id ?? default(int); }
            set { _prev_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prev_idSpecified
        {
            get { return _prev_id != null; }
            set { if (value == (_prev_id == null)) _prev_id = value ? this.prev_id : (int?)null; }
        }
        private bool ShouldSerializeprev_id() { return prev_idSpecified; }
        private void Resetprev_id() { prev_idSpecified = false; }

        private int? _type;
        [ProtoMember(10, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private string _unlock_desc;
        [ProtoMember(11, IsRequired = false, Name = @"unlock_desc", DataFormat = DataFormat.Default)]
        public string unlock_desc
        {
            get { return _unlock_desc ?? ""; }
            set { _unlock_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unlock_descSpecified
        {
            get { return _unlock_desc != null; }
            set { if (value == (_unlock_desc == null)) _unlock_desc = value ? this.unlock_desc : (string)null; }
        }
        private bool ShouldSerializeunlock_desc() { return unlock_descSpecified; }
        private void Resetunlock_desc() { unlock_descSpecified = false; }

        /// <summary>
        /// Tag 12 is the highest used here; a new field needs an unused tag, and reusing or
        /// renumbering an existing tag would misread previously stored data.
        /// </summary>
        private int? _vip;
        [ProtoMember(12, IsRequired = false, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip ?? default(int); }
            set { _vip = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool vipSpecified
        {
            get { return _vip != null; }
            set { if (value == (_vip == null)) _vip = value ? this.vip : (int?)null; }
        }
        private bool ShouldSerializevip() { return vipSpecified; }
        private void Resetvip() { vipSpecified = false; }

        /// <summary>
        /// Each record has its own extension store, separate from the container's, so unknown
        /// row-level fields are kept per row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
