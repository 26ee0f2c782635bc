/*
 * Defines protobuf-net contracts for a table whose Catch root holds version, serialize_type and
 * max_index header fields and a repeated list of CatchRecord rows. Each CatchRecord adds a string
 * attach_point, an int selector, two fixed-width floats attach_start and attach_end, a repeated
 * float drop_position and a repeated list of CatchStruct.Data entries. Each Data entry carries a
 * float time, an int hit_sound and a repeated int effect. Optional scalars track presence through
 * nullable backing fields with Specified, ShouldSerialize and Reset members. Every message keeps
 * unknown wire fields in an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message. A reader fills the header fields and appends rows to records, and nothing
    /// here validates or orders the rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Catch")]
    public class Catch : IExtensible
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
            // Setting true while unset stores "", so an empty version is written. Setting false
            // while set returns it to null. Calls that match the current presence do nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// A uint under TwosComplement is a plain varint: 150 is encoded as the two bytes 0x96 0x01
        /// after tag byte 0x10.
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
        /// Readonly and without a setter, so protobuf-net fills this same list. Merging into an
        /// instance that already has rows appends rather than replaces.
        /// </summary>
        private readonly List<CatchRecord> _records = new List<CatchRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<CatchRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read from the wire whose tags are not declared here, so a read followed by
        /// a write keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Every scalar in a row is optional. An unset field reads back as 0, 0.0 or "", and only its
    /// Specified flag shows whether it was present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CatchRecord")]
    public class CatchRecord : IExtensible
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
        /// id is independent of record_key, and both default to 0 when absent.
        /// </summary>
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
        /// Null until set or read, and the getter returns "" in that case. Assigning null through
        /// the setter makes it unspecified again.
        /// </summary>
        private string _attach_point;
        [ProtoMember(3, IsRequired = false, Name = @"attach_point", DataFormat = DataFormat.Default)]
        public string attach_point
        {
            get { return _attach_point ?? ""; }
            set { _attach_point = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool attach_pointSpecified
        {
            get { return _attach_point != null; }
            set { if (value == (_attach_point == null)) _attach_point = value ? this.attach_point : (string)null; }
        }
        private bool ShouldSerializeattach_point() { return attach_pointSpecified; }
        private void Resetattach_point() { attach_pointSpecified = false; }

        /// <summary>
        /// A negative selector is sign-extended under TwosComplement, so a value such as -1 takes
        /// ten bytes on the wire.
        /// </summary>
        private int? _selector;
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

        private float? _attach_start;
        /// <summary>
        /// FixedSize stores the float as four raw bytes (wire type 5), so field 5 is written after
        /// tag byte 0x2D.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"attach_start", DataFormat = DataFormat.FixedSize)]
        public float attach_start
        {
            get { return _attach_start ?? default(float); }
            set { _attach_start = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool attach_startSpecified
        {
            get { return _attach_start != null; }
            // Turning the flag on while unset stores 0.0f, so an explicit zero is written instead
            // of the field being left out.
            set { if (value == (_attach_start == null)) _attach_start = value ? this.attach_start : (float?)null; }
        }
        private bool ShouldSerializeattach_start() { return attach_startSpecified; }
        private void Resetattach_start() { attach_startSpecified = false; }

        private float? _attach_end;
        /// <summary>
        /// Field 6 uses the same four-byte encoding after tag byte 0x35. Nothing here relates it to
        /// attach_start; each value is stored and read on its own.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"attach_end", DataFormat = DataFormat.FixedSize)]
        public float attach_end
        {
            get { return _attach_end ?? default(float); }
            set { _attach_end = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool attach_endSpecified
        {
            get { return _attach_end != null; }
            set { if (value == (_attach_end == null)) _attach_end = value ? this.attach_end : (float?)null; }
        }
        private bool ShouldSerializeattach_end() { return attach_endSpecified; }
        private void Resetattach_end() { attach_endSpecified = false; }

        /// <summary>
        /// Not marked packed, so each element gets its own tag byte 0x3D plus four bytes: three
        /// positions cost 3 × 5 = 15 bytes.
        /// </summary>
        private readonly List<float> _drop_position = new List<float>();
        [ProtoMember(7, Name = @"drop_position", DataFormat = DataFormat.FixedSize)]
        public List<float> drop_position
        {
            get { return _drop_position; }
        }

        /// <summary>
        /// Each Data entry is a nested length-delimited message under field 8. Wire order follows
        /// list order and is kept on read.
        /// </summary>
        private readonly List<CatchStruct.Data> _data = new List<CatchStruct.Data>();
        [ProtoMember(8, Name = @"data", DataFormat = DataFormat.Default)]
        public List<CatchStruct.Data> data
        {
            get { return _data; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CatchStruct")]
    public class CatchStruct : IExtensible
    {
        /// <summary>
        /// Element type of CatchRecord.data, with its own optional fields and extension object.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Data")]
        public class Data : IExtensible
        {
            /// <summary>
            /// time is a four-byte float with its own presence flag, and an absent time reads as
            /// 0.0.
            /// </summary>
            private float? _time;
            [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
            public float time
            {
                get { return _time ?? default(float); }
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

            private int? _hit_sound;
            [ProtoMember(2, IsRequired = false, Name = @"hit_sound", DataFormat = DataFormat.TwosComplement)]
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

            /// <summary>
            /// Not packed, so each effect value is written as a separate tag byte 0x18 followed by
            /// a varint. An empty list writes nothing and reads back as an empty list.
            /// </summary>
            private readonly List<int> _effect = new List<int>();
            [ProtoMember(3, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
            public List<int> effect
            {
                get { return _effect; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// CatchStruct declares no fields of its own; it only scopes Data and keeps unknown fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
