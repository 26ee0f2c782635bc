/*
 * Declares protobuf-net message contracts for the ActivityTaskMissionRefresh table: a container
 * with version, serialize_type and max_index header fields, a repeated list of
 * ActivityTaskMissionRefreshRecord rows, and a memberless ActivityTaskMissionRefreshStruct. Every
 * scalar member follows one pattern. A nullable backing field records whether the value was
 * present, and the public property hides absence behind a default. A Specified property, with
 * ShouldSerialize and Reset methods, lets the serializer write only the members that were set.
 * Each type also keeps an extension object, so unrecognised fields read from a stream are carried
 * along rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message for the table. Members are numbered 1 to 4, and those numbers, not the
    /// property names, identify each value on the wire, so reusing or renumbering them breaks
    /// existing encoded data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityTaskMissionRefresh")]
    public class ActivityTaskMissionRefresh : IExtensible
    {
        /// <summary>
        /// Null means the version field was absent from the input or never assigned. Any non-null
        /// string, including an empty one, counts as present and will be written.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading never yields null: an absent version reads as an empty string, so use
            // versionSpecified to tell absent from an explicitly empty value.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Setting true while
            // _version is null stores the getter's fallback, so the field becomes present as an
            // empty string. Setting false while a value is held clears it to null. Setting true
            // when a value already exists leaves that value unchanged.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net and XmlSerializer look for ShouldSerialize methods by name and skip the
        /// member when this returns false, so an unset version produces no bytes.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears the member back to absent through the Specified setter rather than assigning a
        /// default value, which would still count as present.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the unsigned value as a plain varint: a small number like 5 takes
        /// one byte, and the largest uint takes five.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            // Any assignment, even of 0, marks the field present. Assigning 0 therefore differs
            // from leaving it unset: the former is serialized, the latter is not.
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
        /// Repeated field 4 is readonly and has no setter, so the deserializer adds decoded rows to
        /// this same list. Reading into an instance that already holds rows appends to them instead
        /// of replacing them. The list is never null, and an empty list writes nothing.
        /// </summary>
        private readonly List<ActivityTaskMissionRefreshRecord> _records = new List<ActivityTaskMissionRefreshRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityTaskMissionRefreshRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose numbers this contract does not declare. It is created on demand only
        /// when createIfMissing is true, so messages without unknown fields leave it null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. All ten members are optional; a row decoded from data that lacks a
    /// member reports 0 or an empty string for it, with the matching Specified property false.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityTaskMissionRefreshRecord")]
    public class ActivityTaskMissionRefreshRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// Signed ints use TwosComplement, a plain varint of the two's-complement value. A value of
        /// 7 takes one byte, but any negative number such as -1 is sign-extended to 64 bits and
        /// takes ten bytes.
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

        private int? _show_level;
        [ProtoMember(3, IsRequired = false, Name = @"show_level", DataFormat = DataFormat.TwosComplement)]
        public int show_level
        {
            get { return _show_level ?? default(int); }
            set { _show_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_levelSpecified
        {
            get { return _show_level != null; }
            set { if (value == (_show_level == null)) _show_level = value ? this.show_level : (int?)null; }
        }
        private bool ShouldSerializeshow_level() { return show_levelSpecified; }
        private void Resetshow_level() { show_levelSpecified = false; }

        private int? _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _activity_id;
        [ProtoMember(5, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public int activity_id
        {
            get { return _activity_id ?? default(int); }
            set { _activity_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool activity_idSpecified
        {
            get { return _activity_id != null; }
            set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
        }
        private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
        private void Resetactivity_id() { activity_idSpecified = false; }

        private int? _function_id;
        [ProtoMember(6, IsRequired = false, Name = @"function_id", DataFormat = DataFormat.TwosComplement)]
        public int function_id
        {
            get { return _function_id ?? default(int); }
            set { _function_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool function_idSpecified
        {
            get { return _function_id != null; }
            set { if (value == (_function_id == null)) _function_id = value ? this.function_id : (int?)null; }
        }
        private bool ShouldSerializefunction_id() { return function_idSpecified; }
        private void Resetfunction_id() { function_idSpecified = false; }

        private int? _notice_id;
        [ProtoMember(7, IsRequired = false, Name = @"notice_id", DataFormat = DataFormat.TwosComplement)]
        public int notice_id
        {
            get { return _notice_id ?? default(int); }
            set { _notice_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool notice_idSpecified
        {
            get { return _notice_id != null; }
            set { if (value == (_notice_id == null)) _notice_id = value ? this.notice_id : (int?)null; }
        }
        private bool ShouldSerializenotice_id() { return notice_idSpecified; }
        private void Resetnotice_id() { notice_idSpecified = false; }

        /// <summary>
        /// time_desc and award_detail are the row's only text members. Like the other strings, they
        /// are length-prefixed UTF-8 on the wire and read as an empty string when absent.
        /// </summary>
        private string _time_desc;
        [ProtoMember(8, IsRequired = false, Name = @"time_desc", DataFormat = DataFormat.Default)]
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

        private int? _award_value;
        [ProtoMember(9, IsRequired = false, Name = @"award_value", DataFormat = DataFormat.TwosComplement)]
        public int award_value
        {
            get { return _award_value ?? default(int); }
            set { _award_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_valueSpecified
        {
            get { return _award_value != null; }
            set { if (value == (_award_value == null)) _award_value = value ? this.award_value : (int?)null; }
        }
        private bool ShouldSerializeaward_value() { return award_valueSpecified; }
        private void Resetaward_value() { award_valueSpecified = false; }

        private string _award_detail;
        [ProtoMember(10, IsRequired = false, Name = @"award_detail", DataFormat = DataFormat.Default)]
        public string award_detail
        {
            get { return _award_detail ?? ""; }
            set { _award_detail = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_detailSpecified
        {
            get { return _award_detail != null; }
            set { if (value == (_award_detail == null)) _award_detail = value ? this.award_detail : (string)null; }
        }
        private bool ShouldSerializeaward_detail() { return award_detailSpecified; }
        private void Resetaward_detail() { award_detailSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so every field met while reading this message is kept in the extension
    /// object and written back out unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityTaskMissionRefreshStruct")]
    public class ActivityTaskMissionRefreshStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
