/*
 * Defines a protobuf-net message for one friend entry with eight optional fields, tagged 1 to 8.
 * Seven are scalars stored in nullable backing fields, with the usual pattern: value properties
 * fall back to 0 or false, Specified flags expose and change presence, and private ShouldSerialize
 * and Reset methods let the serializer skip and clear absent fields. The fourth field,
 * first_red_packet, is a nested RedPacketInfo message, and a null reference marks it as absent.
 * Fields with tags not declared here are kept in the extension object across a round trip.
 */
namespace proto {
    
    
    /// <summary>
    ///好友信息
    ///</summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
    public class FriendInfo : global::ProtoBuf.IExtensible {
        
      /// <summary>
      /// Every scalar backing field starts null, so a new FriendInfo serializes with none of its
      /// scalar fields present.
      /// </summary>
      private uint? _grid_id;
        private ulong? _guid;
        private bool? _online;
        /// <summary>
        /// This nested message has no Specified flag; its presence is simply whether the reference
        /// is non-null.
        /// </summary>
        private proto.RedPacketInfo _first_red_packet;
        private uint? _create_time;
        private bool? _new_flag;
        private bool? _ask_energy_flag;
        private uint? _friendness;
        /// <summary>
        /// This holds wire fields whose tags this contract lacks, allocated only when needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified {
            get {
                return this._grid_id != null;
            }
            set {
                // The assignment runs only when the flag would change. Setting true on an absent
                // field copies the getter's 0 into it, and setting false on a present field clears
                // it to null.
                if ((value == (this._grid_id == null))) {
                    this._grid_id = value ? this.grid_id : ((uint?)(null));
                }
            }
        }
        /// <summary>
        /// protobuf-net calls this by name; a false result means tag 1 is not written at all.
        /// </summary>
        private bool ShouldSerializegrid_id() {
            return this.grid_idSpecified;
        }
        private void Resetgrid_id() {
            this.grid_idSpecified = false;
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"grid_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id {
            get {
                // An absent id reads as 0, the same as a stored 0, so check grid_idSpecified when
                // the difference matters.
                return this._grid_id ?? default(uint);
            }
            set {
                // Assigning any value, even 0, makes the field present.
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
        /// Tag 2 is written as an unsigned varint; values at or above 2^63 use the full ten bytes.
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
        /// Tag 3 is a bool written as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"online", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool online {
            get {
                return this._online ?? default(bool);
            }
            set {
                this._online = value;
            }
        }
        
        /// <summary>
        /// Tag 4 is written as a length-prefixed nested message only when the reference is
        /// non-null. DefaultValue(null) marks null as the value to omit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"first_red_packet", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public proto.RedPacketInfo first_red_packet {
            get {
                // The getter returns the stored reference itself, so changes made through it alter
                // this FriendInfo's nested message.
                return this._first_red_packet;
            }
            set {
                this._first_red_packet = value;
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
        /// Tag 5 is an unsigned varint; its meaning as a time value is not enforced here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"create_time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"new_flag", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool new_flag {
            get {
                return this._new_flag ?? default(bool);
            }
            set {
                this._new_flag = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ask_energy_flagSpecified {
            get {
                return this._ask_energy_flag != null;
            }
            set {
                if ((value == (this._ask_energy_flag == null))) {
                    // For example, with ask_energy_flag unset, setting ask_energy_flagSpecified
                    // true stores false. The field is then serialized as an explicit false, not
                    // left out.
                    this._ask_energy_flag = value ? this.ask_energy_flag : ((bool?)(null));
                }
            }
        }
        private bool ShouldSerializeask_energy_flag() {
            return this.ask_energy_flagSpecified;
        }
        private void Resetask_energy_flag() {
            this.ask_energy_flagSpecified = false;
        }
        /// <summary>
        /// Tag 7 is encoded like the other bools; an absent value reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"ask_energy_flag", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool ask_energy_flag {
            get {
                return this._ask_energy_flag ?? default(bool);
            }
            set {
                this._ask_energy_flag = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendnessSpecified {
            get {
                return this._friendness != null;
            }
            set {
                if ((value == (this._friendness == null))) {
                    // Turning presence on stores the current fallback of 0 as the friendness
                    // value.
                    this._friendness = value ? this.friendness : ((uint?)(null));
                }
            }
        }
        private bool ShouldSerializefriendness() {
            return this.friendnessSpecified;
        }
        private void Resetfriendness() {
            this.friendnessSpecified = false;
        }
        /// <summary>
        /// Tag 8 is the last declared field; any higher tag read from the wire goes to the
        /// extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"friendness", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint friendness {
            get {
                return this._friendness ?? default(uint);
            }
            set {
                this._friendness = value;
            }
        }
        /// <summary>
        /// The extension store is reached only through the interface, and the helper assigns a
        /// newly created store back through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
