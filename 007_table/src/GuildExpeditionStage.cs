/*
 * Defines protobuf-net message contracts for a guild expedition stage table. A
 * GuildExpeditionStage container carries a version string, a serialize_type, a max_index and a
 * repeated list of GuildExpeditionStageRecord rows, and each row holds a fixed set of optional
 * integers. Every scalar lives in a nullable backing field, so an unset field and a field set to 0
 * or "" stay distinct. The matching Specified property and the private ShouldSerialize and Reset
 * methods mean only fields that were set get written. Each class also keeps an extension object,
 * so unknown fields read from the wire survive a later write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Table container. The ProtoMember numbers 1 to 4, not the property names, identify each field
    /// in the binary encoding. Renumbering or reusing a tag makes existing data decode into the
    /// wrong member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildExpeditionStage")]
    public class GuildExpeditionStage : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was absent from the input. The getter hides this
        /// by returning "", so read versionSpecified when absent and empty must be told apart.
        /// Assigning null through the setter clears the field again.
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
            // Acts only when the requested state differs from the current one. Example: with
            // _version null, setting true stores this.version, which is "" at that moment, so an
            // empty string is then written. Setting false on a non-null value drops it back to
            // null, and setting true when already set keeps the existing text.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net consults ShouldSerializeversion to decide whether to emit tag 1.
        /// Resetversion follows the ComponentModel reset convention. Both only forward to
        /// versionSpecified, so all three always agree.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint: 0 to 127 take one byte and
        /// uint.MaxValue takes five.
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
        /// <summary>
        /// max_index is stored on its own and is never compared with records.Count here, so nothing
        /// keeps the two in agreement.
        /// </summary>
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
        /// Readonly and getter-only, so the list exists from construction and is never null.
        /// Deserialization appends decoded rows to this same instance in wire order, which means
        /// merging into an existing object adds rows instead of replacing them. An empty list
        /// writes no tag 4 entries.
        /// </summary>
        private readonly List<GuildExpeditionStageRecord> _records = new List<GuildExpeditionStageRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuildExpeditionStageRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they are written back on
        /// re-serialization. Extensible.GetExtensionObject creates the holder lazily, and only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One table row. Every member is an optional int using the same nullable pattern as the
    /// container, so an unset column reads as 0 but is not written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildExpeditionStageRecord")]
    public class GuildExpeditionStageRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// record_key is only a stored value; nothing in these classes checks uniqueness across
        /// rows, so duplicate keys are kept as given.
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

        private int? _guild_level_limit;
        [ProtoMember(3, IsRequired = false, Name = @"guild_level_limit", DataFormat = DataFormat.TwosComplement)]
        public int guild_level_limit
        {
            get { return _guild_level_limit ?? default(int); }
            set { _guild_level_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guild_level_limitSpecified
        {
            get { return _guild_level_limit != null; }
            set { if (value == (_guild_level_limit == null)) _guild_level_limit = value ? this.guild_level_limit : (int?)null; }
        }
        private bool ShouldSerializeguild_level_limit() { return guild_level_limitSpecified; }
        private void Resetguild_level_limit() { guild_level_limitSpecified = false; }

        private int? _explore_section_limit;
        [ProtoMember(4, IsRequired = false, Name = @"explore_section_limit", DataFormat = DataFormat.TwosComplement)]
        public int explore_section_limit
        {
            get { return _explore_section_limit ?? default(int); }
            set { _explore_section_limit = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool explore_section_limitSpecified
        {
            get { return _explore_section_limit != null; }
            set { if (value == (_explore_section_limit == null)) _explore_section_limit = value ? this.explore_section_limit : (int?)null; }
        }
        private bool ShouldSerializeexplore_section_limit() { return explore_section_limitSpecified; }
        private void Resetexplore_section_limit() { explore_section_limitSpecified = false; }

        private int? _prev_stage_index;
        /// <summary>
        /// As a TwosComplement int, a negative value such as -1 is sign-extended to 64 bits and
        /// takes ten bytes on the wire, while 0 to 127 take one.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"prev_stage_index", DataFormat = DataFormat.TwosComplement)]
        public int prev_stage_index
        {
            get { return _prev_stage_index ?? default(int); }
            set { _prev_stage_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prev_stage_indexSpecified
        {
            get { return _prev_stage_index != null; }
            set { if (value == (_prev_stage_index == null)) _prev_stage_index = value ? this.prev_stage_index : (int?)null; }
        }
        private bool ShouldSerializeprev_stage_index() { return prev_stage_indexSpecified; }
        private void Resetprev_stage_index() { prev_stage_indexSpecified = false; }

        private int? _stage_id;
        [ProtoMember(6, IsRequired = false, Name = @"stage_id", DataFormat = DataFormat.TwosComplement)]
        public int stage_id
        {
            get { return _stage_id ?? default(int); }
            set { _stage_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stage_idSpecified
        {
            get { return _stage_id != null; }
            set { if (value == (_stage_id == null)) _stage_id = value ? this.stage_id : (int?)null; }
        }
        private bool ShouldSerializestage_id() { return stage_idSpecified; }
        private void Resetstage_id() { stage_idSpecified = false; }

        private int? _first_award_flourish;
        [ProtoMember(7, IsRequired = false, Name = @"first_award_flourish", DataFormat = DataFormat.TwosComplement)]
        public int first_award_flourish
        {
            get { return _first_award_flourish ?? default(int); }
            set { _first_award_flourish = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool first_award_flourishSpecified
        {
            get { return _first_award_flourish != null; }
            set { if (value == (_first_award_flourish == null)) _first_award_flourish = value ? this.first_award_flourish : (int?)null; }
        }
        private bool ShouldSerializefirst_award_flourish() { return first_award_flourishSpecified; }
        private void Resetfirst_award_flourish() { first_award_flourishSpecified = false; }

        private int? _supply_cost;
        [ProtoMember(8, IsRequired = false, Name = @"supply_cost", DataFormat = DataFormat.TwosComplement)]
        public int supply_cost
        {
            get { return _supply_cost ?? default(int); }
            set { _supply_cost = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool supply_costSpecified
        {
            get { return _supply_cost != null; }
            set { if (value == (_supply_cost == null)) _supply_cost = value ? this.supply_cost : (int?)null; }
        }
        private bool ShouldSerializesupply_cost() { return supply_costSpecified; }
        private void Resetsupply_cost() { supply_costSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members of its own, so any fields decoded into it are kept only in its extension
    /// object and returned unchanged on write.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildExpeditionStageStruct")]
    public class GuildExpeditionStageStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
