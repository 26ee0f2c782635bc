/*
 * Defines a protobuf-net message that carries a version string, two optional unsigned numbers and
 * a list of MonstersRecord entries. Each optional scalar is backed by a nullable field, so a value
 * never assigned can be told apart from one set to its default. The Specified property and the
 * ShouldSerialize/Reset pair built on that field let protobuf-net skip unset fields. The records
 * list is created once and exposed read-only, so deserialization adds into the existing list.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monsters")]
    public class Monsters : global::ProtoBuf.IExtensible
    {
        private string _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            // Reads never return null: an unset version reads as an empty string while
            // versionSpecified still stays false.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
          get { return this._version != null; }
          // Acts only when the requested state differs from the current one. Setting true on a
          // null field stores the getter's fallback; setting false clears the field to null.
          set { if (value == (this._version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset value reads as 0, but serialize_typeSpecified stays false until a value is
            // assigned, even if that value is 0.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
          get { return this._serialize_type != null; }
          set { if (value == (this._serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
          get { return this._max_index != null; }
          set { if (value == (this._max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Readonly with no setter, so callers and the deserializer must fill this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::table.MonstersRecord> _records = new global::System.Collections.Generic.List<global::table.MonstersRecord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::table.MonstersRecord> records
        {
            get { return _records; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created lazily, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
