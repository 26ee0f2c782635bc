/*
 * Defines the protobuf-net contracts for a table whose rows each carry an id, a break_fx value and
 * a list of nested BlockingEffectStruct.Data entries. Each entry pairs a float range with an int
 * fx. The container and row types follow the same presence scheme as the other tables: nullable
 * backing fields, getters that substitute 0 or an empty string, and Specified, ShouldSerialize and
 * Reset members that decide what gets written. BlockingEffectStruct only hosts the nested Data
 * type and holds no list of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message: header fields that are set are written first, then one length-prefixed
    /// entry per record under field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BlockingEffect")]
    public class BlockingEffect : IExtensible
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
        /// Readonly and never null; decoding into an existing instance appends records after any
        /// already present.
        /// </summary>
        private readonly List<BlockingEffectRecord> _records = new List<BlockingEffectRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<BlockingEffectRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"BlockingEffectRecord")]
    public class BlockingEffectRecord : IExtensible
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
            // Only a change of state assigns: with record_key unset, setting true makes it present
            // as 0; with it present, setting true is ignored and false nulls it.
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
        /// Signed varint like the other int members; an unset break_fx reads as 0,
        /// indistinguishable from an explicit 0 unless break_fxSpecified is checked.
        /// </summary>
        private int? _break_fx;
        [ProtoMember(3, IsRequired = false, Name = @"break_fx", DataFormat = DataFormat.TwosComplement)]
        public int break_fx
        {
            get { return _break_fx ?? default(int); }
            set { _break_fx = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool break_fxSpecified
        {
            get { return _break_fx != null; }
            set { if (value == (_break_fx == null)) _break_fx = value ? this.break_fx : (int?)null; }
        }
        private bool ShouldSerializebreak_fx() { return break_fxSpecified; }
        private void Resetbreak_fx() { break_fxSpecified = false; }

        /// <summary>
        /// Each element is written as its own length-prefixed sub-message under field 4, in list
        /// order; the list is readonly, so it is never null and decoding appends to it.
        /// </summary>
        private readonly List<BlockingEffectStruct.Data> _data = new List<BlockingEffectStruct.Data>();
        [ProtoMember(4, Name = @"data", DataFormat = DataFormat.Default)]
        public List<BlockingEffectStruct.Data> data
        {
            get { return _data; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Serves as the owner of the nested Data type; an instance holds nothing besides its extension
    /// store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BlockingEffectStruct")]
    public class BlockingEffectStruct : IExtensible
    {
        /// <summary>
        /// Entry type that rows refer to as BlockingEffectStruct.Data; its contract name is just
        /// Data, and each entry encodes independently of its row.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Data")]
        public class Data : IExtensible
        {
            private float? _range;
            /// <summary>
            /// FixedSize writes four raw bytes, and no setter here checks the value, so a negative
            /// or NaN range is stored and written as given.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"range", DataFormat = DataFormat.FixedSize)]
            public float range
            {
                // An unset range reads as 0f, indistinguishable from an explicit zero without
                // rangeSpecified.
                get { return _range ?? default(float); }
                set { _range = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool rangeSpecified
            {
                get { return _range != null; }
                // With _range at 2.5f, setting false nulls it and the entry stops emitting field
                // 1; setting true afterwards makes it present again at 0f, not 2.5f.
                set { if (value == (_range == null)) _range = value ? this.range : (float?)null; }
            }
            private bool ShouldSerializerange() { return rangeSpecified; }
            private void Resetrange() { rangeSpecified = false; }

            private int? _fx;
            [ProtoMember(2, IsRequired = false, Name = @"fx", DataFormat = DataFormat.TwosComplement)]
            public int fx
            {
                // An unset fx reads as 0, so a Data entry with only range set still reports fx as
                // 0.
                get { return _fx ?? default(int); }
                set { _fx = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool fxSpecified
            {
                get { return _fx != null; }
                set { if (value == (_fx == null)) _fx = value ? this.fx : (int?)null; }
            }
            private bool ShouldSerializefx() { return fxSpecified; }
            private void Resetfx() { fxSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Each Data entry has its own extension store, so unknown fields inside one entry stay
            /// with that entry when it is written back.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
