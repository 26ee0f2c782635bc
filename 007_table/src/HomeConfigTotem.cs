/*
 * Declares protobuf messages for a table whose root holds version text, two unsigned header values
 * and a repeated list of records. Each record has four optional signed ints and a repeated list of
 * Attr_inc entries. Attr_inc is nested inside HomeConfigTotemStruct, which otherwise has no
 * fields, and it mixes signed ints with floats written as fixed four-byte values. Every optional
 * scalar keeps presence in a nullable backing field, read through a defaulting getter and toggled
 * through its Specified property. Both lists are filled in place when decoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message; only the numbers 1 to 4 tie its members to the binary data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigTotem")]
    public class HomeConfigTotem : IExtensible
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
            // Acts only on a transition: turning on while null stores the empty string, turning
            // off stores null, and repeating the current state does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Reflection hook; it returns false while _version is null, so the field is left out of
        /// the output.
        /// </summary>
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
            // Turning presence on while absent stores 0.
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
            // Same rule for max_index: on stores 0 and off clears it.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Fixed list; decoding adds each record, in input order, to whatever it already holds.
        /// </summary>
        private readonly List<HomeConfigTotemRecord> _records = new List<HomeConfigTotemRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HomeConfigTotemRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Null until unknown fields are read or an extension is requested with createIfMissing
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A record: four optional ints numbered 1 to 4, followed by the repeated attr_inc entries
    /// under number 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigTotemRecord")]
    public class HomeConfigTotemRecord : IExtensible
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

        private int? _config_id;
        [ProtoMember(2, IsRequired = false, Name = @"config_id", DataFormat = DataFormat.TwosComplement)]
        public int config_id
        {
            get { return _config_id ?? default(int); }
            set { _config_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool config_idSpecified
        {
            get { return _config_id != null; }
            set { if (value == (_config_id == null)) _config_id = value ? this.config_id : (int?)null; }
        }
        private bool ShouldSerializeconfig_id() { return config_idSpecified; }
        private void Resetconfig_id() { config_idSpecified = false; }

        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _limit_id;
        /// <summary>
        /// limit_id is a signed int encoded as a varint, taking one byte for 0 to 127 and ten bytes
        /// for any negative value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"limit_id", DataFormat = DataFormat.TwosComplement)]
        public int limit_id
        {
            get { return _limit_id ?? default(int); }
            set { _limit_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool limit_idSpecified
        {
            get { return _limit_id != null; }
            // Does nothing unless presence changes; on stores 0 and off discards the id.
            set { if (value == (_limit_id == null)) _limit_id = value ? this.limit_id : (int?)null; }
        }
        private bool ShouldSerializelimit_id() { return limit_idSpecified; }
        private void Resetlimit_id() { limit_idSpecified = false; }

        /// <summary>
        /// The element type is nested in HomeConfigTotemStruct; the binary form records only field
        /// numbers, so the nesting does not appear on the wire.
        /// </summary>
        private readonly List<HomeConfigTotemStruct.Attr_inc> _attr_inc = new List<HomeConfigTotemStruct.Attr_inc>();
        /// <summary>
        /// Each element is written as its own length-delimited entry under number 5, in list order;
        /// an empty list writes nothing.
        /// </summary>
        [ProtoMember(5, Name = @"attr_inc", DataFormat = DataFormat.Default)]
        public List<HomeConfigTotemStruct.Attr_inc> attr_inc
        {
            // Getter-only and never null; the deserializer appends decoded entries here, so
            // callers add to it rather than assign a new list.
            get { return _attr_inc; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields of its own and only encloses the nested Attr_inc type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeConfigTotemStruct")]
    public class HomeConfigTotemStruct : IExtensible
    {
        /// <summary>
        /// Entry of a record's attr_inc list with five optional members: type, two floats, then
        /// target_type and target_value.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Attr_inc")]
        public class Attr_inc : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                // Absent reads as 0, like an explicit type of 0.
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Switching presence on while absent stores 0; switching off clears it.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private float? _value;
            /// <summary>
            /// FixedSize stores the float as four bytes whatever its value, so 0.5 and 1e30 cost
            /// the same.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
            public float value
            {
                // Reads 0f when absent.
                get { return _value ?? default(float); }
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Inside this setter the bare value is the bool being assigned, while this.value
                // is the float property. So turning presence on while absent stores 0f, and
                // turning it off stores null.
                set { if (value == (_value == null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private float? _scale;
            /// <summary>
            /// Also a fixed four-byte float; because it is optional, a scale that was never set is
            /// omitted and reads back as 0, not 1.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"scale", DataFormat = DataFormat.FixedSize)]
            public float scale
            {
                get { return _scale ?? default(float); }
                set { _scale = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool scaleSpecified
            {
                get { return _scale != null; }
                // Same transition rule: on stores 0f and off stores null.
                set { if (value == (_scale == null)) _scale = value ? this.scale : (float?)null; }
            }
            private bool ShouldSerializescale() { return scaleSpecified; }
            private void Resetscale() { scaleSpecified = false; }

            private int? _target_type;
            [ProtoMember(4, IsRequired = false, Name = @"target_type", DataFormat = DataFormat.TwosComplement)]
            public int target_type
            {
                get { return _target_type ?? default(int); }
                set { _target_type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool target_typeSpecified
            {
                get { return _target_type != null; }
                // On stores 0 while absent; switching presence on never overwrites a target_type
                // that is already present.
                set { if (value == (_target_type == null)) _target_type = value ? this.target_type : (int?)null; }
            }
            private bool ShouldSerializetarget_type() { return target_typeSpecified; }
            private void Resettarget_type() { target_typeSpecified = false; }

            private int? _target_value;
            /// <summary>
            /// Signed varint like type; negative values take ten bytes.
            /// </summary>
            [ProtoMember(5, IsRequired = false, Name = @"target_value", DataFormat = DataFormat.TwosComplement)]
            public int target_value
            {
                get { return _target_value ?? default(int); }
                set { _target_value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool target_valueSpecified
            {
                get { return _target_value != null; }
                // On stores 0 and off clears it; repeating the current state changes nothing.
                set { if (value == (_target_value == null)) _target_value = value ? this.target_value : (int?)null; }
            }
            private bool ShouldSerializetarget_value() { return target_valueSpecified; }
            private void Resettarget_value() { target_valueSpecified = false; }

            /// <summary>
            /// Keeps unknown fields for this entry alone, so each list element carries its own.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension holder for the outer message, separate from the nested Attr_inc's.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
