/*
 * Converts three message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method checks the exact runtime type and emits a field
 * only when its companion Specified flag is set, using the field's number and wire type. It then
 * appends any extension data the object holds. Each Read method loops over field headers until the
 * reader reports none, assigns each value, sets its Specified flag, and keeps unknown fields as
 * extension data. The error-code field is limited to the values -1 through 10 in both directions,
 * and any other value throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Writes fields 1 through 32 in ascending number order. The Specified flags, not the field
		/// values, decide presence. An int field holding 0 with its flag set is still written as a
		/// header plus a zero byte, while one with its flag cleared is skipped entirely.
		/// </summary>
		private static void Write(proto.MSG_SC_UserInfo obj, ProtoBuf.ProtoWriter dest) {
			// Compares the Type objects by reference, so only an exact MSG_SC_UserInfo passes. A
			// derived instance throws through ThrowUnexpectedSubtype instead of being written with
			// this layout.
			if ((object)obj.GetType() != (object)typeof(proto.MSG_SC_UserInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_UserInfo), obj.GetType());
			if (obj.versionSpecified) {
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// An unsigned value becomes a base-128 varint: 100 fits in one byte, and 300 takes
				// two.
				ProtoWriter.WriteUInt32(obj.version, dest);
			}
			if (obj.syn_flagSpecified)
			{
				byte[] val0 = obj.syn_flag;
				// A set flag with a null array writes nothing. After a round trip the reader never
				// sees field 2, so syn_flagSpecified comes back false rather than true.
				if (val0 != null)
				{
					// WireType.String is protobuf's length-delimited type. WriteBytes puts the
					// byte count first and then the raw bytes, so an empty but non-null array is
					// still written with length 0.
					ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoWriter.WriteBytes(val0, dest);
				}
			}
			if (obj.nameSpecified)
			{
				string val0 = obj.name;
				// A null name is skipped the same way as a null array, even when nameSpecified is
				// true.
				if (val0 != null)
				{
					ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoWriter.WriteString(val0, dest);
				}
			}
			if (obj.genderSpecified) {
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				// Signed fields go through WriteInt32 as plain varints, not zigzag. A negative
				// gender or index is sign-extended and takes ten bytes on the wire, while small
				// positive values take one.
				ProtoWriter.WriteInt32(obj.gender, dest);
			}
			if (obj.main_hero_indexSpecified) {
				ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.main_hero_index, dest);
			}
			if (obj.levelSpecified) {
				ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.level, dest);
			}
			if (obj.expSpecified) {
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.exp, dest);
			}
			if (obj.energySpecified) {
				ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.energy, dest);
			}
			if (obj.next_energy_recover_timeSpecified) {
				ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.next_energy_recover_time, dest);
			}
			if (obj.next_energy_all_recover_timeSpecified) {
				ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.next_energy_all_recover_time, dest);
			}
			if (obj.vip_levelSpecified) {
				ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.vip_level, dest);
			}
			if (obj.goldSpecified) {
				ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.gold, dest);
			}
			if (obj.diamondSpecified) {
				ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.diamond, dest);
			}
			if (obj.soul_moneySpecified) {
				ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.soul_money, dest);
			}
			if (obj.pve_moneySpecified) {
				ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pve_money, dest);
			}
			if (obj.total_charge_diamondSpecified) {
				ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.total_charge_diamond, dest);
			}
			if (obj.hero_treeSpecified)
			{
				byte[] val0 = obj.hero_tree;
				if (val0 != null)
				{
					ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
					ProtoWriter.WriteBytes(val0, dest);
				}
			}
			if (obj.equip_treeSpecified)
			{
				byte[] val0 = obj.equip_tree;
				if (val0 != null)
				{
					ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
					ProtoWriter.WriteBytes(val0, dest);
				}
			}
			if (obj.xg_push_flagsSpecified)
			{
				byte[] val0 = obj.xg_push_flags;
				if (val0 != null)
				{
					ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
					ProtoWriter.WriteBytes(val0, dest);
				}
			}
			if (obj.xg_push_lightSpecified) {
				ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
				// A boolean is sent as a varint of 0 or 1 under the Variant wire type.
				ProtoWriter.WriteBoolean(obj.xg_push_light, dest);
			}
			if (obj.next_rename_timeSpecified) {
				ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.next_rename_time, dest);
			}
			if (obj.role_create_timeSpecified) {
				ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.role_create_time, dest);
			}
			if (obj.show_hero_indexSpecified) {
				ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.show_hero_index, dest);
			}
			if (obj.is_first_loginSpecified) {
				ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(obj.is_first_login, dest);
			}
			if (obj.max_levelSpecified) {
				ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.max_level, dest);
			}
			if (obj.activity_pointSpecified) {
				ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.activity_point, dest);
			}
			if (obj.match_pointSpecified) {
				ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.match_point, dest);
			}
			if (obj.coin_3v3Specified) {
				ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.coin_3v3, dest);
			}
			if (obj.pvp_win_timesSpecified) {
				ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pvp_win_times, dest);
			}
			if (obj.last_match_pointSpecified) {
				ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.last_match_point, dest);
			}
			if (obj.friend_valueSpecified) {
				ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.friend_value, dest);
			}
			if (obj.pvp_join_timesSpecified) {
				ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pvp_join_times, dest);
			}
			// Writes any fields that Read stored as extension data after the known fields. This
			// way field numbers this code does not handle still survive a read-then-write round
			// trip.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		
		/// <summary>
		/// Accepts a null obj, which builds a new message, or an existing one, which merges into
		/// it. ReadFieldHeader returns 0 at the end of the message, which ends the loop. A scalar
		/// field that repeats on the wire keeps its last value, while byte fields accumulate, as
		/// described at field 2.
		/// </summary>
		private static proto.MSG_SC_UserInfo Read(proto.MSG_SC_UserInfo obj, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					// The message is created only when the first field arrives. NoteObject
					// registers it with the reader before any value is stored, and the null test
					// makes sure this happens just once per call.
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.version = source.ReadUInt32();
					obj.versionSpecified = true;
					break;
				case 2:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					// AppendBytes joins the incoming bytes onto the array already in syn_flag. If
					// obj already held 2 bytes and the wire carries 3, the result has 5. A fresh
					// object starts from null, so it simply gets the 3 bytes.
					byte[] val = ProtoReader.AppendBytes(obj.syn_flag, source);
					// When AppendBytes yields null, the earlier array is kept rather than cleared.
					if (val != null)
					{
						obj.syn_flag = val;
					}
					// The flag is set whether or not a new array was assigned, because the field
					// did appear on the wire.
					obj.syn_flagSpecified = true;
					break;
				case 3:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					// ReadString decodes the length-delimited payload as UTF-8.
					string str = source.ReadString();
					// A null result leaves any previous name in place.
					if (str != null)
					{
						obj.name = str;
					}
					obj.nameSpecified = true;
					break;
				case 4:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.gender = source.ReadInt32();
					obj.genderSpecified = true;
					break;
				case 5:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.main_hero_index = source.ReadInt32();
					obj.main_hero_indexSpecified = true;
					break;
				case 6:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.level = source.ReadInt32();
					obj.levelSpecified = true;
					break;
				case 7:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.exp = source.ReadInt32();
					obj.expSpecified = true;
					break;
				case 8:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.energy = source.ReadInt32();
					obj.energySpecified = true;
					break;
				case 9:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.next_energy_recover_time = source.ReadUInt32();
					obj.next_energy_recover_timeSpecified = true;
					break;
				case 10:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.next_energy_all_recover_time = source.ReadUInt32();
					obj.next_energy_all_recover_timeSpecified = true;
					break;
				case 11:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.vip_level = source.ReadInt32();
					obj.vip_levelSpecified = true;
					break;
				case 12:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.gold = source.ReadInt32();
					obj.goldSpecified = true;
					break;
				case 13:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.diamond = source.ReadInt32();
					obj.diamondSpecified = true;
					break;
				case 14:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.soul_money = source.ReadUInt32();
					obj.soul_moneySpecified = true;
					break;
				case 15:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.pve_money = source.ReadUInt32();
					obj.pve_moneySpecified = true;
					break;
				case 16:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.total_charge_diamond = source.ReadUInt32();
					obj.total_charge_diamondSpecified = true;
					break;
				case 17:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					// Same appending rule as field 2. Merging into an object that already holds a
					// hero_tree extends it rather than replacing it.
					byte[] val0 = ProtoReader.AppendBytes(obj.hero_tree, source);
					if (val0 != null)
					{
						obj.hero_tree = val0;
					}
					obj.hero_treeSpecified = true;
					break;
				case 18:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					byte[] val1 = ProtoReader.AppendBytes(obj.equip_tree, source);
					if (val1 != null)
					{
						obj.equip_tree = val1;
					}
					obj.equip_treeSpecified = true;
					break;
				case 19:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					byte[] val2 = ProtoReader.AppendBytes(obj.xg_push_flags, source);
					if (val2 != null)
					{
						obj.xg_push_flags = val2;
					}
					obj.xg_push_flagsSpecified = true;
					break;
				case 20:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					// Any nonzero varint reads as true.
					obj.xg_push_light = source.ReadBoolean();
					obj.xg_push_lightSpecified = true;
					break;
				case 21:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.next_rename_time = source.ReadUInt32();
					obj.next_rename_timeSpecified = true;
					break;
				case 22:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.role_create_time = source.ReadUInt32();
					obj.role_create_timeSpecified = true;
					break;
				case 23:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.show_hero_index = source.ReadInt32();
					obj.show_hero_indexSpecified = true;
					break;
				case 24:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.is_first_login = source.ReadBoolean();
					obj.is_first_loginSpecified = true;
					break;
				case 25:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.max_level = source.ReadInt32();
					obj.max_levelSpecified = true;
					break;
				case 26:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.activity_point = source.ReadInt32();
					obj.activity_pointSpecified = true;
					break;
				case 27:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.match_point = source.ReadInt32();
					obj.match_pointSpecified = true;
					break;
				case 28:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.coin_3v3 = source.ReadInt32();
					obj.coin_3v3Specified = true;
					break;
				case 29:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.pvp_win_times = source.ReadUInt32();
					obj.pvp_win_timesSpecified = true;
					break;
				case 30:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.last_match_point = source.ReadInt32();
					obj.last_match_pointSpecified = true;
					break;
				case 31:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.friend_value = source.ReadInt32();
					obj.friend_valueSpecified = true;
					break;
				case 32:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					obj.pvp_join_times = source.ReadUInt32();
					obj.pvp_join_timesSpecified = true;
					break;
				// Any other field number, including ones a newer sender might add, is stored on
				// obj through AppendExtensionData. That is why obj must exist first, and why Write
				// can later replay these fields.
				default:
					if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					source.AppendExtensionData(obj);
					break;
				}
			}
			// An empty message with no fields still yields a registered, non-null object with
			// every Specified flag false.
			if (obj == null) {var tmp = new proto.MSG_SC_UserInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
			return obj;
		}
		
		
		/// <summary>
		/// This message carries only field 1, an ErrorCode. It is written as a varint only when
		/// retSpecified is set, followed by any extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_VipGetDailyAward obj, ProtoBuf.ProtoWriter dest) {
			if ((object)obj.GetType() != (object)typeof(proto.MSG_SC_VipGetDailyAward)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_VipGetDailyAward), obj.GetType());
			if (obj.retSpecified) {
				proto.ErrorCode val0 = obj.ret;
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Each accepted enum value is written as its own integer, so (ErrorCode)5 goes out
				// as 5. A value outside -1 through 10, such as (ErrorCode)11, goes to
				// ThrowEnumException instead of being written.
				switch (val0) {
				default: ProtoWriter.ThrowEnumException(dest, val0); break;
				// -1 is written through WriteInt32 and so takes ten bytes as a sign-extended
				// varint.
				case (proto.ErrorCode)(-1): ProtoWriter.WriteInt32(-1, dest); break;
				case (proto.ErrorCode)0: ProtoWriter.WriteInt32(0, dest); break;
				case (proto.ErrorCode)1: ProtoWriter.WriteInt32(1, dest); break;
				case (proto.ErrorCode)2: ProtoWriter.WriteInt32(2, dest); break;
				case (proto.ErrorCode)3: ProtoWriter.WriteInt32(3, dest); break;
				case (proto.ErrorCode)4: ProtoWriter.WriteInt32(4, dest); break;
				case (proto.ErrorCode)5: ProtoWriter.WriteInt32(5, dest); break;
				case (proto.ErrorCode)6: ProtoWriter.WriteInt32(6, dest); break;
				case (proto.ErrorCode)7: ProtoWriter.WriteInt32(7, dest); break;
				case (proto.ErrorCode)8: ProtoWriter.WriteInt32(8, dest); break;
				case (proto.ErrorCode)9: ProtoWriter.WriteInt32(9, dest); break;
				case (proto.ErrorCode)10: ProtoWriter.WriteInt32(10, dest); break;
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		
		/// <summary>
		/// Follows the same loop, lazy creation and extension handling as the UserInfo reader, with
		/// field 1 as the only known number.
		/// </summary>
		private static proto.MSG_SC_VipGetDailyAward Read(proto.MSG_SC_VipGetDailyAward obj, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (obj == null) {var tmp = new proto.MSG_SC_VipGetDailyAward(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					// The wire value is read as a signed 32-bit varint, so a ten-byte encoding of
					// -1 decodes back to -1.
					int val0 = source.ReadInt32();
					// Only -1 through 10 are mapped. Any other number, for example 42, throws
					// through ThrowEnumException before retSpecified is set.
					switch (val0) {
					default: source.ThrowEnumException(typeof(proto.ErrorCode), val0); break;
					case -1: obj.ret = (proto.ErrorCode)(-1); break;
					case 0: obj.ret = (proto.ErrorCode)0; break;
					case 1: obj.ret = (proto.ErrorCode)1; break;
					case 2: obj.ret = (proto.ErrorCode)2; break;
					case 3: obj.ret = (proto.ErrorCode)3; break;
					case 4: obj.ret = (proto.ErrorCode)4; break;
					case 5: obj.ret = (proto.ErrorCode)5; break;
					case 6: obj.ret = (proto.ErrorCode)6; break;
					case 7: obj.ret = (proto.ErrorCode)7; break;
					case 8: obj.ret = (proto.ErrorCode)8; break;
					case 9: obj.ret = (proto.ErrorCode)9; break;
					case 10: obj.ret = (proto.ErrorCode)10; break;
					}
					// Marks ret as present, so a later Write of this object emits field 1 again.
					obj.retSpecified = true;
					break;
				// Unknown numbers are kept as extension data rather than dropped.
				default:
					if (obj == null) {var tmp = new proto.MSG_SC_VipGetDailyAward(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
					source.AppendExtensionData(obj);
					break;
				}
			}
			// Guarantees a non-null result even when the stream held no fields.
			if (obj == null) {var tmp = new proto.MSG_SC_VipGetDailyAward(); ProtoReader.NoteObject(tmp, source); obj = tmp;}
			return obj;
		}
		
		
		/// <summary>
		/// Uses the same layout and enum range as MSG_SC_VipGetDailyAward: field 1 as an ErrorCode
		/// varint, then extension data. The exact-type check rejects subclasses.
		/// </summary>
		private static void Write(proto.MSG_SC_VipStoreBuy obj, ProtoBuf.ProtoWriter dest) {
			if ((object)obj.GetType() != (object)typeof(proto.MSG_SC_VipStoreBuy)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_VipStoreBuy), obj.GetType());
			if (obj.retSpecified) {
				proto.ErrorCode val0 = obj.ret;
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Values outside -1 through 10 throw here, just as in the other error-code writer,
				// so both messages accept the same set of codes.
				switch (val0) {
				default: ProtoWriter.ThrowEnumException(dest, val0); break;
				case (proto.ErrorCode)(-1): ProtoWriter.WriteInt32(-1, dest); break;
				case (proto.ErrorCode)0: ProtoWriter.WriteInt32(0, dest); break;
				case (proto.ErrorCode)1: ProtoWriter.WriteInt32(1, dest); break;
				case (proto.ErrorCode)2: ProtoWriter.WriteInt32(2, dest); break;
				case (proto.ErrorCode)3: ProtoWriter.WriteInt32(3, dest); break;
				case (proto.ErrorCode)4: ProtoWriter.WriteInt32(4, dest); break;
				case (proto.ErrorCode)5: ProtoWriter.WriteInt32(5, dest); break;
				case (proto.ErrorCode)6: ProtoWriter.WriteInt32(6, dest); break;
				case (proto.ErrorCode)7: ProtoWriter.WriteInt32(7, dest); break;
				case (proto.ErrorCode)8: ProtoWriter.WriteInt32(8, dest); break;
				case (proto.ErrorCode)9: ProtoWriter.WriteInt32(9, dest); break;
				case (proto.ErrorCode)10: ProtoWriter.WriteInt32(10, dest); break;
				}
			}
			// Extension fields picked up while reading are replayed after ret.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		

    }
}
