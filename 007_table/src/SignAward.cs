/*
 * Defines a table of sign-in award rows as protobuf-net contracts. SignAward is the container: a
 * version string, two unsigned header numbers and a repeated list of SignAwardRecord rows, each
 * row holding seven optional integers. Every optional scalar keeps a nullable backing field, so
 * "never set" stays distinct from "set to zero". The Specified flag, the ShouldSerialize method
 * and the Reset method all read or change that one field. Reading a message appends rows to
 * records in stream order, and writing emits only present scalars plus every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The ProtoMember numbers below, not the property names, are what appear on the wire, so
    /// renumbering a member makes existing data unreadable.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SignAward")]
    public class SignAward : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading never yields null: an absent version reads as "", so only versionSpecified
            // separates absent from empty.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The setter acts only when the request differs from the current presence. With
            // _version null, setting true tests true == true and stores this.version, which is "",
            // so the field becomes present and empty. Setting true again tests true == false and
            // keeps the text. Setting false on a present value nulls it.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize-prefixed methods by name and skips the member when
        /// this returns false, so an absent version writes no bytes.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes a plain varint: 5 takes one byte, 300 takes two, uint.MaxValue
        /// takes five.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is built with the object and has no setter, so callers add or clear rows rather
        /// than replace the list. Reading into an existing instance appends to rows already here.
        /// </summary>
        private readonly List<SignAwardRecord> _records = new List<SignAwardRecord>();
        /// <summary>
        /// Each row is written as its own length-delimited entry with key byte (4 &lt;&lt; 3) | 2 =
        /// 34. An empty list writes nothing and has no Specified flag, so empty and missing read
        /// back the same.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<SignAwardRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields with tags this class does not declare, kept on read so they are written
        /// back; it stays null until something asks for it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One table row; a row read from an empty message has every Specified flag false and every
    /// property reading 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SignAwardRecord")]
    public class SignAwardRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            // Any assignment, even 0, marks the key present, so it will be written.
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

        private int? _month;
        [ProtoMember(2, IsRequired = false, Name = @"month", DataFormat = DataFormat.TwosComplement)]
        public int month
        {
            get { return _month ?? default(int); }
            set { _month = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool monthSpecified
        {
            get { return _month != null; }
            set { if (value == (_month == null)) _month = value ? this.month : (int?)null; }
        }
        private bool ShouldSerializemonth() { return monthSpecified; }
        private void Resetmonth() { monthSpecified = false; }

        private int? _times;
        [ProtoMember(3, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public int times
        {
            get { return _times ?? default(int); }
            set { _times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool timesSpecified
        {
            get { return _times != null; }
            set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
        }
        private bool ShouldSerializetimes() { return timesSpecified; }
        private void Resettimes() { timesSpecified = false; }

        private int? _award_cnt;
        [ProtoMember(4, IsRequired = false, Name = @"award_cnt", DataFormat = DataFormat.TwosComplement)]
        public int award_cnt
        {
            get { return _award_cnt ?? default(int); }
            set { _award_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_cntSpecified
        {
            get { return _award_cnt != null; }
            set { if (value == (_award_cnt == null)) _award_cnt = value ? this.award_cnt : (int?)null; }
        }
        private bool ShouldSerializeaward_cnt() { return award_cntSpecified; }
        private void Resetaward_cnt() { award_cntSpecified = false; }

        private int? _award_id;
        [ProtoMember(5, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
        public int award_id
        {
            get { return _award_id ?? default(int); }
            set { _award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_idSpecified
        {
            get { return _award_id != null; }
            set { if (value == (_award_id == null)) _award_id = value ? this.award_id : (int?)null; }
        }
        private bool ShouldSerializeaward_id() { return award_idSpecified; }
        private void Resetaward_id() { award_idSpecified = false; }

        private int? _award_type;
        [ProtoMember(6, IsRequired = false, Name = @"award_type", DataFormat = DataFormat.TwosComplement)]
        public int award_type
        {
            get { return _award_type ?? default(int); }
            set { _award_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_typeSpecified
        {
            get { return _award_type != null; }
            set { if (value == (_award_type == null)) _award_type = value ? this.award_type : (int?)null; }
        }
        private bool ShouldSerializeaward_type() { return award_typeSpecified; }
        private void Resetaward_type() { award_typeSpecified = false; }

        private int? _double_vip_level;
        [ProtoMember(7, IsRequired = false, Name = @"double_vip_level", DataFormat = DataFormat.TwosComplement)]
        public int double_vip_level
        {
            get { return _double_vip_level ?? default(int); }
            set { _double_vip_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool double_vip_levelSpecified
        {
            get { return _double_vip_level != null; }
            set { if (value == (_double_vip_level == null)) _double_vip_level = value ? this.double_vip_level : (int?)null; }
        }
        private bool ShouldSerializedouble_vip_level() { return double_vip_levelSpecified; }
        private void Resetdouble_vip_level() { double_vip_levelSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
