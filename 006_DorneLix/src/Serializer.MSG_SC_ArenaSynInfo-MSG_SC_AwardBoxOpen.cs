/*
 * Serializes and deserializes a group of server-to-client protobuf messages by hand with
 * protobuf-net's ProtoWriter and ProtoReader. Each Write rejects subclasses and emits a field only
 * when its Specified flag is set, or when a reference field is non-null. It writes fields in
 * ascending field-number order and then appends any retained extension data. Each Read loops over
 * field headers until the reader reports 0, creates the target on the first field if none was
 * passed, and sets each value with its Specified flag. Unrecognised field numbers go into
 * extension data. Nested messages are bracketed by StartSubItem/EndSubItem and handed to the
 * matching Write/Read overloads, and ErrorCode is translated case by case between enum members and
 * the integers -1 to 10.
 */
using proto;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// The layout is fixed for this exact type, so the GetType check runs before any field is
		/// written. Fields 1 through 13 are then emitted in order, each skipped unless present.
		/// </summary>
		private static void Write(MSG_SC_ArenaSynInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_ArenaSynInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ArenaSynInfo), a.GetType());
			}
			// Presence is decided by the Specified flag, not the value. A version of 0 that was
			// explicitly set is still written, while an unset one is omitted entirely.
			if (a.versionSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.version, b);
			}
			if (a.challenge_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.challenge_times, b);
			}
			if (a.buy_reset_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.buy_reset_times, b);
			}
			if (a.store_refresh_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.store_refresh_times, b);
			}
			// Byte fields need both the flag and a non-null array. If the flag is set but the
			// array is null, neither a header nor a length is written.
			if (a.store_goods_buy_flagSpecified)
			{
				byte[] bytes = a.store_goods_buy_flag;
				if (bytes != null)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, b);
					ProtoWriter.WriteBytes(bytes, b);
				}
			}
			if (a.store_goods_buy_timesSpecified)
			{
				byte[] array = a.store_goods_buy_times;
				if (array != null)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, b);
					ProtoWriter.WriteBytes(array, b);
				}
			}
			if (a.coinSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.coin, b);
			}
			if (a.next_refresh_challenge_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.next_refresh_challenge_time, b);
			}
			if (a.highest_rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.highest_rank, b);
			}
			// lineup_info has no Specified flag, so being non-null is its only presence test. It
			// is written length-delimited (WireType.String), and the token from StartSubItem must
			// be passed to EndSubItem so the writer can close the nested length around what
			// Write(LineUpInfo) produced.
			LineUpInfo lineUpInfo = a.lineup_info;
			if (lineUpInfo != null)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(lineUpInfo, b);
				DorneLix.Serializer.Write(lineUpInfo, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.arena_win_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.arena_win_times, b);
			}
			if (a.rankSpecified)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.rank, b);
			}
			if (a.arena_join_timesSpecified)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.arena_join_times, b);
			}
			// Unknown fields captured by Read on this instance are re-emitted here after the known
			// fields, so a read-then-write round trip keeps them.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// a may be null, in which case an instance is created lazily when the first field arrives.
		/// The loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item.
		/// </summary>
		private static MSG_SC_ArenaSynInfo Read(MSG_SC_ArenaSynInfo a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The new instance is registered with the reader through NoteObject right
					// after construction and before any field is stored. Every case repeats this
					// same create-on-first-field pattern.
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo, b);
						a = mSG_SC_ArenaSynInfo;
					}
					// If field 1 occurs more than once, each occurrence overwrites the previous
					// value, so the last one on the wire wins.
					a.version = b.ReadUInt32();
					a.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo2 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo2, b);
						a = mSG_SC_ArenaSynInfo2;
					}
					a.challenge_times = b.ReadInt32();
					a.challenge_timesSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo3 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo3, b);
						a = mSG_SC_ArenaSynInfo3;
					}
					a.buy_reset_times = b.ReadInt32();
					a.buy_reset_timesSpecified = true;
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo4 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo4, b);
						a = mSG_SC_ArenaSynInfo4;
					}
					a.store_refresh_times = b.ReadInt32();
					a.store_refresh_timesSpecified = true;
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo5 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo5, b);
						a = mSG_SC_ArenaSynInfo5;
					}
					// AppendBytes extends the existing array instead of replacing it. If
					// store_goods_buy_flag already holds [1,2] and the wire carries [3], the
					// result is [1,2,3]. The same happens when field 5 appears twice in one
					// message.
					byte[] array = ProtoReader.AppendBytes(a.store_goods_buy_flag, b);
					if (array != null)
					{
						a.store_goods_buy_flag = array;
					}
					a.store_goods_buy_flagSpecified = true;
					continue;
				}
				case 6:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo6 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo6, b);
						a = mSG_SC_ArenaSynInfo6;
					}
					byte[] array2 = ProtoReader.AppendBytes(a.store_goods_buy_times, b);
					if (array2 != null)
					{
						a.store_goods_buy_times = array2;
					}
					a.store_goods_buy_timesSpecified = true;
					continue;
				}
				case 7:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo7 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo7, b);
						a = mSG_SC_ArenaSynInfo7;
					}
					a.coin = b.ReadInt32();
					a.coinSpecified = true;
					continue;
				}
				case 8:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo8 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo8, b);
						a = mSG_SC_ArenaSynInfo8;
					}
					a.next_refresh_challenge_time = b.ReadInt32();
					a.next_refresh_challenge_timeSpecified = true;
					continue;
				}
				case 9:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo9 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo9, b);
						a = mSG_SC_ArenaSynInfo9;
					}
					a.highest_rank = b.ReadInt32();
					a.highest_rankSpecified = true;
					continue;
				}
				case 10:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo10 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo10, b);
						a = mSG_SC_ArenaSynInfo10;
					}
					// The current lineup_info is passed into Read, so repeated occurrences of
					// field 10 merge into the same object instead of replacing it. The assignment
					// only happens when Read returns non-null.
					LineUpInfo lineUpInfo = a.lineup_info;
					SubItemToken token = ProtoReader.StartSubItem(b);
					LineUpInfo lineUpInfo2 = DorneLix.Serializer.Read(lineUpInfo, b);
					ProtoReader.EndSubItem(token, b);
					LineUpInfo lineUpInfo3 = lineUpInfo2;
					if (lineUpInfo3 != null)
					{
						a.lineup_info = lineUpInfo3;
					}
					continue;
				}
				case 11:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo11 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo11, b);
						a = mSG_SC_ArenaSynInfo11;
					}
					a.arena_win_times = b.ReadUInt32();
					a.arena_win_timesSpecified = true;
					continue;
				}
				case 12:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo12 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo12, b);
						a = mSG_SC_ArenaSynInfo12;
					}
					a.rank = b.ReadInt32();
					a.rankSpecified = true;
					continue;
				}
				case 13:
				{
					if (a == null)
					{
						MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo13 = new MSG_SC_ArenaSynInfo();
						ProtoReader.NoteObject(mSG_SC_ArenaSynInfo13, b);
						a = mSG_SC_ArenaSynInfo13;
					}
					a.arena_join_times = b.ReadUInt32();
					a.arena_join_timesSpecified = true;
					continue;
				}
				}
				// This point is reached only for field numbers without a case, because every
				// matched case ends in continue. The field is kept as extension data rather than
				// discarded.
				if (a == null)
				{
					MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo14 = new MSG_SC_ArenaSynInfo();
					ProtoReader.NoteObject(mSG_SC_ArenaSynInfo14, b);
					a = mSG_SC_ArenaSynInfo14;
				}
				b.AppendExtensionData(a);
			}
			// A message with no fields at all still yields a new empty instance, so callers never
			// receive null from this method.
			if (a == null)
			{
				MSG_SC_ArenaSynInfo mSG_SC_ArenaSynInfo15 = new MSG_SC_ArenaSynInfo();
				ProtoReader.NoteObject(mSG_SC_ArenaSynInfo15, b);
				a = mSG_SC_ArenaSynInfo15;
			}
			return a;
		}

		/// <summary>
		/// Only field 1 (ret) exists. Its enum is written as an explicit wire integer rather than
		/// its underlying value.
		/// </summary>
		private static void Write(MSG_SC_AwardBoxBeginCounting a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_AwardBoxBeginCounting))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AwardBoxBeginCounting), a.GetType());
			}
			if (a.retSpecified)
			{
				ErrorCode ret = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				// Each member maps to a fixed integer. For example, MSG_ERR_PASS becomes -1, and a
				// negative int32 is sign-extended to a 10-byte varint on the wire, whereas
				// MSG_ERR_NONE becomes the single byte 0.
				switch (ret)
				{
				case ErrorCode.MSG_ERR_PASS:
					ProtoWriter.WriteInt32(-1, b);
					break;
				case ErrorCode.MSG_ERR_NONE:
					ProtoWriter.WriteInt32(0, b);
					break;
				case ErrorCode.MSG_ERR_RPC:
					ProtoWriter.WriteInt32(1, b);
					break;
				case ErrorCode.MSG_ERR_UUID:
					ProtoWriter.WriteInt32(2, b);
					break;
				case ErrorCode.MSG_ERR_VERSION:
					ProtoWriter.WriteInt32(3, b);
					break;
				case ErrorCode.MSG_ERR_SERVER:
					ProtoWriter.WriteInt32(4, b);
					break;
				case ErrorCode.MSG_ERR_SDK:
					ProtoWriter.WriteInt32(5, b);
					break;
				case ErrorCode.MSG_ERR_ISBUY:
					ProtoWriter.WriteInt32(6, b);
					break;
				case ErrorCode.MSG_ERR_SANWELL:
					ProtoWriter.WriteInt32(7, b);
					break;
				case ErrorCode.MSG_ERR_EXCEPTION:
					ProtoWriter.WriteInt32(8, b);
					break;
				case ErrorCode.MSG_ERR_LOST_CONNECTION:
					ProtoWriter.WriteInt32(9, b);
					break;
				case ErrorCode.MSG_ERR_RECONNECT:
					ProtoWriter.WriteInt32(10, b);
					break;
				// Any value outside the twelve listed members, such as an integer cast to
				// ErrorCode, goes to ThrowEnumException instead of being written raw.
				default:
					ProtoWriter.ThrowEnumException(b, ret);
					break;
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static MSG_SC_AwardBoxBeginCounting Read(MSG_SC_AwardBoxBeginCounting a, ProtoReader b)
		{
			// errorCode is declared once outside the loop and overwritten by the inner switch
			// before each assignment to a.ret.
			ErrorCode errorCode = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// With a single known field, an if/else replaces the switch used by the larger
				// messages, and every other number goes to extension data.
				if (num == 1)
				{
					if (a == null)
					{
						MSG_SC_AwardBoxBeginCounting mSG_SC_AwardBoxBeginCounting = new MSG_SC_AwardBoxBeginCounting();
						ProtoReader.NoteObject(mSG_SC_AwardBoxBeginCounting, b);
						a = mSG_SC_AwardBoxBeginCounting;
					}
					// This translation is the inverse of the Write switch. Reading the 10-byte
					// varint for -1 gives MSG_ERR_PASS, and reading 4 gives MSG_ERR_SERVER.
					int value = b.ReadInt32();
					switch (value)
					{
					case -1:
						errorCode = ErrorCode.MSG_ERR_PASS;
						break;
					case 0:
						errorCode = ErrorCode.MSG_ERR_NONE;
						break;
					case 1:
						errorCode = ErrorCode.MSG_ERR_RPC;
						break;
					case 2:
						errorCode = ErrorCode.MSG_ERR_UUID;
						break;
					case 3:
						errorCode = ErrorCode.MSG_ERR_VERSION;
						break;
					case 4:
						errorCode = ErrorCode.MSG_ERR_SERVER;
						break;
					case 5:
						errorCode = ErrorCode.MSG_ERR_SDK;
						break;
					case 6:
						errorCode = ErrorCode.MSG_ERR_ISBUY;
						break;
					case 7:
						errorCode = ErrorCode.MSG_ERR_SANWELL;
						break;
					case 8:
						errorCode = ErrorCode.MSG_ERR_EXCEPTION;
						break;
					case 9:
						errorCode = ErrorCode.MSG_ERR_LOST_CONNECTION;
						break;
					case 10:
						errorCode = ErrorCode.MSG_ERR_RECONNECT;
						break;
					// An integer with no mapping, such as 11, is reported through
					// ThrowEnumException with the ErrorCode type and the raw value.
					default:
						b.ThrowEnumException(typeof(ErrorCode), value);
						break;
					}
					a.ret = errorCode;
					a.retSpecified = true;
				}
				else
				{
					if (a == null)
					{
						MSG_SC_AwardBoxBeginCounting mSG_SC_AwardBoxBeginCounting2 = new MSG_SC_AwardBoxBeginCounting();
						ProtoReader.NoteObject(mSG_SC_AwardBoxBeginCounting2, b);
						a = mSG_SC_AwardBoxBeginCounting2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				MSG_SC_AwardBoxBeginCounting mSG_SC_AwardBoxBeginCounting3 = new MSG_SC_AwardBoxBeginCounting();
				ProtoReader.NoteObject(mSG_SC_AwardBoxBeginCounting3, b);
				a = mSG_SC_AwardBoxBeginCounting3;
			}
			return a;
		}

		/// <summary>
		/// Writes ret with the same enum translation as the other messages, then three plain int32
		/// fields numbered 2 to 4, each gated by its own Specified flag.
		/// </summary>
		private static void Write(MSG_SC_AwardBoxGenerate a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_AwardBoxGenerate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AwardBoxGenerate), a.GetType());
			}
			if (a.retSpecified)
			{
				ErrorCode ret = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				switch (ret)
				{
				case ErrorCode.MSG_ERR_PASS:
					ProtoWriter.WriteInt32(-1, b);
					break;
				case ErrorCode.MSG_ERR_NONE:
					ProtoWriter.WriteInt32(0, b);
					break;
				case ErrorCode.MSG_ERR_RPC:
					ProtoWriter.WriteInt32(1, b);
					break;
				case ErrorCode.MSG_ERR_UUID:
					ProtoWriter.WriteInt32(2, b);
					break;
				case ErrorCode.MSG_ERR_VERSION:
					ProtoWriter.WriteInt32(3, b);
					break;
				case ErrorCode.MSG_ERR_SERVER:
					ProtoWriter.WriteInt32(4, b);
					break;
				case ErrorCode.MSG_ERR_SDK:
					ProtoWriter.WriteInt32(5, b);
					break;
				case ErrorCode.MSG_ERR_ISBUY:
					ProtoWriter.WriteInt32(6, b);
					break;
				case ErrorCode.MSG_ERR_SANWELL:
					ProtoWriter.WriteInt32(7, b);
					break;
				case ErrorCode.MSG_ERR_EXCEPTION:
					ProtoWriter.WriteInt32(8, b);
					break;
				case ErrorCode.MSG_ERR_LOST_CONNECTION:
					ProtoWriter.WriteInt32(9, b);
					break;
				case ErrorCode.MSG_ERR_RECONNECT:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, ret);
					break;
				}
			}
			// system_id, box_id and box_index are written with WriteInt32, so negative values also
			// take 10 bytes on the wire.
			if (a.system_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.system_id, b);
			}
			if (a.box_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.box_id, b);
			}
			if (a.box_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.box_index, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Mirrors the Write above: case 1 decodes ret through the enum table, cases 2 to 4 read
		/// int32 values and set their flags, and any other number becomes extension data.
		/// </summary>
		private static MSG_SC_AwardBoxGenerate Read(MSG_SC_AwardBoxGenerate a, ProtoReader b)
		{
			ErrorCode errorCode = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate = new MSG_SC_AwardBoxGenerate();
						ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate, b);
						a = mSG_SC_AwardBoxGenerate;
					}
					// ReadInt32 consumes a varint here. The translation below has to stay in step
					// with the Write switch for the same message, or round trips will change ret.
					int value = b.ReadInt32();
					switch (value)
					{
					case -1:
						errorCode = ErrorCode.MSG_ERR_PASS;
						break;
					case 0:
						errorCode = ErrorCode.MSG_ERR_NONE;
						break;
					case 1:
						errorCode = ErrorCode.MSG_ERR_RPC;
						break;
					case 2:
						errorCode = ErrorCode.MSG_ERR_UUID;
						break;
					case 3:
						errorCode = ErrorCode.MSG_ERR_VERSION;
						break;
					case 4:
						errorCode = ErrorCode.MSG_ERR_SERVER;
						break;
					case 5:
						errorCode = ErrorCode.MSG_ERR_SDK;
						break;
					case 6:
						errorCode = ErrorCode.MSG_ERR_ISBUY;
						break;
					case 7:
						errorCode = ErrorCode.MSG_ERR_SANWELL;
						break;
					case 8:
						errorCode = ErrorCode.MSG_ERR_EXCEPTION;
						break;
					case 9:
						errorCode = ErrorCode.MSG_ERR_LOST_CONNECTION;
						break;
					case 10:
						errorCode = ErrorCode.MSG_ERR_RECONNECT;
						break;
					default:
						b.ThrowEnumException(typeof(ErrorCode), value);
						break;
					}
					a.ret = errorCode;
					a.retSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate2 = new MSG_SC_AwardBoxGenerate();
						ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate2, b);
						a = mSG_SC_AwardBoxGenerate2;
					}
					// system_id, box_id and box_index each overwrite on repeat, so the last
					// occurrence on the wire wins.
					a.system_id = b.ReadInt32();
					a.system_idSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate3 = new MSG_SC_AwardBoxGenerate();
						ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate3, b);
						a = mSG_SC_AwardBoxGenerate3;
					}
					a.box_id = b.ReadInt32();
					a.box_idSpecified = true;
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate4 = new MSG_SC_AwardBoxGenerate();
						ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate4, b);
						a = mSG_SC_AwardBoxGenerate4;
					}
					a.box_index = b.ReadInt32();
					a.box_indexSpecified = true;
					continue;
				}
				}
				if (a == null)
				{
					MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate5 = new MSG_SC_AwardBoxGenerate();
					ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate5, b);
					a = mSG_SC_AwardBoxGenerate5;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				MSG_SC_AwardBoxGenerate mSG_SC_AwardBoxGenerate6 = new MSG_SC_AwardBoxGenerate();
				ProtoReader.NoteObject(mSG_SC_AwardBoxGenerate6, b);
				a = mSG_SC_AwardBoxGenerate6;
			}
			return a;
		}

		/// <summary>
		/// systems is a repeated message field. Every element gets its own field-2 header and
		/// length-delimited body, not one packed block. A null list and an empty list both write
		/// nothing for field 2.
		/// </summary>
		private static void Write(MSG_SC_AwardBoxInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_AwardBoxInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AwardBoxInfo), a.GetType());
			}
			if (a.versionSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.version, b);
			}
			List<AwardBoxFullData> systems = a.systems;
			if (systems != null)
			{
				// The list is walked with its own enumerator, so changing the list while it is
				// being written makes MoveNext throw.
				List<AwardBoxFullData>.Enumerator enumerator = systems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					AwardBoxFullData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					// Each element needs its own StartSubItem/EndSubItem pair so that every entry
					// carries its own length prefix.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					DorneLix.Serializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Field 1 works like version in the other messages. Field 2 collects repeated
		/// AwardBoxFullData entries, and any other field number is stored as extension data.
		/// </summary>
		private static MSG_SC_AwardBoxInfo Read(MSG_SC_AwardBoxInfo a, ProtoReader b)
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
						MSG_SC_AwardBoxInfo mSG_SC_AwardBoxInfo = new MSG_SC_AwardBoxInfo();
						ProtoReader.NoteObject(mSG_SC_AwardBoxInfo, b);
						a = mSG_SC_AwardBoxInfo;
					}
					a.version = b.ReadUInt32();
					a.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						MSG_SC_AwardBoxInfo mSG_SC_AwardBoxInfo2 = new MSG_SC_AwardBoxInfo();
						ProtoReader.NoteObject(mSG_SC_AwardBoxInfo2, b);
						a = mSG_SC_AwardBoxInfo2;
					}
					List<AwardBoxFullData> list = a.systems;
					if (list == null)
					{
						list = new List<AwardBoxFullData>();
					}
					// FieldNumber records the current number so that TryReadFieldHeader can
					// consume consecutive headers with the same number in this inner loop. Three
					// back-to-back field-2 entries are therefore added in one pass.
					int fieldNumber = b.FieldNumber;
					do
					{
						List<AwardBoxFullData> target = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Each element is read into a fresh object (null is passed), so
						// consecutive entries are never merged into one another the way
						// lineup_info occurrences are.
						AwardBoxFullData item = DorneLix.Serializer.Read((AwardBoxFullData)null, b);
						ProtoReader.EndSubItem(token, b);
						target.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (a == null)
				{
					MSG_SC_AwardBoxInfo mSG_SC_AwardBoxInfo3 = new MSG_SC_AwardBoxInfo();
					ProtoReader.NoteObject(mSG_SC_AwardBoxInfo3, b);
					a = mSG_SC_AwardBoxInfo3;
				}
				// Field numbers other than 1 and 2 are kept here, so Write on the same instance
				// re-emits them after the known fields.
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				MSG_SC_AwardBoxInfo mSG_SC_AwardBoxInfo4 = new MSG_SC_AwardBoxInfo();
				ProtoReader.NoteObject(mSG_SC_AwardBoxInfo4, b);
				a = mSG_SC_AwardBoxInfo4;
			}
			return a;
		}

		/// <summary>
		/// Has the same single ret field and enum mapping as MSG_SC_AwardBoxBeginCounting. If the
		/// ErrorCode table changes, all three switches in Write must be updated together.
		/// </summary>
		private static void Write(MSG_SC_AwardBoxOpen a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_AwardBoxOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AwardBoxOpen), a.GetType());
			}
			if (a.retSpecified)
			{
				ErrorCode ret = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				switch (ret)
				{
				case ErrorCode.MSG_ERR_PASS:
					ProtoWriter.WriteInt32(-1, b);
					break;
				case ErrorCode.MSG_ERR_NONE:
					ProtoWriter.WriteInt32(0, b);
					break;
				case ErrorCode.MSG_ERR_RPC:
					ProtoWriter.WriteInt32(1, b);
					break;
				case ErrorCode.MSG_ERR_UUID:
					ProtoWriter.WriteInt32(2, b);
					break;
				case ErrorCode.MSG_ERR_VERSION:
					ProtoWriter.WriteInt32(3, b);
					break;
				case ErrorCode.MSG_ERR_SERVER:
					ProtoWriter.WriteInt32(4, b);
					break;
				case ErrorCode.MSG_ERR_SDK:
					ProtoWriter.WriteInt32(5, b);
					break;
				case ErrorCode.MSG_ERR_ISBUY:
					ProtoWriter.WriteInt32(6, b);
					break;
				case ErrorCode.MSG_ERR_SANWELL:
					ProtoWriter.WriteInt32(7, b);
					break;
				case ErrorCode.MSG_ERR_EXCEPTION:
					ProtoWriter.WriteInt32(8, b);
					break;
				case ErrorCode.MSG_ERR_LOST_CONNECTION:
					ProtoWriter.WriteInt32(9, b);
					break;
				case ErrorCode.MSG_ERR_RECONNECT:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					// Values outside the mapped twelve stop serialization here instead of reaching
					// the wire.
					ProtoWriter.ThrowEnumException(b, ret);
					break;
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
