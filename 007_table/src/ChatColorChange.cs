/*
 * Describes a protobuf table message made of header fields plus a repeated list of
 * ChatColorChangeRecord rows, each holding a string key and start and end color strings. Every
 * scalar keeps a nullable backing value so the serializer can tell "never set" from "set to the
 * default". The matching Specified flag and ShouldSerialize method decide whether that field
 * number is written. Unknown fields read from the wire are kept in the extension object, so they
 * survive a read-then-write. ChatColorChangeStruct declares no fields, only that extension
 * storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"ChatColorChange")]
    public class ChatColorChange : IExtensible
    {
        /// <summary>
        /// Null means the field was absent, but the getter still gives callers an empty string, so
        /// only versionSpecified tells absence from an explicit "".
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
            // Acts only when the flag changes state. Turning it on while null stores the getter's
            // "", so an empty field 1 gets written. Turning it off clears the value back to null.
            // Setting it to its current state leaves the value alone.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Serializers call this by name; returning false keeps field 1 off the wire.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset value reads as 0, yet assigning 0 through the setter still marks it
            // specified and writes it, since only null suppresses the field.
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
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so values under 128 take one byte.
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
        /// Readonly and exposed without a setter, so deserializing appends rows into this same list
        /// rather than replacing it; an empty list writes nothing for field 4.
        /// </summary>
        private readonly List<ChatColorChangeRecord> _records = new List<ChatColorChangeRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ChatColorChangeRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true, so a message with no
        /// unknown fields keeps this null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ChatColorChangeRecord")]
    public class ChatColorChangeRecord : IExtensible
    {
        /// <summary>
        /// record_key here is a string, unlike the int keys of the other tables; its getter returns
        /// "" when the field was absent.
        /// </summary>
        private string _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.Default)]
        public string record_key
        {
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

        private string _start_color;
        [ProtoMember(2, IsRequired = false, Name = @"start_color", DataFormat = DataFormat.Default)]
        public string start_color
        {
            get { return _start_color ?? ""; }
            set { _start_color = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool start_colorSpecified
        {
            get { return _start_color != null; }
            set { if (value == (_start_color == null)) _start_color = value ? this.start_color : (string)null; }
        }
        private bool ShouldSerializestart_color() { return start_colorSpecified; }
        private void Resetstart_color() { start_colorSpecified = false; }

        private string _end_color;
        [ProtoMember(3, IsRequired = false, Name = @"end_color", DataFormat = DataFormat.Default)]
        public string end_color
        {
            get { return _end_color ?? ""; }
            set { _end_color = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool end_colorSpecified
        {
            get { return _end_color != null; }
            set { if (value == (_end_color == null)) _end_color = value ? this.end_color : (string)null; }
        }
        private bool ShouldSerializeend_color() { return end_colorSpecified; }
        private void Resetend_color() { end_colorSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A message with no declared members: any field present in its input lands in the extension
    /// object and is written back unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChatColorChangeStruct")]
    public class ChatColorChangeStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
