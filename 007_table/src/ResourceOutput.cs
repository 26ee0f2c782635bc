/*
 * Defines protobuf-net contracts for a resource-output table. ResourceOutput holds a version
 * string, two unsigned header numbers and the ResourceOutputRecord rows. Each row carries a string
 * key, two optional ints and three repeated lists of entries whose message types are nested in
 * ResourceOutputStruct. On read, decoded rows and entries are appended to lists that already
 * exist, so no list is ever replaced or null. Optional scalars use nullable backing fields with
 * Specified, ShouldSerialize and Reset members that make presence visible to serializers, while
 * the getters return 0 or an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"ResourceOutput")]
    public class ResourceOutput : IExtensible
    {
        /// <summary>
        /// Tags 1 to 3 hold the header scalars and tag 4 the rows, the same layout as the other
        /// table containers here, so code that reads one header can read the others.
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
            // Only a change across null does anything: true on an unset field stores "" from the
            // getter, false on a set field stores null, and true on a field that already has text
            // keeps it.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention; returning false keeps tag 1 off the wire
        /// entirely rather than writing an empty string.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Stored as sent; no shown code reads serialize_type to change how anything is decoded.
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
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        /// <summary>
        /// Because this follows the null state and not the value, a serialize_type explicitly set
        /// to 0 is still written.
        /// </summary>
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            // max_index reads 0 when absent, which looks the same as an explicit 0 unless
            // max_indexSpecified is checked.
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
        /// Readonly and initialized here, so deserializing into an object that already has rows
        /// adds the new rows after them instead of replacing the list.
        /// </summary>
        private readonly List<ResourceOutputRecord> _records = new List<ResourceOutputRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ResourceOutputRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Keeps fields this contract does not know so they are written back on the next save;
        /// created lazily through Extensible.GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ResourceOutputRecord")]
    public class ResourceOutputRecord : IExtensible
    {
        /// <summary>
        /// Unlike the int keys of the other tables in this document, record_key is a string; an
        /// unset key reads as "", and nothing here rejects empty or duplicate keys across rows.
        /// </summary>
        private string _record_key;
        /// <summary>
        /// DataFormat.Default on a string writes it as length-prefixed UTF-8 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.Default)]
        public string record_key
        {
            get { return _record_key ?? ""; }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (string)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// type and id are separate optional ints; setting either to 0 still marks it present and
        /// writes it, while leaving it unset omits the tag.
        /// </summary>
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

        private int? _id;
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
            // Setting idSpecified to false discards the stored id; setting it back to true
            // restores 0, not the earlier value.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 4 holds zero or more Activity_output messages, written and read back in list order,
        /// so each entry keeps its position across a round trip.
        /// </summary>
        private readonly List<ResourceOutputStruct.Activity_output> _activity_output = new List<ResourceOutputStruct.Activity_output>();
        [ProtoMember(4, Name = @"activity_output", DataFormat = DataFormat.Default)]
        public List<ResourceOutputStruct.Activity_output> activity_output
        {
            get { return _activity_output; }
        }

        /// <summary>
        /// explore_output and normal_des follow the same pattern under tags 5 and 6; a row may
        /// carry any mix of the three lists, including all empty, and nothing here requires any of
        /// them to have entries.
        /// </summary>
        private readonly List<ResourceOutputStruct.Explore_output> _explore_output = new List<ResourceOutputStruct.Explore_output>();
        [ProtoMember(5, Name = @"explore_output", DataFormat = DataFormat.Default)]
        public List<ResourceOutputStruct.Explore_output> explore_output
        {
            get { return _explore_output; }
        }

        private readonly List<ResourceOutputStruct.Normal_des> _normal_des = new List<ResourceOutputStruct.Normal_des>();
        [ProtoMember(6, Name = @"normal_des", DataFormat = DataFormat.Default)]
        public List<ResourceOutputStruct.Normal_des> normal_des
        {
            get { return _normal_des; }
        }

        /// <summary>
        /// Each row has its own extension store, separate from those of its nested entries.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own; it encloses the three entry messages that
    /// ResourceOutputRecord lists under tags 4 to 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ResourceOutputStruct")]
    public class ResourceOutputStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Activity_output")]
        public class Activity_output : IExtensible
        {
            /// <summary>
            /// An unset activity_id reads as 0, so code that treats 0 as a real id must check
            /// activity_idSpecified.
            /// </summary>
            private int? _activity_id;
            [ProtoMember(1, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
            public int activity_id
            {
                get { return _activity_id ?? default(int); }
                set { _activity_id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool activity_idSpecified
            {
                get { return _activity_id != null; }
                set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
            }
            private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
            private void Resetactivity_id() { activity_idSpecified = false; }

            private string _desc;
            [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
            public string desc
            {
                get { return _desc ?? ""; }
                set { _desc = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool descSpecified
            {
                get { return _desc != null; }
                set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
            }
            private bool ShouldSerializedesc() { return descSpecified; }
            private void Resetdesc() { descSpecified = false; }

            /// <summary>
            /// A repeated int not marked IsPacked, so each value is written with its own tag 3 key:
            /// three ids become three tag-and-varint pairs.
            /// </summary>
            private readonly List<int> _function_id = new List<int>();
            [ProtoMember(3, Name = @"function_id", DataFormat = DataFormat.TwosComplement)]
            public List<int> function_id
            {
                get { return _function_id; }
            }

            /// <summary>
            /// index is a plain field unrelated to the entry's position in the list; nothing here
            /// keeps it unique or in step with that position.
            /// </summary>
            private int? _index;
            [ProtoMember(4, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [Serializable, ProtoContract(Name = @"Explore_output")]
        public class Explore_output : IExtensible
        {
            /// <summary>
            /// Tag numbers belong to each message: desc is tag 1 here but tag 2 in Activity_output,
            /// so copying attributes between the nested types must keep each type's own numbers.
            /// </summary>
            private string _desc;
            [ProtoMember(1, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
            public string desc
            {
                get { return _desc ?? ""; }
                set { _desc = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool descSpecified
            {
                get { return _desc != null; }
                set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
            }
            private bool ShouldSerializedesc() { return descSpecified; }
            private void Resetdesc() { descSpecified = false; }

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
            /// map is optional like the other scalars; an absent map reads as 0.
            /// </summary>
            private int? _map;
            [ProtoMember(3, IsRequired = false, Name = @"map", DataFormat = DataFormat.TwosComplement)]
            public int map
            {
                get { return _map ?? default(int); }
                set { _map = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool mapSpecified
            {
                get { return _map != null; }
                set { if (value == (_map == null)) _map = value ? this.map : (int?)null; }
            }
            private bool ShouldSerializemap() { return mapSpecified; }
            private void Resetmap() { mapSpecified = false; }

            /// <summary>
            /// Repeated int in list order under tag 4; an empty list means no section values were
            /// sent.
            /// </summary>
            private readonly List<int> _section = new List<int>();
            [ProtoMember(4, Name = @"section", DataFormat = DataFormat.TwosComplement)]
            public List<int> section
            {
                get { return _section; }
            }

            /// <summary>
            /// stage sits at tag 5 after the repeated section field; tag order in the class does
            /// not affect how the fields are read.
            /// </summary>
            private int? _stage;
            [ProtoMember(5, IsRequired = false, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
            public int stage
            {
                get { return _stage ?? default(int); }
                set { _stage = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool stageSpecified
            {
                get { return _stage != null; }
                set { if (value == (_stage == null)) _stage = value ? this.stage : (int?)null; }
            }
            private bool ShouldSerializestage() { return stageSpecified; }
            private void Resetstage() { stageSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The smallest entry shape, just desc and index, both optional; an entry with neither set
        /// is written as an empty nested message of length 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Normal_des")]
        public class Normal_des : IExtensible
        {
            private string _desc;
            [ProtoMember(1, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
            public string desc
            {
                get { return _desc ?? ""; }
                set { _desc = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool descSpecified
            {
                get { return _desc != null; }
                set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
            }
            private bool ShouldSerializedesc() { return descSpecified; }
            private void Resetdesc() { descSpecified = false; }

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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Only used if a ResourceOutputStruct instance is itself serialized, since the nested
        /// types keep their own stores.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
