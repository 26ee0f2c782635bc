/*
 * Holds one table as a protobuf-net message: an optional version string, two optional unsigned
 * numbers and a list of EquipRefineRuleNewRecord rows, under tags 1 to 4. Each scalar keeps a
 * nullable backing field, so "never set" differs from "set to the default". The public getter
 * hides that difference, while the paired Specified property and ShouldSerialize method expose it
 * to the serializer. Rows are added to the one list the object owns, and tags this contract does
 * not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace table
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNew")]
    public partial class EquipRefineRuleNew : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Null means absent. The getter turns null into "", so callers never see null, and only
        /// versionSpecified tells an empty string from an unset one.
        /// </summary>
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
            // Acts only when the request changes state. Setting true on an unset field stores the
            // current getter value (here ""), and setting false on a set field clears it to null;
            // any other call leaves the field as it is.
            set { if (value == (_version==null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by name and skips the field on write when it was never
        /// set, so an explicitly stored "" is still written.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the number as a plain varint, and tag 2 is what identifies it in
        /// stored data, so renumbering breaks reading existing tables.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_serialize_type==null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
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
            get { return _max_index != null; }
            set { if (value == (_max_index==null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Readonly with only a getter, so the list is never null. Callers and the deserializer
        /// fill this same list in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipRefineRuleNewRecord> _records = new global::System.Collections.Generic.List<EquipRefineRuleNewRecord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EquipRefineRuleNewRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read with this message that have no member here, so they can be written
        /// back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
