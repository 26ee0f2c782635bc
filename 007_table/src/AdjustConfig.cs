/*
 * Declares protobuf-net contracts for the AdjustConfig table: a container with version,
 * serialize_type and max_index header fields, a repeated list of AdjustConfigRecord rows with four
 * optional string members each, and a memberless AdjustConfigStruct. Optional values live in
 * backing fields that may be null. They surface through properties that substitute a default when
 * absent, and they reach the serializer only when their Specified flag is true. Each type keeps an
 * extension object, so unknown fields survive a read-and-write cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message. Members 1 to 3 are optional header values and member 4 carries the rows;
    /// the field numbers define the wire layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdjustConfig")]
    public class AdjustConfig : IExtensible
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
            // Example: with _version null, setting versionSpecified to true stores an empty
            // string, so the field is emitted. Setting it to false afterwards returns _version to
            // null. Repeating either assignment changes nothing.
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
        /// The deserializer appends rows to this fixed list instance. The property has no setter,
        /// so callers clear or add to the list in place.
        /// </summary>
        private readonly List<AdjustConfigRecord> _records = new List<AdjustConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<AdjustConfigRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message whose four members are all strings, including the key.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdjustConfigRecord")]
    public class AdjustConfigRecord : IExtensible
    {
        /// <summary>
        /// Unlike a numeric key, a string record_key keeps null and empty apart: null means absent,
        /// while an empty string is present and is written as a zero-length field.
        /// </summary>
        private string _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.Default)]
        public string record_key
        {
            // Code that reads record_key directly sees an absent key and an empty key alike, both
            // as an empty string. Check record_keySpecified where the difference matters.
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

        /// <summary>
        /// token_event, token_android and token_ios share the same optional-string pattern. Each is
        /// independently present or absent, so a row may supply any subset of them.
        /// </summary>
        private string _token_event;
        [ProtoMember(2, IsRequired = false, Name = @"token_event", DataFormat = DataFormat.Default)]
        public string token_event
        {
            get { return _token_event ?? ""; }
            set { _token_event = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool token_eventSpecified
        {
            get { return _token_event != null; }
            set { if (value == (_token_event == null)) _token_event = value ? this.token_event : (string)null; }
        }
        private bool ShouldSerializetoken_event() { return token_eventSpecified; }
        private void Resettoken_event() { token_eventSpecified = false; }

        private string _token_android;
        [ProtoMember(3, IsRequired = false, Name = @"token_android", DataFormat = DataFormat.Default)]
        public string token_android
        {
            get { return _token_android ?? ""; }
            set { _token_android = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool token_androidSpecified
        {
            get { return _token_android != null; }
            set { if (value == (_token_android == null)) _token_android = value ? this.token_android : (string)null; }
        }
        private bool ShouldSerializetoken_android() { return token_androidSpecified; }
        private void Resettoken_android() { token_androidSpecified = false; }

        private string _token_ios;
        [ProtoMember(4, IsRequired = false, Name = @"token_ios", DataFormat = DataFormat.Default)]
        public string token_ios
        {
            get { return _token_ios ?? ""; }
            set { _token_ios = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool token_iosSpecified
        {
            get { return _token_ios != null; }
            set { if (value == (_token_ios == null)) _token_ios = value ? this.token_ios : (string)null; }
        }
        private bool ShouldSerializetoken_ios() { return token_iosSpecified; }
        private void Resettoken_ios() { token_iosSpecified = false; }

        /// <summary>
        /// Populated only when the serializer meets a field number this row does not declare. Data
        /// written by a contract with more columns therefore keeps those columns when re-encoded.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no declared members. Its sole state is the extension object, which captures whatever
    /// fields the encoded message holds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdjustConfigStruct")]
    public class AdjustConfigStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
