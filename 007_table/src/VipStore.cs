/*
 * Declares the protobuf shape of a store table. VipStore holds version, serialize_type, max_index
 * and an appendable list of VipStoreRecord rows, and each row carries eight optional integers
 * under tags 1 to 8. Every optional value stays null until assigned; the getter substitutes 0 or
 * "", and the Specified flag exposes the difference. protobuf-net calls the ShouldSerialize
 * methods to write only assigned members, so an explicit price of 0 reaches the wire while an
 * unassigned one does not. Unknown tags met while reading are stored per instance and written back
 * on the next save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"VipStore")]
    public class VipStore : IExtensible
    {
        /// <summary>
        /// Passing null to the setter is the same as clearing versionSpecified.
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
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Encoded as an unsigned varint, so 300 becomes the two bytes 0xAC 0x02; an unset value is
        /// not written at all.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Created with the object and never replaced, so records is never null; an empty list
        /// writes no tag-4 entries, and reading such data leaves it empty.
        /// </summary>
        private readonly List<VipStoreRecord> _records = new List<VipStoreRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<VipStoreRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each VipStoreRecord is written as a length-delimited item under tag 4 of VipStore, in list
    /// order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"VipStoreRecord")]
    public class VipStoreRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Returns 0 for an unset key, so a row without record_key looks the same here as one
            // with record_key 0; only record_keySpecified tells them apart.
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
        /// <summary>
        /// id, addition_id, display_price, one_time, price, show and vip_level all use the same
        /// nullable pattern as record_key and differ only in tag number.
        /// </summary>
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
            // Example: on a fresh record, idSpecified = true stores 0 in _id and idSpecified then
            // reads true; idSpecified = false afterwards sets _id back to null.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _addition_id;
        [ProtoMember(3, IsRequired = false, Name = @"addition_id", DataFormat = DataFormat.TwosComplement)]
        public int addition_id
        {
            get { return _addition_id ?? default(int); }
            set { _addition_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool addition_idSpecified
        {
            get { return _addition_id != null; }
            set { if (value == (_addition_id == null)) _addition_id = value ? this.addition_id : (int?)null; }
        }
        private bool ShouldSerializeaddition_id() { return addition_idSpecified; }
        private void Resetaddition_id() { addition_idSpecified = false; }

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
            // Assigning display_price = 0 also marks it specified, because the setter stores a
            // non-null value.
            set { if (value == (_display_price == null)) _display_price = value ? this.display_price : (int?)null; }
        }
        private bool ShouldSerializedisplay_price() { return display_priceSpecified; }
        private void Resetdisplay_price() { display_priceSpecified = false; }

        private int? _one_time;
        [ProtoMember(5, IsRequired = false, Name = @"one_time", DataFormat = DataFormat.TwosComplement)]
        public int one_time
        {
            get { return _one_time ?? default(int); }
            set { _one_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool one_timeSpecified
        {
            get { return _one_time != null; }
            set { if (value == (_one_time == null)) _one_time = value ? this.one_time : (int?)null; }
        }
        private bool ShouldSerializeone_time() { return one_timeSpecified; }
        private void Resetone_time() { one_timeSpecified = false; }

        private int? _price;
        /// <summary>
        /// A negative price is legal for int, but it costs 10 bytes because TwosComplement does not
        /// zigzag-encode it.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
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
            set { if (value == (_price == null)) _price = value ? this.price : (int?)null; }
        }
        /// <summary>
        /// Returns true only after price has been assigned or priceSpecified set to true, and false
        /// again after Resetprice.
        /// </summary>
        private bool ShouldSerializeprice() { return priceSpecified; }
        private void Resetprice() { priceSpecified = false; }

        private int? _show;
        [ProtoMember(7, IsRequired = false, Name = @"show", DataFormat = DataFormat.TwosComplement)]
        public int show
        {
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
        /// <summary>
        /// Resetshow clears through showSpecified, which nulls _show only when it is currently set.
        /// </summary>
        private void Resetshow() { showSpecified = false; }

        private int? _vip_level;
        /// <summary>
        /// Tag 8 is the last member; new members need unused tag numbers so that data written
        /// earlier still decodes.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// The store is kept per row, so unknown fields inside one record stay with that record
        /// when the list is written back.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
