/*
 * Describes an activity rank table as protobuf-net messages. ActivityRankConfig carries the
 * version, serialize_type and max_index header plus a repeated list of ActivityRankConfigRecord
 * rows. Each row holds seven optional integers and a repeated list of
 * ActivityRankConfigStruct.Award entries, and each Award holds type, id and num. All scalars use
 * nullable backing fields, so presence is tracked separately from value: an unset field reads as
 * its default and is skipped on write. Every type keeps unknown wire fields in its own extension
 * object for round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message: tags 1 to 3 are the header and tag 4 is the repeated row list. These
    /// numbers are the wire contract and must stay stable.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityRankConfig")]
    public class ActivityRankConfig : IExtensible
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
            // Setting the flag true on an absent version stores an empty string; setting it false
            // discards the current string by storing null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset serialize_type reads as 0 and is not written; assigning 0 through the
            // setter makes it present, so it is written.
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
        /// Read-only, never-null list that deserialization appends to. An empty list writes nothing
        /// for tag 4.
        /// </summary>
        private readonly List<ActivityRankConfigRecord> _records = new List<ActivityRankConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityRankConfigRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily created holder for unknown fields, filled only when protobuf-net passes
        /// createIfMissing as true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One rank row. Fields 1 to 7 are optional signed integers and field 8 repeats Award entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityRankConfigRecord")]
    public class ActivityRankConfigRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Absent keys read as 0, so look-ups keyed on this value cannot rely on 0 meaning
            // "missing" unless record_keySpecified is checked.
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
            // Signed ints are written as ten-byte varints when negative, so -1 costs ten bytes
            // while 5 costs one.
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
        /// Stored as given with no range check; an unset index reads as 0, the same as an explicit
        /// 0.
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

        private int? _sub_id;
        [ProtoMember(4, IsRequired = false, Name = @"sub_id", DataFormat = DataFormat.TwosComplement)]
        public int sub_id
        {
            get { return _sub_id ?? default(int); }
            set { _sub_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sub_idSpecified
        {
            get { return _sub_id != null; }
            set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
        }
        private bool ShouldSerializesub_id() { return sub_idSpecified; }
        private void Resetsub_id() { sub_idSpecified = false; }

        /// <summary>
        /// No check here keeps condition_min at or below condition_max; both are stored as
        /// assigned, and an unset one reads as 0.
        /// </summary>
        private int? _condition_min;
        [ProtoMember(5, IsRequired = false, Name = @"condition_min", DataFormat = DataFormat.TwosComplement)]
        public int condition_min
        {
            get { return _condition_min ?? default(int); }
            set { _condition_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool condition_minSpecified
        {
            get { return _condition_min != null; }
            set { if (value == (_condition_min == null)) _condition_min = value ? this.condition_min : (int?)null; }
        }
        private bool ShouldSerializecondition_min() { return condition_minSpecified; }
        private void Resetcondition_min() { condition_minSpecified = false; }

        /// <summary>
        /// Same presence rules as condition_min: absent reads 0 and is omitted on write, while an
        /// explicit 0 is written.
        /// </summary>
        private int? _condition_max;
        [ProtoMember(6, IsRequired = false, Name = @"condition_max", DataFormat = DataFormat.TwosComplement)]
        public int condition_max
        {
            get { return _condition_max ?? default(int); }
            set { _condition_max = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool condition_maxSpecified
        {
            get { return _condition_max != null; }
            set { if (value == (_condition_max == null)) _condition_max = value ? this.condition_max : (int?)null; }
        }
        private bool ShouldSerializecondition_max() { return condition_maxSpecified; }
        private void Resetcondition_max() { condition_maxSpecified = false; }

        /// <summary>
        /// Any int is accepted, including 0 and negatives; max_countSpecified tells an explicit 0
        /// from an absent value.
        /// </summary>
        private int? _max_count;
        [ProtoMember(7, IsRequired = false, Name = @"max_count", DataFormat = DataFormat.TwosComplement)]
        public int max_count
        {
            get { return _max_count ?? default(int); }
            set { _max_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_countSpecified
        {
            get { return _max_count != null; }
            // Only changes state when the flag flips, so setting it true on an existing count
            // keeps that count instead of resetting it to 0.
            set { if (value == (_max_count == null)) _max_count = value ? this.max_count : (int?)null; }
        }
        private bool ShouldSerializemax_count() { return max_countSpecified; }
        private void Resetmax_count() { max_countSpecified = false; }

        /// <summary>
        /// Awards are stored as ActivityRankConfigStruct.Award, a different type from the Award
        /// nested in ActivityTaskLevelStruct even though both use the contract name Award. The list
        /// is never null and is filled in place during deserialization.
        /// </summary>
        private readonly List<ActivityRankConfigStruct.Award> _award = new List<ActivityRankConfigStruct.Award>();
        [ProtoMember(8, Name = @"award", DataFormat = DataFormat.Default)]
        public List<ActivityRankConfigStruct.Award> award
        {
            get { return _award; }
        }

        /// <summary>
        /// Holds unknown wire fields for this row; it stays null until a write or an unknown field
        /// requires it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Serves as a namespace for the nested Award message; its own instances carry only the
    /// extension hook.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityRankConfigStruct")]
    public class ActivityRankConfigStruct : IExtensible
    {
        /// <summary>
        /// One award entry inside a rank row. All three fields are optional ints numbered 1 to 3
        /// within this message.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Award")]
        public class Award : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                // An unset type reads as 0, which callers cannot tell from an explicit 0 without
                // typeSpecified.
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Flipping to true on an absent type stores 0 as present; flipping to false clears
                // it back to null.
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
                // Any int is kept, including negatives; an absent num reads as 0 and is not
                // written.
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
            /// Each Award instance keeps its own unknown fields, separate from the row that
            /// contains it.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension hook for the outer struct type; nothing else on the type is serialized.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
