/*
 * Defines protobuf-net message types for an item table. A PropItem container holds version,
 * serialize_type and max_index header values and a repeated list of PropItemRecord rows. Each row
 * mixes optional ints and strings with three repeated lists whose element types
 * (Compose_materials, Use_costs and Use_gen_param) are nested in PropItemStruct, and each of those
 * pairs a cnt (tag 1) with an id (tag 2). Writing walks container, rows, then nested entries, each
 * as a length-delimited submessage. Every optional scalar stores its value in a nullable field
 * shared by the getter, the *Specified flag, ShouldSerialize* and Reset*, so presence survives a
 * round trip even when the value equals the default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container message with the same header layout as PrestigeRank: tags 1 to 3 for version,
    /// serialize_type and max_index, and tag 4 for records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PropItem")]
    public class PropItem : IExtensible
    {
        /// <summary>
        /// A null backing field means absent. The getter turns that into an empty string, so only
        /// versionSpecified can tell an absent field from a stored empty string.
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
            // Changes state only when asked to flip it. True on an unset field stores "" (what the
            // getter returns for null) and marks it present. False on a set field nulls it. Any
            // other call does nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net calls this by name before writing. Returning false leaves tag 1 out of the
        /// output entirely.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        /// <summary>
        /// The uint is varint-encoded. For example, 300 takes two bytes, 0xAC 0x02: the low seven
        /// bits come first, with the continuation bit set.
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
            // Same flag rule as the others: setting max_indexSpecified true on a fresh object
            // stores 0 and makes that 0 appear on the wire.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Created once and never replaced. Decoding appends rows in wire order, so reading into a
        /// populated instance extends the existing list instead of replacing it.
        /// </summary>
        private readonly List<PropItemRecord> _records = new List<PropItemRecord>();
        /// <summary>
        /// A repeated message field: each row is framed as tag 4 plus a length prefix, so a reader
        /// can skip rows without decoding them.
        /// </summary>
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<PropItemRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// A lazily created store for fields this class does not declare. Because of it, a reader
        /// that knows fewer tags still writes the extra data back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A row of the item table with 24 tagged members. Int members read as 0 and string members as
    /// "" when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PropItemRecord")]
    public class PropItemRecord : IExtensible
    {
        private int? _record_key;
        /// <summary>
        /// record_key (tag 1) and id (tag 2) are separate values, and neither getter falls back to
        /// the other.
        /// </summary>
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
            // Example: with record_key unset, record_keySpecified = true stores 0 and makes tag 1
            // appear on the wire with value 0. Then record_keySpecified = false nulls it again,
            // and the tag is omitted.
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

        private int? _can_sold;
        /// <summary>
        /// can_sold and can_use are plain ints, not bools, so any int value, negatives included,
        /// round-trips. An absent value reads as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"can_sold", DataFormat = DataFormat.TwosComplement)]
        public int can_sold
        {
            get { return _can_sold ?? default(int); }
            set { _can_sold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool can_soldSpecified
        {
            get { return _can_sold != null; }
            set { if (value == (_can_sold == null)) _can_sold = value ? this.can_sold : (int?)null; }
        }
        private bool ShouldSerializecan_sold() { return can_soldSpecified; }
        private void Resetcan_sold() { can_soldSpecified = false; }

        private int? _can_use;
        [ProtoMember(4, IsRequired = false, Name = @"can_use", DataFormat = DataFormat.TwosComplement)]
        public int can_use
        {
            get { return _can_use ?? default(int); }
            set { _can_use = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool can_useSpecified
        {
            get { return _can_use != null; }
            // Clearing can_useSpecified is the only way, through this class's public members, to
            // unset the field once any value has been assigned, because the int setter cannot take
            // null.
            set { if (value == (_can_use == null)) _can_use = value ? this.can_use : (int?)null; }
        }
        private bool ShouldSerializecan_use() { return can_useSpecified; }
        private void Resetcan_use() { can_useSpecified = false; }

        /// <summary>
        /// A list of PropItemStruct.Compose_materials entries under tag 5. It is getter-only, so
        /// callers add or clear entries rather than assign a list.
        /// </summary>
        private readonly List<PropItemStruct.Compose_materials> _compose_materials = new List<PropItemStruct.Compose_materials>();
        [ProtoMember(5, Name = @"compose_materials", DataFormat = DataFormat.Default)]
        public List<PropItemStruct.Compose_materials> compose_materials
        {
            get { return _compose_materials; }
        }

        private string _desc;
        /// <summary>
        /// desc, icon and name are length-prefixed UTF-8 strings. Assigning null unsets them, while
        /// assigning "" writes an empty field.
        /// </summary>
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
            // With desc unset, descSpecified = true stores "" and marks it present, so
            // ShouldSerializedesc then returns true and an empty string is written.
            set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        private string _icon;
        [ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        private string _name;
        [ProtoMember(8, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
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

        private int? _open_preview;
        /// <summary>
        /// Stored as an int32 varint. Any value, negative included, is accepted and written once
        /// set.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"open_preview", DataFormat = DataFormat.TwosComplement)]
        public int open_preview
        {
            get { return _open_preview ?? default(int); }
            set { _open_preview = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool open_previewSpecified
        {
            get { return _open_preview != null; }
            set { if (value == (_open_preview == null)) _open_preview = value ? this.open_preview : (int?)null; }
        }
        private bool ShouldSerializeopen_preview() { return open_previewSpecified; }
        private void Resetopen_preview() { open_previewSpecified = false; }

        private int? _param1;
        /// <summary>
        /// param1 uses tag 10 and param3 uses tag 11. The tag numbers, not the names, decide which
        /// wire field each one reads, so renaming either property keeps old data readable.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"param1", DataFormat = DataFormat.TwosComplement)]
        public int param1
        {
            get { return _param1 ?? default(int); }
            set { _param1 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool param1Specified
        {
            get { return _param1 != null; }
            set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (int?)null; }
        }
        private bool ShouldSerializeparam1() { return param1Specified; }
        private void Resetparam1() { param1Specified = false; }

        private int? _param3;
        [ProtoMember(11, IsRequired = false, Name = @"param3", DataFormat = DataFormat.TwosComplement)]
        public int param3
        {
            get { return _param3 ?? default(int); }
            set { _param3 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool param3Specified
        {
            get { return _param3 != null; }
            set { if (value == (_param3 == null)) _param3 = value ? this.param3 : (int?)null; }
        }
        private bool ShouldSerializeparam3() { return param3Specified; }
        private void Resetparam3() { param3Specified = false; }

        private int? _quality;
        /// <summary>
        /// quality reads as 0 when absent, so code that needs to know whether a row stored a
        /// quality must use qualitySpecified.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality ?? default(int); }
            set { _quality = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool qualitySpecified
        {
            get { return _quality != null; }
            set { if (value == (_quality == null)) _quality = value ? this.quality : (int?)null; }
        }
        private bool ShouldSerializequality() { return qualitySpecified; }
        private void Resetquality() { qualitySpecified = false; }

        private int? _sale_price;
        /// <summary>
        /// sale_price is an int32 with no range check here. A negative value costs ten bytes on the
        /// wire because int32 varints sign-extend to 64 bits.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"sale_price", DataFormat = DataFormat.TwosComplement)]
        public int sale_price
        {
            get { return _sale_price ?? default(int); }
            set { _sale_price = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sale_priceSpecified
        {
            get { return _sale_price != null; }
            set { if (value == (_sale_price == null)) _sale_price = value ? this.sale_price : (int?)null; }
        }
        private bool ShouldSerializesale_price() { return sale_priceSpecified; }
        private void Resetsale_price() { sale_priceSpecified = false; }

        private int? _sort_id;
        /// <summary>
        /// sort_id reads as 0 when absent, so code ordering rows by it sees unset rows as 0 unless
        /// it checks sort_idSpecified.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"sort_id", DataFormat = DataFormat.TwosComplement)]
        public int sort_id
        {
            get { return _sort_id ?? default(int); }
            set { _sort_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sort_idSpecified
        {
            get { return _sort_id != null; }
            set { if (value == (_sort_id == null)) _sort_id = value ? this.sort_id : (int?)null; }
        }
        private bool ShouldSerializesort_id() { return sort_idSpecified; }
        private void Resetsort_id() { sort_idSpecified = false; }

        private int? _sub_type;
        /// <summary>
        /// sub_type (tag 15) and type (tag 16) are independent ints. protobuf-net writes members in
        /// tag order, so sub_type precedes type on the wire.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"sub_type", DataFormat = DataFormat.TwosComplement)]
        public int sub_type
        {
            get { return _sub_type ?? default(int); }
            set { _sub_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool sub_typeSpecified
        {
            get { return _sub_type != null; }
            set { if (value == (_sub_type == null)) _sub_type = value ? this.sub_type : (int?)null; }
        }
        private bool ShouldSerializesub_type() { return sub_typeSpecified; }
        private void Resetsub_type() { sub_typeSpecified = false; }

        private int? _type;
        [ProtoMember(16, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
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

        private int? _use_cnt;
        /// <summary>
        /// use_cnt (tag 17) follows the same int pattern: the setter accepts any value, and absence
        /// is visible only through use_cntSpecified.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"use_cnt", DataFormat = DataFormat.TwosComplement)]
        public int use_cnt
        {
            get { return _use_cnt ?? default(int); }
            set { _use_cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_cntSpecified
        {
            get { return _use_cnt != null; }
            set { if (value == (_use_cnt == null)) _use_cnt = value ? this.use_cnt : (int?)null; }
        }
        private bool ShouldSerializeuse_cnt() { return use_cntSpecified; }
        private void Resetuse_cnt() { use_cntSpecified = false; }

        /// <summary>
        /// A tag-18 list of Use_costs entries. Each entry is its own cnt/id pair, and two entries
        /// with the same id are kept separately because a List imposes no uniqueness.
        /// </summary>
        private readonly List<PropItemStruct.Use_costs> _use_costs = new List<PropItemStruct.Use_costs>();
        [ProtoMember(18, Name = @"use_costs", DataFormat = DataFormat.Default)]
        public List<PropItemStruct.Use_costs> use_costs
        {
            get { return _use_costs; }
        }

        /// <summary>
        /// A tag-19 list of Use_gen_param entries, kept separate from use_gen_type (tag 20). This
        /// class does not link the two.
        /// </summary>
        private readonly List<PropItemStruct.Use_gen_param> _use_gen_param = new List<PropItemStruct.Use_gen_param>();
        [ProtoMember(19, Name = @"use_gen_param", DataFormat = DataFormat.Default)]
        public List<PropItemStruct.Use_gen_param> use_gen_param
        {
            get { return _use_gen_param; }
        }

        private int? _use_gen_type;
        /// <summary>
        /// An optional int, like its neighbours. Absent reads as 0, and use_gen_typeSpecified
        /// reports whether it was present.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"use_gen_type", DataFormat = DataFormat.TwosComplement)]
        public int use_gen_type
        {
            get { return _use_gen_type ?? default(int); }
            set { _use_gen_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_gen_typeSpecified
        {
            get { return _use_gen_type != null; }
            set { if (value == (_use_gen_type == null)) _use_gen_type = value ? this.use_gen_type : (int?)null; }
        }
        private bool ShouldSerializeuse_gen_type() { return use_gen_typeSpecified; }
        private void Resetuse_gen_type() { use_gen_typeSpecified = false; }

        private int? _use_level;
        /// <summary>
        /// use_level, use_target and use_target_occupation (tags 21 to 23) are plain optional ints.
        /// None is checked against another here.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"use_level", DataFormat = DataFormat.TwosComplement)]
        public int use_level
        {
            get { return _use_level ?? default(int); }
            set { _use_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_levelSpecified
        {
            get { return _use_level != null; }
            set { if (value == (_use_level == null)) _use_level = value ? this.use_level : (int?)null; }
        }
        private bool ShouldSerializeuse_level() { return use_levelSpecified; }
        private void Resetuse_level() { use_levelSpecified = false; }

        private int? _use_target;
        [ProtoMember(22, IsRequired = false, Name = @"use_target", DataFormat = DataFormat.TwosComplement)]
        public int use_target
        {
            get { return _use_target ?? default(int); }
            set { _use_target = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_targetSpecified
        {
            get { return _use_target != null; }
            set { if (value == (_use_target == null)) _use_target = value ? this.use_target : (int?)null; }
        }
        private bool ShouldSerializeuse_target() { return use_targetSpecified; }
        private void Resetuse_target() { use_targetSpecified = false; }

        private int? _use_target_occupation;
        [ProtoMember(23, IsRequired = false, Name = @"use_target_occupation", DataFormat = DataFormat.TwosComplement)]
        public int use_target_occupation
        {
            get { return _use_target_occupation ?? default(int); }
            set { _use_target_occupation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_target_occupationSpecified
        {
            get { return _use_target_occupation != null; }
            set { if (value == (_use_target_occupation == null)) _use_target_occupation = value ? this.use_target_occupation : (int?)null; }
        }
        private bool ShouldSerializeuse_target_occupation() { return use_target_occupationSpecified; }
        private void Resetuse_target_occupation() { use_target_occupationSpecified = false; }

        private string _use_type;
        /// <summary>
        /// Unlike the other use_ members, use_type is a string. It reads as "" when absent and is
        /// written length-prefixed.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"use_type", DataFormat = DataFormat.Default)]
        public string use_type
        {
            get { return _use_type ?? ""; }
            set { _use_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_typeSpecified
        {
            get { return _use_type != null; }
            set { if (value == (_use_type == null)) _use_type = value ? this.use_type : (string)null; }
        }
        private bool ShouldSerializeuse_type() { return use_typeSpecified; }
        private void Resetuse_type() { use_typeSpecified = false; }

        /// <summary>
        /// Per-row store for undeclared fields, so unknown tags on a row are written back with that
        /// same row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields of its own. It scopes the three nested entry types below and keeps its own
    /// extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PropItemStruct")]
    public class PropItemStruct : IExtensible
    {
        /// <summary>
        /// An entry of PropItemRecord.compose_materials, with cnt under tag 1 and id under tag 2.
        /// Both are optional, so an entry with neither set is still written, as an empty
        /// submessage.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Compose_materials")]
        public class Compose_materials : IExtensible
        {
            private int? _cnt;
            [ProtoMember(1, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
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
                // Setting cntSpecified true on an unset entry stores 0 and makes a count of 0
                // appear on the wire.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same shape as Compose_materials but a distinct contract type, so an entry of one cannot
        /// be added to a list of the other.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Use_costs")]
        public class Use_costs : IExtensible
        {
            private int? _cnt;
            [ProtoMember(1, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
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
                // Same change-only rule: a call that asks for the state the field already has
                // leaves the stored count untouched.
                set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
            }
            private bool ShouldSerializecnt() { return cntSpecified; }
            private void Resetcnt() { cntSpecified = false; }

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

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The third cnt/id entry type, used by PropItemRecord.use_gen_param.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Use_gen_param")]
        public class Use_gen_param : IExtensible
        {
            private int? _cnt;
            [ProtoMember(1, IsRequired = false, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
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
                // With id unset, idSpecified = true stores 0 and marks it present. Setting it
                // false afterwards drops the id from the output again.
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The enclosing class keeps its own extension store, separate from those of the nested
        /// types.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
