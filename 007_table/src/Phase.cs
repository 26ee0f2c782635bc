/*
 * Defines protobuf-net contracts for a phase table. Phase holds a version string, serialize_type,
 * max_index and a repeated list of PhaseRecord. Each record has an int key plus a repeated list of
 * PhaseStruct.Timepoint entries, each pairing a float length with a phase string. Every scalar
 * sits in a nullable field, so presence is tracked apart from value, and its Specified,
 * ShouldSerialize and Reset members let the serializers skip unset fields. Lists are created once
 * and filled on read, and every message keeps unknown fields in a lazily created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"Phase")]
    public class Phase : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns "" for a missing version. The backing field itself stays null until it is
            // assigned or read from the wire.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Assigning false to an unset field or true to a set field is ignored, so toggling the
            // flag never replaces data that is already there.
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
            // True on a null field stores 0, so an explicit zero is then written under tag 2.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            // An absent max_index and an explicit 0 both read as 0; only max_indexSpecified
            // separates them.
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
        /// A readonly list, changed only through Add, Remove or Clear. Deserialization appends to
        /// it rather than replacing it.
        /// </summary>
        private readonly List<PhaseRecord> _records = new List<PhaseRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PhaseRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PhaseRecord")]
    public class PhaseRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An unset key reads as 0, the same as a real key of 0.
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
        /// Timepoints stay in wire or insertion order. Nothing in this class sorts them or checks
        /// their length values.
        /// </summary>
        private readonly List<PhaseStruct.Timepoint> _timepoint = new List<PhaseStruct.Timepoint>();
        [ProtoMember(2, Name = @"timepoint", DataFormat = DataFormat.Default)]
        public List<PhaseStruct.Timepoint> timepoint
        {
            get { return _timepoint; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no fields and serves only as the enclosing scope for Timepoint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PhaseStruct")]
    public class PhaseStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Timepoint")]
        public class Timepoint : IExtensible
        {
            private float? _length;
            /// <summary>
            /// length is written as a four-byte fixed float, so 0.5 is stored exactly and reads
            /// back as 0.5. An unset length reads as 0.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"length", DataFormat = DataFormat.FixedSize)]
            public float length
            {
                get { return _length ?? default(float); }
                set { _length = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool lengthSpecified
            {
                get { return _length != null; }
                set { if (value == (_length == null)) _length = value ? this.length : (float?)null; }
            }
            private bool ShouldSerializelength() { return lengthSpecified; }
            private void Resetlength() { lengthSpecified = false; }

            /// <summary>
            /// This phase is a string, unlike the int phase in MotionsRecord.
            /// </summary>
            private string _phase;
            [ProtoMember(2, IsRequired = false, Name = @"phase", DataFormat = DataFormat.Default)]
            public string phase
            {
                get { return _phase ?? ""; }
                set { _phase = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool phaseSpecified
            {
                get { return _phase != null; }
                // True on a null phase stores "" and makes it present; false clears it back to
                // null.
                set { if (value == (_phase == null)) _phase = value ? this.phase : null; }
            }
            private bool ShouldSerializephase() { return phaseSpecified; }
            private void Resetphase() { phaseSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Unknown tags read into a Timepoint are kept here and written back with it.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
