/*
 * Defines the protobuf-net contract for the InfiniteAttrFactors table. It has a version string,
 * two unsigned header values and a repeated list of InfiniteAttrFactorsRecord rows. Each row holds
 * three ints (a key, an id and a level) and five float factors. Every scalar keeps a nullable
 * backing field, so the getter returns 0 or 0f for anything unset while the Specified flag reports
 * whether it was assigned or read. ShouldSerialize methods use that flag so absent values are left
 * out of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"InfiniteAttrFactors")]
    public class InfiniteAttrFactors : IExtensible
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
        /// <summary>
        /// Unsigned and written as a varint, so 0 takes one byte after the tag once present and 200
        /// takes two.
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
        /// max_index is stored exactly as given; nothing here compares it to the number of rows in
        /// records.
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
        /// There is no setter, so the list stays the one created here; protobuf-net appends decoded
        /// rows, and an empty list writes nothing.
        /// </summary>
        private readonly List<InfiniteAttrFactorsRecord> _records = new List<InfiniteAttrFactorsRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<InfiniteAttrFactorsRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"InfiniteAttrFactorsRecord")]
    public class InfiniteAttrFactorsRecord : IExtensible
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
        /// id and level (fields 2 and 3) are independent ints; no code here relates them to
        /// record_key or to each other.
        /// </summary>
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

        private int? _level;
        /// <summary>
        /// A negative level is written as a ten-byte varint, while a level of 50 takes one byte.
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

        private float? _atk_factor;
        /// <summary>
        /// Each factor is a FixedSize float: four little-endian bytes after the tag regardless of
        /// value, so 1.25f and 0f both cost five bytes once present.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"atk_factor", DataFormat = DataFormat.FixedSize)]
        public float atk_factor
        {
            get { return _atk_factor ?? default(float); }
            set { _atk_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool atk_factorSpecified
        {
            get { return _atk_factor != null; }
            // Setting the flag to true on an unset factor stores 0f and makes it present; setting
            // it to false removes any value so it is not written.
            set { if (value == (_atk_factor == null)) _atk_factor = value ? this.atk_factor : (float?)null; }
        }
        private bool ShouldSerializeatk_factor() { return atk_factorSpecified; }
        private void Resetatk_factor() { atk_factorSpecified = false; }

        private float? _crt_factor;
        [ProtoMember(5, IsRequired = false, Name = @"crt_factor", DataFormat = DataFormat.FixedSize)]
        public float crt_factor
        {
            get { return _crt_factor ?? default(float); }
            set { _crt_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool crt_factorSpecified
        {
            get { return _crt_factor != null; }
            set { if (value == (_crt_factor == null)) _crt_factor = value ? this.crt_factor : (float?)null; }
        }
        private bool ShouldSerializecrt_factor() { return crt_factorSpecified; }
        private void Resetcrt_factor() { crt_factorSpecified = false; }

        private float? _def_factor;
        [ProtoMember(6, IsRequired = false, Name = @"def_factor", DataFormat = DataFormat.FixedSize)]
        public float def_factor
        {
            get { return _def_factor ?? default(float); }
            set { _def_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool def_factorSpecified
        {
            get { return _def_factor != null; }
            set { if (value == (_def_factor == null)) _def_factor = value ? this.def_factor : (float?)null; }
        }
        private bool ShouldSerializedef_factor() { return def_factorSpecified; }
        private void Resetdef_factor() { def_factorSpecified = false; }

        private float? _hp_factor;
        [ProtoMember(7, IsRequired = false, Name = @"hp_factor", DataFormat = DataFormat.FixedSize)]
        public float hp_factor
        {
            // An unset hp_factor reads as 0f, so code that multiplies by it gets zero unless it
            // checks hp_factorSpecified first.
            get { return _hp_factor ?? default(float); }
            set { _hp_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hp_factorSpecified
        {
            get { return _hp_factor != null; }
            set { if (value == (_hp_factor == null)) _hp_factor = value ? this.hp_factor : (float?)null; }
        }
        private bool ShouldSerializehp_factor() { return hp_factorSpecified; }
        private void Resethp_factor() { hp_factorSpecified = false; }

        private float? _tou_factor;
        [ProtoMember(8, IsRequired = false, Name = @"tou_factor", DataFormat = DataFormat.FixedSize)]
        public float tou_factor
        {
            // Assigning any value, even 0f, makes tou_factorSpecified true and writes field 8.
            get { return _tou_factor ?? default(float); }
            set { _tou_factor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tou_factorSpecified
        {
            get { return _tou_factor != null; }
            set { if (value == (_tou_factor == null)) _tou_factor = value ? this.tou_factor : (float?)null; }
        }
        private bool ShouldSerializetou_factor() { return tou_factorSpecified; }
        private void Resettou_factor() { tou_factorSpecified = false; }

        /// <summary>
        /// Holds fields with unknown numbers found while reading a row, so they survive a read and
        /// write; it is created only when GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
