/*
 * Hand-written protobuf-net serialization for several server-to-client messages, as part of a
 * TypeModel subclass. Each Write emits fields in ascending field-number order and then re-emits
 * any unknown fields kept from an earlier read. A scalar, enum or string field is written only
 * when its matching Specified flag is set; a sub-message or list is written only when it is
 * non-null. Each Read loops over field headers until the message ends, creates the target object
 * on the first field it meets, and keeps unrecognised fields as extension data. Enums are
 * translated member by member to fixed wire integers, and any value outside that table throws.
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
		/// Serializes a message whose only known field is the result code, field 1.
		/// </summary>
		private static void Write(MSG_SC_SuitExchange a, ProtoWriter b)
		{
			// Only the exact type is accepted, because a subclass's extra members would otherwise
			// be dropped without any error; a derived instance throws here instead.
			if (a.GetType() != typeof(MSG_SC_SuitExchange))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_SuitExchange), a.GetType());
			}
			// When retSpecified is false the field is left off the wire, so the reader keeps its
			// default value and its own retSpecified stays false.
			if (a.retSpecified)
			{
				ErrorCode ret = a.ret;
				// The header must come before the value. Enums travel as Varint int32, so the -1
				// case below encodes as a ten-byte sign-extended varint, while 0 to 10 take one
				// byte each.
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
				ErrorCode errorCode = ret;
				// Explicit enum-to-wire table with no arithmetic: for example DB_ERROR writes 2
				// and COIN_NOT_ENOUGH writes 10. Adding an ErrorCode member means extending this
				// table and the matching one in each Read.
				if (errorCode == (ErrorCode)(-1))
				{
					ProtoWriter.WriteInt32(-1, b);
				}
				else if (errorCode == ErrorCode.SUCCESS)
				{
					ProtoWriter.WriteInt32(0, b);
				}
				else if (errorCode == ErrorCode.REQUEST_PARAM_ERROR)
				{
					ProtoWriter.WriteInt32(1, b);
				}
				else if (errorCode == ErrorCode.DB_ERROR)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else if (errorCode == ErrorCode.NET_ERROR)
				{
					ProtoWriter.WriteInt32(3, b);
				}
				else if (errorCode == ErrorCode.TIMEOUT)
				{
					ProtoWriter.WriteInt32(4, b);
				}
				else if (errorCode == ErrorCode.SERVER_FAIL)
				{
					ProtoWriter.WriteInt32(5, b);
				}
				else if (errorCode == ErrorCode.NAME_REPEAT)
				{
					ProtoWriter.WriteInt32(6, b);
				}
				else if (errorCode == ErrorCode.ACCOUNT_IN_CRITICAL)
				{
					ProtoWriter.WriteInt32(7, b);
				}
				else if (errorCode == ErrorCode.RES_NOT_ENOUGH)
				{
					ProtoWriter.WriteInt32(8, b);
				}
				else if (errorCode == ErrorCode.ITEM_NOT_ENOUGH)
				{
					ProtoWriter.WriteInt32(9, b);
				}
				else
				{
					// Every mapped member has been tested above, so any other value, such as
					// (ErrorCode)42, throws. The write of 10 is reached only for COIN_NOT_ENOUGH.
					if (errorCode != ErrorCode.COIN_NOT_ENOUGH)
					{
						ProtoWriter.ThrowEnumException(b, errorCode);
					}
					ProtoWriter.WriteInt32(10, b);
				}
			}
			// Writes back the fields the reader stored through AppendExtensionData, so fields this
			// code does not know about survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// When a is non-null, the fields read are merged into it; when it is null, a new object is
		/// created. ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		/// </summary>
		private static MSG_SC_SuitExchange Read(MSG_SC_SuitExchange a, ProtoReader b)
		{
			// Scratch value for the decoded enum, assigned in full before it is copied into the
			// message.
			ErrorCode ret = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The object is created lazily, on the first field, and registered with the
					// reader through NoteObject before any value is stored on it.
					if (a == null)
					{
						MSG_SC_SuitExchange mSG_SC_SuitExchange = new MSG_SC_SuitExchange();
						ProtoReader.NoteObject(mSG_SC_SuitExchange, b);
						a = mSG_SC_SuitExchange;
					}
					// Inverse of the Write table: for example, wire 8 becomes RES_NOT_ENOUGH.
					int num2 = b.ReadInt32();
					if (num2 == -1)
					{
						ret = (ErrorCode)(-1);
					}
					else if (num2 == 0)
					{
						ret = ErrorCode.SUCCESS;
					}
					else if (num2 == 1)
					{
						ret = ErrorCode.REQUEST_PARAM_ERROR;
					}
					else if (num2 == 2)
					{
						ret = ErrorCode.DB_ERROR;
					}
					else if (num2 == 3)
					{
						ret = ErrorCode.NET_ERROR;
					}
					else if (num2 == 4)
					{
						ret = ErrorCode.TIMEOUT;
					}
					else if (num2 == 5)
					{
						ret = ErrorCode.SERVER_FAIL;
					}
					else if (num2 == 6)
					{
						ret = ErrorCode.NAME_REPEAT;
					}
					else if (num2 == 7)
					{
						ret = ErrorCode.ACCOUNT_IN_CRITICAL;
					}
					else if (num2 == 8)
					{
						ret = ErrorCode.RES_NOT_ENOUGH;
					}
					else if (num2 == 9)
					{
						ret = ErrorCode.ITEM_NOT_ENOUGH;
					}
					else
					{
						// A number outside -1 to 10 throws instead of being cast to an undefined
						// enum value.
						if (num2 != 10)
						{
							b.ThrowEnumException(typeof(ErrorCode), num2);
						}
						ret = ErrorCode.COIN_NOT_ENOUGH;
					}
					// Setting the flag lets a later Write emit the field again. If field 1 appears
					// twice, the last value wins.
					a.ret = ret;
					a.retSpecified = true;
				}
				else
				{
					// Unknown field numbers are kept rather than skipped, so Write can reproduce
					// them.
					if (a == null)
					{
						MSG_SC_SuitExchange mSG_SC_SuitExchange2 = new MSG_SC_SuitExchange();
						ProtoReader.NoteObject(mSG_SC_SuitExchange2, b);
						a = mSG_SC_SuitExchange2;
					}
					b.AppendExtensionData(a);
				}
			}
			// An empty message, with no fields at all, still yields a fresh instance, with
			// retSpecified left false.
			if (a == null)
			{
				MSG_SC_SuitExchange mSG_SC_SuitExchange3 = new MSG_SC_SuitExchange();
				ProtoReader.NoteObject(mSG_SC_SuitExchange3, b);
				a = mSG_SC_SuitExchange3;
			}
			return a;
		}

		/// <summary>
		/// Same layout and ErrorCode table as the suit-exchange writer; the two tables have to be
		/// kept in step by hand.
		/// </summary>
		private static void Write(MSG_SC_StoreItemBuy a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_StoreItemBuy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_StoreItemBuy), a.GetType());
			}
			// Field 1 is omitted unless retSpecified is set.
			if (a.retSpecified)
			{
				ErrorCode ret = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
				ErrorCode errorCode = ret;
				if (errorCode == (ErrorCode)(-1))
				{
					ProtoWriter.WriteInt32(-1, b);
				}
				else if (errorCode == ErrorCode.SUCCESS)
				{
					ProtoWriter.WriteInt32(0, b);
				}
				else if (errorCode == ErrorCode.REQUEST_PARAM_ERROR)
				{
					ProtoWriter.WriteInt32(1, b);
				}
				else if (errorCode == ErrorCode.DB_ERROR)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else if (errorCode == ErrorCode.NET_ERROR)
				{
					ProtoWriter.WriteInt32(3, b);
				}
				else if (errorCode == ErrorCode.TIMEOUT)
				{
					ProtoWriter.WriteInt32(4, b);
				}
				else if (errorCode == ErrorCode.SERVER_FAIL)
				{
					ProtoWriter.WriteInt32(5, b);
				}
				else if (errorCode == ErrorCode.NAME_REPEAT)
				{
					ProtoWriter.WriteInt32(6, b);
				}
				else if (errorCode == ErrorCode.ACCOUNT_IN_CRITICAL)
				{
					ProtoWriter.WriteInt32(7, b);
				}
				else if (errorCode == ErrorCode.RES_NOT_ENOUGH)
				{
					ProtoWriter.WriteInt32(8, b);
				}
				else if (errorCode == ErrorCode.ITEM_NOT_ENOUGH)
				{
					ProtoWriter.WriteInt32(9, b);
				}
				else
				{
					if (errorCode != ErrorCode.COIN_NOT_ENOUGH)
					{
						// Throws for any value not handled above; only COIN_NOT_ENOUGH reaches the
						// write of 10.
						ProtoWriter.ThrowEnumException(b, errorCode);
					}
					ProtoWriter.WriteInt32(10, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Mirror of the Write above, with the same lazy creation, the same enum table and the same
		/// extension-data fallback.
		/// </summary>
		private static MSG_SC_StoreItemBuy Read(MSG_SC_StoreItemBuy a, ProtoReader b)
		{
			ErrorCode ret = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						MSG_SC_StoreItemBuy mSG_SC_StoreItemBuy = new MSG_SC_StoreItemBuy();
						ProtoReader.NoteObject(mSG_SC_StoreItemBuy, b);
						a = mSG_SC_StoreItemBuy;
					}
					int num2 = b.ReadInt32();
					if (num2 == -1)
					{
						ret = (ErrorCode)(-1);
					}
					else if (num2 == 0)
					{
						ret = ErrorCode.SUCCESS;
					}
					else if (num2 == 1)
					{
						ret = ErrorCode.REQUEST_PARAM_ERROR;
					}
					else if (num2 == 2)
					{
						ret = ErrorCode.DB_ERROR;
					}
					else if (num2 == 3)
					{
						ret = ErrorCode.NET_ERROR;
					}
					else if (num2 == 4)
					{
						ret = ErrorCode.TIMEOUT;
					}
					else if (num2 == 5)
					{
						ret = ErrorCode.SERVER_FAIL;
					}
					else if (num2 == 6)
					{
						ret = ErrorCode.NAME_REPEAT;
					}
					else if (num2 == 7)
					{
						ret = ErrorCode.ACCOUNT_IN_CRITICAL;
					}
					else if (num2 == 8)
					{
						ret = ErrorCode.RES_NOT_ENOUGH;
					}
					else if (num2 == 9)
					{
						ret = ErrorCode.ITEM_NOT_ENOUGH;
					}
					else
					{
						if (num2 != 10)
						{
							// Wire values outside -1 to 10 throw here.
							b.ThrowEnumException(typeof(ErrorCode), num2);
						}
						ret = ErrorCode.COIN_NOT_ENOUGH;
					}
					// The decoded code is stored and flagged as present, so it is re-serialized on
					// the next Write.
					a.ret = ret;
					a.retSpecified = true;
				}
				else
				{
					if (a == null)
					{
						MSG_SC_StoreItemBuy mSG_SC_StoreItemBuy2 = new MSG_SC_StoreItemBuy();
						ProtoReader.NoteObject(mSG_SC_StoreItemBuy2, b);
						a = mSG_SC_StoreItemBuy2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				MSG_SC_StoreItemBuy mSG_SC_StoreItemBuy3 = new MSG_SC_StoreItemBuy();
				ProtoReader.NoteObject(mSG_SC_StoreItemBuy3, b);
				a = mSG_SC_StoreItemBuy3;
			}
			return a;
		}

		/// <summary>
		/// Writes field 1, the stage type, and field 2, the stage id, each gated on its Specified
		/// flag.
		/// </summary>
		private static void Write(MSG_SC_StartStageChallenge a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_StartStageChallenge))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_StartStageChallenge), a.GetType());
			}
			if (a.stage_typeSpecified)
			{
				StageType stage_type = a.stage_type;
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
				StageType stageType = stage_type;
				// Stage types map to 0 through 14 in declaration order: for example ST_WEEKLY
				// writes 11 and ST_BOSS_INSTANCE writes 14. The value -1 passes through as -1.
				if (stageType == (StageType)(-1))
				{
					ProtoWriter.WriteInt32(-1, b);
				}
				else if (stageType == StageType.ST_NORMAL)
				{
					ProtoWriter.WriteInt32(0, b);
				}
				else if (stageType == StageType.ST_INSTANCE)
				{
					ProtoWriter.WriteInt32(1, b);
				}
				else if (stageType == StageType.ST_TOWER)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else if (stageType == StageType.ST_ELITE)
				{
					ProtoWriter.WriteInt32(3, b);
				}
				else if (stageType == StageType.ST_FORGE)
				{
					ProtoWriter.WriteInt32(4, b);
				}
				else if (stageType == StageType.ST_CROSS)
				{
					ProtoWriter.WriteInt32(5, b);
				}
				else if (stageType == StageType.ST_RESOURCE)
				{
					ProtoWriter.WriteInt32(6, b);
				}
				else if (stageType == StageType.ST_ACTIVITY)
				{
					ProtoWriter.WriteInt32(7, b);
				}
				else if (stageType == StageType.ST_JOY)
				{
					ProtoWriter.WriteInt32(8, b);
				}
				else if (stageType == StageType.ST_AWAKE)
				{
					ProtoWriter.WriteInt32(9, b);
				}
				else if (stageType == StageType.ST_SOLDIER)
				{
					ProtoWriter.WriteInt32(10, b);
				}
				else if (stageType == StageType.ST_WEEKLY)
				{
					ProtoWriter.WriteInt32(11, b);
				}
				else if (stageType == StageType.ST_TOWER_ACTIVITY)
				{
					ProtoWriter.WriteInt32(12, b);
				}
				else if (stageType == StageType.ST_JOY_DOUBLE)
				{
					ProtoWriter.WriteInt32(13, b);
				}
				else
				{
					// Any value outside the table throws before anything is written for it.
					if (stageType != StageType.ST_BOSS_INSTANCE)
					{
						ProtoWriter.ThrowEnumException(b, stageType);
					}
					ProtoWriter.WriteInt32(14, b);
				}
			}
			if (a.stage_idSpecified)
			{
				// The id is written as plain int32 varint, so a negative id takes ten bytes on the
				// wire.
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
				ProtoWriter.WriteInt32(a.stage_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads fields 1 and 2; any other field number is kept as extension data.
		/// </summary>
		private static MSG_SC_StartStageChallenge Read(MSG_SC_StartStageChallenge a, ProtoReader b)
		{
			// Holds the decoded stage type for one field-1 occurrence at a time.
			StageType stage_type = default(StageType);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						MSG_SC_StartStageChallenge mSG_SC_StartStageChallenge = new MSG_SC_StartStageChallenge();
						ProtoReader.NoteObject(mSG_SC_StartStageChallenge, b);
						a = mSG_SC_StartStageChallenge;
					}
					// Wire 13, for example, maps to ST_JOY_DOUBLE.
					int num2 = b.ReadInt32();
					if (num2 == -1)
					{
						stage_type = (StageType)(-1);
					}
					else if (num2 == 0)
					{
						stage_type = StageType.ST_NORMAL;
					}
					else if (num2 == 1)
					{
						stage_type = StageType.ST_INSTANCE;
					}
					else if (num2 == 2)
					{
						stage_type = StageType.ST_TOWER;
					}
					else if (num2 == 3)
					{
						stage_type = StageType.ST_ELITE;
					}
					else if (num2 == 4)
					{
						stage_type = StageType.ST_FORGE;
					}
					else if (num2 == 5)
					{
						stage_type = StageType.ST_CROSS;
					}
					else if (num2 == 6)
					{
						stage_type = StageType.ST_RESOURCE;
					}
					else if (num2 == 7)
					{
						stage_type = StageType.ST_ACTIVITY;
					}
					else if (num2 == 8)
					{
						stage_type = StageType.ST_JOY;
					}
					else if (num2 == 9)
					{
						stage_type = StageType.ST_AWAKE;
					}
					else if (num2 == 10)
					{
						stage_type = StageType.ST_SOLDIER;
					}
					else if (num2 == 11)
					{
						stage_type = StageType.ST_WEEKLY;
					}
					else if (num2 == 12)
					{
						stage_type = StageType.ST_TOWER_ACTIVITY;
					}
					else if (num2 == 13)
					{
						stage_type = StageType.ST_JOY_DOUBLE;
					}
					else
					{
						// Wire numbers outside -1 to 14 throw here.
						if (num2 != 14)
						{
							b.ThrowEnumException(typeof(StageType), num2);
						}
						stage_type = StageType.ST_BOSS_INSTANCE;
					}
					a.stage_type = stage_type;
					a.stage_typeSpecified = true;
				}
				else if (num == 2)
				{
					if (a == null)
					{
						MSG_SC_StartStageChallenge mSG_SC_StartStageChallenge2 = new MSG_SC_StartStageChallenge();
						ProtoReader.NoteObject(mSG_SC_StartStageChallenge2, b);
						a = mSG_SC_StartStageChallenge2;
					}
					// The id is read independently of the stage type, so a message may carry
					// either field alone, and each keeps its own Specified flag.
					a.stage_id = b.ReadInt32();
					a.stage_idSpecified = true;
				}
				else
				{
					if (a == null)
					{
						MSG_SC_StartStageChallenge mSG_SC_StartStageChallenge3 = new MSG_SC_StartStageChallenge();
						ProtoReader.NoteObject(mSG_SC_StartStageChallenge3, b);
						a = mSG_SC_StartStageChallenge3;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				MSG_SC_StartStageChallenge mSG_SC_StartStageChallenge4 = new MSG_SC_StartStageChallenge();
				ProtoReader.NoteObject(mSG_SC_StartStageChallenge4, b);
				a = mSG_SC_StartStageChallenge4;
			}
			return a;
		}

		/// <summary>
		/// Writes the dialogue fields 1 to 10 in order: optional flags, strings, two nested button
		/// messages, the dialogue type, and a repeated int list.
		/// </summary>
		private static void Write(MSG_SC_SystemDialogue a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_SystemDialogue))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_SystemDialogue), a.GetType());
			}
			if (a.has_closeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
				ProtoWriter.WriteBoolean(a.has_close, b);
			}
			if (a.left_btn_nameSpecified)
			{
				string left_btn_name = a.left_btn_name;
				// The string needs both its flag and a non-null value. A set flag with a null
				// string writes nothing, so the reader sees the field as absent.
				if (left_btn_name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(left_btn_name, b);
				}
			}
			// Nested messages have no Specified flag, and only a null value omits them.
			// StartSubItem begins a length-delimited section and EndSubItem completes it, so every
			// token must be closed in the order it was opened.
			SystemDialogButtonData left_btn_data = a.left_btn_data;
			if (left_btn_data != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(left_btn_data, b);
				// Delegates to the SystemDialogButtonData overload of Write, which writes the
				// button's own fields inside the section.
				Serializer.Write(left_btn_data, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.right_btn_nameSpecified)
			{
				string right_btn_name = a.right_btn_name;
				if (right_btn_name != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					ProtoWriter.WriteString(right_btn_name, b);
				}
			}
			SystemDialogButtonData right_btn_data = a.right_btn_data;
			if (right_btn_data != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(right_btn_data, b);
				// Same pattern as the left button, but under field 5.
				Serializer.Write(right_btn_data, b);
				ProtoWriter.EndSubItem(token2, b);
			}
			if (a.titleSpecified)
			{
				string title = a.title;
				if (title != null)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, b);
					ProtoWriter.WriteString(title, b);
				}
			}
			if (a.contentSpecified)
			{
				string text = a.content;
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, b);
					ProtoWriter.WriteString(text, b);
				}
			}
			if (a.dlg_typeSpecified)
			{
				SystemDialogueType dlg_type = a.dlg_type;
				ProtoWriter.WriteFieldHeader(8, WireType.Varint, b);
				SystemDialogueType systemDialogueType = dlg_type;
				// This table has no -1 entry: SYS_NOTICE writes 0 up to SYS_YES_NO, which writes
				// 5.
				if (systemDialogueType == SystemDialogueType.SYS_NOTICE)
				{
					ProtoWriter.WriteInt32(0, b);
				}
				else if (systemDialogueType == SystemDialogueType.SYS_ALERT)
				{
					ProtoWriter.WriteInt32(1, b);
				}
				else if (systemDialogueType == SystemDialogueType.SYS_ERROR)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else if (systemDialogueType == SystemDialogueType.SYS_OK)
				{
					ProtoWriter.WriteInt32(3, b);
				}
				else if (systemDialogueType == SystemDialogueType.SYS_OK_CANCEL)
				{
					ProtoWriter.WriteInt32(4, b);
				}
				else
				{
					// Values outside the six mapped members throw.
					if (systemDialogueType != SystemDialogueType.SYS_YES_NO)
					{
						ProtoWriter.ThrowEnumException(b, systemDialogueType);
					}
					ProtoWriter.WriteInt32(5, b);
				}
			}
			// The list is written unpacked, with each element under its own field-9 header: for
			// example [3, 7] writes header 9, 3, header 9, 7. An empty list writes nothing, the
			// same as null.
			List<int> int_params = a.int_params;
			if (int_params != null)
			{
				List<int>.Enumerator enumerator = int_params.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(9, WireType.Varint, b);
						ProtoWriter.WriteInt32(current, b);
					}
				}
				finally
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			// Field 10 is written last among the known fields, before any extension data.
			if (a.is_bubbleSpecified)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Varint, b);
				ProtoWriter.WriteBoolean(a.is_bubble, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Writes the two power values, then each award, tip and hero fragment as a separate
		/// repeated entry.
		/// </summary>
		private static void Write(MSG_SC_SystemAwardTips a, ProtoWriter b)
		{
			if (a.GetType() != typeof(MSG_SC_SystemAwardTips))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_SystemAwardTips), a.GetType());
			}
			// Field 1, written only when its flag is set; the value is written as int32.
			if (a.compbat_power_beforeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
				ProtoWriter.WriteInt32(a.compbat_power_before, b);
			}
			if (a.compbat_power_afterSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
				ProtoWriter.WriteInt32(a.compbat_power_after, b);
			}
			// Each award is its own length-delimited entry under field 3, serialized by the
			// UserAwardInfo overload of Write.
			List<UserAwardInfo> awards = a.awards;
			if (awards != null)
			{
				List<UserAwardInfo>.Enumerator enumerator = awards.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						UserAwardInfo current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, b);
						SubItemToken token = ProtoWriter.StartSubItem(current, b);
						Serializer.Write(current, b);
						ProtoWriter.EndSubItem(token, b);
					}
				}
				finally
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			// Each string gets its own field-4 header, so the order of the list is kept on the
			// wire.
			List<string> tips = a.tips;
			if (tips != null)
			{
				List<string>.Enumerator enumerator2 = tips.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						string current2 = enumerator2.Current;
						ProtoWriter.WriteFieldHeader(4, WireType.String, b);
						ProtoWriter.WriteString(current2, b);
					}
				}
				finally
				{
					((IDisposable)enumerator2).Dispose();
				}
			}
			// Same element type as awards, but field 5 keeps the two lists apart when read back.
			List<UserAwardInfo> hero_frags = a.hero_frags;
			if (hero_frags != null)
			{
				List<UserAwardInfo>.Enumerator enumerator3 = hero_frags.GetEnumerator();
				try
				{
					while (enumerator3.MoveNext())
					{
						UserAwardInfo current3 = enumerator3.Current;
						ProtoWriter.WriteFieldHeader(5, WireType.String, b);
						SubItemToken token2 = ProtoWriter.StartSubItem(current3, b);
						Serializer.Write(current3, b);
						ProtoWriter.EndSubItem(token2, b);
					}
				}
				finally
				{
					((IDisposable)enumerator3).Dispose();
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Decodes fields 1 to 5. Repeated fields are read in runs of consecutive entries that
		/// share a field number.
		/// </summary>
		private static MSG_SC_SystemAwardTips Read(MSG_SC_SystemAwardTips a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips, b);
						a = mSG_SC_SystemAwardTips;
					}
					// A repeated occurrence of field 1 overwrites the earlier value.
					a.compbat_power_before = b.ReadInt32();
					a.compbat_power_beforeSpecified = true;
				}
				else if (num == 2)
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips2 = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips2, b);
						a = mSG_SC_SystemAwardTips2;
					}
					a.compbat_power_after = b.ReadInt32();
					a.compbat_power_afterSpecified = true;
				}
				else if (num == 3)
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips3 = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips3, b);
						a = mSG_SC_SystemAwardTips3;
					}
					// When the message already holds a list, new entries are appended to it rather
					// than replacing it.
					List<UserAwardInfo> list = a.awards;
					if (list == null)
					{
						list = new List<UserAwardInfo>();
					}
					// The current field number is captured so that TryReadFieldHeader consumes the
					// next header only when it matches. Otherwise the header is left for the outer
					// loop: for example, a sequence of field numbers 3, 3, 4 yields two awards and
					// then passes to the tips branch.
					int fieldNumber = b.FieldNumber;
					do
					{
						List<UserAwardInfo> awardList = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Passing null makes the nested Read create a new UserAwardInfo for each
						// entry, and the token bounds that read to the entry's length.
						UserAwardInfo obj = Serializer.Read((UserAwardInfo)null, b);
						ProtoReader.EndSubItem(token, b);
						awardList.Add(obj);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 4)
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips4 = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips4, b);
						a = mSG_SC_SystemAwardTips4;
					}
					List<string> list2 = a.tips;
					if (list2 == null)
					{
						list2 = new List<string>();
					}
					int fieldNumber2 = b.FieldNumber;
					do
					{
						// Each consecutive field-4 entry is read as one string.
						list2.Add(b.ReadString());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else if (num == 5)
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips5 = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips5, b);
						a = mSG_SC_SystemAwardTips5;
					}
					List<UserAwardInfo> list3 = a.hero_frags;
					if (list3 == null)
					{
						list3 = new List<UserAwardInfo>();
					}
					int fieldNumber3 = b.FieldNumber;
					do
					{
						List<UserAwardInfo> heroFragList = list3;
						// Same sub-item pattern as awards, collected for field 5.
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						UserAwardInfo obj2 = Serializer.Read((UserAwardInfo)null, b);
						ProtoReader.EndSubItem(token2, b);
						heroFragList.Add(obj2);
					}
					while (b.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					if (a == null)
					{
						MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips6 = new MSG_SC_SystemAwardTips();
						ProtoReader.NoteObject(mSG_SC_SystemAwardTips6, b);
						a = mSG_SC_SystemAwardTips6;
					}
					// Any other field number is stored so that Write can re-emit it.
					b.AppendExtensionData(a);
				}
			}
			// A message with no fields still returns a new instance, with its flags false and its
			// lists as the constructor leaves them.
			if (a == null)
			{
				MSG_SC_SystemAwardTips mSG_SC_SystemAwardTips7 = new MSG_SC_SystemAwardTips();
				ProtoReader.NoteObject(mSG_SC_SystemAwardTips7, b);
				a = mSG_SC_SystemAwardTips7;
			}
			return a;
		}
	}
}
