/*
 * A protobuf-net row with four optional signed integers: record_key, pkg_id, index_in_pkg and
 * hero_id, at tags 1 through 4. Each one is backed by a nullable field, so an unassigned value is
 * neither exposed as null nor written out. The getter substitutes 0, and the Specified property
 * reveals whether a value is really present. The ShouldSerialize and Reset methods, picked up by
 * name, control which tags are emitted and how a field is cleared. Tags this class does not
 * declare are held in the extension object.
 */
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawHeroRecord")]
    public class DrawHeroRecord : global::ProtoBuf.IExtensible
    {
        public DrawHeroRecord() {}

        private int? _record_key = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            // An unset key reads as 0, indistinguishable from a stored 0 except through
            // record_keySpecified.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // Only a change of presence has an effect. Setting true on null stores 0. Setting
            // false on a stored value such as 7 drops it to null, so tag 1 is no longer written.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether tag 1 is written.
        /// </summary>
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

        private int? _index_in_pkg = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="index_in_pkg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index_in_pkg
        {
            // Returns 0 when unset, so checking index_in_pkgSpecified is needed to know whether 0
            // is a real position.
            get { return _index_in_pkg ?? default(int); }
            set { _index_in_pkg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool index_in_pkgSpecified
        {
            get { return _index_in_pkg != null; }
            // Follows the same rule: true on null stores 0, false on a value clears it, and a
            // matching request does nothing.
            set { if (value == (_index_in_pkg == null)) _index_in_pkg = value ? this.index_in_pkg : (int?)null; }
        }
        private bool ShouldSerializeindex_in_pkg() { return index_in_pkgSpecified; }
        private void Resetindex_in_pkg() { index_in_pkgSpecified = false; }

        private int? _hero_id = default(int?);
        /// <summary>
        /// A negative hero_id is encoded as a ten-byte varint under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            // Assigning true twice leaves the stored id as it is; only the first assignment on a
            // null field writes 0.
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension object is created only when createIfMissing is true, and then kept in
        /// extensionObject for later calls.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
