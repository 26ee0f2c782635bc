/*
 * Encodes and decodes a player-summary protobuf message and the small messages nested in it, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method first rejects
 * subclasses, then emits only the fields whose Specified flag is set (and whose reference is
 * non-null), and finishes by re-emitting any unknown fields kept from an earlier read. Nested
 * messages are written between StartSubItem and EndSubItem, and the matching Read methods are
 * called between the same pair on the reading side. Each Read method loops over field headers,
 * creates its instance on the first field if the caller passed null, stores each value and sets
 * its Specified flag, and puts unrecognised field numbers into extension data. Two enums are
 * mapped by hand to the wire numbers -1 to 4, in both directions.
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
		/// Writes fields in ascending field-number order: 1, 2, 3, then 7 through 24. Field numbers
		/// 4 to 6 are never written here. The instance must be non-null, because GetType on a null
		/// reference throws before anything is written.
		/// </summary>
		private static void Write(proto.BasicUserInfo instance, ProtoWriter dest)
		{
			// Requires the exact type, since a subclass could carry members this writer does not
			// know about.
			if (instance.GetType() != typeof(proto.BasicUserInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.BasicUserInfo), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				proto.BasicUserInfoType value = instance.type;
				// The header is already in the output before the switch runs, so a value outside
				// the six named cases reaches ThrowEnumException after field 1 has been partly
				// written.
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				switch (value)
				{
				case proto.BasicUserInfoType.BasicUserInfoType_Invaild:
					// Invaild travels as -1. In the protobuf int32 varint encoding, a negative
					// number is sign-extended and takes ten bytes on the wire.
					ProtoWriter.WriteInt32(-1, dest);
					break;
				case proto.BasicUserInfoType.BasicUserInfoType_Self:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.BasicUserInfoType.BasicUserInfoType_NPC:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.BasicUserInfoType.BasicUserInfoType_SERVER_ROBOT:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.BasicUserInfoType.BasicUserInfoType_SERVER_SELF:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case proto.BasicUserInfoType.BasicUserInfoType_SERVER_ARENA_ROBOT:
					ProtoWriter.WriteInt32(4, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, value);
					break;
				}
			}
			if (instance.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			if (instance.nameSpecified)
			{
				string name = instance.name;
				// A name that is marked Specified but is null writes nothing at all, not even a
				// header.
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(name, dest);
				}
			}
			if (instance.genderSpecified)
			{
				proto.RoleGender gender = instance.gender;
				ProtoWriter.WriteFieldHeader(7, WireType.Varint, dest);
				switch (gender)
				{
				case proto.RoleGender.RoleGender_Invaild:
					ProtoWriter.WriteInt32(-1, dest);
					break;
				case proto.RoleGender.RoleGender_Male:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.RoleGender.RoleGender_Female:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.RoleGender.RoleGender_Other:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.RoleGender.RoleGender_ROBOT:
					ProtoWriter.WriteInt32(3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, gender);
					break;
				}
			}
			// show_hero has no Specified flag, so a null check alone decides whether field 8 is
			// present.
			proto.BasicUserShowHeroInfo show_hero = instance.show_hero;
			if (show_hero != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				// StartSubItem opens a length-delimited block, and EndSubItem closes it using the
				// token it returned. Each token has to be ended on the same writer, in nesting
				// order.
				SubItemToken token = ProtoWriter.StartSubItem(show_hero, dest);
				Write(show_hero, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.level, dest);
			}
			if (instance.vip_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.vip_level, dest);
			}
			if (instance.combat_powerSpecified)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.combat_power, dest);
			}
			// The repeated message field is not packed. Each element gets its own field-12 header
			// and its own length-delimited block, and an empty list writes nothing.
			List<proto.BasicUserLineUpHeroInfo> heros = instance.heros;
			if (heros != null)
			{
				foreach (proto.BasicUserLineUpHeroInfo hero in heros)
				{
					ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(hero, dest);
					Write(hero, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if (instance.guild_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Varint, dest);
				ProtoWriter.WriteUInt64(instance.guild_guid, dest);
			}
			if (instance.guild_nameSpecified)
			{
				string guild_name = instance.guild_name;
				if (guild_name != null)
				{
					ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
					ProtoWriter.WriteString(guild_name, dest);
				}
			}
			// Each point gets its own header. For example, [5, 7] becomes header 15, value 5,
			// header 15, value 7. The reader below accepts this form and the packed form alike.
			List<ulong> achieve_points = instance.achieve_points;
			if (achieve_points != null)
			{
				foreach (ulong point in achieve_points)
				{
					ProtoWriter.WriteFieldHeader(15, WireType.Varint, dest);
					ProtoWriter.WriteUInt64(point, dest);
				}
			}
			if (instance.praised_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Varint, dest);
				ProtoWriter.WriteUInt64(instance.praised_times, dest);
			}
			if (instance.last_login_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Varint, dest);
				// The two time fields (17 and 19) and guild_sign (22) are written as unsigned
				// 32-bit varints, while the point and rank fields are written as signed int32.
				ProtoWriter.WriteUInt32(instance.last_login_time, dest);
			}
			if (instance.match_pointSpecified)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.match_point, dest);
			}
			if (instance.last_offline_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Varint, dest);
				ProtoWriter.WriteUInt32(instance.last_offline_time, dest);
			}
			if (instance.last_match_pointSpecified)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.last_match_point, dest);
			}
			if (instance.arena_rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.arena_rank, dest);
			}
			if (instance.guild_signSpecified)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Varint, dest);
				ProtoWriter.WriteUInt32(instance.guild_sign, dest);
			}
			if (instance.home_createSpecified)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Varint, dest);
				ProtoWriter.WriteBoolean(instance.home_create, dest);
			}
			if (instance.home_notify_flagsSpecified)
			{
				// The bytes field follows the same rule as the strings: a Specified flag with a
				// null array produces no output.
				byte[] home_notify_flags = instance.home_notify_flags;
				if (home_notify_flags != null)
				{
					ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
					ProtoWriter.WriteBytes(home_notify_flags, dest);
				}
			}
			// Unknown fields captured by the reader's AppendExtensionData calls are written after
			// all known fields. Because of this, a read-then-write round trip keeps them.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Either fills the instance that was passed in or, when it is null, creates one on the
		/// first field. The object it filled is returned, so callers must use the return value.
		/// </summary>
		private static proto.BasicUserInfo Read(proto.BasicUserInfo instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns zero at the end of the message or sub-item, which ends the
			// loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// Every branch repeats this lazy creation. NoteObject registers the new object
					// with the reader before any of its fields are set.
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int raw = source.ReadInt32();
					proto.BasicUserInfoType basicUserInfoType;
					// This is the inverse of the mapping in Write; for example, raw 2 becomes
					// SERVER_ROBOT. A raw value such as 5 or -2 goes to ThrowEnumException.
					switch (raw)
					{
					case -1:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_Invaild;
						break;
					case 0:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_Self;
						break;
					case 1:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_NPC;
						break;
					case 2:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_SERVER_ROBOT;
						break;
					case 3:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_SERVER_SELF;
						break;
					case 4:
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_SERVER_ARENA_ROBOT;
						break;
					default:
						source.ThrowEnumException(typeof(proto.BasicUserInfoType), raw);
						basicUserInfoType = proto.BasicUserInfoType.BasicUserInfoType_Invaild;
						break;
					}
					instance.type = basicUserInfoType;
					instance.typeSpecified = true;
					continue;
				}
				if (num == 2)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.guid = source.ReadUInt64();
					instance.guidSpecified = true;
					continue;
				}
				if (num == 3)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					// A null string keeps the previous name, but nameSpecified is still set to
					// true.
					if (text != null)
					{
						instance.name = text;
					}
					instance.nameSpecified = true;
					continue;
				}
				if (num == 7)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int raw = source.ReadInt32();
					proto.RoleGender roleGender;
					switch (raw)
					{
					case -1:
						roleGender = proto.RoleGender.RoleGender_Invaild;
						break;
					case 0:
						roleGender = proto.RoleGender.RoleGender_Male;
						break;
					case 1:
						roleGender = proto.RoleGender.RoleGender_Female;
						break;
					case 2:
						roleGender = proto.RoleGender.RoleGender_Other;
						break;
					case 3:
						roleGender = proto.RoleGender.RoleGender_ROBOT;
						break;
					default:
						source.ThrowEnumException(typeof(proto.RoleGender), raw);
						roleGender = proto.RoleGender.RoleGender_Invaild;
						break;
					}
					instance.gender = roleGender;
					instance.genderSpecified = true;
					continue;
				}
				if (num == 8)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The existing show_hero is passed in, so the nested Read merges into it
					// rather than replacing it. For example, a stored hero with id set keeps that
					// id when the incoming block carries only star. A new object is created only
					// when none existed.
					proto.BasicUserShowHeroInfo show_hero = instance.show_hero;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.BasicUserShowHeroInfo basicUserShowHeroInfo = Serializer.Read(show_hero, source);
					ProtoReader.EndSubItem(token, source);
					if (basicUserShowHeroInfo != null)
					{
						instance.show_hero = basicUserShowHeroInfo;
					}
					continue;
				}
				if (num == 9)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.level = source.ReadInt32();
					instance.levelSpecified = true;
					continue;
				}
				if (num == 10)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.vip_level = source.ReadInt32();
					instance.vip_levelSpecified = true;
					continue;
				}
				if (num == 11)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.combat_power = source.ReadInt32();
					instance.combat_powerSpecified = true;
					continue;
				}
				if (num == 12)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<proto.BasicUserLineUpHeroInfo> heroList = instance.heros;
					if (heroList == null)
					{
						heroList = new List<proto.BasicUserLineUpHeroInfo>();
					}
					// expectedField is 12 here. TryReadFieldHeader consumes the next header only
					// when it carries that same number, so a run of consecutive entries is read in
					// one inner loop. Any other header is left for the outer while.
					int expectedField = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// A null instance is passed for each entry, so every list element is a new
						// object.
						proto.BasicUserLineUpHeroInfo item = Serializer.Read((proto.BasicUserLineUpHeroInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						heroList.Add(item);
					}
					while (source.TryReadFieldHeader(expectedField));
					continue;
				}
				if (num == 13)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.guild_guid = source.ReadUInt64();
					instance.guild_guidSpecified = true;
					continue;
				}
				if (num == 14)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.guild_name = text;
					}
					instance.guild_nameSpecified = true;
					continue;
				}
				if (num == 15)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<ulong> list = instance.achieve_points;
					if (list == null)
					{
						list = new List<ulong>();
					}
					// The wire type tells the two encodings apart. A varint means one value per
					// header. A length-delimited block means packed values; for example, a
					// two-byte block holding 5 and 7 adds two entries.
					if (source.WireType != WireType.String)
					{
						int expectedField = source.FieldNumber;
						do
						{
							list.Add(source.ReadUInt64());
						}
						while (source.TryReadFieldHeader(expectedField));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain inside the packed block, and
						// EndSubItem then checks that the block was consumed up to its end.
						while (ProtoReader.HasSubValue(WireType.Varint, source))
						{
							list.Add(source.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				if (num == 16)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.praised_times = source.ReadUInt64();
					instance.praised_timesSpecified = true;
					continue;
				}
				if (num == 17)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.last_login_time = source.ReadUInt32();
					instance.last_login_timeSpecified = true;
					continue;
				}
				if (num == 18)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.match_point = source.ReadInt32();
					instance.match_pointSpecified = true;
					continue;
				}
				if (num == 19)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.last_offline_time = source.ReadUInt32();
					instance.last_offline_timeSpecified = true;
					continue;
				}
				if (num == 20)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.last_match_point = source.ReadInt32();
					instance.last_match_pointSpecified = true;
					continue;
				}
				if (num == 21)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.arena_rank = source.ReadInt32();
					instance.arena_rankSpecified = true;
					continue;
				}
				if (num == 22)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.guild_sign = source.ReadUInt32();
					instance.guild_signSpecified = true;
					continue;
				}
				if (num == 23)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.home_create = source.ReadBoolean();
					instance.home_createSpecified = true;
					continue;
				}
				if (num == 24)
				{
					if (instance == null)
					{
						proto.BasicUserInfo created = new proto.BasicUserInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The current array is passed to AppendBytes, so a field 24 that appears more
					// than once extends the stored bytes instead of replacing them.
					byte[] array = ProtoReader.AppendBytes(instance.home_notify_flags, source);
					if (array != null)
					{
						instance.home_notify_flags = array;
					}
					instance.home_notify_flagsSpecified = true;
					continue;
				}
				// Any number not handled above, such as 4 to 6 or anything above 24, is kept as
				// extension data. Write later emits it again.
				if (instance == null)
				{
					proto.BasicUserInfo created = new proto.BasicUserInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			// An empty message still yields a non-null object with no Specified flags set.
			if (instance == null)
			{
				proto.BasicUserInfo basicUserInfo = new proto.BasicUserInfo();
				ProtoReader.NoteObject(basicUserInfo, source);
				instance = basicUserInfo;
			}
			return instance;
		}

		/// <summary>
		/// Uses the same enum-to-number mapping as field 1 of BasicUserInfo, always under field
		/// number 1 with a varint wire type.
		/// </summary>
		private static void Write(proto.BasicUserInfoType value, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			switch (value)
			{
			case proto.BasicUserInfoType.BasicUserInfoType_Invaild:
				ProtoWriter.WriteInt32(-1, dest);
				break;
			case proto.BasicUserInfoType.BasicUserInfoType_Self:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case proto.BasicUserInfoType.BasicUserInfoType_NPC:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case proto.BasicUserInfoType.BasicUserInfoType_SERVER_ROBOT:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case proto.BasicUserInfoType.BasicUserInfoType_SERVER_SELF:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case proto.BasicUserInfoType.BasicUserInfoType_SERVER_ARENA_ROBOT:
				ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
			}
		}

		/// <summary>
		/// The value argument is not read. The nested comparisons give the same mapping as the
		/// switch in the message reader: -1 to 4 map to the six cases, and anything else goes to
		/// ThrowEnumException.
		/// </summary>
		private static proto.BasicUserInfoType Read(proto.BasicUserInfoType value, ProtoReader source)
		{
			proto.BasicUserInfoType result;
			int num = source.ReadInt32();
			if (num != -1)
			{
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									source.ThrowEnumException(typeof(proto.BasicUserInfoType), num);
									result = proto.BasicUserInfoType.BasicUserInfoType_Invaild;
								}
								else
								{
									result = proto.BasicUserInfoType.BasicUserInfoType_SERVER_ARENA_ROBOT;
								}
							}
							else
							{
								result = proto.BasicUserInfoType.BasicUserInfoType_SERVER_SELF;
							}
						}
						else
						{
							result = proto.BasicUserInfoType.BasicUserInfoType_SERVER_ROBOT;
						}
					}
					else
					{
						result = proto.BasicUserInfoType.BasicUserInfoType_NPC;
					}
				}
				else
				{
					result = proto.BasicUserInfoType.BasicUserInfoType_Self;
				}
			}
			else
			{
				result = proto.BasicUserInfoType.BasicUserInfoType_Invaild;
			}
			return result;
		}

		/// <summary>
		/// All five fields are int32 varints, and each one is gated only by its Specified flag. The
		/// order of the fields is id, level, star, talent_level, combat_power.
		/// </summary>
		private static void Write(proto.BasicUserLineUpHeroInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.BasicUserLineUpHeroInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.BasicUserLineUpHeroInfo), instance.GetType());
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.level, dest);
			}
			if (instance.starSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.star, dest);
			}
			if (instance.talent_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.talent_level, dest);
			}
			if (instance.combat_powerSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.combat_power, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// The chain of inequality checks dispatches on field numbers 1 to 5. A header that matches
		/// none of them falls through to the innermost branch and is stored as extension data.
		/// </summary>
		private static proto.BasicUserLineUpHeroInfo Read(proto.BasicUserLineUpHeroInfo instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (instance == null)
									{
										proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									instance.combat_power = source.ReadInt32();
									// Each branch sets its Specified flag, so a later Write emits
									// exactly the fields that were read. A field seen twice keeps
									// the last value.
									instance.combat_powerSpecified = true;
								}
							}
							else
							{
								if (instance == null)
								{
									proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								instance.talent_level = source.ReadInt32();
								instance.talent_levelSpecified = true;
							}
						}
						else
						{
							if (instance == null)
							{
								proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							instance.star = source.ReadInt32();
							instance.starSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.level = source.ReadInt32();
						instance.levelSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						proto.BasicUserLineUpHeroInfo created = new proto.BasicUserLineUpHeroInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
				}
			}
			if (instance == null)
			{
				proto.BasicUserLineUpHeroInfo basicUserLineUpHeroInfo = new proto.BasicUserLineUpHeroInfo();
				ProtoReader.NoteObject(basicUserLineUpHeroInfo, source);
				instance = basicUserLineUpHeroInfo;
			}
			return instance;
		}

		/// <summary>
		/// The field numbers differ from the lineup hero: here 2 is talent_level and 3 is star,
		/// whereas the lineup hero uses 2 for level, 3 for star and 4 for talent_level.
		/// </summary>
		private static void Write(proto.BasicUserShowHeroInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.BasicUserShowHeroInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.BasicUserShowHeroInfo), instance.GetType());
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.talent_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.talent_level, dest);
			}
			if (instance.starSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.star, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Same pattern as the lineup reader, but for field numbers 1 to 3 only. Anything else,
		/// including 4 and 5, becomes extension data.
		/// </summary>
		private static proto.BasicUserShowHeroInfo Read(proto.BasicUserShowHeroInfo instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (instance == null)
							{
								proto.BasicUserShowHeroInfo created = new proto.BasicUserShowHeroInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								proto.BasicUserShowHeroInfo created = new proto.BasicUserShowHeroInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							instance.star = source.ReadInt32();
							instance.starSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							proto.BasicUserShowHeroInfo created = new proto.BasicUserShowHeroInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.talent_level = source.ReadInt32();
						instance.talent_levelSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						proto.BasicUserShowHeroInfo created = new proto.BasicUserShowHeroInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
				}
			}
			// With no fields at all, a fresh object is returned. The nested call from the
			// show_hero branch then assigns it even when the sub-message was empty.
			if (instance == null)
			{
				proto.BasicUserShowHeroInfo basicUserShowHeroInfo = new proto.BasicUserShowHeroInfo();
				ProtoReader.NoteObject(basicUserShowHeroInfo, source);
				instance = basicUserShowHeroInfo;
			}
			return instance;
		}

		/// <summary>
		/// All three fields are plain int32 varints. Unlike the user info type field, type here is
		/// written as a raw number with no enum mapping.
		/// </summary>
		private static void Write(proto.BattleAward instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.BattleAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleAward), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				// A negative type, id or num takes the ten-byte sign-extended varint form, the
				// same as -1 in the enum fields above.
				ProtoWriter.WriteInt32(instance.type, dest);
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.numSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.num, dest);
			}
			// Unknown fields kept on the instance are written last, after field 3.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
