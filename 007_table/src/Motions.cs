/*
 * Defines protobuf-net contracts for a motions table. Motions holds a version string, two unsigned
 * counters and a repeated list of MotionsRecord. Each record carries a key, a clip string, an int
 * phase, a float time, a wrap_mode string and a repeated list of MotionsStruct.Component entries.
 * Every scalar sits in a nullable backing field, so an absent field and one holding its default
 * value stay distinguishable. The paired Specified, ShouldSerialize and Reset members expose that
 * presence to protobuf-net, XmlSerializer and designers. Lists are created once and filled in
 * place on read, and each message keeps unknown wire fields through IExtensible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"Motions")]
    public class Motions : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was cleared. The getter then reports an empty
        /// string, so a caller cannot tell absence from an explicit "" without versionSpecified.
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
            // Changes state only when the request differs from the current presence. True on a
            // null field stores the getter's fallback, so the field becomes present holding "" and
            // is then written. False on a present field nulls it. Any other combination is a
            // no-op, so an existing value is never overwritten.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// The serializers and the component model find the ShouldSerializeX and ResetX pair by
        /// name, so these private methods are used without callers in this file. The text after
        /// each prefix must stay equal to the property name. Reset reuses the Specified setter, so
        /// it clears the field to null.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Tag 2 is written as an unsigned varint of at most five bytes. When the field is null it
        /// is left out of the output and reads back as 0.
        /// </summary>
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
            // As with serialize_type, an absent max_index and an explicit 0 both read as 0 here;
            // only max_indexSpecified tells them apart.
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
        /// Readonly and exposed without a setter, so the list always exists and starts empty.
        /// Deserialization adds records to this same instance, so reading into an object that
        /// already holds records appends rather than replaces. Tag 4 carries one entry per record,
        /// in list order.
        /// </summary>
        private readonly List<MotionsRecord> _records = new List<MotionsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MotionsRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// This extension store is created lazily and holds fields whose tags this contract does
        /// not declare, so they survive a read-then-write round trip. With createIfMissing false,
        /// the call hands back whatever is stored, which stays null until something was kept.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the motions table. Presence is tracked per field, so a record may carry any
    /// subset of its scalars.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MotionsRecord")]
    public class MotionsRecord : IExtensible
    {
        /// <summary>
        /// record_key is signed, and under TwosComplement a negative key is written as a plain
        /// varint that takes ten bytes.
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

        private string _clip;
        /// <summary>
        /// clip and wrap_mode are stored exactly as assigned; only their getters turn an unset
        /// value into "".
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"clip", DataFormat = DataFormat.Default)]
        public string clip
        {
            get { return _clip ?? ""; }
            set { _clip = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool clipSpecified
        {
            get { return _clip != null; }
            set { if (value == (_clip == null)) _clip = value ? this.clip : (string)null; }
        }
        private bool ShouldSerializeclip() { return clipSpecified; }
        private void Resetclip() { clipSpecified = false; }

        /// <summary>
        /// Nested Component messages go under tag 3 in list order. An empty list writes nothing and
        /// reads back as an empty list, not null.
        /// </summary>
        private readonly List<MotionsStruct.Component> _component = new List<MotionsStruct.Component>();
        [ProtoMember(3, Name = @"component", DataFormat = DataFormat.Default)]
        public List<MotionsStruct.Component> component
        {
            get { return _component; }
        }

        /// <summary>
        /// This phase is an int, unlike the string phase in PhaseStruct.Timepoint; the two share
        /// only a name.
        /// </summary>
        private int? _phase;
        [ProtoMember(4, IsRequired = false, Name = @"phase", DataFormat = DataFormat.TwosComplement)]
        public int phase
        {
            get { return _phase ?? default(int); }
            set { _phase = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool phaseSpecified
        {
            get { return _phase != null; }
            set { if (value == (_phase == null)) _phase = value ? this.phase : (int?)null; }
        }
        private bool ShouldSerializephase() { return phaseSpecified; }
        private void Resetphase() { phaseSpecified = false; }

        private float? _time;
        /// <summary>
        /// FixedSize stores the float as four raw bytes, so any value, including NaN or negative
        /// zero, round-trips bit for bit. An unset time reads as 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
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

        private string _wrap_mode;
        [ProtoMember(6, IsRequired = false, Name = @"wrap_mode", DataFormat = DataFormat.Default)]
        public string wrap_mode
        {
            get { return _wrap_mode ?? ""; }
            set { _wrap_mode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wrap_modeSpecified
        {
            get { return _wrap_mode != null; }
            set { if (value == (_wrap_mode == null)) _wrap_mode = value ? this.wrap_mode : (string)null; }
        }
        private bool ShouldSerializewrap_mode() { return wrap_modeSpecified; }
        private void Resetwrap_mode() { wrap_modeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// MotionsStruct has no fields of its own and only scopes the Component type that
    /// MotionsRecord.component uses. Its extension slot still keeps unknown fields if it is read as
    /// a message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MotionsStruct")]
    public class MotionsStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Component")]
        public class Component : IExtensible
        {
            /// <summary>
            /// res_id and type follow the same presence pattern as the outer fields, returning 0
            /// and "" when unset.
            /// </summary>
            private int? _res_id;
            [ProtoMember(1, IsRequired = false, Name = @"res_id", DataFormat = DataFormat.TwosComplement)]
            public int res_id
            {
                get { return _res_id ?? default(int); }
                set { _res_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool res_idSpecified
            {
                get { return _res_id != null; }
                set { if (value == (_res_id == null)) _res_id = value ? this.res_id : (int?)null; }
            }
            private bool ShouldSerializeres_id() { return res_idSpecified; }
            private void Resetres_id() { res_idSpecified = false; }

            private string _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
            public string type
            {
                get { return _type ?? ""; }
                set { _type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
