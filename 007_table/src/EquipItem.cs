/*
 * Defines protobuf-net message contracts for the equipment item table: a container with version,
 * serialize_type and max_index header values and a repeated list of item records. Each record
 * mixes optional scalars (ints, strings and one float) with two repeated members and one optional
 * nested message, all typed from EquipItemStruct. Scalars keep presence in nullable backing fields
 * whose getters return 0, 0f or an empty string when absent. The Specified, ShouldSerialize and
 * Reset members let protobuf-net write only fields that were set. Repeated members are getter-only
 * lists that decoding appends to, and unrecognised tags are kept in each class's extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container for the item rows; tags 1 to 4 match the other table containers, so the same
    /// header fields decode the same way across tables.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipItem")]
    public class EquipItem : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Never returns null; an absent version and an empty one both read as an empty string,
            // and only versionSpecified tells them apart.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Changes state only when asked for the opposite of what is held: true on an absent
            // field stores the empty string, false on a present one discards it, and any other
            // call does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // Absent and explicit 0 both read as 0 here; the Specified flag alone decides whether
            // tag 2 is written.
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
            // Same presence rule as serialize_type: a value set here is written as a varint under
            // tag 3 even when it is 0.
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
        /// Getter-only list filled by the serializer; decoding into an existing container adds to
        /// whatever records it already holds.
        /// </summary>
        private readonly List<EquipItemRecord> _records = new List<EquipItemRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<EquipItemRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Stores unknown fields, so encoded tables with extra tags keep them when re-encoded
        /// through this type.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One item row with tags 1 to 25; every member is optional, so a row decoded from partial data
    /// leaves missing scalars at their defaults and missing lists empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipItemRecord")]
    public class EquipItemRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Example: decoding a row that has no tag 1 leaves this at 0 with record_keySpecified
            // false, whereas decoding a row that carries 0 gives 0 with record_keySpecified true.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // Setting true while null stores the current getter value 0, so the key becomes an
            // explicit 0 that will be written; setting false clears it back to absent.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _id;
        /// <summary>
        /// id is tag 2, separate from record_key at tag 1; the two are kept independently, and
        /// nothing here requires them to match.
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

        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // Strings read as empty, never null, so callers can use the value directly; check
            // nameSpecified when an explicitly empty name must differ from a missing one.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // Setting true on an absent name stores an empty string; setting false on a present
            // name discards the text, and setting true again does not bring that text back.
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// desc and icon follow the same string presence rule as name, each encoded as a
        /// length-delimited string under its own tag.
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

        private string _icon;
        [ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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
        /// Repeated nested messages of type EquipItemStruct.Weapons, each written as its own
        /// length-delimited tag 6 entry; the list is never null and starts empty.
        /// </summary>
        private readonly List<EquipItemStruct.Weapons> _weapons = new List<EquipItemStruct.Weapons>();
        [ProtoMember(6, Name = @"weapons", DataFormat = DataFormat.Default)]
        public List<EquipItemStruct.Weapons> weapons
        {
            get { return _weapons; }
        }

        private int? _optional;
        [ProtoMember(7, IsRequired = false, Name = @"optional", DataFormat = DataFormat.TwosComplement)]
        public int optional
        {
            // Absent reads as 0; as with every int field here, a stored negative value is
            // sign-extended and encodes as a ten-byte varint.
            get { return _optional ?? default(int); }
            set { _optional = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool optionalSpecified
        {
            get { return _optional != null; }
            set { if (value == (_optional == null)) _optional = value ? this.optional : (int?)null; }
        }
        private bool ShouldSerializeoptional() { return optionalSpecified; }
        private void Resetoptional() { optionalSpecified = false; }

        /// <summary>
        /// Nullable so that an absent scale can be told apart from an explicit 0f, a difference the
        /// getter cannot show.
        /// </summary>
        private float? _weapon_ui_scale;
        /// <summary>
        /// FixedSize on a float writes the 32-bit IEEE value as four bytes, so every present scale
        /// costs the same on the wire whatever its magnitude.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"weapon_ui_scale", DataFormat = DataFormat.FixedSize)]
        public float weapon_ui_scale
        {
            get { return _weapon_ui_scale ?? default(float); }
            set { _weapon_ui_scale = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool weapon_ui_scaleSpecified
        {
            get { return _weapon_ui_scale != null; }
            // Example: with the field absent, setting weapon_ui_scaleSpecified = true stores 0f,
            // after which tag 8 is written with value 0; setting it false again returns the field
            // to absent.
            set { if (value == (_weapon_ui_scale == null)) _weapon_ui_scale = value ? this.weapon_ui_scale : (float?)null; }
        }
        private bool ShouldSerializeweapon_ui_scale() { return weapon_ui_scaleSpecified; }
        private void Resetweapon_ui_scale() { weapon_ui_scaleSpecified = false; }

        /// <summary>
        /// Repeated nested messages of type EquipItemStruct.Weapon_ui_transform, kept in decode
        /// order; the serializer appends to this list, so callers clear or add to it rather than
        /// swapping it.
        /// </summary>
        private readonly List<EquipItemStruct.Weapon_ui_transform> _weapon_ui_transform = new List<EquipItemStruct.Weapon_ui_transform>();
        [ProtoMember(9, Name = @"weapon_ui_transform", DataFormat = DataFormat.Default)]
        public List<EquipItemStruct.Weapon_ui_transform> weapon_ui_transform
        {
            get { return _weapon_ui_transform; }
        }

        /// <summary>
        /// The int fields from here to fate_id share one pattern: a nullable backing field, 0 when
        /// absent, and Specified true once any value, including 0, is assigned.
        /// </summary>
        private int? _type;
        [ProtoMember(10, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _occupation;
        [ProtoMember(11, IsRequired = false, Name = @"occupation", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// quality and quality_level are separate optional ints under tags 12 and 13; each has its
        /// own presence flag, so one may be set without the other.
        /// </summary>
        private int? _quality;
        [ProtoMember(12, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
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
        [ProtoMember(13, IsRequired = false, Name = @"quality_level", DataFormat = DataFormat.TwosComplement)]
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
        /// The one string among the later fields; absent and empty both read as an empty string, so
        /// sourceSpecified is the only presence test.
        /// </summary>
        private string _source;
        [ProtoMember(14, IsRequired = false, Name = @"source", DataFormat = DataFormat.Default)]
        public string source
        {
            get { return _source ?? ""; }
            set { _source = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set { if (value == (_source == null)) _source = value ? this.source : (string)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        /// <summary>
        /// Assigning 0 does not make the field absent; it stays specified and is written as 0, so
        /// clearing it takes sold_priceSpecified = false.
        /// </summary>
        private int? _sold_price;
        [ProtoMember(15, IsRequired = false, Name = @"sold_price", DataFormat = DataFormat.TwosComplement)]
        public int sold_price
        {
            get { return _sold_price ?? default(int); }
            set { _sold_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sold_priceSpecified
        {
            get { return _sold_price != null; }
            set { if (value == (_sold_price == null)) _sold_price = value ? this.sold_price : (int?)null; }
        }
        private bool ShouldSerializesold_price() { return sold_priceSpecified; }
        private void Resetsold_price() { sold_priceSpecified = false; }

        /// <summary>
        /// solid_curve_id, solid_rule_id and refine_rule_id are stored and encoded independently;
        /// nothing at this layer checks their values or ranges.
        /// </summary>
        private int? _solid_curve_id;
        [ProtoMember(16, IsRequired = false, Name = @"solid_curve_id", DataFormat = DataFormat.TwosComplement)]
        public int solid_curve_id
        {
            get { return _solid_curve_id ?? default(int); }
            set { _solid_curve_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool solid_curve_idSpecified
        {
            get { return _solid_curve_id != null; }
            set { if (value == (_solid_curve_id == null)) _solid_curve_id = value ? this.solid_curve_id : (int?)null; }
        }
        private bool ShouldSerializesolid_curve_id() { return solid_curve_idSpecified; }
        private void Resetsolid_curve_id() { solid_curve_idSpecified = false; }

        private int? _solid_rule_id;
        [ProtoMember(17, IsRequired = false, Name = @"solid_rule_id", DataFormat = DataFormat.TwosComplement)]
        public int solid_rule_id
        {
            get { return _solid_rule_id ?? default(int); }
            set { _solid_rule_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool solid_rule_idSpecified
        {
            get { return _solid_rule_id != null; }
            set { if (value == (_solid_rule_id == null)) _solid_rule_id = value ? this.solid_rule_id : (int?)null; }
        }
        private bool ShouldSerializesolid_rule_id() { return solid_rule_idSpecified; }
        private void Resetsolid_rule_id() { solid_rule_idSpecified = false; }

        private int? _refine_rule_id;
        [ProtoMember(18, IsRequired = false, Name = @"refine_rule_id", DataFormat = DataFormat.TwosComplement)]
        public int refine_rule_id
        {
            get { return _refine_rule_id ?? default(int); }
            set { _refine_rule_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool refine_rule_idSpecified
        {
            get { return _refine_rule_id != null; }
            set { if (value == (_refine_rule_id == null)) _refine_rule_id = value ? this.refine_rule_id : (int?)null; }
        }
        private bool ShouldSerializerefine_rule_id() { return refine_rule_idSpecified; }
        private void Resetrefine_rule_id() { refine_rule_idSpecified = false; }

        private int? _wake_id;
        [ProtoMember(19, IsRequired = false, Name = @"wake_id", DataFormat = DataFormat.TwosComplement)]
        public int wake_id
        {
            get { return _wake_id ?? default(int); }
            set { _wake_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wake_idSpecified
        {
            get { return _wake_id != null; }
            set { if (value == (_wake_id == null)) _wake_id = value ? this.wake_id : (int?)null; }
        }
        private bool ShouldSerializewake_id() { return wake_idSpecified; }
        private void Resetwake_id() { wake_idSpecified = false; }

        private int? _suit_id;
        [ProtoMember(20, IsRequired = false, Name = @"suit_id", DataFormat = DataFormat.TwosComplement)]
        public int suit_id
        {
            get { return _suit_id ?? default(int); }
            set { _suit_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool suit_idSpecified
        {
            get { return _suit_id != null; }
            set { if (value == (_suit_id == null)) _suit_id = value ? this.suit_id : (int?)null; }
        }
        private bool ShouldSerializesuit_id() { return suit_idSpecified; }
        private void Resetsuit_id() { suit_idSpecified = false; }

        private int? _tree_index;
        [ProtoMember(21, IsRequired = false, Name = @"tree_index", DataFormat = DataFormat.TwosComplement)]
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

        private int? _star_initial;
        [ProtoMember(22, IsRequired = false, Name = @"star_initial", DataFormat = DataFormat.TwosComplement)]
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

        private int? _rarity;
        [ProtoMember(23, IsRequired = false, Name = @"rarity", DataFormat = DataFormat.TwosComplement)]
        public int rarity
        {
            get { return _rarity ?? default(int); }
            set { _rarity = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool raritySpecified
        {
            get { return _rarity != null; }
            set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (int?)null; }
        }
        private bool ShouldSerializerarity() { return raritySpecified; }
        private void Resetrarity() { raritySpecified = false; }

        private int? _fate_id;
        [ProtoMember(24, IsRequired = false, Name = @"fate_id", DataFormat = DataFormat.TwosComplement)]
        public int fate_id
        {
            get { return _fate_id ?? default(int); }
            set { _fate_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fate_idSpecified
        {
            get { return _fate_id != null; }
            set { if (value == (_fate_id == null)) _fate_id = value ? this.fate_id : (int?)null; }
        }
        private bool ShouldSerializefate_id() { return fate_idSpecified; }
        private void Resetfate_id() { fate_idSpecified = false; }

        /// <summary>
        /// Optional nested message held directly as a reference rather than through a nullable
        /// wrapper; null means absent and is the starting value.
        /// </summary>
        private EquipItemStruct.Decompose_material _decompose_material = null;
        /// <summary>
        /// DefaultValue(null) together with IsRequired = false lets protobuf-net skip the member
        /// when it is null; any non-null instance, even one with no fields set, is written as a tag
        /// 25 entry.
        /// </summary>
        [ProtoMember(25, IsRequired = false, Name = @"decompose_material", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public EquipItemStruct.Decompose_material decompose_material
        {
            // Unlike the scalar getters, this returns null when absent, so callers must check for
            // null before reading the nested message's members.
            get { return _decompose_material; }
            set { _decompose_material = value; }
        }

        /// <summary>
        /// Holds tags outside 1 to 25 found while decoding, so item rows with extra columns keep
        /// them when re-encoded.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
