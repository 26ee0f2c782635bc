/*
 * Defines the protobuf-net contracts for the treasure bay level table. A TreasureBayLevel
 * container holds a version string, two unsigned header numbers and a list of
 * TreasureBayLevelRecord rows. Each row holds scalar columns and a list of
 * TreasureBayLevelStruct.Main_stage entries, and each Main_stage holds a list of ints and two
 * bounds. Every scalar is backed by a nullable field, so "never set" stays distinct from zero or
 * "". The getter hides the null behind a default, the matching Specified property exposes
 * presence, and ShouldSerializeX lets the serializer skip absent members. Each instance keeps its
 * own store of unknown wire fields, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message of the table. The ProtoMember numbers are the wire tags, so renumbering or
    /// reusing one would make previously written data decode into the wrong member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TreasureBayLevel")]
    public class TreasureBayLevel : IExtensible
    {
        /// <summary>
        /// A null _version means the field was never read or set. The public getter maps that to
        /// "", so callers never see null, and only versionSpecified tells the two states apart.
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
            // Acts only when the requested presence differs from the current one. For example,
            // with _version null, setting true stores this.version, which is "", so an empty
            // string will now be written. Setting false drops the value back to null, and setting
            // the same flag twice does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by name and writes tag 1 only when it returns
        /// true. An unset version is therefore left out of the output instead of being written as
        /// "".
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears presence through the same path as setting versionSpecified to false; this is the
        /// System.ComponentModel reset convention.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes this uint as a plain varint, so values below 128 take one byte and
        /// uint.MaxValue takes five.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset value reads as 0, the same as an explicit 0; check serialize_typeSpecified
            // when the difference matters.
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
            // For example, after max_index = 5, setting max_indexSpecified to false nulls the
            // field; max_index then reads 0 and tag 3 is no longer written.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is created once and has no setter, so deserialization appends each decoded
        /// record to this same instance in stream order. A stream without tag 4 leaves it empty
        /// rather than null.
        /// </summary>
        private readonly List<TreasureBayLevelRecord> _records = new List<TreasureBayLevelRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<TreasureBayLevelRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read from the stream whose tags this class does not declare, so they are
        /// written back out instead of being dropped.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member used by protobuf-net. With createIfMissing false it returns
        /// null until an unknown field has been seen; otherwise it creates the extension once and
        /// caches it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. record_key and id are independent optional tags 1 and 2, and nothing
    /// here enforces uniqueness or any relation between them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TreasureBayLevelRecord")]
    public class TreasureBayLevelRecord : IExtensible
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
        /// Each element is a nested Main_stage message written under tag 3, once per element, so
        /// the order of the stages survives a round trip.
        /// </summary>
        private readonly List<TreasureBayLevelStruct.Main_stage> _main_stage = new List<TreasureBayLevelStruct.Main_stage>();
        [ProtoMember(3, Name = @"main_stage", DataFormat = DataFormat.Default)]
        public List<TreasureBayLevelStruct.Main_stage> main_stage
        {
            get { return _main_stage; }
        }

        private string _name;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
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

        private int? _need_prop_frag_id;
        /// <summary>
        /// Under TwosComplement a negative int is sign-extended to 64 bits and takes ten bytes on
        /// the wire, while 0 to 127 take one byte.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"need_prop_frag_id", DataFormat = DataFormat.TwosComplement)]
        public int need_prop_frag_id
        {
            get { return _need_prop_frag_id ?? default(int); }
            set { _need_prop_frag_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_prop_frag_idSpecified
        {
            get { return _need_prop_frag_id != null; }
            set { if (value == (_need_prop_frag_id == null)) _need_prop_frag_id = value ? this.need_prop_frag_id : (int?)null; }
        }
        private bool ShouldSerializeneed_prop_frag_id() { return need_prop_frag_idSpecified; }
        private void Resetneed_prop_frag_id() { need_prop_frag_idSpecified = false; }

        private int? _need_prop_id;
        [ProtoMember(6, IsRequired = false, Name = @"need_prop_id", DataFormat = DataFormat.TwosComplement)]
        public int need_prop_id
        {
            get { return _need_prop_id ?? default(int); }
            set { _need_prop_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_prop_idSpecified
        {
            get { return _need_prop_id != null; }
            set { if (value == (_need_prop_id == null)) _need_prop_id = value ? this.need_prop_id : (int?)null; }
        }
        private bool ShouldSerializeneed_prop_id() { return need_prop_idSpecified; }
        private void Resetneed_prop_id() { need_prop_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no data members of its own beyond the extension store; it serves as the enclosing type
    /// for Main_stage.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TreasureBayLevelStruct")]
    public class TreasureBayLevelStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Main_stage")]
        public class Main_stage : IExtensible
        {
            /// <summary>
            /// Repeated ints are written unpacked, with one tag-1 entry per element, and an empty
            /// list writes nothing.
            /// </summary>
            private readonly List<int> _id = new List<int>();
            [ProtoMember(1, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public List<int> id
            {
                get { return _id; }
            }

            /// <summary>
            /// lmax and lmin are separate optional fields that each read 0 when unset; nothing here
            /// checks that lmin does not exceed lmax.
            /// </summary>
            private int? _lmax;
            [ProtoMember(2, IsRequired = false, Name = @"lmax", DataFormat = DataFormat.TwosComplement)]
            public int lmax
            {
                get { return _lmax ?? default(int); }
                set { _lmax = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool lmaxSpecified
            {
                get { return _lmax != null; }
                set { if (value == (_lmax == null)) _lmax = value ? this.lmax : (int?)null; }
            }
            private bool ShouldSerializelmax() { return lmaxSpecified; }
            private void Resetlmax() { lmaxSpecified = false; }

            private int? _lmin;
            [ProtoMember(3, IsRequired = false, Name = @"lmin", DataFormat = DataFormat.TwosComplement)]
            public int lmin
            {
                get { return _lmin ?? default(int); }
                set { _lmin = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool lminSpecified
            {
                get { return _lmin != null; }
                set { if (value == (_lmin == null)) _lmin = value ? this.lmin : (int?)null; }
            }
            private bool ShouldSerializelmin() { return lminSpecified; }
            private void Resetlmin() { lminSpecified = false; }

            /// <summary>
            /// Main_stage keeps its own unknown-field store, separate from that of its enclosing
            /// type.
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
