/*
 * Converts a run of protocol-buffer message types to and from the wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each Write method
 * first rejects any runtime type other than the exact message type. It then emits each field whose
 * Specified flag is set, or whose reference is non-null, with its field number and wire type, and
 * finally appends any stored unknown fields. Each Read method loops over field headers until the
 * reader reports none left, creating the message on the first field if none was passed in. It
 * merges recognized fields into that message and routes every other field to its extension data.
 * Nested messages go through the matching Read or Write overload between StartSubItem and
 * EndSubItem, so the length-prefix bookkeeping stays paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Merges fields into value, or into a new instance when value is null, and returns the
		/// result; passing an existing object overlays the incoming fields onto it.
		/// </summary>
		private static proto.MSG_CS_TransportInvite Read(proto.MSG_CS_TransportInvite value, ProtoReader reader)
		{
			int num;
			// ReadFieldHeader yields the next field number and returns zero at the end of the
			// message or the current sub-item, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
				// The instance is created lazily on the first field, and NoteObject registers it
				// with the reader before any field data is stored in it.
				if (value == null)
				{
				proto.MSG_CS_TransportInvite obj = new proto.MSG_CS_TransportInvite();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
				}
					// The Specified flag is set along with the value, so a later Write re-emits
					// field 1 even when the guid read was zero.
					value.invitee_guid = reader.ReadUInt64();
					value.invitee_guidSpecified = true;
				}
				else
				{
				if (value == null)
				{
				proto.MSG_CS_TransportInvite obj2 = new proto.MSG_CS_TransportInvite();
				ProtoReader.NoteObject(obj2, reader);
				value = obj2;
				}
				// Any unrecognized field number is kept in the object's extension store instead of
				// being dropped, so AppendExtensionData in Write can send it back out unchanged.
				reader.AppendExtensionData((IExtensible)value);
				}
			}
			// An empty message has no field headers at all; this step still returns a fresh
			// registered instance, so the method never returns null.
			if (value == null)
			{
				proto.MSG_CS_TransportInvite obj3 = new proto.MSG_CS_TransportInvite();
				ProtoReader.NoteObject(obj3, reader);
				value = obj3;
			}
			return value;
		}
	/// <summary>
	/// The type has no known fields, so only the extension data collected by Read is written; an
	/// object with none produces zero bytes.
	/// </summary>
	private static void Write(proto.MSG_CS_TransportInviteList value, ProtoWriter writer)
	{
		// Only the exact type is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
		// raise instead of being written as its base.
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportInviteList))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportInviteList), ((object)value).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// No field number is recognized here, so every field encountered goes to extension data and
	/// the loop serves only to keep them.
	/// </summary>
	private static proto.MSG_CS_TransportInviteList Read(proto.MSG_CS_TransportInviteList value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				proto.MSG_CS_TransportInviteList obj = new proto.MSG_CS_TransportInviteList();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
			}
			reader.AppendExtensionData((IExtensible)value);
		}
		if (value == null)
		{
			proto.MSG_CS_TransportInviteList obj2 = new proto.MSG_CS_TransportInviteList();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_TransportLog value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportLog))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportLog), ((object)value).GetType());
		}
		// Field 1 is written only when idSpecified is set, with header byte 0x08, that is (1 << 3)
		// | 0 for varint. A negative id takes ten bytes, as the protobuf format requires for
		// int32.
		if (value.idSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_TransportLog Read(proto.MSG_CS_TransportLog value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportLog obj = new proto.MSG_CS_TransportLog();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				// If field 1 appears twice, the later value overwrites the earlier, so the last
				// occurrence wins.
				value.id = reader.ReadInt32();
				value.idSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_TransportLog obj2 = new proto.MSG_CS_TransportLog();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_TransportLog obj3 = new proto.MSG_CS_TransportLog();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Like the list message above, only extension data is written, since no fields are known.
	/// </summary>
	private static void Write(proto.MSG_CS_TransportOpen value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportOpen))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportOpen), ((object)value).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_TransportOpen Read(proto.MSG_CS_TransportOpen value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				proto.MSG_CS_TransportOpen obj = new proto.MSG_CS_TransportOpen();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
			}
			reader.AppendExtensionData((IExtensible)value);
		}
		if (value == null)
		{
			proto.MSG_CS_TransportOpen obj2 = new proto.MSG_CS_TransportOpen();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_TransportOpenRob value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportOpenRob))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportOpenRob), ((object)value).GetType());
		}
		// Fields go out in ascending field-number order. Field 2 has header byte 0x10, and the
		// boolean follows as a single varint byte, 0 or 1.
		if (value.goods_levelSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.goods_level, writer);
		}
		if (value.is_refreshSpecified)
		{
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteBoolean(value.is_refresh, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_TransportOpenRob Read(proto.MSG_CS_TransportOpenRob value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Fields may arrive in any order; each branch creates the instance if needed, so
			// whichever field comes first starts the object.
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportOpenRob obj = new proto.MSG_CS_TransportOpenRob();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				value.goods_level = reader.ReadInt32();
				value.goods_levelSpecified = true;
			}
			else if (num == 2)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportOpenRob obj2 = new proto.MSG_CS_TransportOpenRob();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
				// ReadBoolean treats any non-zero varint as true.
				value.is_refresh = reader.ReadBoolean();
				value.is_refreshSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_TransportOpenRob obj3 = new proto.MSG_CS_TransportOpenRob();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_TransportOpenRob obj4 = new proto.MSG_CS_TransportOpenRob();
			ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_TransportRob value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportRob))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportRob), ((object)value).GetType());
		}
		// Field 1 as varint; an unset indexSpecified omits it entirely, so the reader sees neither
		// value nor flag.
		if (value.indexSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.index, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_TransportRob Read(proto.MSG_CS_TransportRob value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportRob obj = new proto.MSG_CS_TransportRob();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				value.index = reader.ReadInt32();
				value.indexSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_TransportRob obj2 = new proto.MSG_CS_TransportRob();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_TransportRob obj3 = new proto.MSG_CS_TransportRob();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Writes two scalar fields and one nested message, each guarded separately, so any subset of
	/// the three may appear.
	/// </summary>
	private static void Write(proto.MSG_CS_TransportStart value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_TransportStart))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportStart), ((object)value).GetType());
		}
		if (value.idSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.id, writer);
		}
		// The nested lineup has no Specified flag; a null reference is the only way to omit field
		// 2.
		proto.LineUpInfo lineUpInfo = value.lineup_info;
		if (lineUpInfo != null)
		{
		// Field 2 uses the length-delimited wire type, header byte 0x12. StartSubItem reserves the
		// length prefix, the nested Write fills the body, and EndSubItem fixes the length, so the
		// three calls must stay together in this order.
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem((object)lineUpInfo, writer);
		Write(lineUpInfo, writer);
		ProtoWriter.EndSubItem(token, writer);
		}
		if (value.invitee_guidSpecified)
		{
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteUInt64(value.invitee_guid, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_TransportStart Read(proto.MSG_CS_TransportStart value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportStart obj = new proto.MSG_CS_TransportStart();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				value.id = reader.ReadInt32();
				value.idSpecified = true;
			}
			else if (num == 2)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportStart obj2 = new proto.MSG_CS_TransportStart();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
				// The current lineup is passed to the nested Read, so a second field 2 in the same
				// message merges into the first instead of replacing it.
				proto.LineUpInfo lineUpInfo = value.lineup_info;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				proto.LineUpInfo lineUpInfo2 = Read(lineUpInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				proto.LineUpInfo lineUpInfo3 = lineUpInfo2;
				// A null result from the nested Read leaves the existing lineup in place.
				if (lineUpInfo3 != null)
				{
					value.lineup_info = lineUpInfo3;
				}
			}
			else if (num == 3)
			{
			if (value == null)
			{
			proto.MSG_CS_TransportStart obj3 = new proto.MSG_CS_TransportStart();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
			}
				// Field 3 carries a 64-bit unsigned guid, read back with ReadUInt64 to match
				// WriteUInt64 on the write side.
				value.invitee_guid = reader.ReadUInt64();
				value.invitee_guidSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_TransportStart obj4 = new proto.MSG_CS_TransportStart();
			ProtoReader.NoteObject(obj4, reader);
			value = obj4;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_TransportStart obj5 = new proto.MSG_CS_TransportStart();
			ProtoReader.NoteObject(obj5, reader);
			value = obj5;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_UpdateTransformCode value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_UpdateTransformCode))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UpdateTransformCode), ((object)value).GetType());
		}
		// A string is written only when its flag is set and it is non-null; udidSpecified true
		// with a null udid emits nothing for field 1.
		if (value.udidSpecified)
		{
		string text = value.udid;
		if (text != null)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		// WriteString writes the UTF-8 byte length as a varint and then the bytes, so "ab" after
		// header 0x0A becomes 0x02 0x61 0x62.
		ProtoWriter.WriteString(text, writer);
		}
		}
		if (value.codeSpecified)
		{
		string text2 = value.code;
		if (text2 != null)
		{
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		ProtoWriter.WriteString(text2, writer);
		}
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_UpdateTransformCode Read(proto.MSG_CS_UpdateTransformCode value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_UpdateTransformCode obj = new proto.MSG_CS_UpdateTransformCode();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				// udidSpecified is set below even if ReadString returns null; in that case udid
				// keeps its previous value.
				string text = reader.ReadString();
				if (text != null)
				{
					value.udid = text;
				}
				value.udidSpecified = true;
			}
			else if (num == 2)
			{
			if (value == null)
			{
			proto.MSG_CS_UpdateTransformCode obj2 = new proto.MSG_CS_UpdateTransformCode();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
				// Same rule for field 2: the flag is set regardless, and a null read leaves code
				// unchanged.
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					value.code = text2;
				}
				value.codeSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_UpdateTransformCode obj3 = new proto.MSG_CS_UpdateTransformCode();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_UpdateTransformCode obj4 = new proto.MSG_CS_UpdateTransformCode();
			ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// The nested player is written first as field 1, then the sequence as field 2, each only when
	/// present.
	/// </summary>
	private static void Write(proto.MSG_CS_UploadStatus value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_UploadStatus))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UploadStatus), ((object)value).GetType());
		}
		proto.BattlePlayer player = value.player;
		if (player != null)
		{
		// Header byte 0x0A, field 1 length-delimited; the nested player body is framed by the
		// StartSubItem and EndSubItem pair.
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem((object)player, writer);
		Write(player, writer);
		ProtoWriter.EndSubItem(token, writer);
		}
		if (value.sequenceSpecified)
		{
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.sequence, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_UploadStatus Read(proto.MSG_CS_UploadStatus value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_UploadStatus obj = new proto.MSG_CS_UploadStatus();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				proto.BattlePlayer battlePlayer = value.player;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing player is handed to the nested Read, so repeated field-1
				// occurrences merge into one player object.
				proto.BattlePlayer battlePlayer2 = Read(battlePlayer, reader);
				ProtoReader.EndSubItem(token, reader);
				proto.BattlePlayer battlePlayer3 = battlePlayer2;
				if (battlePlayer3 != null)
				{
					value.player = battlePlayer3;
				}
			}
			else if (num == 2)
			{
			if (value == null)
			{
			proto.MSG_CS_UploadStatus obj2 = new proto.MSG_CS_UploadStatus();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
				// A sequence of zero still counts as present because the flag is set here.
				value.sequence = reader.ReadInt32();
				value.sequenceSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_UploadStatus obj3 = new proto.MSG_CS_UploadStatus();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_UploadStatus obj4 = new proto.MSG_CS_UploadStatus();
			ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_UserGuideFinish value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_UserGuideFinish))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UserGuideFinish), ((object)value).GetType());
		}
		if (value.guide_idSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		// guide_id is unsigned, so WriteUInt32 never takes the ten-byte form a negative int32
		// does; 300 encodes as 0xAC 0x02 after the 0x08 header.
		ProtoWriter.WriteUInt32(value.guide_id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_UserGuideFinish Read(proto.MSG_CS_UserGuideFinish value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_UserGuideFinish obj = new proto.MSG_CS_UserGuideFinish();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				// ReadUInt32 mirrors the unsigned write above.
				value.guide_id = reader.ReadUInt32();
				value.guide_idSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_UserGuideFinish obj2 = new proto.MSG_CS_UserGuideFinish();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_UserGuideFinish obj3 = new proto.MSG_CS_UserGuideFinish();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Only the type check and extension data apply here, because the message has no known fields.
	/// </summary>
	private static void Write(proto.MSG_CS_VipGetDailyAward value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_VipGetDailyAward))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipGetDailyAward), ((object)value).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_VipGetDailyAward Read(proto.MSG_CS_VipGetDailyAward value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				proto.MSG_CS_VipGetDailyAward obj = new proto.MSG_CS_VipGetDailyAward();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
			}
			reader.AppendExtensionData((IExtensible)value);
		}
		if (value == null)
		{
			proto.MSG_CS_VipGetDailyAward obj2 = new proto.MSG_CS_VipGetDailyAward();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
		}
		return value;
	}

	/// <summary>
	/// Field 1 is written as a varint int32 when idSpecified is set.
	/// </summary>
	private static void Write(proto.MSG_CS_VipStoreBuy value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_VipStoreBuy))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipStoreBuy), ((object)value).GetType());
		}
		if (value.idSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_VipStoreBuy Read(proto.MSG_CS_VipStoreBuy value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_VipStoreBuy obj = new proto.MSG_CS_VipStoreBuy();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				value.id = reader.ReadInt32();
				value.idSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_VipStoreBuy obj2 = new proto.MSG_CS_VipStoreBuy();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_VipStoreBuy obj3 = new proto.MSG_CS_VipStoreBuy();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_VipTreasureBoxGetItem value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_VipTreasureBoxGetItem))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipTreasureBoxGetItem), ((object)value).GetType());
		}
		if (value.grid_idSpecified)
		{
		// Header 0x08 followed by the unsigned grid id as a varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(value.grid_id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_VipTreasureBoxGetItem Read(proto.MSG_CS_VipTreasureBoxGetItem value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
			if (value == null)
			{
			proto.MSG_CS_VipTreasureBoxGetItem obj = new proto.MSG_CS_VipTreasureBoxGetItem();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			}
				value.grid_id = reader.ReadUInt32();
				value.grid_idSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_VipTreasureBoxGetItem obj2 = new proto.MSG_CS_VipTreasureBoxGetItem();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_VipTreasureBoxGetItem obj3 = new proto.MSG_CS_VipTreasureBoxGetItem();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	private static void Write(proto.MSG_CS_VoteKick value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CS_VoteKick))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VoteKick), ((object)value).GetType());
		}
		// kick_guids is repeated and written unpacked: each element gets its own field-1 header,
		// so three ids yield three header-plus-varint pairs. A null or empty list writes nothing
		// for field 1.
		List<ulong> list = value.kick_guids;
		if (list != null)
		{
			// The enumerator is disposed in the finally block; changing the list while it is being
			// written makes MoveNext throw InvalidOperationException.
			List<ulong>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ulong num = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
					ProtoWriter.WriteUInt64(num, writer);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		if (value.battlefield_idSpecified)
		{
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.battlefield_id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static proto.MSG_CS_VoteKick Read(proto.MSG_CS_VoteKick value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
				proto.MSG_CS_VoteKick obj = new proto.MSG_CS_VoteKick();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
				}
				// New ids are appended to an existing list rather than replacing it, so elements
				// accumulate across repeated occurrences of field 1.
				List<ulong> list = value.kick_guids;
				if (list == null)
				{
					list = new List<ulong>();
				}
				// Field 1 can arrive in either form: a varint wire type means unpacked elements,
				// and the length-delimited wire type means a packed block of varints.
				if (reader.WireType != WireType.String)
				{
					// For unpacked data, TryReadFieldHeader consumes the next header only if it
					// has the same field number, so a run of consecutive elements is read in one
					// pass. A different field ends the run and goes back to the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadUInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// For packed data, values are read until the sub-item's length is used up; a
					// block of length 3 holding 0x01 0x02 0x03 yields 1, 2 and 3.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Varint, reader))
					{
						list.Add(reader.ReadUInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else if (num == 2)
			{
			if (value == null)
			{
			proto.MSG_CS_VoteKick obj2 = new proto.MSG_CS_VoteKick();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			}
				// battlefield_id is field 2 and is independent of the repeated field before it.
				value.battlefield_id = reader.ReadInt32();
				value.battlefield_idSpecified = true;
			}
			else
			{
			if (value == null)
			{
			proto.MSG_CS_VoteKick obj3 = new proto.MSG_CS_VoteKick();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
			}
			reader.AppendExtensionData((IExtensible)value);
			}
		}
		if (value == null)
		{
			proto.MSG_CS_VoteKick obj4 = new proto.MSG_CS_VoteKick();
			ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// Writes up to three fields in field-number order, each guarded by its own Specified flag,
	/// then any extension data.
	/// </summary>
	private static void Write(proto.MSG_CSC_BattleLoadingProgress value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(proto.MSG_CSC_BattleLoadingProgress))
		{
		ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_BattleLoadingProgress), ((object)value).GetType());
		}
		if (value.guidSpecified)
		{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt64(value.guid, writer);
		}
		if (value.progressSpecified)
		{
		// progress is a float written as Fixed32: header byte 0x15, which is (2 << 3) | 5, then
		// four little-endian bytes, so it always takes five bytes whatever its value.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(value.progress, writer);
		}
		if (value.battlefield_idSpecified)
		{
		// Field 3 has header byte 0x18 and is followed by the varint battlefield id.
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(value.battlefield_id, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}
  }
}
