/*
 * Declares protobuf-net message contracts for one table. HomeBuildingBase carries header fields
 * (version, serialize_type, max_index) and owns a repeated list of HomeBuildingBaseRecord rows,
 * each a flat set of optional scalars and strings plus one repeated int list. Every optional
 * member follows the same scheme: a nullable backing field, a getter that falls back to 0 or the
 * empty string, a Specified flag, and private ShouldSerialize/Reset hooks that protobuf-net finds
 * by name, so unset members are left off the wire. Each class also keeps an extension object, so
 * fields these contracts do not declare survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message holding one table's header and all its rows. Field numbers 1 to 4 are the
    /// wire identity: renaming a property is harmless, but renumbering breaks data already written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeBuildingBase")]
    public class HomeBuildingBase : IExtensible
    {
        /// <summary>
        /// Null means absent from the data. That is distinct from an empty string, which counts as
        /// a present value and gets written.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Callers never see null here: an unset version reads as the empty string, so use
            // versionSpecified to tell the two apart.
            get { return _version ?? ""; }
            // Assigning null here clears the field, with the same effect as setting
            // versionSpecified to false.
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the request differs from the current state. Example: with _version
            // null, setting true stores this.version, which is the empty string, so the member
            // becomes present and serialized. Setting false on a present value stores null.
            // Setting true on a value that is already present leaves it untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Private hooks located by name: the field is written only when specified, and a reset
        /// just clears it.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes a plain varint with no ZigZag transform, so these unsigned values
        /// encode as they are.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An unset value reads as 0 and is indistinguishable from an explicit 0 except through
            // serialize_typeSpecified.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Follows the same transition rule as versionSpecified: turning it on while unset
            // stores 0, so the field then gets emitted.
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
        /// Readonly, created up front and without a setter, so it is never null. Deserialization
        /// appends parsed rows to this same instance, and callers fill it with Add. Entries keep
        /// wire order, and duplicates are not filtered.
        /// </summary>
        private readonly List<HomeBuildingBaseRecord> _records = new List<HomeBuildingBaseRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HomeBuildingBaseRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose numbers this contract does not declare. It is created lazily, so it
        /// stays null until such a field is read or requested.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member used by protobuf-net. With createIfMissing false, it can
        /// return null when no unknown field has been seen.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Every scalar is optional, so a record can arrive with only some
    /// members present, and the rest read as 0 or the empty string. Field numbers 1 to 14 must stay
    /// stable against existing data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeBuildingBaseRecord")]
    public class HomeBuildingBaseRecord : IExtensible
    {
        /// <summary>
        /// record_key and id are separate fields. Nothing here ties one to the other or enforces
        /// uniqueness across records.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// Because no ZigZag encoding is requested, negative int values under TwosComplement are
        /// encoded as ten-byte varints. The same holds for every signed field in this class.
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
            // Turning the flag on for an unset key stores 0, so the record then serializes
            // record_key = 0 explicitly.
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
        /// name, desc, icon and icon_totem share the string pattern: null means absent, and the
        /// getters return the empty string instead.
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

        private int? _can_destory;
        /// <summary>
        /// Stored as an int with no range placed on it, so any value is accepted and round-trips
        /// unchanged.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"can_destory", DataFormat = DataFormat.TwosComplement)]
        public int can_destory
        {
            get { return _can_destory ?? default(int); }
            set { _can_destory = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool can_destorySpecified
        {
            get { return _can_destory != null; }
            set { if (value == (_can_destory == null)) _can_destory = value ? this.can_destory : (int?)null; }
        }
        private bool ShouldSerializecan_destory() { return can_destorySpecified; }
        private void Resetcan_destory() { can_destorySpecified = false; }

        private int? _type;
        [ProtoMember(6, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _level_limit;
        [ProtoMember(7, IsRequired = false, Name = @"level_limit", DataFormat = DataFormat.TwosComplement)]
        public int level_limit
        {
            get { return _level_limit ?? default(int); }
            set { _level_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_limitSpecified
        {
            get { return _level_limit != null; }
            set { if (value == (_level_limit == null)) _level_limit = value ? this.level_limit : (int?)null; }
        }
        private bool ShouldSerializelevel_limit() { return level_limitSpecified; }
        private void Resetlevel_limit() { level_limitSpecified = false; }

        private int? _build_type;
        [ProtoMember(8, IsRequired = false, Name = @"build_type", DataFormat = DataFormat.TwosComplement)]
        public int build_type
        {
            get { return _build_type ?? default(int); }
            set { _build_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool build_typeSpecified
        {
            get { return _build_type != null; }
            set { if (value == (_build_type == null)) _build_type = value ? this.build_type : (int?)null; }
        }
        private bool ShouldSerializebuild_type() { return build_typeSpecified; }
        private void Resetbuild_type() { build_typeSpecified = false; }

        private string _icon;
        [ProtoMember(9, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private string _icon_totem;
        [ProtoMember(10, IsRequired = false, Name = @"icon_totem", DataFormat = DataFormat.Default)]
        public string icon_totem
        {
            get { return _icon_totem ?? ""; }
            set { _icon_totem = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool icon_totemSpecified
        {
            get { return _icon_totem != null; }
            set { if (value == (_icon_totem == null)) _icon_totem = value ? this.icon_totem : (string)null; }
        }
        private bool ShouldSerializeicon_totem() { return icon_totemSpecified; }
        private void Reseticon_totem() { icon_totemSpecified = false; }

        private int? _count_limit;
        [ProtoMember(11, IsRequired = false, Name = @"count_limit", DataFormat = DataFormat.TwosComplement)]
        public int count_limit
        {
            get { return _count_limit ?? default(int); }
            set { _count_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool count_limitSpecified
        {
            get { return _count_limit != null; }
            set { if (value == (_count_limit == null)) _count_limit = value ? this.count_limit : (int?)null; }
        }
        private bool ShouldSerializecount_limit() { return count_limitSpecified; }
        private void Resetcount_limit() { count_limitSpecified = false; }

        /// <summary>
        /// The only repeated field in a record. It is always non-null and filled in place on read.
        /// The attribute sets no packed option, so each element goes on the wire as its own tagged
        /// varint.
        /// </summary>
        private readonly List<int> _common_param = new List<int>();
        [ProtoMember(12, Name = @"common_param", DataFormat = DataFormat.TwosComplement)]
        public List<int> common_param
        {
            get { return _common_param; }
        }

        /// <summary>
        /// config_id and level_id are plain optional ints. Nothing here resolves them against other
        /// tables.
        /// </summary>
        private int? _config_id;
        [ProtoMember(13, IsRequired = false, Name = @"config_id", DataFormat = DataFormat.TwosComplement)]
        public int config_id
        {
            get { return _config_id ?? default(int); }
            set { _config_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool config_idSpecified
        {
            get { return _config_id != null; }
            set { if (value == (_config_id == null)) _config_id = value ? this.config_id : (int?)null; }
        }
        private bool ShouldSerializeconfig_id() { return config_idSpecified; }
        private void Resetconfig_id() { config_idSpecified = false; }

        private int? _level_id;
        [ProtoMember(14, IsRequired = false, Name = @"level_id", DataFormat = DataFormat.TwosComplement)]
        public int level_id
        {
            get { return _level_id ?? default(int); }
            set { _level_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_idSpecified
        {
            get { return _level_id != null; }
            set { if (value == (_level_id == null)) _level_id = value ? this.level_id : (int?)null; }
        }
        private bool ShouldSerializelevel_id() { return level_idSpecified; }
        private void Resetlevel_id() { level_idSpecified = false; }

        /// <summary>
        /// Per-record store for unrecognised fields. Rows written by a contract with extra members
        /// keep those members when re-saved through this one.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members of its own, so anything read into it is held only in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HomeBuildingBaseStruct")]
    public class HomeBuildingBaseStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
