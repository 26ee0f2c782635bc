/*
 * Defines the protobuf-net message for a table of records, each with an optional integer key plus
 * two repeated fields: a list of integer categories and a list of name strings. The table header
 * uses the same optional version, serialize_type and max_index layout. Nullable backing fields
 * track presence, and the Specified, ShouldSerialize and Reset members control what is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"LoadingBgs")]
    public class LoadingBgs : IExtensible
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
            // Only a change of state acts: true on a null field stores "", and false on a set
            // field clears it.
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
        /// Get-only, so the list is never null. Deserializing into an existing object appends
        /// further records to whatever the list already holds.
        /// </summary>
        private readonly List<LoadingBgsRecord> _records = new List<LoadingBgsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<LoadingBgsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"LoadingBgsRecord")]
    public class LoadingBgsRecord : IExtensible
    {
        /// <summary>
        /// Nullable backing field, so a key of 0 and a missing key differ; record_keySpecified
        /// exposes which one applies.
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

        /// <summary>
        /// Repeated tag 2 is written unpacked because no IsPacked option is set, so each element is
        /// a varint with its own tag. An empty list writes nothing and reads back empty.
        /// </summary>
        private readonly List<int> _categories = new List<int>();
        [ProtoMember(2, Name = @"categories", DataFormat = DataFormat.TwosComplement)]
        public List<int> categories
        {
            get { return _categories; }
        }

        /// <summary>
        /// Although the name is singular, this is a repeated string field. Each entry is written as
        /// its own tag-3 element in list order, and duplicates are kept.
        /// </summary>
        private readonly List<string> _name = new List<string>();
        [ProtoMember(3, Name = @"name", DataFormat = DataFormat.Default)]
        public List<string> name
        {
            get { return _name; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Created on demand only when createIfMissing is true; otherwise it stays null until
        /// unknown fields are read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
