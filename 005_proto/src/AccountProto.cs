/*
 * Declares the protobuf-net wire contracts for account results and interaction rooms. An enum maps
 * each account result code to a fixed wire number, and a second set of names reuses those numbers.
 * InteractRoomInfo carries an optional room id and a repeated list of players. It also keeps any
 * fields it does not recognise in an extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace proto
{
	[ProtoContract(Name=@"AccountReturnState")]
	public enum AccountReturnState
	{
		[ProtoEnum(Name=@"ACCOUNT_RET_ERROR", Value=-1)]
		ACCOUNT_RET_ERROR = -1,

		[ProtoEnum(Name=@"ACCOUNT_RET_SUCCESS", Value=0)]
		ACCOUNT_RET_SUCCESS = 0,

		[ProtoEnum(Name=@"ACCOUNT_RET_VERIFYCODEERROR", Value=1)]
		ACCOUNT_RET_VERIFYCODEERROR = 1,

		[ProtoEnum(Name=@"ACCOUNT_RET_PASSWORDERROR", Value=2)]
		ACCOUNT_RET_PASSWORDERROR = 2,

		[ProtoEnum(Name=@"ACCOUNT_RET_NOTMOBILE", Value=3)]
		ACCOUNT_RET_NOTMOBILE = 3,

		[ProtoEnum(Name=@"ACCOUNT_RET_SENDCODEERROR", Value=4)]
		ACCOUNT_RET_SENDCODEERROR = 4,

		[ProtoEnum(Name=@"ACCOUNT_RET_VERIFYCODETIMEOUT", Value=5)]
		ACCOUNT_RET_VERIFYCODETIMEOUT = 5,

		[ProtoEnum(Name=@"ACCOUNT_RET_ACCOUNTNOTEXIST", Value=6)]
		ACCOUNT_RET_ACCOUNTNOTEXIST = 6,

		[ProtoEnum(Name=@"ACCOUNT_RET_ACCOUNTEXIST", Value=7)]
		ACCOUNT_RET_ACCOUNTEXIST = 7,

		[ProtoEnum(Name=@"ACCOUNT_RET_BINDALREADY", Value=8)]
		ACCOUNT_RET_BINDALREADY = 8,

		[ProtoEnum(Name=@"ACCOUNT_RET_GUESTBIND", Value=9)]
		ACCOUNT_RET_GUESTBIND = 9,

		[ProtoEnum(Name=@"ACCOUNT_RET_INVALIDACCOUNT", Value=10)]
		ACCOUNT_RET_INVALIDACCOUNT = 10,

		[ProtoEnum(Name=@"ACCOUNT_RET_GUESTCHANGEPASSWORD", Value=11)]
		ACCOUNT_RET_GUESTCHANGEPASSWORD = 11,
		// The names the serializers (006) use: a name is set to the member above with its wire number, or takes a number of its own
		kAccountReturnInvalid = ACCOUNT_RET_SUCCESS,
		/// <summary>
		/// Each alias takes the numeric value of the member it is set to, so kAccountReturnSuc is 1
		/// and kAccountReturnNull is -1; a decoded value compares equal to both names.
		/// </summary>
		kAccountReturnSuc = ACCOUNT_RET_VERIFYCODEERROR,
		kAccountReturnErrorParam = ACCOUNT_RET_PASSWORDERROR,
		kAccountReturnSignError = ACCOUNT_RET_NOTMOBILE,
		kAccountReturnBusy = ACCOUNT_RET_SENDCODEERROR,
		kAccountReturnErrorAppid = ACCOUNT_RET_VERIFYCODETIMEOUT,
		kAccountReturnAlreadyBindOtherAccount = ACCOUNT_RET_ACCOUNTNOTEXIST,
		kAccountReturnThirdPartySignError = ACCOUNT_RET_ACCOUNTEXIST,
		kAccountReturnCreateMainPlayerDataError = ACCOUNT_RET_BINDALREADY,
		kAccountReturnLoadMainPlayerDataError = ACCOUNT_RET_GUESTBIND,
		kAccountReturnAccountBindOnOtherAccount = ACCOUNT_RET_INVALIDACCOUNT,
		kAccountReturnConnectLoginServerError = ACCOUNT_RET_GUESTCHANGEPASSWORD,
		kAccountReturnNull = ACCOUNT_RET_ERROR
	}

	[Serializable, ProtoContract(Name=@"InteractRoomInfo")]
	public class InteractRoomInfo : IExtensible
	{
		private int? _room_id;
		[ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
		public int room_id
		{
			// An unset id reads as 0, so room_idSpecified is what tells an absent id from a real
			// 0.
			get { return _room_id ?? default(int); }
			set { _room_id = value; }
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool room_idSpecified
		{
			get { return _room_id != null; }
			// The value only changes when it flips the current state: true on an empty field
			// stores 0, and false clears a stored id.
			set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (int?)null; }
		}
		/// <summary>
		/// protobuf-net calls these by name pattern, skipping room_id on write when it is unset.
		/// </summary>
		private bool ShouldSerializeroom_id() { return room_idSpecified; }
		private void Resetroom_id() { room_idSpecified = false; }

		/// <summary>
		/// The list is readonly with no setter, so it is never null and deserialization appends
		/// into it.
		/// </summary>
		private readonly List<proto.InteractPlayer> _players = new List<proto.InteractPlayer>();
		[ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
		public List<proto.InteractPlayer> players
		{
			get { return _players; }
		}
		/// <summary>
		/// Unknown fields are stored here and created lazily only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
