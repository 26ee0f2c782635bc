/*
 * Declares protobuf-net message contracts for a table. HeroFate holds header values (version,
 * serialize_type, max_index) and a list of HeroFateRecord rows, and each row nests an int list and
 * HeroFateStruct.Fix_attr entries. Every optional scalar keeps a nullable backing field so that
 * unset and default stay distinct. Its getter folds null to 0 or "", and the paired Specified
 * property with private ShouldSerialize and Reset methods report and clear presence, which decides
 * whether protobuf-net writes the field. Lists are built once and exposed only by getter, so
 * decoding fills them in place. Unknown fields go to a lazily created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroFate")]
    public class HeroFate : IExtensible
    {
        /// <summary>
        /// Null means field 1 was neither set nor read from input. An explicit empty string is a
        /// different, present state.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An unset field reads as "", the same as an explicit empty string, so presence has to
            // be checked through versionSpecified.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the flag as its own element, and
        /// Browsable(false) hides it from property grids. It only mirrors whether the backing field
        /// is null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the getter's fallback, "", which makes the field present. Setting
            // false nulls it. Setting true on a present field does nothing, so an existing value
            // is never overwritten.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Private, so only reflection by name reaches it. When it returns false, field 1 is left
        /// out of the encoded message.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Goes through the Specified setter, which nulls the backing field, so the next read
        /// returns the "" fallback again.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on a uint gives an ordinary varint: 5 takes one byte after the tag and
        /// 300 takes two.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Example: on a fresh object this returns 0 and serialize_typeSpecified is false.
            // After assigning 0 it still returns 0, but the flag turns true and field 2 is written
            // with value 0.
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
        /// Same nullable pattern as serialize_type: only a non-null _max_index puts field 3 on the
        /// wire.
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
        /// Readonly and never null. Since the property has no setter, protobuf-net adds decoded
        /// rows to this same list, so merging a second payload into an existing object appends rows
        /// instead of replacing them.
        /// </summary>
        private readonly List<HeroFateRecord> _records = new List<HeroFateRecord>();
        /// <summary>
        /// No IsPacked and a message element type, so each record is its own length-delimited field
        /// 4 entry, kept in list order.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroFateRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Storage for fields whose numbers this contract does not declare, so they survive decode
        /// and re-encode. It stays null until requested with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation, reachable only through an IExtensible reference. The helper
        /// writes any newly created extension back through the ref parameter.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroFateRecord")]
    public partial class HeroFateRecord : IExtensible
    {
        /// <summary>
        /// Nullable like every scalar in this record, so a row read without field 1 reports
        /// record_key 0 and record_keySpecified false.
        /// </summary>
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
            // True on an unset key stores 0 and marks it present, and false clears it. A request
            // that matches the current state changes nothing.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        /// <summary>
        /// TwosComplement means a plain varint on the wire: small positive ids take one byte, while
        /// a negative id costs ten.
        /// </summary>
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
        /// name and desc share the string pattern. An absent value reads as "" and is skipped on
        /// write, while an assigned "" is written as a zero-length field.
        /// </summary>
        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private string _desc;
        [ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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
        /// Repeated int without IsPacked, so each element is written with its own field 5 tag. The
        /// list is created once and is never null, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _hero_fate = new List<int>();
        [ProtoMember(5, Name = @"hero_fate", DataFormat = DataFormat.TwosComplement)]
        public List<int> hero_fate
        {
            get { return _hero_fate; }
        }

        /// <summary>
        /// equip_fate is a single optional int on tag 6. Changing any ProtoMember number here would
        /// make previously encoded rows decode into the wrong property.
        /// </summary>
        private int? _equip_fate;
        [ProtoMember(6, IsRequired = false, Name = @"equip_fate", DataFormat = DataFormat.TwosComplement)]
        public int equip_fate
        {
            get { return _equip_fate ?? default(int); }
            set { _equip_fate = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool equip_fateSpecified
        {
            get { return _equip_fate != null; }
            set { if (value == (_equip_fate == null)) _equip_fate = value ? this.equip_fate : (int?)null; }
        }
        private bool ShouldSerializeequip_fate() { return equip_fateSpecified; }
        private void Resetequip_fate() { equip_fateSpecified = false; }

        /// <summary>
        /// Elements are HeroFateStruct.Fix_attr messages, each written as a length-delimited field
        /// 7 entry. An element whose own fields are all unset still occupies an entry with an empty
        /// body.
        /// </summary>
        private readonly List<HeroFateStruct.Fix_attr> _fix_attr = new List<HeroFateStruct.Fix_attr>();
        [ProtoMember(7, Name = @"fix_attr", DataFormat = DataFormat.Default)]
        public List<HeroFateStruct.Fix_attr> fix_attr
        {
            get { return _fix_attr; }
        }

        private int? _passive_skill_id;
        [ProtoMember(8, IsRequired = false, Name = @"passive_skill_id", DataFormat = DataFormat.TwosComplement)]
        public int passive_skill_id
        {
            get { return _passive_skill_id ?? default(int); }
            set { _passive_skill_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool passive_skill_idSpecified
        {
            get { return _passive_skill_id != null; }
            set { if (value == (_passive_skill_id == null)) _passive_skill_id = value ? this.passive_skill_id : (int?)null; }
        }
        private bool ShouldSerializepassive_skill_id() { return passive_skill_idSpecified; }
        private void Resetpassive_skill_id() { passive_skill_idSpecified = false; }

        /// <summary>
        /// Each record keeps its own extension store, so unknown fields on a row stay with that row
        /// and not with the containing HeroFate.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own. It names the nested Fix_attr contract, and its instances hold
    /// only extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroFateStruct")]
    public class HeroFateStruct : IExtensible
    {
        /// <summary>
        /// Element type of HeroFateRecord.fix_attr: an optional int type and two optional floats.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Fix_attr")]
        public class Fix_attr : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            private float? _value;
            /// <summary>
            /// FixedSize float is wire type 5, always four bytes after the tag. For example, 1.5f
            /// costs five bytes including the one-byte tag, whatever its magnitude.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
            public float value
            {
                get { return _value ?? default(float); }
                // Here value is the setter's float parameter, not the property of the same name,
                // so this stores the incoming number.
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // In this setter value is the bool parameter and this.value is the float property.
                // Setting true on an unset field therefore stores 0f.
                set { if (value == (_value == null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private float? _scale;
            /// <summary>
            /// scale is independent of value: either can be present without the other, and an
            /// absent scale reads as 0f.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = @"scale", DataFormat = DataFormat.FixedSize)]
            public float scale
            {
                get { return _scale ?? default(float); }
                set { _scale = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool scaleSpecified
            {
                get { return _scale != null; }
                set { if (value == (_scale == null)) _scale = value ? this.scale : (float?)null; }
            }
            private bool ShouldSerializescale() { return scaleSpecified; }
            private void Resetscale() { scaleSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
