/*
 * Models a protobuf-net table of StoreHomeRecord rows under the common version, serialize_type and
 * max_index header. Alongside record_key, each row carries id, store_item_cnt, store_item_id,
 * total_buy_times, total_price and type. Each is an optional int that counts as present when its
 * backing field is not null. Getters hide absence by returning defaults, the Specified flags
 * expose it, and the ShouldSerialize methods let protobuf-net leave unset fields off the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"StoreHome")]
    public class StoreHome : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// The flag is excluded from XML output and property grids, but XmlSerializer still reads
        /// it through the Specified-suffix convention to skip an unset version.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Compares the wanted state with the current one and acts only on a change, so giving
            // the flag the value it already has never overwrites a stored version.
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
            // Setting the flag true on an unset field writes 0 into _serialize_type. The getter
            // still returns 0 afterwards, but the field is now sent.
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
        /// Getter-only and readonly, so the collection cannot be null; protobuf-net deserializes by
        /// adding rows to it.
        /// </summary>
        private readonly List<StoreHomeRecord> _records = new List<StoreHomeRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StoreHomeRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the extension store lazily, only when asked to, and keeps unknown fields for
        /// re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"StoreHomeRecord")]
    public class StoreHomeRecord : IExtensible
    {
        /// <summary>
        /// record_key keeps tag 1 in every record type of these tables, while the tags after it
        /// differ from type to type.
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 3 here is store_item_cnt, whereas StoreGoblinRecord uses tag 3 for sub_id, so bytes
        /// of one record type decode into the wrong properties of the other.
        /// </summary>
        private int? _store_item_cnt;
        [ProtoMember(3, IsRequired = false, Name = @"store_item_cnt", DataFormat = DataFormat.TwosComplement)]
        public int store_item_cnt
        {
            get { return _store_item_cnt ?? default(int); }
            set { _store_item_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool store_item_cntSpecified
        {
            get { return _store_item_cnt != null; }
            set { if (value == (_store_item_cnt == null)) _store_item_cnt = value ? this.store_item_cnt : (int?)null; }
        }
        private bool ShouldSerializestore_item_cnt() { return store_item_cntSpecified; }
        private void Resetstore_item_cnt() { store_item_cntSpecified = false; }

        private int? _store_item_id;
        [ProtoMember(4, IsRequired = false, Name = @"store_item_id", DataFormat = DataFormat.TwosComplement)]
        public int store_item_id
        {
            // store_item_id is tag 4 here, but tag 6 in StoreGoblinRecord and tag 5 in
            // StoreIslandRecord.
            get { return _store_item_id ?? default(int); }
            set { _store_item_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool store_item_idSpecified
        {
            get { return _store_item_id != null; }
            set { if (value == (_store_item_id == null)) _store_item_id = value ? this.store_item_id : (int?)null; }
        }
        private bool ShouldSerializestore_item_id() { return store_item_idSpecified; }
        private void Resetstore_item_id() { store_item_idSpecified = false; }

        /// <summary>
        /// total_buy_times has tag 5 and no counterpart in StoreGoblinRecord; a StoreGoblinRecord
        /// payload read as this type would put its store_item_cnt here.
        /// </summary>
        private int? _total_buy_times;
        [ProtoMember(5, IsRequired = false, Name = @"total_buy_times", DataFormat = DataFormat.TwosComplement)]
        public int total_buy_times
        {
            get { return _total_buy_times ?? default(int); }
            set { _total_buy_times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool total_buy_timesSpecified
        {
            get { return _total_buy_times != null; }
            // Example: with total_buy_times unset, setting the flag true stores 0. Setting it
            // false afterwards returns the field to null, and total_buy_times again reads 0 but is
            // omitted.
            set { if (value == (_total_buy_times == null)) _total_buy_times = value ? this.total_buy_times : (int?)null; }
        }
        private bool ShouldSerializetotal_buy_times() { return total_buy_timesSpecified; }
        private void Resettotal_buy_times() { total_buy_timesSpecified = false; }

        private int? _total_price;
        [ProtoMember(6, IsRequired = false, Name = @"total_price", DataFormat = DataFormat.TwosComplement)]
        public int total_price
        {
            // Like every int getter here, it falls back to 0, which cannot be told apart from a
            // stored zero without total_priceSpecified.
            get { return _total_price ?? default(int); }
            set { _total_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool total_priceSpecified
        {
            get { return _total_price != null; }
            set { if (value == (_total_price == null)) _total_price = value ? this.total_price : (int?)null; }
        }
        private bool ShouldSerializetotal_price() { return total_priceSpecified; }
        private void Resettotal_price() { total_priceSpecified = false; }

        private int? _type;
        /// <summary>
        /// type has tag 7 here but tag 8 in StoreGoblinRecord and StoreIslandRecord, so code
        /// reading rows by tag number must use the right record class.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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
        /// <summary>
        /// Clearing presence drops the stored value, so the next write omits type and reads return
        /// 0.
        /// </summary>
        private void Resettype() { typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
