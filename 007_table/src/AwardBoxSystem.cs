/*
 * Defines the protobuf-net contract for a second table. AwardBoxSystem holds the same header
 * fields as the other roots, version, serialize_type and max_index, followed by a repeated list of
 * AwardBoxSystemRecord. Each record combines optional scalars (record_key, id, icon, win_value,
 * fail_value, time_cost) with four repeated int lists. Scalars use nullable backing fields, so
 * absent and zero stay distinct, while lists are always present and may be empty.
 * AwardBoxSystemStruct has no members beyond its extension slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"AwardBoxSystem")]
    public class AwardBoxSystem : IExtensible
    {
        /// <summary>
        /// Tags 1 to 4 fix the wire layout; renumbering any member stops data already written from
        /// reading back into the same property.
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
            // Setting versionSpecified to true when unset stores "", and setting it to false
            // clears the value; assigning version = null has the same effect as false.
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
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        /// <summary>
        /// max_index is a uint that reads 0 when absent; nothing in this contract ties it to the
        /// length of records or checks it against them.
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
        /// A getter-only list, so replace its contents with Clear and AddRange; a second
        /// deserialize into the same instance appends rather than replaces.
        /// </summary>
        private readonly List<AwardBoxSystemRecord> _records = new List<AwardBoxSystemRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<AwardBoxSystemRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AwardBoxSystemRecord")]
    public class AwardBoxSystemRecord : IExtensible
    {
        /// <summary>
        /// record_key and id are independent optional ints; nothing here enforces uniqueness across
        /// records, so duplicates survive serialization as separate entries.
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
        /// icon uses the string pattern: null means absent and reads as "", while an explicitly
        /// assigned "" is written as an empty length-delimited field.
        /// </summary>
        private string _icon;
        [ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        /// <summary>
        /// win_value, fail_value and time_cost each read 0 when absent; check the matching
        /// Specified flag before treating 0 as a set value.
        /// </summary>
        private int? _win_value;
        [ProtoMember(4, IsRequired = false, Name = @"win_value", DataFormat = DataFormat.TwosComplement)]
        public int win_value
        {
            get { return _win_value ?? default(int); }
            set { _win_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool win_valueSpecified
        {
            get { return _win_value != null; }
            // Example: after deserializing a record without tag 4, win_value returns 0 and
            // win_valueSpecified is false; setting win_valueSpecified = true then stores 0, so the
            // next write emits tag 4.
            set { if (value == (_win_value == null)) _win_value = value ? this.win_value : (int?)null; }
        }
        private bool ShouldSerializewin_value() { return win_valueSpecified; }
        private void Resetwin_value() { win_valueSpecified = false; }

        private int? _fail_value;
        [ProtoMember(5, IsRequired = false, Name = @"fail_value", DataFormat = DataFormat.TwosComplement)]
        public int fail_value
        {
            get { return _fail_value ?? default(int); }
            set { _fail_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fail_valueSpecified
        {
            get { return _fail_value != null; }
            set { if (value == (_fail_value == null)) _fail_value = value ? this.fail_value : (int?)null; }
        }
        private bool ShouldSerializefail_value() { return fail_valueSpecified; }
        private void Resetfail_value() { fail_valueSpecified = false; }

        private int? _time_cost;
        [ProtoMember(6, IsRequired = false, Name = @"time_cost", DataFormat = DataFormat.TwosComplement)]
        public int time_cost
        {
            get { return _time_cost ?? default(int); }
            set { _time_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool time_costSpecified
        {
            get { return _time_cost != null; }
            set { if (value == (_time_cost == null)) _time_cost = value ? this.time_cost : (int?)null; }
        }
        private bool ShouldSerializetime_cost() { return time_costSpecified; }
        private void Resettime_cost() { time_costSpecified = false; }

        /// <summary>
        /// Repeated int lists are written unpacked, one tag per element, since no packed option is
        /// set; an empty list writes nothing and reads back as empty, not null.
        /// </summary>
        private readonly List<int> _max_value = new List<int>();
        [ProtoMember(7, Name = @"max_value", DataFormat = DataFormat.TwosComplement)]
        public List<int> max_value
        {
            get { return _max_value; }
        }

        /// <summary>
        /// group_id and max_value are separate lists, and no code here keeps their lengths equal,
        /// so pairing them by position depends entirely on the stored data.
        /// </summary>
        private readonly List<int> _group_id = new List<int>();
        [ProtoMember(8, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> group_id
        {
            get { return _group_id; }
        }

        private readonly List<int> _new_max_value = new List<int>();
        [ProtoMember(9, Name = @"new_max_value", DataFormat = DataFormat.TwosComplement)]
        public List<int> new_max_value
        {
            get { return _new_max_value; }
        }

        /// <summary>
        /// As with the other lists, elements keep their order and duplicates; a value such as -5 is
        /// written as a ten-byte varint because TwosComplement does not zigzag.
        /// </summary>
        private readonly List<int> _new_box_id = new List<int>();
        [ProtoMember(10, Name = @"new_box_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> new_box_id
        {
            get { return _new_box_id; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty contract with only an extension slot; unknown fields read into it are written back
    /// out unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AwardBoxSystemStruct")]
    public class AwardBoxSystemStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
