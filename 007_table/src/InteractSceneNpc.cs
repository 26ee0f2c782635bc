/*
 * Declares the protobuf-net contract for a table of InteractSceneNpcRecord rows. An
 * InteractSceneNpc container carries these rows along with version, serialize_type and max_index.
 * Each record mixes ints, strings and floats, each held in a nullable field with a Specified flag,
 * so absent tags stay absent when the object is written again. Getters never return null: strings
 * fall back to "" and numbers to 0. Tags this contract does not declare are kept in each object's
 * extension store and round-trip unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"InteractSceneNpc")]
    public class InteractSceneNpc : IExtensible
    {
        /// <summary>
        /// A null _version means tag 1 was never set or read. versionSpecified is the only way to
        /// tell that apart from a stored empty string.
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
            // Setting versionSpecified = true on an unset table stores "" (the getter's fallback),
            // so tag 1 is then written as a zero-length string.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Tag 2 is an unsigned varint. A value of 0 is written only when serialize_typeSpecified
        /// is true, because ShouldSerializeserialize_type gates the write.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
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
            // Clearing max_indexSpecified discards the stored number. Setting it true again
            // restores 0, not the old value.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is never null and has no setter. Callers fill it with Add, and deserialization
        /// appends to whatever it already holds.
        /// </summary>
        private readonly List<InteractSceneNpcRecord> _records = new List<InteractSceneNpcRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<InteractSceneNpcRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// This is an explicit IExtensible member that protobuf-net uses to reach the extension
        /// store. It is not visible through the class type itself.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table, keyed by record_key at tag 1, with optional fields at tags 2 to 9. Tag
    /// order, not member order, fixes the wire layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InteractSceneNpcRecord")]
    public class InteractSceneNpcRecord : IExtensible
    {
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
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _anim_id;
        /// <summary>
        /// anim_id reads 0 when absent, so check anim_idSpecified wherever 0 could also be a real
        /// id.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"anim_id", DataFormat = DataFormat.TwosComplement)]
        public int anim_id
        {
            get { return _anim_id ?? default(int); }
            set { _anim_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anim_idSpecified
        {
            get { return _anim_id != null; }
            set { if (value == (_anim_id == null)) _anim_id = value ? this.anim_id : (int?)null; }
        }
        private bool ShouldSerializeanim_id() { return anim_idSpecified; }
        private void Resetanim_id() { anim_idSpecified = false; }

        /// <summary>
        /// Strings use DataFormat.Default and are written length-prefixed in UTF-8. A null _desc is
        /// skipped entirely, while an explicit "" is written as an empty field.
        /// </summary>
        private string _desc;
        [ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc ?? ""; }
            set { _desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private int? _element_type;
        /// <summary>
        /// element_type is an int varint like the other integer tags, and it reads 0 when unset.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"element_type", DataFormat = DataFormat.TwosComplement)]
        public int element_type
        {
            get { return _element_type ?? default(int); }
            set { _element_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_typeSpecified
        {
            get { return _element_type != null; }
            set { if (value == (_element_type == null)) _element_type = value ? this.element_type : (int?)null; }
        }
        private bool ShouldSerializeelement_type() { return element_typeSpecified; }
        private void Resetelement_type() { element_typeSpecified = false; }

        private float? _init_point_x;
        /// <summary>
        /// Each float here is FixedSize, so it takes 4 bytes on the wire whether it holds 0.5f or
        /// 1e6f.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"init_point_x", DataFormat = DataFormat.FixedSize)]
        public float init_point_x
        {
            get { return _init_point_x ?? default(float); }
            set { _init_point_x = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool init_point_xSpecified
        {
            get { return _init_point_x != null; }
            set { if (value == (_init_point_x == null)) _init_point_x = value ? this.init_point_x : (float?)null; }
        }
        private bool ShouldSerializeinit_point_x() { return init_point_xSpecified; }
        private void Resetinit_point_x() { init_point_xSpecified = false; }

        private float? _init_point_z;
        /// <summary>
        /// Only x and z are stored. Tag 6 follows tag 5 directly, and this contract has no y
        /// member.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"init_point_z", DataFormat = DataFormat.FixedSize)]
        public float init_point_z
        {
            get { return _init_point_z ?? default(float); }
            set { _init_point_z = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool init_point_zSpecified
        {
            get { return _init_point_z != null; }
            set { if (value == (_init_point_z == null)) _init_point_z = value ? this.init_point_z : (float?)null; }
        }
        private bool ShouldSerializeinit_point_z() { return init_point_zSpecified; }
        private void Resetinit_point_z() { init_point_zSpecified = false; }

        private float? _init_rotation;
        /// <summary>
        /// Tag 7. An unset rotation reads 0f and looks the same as an explicit 0f except through
        /// init_rotationSpecified.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"init_rotation", DataFormat = DataFormat.FixedSize)]
        public float init_rotation
        {
            get { return _init_rotation ?? default(float); }
            set { _init_rotation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool init_rotationSpecified
        {
            get { return _init_rotation != null; }
            set { if (value == (_init_rotation == null)) _init_rotation = value ? this.init_rotation : (float?)null; }
        }
        private bool ShouldSerializeinit_rotation() { return init_rotationSpecified; }
        private void Resetinit_rotation() { init_rotationSpecified = false; }

        private string _name;
        /// <summary>
        /// name follows the same rule as desc: the getter returns "" for an unset value, and only a
        /// non-null value is written at tag 8.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _npc_type;
        /// <summary>
        /// npc_type reads 0 when unset. Negative values cost ten bytes because the varint is
        /// sign-extended.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"npc_type", DataFormat = DataFormat.TwosComplement)]
        public int npc_type
        {
            get { return _npc_type ?? default(int); }
            set { _npc_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool npc_typeSpecified
        {
            get { return _npc_type != null; }
            set { if (value == (_npc_type == null)) _npc_type = value ? this.npc_type : (int?)null; }
        }
        private bool ShouldSerializenpc_type() { return npc_typeSpecified; }
        /// <summary>
        /// protobuf-net calls ResetX by convention to restore the default. Here that means null, so
        /// tag 9 is omitted on the next write.
        /// </summary>
        private void Resetnpc_type() { npc_typeSpecified = false; }

        /// <summary>
        /// Per-record store for undeclared tags, created only when protobuf-net or a caller asks
        /// with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
