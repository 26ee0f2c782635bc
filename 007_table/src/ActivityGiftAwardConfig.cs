/*
 * Declares protobuf-net contracts for a third table. ActivityGiftAwardConfig carries the same
 * version, serialize_type and max_index header with a list of ActivityGiftAwardConfigRecord rows.
 * Each row combines ids, a value, two text fields, show_hero_id, level_required and a list of
 * ActivityGiftAwardConfigStruct.Awards entries holding type, id, cnt and vip. Reading goes from
 * root to row to Awards element, and writing walks the same tree, omitting every scalar whose
 * Specified flag is false. No member checks the format of cond_open_time or the range of
 * level_required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Root message with tags 1 to 4; the records list is the only member that can hold more than
    /// one value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityGiftAwardConfig")]
    public class ActivityGiftAwardConfig : IExtensible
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
            // Passing true when version is already set does nothing, so versionSpecified = true
            // never overwrites data with "".
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// serialize_type is unsigned, so its getter never returns a negative value; a value above
        /// int.MaxValue, such as 3000000000, still fits and encodes as a five-byte varint.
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
        /// max_index is an independent field; adding to or clearing records does not update it.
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

        private readonly List<ActivityGiftAwardConfigRecord> _records = new List<ActivityGiftAwardConfigRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<ActivityGiftAwardConfigRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A row with ten tags; record_key, id and sub_id are plain signed ints with no uniqueness
    /// check across rows, so duplicates load without error.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityGiftAwardConfigRecord")]
    public class ActivityGiftAwardConfigRecord : IExtensible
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
            // record_keySpecified = true on an unset key stores 0, and since keys are not checked,
            // several rows can end up sharing key 0.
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

        private int? _value;
        [ProtoMember(4, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value ?? default(int); }
            // Inside this setter, value is the C# keyword for the assigned int, not the property
            // of the same name.
            set { _value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool valueSpecified
        {
            get { return _value != null; }
            // Here the bare value is the bool passed to valueSpecified, while this.value names the
            // int property; without this. the conditional would mix bool and int? and not compile.
            set { if (value == (_value == null)) _value = value ? this.value : (int?)null; }
        }
        private bool ShouldSerializevalue() { return valueSpecified; }
        private void Resetvalue() { valueSpecified = false; }

        /// <summary>
        /// cond_open_time is kept as raw text; no parsing happens here, so a string in any format
        /// loads without error.
        /// </summary>
        private string _cond_open_time;
        [ProtoMember(5, IsRequired = false, Name = @"cond_open_time", DataFormat = DataFormat.Default)]
        public string cond_open_time
        {
            get { return _cond_open_time ?? ""; }
            set { _cond_open_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cond_open_timeSpecified
        {
            get { return _cond_open_time != null; }
            set { if (value == (_cond_open_time == null)) _cond_open_time = value ? this.cond_open_time : (string)null; }
        }
        private bool ShouldSerializecond_open_time() { return cond_open_timeSpecified; }
        private void Resetcond_open_time() { cond_open_timeSpecified = false; }

        /// <summary>
        /// Awards are nested sub-messages under tag 6, kept in input order; an empty list writes no
        /// tag 6 at all.
        /// </summary>
        private readonly List<ActivityGiftAwardConfigStruct.Awards> _awards = new List<ActivityGiftAwardConfigStruct.Awards>();
        [ProtoMember(6, Name = @"awards", DataFormat = DataFormat.Default)]
        public List<ActivityGiftAwardConfigStruct.Awards> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// special_award_id and special_award_desc are separate members; either can be set without
        /// the other, and each is written only when its own Specified flag is true.
        /// </summary>
        private int? _special_award_id;
        [ProtoMember(7, IsRequired = false, Name = @"special_award_id", DataFormat = DataFormat.TwosComplement)]
        public int special_award_id
        {
            get { return _special_award_id ?? default(int); }
            set { _special_award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_award_idSpecified
        {
            get { return _special_award_id != null; }
            set { if (value == (_special_award_id == null)) _special_award_id = value ? this.special_award_id : (int?)null; }
        }
        private bool ShouldSerializespecial_award_id() { return special_award_idSpecified; }
        private void Resetspecial_award_id() { special_award_idSpecified = false; }

        private string _special_award_desc;
        [ProtoMember(8, IsRequired = false, Name = @"special_award_desc", DataFormat = DataFormat.Default)]
        public string special_award_desc
        {
            // An unset desc reads as ""; writing that "" back through the setter makes the member
            // specified, so a later save emits an empty tag 8 where none was before.
            get { return _special_award_desc ?? ""; }
            set { _special_award_desc = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_award_descSpecified
        {
            get { return _special_award_desc != null; }
            set { if (value == (_special_award_desc == null)) _special_award_desc = value ? this.special_award_desc : (string)null; }
        }
        private bool ShouldSerializespecial_award_desc() { return special_award_descSpecified; }
        private void Resetspecial_award_desc() { special_award_descSpecified = false; }

        /// <summary>
        /// show_hero_id returns 0 both for an explicit 0 and for no value.
        /// </summary>
        private int? _show_hero_id;
        [ProtoMember(9, IsRequired = false, Name = @"show_hero_id", DataFormat = DataFormat.TwosComplement)]
        public int show_hero_id
        {
            get { return _show_hero_id ?? default(int); }
            set { _show_hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_hero_idSpecified
        {
            get { return _show_hero_id != null; }
            set { if (value == (_show_hero_id == null)) _show_hero_id = value ? this.show_hero_id : (int?)null; }
        }
        private bool ShouldSerializeshow_hero_id() { return show_hero_idSpecified; }
        private void Resetshow_hero_id() { show_hero_idSpecified = false; }

        private int? _level_required;
        [ProtoMember(10, IsRequired = false, Name = @"level_required", DataFormat = DataFormat.TwosComplement)]
        public int level_required
        {
            get { return _level_required ?? default(int); }
            set { _level_required = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool level_requiredSpecified
        {
            get { return _level_required != null; }
            // Example: level_required = 30, then level_requiredSpecified = false; level_required
            // now reads 0 and tag 10 is not written. Setting level_requiredSpecified = true
            // afterwards stores 0, not 30.
            set { if (value == (_level_required == null)) _level_required = value ? this.level_required : (int?)null; }
        }
        private bool ShouldSerializelevel_required() { return level_requiredSpecified; }
        private void Resetlevel_required() { level_requiredSpecified = false; }

        /// <summary>
        /// Each record keeps its own unknown-field store, separate from the root's and from each
        /// Awards element's.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Outer holder for Awards; it has no data members, so only Awards instances carry values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityGiftAwardConfigStruct")]
    public class ActivityGiftAwardConfigStruct : IExtensible
    {
        /// <summary>
        /// Four nullable ints with tags 1 to 4. Bytes of this type read as
        /// ActivityChargeConfigStruct.Award would map cnt to num, since both use tag 3, and put vip
        /// into that type's extension store.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Awards")]
        public class Awards : IExtensible
        {
            private int? _type;
            [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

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

            private int? _cnt;
            [ProtoMember(3, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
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
                // cntSpecified = false on a set cnt drops tag 3 from the element's output, but the
                // element itself is still written.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

            private int? _vip;
            [ProtoMember(4, IsRequired = false, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
            public int vip
            {
                get { return _vip ?? default(int); }
                set { _vip = value; }
            }
            [XmlIgnore]
            [Browsable(false)]
            public bool vipSpecified
            {
                get { return _vip != null; }
                // vip is signed; a negative vip is stored and written unchanged, taking ten bytes
                // like any negative int here.
                set { if (value == (_vip == null)) _vip = value ? this.vip : (int?)null; }
            }
            private bool ShouldSerializevip() { return vipSpecified; }
            private void Resetvip() { vipSpecified = false; }

            private IExtension extensionObject;
            /// <summary>
            /// Returns null when createIfMissing is false and no unknown fields were read, so
            /// callers must check for null.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer type keeps its own store, unrelated to the stores inside Awards instances.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
