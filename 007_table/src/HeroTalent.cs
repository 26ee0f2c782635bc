/*
 * Declares protobuf-net contracts for a talent table. HeroTalent holds header fields and a list of
 * HeroTalentRecord rows. Each row mixes optional scalars with three lists whose element types are
 * nested in HeroTalentStruct: Need_material id/num pairs, Battle_attr_fix_add id/value pairs and
 * Talent_point id/prev/pos triples. Scalars use nullable backing fields, so absence survives a
 * round trip. Getters fold null to 0 or "", and the Specified, ShouldSerialize and Reset members
 * let protobuf-net skip absent fields. Lists are readonly and filled in place, and each message
 * keeps unknown fields in its own lazily made extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroTalent")]
    public class HeroTalent : IExtensible
    {
        /// <summary>
        /// Null until set or decoded. versionSpecified reports that, since the getter returns ""
        /// either way.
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
            // Assigning true to an unset version stores "" and makes it present, and false sets it
            // back to null. A request matching the current state leaves it alone.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A uint, so it is encoded as an unsigned varint, and 0 is written only when the field has
        /// been assigned.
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
        /// An absent max_index reads as 0. Only max_indexSpecified distinguishes that from a stored
        /// 0.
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
        /// Readonly list with no setter, so the deserializer appends decoded HeroTalentRecord
        /// entries to it. Merging a second payload into the same HeroTalent leaves both sets of
        /// rows.
        /// </summary>
        private readonly List<HeroTalentRecord> _records = new List<HeroTalentRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<HeroTalentRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Unknown fields at the table level, kept apart from those stored on each record.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HeroTalentRecord")]
    public class HeroTalentRecord : IExtensible
    {
        /// <summary>
        /// record_key is a varint like the other int fields of a row. An absent key reads as 0, so
        /// a 0 key alone does not show whether the field was present.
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
        /// level and need_hero_level are separate optional ints on tags 3 and 5, and neither getter
        /// looks at the other.
        /// </summary>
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
        /// An absent desc reads as "" and is not written. An assigned "" is written as an empty
        /// length-delimited field 4.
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

        private int? _need_hero_level;
        [ProtoMember(5, IsRequired = false, Name = @"need_hero_level", DataFormat = DataFormat.TwosComplement)]
        public int need_hero_level
        {
            get { return _need_hero_level ?? default(int); }
            set { _need_hero_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_hero_levelSpecified
        {
            get { return _need_hero_level != null; }
            set { if (value == (_need_hero_level == null)) _need_hero_level = value ? this.need_hero_level : (int?)null; }
        }
        private bool ShouldSerializeneed_hero_level() { return need_hero_levelSpecified; }
        private void Resetneed_hero_level() { need_hero_levelSpecified = false; }

        /// <summary>
        /// need_gold is a signed int encoded as a plain varint, so a negative amount takes ten
        /// bytes. No range check is made on assignment.
        /// </summary>
        private int? _need_gold;
        [ProtoMember(6, IsRequired = false, Name = @"need_gold", DataFormat = DataFormat.TwosComplement)]
        public int need_gold
        {
            get { return _need_gold ?? default(int); }
            set { _need_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool need_goldSpecified
        {
            get { return _need_gold != null; }
            // Example: with need_gold unset, need_goldSpecified = true stores 0 and marks it
            // present, so field 6 is written as 0x30 0x00.
            set { if (value == (_need_gold == null)) _need_gold = value ? this.need_gold : (int?)null; }
        }
        private bool ShouldSerializeneed_gold() { return need_goldSpecified; }
        private void Resetneed_gold() { need_goldSpecified = false; }

        /// <summary>
        /// Repeated messages on tag 7, each entry a length-delimited Need_material. The list starts
        /// empty and is never null, and wire order follows list order.
        /// </summary>
        private readonly List<HeroTalentStruct.Need_material> _need_material = new List<HeroTalentStruct.Need_material>();
        [ProtoMember(7, Name = @"need_material", DataFormat = DataFormat.Default)]
        public List<HeroTalentStruct.Need_material> need_material
        {
            get { return _need_material; }
        }

        /// <summary>
        /// Tag 8 list of Battle_attr_fix_add entries. An element whose id and value are both unset
        /// is still written as an empty embedded message.
        /// </summary>
        private readonly List<HeroTalentStruct.Battle_attr_fix_add> _battle_attr_fix_add = new List<HeroTalentStruct.Battle_attr_fix_add>();
        [ProtoMember(8, Name = @"battle_attr_fix_add", DataFormat = DataFormat.Default)]
        public List<HeroTalentStruct.Battle_attr_fix_add> battle_attr_fix_add
        {
            get { return _battle_attr_fix_add; }
        }

        /// <summary>
        /// A single optional int on tag 9 stored beside the talent_point list; this code does not
        /// link the two.
        /// </summary>
        private int? _talent_point_layout;
        [ProtoMember(9, IsRequired = false, Name = @"talent_point_layout", DataFormat = DataFormat.TwosComplement)]
        public int talent_point_layout
        {
            get { return _talent_point_layout ?? default(int); }
            set { _talent_point_layout = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool talent_point_layoutSpecified
        {
            get { return _talent_point_layout != null; }
            set { if (value == (_talent_point_layout == null)) _talent_point_layout = value ? this.talent_point_layout : (int?)null; }
        }
        private bool ShouldSerializetalent_point_layout() { return talent_point_layoutSpecified; }
        private void Resettalent_point_layout() { talent_point_layoutSpecified = false; }

        /// <summary>
        /// Tag 10 list of Talent_point entries. Each element's id, prev and pos are individually
        /// optional, so readers must check the Specified flags to tell an absent 0 from a stored
        /// one.
        /// </summary>
        private readonly List<HeroTalentStruct.Talent_point> _talent_point = new List<HeroTalentStruct.Talent_point>();
        [ProtoMember(10, Name = @"talent_point", DataFormat = DataFormat.Default)]
        public List<HeroTalentStruct.Talent_point> talent_point
        {
            get { return _talent_point; }
        }

        /// <summary>
        /// Per-record store for fields with tags other than 1 to 10.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless container for the three nested element contracts; its own instances hold only
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HeroTalentStruct")]
    public class HeroTalentStruct : IExtensible
    {
        /// <summary>
        /// Element type of HeroTalentRecord.battle_attr_fix_add: an optional id on tag 1 and an
        /// optional int value on tag 2.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Battle_attr_fix_add")]
        public class Battle_attr_fix_add : IExtensible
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

            private int? _value;
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
            public int value
            {
                get { return _value ?? default(int); }
                // Inside this setter value is the incoming int, so the line stores the assigned
                // number, not the property.
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Here the bool parameter shadows the property name, so this.value is needed to
                // read the int. True on an unset field stores 0.
                set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Element type of HeroTalentRecord.need_material: an id and a num, both optional varints.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Need_material")]
        public class Need_material : IExtensible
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

            /// <summary>
            /// An absent num reads as 0, the same as an explicit 0; numSpecified separates the two.
            /// </summary>
            private int? _num;
            [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get { return _num ?? default(int); }
                set { _num = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool numSpecified
            {
                get { return _num != null; }
                set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
            }
            private bool ShouldSerializenum() { return numSpecified; }
            private void Resetnum() { numSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Element type of HeroTalentRecord.talent_point, with three optional ints on tags 1 to 3.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Talent_point")]
        public class Talent_point : IExtensible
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

            /// <summary>
            /// prev is an ordinary optional int; this class does not check it against any id in the
            /// list.
            /// </summary>
            private int? _prev;
            [ProtoMember(2, IsRequired = false, Name = @"prev", DataFormat = DataFormat.TwosComplement)]
            public int prev
            {
                get { return _prev ?? default(int); }
                set { _prev = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool prevSpecified
            {
                get { return _prev != null; }
                set { if (value == (_prev == null)) _prev = value ? this.prev : (int?)null; }
            }
            private bool ShouldSerializeprev() { return prevSpecified; }
            private void Resetprev() { prevSpecified = false; }

            /// <summary>
            /// pos is encoded like id and prev, as a plain varint, so a negative pos costs ten
            /// bytes.
            /// </summary>
            private int? _pos;
            [ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos ?? default(int); }
                set { _pos = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool posSpecified
            {
                get { return _pos != null; }
                set { if (value == (_pos == null)) _pos = value ? this.pos : (int?)null; }
            }
            private bool ShouldSerializepos() { return posSpecified; }
            private void Resetpos() { posSpecified = false; }

            /// <summary>
            /// Each Talent_point keeps its own extension store, so unknown fields on one element
            /// stay with that element when the list is re-encoded.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// HeroTalentStruct's own unknown fields, separate from those on the nested element types.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
