/*
 * Defines the protobuf-net contract for an event table: a container with optional header fields
 * and a list of rows. Each row holds optional integers, an optional string, an optional float and
 * an unpacked list of integers. Optional scalars track presence with nullable fields read through
 * defaulting getters, Specified properties and the ShouldSerialize and Reset naming convention the
 * serializer looks for. A trailing struct type has no fields and only holds unknown data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header fields 1 to 3 and records at 4 follow the same layout as the other containers, so the
    /// numbers must stay fixed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventBubbles")]
    public class EventBubbles : IExtensible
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
            // Has no effect when the requested state already holds; otherwise true stores the
            // getter's fallback and false clears to null.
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
        /// There is no setter, so the reader and callers fill this list in place. Reading the same
        /// bytes twice into one instance leaves each row in it twice.
        /// </summary>
        private readonly List<EventBubblesRecord> _records = new List<EventBubblesRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EventBubblesRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A row. Every scalar is optional, so a decoded row with a missing field reads 0 or empty for
    /// it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventBubblesRecord")]
    public class EventBubblesRecord : IExtensible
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
        /// An absent value reads as empty through the getter; evSpecified tells whether the string
        /// was actually present.
        /// </summary>
        private string _ev;
        [ProtoMember(3, IsRequired = false, Name = @"ev", DataFormat = DataFormat.Default)]
        public string ev
        {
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

        /// <summary>
        /// Stored as four fixed bytes. No range is checked here, so any float value is stored and
        /// written as given.
        /// </summary>
        private float? _prob;
        [ProtoMember(4, IsRequired = false, Name = @"prob", DataFormat = DataFormat.FixedSize)]
        public float prob
        {
            get { return _prob ?? default(float); }
            set { _prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool probSpecified
        {
            get { return _prob != null; }
            // Example: with _prob null, setting probSpecified to true stores 0f, and the row then
            // writes an explicit zero for field 4.
            set { if (value == (_prob == null)) _prob = value ? this.prob : (float?)null; }
        }
        private bool ShouldSerializeprob() { return probSpecified; }
        private void Resetprob() { probSpecified = false; }

        /// <summary>
        /// Unpacked: each element gets its own tag and varint. An empty list writes nothing and
        /// reads back empty, never null.
        /// </summary>
        private readonly List<int> _rnd_bubble_list = new List<int>();
        [ProtoMember(5, Name = @"rnd_bubble_list", DataFormat = DataFormat.TwosComplement)]
        public List<int> rnd_bubble_list
        {
            get { return _rnd_bubble_list; }
        }

        /// <summary>
        /// An absent value reads as 0 and looks the same as an explicit 0 unless
        /// trigger_countSpecified is checked.
        /// </summary>
        private int? _trigger_count;
        [ProtoMember(6, IsRequired = false, Name = @"trigger_count", DataFormat = DataFormat.TwosComplement)]
        public int trigger_count
        {
            get { return _trigger_count ?? default(int); }
            set { _trigger_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool trigger_countSpecified
        {
            get { return _trigger_count != null; }
            // Only a change of state is applied, as with the other optional fields.
            set { if (value == (_trigger_count == null)) _trigger_count = value ? this.trigger_count : (int?)null; }
        }
        private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
        private void Resettrigger_count() { trigger_countSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields in each row are held here and written back on the next serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields; apart from its extension holder it carries nothing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventBubblesStruct")]
    public class EventBubblesStruct : IExtensible
    {
        /// <summary>
        /// Created on the first request made with createIfMissing true; until then it stays null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
