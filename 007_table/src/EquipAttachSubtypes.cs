/*
 * Declares the protobuf-net contracts for the EquipAttachSubtypes table. The root holds header
 * values and an ordered list of EquipAttachSubtypesRecord rows. Each row carries identifiers, a
 * name, integer cost_gold and icon values, and two lists of nested Magic_ids and Cost_items
 * entries defined inside EquipAttachSubtypesStruct. Optional scalars keep a nullable backing field
 * behind a getter that returns 0 or an empty string. Specified, ShouldSerialize and Reset members
 * track whether a value was assigned, so unset fields are left out of the output. The nested types
 * are plain pairs of integers; nothing here sums, validates or looks them up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message. Its numbered tags, not the property names, determine how stored data is
    /// matched on load.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttachSubtypes")]
    public class EquipAttachSubtypes : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string when unset.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Toggles only when the state differs. Setting true on a null field stores an empty
            // string, and setting false stores null.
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
        /// The same list instance for the object's lifetime. Deserializing into a reused object
        /// adds rows after the existing ones.
        /// </summary>
        private readonly List<EquipAttachSubtypesRecord> _records = new List<EquipAttachSubtypesRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipAttachSubtypesRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. No rule here ties record_key to id or keeps either unique.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttachSubtypesRecord")]
    public class EquipAttachSubtypesRecord : IExtensible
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

        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An empty string stands in for a missing name; check nameSpecified to distinguish the
            // two.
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
        /// Tag 4 in the row. Each entry is an id paired with a weight, and two entries with the
        /// same id stay separate.
        /// </summary>
        private readonly List<EquipAttachSubtypesStruct.Magic_ids> _magic_ids = new List<EquipAttachSubtypesStruct.Magic_ids>();
        [ProtoMember(4, Name = @"magic_ids", DataFormat = DataFormat.Default)]
        public List<EquipAttachSubtypesStruct.Magic_ids> magic_ids
        {
            get { return _magic_ids; }
        }

        /// <summary>
        /// Each entry pairs an id with a cnt. The list may be empty, and entries for the same id
        /// are never merged.
        /// </summary>
        private readonly List<EquipAttachSubtypesStruct.Cost_items> _cost_items = new List<EquipAttachSubtypesStruct.Cost_items>();
        [ProtoMember(5, Name = @"cost_items", DataFormat = DataFormat.Default)]
        public List<EquipAttachSubtypesStruct.Cost_items> cost_items
        {
            get { return _cost_items; }
        }

        /// <summary>
        /// Held apart from cost_items. It is a signed int with no check against negatives, which
        /// TwosComplement encodes as a ten-byte varint.
        /// </summary>
        private int? _cost_gold;
        [ProtoMember(6, IsRequired = false, Name = @"cost_gold", DataFormat = DataFormat.TwosComplement)]
        public int cost_gold
        {
            get { return _cost_gold ?? default(int); }
            set { _cost_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cost_goldSpecified
        {
            get { return _cost_gold != null; }
            // Example: on a fresh row, setting this true stores 0, so cost_gold 0 is written.
            // Setting it false then nulls it, and nothing is written.
            set { if (value == (_cost_gold == null)) _cost_gold = value ? this.cost_gold : (int?)null; }
        }
        private bool ShouldSerializecost_gold() { return cost_goldSpecified; }
        private void Resetcost_gold() { cost_goldSpecified = false; }

        /// <summary>
        /// An int here, unlike the string icon of EquipAttachRecord; unset reads as 0.
        /// </summary>
        private int? _icon;
        [ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon ?? default(int); }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (int?)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        /// <summary>
        /// Clears icon through iconSpecified, leaving the field absent from the next write.
        /// </summary>
        private void Reseticon() { iconSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps this row's undeclared wire fields for round-tripping.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no data itself and only nests the Cost_items and Magic_ids entry types.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttachSubtypesStruct")]
    public class EquipAttachSubtypesStruct : IExtensible
    {
        /// <summary>
        /// An id with a cnt, each optional and read as 0 when absent.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Cost_items")]
        public class Cost_items : IExtensible
        {
            /// <summary>
            /// Tag 1 within this entry; it is independent of the row's id at tag 2.
            /// </summary>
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

            /// <summary>
            /// No lower bound is enforced, so zero or negative counts are stored as given.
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
                // True on an unset cnt stores 0 and makes it present, while false removes it from
                // the output.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// An id with a weight. Both are optional, and a missing weight reads as 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Magic_ids")]
        public class Magic_ids : IExtensible
        {
            /// <summary>
            /// Unset reads as 0; idSpecified separates that from an explicit 0.
            /// </summary>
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

            /// <summary>
            /// Any int is accepted, and nothing here normalizes weights across the list.
            /// </summary>
            private int? _weight;
            [ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
            public int weight
            {
                get { return _weight ?? default(int); }
                set { _weight = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool weightSpecified
            {
                get { return _weight != null; }
                // Same toggle rule: true stores 0 when unset, and false stores null.
                set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; }
            }
            private bool ShouldSerializeweight() { return weightSpecified; }
            private void Resetweight() { weightSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Extension slot for each Magic_ids entry.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension slot of the enclosing class, separate from those of its nested types.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
