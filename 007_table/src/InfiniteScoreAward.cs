/*
 * Defines the protobuf-net contracts for one table. InfiniteScoreAward holds a few header values
 * and a list of InfiniteScoreAwardRecord rows, and each row carries a list of
 * InfiniteScoreAwardStruct.Award entries. Every scalar is kept in a nullable field so that an
 * absent value can be told apart from an explicit zero or empty string. The public getter hides
 * this and returns the type's default, while the Specified flag and the ShouldSerialize and Reset
 * members expose it. protobuf-net matches data by the ProtoMember tag numbers, not by property
 * names, and stores any undeclared tags in each object's extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"InfiniteScoreAward")]
    public class InfiniteScoreAward : IExtensible
    {
        /// <summary>
        /// A null _version means tag 1 was never set or read. Since the getter turns null into "",
        /// only versionSpecified tells an absent version from an explicit empty string.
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
            // The setter only acts when the flag would change. Setting true on an unset field
            // stores the getter's fallback ("" here), and setting false clears the field to null.
            // Setting true on a field that is already set keeps its value.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX by naming convention and calls it before writing tag
        /// 1. An unset version is therefore left off the wire instead of being written as an empty
        /// string.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Goes through the Specified setter, so a reset always leaves the field null and the
        /// getter back on its fallback.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint. For example, 5 takes one byte and 300
        /// takes two.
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
            // Worked example: with _serialize_type null, setting serialize_typeSpecified = true
            // stores 0. The getter still returns 0, but tag 2 is now written.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        /// <summary>
        /// max_index reads 0 both when unset and when explicitly set to 0. Code that needs the
        /// difference must check max_indexSpecified.
        /// </summary>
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
        /// The list is readonly and has no setter, so it is never null and a deserializer can only
        /// add to the instance it returns. Tag 4 is a repeated field written one element at a time,
        /// not packed.
        /// </summary>
        private readonly List<InfiniteScoreAwardRecord> _records = new List<InfiniteScoreAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<InfiniteScoreAwardRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds tags read from the wire that this contract does not declare, so they are written
        /// back when the object is serialized again. The store is created lazily.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. record_key sits at tag 1, and every other member, including the nested
    /// award list, is optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InfiniteScoreAwardRecord")]
    public class InfiniteScoreAwardRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// An int with TwosComplement is a varint. A negative value such as -1 is sign-extended to
        /// 64 bits and takes ten bytes, while small positive values take one.
        /// </summary>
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

        private int? _difficulty;
        [ProtoMember(2, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.TwosComplement)]
        public int difficulty
        {
            get { return _difficulty ?? default(int); }
            set { _difficulty = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool difficultySpecified
        {
            get { return _difficulty != null; }
            set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
        }
        private bool ShouldSerializedifficulty() { return difficultySpecified; }
        private void Resetdifficulty() { difficultySpecified = false; }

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
        /// Holds Award objects from the nested contract. The list follows the same no-setter,
        /// never-null rule as records, and the award tag is repeated under this record.
        /// </summary>
        private readonly List<InfiniteScoreAwardStruct.Award> _award = new List<InfiniteScoreAwardStruct.Award>();
        [ProtoMember(4, Name = @"award", DataFormat = DataFormat.Default)]
        public List<InfiniteScoreAwardStruct.Award> award
        {
            get { return _award; }
        }

        /// <summary>
        /// max_score is tag 5 and min_score is tag 6. Nothing here checks that min_score &lt;=
        /// max_score, and an unset bound reads as 0.
        /// </summary>
        private int? _max_score;
        [ProtoMember(5, IsRequired = false, Name = @"max_score", DataFormat = DataFormat.TwosComplement)]
        public int max_score
        {
            get { return _max_score ?? default(int); }
            set { _max_score = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_scoreSpecified
        {
            get { return _max_score != null; }
            set { if (value == (_max_score == null)) _max_score = value ? this.max_score : (int?)null; }
        }
        private bool ShouldSerializemax_score() { return max_scoreSpecified; }
        private void Resetmax_score() { max_scoreSpecified = false; }

        private int? _min_score;
        [ProtoMember(6, IsRequired = false, Name = @"min_score", DataFormat = DataFormat.TwosComplement)]
        public int min_score
        {
            get { return _min_score ?? default(int); }
            set { _min_score = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool min_scoreSpecified
        {
            get { return _min_score != null; }
            set { if (value == (_min_score == null)) _min_score = value ? this.min_score : (int?)null; }
        }
        private bool ShouldSerializemin_score() { return min_scoreSpecified; }
        private void Resetmin_score() { min_scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// InfiniteScoreAwardStruct declares no data of its own. It only encloses the nested Award
    /// contract, which records reference directly.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InfiniteScoreAwardStruct")]
    public class InfiniteScoreAwardStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Award")]
        public class Award : IExtensible
        {
            private float? _delta;
            /// <summary>
            /// A FixedSize float is always written as 4 bytes, whatever its value.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"delta", DataFormat = DataFormat.FixedSize)]
            public float delta
            {
                get { return _delta ?? default(float); }
                set { _delta = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool deltaSpecified
            {
                get { return _delta != null; }
                // Clearing deltaSpecified drops a stored delta back to null, after which delta
                // reads 0f and tag 1 is omitted.
                set { if (value == (_delta == null)) _delta = value ? this.delta : (float?)null; }
            }
            private bool ShouldSerializedelta() { return deltaSpecified; }
            private void Resetdelta() { deltaSpecified = false; }

            private int? _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            /// <summary>
            /// The nested Award keeps its own extension store, separate from the one on the
            /// enclosing type.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
