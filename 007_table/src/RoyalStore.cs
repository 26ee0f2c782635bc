/*
 * Defines the protocol-buffer contracts for the RoyalStore table. A RoyalStore holds a version,
 * serialize_type and max_index header and a list of RoyalStoreRecord rows, and each row holds
 * scalars plus a list of RoyalStoreStruct.Items. protobuf-net reads and writes all of them through
 * the ProtoContract and ProtoMember attributes, going from the container to its records and from
 * each record to its items. Each optional scalar keeps a nullable backing field, and its getter,
 * Specified property, ShouldSerialize method and Reset method all read or change that one field,
 * so presence rather than value decides what is written. The ProtoMember numbers are the wire
 * tags, so renumbering a member makes data written before decode into the wrong member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"RoyalStore")]
    public class RoyalStore : IExtensible
    {
        /// <summary>
        /// Null means never set or absent from the decoded input. The getter hides this by
        /// returning an empty string, so only versionSpecified tells an unset version from an
        /// explicitly empty one.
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
            // The assignment runs only when presence would change: value == (_version == null)
            // holds for true while unset, or false while set. Turning it on while unset stores the
            // getter's fallback, the empty string, so the field becomes present and is written.
            // Turning it off nulls the field so it is skipped. Setting true while already set, or
            // false while already unset, changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net calls methods following the ShouldSerializeX naming pattern to decide
        /// whether to write a member, so field 1 reaches the output only when a value is present.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears presence through the Specified setter, which returns the field to null rather
        /// than storing an empty value.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes this uint as a plain varint, so 0 to 127 takes one byte and 300
        /// takes two.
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
            // Turning this on while unset stores 0 explicitly, so a 0 that was previously omitted
            // is then written under tag 2.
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
        /// The list is created once and has no setter, so callers edit this instance and it is
        /// never null. Decoding appends into this same list, and each record becomes one occurrence
        /// of tag 4, written in list order.
        /// </summary>
        private readonly List<RoyalStoreRecord> _records = new List<RoyalStoreRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RoyalStoreRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds input fields whose tags no member here declares, so decoding and then re-encoding
        /// keeps them instead of dropping them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, which builds the store in this field on
        /// demand when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry of RoyalStore.records. Only items is repeated, and the other members follow the
    /// same nullable presence rule as the container's header.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoyalStoreRecord")]
    public class RoyalStoreRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding, so
        /// a record_key of -1 costs ten bytes on the wire while 1 costs one.
        /// </summary>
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
        /// Each element is written as an embedded Items message under tag 3. Like records, the list
        /// has no setter and decoding appends to it.
        /// </summary>
        private readonly List<RoyalStoreStruct.Items> _items = new List<RoyalStoreStruct.Items>();
        [ProtoMember(3, Name = @"items", DataFormat = DataFormat.Default)]
        public List<RoyalStoreStruct.Items> items
        {
            get { return _items; }
        }

        private int? _level_min;
        [ProtoMember(4, IsRequired = false, Name = @"level_min", DataFormat = DataFormat.TwosComplement)]
        public int level_min
        {
            get { return _level_min ?? default(int); }
            set { _level_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_minSpecified
        {
            get { return _level_min != null; }
            set { if (value == (_level_min == null)) _level_min = value ? this.level_min : (int?)null; }
        }
        private bool ShouldSerializelevel_min() { return level_minSpecified; }
        private void Resetlevel_min() { level_minSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own and here only encloses Items, yet keeps its own unknown-field
    /// store so extra tags still survive a round trip.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoyalStoreStruct")]
    public class RoyalStoreStruct : IExtensible
    {
        /// <summary>
        /// One entry in a RoyalStoreRecord's items list. All seven members are optional, and an
        /// unset one reads as zero.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Items")]
        public class Items : IExtensible
        {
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
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private float? _display_price;
            /// <summary>
            /// FixedSize stores the float as four raw bytes under tag 2 whatever its value, so 0.5f
            /// and 1e30f cost the same.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"display_price", DataFormat = DataFormat.FixedSize)]
            public float display_price
            {
                get { return _display_price ?? default(float); }
                set { _display_price = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool display_priceSpecified
            {
                get { return _display_price != null; }
                set { if (value == (_display_price == null)) _display_price = value ? this.display_price : (float?)null; }
            }
            private bool ShouldSerializedisplay_price() { return display_priceSpecified; }
            private void Resetdisplay_price() { display_priceSpecified = false; }

            private int? _flag;
            [ProtoMember(3, IsRequired = false, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
            public int flag
            {
                get { return _flag ?? default(int); }
                set { _flag = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool flagSpecified
            {
                get { return _flag != null; }
                set { if (value == (_flag == null)) _flag = value ? this.flag : (int?)null; }
            }
            private bool ShouldSerializeflag() { return flagSpecified; }
            private void Resetflag() { flagSpecified = false; }

            private int? _id;
            [ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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

            private int? _money;
            [ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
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

            private float? _price;
            [ProtoMember(6, IsRequired = false, Name = @"price", DataFormat = DataFormat.FixedSize)]
            public float price
            {
                get { return _price ?? default(float); }
                set { _price = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool priceSpecified
            {
                get { return _price != null; }
                // Turning priceSpecified on while unset stores 0f, and that explicit zero is then
                // written. Turning it off drops tag 6 from the output.
                set { if (value == (_price == null)) _price = value ? this.price : (float?)null; }
            }
            private bool ShouldSerializeprice() { return priceSpecified; }
            private void Resetprice() { priceSpecified = false; }

            private int? _type;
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
            private void Resettype() { typeSpecified = false; }

            /// <summary>
            /// Each Items instance keeps its own unknown-field store, separate from the one on the
            /// enclosing RoyalStoreStruct.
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
