/*
 * Encodes and decodes several message types in the protobuf wire format, one Write and one Read
 * overload per type inside a partial TypeModel. Each Write checks the exact runtime type. It then
 * emits each field under a fixed field number and wire type, skipping any field whose Specified
 * flag is clear or whose reference is null, and ends with the object's stored extension data.
 * Nested messages are bracketed by StartSubItem/EndSubItem and delegated to the matching Write
 * overload. Each Read loops over field headers, creates and registers the target on demand, and
 * sets each value with its Specified flag. Unrecognised fields go to extension data, which Write
 * later re-emits.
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
		/// Writes fields 1–8, all as varint Int32. A field is written only when its Specified flag
		/// is set, so a zero value with the flag set is emitted while any value with the flag clear
		/// is omitted. The exact-type check throws for derived instances, because this writer only
		/// knows HeroInfo's own fields.
		/// </summary>
		private static void Write(PVPLineUpMetaInfo.HeroInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(PVPLineUpMetaInfo.HeroInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PVPLineUpMetaInfo.HeroInfo), a.GetType());
			}
			if (a.monster_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.monster_id, b);
			}
			if (a.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}
			if (a.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.level, b);
			}
			if (a.starSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.star, b);
			}
			if (a.talent_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.talent_level, b);
			}
			if (a.combat_powerSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.combat_power, b);
			}
			if (a.left_hpSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.left_hp, b);
			}
			if (a.max_hpSpecified)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.max_hp, b);
			}
			// Re-emits fields that Read could not map, after the known fields, so data from a
			// newer schema is passed on unchanged.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Merges into a when it is non-null. Only fields present in the stream are overwritten.
		/// For example, if a.level is 5 and the stream carries only field 7, level stays 5 and only
		/// left_hp and left_hpSpecified change.
		/// </summary>
		private static PVPLineUpMetaInfo.HeroInfo Read(PVPLineUpMetaInfo.HeroInfo a, ProtoReader b)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created lazily on the first field and registered with the
					// reader through NoteObject before any value is assigned.
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo, b);
						a = heroInfo;
					}
					a.monster_id = b.ReadInt32();
					a.monster_idSpecified = true;
					// continue bypasses the extension-data step below, which is reserved for field
					// numbers the switch does not handle.
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo2 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo2, b);
						a = heroInfo2;
					}
					a.id = b.ReadInt32();
					a.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo3 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo3, b);
						a = heroInfo3;
					}
					a.level = b.ReadInt32();
					a.levelSpecified = true;
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo4 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo4, b);
						a = heroInfo4;
					}
					a.star = b.ReadInt32();
					a.starSpecified = true;
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo5 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo5, b);
						a = heroInfo5;
					}
					a.talent_level = b.ReadInt32();
					a.talent_levelSpecified = true;
					continue;
				}
				case 6:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo6 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo6, b);
						a = heroInfo6;
					}
					a.combat_power = b.ReadInt32();
					a.combat_powerSpecified = true;
					continue;
				}
				case 7:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo7 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo7, b);
						a = heroInfo7;
					}
					a.left_hp = b.ReadInt32();
					a.left_hpSpecified = true;
					continue;
				}
				case 8:
				{
					if (a == null)
					{
						PVPLineUpMetaInfo.HeroInfo heroInfo8 = new PVPLineUpMetaInfo.HeroInfo();
						ProtoReader.NoteObject(heroInfo8, b);
						a = heroInfo8;
					}
					a.max_hp = b.ReadInt32();
					a.max_hpSpecified = true;
					continue;
				}
				}
				// Reached only for field numbers outside 1–8. The raw field is stored on the
				// object rather than dropped.
				if (a == null)
				{
					PVPLineUpMetaInfo.HeroInfo heroInfo9 = new PVPLineUpMetaInfo.HeroInfo();
					ProtoReader.NoteObject(heroInfo9, b);
					a = heroInfo9;
				}
				b.AppendExtensionData(a);
			}
			// A message with no fields still yields a fresh instance when no target was passed in,
			// so the result is never null.
			if (a == null)
			{
				PVPLineUpMetaInfo.HeroInfo heroInfo10 = new PVPLineUpMetaInfo.HeroInfo();
				ProtoReader.NoteObject(heroInfo10, b);
				a = heroInfo10;
			}
			return a;
		}

		/// <summary>
		/// recv_bu is a nested message written length-delimited (WireType.String) under field 1. It
		/// has no Specified flag, so a null reference is the only way to omit it.
		/// </summary>
		private static void Write(RandomRedPacketRecvInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RandomRedPacketRecvInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RandomRedPacketRecvInfo), a.GetType());
			}
			BasicUserInfo recv_bu = a.recv_bu;
			if (recv_bu != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// The token from StartSubItem must be handed back to EndSubItem after the nested
				// Write, so the writer can close the length-delimited block.
				SubItemToken token = ProtoWriter.StartSubItem(recv_bu, b);
				Serializer.Write(recv_bu, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.recv_award_valueSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.recv_award_value, b);
			}
			if (a.recv_award_value2Specified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.recv_award_value2, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static RandomRedPacketRecvInfo Read(RandomRedPacketRecvInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						RandomRedPacketRecvInfo randomRedPacketRecvInfo = new RandomRedPacketRecvInfo();
						ProtoReader.NoteObject(randomRedPacketRecvInfo, b);
						a = randomRedPacketRecvInfo;
					}
					// The existing recv_bu is passed to the nested Read, so repeated occurrences
					// of field 1 merge into one BasicUserInfo instead of replacing it.
					BasicUserInfo recv_bu = a.recv_bu;
					SubItemToken token = ProtoReader.StartSubItem(b);
					BasicUserInfo basicUserInfo = Serializer.Read(recv_bu, b);
					ProtoReader.EndSubItem(token, b);
					BasicUserInfo basicUserInfo2 = basicUserInfo;
					// The property is assigned only when the nested Read returns a non-null
					// object.
					if (basicUserInfo2 != null)
					{
						a.recv_bu = basicUserInfo2;
					}
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						RandomRedPacketRecvInfo randomRedPacketRecvInfo2 = new RandomRedPacketRecvInfo();
						ProtoReader.NoteObject(randomRedPacketRecvInfo2, b);
						a = randomRedPacketRecvInfo2;
					}
					a.recv_award_value = b.ReadInt32();
					a.recv_award_valueSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						RandomRedPacketRecvInfo randomRedPacketRecvInfo3 = new RandomRedPacketRecvInfo();
						ProtoReader.NoteObject(randomRedPacketRecvInfo3, b);
						a = randomRedPacketRecvInfo3;
					}
					a.recv_award_value2 = b.ReadInt32();
					a.recv_award_value2Specified = true;
					continue;
				}
				}
				if (a == null)
				{
					RandomRedPacketRecvInfo randomRedPacketRecvInfo4 = new RandomRedPacketRecvInfo();
					ProtoReader.NoteObject(randomRedPacketRecvInfo4, b);
					a = randomRedPacketRecvInfo4;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				RandomRedPacketRecvInfo randomRedPacketRecvInfo5 = new RandomRedPacketRecvInfo();
				ProtoReader.NoteObject(randomRedPacketRecvInfo5, b);
				a = randomRedPacketRecvInfo5;
			}
			return a;
		}

		/// <summary>
		/// Writes three varint Int32 fields (1 hero_id, 2 hero_talent_level, 3 star), each gated by
		/// its Specified flag.
		/// </summary>
		private static void Write(RankIconInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RankIconInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RankIconInfo), a.GetType());
			}
			if (a.hero_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.hero_id, b);
			}
			if (a.hero_talent_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.hero_talent_level, b);
			}
			if (a.starSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.star, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Same merge pattern as the other readers: the target is created on the first field, known
		/// fields are set with their flags, and unknown ones go to extension data.
		/// </summary>
		private static RankIconInfo Read(RankIconInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						RankIconInfo rankIconInfo = new RankIconInfo();
						ProtoReader.NoteObject(rankIconInfo, b);
						a = rankIconInfo;
					}
					a.hero_id = b.ReadInt32();
					a.hero_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						RankIconInfo rankIconInfo2 = new RankIconInfo();
						ProtoReader.NoteObject(rankIconInfo2, b);
						a = rankIconInfo2;
					}
					a.hero_talent_level = b.ReadInt32();
					a.hero_talent_levelSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						RankIconInfo rankIconInfo3 = new RankIconInfo();
						ProtoReader.NoteObject(rankIconInfo3, b);
						a = rankIconInfo3;
					}
					a.star = b.ReadInt32();
					a.starSpecified = true;
					continue;
				}
				}
				if (a == null)
				{
					RankIconInfo rankIconInfo4 = new RankIconInfo();
					ProtoReader.NoteObject(rankIconInfo4, b);
					a = rankIconInfo4;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				RankIconInfo rankIconInfo5 = new RankIconInfo();
				ProtoReader.NoteObject(rankIconInfo5, b);
				a = rankIconInfo5;
			}
			return a;
		}

		/// <summary>
		/// Mixes wire encodings: guid is UInt64, level and vip_level are UInt32, score is Int64,
		/// rank is Int32, name and guild_name are strings, and fields 4, 8 and 9 are nested
		/// messages. Field numbers must stay aligned with the Read overload below.
		/// </summary>
		private static void Write(RankInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RankInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RankInfo), a.GetType());
			}
			if (a.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.guid, b);
			}
			// Strings need both the Specified flag and a non-null value. nameSpecified set with a
			// null name writes nothing.
			if (a.nameSpecified && a.name != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(a.name, b);
			}
			if (a.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.level, b);
			}
			RankIconInfo icon = a.icon;
			if (icon != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(icon, b);
				Serializer.Write(icon, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.scoreSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt64(a.score, b);
			}
			if (a.vip_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.vip_level, b);
			}
			if (a.rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.rank, b);
			}
			// Field 8 is filled from the guid_info member and written as a GuildInfo sub-message.
			// The Read case for field 8 stores into the same member.
			GuildInfo guild_info = a.guid_info;
			if (guild_info != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(guild_info, b);
				Serializer.Write(guild_info, b);
				ProtoWriter.EndSubItem(token2, b);
			}
			GuildMemberInfo guild_member_info = a.guild_member_info;
			if (guild_member_info != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(guild_member_info, b);
				Serializer.Write(guild_member_info, b);
				ProtoWriter.EndSubItem(token3, b);
			}
			if (a.guild_nameSpecified && a.guild_name != null)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, b);
				ProtoWriter.WriteString(a.guild_name, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Field numbers 1–10 mirror the Write overload. Nested fields 4, 8 and 9 merge into any
		/// existing child objects, and scalars overwrite.
		/// </summary>
		private static RankInfo Read(RankInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						RankInfo rankInfo = new RankInfo();
						ProtoReader.NoteObject(rankInfo, b);
						a = rankInfo;
					}
					a.guid = b.ReadUInt64();
					a.guidSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						RankInfo rankInfo2 = new RankInfo();
						ProtoReader.NoteObject(rankInfo2, b);
						a = rankInfo2;
					}
					// nameSpecified is set to true even when ReadString yields null. In that case
					// the previous name is kept.
					string name = b.ReadString();
					if (name != null)
					{
						a.name = name;
					}
					a.nameSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						RankInfo rankInfo3 = new RankInfo();
						ProtoReader.NoteObject(rankInfo3, b);
						a = rankInfo3;
					}
					a.level = b.ReadUInt32();
					a.levelSpecified = true;
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						RankInfo rankInfo4 = new RankInfo();
						ProtoReader.NoteObject(rankInfo4, b);
						a = rankInfo4;
					}
					// The current icon is passed in so its existing values survive a partial
					// nested message, and it is replaced only when the nested Read returns
					// non-null.
					RankIconInfo icon = a.icon;
					SubItemToken token = ProtoReader.StartSubItem(b);
					RankIconInfo rankIconInfo = Serializer.Read(icon, b);
					ProtoReader.EndSubItem(token, b);
					RankIconInfo rankIconInfo2 = rankIconInfo;
					if (rankIconInfo2 != null)
					{
						a.icon = rankIconInfo2;
					}
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						RankInfo rankInfo5 = new RankInfo();
						ProtoReader.NoteObject(rankInfo5, b);
						a = rankInfo5;
					}
					a.score = b.ReadInt64();
					a.scoreSpecified = true;
					continue;
				}
				case 6:
				{
					if (a == null)
					{
						RankInfo rankInfo6 = new RankInfo();
						ProtoReader.NoteObject(rankInfo6, b);
						a = rankInfo6;
					}
					a.vip_level = b.ReadUInt32();
					a.vip_levelSpecified = true;
					continue;
				}
				case 7:
				{
					if (a == null)
					{
						RankInfo rankInfo7 = new RankInfo();
						ProtoReader.NoteObject(rankInfo7, b);
						a = rankInfo7;
					}
					a.rank = b.ReadInt32();
					a.rankSpecified = true;
					continue;
				}
				case 8:
				{
					if (a == null)
					{
						RankInfo rankInfo8 = new RankInfo();
						ProtoReader.NoteObject(rankInfo8, b);
						a = rankInfo8;
					}
					// Reads the GuildInfo sub-message into the existing guid_info, the same member
					// Write takes field 8 from.
					GuildInfo guild_info = a.guid_info;
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					GuildInfo guildInfo = Serializer.Read(guild_info, b);
					ProtoReader.EndSubItem(token2, b);
					GuildInfo guildInfo2 = guildInfo;
					if (guildInfo2 != null)
					{
						a.guid_info = guildInfo2;
					}
					continue;
				}
				case 9:
				{
					if (a == null)
					{
						RankInfo rankInfo9 = new RankInfo();
						ProtoReader.NoteObject(rankInfo9, b);
						a = rankInfo9;
					}
					// Same merge-and-assign-if-non-null handling as fields 4 and 8, here for the
					// GuildMemberInfo in field 9.
					GuildMemberInfo guild_member_info = a.guild_member_info;
					SubItemToken token3 = ProtoReader.StartSubItem(b);
					GuildMemberInfo guildMemberInfo = Serializer.Read(guild_member_info, b);
					ProtoReader.EndSubItem(token3, b);
					GuildMemberInfo guildMemberInfo2 = guildMemberInfo;
					if (guildMemberInfo2 != null)
					{
						a.guild_member_info = guildMemberInfo2;
					}
					continue;
				}
				case 10:
				{
					if (a == null)
					{
						RankInfo rankInfo10 = new RankInfo();
						ProtoReader.NoteObject(rankInfo10, b);
						a = rankInfo10;
					}
					string guild_name = b.ReadString();
					if (guild_name != null)
					{
						a.guild_name = guild_name;
					}
					a.guild_nameSpecified = true;
					continue;
				}
				}
				if (a == null)
				{
					RankInfo rankInfo11 = new RankInfo();
					ProtoReader.NoteObject(rankInfo11, b);
					a = rankInfo11;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				RankInfo rankInfo12 = new RankInfo();
				ProtoReader.NoteObject(rankInfo12, b);
				a = rankInfo12;
			}
			return a;
		}

		/// <summary>
		/// rank_list is a repeated field written unpacked. Each element gets its own field-1 header
		/// and length-delimited block. A null or empty list writes nothing for field 1.
		/// </summary>
		private static void Write(RankListInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RankListInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RankListInfo), a.GetType());
			}
			List<RankInfo> rank_list = a.rank_list;
			if (rank_list != null)
			{
				using (List<RankInfo>.Enumerator enumerator = rank_list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						RankInfo rankInfo = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, b);
						SubItemToken token = ProtoWriter.StartSubItem(rankInfo, b);
						Serializer.Write(rankInfo, b);
						ProtoWriter.EndSubItem(token, b);
					}
				}
			}
			// my_rank and score follow the list as ordinary optional scalars, Int32 and Int64.
			if (a.my_rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.my_rank, b);
			}
			if (a.scoreSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt64(a.score, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Field 1 is handled separately in the else branch because it is repeated. Fields 2 and 3
		/// and unknown fields go through the usual switch and extension-data path.
		/// </summary>
		private static RankListInfo Read(RankListInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					switch (num)
					{
					case 2:
					{
						if (a == null)
						{
							RankListInfo rankListInfo = new RankListInfo();
							ProtoReader.NoteObject (rankListInfo, b);
							a = rankListInfo;
						}
						a.my_rank = b.ReadInt32();
						a.my_rankSpecified = true;
						continue;
					}
					case 3:
					{
						if (a == null)
						{
							RankListInfo rankListInfo2 = new RankListInfo();
							ProtoReader.NoteObject (rankListInfo2, b);
							a = rankListInfo2;
						}
						a.score = b.ReadInt64();
						a.scoreSpecified = true;
						continue;
					}
					}
					if (a == null)
					{
						RankListInfo rankListInfo3 = new RankListInfo();
						ProtoReader.NoteObject (rankListInfo3, b);
						a = rankListInfo3;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						RankListInfo rankListInfo4 = new RankListInfo();
						ProtoReader.NoteObject (rankListInfo4, b);
						a = rankListInfo4;
					}
					List<RankInfo> list = a.rank_list;
					if (list == null)
					{
						list = new List<RankInfo>();
					}
					// fieldNumber is captured so TryReadFieldHeader keeps consuming consecutive
					// field-1 headers in one pass. Three back-to-back entries run the do-while
					// three times and add three items. Each entry is read with a null target, so
					// entries are always new objects and never merged.
					int fieldNumber = b.FieldNumber;
					do
					{
						List<RankInfo> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						RankInfo rankInfo5 = Serializer.Read((RankInfo)null, b);
						ProtoReader.EndSubItem(token, b);
						list2.Add(rankInfo5);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
			if (a == null)
			{
				RankListInfo rankListInfo5 = new RankListInfo();
				ProtoReader.NoteObject (rankListInfo5, b);
				a = rankListInfo5;
			}
			return a;
		}

		/// <summary>
		/// The enum is written as field 1, varint: RANK_QUERY_TOP100 becomes 0 and RANK_QUERY_MY
		/// becomes 1. Any other value reaches ThrowEnumException.
		/// </summary>
		private static void Write(RankQueryType a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a != RankQueryType.RANK_QUERY_TOP100)
			{
				if (a != RankQueryType.RANK_QUERY_MY)
				{
					ProtoWriter.ThrowEnumException(b, a);
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}

		/// <summary>
		/// Reads a bare Int32 with no header loop, so the reader must already be positioned at the
		/// value. 0 maps to RANK_QUERY_TOP100, 1 maps to RANK_QUERY_MY, and any other number goes
		/// to ThrowEnumException.
		/// </summary>
		private static RankQueryType Read(RankQueryType a, ProtoReader b)
		{
			RankQueryType result = default(RankQueryType);
			int num = b.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					b.ThrowEnumException(typeof(RankQueryType), num);
				}
				else
				{
					result = RankQueryType.RANK_QUERY_MY;
				}
			}
			else
			{
				result = RankQueryType.RANK_QUERY_TOP100;
			}
			return result;
		}

		/// <summary>
		/// bu is a nested BasicUserInfo omitted when null. The two flags are written as varint
		/// booleans, so false is still emitted when its Specified flag is set.
		/// </summary>
		private static void Write(RecommendFriendInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RecommendFriendInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RecommendFriendInfo), a.GetType());
			}
			BasicUserInfo bu = a.bu;
			if (bu != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(bu, b);
				Serializer.Write(bu, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.same_guildSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteBoolean(a.same_guild, b);
			}
			if (a.is_onlineSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteBoolean(a.is_online, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Field 1 merges into the existing bu. Fields 2 and 3 read booleans and mark them
		/// Specified, and other numbers are kept as extension data.
		/// </summary>
		private static RecommendFriendInfo Read(RecommendFriendInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						RecommendFriendInfo recommendFriendInfo = new RecommendFriendInfo();
						ProtoReader.NoteObject(recommendFriendInfo, b);
						a = recommendFriendInfo;
					}
					BasicUserInfo bu = a.bu;
					SubItemToken token = ProtoReader.StartSubItem(b);
					BasicUserInfo basicUserInfo = Serializer.Read(bu, b);
					ProtoReader.EndSubItem(token, b);
					BasicUserInfo basicUserInfo2 = basicUserInfo;
					if (basicUserInfo2 != null)
					{
						a.bu = basicUserInfo2;
					}
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						RecommendFriendInfo recommendFriendInfo2 = new RecommendFriendInfo();
						ProtoReader.NoteObject(recommendFriendInfo2, b);
						a = recommendFriendInfo2;
					}
					a.same_guild = b.ReadBoolean();
					a.same_guildSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						RecommendFriendInfo recommendFriendInfo3 = new RecommendFriendInfo();
						ProtoReader.NoteObject(recommendFriendInfo3, b);
						a = recommendFriendInfo3;
					}
					a.is_online = b.ReadBoolean();
					a.is_onlineSpecified = true;
					continue;
				}
				}
				if (a == null)
				{
					RecommendFriendInfo recommendFriendInfo4 = new RecommendFriendInfo();
					ProtoReader.NoteObject(recommendFriendInfo4, b);
					a = recommendFriendInfo4;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				RecommendFriendInfo recommendFriendInfo5 = new RecommendFriendInfo();
				ProtoReader.NoteObject(recommendFriendInfo5, b);
				a = recommendFriendInfo5;
			}
			return a;
		}

		/// <summary>
		/// Writes red_packet_type as Int32 (1), red_packet_guid as UInt64 (2) and red_packet_id as
		/// Int32 (3), each only when its Specified flag is set, then appends any extension data.
		/// </summary>
		private static void Write(RedPacketInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(RedPacketInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RedPacketInfo), a.GetType());
			}
			if (a.red_packet_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.red_packet_type, b);
			}
			if (a.red_packet_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.red_packet_guid, b);
			}
			if (a.red_packet_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.red_packet_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
