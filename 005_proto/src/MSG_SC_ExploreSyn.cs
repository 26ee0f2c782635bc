/*
 * Carries an incremental explore update as a protobuf-net message: an optional version, syn_flag
 * bytes, sweep count and reset time, plus repeated stage updates and section unlock entries. Each
 * scalar's presence lives in its nullable or null-able backing field, and its Specified,
 * ShouldSerialize and Reset members all read or write that field. Declaration order differs from
 * tag order, which the wire format ignores.
 */
namespace proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreSyn")]
    public class MSG_SC_ExploreSyn : global::ProtoBuf.IExtensible
    {
        public MSG_SC_ExploreSyn() {}
        
        private uint? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }
        
        /// <summary>
        /// Tag 3, though it is declared before tag 2; protobuf-net matches members by number, so
        /// reordering declarations changes nothing on the wire, while renumbering breaks
        /// compatibility with the peer.
        /// </summary>
        private readonly global::System.Collections.Generic.List<proto.ExploreStageSynInfo> _stages = new global::System.Collections.Generic.List<proto.ExploreStageSynInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<proto.ExploreStageSynInfo> stages
        {
            get { return _stages; }
        }
        
        /// <summary>
        /// A reference type, so unlike the numeric fields an unset syn_flag reads as null rather
        /// than a default; callers must null-check before indexing bits.
        /// </summary>
        private byte[] _syn_flag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"syn_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] syn_flag
        {
            get { return _syn_flag ?? null; }
            set { _syn_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool syn_flagSpecified
        {
            get { return _syn_flag != null; }
            // Clearing works as for the numeric fields, but setting true while unset assigns the
            // getter's null back, so the field stays unset; presence can only be created by
            // assigning syn_flag itself.
            set { if (value == (_syn_flag == null)) _syn_flag = value ? this.syn_flag : (byte[])null; }
        }
        private bool ShouldSerializesyn_flag() { return syn_flagSpecified; }
        private void Resetsyn_flag() { syn_flagSpecified = false; }
        
        /// <summary>
        /// Unset reads as 0; sweep_timesSpecified distinguishes that from a sent 0, and setting it
        /// true while unset stores 0 so that it gets written.
        /// </summary>
        private int? _sweep_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sweep_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweep_times
        {
            get { return _sweep_times ?? default(int); }
            set { _sweep_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweep_timesSpecified
        {
            get { return _sweep_times != null; }
            set { if (value == (_sweep_times == null)) _sweep_times = value ? this.sweep_times : (int?)null; }
        }
        private bool ShouldSerializesweep_times() { return sweep_timesSpecified; }
        private void Resetsweep_times() { sweep_timesSpecified = false; }
        
        /// <summary>
        /// Tag 5 here versus 8 in MSG_SC_ExploreInfo; the same field name maps to different numbers
        /// in the two messages.
        /// </summary>
        private int? _next_sweep_reset_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_sweep_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_sweep_reset_time
        {
            get { return _next_sweep_reset_time ?? default(int); }
            set { _next_sweep_reset_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_sweep_reset_timeSpecified
        {
            get { return _next_sweep_reset_time != null; }
            set { if (value == (_next_sweep_reset_time == null)) _next_sweep_reset_time = value ? this.next_sweep_reset_time : (int?)null; }
        }
        private bool ShouldSerializenext_sweep_reset_time() { return next_sweep_reset_timeSpecified; }
        private void Resetnext_sweep_reset_time() { next_sweep_reset_timeSpecified = false; }
        
        /// <summary>
        /// Getter-only and created with the object, so it is never null, and an empty list simply
        /// means no entries were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _section_unlock_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(6, Name=@"section_unlock_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> section_unlock_flag
        {
            get { return _section_unlock_flag; }
        }
        
        /// <summary>
        /// Bit indexes into syn_flag; ResetEnum is the bit of ExploreSynFlag.EXPLORE_SYN_FLAG_RESET_DAY_TIMES_LIMITED.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SynInfoFlagEnum")]
        public enum SynInfoFlagEnum
        {
            /// <summary>
            /// Value=1 fixes the serialized number independently of the member name, so renaming
            /// ResetEnum keeps wire compatibility.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ResetEnum", Value=1)]
            ResetEnum = 1
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily allocates storage for unrecognised fields when createIfMissing is true, letting
        /// them survive a read-and-rewrite.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
}
