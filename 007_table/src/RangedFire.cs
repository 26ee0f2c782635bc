/*
 * Defines the protobuf-net contract for a ranged-fire table: a RangedFire header with version,
 * serialize_type, max_index and a records list of RangedFireRecord rows. Each row carries
 * record_key, id, a fire_point string and an ordered data list. The list's elements are
 * RangedFireStruct.Data entries holding bullet_id, forward_rotation and time. RangedFireStruct
 * itself declares no fields and only scopes the Data type. As in the other tables, each scalar
 * sits in a nullable backing field so absence survives a round trip, and every message keeps
 * undeclared tags in an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"RangedFire")]
    public class RangedFire : IExtensible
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
            // Setting versionSpecified true on an unset header stores "", so tag 1 is written as
            // an empty string; setting it false clears a present value.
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
        /// The deserializer appends rows in wire order; duplicate record_key or id values are kept
        /// as separate rows.
        /// </summary>
        private readonly List<RangedFireRecord> _records = new List<RangedFireRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RangedFireRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RangedFireRecord")]
    public class RangedFireRecord : IExtensible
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
        /// <summary>
        /// id is written as a sign-extending varint: 5 costs one byte, while -5 costs ten.
        /// </summary>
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
        /// Data entries carry no index of their own, so their only ordering is list position, which
        /// round-trips unchanged.
        /// </summary>
        private readonly List<RangedFireStruct.Data> _data = new List<RangedFireStruct.Data>();
        [ProtoMember(3, Name = @"data", DataFormat = DataFormat.Default)]
        public List<RangedFireStruct.Data> data
        {
            get { return _data; }
        }

        private string _fire_point;
        [ProtoMember(4, IsRequired = false, Name = @"fire_point", DataFormat = DataFormat.Default)]
        public string fire_point
        {
            // An absent fire_point reads as "", which can only be told apart from an explicit
            // empty string through fire_pointSpecified.
            get { return _fire_point ?? ""; }
            set { _fire_point = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fire_pointSpecified
        {
            get { return _fire_point != null; }
            // Turning the flag on while unset stores "", so tag 4 is then written as an empty
            // string; turning it off drops any stored text.
            set { if (value == (_fire_point == null)) _fire_point = value ? this.fire_point : (string)null; }
        }
        private bool ShouldSerializefire_point() { return fire_pointSpecified; }
        private void Resetfire_point() { fire_pointSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no data; only its nested Data type is used, as the element type of
    /// RangedFireRecord.data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RangedFireStruct")]
    public class RangedFireStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Data")]
        public class Data : IExtensible
        {
            private int? _bullet_id;
            [ProtoMember(1, IsRequired = false, Name = @"bullet_id", DataFormat = DataFormat.TwosComplement)]
            public int bullet_id
            {
                // bullet_id defaults to 0 when absent; check bullet_idSpecified to tell a missing
                // id from a stored 0.
                get { return _bullet_id ?? default(int); }
                set { _bullet_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool bullet_idSpecified
            {
                get { return _bullet_id != null; }
                set { if (value == (_bullet_id == null)) _bullet_id = value ? this.bullet_id : (int?)null; }
            }
            private bool ShouldSerializebullet_id() { return bullet_idSpecified; }
            private void Resetbullet_id() { bullet_idSpecified = false; }

            private float? _forward_rotation;
            /// <summary>
            /// FixedSize stores the float as four little-endian bytes, so every present value costs
            /// the same space and keeps full single precision.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"forward_rotation", DataFormat = DataFormat.FixedSize)]
            public float forward_rotation
            {
                get { return _forward_rotation ?? default(float); }
                set { _forward_rotation = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool forward_rotationSpecified
            {
                get { return _forward_rotation != null; }
                // For example, an unset forward_rotation reads as 0.0. Setting
                // forward_rotationSpecified = true stores 0.0 explicitly, so tag 2 is then written
                // as four zero bytes.
                set { if (value == (_forward_rotation == null)) _forward_rotation = value ? this.forward_rotation : (float?)null; }
            }
            private bool ShouldSerializeforward_rotation() { return forward_rotationSpecified; }
            private void Resetforward_rotation() { forward_rotationSpecified = false; }

            private float? _time;
            [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
            public float time
            {
                get { return _time ?? default(float); }
                // time follows the same rule: an absent value reads as 0, and a present value is
                // written as a fixed four-byte float under tag 3.
                set { _time = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool timeSpecified
            {
                get { return _time != null; }
                set { if (value == (_time == null)) _time = value ? this.time : (float?)null; }
            }
            private bool ShouldSerializetime() { return timeSpecified; }
            private void Resettime() { timeSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Each Data element has its own extension store, so unknown tags inside one list entry
            /// stay with that entry when it is written back.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
