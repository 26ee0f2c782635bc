/*
 * Declares the protobuf-net contract for the StoreBeginner table. A StoreBeginner header with
 * version, serialize_type and max_index owns a list of StoreBeginnerRecord rows. Unlike the other
 * store rows, these rows number id as tag 5 and hold cnt, day, display_price, money and price
 * alongside record_key and type. Each optional int keeps presence in a nullable field, reports the
 * default when absent, and is written only while present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"StoreBeginner")]
    public class StoreBeginner : IExtensible
    {
        /// <summary>
        /// Absent until read or assigned; the header keeps no other state tied to version.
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
            // A no-op unless it flips presence; switching presence on while absent stores the
            // getter's fallback so the field becomes writable.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Tag 2 is encoded as an unsigned varint; an absent value reads as 0.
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
            // Setting max_indexSpecified false nulls the value, so tag 3 is left out of the next
            // write.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Owned by the header and never replaced; reading appends rows in wire order, and clearing
        /// must go through the list itself.
        /// </summary>
        private readonly List<StoreBeginnerRecord> _records = new List<StoreBeginnerRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StoreBeginnerRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Keeps header fields with undeclared tags so a read and write cycle does not lose them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"StoreBeginnerRecord")]
    public class StoreBeginnerRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent record_key reads as 0; duplicate keys among rows are neither detected nor
            // merged.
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
        /// cnt is tag 2 here, so the tag numbers of this row differ from those of Store3v3Record
        /// and StoreArenaRecord, and the rows are not interchangeable on the wire.
        /// </summary>
        private int? _cnt;
        [ProtoMember(2, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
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
            set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
        }
        private bool ShouldSerializecnt() { return cntSpecified; }
        private void Resetcnt() { cntSpecified = false; }

        /// <summary>
        /// day is stored as read; this class does no date arithmetic with it.
        /// </summary>
        private int? _day;
        [ProtoMember(3, IsRequired = false, Name = @"day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day ?? default(int); }
            set { _day = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool daySpecified
        {
            get { return _day != null; }
            set { if (value == (_day == null)) _day = value ? this.day : (int?)null; }
        }
        private bool ShouldSerializeday() { return daySpecified; }
        private void Resetday() { daySpecified = false; }

        /// <summary>
        /// display_price and price are separate tags 4 and 7, and neither is computed from the
        /// other in this class.
        /// </summary>
        private int? _display_price;
        [ProtoMember(4, IsRequired = false, Name = @"display_price", DataFormat = DataFormat.TwosComplement)]
        public int display_price
        {
            get { return _display_price ?? default(int); }
            set { _display_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool display_priceSpecified
        {
            get { return _display_price != null; }
            set { if (value == (_display_price == null)) _display_price = value ? this.display_price : (int?)null; }
        }
        private bool ShouldSerializedisplay_price() { return display_priceSpecified; }
        private void Resetdisplay_price() { display_priceSpecified = false; }

        /// <summary>
        /// id is tag 5 in this row, not tag 2; renumbering it would misread existing data.
        /// </summary>
        private int? _id;
        [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
        /// money defaults to 0 when absent, so a row with no money tag and one with money 0 read
        /// the same through the getter.
        /// </summary>
        private int? _money;
        [ProtoMember(6, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money ?? default(int); }
            set { _money = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool moneySpecified
        {
            get { return _money != null; }
            set { if (value == (_money == null)) _money = value ? this.money : (int?)null; }
        }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        private int? _price;
        [ProtoMember(7, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        public int price
        {
            get { return _price ?? default(int); }
            set { _price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool priceSpecified
        {
            get { return _price != null; }
            // Setting priceSpecified true on an absent price stores 0, so a zero price is then
            // written explicitly as tag 7.
            set { if (value == (_price == null)) _price = value ? this.price : (int?)null; }
        }
        private bool ShouldSerializeprice() { return priceSpecified; }
        private void Resetprice() { priceSpecified = false; }

        private int? _type;
        [ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            // type reads 0 when absent; typeSpecified tells whether tag 8 was present.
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
        /// Extension slot for undeclared tags on this row, created only when requested with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
