/*
 * Defines the protobuf-net contract for a level table. BarrelLevel holds the header fields and
 * repeated BarrelLevelRecord entries, each an optional record_key, id, max_barrel_count and
 * award_group_id. Getters hide absence behind 0 or "", while Specified flags expose it.
 * ShouldSerialize and Reset members let the serializer skip unset members and clear them.
 * BarrelLevelStruct is an empty contract that keeps only unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"BarrelLevel")]
    public class BarrelLevel : IExtensible
    {
        /// <summary>
        /// Tag 1 is the same header slot used by the other table roots; the getter returns "" when
        /// it is absent.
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
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds these private members by name, so renaming one stops the serializer
        /// from using it and changes when that field is written.
        /// </summary>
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
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        /// <summary>
        /// Example: a message that carries max_index 0 explicitly leaves max_indexSpecified true
        /// after reading, while one without tag 3 leaves it false; both return 0.
        /// </summary>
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
        /// A getter-only list; to reload a table into an existing instance, clear it first, or the
        /// new records are appended after the current ones.
        /// </summary>
        private readonly List<BarrelLevelRecord> _records = new List<BarrelLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BarrelLevelRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"BarrelLevelRecord")]
    public class BarrelLevelRecord : IExtensible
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
        /// max_barrel_count is a signed int with no bound enforced here; 0 is both what an absent
        /// field reads as and a legal stored value.
        /// </summary>
        private int? _max_barrel_count;
        [ProtoMember(3, IsRequired = false, Name = @"max_barrel_count", DataFormat = DataFormat.TwosComplement)]
        public int max_barrel_count
        {
            get { return _max_barrel_count ?? default(int); }
            set { _max_barrel_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_barrel_countSpecified
        {
            get { return _max_barrel_count != null; }
            set { if (value == (_max_barrel_count == null)) _max_barrel_count = value ? this.max_barrel_count : (int?)null; }
        }
        private bool ShouldSerializemax_barrel_count() { return max_barrel_countSpecified; }
        private void Resetmax_barrel_count() { max_barrel_countSpecified = false; }

        /// <summary>
        /// award_group_id is a plain int; nothing in this contract links it to another table or
        /// checks that a matching entry exists.
        /// </summary>
        private int? _award_group_id;
        [ProtoMember(4, IsRequired = false, Name = @"award_group_id", DataFormat = DataFormat.TwosComplement)]
        public int award_group_id
        {
            get { return _award_group_id ?? default(int); }
            set { _award_group_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_group_idSpecified
        {
            get { return _award_group_id != null; }
            // Setting the flag to true when the value is absent writes 0 into the field, which
            // then serializes as tag 4 with value 0.
            set { if (value == (_award_group_id == null)) _award_group_id = value ? this.award_group_id : (int?)null; }
        }
        private bool ShouldSerializeaward_group_id() { return award_group_idSpecified; }
        private void Resetaward_group_id() { award_group_idSpecified = false; }

        /// <summary>
        /// Holds fields with undeclared tags so they survive being read and then written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields; only the extension slot holds state.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BarrelLevelStruct")]
    public class BarrelLevelStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
