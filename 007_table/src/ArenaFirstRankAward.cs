/*
 * Describes a table as protobuf-net contracts. The ArenaFirstRankAward container holds version,
 * serialize_type and max_index, plus a repeated list of ArenaFirstRankAwardRecord rows; each row
 * pairs a record_key and a rank with a diamond_award amount. Scalars sit in nullable fields so
 * that absence survives a round trip, while the public getters return 0 or "" for absent values
 * and the Specified properties report presence. The records list is fixed for the object's
 * lifetime and filled in place on decode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Uses the same field numbers 1 to 4 for version, serialize_type, max_index and records as the
    /// other table containers in this namespace.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaFirstRankAward")]
    public class ArenaFirstRankAward : IExtensible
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
            // Example: with _version null, setting versionSpecified true stores "", so an empty
            // version is written. Setting it false afterwards puts null back, and the field is
            // skipped again.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Lets a serializer that honours the ShouldSerialize pattern omit version while it is
        /// null.
        /// </summary>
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
        /// Zero and absent differ only through max_indexSpecified; max_index itself returns 0 for
        /// both.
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
        /// Never null and not settable. Decoding appends, so reusing an instance for a second
        /// decode accumulates rows.
        /// </summary>
        private readonly List<ArenaFirstRankAwardRecord> _records = new List<ArenaFirstRankAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ArenaFirstRankAwardRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ArenaFirstRankAwardRecord")]
    public class ArenaFirstRankAwardRecord : IExtensible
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
        /// A row with no rank and a row with rank 0 read alike; only rankSpecified tells them
        /// apart.
        /// </summary>
        private int? _rank;
        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        /// <summary>
        /// diamond_award is a signed int written as a plain varint. A negative amount costs ten
        /// bytes instead of being rejected, and nothing here bounds it.
        /// </summary>
        private int? _diamond_award;
        [ProtoMember(3, IsRequired = false, Name = @"diamond_award", DataFormat = DataFormat.TwosComplement)]
        public int diamond_award
        {
            get { return _diamond_award ?? default(int); }
            set { _diamond_award = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool diamond_awardSpecified
        {
            get { return _diamond_award != null; }
            set { if (value == (_diamond_award == null)) _diamond_award = value ? this.diamond_award : (int?)null; }
        }
        private bool ShouldSerializediamond_award() { return diamond_awardSpecified; }
        private void Resetdiamond_award() { diamond_awardSpecified = false; }

        /// <summary>
        /// Keeps fields this contract does not declare, so they are written back unchanged on the
        /// next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, only the extension holder.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaFirstRankAwardStruct")]
    public class ArenaFirstRankAwardStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
