/*
 * Defines a protobuf-net message for one claim on a red packet. It holds a nested BasicUserInfo
 * and two signed integer values. The nested message is present when its reference is non-null. The
 * two integers use nullable backing fields with Specified flags and private ShouldSerialize and
 * Reset hooks, so unset values are neither written nor confused with 0. Unknown tags are kept in
 * the extension object.
 */
namespace proto {
    
    
    /// <summary>
    ///红包领取信息
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"RandomRedPacketRecvInfo")]
    public class RandomRedPacketRecvInfo : global::ProtoBuf.IExtensible {
        
      /// <summary>
      /// A null reference means the nested message is omitted on the wire.
      /// </summary>
      private proto.BasicUserInfo _recv_bu;
        private int? _recv_award_value;
        private int? _recv_award_value2;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Tag 1 is a length-prefixed nested message, and DefaultValue(null) treats null as the
        /// omitted state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"recv_bu", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public proto.BasicUserInfo recv_bu {
            get {
                return this._recv_bu;
            }
            set {
                this._recv_bu = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_award_valueSpecified {
            get {
                return this._recv_award_value != null;
            }
            set {
                if ((value == (this._recv_award_value == null))) {
                    // Setting true on an absent value stores 0, and setting false on a present one
                    // nulls it; other calls do nothing.
                    this._recv_award_value = value ? this.recv_award_value : ((int?)(null));
                }
            }
        }
        /// <summary>
        /// protobuf-net looks this method up by name and writes tag 2 only when it returns true.
        /// </summary>
        private bool ShouldSerializerecv_award_value() {
            return this.recv_award_valueSpecified;
        }
        private void Resetrecv_award_value() {
            this.recv_award_valueSpecified = false;
        }
        /// <summary>
        /// This is a signed int in two's-complement varint form, so a value such as -1 takes ten
        /// bytes on the wire while small positive values take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"recv_award_value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int recv_award_value {
            get {
                return this._recv_award_value ?? default(int);
            }
            set {
                this._recv_award_value = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_award_value2Specified {
            get {
                return this._recv_award_value2 != null;
            }
            set {
                if ((value == (this._recv_award_value2 == null))) {
                    this._recv_award_value2 = value ? this.recv_award_value2 : ((int?)(null));
                }
            }
        }
        private bool ShouldSerializerecv_award_value2() {
            return this.recv_award_value2Specified;
        }
        private void Resetrecv_award_value2() {
            this.recv_award_value2Specified = false;
        }
        /// <summary>
        /// Tag 3 uses the same signed encoding as tag 2; an absent value reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"recv_award_value2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int recv_award_value2 {
            get {
                return this._recv_award_value2 ?? default(int);
            }
            set {
                this._recv_award_value2 = value;
            }
        }
        /// <summary>
        /// This exposes the store of unrecognised fields, created only when asked.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
