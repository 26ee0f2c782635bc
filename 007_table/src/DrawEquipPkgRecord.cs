/*
 * Holds one protobuf-net row with three optional signed integers: record_key, pkg_id and weight,
 * at tags 1, 2 and 3. Each value lives in a nullable field, so an absent value is kept apart from
 * a stored 0. The getter returns 0 for both cases, and the Specified property reports which one
 * applies. The ShouldSerialize and Reset methods, found by name, decide whether each tag is
 * written.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawEquipPkgRecord")]
    public class DrawEquipPkgRecord : global::ProtoBuf.IExtensible
    {
        public DrawEquipPkgRecord() {}

        private int? _record_key = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            // Unset reads as 0; check record_keySpecified before treating 0 as a real key.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // Setting true on a null field stores 0 and marks it present. Setting false on a
            // present field clears it. Any other call leaves the field as it is.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _pkg_id = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="pkg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pkg_id
        {
            get { return _pkg_id ?? default(int); }
            set { _pkg_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pkg_idSpecified
        {
            get { return _pkg_id != null; }
            set { if (value == (_pkg_id == null)) _pkg_id = value ? this.pkg_id : (int?)null; }
        }
        private bool ShouldSerializepkg_id() { return pkg_idSpecified; }
        private void Resetpkg_id() { pkg_idSpecified = false; }

        private int? _weight = default(int?);
        /// <summary>
        /// Because of TwosComplement, a negative weight is written as a full-width ten-byte varint,
        /// while non-negative values stay short.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight ?? default(int); }
            set { _weight = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weightSpecified
        {
            get { return _weight != null; }
            set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; }
        }
        private bool ShouldSerializeweight() { return weightSpecified; }
        private void Resetweight() { weightSpecified = false; }

        /// <summary>
        /// Keeps fields with undeclared tags so that rewriting the row does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
