/*
 * Converts several server-to-client messages to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter, with one static Read or Write overload per message
 * or enum type. Each Read loops over field headers, creates the message lazily the first time a
 * field arrives, and returns a fresh instance even for empty input. Each Write checks the exact
 * runtime type, emits only the fields whose Specified flag is set, writes repeated fields as one
 * tagged entry per element, and ends with any unknown fields kept from an earlier read. Nested
 * messages are framed with StartSubItem/EndSubItem and handled by the matching Read or Write
 * overload in this class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;
namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Decodes a month-card award reply, whose only known field is 1, a result code. When
		/// message is null an instance is built on demand. The same message is returned with ret
		/// updated and retSpecified set.
		/// </summary>
		private static MSG_SC_MonthCardGetAward Read(MSG_SC_MonthCardGetAward message, ProtoReader reader)
		{
			// Held outside the loop and reassigned on each field-1 occurrence, so if the stream
			// repeats field 1 the last value read wins.
			ErrorCode ret = default(ErrorCode);
			int field;
			// ReadFieldHeader yields 0 at the end of the message or current sub-item, which ends
			// the loop; every positive result is a field number.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					// The message is created and registered with the reader through NoteObject
					// before any field is assigned, so the reader knows the instance that is being
					// filled.
					if (message == null)
					{
						MSG_SC_MonthCardGetAward created = new MSG_SC_MonthCardGetAward();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The wire carries the enum as a plain int32, and this switch maps each
					// accepted number to its ErrorCode member rather than casting, so only the
					// listed numbers are accepted.
					int raw = reader.ReadInt32();
					switch (raw)
					{
					// A -1 on the wire arrives through ReadInt32 as -1 and maps to
					// E_INVALID_ERROR; any protobuf varint for a negative int32 is ten bytes long.
					case -1:
						ret = ErrorCode.E_INVALID_ERROR;
						break;
					case 0:
						ret = ErrorCode.E_SUCCESS;
						break;
					case 1:
						ret = ErrorCode.E_ERROR;
						break;
					case 2:
						ret = ErrorCode.E_SERVER_ERROR;
						break;
					case 3:
						ret = ErrorCode.E_SESSION_INVALID;
						break;
					case 4:
						ret = ErrorCode.E_SESSION_CLOSED;
						break;
					case 5:
						ret = ErrorCode.E_ACCOUNT_EXIST;
						break;
					case 6:
						ret = ErrorCode.E_ACCOUNT_NOT_EXIST;
						break;
					case 7:
						ret = ErrorCode.E_ACCOUNT_PASSWORD;
						break;
					case 8:
						ret = ErrorCode.E_VERSION_NOT_MATCH;
						break;
					case 9:
						ret = ErrorCode.E_ACCOUNT_WAITLOGIN;
						break;
					case 10:
						ret = ErrorCode.E_ACCOUNT_RECONNECT;
						break;
					// A number outside -1..10, for example 11, has no mapping and makes the reader
					// throw instead of storing an undefined enum value.
					default:
						reader.ThrowEnumException(typeof(ErrorCode), raw);
						break;
					}
					// retSpecified marks the field as present, so a later Write of this message
					// can tell a received E_SUCCESS (0) apart from the default.
					message.ret = ret;
					message.retSpecified = true;
					break;
				}
				// Fields this method does not know are stored as extension data on the message, so
				// a later write can emit them again unchanged.
				default:
					if (message == null)
					{
						MSG_SC_MonthCardGetAward created = new MSG_SC_MonthCardGetAward();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			// Reached with message still null only when the stream had no fields at all; the
			// caller still gets an empty, registered instance rather than null.
			if (message == null)
			{
				MSG_SC_MonthCardGetAward created = new MSG_SC_MonthCardGetAward();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Encodes a guild snapshot as fields 1 to 20, in field-number order; scalar and enum
		/// fields depend only on their Specified flag, string and byte fields also need a non-null
		/// value, and the member list is written whenever it is non-null.
		/// </summary>
		private static void Write(MSG_SC_MyGuildInfo message, ProtoWriter writer)
		{
			// Only the exact MSG_SC_MyGuildInfo type is accepted; a subclass instance would
			// otherwise be written without its extra data, so it is rejected with an exception.
			if (message.GetType() != typeof(MSG_SC_MyGuildInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_MyGuildInfo), message.GetType());
			}
			// A set data_flagsSpecified with a null array writes nothing, so the field is then
			// absent on the wire.
			if (message.data_flagsSpecified)
			{
				byte[] data_flags = message.data_flags;
				if (data_flags != null)
				{
					// Byte arrays and strings use the length-delimited wire type: header, length
					// varint, then the raw bytes.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteBytes(data_flags, writer);
				}
			}
			if (message.guild_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.guild_id, writer);
			}
			if (message.guild_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				// guild_guid is the only 64-bit field here; as an unsigned varint it takes up to
				// ten bytes.
				ProtoWriter.WriteUInt64(message.guild_guid, writer);
			}
			if (message.nameSpecified)
			{
				string name = message.name;
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					ProtoWriter.WriteString(name, writer);
				}
			}
			if (message.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.level, writer);
			}
			if (message.flourishSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.flourish, writer);
			}
			if (message.bulletinSpecified)
			{
				string bulletin = message.bulletin;
				if (bulletin != null)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					ProtoWriter.WriteString(bulletin, writer);
				}
			}
			// The header for field 8 is written before the value is mapped, so an unmapped
			// join_condition throws after the header is already in the output.
			if (message.join_conditionSpecified)
			{
				GuildJoinCondition join_condition = message.join_condition;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				// Maps each enum member to its fixed wire number 0, 1 or 2, the inverse of the
				// mapping in the Read overload below.
				switch (join_condition)
				{
				case GuildJoinCondition.GUILD_AUTO_JOIN:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case GuildJoinCondition.GUILD_NEED_CHECK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case GuildJoinCondition.GUILD_NOT_JOIN:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, join_condition);
					break;
				}
			}
			if (message.join_level_limitSpecified)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.join_level_limit, writer);
			}
			if (message.declarationSpecified)
			{
				string declaration = message.declaration;
				if (declaration != null)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					ProtoWriter.WriteString(declaration, writer);
				}
			}
			// The counters sign, war_point, activity_win_times and war_win_times are written as
			// unsigned varints, while the other numeric fields go through WriteInt32.
			if (message.signSpecified)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(message.sign, writer);
			}
			if (message.member_countSpecified)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.member_count, writer);
			}
			if (message.combat_powerSpecified)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.combat_power, writer);
			}
			if (message.rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.rank, writer);
			}
			if (message.president_nameSpecified)
			{
				string president_name = message.president_name;
				if (president_name != null)
				{
					ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
					ProtoWriter.WriteString(president_name, writer);
				}
			}
			if (message.war_pointSpecified)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(message.war_point, writer);
			}
			if (message.activity_win_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(message.activity_win_times, writer);
			}
			if (message.war_win_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(message.war_win_times, writer);
			}
			if (message.war_rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
				ProtoWriter.WriteInt32(message.war_rank, writer);
			}
			// The member list has no Specified flag: a null list writes nothing, and an empty list
			// also writes nothing because the loop has no items.
			List<GuildMemberInfo> member_list = message.member_list;
			if (member_list != null)
			{
				List<GuildMemberInfo> list = member_list;
				foreach (GuildMemberInfo item in list)
				{
					// Each member gets its own field-20 header; the tag is (20 << 3) | 2 = 162,
					// which as a varint takes two bytes, 0xA2 0x01.
					ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
					// StartSubItem and EndSubItem frame the member as a length-prefixed nested
					// message; each token must be closed by its own EndSubItem.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields kept from an earlier read are appended after all known fields.
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Decodes a guild snapshot field by field; each known field updates the message and sets
		/// its Specified flag, and fields may arrive in any order.
		/// </summary>
		private static MSG_SC_MyGuildInfo Read(MSG_SC_MyGuildInfo message, ProtoReader reader)
		{
			// Like ret above, this is kept across iterations and reassigned on each field-8
			// occurrence.
			GuildJoinCondition join_condition = default(GuildJoinCondition);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// AppendBytes receives the current data_flags and returns the bytes to keep; a
					// null result leaves the existing array in place, yet the flag is still set.
					byte[] array = ProtoReader.AppendBytes(message.data_flags, reader);
					if (array != null)
					{
						message.data_flags = array;
					}
					message.data_flagsSpecified = true;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.guild_id = reader.ReadInt32();
					message.guild_idSpecified = true;
					break;
				}
				case 3:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.guild_guid = reader.ReadUInt64();
					message.guild_guidSpecified = true;
					break;
				}
				case 4:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// A null string from the reader leaves any existing name untouched while
					// nameSpecified is still set to true.
					string text = reader.ReadString();
					if (text != null)
					{
						message.name = text;
					}
					message.nameSpecified = true;
					break;
				}
				case 5:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.level = reader.ReadInt32();
					message.levelSpecified = true;
					break;
				}
				case 6:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.flourish = reader.ReadInt32();
					message.flourishSpecified = true;
					break;
				}
				case 7:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					string bulletin = reader.ReadString();
					if (bulletin != null)
					{
						message.bulletin = bulletin;
					}
					message.bulletinSpecified = true;
					break;
				}
				case 8:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Accepts only 0, 1 and 2; for example 1 becomes GUILD_NEED_CHECK and 3 makes
					// the reader throw.
					int raw = reader.ReadInt32();
					switch (raw)
					{
					case 0:
						join_condition = GuildJoinCondition.GUILD_AUTO_JOIN;
						break;
					case 1:
						join_condition = GuildJoinCondition.GUILD_NEED_CHECK;
						break;
					case 2:
						join_condition = GuildJoinCondition.GUILD_NOT_JOIN;
						break;
					default:
						reader.ThrowEnumException(typeof(GuildJoinCondition), raw);
						break;
					}
					message.join_condition = join_condition;
					message.join_conditionSpecified = true;
					break;
				}
				case 9:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.join_level_limit = reader.ReadInt32();
					message.join_level_limitSpecified = true;
					break;
				}
				case 10:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.declaration = text;
					}
					message.declarationSpecified = true;
					break;
				}
				case 11:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.sign = reader.ReadUInt32();
					message.signSpecified = true;
					break;
				}
				case 12:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.member_count = reader.ReadInt32();
					message.member_countSpecified = true;
					break;
				}
				case 13:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.combat_power = reader.ReadInt32();
					message.combat_powerSpecified = true;
					break;
				}
				case 14:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.rank = reader.ReadInt32();
					message.rankSpecified = true;
					break;
				}
				case 15:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.president_name = text;
					}
					message.president_nameSpecified = true;
					break;
				}
				case 16:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.war_point = reader.ReadUInt32();
					message.war_pointSpecified = true;
					break;
				}
				case 17:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.activity_win_times = reader.ReadUInt32();
					message.activity_win_timesSpecified = true;
					break;
				}
				case 18:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.war_win_times = reader.ReadUInt32();
					message.war_win_timesSpecified = true;
					break;
				}
				case 19:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.war_rank = reader.ReadInt32();
					message.war_rankSpecified = true;
					break;
				}
				case 20:
				{
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Each element is read into the list object fetched from the message here, or
					// into a new list when member_list is null.
					List<GuildMemberInfo> list = message.member_list;
					if (list == null)
					{
						list = new List<GuildMemberInfo>();
					}
					// The current field number is saved so the loop below can keep consuming
					// directly following entries of the same repeated field.
					int fieldNumber = reader.FieldNumber;
					// The do-while reads at least the entry whose header was just read, then
					// continues while TryReadFieldHeader finds another field 20 next; an entry
					// separated by other fields is read later through this same case.
					do
					{
						List<GuildMemberInfo> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the GuildMemberInfo overload of Read start from no
						// existing object for each element.
						GuildMemberInfo item = Read((GuildMemberInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (message == null)
					{
						MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Unknown field numbers, such as 21 or higher, are kept as extension data.
					reader.AppendExtensionData(message);
					break;
				}
			}
			// An empty stream still produces a fresh, registered MSG_SC_MyGuildInfo.
			if (message == null)
			{
				MSG_SC_MyGuildInfo created = new MSG_SC_MyGuildInfo();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes a DataFlagID as field 1 with its fixed wire number: ADMITTED_LIST is 0,
		/// APPLY_LIST is 1 and NO_MEMBER_LIST is 2; any other value throws after the header is
		/// written.
		/// </summary>
		private static void Write(MSG_SC_MyGuildInfo.DataFlagID value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			case MSG_SC_MyGuildInfo.DataFlagID.ADMITTED_LIST:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case MSG_SC_MyGuildInfo.DataFlagID.APPLY_LIST:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case MSG_SC_MyGuildInfo.DataFlagID.NO_MEMBER_LIST:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}

		/// <summary>
		/// Reads one int32 and maps 0, 1 and 2 back to DataFlagID members; any other number makes
		/// the reader throw, and result keeps its default only until then.
		/// </summary>
		private static MSG_SC_MyGuildInfo.DataFlagID Read(MSG_SC_MyGuildInfo.DataFlagID value, ProtoReader reader)
		{
			MSG_SC_MyGuildInfo.DataFlagID result = default(MSG_SC_MyGuildInfo.DataFlagID);
			int raw = reader.ReadInt32();
			switch (raw)
			{
			case 0:
				result = MSG_SC_MyGuildInfo.DataFlagID.ADMITTED_LIST;
				break;
			case 1:
				result = MSG_SC_MyGuildInfo.DataFlagID.APPLY_LIST;
				break;
			case 2:
				result = MSG_SC_MyGuildInfo.DataFlagID.NO_MEMBER_LIST;
				break;
			default:
				reader.ThrowEnumException(typeof(MSG_SC_MyGuildInfo.DataFlagID), raw);
				break;
			}
			return result;
		}

		/// <summary>
		/// Encodes a notice sync message whose single field 1 is a byte array, written only when
		/// open_flagsSpecified is set and the array is non-null.
		/// </summary>
		private static void Write(MSG_SC_NoticeSynInfo message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MSG_SC_NoticeSynInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_NoticeSynInfo), message.GetType());
			}
			if (message.open_flagsSpecified)
			{
				byte[] open_flags = message.open_flags;
				if (open_flags != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteBytes(open_flags, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Decodes the notice sync message; field 1 sets open_flags, and every other field is kept
		/// as extension data.
		/// </summary>
		private static MSG_SC_NoticeSynInfo Read(MSG_SC_NoticeSynInfo message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (message == null)
					{
						MSG_SC_NoticeSynInfo created = new MSG_SC_NoticeSynInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// As with data_flags, AppendBytes receives the current array, and a null
					// result keeps the existing open_flags.
					byte[] array = ProtoReader.AppendBytes(message.open_flags, reader);
					if (array != null)
					{
						message.open_flags = array;
					}
					message.open_flagsSpecified = true;
					break;
				}
				default:
					if (message == null)
					{
						MSG_SC_NoticeSynInfo created = new MSG_SC_NoticeSynInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				MSG_SC_NoticeSynInfo created = new MSG_SC_NoticeSynInfo();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Encodes another guild's data: field 1 is a nested GuildInfo and field 2 a repeated
		/// GuildMemberInfo, and neither has a Specified flag, so only null checks decide what is
		/// written.
		/// </summary>
		private static void Write(MSG_SC_OtherGuildInfo message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MSG_SC_OtherGuildInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_OtherGuildInfo), message.GetType());
			}
			// The nested GuildInfo body is written by the GuildInfo overload of Write inside a
			// length-prefixed frame.
			GuildInfo info = message.info;
			if (info != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(info, writer);
				Write(info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			List<GuildMemberInfo> members = message.members;
			if (members != null)
			{
				List<GuildMemberInfo> list = members;
				// Each member becomes its own field-2 entry; for three members the output holds
				// three separate headers, each followed by a framed message.
				foreach (GuildMemberInfo item in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken memberToken = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(memberToken, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Decodes another guild's data; field 1 updates info, field 2 collects member entries, and
		/// unknown fields are kept as extension data.
		/// </summary>
		private static MSG_SC_OtherGuildInfo Read(MSG_SC_OtherGuildInfo message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (message == null)
					{
						MSG_SC_OtherGuildInfo created = new MSG_SC_OtherGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The current info is handed to the GuildInfo overload of Read, and its result
					// replaces message.info only when that result is non-null.
					GuildInfo info = message.info;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					GuildInfo guildInfo = Read(info, reader);
					ProtoReader.EndSubItem(token, reader);
					if (guildInfo != null)
					{
						message.info = guildInfo;
					}
					break;
				}
				case 2:
				{
					if (message == null)
					{
						MSG_SC_OtherGuildInfo created = new MSG_SC_OtherGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Elements are added to the list fetched here, or to a new list when members
					// is null, reading a run of consecutive field-2 entries in one pass.
					List<GuildMemberInfo> list = message.members;
					if (list == null)
					{
						list = new List<GuildMemberInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<GuildMemberInfo> target = list;
						SubItemToken memberToken = ProtoReader.StartSubItem(reader);
						GuildMemberInfo item = Read((GuildMemberInfo)null, reader);
						ProtoReader.EndSubItem(memberToken, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					if (message == null)
					{
						MSG_SC_OtherGuildInfo created = new MSG_SC_OtherGuildInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				MSG_SC_OtherGuildInfo created = new MSG_SC_OtherGuildInfo();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Encodes another user's data as a single nested OtherUserInfo in field 1, written only
		/// when info is non-null.
		/// </summary>
		private static void Write(MSG_SC_OtherUserInfo message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MSG_SC_OtherUserInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_OtherUserInfo), message.GetType());
			}
			OtherUserInfo info = message.info;
			if (info != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(info, writer);
				Write(info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Decodes another user's data; field 1 is framed as a sub-item and read by the
		/// OtherUserInfo overload of Read, and any other field is kept as extension data.
		/// </summary>
		private static MSG_SC_OtherUserInfo Read(MSG_SC_OtherUserInfo message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (message == null)
					{
						MSG_SC_OtherUserInfo created = new MSG_SC_OtherUserInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The existing info goes into the nested read, and a null result keeps
					// message.info as it was.
					OtherUserInfo info = message.info;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					OtherUserInfo otherUserInfo = Read(info, reader);
					ProtoReader.EndSubItem(token, reader);
					if (otherUserInfo != null)
					{
						message.info = otherUserInfo;
					}
					break;
				}
				default:
					if (message == null)
					{
						MSG_SC_OtherUserInfo created = new MSG_SC_OtherUserInfo();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				MSG_SC_OtherUserInfo created = new MSG_SC_OtherUserInfo();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Encodes an achievement view: the 64-bit guid as field 1 when guidSpecified is set, then
		/// each entry of achieve_points as field 2.
		/// </summary>
		private static void Write(MSG_SC_OtherUserViewAchieveInfo message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MSG_SC_OtherUserViewAchieveInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_OtherUserViewAchieveInfo), message.GetType());
			}
			if (message.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(message.guid, writer);
			}
			// Points are written unpacked, one header per value; for [5, 7] the header byte is (2
			// << 3) | 0 = 16, giving 0x10 0x05 0x10 0x07.
			List<uint> achieve_points = message.achieve_points;
			if (achieve_points != null)
			{
				List<uint> list = achieve_points;
				foreach (uint item in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(item, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
