/*
 * Converts the friend-related proto messages (FriendBlackInfo, FriendEnergyInfo, FriendInfo,
 * FriendNewsInfo) and the enums FriendEnergyMsgType and FriendInfoType to and from protobuf wire
 * format with ProtoWriter and ProtoReader, as one part of the partial Serializer model. Each Write
 * overload emits a field only when its Specified flag is set or its reference is non-null, then
 * appends any retained unknown fields. Each Read overload loops over field headers, creates its
 * target lazily, registers it with NoteObject and stores unrecognised fields as extension data.
 * Enum values travel as explicit int32 codes mapped case by case, and codes outside a mapping
 * throw. FriendInfo hands its nested red packet to the RedPacketInfo overload inside a
 * length-delimited sub-item.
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
	/// Serializes a FriendBlackInfo as up to four varint fields (1 grid_id, 2 guid, 3 online, 4
	/// create_time), followed by any retained unknown fields.
	/// </summary>
	private static void Write(proto.FriendBlackInfo obj, ProtoWriter writer)
	{
		// An instance of a derived type is rejected through ThrowUnexpectedSubtype rather than
		// being written with this fixed layout.
		if (obj.GetType() != typeof(proto.FriendBlackInfo)) ThrowUnexpectedSubtype(typeof(proto.FriendBlackInfo), obj.GetType());
		// Each field is guarded by its Specified flag, so an unset field is left out of the output
		// instead of being written as zero; with only guidSpecified true, for example, the message
		// holds just field 2.
		if (obj.grid_idSpecified)
		{
			// The field numbers 1 to 4 used here must match the ones the Read overload below
			// switches on, or values land in the wrong members.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.grid_id, writer);
		}
		if (obj.guidSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.guid, writer);
		}
		if (obj.onlineSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// A boolean travels as a varint, 1 for true and 0 for false.
			ProtoWriter.WriteBoolean(obj.online, writer);
		}
		if (obj.create_timeSpecified)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.create_time, writer);
		}
		// Unknown fields kept from an earlier read are written back after the known ones, so a
		// message that is read and rewritten here keeps fields this code has no case for.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges fields into obj, or into a new FriendBlackInfo when obj is null, reading headers
	/// until ReadFieldHeader returns 0 at the end of the message or sub-item.
	/// </summary>
	private static proto.FriendBlackInfo Read(proto.FriendBlackInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					// The instance is created only on first need and registered with NoteObject;
					// every case repeats this check because any field may arrive first.
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
					obj.grid_id = reader.ReadUInt32();
					// Setting the flag makes a later Write emit this field even when the value
					// read is 0.
					obj.grid_idSpecified = true;
					// continue skips the extension-data path below, which is reached only for
					// field numbers the switch does not handle.
					continue;
				}
				case 2:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
					obj.guid = reader.ReadUInt64();
					obj.guidSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
					obj.online = reader.ReadBoolean();
					obj.onlineSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
					obj.create_time = reader.ReadUInt32();
					obj.create_timeSpecified = true;
					continue;
				}
			}
			// An unrecognised field, say number 9, ends up here and is stored as extension data on
			// obj rather than dropped.
			if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
			reader.AppendExtensionData(obj);
		}
		// With an empty message the loop never runs, so this check makes sure a non-null instance
		// with every field unset is returned.
		if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendBlackInfo(), reader); }
		return obj;
	}
	private static void Write(proto.FriendEnergyInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.FriendEnergyInfo)) ThrowUnexpectedSubtype(typeof(proto.FriendEnergyInfo), obj.GetType());
		if (obj.typeSpecified)
		{
			// Each member is mapped to its wire code by hand (RECEIVED 0, ASK 1, BATCH 2); any
			// other value, such as an integer cast to the enum, goes to ThrowEnumException.
			proto.FriendEnergyMsgType val = obj.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (val)
			{
				case proto.FriendEnergyMsgType.FRIEND_ENERGY_RECEIVED:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.FriendEnergyMsgType.FRIEND_ENERGY_ASK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.FriendEnergyMsgType.FRIEND_ENERGY_BATCH:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, val);
					break;
			}
		}
		if (obj.grid_idSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.grid_id, writer);
		}
		if (obj.targetSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// target is a 64-bit unsigned varint, written the same way as guid in the other
			// messages.
			ProtoWriter.WriteUInt64(obj.target, writer);
		}
		if (obj.create_timeSpecified)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.create_time, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static proto.FriendEnergyInfo Read(proto.FriendEnergyInfo obj, ProtoReader reader)
	{
		// tmpEnumVal lives outside the loop and is reassigned each time field 1 is read; the
		// default case throws instead of leaving an earlier value in place.
		proto.FriendEnergyMsgType tmpEnumVal = default(proto.FriendEnergyMsgType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
					// The code is read as a signed int32 to match what Write emits; 3 or any other
					// code outside 0 to 2 is rejected.
					int enumVal = reader.ReadInt32();
					switch (enumVal)
					{
						case 0: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_RECEIVED; break;
						case 1: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_ASK; break;
						case 2: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_BATCH; break;
						default: reader.ThrowEnumException(typeof(proto.FriendEnergyMsgType), enumVal); break;
					}
					// If field 1 occurs more than once, the last occurrence wins.
					obj.type = tmpEnumVal;
					obj.typeSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
					obj.grid_id = reader.ReadUInt32();
					obj.grid_idSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
					obj.target = reader.ReadUInt64();
					obj.targetSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
					obj.create_time = reader.ReadUInt32();
					obj.create_timeSpecified = true;
					continue;
				}
			}
			if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
			reader.AppendExtensionData(obj);
		}
		if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendEnergyInfo(), reader); }
		return obj;
	}
	/// <summary>
	/// Standalone enum form: writes its own field 1 header and then the code, using the same
	/// mapping as the inline field in FriendEnergyInfo.
	/// </summary>
	private static void Write(proto.FriendEnergyMsgType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
			case proto.FriendEnergyMsgType.FRIEND_ENERGY_RECEIVED:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case proto.FriendEnergyMsgType.FRIEND_ENERGY_ASK:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case proto.FriendEnergyMsgType.FRIEND_ENERGY_BATCH:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, obj);
				break;
		}
	}
	/// <summary>
	/// Reads only the int32 code and no field header, so the reader must already sit on the value;
	/// the mapping mirrors the Write overload above.
	/// </summary>
	private static proto.FriendEnergyMsgType Read(proto.FriendEnergyMsgType obj, ProtoReader reader)
	{
		proto.FriendEnergyMsgType tmpEnumVal = default(proto.FriendEnergyMsgType);
		int enumVal = reader.ReadInt32();
		switch (enumVal)
		{
			case 0: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_RECEIVED; break;
			case 1: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_ASK; break;
			case 2: tmpEnumVal = proto.FriendEnergyMsgType.FRIEND_ENERGY_BATCH; break;
			default: reader.ThrowEnumException(typeof(proto.FriendEnergyMsgType), enumVal); break;
		}
		return tmpEnumVal;
	}
	/// <summary>
	/// Writes fields 1 to 8; field 4 is a nested message and all the others are varints.
	/// </summary>
	private static void Write(proto.FriendInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.FriendInfo)) ThrowUnexpectedSubtype(typeof(proto.FriendInfo), obj.GetType());
		if (obj.grid_idSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.grid_id, writer);
		}
		if (obj.guidSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.guid, writer);
		}
		if (obj.onlineSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.online, writer);
		}
		// The nested red packet has no Specified flag, so a non-null reference marks it present.
		// StartSubItem opens a length-delimited frame, the RedPacketInfo overload fills it, and
		// EndSubItem with the same token closes it, so these three calls must stay paired and in
		// this order.
		if (obj.first_red_packet != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.first_red_packet, writer);
			Write(obj.first_red_packet, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.create_timeSpecified)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.create_time, writer);
		}
		if (obj.new_flagSpecified)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.new_flag, writer);
		}
		if (obj.ask_energy_flagSpecified)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.ask_energy_flag, writer);
		}
		if (obj.friendnessSpecified)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			// friendness is an unsigned 32-bit varint like grid_id and create_time.
			ProtoWriter.WriteUInt32(obj.friendness, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Same lazy-create and merge pattern as the other Read overloads, with fields 1 to 8 and a
	/// nested message at 4.
	/// </summary>
	private static proto.FriendInfo Read(proto.FriendInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.grid_id = reader.ReadUInt32();
					obj.grid_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.guid = reader.ReadUInt64();
					obj.guidSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.online = reader.ReadBoolean();
					obj.onlineSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					// The sub-item frame limits the nested Read to the packet's bytes. Passing the
					// current first_red_packet lets a repeated field 4 merge into the same object,
					// and the nested Read handles a null one.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					proto.RedPacketInfo val = Read(obj.first_red_packet, reader);
					ProtoReader.EndSubItem(token, reader);
					// Only a non-null result replaces the field, so an existing packet is never
					// cleared here.
					if (val != null) { obj.first_red_packet = val; }
					continue;
				}
				case 5:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.create_time = reader.ReadUInt32();
					obj.create_timeSpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.new_flag = reader.ReadBoolean();
					obj.new_flagSpecified = true;
					continue;
				}
				case 7:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.ask_energy_flag = reader.ReadBoolean();
					obj.ask_energy_flagSpecified = true;
					continue;
				}
				case 8:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
					obj.friendness = reader.ReadUInt32();
					obj.friendnessSpecified = true;
					continue;
				}
			}
			if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
			reader.AppendExtensionData(obj);
		}
		if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendInfo(), reader); }
		return obj;
	}
	/// <summary>
	/// The mapping is explicit and starts at -1 for TYPE_FRIEND; under protobuf's int32 varint
	/// encoding that negative code is sign-extended and takes ten bytes, while the codes 0 to 4
	/// take one byte each.
	/// </summary>
	private static void Write(proto.FriendInfoType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
			case proto.FriendInfoType.TYPE_FRIEND:
				ProtoWriter.WriteInt32(-1, writer);
				break;
			case proto.FriendInfoType.TYPE_FRIEND_ASKING:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case proto.FriendInfoType.TYPE_FRIEND_ASKED:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case proto.FriendInfoType.TYPE_FRIEND_CANPLAY:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case proto.FriendInfoType.TYPE_FRIEND_CANNOTPLAY:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case proto.FriendInfoType.TYPE_FRIEND_BLACK:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, obj);
				break;
		}
	}
	/// <summary>
	/// Inverse of the mapping above: -1 gives TYPE_FRIEND, 4 gives TYPE_FRIEND_BLACK, and anything
	/// else, such as 5, throws.
	/// </summary>
	private static proto.FriendInfoType Read(proto.FriendInfoType obj, ProtoReader reader)
	{
		proto.FriendInfoType tmpEnumVal = default(proto.FriendInfoType);
		int enumVal = reader.ReadInt32();
		switch (enumVal)
		{
			case -1: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND; break;
			case 0: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND_ASKING; break;
			case 1: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND_ASKED; break;
			case 2: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND_CANPLAY; break;
			case 3: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND_CANNOTPLAY; break;
			case 4: tmpEnumVal = proto.FriendInfoType.TYPE_FRIEND_BLACK; break;
			default: reader.ThrowEnumException(typeof(proto.FriendInfoType), enumVal); break;
		}
		return tmpEnumVal;
	}
	/// <summary>
	/// Writes grid_id, guid and create_time as fields 1 to 3, the news type as field 4, the
	/// repeated params as field 5, and two flags as fields 6 and 7.
	/// </summary>
	private static void Write(proto.FriendNewsInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.FriendNewsInfo)) ThrowUnexpectedSubtype(typeof(proto.FriendNewsInfo), obj.GetType());
		if (obj.grid_idSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.grid_id, writer);
		}
		if (obj.guidSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.guid, writer);
		}
		if (obj.create_timeSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.create_time, writer);
		}
		if (obj.typeSpecified)
		{
			// Twenty-four codes, from -1 (TYPE_NONE) to 22 (TYPE_ACHIEVE_CRASHRAY_UP), are mapped
			// one by one. A new FriendNewsType member needs a case here and in Read, or writing it
			// throws.
			proto.FriendNewsType val = obj.type;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			switch (val)
			{
				case proto.FriendNewsType.TYPE_NONE:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case proto.FriendNewsType.TYPE_NEWS_ADD:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.FriendNewsType.TYPE_NEWS_PRAISE:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_CASTLE_ADD:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_ARCHER_ADD:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_GUARD_ADD:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_DRUID_ADD:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_HEAL_ADD:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_CASTLE_UP:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_ARCHER_UP:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_GUARD_UP:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_DRUID_UP:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_HEAL_UP:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_MAGICTRI_UP:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_ARCHERTRI_UP:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_FLAMEBOW_UP:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_FROZENARROW_UP:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_OXYGENARROW_UP:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_VANISFLAME_UP:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_ICEWIND_UP:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_OXYGENWIND_UP:
					ProtoWriter.WriteInt32(19, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_METEORITE_UP:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_SNOWWIND_UP:
					ProtoWriter.WriteInt32(21, writer);
					break;
				case proto.FriendNewsType.TYPE_ACHIEVE_CRASHRAY_UP:
					ProtoWriter.WriteInt32(22, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, val);
					break;
			}
		}
		// params_list is written unpacked, with its own field 5 header for each element: a list of
		// [3, 7] becomes two field-5 varints, and a null or empty list writes nothing.
		if (obj.params_list != null)
		{
			List<int> list = obj.params_list;
			foreach (int item in list)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		if (obj.praisedSpecified)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.praised, writer);
		}
		if (obj.new_flagSpecified)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.new_flag, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads into obj or a lazily created FriendNewsInfo; field 5 is the only repeated field and
	/// accepts two wire layouts.
	/// </summary>
	private static proto.FriendNewsInfo Read(proto.FriendNewsInfo obj, ProtoReader reader)
	{
		proto.FriendNewsType tmpEnumVal = default(proto.FriendNewsType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					obj.grid_id = reader.ReadUInt32();
					obj.grid_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					obj.guid = reader.ReadUInt64();
					obj.guidSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					obj.create_time = reader.ReadUInt32();
					obj.create_timeSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					// Same -1 to 22 mapping as Write; a code outside that range throws.
					int enumVal = reader.ReadInt32();
					switch (enumVal)
					{
						case -1: tmpEnumVal = proto.FriendNewsType.TYPE_NONE; break;
						case 0: tmpEnumVal = proto.FriendNewsType.TYPE_NEWS_ADD; break;
						case 1: tmpEnumVal = proto.FriendNewsType.TYPE_NEWS_PRAISE; break;
						case 2: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_CASTLE_ADD; break;
						case 3: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_ARCHER_ADD; break;
						case 4: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_GUARD_ADD; break;
						case 5: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_DRUID_ADD; break;
						case 6: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_HEAL_ADD; break;
						case 7: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_CASTLE_UP; break;
						case 8: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_ARCHER_UP; break;
						case 9: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_GUARD_UP; break;
						case 10: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_DRUID_UP; break;
						case 11: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_HEAL_UP; break;
						case 12: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_MAGICTRI_UP; break;
						case 13: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_ARCHERTRI_UP; break;
						case 14: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_FLAMEBOW_UP; break;
						case 15: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_FROZENARROW_UP; break;
						case 16: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_OXYGENARROW_UP; break;
						case 17: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_VANISFLAME_UP; break;
						case 18: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_ICEWIND_UP; break;
						case 19: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_OXYGENWIND_UP; break;
						case 20: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_METEORITE_UP; break;
						case 21: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_SNOWWIND_UP; break;
						case 22: tmpEnumVal = proto.FriendNewsType.TYPE_ACHIEVE_CRASHRAY_UP; break;
						default: reader.ThrowEnumException(typeof(proto.FriendNewsType), enumVal); break;
					}
					obj.type = tmpEnumVal;
					obj.typeSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					// Values are appended to the existing params_list when there is one, so
					// several field 5 entries add up instead of replacing each other.
					List<int> list = obj.params_list ?? new List<int>();
					// Both encodings of a repeated int32 are accepted: separate varint entries,
					// each with its own header, or one packed length-delimited block.
					if (reader.WireType != WireType.String)
					{
						int field = reader.FieldNumber;
						// After the first value, TryReadFieldHeader consumes the next header only
						// if it also carries number 5, so adjacent entries are read in this loop
						// and any other header is left for the outer loop.
						do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Inside the packed frame, varints are read until the sub-item's bytes run
						// out; a block holding 3 and 7 adds both values.
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt32()); }
						ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 6:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					obj.praised = reader.ReadBoolean();
					obj.praisedSpecified = true;
					continue;
				}
				case 7:
				{
					if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
					obj.new_flag = reader.ReadBoolean();
					obj.new_flagSpecified = true;
					continue;
				}
			}
			if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
			// Unknown field numbers are kept as extension data so that Write can emit them again.
			reader.AppendExtensionData(obj);
		}
		// An empty message still yields a fresh instance with every field unset.
		if (obj == null) { ProtoReader.NoteObject(obj = new proto.FriendNewsInfo(), reader); }
		return obj;
	}
}
}
