/*
 * Describes a protobuf-net table message whose header holds version, serialize_type and max_index,
 * followed by repeated Utf8UiDictionaryRecord rows. Each row carries a string record_key, a string
 * id and a list of text strings. Each optional field pairs a nullable backing store with a
 * Specified flag and private ShouldSerialize and Reset methods, which protobuf-net consults to
 * skip unassigned fields. Lists are exposed get-only and are populated in place during
 * deserialization. Unknown tags are preserved per object through the IExtensible extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"Utf8UiDictionary")]
    public class Utf8UiDictionary : IExtensible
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
            // The test value == (_version == null) holds only when the flag is asked to flip, so
            // repeated true assignments never overwrite a real version with the empty default.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Returning false keeps tag 1 off the wire entirely; after reading such data back,
        /// versionSpecified stays false, whereas a written empty string would make it true.
        /// </summary>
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
        /// Field 4 has no IsRequired or Specified pair because the list is never null; an empty
        /// list writes nothing for tag 4.
        /// </summary>
        private readonly List<Utf8UiDictionaryRecord> _records = new List<Utf8UiDictionaryRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<Utf8UiDictionaryRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each record pairs a string key and id with an ordered list of text lines, all optional on
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Utf8UiDictionaryRecord")]
    public class Utf8UiDictionaryRecord : IExtensible
    {
        private string _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.Default)]
        public string record_key
        {
            // Unset and empty keys both read as an empty string here; only record_keySpecified
            // tells them apart.
            get { return _record_key ?? ""; }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (string)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private string _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id ?? ""; }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private readonly List<string> _text = new List<string>();
        [ProtoMember(3, Name = @"text", DataFormat = DataFormat.Default)]
        public List<string> text
        {
            // Hands out the live list, so callers add or remove text lines directly on the record
            // rather than assigning a new list.
            get { return _text; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
