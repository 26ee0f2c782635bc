/*
 * Defines protobuf-net message types for a table: HeroBubbles holds header fields and a repeated
 * list of HeroBubblesRecord rows, and HeroBubblesStruct is empty. Each scalar sits in a nullable
 * backing field, so "never set" stays distinct from "set to the default". The public getter hides
 * that by returning the default, while the matching Specified property, ShouldSerialize method and
 * Reset method read and control presence. protobuf-net checks ShouldSerialize before writing, so
 * only present fields are emitted. Fields read from the wire under undeclared tags are kept in the
 * extension object and survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroBubbles")]
    public class HeroBubbles : IExtensible
    {
        /// <summary>
        /// A null here means absent, either missing from the data or never assigned; the getter
        /// returns an empty string in both cases, so only versionSpecified tells them apart.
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
            // Acts only when the requested presence differs from the current one. Turning it on
            // for an absent field stores the getter's default (an empty string here), turning it
            // off discards the value, and repeating the current state leaves the value untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this by naming convention before writing tag 1, so an absent version
        /// is omitted rather than written as an empty string.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so 300 takes two bytes. Tag 2, not the
        /// property name, identifies the field in stored data, so renumbering breaks existing data.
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
        /// Nothing in this class ties max_index to records.Count; each is read and written on its
        /// own.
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
        /// The list is readonly and has no setter, so callers add and remove rows in place. On
        /// read, protobuf-net appends each tag-4 entry in wire order, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<HeroBubblesRecord> _records = new List<HeroBubblesRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroBubblesRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// A lazily created holder for fields with undeclared tags; Extensible.GetExtensionObject
        /// allocates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroBubblesRecord")]
    public class HeroBubblesRecord : IExtensible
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

        private int? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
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
            // For example, with _index null, setting indexSpecified to true stores 0. If index is
            // later 7, setting it true again keeps 7, and setting it false clears the field back
            // to null.
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private int? _bubble_type;
        [ProtoMember(3, IsRequired = false, Name = @"bubble_type", DataFormat = DataFormat.TwosComplement)]
        public int bubble_type
        {
            // With TwosComplement a negative int such as -1 is sign-extended and takes ten bytes
            // on the wire instead of being zigzag-encoded.
            get { return _bubble_type ?? default(int); }
            set { _bubble_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bubble_typeSpecified
        {
            get { return _bubble_type != null; }
            set { if (value == (_bubble_type == null)) _bubble_type = value ? this.bubble_type : (int?)null; }
        }
        private bool ShouldSerializebubble_type() { return bubble_typeSpecified; }
        private void Resetbubble_type() { bubble_typeSpecified = false; }

        private int? _event_bubble;
        [ProtoMember(4, IsRequired = false, Name = @"event_bubble", DataFormat = DataFormat.TwosComplement)]
        public int event_bubble
        {
            get { return _event_bubble ?? default(int); }
            set { _event_bubble = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool event_bubbleSpecified
        {
            get { return _event_bubble != null; }
            set { if (value == (_event_bubble == null)) _event_bubble = value ? this.event_bubble : (int?)null; }
        }
        private bool ShouldSerializeevent_bubble() { return event_bubbleSpecified; }
        private void Resetevent_bubble() { event_bubbleSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own, so everything read into it lands in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroBubblesStruct")]
    public class HeroBubblesStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
