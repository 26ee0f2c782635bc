/*
 * Declares the protobuf-net contracts for the StageLimit table: a header of version,
 * serialize_type and max_index, and a records list of StageLimitRecord rows. Each row pairs a
 * record_key and desc with several optional integer values and one repeated occupation list. Every
 * scalar keeps a nullable backing field, so code reading a row can ask the matching Specified
 * property whether a value was given at all, instead of treating 0 as unset. The types only carry
 * decoded data; applying the values is left to callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Shares the header layout and field numbers 1 to 4 with StageEvalute; only the row type
    /// behind field 4 differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageLimit")]
    public class StageLimit : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // A missing version reads as the empty default; only versionSpecified reveals whether
            // field 1 was present.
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
            // Example: with _serialize_type null, setting true stores 0 and the field is then
            // written; setting false afterwards nulls it; setting true while it holds 5 leaves 5
            // as is.
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            // An unset max_index reads as 0, the same as a written 0; check max_indexSpecified
            // when that difference matters.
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
        /// The deserializer appends into this fixed instance, so decoding into an object that
        /// already holds rows adds to them rather than replacing them.
        /// </summary>
        private readonly List<StageLimitRecord> _records = new List<StageLimitRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StageLimitRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One StageLimit row; every scalar follows the nullable presence pattern and is optional on
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageLimitRecord")]
    public class StageLimitRecord : IExtensible
    {
        /// <summary>
        /// record_key is kept exactly as decoded; nothing here enforces uniqueness across records.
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

        private string _desc;
        [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// element_type is field 3 here but field 13 in StaticHerosRecord; numbers are scoped per
        /// message, so each must be kept as it is.
        /// </summary>
        private int? _element_type;
        [ProtoMember(3, IsRequired = false, Name = @"element_type", DataFormat = DataFormat.TwosComplement)]
        public int element_type
        {
            get { return _element_type ?? default(int); }
            set { _element_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool element_typeSpecified
        {
            get { return _element_type != null; }
            set { if (value == (_element_type == null)) _element_type = value ? this.element_type : (int?)null; }
        }
        private bool ShouldSerializeelement_type() { return element_typeSpecified; }
        private void Resetelement_type() { element_typeSpecified = false; }

        private int? _hero_level;
        [ProtoMember(4, IsRequired = false, Name = @"hero_level", DataFormat = DataFormat.TwosComplement)]
        public int hero_level
        {
            get { return _hero_level ?? default(int); }
            set { _hero_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_levelSpecified
        {
            // Reports whether field 4 was present, letting a caller tell a stored 0 from no
            // hero_level at all.
            get { return _hero_level != null; }
            set { if (value == (_hero_level == null)) _hero_level = value ? this.hero_level : (int?)null; }
        }
        private bool ShouldSerializehero_level() { return hero_levelSpecified; }
        private void Resethero_level() { hero_levelSpecified = false; }

        /// <summary>
        /// A repeated field has no presence flag: a missing field and an empty list decode alike,
        /// and duplicates are kept in the order written.
        /// </summary>
        private readonly List<int> _occupation = new List<int>();
        [ProtoMember(5, Name = @"occupation", DataFormat = DataFormat.TwosComplement)]
        public List<int> occupation
        {
            get { return _occupation; }
        }

        private int? _race;
        [ProtoMember(6, IsRequired = false, Name = @"race", DataFormat = DataFormat.TwosComplement)]
        public int race
        {
            get { return _race ?? default(int); }
            set { _race = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool raceSpecified
        {
            get { return _race != null; }
            // race and race_ban are independent fields; nothing here checks that they differ or
            // that either one is set.
            set { if (value == (_race == null)) _race = value ? this.race : (int?)null; }
        }
        private bool ShouldSerializerace() { return raceSpecified; }
        private void Resetrace() { raceSpecified = false; }

        private int? _race_ban;
        [ProtoMember(7, IsRequired = false, Name = @"race_ban", DataFormat = DataFormat.TwosComplement)]
        public int race_ban
        {
            get { return _race_ban ?? default(int); }
            // Negative values are accepted for these int fields, but each costs ten bytes as a
            // TwosComplement varint.
            set { _race_ban = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool race_banSpecified
        {
            get { return _race_ban != null; }
            set { if (value == (_race_ban == null)) _race_ban = value ? this.race_ban : (int?)null; }
        }
        private bool ShouldSerializerace_ban() { return race_banSpecified; }
        private void Resetrace_ban() { race_banSpecified = false; }

        /// <summary>
        /// The wire name ratity comes from the attribute; renaming the C# property leaves field 8
        /// unchanged.
        /// </summary>
        private int? _ratity;
        [ProtoMember(8, IsRequired = false, Name = @"ratity", DataFormat = DataFormat.TwosComplement)]
        public int ratity
        {
            get { return _ratity ?? default(int); }
            set { _ratity = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ratitySpecified
        {
            get { return _ratity != null; }
            set { if (value == (_ratity == null)) _ratity = value ? this.ratity : (int?)null; }
        }
        private bool ShouldSerializeratity() { return ratitySpecified; }
        private void Resetratity() { ratitySpecified = false; }

        /// <summary>
        /// Field 9 is the highest number in this row, so a new field needs an unused number.
        /// Incoming data with numbers not declared here goes to the extension store.
        /// </summary>
        private int? _sex;
        [ProtoMember(9, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex ?? default(int); }
            set { _sex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sexSpecified
        {
            get { return _sex != null; }
            set { if (value == (_sex == null)) _sex = value ? this.sex : (int?)null; }
        }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true; it keeps unknown fields
        /// for re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
