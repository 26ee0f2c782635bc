/*
 * Defines a protobuf-net table message whose header fields version, serialize_type and max_index
 * are followed by a list of VipAdditionRecord rows. Each row has a key, several text fields, a
 * sort_id and a nested list of Vip entries holding cnt and show. Every optional scalar keeps a
 * nullable backing field, and its Specified property and private ShouldSerialize and Reset methods
 * let protobuf-net write a field only when it was assigned. Lists are created once and exposed
 * read-only, so the serializer fills them in place. Each message type keeps an extension object
 * for unknown tags, which lets data with extra fields pass through a read and write unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"VipAddition")]
    public class VipAddition : IExtensible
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
            // Changes state only on a real flip: on an unset version, true stores the empty-string
            // default so an empty tag 1 gets written; false on a set version drops it back to
            // null; any other call leaves the field as it is.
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
        /// Readonly list filled in place on deserialization; reading into a table that already
        /// holds rows appends to them.
        /// </summary>
        private readonly List<VipAdditionRecord> _records = new List<VipAdditionRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<VipAdditionRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row combining a key, three optional strings, a sort_id and a list of nested Vip entries,
    /// each written only when assigned.
    /// </summary>
    [Serializable, ProtoContract(Name = @"VipAdditionRecord")]
    public class VipAdditionRecord : IExtensible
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

        private string _btn_text;
        [ProtoMember(2, IsRequired = false, Name = @"btn_text", DataFormat = DataFormat.Default)]
        public string btn_text
        {
            get { return _btn_text ?? ""; }
            set { _btn_text = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool btn_textSpecified
        {
            get { return _btn_text != null; }
            set { if (value == (_btn_text == null)) _btn_text = value ? this.btn_text : (string)null; }
        }
        private bool ShouldSerializebtn_text() { return btn_textSpecified; }
        private void Resetbtn_text() { btn_textSpecified = false; }

        private string _desc;
        [ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc ?? ""; }
            set { _desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private int? _sort_id;
        [ProtoMember(4, IsRequired = false, Name = @"sort_id", DataFormat = DataFormat.TwosComplement)]
        public int sort_id
        {
            // Unset reads as 0; nothing here orders records by this value, and the records list
            // keeps the order in which entries were read or added.
            get { return _sort_id ?? default(int); }
            set { _sort_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sort_idSpecified
        {
            get { return _sort_id != null; }
            set { if (value == (_sort_id == null)) _sort_id = value ? this.sort_id : (int?)null; }
        }
        private bool ShouldSerializesort_id() { return sort_idSpecified; }
        private void Resetsort_id() { sort_idSpecified = false; }

        private string _title_text;
        [ProtoMember(5, IsRequired = false, Name = @"title_text", DataFormat = DataFormat.Default)]
        public string title_text
        {
            get { return _title_text ?? ""; }
            set { _title_text = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool title_textSpecified
        {
            get { return _title_text != null; }
            set { if (value == (_title_text == null)) _title_text = value ? this.title_text : (string)null; }
        }
        private bool ShouldSerializetitle_text() { return title_textSpecified; }
        private void Resettitle_text() { title_textSpecified = false; }

        /// <summary>
        /// Entries are serialized as embedded Vip messages under tag 6 in list order; the list is
        /// created with the record and never replaced, so deserializing into an existing record
        /// appends.
        /// </summary>
        private readonly List<VipAdditionStruct.Vip> _vip = new List<VipAdditionStruct.Vip>();
        [ProtoMember(6, Name = @"vip", DataFormat = DataFormat.Default)]
        public List<VipAdditionStruct.Vip> vip
        {
            get { return _vip; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no fields of its own and serves as the enclosing type for Vip; serialized alone it
    /// writes only whatever unknown fields its extension object holds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"VipAdditionStruct")]
    public class VipAdditionStruct : IExtensible
    {
        /// <summary>
        /// Nested message used by VipAdditionRecord.vip; both of its fields are optional ints that
        /// read as 0 when absent.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Vip")]
        public class Vip : IExtensible
        {
            private int? _cnt;
            [ProtoMember(1, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
            public int cnt
            {
                // Reads as 0 when unset, identical to an explicit 0; cntSpecified is the only way
                // to tell them apart.
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                // Example: on a Vip whose cnt was never set, cntSpecified = true stores 0 and tag
                // 1 is then written; after cnt = 3, cntSpecified = false nulls it and the getter
                // again returns 0.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            /// <summary>
            /// protobuf-net calls this by name before writing tag 1, so a Vip with no cnt assigned
            /// omits the field rather than writing 0.
            /// </summary>
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private int? _show;
            [ProtoMember(2, IsRequired = false, Name = @"show", DataFormat = DataFormat.TwosComplement)]
            public int show
            {
                // Typed as int, not bool, so values other than 0 and 1 are stored and serialized
                // unchanged.
                get { return _show ?? default(int); }
                set { _show = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool showSpecified
            {
                get { return _show != null; }
                set { if (value == (_show == null)) _show = value ? this.show : (int?)null; }
            }
            private bool ShouldSerializeshow() { return showSpecified; }
            private void Resetshow() { showSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Each Vip keeps its own unknown-field store, created on first request with
            /// createIfMissing true, so extra tags inside one list entry stay with that entry.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The outer type's store is separate from the nested Vip's store and holds only tags read
        /// for a VipAdditionStruct message itself.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
