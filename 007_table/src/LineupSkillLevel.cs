/*
 * Defines the protobuf-net message for a table with a header of optional version, serialize_type
 * and max_index values around a repeated list of records. Each record carries five optional signed
 * integers: record_key, curve_id, level, level_require and quality. Every optional field stores
 * its value in a nullable backing field. The plain property gives the value or zero, and the
 * Specified property reports and toggles presence. The private ShouldSerialize and Reset methods,
 * found by reflection, decide whether the field is written and how it is cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"LineupSkillLevel")]
    public class LineupSkillLevel : IExtensible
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
            // Returns 0 when absent, so a stored 0 and a missing value look the same here; check
            // serialize_typeSpecified to tell them apart.
            get { return _serialize_type ?? default(uint); }
            // Any assignment, including 0, marks the field present, so it is then written to the
            // stream.
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Setting true on an absent field stores the getter's fallback, 0, making it present.
            // Setting false while a value such as 7 is stored clears it to null. A request that
            // matches the current state changes nothing.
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
        /// Each element becomes its own tag-4 length-delimited submessage. Because the property has
        /// no setter, the deserializer adds to this instance rather than replacing it.
        /// </summary>
        private readonly List<LineupSkillLevelRecord> _records = new List<LineupSkillLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<LineupSkillLevelRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"LineupSkillLevelRecord")]
    public class LineupSkillLevelRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// TwosComplement means plain varint encoding, so a negative key such as -1 takes ten bytes
        /// on the wire while a small positive key takes one.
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

        private int? _curve_id;
        [ProtoMember(2, IsRequired = false, Name = @"curve_id", DataFormat = DataFormat.TwosComplement)]
        public int curve_id
        {
            get { return _curve_id ?? default(int); }
            set { _curve_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool curve_idSpecified
        {
            get { return _curve_id != null; }
            set { if (value == (_curve_id == null)) _curve_id = value ? this.curve_id : (int?)null; }
        }
        private bool ShouldSerializecurve_id() { return curve_idSpecified; }
        private void Resetcurve_id() { curve_idSpecified = false; }

        /// <summary>
        /// Nullable so that a level of 0 read from the stream stays distinguishable from no level
        /// at all.
        /// </summary>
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
        /// <summary>
        /// Clears presence through levelSpecified, after which the getter returns 0 and the field
        /// is omitted on write.
        /// </summary>
        private void Resetlevel() { levelSpecified = false; }

        private int? _level_require;
        [ProtoMember(4, IsRequired = false, Name = @"level_require", DataFormat = DataFormat.TwosComplement)]
        public int level_require
        {
            get { return _level_require ?? default(int); }
            set { _level_require = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_requireSpecified
        {
            get { return _level_require != null; }
            // Same toggle rule: true on a missing level_require stores 0, false on a stored value
            // drops it to null.
            set { if (value == (_level_require == null)) _level_require = value ? this.level_require : (int?)null; }
        }
        private bool ShouldSerializelevel_require() { return level_requireSpecified; }
        private void Resetlevel_require() { level_requireSpecified = false; }

        private int? _quality;
        [ProtoMember(5, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality ?? default(int); }
            set { _quality = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool qualitySpecified
        {
            get { return _quality != null; }
            set { if (value == (_quality == null)) _quality = value ? this.quality : (int?)null; }
        }
        private bool ShouldSerializequality() { return qualitySpecified; }
        private void Resetquality() { qualitySpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields on a single record survive a read-then-write round trip through this
        /// holder, independent of the table-level holder.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
