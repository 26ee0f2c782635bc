/*
 * Defines the protobuf-net contract for a random-package-award table, laid out like the other
 * tables: a header with version, serialize_type, max_index and a records list. Each
 * RandomPackageAwardRecord holds record_key, id and three further integer ids: fake_award_id,
 * random_award_id and weight_award_id. Each of these is optional on the wire. A record holds only
 * scalars, so every member follows the same pattern of nullable field, Specified flag and
 * ShouldSerialize/Reset methods. Undeclared tags survive in each object's extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"RandomPackageAward")]
    public class RandomPackageAward : IExtensible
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
            // For example, on a fresh object versionSpecified is false. Assigning version = "a"
            // makes it true. Setting versionSpecified = false then returns _version to null, and
            // the next write omits tag 1.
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

        /// <summary>
        /// max_index is stored exactly as given; nothing here derives it from records.Count, so it
        /// changes only when assigned.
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
        /// The list is get-only and readonly, so change its contents with Clear and Add rather than
        /// assignment. An empty list produces no tag 4 entries.
        /// </summary>
        private readonly List<RandomPackageAwardRecord> _records = new List<RandomPackageAwardRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RandomPackageAwardRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RandomPackageAwardRecord")]
    public class RandomPackageAwardRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An absent record_key reads as 0, the same as an explicit 0; check
            // record_keySpecified when the difference matters.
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
        /// The three award ids below are independent optional ints. Nothing here checks that they
        /// refer to rows of any other table, or how many of them are set.
        /// </summary>
        private int? _fake_award_id;
        [ProtoMember(3, IsRequired = false, Name = @"fake_award_id", DataFormat = DataFormat.TwosComplement)]
        public int fake_award_id
        {
            get { return _fake_award_id ?? default(int); }
            set { _fake_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fake_award_idSpecified
        {
            get { return _fake_award_id != null; }
            // Turning the flag on while unset stores 0, so the field is then emitted as tag 3 with
            // value 0 rather than left out.
            set { if (value == (_fake_award_id == null)) _fake_award_id = value ? this.fake_award_id : (int?)null; }
        }
        private bool ShouldSerializefake_award_id() { return fake_award_idSpecified; }
        private void Resetfake_award_id() { fake_award_idSpecified = false; }

        private int? _random_award_id;
        [ProtoMember(4, IsRequired = false, Name = @"random_award_id", DataFormat = DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            // Acts only when the requested presence differs from the current one, so setting the
            // flag to true again keeps the existing value.
            set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
        private void Resetrandom_award_id() { random_award_idSpecified = false; }

        private int? _weight_award_id;
        [ProtoMember(5, IsRequired = false, Name = @"weight_award_id", DataFormat = DataFormat.TwosComplement)]
        public int weight_award_id
        {
            get { return _weight_award_id ?? default(int); }
            set { _weight_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool weight_award_idSpecified
        {
            get { return _weight_award_id != null; }
            set { if (value == (_weight_award_id == null)) _weight_award_id = value ? this.weight_award_id : (int?)null; }
        }
        /// <summary>
        /// Serializers following the ShouldSerialize naming pattern call this to decide whether tag
        /// 5 is written; it mirrors weight_award_idSpecified exactly.
        /// </summary>
        private bool ShouldSerializeweight_award_id() { return weight_award_idSpecified; }
        private void Resetweight_award_id() { weight_award_idSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the extension store on first request when createIfMissing is true. Fields read
        /// from the wire with tags other than 1 to 5 are held there.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
