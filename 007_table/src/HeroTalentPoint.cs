/*
 * Defines the serialized layout for a talent point table: HeroTalentPoint holds the shared header
 * fields and a list of HeroTalentPointRecord rows. Each row has a gold amount, a list of
 * HeroTalentPointStruct.Need_material entries, and one added attribute given as an id and integer
 * value pair. Data moves only through protobuf-net, which fills the nullable backing fields and
 * appends to the lists when decoding, and writes only fields whose ShouldSerialize method reports
 * presence when encoding. No member depends on another being called first, and no value is
 * range-checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header fields 1 to 4 match HeroTalentFactor and HeroTalentNew; only the element type of
    /// records differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentPoint")]
    public class HeroTalentPoint : IExtensible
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
        /// <summary>
        /// serialize_type is carried as an unsigned number; no code here branches on it.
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
            // Example: on a fresh table, max_indexSpecified = true stores 0 so field 3 is written;
            // setting it false later drops field 3 from the output, while max_index still reads 0.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list instance stays the same for the object's lifetime. Rows are added or cleared
        /// through it, and a decode into a reused table appends after the rows already present.
        /// </summary>
        private readonly List<HeroTalentPointRecord> _records = new List<HeroTalentPointRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroTalentPointRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// need_gold and added_attr_val are signed ints, so negative amounts can be stored; under
    /// TwosComplement each negative value costs ten bytes on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentPointRecord")]
    public class HeroTalentPointRecord : IExtensible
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

        private int? _need_gold;
        [ProtoMember(3, IsRequired = false, Name = @"need_gold", DataFormat = DataFormat.TwosComplement)]
        public int need_gold
        {
            get { return _need_gold ?? default(int); }
            set { _need_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_goldSpecified
        {
            get { return _need_gold != null; }
            // An unset need_gold reads 0 just like an explicit 0; only need_goldSpecified shows
            // whether field 3 came from the input.
            set { if (value == (_need_gold == null)) _need_gold = value ? this.need_gold : (int?)null; }
        }
        private bool ShouldSerializeneed_gold() { return need_goldSpecified; }
        private void Resetneed_gold() { need_goldSpecified = false; }

        /// <summary>
        /// Each Need_material element becomes its own nested message under field 4. An empty list
        /// writes nothing, so a decoded record without materials looks the same as one whose list
        /// was never filled.
        /// </summary>
        private readonly List<HeroTalentPointStruct.Need_material> _need_material = new List<HeroTalentPointStruct.Need_material>();
        [ProtoMember(4, Name = @"need_material", DataFormat = DataFormat.Default)]
        public List<HeroTalentPointStruct.Need_material> need_material
        {
            get { return _need_material; }
        }

        /// <summary>
        /// added_attr_id and added_attr_val have separate presence flags; a row may carry the id
        /// without a value, and added_attr_val then reads 0.
        /// </summary>
        private int? _added_attr_id;
        [ProtoMember(5, IsRequired = false, Name = @"added_attr_id", DataFormat = DataFormat.TwosComplement)]
        public int added_attr_id
        {
            get { return _added_attr_id ?? default(int); }
            set { _added_attr_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool added_attr_idSpecified
        {
            get { return _added_attr_id != null; }
            set { if (value == (_added_attr_id == null)) _added_attr_id = value ? this.added_attr_id : (int?)null; }
        }
        private bool ShouldSerializeadded_attr_id() { return added_attr_idSpecified; }
        private void Resetadded_attr_id() { added_attr_idSpecified = false; }

        private int? _added_attr_val;
        [ProtoMember(6, IsRequired = false, Name = @"added_attr_val", DataFormat = DataFormat.TwosComplement)]
        public int added_attr_val
        {
            get { return _added_attr_val ?? default(int); }
            set { _added_attr_val = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool added_attr_valSpecified
        {
            get { return _added_attr_val != null; }
            set { if (value == (_added_attr_val == null)) _added_attr_val = value ? this.added_attr_val : (int?)null; }
        }
        private bool ShouldSerializeadded_attr_val() { return added_attr_valSpecified; }
        private void Resetadded_attr_val() { added_attr_valSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields with numbers this record does not declare, so a decode and re-encode keeps
        /// them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contains only the nested Need_material type and extension storage.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentPointStruct")]
    public class HeroTalentPointStruct : IExtensible
    {
        /// <summary>
        /// Need_material pairs an id with a num. The same id may appear in several entries of one
        /// list, since nothing merges or sums them.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Need_material")]
        public class Need_material : IExtensible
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
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            /// <summary>
            /// num is a signed int with no lower bound here, so zero or negative counts pass
            /// through unchanged.
            /// </summary>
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
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Unknown fields decoded into this outer holder are kept here even though it declares none
        /// of its own.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
