/*
 * Declares the protobuf-net contracts for the StaticHeros table: the same header of version,
 * serialize_type and max_index used by the other tables, and a records list of StaticHerosRecord
 * rows. A row holds twenty-one numbered fields that mix integers, floats, strings and three
 * repeated lists. Integers go out as varints, floats as fixed four-byte values and strings as
 * length-prefixed text. Each scalar keeps a nullable backing field, so the serializer writes only
 * present fields and callers can tell an unset stat from a stored zero. No stat is computed or
 * checked here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Header field numbers 1 to 4 match the other table containers; only the row type behind field
    /// 4 differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StaticHeros")]
    public class StaticHeros : IExtensible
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
            // With _version null, setting true stores the empty default and marks field 1 present;
            // with a string stored, setting false drops it; a request that matches the current
            // state changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // A missing serialize_type reads as 0; serialize_typeSpecified is the only way to see
            // whether field 2 arrived.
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
            // Setting this to true on an absent field stores 0, which is then written as a
            // one-byte varint under field 3.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Read-only list filled by the deserializer in wire order; rows are added or removed
        /// through this instance, never by replacing it.
        /// </summary>
        private readonly List<StaticHerosRecord> _records = new List<StaticHerosRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StaticHerosRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with undeclared numbers so that a read-then-write round trip does not drop
        /// them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One StaticHeros row with fields 1 to 21; absent integers and floats read as 0, and absent
    /// strings read as the empty default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StaticHerosRecord")]
    public class StaticHerosRecord : IExtensible
    {
        /// <summary>
        /// record_key (field 1), id (field 2) and hero_id (field 14) are stored independently;
        /// nothing here ties them together.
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
        /// ai is an int read from field 3; no range check or lookup is applied to it here.
        /// </summary>
        private int? _ai;
        [ProtoMember(3, IsRequired = false, Name = @"ai", DataFormat = DataFormat.TwosComplement)]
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

        private int? _atk;
        [ProtoMember(4, IsRequired = false, Name = @"atk", DataFormat = DataFormat.TwosComplement)]
        public int atk
        {
            get { return _atk ?? default(int); }
            set { _atk = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atkSpecified
        {
            get { return _atk != null; }
            set { if (value == (_atk == null)) _atk = value ? this.atk : (int?)null; }
        }
        private bool ShouldSerializeatk() { return atkSpecified; }
        private void Resetatk() { atkSpecified = false; }

        /// <summary>
        /// camp follows the same optional-int pattern; campSpecified separates a stored 0 from an
        /// absent value.
        /// </summary>
        private int? _camp;
        [ProtoMember(5, IsRequired = false, Name = @"camp", DataFormat = DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp ?? default(int); }
            set { _camp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool campSpecified
        {
            get { return _camp != null; }
            set { if (value == (_camp == null)) _camp = value ? this.camp : (int?)null; }
        }
        private bool ShouldSerializecamp() { return campSpecified; }
        private void Resetcamp() { campSpecified = false; }

        /// <summary>
        /// A repeated float written as fixed four-byte values, one tag per element because it is
        /// not marked IsPacked; its length is not checked against any other list.
        /// </summary>
        private readonly List<float> _class_atk_resist = new List<float>();
        [ProtoMember(6, Name = @"class_atk_resist", DataFormat = DataFormat.FixedSize)]
        public List<float> class_atk_resist
        {
            get { return _class_atk_resist; }
        }

        /// <summary>
        /// Absent reads as the empty default; class_iconSpecified tells whether field 7 carried a
        /// string, even an empty one.
        /// </summary>
        private string _class_icon;
        [ProtoMember(7, IsRequired = false, Name = @"class_icon", DataFormat = DataFormat.Default)]
        public string class_icon
        {
            get { return _class_icon ?? ""; }
            set { _class_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool class_iconSpecified
        {
            get { return _class_icon != null; }
            set { if (value == (_class_icon == null)) _class_icon = value ? this.class_icon : (string)null; }
        }
        private bool ShouldSerializeclass_icon() { return class_iconSpecified; }
        private void Resetclass_icon() { class_iconSpecified = false; }

        /// <summary>
        /// combo_level is optional; an unset value reads as 0 and is skipped on write.
        /// </summary>
        private int? _combo_level;
        [ProtoMember(8, IsRequired = false, Name = @"combo_level", DataFormat = DataFormat.TwosComplement)]
        public int combo_level
        {
            get { return _combo_level ?? default(int); }
            set { _combo_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool combo_levelSpecified
        {
            get { return _combo_level != null; }
            set { if (value == (_combo_level == null)) _combo_level = value ? this.combo_level : (int?)null; }
        }
        private bool ShouldSerializecombo_level() { return combo_levelSpecified; }
        private void Resetcombo_level() { combo_levelSpecified = false; }

        /// <summary>
        /// Nullable float presence: a stored 0.0 counts as present and is written as four bytes,
        /// while an unset value writes nothing.
        /// </summary>
        private float? _critical;
        [ProtoMember(9, IsRequired = false, Name = @"critical", DataFormat = DataFormat.FixedSize)]
        public float critical
        {
            get { return _critical ?? default(float); }
            set { _critical = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool criticalSpecified
        {
            get { return _critical != null; }
            // With _critical null, setting true stores 0.0 and marks it present; with 1.5 stored,
            // setting false drops it, and the getter then returns 0.0.
            set { if (value == (_critical == null)) _critical = value ? this.critical : (float?)null; }
        }
        private bool ShouldSerializecritical() { return criticalSpecified; }
        private void Resetcritical() { criticalSpecified = false; }

        /// <summary>
        /// def is field 10, an int varint; negative values are accepted and cost ten bytes.
        /// </summary>
        private int? _def;
        [ProtoMember(10, IsRequired = false, Name = @"def", DataFormat = DataFormat.TwosComplement)]
        public int def
        {
            get { return _def ?? default(int); }
            set { _def = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool defSpecified
        {
            get { return _def != null; }
            set { if (value == (_def == null)) _def = value ? this.def : (int?)null; }
        }
        private bool ShouldSerializedef() { return defSpecified; }
        private void Resetdef() { defSpecified = false; }

        /// <summary>
        /// The integer list ele_atk and the float list ele_def are independent and may differ in
        /// length, so reading them as pairs by index must check both counts.
        /// </summary>
        private readonly List<int> _ele_atk = new List<int>();
        [ProtoMember(11, Name = @"ele_atk", DataFormat = DataFormat.TwosComplement)]
        public List<int> ele_atk
        {
            get { return _ele_atk; }
        }

        /// <summary>
        /// Like class_atk_resist, each float element is written as its own fixed four-byte entry
        /// under tag 12.
        /// </summary>
        private readonly List<float> _ele_def = new List<float>();
        [ProtoMember(12, Name = @"ele_def", DataFormat = DataFormat.FixedSize)]
        public List<float> ele_def
        {
            get { return _ele_def; }
        }

        /// <summary>
        /// Field 13 here, although StageLimitRecord stores its element_type under field 3; the two
        /// numbers must not be unified.
        /// </summary>
        private int? _element_type;
        [ProtoMember(13, IsRequired = false, Name = @"element_type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _hero_id;
        [ProtoMember(14, IsRequired = false, Name = @"hero_id", DataFormat = DataFormat.TwosComplement)]
        public int hero_id
        {
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        /// <summary>
        /// hp, sp and sp_regen are plain optional ints; any value, including a negative one, is
        /// stored as given.
        /// </summary>
        private int? _hp;
        [ProtoMember(15, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp ?? default(int); }
            set { _hp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }

        /// <summary>
        /// klass is field 16 and follows the same presence pattern; only klassSpecified shows
        /// whether it was supplied.
        /// </summary>
        private int? _klass;
        [ProtoMember(16, IsRequired = false, Name = @"klass", DataFormat = DataFormat.TwosComplement)]
        public int klass
        {
            get { return _klass ?? default(int); }
            set { _klass = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool klassSpecified
        {
            get { return _klass != null; }
            set { if (value == (_klass == null)) _klass = value ? this.klass : (int?)null; }
        }
        private bool ShouldSerializeklass() { return klassSpecified; }
        private void Resetklass() { klassSpecified = false; }

        /// <summary>
        /// level reads as 0 when absent, so a real level of 0 can only be told apart through
        /// levelSpecified.
        /// </summary>
        private int? _level;
        [ProtoMember(17, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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
        /// name is a length-prefixed string under field 18; null means absent, and assigning null
        /// through the setter clears it.
        /// </summary>
        private string _name;
        [ProtoMember(18, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private int? _sp;
        [ProtoMember(19, IsRequired = false, Name = @"sp", DataFormat = DataFormat.TwosComplement)]
        public int sp
        {
            get { return _sp ?? default(int); }
            set { _sp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool spSpecified
        {
            get { return _sp != null; }
            set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
        }
        private bool ShouldSerializesp() { return spSpecified; }
        private void Resetsp() { spSpecified = false; }

        /// <summary>
        /// sp_regen is optional; the getter returns 0 when field 20 is absent.
        /// </summary>
        private int? _sp_regen;
        [ProtoMember(20, IsRequired = false, Name = @"sp_regen", DataFormat = DataFormat.TwosComplement)]
        public int sp_regen
        {
            get { return _sp_regen ?? default(int); }
            set { _sp_regen = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sp_regenSpecified
        {
            get { return _sp_regen != null; }
            set { if (value == (_sp_regen == null)) _sp_regen = value ? this.sp_regen : (int?)null; }
        }
        private bool ShouldSerializesp_regen() { return sp_regenSpecified; }
        private void Resetsp_regen() { sp_regenSpecified = false; }

        /// <summary>
        /// Field 21 is the highest number in this row; new fields must take unused numbers so that
        /// existing data still decodes.
        /// </summary>
        private float? _toughness;
        [ProtoMember(21, IsRequired = false, Name = @"toughness", DataFormat = DataFormat.FixedSize)]
        public float toughness
        {
            get { return _toughness ?? default(float); }
            set { _toughness = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool toughnessSpecified
        {
            get { return _toughness != null; }
            // Same toggle rule as the other Specified setters: it changes state only when the
            // request differs, storing 0.0 when made present.
            set { if (value == (_toughness == null)) _toughness = value ? this.toughness : (float?)null; }
        }
        private bool ShouldSerializetoughness() { return toughnessSpecified; }
        private void Resettoughness() { toughnessSpecified = false; }

        /// <summary>
        /// Creates the store for unknown fields lazily, when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
