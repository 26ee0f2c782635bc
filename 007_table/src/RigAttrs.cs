/*
 * Defines protobuf-net contracts for the RigAttrs table: a container with a version string, two
 * unsigned header numbers and a list of RigAttrsRecord rows. Each row holds record_key, id, level
 * and the fields atk, critical, def, hp and toughness, all optional ints. Every optional member
 * keeps a nullable backing field so presence survives a round trip, while the getter returns 0 or
 * an empty string when absent. The Specified property and the ShouldSerialize and Reset methods
 * expose and clear that presence for serializers and designer tools, and unknown wire fields are
 * kept per object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"RigAttrs")]
    public class RigAttrs : IExtensible
    {
        /// <summary>
        /// A null _version means absent; the empty string the getter returns is not written unless
        /// versionSpecified is true.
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
            // Example: with _version "x", setting versionSpecified true changes nothing and
            // setting it false stores null; with _version null, true stores "".
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// Held as read or assigned; no shown code checks serialize_type against the rows.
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

        private uint? _max_index;
        /// <summary>
        /// max_index is not computed from records; an absent value reads as 0 and
        /// max_indexSpecified is false.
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
        /// Never null and never replaced; reading appends rows to whatever the list already holds.
        /// </summary>
        private readonly List<RigAttrsRecord> _records = new List<RigAttrsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<RigAttrsRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Stores fields this contract does not know so they are written back on the next save.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RigAttrsRecord")]
    public class RigAttrsRecord : IExtensible
    {
        /// <summary>
        /// An absent record_key reads as 0, the same as a key set to 0; nothing here checks keys
        /// for uniqueness across rows.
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
        /// <summary>
        /// id and record_key are separate fields; nothing in this class ties one to the other.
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

        private int? _atk;
        /// <summary>
        /// Values are stored exactly as given with no range or sign check; a negative int written
        /// as a plain varint is sign-extended and costs ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"atk", DataFormat = DataFormat.TwosComplement)]
        public int atk
        {
            get { return _atk ?? default(int); }
            set { _atk = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atkSpecified
        {
            get { return _atk != null; }
            set { if (value == (_atk == null)) _atk = value ? this.atk : (int?)null; }
        }
        private bool ShouldSerializeatk() { return atkSpecified; }
        private void Resetatk() { atkSpecified = false; }

        private int? _critical;
        [ProtoMember(4, IsRequired = false, Name = @"critical", DataFormat = DataFormat.TwosComplement)]
        public int critical
        {
            get { return _critical ?? default(int); }
            set { _critical = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool criticalSpecified
        {
            get { return _critical != null; }
            set { if (value == (_critical == null)) _critical = value ? this.critical : (int?)null; }
        }
        private bool ShouldSerializecritical() { return criticalSpecified; }
        private void Resetcritical() { criticalSpecified = false; }

        private int? _def;
        [ProtoMember(5, IsRequired = false, Name = @"def", DataFormat = DataFormat.TwosComplement)]
        public int def
        {
            get { return _def ?? default(int); }
            set { _def = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool defSpecified
        {
            get { return _def != null; }
            set { if (value == (_def == null)) _def = value ? this.def : (int?)null; }
        }
        private bool ShouldSerializedef() { return defSpecified; }
        private void Resetdef() { defSpecified = false; }

        private int? _hp;
        /// <summary>
        /// An hp set to 0 is written and reads back with hpSpecified true; an hp never set is
        /// omitted and reads back as 0 with hpSpecified false.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp ?? default(int); }
            set { _hp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }

        private int? _level;
        [ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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

        private int? _toughness;
        /// <summary>
        /// Tag 8 is the highest number in this record; a new member needs an unused number so that
        /// readers built from this contract keep it in their extension store instead of misreading
        /// it.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"toughness", DataFormat = DataFormat.TwosComplement)]
        public int toughness
        {
            get { return _toughness ?? default(int); }
            set { _toughness = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool toughnessSpecified
        {
            get { return _toughness != null; }
            set { if (value == (_toughness == null)) _toughness = value ? this.toughness : (int?)null; }
        }
        private bool ShouldSerializetoughness() { return toughnessSpecified; }
        private void Resettoughness() { toughnessSpecified = false; }

        /// <summary>
        /// Each row keeps its own extension store, so unknown fields stay attached to the row they
        /// came in.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
