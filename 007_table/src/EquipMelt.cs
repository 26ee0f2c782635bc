/*
 * Defines the protobuf-net message contracts for a table. The EquipMelt container holds the
 * version, serialize_type and max_index header values and a repeated list of EquipMeltRecord rows.
 * Each row holds integer and float scalars, a list of EquipMeltStruct.Base_item id/cnt pairs and a
 * list of ints. Every optional scalar is kept in a nullable backing field, so an unset value and
 * an explicit zero can be told apart. The public getter turns null into the type default, and the
 * matching Specified, ShouldSerialize and Reset members expose and clear presence for serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message with three optional header scalars at tags 1 to 3 and the repeated row
    /// list at tag 4. A new instance has every header unset and an empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipMelt")]
    public class EquipMelt : IExtensible
    {
        /// <summary>
        /// Null means the tag is absent. The getter below still returns an empty string, so use
        /// versionSpecified to tell a missing version from an empty one.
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
            // Changes state only when the requested state differs from the current one. With
            // _version null, setting true stores this.version, which is "", so the field becomes
            // present but empty. Setting false on a present value nulls it. Setting true when the
            // value is already present leaves the stored text alone.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Serializers and designers find ShouldSerialize and Reset members by their naming
        /// pattern, so these private methods are still reached by reflection. Renaming the property
        /// without renaming them breaks that pairing.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A uint with TwosComplement is written as a plain varint. As with version, null marks the
        /// tag absent and the getter reports 0.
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
            // Same toggle rule as versionSpecified. Setting true on an unset value stores 0, and
            // that 0 is then written to the wire.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        /// <summary>
        /// Same presence scheme as serialize_type. Reading 0 from max_index does not mean the
        /// header was sent, so check max_indexSpecified.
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
        /// The list is created once and has no setter, so callers and the deserializer both add to
        /// this same instance. Each element is written as its own tag-4 submessage in list order,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<EquipMeltRecord> _records = new List<EquipMeltRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipMeltRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose tags this contract does not declare, so unknown data survives a
        /// read-modify-write round trip. Extensible.GetExtensionObject creates it only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the EquipMelt table, with optional scalars at tags 1 to 6, 9 and 10. It also has
    /// two repeated fields at tags 7 and 8, whose lists are never null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipMeltRecord")]
    public class EquipMeltRecord : IExtensible
    {
        /// <summary>
        /// As with the other optional ints here, a missing key and a key of 0 both read back as 0
        /// through record_key. Only record_keySpecified separates the two.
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
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// A negative value in any TwosComplement int field such as this one is encoded as a
        /// ten-byte varint. Non-negative values take fewer bytes.
        /// </summary>
        private int? _melt_value;
        [ProtoMember(3, IsRequired = false, Name = @"melt_value", DataFormat = DataFormat.TwosComplement)]
        public int melt_value
        {
            get { return _melt_value ?? default(int); }
            set { _melt_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool melt_valueSpecified
        {
            get { return _melt_value != null; }
            set { if (value == (_melt_value == null)) _melt_value = value ? this.melt_value : (int?)null; }
        }
        private bool ShouldSerializemelt_value() { return melt_valueSpecified; }
        private void Resetmelt_value() { melt_valueSpecified = false; }

        private int? _cost_gold_value;
        [ProtoMember(4, IsRequired = false, Name = @"cost_gold_value", DataFormat = DataFormat.TwosComplement)]
        public int cost_gold_value
        {
            get { return _cost_gold_value ?? default(int); }
            set { _cost_gold_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_gold_valueSpecified
        {
            get { return _cost_gold_value != null; }
            set { if (value == (_cost_gold_value == null)) _cost_gold_value = value ? this.cost_gold_value : (int?)null; }
        }
        private bool ShouldSerializecost_gold_value() { return cost_gold_valueSpecified; }
        private void Resetcost_gold_value() { cost_gold_valueSpecified = false; }

        /// <summary>
        /// Encoded as a fixed 32-bit float rather than a varint. The getter returns 0f when the
        /// value is absent.
        /// </summary>
        private float? _add_value_percent;
        [ProtoMember(5, IsRequired = false, Name = @"add_value_percent", DataFormat = DataFormat.FixedSize)]
        public float add_value_percent
        {
            get { return _add_value_percent ?? default(float); }
            set { _add_value_percent = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool add_value_percentSpecified
        {
            get { return _add_value_percent != null; }
            set { if (value == (_add_value_percent == null)) _add_value_percent = value ? this.add_value_percent : (float?)null; }
        }
        private bool ShouldSerializeadd_value_percent() { return add_value_percentSpecified; }
        private void Resetadd_value_percent() { add_value_percentSpecified = false; }

        /// <summary>
        /// Getter returns 0 when base_prob was never set. Use base_probSpecified where 0 must be
        /// told apart from absent.
        /// </summary>
        private int? _base_prob;
        [ProtoMember(6, IsRequired = false, Name = @"base_prob", DataFormat = DataFormat.TwosComplement)]
        public int base_prob
        {
            get { return _base_prob ?? default(int); }
            set { _base_prob = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool base_probSpecified
        {
            get { return _base_prob != null; }
            set { if (value == (_base_prob == null)) _base_prob = value ? this.base_prob : (int?)null; }
        }
        private bool ShouldSerializebase_prob() { return base_probSpecified; }
        private void Resetbase_prob() { base_probSpecified = false; }

        /// <summary>
        /// Each Base_item is written as a tag-7 submessage, in list order. Duplicate ids stay as
        /// separate entries, because nothing here merges them.
        /// </summary>
        private readonly List<EquipMeltStruct.Base_item> _base_item = new List<EquipMeltStruct.Base_item>();
        [ProtoMember(7, Name = @"base_item", DataFormat = DataFormat.Default)]
        public List<EquipMeltStruct.Base_item> base_item
        {
            get { return _base_item; }
        }

        /// <summary>
        /// Repeated int at tag 8, with each value written as its own varint. An empty list puts
        /// nothing on the wire, and reading back appends to the existing list.
        /// </summary>
        private readonly List<int> _extra_prob = new List<int>();
        [ProtoMember(8, Name = @"extra_prob", DataFormat = DataFormat.TwosComplement)]
        public List<int> extra_prob
        {
            get { return _extra_prob; }
        }

        /// <summary>
        /// Same nullable presence pattern as cost_gold_value, stored at tag 9.
        /// </summary>
        private int? _change_cost_gold;
        [ProtoMember(9, IsRequired = false, Name = @"change_cost_gold", DataFormat = DataFormat.TwosComplement)]
        public int change_cost_gold
        {
            get { return _change_cost_gold ?? default(int); }
            set { _change_cost_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool change_cost_goldSpecified
        {
            get { return _change_cost_gold != null; }
            set { if (value == (_change_cost_gold == null)) _change_cost_gold = value ? this.change_cost_gold : (int?)null; }
        }
        private bool ShouldSerializechange_cost_gold() { return change_cost_goldSpecified; }
        private void Resetchange_cost_gold() { change_cost_goldSpecified = false; }

        /// <summary>
        /// Tag 10 is the last declared field of the row. Any higher tag read from the wire goes to
        /// extensionObject.
        /// </summary>
        private int? _extra_cost_cnt;
        [ProtoMember(10, IsRequired = false, Name = @"extra_cost_cnt", DataFormat = DataFormat.TwosComplement)]
        public int extra_cost_cnt
        {
            get { return _extra_cost_cnt ?? default(int); }
            set { _extra_cost_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool extra_cost_cntSpecified
        {
            get { return _extra_cost_cnt != null; }
            set { if (value == (_extra_cost_cnt == null)) _extra_cost_cnt = value ? this.extra_cost_cnt : (int?)null; }
        }
        private bool ShouldSerializeextra_cost_cnt() { return extra_cost_cntSpecified; }
        private void Resetextra_cost_cnt() { extra_cost_cntSpecified = false; }

        /// <summary>
        /// A separate extension holder for each row, so unknown fields read with a row are written
        /// back with that same row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields of its own. It serves as the enclosing scope for Base_item, which
    /// EquipMeltRecord.base_item refers to as EquipMeltStruct.Base_item.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipMeltStruct")]
    public class EquipMeltStruct : IExtensible
    {
        /// <summary>
        /// A pair of optional ints, id at tag 1 and cnt at tag 2, using the same
        /// nullable-plus-Specified presence pattern as the row scalars.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Base_item")]
        public class Base_item : IExtensible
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
                // Setting idSpecified to true on a new item stores 0, so tag 1 is written with the
                // value 0.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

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
                // Setting false nulls _cnt, so a following read of cnt returns 0 and the field is
                // left out on output.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            /// <summary>
            /// Extension holder for the nested item, which keeps unknown fields of each id/cnt
            /// pair.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension holder for EquipMeltStruct itself. Since the type declares no fields, any tag
        /// read into it ends up here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
