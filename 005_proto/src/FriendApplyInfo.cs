/*
 * Defines a protobuf-net message for a friend application with five optional fields. Each field is
 * kept in a nullable backing field, so an unset field can be told apart from one set to 0 or
 * false. The value properties read through to that field and fall back to 0 or false. The
 * Specified flags report and toggle whether a field is present. The private ShouldSerialize and
 * Reset pairs let the serializer write only present fields and clear them. Fields with undeclared
 * tags are kept in the extension object.
 */
namespace proto {
    
    
    /// <summary>
    ///好友请求信息
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"FriendApplyInfo")]
    public class FriendApplyInfo : global::ProtoBuf.IExtensible {
        
      /// <summary>
      /// A backing field is null until it is assigned or read from the wire, and null means it is
      /// absent and left out of serialized output.
      /// </summary>
      private uint? _grid_id;
        private ulong? _guid;
        private uint? _create_time;
        private uint? _rand_index;
        private bool? _new_flag;
        /// <summary>
        /// Created only when needed, this holds fields whose tag numbers the contract does not
        /// declare, so they survive a read and write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// The presence flag is hidden from XML serialization and from designer property grids, so
        /// it never appears as data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified {
            get {
                return this._grid_id != null;
            }
            set {
                // The setter acts only when the requested state differs from the current one. For
                // example, with grid_id absent, setting the flag true stores the getter's fallback
                // 0. Setting it false afterwards returns the field to null, and repeating either
                // call changes nothing.
                if ((value == (this._grid_id == null))) {
                    this._grid_id = value ? this.grid_id : ((uint?)(null));
                }
            }
        }
        /// <summary>
        /// protobuf-net finds this method by its name pattern even though it is private; returning
        /// false makes it skip tag 1.
        /// </summary>
        private bool ShouldSerializegrid_id() {
            return this.grid_idSpecified;
        }
        private void Resetgrid_id() {
            this.grid_idSpecified = false;
        }
        /// <summary>
        /// Tag 1 is the field's identity on the wire, and renumbering it breaks data already
        /// encoded. An unsigned value is written as a plain varint, so 300 becomes the two bytes
        /// 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"grid_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id {
            get {
                // An absent field reads as 0 without being marked present, so callers must check
                // grid_idSpecified to tell 0 from unset.
                return this._grid_id ?? default(uint);
            }
            set {
                // Any assignment, including 0, marks the field present, so it will be serialized.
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
        /// Tag 2 is a 64-bit varint, so large values can take up to ten bytes.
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
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"create_time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time {
            get {
                return this._create_time ?? default(uint);
            }
            set {
                this._create_time = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rand_indexSpecified {
            get {
                return this._rand_index != null;
            }
            set {
                if ((value == (this._rand_index == null))) {
                    this._rand_index = value ? this.rand_index : ((uint?)(null));
                }
            }
        }
        private bool ShouldSerializerand_index() {
            return this.rand_indexSpecified;
        }
        private void Resetrand_index() {
            this.rand_indexSpecified = false;
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"rand_index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rand_index {
            get {
                return this._rand_index ?? default(uint);
            }
            set {
                this._rand_index = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_flagSpecified {
            get {
                return this._new_flag != null;
            }
            set {
                if ((value == (this._new_flag == null))) {
                    this._new_flag = value ? this.new_flag : ((bool?)(null));
                }
            }
        }
        private bool ShouldSerializenew_flag() {
            return this.new_flagSpecified;
        }
        private void Resetnew_flag() {
            this.new_flagSpecified = false;
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"new_flag", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool new_flag {
            get {
                return this._new_flag ?? default(bool);
            }
            set {
                this._new_flag = value;
            }
        }
        /// <summary>
        /// The extension store is reached only through the interface. Passing createIfMissing true
        /// lets the helper allocate the store into extensionObject by reference.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
