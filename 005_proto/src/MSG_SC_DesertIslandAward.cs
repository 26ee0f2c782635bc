/*
 * Carries one optional result code as a protobuf-net message. The nullable backing field records
 * whether ret was ever set, and the Specified, ShouldSerialize and Reset members expose that
 * presence, so an unset ret is left off the wire.
 */
namespace proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandAward")]
    public class MSG_SC_DesertIslandAward : global::ProtoBuf.IExtensible
    {
        public MSG_SC_DesertIslandAward() {}
        
        private proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            // An unset ret reads as EC_ERROR_UNKNOWN, so absence is never mistaken for success;
            // check retSpecified to tell the two apart.
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
}
