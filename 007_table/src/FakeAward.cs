/*
 * Defines protobuf-net contracts for a table: FakeAward carries optional version, serialize_type
 * and max_index header fields plus a repeated list of FakeAwardRecord rows. Each row holds a
 * record_key, an id and a list of FakeAwardStruct.Fake_award entries, and each entry holds six
 * optional ints. Every optional scalar keeps a nullable backing field, so null means the field is
 * absent on the wire, and the public getter substitutes a default. Paired Specified properties and
 * ShouldSerialize and Reset methods expose and control that absent state. Each type also keeps an
 * extension object for unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message; protobuf-net matches members by the tag numbers in ProtoMember, so tags 1
    /// to 4 must stay fixed for existing data to keep reading correctly.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FakeAward")]
    public class FakeAward : IExtensible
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
            // Changes state only when the request differs from the current state. With _version
            // null, setting true stores this.version, which is then "", so the field becomes
            // present and empty. With a value stored, setting false nulls it. Any other call does
            // nothing and keeps the existing text.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Looked up by name by serializers that honour the ShouldSerialize pattern, so an unset
        /// version is skipped on output.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Returns 0 when the field is absent, so a stored 0 and a missing value look the same
            // here; serialize_typeSpecified tells them apart.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Example: on a fresh object, setting this to true stores 0 and makes the field
            // present, so 0 is written out; setting it to false afterwards clears it back to null.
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
        /// Created once and never replaced, since there is no setter; deserialization adds items
        /// into this list, so reading into an object that already has records appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly List<FakeAwardRecord> _records = new List<FakeAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<FakeAwardRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read from the stream whose tags this contract does not declare, so they can
        /// be written back out; stays null until something asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store only when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table; record_key and id are separate optional fields, with no check here
    /// that they agree or are unique.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FakeAwardRecord")]
    public class FakeAwardRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Negative values are legal in the int; with TwosComplement a negative number is
            // written as a ten-byte varint.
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
        /// Read-only like records and filled in place during deserialization, so it is empty rather
        /// than null when no entries were present.
        /// </summary>
        private readonly List<FakeAwardStruct.Fake_award> _fake_award = new List<FakeAwardStruct.Fake_award>();
        [ProtoMember(3, Name = @"fake_award", DataFormat = DataFormat.Default)]
        public List<FakeAwardStruct.Fake_award> fake_award
        {
            get { return _fake_award; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own and serves as the enclosing type for Fake_award; as a message
    /// it carries only its extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FakeAwardStruct")]
    public class FakeAwardStruct : IExtensible
    {
        /// <summary>
        /// Entry inside a record's fake_award list; all six fields are optional ints, and the
        /// Specified properties show which ones the input actually contained.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Fake_award")]
        public class Fake_award : IExtensible
        {
            private int? _db_index;
            [ProtoMember(1, IsRequired = false, Name = @"db_index", DataFormat = DataFormat.TwosComplement)]
            public int db_index
            {
                get { return _db_index ?? default(int); }
                set { _db_index = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool db_indexSpecified
            {
                get { return _db_index != null; }
                // Example: after db_index = 5, db_indexSpecified is true; setting it false drops
                // the 5 and the getter returns 0; setting it true again stores 0, not 5.
                set { if (value == (_db_index == null)) _db_index = value ? this.db_index : (int?)null; }
            }
            private bool ShouldSerializedb_index() { return db_indexSpecified; }
            private void Resetdb_index() { db_indexSpecified = false; }

            private int? _initial_prob;
            [ProtoMember(2, IsRequired = false, Name = @"initial_prob", DataFormat = DataFormat.TwosComplement)]
            public int initial_prob
            {
                get { return _initial_prob ?? default(int); }
                set { _initial_prob = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool initial_probSpecified
            {
                get { return _initial_prob != null; }
                set { if (value == (_initial_prob == null)) _initial_prob = value ? this.initial_prob : (int?)null; }
            }
            private bool ShouldSerializeinitial_prob() { return initial_probSpecified; }
            private void Resetinitial_prob() { initial_probSpecified = false; }

            private int? _add_prob;
            [ProtoMember(3, IsRequired = false, Name = @"add_prob", DataFormat = DataFormat.TwosComplement)]
            public int add_prob
            {
                get { return _add_prob ?? default(int); }
                set { _add_prob = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool add_probSpecified
            {
                get { return _add_prob != null; }
                set { if (value == (_add_prob == null)) _add_prob = value ? this.add_prob : (int?)null; }
            }
            private bool ShouldSerializeadd_prob() { return add_probSpecified; }
            private void Resetadd_prob() { add_probSpecified = false; }

            private int? _item_type;
            [ProtoMember(4, IsRequired = false, Name = @"item_type", DataFormat = DataFormat.TwosComplement)]
            public int item_type
            {
                get { return _item_type ?? default(int); }
                set { _item_type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool item_typeSpecified
            {
                get { return _item_type != null; }
                set { if (value == (_item_type == null)) _item_type = value ? this.item_type : (int?)null; }
            }
            private bool ShouldSerializeitem_type() { return item_typeSpecified; }
            private void Resetitem_type() { item_typeSpecified = false; }

            private int? _item_id;
            [ProtoMember(5, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
            public int item_id
            {
                get { return _item_id ?? default(int); }
                set { _item_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool item_idSpecified
            {
                get { return _item_id != null; }
                set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (int?)null; }
            }
            private bool ShouldSerializeitem_id() { return item_idSpecified; }
            private void Resetitem_id() { item_idSpecified = false; }

            private int? _item_num;
            [ProtoMember(6, IsRequired = false, Name = @"item_num", DataFormat = DataFormat.TwosComplement)]
            public int item_num
            {
                get { return _item_num ?? default(int); }
                set { _item_num = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool item_numSpecified
            {
                get { return _item_num != null; }
                set { if (value == (_item_num == null)) _item_num = value ? this.item_num : (int?)null; }
            }
            private bool ShouldSerializeitem_num() { return item_numSpecified; }
            private void Resetitem_num() { item_numSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
