/*
 * Defines the protobuf-net contracts for the user name table and a small accessor class. UserName
 * carries a version string, two unsigned header numbers and a list of UserNameRecord rows. Each
 * row can hold a female_first_name, a last_name and a male_first_name, each optional and
 * independent of the others. Nullable backing fields, Specified properties and ShouldSerializeX
 * methods keep unset strings off the wire while their getters still return "". UserNameRecordExt
 * exposes the three columns as extension methods that simply read those getters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message; tags 1 to 4 must keep their numbers for previously stored data to decode.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UserName")]
    public class UserName : IExtensible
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
        /// Populated by appending during deserialization, in stream order; it is never null and
        /// cannot be replaced, only cleared or added to.
        /// </summary>
        private readonly List<UserNameRecord> _records = new List<UserNameRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<UserNameRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One name row. Its three strings are tags 2 to 4, so any subset of them may be present in a
    /// given row.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UserNameRecord")]
    public class UserNameRecord : IExtensible
    {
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

        /// <summary>
        /// Null marks "absent", while "" assigned through the setter is a present, written, empty
        /// value.
        /// </summary>
        private string _female_first_name;
        [ProtoMember(2, IsRequired = false, Name = @"female_first_name", DataFormat = DataFormat.Default)]
        public string female_first_name
        {
            get { return _female_first_name ?? ""; }
            set { _female_first_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool female_first_nameSpecified
        {
            get { return _female_first_name != null; }
            // For example, after female_first_name = "a", setting the flag to false nulls the
            // field, so the getter returns "" and tag 2 is skipped on write.
            set { if (value == (_female_first_name == null)) _female_first_name = value ? this.female_first_name : (string)null; }
        }
        private bool ShouldSerializefemale_first_name() { return female_first_nameSpecified; }
        private void Resetfemale_first_name() { female_first_nameSpecified = false; }

        private string _last_name;
        /// <summary>
        /// Tag 3 sits between the two given names on the wire. Its position in the class does not
        /// matter, only the tag number does.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"last_name", DataFormat = DataFormat.Default)]
        public string last_name
        {
            get { return _last_name ?? ""; }
            set { _last_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool last_nameSpecified
        {
            get { return _last_name != null; }
            set { if (value == (_last_name == null)) _last_name = value ? this.last_name : (string)null; }
        }
        private bool ShouldSerializelast_name() { return last_nameSpecified; }
        private void Resetlast_name() { last_nameSpecified = false; }

        /// <summary>
        /// Written as length-prefixed UTF-8 under tag 4 only when male_first_nameSpecified is true.
        /// </summary>
        private string _male_first_name;
        [ProtoMember(4, IsRequired = false, Name = @"male_first_name", DataFormat = DataFormat.Default)]
        public string male_first_name
        {
            get { return _male_first_name ?? ""; }
            set { _male_first_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool male_first_nameSpecified
        {
            get { return _male_first_name != null; }
            set { if (value == (_male_first_name == null)) _male_first_name = value ? this.male_first_name : (string)null; }
        }
        private bool ShouldSerializemale_first_name() { return male_first_nameSpecified; }
        private void Resetmale_first_name() { male_first_nameSpecified = false; }

        /// <summary>
        /// Holds unrecognised tags from the stream for this row, created lazily through the
        /// explicit IExtensible member.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each row of the name table may hold a surname, a male given name and a female given name; a
    /// column the row leaves empty reads as "".
    /// </summary>
    public static class UserNameRecordExt
    {
        /// <summary>
        /// Reads through the property getter, so an unset surname yields "". A null record throws
        /// NullReferenceException, because nothing here checks for it.
        /// </summary>
        public static string LastName(this UserNameRecord record) { return record.last_name; }
        /// <summary>
        /// Same pattern for tag 4: returns the stored string, or "" when the row has none.
        /// </summary>
        public static string MaleFirstName(this UserNameRecord record) { return record.male_first_name; }
        /// <summary>
        /// Returns female_first_name from tag 2, or "" when the row leaves it unset.
        /// </summary>
        public static string FemaleFirstName(this UserNameRecord record) { return record.female_first_name; }
    }
}
