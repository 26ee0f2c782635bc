/*
 * Declares a protobuf-net message with three optional header fields at tags 1–3 and a repeated
 * list of DrawEquipRecord entries at tag 4. Each optional field sits in a nullable backing field,
 * so "never set" stays distinct from the default value. The public getter hides that difference by
 * returning the default, and the paired Specified, ShouldSerialize and Reset members expose and
 * control whether the field is present. Fields whose tags this class does not declare are kept in
 * the extension object, so they survive a read and a later write.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawEquip")]
    public class DrawEquip : global::ProtoBuf.IExtensible
    {
        public DrawEquip() {}

        private string _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            // A null backing field reads as "", so callers never see null here, but reading it
            // does not make the field present.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested presence differs from the current one. Setting true on
            // an unset field stores the getter's "", so the field is written as an empty string.
            // Setting false drops it back to null. Setting true on a value such as "v1" changes
            // nothing.
            set { if (value == (_version == null)) _version = value ? this.version : null; }
        }
        /// <summary>
        /// protobuf-net finds this method and Resetversion by their names, and writes tag 1 only
        /// when this returns true.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// There is no setter, so the serializer appends decoded records to this same list. An
        /// empty list writes nothing, and deserializing into an existing instance adds to the
        /// records already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawEquipRecord> _records = new global::System.Collections.Generic.List<DrawEquipRecord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawEquipRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Created lazily by GetExtensionObject only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
