/*
 * Declares protobuf-net contracts for the Thrust table: a container with a version string, two
 * unsigned header numbers and repeated ThrustRecord rows. Each row has optional integers
 * record_key, id and selector, and optional floats length and start. The integers are written as
 * varints and the floats as fixed four-byte values. Presence of every scalar is tracked through
 * its nullable backing field, its Specified flag and its ShouldSerialize method, and unknown
 * fields are preserved for round-tripping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"Thrust")]
    public class Thrust : IExtensible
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
        /// Rows are appended here in wire order during reading; order in the list is the order they
        /// are written back.
        /// </summary>
        private readonly List<ThrustRecord> _records = new List<ThrustRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ThrustRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One Thrust row. Because the floats default to 0.0 when unset, lengthSpecified and
    /// startSpecified are the only way to tell a missing value from a stored zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ThrustRecord")]
    public class ThrustRecord : IExtensible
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

        private float? _length;
        /// <summary>
        /// FixedSize makes the float a four-byte wire-type-5 value. Its tag is (3 &lt;&lt; 3) | 5 =
        /// 0x1D, so a present length always costs five bytes whatever its value.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"length", DataFormat = DataFormat.FixedSize)]
        public float length
        {
            // An unset length reads as 0.0; a stored NaN or negative value is returned as is, with
            // no range check here.
            get { return _length ?? default(float); }
            set { _length = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool lengthSpecified
        {
            get { return _length != null; }
            // Turning this on for an unset length stores 0.0 and makes it present, so it is then
            // written as five bytes.
            set { if (value == (_length == null)) _length = value ? this.length : (float?)null; }
        }
        private bool ShouldSerializelength() { return lengthSpecified; }
        private void Resetlength() { lengthSpecified = false; }

        private int? _selector;
        /// <summary>
        /// Signed varint: non-negative values take one to five bytes, and a negative one takes ten.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"selector", DataFormat = DataFormat.TwosComplement)]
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

        private float? _start;
        /// <summary>
        /// Field 5 is also fixed-size, with tag (5 &lt;&lt; 3) | 5 = 0x2D.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"start", DataFormat = DataFormat.FixedSize)]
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
            set { if (value == (_start == null)) _start = value ? this.start : (float?)null; }
        }
        private bool ShouldSerializestart() { return startSpecified; }
        private void Resetstart() { startSpecified = false; }

        /// <summary>
        /// Kept per row, separate from the Thrust container's store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
