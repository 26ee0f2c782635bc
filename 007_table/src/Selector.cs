/*
 * Defines the protocol-buffer contracts for the Selector table, whose rows hold ints, several
 * floats and a repeated float list. protobuf-net decodes the container by tag, appends rows to
 * records, and fills each row's members. Optional scalars keep a nullable backing field shared by
 * the getter, the Specified flag and ShouldSerialize, so only present values are written.
 * detect_relax differs from every other member by reading -1f rather than zero when unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Same header on tags 1 to 3 and rows on tag 4 as the other table containers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Selector")]
    public class Selector : IExtensible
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
        /// Created once and never replaced, so records is never null and decoding adds rows to this
        /// list.
        /// </summary>
        private readonly List<SelectorRecord> _records = new List<SelectorRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<SelectorRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SelectorRecord")]
    public class SelectorRecord : IExtensible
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
            // Turning this on while unset stores 0 explicitly, so tag 1 is written even though the
            // value matches the unset reading.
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

        private int? _shape;
        /// <summary>
        /// A negative shape is sign-extended under TwosComplement and costs ten varint bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"shape", DataFormat = DataFormat.TwosComplement)]
        public int shape
        {
            get { return _shape ?? default(int); }
            set { _shape = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool shapeSpecified
        {
            get { return _shape != null; }
            set { if (value == (_shape == null)) _shape = value ? this.shape : (int?)null; }
        }
        private bool ShouldSerializeshape() { return shapeSpecified; }
        private void Resetshape() { shapeSpecified = false; }

        private float? _radius;
        /// <summary>
        /// radius, angle and width are independent optional floats, each written as four fixed
        /// bytes when present and read as 0f when absent.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"radius", DataFormat = DataFormat.FixedSize)]
        public float radius
        {
            get { return _radius ?? default(float); }
            set { _radius = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool radiusSpecified
        {
            get { return _radius != null; }
            set { if (value == (_radius == null)) _radius = value ? this.radius : (float?)null; }
        }
        private bool ShouldSerializeradius() { return radiusSpecified; }
        private void Resetradius() { radiusSpecified = false; }

        private float? _angle;
        [ProtoMember(5, IsRequired = false, Name = @"angle", DataFormat = DataFormat.FixedSize)]
        public float angle
        {
            get { return _angle ?? default(float); }
            set { _angle = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool angleSpecified
        {
            get { return _angle != null; }
            set { if (value == (_angle == null)) _angle = value ? this.angle : (float?)null; }
        }
        private bool ShouldSerializeangle() { return angleSpecified; }
        private void Resetangle() { angleSpecified = false; }

        private float? _width;
        [ProtoMember(6, IsRequired = false, Name = @"width", DataFormat = DataFormat.FixedSize)]
        public float width
        {
            get { return _width ?? default(float); }
            set { _width = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool widthSpecified
        {
            get { return _width != null; }
            set { if (value == (_width == null)) _width = value ? this.width : (float?)null; }
        }
        private bool ShouldSerializewidth() { return widthSpecified; }
        private void Resetwidth() { widthSpecified = false; }

        /// <summary>
        /// Without IsPacked, each element is its own tag 7 entry of four bytes, in list order. The
        /// code puts no limit on the element count, and an empty list writes nothing.
        /// </summary>
        private readonly List<float> _center = new List<float>();
        [ProtoMember(7, Name = @"center", DataFormat = DataFormat.FixedSize)]
        public List<float> center
        {
            get { return _center; }
        }

        private float? _duration;
        /// <summary>
        /// An unset duration reads as 0f, the same as an explicit zero. Use durationSpecified to
        /// tell them apart.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"duration", DataFormat = DataFormat.FixedSize)]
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

        private float? _detect_relax;
        [ProtoMember(9, IsRequired = false, Name = @"detect_relax", DataFormat = DataFormat.FixedSize)]
        public float detect_relax
        {
            // Unlike the other members, a missing value falls back to -1f. A decoded row without
            // tag 9 therefore reports -1 while detect_relaxSpecified stays false.
            get { return _detect_relax ?? -1f; }
            set { _detect_relax = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool detect_relaxSpecified
        {
            get { return _detect_relax != null; }
            // Setting true on an unset field stores the getter's -1f fallback, so -1 is then
            // written explicitly under tag 9. Setting false nulls it, and reads return -1f again.
            set { if (value == (_detect_relax == null)) _detect_relax = value ? this.detect_relax : (float?)null; }
        }
        /// <summary>
        /// A value of -1f that was assigned explicitly is still written, because this checks
        /// presence, not whether the value equals the fallback.
        /// </summary>
        private bool ShouldSerializedetect_relax() { return detect_relaxSpecified; }
        private void Resetdetect_relax() { detect_relaxSpecified = false; }

        /// <summary>
        /// Holds tags this row does not declare, so a decoded and re-encoded row keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
