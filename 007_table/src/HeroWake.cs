/*
 * Declares the protobuf-net contracts for a third table. HeroWake has the same three optional
 * header fields plus a repeated list of HeroWakeRecord rows. Each row mixes optional integer and
 * string columns with two repeated columns: a list of floats, and a list of
 * HeroWakeStruct.Battle_attr_fix_add entries that each pair an id with a value. Scalar columns use
 * the nullable field, Specified flag and ShouldSerialize pattern, so only assigned fields are
 * written and explicit zeros survive. The two list columns are readonly, never null and filled in
 * place by the decoder. HeroWakeStruct has no fields of its own and only encloses the entry type,
 * which the record names by its qualified name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroWake")]
    public class HeroWake : IExtensible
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
            // Passing true for an absent version stores "" and marks it present, and that empty
            // string is then serialized under tag 1.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Assigning 0 through the setter still marks serialize_type as present, so it is
            // written even though it reads the same as an unset field.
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
            // This is an unsigned column, so values run from 0 to 4294967295 and are read as a
            // varint; an unset max_index reads 0.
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
        /// The list is readonly with no setter. Decoding appends rows in input order, and rows
        /// sharing a record_key are kept as separate entries.
        /// </summary>
        private readonly List<HeroWakeRecord> _records = new List<HeroWakeRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroWakeRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Unknown header-level tags are held here so a rewrite preserves them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row type: columns 1 to 11 and 14 to 18 are optional scalars, while 12 and 13 are repeated
    /// lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroWakeRecord")]
    public class HeroWakeRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent record_key reads as 0, so a row with no key and a row keyed 0 look alike
            // unless record_keySpecified is consulted.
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
            // Setting idSpecified to true on an absent id stores 0, and setting it to false clears
            // the id; every other call leaves it unchanged.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            // Assigning level through the setter, even to 0, marks it present, so the row then
            // writes tag 3.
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

        private string _name;
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // The text columns name, attr_name and hero_bg_sprite_name all read as "" when unset,
            // never null.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // The guard acts only on a change of state. With _name "x", setting nameSpecified to
            // false clears it to null, and setting it to true afterwards stores "", not "x".
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private string _attr_name;
        [ProtoMember(5, IsRequired = false, Name = @"attr_name", DataFormat = DataFormat.Default)]
        public string attr_name
        {
            get { return _attr_name ?? ""; }
            set { _attr_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool attr_nameSpecified
        {
            get { return _attr_name != null; }
            // Setting attr_nameSpecified to true on an absent field stores "", which is then
            // written as an empty string under tag 5.
            set { if (value == (_attr_name == null)) _attr_name = value ? this.attr_name : (string)null; }
        }
        private bool ShouldSerializeattr_name() { return attr_nameSpecified; }
        private void Resetattr_name() { attr_nameSpecified = false; }

        private string _hero_bg_sprite_name;
        [ProtoMember(6, IsRequired = false, Name = @"hero_bg_sprite_name", DataFormat = DataFormat.Default)]
        public string hero_bg_sprite_name
        {
            get { return _hero_bg_sprite_name ?? ""; }
            set { _hero_bg_sprite_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_bg_sprite_nameSpecified
        {
            get { return _hero_bg_sprite_name != null; }
            set { if (value == (_hero_bg_sprite_name == null)) _hero_bg_sprite_name = value ? this.hero_bg_sprite_name : (string)null; }
        }
        private bool ShouldSerializehero_bg_sprite_name() { return hero_bg_sprite_nameSpecified; }
        private void Resethero_bg_sprite_name() { hero_bg_sprite_nameSpecified = false; }

        private int? _hero_level_need;
        /// <summary>
        /// The *_need integer columns are varints without zigzag: a value of 300 takes two bytes,
        /// and any negative value takes ten.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"hero_level_need", DataFormat = DataFormat.TwosComplement)]
        public int hero_level_need
        {
            get { return _hero_level_need ?? default(int); }
            set { _hero_level_need = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_level_needSpecified
        {
            get { return _hero_level_need != null; }
            set { if (value == (_hero_level_need == null)) _hero_level_need = value ? this.hero_level_need : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing tag 7 and leaves hero_level_need out when it was
        /// never set.
        /// </summary>
        private bool ShouldSerializehero_level_need() { return hero_level_needSpecified; }
        private void Resethero_level_need() { hero_level_needSpecified = false; }

        private int? _gold_need;
        [ProtoMember(8, IsRequired = false, Name = @"gold_need", DataFormat = DataFormat.TwosComplement)]
        public int gold_need
        {
            get { return _gold_need ?? default(int); }
            set { _gold_need = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gold_needSpecified
        {
            get { return _gold_need != null; }
            set { if (value == (_gold_need == null)) _gold_need = value ? this.gold_need : (int?)null; }
        }
        private bool ShouldSerializegold_need() { return gold_needSpecified; }
        private void Resetgold_need() { gold_needSpecified = false; }

        private int? _soul_need;
        [ProtoMember(9, IsRequired = false, Name = @"soul_need", DataFormat = DataFormat.TwosComplement)]
        public int soul_need
        {
            get { return _soul_need ?? default(int); }
            set { _soul_need = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool soul_needSpecified
        {
            get { return _soul_need != null; }
            set { if (value == (_soul_need == null)) _soul_need = value ? this.soul_need : (int?)null; }
        }
        private bool ShouldSerializesoul_need() { return soul_needSpecified; }
        /// <summary>
        /// Reset clears soul_need to absent through the Specified setter, so afterwards it reads 0
        /// and is omitted.
        /// </summary>
        private void Resetsoul_need() { soul_needSpecified = false; }

        private int? _item_need_id;
        /// <summary>
        /// item_need_id and item_need_num are independent optional columns; either can be present
        /// without the other, and an absent one reads as 0.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"item_need_id", DataFormat = DataFormat.TwosComplement)]
        public int item_need_id
        {
            get { return _item_need_id ?? default(int); }
            set { _item_need_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool item_need_idSpecified
        {
            get { return _item_need_id != null; }
            set { if (value == (_item_need_id == null)) _item_need_id = value ? this.item_need_id : (int?)null; }
        }
        private bool ShouldSerializeitem_need_id() { return item_need_idSpecified; }
        private void Resetitem_need_id() { item_need_idSpecified = false; }

        private int? _item_need_num;
        [ProtoMember(11, IsRequired = false, Name = @"item_need_num", DataFormat = DataFormat.TwosComplement)]
        public int item_need_num
        {
            get { return _item_need_num ?? default(int); }
            set { _item_need_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool item_need_numSpecified
        {
            get { return _item_need_num != null; }
            set { if (value == (_item_need_num == null)) _item_need_num = value ? this.item_need_num : (int?)null; }
        }
        private bool ShouldSerializeitem_need_num() { return item_need_numSpecified; }
        private void Resetitem_need_num() { item_need_numSpecified = false; }

        /// <summary>
        /// Repeated float column: readonly, never null, with one entry per decoded element in input
        /// order. No IsPacked option is set, so each float is written with its own one-byte tag
        /// plus four fixed bytes, and three values cost fifteen bytes.
        /// </summary>
        private readonly List<float> _battle_attr = new List<float>();
        [ProtoMember(12, Name = @"battle_attr", DataFormat = DataFormat.FixedSize)]
        public List<float> battle_attr
        {
            get { return _battle_attr; }
        }

        /// <summary>
        /// Repeated message column: each Battle_attr_fix_add is written as a length-prefixed
        /// sub-message under tag 13. Decoding adds one entry per occurrence, so entries with the
        /// same id are all kept.
        /// </summary>
        private readonly List<HeroWakeStruct.Battle_attr_fix_add> _battle_attr_fix_add = new List<HeroWakeStruct.Battle_attr_fix_add>();
        [ProtoMember(13, Name = @"battle_attr_fix_add", DataFormat = DataFormat.Default)]
        public List<HeroWakeStruct.Battle_attr_fix_add> battle_attr_fix_add
        {
            get { return _battle_attr_fix_add; }
        }

        private int? _star;
        [ProtoMember(14, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            // Setting starSpecified to true on an absent star stores 0; setting it to true again
            // keeps any existing value.
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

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

        private int? _active_skill_conf_id;
        /// <summary>
        /// Tags are scoped per message, so active_skill_conf_id and the passive_skill columns at
        /// tags 16 to 18 do not clash with same-named columns at other tags in other record types.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"active_skill_conf_id", DataFormat = DataFormat.TwosComplement)]
        public int active_skill_conf_id
        {
            get { return _active_skill_conf_id ?? default(int); }
            set { _active_skill_conf_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool active_skill_conf_idSpecified
        {
            get { return _active_skill_conf_id != null; }
            set { if (value == (_active_skill_conf_id == null)) _active_skill_conf_id = value ? this.active_skill_conf_id : (int?)null; }
        }
        private bool ShouldSerializeactive_skill_conf_id() { return active_skill_conf_idSpecified; }
        private void Resetactive_skill_conf_id() { active_skill_conf_idSpecified = false; }

        private int? _passive_skill_id;
        [ProtoMember(17, IsRequired = false, Name = @"passive_skill_id", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(18, IsRequired = false, Name = @"passive_skill_level", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// Keeps unknown row tags so they are written back when the row is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no data of its own: its extension object captures any tags decoded into it, and it
    /// encloses Battle_attr_fix_add.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroWakeStruct")]
    public class HeroWakeStruct : IExtensible
    {
        /// <summary>
        /// One id/value pair. Both parts are optional ints, so an entry carrying only an id reads
        /// value 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Battle_attr_fix_add")]
        public class Battle_attr_fix_add : IExtensible
        {
            private int? _id;
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                // An absent id reads as 0, so a pair missing its id cannot be told from id 0
                // unless idSpecified is checked.
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                // Same presence guard as the record columns: only a change between absent and
                // present alters _id.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _value;
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
            public int value
            {
                get { return _value ?? default(int); }
                // Here value is the setter's implicit int argument, not the property of the same
                // name.
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // In this setter, value is the incoming bool while this.value is the int property.
                // With _value null, passing true tests true == true and stores this.value, which
                // is 0; passing false then restores null.
                set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
            }
            /// <summary>
            /// protobuf-net skips tag 2 when this returns false, so an entry holding only an id
            /// writes a single field.
            /// </summary>
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            /// <summary>
            /// Each pair keeps its own unknown tags.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The enclosing type's own extension object, separate from those of the nested entries.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
