/*
 * Defines the protocol-buffer contracts for a rank award table. RankAward holds version,
 * serialize_type and max_index header fields and a list of RankAwardRecord rows. Each row carries
 * record_key, id, index, a min_rank and max_rank pair, and a list of RankAwardStruct.Award
 * messages. Optional scalars use nullable backing fields, so absent and zero stay distinct, and
 * their Specified, ShouldSerialize and Reset members are what the serializer consults. The tag
 * numbers in ProtoMember, not the C# names, define compatibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Table message; this class does not sort or index records, so rows keep the order in which
    /// they were read or added.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankAward")]
    public class RankAward : IExtensible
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
            // Flag setter that acts only on a change of state: true on a null field stores "", and
            // false on a set field clears it.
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
        /// Readonly list created with the table, never null; deserialization appends rows to it in
        /// place.
        /// </summary>
        private readonly List<RankAwardRecord> _records = new List<RankAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RankAwardRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row contract with tags 1 to 6. Nothing ties the index field to the row's position inside
    /// RankAward.records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankAwardRecord")]
    public class RankAwardRecord : IExtensible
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
        /// index is an ordinary optional int: when absent it reads as 0, so indexSpecified is the
        /// only way to tell a missing index from a real 0.
        /// </summary>
        private int? _index;
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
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
        /// Award entries sit at tag 4, between index and max_rank. The wire uses tag numbers, not
        /// declaration order, so any new member needs a tag number not already taken.
        /// </summary>
        private readonly List<RankAwardStruct.Award> _award = new List<RankAwardStruct.Award>();
        [ProtoMember(4, Name = @"award", DataFormat = DataFormat.Default)]
        public List<RankAwardStruct.Award> award
        {
            get { return _award; }
        }

        /// <summary>
        /// max_rank and min_rank are independent optional ints. Nothing here checks that min_rank
        /// does not exceed max_rank, and an absent bound reads as 0, so callers must check
        /// max_rankSpecified to tell a real 0 bound from a missing one.
        /// </summary>
        private int? _max_rank;
        [ProtoMember(5, IsRequired = false, Name = @"max_rank", DataFormat = DataFormat.TwosComplement)]
        public int max_rank
        {
            get { return _max_rank ?? default(int); }
            set { _max_rank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_rankSpecified
        {
            get { return _max_rank != null; }
            // For example, max_rankSpecified = true on a fresh row stores 0, and
            // ShouldSerializemax_rank then returns true, so a 0 is written under tag 5.
            set { if (value == (_max_rank == null)) _max_rank = value ? this.max_rank : (int?)null; }
        }
        private bool ShouldSerializemax_rank() { return max_rankSpecified; }
        private void Resetmax_rank() { max_rankSpecified = false; }

        private int? _min_rank;
        [ProtoMember(6, IsRequired = false, Name = @"min_rank", DataFormat = DataFormat.TwosComplement)]
        public int min_rank
        {
            get { return _min_rank ?? default(int); }
            set { _min_rank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool min_rankSpecified
        {
            get { return _min_rank != null; }
            // min_rankSpecified = false sets _min_rank to null; min_rank then reads 0 and the
            // field is skipped on output.
            set { if (value == (_min_rank == null)) _min_rank = value ? this.min_rank : (int?)null; }
        }
        private bool ShouldSerializemin_rank() { return min_rankSpecified; }
        private void Resetmin_rank() { min_rankSpecified = false; }

        /// <summary>
        /// Unknown tags from the incoming data survive a read-modify-write of the row through this
        /// store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
