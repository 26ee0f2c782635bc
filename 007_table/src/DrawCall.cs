/*
 * Defines protobuf-net message classes for a draw-call table: a container holding header fields
 * (version, serialize_type, max_index) and a list of DrawCallRecord rows, plus an empty
 * DrawCallStruct message. Each optional scalar sits in a nullable backing field, so null means the
 * field is absent. Its property returns a default when the field is absent, and its Specified flag
 * and ShouldSerialize method let the serializer write only fields that were set. On read, each
 * repeated field-4 entry becomes one DrawCallRecord appended to the container's list, and fields
 * with unknown tags are kept in each object's extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"DrawCall")]
    public class DrawCall : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading an absent version returns "", so callers never see null; use
            // versionSpecified to tell an absent value from an explicit empty string.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Setting true while
            // null stores the getter's "", so the field becomes present. Setting false while set
            // clears it to null. Setting true on a set value keeps that value unchanged.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net consults this method and versionSpecified when writing, so an unset version
        /// emits no field 1 at all.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint. Stored data identifies the field by
        /// tag number 2, not by the property name, so renumbering would misread existing files.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An absent value reads as 0, the same as an explicit 0; only serialize_typeSpecified
            // distinguishes them. For example, after serialize_type = 0 the flag is true and field
            // 2 is written with value 0.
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
        /// Nothing in this class ties max_index to records.Count; the two are set and read
        /// independently.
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
        /// Readonly and created with the object, so records is never null and has no setter.
        /// Deserialization appends each decoded row to this same list, so merging data into an
        /// existing instance adds rows rather than replacing them.
        /// </summary>
        private readonly List<DrawCallRecord> _records = new List<DrawCallRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<DrawCallRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so data carrying extra fields
        /// survives a read-then-write. GetExtensionObject creates the store lazily, and only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"DrawCallRecord")]
    public class DrawCallRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// Signed ints with TwosComplement use the standard int32 varint: a negative record_key
        /// such as -1 takes ten bytes on the wire, while 0 to 127 take one.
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

        private int? _function_id;
        [ProtoMember(3, IsRequired = false, Name = @"function_id", DataFormat = DataFormat.TwosComplement)]
        public int function_id
        {
            get { return _function_id ?? default(int); }
            set { _function_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool function_idSpecified
        {
            get { return _function_id != null; }
            set { if (value == (_function_id == null)) _function_id = value ? this.function_id : (int?)null; }
        }
        private bool ShouldSerializefunction_id() { return function_idSpecified; }
        private void Resetfunction_id() { function_idSpecified = false; }

        private int? _show_flag;
        [ProtoMember(4, IsRequired = false, Name = @"show_flag", DataFormat = DataFormat.TwosComplement)]
        public int show_flag
        {
            get { return _show_flag ?? default(int); }
            set { _show_flag = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_flagSpecified
        {
            get { return _show_flag != null; }
            set { if (value == (_show_flag == null)) _show_flag = value ? this.show_flag : (int?)null; }
        }
        private bool ShouldSerializeshow_flag() { return show_flagSpecified; }
        private void Resetshow_flag() { show_flagSpecified = false; }

        private string _sprite_name;
        [ProtoMember(5, IsRequired = false, Name = @"sprite_name", DataFormat = DataFormat.Default)]
        public string sprite_name
        {
            get { return _sprite_name ?? ""; }
            set { _sprite_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sprite_nameSpecified
        {
            get { return _sprite_name != null; }
            set { if (value == (_sprite_name == null)) _sprite_name = value ? this.sprite_name : (string)null; }
        }
        private bool ShouldSerializesprite_name() { return sprite_nameSpecified; }
        private void Resetsprite_name() { sprite_nameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own, so every field found when reading it ends up in its extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DrawCallStruct")]
    public class DrawCallStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
