/*
 * Defines a protobuf-net message describing a red packet by a type, a 64-bit guid and an id. Each
 * of the three fields is held in a nullable backing field. Its value property returns 0 when the
 * field is absent, and its Specified flag reports or toggles presence. The private ShouldSerialize
 * and Reset methods, found by name, let the serializer skip and clear absent fields. The same
 * message is embedded elsewhere as a nested field, and fields with undeclared tags are carried in
 * the extension object.
 */
namespace proto {
    
    
    /// <summary>
    ///红包信息
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"RedPacketInfo")]
    public class RedPacketInfo : global::ProtoBuf.IExtensible {
        
      /// <summary>
      /// A null value in any of these means the field is absent, which differs from a stored 0.
      /// </summary>
      private int? _red_packet_type;
        private ulong? _red_packet_guid;
        private int? _red_packet_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_typeSpecified {
            get {
                return this._red_packet_type != null;
            }
            set {
                if ((value == (this._red_packet_type == null))) {
                    // Setting the flag true on an absent field stores the getter's 0, and setting
                    // it false on a present field clears it. A call that matches the current state
                    // leaves the field alone.
                    this._red_packet_type = value ? this.red_packet_type : ((int?)(null));
                }
            }
        }
        private bool ShouldSerializered_packet_type() {
            return this.red_packet_typeSpecified;
        }
        private void Resetred_packet_type() {
            this.red_packet_typeSpecified = false;
        }
        /// <summary>
        /// Tag 1 is a signed int written as a two's-complement varint; negative values take ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"red_packet_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_type {
            get {
                // An absent type reads as 0, so red_packet_typeSpecified is the only way to tell
                // it from a stored 0.
                return this._red_packet_type ?? default(int);
            }
            set {
                this._red_packet_type = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_guidSpecified {
            get {
                return this._red_packet_guid != null;
            }
            set {
                if ((value == (this._red_packet_guid == null))) {
                    this._red_packet_guid = value ? this.red_packet_guid : ((ulong?)(null));
                }
            }
        }
        private bool ShouldSerializered_packet_guid() {
            return this.red_packet_guidSpecified;
        }
        private void Resetred_packet_guid() {
            this.red_packet_guidSpecified = false;
        }
        /// <summary>
        /// Tag 2 is an unsigned 64-bit varint, one to ten bytes depending on magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"red_packet_guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong red_packet_guid {
            get {
                return this._red_packet_guid ?? default(ulong);
            }
            set {
                this._red_packet_guid = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_idSpecified {
            get {
                return this._red_packet_id != null;
            }
            set {
                if ((value == (this._red_packet_id == null))) {
                    this._red_packet_id = value ? this.red_packet_id : ((int?)(null));
                }
            }
        }
        private bool ShouldSerializered_packet_id() {
            return this.red_packet_idSpecified;
        }
        private void Resetred_packet_id() {
            this.red_packet_idSpecified = false;
        }
        /// <summary>
        /// Tag 3 is a signed int with the same encoding and the same fallback rules as tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"red_packet_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_id {
            get {
                return this._red_packet_id ?? default(int);
            }
            set {
                this._red_packet_id = value;
            }
        }
        /// <summary>
        /// protobuf-net reaches the extension store through this method and allocates it by
        /// reference when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
