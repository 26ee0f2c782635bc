/*
 * Defines protobuf-net message contracts for a table: an ExploreMap holder with a version string,
 * two unsigned counters and a list of ExploreMapRecord rows, each row nesting Stage, Start_award
 * and Unlock_limits entries declared inside ExploreMapStruct. Every scalar keeps a nullable
 * backing field, so "never set" differs from "set to the default"; the XxxSpecified,
 * ShouldSerializeXxx and ResetXxx members expose that presence to serializers. Repeated fields are
 * getter-only lists that deserialization fills in place. Each class also keeps an extension
 * object, so tags it does not declare survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message for this table. Tags 1 to 4 are the wire identity of its members, so
    /// renumbering any of them makes data that is already encoded read into the wrong member or be
    /// dropped.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExploreMap")]
    public class ExploreMap : IExtensible
    {
        /// <summary>
        /// A null field means the value was never assigned or was read from data that lacked tag 1.
        /// Only a non-null value is written out.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Readers always get a non-null string, so an unset version and one explicitly set to
            // "" look the same here; versionSpecified is the only way to tell them apart.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The assignment only runs when the requested state differs from the current one. For
            // example, with _version null, setting true stores this.version, which is "", so an
            // empty string becomes present and is written. With _version "abc", setting false
            // stores null and the tag is omitted. Setting true when a value is already present
            // leaves it unchanged.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel find these private methods by their name pattern,
        /// so renaming the property without renaming them silently breaks omission of unset values
        /// and resetting them.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// For an unsigned field, TwosComplement is a plain varint: 0 takes one byte, and values up
        /// to 127 also fit in one byte.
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
        /// Assigning 0 through the property makes max_indexSpecified true, so tag 3 is written with
        /// 0. When it is never assigned the getter still returns 0, but nothing is written.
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
        /// There is no setter, so deserialization appends decoded ExploreMapRecord items to this
        /// existing instance. Reading into an object that already holds records adds to them rather
        /// than replacing them. Wire order is kept as list order.
        /// </summary>
        private readonly List<ExploreMapRecord> _records = new List<ExploreMapRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ExploreMapRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds any fields met during deserialization whose tags this class does not declare.
        /// protobuf-net writes them back on serialization, so data from a newer schema is not lost
        /// when re-encoded.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible, which allocates the store into extensionObject only when
        /// createIfMissing is true. Otherwise it returns whatever is already there, which may be
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the table. Scalars follow the same presence pattern as the holder, and the list
    /// members point to types nested in ExploreMapStruct.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExploreMapRecord")]
    public class ExploreMapRecord : IExtensible
    {
        /// <summary>
        /// TwosComplement writes an int as a standard varint. A negative key such as -1 therefore
        /// takes ten bytes, while 0 to 127 take one.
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
        /// Each element is written as a separate length-delimited tag-3 entry, and an empty list
        /// writes nothing. After a round trip, empty and never-touched lists therefore look the
        /// same.
        /// </summary>
        private readonly List<ExploreMapStruct.Unlock_limits> _unlock_limits = new List<ExploreMapStruct.Unlock_limits>();
        [ProtoMember(3, Name = @"unlock_limits", DataFormat = DataFormat.Default)]
        public List<ExploreMapStruct.Unlock_limits> unlock_limits
        {
            get { return _unlock_limits; }
        }

        /// <summary>
        /// Same string presence rule as version: the getter yields "" when unset, and assigning
        /// null through the setter makes it unset again.
        /// </summary>
        private string _section_bg;
        [ProtoMember(4, IsRequired = false, Name = @"section_bg", DataFormat = DataFormat.Default)]
        public string section_bg
        {
            get { return _section_bg ?? ""; }
            set { _section_bg = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool section_bgSpecified
        {
            get { return _section_bg != null; }
            set { if (value == (_section_bg == null)) _section_bg = value ? this.section_bg : (string)null; }
        }
        private bool ShouldSerializesection_bg() { return section_bgSpecified; }
        private void Resetsection_bg() { section_bgSpecified = false; }

        private string _section_icon;
        [ProtoMember(5, IsRequired = false, Name = @"section_icon", DataFormat = DataFormat.Default)]
        public string section_icon
        {
            get { return _section_icon ?? ""; }
            set { _section_icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool section_iconSpecified
        {
            get { return _section_icon != null; }
            set { if (value == (_section_icon == null)) _section_icon = value ? this.section_icon : (string)null; }
        }
        private bool ShouldSerializesection_icon() { return section_iconSpecified; }
        private void Resetsection_icon() { section_iconSpecified = false; }

        private string _map_res;
        [ProtoMember(6, IsRequired = false, Name = @"map_res", DataFormat = DataFormat.Default)]
        public string map_res
        {
            get { return _map_res ?? ""; }
            set { _map_res = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool map_resSpecified
        {
            get { return _map_res != null; }
            set { if (value == (_map_res == null)) _map_res = value ? this.map_res : (string)null; }
        }
        private bool ShouldSerializemap_res() { return map_resSpecified; }
        private void Resetmap_res() { map_resSpecified = false; }

        private int? _story_id;
        [ProtoMember(7, IsRequired = false, Name = @"story_id", DataFormat = DataFormat.TwosComplement)]
        public int story_id
        {
            get { return _story_id ?? default(int); }
            set { _story_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool story_idSpecified
        {
            get { return _story_id != null; }
            set { if (value == (_story_id == null)) _story_id = value ? this.story_id : (int?)null; }
        }
        private bool ShouldSerializestory_id() { return story_idSpecified; }
        private void Resetstory_id() { story_idSpecified = false; }

        /// <summary>
        /// Stage entries keep their wire order. Nothing here sorts them or checks the values in
        /// their prev or id members.
        /// </summary>
        private readonly List<ExploreMapStruct.Stage> _stage = new List<ExploreMapStruct.Stage>();
        [ProtoMember(8, Name = @"stage", DataFormat = DataFormat.Default)]
        public List<ExploreMapStruct.Stage> stage
        {
            get { return _stage; }
        }

        private readonly List<ExploreMapStruct.Start_award> _start_award = new List<ExploreMapStruct.Start_award>();
        [ProtoMember(9, Name = @"start_award", DataFormat = DataFormat.Default)]
        public List<ExploreMapStruct.Start_award> start_award
        {
            get { return _start_award; }
        }

        /// <summary>
        /// Each string is its own tag-10 entry in list order. As with the other lists, reading into
        /// a populated instance appends.
        /// </summary>
        private readonly List<string> _advance_desc = new List<string>();
        [ProtoMember(10, Name = @"advance_desc", DataFormat = DataFormat.Default)]
        public List<string> advance_desc
        {
            get { return _advance_desc; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Acts as a namespace for the row's nested types. The outer message declares no fields of its
    /// own, only an extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExploreMapStruct")]
    public class ExploreMapStruct : IExtensible
    {
        /// <summary>
        /// Four optional ints with tags 1 to 4. Each reads as 0 when absent, so presence must be
        /// checked through the Specified properties.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Stage")]
        public class Stage : IExtensible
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

            private int? _form;
            [ProtoMember(3, IsRequired = false, Name = @"form", DataFormat = DataFormat.TwosComplement)]
            public int form
            {
                get { return _form ?? default(int); }
                set { _form = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool formSpecified
            {
                get { return _form != null; }
                set { if (value == (_form == null)) _form = value ? this.form : (int?)null; }
            }
            private bool ShouldSerializeform() { return formSpecified; }
            private void Resetform() { formSpecified = false; }

            /// <summary>
            /// Stored as is. Nothing in this class relates prev to any other Stage's id.
            /// </summary>
            private int? _prev;
            [ProtoMember(4, IsRequired = false, Name = @"prev", DataFormat = DataFormat.TwosComplement)]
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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The four award lists use TwosComplement without packing, so every int is written as its
        /// own tag with its own varint. A list of three values under award2 yields three tag-3
        /// entries.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Start_award")]
        public class Start_award : IExtensible
        {
            private int? _star_num;
            [ProtoMember(1, IsRequired = false, Name = @"star_num", DataFormat = DataFormat.TwosComplement)]
            public int star_num
            {
                get { return _star_num ?? default(int); }
                set { _star_num = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool star_numSpecified
            {
                get { return _star_num != null; }
                set { if (value == (_star_num == null)) _star_num = value ? this.star_num : (int?)null; }
            }
            private bool ShouldSerializestar_num() { return star_numSpecified; }
            private void Resetstar_num() { star_numSpecified = false; }

            private readonly List<int> _award1 = new List<int>();
            [ProtoMember(2, Name = @"award1", DataFormat = DataFormat.TwosComplement)]
            public List<int> award1
            {
                get { return _award1; }
            }

            private readonly List<int> _award2 = new List<int>();
            [ProtoMember(3, Name = @"award2", DataFormat = DataFormat.TwosComplement)]
            public List<int> award2
            {
                get { return _award2; }
            }

            private readonly List<int> _award3 = new List<int>();
            [ProtoMember(4, Name = @"award3", DataFormat = DataFormat.TwosComplement)]
            public List<int> award3
            {
                get { return _award3; }
            }

            private readonly List<int> _award4 = new List<int>();
            [ProtoMember(5, Name = @"award4", DataFormat = DataFormat.TwosComplement)]
            public List<int> award4
            {
                get { return _award4; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// A type and value pair with a description string. All three are optional and default to
        /// 0, 0 and "".
        /// </summary>
        [Serializable, ProtoContract(Name = @"Unlock_limits")]
        public class Unlock_limits : IExtensible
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

            private int? _value;
            [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
            public int value
            {
                get { return _value ?? default(int); }
                set { _value = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool valueSpecified
            {
                get { return _value != null; }
                // Within this setter the bool parameter is the keyword value, while this.value
                // names the int property. Setting true on an unset entry therefore stores 0 as a
                // present value.
                set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
            }
            private bool ShouldSerializevalue() { return valueSpecified; }
            private void Resetvalue() { valueSpecified = false; }

            private string _desc;
            [ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension store for the otherwise empty outer message, behaving as in the other classes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
