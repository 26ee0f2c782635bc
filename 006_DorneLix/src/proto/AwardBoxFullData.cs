/*
 * Message class for a set of award boxes with four mission counters. boxs is a list created with
 * the object. Each uint counter has a Specified flag that decides whether the Serializer writes
 * it, so a counter set to 0 with its flag and an unset counter differ on the wire. Unknown fields
 * go to an extension object.
 */
using System.Collections.Generic;

namespace proto
{
    [ProtoBuf.ProtoContract(Name=@"AwardBoxFullData")]
    public sealed partial class AwardBoxFullData : ProtoBuf.IExtensible
    {
        public AwardBoxFullData() {}
        
        /// <summary>
        /// Never null: the getter returns the readonly list made at construction, and reading
        /// appends to it.
        /// </summary>
        private readonly List<proto.AwardBoxInfo> _boxs = new List<proto.AwardBoxInfo>();
        [ProtoBuf.ProtoMember(1, Name=@"boxs", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.AwardBoxInfo> boxs
        {
            get { return _boxs; }
        }
  
        /// <summary>
        /// This is field 2. Setting the value does not set mission_cur_valueSpecified, and without
        /// that flag the number is not written.
        /// </summary>
        private uint _mission_cur_value;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_cur_value", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint mission_cur_value
        {
            get { return _mission_cur_value; }
            set { _mission_cur_value = value; }
        }
        private bool _mission_cur_valueSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool mission_cur_valueSpecified
        {
            get { return _mission_cur_valueSpecified; }
            set { _mission_cur_valueSpecified = value; }
        }
        private uint _random_times;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_times", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint random_times
        {
            get { return _random_times; }
            set { _random_times = value; }
        }
        private bool _random_timesSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool random_timesSpecified
        {
            get { return _random_timesSpecified; }
            set { _random_timesSpecified = value; }
        }
        private uint _mission_max_value;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mission_max_value", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint mission_max_value
        {
            get { return _mission_max_value; }
            set { _mission_max_value = value; }
        }
        private bool _mission_max_valueSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool mission_max_valueSpecified
        {
            get { return _mission_max_valueSpecified; }
            set { _mission_max_valueSpecified = value; }
        }
        private uint _mission_can_inc_value;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mission_can_inc_value", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint mission_can_inc_value
        {
            get { return _mission_can_inc_value; }
            set { _mission_can_inc_value = value; }
        }
        private bool _mission_can_inc_valueSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool mission_can_inc_valueSpecified
        {
            get { return _mission_can_inc_valueSpecified; }
            set { _mission_can_inc_valueSpecified = value; }
        }
        /// <summary>
        /// Created on demand through the explicit IExtensible member; the serializer stores
        /// unmatched fields here and writes them after field 5.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
  
}
