/*
 * Declares the protobuf-net contracts for an energy table. EnergyPresent carries header values
 * plus an ordered list of EnergyPresentRecord rows. Each row holds integer start and end hours and
 * minutes, an energy integer and a text field. Every optional scalar is backed by a nullable
 * field, and its getter substitutes 0 or an empty string when the field is unset. Its Specified
 * property, ShouldSerialize method and Reset method report, gate and clear that state, so only
 * assigned values are written. Nothing here validates or computes values; callers read and fill
 * the objects directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message. A reader gets the rows in records in the order they appeared on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnergyPresent")]
    public class EnergyPresent : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Yields an empty string when unset; versionSpecified separates that from an assigned
            // empty string.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Changes nothing when the state already matches. Turning it on for an unset field
            // stores the getter's default, so version becomes a present empty string. Turning it
            // off nulls the field, so it drops from the output.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Gates writing of field 1. Resetversion below clears the value through the same Specified
        /// setter.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// An unsigned value in plain varint encoding; it reads as 0 when unset.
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
        /// Always the same list instance. Deserializing into an existing object adds to whatever
        /// rows it already holds.
        /// </summary>
        private readonly List<EnergyPresentRecord> _records = new List<EnergyPresentRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EnergyPresentRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with tags this class does not declare, so protobuf-net writes them back out
        /// unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. record_key and id are separate tags, and nothing here keeps either of them equal or
    /// unique across rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnergyPresentRecord")]
    public class EnergyPresentRecord : IExtensible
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
        /// No range is checked, so any int is stored, including a negative one. TwosComplement
        /// encodes a negative value as a ten-byte varint.
        /// </summary>
        private int? _start_hour;
        [ProtoMember(3, IsRequired = false, Name = @"start_hour", DataFormat = DataFormat.TwosComplement)]
        public int start_hour
        {
            // Unset reads as 0, the same as an explicit 0. Use start_hourSpecified to tell a row
            // that gives only end times from one starting at 0.
            get { return _start_hour ?? default(int); }
            set { _start_hour = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool start_hourSpecified
        {
            get { return _start_hour != null; }
            set { if (value == (_start_hour == null)) _start_hour = value ? this.start_hour : (int?)null; }
        }
        private bool ShouldSerializestart_hour() { return start_hourSpecified; }
        private void Resetstart_hour() { start_hourSpecified = false; }

        /// <summary>
        /// Minutes are stored independently of hours. No carry or normalization happens, so a
        /// stored 90 stays 90.
        /// </summary>
        private int? _start_min;
        [ProtoMember(4, IsRequired = false, Name = @"start_min", DataFormat = DataFormat.TwosComplement)]
        public int start_min
        {
            get { return _start_min ?? default(int); }
            set { _start_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool start_minSpecified
        {
            get { return _start_min != null; }
            set { if (value == (_start_min == null)) _start_min = value ? this.start_min : (int?)null; }
        }
        private bool ShouldSerializestart_min() { return start_minSpecified; }
        private void Resetstart_min() { start_minSpecified = false; }

        /// <summary>
        /// End fields are never compared with start fields here, so an end earlier than the start
        /// is kept as given.
        /// </summary>
        private int? _end_hour;
        [ProtoMember(5, IsRequired = false, Name = @"end_hour", DataFormat = DataFormat.TwosComplement)]
        public int end_hour
        {
            get { return _end_hour ?? default(int); }
            set { _end_hour = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool end_hourSpecified
        {
            get { return _end_hour != null; }
            set { if (value == (_end_hour == null)) _end_hour = value ? this.end_hour : (int?)null; }
        }
        private bool ShouldSerializeend_hour() { return end_hourSpecified; }
        private void Resetend_hour() { end_hourSpecified = false; }

        /// <summary>
        /// Unset reads as 0; end_minSpecified separates that from an explicit 0.
        /// </summary>
        private int? _end_min;
        [ProtoMember(6, IsRequired = false, Name = @"end_min", DataFormat = DataFormat.TwosComplement)]
        public int end_min
        {
            get { return _end_min ?? default(int); }
            set { _end_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool end_minSpecified
        {
            get { return _end_min != null; }
            set { if (value == (_end_min == null)) _end_min = value ? this.end_min : (int?)null; }
        }
        private bool ShouldSerializeend_min() { return end_minSpecified; }
        private void Resetend_min() { end_minSpecified = false; }

        private int? _energy;
        [ProtoMember(7, IsRequired = false, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
        public int energy
        {
            // Unset reads as 0. Like the time fields, it is encoded as a varint and accepts any
            // int.
            get { return _energy ?? default(int); }
            set { _energy = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool energySpecified
        {
            get { return _energy != null; }
            set { if (value == (_energy == null)) _energy = value ? this.energy : (int?)null; }
        }
        private bool ShouldSerializeenergy() { return energySpecified; }
        private void Resetenergy() { energySpecified = false; }

        private string _time_desc;
        [ProtoMember(8, IsRequired = false, Name = @"time_desc", DataFormat = DataFormat.Default)]
        public string time_desc
        {
            // Free text held apart from the numeric times. Nothing derives it from them or checks
            // that the two agree.
            get { return _time_desc ?? ""; }
            set { _time_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool time_descSpecified
        {
            get { return _time_desc != null; }
            // Setting true on an unset field stores an empty string, so an empty time_desc is then
            // written as field 8.
            set { if (value == (_time_desc == null)) _time_desc = value ? this.time_desc : (string)null; }
        }
        private bool ShouldSerializetime_desc() { return time_descSpecified; }
        private void Resettime_desc() { time_descSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Holds this row's unknown fields so they round-trip through protobuf-net.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contains no members besides the extension slot.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnergyPresentStruct")]
    public class EnergyPresentStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
