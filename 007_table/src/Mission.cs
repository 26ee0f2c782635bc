/*
 * Describes a mission table in the protobuf-net contract format. A Mission message carries three
 * optional header values and a repeated list of MissionRecord rows, and each row may carry a
 * repeated list of MissionStruct.Objects entries. Every optional scalar lives in a nullable
 * backing field, so "never set" stays distinct from "set to the default". The public getter hides
 * the null behind "" or 0, while the paired Specified property and ShouldSerialize method expose
 * it, so protobuf-net writes only fields that were set. Lists are created once and only filled in
 * place, and each message keeps an extension object for fields the contract does not name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Members are identified on the wire by their ProtoMember numbers, not by property names:
    /// renaming a property keeps old data readable, while renumbering sends old values into the
    /// wrong member or into the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Mission")]
    public class Mission : IExtensible
    {
        /// <summary>
        /// Null means the field was absent; the getter turns that into an empty string, so only
        /// versionSpecified tells an explicit "" from an absent value.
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
            // The test is true only when the requested state differs from the current one. Asking
            // for true on a null field stores the getter's fallback, here "", and asking for false
            // on a set field stores null; any other call does nothing. For example, with _version
            // "a", versionSpecified = true keeps "a", and versionSpecified = false then clears it
            // to null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net looks this method up by name before writing field 1, so the field is
        /// written whenever the backing value is non-null, including when it is "".
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A uint with TwosComplement is written as a plain varint after its tag: 0 takes one byte
        /// and 300 takes two.
        /// </summary>
        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An absent value reads as 0, yet an explicit 0 keeps serialize_typeSpecified true and
            // is still written.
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
        /// Stored on its own; nothing in this class keeps it in step with records.Count or with any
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
        /// Getter-only and readonly, so the list is never null. protobuf-net adds each decoded row
        /// to this same instance, so reading into a Mission that already holds rows appends to
        /// them. Repeated members have no Specified flag, and an empty list writes nothing.
        /// </summary>
        private readonly List<MissionRecord> _records = new List<MissionRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MissionRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds fields read from the wire that match no member, so writing the object again
        /// carries them through; stays null until first needed.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The backing field is passed by reference so the helper can create and store the
        /// extension only when createIfMissing is true; with false and nothing stored, the result
        /// can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only objects is repeated here; every other member is an independent optional value, and
    /// nothing requires record_key or id to be unique across Mission.records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MissionRecord")]
    public class MissionRecord : IExtensible
    {
        /// <summary>
        /// Encoded as a TwosComplement varint: values 0 to 127 take one byte, but a negative number
        /// such as -1 is sign-extended and takes ten.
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

        private int? _accept_story_id;
        [ProtoMember(2, IsRequired = false, Name = @"accept_story_id", DataFormat = DataFormat.TwosComplement)]
        public int accept_story_id
        {
            get { return _accept_story_id ?? default(int); }
            set { _accept_story_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool accept_story_idSpecified
        {
            get { return _accept_story_id != null; }
            set { if (value == (_accept_story_id == null)) _accept_story_id = value ? this.accept_story_id : (int?)null; }
        }
        private bool ShouldSerializeaccept_story_id() { return accept_story_idSpecified; }
        private void Resetaccept_story_id() { accept_story_idSpecified = false; }

        private int? _award_id;
        [ProtoMember(3, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
        public int award_id
        {
            get { return _award_id ?? default(int); }
            set { _award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_idSpecified
        {
            get { return _award_id != null; }
            set { if (value == (_award_id == null)) _award_id = value ? this.award_id : (int?)null; }
        }
        private bool ShouldSerializeaward_id() { return award_idSpecified; }
        private void Resetaward_id() { award_idSpecified = false; }

        private int? _complete_story_id;
        [ProtoMember(4, IsRequired = false, Name = @"complete_story_id", DataFormat = DataFormat.TwosComplement)]
        public int complete_story_id
        {
            get { return _complete_story_id ?? default(int); }
            set { _complete_story_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool complete_story_idSpecified
        {
            get { return _complete_story_id != null; }
            set { if (value == (_complete_story_id == null)) _complete_story_id = value ? this.complete_story_id : (int?)null; }
        }
        private bool ShouldSerializecomplete_story_id() { return complete_story_idSpecified; }
        private void Resetcomplete_story_id() { complete_story_idSpecified = false; }

        private string _goto_hyperlink;
        [ProtoMember(5, IsRequired = false, Name = @"goto_hyperlink", DataFormat = DataFormat.Default)]
        public string goto_hyperlink
        {
            get { return _goto_hyperlink ?? ""; }
            set { _goto_hyperlink = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool goto_hyperlinkSpecified
        {
            get { return _goto_hyperlink != null; }
            set { if (value == (_goto_hyperlink == null)) _goto_hyperlink = value ? this.goto_hyperlink : (string)null; }
        }
        private bool ShouldSerializegoto_hyperlink() { return goto_hyperlinkSpecified; }
        private void Resetgoto_hyperlink() { goto_hyperlinkSpecified = false; }

        private string _icon;
        [ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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
        /// Kept separate from record_key; when neither was read, both getters return 0 and only
        /// their Specified flags show which was present.
        /// </summary>
        private int? _id;
        [ProtoMember(7, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(8, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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
        /// Each element is written as its own length-delimited field 9 entry in list order, and
        /// duplicate entries stay separate.
        /// </summary>
        private readonly List<MissionStruct.Objects> _objects = new List<MissionStruct.Objects>();
        [ProtoMember(9, Name = @"objects", DataFormat = DataFormat.Default)]
        public List<MissionStruct.Objects> objects
        {
            get { return _objects; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no data members of its own and only encloses Objects; an instance writes nothing except
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MissionStruct")]
    public class MissionStruct : IExtensible
    {
        [Serializable, ProtoContract(Name = @"Objects")]
        public class Objects : IExtensible
        {
            /// <summary>
            /// Repeated and not packed: every int carries its own field-1 tag, so three small
            /// values such as 1, 2, 3 take six bytes.
            /// </summary>
            private readonly List<int> _param = new List<int>();
            [ProtoMember(1, Name = @"param", DataFormat = DataFormat.TwosComplement)]
            public List<int> param
            {
                get { return _param; }
            }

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
            /// Inside this class, value names both this property and the setter's implicit
            /// parameter; in the setter below, bare value is the incoming int.
            /// </summary>
            private int? _value;
            [ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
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
                // Here bare value is the bool parameter, so this.value is needed to reach the int
                // property; the state-change rule matches the other Specified setters.
                set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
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
