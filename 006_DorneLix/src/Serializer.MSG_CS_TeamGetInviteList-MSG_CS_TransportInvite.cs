/*
 * Encodes and decodes a group of client-to-server request messages in protocol buffer format
 * through protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read overload per
 * message type and nested messages handed to the matching overloads elsewhere in the partial
 * class. Each Write rejects subclasses, emits only fields whose Specified flag is set, and
 * finishes by replaying any extension data. Each Read walks field headers until the reader reports
 * the end of the current message, and creates the instance lazily when the caller passed null.
 * Unrecognised fields are kept as extension data so a later Write can emit them again. Reads can
 * therefore merge into an existing object, and they return a fresh empty object when the input
 * holds no fields.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Decodes two optional flags, field 1 into real_time and field 2 into refresh, merging
		/// into the given instance or a new one; a caller passing an existing object keeps any
		/// values the stream does not overwrite.
		/// </summary>
		private static proto.MSG_CS_TeamGetInviteList Read(proto.MSG_CS_TeamGetInviteList instance, ProtoReader source)
        {
            int num;
			// ReadFieldHeader yields the next field number, or zero once the stream or the
			// enclosing sub-item is exhausted, which ends the loop; the reader is then positioned
			// on that field's payload for the read that follows.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The outer switch has only a default arm, so every field falls into the inner
				// switch; known numbers end with continue, which resumes the while loop directly,
				// and only unmatched numbers reach the extension-data code below it.
				switch (num)
				{
				default:
				{
					bool value;
					switch (num)
					{
					case 1:
					{
						// The instance is built only when the first field arrives, and it is
						// passed to NoteObject before any value is stored so the reader's
						// reference tracking knows about the object being filled.
						if (instance == null)
						{
							proto.MSG_CS_TeamGetInviteList instance2 = new proto.MSG_CS_TeamGetInviteList();
							ProtoReader.NoteObject(instance2, source);
							instance = instance2;
						}
						// Setting the Specified flag alongside the value is what makes the
						// matching writer emit the field again; a false read from the wire still
						// counts as present.
						value = source.ReadBoolean();
						instance.real_time = value;
						instance.real_timeSpecified = true;
						continue;
					}
					case 2:
					{
						if (instance == null)
						{
							proto.MSG_CS_TeamGetInviteList instance3 = new proto.MSG_CS_TeamGetInviteList();
							ProtoReader.NoteObject(instance3, source);
							instance = instance3;
						}
						value = source.ReadBoolean();
						instance.refresh = value;
						instance.refreshSpecified = true;
						continue;
					}
					}
					// Any field number other than 1 or 2 lands here: its raw payload is copied
					// into the instance's extension data rather than skipped, so it survives a
					// decode and re-encode round trip. The break leaves the outer switch and the
					// loop reads the next header.
					if (instance == null)
					{
						proto.MSG_CS_TeamGetInviteList instance4 = new proto.MSG_CS_TeamGetInviteList();
						ProtoReader.NoteObject(instance4, source);
						instance = instance4;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// An empty message still yields a new registered object, so callers never receive null
			// from this method.
			if (instance == null)
			{
				proto.MSG_CS_TeamGetInviteList instance5 = new proto.MSG_CS_TeamGetInviteList();
				ProtoReader.NoteObject(instance5, source);
				instance = instance5;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the single optional chat type as field 1 using an explicit table from enum
		/// member to wire number, so the numbers sent are fixed by this switch rather than by the
		/// enum's underlying values.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamInviteAll instance, ProtoWriter dest)
        {
			// Only the exact type is accepted; a derived instance is rejected through
			// ThrowUnexpectedSubtype because this overload writes only the base layout.
			if (instance.GetType() != typeof(proto.MSG_CS_TeamInviteAll))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamInviteAll), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				proto.ChatType chatType = instance.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Worked example: CHAT_TYPE_GUILD becomes field 1 varint with value 3, that is
				// header byte 0x08 ((1 << 3) | 0) followed by 0x03. CHAT_TYPE_WORLD maps to 1 and
				// CHAT_TYPE_WORLD_SPECIAL to 0, so a wire number is not the member's position in
				// this list.
				switch (chatType)
				{
				case proto.ChatType.CHAT_TYPE_WORLD:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.ChatType.CHAT_TYPE_WORLD_SPECIAL:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.ChatType.CHAT_TYPE_RACE:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.ChatType.CHAT_TYPE_GUILD:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case proto.ChatType.CHAT_TYPE_TEAM:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case proto.ChatType.CHAT_TYPE_WHISPER:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case proto.ChatType.CHAT_TYPE_SERVER_ERROR:
					// A negative Int32 is sign-extended to 64 bits in the varint encoding, so -1
					// occupies ten bytes on the wire after the header.
					ProtoWriter.WriteInt32(-1, dest);
					break;
				default:
					// An enum value missing from the table is reported through ThrowEnumException
					// instead of being written as a raw number.
					ProtoWriter.ThrowEnumException(dest, chatType);
					break;
				}
			}
			// Fields captured as extension data during an earlier Read are written back after the
			// known fields.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes field 1 through the inverse of the writer's table, so a received 0 yields
		/// CHAT_TYPE_WORLD_SPECIAL and 1 yields CHAT_TYPE_WORLD; any other field number goes to
		/// extension data.
		/// </summary>
		private static proto.MSG_CS_TeamInviteAll Read(proto.MSG_CS_TeamInviteAll instance, ProtoReader source)
        {
            // Declared outside the loop and reassigned on each occurrence of field 1; if the field
            // repeats, the last value read is the one stored.
            proto.ChatType chatType = default(proto.ChatType);
            int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteAll instance2 = new proto.MSG_CS_TeamInviteAll();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteAll instance3 = new proto.MSG_CS_TeamInviteAll();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					int value = source.ReadInt32();
					// Numbers outside the table go to ThrowEnumException with the enum type and
					// the raw value, so an unknown chat type from the peer is not stored as an
					// arbitrary enum value.
					switch (value)
					{
					case 1:
						chatType = proto.ChatType.CHAT_TYPE_WORLD;
						break;
					case 0:
						chatType = proto.ChatType.CHAT_TYPE_WORLD_SPECIAL;
						break;
					case 2:
						chatType = proto.ChatType.CHAT_TYPE_RACE;
						break;
					case 3:
						chatType = proto.ChatType.CHAT_TYPE_GUILD;
						break;
					case 4:
						chatType = proto.ChatType.CHAT_TYPE_TEAM;
						break;
					case 5:
						chatType = proto.ChatType.CHAT_TYPE_WHISPER;
						break;
					case -1:
						chatType = proto.ChatType.CHAT_TYPE_SERVER_ERROR;
						break;
					default:
						source.ThrowEnumException(typeof(proto.ChatType), value);
						break;
					}
					// The mapped value and its flag are stored together only after the switch has
					// resolved the number.
					instance.type = chatType;
					instance.typeSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamInviteAll instance4 = new proto.MSG_CS_TeamInviteAll();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes an optional nested user record as field 1 and an optional member position as
		/// field 2; the nested record is gated by a null check since it has no Specified flag,
		/// while member_pos uses its flag.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamInviteOffline instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamInviteOffline))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamInviteOffline), instance.GetType());
			}
			proto.BasicUserInfo offline_info = instance.offline_info;
			if (offline_info != null)
			{
				// A nested message is length-delimited, giving header byte 0x0A for field 1;
				// StartSubItem reserves the length prefix that EndSubItem fills in once the inner
				// Write has produced its bytes, so the token must be closed on the same writer.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(offline_info, dest);
				Write(offline_info, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.member_posSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(instance.member_pos, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Case order in the switch does not matter; field 1 is a nested record, field 2 an Int32,
		/// and anything else is kept as extension data.
		/// </summary>
		private static proto.MSG_CS_TeamInviteOffline Read(proto.MSG_CS_TeamInviteOffline instance, ProtoReader source)
        {
            int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteOffline instance2 = new proto.MSG_CS_TeamInviteOffline();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteOffline instance3 = new proto.MSG_CS_TeamInviteOffline();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					// The current offline_info, possibly null, is passed to the nested Read so a
					// repeated field 1 merges into the existing record instead of replacing it;
					// StartSubItem limits that read to the length-delimited payload.
					proto.BasicUserInfo offline_info = instance.offline_info;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.BasicUserInfo basicUserInfo = Read(offline_info, source);
					ProtoReader.EndSubItem(token, source);
					// The field is overwritten only when the nested Read returned an object,
					// leaving any existing value in place otherwise.
					if (basicUserInfo != null)
					{
						instance.offline_info = basicUserInfo;
					}
					break;
				case 2:
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteOffline instance4 = new proto.MSG_CS_TeamInviteOffline();
						ProtoReader.NoteObject(instance4, source);
						instance = instance4;
					}
					// The position is stored exactly as read, negative values included; no range
					// check is done here.
					instance.member_pos= source.ReadInt32();
					instance.member_posSpecified = true;
					break;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamInviteOffline instance5 = new proto.MSG_CS_TeamInviteOffline();
				ProtoReader.NoteObject(instance5, source);
				instance = instance5;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional 64-bit guid as an unsigned varint in field 1; values at or above
		/// 2^63 still encode, taking up to ten bytes.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamInviteRealTime instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamInviteRealTime))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamInviteRealTime), instance.GetType());
			}
			if (instance.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		private static proto.MSG_CS_TeamInviteRealTime Read(proto.MSG_CS_TeamInviteRealTime instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteRealTime instance2 = new proto.MSG_CS_TeamInviteRealTime();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamInviteRealTime instance3 = new proto.MSG_CS_TeamInviteRealTime();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					// Each occurrence of field 1 overwrites guid, so the last one in the stream
					// wins.
					instance.guid = source.ReadUInt64();
					instance.guidSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamInviteRealTime instance4 = new proto.MSG_CS_TeamInviteRealTime();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Example: member_pos 3 with its flag set encodes as 0x08 0x03; with the flag cleared the
		/// field is omitted entirely, whatever member_pos holds.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamKickMember instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamKickMember))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamKickMember), instance.GetType());
			}
			if (instance.member_posSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(instance.member_pos, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Mirror of the writer: field 1 sets member_pos and marks it specified, so a decoded
		/// message re-encodes with the same field.
		/// </summary>
		private static proto.MSG_CS_TeamKickMember Read(proto.MSG_CS_TeamKickMember instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamKickMember instance2 = new proto.MSG_CS_TeamKickMember();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamKickMember instance3 = new proto.MSG_CS_TeamKickMember();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.member_pos = source.ReadInt32();
					instance.member_posSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamKickMember instance4 = new proto.MSG_CS_TeamKickMember();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional nested custom settings as field 1 only when the reference is
		/// non-null; the inner layout comes from the TeamCustomInfo overload.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamList instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamList), instance.GetType());
			}
			proto.TeamCustomInfo custom = instance.custom;
			if (custom != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(custom, dest);
				Write(custom, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		private static proto.MSG_CS_TeamList Read(proto.MSG_CS_TeamList instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamList instance2 = new proto.MSG_CS_TeamList();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamList instance3 = new proto.MSG_CS_TeamList();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					// Existing custom settings are handed to the nested Read for merging, and the
					// result replaces the field only when non-null.
					proto.TeamCustomInfo custom = instance.custom;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.TeamCustomInfo teamCustomInfo = Read(custom, source);
					ProtoReader.EndSubItem(token, source);
					proto.TeamCustomInfo teamCustomInfo2 = teamCustomInfo;
					if (teamCustomInfo2 != null)
					{
						instance.custom = teamCustomInfo2;
					}
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamList instance4 = new proto.MSG_CS_TeamList();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Single optional boolean in field 1; WriteBoolean emits a one-byte varint, so ready set
		/// to true encodes as 0x08 0x01.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamMemberReady instance, ProtoWriter dest)
        {
			if (instance.GetType() != typeof(proto.MSG_CS_TeamMemberReady))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamMemberReady), instance.GetType());
			}
			if (instance.readySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(instance.ready, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes field 1 into ready and sets readySpecified; other fields are kept as extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_TeamMemberReady Read(proto.MSG_CS_TeamMemberReady instance, ProtoReader source)
        {
            int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamMemberReady instance2 = new proto.MSG_CS_TeamMemberReady();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamMemberReady instance3 = new proto.MSG_CS_TeamMemberReady();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.ready = source.ReadBoolean();
					instance.readySpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamMemberReady instance4 = new proto.MSG_CS_TeamMemberReady();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional recreate flag as field 1; when recreateSpecified is false only
		/// extension data is written, giving an empty body if there is none.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamQuit instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamQuit))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamQuit), instance.GetType());
			}
			if (instance.recreateSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(instance.recreate, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Same single-boolean pattern as the other readers: field 1 sets recreate and its flag,
		/// and unknown fields go to extension data.
		/// </summary>
		private static proto.MSG_CS_TeamQuit Read(proto.MSG_CS_TeamQuit instance, ProtoReader source)
        {
            int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamQuit instance2 = new proto.MSG_CS_TeamQuit();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamQuit instance3 = new proto.MSG_CS_TeamQuit();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.recreate = source.ReadBoolean();
					instance.recreateSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamQuit instance4 = new proto.MSG_CS_TeamQuit();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional auto_start flag as field 1 only when auto_startSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamSetParam instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamSetParam))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamSetParam), instance.GetType());
			}
			if (instance.auto_startSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(instance.auto_start, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes field 1 into auto_start; a message without it leaves auto_startSpecified as it
		/// was on the instance passed in.
		/// </summary>
		private static proto.MSG_CS_TeamSetParam Read(proto.MSG_CS_TeamSetParam instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamSetParam instance2 = new proto.MSG_CS_TeamSetParam();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamSetParam instance3 = new proto.MSG_CS_TeamSetParam();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.auto_start = source.ReadBoolean();
					instance.auto_startSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamSetParam instance4 = new proto.MSG_CS_TeamSetParam();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// The message declares no fields, so only the exact-type check and any stored extension
		/// data are written; with no extension data the encoded body is empty.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamStartBattle instance, ProtoWriter dest)
        {
			if (instance.GetType() != typeof(proto.MSG_CS_TeamStartBattle))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamStartBattle), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Every field in the stream is unknown to this type, so each one is appended to extension
		/// data, which lets the message round-trip whatever the peer sent.
		/// </summary>
		private static proto.MSG_CS_TeamStartBattle Read(proto.MSG_CS_TeamStartBattle instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					proto.MSG_CS_TeamStartBattle instance2 = new proto.MSG_CS_TeamStartBattle();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamStartBattle instance3 = new proto.MSG_CS_TeamStartBattle();
				ProtoReader.NoteObject(instance3, source);
				instance = instance3;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional confirm flag as field 1 only when confirmSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamStartConfirm instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TeamStartConfirm))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamStartConfirm), instance.GetType());
			}
			if (instance.confirmSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(instance.confirm, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes field 1 into confirm and marks it specified; repeated occurrences overwrite,
		/// keeping the last.
		/// </summary>
		private static proto.MSG_CS_TeamStartConfirm Read(proto.MSG_CS_TeamStartConfirm instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamStartConfirm instance2 = new proto.MSG_CS_TeamStartConfirm();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TeamStartConfirm instance3 = new proto.MSG_CS_TeamStartConfirm();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.confirm = source.ReadBoolean();
					instance.confirmSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TeamStartConfirm instance4 = new proto.MSG_CS_TeamStartConfirm();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes three optional strings as length-delimited fields 1 to 3; for example a code of
		/// "AB" in field 3 becomes header 0x1A ((3 &lt;&lt; 3) | 2), length 0x02, then the two
		/// UTF-8 bytes.
		/// </summary>
		private static void Write(proto.MSG_CS_TransformAccount instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TransformAccount))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransformAccount), instance.GetType());
			}
			// A string is written only when its Specified flag is set and the reference is
			// non-null, so a flagged but null value is skipped rather than emitted as empty.
			if (instance.old_udidSpecified)
			{
				string old_udid = instance.old_udid;
				if (old_udid != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(old_udid, dest);
				}
			}
			if (instance.new_udidSpecified)
			{
				string new_udid = instance.new_udid;
				if (new_udid != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(new_udid, dest);
				}
			}
			if (instance.codeSpecified)
			{
				string code = instance.code;
				if (code != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(code, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes fields 1 to 3 as strings through the same nested-switch shape as the invite-list
		/// reader; continue returns to the loop for known fields and unmatched numbers fall through
		/// to extension data.
		/// </summary>
		private static proto.MSG_CS_TransformAccount Read(proto.MSG_CS_TransformAccount instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
				{
					string value;
					switch (num)
					{
					case 1:
					{
						if (instance == null)
						{
							proto.MSG_CS_TransformAccount instance2 = new proto.MSG_CS_TransformAccount();
							ProtoReader.NoteObject(instance2, source);
							instance = instance2;
						}
						value = source.ReadString();
						// A null read leaves the previously held string in place, while the
						// Specified flag below is set either way.
						if (value != null)
						{
							instance.old_udid = value;
						}
						instance.old_udidSpecified = true;
						continue;
					}
					case 2:
					{
						if (instance == null)
						{
							proto.MSG_CS_TransformAccount instance3 = new proto.MSG_CS_TransformAccount();
							ProtoReader.NoteObject(instance3, source);
							instance = instance3;
						}
						value = source.ReadString();
						if (value != null)
						{
							instance.new_udid = value;
						}
						instance.new_udidSpecified = true;
						continue;
					}
					case 3:
					{
						if (instance == null)
						{
							proto.MSG_CS_TransformAccount instance4 = new proto.MSG_CS_TransformAccount();
							ProtoReader.NoteObject(instance4, source);
							instance = instance4;
						}
						value = source.ReadString();
						if (value != null)
						{
							instance.code = value;
						}
						instance.codeSpecified = true;
						continue;
					}
					}
					if (instance == null)
					{
						proto.MSG_CS_TransformAccount instance5 = new proto.MSG_CS_TransformAccount();
						ProtoReader.NoteObject(instance5, source);
						instance = instance5;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TransformAccount instance6 = new proto.MSG_CS_TransformAccount();
				ProtoReader.NoteObject(instance6, source);
				instance = instance6;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional Int32 id as field 1; a negative id takes ten bytes as a
		/// sign-extended varint.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportAward instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TransportAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportAward), instance.GetType());
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Decodes field 1 into id and marks it specified; other fields are preserved as extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_TransportAward Read(proto.MSG_CS_TransportAward instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						proto.MSG_CS_TransportAward instance2 = new proto.MSG_CS_TransportAward();
						ProtoReader.NoteObject(instance2, source);
						instance = instance2;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						proto.MSG_CS_TransportAward instance3 = new proto.MSG_CS_TransportAward();
						ProtoReader.NoteObject(instance3, source);
						instance = instance3;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.MSG_CS_TransportAward instance4 = new proto.MSG_CS_TransportAward();
				ProtoReader.NoteObject(instance4, source);
				instance = instance4;
			}
			return instance;
		}
		
		/// <summary>
		/// No fields are declared, so the encoding consists solely of previously captured extension
		/// data.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportChangeGoods instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CS_TransportChangeGoods))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportChangeGoods), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// All incoming fields are stored as extension data, and an empty input yields a new empty
		/// instance.
		/// </summary>
		private static proto.MSG_CS_TransportChangeGoods Read(proto.MSG_CS_TransportChangeGoods instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					proto.MSG_CS_TransportChangeGoods instance2 = new proto.MSG_CS_TransportChangeGoods();
					ProtoReader.NoteObject(instance2, source);
					instance = instance2;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				proto.MSG_CS_TransportChangeGoods instance3 = new proto.MSG_CS_TransportChangeGoods();
				ProtoReader.NoteObject(instance3, source);
				instance = instance3;
			}
			return instance;
		}
		
		/// <summary>
		/// Encodes the optional invitee guid as an unsigned varint in field 1, then any extension
		/// data; for example guid 300 becomes 0x08 0xAC 0x02, the low seven bits 0x2C carrying the
		/// continuation bit.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportInvite instance, ProtoWriter dest)
        {
			if (instance.GetType() != typeof(proto.MSG_CS_TransportInvite))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportInvite), instance.GetType());
			}
			if (instance.invitee_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(instance.invitee_guid, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
