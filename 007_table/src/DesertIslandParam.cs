/*
 * Defines protobuf-net messages for the DesertIslandParam table: a container with version,
 * serialize_type and max_index header fields and a repeated list of DesertIslandParamRecord rows.
 * Each row holds a record_key, a level, and a min_param and max_param pair of optional ints, with
 * no id field and no lists. Optional scalars use nullable backing fields shared by the property,
 * its Specified flag and its ShouldSerialize and Reset methods, so unset and zero stay distinct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message; the three header scalars are fields 1 to 3 and records is field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandParam")]
    public class DesertIslandParam : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string for an unset version; the backing field itself stays null
            // until assigned.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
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
            // Toggling on from unset stores 0u; toggling off nulls the field, so
            // ShouldSerializeserialize_type returns false and the field is omitted.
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
            // Does nothing when the requested state already matches, so a present max_index keeps
            // its value when set to true again.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Fixed list instance with no setter; reading appends rows here, so merging a second
        /// stream into the same instance adds to the earlier rows.
        /// </summary>
        private readonly List<DesertIslandParamRecord> _records = new List<DesertIslandParamRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<DesertIslandParamRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message keyed by record_key; level and the min_param and max_param pair are separate
    /// optional fields, with no ordering checked between them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandParamRecord")]
    public class DesertIslandParamRecord : IExtensible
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
        /// level reads 0 when absent; use levelSpecified to tell an absent level from an explicit
        /// 0.
        /// </summary>
        private int? _level;
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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
        /// Encoded as a varint via TwosComplement, so a negative min_param costs ten bytes on the
        /// wire.
        /// </summary>
        private int? _min_param;
        [ProtoMember(3, IsRequired = false, Name = @"min_param", DataFormat = DataFormat.TwosComplement)]
        public int min_param
        {
            get { return _min_param ?? default(int); }
            set { _min_param = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool min_paramSpecified
        {
            get { return _min_param != null; }
            set { if (value == (_min_param == null)) _min_param = value ? this.min_param : (int?)null; }
        }
        private bool ShouldSerializemin_param() { return min_paramSpecified; }
        private void Resetmin_param() { min_paramSpecified = false; }

        private int? _max_param;
        [ProtoMember(4, IsRequired = false, Name = @"max_param", DataFormat = DataFormat.TwosComplement)]
        public int max_param
        {
            get { return _max_param ?? default(int); }
            set { _max_param = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_paramSpecified
        {
            get { return _max_param != null; }
            // Enabling from unset stores 0 for max_param, which is then serialized even though it
            // equals the default.
            set { if (value == (_max_param == null)) _max_param = value ? this.max_param : (int?)null; }
        }
        private bool ShouldSerializemax_param() { return max_paramSpecified; }
        private void Resetmax_param() { max_paramSpecified = false; }

        /// <summary>
        /// Keeps the unrecognised fields of this row, created on demand only when createIfMissing
        /// is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields of its own; any data read into it is kept only through its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandParamStruct")]
    public class DesertIslandParamStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
