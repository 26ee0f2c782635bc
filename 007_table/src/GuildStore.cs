/*
 * Defines the protobuf-net contracts for a store table. GuildStore holds header values and a list
 * of GuildStoreRecord rows. Each row carries an id, a level, a contribution_limit and a list of
 * GuildStoreStruct.Goods entries described by type, id, num and cost. As in the other tables,
 * every scalar is backed by a nullable field so that unset and zero stay distinct. The Specified
 * properties and ShouldSerialize methods tell the serializer which fields to write, and each list
 * is created once and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Table header: version, serialize_type and max_index are optional fields 1 to 3, and records
    /// is field 4. None of them is checked against the others here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildStore")]
    public class GuildStore : IExtensible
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
            // Only a change of presence has an effect. True on a null version stores the getter's
            // fallback, false on a present version nulls it, and a matching value is ignored.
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

        /// <summary>
        /// Reads as 0 both when sent as 0 and when absent. max_indexSpecified separates the two
        /// cases.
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
        /// Getter-only and readonly, so add rows to this list rather than assigning a new one. The
        /// deserializer appends to whatever the list already holds.
        /// </summary>
        private readonly List<GuildStoreRecord> _records = new List<GuildStoreRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuildStoreRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One store row. Absent fields read as 0, so a row with no level and one with level 0 look the
    /// same unless levelSpecified is checked.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildStoreRecord")]
    public class GuildStoreRecord : IExtensible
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
        /// Nothing here bounds level or ties it to id or record_key, and duplicates across rows are
        /// not detected.
        /// </summary>
        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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
        /// Goods keep the order in which they were added or read, because a List preserves
        /// insertion order and the field is written element by element.
        /// </summary>
        private readonly List<GuildStoreStruct.Goods> _goods = new List<GuildStoreStruct.Goods>();
        [ProtoMember(4, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<GuildStoreStruct.Goods> goods
        {
            get { return _goods; }
        }

        /// <summary>
        /// A plain varint int. A negative value is still accepted and takes ten bytes on the wire,
        /// because TwosComplement sign-extends it to 64 bits.
        /// </summary>
        private int? _contribution_limit;
        [ProtoMember(5, IsRequired = false, Name = @"contribution_limit", DataFormat = DataFormat.TwosComplement)]
        public int contribution_limit
        {
            get { return _contribution_limit ?? default(int); }
            set { _contribution_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool contribution_limitSpecified
        {
            get { return _contribution_limit != null; }
            // Example: with _contribution_limit null, setting contribution_limitSpecified to true
            // stores 0, which is then written. Setting it to false after assigning 50 resets it to
            // null, and field 5 is no longer written.
            set { if (value == (_contribution_limit == null)) _contribution_limit = value ? this.contribution_limit : (int?)null; }
        }
        private bool ShouldSerializecontribution_limit() { return contribution_limitSpecified; }
        private void Resetcontribution_limit() { contribution_limitSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GuildStoreStruct")]
    public class GuildStoreStruct : IExtensible
    {
        /// <summary>
        /// One entry of a row's goods list. Its cost is not compared with the row's
        /// contribution_limit anywhere here.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Goods")]
        public class Goods : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            private int? _num;
            [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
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
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            /// <summary>
            /// Optional field 4 that reads as 0 when absent. Nothing here rejects a zero or
            /// negative cost.
            /// </summary>
            private int? _cost;
            [ProtoMember(4, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
            public int cost
            {
                get { return _cost ?? default(int); }
                set { _cost = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool costSpecified
            {
                get { return _cost != null; }
                // Follows the same presence toggle as the other Specified setters: true on an
                // unset cost stores 0, and false on a present cost nulls it.
                set { if (value == (_cost == null)) _cost = value ? this.cost : (int?)null; }
            }
            private bool ShouldSerializecost() { return costSpecified; }
            private void Resetcost() { costSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer class has no fields of its own and only scopes Goods. Its extension object
        /// keeps unknown fields if it is ever serialized directly.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
