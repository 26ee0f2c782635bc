/*
 * Defines the protobuf-net message classes for the GoldMineGetDiamond table. The container carries
 * a version string, serialize_type, max_index and the list of GoldMineGetDiamondRecord rows, and
 * GoldMineGetDiamondStruct is empty. Each row holds an int key and id, an icon string, and two int
 * values, need_level and can_get_diamond_num. Every scalar sits in a nullable field: getters hide
 * absence by returning 0 or "", Specified flags reveal it, and ShouldSerialize methods keep absent
 * fields out of the output. Unknown fields met while reading are kept in each object's extension
 * slot and written back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Fields 1 to 4 follow the same numbering and presence rules as the other table containers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GoldMineGetDiamond")]
    public class GoldMineGetDiamond : IExtensible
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
            // An unset serialize_type reads as 0. serialize_typeSpecified is the only way to tell
            // that from a stored 0.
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
        /// Readonly and created with the object, so records is never null, and decoded rows are
        /// appended to this instance.
        /// </summary>
        private readonly List<GoldMineGetDiamondRecord> _records = new List<GoldMineGetDiamondRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GoldMineGetDiamondRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GoldMineGetDiamondRecord")]
    public class GoldMineGetDiamondRecord : IExtensible
    {
        /// <summary>
        /// The row key is an int that reads 0 when absent. Nothing here checks keys for uniqueness
        /// across records.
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
        /// <summary>
        /// id is separate from record_key. Both are plain ints, and nothing in this class ties
        /// their values together.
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

        private string _icon;
        /// <summary>
        /// Reads as "" when unset. Assigning null makes it absent again, so it is skipped on write.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private int? _need_level;
        /// <summary>
        /// Stored exactly as given with no range check. Zero and negative values pass through, and
        /// an absent need_level reads as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"need_level", DataFormat = DataFormat.TwosComplement)]
        public int need_level
        {
            get { return _need_level ?? default(int); }
            set { _need_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_levelSpecified
        {
            get { return _need_level != null; }
            set { if (value == (_need_level == null)) _need_level = value ? this.need_level : (int?)null; }
        }
        private bool ShouldSerializeneed_level() { return need_levelSpecified; }
        private void Resetneed_level() { need_levelSpecified = false; }

        private int? _can_get_diamond_num;
        /// <summary>
        /// A plain int, so negative counts are accepted. Under TwosComplement a negative value such
        /// as -1 costs ten bytes on the wire instead of one.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"can_get_diamond_num", DataFormat = DataFormat.TwosComplement)]
        public int can_get_diamond_num
        {
            get { return _can_get_diamond_num ?? default(int); }
            set { _can_get_diamond_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool can_get_diamond_numSpecified
        {
            get { return _can_get_diamond_num != null; }
            // Setting true on an absent count stores 0 and marks it present, so the 0 is then
            // written. Setting false on a stored 5 drops it back to null, and the getter then
            // returns 0.
            set { if (value == (_can_get_diamond_num == null)) _can_get_diamond_num = value ? this.can_get_diamond_num : (int?)null; }
        }
        private bool ShouldSerializecan_get_diamond_num() { return can_get_diamond_numSpecified; }
        private void Resetcan_get_diamond_num() { can_get_diamond_numSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Reached only through IExtensible. With createIfMissing false it returns the slot as it
        /// stands, which is null if no unknown field was read into this row.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so on read every field goes to its extension object, and only those are
    /// written back.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GoldMineGetDiamondStruct")]
    public class GoldMineGetDiamondStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
