/*
 * Describes an item table as a protobuf-net message. The header holds version, serialize_type,
 * max_index and a list of StoreItemRecord rows, and each row is a keyed set of optional int and
 * string columns. Each column is a nullable field with a getter that falls back to 0 or "", a
 * Specified flag over the same field, and ShouldSerialize/Reset hooks that the serializer finds by
 * name. As a result, only columns that were actually assigned reach the wire. Extension objects
 * keep any field numbers these types do not declare, so they survive a read-then-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"StoreItem")]
    public class StoreItem : IExtensible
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
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// serialize_type and max_index are uint with TwosComplement, so they travel as plain
        /// varints. An unset one reads as 0 and is skipped when writing.
        /// </summary>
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
            // Worked case: on a new instance, serialize_typeSpecified = true evaluates true ==
            // (null == null), stores 0 and marks the field present, so it is written as 0. Setting
            // the flag back to false drops the stored value, and serialize_type then reads 0 again
            // but is no longer written.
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
        /// Field 4 has no Specified or ShouldSerialize hook. An empty list writes nothing, so an
        /// absent list and an empty list read back the same.
        /// </summary>
        private readonly List<StoreItemRecord> _records = new List<StoreItemRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StoreItemRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each record is one row. record_key sits at field 1 and the columns follow at fields 2 to 13.
    /// These numbers, not the property names or the declaration order, identify the values on the
    /// wire, so renumbering a member stops stored data from being read into it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StoreItemRecord")]
    public class StoreItemRecord : IExtensible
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

        /// <summary>
        /// id is a separate column from record_key, and nothing in this type ties them together.
        /// Both read 0 when absent.
        /// </summary>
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
        /// The int columns use TwosComplement, the plain varint form. A negative value such as -1
        /// therefore takes ten bytes on the wire, while small non-negative values take one or two.
        /// </summary>
        private int? _buy_price;
        [ProtoMember(3, IsRequired = false, Name = @"buy_price", DataFormat = DataFormat.TwosComplement)]
        public int buy_price
        {
            get { return _buy_price ?? default(int); }
            set { _buy_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_priceSpecified
        {
            get { return _buy_price != null; }
            set { if (value == (_buy_price == null)) _buy_price = value ? this.buy_price : (int?)null; }
        }
        private bool ShouldSerializebuy_price() { return buy_priceSpecified; }
        private void Resetbuy_price() { buy_priceSpecified = false; }

        /// <summary>
        /// buy_time_end is field 4 and buy_time_start is field 5. Both strings are stored exactly
        /// as given, with no parsing or range check here.
        /// </summary>
        private string _buy_time_end;
        [ProtoMember(4, IsRequired = false, Name = @"buy_time_end", DataFormat = DataFormat.Default)]
        public string buy_time_end
        {
            get { return _buy_time_end ?? ""; }
            set { _buy_time_end = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_time_endSpecified
        {
            get { return _buy_time_end != null; }
            // Assigning "" marks the column present, unlike leaving it null, even though both read
            // back as "". Only the present one is written.
            set { if (value == (_buy_time_end == null)) _buy_time_end = value ? this.buy_time_end : (string)null; }
        }
        private bool ShouldSerializebuy_time_end() { return buy_time_endSpecified; }
        private void Resetbuy_time_end() { buy_time_endSpecified = false; }

        private string _buy_time_start;
        [ProtoMember(5, IsRequired = false, Name = @"buy_time_start", DataFormat = DataFormat.Default)]
        public string buy_time_start
        {
            get { return _buy_time_start ?? ""; }
            set { _buy_time_start = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_time_startSpecified
        {
            get { return _buy_time_start != null; }
            set { if (value == (_buy_time_start == null)) _buy_time_start = value ? this.buy_time_start : (string)null; }
        }
        private bool ShouldSerializebuy_time_start() { return buy_time_startSpecified; }
        private void Resetbuy_time_start() { buy_time_startSpecified = false; }

        private int? _buy_times;
        [ProtoMember(6, IsRequired = false, Name = @"buy_times", DataFormat = DataFormat.TwosComplement)]
        public int buy_times
        {
            get { return _buy_times ?? default(int); }
            set { _buy_times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_timesSpecified
        {
            get { return _buy_times != null; }
            set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
        }
        private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
        private void Resetbuy_times() { buy_timesSpecified = false; }

        /// <summary>
        /// The ShouldSerialize and Reset hooks below are matched to this property by name, so any
        /// rename must change the field, the property, the Specified flag and both hooks together.
        /// </summary>
        private int? _buy_times_addtion_id;
        [ProtoMember(7, IsRequired = false, Name = @"buy_times_addtion_id", DataFormat = DataFormat.TwosComplement)]
        public int buy_times_addtion_id
        {
            get { return _buy_times_addtion_id ?? default(int); }
            set { _buy_times_addtion_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_times_addtion_idSpecified
        {
            get { return _buy_times_addtion_id != null; }
            set { if (value == (_buy_times_addtion_id == null)) _buy_times_addtion_id = value ? this.buy_times_addtion_id : (int?)null; }
        }
        private bool ShouldSerializebuy_times_addtion_id() { return buy_times_addtion_idSpecified; }
        private void Resetbuy_times_addtion_id() { buy_times_addtion_idSpecified = false; }

        private int? _buy_unique;
        [ProtoMember(8, IsRequired = false, Name = @"buy_unique", DataFormat = DataFormat.TwosComplement)]
        public int buy_unique
        {
            get { return _buy_unique ?? default(int); }
            set { _buy_unique = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_uniqueSpecified
        {
            get { return _buy_unique != null; }
            set { if (value == (_buy_unique == null)) _buy_unique = value ? this.buy_unique : (int?)null; }
        }
        private bool ShouldSerializebuy_unique() { return buy_uniqueSpecified; }
        private void Resetbuy_unique() { buy_uniqueSpecified = false; }

        /// <summary>
        /// discount_price and buy_price are independent optional columns; nothing here relates or
        /// compares them. An unset one reads as 0, which can be told from a stored 0 only through
        /// its Specified flag.
        /// </summary>
        private int? _discount_price;
        [ProtoMember(9, IsRequired = false, Name = @"discount_price", DataFormat = DataFormat.TwosComplement)]
        public int discount_price
        {
            get { return _discount_price ?? default(int); }
            set { _discount_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool discount_priceSpecified
        {
            get { return _discount_price != null; }
            set { if (value == (_discount_price == null)) _discount_price = value ? this.discount_price : (int?)null; }
        }
        private bool ShouldSerializediscount_price() { return discount_priceSpecified; }
        private void Resetdiscount_price() { discount_priceSpecified = false; }

        private int? _level_require;
        [ProtoMember(10, IsRequired = false, Name = @"level_require", DataFormat = DataFormat.TwosComplement)]
        public int level_require
        {
            get { return _level_require ?? default(int); }
            set { _level_require = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_requireSpecified
        {
            get { return _level_require != null; }
            set { if (value == (_level_require == null)) _level_require = value ? this.level_require : (int?)null; }
        }
        private bool ShouldSerializelevel_require() { return level_requireSpecified; }
        private void Resetlevel_require() { level_requireSpecified = false; }

        /// <summary>
        /// new_flag is an int, not a bool, so any value is accepted and kept as given.
        /// </summary>
        private int? _new_flag;
        [ProtoMember(11, IsRequired = false, Name = @"new_flag", DataFormat = DataFormat.TwosComplement)]
        public int new_flag
        {
            get { return _new_flag ?? default(int); }
            set { _new_flag = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool new_flagSpecified
        {
            get { return _new_flag != null; }
            set { if (value == (_new_flag == null)) _new_flag = value ? this.new_flag : (int?)null; }
        }
        private bool ShouldSerializenew_flag() { return new_flagSpecified; }
        private void Resetnew_flag() { new_flagSpecified = false; }

        /// <summary>
        /// No limit or minimum is enforced on once_buy_max_num here. Negative or zero values
        /// round-trip unchanged.
        /// </summary>
        private int? _once_buy_max_num;
        [ProtoMember(12, IsRequired = false, Name = @"once_buy_max_num", DataFormat = DataFormat.TwosComplement)]
        public int once_buy_max_num
        {
            get { return _once_buy_max_num ?? default(int); }
            set { _once_buy_max_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool once_buy_max_numSpecified
        {
            get { return _once_buy_max_num != null; }
            set { if (value == (_once_buy_max_num == null)) _once_buy_max_num = value ? this.once_buy_max_num : (int?)null; }
        }
        private bool ShouldSerializeonce_buy_max_num() { return once_buy_max_numSpecified; }
        private void Resetonce_buy_max_num() { once_buy_max_numSpecified = false; }

        /// <summary>
        /// sort_id is only stored; this type never reorders records, and records keeps whatever
        /// order it was read or filled in.
        /// </summary>
        private int? _sort_id;
        [ProtoMember(13, IsRequired = false, Name = @"sort_id", DataFormat = DataFormat.TwosComplement)]
        public int sort_id
        {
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

        /// <summary>
        /// Holds fields whose numbers this record does not declare, so a payload carrying extra
        /// columns can be read and written again without losing them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
