/*
 * Defines protobuf-net message types for a table of prestige ranks. A PrestigeRank container holds
 * version, serialize_type and max_index header values and a repeated list of PrestigeRankRecord
 * rows, and each row can hold a list of PrestigeRankStruct.Hero_attr_add entries. Writing walks
 * that tree: container fields first, then each record as a nested message, then each record's
 * attribute entries inside it. Every optional scalar keeps a nullable backing field, and the
 * getter, the *Specified flag, ShouldSerialize* and Reset* all read or clear that one field, so
 * presence is tracked apart from value. Fields unknown to these classes that turn up while reading
 * are kept in a per-object extension store, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message for the table. The ProtoContract Name sets the message name protobuf-net
    /// uses for the type, independent of the C# class name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrestigeRank")]
    public class PrestigeRank : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on the wire or never assigned. The public getter hides
        /// this by returning an empty string, so only versionSpecified can report whether the field
        /// is present.
        /// </summary>
        private string _version;
        /// <summary>
        /// Tag 1 is what goes on the wire. The property can be renamed freely, but changing this
        /// number breaks reading data written earlier. DataFormat.Default on a string gives a
        /// length-prefixed UTF-8 field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids, so only the value property appears there.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the request differs from the current state. True while unset stores
            // this.version, which is an empty string because the getter maps null to "". False
            // while set clears the field to null. Example: on a fresh object, versionSpecified =
            // true makes version "" but present, so an empty string is then written. Setting it
            // true a second time does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by name and skips the field when it returns false. An
        /// unset version is therefore not written at all, while an explicitly assigned "" is
        /// written.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Found by name to return the member to its unset state. It works by clearing
        /// versionSpecified, which nulls the backing field.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on a uint gives a plain varint, so values up to 127 take one byte. An
        /// absent value reads back as 0 from the getter.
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

        /// <summary>
        /// Uses the same nullable-backed pattern as serialize_type. Reading max_index while it is
        /// unset yields 0, which can be told apart from a stored 0 only through max_indexSpecified.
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
        /// Readonly and getter-only: the list is created with the instance and never replaced.
        /// Deserialization appends decoded records into it, so callers empty it with Clear rather
        /// than assigning a new list. Reading into an instance that already holds records adds to
        /// them.
        /// </summary>
        private readonly List<PrestigeRankRecord> _records = new List<PrestigeRankRecord>();
        /// <summary>
        /// A repeated field: each record is written as its own tag-4 length-delimited submessage,
        /// in list order. An empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PrestigeRankRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields found while reading that this class does not declare, so they are written
        /// back out unchanged. Stays null until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so this accessor is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store lazily through
        /// the ref field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Every scalar column is optional and reads as 0 or an empty string when
    /// absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrestigeRankRecord")]
    public class PrestigeRankRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// record_key (tag 1) and id (tag 11) are separate members, and nothing in this class ties
        /// their values together.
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
            // Follows the same change-only rule as the other flags. If record_key is unset,
            // record_keySpecified = true stores 0 and marks it present. A later
            // record_keySpecified = false clears it: record_key still reads 0, but it is no longer
            // written.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private string _bubble_label_after;
        [ProtoMember(2, IsRequired = false, Name = @"bubble_label_after", DataFormat = DataFormat.Default)]
        public string bubble_label_after
        {
            // All string members share one rule. Assigning null through the setter returns the
            // field to unset, whereas assigning "" keeps it present and written as an empty
            // string.
            get { return _bubble_label_after ?? ""; }
            set { _bubble_label_after = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bubble_label_afterSpecified
        {
            get { return _bubble_label_after != null; }
            set { if (value == (_bubble_label_after == null)) _bubble_label_after = value ? this.bubble_label_after : (string)null; }
        }
        private bool ShouldSerializebubble_label_after() { return bubble_label_afterSpecified; }
        private void Resetbubble_label_after() { bubble_label_afterSpecified = false; }

        private string _bubble_label_before;
        [ProtoMember(3, IsRequired = false, Name = @"bubble_label_before", DataFormat = DataFormat.Default)]
        public string bubble_label_before
        {
            get { return _bubble_label_before ?? ""; }
            set { _bubble_label_before = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bubble_label_beforeSpecified
        {
            get { return _bubble_label_before != null; }
            set { if (value == (_bubble_label_before == null)) _bubble_label_before = value ? this.bubble_label_before : (string)null; }
        }
        private bool ShouldSerializebubble_label_before() { return bubble_label_beforeSpecified; }
        private void Resetbubble_label_before() { bubble_label_beforeSpecified = false; }

        private string _bubble_title_after;
        [ProtoMember(4, IsRequired = false, Name = @"bubble_title_after", DataFormat = DataFormat.Default)]
        public string bubble_title_after
        {
            get { return _bubble_title_after ?? ""; }
            set { _bubble_title_after = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bubble_title_afterSpecified
        {
            get { return _bubble_title_after != null; }
            set { if (value == (_bubble_title_after == null)) _bubble_title_after = value ? this.bubble_title_after : (string)null; }
        }
        private bool ShouldSerializebubble_title_after() { return bubble_title_afterSpecified; }
        private void Resetbubble_title_after() { bubble_title_afterSpecified = false; }

        private string _bubble_title_before;
        [ProtoMember(5, IsRequired = false, Name = @"bubble_title_before", DataFormat = DataFormat.Default)]
        public string bubble_title_before
        {
            get { return _bubble_title_before ?? ""; }
            set { _bubble_title_before = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bubble_title_beforeSpecified
        {
            get { return _bubble_title_before != null; }
            set { if (value == (_bubble_title_before == null)) _bubble_title_before = value ? this.bubble_title_before : (string)null; }
        }
        private bool ShouldSerializebubble_title_before() { return bubble_title_beforeSpecified; }
        private void Resetbubble_title_before() { bubble_title_beforeSpecified = false; }

        /// <summary>
        /// A repeated float list. Elements come back in wire order, and no length is enforced here.
        /// </summary>
        private readonly List<float> _color = new List<float>();
        /// <summary>
        /// FixedSize writes each float as a 4-byte fixed32 value. Without IsPacked, every element
        /// carries its own one-byte tag, so four floats cost 4 × (1 + 4) = 20 bytes.
        /// </summary>
        [ProtoMember(6, Name = @"color", DataFormat = DataFormat.FixedSize)]
        public List<float> color
        {
            get { return _color; }
        }

        private int? _gift_model_id;
        [ProtoMember(7, IsRequired = false, Name = @"gift_model_id", DataFormat = DataFormat.TwosComplement)]
        public int gift_model_id
        {
            get { return _gift_model_id ?? default(int); }
            set { _gift_model_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool gift_model_idSpecified
        {
            get { return _gift_model_id != null; }
            set { if (value == (_gift_model_id == null)) _gift_model_id = value ? this.gift_model_id : (int?)null; }
        }
        private bool ShouldSerializegift_model_id() { return gift_model_idSpecified; }
        private void Resetgift_model_id() { gift_model_idSpecified = false; }

        /// <summary>
        /// Nested messages of type PrestigeRankStruct.Hero_attr_add. Like records, the list is
        /// fixed at construction and filled by appending.
        /// </summary>
        private readonly List<PrestigeRankStruct.Hero_attr_add> _hero_attr_add = new List<PrestigeRankStruct.Hero_attr_add>();
        [ProtoMember(8, Name = @"hero_attr_add", DataFormat = DataFormat.Default)]
        public List<PrestigeRankStruct.Hero_attr_add> hero_attr_add
        {
            get { return _hero_attr_add; }
        }

        private int? _hero_attr_add_type;
        /// <summary>
        /// A TwosComplement int32 goes out as a varint: 0 to 127 take one byte, while a negative
        /// value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"hero_attr_add_type", DataFormat = DataFormat.TwosComplement)]
        public int hero_attr_add_type
        {
            get { return _hero_attr_add_type ?? default(int); }
            set { _hero_attr_add_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_attr_add_typeSpecified
        {
            get { return _hero_attr_add_type != null; }
            set { if (value == (_hero_attr_add_type == null)) _hero_attr_add_type = value ? this.hero_attr_add_type : (int?)null; }
        }
        private bool ShouldSerializehero_attr_add_type() { return hero_attr_add_typeSpecified; }
        private void Resethero_attr_add_type() { hero_attr_add_typeSpecified = false; }

        private string _icon;
        [ProtoMember(10, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private int? _id;
        [ProtoMember(11, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(12, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private int? _prestige_max;
        /// <summary>
        /// prestige_max (tag 13) and prestige_min (tag 14) are independent optional ints. Absent
        /// values read as 0, so code that must tell a missing value from a stored 0 has to check
        /// the matching Specified flag.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"prestige_max", DataFormat = DataFormat.TwosComplement)]
        public int prestige_max
        {
            get { return _prestige_max ?? default(int); }
            set { _prestige_max = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prestige_maxSpecified
        {
            get { return _prestige_max != null; }
            set { if (value == (_prestige_max == null)) _prestige_max = value ? this.prestige_max : (int?)null; }
        }
        private bool ShouldSerializeprestige_max() { return prestige_maxSpecified; }
        private void Resetprestige_max() { prestige_maxSpecified = false; }

        private int? _prestige_min;
        [ProtoMember(14, IsRequired = false, Name = @"prestige_min", DataFormat = DataFormat.TwosComplement)]
        public int prestige_min
        {
            get { return _prestige_min ?? default(int); }
            set { _prestige_min = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prestige_minSpecified
        {
            get { return _prestige_min != null; }
            set { if (value == (_prestige_min == null)) _prestige_min = value ? this.prestige_min : (int?)null; }
        }
        private bool ShouldSerializeprestige_min() { return prestige_minSpecified; }
        private void Resetprestige_min() { prestige_minSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds no data of its own beyond the extension store. It acts as the enclosing type for
    /// Hero_attr_add, scoping the nested message's name under it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PrestigeRankStruct")]
    public class PrestigeRankStruct : IExtensible
    {
        /// <summary>
        /// An entry in PrestigeRankRecord.hero_attr_add that pairs an int id (tag 1) with a float
        /// value (tag 2).
        /// </summary>
        [Serializable, ProtoContract(Name = @"Hero_attr_add")]
        public class Hero_attr_add : IExtensible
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

            private float? _value;
            /// <summary>
            /// FixedSize makes the float always 4 bytes plus its tag on the wire, whatever the
            /// value.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.FixedSize)]
            public float value
            {
                get { return _value ?? default(float); }
                // Inside this setter, the contextual keyword value is the incoming float, so the
                // backing field needs its distinct underscore name.
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Here value is the setter's bool argument, while this.value is the float
                // property, so the this. qualifier is what selects the property. When the field is
                // unset, this stores 0f.
                set { if (value == (_value == null)) _value = value ? this.value : (float?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
