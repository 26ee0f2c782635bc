/*
 * Defines a protobuf-net message for a blacklist entry with four optional fields: an id, a guid,
 * an online flag and a creation time. Each field is nullable behind a plain value property. The
 * Specified flags and the private ShouldSerialize and Reset methods turn that nullability into
 * presence, so only fields that were set or read are written back. Unknown tags are preserved
 * through the extension object.
 */
namespace proto {
    
    
    /// <summary>
    ///好友黑名单信息
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"FriendBlackInfo")]
    public class FriendBlackInfo : global::ProtoBuf.IExtensible {
        
      /// <summary>
      /// A null backing field means absent, which is distinct from a stored 0 or false.
      /// </summary>
      private uint? _grid_id;
        private ulong? _guid;
        private bool? _online;
        private uint? _create_time;
        /// <summary>
        /// This holds fields with unknown tags so that a round trip keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified {
            get {
                return this._grid_id != null;
            }
            set {
                // The setter changes state only on a real transition: true on an absent field
                // stores the getter's default, and false on a present field nulls it.
                if ((value == (this._grid_id == null))) {
                    this._grid_id = value ? this.grid_id : ((uint?)(null));
                }
            }
        }
        private bool ShouldSerializegrid_id() {
            return this.grid_idSpecified;
        }
        private void Resetgrid_id() {
            this.grid_idSpecified = false;
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"grid_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id {
            get {
                return this._grid_id ?? default(uint);
            }
            set {
                this._grid_id = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified {
            get {
                return this._guid != null;
            }
            set {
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
        /// Tag 2 is an unsigned 64-bit varint; the tag number must stay fixed for compatibility
        /// with stored or sent data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid {
            get {
                return this._guid ?? default(ulong);
            }
            set {
                this._guid = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onlineSpecified {
            get {
                return this._online != null;
            }
            set {
                if ((value == (this._online == null))) {
                    // If online is unset, setting onlineSpecified true records false, because the
                    // getter's fallback is what gets stored.
                    this._online = value ? this.online : ((bool?)(null));
                }
            }
        }
        private bool ShouldSerializeonline() {
            return this.onlineSpecified;
        }
        private void Resetonline() {
            this.onlineSpecified = false;
        }
        /// <summary>
        /// Tag 3 encodes the bool as a one-byte varint, 0 or 1, when present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"online", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool online {
            get {
                // Reading an absent online gives false, which looks the same as an explicit false
                // unless onlineSpecified is checked.
                return this._online ?? default(bool);
            }
            set {
                this._online = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified {
            get {
                return this._create_time != null;
            }
            set {
                if ((value == (this._create_time == null))) {
                    this._create_time = value ? this.create_time : ((uint?)(null));
                }
            }
        }
        private bool ShouldSerializecreate_time() {
            return this.create_timeSpecified;
        }
        private void Resetcreate_time() {
            this.create_timeSpecified = false;
        }
        /// <summary>
        /// Tag 4 is independent of field order in the class; only these numbers matter on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"create_time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time {
            get {
                return this._create_time ?? default(uint);
            }
            set {
                this._create_time = value;
            }
        }
        /// <summary>
        /// This exposes the extension store to protobuf-net, which allocates it on demand through
        /// the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
