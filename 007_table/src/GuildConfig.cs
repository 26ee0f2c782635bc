using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message. Members are matched on the wire by the numbers 1 to 4 in the ProtoMember
    /// attributes, not by name, so those numbers must not be reused or changed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildConfig")]
    public class GuildConfig : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // An absent value reads as "", the same as an explicitly empty one. Only
            // versionSpecified distinguishes the two.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Setting true on an absent field makes it present with the current getter value "".
            // Setting false on a present field nulls it. Other combinations leave it untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Reads 0 when absent, so a stored 0 and a missing field look alike here. The uint is
            // encoded as an unsigned varint, so the value 300 occupies two bytes.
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
            // Same rule: 0 here can mean either "absent" or "explicitly 0". Check
            // max_indexSpecified before treating 0 as data.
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
        /// No setter exists, so the serializer fills this same list in place. Loading twice into
        /// one instance without clearing leaves both sets of rows in it.
        /// </summary>
        private readonly List<GuildConfigRecord> _records = new List<GuildConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuildConfigRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One table row. Field numbers 1 to 15 fix each member's wire identity. Scalars 1 to 8 and 10
    /// are optional, while 9 and 11 to 15 are repeated.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildConfigRecord")]
    public class GuildConfigRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent key reads as 0. Rows whose key was never set therefore collide with a real
            // key of 0 for any code that indexes by this property.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // The assignment only runs when the requested state differs from the current one.
            // Example: with _record_key null, setting true tests true == (true) and stores
            // this.record_key, which is 0, so the key is now present and serialized as 0. Setting
            // false while it holds 5 tests false == (false) and stores null, dropping the 5.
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

        private int? _create_level_limit;
        [ProtoMember(3, IsRequired = false, Name = @"create_level_limit", DataFormat = DataFormat.TwosComplement)]
        public int create_level_limit
        {
            get { return _create_level_limit ?? default(int); }
            set { _create_level_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool create_level_limitSpecified
        {
            get { return _create_level_limit != null; }
            set { if (value == (_create_level_limit == null)) _create_level_limit = value ? this.create_level_limit : (int?)null; }
        }
        private bool ShouldSerializecreate_level_limit() { return create_level_limitSpecified; }
        private void Resetcreate_level_limit() { create_level_limitSpecified = false; }

        private int? _create_diamond_cost;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 50 takes one byte, while any negative
        /// value takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"create_diamond_cost", DataFormat = DataFormat.TwosComplement)]
        public int create_diamond_cost
        {
            get { return _create_diamond_cost ?? default(int); }
            set { _create_diamond_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool create_diamond_costSpecified
        {
            get { return _create_diamond_cost != null; }
            set { if (value == (_create_diamond_cost == null)) _create_diamond_cost = value ? this.create_diamond_cost : (int?)null; }
        }
        private bool ShouldSerializecreate_diamond_cost() { return create_diamond_costSpecified; }
        private void Resetcreate_diamond_cost() { create_diamond_costSpecified = false; }

        private int? _supply_add_need_flourish;
        [ProtoMember(5, IsRequired = false, Name = @"supply_add_need_flourish", DataFormat = DataFormat.TwosComplement)]
        public int supply_add_need_flourish
        {
            get { return _supply_add_need_flourish ?? default(int); }
            set { _supply_add_need_flourish = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool supply_add_need_flourishSpecified
        {
            get { return _supply_add_need_flourish != null; }
            set { if (value == (_supply_add_need_flourish == null)) _supply_add_need_flourish = value ? this.supply_add_need_flourish : (int?)null; }
        }
        private bool ShouldSerializesupply_add_need_flourish() { return supply_add_need_flourishSpecified; }
        private void Resetsupply_add_need_flourish() { supply_add_need_flourishSpecified = false; }

        /// <summary>
        /// The setter applies no range check, so any int, including a negative value or one above
        /// 100, is stored and serialized as given.
        /// </summary>
        private int? _supply_can_add_min_percent;
        [ProtoMember(6, IsRequired = false, Name = @"supply_can_add_min_percent", DataFormat = DataFormat.TwosComplement)]
        public int supply_can_add_min_percent
        {
            get { return _supply_can_add_min_percent ?? default(int); }
            set { _supply_can_add_min_percent = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool supply_can_add_min_percentSpecified
        {
            get { return _supply_can_add_min_percent != null; }
            set { if (value == (_supply_can_add_min_percent == null)) _supply_can_add_min_percent = value ? this.supply_can_add_min_percent : (int?)null; }
        }
        private bool ShouldSerializesupply_can_add_min_percent() { return supply_can_add_min_percentSpecified; }
        private void Resetsupply_can_add_min_percent() { supply_can_add_min_percentSpecified = false; }

        private int? _broadcast_mail_cost;
        [ProtoMember(7, IsRequired = false, Name = @"broadcast_mail_cost", DataFormat = DataFormat.TwosComplement)]
        public int broadcast_mail_cost
        {
            get { return _broadcast_mail_cost ?? default(int); }
            set { _broadcast_mail_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool broadcast_mail_costSpecified
        {
            get { return _broadcast_mail_cost != null; }
            set { if (value == (_broadcast_mail_cost == null)) _broadcast_mail_cost = value ? this.broadcast_mail_cost : (int?)null; }
        }
        private bool ShouldSerializebroadcast_mail_cost() { return broadcast_mail_costSpecified; }
        private void Resetbroadcast_mail_cost() { broadcast_mail_costSpecified = false; }

        private int? _broadcast_push_cost;
        [ProtoMember(8, IsRequired = false, Name = @"broadcast_push_cost", DataFormat = DataFormat.TwosComplement)]
        public int broadcast_push_cost
        {
            get { return _broadcast_push_cost ?? default(int); }
            set { _broadcast_push_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool broadcast_push_costSpecified
        {
            get { return _broadcast_push_cost != null; }
            set { if (value == (_broadcast_push_cost == null)) _broadcast_push_cost = value ? this.broadcast_push_cost : (int?)null; }
        }
        private bool ShouldSerializebroadcast_push_cost() { return broadcast_push_costSpecified; }
        private void Resetbroadcast_push_cost() { broadcast_push_costSpecified = false; }

        /// <summary>
        /// Each entry is written as its own varint field 9, in list order. Duplicates and negatives
        /// are kept as given, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _refresh_store_guild_coin_cost = new List<int>();
        [ProtoMember(9, Name = @"refresh_store_guild_coin_cost", DataFormat = DataFormat.TwosComplement)]
        public List<int> refresh_store_guild_coin_cost
        {
            get { return _refresh_store_guild_coin_cost; }
        }

        /// <summary>
        /// Like the other optional ints, unset reads as 0 and is not serialized unless
        /// maid_modelSpecified is true.
        /// </summary>
        private int? _maid_model;
        [ProtoMember(10, IsRequired = false, Name = @"maid_model", DataFormat = DataFormat.TwosComplement)]
        public int maid_model
        {
            get { return _maid_model ?? default(int); }
            set { _maid_model = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool maid_modelSpecified
        {
            get { return _maid_model != null; }
            set { if (value == (_maid_model == null)) _maid_model = value ? this.maid_model : (int?)null; }
        }
        private bool ShouldSerializemaid_model() { return maid_modelSpecified; }
        private void Resetmaid_model() { maid_modelSpecified = false; }

        /// <summary>
        /// Each string is written as a separate length-delimited field 11, and the list order is
        /// preserved on read. The same pattern holds for fields 12 to 15 below.
        /// </summary>
        private readonly List<string> _normal_notice = new List<string>();
        [ProtoMember(11, Name = @"normal_notice", DataFormat = DataFormat.Default)]
        public List<string> normal_notice
        {
            get { return _normal_notice; }
        }

        private readonly List<string> _manager_notice = new List<string>();
        [ProtoMember(12, Name = @"manager_notice", DataFormat = DataFormat.Default)]
        public List<string> manager_notice
        {
            get { return _manager_notice; }
        }

        private readonly List<string> _chief_notice = new List<string>();
        [ProtoMember(13, Name = @"chief_notice", DataFormat = DataFormat.Default)]
        public List<string> chief_notice
        {
            get { return _chief_notice; }
        }

        private readonly List<string> _expedition_notice = new List<string>();
        [ProtoMember(14, Name = @"expedition_notice", DataFormat = DataFormat.Default)]
        public List<string> expedition_notice
        {
            get { return _expedition_notice; }
        }

        private readonly List<string> _click_notice = new List<string>();
        [ProtoMember(15, Name = @"click_notice", DataFormat = DataFormat.Default)]
        public List<string> click_notice
        {
            get { return _click_notice; }
        }

        /// <summary>
        /// Unknown fields read for this row land here and are written back on serialization. The
        /// object is only created when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no declared members, so all fields read into it are held only by the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildConfigStruct")]
    public class GuildConfigStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
