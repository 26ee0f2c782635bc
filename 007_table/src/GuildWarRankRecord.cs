/*
 * Defines a row that holds record_key, id, a rank_min/rank_max pair and a military_rank value, all
 * as optional ints that read as 0 when absent. Presence is exposed through the Specified flags,
 * and protobuf-net consults the ShouldSerialize methods so that only fields that were set are
 * written. GuildWarRankStruct declares no fields and holds only extension data.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// All five scalars follow one pattern: a nullable backing field, a getter that falls back to
    /// 0, a Specified flag, and ShouldSerialize/Reset methods found by name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildWarRankRecord")]
    public class GuildWarRankRecord : IExtensible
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
        /// Nothing in this class relates rank_min to rank_max. A row may carry either bound, both
        /// or neither, and an absent bound reads as 0 just like a bound set to 0.
        /// </summary>
        private int? _rank_min;
        [ProtoMember(3, IsRequired = false, Name = @"rank_min", DataFormat = DataFormat.TwosComplement)]
        public int rank_min
        {
            get { return _rank_min ?? default(int); }
            set { _rank_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rank_minSpecified
        {
            get { return _rank_min != null; }
            // Example: setting rank_minSpecified = false on a row holding 5 compares false with
            // false, so _rank_min becomes null. The next write then omits field 3, and rank_min
            // reads 0.
            set { if (value == (_rank_min == null)) _rank_min = value ? this.rank_min : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by reflection. Its name must therefore stay
        /// ShouldSerialize followed by the exact property name.
        /// </summary>
        private bool ShouldSerializerank_min() { return rank_minSpecified; }
        private void Resetrank_min() { rank_minSpecified = false; }

        private int? _rank_max;
        [ProtoMember(4, IsRequired = false, Name = @"rank_max", DataFormat = DataFormat.TwosComplement)]
        public int rank_max
        {
            get { return _rank_max ?? default(int); }
            set { _rank_max = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rank_maxSpecified
        {
            get { return _rank_max != null; }
            set { if (value == (_rank_max == null)) _rank_max = value ? this.rank_max : (int?)null; }
        }
        private bool ShouldSerializerank_max() { return rank_maxSpecified; }
        private void Resetrank_max() { rank_maxSpecified = false; }

        /// <summary>
        /// military_rank is stored as a plain optional int, and this class does not check it
        /// against any other table.
        /// </summary>
        private int? _military_rank;
        [ProtoMember(5, IsRequired = false, Name = @"military_rank", DataFormat = DataFormat.TwosComplement)]
        public int military_rank
        {
            get { return _military_rank ?? default(int); }
            set { _military_rank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool military_rankSpecified
        {
            get { return _military_rank != null; }
            set { if (value == (_military_rank == null)) _military_rank = value ? this.military_rank : (int?)null; }
        }
        private bool ShouldSerializemilitary_rank() { return military_rankSpecified; }
        private void Resetmilitary_rank() { military_rankSpecified = false; }

        /// <summary>
        /// Unknown fields read for this row are kept here and written back out with it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This class has no declared fields, so a message read into it keeps its content only as
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildWarRankStruct")]
    public class GuildWarRankStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
