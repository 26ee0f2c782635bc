/*
 * Describes the serialized shape of a talent table: HeroTalentNew carries header fields and a list
 * of HeroTalentNewRecord rows. Each row combines integer keys and requirements, a list of material
 * entries, four float increments, two unlock values and a list of attribute entries. The entry
 * types are nested classes inside HeroTalentNewStruct, which itself carries only extension
 * storage. Every optional scalar follows one pattern: a nullable backing field, a getter that
 * falls back to zero or the empty string, and Specified and ShouldSerialize members that let
 * protobuf-net write only fields that were decoded or assigned. No value is checked on assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Uses the same numbers 1 to 4 for version, serialize_type, max_index and records as
    /// HeroTalentFactor. The headers therefore line up, but the record lists do not, because field
    /// 4 here decodes as HeroTalentNewRecord.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentNew")]
    public class HeroTalentNew : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Because of the empty-string fallback, version never returns null; assigning null
            // instead clears the field and turns versionSpecified false.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Example: after version = "a", setting false stores null; setting true afterwards
            // restores presence with the empty string, not "a".
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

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
            // Setting true on a fresh table stores 0, so serialize_type 0 is then written as field
            // 2 instead of being omitted.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        /// <summary>
        /// max_index is stored as given; nothing here relates it to records.Count.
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
        /// Rows are kept in wire order as protobuf-net appends them; no index by record_key or id
        /// is built here.
        /// </summary>
        private readonly List<HeroTalentNewRecord> _records = new List<HeroTalentNewRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroTalentNewRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field numbers run 1 to 15 with the two lists interleaved among scalars; protobuf-net matches
    /// by number, so moving properties in source is harmless but changing a number is not.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentNewRecord")]
    public class HeroTalentNewRecord : IExtensible
    {
        /// <summary>
        /// record_key and id have independent presence. An unset one reads as 0, the same as a
        /// stored 0, so the getter alone cannot tell a missing key from a zero key.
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
        /// With TwosComplement, ints are plain varints: 300 takes two bytes, while any negative
        /// value such as -1 takes ten.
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

        private int? _talent_level;
        [ProtoMember(3, IsRequired = false, Name = @"talent_level", DataFormat = DataFormat.TwosComplement)]
        public int talent_level
        {
            get { return _talent_level ?? default(int); }
            set { _talent_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool talent_levelSpecified
        {
            get { return _talent_level != null; }
            set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
        }
        private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
        private void Resettalent_level() { talent_levelSpecified = false; }

        private int? _quality;
        [ProtoMember(4, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            // quality and quality_level are stored independently; nothing here ties one to the
            // other.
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

        private int? _quality_level;
        [ProtoMember(5, IsRequired = false, Name = @"quality_level", DataFormat = DataFormat.TwosComplement)]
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
        /// level_required, gold_consume and the unlock fields are signed ints with no range check,
        /// so negative values are stored and serialized as given.
        /// </summary>
        private int? _level_required;
        [ProtoMember(6, IsRequired = false, Name = @"level_required", DataFormat = DataFormat.TwosComplement)]
        public int level_required
        {
            get { return _level_required ?? default(int); }
            set { _level_required = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_requiredSpecified
        {
            get { return _level_required != null; }
            set { if (value == (_level_required == null)) _level_required = value ? this.level_required : (int?)null; }
        }
        private bool ShouldSerializelevel_required() { return level_requiredSpecified; }
        private void Resetlevel_required() { level_requiredSpecified = false; }

        private int? _gold_consume;
        [ProtoMember(7, IsRequired = false, Name = @"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public int gold_consume
        {
            get { return _gold_consume ?? default(int); }
            set { _gold_consume = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gold_consumeSpecified
        {
            get { return _gold_consume != null; }
            // Example: gold_consume = 0 makes gold_consumeSpecified true, and field 7 is written
            // with 0; a fresh record reads the same 0 through the getter but writes nothing for
            // field 7.
            set { if (value == (_gold_consume == null)) _gold_consume = value ? this.gold_consume : (int?)null; }
        }
        private bool ShouldSerializegold_consume() { return gold_consumeSpecified; }
        private void Resetgold_consume() { gold_consumeSpecified = false; }

        /// <summary>
        /// Each Materials element is written as its own nested message under field 8. An empty list
        /// writes nothing, so after a decode it cannot be told from a list that was never touched.
        /// </summary>
        private readonly List<HeroTalentNewStruct.Materials> _materials = new List<HeroTalentNewStruct.Materials>();
        [ProtoMember(8, Name = @"materials", DataFormat = DataFormat.Default)]
        public List<HeroTalentNewStruct.Materials> materials
        {
            get { return _materials; }
        }

        private float? _hp_inc;
        /// <summary>
        /// The four increment floats are always four bytes each on the wire; an unset increment
        /// reads as 0f.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"hp_inc", DataFormat = DataFormat.FixedSize)]
        public float hp_inc
        {
            get { return _hp_inc ?? default(float); }
            set { _hp_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hp_incSpecified
        {
            get { return _hp_inc != null; }
            set { if (value == (_hp_inc == null)) _hp_inc = value ? this.hp_inc : (float?)null; }
        }
        private bool ShouldSerializehp_inc() { return hp_incSpecified; }
        private void Resethp_inc() { hp_incSpecified = false; }

        private float? _atk_inc;
        [ProtoMember(10, IsRequired = false, Name = @"atk_inc", DataFormat = DataFormat.FixedSize)]
        public float atk_inc
        {
            get { return _atk_inc ?? default(float); }
            set { _atk_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atk_incSpecified
        {
            get { return _atk_inc != null; }
            set { if (value == (_atk_inc == null)) _atk_inc = value ? this.atk_inc : (float?)null; }
        }
        private bool ShouldSerializeatk_inc() { return atk_incSpecified; }
        private void Resetatk_inc() { atk_incSpecified = false; }

        private float? _def_inc;
        [ProtoMember(11, IsRequired = false, Name = @"def_inc", DataFormat = DataFormat.FixedSize)]
        public float def_inc
        {
            get { return _def_inc ?? default(float); }
            set { _def_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool def_incSpecified
        {
            get { return _def_inc != null; }
            set { if (value == (_def_inc == null)) _def_inc = value ? this.def_inc : (float?)null; }
        }
        private bool ShouldSerializedef_inc() { return def_incSpecified; }
        private void Resetdef_inc() { def_incSpecified = false; }

        private float? _ele_atk_inc;
        [ProtoMember(12, IsRequired = false, Name = @"ele_atk_inc", DataFormat = DataFormat.FixedSize)]
        public float ele_atk_inc
        {
            get { return _ele_atk_inc ?? default(float); }
            set { _ele_atk_inc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ele_atk_incSpecified
        {
            get { return _ele_atk_inc != null; }
            set { if (value == (_ele_atk_inc == null)) _ele_atk_inc = value ? this.ele_atk_inc : (float?)null; }
        }
        private bool ShouldSerializeele_atk_inc() { return ele_atk_incSpecified; }
        private void Resetele_atk_inc() { ele_atk_incSpecified = false; }

        /// <summary>
        /// skill_unlocked and passive_skill_unlocked are single ints, not lists. If the input
        /// repeats one of these fields, the last value read is the one kept.
        /// </summary>
        private int? _skill_unlocked;
        [ProtoMember(13, IsRequired = false, Name = @"skill_unlocked", DataFormat = DataFormat.TwosComplement)]
        public int skill_unlocked
        {
            get { return _skill_unlocked ?? default(int); }
            set { _skill_unlocked = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool skill_unlockedSpecified
        {
            get { return _skill_unlocked != null; }
            set { if (value == (_skill_unlocked == null)) _skill_unlocked = value ? this.skill_unlocked : (int?)null; }
        }
        private bool ShouldSerializeskill_unlocked() { return skill_unlockedSpecified; }
        private void Resetskill_unlocked() { skill_unlockedSpecified = false; }

        private int? _passive_skill_unlocked;
        [ProtoMember(14, IsRequired = false, Name = @"passive_skill_unlocked", DataFormat = DataFormat.TwosComplement)]
        public int passive_skill_unlocked
        {
            get { return _passive_skill_unlocked ?? default(int); }
            set { _passive_skill_unlocked = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool passive_skill_unlockedSpecified
        {
            get { return _passive_skill_unlocked != null; }
            set { if (value == (_passive_skill_unlocked == null)) _passive_skill_unlocked = value ? this.passive_skill_unlocked : (int?)null; }
        }
        private bool ShouldSerializepassive_skill_unlocked() { return passive_skill_unlockedSpecified; }
        private void Resetpassive_skill_unlocked() { passive_skill_unlockedSpecified = false; }

        /// <summary>
        /// Attribute entries keep input order; two entries with the same type both stay in the
        /// list, since nothing here merges them.
        /// </summary>
        private readonly List<HeroTalentNewStruct.Attr_inc> _attr_inc = new List<HeroTalentNewStruct.Attr_inc>();
        [ProtoMember(15, Name = @"attr_inc", DataFormat = DataFormat.Default)]
        public List<HeroTalentNewStruct.Attr_inc> attr_inc
        {
            get { return _attr_inc; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown field numbers from the input are held here and written back out on encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Acts only as a container for the nested entry types; the outer message declares no fields of
    /// its own.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentNewStruct")]
    public class HeroTalentNewStruct : IExtensible
    {
        /// <summary>
        /// type, value and scale each carry their own presence flag. An entry can therefore hold a
        /// value without a scale, in which case scale reads 0f.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Attr_inc")]
        public class Attr_inc : IExtensible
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
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
            public float value
            {
                get { return _value ?? default(float); }
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Inside this setter, value is the incoming bool, so this.value is required to
                // read the float property; a bare value would refer to the flag.
                set { if (value == (_value == null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private float? _scale;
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

        /// <summary>
        /// Materials pairs an id with a cnt. An entry with neither set still decodes as a list
        /// element and reads 0 for both.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Materials")]
        public class Materials : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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

            private int? _cnt;
            [ProtoMember(2, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
            public int cnt
            {
                get { return _cnt ?? default(int); }
                set { _cnt = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool cntSpecified
            {
                get { return _cnt != null; }
                // Example: cntSpecified = false on an entry with cnt 3 stores null, so cnt then
                // reads 0 and field 2 is left out of that entry.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Unknown fields decoded into this outer holder are kept here even though it declares none
        /// of its own.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
