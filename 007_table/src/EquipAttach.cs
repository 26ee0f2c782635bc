/*
 * Declares the protobuf-net contracts for the EquipAttach table. EquipAttach holds header values
 * and an ordered list of EquipAttachRecord rows. Each row holds identifiers, two strings, several
 * integers and a list of Active_skills entries. Active_skills is nested inside EquipAttachStruct,
 * which has no data of its own, and rows reference it by the qualified name. Each optional scalar
 * has a nullable backing field, read through a getter that returns a default and managed through
 * Specified, ShouldSerialize and Reset members. As a result, a serializer writes only values that
 * were actually assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message. Its tags 1 to 4 define the stored layout, so changing a number makes existing
    /// data load into the wrong member or be skipped.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttach")]
    public class EquipAttach : IExtensible
    {
        /// <summary>
        /// A string field; the getter gives an empty string when unset.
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
            // Only flips state when it differs. True on an unset field stores an empty string, and
            // false on a set field stores null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Reads as 0 when absent; serialize_typeSpecified shows whether a value was actually
        /// present.
        /// </summary>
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
        /// Never null and has no setter. Deserializing into a reused object appends to the existing
        /// rows instead of replacing them.
        /// </summary>
        private readonly List<EquipAttachRecord> _records = new List<EquipAttachRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipAttachRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row. Nothing here checks that id or record_key is unique among the rows of a table.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttachRecord")]
    public class EquipAttachRecord : IExtensible
    {
        /// <summary>
        /// Signed varint with tag 1. A negative key is accepted and encoded in ten bytes.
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

        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // Returns an empty string when unset; nameSpecified tells an empty name apart from a
            // missing one.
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

        /// <summary>
        /// Stored as text here, whereas EquipAttachSubtypesRecord declares its icon as an int, so
        /// the two fields are not interchangeable on the wire.
        /// </summary>
        private string _icon;
        [ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        /// <summary>
        /// Any int is accepted, with no range check.
        /// </summary>
        private int? _occupation;
        [ProtoMember(5, IsRequired = false, Name = @"occupation", DataFormat = DataFormat.TwosComplement)]
        public int occupation
        {
            get { return _occupation ?? default(int); }
            set { _occupation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool occupationSpecified
        {
            get { return _occupation != null; }
            // Example: if occupation was never set, setting this true stores 0, and the field is
            // then written as 0. Setting it false later stores null, so the getter still returns 0
            // but nothing is written.
            set { if (value == (_occupation == null)) _occupation = value ? this.occupation : (int?)null; }
        }
        private bool ShouldSerializeoccupation() { return occupationSpecified; }
        private void Resetoccupation() { occupationSpecified = false; }

        /// <summary>
        /// Stored independently of quality_level; nothing here links the two or limits either.
        /// </summary>
        private int? _quality;
        [ProtoMember(6, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality ?? default(int); }
            set { _quality = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool qualitySpecified
        {
            get { return _quality != null; }
            set { if (value == (_quality == null)) _quality = value ? this.quality : (int?)null; }
        }
        private bool ShouldSerializequality() { return qualitySpecified; }
        private void Resetquality() { qualitySpecified = false; }

        /// <summary>
        /// An unset value reads as 0, just like an explicit 0.
        /// </summary>
        private int? _quality_level;
        [ProtoMember(7, IsRequired = false, Name = @"quality_level", DataFormat = DataFormat.TwosComplement)]
        public int quality_level
        {
            get { return _quality_level ?? default(int); }
            set { _quality_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool quality_levelSpecified
        {
            get { return _quality_level != null; }
            set { if (value == (_quality_level == null)) _quality_level = value ? this.quality_level : (int?)null; }
        }
        private bool ShouldSerializequality_level() { return quality_levelSpecified; }
        private void Resetquality_level() { quality_levelSpecified = false; }

        /// <summary>
        /// Repeated tag 8, where each element is written as its own nested message. An empty list
        /// writes nothing, and element order is kept.
        /// </summary>
        private readonly List<EquipAttachStruct.Active_skills> _active_skills = new List<EquipAttachStruct.Active_skills>();
        [ProtoMember(8, Name = @"active_skills", DataFormat = DataFormat.Default)]
        public List<EquipAttachStruct.Active_skills> active_skills
        {
            get { return _active_skills; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps this row's undeclared wire fields so they are written back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no data of its own; it only encloses the Active_skills type, so instances carry
    /// nothing but unknown fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttachStruct")]
    public class EquipAttachStruct : IExtensible
    {
        /// <summary>
        /// One entry in a row's active_skills list. All three members are optional ints, so a
        /// missing one reads as 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Active_skills")]
        public class Active_skills : IExtensible
        {
            /// <summary>
            /// Unset reads as 0; numSpecified separates that from an explicit 0.
            /// </summary>
            private int? _num;
            [ProtoMember(1, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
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
                // Same toggle rule: true on an unset value stores 0 and makes it present, and
                // false stores null.
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            private int? _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                // A plain int with tag 2; unset reads as 0.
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
            /// Tag 3 in this message. Tags are scoped per message, so this does not clash with the
            /// row's own id at tag 2.
            /// </summary>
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
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Extension slot for the nested entry, separate from the row's slot.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension slot of the enclosing class itself.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
