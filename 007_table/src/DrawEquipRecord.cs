/*
 * Defines the DrawEquipRecord message, with five optional int fields (record_key, pkg_id,
 * index_in_pkg, equip_id, frag_id) numbered 1 to 5, and an empty DrawEquipStruct message. Every
 * field follows one pattern: a nullable backing int, a property that reads 0 when absent, and a
 * Specified flag with ShouldSerialize so protobuf-net writes only the fields that were assigned.
 * Unknown fields met while reading either class are kept in that object's extension store.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"DrawEquipRecord")]
    public class DrawEquipRecord : IExtensible
    {
        /// <summary>
        /// Null here means the field was absent or cleared; any assigned int, including 0, makes it
        /// present.
        /// </summary>
        private int? _record_key;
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
            // Example: on a fresh record, record_keySpecified = true stores 0 and field 1 is then
            // written as 0. Setting record_keySpecified = false afterwards resets it to null, so
            // nothing is written.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        /// <summary>
        /// Clears the value through the Specified setter, so the getter returns 0 again.
        /// </summary>
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _pkg_id;
        [ProtoMember(2, IsRequired = false, Name = @"pkg_id", DataFormat = DataFormat.TwosComplement)]
        public int pkg_id
        {
            get { return _pkg_id ?? default(int); }
            set { _pkg_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pkg_idSpecified
        {
            get { return _pkg_id != null; }
            set { if (value == (_pkg_id == null)) _pkg_id = value ? this.pkg_id : (int?)null; }
        }
        private bool ShouldSerializepkg_id() { return pkg_idSpecified; }
        private void Resetpkg_id() { pkg_idSpecified = false; }

        private int? _index_in_pkg;
        [ProtoMember(3, IsRequired = false, Name = @"index_in_pkg", DataFormat = DataFormat.TwosComplement)]
        public int index_in_pkg
        {
            get { return _index_in_pkg ?? default(int); }
            set { _index_in_pkg = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool index_in_pkgSpecified
        {
            get { return _index_in_pkg != null; }
            set { if (value == (_index_in_pkg == null)) _index_in_pkg = value ? this.index_in_pkg : (int?)null; }
        }
        private bool ShouldSerializeindex_in_pkg() { return index_in_pkgSpecified; }
        private void Resetindex_in_pkg() { index_in_pkgSpecified = false; }

        private int? _equip_id;
        [ProtoMember(4, IsRequired = false, Name = @"equip_id", DataFormat = DataFormat.TwosComplement)]
        public int equip_id
        {
            // Reads 0 when absent, so a caller checking equip_id == 0 cannot tell a missing id
            // from an explicit 0 without equip_idSpecified.
            get { return _equip_id ?? default(int); }
            set { _equip_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool equip_idSpecified
        {
            get { return _equip_id != null; }
            set { if (value == (_equip_id == null)) _equip_id = value ? this.equip_id : (int?)null; }
        }
        private bool ShouldSerializeequip_id() { return equip_idSpecified; }
        private void Resetequip_id() { equip_idSpecified = false; }

        private int? _frag_id;
        [ProtoMember(5, IsRequired = false, Name = @"frag_id", DataFormat = DataFormat.TwosComplement)]
        public int frag_id
        {
            get { return _frag_id ?? default(int); }
            set { _frag_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool frag_idSpecified
        {
            get { return _frag_id != null; }
            set { if (value == (_frag_id == null)) _frag_id = value ? this.frag_id : (int?)null; }
        }
        private bool ShouldSerializefrag_id() { return frag_idSpecified; }
        private void Resetfrag_id() { frag_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"DrawEquipStruct")]
    public class DrawEquipStruct : IExtensible
    {
        /// <summary>
        /// DrawEquipStruct declares no members, so anything decoded for it lands in this extension
        /// object and is written back from there.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
