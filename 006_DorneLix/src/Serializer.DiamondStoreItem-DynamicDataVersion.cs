/*
 * Converts several game message types between objects and the protobuf wire format, as part of a
 * serializer model built on protobuf-net's TypeModel. Each message reader loops over field headers
 * and creates its target object only when the first field arrives. It stores each value together
 * with a matching Specified flag and hands unknown field numbers to extension data. Each message
 * writer emits only the fields whose Specified flag is set, then replays that extension data, so
 * unknown fields survive a read-then-write round trip. The two enum types map between named
 * members and fixed integers, and the DynamicDataVersion reader and writer repeat the
 * DynamicDataType mapping inline, so every copy of that mapping must change together.
 */
using proto;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Reads one DiamondStoreItem message into instance. When instance is non-null, the fields
		/// that arrive overwrite its values and absent fields keep theirs, so the call merges. When
		/// it is null, a new object is made on demand. Fields 1 to 12 map to typed members, and any
		/// other number is kept as extension data.
		/// </summary>
		private static proto.DiamondStoreItem Read(proto.DiamondStoreItem instance, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields the next field number, or zero once the message's data is
			// exhausted, which ends the loop. A field number repeated in the stream is simply read
			// again, so the last occurrence wins: id sent as 5 and then as 9 leaves id at 9.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// Creating the object is deferred until a field actually arrives, and every
					// branch repeats this check because any field may be the first one in the
					// stream.
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem = new proto.DiamondStoreItem();
						// Registers the new object with the reader before any of its fields are
						// filled, so the reader records it as the object being built.
						ProtoReader.NoteObject(diamondStoreItem, source);
						instance = diamondStoreItem;
					}
					instance.id = source.ReadInt32();
					// The Specified flag records that the field was present on the wire, which is
					// separate from its value: an id of 0 read from the stream still sets
					// idSpecified. The writers in this class use such flags to decide which fields
					// to emit.
					instance.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem2 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem2, source);
						instance = diamondStoreItem2;
					}
					instance.cnt = source.ReadInt32();
					instance.cntSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem3 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem3, source);
						instance = diamondStoreItem3;
					}
					instance.add_cnt = source.ReadInt32();
					instance.add_cntSpecified = true;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem4 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem4, source);
						instance = diamondStoreItem4;
					}
					instance.price = source.ReadInt32();
					instance.priceSpecified = true;
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem5 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem5, source);
						instance = diamondStoreItem5;
					}
					// The boolean fields 5, 6, 10 and 11 go through ReadBoolean and are flagged
					// exactly like the integer fields.
					instance.hot = source.ReadBoolean();
					instance.hotSpecified = true;
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem6 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem6, source);
						instance = diamondStoreItem6;
					}
					instance.super_value = source.ReadBoolean();
					instance.super_valueSpecified = true;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem7 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem7, source);
						instance = diamondStoreItem7;
					}
					// Only a non-null string replaces the current icon, so an object passed in
					// keeps its earlier icon if the reader returns null. iconSpecified is set in
					// either case.
					string text = source.ReadString();
					if (text != null)
					{
						instance.icon = text;
					}
					instance.iconSpecified = true;
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem8 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem8, source);
						instance = diamondStoreItem8;
					}
					// desc follows the same pattern as icon: the text is stored only when it is
					// non-null, and the flag is set regardless.
					string text = source.ReadString();
					if (text != null)
					{
						instance.desc = text;
					}
					instance.descSpecified = true;
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem9 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem9, source);
						instance = diamondStoreItem9;
					}
					instance.month_card_id = source.ReadInt32();
					instance.month_card_idSpecified = true;
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem10 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem10, source);
						instance = diamondStoreItem10;
					}
					instance.multi = source.ReadBoolean();
					instance.multiSpecified = true;
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem11 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem11, source);
						instance = diamondStoreItem11;
					}
					instance.display = source.ReadBoolean();
					instance.displaySpecified = true;
					continue;
				}
				case 12:
				{
					if (instance == null)
					{
						proto.DiamondStoreItem diamondStoreItem12 = new proto.DiamondStoreItem();
						ProtoReader.NoteObject(diamondStoreItem12, source);
						instance = diamondStoreItem12;
					}
					// productid is the last string field and is handled like icon and desc.
					string text = source.ReadString();
					if (text != null)
					{
						instance.productid = text;
					}
					instance.productidSpecified = true;
					continue;
				}
				}
				// Control reaches this point only for field numbers with no case above, because
				// every handled case ends in continue rather than break. The object is created
				// here as well, since an unknown field can arrive before any known one.
				if (instance == null)
				{
					proto.DiamondStoreItem diamondStoreItem13 = new proto.DiamondStoreItem();
					ProtoReader.NoteObject(diamondStoreItem13, source);
					instance = diamondStoreItem13;
				}
				// AppendExtensionData consumes the unknown field's payload and stores it on the
				// object. This keeps the reader positioned at the next header and lets a later
				// write replay the field unchanged.
				source.AppendExtensionData(instance);
			}
			// A message with no fields, combined with a null argument, leaves instance null after
			// the loop. Creating it here means the caller gets an empty DiamondStoreItem instead
			// of null.
			if (instance == null)
			{
				proto.DiamondStoreItem diamondStoreItem14 = new proto.DiamondStoreItem();
				ProtoReader.NoteObject(diamondStoreItem14, source);
				instance = diamondStoreItem14;
			}
			return instance;
		}

		/// <summary>
		/// Writes a DrawAward as up to four varint fields in ascending order (1 type, 2 id, 3 cnt,
		/// 4 is_frag), followed by any extension data captured when the object was read.
		/// </summary>
		private static void Write(proto.DrawAward instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact DrawAward type is accepted. An instance of a derived type makes
			// ThrowUnexpectedSubtype throw, because this writer handles only the four fields
			// listed here.
			if (instance.GetType() != typeof(proto.DrawAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.DrawAward), instance.GetType());
			}
			// Each field is emitted only when its Specified flag is true, so an unset field is
			// absent from the wire rather than sent as zero. A reader of that output then leaves
			// the matching flag untouched.
			if (instance.typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.type, dest);
			}
			if (instance.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.cntSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.cnt, dest);
			}
			if (instance.is_fragSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
				ProtoWriter.WriteBoolean(instance.is_frag, dest);
			}
			// Extension data is written after the known fields, so fields that were not recognised
			// on read are sent back out after fields 1 to 4.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads a DrawAward using the same loop as the DiamondStoreItem reader: lazy creation, a
		/// value plus its Specified flag for fields 1 to 4, extension data for anything else, and
		/// an empty object when no field and no instance is given.
		/// </summary>
		private static proto.DrawAward Read(proto.DrawAward instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						proto.DrawAward drawAward = new proto.DrawAward();
						ProtoReader.NoteObject(drawAward, source);
						instance = drawAward;
					}
					instance.type = source.ReadInt32();
					instance.typeSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.DrawAward drawAward2 = new proto.DrawAward();
						ProtoReader.NoteObject(drawAward2, source);
						instance = drawAward2;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						proto.DrawAward drawAward3 = new proto.DrawAward();
						ProtoReader.NoteObject(drawAward3, source);
						instance = drawAward3;
					}
					instance.cnt = source.ReadInt32();
					instance.cntSpecified = true;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						proto.DrawAward drawAward4 = new proto.DrawAward();
						ProtoReader.NoteObject(drawAward4, source);
						instance = drawAward4;
					}
					// is_frag is the only boolean in this message and corresponds to the
					// WriteBoolean call in the DrawAward writer.
					instance.is_frag = source.ReadBoolean();
					instance.is_fragSpecified = true;
					continue;
				}
				}
				// Field numbers 5 and above end up here and are stored as extension data.
				if (instance == null)
				{
					proto.DrawAward drawAward5 = new proto.DrawAward();
					ProtoReader.NoteObject(drawAward5, source);
					instance = drawAward5;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				proto.DrawAward drawAward6 = new proto.DrawAward();
				ProtoReader.NoteObject(drawAward6, source);
				instance = drawAward6;
			}
			return instance;
		}

		/// <summary>
		/// Writes a DrawCardResult: field 1 is hero_or_equip_id and field 2 is soul_or_frag_cnts,
		/// each written only if its Specified flag is set, followed by any extension data. A
		/// derived runtime type is rejected first, as in the DrawAward writer.
		/// </summary>
		private static void Write(proto.DrawCardResult instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.DrawCardResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.DrawCardResult), instance.GetType());
			}
			if (instance.hero_or_equip_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.hero_or_equip_id, dest);
			}
			if (instance.soul_or_frag_cntsSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(instance.soul_or_frag_cnts, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads the two int32 fields of a DrawCardResult. Any other field number goes to extension
		/// data, and a message with no fields and no instance yields a new empty object.
		/// </summary>
		private static proto.DrawCardResult Read(proto.DrawCardResult instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						proto.DrawCardResult drawCardResult = new proto.DrawCardResult();
						ProtoReader.NoteObject(drawCardResult, source);
						instance = drawCardResult;
					}
					instance.hero_or_equip_id = source.ReadInt32();
					instance.hero_or_equip_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						proto.DrawCardResult drawCardResult2 = new proto.DrawCardResult();
						ProtoReader.NoteObject(drawCardResult2, source);
						instance = drawCardResult2;
					}
					instance.soul_or_frag_cnts = source.ReadInt32();
					instance.soul_or_frag_cntsSpecified = true;
					continue;
				}
				}
				// Reached for field numbers 3 and above, which are kept as extension data so the
				// DrawCardResult writer can emit them again.
				if (instance == null)
				{
					proto.DrawCardResult drawCardResult3 = new proto.DrawCardResult();
					ProtoReader.NoteObject(drawCardResult3, source);
					instance = drawCardResult3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				proto.DrawCardResult drawCardResult4 = new proto.DrawCardResult();
				ProtoReader.NoteObject(drawCardResult4, source);
				instance = drawCardResult4;
			}
			return instance;
		}

		/// <summary>
		/// Writes a DrawType as a field 1 followed by the enum's number: draw_normal becomes 0 and
		/// draw_force_equip becomes 1. For draw_force_equip the bytes are the field 1 varint header
		/// 0x08 followed by 0x01.
		/// </summary>
		private static void Write(proto.DrawType instance, ProtoBuf.ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			switch (instance)
			{
			case proto.DrawType.draw_normal:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case proto.DrawType.draw_force_equip:
				ProtoWriter.WriteInt32(1, dest);
				break;
			// Any value outside the two named members, such as an integer cast to DrawType, has no
			// wire number and is reported through ThrowEnumException.
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				break;
			}
		}

		/// <summary>
		/// Decodes a DrawType from a bare int32 at the reader's current position: 0 gives
		/// draw_normal and 1 gives draw_force_equip. The field header must already have been
		/// consumed, because this method reads the value directly.
		/// </summary>
		private static proto.DrawType Read(proto.DrawType instance, ProtoBuf.ProtoReader source)
		{
			proto.DrawType result = default(proto.DrawType);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = proto.DrawType.draw_normal;
				break;
			case 1:
				result = proto.DrawType.draw_force_equip;
				break;
			// Numbers other than 0 and 1, for example 2, make ThrowEnumException throw.
			default:
				source.ThrowEnumException(typeof(proto.DrawType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes a DynamicDataType as field 1. SEARCH_ACCOUNTINFO goes out as -1 and the others as
		/// 0 to 32. Over the Int32 varint encoding, -1 takes ten bytes on the wire, because
		/// negative int32 values are sign-extended to 64 bits.
		/// </summary>
		private static void Write(proto.DynamicDataType instance, ProtoBuf.ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			switch (instance)
			{
			case proto.DynamicDataType.SEARCH_ACCOUNTINFO:
				ProtoWriter.WriteInt32(-1, dest);
				break;
			case proto.DynamicDataType.HERO:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case proto.DynamicDataType.ESCORT:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case proto.DynamicDataType.STEPBATTLE:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case proto.DynamicDataType.FORCES:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case proto.DynamicDataType.ARENA:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case proto.DynamicDataType.EQUIPMENT:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case proto.DynamicDataType.BATTLENOTE:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case proto.DynamicDataType.WHEEL:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case proto.DynamicDataType.DISCOVER:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case proto.DynamicDataType.RESOURCE:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case proto.DynamicDataType.LIMIT:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case proto.DynamicDataType.SECRET:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case proto.DynamicDataType.BOSS:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case proto.DynamicDataType.ACCUM_RECHARGE:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case proto.DynamicDataType.ACCUM_SALE:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case proto.DynamicDataType.DAY_SALE:
				ProtoWriter.WriteInt32(15, dest);
				break;
			case proto.DynamicDataType.EQ_LIST:
				ProtoWriter.WriteInt32(16, dest);
				break;
			case proto.DynamicDataType.EQ_DATA:
				ProtoWriter.WriteInt32(17, dest);
				break;
			case proto.DynamicDataType.RACE:
				ProtoWriter.WriteInt32(18, dest);
				break;
			case proto.DynamicDataType.DIAMOND_STORE:
				ProtoWriter.WriteInt32(19, dest);
				break;
			case proto.DynamicDataType.APP_STORE:
				ProtoWriter.WriteInt32(20, dest);
				break;
			case proto.DynamicDataType.MAILBOX:
				ProtoWriter.WriteInt32(21, dest);
				break;
			case proto.DynamicDataType.TRADE:
				ProtoWriter.WriteInt32(22, dest);
				break;
			case proto.DynamicDataType.TASK:
				ProtoWriter.WriteInt32(23, dest);
				break;
			case proto.DynamicDataType.TREASURE:
				ProtoWriter.WriteInt32(24, dest);
				break;
			case proto.DynamicDataType.FETTERS:
				ProtoWriter.WriteInt32(25, dest);
				break;
			case proto.DynamicDataType.WORLDBOSS:
				ProtoWriter.WriteInt32(26, dest);
				break;
			case proto.DynamicDataType.POTENCY:
				ProtoWriter.WriteInt32(27, dest);
				break;
			case proto.DynamicDataType.CHEERS_EVENT:
				ProtoWriter.WriteInt32(28, dest);
				break;
			case proto.DynamicDataType.DD_SLAVEMARKET_INFO:
				ProtoWriter.WriteInt32(29, dest);
				break;
			case proto.DynamicDataType.DD_SLAVEMARKET_TABLE:
				ProtoWriter.WriteInt32(30, dest);
				break;
			case proto.DynamicDataType.DD_TEAM_LIST:
				ProtoWriter.WriteInt32(31, dest);
				break;
			case proto.DynamicDataType.DD_TEAM_SINGLE:
				ProtoWriter.WriteInt32(32, dest);
				break;
			// A value with no case, such as an undefined integer cast to the enum, throws through
			// ThrowEnumException instead of being written as an arbitrary number.
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				break;
			}
		}

		/// <summary>
		/// Inverse of the writer above: -1 maps to SEARCH_ACCOUNTINFO and 0 to 32 map to the other
		/// categories. Any other number throws.
		/// </summary>
		private static proto.DynamicDataType Read(proto.DynamicDataType instance, ProtoBuf.ProtoReader source)
		{
			proto.DynamicDataType result = default(proto.DynamicDataType);
			// Only the value is read here. The caller must already have consumed the field header,
			// which differs from the DynamicDataVersion reader, where the header is read in the
			// same loop.
			int num = source.ReadInt32();
			switch (num)
			{
			case -1:
				result = proto.DynamicDataType.SEARCH_ACCOUNTINFO;
				break;
			case 0:
				result = proto.DynamicDataType.HERO;
				break;
			case 1:
				result = proto.DynamicDataType.ESCORT;
				break;
			case 2:
				result = proto.DynamicDataType.STEPBATTLE;
				break;
			case 3:
				result = proto.DynamicDataType.FORCES;
				break;
			case 4:
				result = proto.DynamicDataType.ARENA;
				break;
			case 5:
				result = proto.DynamicDataType.EQUIPMENT;
				break;
			case 6:
				result = proto.DynamicDataType.BATTLENOTE;
				break;
			case 7:
				result = proto.DynamicDataType.WHEEL;
				break;
			case 8:
				result = proto.DynamicDataType.DISCOVER;
				break;
			case 9:
				result = proto.DynamicDataType.RESOURCE;
				break;
			case 10:
				result = proto.DynamicDataType.LIMIT;
				break;
			case 11:
				result = proto.DynamicDataType.SECRET;
				break;
			case 12:
				result = proto.DynamicDataType.BOSS;
				break;
			case 13:
				result = proto.DynamicDataType.ACCUM_RECHARGE;
				break;
			case 14:
				result = proto.DynamicDataType.ACCUM_SALE;
				break;
			case 15:
				result = proto.DynamicDataType.DAY_SALE;
				break;
			case 16:
				result = proto.DynamicDataType.EQ_LIST;
				break;
			case 17:
				result = proto.DynamicDataType.EQ_DATA;
				break;
			case 18:
				result = proto.DynamicDataType.RACE;
				break;
			case 19:
				result = proto.DynamicDataType.DIAMOND_STORE;
				break;
			case 20:
				result = proto.DynamicDataType.APP_STORE;
				break;
			case 21:
				result = proto.DynamicDataType.MAILBOX;
				break;
			case 22:
				result = proto.DynamicDataType.TRADE;
				break;
			case 23:
				result = proto.DynamicDataType.TASK;
				break;
			case 24:
				result = proto.DynamicDataType.TREASURE;
				break;
			case 25:
				result = proto.DynamicDataType.FETTERS;
				break;
			case 26:
				result = proto.DynamicDataType.WORLDBOSS;
				break;
			case 27:
				result = proto.DynamicDataType.POTENCY;
				break;
			case 28:
				result = proto.DynamicDataType.CHEERS_EVENT;
				break;
			case 29:
				result = proto.DynamicDataType.DD_SLAVEMARKET_INFO;
				break;
			case 30:
				result = proto.DynamicDataType.DD_SLAVEMARKET_TABLE;
				break;
			case 31:
				result = proto.DynamicDataType.DD_TEAM_LIST;
				break;
			case 32:
				result = proto.DynamicDataType.DD_TEAM_SINGLE;
				break;
			default:
				source.ThrowEnumException(typeof(proto.DynamicDataType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes a DynamicDataVersion: field 1 holds the category and field 2 the version, each
		/// written only when flagged as specified, followed by extension data. A derived runtime
		/// type is rejected before anything is written.
		/// </summary>
		private static void Write(proto.DynamicDataVersion instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.DynamicDataVersion))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.DynamicDataVersion), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				// The category is encoded inline with the same numbers as the standalone
				// DynamicDataType writer: -1 for SEARCH_ACCOUNTINFO and 0 to 32 for the rest. Any
				// change to the enum needs the same change here and in both readers.
				proto.DynamicDataType type = instance.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				switch (type)
				{
				case proto.DynamicDataType.SEARCH_ACCOUNTINFO:
					ProtoWriter.WriteInt32(-1, dest);
					break;
				case proto.DynamicDataType.HERO:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.DynamicDataType.ESCORT:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.DynamicDataType.STEPBATTLE:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.DynamicDataType.FORCES:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case proto.DynamicDataType.ARENA:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case proto.DynamicDataType.EQUIPMENT:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case proto.DynamicDataType.BATTLENOTE:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case proto.DynamicDataType.WHEEL:
					ProtoWriter.WriteInt32(7, dest);
					break;
				case proto.DynamicDataType.DISCOVER:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case proto.DynamicDataType.RESOURCE:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case proto.DynamicDataType.LIMIT:
					ProtoWriter.WriteInt32(10, dest);
					break;
				case proto.DynamicDataType.SECRET:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case proto.DynamicDataType.BOSS:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case proto.DynamicDataType.ACCUM_RECHARGE:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case proto.DynamicDataType.ACCUM_SALE:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case proto.DynamicDataType.DAY_SALE:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case proto.DynamicDataType.EQ_LIST:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case proto.DynamicDataType.EQ_DATA:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case proto.DynamicDataType.RACE:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case proto.DynamicDataType.DIAMOND_STORE:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case proto.DynamicDataType.APP_STORE:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case proto.DynamicDataType.MAILBOX:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case proto.DynamicDataType.TRADE:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case proto.DynamicDataType.TASK:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case proto.DynamicDataType.TREASURE:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case proto.DynamicDataType.FETTERS:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case proto.DynamicDataType.WORLDBOSS:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case proto.DynamicDataType.POTENCY:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case proto.DynamicDataType.CHEERS_EVENT:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case proto.DynamicDataType.DD_SLAVEMARKET_INFO:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case proto.DynamicDataType.DD_SLAVEMARKET_TABLE:
					ProtoWriter.WriteInt32(30, dest);
					break;
				case proto.DynamicDataType.DD_TEAM_LIST:
					ProtoWriter.WriteInt32(31, dest);
					break;
				case proto.DynamicDataType.DD_TEAM_SINGLE:
					ProtoWriter.WriteInt32(32, dest);
					break;
				// A type value with no case throws through ThrowEnumException, as in the
				// standalone writer.
				default:
					ProtoWriter.ThrowEnumException(dest, type);
					break;
				}
			}
			// version is unsigned and is written with WriteUInt32, so even values above 2147483647
			// encode as varints of at most five bytes. For example, 300 becomes the two bytes 0xAC
			// 0x02.
			if (instance.versionSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteUInt32(instance.version, dest);
			}
			// Unknown fields captured by the reader are replayed after fields 1 and 2.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads a DynamicDataVersion. Field 2 sets version. Field 1 decodes the category inline
		/// and throws on numbers outside -1 to 32. Any other field number falls through to
		/// extension data.
		/// </summary>
		private static proto.DynamicDataVersion Read(proto.DynamicDataVersion instance, ProtoBuf.ProtoReader source)
		{
			// The decoded category is held in a local declared outside the loop, and each field 1
			// overwrites it before it is copied to instance.type. With two field 1 entries, 3 and
			// then 12, type ends as BOSS.
			proto.DynamicDataType dynamicDataType = default(proto.DynamicDataType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Field 2 is handled inside the num2 != 1 branch and ends with continue. Field 1
				// takes the else branch. Every other number drops out of the if to the
				// extension-data code below.
				int num2 = num;
				if (num2 != 1)
				{
					if (num2 == 2)
					{
						if (instance == null)
						{
							proto.DynamicDataVersion dynamicDataVersion = new proto.DynamicDataVersion();
							ProtoReader.NoteObject(dynamicDataVersion, source);
							instance = dynamicDataVersion;
						}
						// version is read as unsigned to match the writer's WriteUInt32, and the
						// flag records presence as in the other readers.
						instance.version = source.ReadUInt32();
						instance.versionSpecified = true;
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						proto.DynamicDataVersion dynamicDataVersion2 = new proto.DynamicDataVersion();
						ProtoReader.NoteObject(dynamicDataVersion2, source);
						instance = dynamicDataVersion2;
					}
					// Field 1 is read as a signed int32, so the varint encoding of -1 decodes back
					// to -1 and then to SEARCH_ACCOUNTINFO.
					int num3 = source.ReadInt32();
					switch (num3)
					{
					case -1:
						dynamicDataType = proto.DynamicDataType.SEARCH_ACCOUNTINFO;
						break;
					case 0:
						dynamicDataType = proto.DynamicDataType.HERO;
						break;
					case 1:
						dynamicDataType = proto.DynamicDataType.ESCORT;
						break;
					case 2:
						dynamicDataType = proto.DynamicDataType.STEPBATTLE;
						break;
					case 3:
						dynamicDataType = proto.DynamicDataType.FORCES;
						break;
					case 4:
						dynamicDataType = proto.DynamicDataType.ARENA;
						break;
					case 5:
						dynamicDataType = proto.DynamicDataType.EQUIPMENT;
						break;
					case 6:
						dynamicDataType = proto.DynamicDataType.BATTLENOTE;
						break;
					case 7:
						dynamicDataType = proto.DynamicDataType.WHEEL;
						break;
					case 8:
						dynamicDataType = proto.DynamicDataType.DISCOVER;
						break;
					case 9:
						dynamicDataType = proto.DynamicDataType.RESOURCE;
						break;
					case 10:
						dynamicDataType = proto.DynamicDataType.LIMIT;
						break;
					case 11:
						dynamicDataType = proto.DynamicDataType.SECRET;
						break;
					case 12:
						dynamicDataType = proto.DynamicDataType.BOSS;
						break;
					case 13:
						dynamicDataType = proto.DynamicDataType.ACCUM_RECHARGE;
						break;
					case 14:
						dynamicDataType = proto.DynamicDataType.ACCUM_SALE;
						break;
					case 15:
						dynamicDataType = proto.DynamicDataType.DAY_SALE;
						break;
					case 16:
						dynamicDataType = proto.DynamicDataType.EQ_LIST;
						break;
					case 17:
						dynamicDataType = proto.DynamicDataType.EQ_DATA;
						break;
					case 18:
						dynamicDataType = proto.DynamicDataType.RACE;
						break;
					case 19:
						dynamicDataType = proto.DynamicDataType.DIAMOND_STORE;
						break;
					case 20:
						dynamicDataType = proto.DynamicDataType.APP_STORE;
						break;
					case 21:
						dynamicDataType = proto.DynamicDataType.MAILBOX;
						break;
					case 22:
						dynamicDataType = proto.DynamicDataType.TRADE;
						break;
					case 23:
						dynamicDataType = proto.DynamicDataType.TASK;
						break;
					case 24:
						dynamicDataType = proto.DynamicDataType.TREASURE;
						break;
					case 25:
						dynamicDataType = proto.DynamicDataType.FETTERS;
						break;
					case 26:
						dynamicDataType = proto.DynamicDataType.WORLDBOSS;
						break;
					case 27:
						dynamicDataType = proto.DynamicDataType.POTENCY;
						break;
					case 28:
						dynamicDataType = proto.DynamicDataType.CHEERS_EVENT;
						break;
					case 29:
						dynamicDataType = proto.DynamicDataType.DD_SLAVEMARKET_INFO;
						break;
					case 30:
						dynamicDataType = proto.DynamicDataType.DD_SLAVEMARKET_TABLE;
						break;
					case 31:
						dynamicDataType = proto.DynamicDataType.DD_TEAM_LIST;
						break;
					case 32:
						dynamicDataType = proto.DynamicDataType.DD_TEAM_SINGLE;
						break;
					default:
						source.ThrowEnumException(typeof(proto.DynamicDataType), num3);
						break;
					}
					// type and its flag are assigned only after the switch, so a number that
					// throws leaves both exactly as they were before this field.
					instance.type = dynamicDataType;
					instance.typeSpecified = true;
					continue;
				}
				// Field numbers 3 and above reach this point and are kept as extension data, with
				// the object created lazily as for the known fields.
				if (instance == null)
				{
					proto.DynamicDataVersion dynamicDataVersion3 = new proto.DynamicDataVersion();
					ProtoReader.NoteObject(dynamicDataVersion3, source);
					instance = dynamicDataVersion3;
				}
				source.AppendExtensionData(instance);
			}
			// With no fields read and no instance passed in, an empty DynamicDataVersion is
			// created so the method does not return null.
			if (instance == null)
			{
				proto.DynamicDataVersion dynamicDataVersion4 = new proto.DynamicDataVersion();
				ProtoReader.NoteObject(dynamicDataVersion4, source);
				instance = dynamicDataVersion4;
			}
			return instance;
		}
	}
}
