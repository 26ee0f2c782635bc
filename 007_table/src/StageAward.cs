/*
 * Defines protobuf-net message contracts for a stage award table. A StageAward header carries a
 * version string, two unsigned numbers and a repeated list of StageAwardRecord rows. Each row
 * holds optional integer fields plus three repeated lists of small award entries, whose types are
 * nested in StageAwardStruct. Every optional scalar keeps a nullable backing field so that absence
 * survives a round trip: the public getter substitutes zero or an empty string, the matching
 * Specified property and ShouldSerialize method report presence, and protobuf-net writes only the
 * fields that are present. Repeated fields are read-only lists that the deserializer fills in
 * place, and each message keeps an extension object so that unknown tags are carried through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message: deserializing a payload into this type yields the header fields and all
    /// StageAwardRecord rows, in the order they appear on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageAward")]
    public class StageAward : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on the wire or never set, which differs from an empty
        /// string; an empty string is present and is written as a zero-length value.
        /// </summary>
        private string _version;
        /// <summary>
        /// Tag 1, a length-delimited UTF-8 string whose key byte is (1 &lt;&lt; 3) | 2 = 10.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string when unset, so callers never receive null; use
            // versionSpecified to tell an absent value from an empty one.
            get { return _version ?? ""; }
            // Assigning null here clears presence, exactly as setting versionSpecified to false
            // would.
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag from being written as its own XML element, and
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the request differs from the current state. Setting true on an unset
            // field stores the getter's default, so versionSpecified = true on a fresh object
            // makes version present as an empty string. Setting false on a set field clears it to
            // null, and repeating the current state changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by name and skips writing tag 1 when it returns
        /// false.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears the field back to absent rather than to an empty string.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Nullable so that an explicit zero can be told apart from an absent value: 0 is written
        /// when set, and nothing is written when null.
        /// </summary>
        private uint? _serialize_type;
        /// <summary>
        /// Tag 2 as a plain varint: for example, 300 is written as key byte 16 followed by 0xAC
        /// 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Reads as 0 when absent, so check serialize_typeSpecified before treating 0 as a real
            // value.
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            // Same presence toggle as versionSpecified: setting true on an absent field stores 0.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        /// <summary>
        /// Tag 3 as an unsigned varint; values above 127 take more than one byte, so 128 becomes
        /// 0x80 0x01.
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
        /// Readonly and created up front, so records is never null. protobuf-net appends decoded
        /// rows to this same instance, so deserializing into an object that already holds rows adds
        /// to them instead of replacing them.
        /// </summary>
        private readonly List<StageAwardRecord> _records = new List<StageAwardRecord>();
        /// <summary>
        /// Each element is written as its own length-delimited tag-4 entry (key byte 34) holding a
        /// nested StageAwardRecord; an empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StageAwardRecord> records
        {
            // Getter only: callers change the contents through the list itself, and the instance
            // can't be swapped.
            get { return _records; }
        }

        /// <summary>
        /// Holds fields whose tags this contract doesn't declare, so that re-serializing writes
        /// them back out instead of losing them; stays null until something needs it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net, which creates the store on demand when createIfMissing is
        /// true and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the award table: every scalar is an optional signed 32-bit value, and the three
    /// award lists are repeated nested messages.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageAwardRecord")]
    public class StageAwardRecord : IExtensible
    {
        /// <summary>
        /// Optional on the wire like every other field; nothing here enforces its presence or
        /// uniqueness across rows.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// TwosComplement means standard int32 varint encoding: a negative value such as -1 is
        /// sign-extended to 64 bits and takes ten bytes, while small non-negative values take one.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent key reads as 0, which can't be told apart from an explicit 0 without
            // record_keySpecified.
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

        private int? _exp;
        /// <summary>
        /// Tag 3 varint with key byte (3 &lt;&lt; 3) | 0 = 24, so exp = 300 is written as 24, 0xAC,
        /// 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp ?? default(int); }
            set { _exp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool expSpecified
        {
            get { return _exp != null; }
            set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
        }
        private bool ShouldSerializeexp() { return expSpecified; }
        private void Resetexp() { expSpecified = false; }

        /// <summary>
        /// Tag 4 holds repeated First_award entries; they keep the order in which they were read,
        /// and the list starts empty rather than null.
        /// </summary>
        private readonly List<StageAwardStruct.First_award> _first_award = new List<StageAwardStruct.First_award>();
        [ProtoMember(4, Name = @"first_award", DataFormat = DataFormat.Default)]
        public List<StageAwardStruct.First_award> first_award
        {
            get { return _first_award; }
        }

        private int? _force_id;
        [ProtoMember(5, IsRequired = false, Name = @"force_id", DataFormat = DataFormat.TwosComplement)]
        public int force_id
        {
            get { return _force_id ?? default(int); }
            set { _force_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool force_idSpecified
        {
            get { return _force_id != null; }
            set { if (value == (_force_id == null)) _force_id = value ? this.force_id : (int?)null; }
        }
        private bool ShouldSerializeforce_id() { return force_idSpecified; }
        private void Resetforce_id() { force_idSpecified = false; }

        private int? _force_prestige;
        [ProtoMember(6, IsRequired = false, Name = @"force_prestige", DataFormat = DataFormat.TwosComplement)]
        public int force_prestige
        {
            get { return _force_prestige ?? default(int); }
            set { _force_prestige = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool force_prestigeSpecified
        {
            get { return _force_prestige != null; }
            set { if (value == (_force_prestige == null)) _force_prestige = value ? this.force_prestige : (int?)null; }
        }
        private bool ShouldSerializeforce_prestige() { return force_prestigeSpecified; }
        private void Resetforce_prestige() { force_prestigeSpecified = false; }

        private int? _gold;
        [ProtoMember(7, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold ?? default(int); }
            set { _gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool goldSpecified
        {
            get { return _gold != null; }
            set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
        }
        private bool ShouldSerializegold() { return goldSpecified; }
        private void Resetgold() { goldSpecified = false; }

        private int? _guild_coin;
        [ProtoMember(8, IsRequired = false, Name = @"guild_coin", DataFormat = DataFormat.TwosComplement)]
        public int guild_coin
        {
            get { return _guild_coin ?? default(int); }
            set { _guild_coin = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guild_coinSpecified
        {
            get { return _guild_coin != null; }
            set { if (value == (_guild_coin == null)) _guild_coin = value ? this.guild_coin : (int?)null; }
        }
        private bool ShouldSerializeguild_coin() { return guild_coinSpecified; }
        private void Resetguild_coin() { guild_coinSpecified = false; }

        /// <summary>
        /// Preview_award entries carry a num field in addition to id and type, unlike the other two
        /// award entry kinds.
        /// </summary>
        private readonly List<StageAwardStruct.Preview_award> _preview_award = new List<StageAwardStruct.Preview_award>();
        [ProtoMember(9, Name = @"preview_award", DataFormat = DataFormat.Default)]
        public List<StageAwardStruct.Preview_award> preview_award
        {
            get { return _preview_award; }
        }

        private int? _pve_coin;
        [ProtoMember(10, IsRequired = false, Name = @"pve_coin", DataFormat = DataFormat.TwosComplement)]
        public int pve_coin
        {
            get { return _pve_coin ?? default(int); }
            set { _pve_coin = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pve_coinSpecified
        {
            get { return _pve_coin != null; }
            set { if (value == (_pve_coin == null)) _pve_coin = value ? this.pve_coin : (int?)null; }
        }
        private bool ShouldSerializepve_coin() { return pve_coinSpecified; }
        private void Resetpve_coin() { pve_coinSpecified = false; }

        private int? _pvp_coin;
        [ProtoMember(11, IsRequired = false, Name = @"pvp_coin", DataFormat = DataFormat.TwosComplement)]
        public int pvp_coin
        {
            get { return _pvp_coin ?? default(int); }
            set { _pvp_coin = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pvp_coinSpecified
        {
            get { return _pvp_coin != null; }
            set { if (value == (_pvp_coin == null)) _pvp_coin = value ? this.pvp_coin : (int?)null; }
        }
        private bool ShouldSerializepvp_coin() { return pvp_coinSpecified; }
        private void Resetpvp_coin() { pvp_coinSpecified = false; }

        private int? _random_package_award_id;
        /// <summary>
        /// Only an integer is stored here; this type performs no lookup against any other table.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"random_package_award_id", DataFormat = DataFormat.TwosComplement)]
        public int random_package_award_id
        {
            get { return _random_package_award_id ?? default(int); }
            set { _random_package_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool random_package_award_idSpecified
        {
            get { return _random_package_award_id != null; }
            set { if (value == (_random_package_award_id == null)) _random_package_award_id = value ? this.random_package_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_package_award_id() { return random_package_award_idSpecified; }
        private void Resetrandom_package_award_id() { random_package_award_idSpecified = false; }

        /// <summary>
        /// Tag 13 holds repeated Star_award entries, decoded into this readonly list in wire order.
        /// </summary>
        private readonly List<StageAwardStruct.Star_award> _star_award = new List<StageAwardStruct.Star_award>();
        [ProtoMember(13, Name = @"star_award", DataFormat = DataFormat.Default)]
        public List<StageAwardStruct.Star_award> star_award
        {
            get { return _star_award; }
        }

        /// <summary>
        /// Tag 14 is the highest tag here; protobuf-net accepts tags in any order when reading,
        /// whatever their declaration order.
        /// </summary>
        private int? _world_prestige;
        [ProtoMember(14, IsRequired = false, Name = @"world_prestige", DataFormat = DataFormat.TwosComplement)]
        public int world_prestige
        {
            get { return _world_prestige ?? default(int); }
            set { _world_prestige = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool world_prestigeSpecified
        {
            get { return _world_prestige != null; }
            set { if (value == (_world_prestige == null)) _world_prestige = value ? this.world_prestige : (int?)null; }
        }
        private bool ShouldSerializeworld_prestige() { return world_prestigeSpecified; }
        private void Resetworld_prestige() { world_prestigeSpecified = false; }

        /// <summary>
        /// Per-row store for unknown tags, kept apart from the root message's own extension object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields of its own and serves as the enclosing type for the three award entry
    /// messages; an instance serializes to nothing but any unknown fields it holds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageAwardStruct")]
    public class StageAwardStruct : IExtensible
    {
        /// <summary>
        /// Award entry holding an id and type pair, used by StageAwardRecord.first_award.
        /// </summary>
        [Serializable, ProtoContract(Name = @"First_award")]
        public class First_award : IExtensible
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
                // Setting idSpecified true on an unset entry stores 0, so an entry can be made
                // present with id 0.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Award entry with id, num and type, used by StageAwardRecord.preview_award; num takes tag
        /// 2, so type sits at tag 3, unlike the other two entry kinds.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Preview_award")]
        public class Preview_award : IExtensible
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

            private int? _num;
            /// <summary>
            /// Reads as 0 when absent; callers that need to know whether a count was given must
            /// check numSpecified.
            /// </summary>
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

            private int? _type;
            [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same tag layout as First_award but a distinct type, so entries of the two kinds can't be
        /// moved between lists without conversion.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Star_award")]
        public class Star_award : IExtensible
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

            private int? _type;
            [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

            /// <summary>
            /// Unknown tags inside a single star entry are kept here and written out again with
            /// that entry.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension store for the otherwise empty StageAwardStruct message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
