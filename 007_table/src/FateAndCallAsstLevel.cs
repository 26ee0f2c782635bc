/*
 * Protobuf-net contracts for another table: FateAndCallAsstLevel wraps optional version,
 * serialize_type and max_index fields and a repeated list of FateAndCallAsstLevelRecord rows, each
 * with optional record_key, fate_active and call_asst_level ints. Absence is tracked by null in
 * nullable backing fields, read through getters that fall back to "" or 0, and toggled through the
 * Specified properties; FateAndCallAsstLevelStruct declares nothing but its extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Tags 1 to 3 are optional scalars and tag 4 is the row list; protobuf-net identifies fields
    /// on the wire by these tag numbers, not by member names.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FateAndCallAsstLevel")]
    public class FateAndCallAsstLevel : IExtensible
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
            // Setting true while unset stores "", and setting false while set discards the text;
            // repeating the current state leaves the stored value untouched.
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
        /// Never null and has no setter: callers add rows through records.Add, and deserializing
        /// into an existing instance appends to whatever rows are already there.
        /// </summary>
        private readonly List<FateAndCallAsstLevelRecord> _records = new List<FateAndCallAsstLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<FateAndCallAsstLevelRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Fields with tags not declared above are retained here instead of being dropped, and are
        /// written again on serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row; all three values are optional and read as 0 when missing, so a row with only
    /// record_key set reports fate_active and call_asst_level as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FateAndCallAsstLevelRecord")]
    public class FateAndCallAsstLevelRecord : IExtensible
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

        /// <summary>
        /// Nothing here limits the range; any int round-trips, including negatives, which cost ten
        /// bytes each under TwosComplement.
        /// </summary>
        private int? _fate_active;
        [ProtoMember(2, IsRequired = false, Name = @"fate_active", DataFormat = DataFormat.TwosComplement)]
        public int fate_active
        {
            get { return _fate_active ?? default(int); }
            set { _fate_active = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fate_activeSpecified
        {
            get { return _fate_active != null; }
            // Example: a row read without field 2 gives fate_activeSpecified false; setting it
            // true stores 0, and from then on 0 is written under tag 2.
            set { if (value == (_fate_active == null)) _fate_active = value ? this.fate_active : (int?)null; }
        }
        private bool ShouldSerializefate_active() { return fate_activeSpecified; }
        private void Resetfate_active() { fate_activeSpecified = false; }

        private int? _call_asst_level;
        [ProtoMember(3, IsRequired = false, Name = @"call_asst_level", DataFormat = DataFormat.TwosComplement)]
        public int call_asst_level
        {
            get { return _call_asst_level ?? default(int); }
            set { _call_asst_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool call_asst_levelSpecified
        {
            get { return _call_asst_level != null; }
            set { if (value == (_call_asst_level == null)) _call_asst_level = value ? this.call_asst_level : (int?)null; }
        }
        /// <summary>
        /// Consulted by name during serialization, so an unset call_asst_level is left off the wire
        /// entirely.
        /// </summary>
        private bool ShouldSerializecall_asst_level() { return call_asst_levelSpecified; }
        private void Resetcall_asst_level() { call_asst_levelSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so every field read into it lands in the extension store and is kept for
    /// rewriting.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FateAndCallAsstLevelStruct")]
    public class FateAndCallAsstLevelStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
