/*
 * Defines protobuf-net contracts for a ChargeTimer table. The root message holds version,
 * serialize_type and max_index header fields and a repeated list of ChargeTimerRecord rows. Each
 * row has a record_key, an id and a repeated list of ChargeTimerStruct.Data entries. Each Data
 * entry holds four optional ints: charging_effect, charged_effect, charging_sound and
 * charged_sound. Every optional scalar tracks presence through a nullable backing field with
 * Specified, ShouldSerialize and Reset members, and every message keeps unknown wire fields
 * through IExtensible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"ChargeTimer")]
    public class ChargeTimer : IExtensible
    {
        /// <summary>
        /// Null while unset, and the getter substitutes "". Setting null through the property
        /// clears presence again.
        /// </summary>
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
            // Example: with _version null, setting versionSpecified true stores "", and field 1 is
            // then written as tag byte 0x0A with length 0. Setting it false later restores null,
            // so field 1 is skipped.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Reset clears through versionSpecified, so it follows the same presence rule as the
        /// setter.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Encoded as a varint under tag byte 0x10. A 0 takes one byte but is written only when the
        /// field is present.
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

        /// <summary>
        /// When unset, max_index reads as 0, and no code here links it to records.Count.
        /// </summary>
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
        /// Readonly with no setter, so the serializer adds to this list, and a merge into a filled
        /// instance appends rows.
        /// </summary>
        private readonly List<ChargeTimerRecord> _records = new List<ChargeTimerRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ChargeTimerRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true; until then it
        /// stays null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row, in which record_key and id are independent optional ints, each 0 when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChargeTimerRecord")]
    public class ChargeTimerRecord : IExtensible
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
        /// Field 3 is a repeated nested message. Each Data entry is a separate length-delimited
        /// item under tag byte 0x1A, in list order.
        /// </summary>
        private readonly List<ChargeTimerStruct.Data> _data = new List<ChargeTimerStruct.Data>();
        [ProtoMember(3, Name = @"data", DataFormat = DataFormat.Default)]
        public List<ChargeTimerStruct.Data> data
        {
            get { return _data; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ChargeTimerStruct")]
    public class ChargeTimerStruct : IExtensible
    {
        /// <summary>
        /// Four optional ints at fields 1 to 4, each reading as 0 when absent. The Specified flags
        /// are the only way to tell a missing effect or sound from a stored 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Data")]
        public class Data : IExtensible
        {
            private int? _charging_effect;
            [ProtoMember(1, IsRequired = false, Name = @"charging_effect", DataFormat = DataFormat.TwosComplement)]
            public int charging_effect
            {
                get { return _charging_effect ?? default(int); }
                set { _charging_effect = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool charging_effectSpecified
            {
                get { return _charging_effect != null; }
                // Only a change of presence takes effect, and turning it on while unset stores 0,
                // which is then written.
                set { if (value == (_charging_effect == null)) _charging_effect = value ? this.charging_effect : (int?)null; }
            }
            private bool ShouldSerializecharging_effect() { return charging_effectSpecified; }
            private void Resetcharging_effect() { charging_effectSpecified = false; }

            private int? _charged_effect;
            [ProtoMember(2, IsRequired = false, Name = @"charged_effect", DataFormat = DataFormat.TwosComplement)]
            public int charged_effect
            {
                get { return _charged_effect ?? default(int); }
                set { _charged_effect = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool charged_effectSpecified
            {
                get { return _charged_effect != null; }
                set { if (value == (_charged_effect == null)) _charged_effect = value ? this.charged_effect : (int?)null; }
            }
            private bool ShouldSerializecharged_effect() { return charged_effectSpecified; }
            private void Resetcharged_effect() { charged_effectSpecified = false; }

            /// <summary>
            /// Field 3 as a varint uses tag byte 0x18, and a negative value would take ten bytes.
            /// </summary>
            private int? _charging_sound;
            [ProtoMember(3, IsRequired = false, Name = @"charging_sound", DataFormat = DataFormat.TwosComplement)]
            public int charging_sound
            {
                get { return _charging_sound ?? default(int); }
                set { _charging_sound = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool charging_soundSpecified
            {
                get { return _charging_sound != null; }
                set { if (value == (_charging_sound == null)) _charging_sound = value ? this.charging_sound : (int?)null; }
            }
            private bool ShouldSerializecharging_sound() { return charging_soundSpecified; }
            private void Resetcharging_sound() { charging_soundSpecified = false; }

            /// <summary>
            /// Field 4 uses tag byte 0x20, with the same presence and default rules as the other
            /// three.
            /// </summary>
            private int? _charged_sound;
            [ProtoMember(4, IsRequired = false, Name = @"charged_sound", DataFormat = DataFormat.TwosComplement)]
            public int charged_sound
            {
                get { return _charged_sound ?? default(int); }
                set { _charged_sound = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool charged_soundSpecified
            {
                get { return _charged_sound != null; }
                set { if (value == (_charged_sound == null)) _charged_sound = value ? this.charged_sound : (int?)null; }
            }
            private bool ShouldSerializecharged_sound() { return charged_soundSpecified; }
            private void Resetcharged_sound() { charged_soundSpecified = false; }

            /// <summary>
            /// Keeps fields with undeclared tags that were read into this entry, so they are
            /// written back.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// ChargeTimerStruct declares no fields; it scopes Data and keeps unknown fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
