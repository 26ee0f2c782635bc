/*
 * Holds the hero table as protobuf-net contracts. Hero is the container, with version,
 * serialize_type and max_index in fields 1–3 and HeroRecord rows in field 4. Each HeroRecord
 * carries up to 40 fields: strings, many optional ints, two repeated int lists and a nested
 * common_frag message. Every optional scalar keeps a nullable backing field whose getter falls
 * back to 0 or "", paired with a Specified flag and ShouldSerialize/Reset methods that
 * protobuf-net calls by name, so only explicitly set fields are written back. Unknown wire fields
 * are kept per message, so a read-modify-write cycle preserves them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The header layout (fields 1–3) and records in field 4 match the other table containers. Only
    /// the element type of records differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Hero")]
    public class Hero : IExtensible
    {
        /// <summary>
        /// version reads as "" when absent, and only versionSpecified tells an empty version from a
        /// missing one.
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
            // Setting the flag true on a missing version stores "", which is then written as an
            // empty string. Setting it false on a present version drops the value, after which the
            // getter returns "" again.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // The getter returns 0 when the field is absent. Because the type is uint, negative
            // numbers cannot be stored and the varint is at most five bytes.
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
        /// <summary>
        /// This returns the presence flag. A serialize_type deliberately set to 0 is written, while
        /// one never set is omitted, and Resetserialize_type returns the field to the omitted
        /// state.
        /// </summary>
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        /// <summary>
        /// This class stores max_index but never compares it with records.Count or with any
        /// record_key.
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
        /// The list object is reused rather than replaced. Reading into a Hero that already has
        /// rows therefore leaves the old rows in front of the newly read ones.
        /// </summary>
        private readonly List<HeroRecord> _records = new List<HeroRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It stays
        /// null until then, which is normal for messages that have no unknown fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// HeroRecord uses field numbers 1–40. Numbers 16 and above need a two-byte key on the wire
    /// instead of one, so each of those fields costs one extra byte when present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroRecord")]
    public class HeroRecord : IExtensible
    {
        /// <summary>
        /// An absent key reads as 0. Code that looks rows up by record_key will treat a row without
        /// a key like a row keyed 0, unless it checks record_keySpecified.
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

        /// <summary>
        /// id and record_key are separate fields, and nothing in this class keeps them equal.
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
        /// Strings are written as UTF-8 with a length prefix. The getter returns "" for a missing
        /// name, so callers never receive null.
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

        /// <summary>
        /// desc is independent of leader_desc, asst_desc and output_desc. Each has its own presence
        /// flag and its own field number (4, 8, 9 and 12).
        /// </summary>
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
        /// Like name, cv reads as "" when missing. cv and cv_id are stored independently and may
        /// disagree.
        /// </summary>
        private string _cv;
        [ProtoMember(5, IsRequired = false, Name = @"cv", DataFormat = DataFormat.Default)]
        public string cv
        {
            get { return _cv ?? ""; }
            set { _cv = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cvSpecified
        {
            get { return _cv != null; }
            set { if (value == (_cv == null)) _cv = value ? this.cv : (string)null; }
        }
        private bool ShouldSerializecv() { return cvSpecified; }
        private void Resetcv() { cvSpecified = false; }

        /// <summary>
        /// An absent cv_id or slogan_cv_id reads as 0, the same as an explicit zero, and only the
        /// Specified flags tell the two cases apart.
        /// </summary>
        private int? _cv_id;
        [ProtoMember(6, IsRequired = false, Name = @"cv_id", DataFormat = DataFormat.TwosComplement)]
        public int cv_id
        {
            get { return _cv_id ?? default(int); }
            set { _cv_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cv_idSpecified
        {
            get { return _cv_id != null; }
            set { if (value == (_cv_id == null)) _cv_id = value ? this.cv_id : (int?)null; }
        }
        private bool ShouldSerializecv_id() { return cv_idSpecified; }
        private void Resetcv_id() { cv_idSpecified = false; }

        private int? _slogan_cv_id;
        [ProtoMember(7, IsRequired = false, Name = @"slogan_cv_id", DataFormat = DataFormat.TwosComplement)]
        public int slogan_cv_id
        {
            get { return _slogan_cv_id ?? default(int); }
            set { _slogan_cv_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool slogan_cv_idSpecified
        {
            get { return _slogan_cv_id != null; }
            set { if (value == (_slogan_cv_id == null)) _slogan_cv_id = value ? this.slogan_cv_id : (int?)null; }
        }
        private bool ShouldSerializeslogan_cv_id() { return slogan_cv_idSpecified; }
        private void Resetslogan_cv_id() { slogan_cv_idSpecified = false; }

        /// <summary>
        /// leader_desc, asst_desc and output_desc follow the same pattern as name. Each reads as ""
        /// when absent and is written only when its Specified flag is true.
        /// </summary>
        private string _leader_desc;
        [ProtoMember(8, IsRequired = false, Name = @"leader_desc", DataFormat = DataFormat.Default)]
        public string leader_desc
        {
            get { return _leader_desc ?? ""; }
            set { _leader_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool leader_descSpecified
        {
            get { return _leader_desc != null; }
            set { if (value == (_leader_desc == null)) _leader_desc = value ? this.leader_desc : (string)null; }
        }
        private bool ShouldSerializeleader_desc() { return leader_descSpecified; }
        private void Resetleader_desc() { leader_descSpecified = false; }

        private string _asst_desc;
        [ProtoMember(9, IsRequired = false, Name = @"asst_desc", DataFormat = DataFormat.Default)]
        public string asst_desc
        {
            get { return _asst_desc ?? ""; }
            set { _asst_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool asst_descSpecified
        {
            get { return _asst_desc != null; }
            set { if (value == (_asst_desc == null)) _asst_desc = value ? this.asst_desc : (string)null; }
        }
        private bool ShouldSerializeasst_desc() { return asst_descSpecified; }
        private void Resetasst_desc() { asst_descSpecified = false; }

        /// <summary>
        /// can_output is an int, not a bool. Any value, negatives included, is stored and written
        /// as given, and a missing value reads as 0.
        /// </summary>
        private int? _can_output;
        [ProtoMember(10, IsRequired = false, Name = @"can_output", DataFormat = DataFormat.TwosComplement)]
        public int can_output
        {
            get { return _can_output ?? default(int); }
            set { _can_output = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool can_outputSpecified
        {
            get { return _can_output != null; }
            set { if (value == (_can_output == null)) _can_output = value ? this.can_output : (int?)null; }
        }
        private bool ShouldSerializecan_output() { return can_outputSpecified; }
        private void Resetcan_output() { can_outputSpecified = false; }

        /// <summary>
        /// Assigning through the setter always marks the field present, even when the value
        /// assigned is 0, so the next write includes it.
        /// </summary>
        private int? _hero_finish;
        [ProtoMember(11, IsRequired = false, Name = @"hero_finish", DataFormat = DataFormat.TwosComplement)]
        public int hero_finish
        {
            get { return _hero_finish ?? default(int); }
            set { _hero_finish = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_finishSpecified
        {
            get { return _hero_finish != null; }
            set { if (value == (_hero_finish == null)) _hero_finish = value ? this.hero_finish : (int?)null; }
        }
        private bool ShouldSerializehero_finish() { return hero_finishSpecified; }
        private void Resethero_finish() { hero_finishSpecified = false; }

        private string _output_desc;
        [ProtoMember(12, IsRequired = false, Name = @"output_desc", DataFormat = DataFormat.Default)]
        public string output_desc
        {
            get { return _output_desc ?? ""; }
            set { _output_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool output_descSpecified
        {
            get { return _output_desc != null; }
            set { if (value == (_output_desc == null)) _output_desc = value ? this.output_desc : (string)null; }
        }
        private bool ShouldSerializeoutput_desc() { return output_descSpecified; }
        private void Resetoutput_desc() { output_descSpecified = false; }

        /// <summary>
        /// star_initial and star_max are independent optional ints. The class enforces no order
        /// between them, and either may be absent and read as 0.
        /// </summary>
        private int? _star_initial;
        [ProtoMember(13, IsRequired = false, Name = @"star_initial", DataFormat = DataFormat.TwosComplement)]
        public int star_initial
        {
            get { return _star_initial ?? default(int); }
            set { _star_initial = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool star_initialSpecified
        {
            get { return _star_initial != null; }
            set { if (value == (_star_initial == null)) _star_initial = value ? this.star_initial : (int?)null; }
        }
        private bool ShouldSerializestar_initial() { return star_initialSpecified; }
        private void Resetstar_initial() { star_initialSpecified = false; }

        private int? _star_max;
        [ProtoMember(14, IsRequired = false, Name = @"star_max", DataFormat = DataFormat.TwosComplement)]
        public int star_max
        {
            get { return _star_max ?? default(int); }
            set { _star_max = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool star_maxSpecified
        {
            get { return _star_max != null; }
            set { if (value == (_star_max == null)) _star_max = value ? this.star_max : (int?)null; }
        }
        private bool ShouldSerializestar_max() { return star_maxSpecified; }
        private void Resetstar_max() { star_maxSpecified = false; }

        /// <summary>
        /// Field 15 is the last field with a one-byte key. Its key, (15 &lt;&lt; 3) | 0 = 120, fits
        /// in one varint byte, whereas faction's key, 16 &lt;&lt; 3 = 128, needs two.
        /// </summary>
        private int? _aptitude;
        [ProtoMember(15, IsRequired = false, Name = @"aptitude", DataFormat = DataFormat.TwosComplement)]
        public int aptitude
        {
            get { return _aptitude ?? default(int); }
            set { _aptitude = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aptitudeSpecified
        {
            get { return _aptitude != null; }
            set { if (value == (_aptitude == null)) _aptitude = value ? this.aptitude : (int?)null; }
        }
        private bool ShouldSerializeaptitude() { return aptitudeSpecified; }
        private void Resetaptitude() { aptitudeSpecified = false; }

        private int? _faction;
        [ProtoMember(16, IsRequired = false, Name = @"faction", DataFormat = DataFormat.TwosComplement)]
        public int faction
        {
            get { return _faction ?? default(int); }
            set { _faction = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool factionSpecified
        {
            get { return _faction != null; }
            // Example: setting factionSpecified = true on a record holding faction 3 compares true
            // with false and does nothing. The 3 is kept rather than reset to 0.
            set { if (value == (_faction == null)) _faction = value ? this.faction : (int?)null; }
        }
        private bool ShouldSerializefaction() { return factionSpecified; }
        private void Resetfaction() { factionSpecified = false; }

        private int? _race;
        [ProtoMember(17, IsRequired = false, Name = @"race", DataFormat = DataFormat.TwosComplement)]
        public int race
        {
            get { return _race ?? default(int); }
            set { _race = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool raceSpecified
        {
            get { return _race != null; }
            set { if (value == (_race == null)) _race = value ? this.race : (int?)null; }
        }
        private bool ShouldSerializerace() { return raceSpecified; }
        private void Resetrace() { raceSpecified = false; }

        /// <summary>
        /// occupation and occupation_icon (field 19) are separate fields, and setting one never
        /// touches the other's flag.
        /// </summary>
        private int? _occupation;
        [ProtoMember(18, IsRequired = false, Name = @"occupation", DataFormat = DataFormat.TwosComplement)]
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
            set { if (value == (_occupation == null)) _occupation = value ? this.occupation : (int?)null; }
        }
        private bool ShouldSerializeoccupation() { return occupationSpecified; }
        private void Resetoccupation() { occupationSpecified = false; }

        private string _occupation_icon;
        [ProtoMember(19, IsRequired = false, Name = @"occupation_icon", DataFormat = DataFormat.Default)]
        public string occupation_icon
        {
            get { return _occupation_icon ?? ""; }
            set { _occupation_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool occupation_iconSpecified
        {
            get { return _occupation_icon != null; }
            set { if (value == (_occupation_icon == null)) _occupation_icon = value ? this.occupation_icon : (string)null; }
        }
        private bool ShouldSerializeoccupation_icon() { return occupation_iconSpecified; }
        private void Resetoccupation_icon() { occupation_iconSpecified = false; }

        private int? _sex;
        [ProtoMember(20, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex ?? default(int); }
            set { _sex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sexSpecified
        {
            get { return _sex != null; }
            set { if (value == (_sex == null)) _sex = value ? this.sex : (int?)null; }
        }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        /// <summary>
        /// icon reads as "" when missing, and iconSpecified is the only signal that no icon was
        /// given.
        /// </summary>
        private string _icon;
        [ProtoMember(21, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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
        /// For exclusive_weapon, as for each plain optional int here, calling the setter once is
        /// enough to get the field written, and Resetexclusive_weapon undoes that.
        /// </summary>
        private int? _exclusive_weapon;
        [ProtoMember(22, IsRequired = false, Name = @"exclusive_weapon", DataFormat = DataFormat.TwosComplement)]
        public int exclusive_weapon
        {
            get { return _exclusive_weapon ?? default(int); }
            set { _exclusive_weapon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool exclusive_weaponSpecified
        {
            get { return _exclusive_weapon != null; }
            set { if (value == (_exclusive_weapon == null)) _exclusive_weapon = value ? this.exclusive_weapon : (int?)null; }
        }
        private bool ShouldSerializeexclusive_weapon() { return exclusive_weaponSpecified; }
        private void Resetexclusive_weapon() { exclusive_weaponSpecified = false; }

        private int? _ai;
        [ProtoMember(23, IsRequired = false, Name = @"ai", DataFormat = DataFormat.TwosComplement)]
        public int ai
        {
            get { return _ai ?? default(int); }
            set { _ai = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aiSpecified
        {
            get { return _ai != null; }
            set { if (value == (_ai == null)) _ai = value ? this.ai : (int?)null; }
        }
        private bool ShouldSerializeai() { return aiSpecified; }
        private void Resetai() { aiSpecified = false; }

        /// <summary>
        /// levelup_conf_id, battle_attr_conf_id, wake_conf_id, talent_id and base_skill_conf_id are
        /// stored as raw numbers. Nothing in this class resolves them to other records, so an id
        /// with no matching record is kept and written unchanged.
        /// </summary>
        private int? _levelup_conf_id;
        [ProtoMember(24, IsRequired = false, Name = @"levelup_conf_id", DataFormat = DataFormat.TwosComplement)]
        public int levelup_conf_id
        {
            get { return _levelup_conf_id ?? default(int); }
            set { _levelup_conf_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool levelup_conf_idSpecified
        {
            get { return _levelup_conf_id != null; }
            set { if (value == (_levelup_conf_id == null)) _levelup_conf_id = value ? this.levelup_conf_id : (int?)null; }
        }
        private bool ShouldSerializelevelup_conf_id() { return levelup_conf_idSpecified; }
        private void Resetlevelup_conf_id() { levelup_conf_idSpecified = false; }

        private int? _battle_attr_conf_id;
        [ProtoMember(25, IsRequired = false, Name = @"battle_attr_conf_id", DataFormat = DataFormat.TwosComplement)]
        public int battle_attr_conf_id
        {
            get { return _battle_attr_conf_id ?? default(int); }
            set { _battle_attr_conf_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool battle_attr_conf_idSpecified
        {
            get { return _battle_attr_conf_id != null; }
            set { if (value == (_battle_attr_conf_id == null)) _battle_attr_conf_id = value ? this.battle_attr_conf_id : (int?)null; }
        }
        private bool ShouldSerializebattle_attr_conf_id() { return battle_attr_conf_idSpecified; }
        private void Resetbattle_attr_conf_id() { battle_attr_conf_idSpecified = false; }

        /// <summary>
        /// debuff_resist is written as a varint. A negative value takes ten bytes because
        /// TwosComplement sign-extends it to 64 bits.
        /// </summary>
        private int? _debuff_resist;
        [ProtoMember(26, IsRequired = false, Name = @"debuff_resist", DataFormat = DataFormat.TwosComplement)]
        public int debuff_resist
        {
            get { return _debuff_resist ?? default(int); }
            set { _debuff_resist = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool debuff_resistSpecified
        {
            get { return _debuff_resist != null; }
            set { if (value == (_debuff_resist == null)) _debuff_resist = value ? this.debuff_resist : (int?)null; }
        }
        private bool ShouldSerializedebuff_resist() { return debuff_resistSpecified; }
        private void Resetdebuff_resist() { debuff_resistSpecified = false; }

        private int? _wake_conf_id;
        [ProtoMember(27, IsRequired = false, Name = @"wake_conf_id", DataFormat = DataFormat.TwosComplement)]
        public int wake_conf_id
        {
            get { return _wake_conf_id ?? default(int); }
            set { _wake_conf_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wake_conf_idSpecified
        {
            get { return _wake_conf_id != null; }
            set { if (value == (_wake_conf_id == null)) _wake_conf_id = value ? this.wake_conf_id : (int?)null; }
        }
        private bool ShouldSerializewake_conf_id() { return wake_conf_idSpecified; }
        private void Resetwake_conf_id() { wake_conf_idSpecified = false; }

        private int? _talent_id;
        [ProtoMember(28, IsRequired = false, Name = @"talent_id", DataFormat = DataFormat.TwosComplement)]
        public int talent_id
        {
            get { return _talent_id ?? default(int); }
            set { _talent_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool talent_idSpecified
        {
            get { return _talent_id != null; }
            set { if (value == (_talent_id == null)) _talent_id = value ? this.talent_id : (int?)null; }
        }
        private bool ShouldSerializetalent_id() { return talent_idSpecified; }
        private void Resettalent_id() { talent_idSpecified = false; }

        private int? _base_skill_conf_id;
        [ProtoMember(29, IsRequired = false, Name = @"base_skill_conf_id", DataFormat = DataFormat.TwosComplement)]
        public int base_skill_conf_id
        {
            get { return _base_skill_conf_id ?? default(int); }
            set { _base_skill_conf_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool base_skill_conf_idSpecified
        {
            get { return _base_skill_conf_id != null; }
            set { if (value == (_base_skill_conf_id == null)) _base_skill_conf_id = value ? this.base_skill_conf_id : (int?)null; }
        }
        private bool ShouldSerializebase_skill_conf_id() { return base_skill_conf_idSpecified; }
        private void Resetbase_skill_conf_id() { base_skill_conf_idSpecified = false; }

        /// <summary>
        /// combo_skill_level and charge_skill_level have no bounds in this class, and their values
        /// are stored exactly as set.
        /// </summary>
        private int? _combo_skill_level;
        [ProtoMember(30, IsRequired = false, Name = @"combo_skill_level", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(31, IsRequired = false, Name = @"charge_skill_level", DataFormat = DataFormat.TwosComplement)]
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
            // Example: on a record read with charge_skill_level absent, setting
            // charge_skill_levelSpecified = true stores 0. The next write then emits field 31 with
            // value 0, which takes a two-byte key plus one value byte.
            set { if (value == (_charge_skill_level == null)) _charge_skill_level = value ? this.charge_skill_level : (int?)null; }
        }
        private bool ShouldSerializecharge_skill_level() { return charge_skill_levelSpecified; }
        private void Resetcharge_skill_level() { charge_skill_levelSpecified = false; }

        /// <summary>
        /// summon_soul_num, clone_soul_num and clone_soul_price are independent optional ints, and
        /// nothing in this class derives one from another.
        /// </summary>
        private int? _summon_soul_num;
        [ProtoMember(32, IsRequired = false, Name = @"summon_soul_num", DataFormat = DataFormat.TwosComplement)]
        public int summon_soul_num
        {
            get { return _summon_soul_num ?? default(int); }
            set { _summon_soul_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool summon_soul_numSpecified
        {
            get { return _summon_soul_num != null; }
            set { if (value == (_summon_soul_num == null)) _summon_soul_num = value ? this.summon_soul_num : (int?)null; }
        }
        private bool ShouldSerializesummon_soul_num() { return summon_soul_numSpecified; }
        /// <summary>
        /// This sets the flag false, which nulls the field. summon_soul_num then reads 0 and is
        /// left out of the next write.
        /// </summary>
        private void Resetsummon_soul_num() { summon_soul_numSpecified = false; }

        private int? _clone_soul_num;
        [ProtoMember(33, IsRequired = false, Name = @"clone_soul_num", DataFormat = DataFormat.TwosComplement)]
        public int clone_soul_num
        {
            get { return _clone_soul_num ?? default(int); }
            set { _clone_soul_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool clone_soul_numSpecified
        {
            get { return _clone_soul_num != null; }
            set { if (value == (_clone_soul_num == null)) _clone_soul_num = value ? this.clone_soul_num : (int?)null; }
        }
        private bool ShouldSerializeclone_soul_num() { return clone_soul_numSpecified; }
        private void Resetclone_soul_num() { clone_soul_numSpecified = false; }

        private int? _clone_soul_price;
        [ProtoMember(34, IsRequired = false, Name = @"clone_soul_price", DataFormat = DataFormat.TwosComplement)]
        public int clone_soul_price
        {
            get { return _clone_soul_price ?? default(int); }
            set { _clone_soul_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool clone_soul_priceSpecified
        {
            get { return _clone_soul_price != null; }
            set { if (value == (_clone_soul_price == null)) _clone_soul_price = value ? this.clone_soul_price : (int?)null; }
        }
        private bool ShouldSerializeclone_soul_price() { return clone_soul_priceSpecified; }
        private void Resetclone_soul_price() { clone_soul_priceSpecified = false; }

        /// <summary>
        /// The list is repeated but not packed, so each element is written as its own field-35
        /// entry; a list of three ids produces three key/value pairs. On read, entries are appended
        /// in wire order.
        /// </summary>
        private readonly List<int> _fate_id = new List<int>();
        [ProtoMember(35, Name = @"fate_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> fate_id
        {
            get { return _fate_id; }
        }

        /// <summary>
        /// fate_equip_id is a separate list with no length tie to fate_id, and nothing in this
        /// class pairs their elements by index.
        /// </summary>
        private readonly List<int> _fate_equip_id = new List<int>();
        [ProtoMember(36, Name = @"fate_equip_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> fate_equip_id
        {
            get { return _fate_equip_id; }
        }

        /// <summary>
        /// Like every field above 15, tree_index needs a two-byte key. For example, (37 &lt;&lt; 3)
        /// | 0 = 296 is encoded as the varint bytes 0xA8 0x02.
        /// </summary>
        private int? _tree_index;
        [ProtoMember(37, IsRequired = false, Name = @"tree_index", DataFormat = DataFormat.TwosComplement)]
        public int tree_index
        {
            get { return _tree_index ?? default(int); }
            set { _tree_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tree_indexSpecified
        {
            get { return _tree_index != null; }
            set { if (value == (_tree_index == null)) _tree_index = value ? this.tree_index : (int?)null; }
        }
        private bool ShouldSerializetree_index() { return tree_indexSpecified; }
        private void Resettree_index() { tree_indexSpecified = false; }

        /// <summary>
        /// Setting element_type to 0 through the setter is not the same as leaving it unset. The
        /// first writes field 38 with value 0 and the second writes nothing, yet both read back as
        /// 0 unless element_typeSpecified is consulted.
        /// </summary>
        private int? _element_type;
        [ProtoMember(38, IsRequired = false, Name = @"element_type", DataFormat = DataFormat.TwosComplement)]
        public int element_type
        {
            get { return _element_type ?? default(int); }
            set { _element_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_typeSpecified
        {
            get { return _element_type != null; }
            set { if (value == (_element_type == null)) _element_type = value ? this.element_type : (int?)null; }
        }
        private bool ShouldSerializeelement_type() { return element_typeSpecified; }
        private void Resetelement_type() { element_typeSpecified = false; }

        /// <summary>
        /// The wire format uses only field number 39, so the Name given in the attribute affects
        /// schema output alone.
        /// </summary>
        private int? _ratity;
        [ProtoMember(39, IsRequired = false, Name = @"ratity", DataFormat = DataFormat.TwosComplement)]
        public int ratity
        {
            get { return _ratity ?? default(int); }
            set { _ratity = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ratitySpecified
        {
            get { return _ratity != null; }
            set { if (value == (_ratity == null)) _ratity = value ? this.ratity : (int?)null; }
        }
        private bool ShouldSerializeratity() { return ratitySpecified; }
        private void Resetratity() { ratitySpecified = false; }

        /// <summary>
        /// This is a nested message rather than a nullable scalar, so null means absent and no
        /// Specified flag exists. A null common_frag is not written, and a row read without field
        /// 40 leaves it null, so callers must check for null before using it.
        /// </summary>
        private HeroStruct.Common_frag _common_frag = null;
        [ProtoMember(40, IsRequired = false, Name = @"common_frag", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public HeroStruct.Common_frag common_frag
        {
            get { return _common_frag; }
            // The setter stores the given instance by reference. Later changes to that object show
            // through this record.
            set { _common_frag = value; }
        }

        /// <summary>
        /// Each HeroRecord keeps its own unknown fields, so rows round-trip intact even when the
        /// data carries field numbers above 40.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
