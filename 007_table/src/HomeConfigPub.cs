/*
 * Defines protobuf messages for a table: a root with version text, two unsigned header values and
 * a repeated list of records, each record holding seven optional signed ints, plus a message with
 * no fields. A scalar counts as absent while its backing field is null. The plain property never
 * returns null, presence is queried or toggled through the Specified property, and the private
 * ShouldSerialize hook skips absent fields on encode. Records appear in the list in the order they
 * were decoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The binary form stores field numbers, not member names, so reordering members in the class
    /// has no effect on it but renumbering does.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigPub")]
    public class HomeConfigPub : IExtensible
    {
        /// <summary>
        /// Null marks version as absent; the encoder writes it whenever it is non-null, even if it
        /// holds the empty string.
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
            // Example: with _version null, versionSpecified = true passes the test because true
            // equals (null == null) and stores the getter's empty string. versionSpecified = false
            // on a non-null value stores null. Any other call does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clearing presence drops the stored text entirely; the next encode omits field 1, and
        /// reading version afterwards gives the empty string.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Encoded as an unsigned varint; the largest value, 4294967295, takes five bytes.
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
            // Turning presence on stores 0 rather than leaving null, so that zero will then be
            // written.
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
        /// The list instance is fixed for the object's lifetime and both callers and the
        /// deserializer add to it, so decoding a second payload into the same object appends its
        /// records after the existing ones.
        /// </summary>
        private readonly List<HomeConfigPubRecord> _records = new List<HomeConfigPubRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HomeConfigPubRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily created holder for unrecognised fields, so data under numbers this class lacks
        /// survives a read and a re-write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One record with seven optional members, numbered 1 to 7 in declaration order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigPubRecord")]
    public class HomeConfigPubRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// A record_key that was never set reads as 0 and can be told from a real key of 0 only
        /// through record_keySpecified.
        /// </summary>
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
            // Does nothing when the requested presence matches the current one; switching on
            // stores 0 and switching off discards the key.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _config_id;
        [ProtoMember(2, IsRequired = false, Name = @"config_id", DataFormat = DataFormat.TwosComplement)]
        public int config_id
        {
            get { return _config_id ?? default(int); }
            set { _config_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool config_idSpecified
        {
            get { return _config_id != null; }
            set { if (value == (_config_id == null)) _config_id = value ? this.config_id : (int?)null; }
        }
        private bool ShouldSerializeconfig_id() { return config_idSpecified; }
        private void Resetconfig_id() { config_idSpecified = false; }

        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// Same rules as the fields above: nullable backing, 0 when absent, presence through
        /// max_pos_cntSpecified.
        /// </summary>
        private int? _max_pos_cnt;
        [ProtoMember(4, IsRequired = false, Name = @"max_pos_cnt", DataFormat = DataFormat.TwosComplement)]
        public int max_pos_cnt
        {
            get { return _max_pos_cnt ?? default(int); }
            set { _max_pos_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_pos_cntSpecified
        {
            get { return _max_pos_cnt != null; }
            set { if (value == (_max_pos_cnt == null)) _max_pos_cnt = value ? this.max_pos_cnt : (int?)null; }
        }
        private bool ShouldSerializemax_pos_cnt() { return max_pos_cntSpecified; }
        private void Resetmax_pos_cnt() { max_pos_cntSpecified = false; }

        private int? _friend_value;
        /// <summary>
        /// With TwosComplement a negative friend_value is written as a ten-byte varint; values from
        /// 0 to 127 fit in one byte.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"friend_value", DataFormat = DataFormat.TwosComplement)]
        public int friend_value
        {
            get { return _friend_value ?? default(int); }
            set { _friend_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool friend_valueSpecified
        {
            get { return _friend_value != null; }
            set { if (value == (_friend_value == null)) _friend_value = value ? this.friend_value : (int?)null; }
        }
        private bool ShouldSerializefriend_value() { return friend_valueSpecified; }
        private void Resetfriend_value() { friend_valueSpecified = false; }

        private int? _join_cost;
        /// <summary>
        /// Written only when set; a decoded message without field 6 leaves the backing field null
        /// even though the getter reports 0.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"join_cost", DataFormat = DataFormat.TwosComplement)]
        public int join_cost
        {
            get { return _join_cost ?? default(int); }
            set { _join_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool join_costSpecified
        {
            get { return _join_cost != null; }
            set { if (value == (_join_cost == null)) _join_cost = value ? this.join_cost : (int?)null; }
        }
        private bool ShouldSerializejoin_cost() { return join_costSpecified; }
        private void Resetjoin_cost() { join_costSpecified = false; }

        private int? _max_stay_time;
        /// <summary>
        /// Field 7 is the highest number in this record; an input carrying a higher number goes
        /// into the extension object below instead of failing.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"max_stay_time", DataFormat = DataFormat.TwosComplement)]
        public int max_stay_time
        {
            get { return _max_stay_time ?? default(int); }
            set { _max_stay_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_stay_timeSpecified
        {
            get { return _max_stay_time != null; }
            set { if (value == (_max_stay_time == null)) _max_stay_time = value ? this.max_stay_time : (int?)null; }
        }
        private bool ShouldSerializemax_stay_time() { return max_stay_timeSpecified; }
        private void Resetmax_stay_time() { max_stay_timeSpecified = false; }

        /// <summary>
        /// Per-record extension storage, separate from the root's, so unknown record fields stay
        /// attached to their own record.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so decoding it keeps every field it sees in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigPubStruct")]
    public class HomeConfigPubStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
