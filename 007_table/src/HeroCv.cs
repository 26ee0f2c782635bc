/*
 * Defines protobuf-net message types for a table: HeroCv holds header fields and a repeated list
 * of HeroCvRecord rows, and each row in turn holds a repeated list of HeroCvStruct.Sfx entries.
 * HeroCvStruct carries no data itself; it only scopes the nested Sfx type. Every scalar uses a
 * nullable backing field with a Specified property and a ShouldSerialize method, so a field is
 * written only when present and a present zero or empty string is still written. Each level keeps
 * its own extension object, so unknown fields are preserved per message rather than shared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroCv")]
    public class HeroCv : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string when absent; callers that must tell "absent" from "empty"
            // check versionSpecified, because assigning null also makes the field absent again.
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
            // An absent serialize_type reads as 0, the same as an explicit 0; only
            // serialize_typeSpecified distinguishes them, and only the explicit 0 is written.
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
            // Acts only on a change of presence: enabling it on an absent field stores 0, and
            // disabling it drops the stored value.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Get-only and readonly, so the list instance never changes. Deserializing into an
        /// existing HeroCv appends the incoming tag-4 rows after any rows already held.
        /// </summary>
        private readonly List<HeroCvRecord> _records = new List<HeroCvRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroCvRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroCvRecord")]
    public partial class HeroCvRecord : IExtensible
    {
        /// <summary>
        /// The row fields follow the same pattern. A record_key never assigned reads as 0 and is
        /// skipped on write, while one assigned 0 is written.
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
            // For example, with _id null, setting idSpecified true stores 0. If id is later 42,
            // setting it true again keeps 42, and setting it false resets the field to absent.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _index;
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private string _ev;
        [ProtoMember(4, IsRequired = false, Name = @"ev", DataFormat = DataFormat.Default)]
        public string ev
        {
            // An absent ev and an empty ev both read as an empty string; only evSpecified tells
            // them apart, and only the empty one is written.
            get { return _ev ?? ""; }
            set { _ev = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool evSpecified
        {
            get { return _ev != null; }
            set { if (value == (_ev == null)) _ev = value ? this.ev : (string)null; }
        }
        private bool ShouldSerializeev() { return evSpecified; }
        private void Resetev() { evSpecified = false; }

        private int? _priority;
        [ProtoMember(5, IsRequired = false, Name = @"priority", DataFormat = DataFormat.TwosComplement)]
        public int priority
        {
            // A negative priority is encoded as a ten-byte varint because the format is
            // TwosComplement, not zigzag.
            get { return _priority ?? default(int); }
            set { _priority = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prioritySpecified
        {
            get { return _priority != null; }
            set { if (value == (_priority == null)) _priority = value ? this.priority : (int?)null; }
        }
        private bool ShouldSerializepriority() { return prioritySpecified; }
        private void Resetpriority() { prioritySpecified = false; }

        /// <summary>
        /// Each entry is written as its own length-delimited Sfx sub-message under tag 6, in list
        /// order. Duplicate entries are kept, and an empty list emits nothing.
        /// </summary>
        private readonly List<HeroCvStruct.Sfx> _sfx = new List<HeroCvStruct.Sfx>();
        [ProtoMember(6, Name = @"sfx", DataFormat = DataFormat.Default)]
        public List<HeroCvStruct.Sfx> sfx
        {
            get { return _sfx; }
        }

        /// <summary>
        /// Holds unknown fields of this row only; the nested Sfx entries keep theirs separately.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroCvStruct")]
    public class HeroCvStruct : IExtensible
    {
        /// <summary>
        /// A nested message type referenced from HeroCvRecord.sfx, with its own tags 1 and 2 that
        /// are independent of the record's numbering.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Sfx")]
        public class Sfx : IExtensible
        {
            private int? _weight;
            [ProtoMember(1, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
            public int weight
            {
                // An absent weight reads as 0, the same as an explicit 0; only weightSpecified
                // tells them apart.
                get { return _weight ?? default(int); }
                set { _weight = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool weightSpecified
            {
                get { return _weight != null; }
                set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; }
            }
            private bool ShouldSerializeweight() { return weightSpecified; }
            private void Resetweight() { weightSpecified = false; }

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
                // Same presence toggle: true on an absent id stores 0, false clears it, and a
                // repeated state keeps the current value.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer HeroCvStruct has no fields, so anything decoded into it goes to this extension
        /// holder.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
