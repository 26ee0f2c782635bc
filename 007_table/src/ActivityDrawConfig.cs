/*
 * Declares protobuf-net contracts for a second table. ActivityDrawConfig has the same version,
 * serialize_type and max_index header and a records list. Each ActivityDrawConfigRecord mixes
 * nullable scalars (sprite_name, normal_id, medium_id, high_id, cost_type, cost_id, free_interval,
 * point_id) with int lists (cost_cnt, new_pkg, second_pkg, award_point) and a list of
 * ActivityDrawConfigStruct.Common_award pairs. The serializer walks from root to record to
 * Common_award, filling each list in wire order. Nothing here checks values or relations between
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// ProtoContract Name sets the message name protobuf-net uses when it produces a schema;
    /// renaming the C# class alone leaves that name unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityDrawConfig")]
    public class ActivityDrawConfig : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XML produced by XmlSerializer, and Browsable(false)
        /// hides it from property grids; neither attribute affects protobuf output.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Setting versionSpecified = false on a set field nulls it, and assigning version =
            // null has the same effect, since the setter stores null unchanged.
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
        /// Records are kept in wire order; the class offers no lookup by record_key, so finding a
        /// row by key means scanning the list or building a separate map.
        /// </summary>
        private readonly List<ActivityDrawConfigRecord> _records = new List<ActivityDrawConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityDrawConfigRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// One store per instance; a record read with unknown tags keeps them in its own store, not
        /// in the root's.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses tags 1 to 15, each of which fits in a single key byte; a new member numbered 16 or
    /// higher would need two bytes for its key.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityDrawConfigRecord")]
    public class ActivityDrawConfigRecord : IExtensible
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

        /// <summary>
        /// String fields use DataFormat.Default, which writes them as length-prefixed UTF-8.
        /// </summary>
        private string _sprite_name;
        [ProtoMember(3, IsRequired = false, Name = @"sprite_name", DataFormat = DataFormat.Default)]
        public string sprite_name
        {
            // An absent sprite_name and an empty one both read as ""; only sprite_nameSpecified
            // separates them. An explicitly empty name stays specified after a round trip, because
            // ShouldSerialize still returns true for "".
            get { return _sprite_name ?? ""; }
            set { _sprite_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sprite_nameSpecified
        {
            get { return _sprite_name != null; }
            set { if (value == (_sprite_name == null)) _sprite_name = value ? this.sprite_name : (string)null; }
        }
        private bool ShouldSerializesprite_name() { return sprite_nameSpecified; }
        private void Resetsprite_name() { sprite_nameSpecified = false; }

        /// <summary>
        /// normal_id, medium_id and high_id are three independent nullable ints; none falls back to
        /// another when unset, and each just reads 0.
        /// </summary>
        private int? _normal_id;
        [ProtoMember(4, IsRequired = false, Name = @"normal_id", DataFormat = DataFormat.TwosComplement)]
        public int normal_id
        {
            get { return _normal_id ?? default(int); }
            set { _normal_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool normal_idSpecified
        {
            get { return _normal_id != null; }
            // Example: after normal_id = 5, normal_idSpecified = true leaves 5 because the field
            // is already set; normal_idSpecified = false then makes normal_id read 0 and drops tag
            // 4 from output.
            set { if (value == (_normal_id == null)) _normal_id = value ? this.normal_id : (int?)null; }
        }
        private bool ShouldSerializenormal_id() { return normal_idSpecified; }
        private void Resetnormal_id() { normal_idSpecified = false; }

        private int? _medium_id;
        [ProtoMember(5, IsRequired = false, Name = @"medium_id", DataFormat = DataFormat.TwosComplement)]
        public int medium_id
        {
            get { return _medium_id ?? default(int); }
            set { _medium_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool medium_idSpecified
        {
            get { return _medium_id != null; }
            set { if (value == (_medium_id == null)) _medium_id = value ? this.medium_id : (int?)null; }
        }
        private bool ShouldSerializemedium_id() { return medium_idSpecified; }
        private void Resetmedium_id() { medium_idSpecified = false; }

        private int? _high_id;
        [ProtoMember(6, IsRequired = false, Name = @"high_id", DataFormat = DataFormat.TwosComplement)]
        public int high_id
        {
            get { return _high_id ?? default(int); }
            set { _high_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool high_idSpecified
        {
            get { return _high_id != null; }
            set { if (value == (_high_id == null)) _high_id = value ? this.high_id : (int?)null; }
        }
        private bool ShouldSerializehigh_id() { return high_idSpecified; }
        private void Resethigh_id() { high_idSpecified = false; }

        private int? _cost_type;
        [ProtoMember(7, IsRequired = false, Name = @"cost_type", DataFormat = DataFormat.TwosComplement)]
        public int cost_type
        {
            get { return _cost_type ?? default(int); }
            set { _cost_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_typeSpecified
        {
            get { return _cost_type != null; }
            set { if (value == (_cost_type == null)) _cost_type = value ? this.cost_type : (int?)null; }
        }
        private bool ShouldSerializecost_type() { return cost_typeSpecified; }
        private void Resetcost_type() { cost_typeSpecified = false; }

        /// <summary>
        /// cost_id is a single nullable int, separate from the cost_cnt list at tag 9; no code here
        /// relates the two.
        /// </summary>
        private int? _cost_id;
        [ProtoMember(8, IsRequired = false, Name = @"cost_id", DataFormat = DataFormat.TwosComplement)]
        public int cost_id
        {
            get { return _cost_id ?? default(int); }
            set { _cost_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_idSpecified
        {
            get { return _cost_id != null; }
            set { if (value == (_cost_id == null)) _cost_id = value ? this.cost_id : (int?)null; }
        }
        private bool ShouldSerializecost_id() { return cost_idSpecified; }
        private void Resetcost_id() { cost_idSpecified = false; }

        /// <summary>
        /// List of ints without IsPacked: protobuf-net writes each element with its own tag 9 key,
        /// so three counts produce three key-value pairs, with order and duplicates kept.
        /// </summary>
        private readonly List<int> _cost_cnt = new List<int>();
        [ProtoMember(9, Name = @"cost_cnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> cost_cnt
        {
            get { return _cost_cnt; }
        }

        /// <summary>
        /// free_interval has no unit or range check here; a negative value is stored and sent as
        /// is, taking ten bytes on the wire.
        /// </summary>
        private int? _free_interval;
        [ProtoMember(10, IsRequired = false, Name = @"free_interval", DataFormat = DataFormat.TwosComplement)]
        public int free_interval
        {
            get { return _free_interval ?? default(int); }
            set { _free_interval = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool free_intervalSpecified
        {
            get { return _free_interval != null; }
            set { if (value == (_free_interval == null)) _free_interval = value ? this.free_interval : (int?)null; }
        }
        private bool ShouldSerializefree_interval() { return free_intervalSpecified; }
        private void Resetfree_interval() { free_intervalSpecified = false; }

        /// <summary>
        /// new_pkg and second_pkg behave like cost_cnt; an empty list means no elements were
        /// present and cannot be told apart from an omitted field.
        /// </summary>
        private readonly List<int> _new_pkg = new List<int>();
        [ProtoMember(11, Name = @"new_pkg", DataFormat = DataFormat.TwosComplement)]
        public List<int> new_pkg
        {
            get { return _new_pkg; }
        }

        private readonly List<int> _second_pkg = new List<int>();
        [ProtoMember(12, Name = @"second_pkg", DataFormat = DataFormat.TwosComplement)]
        public List<int> second_pkg
        {
            get { return _second_pkg; }
        }

        /// <summary>
        /// Like the other int lists, award_point is exposed as a mutable reference: code that
        /// receives a loaded record can add or clear elements, and every holder of that record sees
        /// the change.
        /// </summary>
        private readonly List<int> _award_point = new List<int>();
        [ProtoMember(13, Name = @"award_point", DataFormat = DataFormat.TwosComplement)]
        public List<int> award_point
        {
            get { return _award_point; }
        }

        private int? _point_id;
        [ProtoMember(14, IsRequired = false, Name = @"point_id", DataFormat = DataFormat.TwosComplement)]
        public int point_id
        {
            get { return _point_id ?? default(int); }
            set { _point_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool point_idSpecified
        {
            get { return _point_id != null; }
            set { if (value == (_point_id == null)) _point_id = value ? this.point_id : (int?)null; }
        }
        private bool ShouldSerializepoint_id() { return point_idSpecified; }
        private void Resetpoint_id() { point_idSpecified = false; }

        /// <summary>
        /// Common_award elements are sub-messages under tag 15; each carries its own id, cnt and
        /// unknown-field store.
        /// </summary>
        private readonly List<ActivityDrawConfigStruct.Common_award> _common_award = new List<ActivityDrawConfigStruct.Common_award>();
        [ProtoMember(15, Name = @"common_award", DataFormat = DataFormat.Default)]
        public List<ActivityDrawConfigStruct.Common_award> common_award
        {
            get { return _common_award; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Container only: its single nested type Common_award is what records use, and an instance of
    /// the outer type carries no data fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityDrawConfigStruct")]
    public class ActivityDrawConfigStruct : IExtensible
    {
        /// <summary>
        /// Pair of nullable ints, id and cnt; an element read with neither tag still appears in the
        /// list, with both members reading 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Common_award")]
        public class Common_award : IExtensible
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
                // cntSpecified = true on an unset cnt stores 0 and makes the element write tag 2
                // with value 0, where before it wrote no cnt at all.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Unknown tags inside a Common_award stay with that element, so they survive only as
            /// long as the element remains in common_award.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
