/*
 * Defines the protobuf-net message that wraps a list of DrawEquipPkgRecord rows at tag 4, together
 * with optional version, serialize_type and max_index fields at tags 1–3. Presence of each
 * optional field is tracked by whether its backing field is null. A ShouldSerialize method then
 * lets the serializer skip any field never assigned, and a Reset method clears it again. Unknown
 * tags met while reading are stored in the extension object rather than dropped.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawEquipPkg")]
    public class DrawEquipPkg : global::ProtoBuf.IExtensible
    {
        public DrawEquipPkg() {}

        private string _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Returns 0 when unset, so an explicit 0 and an absent field read alike;
            // serialize_typeSpecified is the only way to tell them apart.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Marking an unset field as specified stores 0 through the getter. Clearing it sets
            // null, which stops tag 2 from being written.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            // The TwosComplement format writes this uint as a plain varint, not zigzag-encoded.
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
        /// Readonly and never reassigned: the serializer fills it in place, and callers edit rows
        /// through Add and Remove.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawEquipPkgRecord> _records = new global::System.Collections.Generic.List<DrawEquipPkgRecord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawEquipPkgRecord> records
        {
            get { return _records; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Hands the backing field by ref, so the library can create and store the extension object
        /// on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
