/*
 * Defines protobuf-net messages for a table of records. Each record pairs an optional key and id
 * with pvp_dan display fields, an optional rank_max and rank_min pair, and a repeated list of
 * reward entries. The reward entry type, Reset_award, is nested inside MatchPointLevelStruct,
 * which declares no fields of its own and only contains that type. Every optional member keeps its
 * value in a nullable field, so its getter returns 0 or an empty string when absent. The
 * Specified, ShouldSerialize and Reset members report, toggle and clear presence for the
 * serializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"MatchPointLevel")]
    public class MatchPointLevel : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Falls back to an empty string, never null, so callers can use the result directly;
            // versionSpecified says whether it was actually set.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Example: on a new table, versionSpecified = true stores "" and the version is then
            // written as an empty string. Setting it to false afterwards restores null and omits
            // it.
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
            // The toggle only fires when the request differs from the current presence, so
            // repeated true calls keep the first stored value instead of resetting it to 0.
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
        /// Repeated tag 4 of records. The list is readonly and get-only, so it is never null, and
        /// entries are appended in place both by callers and by the deserializer.
        /// </summary>
        private readonly List<MatchPointLevelRecord> _records = new List<MatchPointLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MatchPointLevelRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MatchPointLevelRecord")]
    public class MatchPointLevelRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Reads 0 when no key was set or read; record_keySpecified tells that case apart from
            // a real key of 0.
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
        /// <summary>
        /// Tag 2 on the record, separate from record_key at tag 1; both are optional and read as 0
        /// when absent.
        /// </summary>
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

        private int? _pvp_dan_color_index;
        /// <summary>
        /// Written as a varint; a negative index would take ten bytes, while small non-negative
        /// values take one.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"pvp_dan_color_index", DataFormat = DataFormat.TwosComplement)]
        public int pvp_dan_color_index
        {
            get { return _pvp_dan_color_index ?? default(int); }
            set { _pvp_dan_color_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pvp_dan_color_indexSpecified
        {
            get { return _pvp_dan_color_index != null; }
            set { if (value == (_pvp_dan_color_index == null)) _pvp_dan_color_index = value ? this.pvp_dan_color_index : (int?)null; }
        }
        private bool ShouldSerializepvp_dan_color_index() { return pvp_dan_color_indexSpecified; }
        private void Resetpvp_dan_color_index() { pvp_dan_color_indexSpecified = false; }

        private string _pvp_dan_name;
        [ProtoMember(4, IsRequired = false, Name = @"pvp_dan_name", DataFormat = DataFormat.Default)]
        public string pvp_dan_name
        {
            // Returns "" when absent, so an empty name and a missing name read the same here;
            // pvp_dan_nameSpecified distinguishes them.
            get { return _pvp_dan_name ?? ""; }
            set { _pvp_dan_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pvp_dan_nameSpecified
        {
            get { return _pvp_dan_name != null; }
            // Setting true on a missing name stores "" through the getter. Setting false drops any
            // stored string back to null.
            set { if (value == (_pvp_dan_name == null)) _pvp_dan_name = value ? this.pvp_dan_name : (string)null; }
        }
        private bool ShouldSerializepvp_dan_name() { return pvp_dan_nameSpecified; }
        private void Resetpvp_dan_name() { pvp_dan_nameSpecified = false; }

        private int? _pvp_dan_star_num;
        [ProtoMember(5, IsRequired = false, Name = @"pvp_dan_star_num", DataFormat = DataFormat.TwosComplement)]
        public int pvp_dan_star_num
        {
            get { return _pvp_dan_star_num ?? default(int); }
            set { _pvp_dan_star_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pvp_dan_star_numSpecified
        {
            get { return _pvp_dan_star_num != null; }
            set { if (value == (_pvp_dan_star_num == null)) _pvp_dan_star_num = value ? this.pvp_dan_star_num : (int?)null; }
        }
        private bool ShouldSerializepvp_dan_star_num() { return pvp_dan_star_numSpecified; }
        private void Resetpvp_dan_star_num() { pvp_dan_star_numSpecified = false; }

        /// <summary>
        /// rank_max is tag 6 and rank_min is tag 7. The code does not check that one bounds the
        /// other, so both are stored and written exactly as assigned.
        /// </summary>
        private int? _rank_max;
        [ProtoMember(6, IsRequired = false, Name = @"rank_max", DataFormat = DataFormat.TwosComplement)]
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

        private int? _rank_min;
        [ProtoMember(7, IsRequired = false, Name = @"rank_min", DataFormat = DataFormat.TwosComplement)]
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
            set { if (value == (_rank_min == null)) _rank_min = value ? this.rank_min : (int?)null; }
        }
        private bool ShouldSerializerank_min() { return rank_minSpecified; }
        private void Resetrank_min() { rank_minSpecified = false; }

        /// <summary>
        /// Repeated tag 8 of nested Reset_award messages, each written as its own length-delimited
        /// submessage. Being readonly and get-only, the list is never null and is filled in place.
        /// </summary>
        private readonly List<MatchPointLevelStruct.Reset_award> _reset_award = new List<MatchPointLevelStruct.Reset_award>();
        [ProtoMember(8, Name = @"reset_award", DataFormat = DataFormat.Default)]
        public List<MatchPointLevelStruct.Reset_award> reset_award
        {
            get { return _reset_award; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown record-level fields so a read-then-write round trip preserves them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MatchPointLevelStruct")]
    public class MatchPointLevelStruct : IExtensible
    {
        /// <summary>
        /// Each reward entry holds three optional integers: id at tag 1, num at tag 2 and type at
        /// tag 3, all reading 0 when absent. An entry with none set still serializes as a
        /// zero-length submessage and still counts as one element of the list.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Reset_award")]
        public class Reset_award : IExtensible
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
                // Example: on a new entry, idSpecified = true stores 0, so id is then written
                // explicitly as 0 rather than omitted.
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
                // false on a stored num such as 5 clears it to null, and true on an absent num
                // stores 0; matching requests do nothing.
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            private int? _type;
            [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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
                // Same presence toggle for type; after Resettype the getter returns 0 and the
                // field is left off the wire.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The container keeps its own unknown-field holder, separate from the one inside each
        /// Reset_award entry.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
