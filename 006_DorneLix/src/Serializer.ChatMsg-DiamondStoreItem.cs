/*
 * Reads and writes several protobuf messages and two enums as overloads of Read and Write on the
 * partial Serializer type model. Every message Write checks the exact runtime type. It then emits
 * a tag and value only for fields whose Specified flag is set or whose nested reference is
 * non-null, and finally appends preserved unknown fields. Every message Read loops over field
 * headers until the current message ends, creating and registering its target on first need, so it
 * never returns null. Nested messages recurse into the matching overload between StartSubItem and
 * EndSubItem, and each pair must stay balanced for the outer message to resume correctly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Fills instance, or a new object when it is null, from the current message. Fields 1–9
		/// map to type, sequence, content, src, dest, praise_target, praised, chat_time and world.
		/// A repeated scalar field keeps its last value, while src and dest merge into the existing
		/// nested object. Unknown field numbers go to extension data so a later write can emit them
		/// again.
		/// </summary>
		private static proto.ChatMsg Read(proto.ChatMsg instance, ProtoReader source)
		{
			// Holds the decoded ChatType between the range check and the assignment; it lives
			// outside the loop, so a second field 1 simply overwrites it.
			proto.ChatType xchecked = default(proto.ChatType);
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; it has already consumed the tag, so each case below reads only the value.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// Unrecognised field numbers arrive here; the object is created first because
				// extension data is stored on the instance itself.
				default:
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						// NoteObject registers the new object with the reader for reference
						// tracking; the same create-and-note block repeats in each case because
						// any field may be the first to arrive.
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					// Only -1 through 5 are accepted; a wire value of 7, for example, reaches the
					// default branch and ThrowEnumException raises instead of storing an unnamed
					// enum value.
					int value = source.ReadInt32();
					switch (value)
					{
					case -1:
						xchecked = (proto.ChatType)(-1);
						break;
					case 0:
						xchecked = (proto.ChatType)0;
						break;
					case 1:
						xchecked = (proto.ChatType)1;
						break;
					case 2:
						xchecked = (proto.ChatType)2;
						break;
					case 3:
						xchecked = (proto.ChatType)3;
						break;
					case 4:
						xchecked = (proto.ChatType)4;
						break;
					case 5:
						xchecked = (proto.ChatType)5;
						break;
					default:
						source.ThrowEnumException(typeof(proto.ChatType), value);
						break;
					}
					instance.type = xchecked;
					// The flag marks the field as present even when the value is the default 0, so
					// a later write emits it again.
					instance.typeSpecified = true;
					break;
				case 2:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					instance.sequence = source.ReadUInt32();
					instance.sequenceSpecified = true;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					string text = source.ReadString();
					// A null from ReadString leaves the earlier content untouched, but
					// contentSpecified is still set below because the field was present on the
					// wire.
					if (text != null)
					{
						instance.content = text;
					}
					instance.contentSpecified = true;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					// The current src is passed to the nested Read, so a second field 4 merges
					// into the same ChatUser instead of replacing it; the token from StartSubItem
					// must go to EndSubItem to restore the outer message's limit.
					proto.ChatUser src = instance.src;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.ChatUser chatUser = Read(src, source);
					ProtoReader.EndSubItem(token, source);
					if (chatUser != null)
					{
						instance.src = chatUser;
					}
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					// Same merge pattern as src, applied to the dest user in field 5.
					proto.ChatUser dest = instance.dest;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.ChatUser chatUser = Read(dest, source);
					ProtoReader.EndSubItem(token, source);
					if (chatUser != null)
					{
						instance.dest = chatUser;
					}
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					// Read as an unsigned 64-bit varint, so values above long.MaxValue keep all
					// their bits.
					instance.praise_target = source.ReadUInt64();
					instance.praise_targetSpecified = true;
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					instance.praised = source.ReadBoolean();
					instance.praisedSpecified = true;
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					instance.chat_time = source.ReadUInt32();
					instance.chat_timeSpecified = true;
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						proto.ChatMsg chatMsg = new proto.ChatMsg();
						ProtoReader.NoteObject(chatMsg, source);
						instance = chatMsg;
					}
					instance.world = source.ReadBoolean();
					instance.worldSpecified = true;
					break;
				}
				}
			}
			// A message with no fields at all still yields a fresh, registered ChatMsg, so callers
			// never receive null.
			if (instance == null)
			{
				proto.ChatMsg chatMsg = new proto.ChatMsg();
				ProtoReader.NoteObject(chatMsg, source);
				instance = chatMsg;
			}
			return instance;
		}

		/// <summary>
		/// Writes a ChatSeq as at most two fields, type (1) and sequence (2). Any subclass instance
		/// is rejected through ThrowUnexpectedSubtype before a byte is written.
		/// </summary>
		private static void Write(proto.ChatSeq instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.ChatSeq))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.ChatSeq), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				proto.ChatType type = instance.type;
				// Field 1 with wire type Varint is the single tag byte 0x08, from (1 << 3) | 0; a
				// negative value such as -1 is written as an int32 varint, which takes ten bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				switch (type)
				{
				case (proto.ChatType)(-1):
					ProtoWriter.WriteInt32(-1, dest);
					break;
				case (proto.ChatType)0:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case (proto.ChatType)1:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case (proto.ChatType)2:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case (proto.ChatType)3:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case (proto.ChatType)4:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case (proto.ChatType)5:
					ProtoWriter.WriteInt32(5, dest);
					break;
				// A ChatType outside -1..5, for example one cast from 9, throws here, so only the
				// seven listed values are ever encoded.
				default:
					ProtoWriter.ThrowEnumException(dest, type);
					break;
				}
			}
			if (instance.sequenceSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				// WriteUInt32 encodes sequence as an unsigned varint; 300, for instance, becomes
				// the two bytes 0xAC 0x02.
				ProtoWriter.WriteUInt32(instance.sequence, dest);
			}
			// Unknown fields kept by an earlier Read are written back after the known ones,
			// preserving them across a read and write round trip.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Same loop as the ChatMsg reader, limited to type (1) and sequence (2); every other field
		/// number goes to extension data.
		/// </summary>
		private static proto.ChatSeq Read(proto.ChatSeq instance, ProtoReader source)
		{
			proto.ChatType xchecked = default(proto.ChatType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.ChatSeq chatSeq = new proto.ChatSeq();
						ProtoReader.NoteObject(chatSeq, source);
						instance = chatSeq;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						proto.ChatSeq chatSeq = new proto.ChatSeq();
						ProtoReader.NoteObject(chatSeq, source);
						instance = chatSeq;
					}
					// Accepts -1..5 only, matching the writer's switch; any other number is
					// rejected through ThrowEnumException.
					int value = source.ReadInt32();
					switch (value)
					{
					case -1:
						xchecked = (proto.ChatType)(-1);
						break;
					case 0:
						xchecked = (proto.ChatType)0;
						break;
					case 1:
						xchecked = (proto.ChatType)1;
						break;
					case 2:
						xchecked = (proto.ChatType)2;
						break;
					case 3:
						xchecked = (proto.ChatType)3;
						break;
					case 4:
						xchecked = (proto.ChatType)4;
						break;
					case 5:
						xchecked = (proto.ChatType)5;
						break;
					default:
						source.ThrowEnumException(typeof(proto.ChatType), value);
						break;
					}
					instance.type = xchecked;
					instance.typeSpecified = true;
					break;
				case 2:
				{
					if (instance == null)
					{
						proto.ChatSeq chatSeq = new proto.ChatSeq();
						ProtoReader.NoteObject(chatSeq, source);
						instance = chatSeq;
					}
					instance.sequence = source.ReadUInt32();
					instance.sequenceSpecified = true;
					break;
				}
				}
			}
			// An empty ChatSeq still comes back as a new registered object.
			if (instance == null)
			{
				proto.ChatSeq chatSeq = new proto.ChatSeq();
				ProtoReader.NoteObject(chatSeq, source);
				instance = chatSeq;
			}
			return instance;
		}

		/// <summary>
		/// Writes a standalone ChatType under field number 1 with the same -1..5 mapping as the
		/// message writers; there is no Specified flag here, so the header is always written.
		/// </summary>
		private static void Write(proto.ChatType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			switch (instance)
			{
			case (proto.ChatType)(-1):
				ProtoWriter.WriteInt32(-1, dest);
				break;
			case (proto.ChatType)0:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case (proto.ChatType)1:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case (proto.ChatType)2:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case (proto.ChatType)3:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case (proto.ChatType)4:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case (proto.ChatType)5:
				ProtoWriter.WriteInt32(5, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				break;
			}
		}

		/// <summary>
		/// Reads one raw int32 with no field-header loop; the result starts at the enum default 0
		/// and is returned only after the range check passes.
		/// </summary>
		private static proto.ChatType Read(proto.ChatType instance, ProtoReader source)
		{
			proto.ChatType result = default(proto.ChatType);
			int num = source.ReadInt32();
			switch (num)
			{
			case -1:
				result = (proto.ChatType)(-1);
				break;
			case 0:
				result = (proto.ChatType)0;
				break;
			case 1:
				result = (proto.ChatType)1;
				break;
			case 2:
				result = (proto.ChatType)2;
				break;
			case 3:
				result = (proto.ChatType)3;
				break;
			case 4:
				result = (proto.ChatType)4;
				break;
			case 5:
				result = (proto.ChatType)5;
				break;
			default:
				source.ThrowEnumException(typeof(proto.ChatType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Emits guid (1, uint64), name (2, string), vip (3) and show_hero_id (4) when each is
		/// flagged; a flagged but null name is skipped, not written as an empty string.
		/// </summary>
		private static void Write(proto.ChatUser instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.ChatUser))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.ChatUser), instance.GetType());
			}
			if (instance.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			if (instance.nameSpecified)
			{
				string text = instance.name;
				if (text != null)
				{
					// Field 2 with wire type String gives the tag byte 0x12, from (2 << 3) | 2;
					// WriteString then writes the UTF-8 byte length followed by the bytes.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (instance.vipSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				// vip is an int32 varint, so a negative value would take ten bytes.
				ProtoWriter.WriteInt32(instance.vip, dest);
			}
			if (instance.show_hero_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.show_hero_id, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads ChatUser fields 1–4. When the ChatMsg src or dest case calls this, instance is the
		/// user already held, so fields absent from this sub-message keep their earlier values.
		/// </summary>
		private static proto.ChatUser Read(proto.ChatUser instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.ChatUser chatUser = new proto.ChatUser();
						ProtoReader.NoteObject(chatUser, source);
						instance = chatUser;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
				{
					if (instance == null)
					{
						proto.ChatUser chatUser = new proto.ChatUser();
						ProtoReader.NoteObject(chatUser, source);
						instance = chatUser;
					}
					instance.guid = source.ReadUInt64();
					instance.guidSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.ChatUser chatUser = new proto.ChatUser();
						ProtoReader.NoteObject(chatUser, source);
						instance = chatUser;
					}
					// As in ChatMsg content, a null string keeps the old name while nameSpecified
					// is still set.
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					instance.nameSpecified = true;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						proto.ChatUser chatUser = new proto.ChatUser();
						ProtoReader.NoteObject(chatUser, source);
						instance = chatUser;
					}
					instance.vip = source.ReadInt32();
					instance.vipSpecified = true;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						proto.ChatUser chatUser = new proto.ChatUser();
						ProtoReader.NoteObject(chatUser, source);
						instance = chatUser;
					}
					instance.show_hero_id = source.ReadInt32();
					instance.show_hero_idSpecified = true;
					break;
				}
				}
			}
			if (instance == null)
			{
				proto.ChatUser chatUser = new proto.ChatUser();
				ProtoReader.NoteObject(chatUser, source);
				instance = chatUser;
			}
			return instance;
		}

		/// <summary>
		/// Only two members can be written: (ConstDefine)3 as 3 and PLAYER_NAME_LEN as 16; any
		/// other value throws after the header.
		/// </summary>
		private static void Write(proto.ConstDefine instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			switch (instance)
			{
			case (proto.ConstDefine)3:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case proto.ConstDefine.PLAYER_NAME_LEN:
				ProtoWriter.WriteInt32(16, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				break;
			}
		}

		/// <summary>
		/// Mirrors the writer: 3 and 16 map to members, and every other number, 4 included, goes to
		/// ThrowEnumException.
		/// </summary>
		private static proto.ConstDefine Read(proto.ConstDefine instance, ProtoReader source)
		{
			proto.ConstDefine result = default(proto.ConstDefine);
			int num = source.ReadInt32();
			switch (num)
			{
			case 3:
				result = (proto.ConstDefine)3;
				break;
			case 4:
			default:
				source.ThrowEnumException(typeof(proto.ConstDefine), num);
				break;
			case 16:
				result = proto.ConstDefine.PLAYER_NAME_LEN;
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes guid, name and vip_level under their Specified flags. show_hero (3) and heros (4)
		/// depend only on their references, so a non-null nested object is always written.
		/// </summary>
		private static void Write(proto.DesertIslandEnemyInfo instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.DesertIslandEnemyInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.DesertIslandEnemyInfo), instance.GetType());
			}
			if (instance.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			if (instance.nameSpecified)
			{
				string text = instance.name;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			proto.BasicUserShowHeroInfo show_hero = instance.show_hero;
			if (show_hero != null)
			{
				// Length-delimited field 3 has the tag 0x1A. StartSubItem opens the body, the
				// nested Write fills it, and EndSubItem closes it with its length, so these three
				// calls must stay in this order.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(show_hero, dest);
				Write(show_hero, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			proto.PVPLineUpMetaInfo heros = instance.heros;
			if (heros != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(heros, dest);
				Write(heros, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.vip_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.vip_level, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads fields 1–5; nested show_hero and heros merge into any existing objects, the same
		/// way ChatMsg merges src and dest.
		/// </summary>
		private static proto.DesertIslandEnemyInfo Read(proto.DesertIslandEnemyInfo instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
				{
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					instance.guid = source.ReadUInt64();
					instance.guidSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					instance.nameSpecified = true;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					proto.BasicUserShowHeroInfo show_hero = instance.show_hero;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.BasicUserShowHeroInfo basicUserShowHeroInfo = Read(show_hero, source);
					ProtoReader.EndSubItem(token, source);
					if (basicUserShowHeroInfo != null)
					{
						instance.show_hero = basicUserShowHeroInfo;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					proto.PVPLineUpMetaInfo heros = instance.heros;
					SubItemToken token = ProtoReader.StartSubItem(source);
					proto.PVPLineUpMetaInfo pVPLineUpMetaInfo = Read(heros, source);
					ProtoReader.EndSubItem(token, source);
					if (pVPLineUpMetaInfo != null)
					{
						instance.heros = pVPLineUpMetaInfo;
					}
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
						ProtoReader.NoteObject(desertIslandEnemyInfo, source);
						instance = desertIslandEnemyInfo;
					}
					instance.vip_level = source.ReadInt32();
					instance.vip_levelSpecified = true;
					break;
				}
				}
			}
			if (instance == null)
			{
				proto.DesertIslandEnemyInfo desertIslandEnemyInfo = new proto.DesertIslandEnemyInfo();
				ProtoReader.NoteObject(desertIslandEnemyInfo, source);
				instance = desertIslandEnemyInfo;
			}
			return instance;
		}

		private static void Write(proto.DesertIslandHeroBag instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.DesertIslandHeroBag))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.DesertIslandHeroBag), instance.GetType());
			}
			// Each HeroInfo is written as its own field 1 entry, repeated and unpacked, so three
			// heroes produce three sub-messages tagged 0x0A, in list order; a null list writes
			// nothing.
			System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> heros = instance.heros;
			if (heros != null)
			{
				System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> list = heros;
				System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					proto.DesertIslandHeroBag.HeroInfo instance2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads the bag; field 1 entries are collected into the hero list and every other field
		/// goes to extension data.
		/// </summary>
		private static proto.DesertIslandHeroBag Read(proto.DesertIslandHeroBag instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.DesertIslandHeroBag desertIslandHeroBag = new proto.DesertIslandHeroBag();
						ProtoReader.NoteObject(desertIslandHeroBag, source);
						instance = desertIslandHeroBag;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
				{
					if (instance == null)
					{
						proto.DesertIslandHeroBag desertIslandHeroBag = new proto.DesertIslandHeroBag();
						ProtoReader.NoteObject(desertIslandHeroBag, source);
						instance = desertIslandHeroBag;
					}
					System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> list = instance.heros;
					if (list == null)
					{
						list = new System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo>();
					}
					// num2 remembers the field number so that TryReadFieldHeader consumes
					// consecutive field 1 entries in one pass; a header with a different number is
					// left for the outer loop.
					int num2 = source.FieldNumber;
					do
					{
						System.Collections.Generic.List<proto.DesertIslandHeroBag.HeroInfo> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element is read into a new HeroInfo because null is passed, so list
						// entries never share state with earlier ones.
						proto.DesertIslandHeroBag.HeroInfo item = Read((proto.DesertIslandHeroBag.HeroInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(num2));
					break;
				}
				}
			}
			if (instance == null)
			{
				proto.DesertIslandHeroBag desertIslandHeroBag = new proto.DesertIslandHeroBag();
				ProtoReader.NoteObject(desertIslandHeroBag, source);
				instance = desertIslandHeroBag;
			}
			return instance;
		}

		/// <summary>
		/// Writes grid_index as a uint32 varint and left_hp_rate as a four-byte float, each only
		/// when flagged.
		/// </summary>
		private static void Write(proto.DesertIslandHeroBag.HeroInfo instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.DesertIslandHeroBag.HeroInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.DesertIslandHeroBag.HeroInfo), instance.GetType());
			}
			if (instance.grid_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteUInt32(instance.grid_index, dest);
			}
			if (instance.left_hp_rateSpecified)
			{
				// Fixed32 always takes four bytes; the tag is (2 << 3) | 5 = 0x15, so 0.5f is
				// written as 0x15 then 00 00 00 3F, little-endian.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(instance.left_hp_rate, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Fields may arrive in any order; ReadSingle expects the Fixed32 form the writer uses, and
		/// unknown fields go to extension data.
		/// </summary>
		private static proto.DesertIslandHeroBag.HeroInfo Read(proto.DesertIslandHeroBag.HeroInfo instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
					if (instance == null)
					{
						proto.DesertIslandHeroBag.HeroInfo heroInfo = new proto.DesertIslandHeroBag.HeroInfo();
						ProtoReader.NoteObject(heroInfo, source);
						instance = heroInfo;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
				{
					if (instance == null)
					{
						proto.DesertIslandHeroBag.HeroInfo heroInfo = new proto.DesertIslandHeroBag.HeroInfo();
						ProtoReader.NoteObject(heroInfo, source);
						instance = heroInfo;
					}
					instance.grid_index = source.ReadUInt32();
					instance.grid_indexSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.DesertIslandHeroBag.HeroInfo heroInfo = new proto.DesertIslandHeroBag.HeroInfo();
						ProtoReader.NoteObject(heroInfo, source);
						instance = heroInfo;
					}
					instance.left_hp_rate = source.ReadSingle();
					instance.left_hp_rateSpecified = true;
					break;
				}
				}
			}
			if (instance == null)
			{
				proto.DesertIslandHeroBag.HeroInfo heroInfo = new proto.DesertIslandHeroBag.HeroInfo();
				ProtoReader.NoteObject(heroInfo, source);
				instance = heroInfo;
			}
			return instance;
		}

		/// <summary>
		/// Writes up to twelve fields, numbered 1 to 12, each gated by its Specified flag. The five
		/// int32 fields use varints and the four booleans (hot, super_value, multi, display) use
		/// varint 0 or 1. The three strings (icon, desc, productid) are skipped when null even if
		/// flagged.
		/// </summary>
		private static void Write(proto.DiamondStoreItem instance, ProtoWriter dest)
		{
			if ((object)instance.GetType() != typeof(proto.DiamondStoreItem))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.DiamondStoreItem), instance.GetType());
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.cnt, dest);
			}
			if (instance.add_cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.add_cnt, dest);
			}
			if (instance.priceSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.price, dest);
			}
			if (instance.hotSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
				// A bool is written as varint 0 or 1, so field 5 takes two bytes in total: tag
				// 0x28, then the value.
				ProtoWriter.WriteBoolean(instance.hot, dest);
			}
			if (instance.super_valueSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
				ProtoWriter.WriteBoolean(instance.super_value, dest);
			}
			if (instance.iconSpecified)
			{
				string text = instance.icon;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (instance.descSpecified)
			{
				string text = instance.desc;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			if (instance.month_card_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.month_card_id, dest);
			}
			if (instance.multiSpecified)
			{
				// The tag for field 10 is (10 << 3) | 0 = 80, still under 128, so like the smaller
				// field numbers it fits in one byte.
				ProtoWriter.WriteFieldHeader(10, WireType.Varint, dest);
				ProtoWriter.WriteBoolean(instance.multi, dest);
			}
			if (instance.displaySpecified)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Varint, dest);
				ProtoWriter.WriteBoolean(instance.display, dest);
			}
			if (instance.productidSpecified)
			{
				string text = instance.productid;
				if (text != null)
				{
					// The header for productid is (12 << 3) | 2 = 98, or 0x62, followed by the
					// UTF-8 length and bytes.
					ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
					ProtoWriter.WriteString(text, dest);
				}
			}
			// Preserved unknown fields always follow the twelve known ones, whatever their
			// original position in the input.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
