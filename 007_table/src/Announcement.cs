/*
 * Defines protobuf-net message contracts for one table. Announcement carries the header fields
 * version, serialize_type and max_index, plus a repeated list of AnnouncementRecord rows; each row
 * holds a key, an id, a list of open_flags and several text fields. Every optional scalar lives in
 * a nullable backing field, so "never set" and "set to the default" stay distinct. Its public
 * property hides this by returning "" or 0, while the matching Specified property and the private
 * ShouldSerialize and Reset methods expose presence to the serializer. Lists are created once and
 * filled in place, and each class keeps an extension object for fields the contract does not
 * declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The ProtoMember numbers below are the wire identity: renaming a property leaves the encoded
    /// data unchanged, but renumbering or reusing a number breaks reading data already written with
    /// this contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Announcement")]
    public class Announcement : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on decode or never assigned, and it is the only state in
        /// which version is left out when serializing.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading never yields null. An absent version reads as an empty string, so callers
            // cannot tell absent from empty here and must ask versionSpecified.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Example: with
            // _version null, setting true makes the test true == true, so _version becomes
            // this.version, which is "", and an empty string is now written. With _version "abc",
            // setting true does nothing, and setting false resets it to null.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern call this to skip the field
        /// when it is unset, so an explicit "" is still written while a null is not.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Nullable for the same present/absent split as _version: a decoded 0 and a missing field
        /// differ here, even though serialize_type returns 0 for both.
        /// </summary>
        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes the value as a plain varint, which for a uint takes 1 to 5 bytes
        /// depending on magnitude.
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
        /// Same pattern: setting max_indexSpecified to true while the field is unset stores 0, so 0
        /// gets written.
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
        /// Readonly and created with the object, so records is never null. Decoding appends rows
        /// rather than replacing the list, so deserializing into an existing instance keeps its old
        /// rows.
        /// </summary>
        private readonly List<AnnouncementRecord> _records = new List<AnnouncementRecord>();
        /// <summary>
        /// Has no ShouldSerialize method: a repeated field with an empty list simply contributes
        /// nothing to the output.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<AnnouncementRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Lazily created holder for wire fields this contract has no member for; they are carried
        /// through when the object is written back out.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false, this returns null while nothing unknown has been stored;
        /// with true, it allocates the holder on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AnnouncementRecord")]
    public class AnnouncementRecord : IExtensible
    {
        /// <summary>
        /// record_key returns 0 when absent, so a row whose key was never sent looks like key 0
        /// unless record_keySpecified is checked.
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
        /// A repeated int without IsPacked, so each element is written with its own tag. In
        /// TwosComplement form, a negative element takes ten bytes on the wire.
        /// </summary>
        private readonly List<int> _open_flags = new List<int>();
        [ProtoMember(3, Name = @"open_flags", DataFormat = DataFormat.TwosComplement)]
        public List<int> open_flags
        {
            get { return _open_flags; }
        }

        /// <summary>
        /// icon, title, short_desc, desc, link, start and end are optional strings that read as ""
        /// when absent. They are stored exactly as given, and nothing in this class parses or
        /// validates them.
        /// </summary>
        private string _icon;
        [ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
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

        private string _title;
        [ProtoMember(5, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title
        {
            get { return _title ?? ""; }
            set { _title = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        private string _short_desc;
        [ProtoMember(6, IsRequired = false, Name = @"short_desc", DataFormat = DataFormat.Default)]
        public string short_desc
        {
            get { return _short_desc ?? ""; }
            set { _short_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool short_descSpecified
        {
            get { return _short_desc != null; }
            set { if (value == (_short_desc == null)) _short_desc = value ? this.short_desc : (string)null; }
        }
        private bool ShouldSerializeshort_desc() { return short_descSpecified; }
        private void Resetshort_desc() { short_descSpecified = false; }

        private string _desc;
        [ProtoMember(7, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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

        private string _link;
        [ProtoMember(8, IsRequired = false, Name = @"link", DataFormat = DataFormat.Default)]
        public string link
        {
            get { return _link ?? ""; }
            set { _link = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool linkSpecified
        {
            get { return _link != null; }
            set { if (value == (_link == null)) _link = value ? this.link : (string)null; }
        }
        private bool ShouldSerializelink() { return linkSpecified; }
        private void Resetlink() { linkSpecified = false; }

        private string _start;
        [ProtoMember(9, IsRequired = false, Name = @"start", DataFormat = DataFormat.Default)]
        public string start
        {
            get { return _start ?? ""; }
            set { _start = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool startSpecified
        {
            get { return _start != null; }
            set { if (value == (_start == null)) _start = value ? this.start : (string)null; }
        }
        private bool ShouldSerializestart() { return startSpecified; }
        private void Resetstart() { startSpecified = false; }

        private string _end;
        [ProtoMember(10, IsRequired = false, Name = @"end", DataFormat = DataFormat.Default)]
        public string end
        {
            get { return _end ?? ""; }
            set { _end = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool endSpecified
        {
            get { return _end != null; }
            set { if (value == (_end == null)) _end = value ? this.end : (string)null; }
        }
        private bool ShouldSerializeend() { return endSpecified; }
        private void Resetend() { endSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no fields of its own, only the extension holder, so any data decoded into it is kept
    /// as unknown fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AnnouncementStruct")]
    public class AnnouncementStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
