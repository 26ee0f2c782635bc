/*
 * Declares protobuf-net contracts for a skills table. HeroSkills holds header fields and a list of
 * HeroSkillsRecord rows, and each row carries a key, an id and four optional int skill fields.
 * Each scalar keeps a nullable backing field, so an unset value is omitted on write and reads back
 * as 0 or "". The Specified property and the ShouldSerialize and Reset methods form the presence
 * view that protobuf-net checks by name. HeroSkillsStruct only keeps unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSkills")]
    public class HeroSkills : IExtensible
    {
        /// <summary>
        /// Absent and empty differ here: null skips field 1 on write, while "" writes a zero-length
        /// string.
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
            // Flipping to true stores the fallback "" only if version was null, and flipping to
            // false nulls it. Asking for the state it already has does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Stored as uint?, so the wire value is an unsigned varint with no sign to encode.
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

        /// <summary>
        /// Reads back as 0 when missing; max_indexSpecified tells a missing value from a stored 0.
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
        /// Created with the object and never replaced. Records may be added by callers or by the
        /// deserializer, which appends each field 4 entry in the order it meets them.
        /// </summary>
        private readonly List<HeroSkillsRecord> _records = new List<HeroSkillsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroSkillsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroSkillsRecord")]
    public class HeroSkillsRecord : IExtensible
    {
        /// <summary>
        /// Each row's key and skill fields are nullable, so a row can omit any of them and the
        /// getters still return 0.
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

        /// <summary>
        /// active_skill, other_skill, leader_skill and asst_skill are independent optional ints on
        /// tags 3 to 6. Changing a tag number would make existing encoded rows decode into the
        /// wrong property.
        /// </summary>
        private int? _active_skill;
        [ProtoMember(3, IsRequired = false, Name = @"active_skill", DataFormat = DataFormat.TwosComplement)]
        public int active_skill
        {
            get { return _active_skill ?? default(int); }
            set { _active_skill = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool active_skillSpecified
        {
            get { return _active_skill != null; }
            // Example: with active_skill unset, setting active_skillSpecified true stores 0 and
            // marks it present. A later false returns it to null and drops field 3 from output.
            set { if (value == (_active_skill == null)) _active_skill = value ? this.active_skill : (int?)null; }
        }
        private bool ShouldSerializeactive_skill() { return active_skillSpecified; }
        private void Resetactive_skill() { active_skillSpecified = false; }

        private int? _other_skill;
        [ProtoMember(4, IsRequired = false, Name = @"other_skill", DataFormat = DataFormat.TwosComplement)]
        public int other_skill
        {
            get { return _other_skill ?? default(int); }
            set { _other_skill = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool other_skillSpecified
        {
            get { return _other_skill != null; }
            set { if (value == (_other_skill == null)) _other_skill = value ? this.other_skill : (int?)null; }
        }
        private bool ShouldSerializeother_skill() { return other_skillSpecified; }
        private void Resetother_skill() { other_skillSpecified = false; }

        private int? _leader_skill;
        [ProtoMember(5, IsRequired = false, Name = @"leader_skill", DataFormat = DataFormat.TwosComplement)]
        public int leader_skill
        {
            get { return _leader_skill ?? default(int); }
            set { _leader_skill = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool leader_skillSpecified
        {
            get { return _leader_skill != null; }
            set { if (value == (_leader_skill == null)) _leader_skill = value ? this.leader_skill : (int?)null; }
        }
        private bool ShouldSerializeleader_skill() { return leader_skillSpecified; }
        private void Resetleader_skill() { leader_skillSpecified = false; }

        /// <summary>
        /// asst_skill reads 0 when absent and is skipped on write until it is assigned or its
        /// Specified flag is set.
        /// </summary>
        private int? _asst_skill;
        [ProtoMember(6, IsRequired = false, Name = @"asst_skill", DataFormat = DataFormat.TwosComplement)]
        public int asst_skill
        {
            get { return _asst_skill ?? default(int); }
            set { _asst_skill = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool asst_skillSpecified
        {
            get { return _asst_skill != null; }
            set { if (value == (_asst_skill == null)) _asst_skill = value ? this.asst_skill : (int?)null; }
        }
        private bool ShouldSerializeasst_skill() { return asst_skillSpecified; }
        private void Resetasst_skill() { asst_skillSpecified = false; }

        /// <summary>
        /// Holds fields with numbers other than 1 to 6 met while decoding a row, so they are not
        /// lost when the row is written back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No declared fields: an instance carries only whatever its extension store keeps.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroSkillsStruct")]
    public class HeroSkillsStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
