/*
 * Defines protobuf-net messages for the DesertIslandLevel table: a container with version,
 * serialize_type and max_index header fields and a repeated list of DesertIslandLevelRecord rows.
 * Each row carries a key, an id, a min_level and max_level pair of optional ints, and two repeated
 * int lists, stage_id and award_id. Optional scalars follow the nullable-field pattern, in which
 * the Specified, ShouldSerialize and Reset members all work on one backing field; lists are
 * readonly and are appended to when reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Its four members use field numbers 1 to 4; these numbers, not the property names, identify
    /// fields on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandLevel")]
    public class DesertIslandLevel : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An unset version reads as an empty string, the same as an explicit empty one;
            // versionSpecified distinguishes them.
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
            // Enabling from unset stores 0u, so the field is written as present with value zero;
            // disabling drops it from output.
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
            // Setting true when max_index is already present leaves its value untouched, because
            // the guard only fires on a state change.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Never null and has no setter; replace its contents with Clear and Add rather than by
        /// assignment.
        /// </summary>
        private readonly List<DesertIslandLevelRecord> _records = new List<DesertIslandLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<DesertIslandLevelRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message; min_level and max_level are stored independently, and nothing here checks that
    /// min_level is not above max_level or that either is set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandLevelRecord")]
    public class DesertIslandLevelRecord : IExtensible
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
        /// Reads 0 when absent, so a row missing min_level looks like one with min_level 0 unless
        /// min_levelSpecified is checked.
        /// </summary>
        private int? _min_level;
        [ProtoMember(3, IsRequired = false, Name = @"min_level", DataFormat = DataFormat.TwosComplement)]
        public int min_level
        {
            get { return _min_level ?? default(int); }
            set { _min_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool min_levelSpecified
        {
            get { return _min_level != null; }
            set { if (value == (_min_level == null)) _min_level = value ? this.min_level : (int?)null; }
        }
        private bool ShouldSerializemin_level() { return min_levelSpecified; }
        private void Resetmin_level() { min_levelSpecified = false; }

        /// <summary>
        /// Field 4, with the same varint encoding as min_level, so negative values take ten bytes
        /// on the wire.
        /// </summary>
        private int? _max_level;
        [ProtoMember(4, IsRequired = false, Name = @"max_level", DataFormat = DataFormat.TwosComplement)]
        public int max_level
        {
            get { return _max_level ?? default(int); }
            set { _max_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_levelSpecified
        {
            get { return _max_level != null; }
            set { if (value == (_max_level == null)) _max_level = value ? this.max_level : (int?)null; }
        }
        private bool ShouldSerializemax_level() { return max_levelSpecified; }
        private void Resetmax_level() { max_levelSpecified = false; }

        /// <summary>
        /// Repeated varint field; duplicates and order are kept exactly as read, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<int> _stage_id = new List<int>();
        [ProtoMember(5, Name = @"stage_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> stage_id
        {
            get { return _stage_id; }
        }

        /// <summary>
        /// Independent of stage_id: nothing pairs the two lists by index or requires them to have
        /// equal lengths.
        /// </summary>
        private readonly List<int> _award_id = new List<int>();
        [ProtoMember(6, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> award_id
        {
            get { return _award_id; }
        }

        /// <summary>
        /// Per-row storage for fields outside this contract, so rows carrying such fields keep them
        /// when re-serialized.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so anything read into it is kept only in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DesertIslandLevelStruct")]
    public class DesertIslandLevelStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
