/*
 * Serializes a group of protobuf message types to and from the wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write checks the exact runtime type, emits its set fields in
 * ascending field-number order, then appends the unknown fields kept from earlier reads. Each Read
 * loops over field headers, creates its target object lazily on the first field or after the loop,
 * and stores unrecognised fields as extension data so a later Write emits them again. Nested
 * messages sit between StartSubItem/EndSubItem tokens and go to sibling Read/Write overloads of
 * this partial class. Enum fields map members to wire integers through explicit switches, and any
 * value outside a switch throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// This message has no declared fields, so writing it means passing the exact-type guard
		/// and re-emitting any unknown fields kept from an earlier Read.
		/// </summary>
		private static void Write(proto.MSG_CS_PVPBattleLog instance, ProtoWriter writer)
		{
			// The runtime type is compared exactly, so an instance of a derived class is rejected
			// through ThrowUnexpectedSubtype rather than written with only the base fields.
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_PVPBattleLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PVPBattleLog), ((object)instance).GetType());
			}
			// Writes the unknown fields that AppendExtensionData stored during Read; coming last,
			// it keeps them after every declared field.
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		/// <summary>
		/// Merges into the instance passed in, or builds a new one when it is null, and returns the
		/// result.
		/// </summary>
		private static proto.MSG_CS_PVPBattleLog Read(proto.MSG_CS_PVPBattleLog instance, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the message or sub-item; here every field
			// number is unknown, so each field goes straight into extension data.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// The object is created only once a field is seen, so an instance supplied by the
				// caller is filled in rather than replaced.
				if ((object)instance == null)
				{
					proto.MSG_CS_PVPBattleLog created;
					// NoteObject registers the new object with the reader before any of its
					// content is read into it.
					ProtoReader.NoteObject((object)(created = new proto.MSG_CS_PVPBattleLog()), reader);
					instance = created;
				}
				reader.AppendExtensionData((IExtensible)instance);
			}
			// An empty payload never enters the loop; this step still yields a fresh default
			// object when none was passed in, so the result is not null.
			if ((object)instance == null)
			{
				proto.MSG_CS_PVPBattleLog created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_PVPBattleLog()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_RankAwardGet instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RankAwardGet))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankAwardGet), ((object)instance).GetType());
			}
			// rank_id is written only when its Specified flag is set, so an int that was never
			// assigned stays off the wire while an explicitly set 0 is still sent.
			if (instance.rank_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(instance.rank_id, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RankAwardGet Read(proto.MSG_CS_RankAwardGet instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 becomes rank_id and sets the Specified flag, so writing the object back
				// sends the value again; continue skips the extension-data path below.
				if (field == 1)
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RankAwardGet created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankAwardGet()), reader);
						instance = created;
					}
					instance.rank_id = reader.ReadInt32();
					instance.rank_idSpecified = true;
					continue;
				}
				if ((object)instance == null)
				{
					proto.MSG_CS_RankAwardGet created;
					ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankAwardGet()), reader);
					instance = created;
				}
				reader.AppendExtensionData((IExtensible)instance);
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RankAwardGet created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankAwardGet()), reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes rank_id on field 1 and the query type on field 2, each only when flagged as
		/// specified.
		/// </summary>
		private static void Write(proto.MSG_CS_RankList instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RankList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankList), ((object)instance).GetType());
			}
			if (instance.rank_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(instance.rank_id, writer);
			}
			if (instance.query_typeSpecified)
			{
				// Enum members map to wire numbers through an explicit switch, not a cast. The
				// wire values are 0, 1, 4 and 5, so QUERY_GUILD goes out as 4. Any member outside
				// these four reaches ThrowEnumException.
				proto.RankQueryType queryType = instance.query_type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				switch (queryType)
				{
				case proto.RankQueryType.NEIGHBOUR:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.RankQueryType.RANGE:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.RankQueryType.QUERY_GUILD:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.RankQueryType.RQT_THIS_WEEK:
					ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, queryType);
					break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RankList Read(proto.MSG_CS_RankList instance, ProtoReader reader)
		{
			// Holds the decoded enum between the value switch and the assignment. Each field-2
			// occurrence overwrites it.
			proto.RankQueryType rankQueryType = default(proto.RankQueryType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RankList created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankList()), reader);
						instance = created;
					}
					instance.rank_id = reader.ReadInt32();
					instance.rank_idSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RankList created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankList()), reader);
						instance = created;
					}
					int rawValue = reader.ReadInt32();
					// This switch reverses the Write mapping. Raw 5 becomes RQT_THIS_WEEK, while
					// raw 2 or 3 has no member here, so it reaches ThrowEnumException and stops
					// the read.
					switch (rawValue)
					{
					case 0:
						rankQueryType = proto.RankQueryType.NEIGHBOUR;
						break;
					case 1:
						rankQueryType = proto.RankQueryType.RANGE;
						break;
					case 4:
						rankQueryType = proto.RankQueryType.QUERY_GUILD;
						break;
					case 5:
						rankQueryType = proto.RankQueryType.RQT_THIS_WEEK;
						break;
					default:
						reader.ThrowEnumException(typeof(proto.RankQueryType), rawValue);
						break;
					}
					// A later field 2 in the same payload replaces an earlier one, because each
					// occurrence assigns query_type directly.
					instance.query_type = rankQueryType;
					instance.query_typeSpecified = true;
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_RankList created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankList()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RankList created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankList()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_RankSynRankInfo instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RankSynRankInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankSynRankInfo), ((object)instance).GetType());
			}
			// A null or empty list writes nothing. Each element gets its own field-1 header, so
			// the list goes out unpacked: [3, 7] becomes two separate field-1 varints.
			List<int> rankIds = instance.rank_id_list;
			if (rankIds != null)
			{
				List<int> items = rankIds;
				foreach (int item in items)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(item, writer);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RankSynRankInfo Read(proto.MSG_CS_RankSynRankInfo instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RankSynRankInfo created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankSynRankInfo()), reader);
						instance = created;
					}
					List<int> list = instance.rank_id_list;
					if (list == null)
					{
						list = new List<int>();
					}
					// Repeated integers are accepted in both shapes, unpacked as varints or packed
					// as one length-delimited block, whichever form Write used to send them.
					if (reader.WireType != WireType.String)
					{
						// Unpacked path: the first header is already consumed, and
						// TryReadFieldHeader keeps going while the next header repeats the same
						// field number, so a run of consecutive field-1 values is read in one
						// pass.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed path: the length prefix bounds a sub-item, and HasSubValue yields
						// varints until that block runs out. EndSubItem must get the same token to
						// restore the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
				}
				else
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RankSynRankInfo created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankSynRankInfo()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RankSynRankInfo created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RankSynRankInfo()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_RedPacketGet instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RedPacketGet))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RedPacketGet), ((object)instance).GetType());
			}
			// send_guid is written as an unsigned 64-bit varint, only when flagged as specified.
			if (instance.send_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(instance.send_guid, writer);
			}
			// The nested red packet is written only when it is non-null. It goes out as
			// length-delimited field 2, with its body produced by the RedPacketInfo Write overload
			// between StartSubItem and EndSubItem.
			proto.RedPacketInfo redPacket = instance.red_packet;
			if (redPacket != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(redPacket, writer);
				Write(redPacket, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RedPacketGet Read(proto.MSG_CS_RedPacketGet instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketGet created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketGet()), reader);
						instance = created;
					}
					instance.send_guid = reader.ReadUInt64();
					instance.send_guidSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketGet created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketGet()), reader);
						instance = created;
					}
					// The red_packet already held is passed into the nested Read, so a repeated
					// field 2 merges into that object instead of starting over.
					proto.RedPacketInfo redPacket = instance.red_packet;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					proto.RedPacketInfo info = Read(redPacket, reader);
					ProtoReader.EndSubItem(token, reader);
					proto.RedPacketInfo readPacket = info;
					// Only a non-null result replaces the stored red packet.
					if (readPacket != null)
					{
						instance.red_packet = readPacket;
					}
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketGet created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketGet()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RedPacketGet created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketGet()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_RedPacketInfoQuery instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RedPacketInfoQuery))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RedPacketInfoQuery), ((object)instance).GetType());
			}
			// The two guid fields are independent. Each one is sent only when its own Specified
			// flag is set, both as unsigned varints.
			if (instance.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(instance.guid, writer);
			}
			if (instance.send_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(instance.send_guid, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RedPacketInfoQuery Read(proto.MSG_CS_RedPacketInfoQuery instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketInfoQuery created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketInfoQuery()), reader);
						instance = created;
					}
					instance.guid = reader.ReadUInt64();
					instance.guidSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketInfoQuery created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketInfoQuery()), reader);
						instance = created;
					}
					instance.send_guid = reader.ReadUInt64();
					instance.send_guidSpecified = true;
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_RedPacketInfoQuery created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketInfoQuery()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RedPacketInfoQuery created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RedPacketInfoQuery()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_RefreshToken instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_RefreshToken))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RefreshToken), ((object)instance).GetType());
			}
			// A byte field needs both its Specified flag and a non-null array. If
			// access_tokenSpecified is true but the array is null, nothing is written for field 1.
			if (instance.access_tokenSpecified)
			{
				byte[] accessToken = instance.access_token;
				if (accessToken != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteBytes(accessToken, writer);
				}
			}
			if (instance.pay_tokenSpecified)
			{
				byte[] payToken = instance.pay_token;
				if (payToken != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteBytes(payToken, writer);
				}
			}
			// The device token is written as a length-delimited string on field 3 under the same
			// two conditions.
			if (instance.device_tokenSpecified)
			{
				string deviceToken = instance.device_token;
				if (deviceToken != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(deviceToken, writer);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_RefreshToken Read(proto.MSG_CS_RefreshToken instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RefreshToken created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RefreshToken()), reader);
						instance = created;
					}
					// The array already held is passed to AppendBytes, so the incoming bytes are
					// added to it rather than discarding it. The Specified flag is set below even
					// when the result is null.
					byte[] accessToken = ProtoReader.AppendBytes(instance.access_token, reader);
					if (accessToken != null)
					{
						instance.access_token = accessToken;
					}
					instance.access_tokenSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RefreshToken created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RefreshToken()), reader);
						instance = created;
					}
					byte[] payToken = ProtoReader.AppendBytes(instance.pay_token, reader);
					if (payToken != null)
					{
						instance.pay_token = payToken;
					}
					instance.pay_tokenSpecified = true;
					break;
				}
				case 3:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_RefreshToken created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RefreshToken()), reader);
						instance = created;
					}
					// Unlike the byte fields, the string is replaced on each occurrence, so the
					// last field 3 in the payload wins.
					string text = reader.ReadString();
					if (text != null)
					{
						instance.device_token = text;
					}
					instance.device_tokenSpecified = true;
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_RefreshToken created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RefreshToken()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_RefreshToken created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_RefreshToken()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_Rename instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_Rename))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Rename), ((object)instance).GetType());
			}
			// The name is written on field 1 only when it is both flagged as specified and
			// non-null.
			if (instance.nameSpecified)
			{
				string name = instance.name;
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(name, writer);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_Rename Read(proto.MSG_CS_Rename instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_Rename created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_Rename()), reader);
						instance = created;
					}
					// Each field 1 replaces the name, so when a payload holds two, the later one
					// is kept.
					string text = reader.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					instance.nameSpecified = true;
				}
				else
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_Rename created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_Rename()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_Rename created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_Rename()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_SetDefaultLineUp instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_SetDefaultLineUp))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_SetDefaultLineUp), ((object)instance).GetType());
			}
			if (instance.lineup_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(instance.lineup_index, writer);
			}
			if (instance.typeSpecified)
			{
				// Fourteen members map to wire values 0 through 12 plus 20. LIGHTNING_ARENA_LINEUP
				// is sent as 20, and any member missing from the switch throws.
				proto.LineUpType lineUpType = instance.type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				switch (lineUpType)
				{
				case proto.LineUpType.START:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.LineUpType.PVE_LINEUP:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.LineUpType.BOSS_BATTLE:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.LineUpType.CLIMB_TOWER:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.LineUpType.PVP_LINEUP:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.LineUpType.WILD_PVP_LINEUP:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.LineUpType.PVE_MAIN_LINEUP:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.LineUpType.TRIALS:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.LineUpType.GUILD_COMBATJISHA:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.LineUpType.GUILD_COMBATTUIDUN:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.LineUpType.PVE_MAIN_LINEUP_BACKUP:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case proto.LineUpType.DAILY_DUNGEON_LINEUP:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case proto.LineUpType.ARENA_3v3_LINEUP:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case proto.LineUpType.LIGHTNING_ARENA_LINEUP:
					ProtoWriter.WriteInt32(20, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, lineUpType);
					break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_SetDefaultLineUp Read(proto.MSG_CS_SetDefaultLineUp instance, ProtoReader reader)
		{
			// Holds the decoded lineup type between the value switch and the assignment.
			proto.LineUpType type = default(proto.LineUpType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_SetDefaultLineUp created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetDefaultLineUp()), reader);
						instance = created;
					}
					instance.lineup_index = reader.ReadInt32();
					instance.lineup_indexSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_SetDefaultLineUp created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetDefaultLineUp()), reader);
						instance = created;
					}
					int rawValue = reader.ReadInt32();
					// Wire values 13 to 19 have no case here, so raw 15, for instance, reaches
					// ThrowEnumException, while raw 20 maps to LIGHTNING_ARENA_LINEUP.
					switch (rawValue)
					{
					case 0:
						type = proto.LineUpType.START;
						break;
					case 1:
						type = proto.LineUpType.PVE_LINEUP;
						break;
					case 2:
						type = proto.LineUpType.BOSS_BATTLE;
						break;
					case 3:
						type = proto.LineUpType.CLIMB_TOWER;
						break;
					case 4:
						type = proto.LineUpType.PVP_LINEUP;
						break;
					case 5:
						type = proto.LineUpType.WILD_PVP_LINEUP;
						break;
					case 6:
						type = proto.LineUpType.PVE_MAIN_LINEUP;
						break;
					case 7:
						type = proto.LineUpType.TRIALS;
						break;
					case 8:
						type = proto.LineUpType.GUILD_COMBATJISHA;
						break;
					case 9:
						type = proto.LineUpType.GUILD_COMBATTUIDUN;
						break;
					case 10:
						type = proto.LineUpType.PVE_MAIN_LINEUP_BACKUP;
						break;
					case 11:
						type = proto.LineUpType.DAILY_DUNGEON_LINEUP;
						break;
					case 12:
						type = proto.LineUpType.ARENA_3v3_LINEUP;
						break;
					case 20:
						type = proto.LineUpType.LIGHTNING_ARENA_LINEUP;
						break;
					default:
						reader.ThrowEnumException(typeof(proto.LineUpType), rawValue);
						break;
					}
					instance.type = type;
					instance.typeSpecified = true;
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_SetDefaultLineUp created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetDefaultLineUp()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_SetDefaultLineUp created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetDefaultLineUp()), reader);
				instance = created;
			}
			return instance;
		}

		private static void Write(proto.MSG_CS_SetPushFlag instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_SetPushFlag))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_SetPushFlag), ((object)instance).GetType());
			}
			// Each push-info entry is written as its own length-delimited field 1 through the
			// XgPushInfo Write overload. A null list writes no entries.
			List<proto.XgPushInfo> infos = instance.infos;
			if (infos != null)
			{
				List<proto.XgPushInfo> items = infos;
				foreach (proto.XgPushInfo item in items)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The flag goes out as a varint boolean on field 2, only when flagged as specified.
			if (instance.light_flagSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(instance.light_flag, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}

		private static proto.MSG_CS_SetPushFlag Read(proto.MSG_CS_SetPushFlag instance, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_SetPushFlag created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetPushFlag()), reader);
						instance = created;
					}
					List<proto.XgPushInfo> infos = instance.infos;
					if (infos == null)
					{
						infos = new List<proto.XgPushInfo>();
					}
					// Consecutive field-1 entries are gathered in one pass, with
					// TryReadFieldHeader continuing while the next header repeats the field
					// number.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<proto.XgPushInfo> list = infos;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes each element a new object, so separate entries never
						// merge into one another.
						proto.XgPushInfo item = Read((proto.XgPushInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 2:
				{
					if ((object)instance == null)
					{
						proto.MSG_CS_SetPushFlag created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetPushFlag()), reader);
						instance = created;
					}
					instance.light_flag = reader.ReadBoolean();
					instance.light_flagSpecified = true;
					break;
				}
				default:
					if ((object)instance == null)
					{
						proto.MSG_CS_SetPushFlag created;
						ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetPushFlag()), reader);
						instance = created;
					}
					reader.AppendExtensionData((IExtensible)instance);
					break;
				}
			}
			if ((object)instance == null)
			{
				proto.MSG_CS_SetPushFlag created;
				ProtoReader.NoteObject((object)(created = new proto.MSG_CS_SetPushFlag()), reader);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Only a Write is provided for this message type; its single declared field is the string
		/// on field 1.
		/// </summary>
		private static void Write(proto.MSG_CS_SN instance, ProtoWriter writer)
		{
			if ((object)((object)instance).GetType() != (object)typeof(proto.MSG_CS_SN))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_SN), ((object)instance).GetType());
			}
			// The string is written on field 1 only when it is flagged as specified and non-null;
			// unknown fields follow it.
			if (instance.snSpecified)
			{
				string sn = instance.sn;
				if (sn != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(sn, writer);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
		}
	}
}
