/*
 * Holds an activity table in protobuf-net contracts. Activity carries header values and an ordered
 * list of ActivityRecord rows, and each row is a flat set of optional ints and strings plus a list
 * of ActivityStruct.Crontab entries. Every optional scalar uses one pattern: a nullable backing
 * field where null means absent, a property that reads a default when absent, a Specified flag
 * that reports or toggles presence, and ShouldSerialize/Reset hooks that serializers use to skip
 * absent members. Lists are created once and filled in place. Unknown wire fields are kept per
 * object, so they survive a read and a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message of the table: three optional header scalars (fields 1 to 3) followed by
    /// the repeated rows (field 4). Attribute Name values give the contract names, so renaming the
    /// C# members does not change the wire, but renumbering a ProtoMember does.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Activity")]
    public class Activity : IExtensible
    {
        /// <summary>
        /// Null is the only "absent" state; any non-null string, including an empty one, counts as
        /// present and is written.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reads never return null: an absent version reads as an empty string, so use
            // versionSpecified to tell "absent" from "present but empty".
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            // Presence is derived from the backing field and is not stored separately, so it can
            // never disagree with the value.
            get { return _version != null; }
            // Acts only when the request changes the state. For example, if _version is null and
            // the flag is set to true, the getter's "" is stored and the field becomes present. If
            // _version holds "a" and the flag is set to false, it becomes null. Setting true on a
            // present value, or false on an absent one, does nothing, so an existing value is
            // never overwritten with the default.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern call this and skip version
        /// when it returns false, so an absent field is omitted from output rather than written as
        /// "".
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clearing through the flag sets the backing field back to null, the same state as a
        /// freshly built object.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Null means absent. A present 0 and an absent value both read as 0 through the property.
        /// </summary>
        private uint? _serialize_type;
        /// <summary>
        /// For an unsigned value TwosComplement is a plain varint. For example, 300 is written as
        /// the two bytes 0xAC 0x02 after the key, while values below 128 take one byte.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // default(uint) is 0, so reading an absent serialize_type gives 0 rather than
            // throwing.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Same toggle rule as versionSpecified; turning presence on while absent stores 0, and
            // the (uint?) cast is needed so both branches of the conditional share the nullable
            // type.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        /// <summary>
        /// Optional header count with the same absent/present rules as serialize_type. Nothing in
        /// this class ties it to records.Count.
        /// </summary>
        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            // Reads 0 both when absent and when explicitly 0; check max_indexSpecified when the
            // difference matters.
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
        /// Created once and readonly with no setter, so the reference is never null and never
        /// replaced. Callers and the deserializer add to this same list, and row order is kept as
        /// read.
        /// </summary>
        private readonly List<ActivityRecord> _records = new List<ActivityRecord>();
        /// <summary>
        /// Repeated field with no IsRequired: an empty list writes nothing. Reading data into an
        /// instance that already has rows appends to them instead of replacing them, so clear the
        /// list first when reusing an object.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject and left null until a field the contract
        /// does not know is read or a caller requests one.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member used by protobuf-net: with createIfMissing false it can return
        /// null when no unknown fields were seen, and with true it creates the store in
        /// extensionObject and returns it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Fields 1 to 31 are optional scalars with identical presence rules, and
    /// field 32 is the repeated crontab list. No validation runs on any setter, so out-of-range or
    /// inconsistent values are stored and written as given.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityRecord")]
    public class ActivityRecord : IExtensible
    {
        /// <summary>
        /// Null means absent. Presence is tracked independently from id; nothing here requires
        /// either one to be set or keeps them equal.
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
            // Turning the flag on while absent stores 0. Turning it off on a present key, such as
            // 5, sets the field to null, and later reads return 0.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// Row id, optional like every scalar here; duplicates across rows are not detected by this
        /// class.
        /// </summary>
        private int? _id;
        /// <summary>
        /// TwosComplement on a signed int writes negatives as a full ten-byte varint. For example,
        /// -1 takes ten bytes after the key, while 1 takes one, so negative ids cost more space but
        /// still round-trip exactly.
        /// </summary>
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

        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// Null means absent, and reading an absent value returns 0, the same as an explicit 0.
        /// </summary>
        private int? _open_min_level;
        [ProtoMember(4, IsRequired = false, Name = @"open_min_level", DataFormat = DataFormat.TwosComplement)]
        public int open_min_level
        {
            // Falls back to 0 when absent. Code comparing levels against this should check
            // open_min_levelSpecified first if 0 is a meaningful bound.
            get { return _open_min_level ?? default(int); }
            set { _open_min_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_min_levelSpecified
        {
            get { return _open_min_level != null; }
            set { if (value == (_open_min_level == null)) _open_min_level = value ? this.open_min_level : (int?)null; }
        }
        private bool ShouldSerializeopen_min_level() { return open_min_levelSpecified; }
        private void Resetopen_min_level() { open_min_levelSpecified = false; }

        /// <summary>
        /// Stored independently of open_min_level; no check anywhere in this class keeps the
        /// minimum at or below the maximum.
        /// </summary>
        private int? _open_max_level;
        [ProtoMember(5, IsRequired = false, Name = @"open_max_level", DataFormat = DataFormat.TwosComplement)]
        public int open_max_level
        {
            get { return _open_max_level ?? default(int); }
            set { _open_max_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_max_levelSpecified
        {
            get { return _open_max_level != null; }
            set { if (value == (_open_max_level == null)) _open_max_level = value ? this.open_max_level : (int?)null; }
        }
        private bool ShouldSerializeopen_max_level() { return open_max_levelSpecified; }
        private void Resetopen_max_level() { open_max_levelSpecified = false; }

        /// <summary>
        /// Optional int with the same null-means-absent rule; it and open_section_mode are set and
        /// cleared separately.
        /// </summary>
        private int? _open_section;
        [ProtoMember(6, IsRequired = false, Name = @"open_section", DataFormat = DataFormat.TwosComplement)]
        public int open_section
        {
            get { return _open_section ?? default(int); }
            set { _open_section = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_sectionSpecified
        {
            get { return _open_section != null; }
            set { if (value == (_open_section == null)) _open_section = value ? this.open_section : (int?)null; }
        }
        private bool ShouldSerializeopen_section() { return open_sectionSpecified; }
        private void Resetopen_section() { open_sectionSpecified = false; }

        private int? _open_section_mode;
        [ProtoMember(7, IsRequired = false, Name = @"open_section_mode", DataFormat = DataFormat.TwosComplement)]
        public int open_section_mode
        {
            get { return _open_section_mode ?? default(int); }
            set { _open_section_mode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_section_modeSpecified
        {
            get { return _open_section_mode != null; }
            set { if (value == (_open_section_mode == null)) _open_section_mode = value ? this.open_section_mode : (int?)null; }
        }
        private bool ShouldSerializeopen_section_mode() { return open_section_modeSpecified; }
        private void Resetopen_section_mode() { open_section_modeSpecified = false; }

        /// <summary>
        /// Reads 0 when absent. Values are not restricted to any set, so any int round-trips.
        /// </summary>
        private int? _display_type;
        [ProtoMember(8, IsRequired = false, Name = @"display_type", DataFormat = DataFormat.TwosComplement)]
        public int display_type
        {
            get { return _display_type ?? default(int); }
            set { _display_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool display_typeSpecified
        {
            get { return _display_type != null; }
            set { if (value == (_display_type == null)) _display_type = value ? this.display_type : (int?)null; }
        }
        private bool ShouldSerializedisplay_type() { return display_typeSpecified; }
        private void Resetdisplay_type() { display_typeSpecified = false; }

        /// <summary>
        /// Optional sort key. Nothing here sorts records by it; list order stays as read or added.
        /// </summary>
        private int? _sort_id;
        [ProtoMember(9, IsRequired = false, Name = @"sort_id", DataFormat = DataFormat.TwosComplement)]
        public int sort_id
        {
            get { return _sort_id ?? default(int); }
            set { _sort_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sort_idSpecified
        {
            get { return _sort_id != null; }
            set { if (value == (_sort_id == null)) _sort_id = value ? this.sort_id : (int?)null; }
        }
        private bool ShouldSerializesort_id() { return sort_idSpecified; }
        private void Resetsort_id() { sort_idSpecified = false; }

        private int? _config_type;
        [ProtoMember(10, IsRequired = false, Name = @"config_type", DataFormat = DataFormat.TwosComplement)]
        public int config_type
        {
            get { return _config_type ?? default(int); }
            set { _config_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool config_typeSpecified
        {
            get { return _config_type != null; }
            set { if (value == (_config_type == null)) _config_type = value ? this.config_type : (int?)null; }
        }
        private bool ShouldSerializeconfig_type() { return config_typeSpecified; }
        private void Resetconfig_type() { config_typeSpecified = false; }

        private int? _config_id;
        [ProtoMember(11, IsRequired = false, Name = @"config_id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _logic_type;
        [ProtoMember(12, IsRequired = false, Name = @"logic_type", DataFormat = DataFormat.TwosComplement)]
        public int logic_type
        {
            get { return _logic_type ?? default(int); }
            set { _logic_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool logic_typeSpecified
        {
            get { return _logic_type != null; }
            set { if (value == (_logic_type == null)) _logic_type = value ? this.logic_type : (int?)null; }
        }
        private bool ShouldSerializelogic_type() { return logic_typeSpecified; }
        private void Resetlogic_type() { logic_typeSpecified = false; }

        private int? _counter_type;
        [ProtoMember(13, IsRequired = false, Name = @"counter_type", DataFormat = DataFormat.TwosComplement)]
        public int counter_type
        {
            get { return _counter_type ?? default(int); }
            set { _counter_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool counter_typeSpecified
        {
            get { return _counter_type != null; }
            set { if (value == (_counter_type == null)) _counter_type = value ? this.counter_type : (int?)null; }
        }
        private bool ShouldSerializecounter_type() { return counter_typeSpecified; }
        private void Resetcounter_type() { counter_typeSpecified = false; }

        /// <summary>
        /// Plain int storage, limited to the int range. A present 0 and an absent value read the
        /// same.
        /// </summary>
        private int? _last_time;
        [ProtoMember(14, IsRequired = false, Name = @"last_time", DataFormat = DataFormat.TwosComplement)]
        public int last_time
        {
            get { return _last_time ?? default(int); }
            set { _last_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool last_timeSpecified
        {
            get { return _last_time != null; }
            set { if (value == (_last_time == null)) _last_time = value ? this.last_time : (int?)null; }
        }
        private bool ShouldSerializelast_time() { return last_timeSpecified; }
        private void Resetlast_time() { last_timeSpecified = false; }

        /// <summary>
        /// Optional int set and cleared separately from last_time; no relation between the two is
        /// enforced.
        /// </summary>
        private int? _last_time_trigger;
        [ProtoMember(15, IsRequired = false, Name = @"last_time_trigger", DataFormat = DataFormat.TwosComplement)]
        public int last_time_trigger
        {
            get { return _last_time_trigger ?? default(int); }
            set { _last_time_trigger = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool last_time_triggerSpecified
        {
            get { return _last_time_trigger != null; }
            set { if (value == (_last_time_trigger == null)) _last_time_trigger = value ? this.last_time_trigger : (int?)null; }
        }
        private bool ShouldSerializelast_time_trigger() { return last_time_triggerSpecified; }
        private void Resetlast_time_trigger() { last_time_triggerSpecified = false; }

        /// <summary>
        /// First string past field 15. Field numbers 1 to 15 fit the key in one byte, but from 16
        /// the key needs two; for example, field 16 with the length-delimited wire type gives key
        /// (16 &lt;&lt; 3) | 2 = 130, written as 0x82 0x01.
        /// </summary>
        private string _npc;
        [ProtoMember(16, IsRequired = false, Name = @"npc", DataFormat = DataFormat.Default)]
        public string npc
        {
            // Returns "" when absent, so string concatenation and comparisons never meet null. Use
            // npcSpecified to detect absence.
            get { return _npc ?? ""; }
            set { _npc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool npcSpecified
        {
            get { return _npc != null; }
            // Turning the flag on while absent stores an empty string, which is then written as a
            // zero-length field rather than skipped.
            set { if (value == (_npc == null)) _npc = value ? this.npc : (string)null; }
        }
        private bool ShouldSerializenpc() { return npcSpecified; }
        private void Resetnpc() { npcSpecified = false; }

        /// <summary>
        /// Optional string; assigning null through the property has the same effect as setting
        /// bg_atlasSpecified to false.
        /// </summary>
        private string _bg_atlas;
        [ProtoMember(17, IsRequired = false, Name = @"bg_atlas", DataFormat = DataFormat.Default)]
        public string bg_atlas
        {
            get { return _bg_atlas ?? ""; }
            set { _bg_atlas = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bg_atlasSpecified
        {
            get { return _bg_atlas != null; }
            set { if (value == (_bg_atlas == null)) _bg_atlas = value ? this.bg_atlas : (string)null; }
        }
        private bool ShouldSerializebg_atlas() { return bg_atlasSpecified; }
        private void Resetbg_atlas() { bg_atlasSpecified = false; }

        private string _bg;
        [ProtoMember(18, IsRequired = false, Name = @"bg", DataFormat = DataFormat.Default)]
        public string bg
        {
            get { return _bg ?? ""; }
            set { _bg = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bgSpecified
        {
            get { return _bg != null; }
            set { if (value == (_bg == null)) _bg = value ? this.bg : (string)null; }
        }
        private bool ShouldSerializebg() { return bgSpecified; }
        private void Resetbg() { bgSpecified = false; }

        /// <summary>
        /// Null means absent. An empty string set on purpose is still present and serialized.
        /// </summary>
        private string _desc;
        [ProtoMember(19, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// Same absent and empty rules as desc; the two fields are independent.
        /// </summary>
        private string _award_desc;
        [ProtoMember(20, IsRequired = false, Name = @"award_desc", DataFormat = DataFormat.Default)]
        public string award_desc
        {
            get { return _award_desc ?? ""; }
            set { _award_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_descSpecified
        {
            get { return _award_desc != null; }
            set { if (value == (_award_desc == null)) _award_desc = value ? this.award_desc : (string)null; }
        }
        private bool ShouldSerializeaward_desc() { return award_descSpecified; }
        private void Resetaward_desc() { award_descSpecified = false; }

        private string _time_desc;
        [ProtoMember(21, IsRequired = false, Name = @"time_desc", DataFormat = DataFormat.Default)]
        public string time_desc
        {
            get { return _time_desc ?? ""; }
            set { _time_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool time_descSpecified
        {
            get { return _time_desc != null; }
            set { if (value == (_time_desc == null)) _time_desc = value ? this.time_desc : (string)null; }
        }
        private bool ShouldSerializetime_desc() { return time_descSpecified; }
        private void Resettime_desc() { time_descSpecified = false; }

        private string _target_desc;
        [ProtoMember(22, IsRequired = false, Name = @"target_desc", DataFormat = DataFormat.Default)]
        public string target_desc
        {
            get { return _target_desc ?? ""; }
            set { _target_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool target_descSpecified
        {
            get { return _target_desc != null; }
            set { if (value == (_target_desc == null)) _target_desc = value ? this.target_desc : (string)null; }
        }
        private bool ShouldSerializetarget_desc() { return target_descSpecified; }
        private void Resettarget_desc() { target_descSpecified = false; }

        private string _condition_desc;
        [ProtoMember(23, IsRequired = false, Name = @"condition_desc", DataFormat = DataFormat.Default)]
        public string condition_desc
        {
            get { return _condition_desc ?? ""; }
            set { _condition_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool condition_descSpecified
        {
            get { return _condition_desc != null; }
            set { if (value == (_condition_desc == null)) _condition_desc = value ? this.condition_desc : (string)null; }
        }
        private bool ShouldSerializecondition_desc() { return condition_descSpecified; }
        private void Resetcondition_desc() { condition_descSpecified = false; }

        /// <summary>
        /// Optional count read as 0 when absent. Negative values are accepted and cost ten bytes on
        /// the wire.
        /// </summary>
        private int? _max_times;
        [ProtoMember(24, IsRequired = false, Name = @"max_times", DataFormat = DataFormat.TwosComplement)]
        public int max_times
        {
            get { return _max_times ?? default(int); }
            set { _max_times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_timesSpecified
        {
            get { return _max_times != null; }
            set { if (value == (_max_times == null)) _max_times = value ? this.max_times : (int?)null; }
        }
        private bool ShouldSerializemax_times() { return max_timesSpecified; }
        private void Resetmax_times() { max_timesSpecified = false; }

        private string _complete_tip;
        [ProtoMember(25, IsRequired = false, Name = @"complete_tip", DataFormat = DataFormat.Default)]
        public string complete_tip
        {
            get { return _complete_tip ?? ""; }
            set { _complete_tip = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool complete_tipSpecified
        {
            get { return _complete_tip != null; }
            set { if (value == (_complete_tip == null)) _complete_tip = value ? this.complete_tip : (string)null; }
        }
        private bool ShouldSerializecomplete_tip() { return complete_tipSpecified; }
        private void Resetcomplete_tip() { complete_tipSpecified = false; }

        /// <summary>
        /// Field name as it stands on the wire; renaming the property is safe, but changing the
        /// Name or the number 26 breaks reading existing data.
        /// </summary>
        private string _progess_desc;
        [ProtoMember(26, IsRequired = false, Name = @"progess_desc", DataFormat = DataFormat.Default)]
        public string progess_desc
        {
            get { return _progess_desc ?? ""; }
            set { _progess_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool progess_descSpecified
        {
            get { return _progess_desc != null; }
            set { if (value == (_progess_desc == null)) _progess_desc = value ? this.progess_desc : (string)null; }
        }
        private bool ShouldSerializeprogess_desc() { return progess_descSpecified; }
        private void Resetprogess_desc() { progess_descSpecified = false; }

        /// <summary>
        /// Held as a string, not a number, so values such as leading-zero text are kept exactly.
        /// </summary>
        private string _prefab_id;
        [ProtoMember(27, IsRequired = false, Name = @"prefab_id", DataFormat = DataFormat.Default)]
        public string prefab_id
        {
            get { return _prefab_id ?? ""; }
            set { _prefab_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prefab_idSpecified
        {
            get { return _prefab_id != null; }
            set { if (value == (_prefab_id == null)) _prefab_id = value ? this.prefab_id : (string)null; }
        }
        private bool ShouldSerializeprefab_id() { return prefab_idSpecified; }
        private void Resetprefab_id() { prefab_idSpecified = false; }

        private string _tab_icon;
        [ProtoMember(28, IsRequired = false, Name = @"tab_icon", DataFormat = DataFormat.Default)]
        public string tab_icon
        {
            get { return _tab_icon ?? ""; }
            set { _tab_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tab_iconSpecified
        {
            get { return _tab_icon != null; }
            set { if (value == (_tab_icon == null)) _tab_icon = value ? this.tab_icon : (string)null; }
        }
        private bool ShouldSerializetab_icon() { return tab_iconSpecified; }
        private void Resettab_icon() { tab_iconSpecified = false; }

        /// <summary>
        /// Stored as int rather than bool; any int value is kept, and no mapping to true/false is
        /// applied here.
        /// </summary>
        private int? _has_lua;
        [ProtoMember(29, IsRequired = false, Name = @"has_lua", DataFormat = DataFormat.TwosComplement)]
        public int has_lua
        {
            get { return _has_lua ?? default(int); }
            set { _has_lua = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool has_luaSpecified
        {
            get { return _has_lua != null; }
            set { if (value == (_has_lua == null)) _has_lua = value ? this.has_lua : (int?)null; }
        }
        private bool ShouldSerializehas_lua() { return has_luaSpecified; }
        private void Resethas_lua() { has_luaSpecified = false; }

        private int? _achieve_id;
        [ProtoMember(30, IsRequired = false, Name = @"achieve_id", DataFormat = DataFormat.TwosComplement)]
        public int achieve_id
        {
            get { return _achieve_id ?? default(int); }
            set { _achieve_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool achieve_idSpecified
        {
            get { return _achieve_id != null; }
            set { if (value == (_achieve_id == null)) _achieve_id = value ? this.achieve_id : (int?)null; }
        }
        private bool ShouldSerializeachieve_id() { return achieve_idSpecified; }
        private void Resetachieve_id() { achieve_idSpecified = false; }

        /// <summary>
        /// Last scalar of the row. The next number, 32, is taken by crontab, so new fields need
        /// unused numbers above it.
        /// </summary>
        private int? _rank_id;
        [ProtoMember(31, IsRequired = false, Name = @"rank_id", DataFormat = DataFormat.TwosComplement)]
        public int rank_id
        {
            get { return _rank_id ?? default(int); }
            set { _rank_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rank_idSpecified
        {
            get { return _rank_id != null; }
            set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
        }
        private bool ShouldSerializerank_id() { return rank_idSpecified; }
        private void Resetrank_id() { rank_idSpecified = false; }

        /// <summary>
        /// Readonly list that is never null. Elements are ActivityStruct.Crontab messages, each
        /// written as its own length-delimited entry under field 32 with a two-byte key.
        /// </summary>
        private readonly List<ActivityStruct.Crontab> _crontab = new List<ActivityStruct.Crontab>();
        /// <summary>
        /// No IsRequired: an empty list produces no output. Deserializing into a populated row
        /// appends to existing entries.
        /// </summary>
        [ProtoMember(32, Name = @"crontab", DataFormat = DataFormat.Default)]
        public List<ActivityStruct.Crontab> crontab
        {
            get { return _crontab; }
        }

        /// <summary>
        /// Per-row store for fields this contract does not define, created on demand, so rows read
        /// from data with extra fields keep them when written back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
