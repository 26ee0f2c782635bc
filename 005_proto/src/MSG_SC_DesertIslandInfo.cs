namespace proto {
    /// <summary>
    /// A protobuf-net contract whose members are bound by the tag numbers in their ProtoMember
    /// attributes, not by order. Tags run 1 to 3 and then 5 to 11. A field arriving under tag 4, or
    /// under any tag not listed, matches no member here and is kept in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandInfo")]
    public class MSG_SC_DesertIslandInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each scalar is stored as a nullable so that a field missing from the wire can be told
        /// apart from one sent as zero.
        /// </summary>
        private uint? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            // When unset, the getter returns 0, so callers must read versionSpecified to tell
            // "absent" from "sent as 0".
            get { return _version ?? default(uint); }
            // Any assignment, including 0, makes the field present and serializable.
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // The setter acts only when the requested state differs from the current one. For
            // example, setting true while null stores the getter's default 0, so the field becomes
            // present with 0. Setting false while present discards the value. Setting the state it
            // already has keeps the value untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize to leave absent fields off the wire, and Reset to
        /// clear them, so both follow the Specified flag.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private int? _cur_progress;
        /// <summary>
        /// With TwosComplement, a negative int is written as a 10-byte varint, while small
        /// non-negative values take one or two bytes. This holds for every int field below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cur_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_progress
        {
            get { return _cur_progress ?? default(int); }
            set { _cur_progress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_progressSpecified
        {
            get { return _cur_progress != null; }
            // The same state-change rule as versionSpecified applies, so turning this on while
            // absent yields a present 0.
            set { if (value == (_cur_progress == null)) _cur_progress = value ? this.cur_progress : (int?)null; }
        }
        private bool ShouldSerializecur_progress() { return cur_progressSpecified; }
        private void Resetcur_progress() { cur_progressSpecified = false; }

        private int? _reset_times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reset_times
        {
            get { return _reset_times ?? default(int); }
            set { _reset_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reset_timesSpecified
        {
            get { return _reset_times != null; }
            set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
        }
        private bool ShouldSerializereset_times() { return reset_timesSpecified; }
        private void Resetreset_times() { reset_timesSpecified = false; }

        /// <summary>
        /// This field uses tag 5, following reset_times at tag 3.
        /// </summary>
        private int? _coin;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin ?? default(int); }
            set { _coin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool coinSpecified
        {
            get { return _coin != null; }
            set { if (value == (_coin == null)) _coin = value ? this.coin : (int?)null; }
        }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        /// <summary>
        /// Nested messages carry no Specified pair. Null means absent, and DefaultValue(null) marks
        /// that as the value to skip.
        /// </summary>
        private LineUpInfo _lineup_info;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LineUpInfo lineup_info
        {
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }
        private DesertIslandHeroBag _hero_bag;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hero_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DesertIslandHeroBag hero_bag
        {
            get { return _hero_bag; }
            set { _hero_bag = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null.
        /// Deserialization appends each incoming element under tag 8 to it, and callers change it
        /// in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DesertIslandEnemyInfo> _enemys = new global::System.Collections.Generic.List<DesertIslandEnemyInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"enemys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DesertIslandEnemyInfo> enemys
        {
            get { return _enemys; }
        }
    
        private byte[] _award_flag;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] award_flag
        {
            // Unlike the int getters, this one yields null when unset, because the default for
            // byte[] is null.
            get { return _award_flag ?? default(byte[]); }
            set { _award_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_flagSpecified
        {
            get { return _award_flag != null; }
            // The getter returns null when unset, so setting this to true on an absent field
            // stores null again and the field stays unspecified. Only assigning award_flag itself
            // makes the field present.
            set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (byte[])null; }
        }
        private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
        private void Resetaward_flag() { award_flagSpecified = false; }

        private int? _table_level_id;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"table_level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int table_level_id
        {
            get { return _table_level_id ?? default(int); }
            set { _table_level_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool table_level_idSpecified
        {
            get { return _table_level_id != null; }
            // As with the other ints, clearing this flag drops the stored value. Turning it back
            // on then gives 0, not the old value.
            set { if (value == (_table_level_id == null)) _table_level_id = value ? this.table_level_id : (int?)null; }
        }
        private bool ShouldSerializetable_level_id() { return table_level_idSpecified; }
        private void Resettable_level_id() { table_level_idSpecified = false; }

        private int? _total_win_times;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_win_times
        {
            get { return _total_win_times ?? default(int); }
            set { _total_win_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_win_timesSpecified
        {
            get { return _total_win_times != null; }
            // The same state-change rule applies, so turning this on while absent yields a present
            // 0.
            set { if (value == (_total_win_times == null)) _total_win_times = value ? this.total_win_times : (int?)null; }
        }
        private bool ShouldSerializetotal_win_times() { return total_win_timesSpecified; }
        private void Resettotal_win_times() { total_win_timesSpecified = false; }

        /// <summary>
        /// This holds fields that match no declared tag, so they can be written back out.
        /// GetExtensionObject creates it on first use only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
