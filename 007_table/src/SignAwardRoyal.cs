/*
 * Describes a second award table whose container matches SignAward field for field: version, two
 * unsigned header numbers and a records list under tags 1 to 4. Its rows differ: besides month and
 * times they carry a repeated award list of SignAwardRoyalStruct.Award entries and three optional
 * integers. Optional scalars keep the nullable-backing presence scheme, so absence survives a read
 * and write round trip. Unknown fields on either message are held in its extension object and
 * written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Tag numbers match SignAward's container, so a header read with one class keeps its numbering
    /// under the other; only the row type differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SignAwardRoyal")]
    public class SignAwardRoyal : IExtensible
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
            // Turning the flag on for an absent value stores 0 and marks it present; turning it
            // off discards the stored number.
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
        /// Owned by this object and never replaced, so a reference taken by a caller stays valid
        /// for the container's lifetime.
        /// </summary>
        private readonly List<SignAwardRoyalRecord> _records = new List<SignAwardRoyalRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<SignAwardRoyalRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes optional scalars with one repeated member; only the scalars get Specified flags and
    /// ShouldSerialize checks.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SignAwardRoyalRecord")]
    public class SignAwardRoyalRecord : IExtensible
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

        private int? _month;
        [ProtoMember(2, IsRequired = false, Name = @"month", DataFormat = DataFormat.TwosComplement)]
        public int month
        {
            get { return _month ?? default(int); }
            set { _month = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool monthSpecified
        {
            get { return _month != null; }
            set { if (value == (_month == null)) _month = value ? this.month : (int?)null; }
        }
        private bool ShouldSerializemonth() { return monthSpecified; }
        private void Resetmonth() { monthSpecified = false; }

        private int? _times;
        [ProtoMember(3, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public int times
        {
            get { return _times ?? default(int); }
            set { _times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool timesSpecified
        {
            get { return _times != null; }
            set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
        }
        private bool ShouldSerializetimes() { return timesSpecified; }
        private void Resettimes() { timesSpecified = false; }

        /// <summary>
        /// Each Award is written as a nested message under tag 4, one entry per element, in list
        /// order. Order is kept on read, and an empty list writes nothing.
        /// </summary>
        private readonly List<SignAwardRoyalStruct.Award> _award = new List<SignAwardRoyalStruct.Award>();
        [ProtoMember(4, Name = @"award", DataFormat = DataFormat.Default)]
        public List<SignAwardRoyalStruct.Award> award
        {
            get { return _award; }
        }

        /// <summary>
        /// Tag 5 sits after the repeated award list; tag numbers, not declaration order, decide how
        /// the fields are matched on read.
        /// </summary>
        private int? _buy_id;
        [ProtoMember(5, IsRequired = false, Name = @"buy_id", DataFormat = DataFormat.TwosComplement)]
        public int buy_id
        {
            get { return _buy_id ?? default(int); }
            set { _buy_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool buy_idSpecified
        {
            get { return _buy_id != null; }
            set { if (value == (_buy_id == null)) _buy_id = value ? this.buy_id : (int?)null; }
        }
        private bool ShouldSerializebuy_id() { return buy_idSpecified; }
        private void Resetbuy_id() { buy_idSpecified = false; }

        private int? _diamond;
        [ProtoMember(6, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// The property is named value, the same as the setter's implicit parameter.
        /// </summary>
        private int? _value;
        [ProtoMember(7, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value ?? default(int); }
            // Inside this setter, value is the incoming int, not the property, so this line stores
            // the caller's number.
            set { _value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool valueSpecified
        {
            get { return _value != null; }
            // Here value is the incoming bool, so the property has to be reached as this.value.
            // When the flag goes from off to on, it reads 0 and stores it.
            set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
        }
        private bool ShouldSerializevalue() { return valueSpecified; }
        private void Resetvalue() { valueSpecified = false; }

        /// <summary>
        /// Stays null for a row with no unknown fields unless something requests it with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
