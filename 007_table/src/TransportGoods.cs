/*
 * Defines the TransportGoods table: the shared version, serialize_type and max_index header and a
 * repeated list of TransportGoodsRecord rows. A row has record_key, id, award_gold, a repeated
 * award_item list, good_icon, level and name, and each optional scalar is tracked by a nullable
 * field. award_item entries are TransportGoodsStruct.Award_item pairs of id and num, and the outer
 * TransportGoodsStruct type only scopes that nested type. Reading a message fills the lists in
 * place and assigns scalars through their setters, which also marks them as present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"TransportGoods")]
    public class TransportGoods : IExtensible
    {
        /// <summary>
        /// A null here means version was never set, and assigning null through the setter returns
        /// it to that state.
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
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Unset reads as 0, the same value an explicit 0 reads as; serialize_typeSpecified
            // separates the two cases.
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
        /// <summary>
        /// protobuf-net and the component model find this method by its name pattern, so it must
        /// keep the property's exact name for an unset field to be skipped.
        /// </summary>
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        /// <summary>
        /// Reset turns presence off rather than writing 0, so a reset field is absent on the next
        /// write.
        /// </summary>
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
            // Setting this to true when max_index already holds 7 changes nothing, because the
            // condition only fires on a change of state.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Rows keep the order of the list. Every caller of records gets this same instance, so
        /// changes made through one reference are seen through all.
        /// </summary>
        private readonly List<TransportGoodsRecord> _records = new List<TransportGoodsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<TransportGoodsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One goods row. record_key, id and level are separate optional ints, and nothing here checks
    /// that they agree or are unique across rows.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TransportGoodsRecord")]
    public class TransportGoodsRecord : IExtensible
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

        private int? _award_gold;
        [ProtoMember(3, IsRequired = false, Name = @"award_gold", DataFormat = DataFormat.TwosComplement)]
        public int award_gold
        {
            // award_gold is a signed int, so a negative amount is accepted and written as a
            // ten-byte varint.
            get { return _award_gold ?? default(int); }
            set { _award_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_goldSpecified
        {
            get { return _award_gold != null; }
            // Example: after award_gold = 50, setting award_goldSpecified to false nulls the
            // field, so the getter returns 0 and the field is left out of the next write.
            set { if (value == (_award_gold == null)) _award_gold = value ? this.award_gold : (int?)null; }
        }
        private bool ShouldSerializeaward_gold() { return award_goldSpecified; }
        private void Resetaward_gold() { award_goldSpecified = false; }

        /// <summary>
        /// Starts empty. A row with no award_item entries writes no field 4 at all, and reading
        /// such a row leaves the list empty rather than null.
        /// </summary>
        private readonly List<TransportGoodsStruct.Award_item> _award_item = new List<TransportGoodsStruct.Award_item>();
        [ProtoMember(4, Name = @"award_item", DataFormat = DataFormat.Default)]
        public List<TransportGoodsStruct.Award_item> award_item
        {
            get { return _award_item; }
        }

        /// <summary>
        /// good_icon is field 5 even though it is declared after a repeated field; tag numbers, not
        /// declaration order, decide a field's identity on the wire.
        /// </summary>
        private string _good_icon;
        [ProtoMember(5, IsRequired = false, Name = @"good_icon", DataFormat = DataFormat.Default)]
        public string good_icon
        {
            get { return _good_icon ?? ""; }
            set { _good_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool good_iconSpecified
        {
            get { return _good_icon != null; }
            set { if (value == (_good_icon == null)) _good_icon = value ? this.good_icon : (string)null; }
        }
        private bool ShouldSerializegood_icon() { return good_iconSpecified; }
        private void Resetgood_icon() { good_iconSpecified = false; }

        private int? _level;
        [ProtoMember(6, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// name uses the same null-as-absent rule, so "" from the getter may mean either an absent
        /// name or an explicit empty string.
        /// </summary>
        private string _name;
        [ProtoMember(7, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Unknown tags found in a row, such as any above 7, are kept here and written back out
        /// with the row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members of its own besides the extension slot and serves to scope Award_item.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TransportGoodsStruct")]
    public class TransportGoodsStruct : IExtensible
    {
        /// <summary>
        /// A pair of optional ints, id and num. Either may be missing on its own and reads as 0
        /// when it is.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Award_item")]
        public class Award_item : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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

            private int? _num;
            [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get { return _num ?? default(int); }
                set { _num = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool numSpecified
            {
                get { return _num != null; }
                // Example: with _num null, setting numSpecified to true stores 0 and marks it
                // present, so num = 0 is then written for this entry.
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
