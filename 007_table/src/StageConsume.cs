/*
 * Defines protobuf-net message contracts for a stage consumption table. A StageConsume header
 * carries a version string, two unsigned numbers and a repeated list of StageConsumeRecord rows,
 * each holding only optional signed integers. It uses the same presence scheme as the award table:
 * nullable backing fields, getters that return defaults, Specified flags that protobuf-net
 * consults through ShouldSerialize methods, and a per-message extension object that keeps tags not
 * declared here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message whose header tags 1 to 3 and records tag 4 match StageAward, so the two
    /// payloads share a wire layout except for the record type, and nothing in the bytes alone says
    /// which one was written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageConsume")]
    public class StageConsume : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            // Returns an empty string when absent; versionSpecified tells that apart from an
            // explicit empty value.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Setting true on an absent field stores an empty string, setting false clears it to
            // null, and setting the current state changes nothing.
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
        /// <summary>
        /// Private, but protobuf-net finds it by name; returning false suppresses tag 2 entirely.
        /// </summary>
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
        /// Never null and can't be replaced; decoding into an existing instance appends to whatever
        /// rows it already holds.
        /// </summary>
        private readonly List<StageConsumeRecord> _records = new List<StageConsumeRecord>();
        /// <summary>
        /// Each row is written as a separate length-delimited tag-4 entry with key byte 34.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StageConsumeRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One consumption row: all six fields are optional int32 varints, at tags 1 through 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageConsumeRecord")]
    public class StageConsumeRecord : IExtensible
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

        private int? _diamond;
        /// <summary>
        /// A negative value such as -5 is encoded in ten bytes, because TwosComplement int32
        /// sign-extends to 64 bits.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond ?? default(int); }
            set { _diamond = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool diamondSpecified
        {
            get { return _diamond != null; }
            set { if (value == (_diamond == null)) _diamond = value ? this.diamond : (int?)null; }
        }
        private bool ShouldSerializediamond() { return diamondSpecified; }
        private void Resetdiamond() { diamondSpecified = false; }

        private int? _energy;
        [ProtoMember(3, IsRequired = false, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
        public int energy
        {
            // Reads as 0 when absent, so a row with no energy field and a row with energy 0 look
            // the same unless energySpecified is checked.
            get { return _energy ?? default(int); }
            set { _energy = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool energySpecified
        {
            get { return _energy != null; }
            set { if (value == (_energy == null)) _energy = value ? this.energy : (int?)null; }
        }
        private bool ShouldSerializeenergy() { return energySpecified; }
        private void Resetenergy() { energySpecified = false; }

        private int? _gold;
        [ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold ?? default(int); }
            set { _gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool goldSpecified
        {
            get { return _gold != null; }
            set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
        }
        private bool ShouldSerializegold() { return goldSpecified; }
        private void Resetgold() { goldSpecified = false; }

        private int? _item_id;
        /// <summary>
        /// item_id and item_num are independent optional fields; nothing here requires them to
        /// appear together.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public int item_id
        {
            get { return _item_id ?? default(int); }
            set { _item_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool item_idSpecified
        {
            get { return _item_id != null; }
            set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (int?)null; }
        }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        private int? _item_num;
        [ProtoMember(6, IsRequired = false, Name = @"item_num", DataFormat = DataFormat.TwosComplement)]
        public int item_num
        {
            // Reads as 0 when absent; when present, tag 6 is written with key byte (6 << 3) | 0 =
            // 48.
            get { return _item_num ?? default(int); }
            set { _item_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool item_numSpecified
        {
            get { return _item_num != null; }
            set { if (value == (_item_num == null)) _item_num = value ? this.item_num : (int?)null; }
        }
        private bool ShouldSerializeitem_num() { return item_numSpecified; }
        private void Resetitem_num() { item_numSpecified = false; }

        /// <summary>
        /// Keeps unknown tags from a row so that re-serializing it writes them back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
