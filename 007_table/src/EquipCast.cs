/*
 * Defines protobuf-net message contracts for another table: a container with version,
 * serialize_type and max_index header values and a repeated list of records. Each record names ids
 * together with optional cost pairs (an equipment id and count, a prop id and count, a money type
 * and count) and a list of stages. Optional scalars live in nullable backing fields whose getters
 * return zero or an empty string when absent. The Specified, ShouldSerialize and Reset members
 * report and control presence, so only fields that were set are encoded. The extension object on
 * every class keeps unrecognised tags across a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Same header-plus-records layout as the other table containers; the tag numbers are the
    /// contract with the encoded data and must stay stable.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipCast")]
    public class EquipCast : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An absent version reads as an empty string, so compare with versionSpecified rather
            // than testing the returned value for null, which never happens.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Setting true while absent stores the empty string returned by the getter, making the
            // field present but empty; setting false while present drops the value; a request
            // matching the current state is ignored.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Absent reads as 0, the same as an explicit 0; only serialize_typeSpecified
            // distinguishes them, and only the explicit one is re-encoded.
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
        /// No setter: the list object lives as long as the container, and the serializer appends
        /// decoded records to it, so callers add or clear items rather than assigning a new list.
        /// </summary>
        private readonly List<EquipCastRecord> _records = new List<EquipCastRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipCastRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message; every field is optional, so a row can be decoded with any subset of tags 1 to
    /// 10, and the missing ones read as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipCastRecord")]
    public class EquipCastRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Example: a record decoded without tag 1 returns 0 here with record_keySpecified
            // false; assigning record_key = 0 makes it specified, and it is then written as tag 1
            // with value 0.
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

        private int? _equip_id;
        [ProtoMember(3, IsRequired = false, Name = @"equip_id", DataFormat = DataFormat.TwosComplement)]
        public int equip_id
        {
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

        private int? _cost_equip_id;
        /// <summary>
        /// Each cost is a pair of independent optional fields, an id with its count. Nothing ties
        /// them together, so a row may carry an id without a count, and that count then reads as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"cost_equip_id", DataFormat = DataFormat.TwosComplement)]
        public int cost_equip_id
        {
            get { return _cost_equip_id ?? default(int); }
            set { _cost_equip_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_equip_idSpecified
        {
            get { return _cost_equip_id != null; }
            set { if (value == (_cost_equip_id == null)) _cost_equip_id = value ? this.cost_equip_id : (int?)null; }
        }
        private bool ShouldSerializecost_equip_id() { return cost_equip_idSpecified; }
        private void Resetcost_equip_id() { cost_equip_idSpecified = false; }

        private int? _cost_equip_cnt;
        /// <summary>
        /// TwosComplement on an int writes a varint; a negative count is sign-extended and takes
        /// ten bytes on the wire, while non-negative values stay short.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"cost_equip_cnt", DataFormat = DataFormat.TwosComplement)]
        public int cost_equip_cnt
        {
            get { return _cost_equip_cnt ?? default(int); }
            set { _cost_equip_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_equip_cntSpecified
        {
            get { return _cost_equip_cnt != null; }
            set { if (value == (_cost_equip_cnt == null)) _cost_equip_cnt = value ? this.cost_equip_cnt : (int?)null; }
        }
        private bool ShouldSerializecost_equip_cnt() { return cost_equip_cntSpecified; }
        private void Resetcost_equip_cnt() { cost_equip_cntSpecified = false; }

        private int? _cost_prop_id;
        [ProtoMember(6, IsRequired = false, Name = @"cost_prop_id", DataFormat = DataFormat.TwosComplement)]
        public int cost_prop_id
        {
            get { return _cost_prop_id ?? default(int); }
            set { _cost_prop_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_prop_idSpecified
        {
            get { return _cost_prop_id != null; }
            set { if (value == (_cost_prop_id == null)) _cost_prop_id = value ? this.cost_prop_id : (int?)null; }
        }
        private bool ShouldSerializecost_prop_id() { return cost_prop_idSpecified; }
        private void Resetcost_prop_id() { cost_prop_idSpecified = false; }

        private int? _cost_prop_cnt;
        [ProtoMember(7, IsRequired = false, Name = @"cost_prop_cnt", DataFormat = DataFormat.TwosComplement)]
        public int cost_prop_cnt
        {
            get { return _cost_prop_cnt ?? default(int); }
            set { _cost_prop_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_prop_cntSpecified
        {
            get { return _cost_prop_cnt != null; }
            set { if (value == (_cost_prop_cnt == null)) _cost_prop_cnt = value ? this.cost_prop_cnt : (int?)null; }
        }
        private bool ShouldSerializecost_prop_cnt() { return cost_prop_cntSpecified; }
        private void Resetcost_prop_cnt() { cost_prop_cntSpecified = false; }

        private int? _cost_money_type;
        /// <summary>
        /// The money cost follows the same pair pattern, with a type in place of an id; both read
        /// as 0 when absent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"cost_money_type", DataFormat = DataFormat.TwosComplement)]
        public int cost_money_type
        {
            get { return _cost_money_type ?? default(int); }
            set { _cost_money_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_money_typeSpecified
        {
            get { return _cost_money_type != null; }
            set { if (value == (_cost_money_type == null)) _cost_money_type = value ? this.cost_money_type : (int?)null; }
        }
        private bool ShouldSerializecost_money_type() { return cost_money_typeSpecified; }
        private void Resetcost_money_type() { cost_money_typeSpecified = false; }

        private int? _cost_money_cnt;
        [ProtoMember(9, IsRequired = false, Name = @"cost_money_cnt", DataFormat = DataFormat.TwosComplement)]
        public int cost_money_cnt
        {
            get { return _cost_money_cnt ?? default(int); }
            set { _cost_money_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_money_cntSpecified
        {
            get { return _cost_money_cnt != null; }
            set { if (value == (_cost_money_cnt == null)) _cost_money_cnt = value ? this.cost_money_cnt : (int?)null; }
        }
        private bool ShouldSerializecost_money_cnt() { return cost_money_cntSpecified; }
        private void Resetcost_money_cnt() { cost_money_cntSpecified = false; }

        /// <summary>
        /// Repeated int written unpacked, one tag 10 entry per element in list order; duplicates
        /// and order are kept exactly as stored.
        /// </summary>
        private readonly List<int> _stages = new List<int>();
        [ProtoMember(10, Name = @"stages", DataFormat = DataFormat.TwosComplement)]
        public List<int> stages
        {
            get { return _stages; }
        }

        /// <summary>
        /// Keeps any tags this contract does not declare, so encoded rows with extra columns
        /// round-trip without loss.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no declared fields; its only data is whatever unknown fields the extension object
    /// captures.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipCastStruct")]
    public class EquipCastStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
