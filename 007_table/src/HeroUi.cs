/*
 * Declares the protobuf-net contracts for a second table of the same shape. HeroUi has optional
 * version, serialize_type and max_index header fields plus a repeated list of HeroUiRecord rows.
 * Each row holds an optional integer key, an optional string hero_type and three optional floats:
 * rot_x, rot_y and rot_z. Each scalar pairs a nullable backing field with a property that returns
 * the default when unset, a Specified flag and private ShouldSerialize/Reset hooks, so
 * protobuf-net writes only the fields that were assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header tags 1 to 3 and the records list at tag 4 follow the same numbering as the other
    /// table containers in this namespace.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroUi")]
    public class HeroUi : IExtensible
    {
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
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset serialize_type reads as 0, exactly like an explicit 0; only
            // serialize_typeSpecified tells the two apart.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills the existing list. Merging
        /// data into an instance that already holds rows appends to them rather than replacing
        /// them.
        /// </summary>
        private readonly List<HeroUiRecord> _records = new List<HeroUiRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroUiRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroUiRecord")]
    public class HeroUiRecord : IExtensible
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

        private string _hero_type;
        [ProtoMember(2, IsRequired = false, Name = @"hero_type", DataFormat = DataFormat.Default)]
        public string hero_type
        {
            // An absent hero_type reads as "", never null.
            get { return _hero_type ?? ""; }
            set { _hero_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_typeSpecified
        {
            get { return _hero_type != null; }
            // Setting hero_typeSpecified to true on an absent value stores "", so an empty string
            // is then written under tag 2; setting it to false drops the field.
            set { if (value == (_hero_type == null)) _hero_type = value ? this.hero_type : (string)null; }
        }
        private bool ShouldSerializehero_type() { return hero_typeSpecified; }
        private void Resethero_type() { hero_typeSpecified = false; }

        private float? _rot_x;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes under the 32-bit wire type, so
        /// each present rotation costs five bytes including its one-byte tag.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"rot_x", DataFormat = DataFormat.FixedSize)]
        public float rot_x
        {
            // An unset rot_x reads as 0f, so a missing column and an explicit zero give the same
            // number unless rot_xSpecified is checked.
            get { return _rot_x ?? default(float); }
            set { _rot_x = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rot_xSpecified
        {
            get { return _rot_x != null; }
            // The guard compares the requested flag with the current null state: with _rot_x
            // already 1.5f, setting true does nothing and keeps 1.5f.
            set { if (value == (_rot_x == null)) _rot_x = value ? this.rot_x : (float?)null; }
        }
        /// <summary>
        /// protobuf-net consults this and leaves tag 3 out when rot_x was never assigned.
        /// </summary>
        private bool ShouldSerializerot_x() { return rot_xSpecified; }
        private void Resetrot_x() { rot_xSpecified = false; }

        private float? _rot_y;
        [ProtoMember(4, IsRequired = false, Name = @"rot_y", DataFormat = DataFormat.FixedSize)]
        public float rot_y
        {
            get { return _rot_y ?? default(float); }
            set { _rot_y = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rot_ySpecified
        {
            get { return _rot_y != null; }
            set { if (value == (_rot_y == null)) _rot_y = value ? this.rot_y : (float?)null; }
        }
        private bool ShouldSerializerot_y() { return rot_ySpecified; }
        private void Resetrot_y() { rot_ySpecified = false; }

        private float? _rot_z;
        [ProtoMember(5, IsRequired = false, Name = @"rot_z", DataFormat = DataFormat.FixedSize)]
        public float rot_z
        {
            get { return _rot_z ?? default(float); }
            set { _rot_z = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rot_zSpecified
        {
            get { return _rot_z != null; }
            set { if (value == (_rot_z == null)) _rot_z = value ? this.rot_z : (float?)null; }
        }
        private bool ShouldSerializerot_z() { return rot_zSpecified; }
        private void Resetrot_z() { rot_zSpecified = false; }

        /// <summary>
        /// Keeps unknown row tags so they survive a read followed by a rewrite.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only an extension object, so any tags decoded into it are kept there.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroUiStruct")]
    public class HeroUiStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
