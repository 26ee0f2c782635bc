/*
 * Defines protobuf-net messages for the DragTarget table: a container with version, serialize_type
 * and max_index header fields and a repeated list of DragTargetRecord rows. Each row mixes
 * optional ints (record_key, id, selector, sound) encoded as varints with optional floats (start,
 * duration, speed, valid_weight) encoded as fixed 4-byte values. Every optional scalar keeps a
 * nullable backing field that its property, Specified flag, ShouldSerialize and Reset members all
 * share, so an unset field is omitted on write while an explicit 0 is written. The rows have no
 * repeated fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message; its members are fields 1 to 4, and those numbers rather than the names
    /// decide how stored bytes map back to properties.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DragTarget")]
    public class DragTarget : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Yields an empty string when unset; assigning null through this setter returns the
            // field to unset.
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
            // Toggles only on a state change: from unset, true stores 0u; from present, false
            // discards the value.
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
            // Nothing here links max_index to the number of records; it is an optional uint
            // written only when present.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Created once and never reassigned; callers add or remove rows on this instance, and
        /// reading appends to it.
        /// </summary>
        private readonly List<DragTargetRecord> _records = new List<DragTargetRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<DragTargetRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row message with eight optional scalars and no lists; any field left unset is skipped on
    /// write and reads back as 0 or 0f.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DragTargetRecord")]
    public class DragTargetRecord : IExtensible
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
        /// selector is an optional int like id; nothing in this class restricts its range or checks
        /// it against other fields.
        /// </summary>
        private int? _selector;
        [ProtoMember(3, IsRequired = false, Name = @"selector", DataFormat = DataFormat.TwosComplement)]
        public int selector
        {
            get { return _selector ?? default(int); }
            set { _selector = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool selectorSpecified
        {
            get { return _selector != null; }
            set { if (value == (_selector == null)) _selector = value ? this.selector : (int?)null; }
        }
        private bool ShouldSerializeselector() { return selectorSpecified; }
        private void Resetselector() { selectorSpecified = false; }

        /// <summary>
        /// Float fields use FixedSize, a fixed 32-bit encoding, so each present value costs the
        /// same number of bytes.
        /// </summary>
        private float? _start;
        [ProtoMember(4, IsRequired = false, Name = @"start", DataFormat = DataFormat.FixedSize)]
        public float start
        {
            get { return _start ?? default(float); }
            set { _start = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool startSpecified
        {
            get { return _start != null; }
            // From unset, setting startSpecified true stores 0f; setting it false clears start, so
            // ShouldSerializestart skips it.
            set { if (value == (_start == null)) _start = value ? this.start : (float?)null; }
        }
        private bool ShouldSerializestart() { return startSpecified; }
        private void Resetstart() { startSpecified = false; }

        /// <summary>
        /// duration is independent of start and speed; nothing here checks that it is non-negative.
        /// </summary>
        private float? _duration;
        [ProtoMember(5, IsRequired = false, Name = @"duration", DataFormat = DataFormat.FixedSize)]
        public float duration
        {
            get { return _duration ?? default(float); }
            set { _duration = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool durationSpecified
        {
            get { return _duration != null; }
            set { if (value == (_duration == null)) _duration = value ? this.duration : (float?)null; }
        }
        private bool ShouldSerializeduration() { return durationSpecified; }
        private void Resetduration() { durationSpecified = false; }

        private float? _speed;
        [ProtoMember(6, IsRequired = false, Name = @"speed", DataFormat = DataFormat.FixedSize)]
        public float speed
        {
            get { return _speed ?? default(float); }
            set { _speed = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool speedSpecified
        {
            get { return _speed != null; }
            // Setting speedSpecified true keeps an existing speed, since the guard only acts when
            // the flag's value changes.
            set { if (value == (_speed == null)) _speed = value ? this.speed : (float?)null; }
        }
        private bool ShouldSerializespeed() { return speedSpecified; }
        private void Resetspeed() { speedSpecified = false; }

        /// <summary>
        /// sound is a varint int field; under TwosComplement a negative value is written in ten
        /// bytes.
        /// </summary>
        private int? _sound;
        [ProtoMember(7, IsRequired = false, Name = @"sound", DataFormat = DataFormat.TwosComplement)]
        public int sound
        {
            get { return _sound ?? default(int); }
            set { _sound = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool soundSpecified
        {
            get { return _sound != null; }
            set { if (value == (_sound == null)) _sound = value ? this.sound : (int?)null; }
        }
        private bool ShouldSerializesound() { return soundSpecified; }
        private void Resetsound() { soundSpecified = false; }

        /// <summary>
        /// valid_weight reads 0f when absent; use valid_weightSpecified to tell absence from an
        /// explicit 0.
        /// </summary>
        private float? _valid_weight;
        [ProtoMember(8, IsRequired = false, Name = @"valid_weight", DataFormat = DataFormat.FixedSize)]
        public float valid_weight
        {
            get { return _valid_weight ?? default(float); }
            set { _valid_weight = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool valid_weightSpecified
        {
            get { return _valid_weight != null; }
            // Same guard as the other Specified setters: enabling from unset writes 0f, and
            // disabling makes the field absent again.
            set { if (value == (_valid_weight == null)) _valid_weight = value ? this.valid_weight : (float?)null; }
        }
        private bool ShouldSerializevalid_weight() { return valid_weightSpecified; }
        private void Resetvalid_weight() { valid_weightSpecified = false; }

        /// <summary>
        /// Holds wire fields of a row that this contract does not declare, so they are written back
        /// rather than dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so any data read into it ends up only in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DragTargetStruct")]
    public class DragTargetStruct : IExtensible
    {
        /// <summary>
        /// Created on the first request made with createIfMissing true; until then it stays null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
