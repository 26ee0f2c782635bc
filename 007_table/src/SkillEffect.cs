/*
 * Describes a skill effect table as protobuf-net contracts: a SkillEffect container with the usual
 * header fields and a records list of SkillEffectRecord rows. Each row mixes optional integers,
 * two optional strings, one optional float and five repeated lists of strings or ints. Optional
 * scalars use nullable backing fields, so only values that were read or assigned are written back.
 * Repeated members are readonly lists filled in stream order on read. Each message holds unknown
 * fields in its extension object, which carries them through a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Same header and records layout as the other tables under tags 1 to 4; only the row type
    /// differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillEffect")]
    public class SkillEffect : IExtensible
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
        /// Rows are appended as read; reading into a reused instance adds to the existing rows.
        /// </summary>
        private readonly List<SkillEffectRecord> _records = new List<SkillEffectRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<SkillEffectRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The widest row, with tags 1 to 22. Tags 1 to 15 use a one-byte field key and tags 16 to 22
    /// need two, so tag numbers here affect message size.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillEffectRecord")]
    public class SkillEffectRecord : IExtensible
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
        /// Each string is written under tag 3 with its own key, so order and duplicates are kept
        /// exactly as in the list.
        /// </summary>
        private readonly List<string> _active_status = new List<string>();
        [ProtoMember(3, Name = @"active_status", DataFormat = DataFormat.Default)]
        public List<string> active_status
        {
            get { return _active_status; }
        }

        /// <summary>
        /// Plain varint: small non-negative numbers take one byte, but any negative int takes ten
        /// bytes on the wire.
        /// </summary>
        private int? _aspect;
        [ProtoMember(4, IsRequired = false, Name = @"aspect", DataFormat = DataFormat.TwosComplement)]
        public int aspect
        {
            get { return _aspect ?? default(int); }
            set { _aspect = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aspectSpecified
        {
            get { return _aspect != null; }
            set { if (value == (_aspect == null)) _aspect = value ? this.aspect : (int?)null; }
        }
        private bool ShouldSerializeaspect() { return aspectSpecified; }
        private void Resetaspect() { aspectSpecified = false; }

        private int? _clear_when_switch_to_cdd;
        [ProtoMember(5, IsRequired = false, Name = @"clear_when_switch_to_cdd", DataFormat = DataFormat.TwosComplement)]
        public int clear_when_switch_to_cdd
        {
            get { return _clear_when_switch_to_cdd ?? default(int); }
            set { _clear_when_switch_to_cdd = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool clear_when_switch_to_cddSpecified
        {
            get { return _clear_when_switch_to_cdd != null; }
            set { if (value == (_clear_when_switch_to_cdd == null)) _clear_when_switch_to_cdd = value ? this.clear_when_switch_to_cdd : (int?)null; }
        }
        private bool ShouldSerializeclear_when_switch_to_cdd() { return clear_when_switch_to_cddSpecified; }
        private void Resetclear_when_switch_to_cdd() { clear_when_switch_to_cddSpecified = false; }

        private string _custom_data;
        [ProtoMember(6, IsRequired = false, Name = @"custom_data", DataFormat = DataFormat.Default)]
        public string custom_data
        {
            // An absent custom_data reads as "", the same as an explicitly empty string.
            get { return _custom_data ?? ""; }
            set { _custom_data = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool custom_dataSpecified
        {
            get { return _custom_data != null; }
            // Turning the flag on for an absent value stores "" and marks it present. Turning it
            // off sets it back to null, so nothing is written for it.
            set { if (value == (_custom_data == null)) _custom_data = value ? this.custom_data : (string)null; }
        }
        private bool ShouldSerializecustom_data() { return custom_dataSpecified; }
        private void Resetcustom_data() { custom_dataSpecified = false; }

        /// <summary>
        /// Kept apart from active_status under tag 7; nothing here stops the same string from
        /// appearing in both lists.
        /// </summary>
        private readonly List<string> _deactive_status = new List<string>();
        [ProtoMember(7, Name = @"deactive_status", DataFormat = DataFormat.Default)]
        public List<string> deactive_status
        {
            get { return _deactive_status; }
        }

        private readonly List<int> _debuff = new List<int>();
        /// <summary>
        /// No packing option is set, so each int is written with its own key byte. Three entries
        /// cost three keys plus their varints, and negative entries take ten bytes each.
        /// </summary>
        [ProtoMember(8, Name = @"debuff", DataFormat = DataFormat.TwosComplement)]
        public List<int> debuff
        {
            get { return _debuff; }
        }

        private float? _interval;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes after key byte (9 &lt;&lt; 3) | 5
        /// = 77, so every present interval costs five bytes whatever its value.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"interval", DataFormat = DataFormat.FixedSize)]
        public float interval
        {
            // An absent interval reads as 0f, so check intervalSpecified before treating zero as a
            // real setting.
            get { return _interval ?? default(float); }
            set { _interval = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool intervalSpecified
        {
            get { return _interval != null; }
            // Like the integer flags: setting true on an absent interval stores 0f, and setting
            // false drops the number.
            set { if (value == (_interval == null)) _interval = value ? this.interval : (float?)null; }
        }
        private bool ShouldSerializeinterval() { return intervalSpecified; }
        private void Resetinterval() { intervalSpecified = false; }

        private int? _intr_dec_stack;
        [ProtoMember(10, IsRequired = false, Name = @"intr_dec_stack", DataFormat = DataFormat.TwosComplement)]
        public int intr_dec_stack
        {
            get { return _intr_dec_stack ?? default(int); }
            set { _intr_dec_stack = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool intr_dec_stackSpecified
        {
            get { return _intr_dec_stack != null; }
            set { if (value == (_intr_dec_stack == null)) _intr_dec_stack = value ? this.intr_dec_stack : (int?)null; }
        }
        private bool ShouldSerializeintr_dec_stack() { return intr_dec_stackSpecified; }
        private void Resetintr_dec_stack() { intr_dec_stackSpecified = false; }

        /// <summary>
        /// A repeated string list with no presence flag; an empty list and a missing tag read back
        /// the same.
        /// </summary>
        private readonly List<string> _intr_events = new List<string>();
        [ProtoMember(11, Name = @"intr_events", DataFormat = DataFormat.Default)]
        public List<string> intr_events
        {
            get { return _intr_events; }
        }

        /// <summary>
        /// Stored as int, not bool, so any integer can be kept and round-tripped here.
        /// </summary>
        private int? _is_key;
        [ProtoMember(12, IsRequired = false, Name = @"is_key", DataFormat = DataFormat.TwosComplement)]
        public int is_key
        {
            get { return _is_key ?? default(int); }
            set { _is_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool is_keySpecified
        {
            get { return _is_key != null; }
            set { if (value == (_is_key == null)) _is_key = value ? this.is_key : (int?)null; }
        }
        private bool ShouldSerializeis_key() { return is_keySpecified; }
        private void Resetis_key() { is_keySpecified = false; }

        private int? _linger_time;
        [ProtoMember(13, IsRequired = false, Name = @"linger_time", DataFormat = DataFormat.TwosComplement)]
        public int linger_time
        {
            get { return _linger_time ?? default(int); }
            set { _linger_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool linger_timeSpecified
        {
            get { return _linger_time != null; }
            set { if (value == (_linger_time == null)) _linger_time = value ? this.linger_time : (int?)null; }
        }
        private bool ShouldSerializelinger_time() { return linger_timeSpecified; }
        private void Resetlinger_time() { linger_timeSpecified = false; }

        private int? _multiple_instance;
        [ProtoMember(14, IsRequired = false, Name = @"multiple_instance", DataFormat = DataFormat.TwosComplement)]
        public int multiple_instance
        {
            get { return _multiple_instance ?? default(int); }
            set { _multiple_instance = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool multiple_instanceSpecified
        {
            get { return _multiple_instance != null; }
            set { if (value == (_multiple_instance == null)) _multiple_instance = value ? this.multiple_instance : (int?)null; }
        }
        private bool ShouldSerializemultiple_instance() { return multiple_instanceSpecified; }
        private void Resetmultiple_instance() { multiple_instanceSpecified = false; }

        private readonly List<int> _mutex = new List<int>();
        /// <summary>
        /// Written unpacked like debuff, under tag 15, the last tag with a one-byte key.
        /// </summary>
        [ProtoMember(15, Name = @"mutex", DataFormat = DataFormat.TwosComplement)]
        public List<int> mutex
        {
            get { return _mutex; }
        }

        private int? _replace;
        /// <summary>
        /// Tag 16 is the first two-byte key: (16 &lt;&lt; 3) | 0 = 128, which needs two varint
        /// bytes.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"replace", DataFormat = DataFormat.TwosComplement)]
        public int replace
        {
            get { return _replace ?? default(int); }
            set { _replace = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool replaceSpecified
        {
            get { return _replace != null; }
            set { if (value == (_replace == null)) _replace = value ? this.replace : (int?)null; }
        }
        private bool ShouldSerializereplace() { return replaceSpecified; }
        private void Resetreplace() { replaceSpecified = false; }

        private int? _share_timer;
        [ProtoMember(17, IsRequired = false, Name = @"share_timer", DataFormat = DataFormat.TwosComplement)]
        public int share_timer
        {
            get { return _share_timer ?? default(int); }
            set { _share_timer = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool share_timerSpecified
        {
            get { return _share_timer != null; }
            set { if (value == (_share_timer == null)) _share_timer = value ? this.share_timer : (int?)null; }
        }
        private bool ShouldSerializeshare_timer() { return share_timerSpecified; }
        private void Resetshare_timer() { share_timerSpecified = false; }

        private int? _stack;
        /// <summary>
        /// Assigning 0 still marks stack present, so it is written, unlike an untouched field.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"stack", DataFormat = DataFormat.TwosComplement)]
        public int stack
        {
            get { return _stack ?? default(int); }
            set { _stack = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stackSpecified
        {
            get { return _stack != null; }
            set { if (value == (_stack == null)) _stack = value ? this.stack : (int?)null; }
        }
        private bool ShouldSerializestack() { return stackSpecified; }
        private void Resetstack() { stackSpecified = false; }

        private int? _target_relation;
        [ProtoMember(19, IsRequired = false, Name = @"target_relation", DataFormat = DataFormat.TwosComplement)]
        public int target_relation
        {
            get { return _target_relation ?? default(int); }
            set { _target_relation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool target_relationSpecified
        {
            get { return _target_relation != null; }
            set { if (value == (_target_relation == null)) _target_relation = value ? this.target_relation : (int?)null; }
        }
        private bool ShouldSerializetarget_relation() { return target_relationSpecified; }
        private void Resettarget_relation() { target_relationSpecified = false; }

        private int? _time_channel;
        [ProtoMember(20, IsRequired = false, Name = @"time_channel", DataFormat = DataFormat.TwosComplement)]
        public int time_channel
        {
            get { return _time_channel ?? default(int); }
            set { _time_channel = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool time_channelSpecified
        {
            get { return _time_channel != null; }
            set { if (value == (_time_channel == null)) _time_channel = value ? this.time_channel : (int?)null; }
        }
        private bool ShouldSerializetime_channel() { return time_channelSpecified; }
        private void Resettime_channel() { time_channelSpecified = false; }

        private string _type;
        [ProtoMember(21, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            // The property name matches no type here; like version, an absent value reads as "".
            get { return _type ?? ""; }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // this.type reads the property, which gives "" when absent, so turning the flag on
            // stores an empty string.
            set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _vfx;
        /// <summary>
        /// Tag 22 is the highest tag in the row; a new member needs a tag number not used above.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"vfx", DataFormat = DataFormat.TwosComplement)]
        public int vfx
        {
            get { return _vfx ?? default(int); }
            set { _vfx = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool vfxSpecified
        {
            get { return _vfx != null; }
            set { if (value == (_vfx == null)) _vfx = value ? this.vfx : (int?)null; }
        }
        private bool ShouldSerializevfx() { return vfxSpecified; }
        private void Resetvfx() { vfxSpecified = false; }

        /// <summary>
        /// Each row keeps its own unknown-field store, separate from the container's, so unknown
        /// tags stay with the row they came from.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false, the helper returns the stored object, which may be null.
        /// With true, it creates and stores one first, so later calls share it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
