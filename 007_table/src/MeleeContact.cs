/*
 * Defines protobuf-net messages for a table whose records each hold an optional key and a repeated
 * list of Data entries. Each entry carries an optional hit_sound, selector_id and floating-point
 * time. Data is nested inside MeleeContactStruct, which has nothing of its own beyond the
 * unknown-field holder. Presence of each optional value is tracked by a nullable backing field.
 * The Specified, ShouldSerialize and Reset members let the serializer omit absent values and let
 * callers test or clear them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"MeleeContact")]
    public class MeleeContact : IExtensible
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
            // Example: with _version already "a", versionSpecified = true does nothing;
            // versionSpecified = false clears it so it is omitted on write.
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
        /// Records are read into this get-only list in stream order; it is never null and starts
        /// empty.
        /// </summary>
        private readonly List<MeleeContactRecord> _records = new List<MeleeContactRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MeleeContactRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MeleeContactRecord")]
    public class MeleeContactRecord : IExtensible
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
        /// Repeated tag 2. Entries keep their list order through a write and read, and each one is
        /// a separate length-delimited Data submessage.
        /// </summary>
        private readonly List<MeleeContactStruct.Data> _data = new List<MeleeContactStruct.Data>();
        [ProtoMember(2, Name = @"data", DataFormat = DataFormat.Default)]
        public List<MeleeContactStruct.Data> data
        {
            get { return _data; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MeleeContactStruct")]
    public class MeleeContactStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Data")]
        public class Data : IExtensible
        {
            private int? _hit_sound;
            /// <summary>
            /// Varint-encoded signed value; reads as 0 when absent, and hit_soundSpecified tells
            /// that apart from a stored 0.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"hit_sound", DataFormat = DataFormat.TwosComplement)]
            public int hit_sound
            {
                get { return _hit_sound ?? default(int); }
                set { _hit_sound = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool hit_soundSpecified
            {
                get { return _hit_sound != null; }
                set { if (value == (_hit_sound == null)) _hit_sound = value ? this.hit_sound : (int?)null; }
            }
            private bool ShouldSerializehit_sound() { return hit_soundSpecified; }
            private void Resethit_sound() { hit_soundSpecified = false; }

            private int? _selector_id;
            [ProtoMember(2, IsRequired = false, Name = @"selector_id", DataFormat = DataFormat.TwosComplement)]
            public int selector_id
            {
                get { return _selector_id ?? default(int); }
                set { _selector_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool selector_idSpecified
            {
                get { return _selector_id != null; }
                // Setting true on a missing selector_id stores 0; setting false on a stored value
                // clears it; no-op otherwise.
                set { if (value == (_selector_id == null)) _selector_id = value ? this.selector_id : (int?)null; }
            }
            private bool ShouldSerializeselector_id() { return selector_idSpecified; }
            private void Resetselector_id() { selector_idSpecified = false; }

            private float? _time;
            /// <summary>
            /// FixedSize writes the float as four little-endian bytes using the fixed32 wire type,
            /// so 0.5f takes the same space as 0f.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
            public float time
            {
                // Returns 0f when absent; a stored 0f looks the same, so timeSpecified is the only
                // way to tell them apart.
                get { return _time ?? default(float); }
                set { _time = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool timeSpecified
            {
                get { return _time != null; }
                // Turning presence on stores 0f; turning it off on a stored time such as 1.25f
                // resets it to null.
                set { if (value == (_time == null)) _time = value ? this.time : (float?)null; }
            }
            private bool ShouldSerializetime() { return timeSpecified; }
            private void Resettime() { timeSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Unknown fields inside one Data entry are kept here and written back with that entry.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Separate from the nested Data holders; the container type itself carries no members to
        /// serialize besides unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
