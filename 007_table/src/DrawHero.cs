/*
 * Declares the protobuf-net container for DrawHeroRecord rows, stored at tag 4, with optional
 * version, serialize_type and max_index values at tags 1–3. A nullable backing field behind each
 * optional value records whether it was ever set. The value getters turn null into "" or 0, while
 * the Specified properties and the name-matched ShouldSerialize and Reset methods let protobuf-net
 * write only present fields. Unknown incoming tags are preserved in the extension object.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawHero")]
    public class DrawHero : global::ProtoBuf.IExtensible
    {
        public DrawHero() {}

        private string _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            // Returns "" for an unset field; versionSpecified still reports false until something
            // is assigned.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // This is a no-op when presence already matches the request. Otherwise true stores the
            // current getter value ("" for null), and false resets to null.
            set { if (value == (_version == null)) _version = value ? this.version : null; }
        }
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
            // Unset reads as 0, so a stored max_index of 0 looks the same unless
            // max_indexSpecified is checked.
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            // Enabling presence on an unset field writes 0 through the getter, so tag 3 then
            // appears in the output with value 0.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Getter only: deserialization adds records to this existing list, and an empty list
        /// contributes no bytes to the output.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawHeroRecord> _records = new global::System.Collections.Generic.List<DrawHeroRecord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawHeroRecord> records
        {
            get { return _records; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passes the field by ref, so the extension store is created once on demand and reused
        /// after that.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
