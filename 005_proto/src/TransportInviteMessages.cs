/*
 * Defines protobuf-net message contracts for a transport exchange: an invite-list request and
 * reply, a start notification, and an invite with its reply. Each class maps properties onto
 * numbered protobuf fields, so the ProtoMember numbers, not the property names, fix the wire
 * format. Optional scalars are held in nullable backing fields, and a null field counts as absent.
 * The paired Specified property, plus ShouldSerialize and Reset methods that protobuf-net finds by
 * naming convention, decide whether such a field is written. Every class keeps an extension object
 * so that fields this code does not know about survive a read and a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace proto
{
	/// <summary>
	/// Has no fields of its own, so an instance serializes to an empty body unless its extension
	/// object holds unknown fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportInviteList")]
	public class MSG_CS_TransportInviteList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true, and stays
		/// null for messages with no unknown fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportInviteList")]
	public class MSG_SC_TransportInviteList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly and created with the object, so the list is never null; deserialization fills
		/// it through the getter instead of assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _invitee_list = new global::System.Collections.Generic.List<ulong>();
		/// <summary>
		/// Each id is written under field number 2 as a varint, and an empty list writes nothing
		/// for this field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"invitee_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<ulong> invitee_list
		{
			get { return _invitee_list; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

//------------------------------------------------------------------------------------------------
namespace proto
{
// 消息定义
    [Serializable, ProtoContract(Name=@"MSG_SC_TransportStart")]
    public class MSG_SC_TransportStart : IExtensible
    {
        private TransportCarryInfo _ship_info;
        private int? _goods_id;
        private int? _random_award_id;
        private IExtension extensionObject;

        /// <summary>
        /// A null ship_info is left out of the output, and DefaultValue(null) tells the serializer
        /// that null is the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ship_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TransportCarryInfo ship_info
        {
            get { return _ship_info; }
            set { _ship_info = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_id
        {
            // Reading an unset field yields 0, so callers who need to tell 0 from absent must
            // check goods_idSpecified.
            get { return _goods_id ?? default(int); }
            // Any assignment, including 0, marks the field as present, so it will be written.
            set { _goods_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_idSpecified
        {
            get { return _goods_id != null; }
            set
            {
                // Acts only when the requested state differs from the current one. With _goods_id
                // null, setting true stores the getter's value 0. With _goods_id 5, setting true
                // changes nothing and setting false clears it to null.
                if (value == (_goods_id == null))
                    _goods_id = value ? this.goods_id : (int?) null;
            }
        }

        /// <summary>
        /// protobuf-net calls this before writing field 2, so a null backing field is skipped on
        /// the wire.
        /// </summary>
        private bool ShouldSerializegoods_id()
        {
            return goods_idSpecified;
        }

        /// <summary>
        /// Clearing through the Specified setter returns the field to absent rather than to 0.
        /// </summary>
        private void Resetgoods_id()
        {
            goods_idSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_award_id
        {
            // Same rule as goods_id: 0 when absent, and any assignment marks it present.
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            set
            {
                // Same toggle rule as goods_idSpecified: setting true on an absent field stores 0.
                if (value == (_random_award_id == null))
                    _random_award_id = value ? this.random_award_id : (int?) null;
            }
        }

        private bool ShouldSerializerandom_award_id()
        {
            return random_award_idSpecified;
        }

        private void Resetrandom_award_id()
        {
            random_award_idSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Hands the shared extension slot to protobuf-net, which stores unrecognized fields
            // there.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

// invite
    [Serializable, ProtoContract(Name=@"MSG_CS_TransportInvite")]
    public class MSG_CS_TransportInvite : IExtensible
    {
        private ulong? _invitee_guid;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong invitee_guid
        {
            // Returns 0 when unset, so check invitee_guidSpecified to know whether an id was sent.
            get { return _invitee_guid ?? default(ulong); }
            set { _invitee_guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invitee_guidSpecified
        {
            get { return _invitee_guid != null; }
            set
            {
                if (value == (_invitee_guid == null))
                    _invitee_guid = value ? this.invitee_guid : (ulong?) null;
            }
        }

        private bool ShouldSerializeinvitee_guid()
        {
            return invitee_guidSpecified;
        }

        private void Resetinvitee_guid()
        {
            invitee_guidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportInvite")]
	public class MSG_SC_TransportInvite : global::ProtoBuf.IExtensible
	{
		private ulong? _invitee_guid;
		/// <summary>
		/// Nullable so that a reply without hp_add differs from one carrying 0.
		/// </summary>
		private int? _hp_add;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong invitee_guid
		{
			get { return _invitee_guid ?? default(ulong); }
			set { _invitee_guid = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool invitee_guidSpecified
		{
			get { return _invitee_guid != null; }
			set
			{
				if (value == (_invitee_guid == null))
					_invitee_guid = value ? this.invitee_guid : (ulong?)null;
			}
		}
		/// <summary>
		/// invitee_guid is written only while its backing field is non-null.
		/// </summary>
		private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
		private void Resetinvitee_guid() { invitee_guidSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp_add
		{
			get { return _hp_add ?? default(int); }
			set { _hp_add = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hp_addSpecified
		{
			get { return _hp_add != null; }
			set
			{
				if (value == (_hp_add == null))
					_hp_add = value ? this.hp_add : (int?)null;
			}
		}
		/// <summary>
		/// Skips field 2 while _hp_add is null, and Resethp_add clears it back to absent.
		/// </summary>
		private bool ShouldSerializehp_add() { return hp_addSpecified; }
		private void Resethp_add() { hp_addSpecified = false; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
