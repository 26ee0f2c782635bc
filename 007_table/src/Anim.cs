/*
 * Declares protobuf-net contracts for the Anim table: a container with version, serialize_type and
 * max_index header fields, a repeated list of AnimRecord rows, and AnimStruct, which nests the
 * Bubble_offset message that rows refer to. Each row mixes int, string and float members with a
 * string list and one embedded message. Scalar members track presence with a nullable backing
 * field, expose a defaulted property and a Specified flag, and are written only when set. The
 * embedded message is written only when non-null, and the lists only when non-empty. Every type
 * carries an extension object for unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message for the table. Field numbers 1 to 4 fix each member's place in the encoded
    /// data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Anim")]
    public class Anim : IExtensible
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
            // On a fresh instance, setting serialize_typeSpecified to true makes serialize_type
            // present with value 0; setting it to false drops whatever value was held.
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
        /// Readonly repeated field: deserialization adds each decoded AnimRecord to this existing
        /// list, so decoding into a populated instance appends rather than replaces.
        /// </summary>
        private readonly List<AnimRecord> _records = new List<AnimRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<AnimRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. Numeric members read 0 and strings read empty when absent, while bubble_offset
    /// reads null, so callers must handle both kinds of absence.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AnimRecord")]
    public class AnimRecord : IExtensible
    {
        /// <summary>
        /// The int record_key uses the signed varint encoding. An absent key reads as 0, which
        /// cannot be told from a real key of 0 unless record_keySpecified is checked.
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
        /// An absent prefab reads as an empty string; prefabSpecified is the only way to tell that
        /// from an explicitly empty value.
        /// </summary>
        private string _prefab;
        [ProtoMember(3, IsRequired = false, Name = @"prefab", DataFormat = DataFormat.Default)]
        public string prefab
        {
            get { return _prefab ?? ""; }
            set { _prefab = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prefabSpecified
        {
            get { return _prefab != null; }
            set { if (value == (_prefab == null)) _prefab = value ? this.prefab : (string)null; }
        }
        private bool ShouldSerializeprefab() { return prefabSpecified; }
        private void Resetprefab() { prefabSpecified = false; }

        private float? _body_scale;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes of its IEEE single value, so
        /// every present float costs the same space whatever its magnitude.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"body_scale", DataFormat = DataFormat.FixedSize)]
        public float body_scale
        {
            // An absent body_scale reads as 0f, so multiplying by it without checking
            // body_scaleSpecified yields 0.
            get { return _body_scale ?? default(float); }
            set { _body_scale = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool body_scaleSpecified
        {
            get { return _body_scale != null; }
            // Only a change of state has effect. Setting true while _body_scale is null stores 0f
            // and marks it present. Setting false while it holds, say, 1.5f clears it to null. The
            // other two combinations leave it untouched.
            set { if (value == (_body_scale == null)) _body_scale = value ? this.body_scale : (float?)null; }
        }
        private bool ShouldSerializebody_scale() { return body_scaleSpecified; }
        private void Resetbody_scale() { body_scaleSpecified = false; }

        private float? _body_height;
        [ProtoMember(5, IsRequired = false, Name = @"body_height", DataFormat = DataFormat.FixedSize)]
        public float body_height
        {
            get { return _body_height ?? default(float); }
            set { _body_height = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool body_heightSpecified
        {
            get { return _body_height != null; }
            set { if (value == (_body_height == null)) _body_height = value ? this.body_height : (float?)null; }
        }
        private bool ShouldSerializebody_height() { return body_heightSpecified; }
        private void Resetbody_height() { body_heightSpecified = false; }

        private float? _body_radius;
        [ProtoMember(6, IsRequired = false, Name = @"body_radius", DataFormat = DataFormat.FixedSize)]
        public float body_radius
        {
            get { return _body_radius ?? default(float); }
            set { _body_radius = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool body_radiusSpecified
        {
            get { return _body_radius != null; }
            set { if (value == (_body_radius == null)) _body_radius = value ? this.body_radius : (float?)null; }
        }
        private bool ShouldSerializebody_radius() { return body_radiusSpecified; }
        private void Resetbody_radius() { body_radiusSpecified = false; }

        /// <summary>
        /// Like the other floats, collider_y_offset may be negative. FixedSize encodes negative
        /// values in the same four bytes as positive ones, unlike signed varints.
        /// </summary>
        private float? _collider_y_offset;
        [ProtoMember(7, IsRequired = false, Name = @"collider_y_offset", DataFormat = DataFormat.FixedSize)]
        public float collider_y_offset
        {
            get { return _collider_y_offset ?? default(float); }
            set { _collider_y_offset = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool collider_y_offsetSpecified
        {
            get { return _collider_y_offset != null; }
            set { if (value == (_collider_y_offset == null)) _collider_y_offset = value ? this.collider_y_offset : (float?)null; }
        }
        private bool ShouldSerializecollider_y_offset() { return collider_y_offsetSpecified; }
        private void Resetcollider_y_offset() { collider_y_offsetSpecified = false; }

        /// <summary>
        /// Stored and sent as read. No range is enforced here, so zero, negative or NaN values pass
        /// through serialization unchanged.
        /// </summary>
        private float? _strike_factor;
        [ProtoMember(8, IsRequired = false, Name = @"strike_factor", DataFormat = DataFormat.FixedSize)]
        public float strike_factor
        {
            get { return _strike_factor ?? default(float); }
            set { _strike_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool strike_factorSpecified
        {
            get { return _strike_factor != null; }
            set { if (value == (_strike_factor == null)) _strike_factor = value ? this.strike_factor : (float?)null; }
        }
        private bool ShouldSerializestrike_factor() { return strike_factorSpecified; }
        private void Resetstrike_factor() { strike_factorSpecified = false; }

        private string _anim_prefix;
        [ProtoMember(9, IsRequired = false, Name = @"anim_prefix", DataFormat = DataFormat.Default)]
        public string anim_prefix
        {
            get { return _anim_prefix ?? ""; }
            set { _anim_prefix = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anim_prefixSpecified
        {
            get { return _anim_prefix != null; }
            set { if (value == (_anim_prefix == null)) _anim_prefix = value ? this.anim_prefix : (string)null; }
        }
        private bool ShouldSerializeanim_prefix() { return anim_prefixSpecified; }
        private void Resetanim_prefix() { anim_prefixSpecified = false; }

        private int? _perception;
        /// <summary>
        /// perception is signed and varint-encoded: values 0 to 127 fit in one byte, and a negative
        /// value takes ten.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"perception", DataFormat = DataFormat.TwosComplement)]
        public int perception
        {
            get { return _perception ?? default(int); }
            set { _perception = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool perceptionSpecified
        {
            get { return _perception != null; }
            set { if (value == (_perception == null)) _perception = value ? this.perception : (int?)null; }
        }
        private bool ShouldSerializeperception() { return perceptionSpecified; }
        private void Resetperception() { perceptionSpecified = false; }

        /// <summary>
        /// Embedded message with no Specified flag; presence is simply a non-null reference.
        /// DefaultValue(null) marks null as the default, and the serializer writes field 11 only
        /// when an instance is assigned.
        /// </summary>
        private AnimStruct.Bubble_offset _bubble_offset = null;
        [ProtoMember(11, IsRequired = false, Name = @"bubble_offset", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public AnimStruct.Bubble_offset bubble_offset
        {
            // Returns the stored reference itself, so changing x or y through it alters this row.
            // Absent data yields null rather than a zero offset.
            get { return _bubble_offset; }
            set { _bubble_offset = value; }
        }

        private string _exhibit_prefab;
        [ProtoMember(12, IsRequired = false, Name = @"exhibit_prefab", DataFormat = DataFormat.Default)]
        public string exhibit_prefab
        {
            get { return _exhibit_prefab ?? ""; }
            set { _exhibit_prefab = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool exhibit_prefabSpecified
        {
            get { return _exhibit_prefab != null; }
            set { if (value == (_exhibit_prefab == null)) _exhibit_prefab = value ? this.exhibit_prefab : (string)null; }
        }
        private bool ShouldSerializeexhibit_prefab() { return exhibit_prefabSpecified; }
        private void Resetexhibit_prefab() { exhibit_prefabSpecified = false; }

        private float? _exhibit_scale;
        /// <summary>
        /// exhibit_scale, like body_scale, reads 0f when absent.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"exhibit_scale", DataFormat = DataFormat.FixedSize)]
        public float exhibit_scale
        {
            get { return _exhibit_scale ?? default(float); }
            set { _exhibit_scale = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool exhibit_scaleSpecified
        {
            get { return _exhibit_scale != null; }
            set { if (value == (_exhibit_scale == null)) _exhibit_scale = value ? this.exhibit_scale : (float?)null; }
        }
        private bool ShouldSerializeexhibit_scale() { return exhibit_scaleSpecified; }
        private void Resetexhibit_scale() { exhibit_scaleSpecified = false; }

        /// <summary>
        /// Repeated string field 14: each element is written as its own length-prefixed entry in
        /// list order, and decoded entries are appended to this never-null list. An empty list
        /// writes nothing, so it cannot be told apart from an absent one.
        /// </summary>
        private readonly List<string> _exhibit_clips = new List<string>();
        [ProtoMember(14, Name = @"exhibit_clips", DataFormat = DataFormat.Default)]
        public List<string> exhibit_clips
        {
            get { return _exhibit_clips; }
        }

        /// <summary>
        /// Receives any encoded field whose number is not 1 to 14 and keeps it, so re-serializing
        /// the row preserves it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Outer message that declares no members of its own. It serves as the container type for the
    /// nested Bubble_offset contract and keeps its own extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AnimStruct")]
    public class AnimStruct : IExtensible
    {
        /// <summary>
        /// Two-float message embedded in AnimRecord field 11. Each coordinate is optional and
        /// independently present, and both are encoded as four-byte floats.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Bubble_offset")]
        public class Bubble_offset : IExtensible
        {
            private float? _x;
            [ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
            public float x
            {
                // An absent x reads as 0f, so an offset with only y set behaves as (0, y) to
                // callers that ignore xSpecified.
                get { return _x ?? default(float); }
                set { _x = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool xSpecified
            {
                get { return _x != null; }
                // Example: on a new Bubble_offset, setting xSpecified to true makes x present as
                // 0f and emitted; setting it to false on one holding 2f clears it.
                set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
            }
            private bool ShouldSerializex() { return xSpecified; }
            private void Resetx() { xSpecified = false; }

            private float? _y;
            [ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
            public float y
            {
                get { return _y ?? default(float); }
                set { _y = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool ySpecified
            {
                get { return _y != null; }
                set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
            }
            private bool ShouldSerializey() { return ySpecified; }
            private void Resety() { ySpecified = false; }

            /// <summary>
            /// Keeps unknown fields of the nested message separately from the extension objects of
            /// the enclosing AnimStruct and of AnimRecord.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Like the other extension holders, it is created lazily: it stays null until an unknown
        /// field is read or extension data is requested with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
