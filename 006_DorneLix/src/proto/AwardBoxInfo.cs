/*
 * Message class for one award box: an int id, an AwardBoxState and a uint open_time, each with a
 * Specified flag the Serializer checks before writing and sets after reading.
 */
namespace proto
{
    [ProtoBuf.ProtoContract(Name=@"AwardBoxInfo")]
    public sealed partial class AwardBoxInfo : ProtoBuf.IExtensible
    {
        public AwardBoxInfo() {}
        
        private int _id;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// An id that is set while this flag is false is not serialized.
        /// </summary>
        private bool _idSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool idSpecified
        {
            get { return _idSpecified; }
            set { _idSpecified = value; }
        }
  
        /// <summary>
        /// DefaultValue LOCKED matches the enum's 0, the value the field holds before anything is
        /// set. Only states 0 to 3 can be written.
        /// </summary>
        private proto.AwardBoxState _state;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(proto.AwardBoxState.LOCKED)]
        public proto.AwardBoxState state
        {
            get { return _state; }
            set { _state = value; }
        }
        private bool _stateSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool stateSpecified
        {
            get { return _stateSpecified; }
            set { _stateSpecified = value; }
        }
        private uint _open_time;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_time", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }
        private bool _open_timeSpecified;
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool open_timeSpecified
        {
            get { return _open_timeSpecified; }
            set { _open_timeSpecified = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
  
}
