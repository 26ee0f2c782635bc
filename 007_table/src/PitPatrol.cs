/*
 * Defines the protobuf-net contract for a second table with the same shape as the others: a
 * `PitPatrol` container with `version`, `serialize_type` and `max_index` header fields and a
 * repeated list of `PitPatrolRecord` rows. Each row carries an integer key and two optional
 * strings. Optional fields use a nullable backing value with a defaulting getter, a `*Specified`
 * presence flag, and private `ShouldSerialize*`/`Reset*` methods that protobuf-net finds by name.
 * Fields with unknown tags are held in per-object extension stores, so they survive a read and
 * re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header fields occupy tags 1 to 3 and the rows tag 4; these numbers must stay fixed for
    /// existing data to keep decoding.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitPatrol")]
    public class PitPatrol : IExtensible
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
            // Only flips presence: true on a null field stores "", false on a present one stores
            // null, and otherwise nothing changes.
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
        /// Never null and never replaced; decoding appends rows to this instance, so reuse an
        /// instance only after clearing it.
        /// </summary>
        private readonly List<PitPatrolRecord> _records = new List<PitPatrolRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PitPatrolRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A row with only three optional fields; a row missing all three still decodes and reads as
    /// key 0 with two empty strings.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitPatrolRecord")]
    public class PitPatrolRecord : IExtensible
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
        /// Absent text reads as "", so empty and missing descriptions look alike unless
        /// `action_descSpecified` is checked.
        /// </summary>
        private string _action_desc;
        [ProtoMember(2, IsRequired = false, Name = @"action_desc", DataFormat = DataFormat.Default)]
        public string action_desc
        {
            get { return _action_desc ?? ""; }
            set { _action_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool action_descSpecified
        {
            get { return _action_desc != null; }
            set { if (value == (_action_desc == null)) _action_desc = value ? this.action_desc : (string)null; }
        }
        private bool ShouldSerializeaction_desc() { return action_descSpecified; }
        private void Resetaction_desc() { action_descSpecified = false; }

        /// <summary>
        /// Tag 3, independent of `action_desc`; either string may be present without the other.
        /// </summary>
        private string _fail_desc;
        [ProtoMember(3, IsRequired = false, Name = @"fail_desc", DataFormat = DataFormat.Default)]
        public string fail_desc
        {
            get { return _fail_desc ?? ""; }
            set { _fail_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fail_descSpecified
        {
            get { return _fail_desc != null; }
            set { if (value == (_fail_desc == null)) _fail_desc = value ? this.fail_desc : (string)null; }
        }
        private bool ShouldSerializefail_desc() { return fail_descSpecified; }
        private void Resetfail_desc() { fail_descSpecified = false; }

        /// <summary>
        /// Keeps any fields this row type does not declare, so re-serializing a decoded row writes
        /// them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
