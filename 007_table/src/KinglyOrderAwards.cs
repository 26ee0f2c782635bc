/*
 * Defines the protobuf-net contract for the KinglyOrderAwards table. A KinglyOrderAwards container
 * holds version, serialize_type, max_index and a list of KinglyOrderAwardsRecord rows. Each row
 * holds seven optional ints at tags 1 to 7. Every value lives in a nullable field: getters return
 * "" or 0 when it is unset, and the Specified flags drive the ShouldSerialize methods, so only
 * values that were set or read are written back. Undeclared tags are kept in the extension store
 * on each object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"KinglyOrderAwards")]
    public class KinglyOrderAwards : IExtensible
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
            // Flipping versionSpecified to false throws away the stored string. Flipping it back
            // to true yields "", not the earlier text.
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
        /// <summary>
        /// max_index reads 0 when unset. It is written at tag 3 only after it has been assigned or
        /// read from input.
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
        /// The list is readonly and has no setter. Deserialization adds records to this same
        /// instance, so it is never null even for an empty table.
        /// </summary>
        private readonly List<KinglyOrderAwardsRecord> _records = new List<KinglyOrderAwardsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<KinglyOrderAwardsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row with seven optional int fields. Each one uses the nullable-field pattern, so an
    /// absent tag and a stored 0 stay distinct inside the object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"KinglyOrderAwardsRecord")]
    public class KinglyOrderAwardsRecord : IExtensible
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

        private int? _id;
        /// <summary>
        /// id at tag 2 is separate from record_key at tag 1. Both are plain ints, and this contract
        /// checks no link between them.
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

        private int? _level;
        /// <summary>
        /// level reads 0 when unset, so levelSpecified is needed where 0 could be a real level.
        /// </summary>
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

        private int? _award_cnt;
        /// <summary>
        /// award_cnt is a signed int varint. Nothing here rejects a zero or negative count.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"award_cnt", DataFormat = DataFormat.TwosComplement)]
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

        private int? _award_id;
        /// <summary>
        /// Tag 5. award_id reads 0 when unset, the same value an explicit 0 produces.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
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

        private int? _award_type;
        /// <summary>
        /// Tag 6. Like the other ints, award_type is written only when award_typeSpecified is true.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"award_type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _condition_cnt;
        /// <summary>
        /// Tag 7, the last declared field. Any higher tag in the input goes to the extension store.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"condition_cnt", DataFormat = DataFormat.TwosComplement)]
        public int condition_cnt
        {
            get { return _condition_cnt ?? default(int); }
            set { _condition_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool condition_cntSpecified
        {
            get { return _condition_cnt != null; }
            // Setting true on an unset field stores 0. Setting false on a set field stores null.
            // Any other call leaves _condition_cnt unchanged.
            set { if (value == (_condition_cnt == null)) _condition_cnt = value ? this.condition_cnt : (int?)null; }
        }
        private bool ShouldSerializecondition_cnt() { return condition_cntSpecified; }
        private void Resetcondition_cnt() { condition_cntSpecified = false; }

        /// <summary>
        /// Per-record extension store, created lazily through Extensible.GetExtensionObject when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
