/*
 * Defines protobuf-net contracts for the HolySlot table: a container with a version string, two
 * unsigned header numbers and a list of HolySlotRecord rows. Each row holds optional int columns,
 * one float column written as four fixed bytes, and a repeated int list. Scalar columns keep a
 * nullable backing field that is null while absent, and the getter substitutes a default. The
 * Specified property, with its ShouldSerialize and Reset companions, decides what gets written.
 * HolySlotStruct declares no fields and only carries an extension slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HolySlot")]
    public class HolySlot : IExtensible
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
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Setting serialize_typeSpecified to true on an absent value stores 0 and makes it
            // present, so a 0 is then written under tag 2. Setting it to false clears the value.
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
        /// Read-only list filled by appending during deserialization. Reading into a reused
        /// container adds rows after any already present, so to replace the contents the list has
        /// to be emptied before reading.
        /// </summary>
        private readonly List<HolySlotRecord> _records = new List<HolySlotRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HolySlotRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Container extension slot, kept apart from the records' own slots.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. Every scalar column is optional and can be absent independently, and reading an
    /// absent one yields 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HolySlotRecord")]
    public class HolySlotRecord : IExtensible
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
            // Toggle rule: setting true on an absent record_key stores 0, setting false on a
            // present one clears it, and requesting the current state changes nothing.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// stype, sid, fix and base_value are independent optional ints. None is checked against
        /// the others, so any mix of present and absent columns can be stored.
        /// </summary>
        private int? _stype;
        [ProtoMember(3, IsRequired = false, Name = @"stype", DataFormat = DataFormat.TwosComplement)]
        public int stype
        {
            get { return _stype ?? default(int); }
            set { _stype = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stypeSpecified
        {
            get { return _stype != null; }
            set { if (value == (_stype == null)) _stype = value ? this.stype : (int?)null; }
        }
        private bool ShouldSerializestype() { return stypeSpecified; }
        private void Resetstype() { stypeSpecified = false; }

        private int? _sid;
        [ProtoMember(4, IsRequired = false, Name = @"sid", DataFormat = DataFormat.TwosComplement)]
        public int sid
        {
            get { return _sid ?? default(int); }
            set { _sid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sidSpecified
        {
            get { return _sid != null; }
            set { if (value == (_sid == null)) _sid = value ? this.sid : (int?)null; }
        }
        private bool ShouldSerializesid() { return sidSpecified; }
        private void Resetsid() { sidSpecified = false; }

        private int? _fix;
        /// <summary>
        /// An unset fix reads as 0, and fixSpecified is what separates that from a stored 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"fix", DataFormat = DataFormat.TwosComplement)]
        public int fix
        {
            get { return _fix ?? default(int); }
            set { _fix = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fixSpecified
        {
            get { return _fix != null; }
            set { if (value == (_fix == null)) _fix = value ? this.fix : (int?)null; }
        }
        private bool ShouldSerializefix() { return fixSpecified; }
        private void Resetfix() { fixSpecified = false; }

        private int? _base_value;
        [ProtoMember(6, IsRequired = false, Name = @"base_value", DataFormat = DataFormat.TwosComplement)]
        public int base_value
        {
            get { return _base_value ?? default(int); }
            set { _base_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool base_valueSpecified
        {
            get { return _base_value != null; }
            set { if (value == (_base_value == null)) _base_value = value ? this.base_value : (int?)null; }
        }
        private bool ShouldSerializebase_value() { return base_valueSpecified; }
        private void Resetbase_value() { base_valueSpecified = false; }

        private float? _growth;
        /// <summary>
        /// FixedSize writes growth as four bytes whatever its value. An unset value reads as 0.0,
        /// and NaN or infinity are stored as given because nothing here checks the range.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"growth", DataFormat = DataFormat.FixedSize)]
        public float growth
        {
            get { return _growth ?? default(float); }
            set { _growth = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool growthSpecified
        {
            get { return _growth != null; }
            set { if (value == (_growth == null)) _growth = value ? this.growth : (float?)null; }
        }
        private bool ShouldSerializegrowth() { return growthSpecified; }
        private void Resetgrowth() { growthSpecified = false; }

        private int? _score;
        /// <summary>
        /// score is stored independently of base_value and growth, and nothing here derives one
        /// from the others.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Repeated int list without IsPacked, so each element is written with its own tag-9 key as
        /// a varint, and a negative element costs ten bytes. On reading, elements are appended to
        /// this list in order and duplicates are kept.
        /// </summary>
        private readonly List<int> _solid_level_add = new List<int>();
        [ProtoMember(9, Name = @"solid_level_add", DataFormat = DataFormat.TwosComplement)]
        public List<int> solid_level_add
        {
            get { return _solid_level_add; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Allocates the row's extension store only when a caller asks with createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members besides the extension slot, so a serialized instance contains only any
    /// unknown fields kept from reading.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HolySlotStruct")]
    public class HolySlotStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
