/*
 * Defines a protobuf-net message carrying a single optional 64-bit guid, with presence tracked by
 * a nullable field, a Specified flag and the serializer's ShouldSerialize and Reset hooks.
 */
namespace proto {
    
    
    /// <summary>
    ///UserInfo
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"OtherUserInfo")]
    public class OtherUserInfo : global::ProtoBuf.IExtensible {
        
      private ulong? _guid;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified {
            get {
                return this._guid != null;
            }
            set {
                // The setter changes state only on a real transition; turning presence on for an
                // absent guid stores 0.
                if ((value == (this._guid == null))) {
                    this._guid = value ? this.guid : ((ulong?)(null));
                }
            }
        }
        private bool ShouldSerializeguid() {
            return this.guidSpecified;
        }
        private void Resetguid() {
            this.guidSpecified = false;
        }
        /// <summary>
        /// Tag 1 holds the guid as an unsigned varint; an absent guid reads as 0 but is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid {
            get {
                return this._guid ?? default(ulong);
            }
            set {
                this._guid = value;
            }
        }
        /// <summary>
        /// This keeps unknown tags for round trips and allocates their store on request.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
