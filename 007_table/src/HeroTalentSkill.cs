/*
 * Defines the protobuf-net wire contracts for one table. HeroTalentSkill is the container: it has
 * three optional header fields and a repeated list of HeroTalentSkillRecord rows, and each row has
 * eight optional integer columns. Every scalar uses the same pattern: a nullable backing field, a
 * property that reads as the type default when unset, a Specified flag that reports and toggles
 * presence, and private ShouldSerialize/Reset hooks that protobuf-net calls to decide what to
 * write. Presence is therefore kept apart from value, so an explicit zero survives a round trip
 * while an absent column is omitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The Name on ProtoContract and on each ProtoMember sets the schema names, but only the
    /// numeric tags go on the wire. Renumbering a member breaks reading of data already written;
    /// renaming the C# property does not.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentSkill")]
    public class HeroTalentSkill : IExtensible
    {
        /// <summary>
        /// Null means the header field was never set or was absent from the input, and it is the
        /// only state in which versionSpecified is false.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading an unset version yields an empty string, never null, so an absent version
            // and an empty one look the same unless versionSpecified is checked.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag from being written as a separate XML member, and
        /// Browsable(false) hides it from property grids; it exists only to track presence.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The assignment runs only when the requested state differs from the current one. With
            // _version null, setting true tests true == true, so _version becomes this.version,
            // which is "", and the field now counts as present. With _version "abc", setting false
            // tests false == false and clears it to null. Setting true on a present field, or
            // false on an absent one, changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by naming convention and skips tag 1 when it returns
        /// false, so an unset version writes no bytes.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement encodes the value as a plain varint, so a serialize_type of 300 (nine
        /// significant bits) takes two bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Any assignment through the setter, including 0, makes the field present, so
            // serialize_type = 0 is written to the wire while a field never touched is not.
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
        /// The list is created once, is readonly and has no setter, so it is never null.
        /// protobuf-net appends each decoded record to it, and two encoded rows always yield two
        /// entries even if their record_key values repeat.
        /// </summary>
        private readonly List<HeroTalentSkillRecord> _records = new List<HeroTalentSkillRecord>();
        /// <summary>
        /// This is a repeated field, so it has no Specified pair, and an empty list writes nothing
        /// for tag 4.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroTalentSkillRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds any tags this contract does not declare; it stays null until protobuf-net requests
        /// it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegating to Extensible.GetExtensionObject keeps unknown fields read from the input, so
        /// they are written back when the object is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroTalentSkillRecord")]
    public class HeroTalentSkillRecord : IExtensible
    {
        /// <summary>
        /// Like every column of this row, record_key is a nullable int, so a row can carry only
        /// some columns; the missing ones read back as 0.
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

        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// This column is varint-encoded without zigzag, so a negative mana_regeneration is
        /// sign-extended and always takes ten bytes on the wire.
        /// </summary>
        private int? _mana_regeneration;
        [ProtoMember(4, IsRequired = false, Name = @"mana_regeneration", DataFormat = DataFormat.TwosComplement)]
        public int mana_regeneration
        {
            get { return _mana_regeneration ?? default(int); }
            set { _mana_regeneration = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool mana_regenerationSpecified
        {
            get { return _mana_regeneration != null; }
            set { if (value == (_mana_regeneration == null)) _mana_regeneration = value ? this.mana_regeneration : (int?)null; }
        }
        private bool ShouldSerializemana_regeneration() { return mana_regenerationSpecified; }
        private void Resetmana_regeneration() { mana_regenerationSpecified = false; }

        /// <summary>
        /// Wire tags are scoped to one message type, so passive_skill_id at tag 5 here does not
        /// clash with a member of the same name at a different tag in another record type.
        /// </summary>
        private int? _passive_skill_id;
        [ProtoMember(5, IsRequired = false, Name = @"passive_skill_id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _passive_skill_level;
        [ProtoMember(6, IsRequired = false, Name = @"passive_skill_level", DataFormat = DataFormat.TwosComplement)]
        public int passive_skill_level
        {
            get { return _passive_skill_level ?? default(int); }
            set { _passive_skill_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool passive_skill_levelSpecified
        {
            get { return _passive_skill_level != null; }
            set { if (value == (_passive_skill_level == null)) _passive_skill_level = value ? this.passive_skill_level : (int?)null; }
        }
        private bool ShouldSerializepassive_skill_level() { return passive_skill_levelSpecified; }
        private void Resetpassive_skill_level() { passive_skill_levelSpecified = false; }

        private int? _combo_skill_level;
        [ProtoMember(7, IsRequired = false, Name = @"combo_skill_level", DataFormat = DataFormat.TwosComplement)]
        public int combo_skill_level
        {
            get { return _combo_skill_level ?? default(int); }
            set { _combo_skill_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool combo_skill_levelSpecified
        {
            get { return _combo_skill_level != null; }
            set { if (value == (_combo_skill_level == null)) _combo_skill_level = value ? this.combo_skill_level : (int?)null; }
        }
        private bool ShouldSerializecombo_skill_level() { return combo_skill_levelSpecified; }
        private void Resetcombo_skill_level() { combo_skill_levelSpecified = false; }

        private int? _charge_skill_level;
        [ProtoMember(8, IsRequired = false, Name = @"charge_skill_level", DataFormat = DataFormat.TwosComplement)]
        public int charge_skill_level
        {
            get { return _charge_skill_level ?? default(int); }
            set { _charge_skill_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool charge_skill_levelSpecified
        {
            get { return _charge_skill_level != null; }
            set { if (value == (_charge_skill_level == null)) _charge_skill_level = value ? this.charge_skill_level : (int?)null; }
        }
        private bool ShouldSerializecharge_skill_level() { return charge_skill_levelSpecified; }
        private void Resetcharge_skill_level() { charge_skill_levelSpecified = false; }

        /// <summary>
        /// Each record keeps its own extension object, so unknown columns are preserved per row
        /// rather than per table.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so anything decoded into it lands entirely in its extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentSkillStruct")]
    public class HeroTalentSkillStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
