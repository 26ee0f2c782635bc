/*
 * Declares protobuf-net contracts for an expedition configuration table. HomeConfigExpedition
 * carries the header fields and a repeated list of HomeConfigExpeditionRecord rows, each with five
 * optional ints. Readers get a fully built object graph in one pass. Lists start empty and are
 * filled in place, while scalars report presence through their Specified flags and read as 0 or
 * the empty string when absent. HomeConfigExpeditionStruct declares nothing and only keeps unknown
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The header field numbers 1 to 4 match the other table contracts, and changing any number
    /// breaks data already written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigExpedition")]
    public class HomeConfigExpedition : IExtensible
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
            // Only a change of state takes effect: on an unset field, true stores the empty
            // string; on a set one, false clears it back to null.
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
            // An unset max_index reads as 0. The code never compares it with records.Count or with
            // any record_key.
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
        /// Get-only and never null, so code can iterate records straight after reading, even when
        /// the table held no rows.
        /// </summary>
        private readonly List<HomeConfigExpeditionRecord> _records = new List<HomeConfigExpeditionRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HomeConfigExpeditionRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Returns the lazily created extension store. Passing false avoids allocating one just to
        /// look.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each row's members are optional and independent. A row missing config_id or level still
    /// deserializes and reads those as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigExpeditionRecord")]
    public class HomeConfigExpeditionRecord : IExtensible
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
            // Setting this to false on a set key removes it from output; setting it to true on an
            // unset key stores 0.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// config_id sits at field 2 here but at 13 in HomeBuildingBaseRecord, so a shared name
        /// across contracts does not mean a shared wire number.
        /// </summary>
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
        /// max_hero_count is stored as given. Nothing here caps a list against it or rejects zero
        /// or negative values.
        /// </summary>
        private int? _max_hero_count;
        [ProtoMember(4, IsRequired = false, Name = @"max_hero_count", DataFormat = DataFormat.TwosComplement)]
        public int max_hero_count
        {
            get { return _max_hero_count ?? default(int); }
            set { _max_hero_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_hero_countSpecified
        {
            get { return _max_hero_count != null; }
            set { if (value == (_max_hero_count == null)) _max_hero_count = value ? this.max_hero_count : (int?)null; }
        }
        private bool ShouldSerializemax_hero_count() { return max_hero_countSpecified; }
        private void Resetmax_hero_count() { max_hero_countSpecified = false; }

        /// <summary>
        /// last_time is a plain int with no unit applied in this code. Negative values are legal
        /// and encode as ten-byte varints.
        /// </summary>
        private int? _last_time;
        [ProtoMember(5, IsRequired = false, Name = @"last_time", DataFormat = DataFormat.TwosComplement)]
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
            // Enabling presence on an unset value stores 0, which is then serialized as an
            // explicit field.
            set { if (value == (_last_time == null)) _last_time = value ? this.last_time : (int?)null; }
        }
        private bool ShouldSerializelast_time() { return last_timeSpecified; }
        private void Resetlast_time() { last_timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no declared members, so every field read into it lands in the extension object and is
    /// written back unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigExpeditionStruct")]
    public class HomeConfigExpeditionStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
