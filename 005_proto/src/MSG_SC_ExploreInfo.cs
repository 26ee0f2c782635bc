/*
 * Holds an explore-state snapshot as a protobuf-net message with three optional scalars (version,
 * sweep_times, next_sweep_reset_time) and six repeated fields, four of raw byte arrays and two of
 * stage info records. Each scalar keeps nullable backing storage so its presence survives a round
 * trip, and its Specified property, ShouldSerialize and Reset methods all read or write that one
 * nullable. The repeated fields are created once and exposed without setters, so deserialization
 * and callers both fill the same list in place.
 */
namespace proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreInfo")]
    public class MSG_SC_ExploreInfo : global::ProtoBuf.IExtensible
    {
        public MSG_SC_ExploreInfo() {}
        
        private uint? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            // An absent version reads as 0; versionSpecified is the only way to tell an unset
            // value from an explicit 0.
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Turning it on while
            // unset stores the getter's default (0), so an explicit 0 is then written. Turning it
            // off while set discards the value. Repeating the current state changes nothing.
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        /// <summary>
        /// The ShouldSerialize/Reset naming pattern lets protobuf-net ask whether to write field 1
        /// and how to clear it; both defer to versionSpecified.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }
        
        /// <summary>
        /// Readonly and never null: with no setter, the list is filled, edited or cleared in place
        /// rather than replaced, and each element is an opaque byte array kept as received.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _stage_status = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(2, Name=@"stage_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> stage_status
        {
            get { return _stage_status; }
        }
        
        private readonly global::System.Collections.Generic.List<proto.ExploreDayTimesLimitedStageInfo> _day_times_limited_stages = new global::System.Collections.Generic.List<proto.ExploreDayTimesLimitedStageInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"day_times_limited_stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<proto.ExploreDayTimesLimitedStageInfo> day_times_limited_stages
        {
            get { return _day_times_limited_stages; }
        }
        
        private readonly global::System.Collections.Generic.List<proto.ExploreTimeLimitStageInfo> _time_limit_stages = new global::System.Collections.Generic.List<proto.ExploreTimeLimitStageInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"time_limit_stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<proto.ExploreTimeLimitStageInfo> time_limit_stages
        {
            get { return _time_limit_stages; }
        }
        
        private readonly global::System.Collections.Generic.List<byte[]> _map_award_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(5, Name=@"map_award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> map_award_flag
        {
            get { return _map_award_flag; }
        }
        
        /// <summary>
        /// Same presence rules as version: unset reads as 0 and is not written.
        /// </summary>
        private int? _sweep_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sweep_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private readonly global::System.Collections.Generic.List<byte[]> _map_enter_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(7, Name=@"map_enter_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> map_enter_flag
        {
            get { return _map_enter_flag; }
        }
        
        /// <summary>
        /// Signed 32-bit; an absent value reads as 0, and next_sweep_reset_timeSpecified tells it
        /// apart from a sent 0.
        /// </summary>
        private int? _next_sweep_reset_time;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_sweep_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Field 9; like the other byte-array lists it is repeated, so each received entry becomes
        /// its own element, in order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _section_unlock_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(9, Name=@"section_unlock_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> section_unlock_flag
        {
            get { return _section_unlock_flag; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface; protobuf-net
        /// keeps unrecognised fields in extensionObject, creating it lazily when createIfMissing is
        /// true, so they can be written back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
}
