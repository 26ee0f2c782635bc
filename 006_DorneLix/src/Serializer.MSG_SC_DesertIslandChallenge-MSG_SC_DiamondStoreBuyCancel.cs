/*
 * Converts five server-to-client message types between objects and the protocol buffer wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader. Each message has a static
 * Write overload that emits only the fields whose Specified flag or non-null reference is set, in
 * ascending field-number order, and then appends any unknown fields the object holds as extension
 * data. Four of the messages also have a Read overload. It loops over field headers until the
 * reader reports the end, and it creates the target object only when the first field arrives.
 * Nested messages and list items go through the Write or Read overload for their own type, wrapped
 * in StartSubItem and EndSubItem, so these methods call each other recursively within the partial
 * Serializer. ErrorCode values are mapped by explicit switch tables rather than by casting, so
 * each member has a fixed wire number and an unlisted value throws in either direction.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS1591

namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes MSG_SC_DesertIslandChallenge: field 1 (ret) only when retSpecified is true, then
		/// any retained extension data. No length prefix is written here; when a message is nested,
		/// the caller wraps the call in StartSubItem and EndSubItem, as the nested writes in
		/// MSG_SC_DesertIslandInfo's Write do.
		/// </summary>
		private static void Write(global::proto.MSG_SC_DesertIslandChallenge obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Requires the exact type: a subclass instance throws through ThrowUnexpectedSubtype
			// rather than being written with only the base fields, because this overload knows no
			// subtype fields.
			if((object)((object)obj).GetType() != (object)typeof(global::proto.MSG_SC_DesertIslandChallenge)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DesertIslandChallenge), ((object)obj).GetType());
			if(obj.retSpecified)
			{
				global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = obj.ret;
				// The header is written before the value: field 1 with wire type Variant. The enum
				// is sent as a varint of the number chosen in the table below, not as the enum's
				// underlying CLR value.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::proto.ErrorCode __enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = __pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret;
				switch (__enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret)
				{
					// NONE_ERROR maps to -1. Under standard protobuf int32 encoding a negative
					// value is sign-extended and takes ten bytes on the wire, while SUCC, mapped
					// to 0, takes one byte.
					case global::proto.ErrorCode.NONE_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case global::proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::proto.ErrorCode.NO_BOX_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::proto.ErrorCode.RES_VERSION_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::proto.ErrorCode.DATA_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::proto.ErrorCode.DB_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case global::proto.ErrorCode.DATA_OUT_TIME:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case global::proto.ErrorCode.DATA_INVALID:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					// Any ErrorCode value outside the twelve cases above, such as one made by
					// casting an arbitrary integer, reaches ThrowEnumException, so serialization
					// stops with an exception after the field-1 header has been written.
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret);
						break;
				}
			}
			// Fields that Read did not recognise were stored on the object as extension data by
			// its default case. Appending them here means a read-then-write round trip keeps them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads MSG_SC_DesertIslandChallenge. obj may be null or an existing instance to merge
		/// into. Fields are read until ReadFieldHeader returns 0 at the end of the message or
		/// sub-item, and the resulting object is returned.
		/// </summary>
		private static global::proto.MSG_SC_DesertIslandChallenge Read(global::proto.MSG_SC_DesertIslandChallenge obj, global::ProtoBuf.ProtoReader reader)
		{
			// Declared outside the loop and assigned only by the switch below. If field 1 appears
			// more than once, each occurrence overwrites obj.ret, so the last one wins.
			global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = default(global::proto.ErrorCode);
			int num;
			// ReadFieldHeader returns the next field number, or 0 when the current message or
			// sub-item is exhausted, which ends the loop.
			while((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1: 
				{
					// The object is created only when the first field arrives, and NoteObject
					// registers the new instance with the reader. Every case does this before
					// touching obj.
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandChallenge(), reader);
					// The value is read as a plain int32 and translated by the table below, which
					// is the inverse of Write's mapping: wire 5 becomes DB_ERROR and wire -1
					// becomes NONE_ERROR.
					int __enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = reader.ReadInt32();
					switch (__enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret)
					{
						case -1:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.NONE_ERROR;
							break;
						case 0:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.SUCC;
							break;
						case 1:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.NO_BOX_ERROR;
							break;
						case 2:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.RES_VERSION_ERROR;
							break;
						case 3:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.DATA_ERROR;
							break;
						case 4:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR;
							break;
						case 5:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.DB_ERROR;
							break;
						case 6:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH;
							break;
						case 7:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE;
							break;
						case 8:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.DATA_OUT_TIME;
							break;
						case 9:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.DATA_INVALID;
							break;
						case 10:
							__pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret = global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR;
							break;
						// Any integer outside -1 through 10, for example 11, throws through
						// ThrowEnumException before obj.ret or retSpecified is assigned.
						default:
							reader.ThrowEnumException(typeof(global::proto.ErrorCode), __enum__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret);
							break;
					}
					obj.ret = __pb__DorneLix_proto_MSG_SC_DesertIslandChallenge_ret;
					// Setting retSpecified marks the field as present, so a later Write of this
					// object emits it even when its value is the enum default.
					obj.retSpecified = true;
					break;
				}
				// Unrecognised field numbers are not dropped. AppendExtensionData stores them on
				// the object, and the Write overload replays them.
				default:
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandChallenge(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
			// For an empty message the loop never runs, and this line still returns a fresh, empty
			// instance rather than null. When a non-null obj is passed in, that same instance is
			// returned.
			if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandChallenge(), reader);
			return obj;
		}
		/// <summary>
		/// Writes MSG_SC_DesertIslandInfo. Scalars are gated by their Specified flags, the two
		/// nested messages and the enemys list by non-null references, and award_flag by both its
		/// flag and a non-null check.
		/// </summary>
		private static void Write(global::proto.MSG_SC_DesertIslandInfo obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)((object)obj).GetType() != (object)typeof(global::proto.MSG_SC_DesertIslandInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DesertIslandInfo), ((object)obj).GetType());
			// version is unsigned, so WriteUInt32 is used. Values above int.MaxValue still encode
			// as a positive varint of at most five bytes.
			if(obj.versionSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(obj.version, writer);
			}
			if(obj.cur_progressSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.cur_progress, writer);
			}
			if(obj.reset_timesSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.reset_times, writer);
			}
			// Field numbers jump from 3 to 5 and nothing writes field 4. When reading, a field 4
			// falls to the default case and is kept as extension data.
			if(obj.coinSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.coin, writer);
			}
			// Writes a nested message as a length-delimited sub-item. StartSubItem returns a
			// token, the Write overload for lineup_info's own type writes its fields, and
			// EndSubItem with that same token closes the item, so each token must pair with
			// exactly its own StartSubItem.
			if(obj.lineup_info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.lineup_info, writer);
				Write(obj.lineup_info, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Same sub-item pattern as lineup_info, at field 7 for hero_bag.
			if(obj.hero_bag != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.hero_bag, writer);
				Write(obj.hero_bag, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// The repeated field is written unpacked: each element gets its own field-8 header and
			// sub-item, so three enemies produce three separate field-8 entries. An empty list
			// writes nothing, just like a null one.
			if(obj.enemys != null)
			{
				foreach(global::proto.DesertIslandEnemyInfo __item in obj.enemys)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
					Write(__item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The byte array is written length-delimited only when it is both flagged and
			// non-null. A flagged null array is left out rather than written as empty.
			if(obj.award_flagSpecified && obj.award_flag != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteBytes(obj.award_flag, writer);
			}
			// table_level_id and total_win_times follow the plain int32 pattern, each gated by its
			// own Specified flag.
			if(obj.table_level_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.table_level_id, writer);
			}
			if(obj.total_win_timesSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.total_win_times, writer);
			}
			// Extension data always comes after the known fields, so unknown fields end up at the
			// tail of the message.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads MSG_SC_DesertIslandInfo. The loop has the same shape as the other Read overloads,
		/// plus sub-item handling for fields 6, 7 and 8 and byte accumulation for field 9.
		/// </summary>
		private static global::proto.MSG_SC_DesertIslandInfo Read(global::proto.MSG_SC_DesertIslandInfo obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					// Scalar cases read one varint, overwrite the value and set its Specified
					// flag. A repeated header for the same number simply replaces the earlier
					// value.
					obj.version = reader.ReadUInt32();
					obj.versionSpecified = true;
					break;
				}
				case 2:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					obj.cur_progress = reader.ReadInt32();
					obj.cur_progressSpecified = true;
					break;
				}
				case 3:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					obj.reset_times = reader.ReadInt32();
					obj.reset_timesSpecified = true;
					break;
				}
				case 5:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					obj.coin = reader.ReadInt32();
					obj.coinSpecified = true;
					break;
				}
				case 6:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					// The current lineup_info, possibly null, is passed to the nested Read so an
					// existing instance is merged into rather than replaced. The result is stored
					// back only when it is non-null.
					var __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info = obj.lineup_info;
					// StartSubItem reads the length prefix and limits the nested Read to those
					// bytes, so the inner ReadFieldHeader returns 0 at the item's end. EndSubItem
					// then resumes the outer message.
					var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var __x__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info = Read(__pb__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					var __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info__x = __x__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info;
					if(__pb__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info__x != null) obj.lineup_info = __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_lineup_info__x;
					break;
				}
				case 7:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					// Same merge-or-create pattern as field 6, applied to hero_bag.
					var __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag = obj.hero_bag;
					var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var __x__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag = Read(__pb__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					var __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag__x = __x__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag;
					if(__pb__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag__x != null) obj.hero_bag = __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_hero_bag__x;
					break;
				}
				case 8:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					// The loop has already consumed the first element's header, so the do-while
					// reads that element before checking whether more follow.
					var list = obj.enemys;
					if(list == null) list = new List<global::proto.DesertIslandEnemyInfo>();
					// FieldNumber is captured so TryReadFieldHeader consumes the next header only
					// if it repeats field 8. Consecutive enemies are read in one pass, and any
					// other number is left for the outer loop.
					int field = reader.FieldNumber;
					do
					{
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes each element a fresh object built by the nested Read,
						// never a reuse of an earlier element.
						global::proto.DesertIslandEnemyInfo item = Read((global::proto.DesertIslandEnemyInfo)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 9:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					// AppendBytes receives the existing array and, in protobuf-net, returns the
					// old bytes followed by the new ones. Repeated field-9 entries therefore
					// concatenate: [1,2] followed by [3] gives [1,2,3].
					byte[] __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_award_flag = global::ProtoBuf.ProtoReader.AppendBytes(obj.award_flag, reader);
					if(__pb__DorneLix_proto_MSG_SC_DesertIslandInfo_award_flag != null) obj.award_flag = __pb__DorneLix_proto_MSG_SC_DesertIslandInfo_award_flag;
					// The flag is set even if the returned array was null, so presence follows the
					// wire rather than the array.
					obj.award_flagSpecified = true;
					break;
				}
				case 10:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					obj.table_level_id = reader.ReadInt32();
					obj.table_level_idSpecified = true;
					break;
				}
				case 11:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					obj.total_win_times = reader.ReadInt32();
					obj.total_win_timesSpecified = true;
					break;
				}
				// Any number not listed, including 4, is stored as extension data so that Write
				// can emit it again.
				default:
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
			// Guarantees a non-null result for an empty sub-item, which the nested reads of fields
			// 6 and 7 rely on when they assign their result.
			if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandInfo(), reader);
			return obj;
		}
		/// <summary>
		/// Writes MSG_SC_DesertIslandReset: the same ErrorCode table at field 1, then the is_reset
		/// boolean at field 2.
		/// </summary>
		private static void Write(global::proto.MSG_SC_DesertIslandReset obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)((object)obj).GetType() != (object)typeof(global::proto.MSG_SC_DesertIslandReset)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DesertIslandReset), ((object)obj).GetType());
			if(obj.retSpecified)
			{
				global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::proto.ErrorCode __enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret = __pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret;
				switch (__enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret)
				{
					case global::proto.ErrorCode.NONE_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case global::proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::proto.ErrorCode.NO_BOX_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::proto.ErrorCode.RES_VERSION_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::proto.ErrorCode.DATA_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::proto.ErrorCode.DB_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case global::proto.ErrorCode.DATA_OUT_TIME:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case global::proto.ErrorCode.DATA_INVALID:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						// Unmapped ErrorCode values throw here, exactly as in the other Write
						// overloads.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret);
						break;
				}
			}
			// WriteBoolean emits a one-byte varint, 1 for true and 0 for false. A false value is
			// still written whenever is_resetSpecified is set.
			if(obj.is_resetSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_reset, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads MSG_SC_DesertIslandReset with the same lazy creation, ErrorCode table and
		/// extension-data fallback as the challenge reply.
		/// </summary>
		private static global::proto.MSG_SC_DesertIslandReset Read(global::proto.MSG_SC_DesertIslandReset obj, global::ProtoBuf.ProtoReader reader)
		{
			// Lives outside the loop, so only the last field-1 occurrence determines obj.ret.
			global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = default(global::proto.ErrorCode);
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1: 
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandReset(), reader);
					// Wire value 0 becomes SUCC and -1 becomes NONE_ERROR; anything outside -1
					// through 10 throws.
					int __enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret = reader.ReadInt32();
					switch (__enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret)
					{
						case -1:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.NONE_ERROR;
							break;
						case 0:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.SUCC;
							break;
						case 1:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.NO_BOX_ERROR;
							break;
						case 2:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.RES_VERSION_ERROR;
							break;
						case 3:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.DATA_ERROR;
							break;
						case 4:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR;
							break;
						case 5:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.DB_ERROR;
							break;
						case 6:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH;
							break;
						case 7:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE;
							break;
						case 8:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.DATA_OUT_TIME;
							break;
						case 9:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.DATA_INVALID;
							break;
						case 10:
							__pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret = global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR;
							break;
						default:
							reader.ThrowEnumException(typeof(global::proto.ErrorCode), __enum__DorneLix_proto_MSG_SC_DesertIslandReset_ret);
							break;
					}
					obj.ret = __pb__DorneLix_proto_MSG_SC_DesertIslandReset_ret;
					obj.retSpecified = true;
					break;
				}
				case 2:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandReset(), reader);
					// Field 2 sets is_reset and marks it present. A repeated field 2 overwrites
					// the earlier value.
					obj.is_reset = reader.ReadBoolean();
					obj.is_resetSpecified = true;
					break;
				}
				default:
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandReset(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
			// An empty message still yields a non-null instance with both Specified flags left
			// false.
			if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DesertIslandReset(), reader);
			return obj;
		}
		/// <summary>
		/// Writes MSG_SC_DiamondStoreBuy: ret at field 1, the cp_order_id string at field 2 and the
		/// int32 diamond_id at field 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_DiamondStoreBuy obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)((object)obj).GetType() != (object)typeof(global::proto.MSG_SC_DiamondStoreBuy)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DiamondStoreBuy), ((object)obj).GetType());
			if(obj.retSpecified)
			{
				global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::proto.ErrorCode __enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret;
				switch (__enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret)
				{
					case global::proto.ErrorCode.NONE_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case global::proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::proto.ErrorCode.NO_BOX_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::proto.ErrorCode.RES_VERSION_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::proto.ErrorCode.DATA_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::proto.ErrorCode.DB_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case global::proto.ErrorCode.DATA_OUT_TIME:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case global::proto.ErrorCode.DATA_INVALID:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret);
						break;
				}
			}
			// The string is written only when flagged and non-null. WriteString writes a length
			// prefix and the UTF-8 bytes, so an empty string is still emitted as a zero-length
			// field.
			if(obj.cp_order_idSpecified && obj.cp_order_id != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(obj.cp_order_id, writer);
			}
			// diamond_id is written whenever its flag is set, including 0, which takes one byte.
			if(obj.diamond_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.diamond_id, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads MSG_SC_DiamondStoreBuy; the control flow matches the other Read overloads field
		/// for field.
		/// </summary>
		private static global::proto.MSG_SC_DiamondStoreBuy Read(global::proto.MSG_SC_DiamondStoreBuy obj, global::ProtoBuf.ProtoReader reader)
		{
			global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = default(global::proto.ErrorCode);
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1: 
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DiamondStoreBuy(), reader);
					int __enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = reader.ReadInt32();
					switch (__enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret)
					{
						case -1:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.NONE_ERROR;
							break;
						case 0:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.SUCC;
							break;
						case 1:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.NO_BOX_ERROR;
							break;
						case 2:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.RES_VERSION_ERROR;
							break;
						case 3:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.DATA_ERROR;
							break;
						case 4:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR;
							break;
						case 5:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.DB_ERROR;
							break;
						case 6:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH;
							break;
						case 7:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE;
							break;
						case 8:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.DATA_OUT_TIME;
							break;
						case 9:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.DATA_INVALID;
							break;
						case 10:
							__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret = global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR;
							break;
						default:
							reader.ThrowEnumException(typeof(global::proto.ErrorCode), __enum__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret);
							break;
					}
					obj.ret = __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_ret;
					obj.retSpecified = true;
					break;
				}
				case 2:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DiamondStoreBuy(), reader);
					// A null from ReadString leaves cp_order_id unchanged, although the flag below
					// is still set.
					string __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_cp_order_id = reader.ReadString();
					if(__pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_cp_order_id != null) obj.cp_order_id = __pb__DorneLix_proto_MSG_SC_DiamondStoreBuy_cp_order_id;
					obj.cp_order_idSpecified = true;
					break;
				}
				case 3:
				{
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DiamondStoreBuy(), reader);
					// A repeated field 3 overwrites diamond_id, so the last value on the wire
					// wins.
					obj.diamond_id = reader.ReadInt32();
					obj.diamond_idSpecified = true;
					break;
				}
				default:
					// Unknown fields are kept as extension data so a later Write reproduces them
					// after field 3.
					if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DiamondStoreBuy(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
			// Returns a fresh instance when the message was empty and no object was passed in.
			if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_SC_DiamondStoreBuy(), reader);
			return obj;
		}
		/// <summary>
		/// Writes MSG_SC_DiamondStoreBuyCancel: the shared ErrorCode table at field 1, cp_order_id
		/// at field 2 with the same flag-and-null gate as DiamondStoreBuy, then the int32 state at
		/// field 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_DiamondStoreBuyCancel obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)((object)obj).GetType() != (object)typeof(global::proto.MSG_SC_DiamondStoreBuyCancel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_DiamondStoreBuyCancel), ((object)obj).GetType());
			if(obj.retSpecified)
			{
				global::proto.ErrorCode __pb__DorneLix_proto_MSG_SC_DiamondStoreBuyCancel_ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::proto.ErrorCode __enum__DorneLix_proto_MSG_SC_DiamondStoreBuyCancel_ret = __pb__DorneLix_proto_MSG_SC_DiamondStoreBuyCancel_ret;
				// The mapping must stay identical to the read tables in this class, or a value
				// written here would decode as a different ErrorCode.
				switch (__enum__DorneLix_proto_MSG_SC_DiamondStoreBuyCancel_ret)
				{
					case global::proto.ErrorCode.NONE_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case global::proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::proto.ErrorCode.NO_BOX_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::proto.ErrorCode.RES_VERSION_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::proto.ErrorCode.DATA_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::proto.ErrorCode.ETER_NO_DIAMOND_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::proto.ErrorCode.DB_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case global::proto.ErrorCode.TRIGGER_GUIDE_NO_FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case global::proto.ErrorCode.DUEL_ENEMY_IN_BATTLE:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case global::proto.ErrorCode.DATA_OUT_TIME:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case global::proto.ErrorCode.DATA_INVALID:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case global::proto.ErrorCode.HISTORY_TRIGGER_GUDIE_STATUS_ERROR:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum__DorneLix_proto_MSG_SC_DiamondStoreBuyCancel_ret);
						break;
				}
			}
			// Both conditions are required: a flagged null string is skipped rather than written.
			if(obj.cp_order_idSpecified && obj.cp_order_id != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(obj.cp_order_id, writer);
			}
			if(obj.stateSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				// state is a plain int32 varint, so a negative state takes ten bytes on the wire,
				// as NONE_ERROR's -1 does.
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, writer);
			}
			// Unknown fields retained from an earlier read are appended after field 3.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
	}
}

#pragma warning restore CS1591
