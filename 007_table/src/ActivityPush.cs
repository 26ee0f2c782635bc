/*
 * Describes an activity push table as protobuf-net messages. ActivityPush carries three header
 * fields (version, serialize_type and max_index) plus a repeated list of ActivityPushRecord rows.
 * ActivityPushStruct declares no fields of its own. Every scalar sits in a nullable backing field,
 * so a value that was deserialized or assigned counts as present, while an untouched one reads
 * back as its type default and is left out when the message is written. Each type keeps wire
 * fields it does not recognise in its extension object, so they survive a read-then-write round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Top-level message for the table: header fields 1 to 3 and the row list as field 4. The tag
    /// numbers in the ProtoMember attributes define the wire format, so changing or reusing one
    /// breaks data already written with the old numbering.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityPush")]
    public class ActivityPush : IExtensible
    {
        /// <summary>
        /// Null means absent; any assigned string, even an empty one, means present and is written
        /// to the stream.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Readers never get null: an absent version reads as an empty string, so callers that
            // need to tell absent from empty must check versionSpecified instead.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids; it exists for presence checks, not as data.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the flag would change. Setting true on a null field stores the
            // getter's default, so _version becomes an empty string. Setting false on a field
            // holding "abc" stores null. Setting true when a value is already there leaves it
            // untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net and the component model find this method by its name pattern, so renaming
        /// it or the property silently changes what gets serialized.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Clears the field back to null through the flag setter, the same as never having assigned
        /// it.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement writes a plain varint, so a uint up to 127 takes one byte and the largest
        /// values take five.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An absent value and an explicit 0 both read as 0; only serialize_typeSpecified tells
            // them apart.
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
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// The list is created once and is never null. There is no setter, so deserialization
        /// appends decoded rows to this same instance, and callers fill it by adding to it rather
        /// than replacing it.
        /// </summary>
        private readonly List<ActivityPushRecord> _records = new List<ActivityPushRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityPushRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Starts as null and is only created when protobuf-net asks with createIfMissing, which it
        /// does on meeting an unknown field. It then holds those fields for re-emission on the next
        /// write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the push table, with seven optional fields numbered 1 to 7, each following the
    /// same nullable-backing pattern as the header fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityPushRecord")]
    public class ActivityPushRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // Missing keys read as 0, so a row whose record_key was never set cannot be told apart
            // from one keyed 0 without record_keySpecified.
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

        private int? _activity_id;
        [ProtoMember(3, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public int activity_id
        {
            get { return _activity_id ?? default(int); }
            set { _activity_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool activity_idSpecified
        {
            get { return _activity_id != null; }
            set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
        }
        private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
        private void Resetactivity_id() { activity_idSpecified = false; }

        private int? _sort_id;
        [ProtoMember(4, IsRequired = false, Name = @"sort_id", DataFormat = DataFormat.TwosComplement)]
        public int sort_id
        {
            get { return _sort_id ?? default(int); }
            set { _sort_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sort_idSpecified
        {
            get { return _sort_id != null; }
            set { if (value == (_sort_id == null)) _sort_id = value ? this.sort_id : (int?)null; }
        }
        private bool ShouldSerializesort_id() { return sort_idSpecified; }
        private void Resetsort_id() { sort_idSpecified = false; }

        private int? _open_level;
        [ProtoMember(5, IsRequired = false, Name = @"open_level", DataFormat = DataFormat.TwosComplement)]
        public int open_level
        {
            get { return _open_level ?? default(int); }
            set { _open_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_levelSpecified
        {
            get { return _open_level != null; }
            set { if (value == (_open_level == null)) _open_level = value ? this.open_level : (int?)null; }
        }
        private bool ShouldSerializeopen_level() { return open_levelSpecified; }
        private void Resetopen_level() { open_levelSpecified = false; }

        private string _texture_path;
        [ProtoMember(6, IsRequired = false, Name = @"texture_path", DataFormat = DataFormat.Default)]
        public string texture_path
        {
            // Like version, an absent path reads as an empty string rather than null.
            get { return _texture_path ?? ""; }
            set { _texture_path = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool texture_pathSpecified
        {
            get { return _texture_path != null; }
            set { if (value == (_texture_path == null)) _texture_path = value ? this.texture_path : (string)null; }
        }
        private bool ShouldSerializetexture_path() { return texture_pathSpecified; }
        private void Resettexture_path() { texture_pathSpecified = false; }

        private int? _is_open;
        [ProtoMember(7, IsRequired = false, Name = @"is_open", DataFormat = DataFormat.TwosComplement)]
        public int is_open
        {
            // Stored as an int rather than a bool, so any integer value is kept as given; an
            // absent value reads as 0.
            get { return _is_open ?? default(int); }
            set { _is_open = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool is_openSpecified
        {
            get { return _is_open != null; }
            set { if (value == (_is_open == null)) _is_open = value ? this.is_open : (int?)null; }
        }
        private bool ShouldSerializeis_open() { return is_openSpecified; }
        private void Resetis_open() { is_openSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no members besides the extension hook, so any field decoded into it lands in the
    /// extension object and is written back unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityPushStruct")]
    public class ActivityPushStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
