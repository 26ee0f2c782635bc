/*
 * Models a protobuf table message with header fields version, serialize_type and max_index and a
 * repeated list of DailyTaskMissionRefreshRecord rows under field 4. Each row carries an optional
 * int record_key, accept_level, need_tips, show_tips_level and tips_index plus an optional tips
 * string, numbered 1 to 6 on the wire. Every optional value lives in a nullable backing field
 * whose getter returns 0 or "" when it is missing. The Specified property with its ShouldSerialize
 * and Reset methods controls whether the field is emitted. Unread field numbers are retained in
 * each object's extension store, and DailyTaskMissionRefreshStruct declares nothing beyond that
 * store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"DailyTaskMissionRefresh")]
    public class DailyTaskMissionRefresh : IExtensible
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
            // Example: a freshly constructed table has _version null, so versionSpecified is false
            // and nothing is written for field 1; setting version = "" makes it true and writes an
            // empty string.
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
        /// <summary>
        /// Called by name by the serializer to clear the member, which drops serialize_type back to
        /// null and its getter back to 0.
        /// </summary>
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
        /// Deserializing into an existing instance appends to this list, so reusing an object
        /// across reads accumulates rows from each read.
        /// </summary>
        private readonly List<DailyTaskMissionRefreshRecord> _records = new List<DailyTaskMissionRefreshRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<DailyTaskMissionRefreshRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"DailyTaskMissionRefreshRecord")]
    public class DailyTaskMissionRefreshRecord : IExtensible
    {
        /// <summary>
        /// Absent and 0 both read as 0 through the getter; only record_keySpecified separates them.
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

        /// <summary>
        /// A row read without field 2 leaves accept_level null, and code reading accept_level sees
        /// 0.
        /// </summary>
        private int? _accept_level;
        [ProtoMember(2, IsRequired = false, Name = @"accept_level", DataFormat = DataFormat.TwosComplement)]
        public int accept_level
        {
            get { return _accept_level ?? default(int); }
            set { _accept_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool accept_levelSpecified
        {
            get { return _accept_level != null; }
            set { if (value == (_accept_level == null)) _accept_level = value ? this.accept_level : (int?)null; }
        }
        private bool ShouldSerializeaccept_level() { return accept_levelSpecified; }
        private void Resetaccept_level() { accept_levelSpecified = false; }

        /// <summary>
        /// need_tips is an int, not a bool; the class puts no limit on its range, so any int
        /// round-trips.
        /// </summary>
        private int? _need_tips;
        [ProtoMember(3, IsRequired = false, Name = @"need_tips", DataFormat = DataFormat.TwosComplement)]
        public int need_tips
        {
            get { return _need_tips ?? default(int); }
            set { _need_tips = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_tipsSpecified
        {
            get { return _need_tips != null; }
            // Turning the flag off discards the stored value, and turning it back on restores 0
            // rather than the old number; for example, 3 followed by false and then true gives 0.
            set { if (value == (_need_tips == null)) _need_tips = value ? this.need_tips : (int?)null; }
        }
        private bool ShouldSerializeneed_tips() { return need_tipsSpecified; }
        private void Resetneed_tips() { need_tipsSpecified = false; }

        private int? _show_tips_level;
        /// <summary>
        /// Negative values here are encoded as 10-byte varints under TwosComplement; values 0 to
        /// 127 take one byte.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"show_tips_level", DataFormat = DataFormat.TwosComplement)]
        public int show_tips_level
        {
            get { return _show_tips_level ?? default(int); }
            set { _show_tips_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_tips_levelSpecified
        {
            get { return _show_tips_level != null; }
            set { if (value == (_show_tips_level == null)) _show_tips_level = value ? this.show_tips_level : (int?)null; }
        }
        private bool ShouldSerializeshow_tips_level() { return show_tips_levelSpecified; }
        private void Resetshow_tips_level() { show_tips_levelSpecified = false; }

        /// <summary>
        /// tips_index and tips are separate fields, 5 and 6; nothing here keeps them consistent or
        /// requires one when the other is present.
        /// </summary>
        private int? _tips_index;
        [ProtoMember(5, IsRequired = false, Name = @"tips_index", DataFormat = DataFormat.TwosComplement)]
        public int tips_index
        {
            get { return _tips_index ?? default(int); }
            set { _tips_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tips_indexSpecified
        {
            get { return _tips_index != null; }
            set { if (value == (_tips_index == null)) _tips_index = value ? this.tips_index : (int?)null; }
        }
        private bool ShouldSerializetips_index() { return tips_indexSpecified; }
        private void Resettips_index() { tips_indexSpecified = false; }

        private string _tips;
        [ProtoMember(6, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        public string tips
        {
            // Returns "" for an absent tips field, so an empty-string check cannot distinguish a
            // missing tip from an explicitly empty one; tipsSpecified does.
            get { return _tips ?? ""; }
            set { _tips = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tipsSpecified
        {
            get { return _tips != null; }
            set { if (value == (_tips == null)) _tips = value ? this.tips : (string)null; }
        }
        private bool ShouldSerializetips() { return tipsSpecified; }
        private void Resettips() { tipsSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true, and holds fields other
        /// than 1 to 6 read from a row.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members; anything read into it is kept solely as extension data and written back out.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DailyTaskMissionRefreshStruct")]
    public class DailyTaskMissionRefreshStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
