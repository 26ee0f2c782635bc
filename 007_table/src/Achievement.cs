/*
 * Defines the protobuf-net message contracts for an achievement table. Achievement carries a
 * header of version, serialize_type and max_index, plus a repeated list of AchievementRecord rows;
 * AchievementStruct is an empty container. Every scalar member keeps a nullable backing field, so
 * the code can tell an unset value from one explicitly set to 0 or an empty string. The public
 * getter hides that difference by returning the default. Paired Specified properties and private
 * ShouldSerialize/Reset methods expose that presence to serializers. Each class also holds an
 * extension object, so fields it does not declare survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// The numbers in ProtoMember, not the property names, identify each field on the wire. A
    /// number must not be changed or reused once data has been written with it, while renaming a
    /// property leaves binary data readable.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Achievement")]
    public class Achievement : IExtensible
    {
        /// <summary>
        /// _version stays null until assigned, and null means the field is absent and is not
        /// written. Assigning "" makes it present, so it is written as an empty string.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Reading never yields null: an absent version reads as "". Callers cannot tell absent
            // from empty through this getter and must check versionSpecified.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids. It stores nothing of its own; it is derived entirely from the backing field.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Example: with _version null, setting true stores this.version, which is "", so the
            // field becomes present and empty. Setting true again does nothing, and setting false
            // clears it back to null. Setting false on an absent field is also a no-op, so this
            // setter never overwrites an existing value with something else.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// These methods are private but are found by name through the ShouldSerializeX/ResetX
        /// convention, looked up by reflection, which decides whether a member is written and how
        /// it is cleared. Renaming the property without renaming these breaks that link.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint: 0 through 127 take one byte, and 300
        /// takes two.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            // An absent serialize_type reads as 0, the same as an explicit 0; only
            // serialize_typeSpecified separates the two.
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
            // Nothing in this class ties max_index to records.Count; the two are set
            // independently.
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
        /// The list is created once and never replaced, so records is never null and needs no
        /// Specified flag. protobuf-net appends decoded rows to this existing instance, and an
        /// empty list writes nothing. With no setter, callers add, remove or clear items rather
        /// than assigning a new list.
        /// </summary>
        private readonly List<AchievementRecord> _records = new List<AchievementRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<AchievementRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Holds wire fields whose numbers this class does not declare.
        /// Extensible.GetExtensionObject creates it on first need when createIfMissing is true, and
        /// protobuf-net writes its contents back out, so such fields pass through unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the achievement table. Every field is optional and follows the header's presence
    /// pattern, so a row may arrive with only some of its fourteen fields set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AchievementRecord")]
    public class AchievementRecord : IExtensible
    {
        /// <summary>
        /// record_key is a signed int written with TwosComplement. Non-negative values are compact
        /// varints, but any negative value, such as -1, sign-extends to ten bytes on the wire.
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
            // Setting record_keySpecified true on an absent field stores 0 and marks it present,
            // so 0 will then be written explicitly.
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

        private int? _sub_id;
        [ProtoMember(3, IsRequired = false, Name = @"sub_id", DataFormat = DataFormat.TwosComplement)]
        public int sub_id
        {
            get { return _sub_id ?? default(int); }
            set { _sub_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sub_idSpecified
        {
            get { return _sub_id != null; }
            set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
        }
        private bool ShouldSerializesub_id() { return sub_idSpecified; }
        private void Resetsub_id() { sub_idSpecified = false; }

        private int? _module_id;
        [ProtoMember(4, IsRequired = false, Name = @"module_id", DataFormat = DataFormat.TwosComplement)]
        public int module_id
        {
            get { return _module_id ?? default(int); }
            set { _module_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool module_idSpecified
        {
            get { return _module_id != null; }
            set { if (value == (_module_id == null)) _module_id = value ? this.module_id : (int?)null; }
        }
        private bool ShouldSerializemodule_id() { return module_idSpecified; }
        private void Resetmodule_id() { module_idSpecified = false; }

        /// <summary>
        /// Strings are written as length-prefixed UTF-8. A present empty name costs its tag and a
        /// zero length, while an absent one costs nothing.
        /// </summary>
        private string _name;
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private string _desc;
        [ProtoMember(6, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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

        private int? _order;
        [ProtoMember(7, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
        public int order
        {
            get { return _order ?? default(int); }
            set { _order = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool orderSpecified
        {
            get { return _order != null; }
            set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
        }
        private bool ShouldSerializeorder() { return orderSpecified; }
        private void Resetorder() { orderSpecified = false; }

        private int? _cnt;
        [ProtoMember(8, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
        public int cnt
        {
            get { return _cnt ?? default(int); }
            set { _cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cntSpecified
        {
            get { return _cnt != null; }
            set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
        }
        private bool ShouldSerializecnt() { return cntSpecified; }
        private void Resetcnt() { cntSpecified = false; }

        private int? _point;
        [ProtoMember(9, IsRequired = false, Name = @"point", DataFormat = DataFormat.TwosComplement)]
        public int point
        {
            get { return _point ?? default(int); }
            set { _point = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pointSpecified
        {
            get { return _point != null; }
            set { if (value == (_point == null)) _point = value ? this.point : (int?)null; }
        }
        private bool ShouldSerializepoint() { return pointSpecified; }
        private void Resetpoint() { pointSpecified = false; }

        /// <summary>
        /// award_type, award_id and award_cnt are fields 10 to 12 here, while
        /// AchievementRespectRecord uses 3 to 5 for its like-named fields. The numbers, not the
        /// names, define each layout.
        /// </summary>
        private int? _award_type;
        [ProtoMember(10, IsRequired = false, Name = @"award_type", DataFormat = DataFormat.TwosComplement)]
        public int award_type
        {
            get { return _award_type ?? default(int); }
            set { _award_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_typeSpecified
        {
            get { return _award_type != null; }
            set { if (value == (_award_type == null)) _award_type = value ? this.award_type : (int?)null; }
        }
        private bool ShouldSerializeaward_type() { return award_typeSpecified; }
        private void Resetaward_type() { award_typeSpecified = false; }

        private int? _award_id;
        [ProtoMember(11, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _award_cnt;
        [ProtoMember(12, IsRequired = false, Name = @"award_cnt", DataFormat = DataFormat.TwosComplement)]
        public int award_cnt
        {
            get { return _award_cnt ?? default(int); }
            set { _award_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_cntSpecified
        {
            get { return _award_cnt != null; }
            set { if (value == (_award_cnt == null)) _award_cnt = value ? this.award_cnt : (int?)null; }
        }
        private bool ShouldSerializeaward_cnt() { return award_cntSpecified; }
        private void Resetaward_cnt() { award_cntSpecified = false; }

        private string _link;
        [ProtoMember(13, IsRequired = false, Name = @"link", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// wait_state has the highest number, 14, and fields 1 to 14 are all in use, so a new
        /// member needs a number of 15 or above.
        /// </summary>
        private int? _wait_state;
        [ProtoMember(14, IsRequired = false, Name = @"wait_state", DataFormat = DataFormat.TwosComplement)]
        public int wait_state
        {
            get { return _wait_state ?? default(int); }
            set { _wait_state = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wait_stateSpecified
        {
            get { return _wait_state != null; }
            set { if (value == (_wait_state == null)) _wait_state = value ? this.wait_state : (int?)null; }
        }
        private bool ShouldSerializewait_state() { return wait_stateSpecified; }
        private void Resetwait_state() { wait_stateSpecified = false; }

        /// <summary>
        /// Each row keeps its own extension store, so unknown fields found in a row stay with that
        /// row when it is written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AchievementStruct declares no members. An instance carries only whatever extension data it
    /// holds, and an empty one serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AchievementStruct")]
    public class AchievementStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
