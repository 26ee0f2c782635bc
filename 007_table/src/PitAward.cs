/*
 * Defines protobuf-net contracts for a pit award table. PitAward carries a version string,
 * serialize_type, max_index and a repeated list of PitAwardRecord. Each record holds an int key, a
 * repeated list of PitAwardStruct.Awards entries (cnt, id and type) and three int amounts named
 * diamond, gold and pit_coin. Each scalar is a nullable field whose Specified, ShouldSerialize and
 * Reset members let the serializers write only fields that were set, while the getters fall back
 * to 0 or "". Lists are readonly and filled in place on read, and every message keeps unknown
 * fields in its own extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"PitAward")]
    public class PitAward : IExtensible
    {
        /// <summary>
        /// Null until assigned or read from the wire. An empty string assigned explicitly still
        /// counts as present and is written.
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
            // Only a change of presence takes effect. Setting true on a null version stores "",
            // and setting false on a present one nulls it.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Tag 2 is an unsigned varint. When unset it is left out and reads back as 0.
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
        /// Unsigned, so the value cannot be negative. Values up to uint.MaxValue take at most five
        /// varint bytes.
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
        /// The list is never null. Reading into an instance appends PitAwardRecord entries after
        /// any already present.
        /// </summary>
        private readonly List<PitAwardRecord> _records = new List<PitAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PitAwardRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PitAwardRecord")]
    public class PitAwardRecord : IExtensible
    {
        /// <summary>
        /// A key of 0 from the getter may mean unset, so record_keySpecified is the only presence
        /// test.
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

        /// <summary>
        /// Zero or more Awards entries under tag 2, kept in the order read or added. Entries with
        /// the same id are all kept, because nothing here merges or checks them.
        /// </summary>
        private readonly List<PitAwardStruct.Awards> _awards = new List<PitAwardStruct.Awards>();
        [ProtoMember(2, Name = @"awards", DataFormat = DataFormat.Default)]
        public List<PitAwardStruct.Awards> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// diamond, gold and pit_coin are signed ints, and no setter here checks their range. A
        /// negative amount is stored and written as a ten-byte varint. Unset amounts read as 0 and
        /// are left off the wire.
        /// </summary>
        private int? _diamond;
        [ProtoMember(3, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond ?? default(int); }
            set { _diamond = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool diamondSpecified
        {
            get { return _diamond != null; }
            set { if (value == (_diamond == null)) _diamond = value ? this.diamond : (int?)null; }
        }
        private bool ShouldSerializediamond() { return diamondSpecified; }
        private void Resetdiamond() { diamondSpecified = false; }

        private int? _gold;
        /// <summary>
        /// Each amount tracks its own presence, so setting gold leaves diamondSpecified and
        /// pit_coinSpecified unchanged.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold ?? default(int); }
            set { _gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool goldSpecified
        {
            get { return _gold != null; }
            set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
        }
        private bool ShouldSerializegold() { return goldSpecified; }
        private void Resetgold() { goldSpecified = false; }

        private int? _pit_coin;
        [ProtoMember(5, IsRequired = false, Name = @"pit_coin", DataFormat = DataFormat.TwosComplement)]
        public int pit_coin
        {
            get { return _pit_coin ?? default(int); }
            set { _pit_coin = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pit_coinSpecified
        {
            get { return _pit_coin != null; }
            // Setting pit_coinSpecified to false removes pit_coin from the output without touching
            // the other two amounts.
            set { if (value == (_pit_coin == null)) _pit_coin = value ? this.pit_coin : (int?)null; }
        }
        private bool ShouldSerializepit_coin() { return pit_coinSpecified; }
        private void Resetpit_coin() { pit_coinSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no data of its own and only scopes the Awards type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PitAwardStruct")]
    public class PitAwardStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Awards")]
        public class Awards : IExtensible
        {
            /// <summary>
            /// cnt, id and type are plain ints, and this class applies no link between them. Each
            /// may be unset on its own, in which case it reads 0.
            /// </summary>
            private int? _cnt;
            [ProtoMember(1, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
            public int cnt
            {
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                // Setting cntSpecified to true on an unset cnt stores 0, so an explicit zero count
                // is then written rather than omitted.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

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
            /// This type is an int, whereas Component.type in the motions table is a string.
            /// </summary>
            private int? _type;
            [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            /// <summary>
            /// Tags this contract does not know, read into an Awards entry, are held here and
            /// written back with it.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
