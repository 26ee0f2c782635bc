/*
 * Serializes and deserializes several server-to-client transport messages in the protobuf wire
 * format, as part of a partial TypeModel subclass. Each message type has a Write that emits its
 * set fields as numbered records and a Read that loops over field headers until the reader reports
 * the end, creating the target object only when it is first needed. Nested messages, single or in
 * lists, are wrapped in StartSubItem/EndSubItem and handled by calling the Write or Read overload
 * for the element type, so the overloads call one another down through the message tree. Fields
 * with unknown numbers are kept as extension data on read and appended again on write, so they
 * survive a round trip.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes a MSG_SC_TransportChangeGoods into the given instance or a new one. Fields 1 and
		/// 2 are plain int32 values and field 3 is an ErrorCode enum checked against a fixed set of
		/// wire values. It returns a non-null object even when the message body has no fields.
		/// </summary>
		private static global::proto.MSG_SC_TransportChangeGoods Read(global::proto.MSG_SC_TransportChangeGoods instance, global::ProtoBuf.ProtoReader source)
		{
			global::proto.ErrorCode ret = default(global::proto.ErrorCode);
			int field;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message or
			// current sub-item, which ends the loop. For example, a first byte 0x08 is field 1
			// with varint wire type, since (1 << 3) | 0 = 8.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int value;
				switch (field)
				{
				case 1:
					// The instance is created only when the first field arrives and none was
					// passed in. NoteObject registers the new object with the reader before any of
					// its fields are filled.
					if (instance == null)
					{
						global::proto.MSG_SC_TransportChangeGoods mSG_SC_TransportChangeGoods = new global::proto.MSG_SC_TransportChangeGoods();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportChangeGoods, source);
						instance = mSG_SC_TransportChangeGoods;
					}
					value = source.ReadInt32();
					instance.goods_id = value;
					// The Specified flag records that the field was present on the wire. The Write
					// methods in this class check these flags to decide whether to emit a field,
					// so a value of 0 that was present is kept apart from one that was absent.
					instance.goods_idSpecified = true;
					continue;
				case 2:
					if (instance == null)
					{
						global::proto.MSG_SC_TransportChangeGoods mSG_SC_TransportChangeGoods2 = new global::proto.MSG_SC_TransportChangeGoods();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportChangeGoods2, source);
						instance = mSG_SC_TransportChangeGoods2;
					}
					value = source.ReadInt32();
					instance.random_award_id = value;
					instance.random_award_idSpecified = true;
					continue;
				case 3:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportChangeGoods mSG_SC_TransportChangeGoods3 = new global::proto.MSG_SC_TransportChangeGoods();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportChangeGoods3, source);
						instance = mSG_SC_TransportChangeGoods3;
					}
					value = source.ReadInt32();
					// Only wire values -1 through 10 map to ErrorCode. For example, 6 becomes
					// ERR_NEED_MORE_GOLD, while 11 or -2 falls to the default branch. For -1 the
					// value is produced by casting the number rather than by naming a member.
					switch (value)
					{
					case -1:
						ret = (global::proto.ErrorCode)(-1);
						break;
					case 0:
						ret = global::proto.ErrorCode.RET_SUCCESS;
						break;
					case 1:
						ret = global::proto.ErrorCode.ERR_ACCOUNT_NOTEXIST;
						break;
					case 2:
						ret = global::proto.ErrorCode.ERR_PASSWORD_INVALID;
						break;
					case 3:
						ret = global::proto.ErrorCode.ERR_LIST_FINISHED;
						break;
					case 4:
						ret = global::proto.ErrorCode.ERR_INVALID_LANG;
						break;
					case 5:
						ret = global::proto.ErrorCode.ERR_ALREADY_SENSIGN_TODAY;
						break;
					case 6:
						ret = global::proto.ErrorCode.ERR_NEED_MORE_GOLD;
						break;
					case 7:
						ret = global::proto.ErrorCode.ERR_NEED_MORE_BIND_MONEY;
						break;
					case 8:
						ret = global::proto.ErrorCode.ERR_VERSION_INVALID;
						break;
					case 9:
						ret = global::proto.ErrorCode.ERR_RET_INVALD;
						break;
					case 10:
						ret = global::proto.ErrorCode.ERR_USERNAME_NOT_OK;
						break;
					default:
						// ThrowEnumException reports that the number does not belong to ErrorCode,
						// passing the enum type and the raw value to the reader.
						source.ThrowEnumException(typeof(global::proto.ErrorCode), value);
						break;
					}
					instance.ret = ret;
					instance.retSpecified = true;
					continue;
				}
				}
				// Execution reaches this point only for field numbers the switch did not handle,
				// because each handled case ends in continue. Such fields are kept as extension
				// data rather than dropped.
				if (instance == null)
				{
					global::proto.MSG_SC_TransportChangeGoods mSG_SC_TransportChangeGoods4 = new global::proto.MSG_SC_TransportChangeGoods();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportChangeGoods4, source);
					instance = mSG_SC_TransportChangeGoods4;
				}
				// AppendExtensionData copies the current unknown field from the reader into the
				// instance's extension store. That needs a non-null instance, which is why one is
				// created just above.
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			// When the body has no fields, the loop never runs, so an empty object is built here.
			// Callers therefore never get null back.
			if (instance == null)
			{
				global::proto.MSG_SC_TransportChangeGoods mSG_SC_TransportChangeGoods5 = new global::proto.MSG_SC_TransportChangeGoods();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportChangeGoods5, source);
				instance = mSG_SC_TransportChangeGoods5;
			}
			return instance;
		}

		/// <summary>
		/// Encodes a MSG_SC_TransportInvite. Field 1 is written as an unsigned 64-bit varint and
		/// field 2 as a signed 32-bit varint, each only when its Specified flag is set.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportInvite instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. An instance of a subclass triggers
			// ThrowUnexpectedSubtype, because this method writes only the fields of this type.
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportInvite))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportInvite), ((object)instance).GetType());
			}
			if (instance.invitee_guidSpecified)
			{
				// The header byte here is (1 << 3) | 0 = 0x08. The value follows as a base-128
				// varint, so a guid of 300 takes the two bytes 0xAC 0x02.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.invitee_guid, dest);
			}
			if (instance.hp_addSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// WriteInt32 sign-extends negative values, so an hp_add of -1 takes ten bytes on
				// the wire, while values from 0 to 127 take one.
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.hp_add, dest);
			}
			// Writes any unknown fields captured by Read after the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportInvite in the same way as the other Read methods. Each known
		/// field creates the instance if needed, stores the value and sets its Specified flag, and
		/// other field numbers go to extension data.
		/// </summary>
		private static global::proto.MSG_SC_TransportInvite Read(global::proto.MSG_SC_TransportInvite instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportInvite mSG_SC_TransportInvite = new global::proto.MSG_SC_TransportInvite();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInvite, source);
						instance = mSG_SC_TransportInvite;
					}
					instance.invitee_guid = source.ReadUInt64();
					instance.invitee_guidSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportInvite mSG_SC_TransportInvite2 = new global::proto.MSG_SC_TransportInvite();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInvite2, source);
						instance = mSG_SC_TransportInvite2;
					}
					instance.hp_add = source.ReadInt32();
					instance.hp_addSpecified = true;
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportInvite mSG_SC_TransportInvite3 = new global::proto.MSG_SC_TransportInvite();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInvite3, source);
					instance = mSG_SC_TransportInvite3;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportInvite mSG_SC_TransportInvite4 = new global::proto.MSG_SC_TransportInvite();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInvite4, source);
				instance = mSG_SC_TransportInvite4;
			}
			return instance;
		}

		/// <summary>
		/// Encodes invitee_list as repeated field 2 in unpacked form, with one header and one
		/// varint per element, so a list of three ids yields three 0x10 headers. A null or empty
		/// list writes nothing.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportInviteList instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportInviteList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportInviteList), ((object)instance).GetType());
			}
			if (instance.invitee_list != null)
			{
				global::System.Collections.Generic.List<ulong> invitee_list = instance.invitee_list;
				// The enumerator is disposed in the finally block, so it is released even if a
				// write throws partway through the list.
				global::System.Collections.Generic.List<ulong>.Enumerator enumerator = invitee_list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ulong current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt64(current, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportInviteList. Field 2 is the only known field, and every other
		/// number is kept as extension data.
		/// </summary>
		private static global::proto.MSG_SC_TransportInviteList Read(global::proto.MSG_SC_TransportInviteList instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportInviteList mSG_SC_TransportInviteList = new global::proto.MSG_SC_TransportInviteList();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInviteList, source);
						instance = mSG_SC_TransportInviteList;
					}
					// Values are added to source2, which is the instance's existing list or, when
					// that is null, a new list.
					global::System.Collections.Generic.List<ulong> source2 = instance.invitee_list;
					if (source2 == null)
					{
						source2 = new global::System.Collections.Generic.List<ulong>();
					}
					// Repeated scalars can arrive packed or unpacked. Packed data uses wire type
					// String: one header, a length, then the varints back to back, read until the
					// sub-item's length is used up. For example, the bytes 0x12 0x02 0x05 0x07
					// give the values 5 and 7.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							source2.Add(source.ReadUInt64());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Unpacked data carries one header per value. TryReadFieldHeader consumes
						// the next header only when it repeats this field number, so a run of
						// consecutive field-2 entries is read here and any other header is left
						// for the outer loop.
						int repeatedField = source.FieldNumber;
						do
						{
							source2.Add(source.ReadUInt64());
						}
						while (source.TryReadFieldHeader(repeatedField));
					}
					continue;
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportInviteList mSG_SC_TransportInviteList2 = new global::proto.MSG_SC_TransportInviteList();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInviteList2, source);
					instance = mSG_SC_TransportInviteList2;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportInviteList mSG_SC_TransportInviteList3 = new global::proto.MSG_SC_TransportInviteList();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportInviteList3, source);
				instance = mSG_SC_TransportInviteList3;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_TransportLog. The optional int32 id goes in field 1, and log_list goes in
		/// repeated field 2, with each LogInfo nested as a length-delimited sub-message.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportLog instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportLog))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportLog), ((object)instance).GetType());
			}
			if (instance.idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.log_list != null)
			{
				global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo> log_list = instance.log_list;
				global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo>.Enumerator enumerator = log_list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.MSG_SC_TransportLog.LogInfo current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						// StartSubItem opens a length-delimited region and EndSubItem closes it
						// with the length of the body written between them. These three calls must
						// stay in this order and in pairs.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
						Write(current, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportLog. Each field-2 element is decoded by the LogInfo Read
		/// overload inside its own sub-item.
		/// </summary>
		private static global::proto.MSG_SC_TransportLog Read(global::proto.MSG_SC_TransportLog instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog mSG_SC_TransportLog = new global::proto.MSG_SC_TransportLog();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportLog, source);
						instance = mSG_SC_TransportLog;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog mSG_SC_TransportLog2 = new global::proto.MSG_SC_TransportLog();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportLog2, source);
						instance = mSG_SC_TransportLog2;
					}
					global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo> source2 = instance.log_list;
					if (source2 == null)
					{
						source2 = new global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo>();
					}
					// Repeated messages are read only in unpacked form, so there is no wire-type
					// branch here. Consecutive field-2 headers are consumed by TryReadFieldHeader.
					int repeatedField = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo> target = source2;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing default (null) makes the LogInfo Read build a new object for
						// each element instead of filling an earlier one.
						global::proto.MSG_SC_TransportLog.LogInfo logInfo = Read(default(global::proto.MSG_SC_TransportLog.LogInfo), source);
						// EndSubItem closes the nested region, so the outer loop resumes reading
						// after this element.
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(logInfo);
					}
					while (source.TryReadFieldHeader(repeatedField));
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportLog mSG_SC_TransportLog3 = new global::proto.MSG_SC_TransportLog();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportLog3, source);
					instance = mSG_SC_TransportLog3;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportLog mSG_SC_TransportLog4 = new global::proto.MSG_SC_TransportLog();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportLog4, source);
				instance = mSG_SC_TransportLog4;
			}
			return instance;
		}

		/// <summary>
		/// Encodes one LogInfo. Five optional scalars go in fields 1 to 5, each gated by its
		/// Specified flag, and two repeated int32 lists go in fields 6 and 7.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportLog.LogInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportLog.LogInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportLog.LogInfo), ((object)instance).GetType());
			}
			if (instance.create_timeSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.create_time, dest);
			}
			if (instance.resultSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.result, dest);
			}
			if (instance.guidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			if (instance.nameSpecified)
			{
				string name = instance.name;
				// A name that is flagged as specified but is null is skipped, so field 4 is
				// written only when the flag is set and the string exists.
				if (name != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
			}
			if (instance.money_robbed_numSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.money_robbed_num, dest);
			}
			if (instance.goods_item_robbed_num != null)
			{
				global::System.Collections.Generic.List<int> goods_item_robbed_num = instance.goods_item_robbed_num;
				global::System.Collections.Generic.List<int>.Enumerator enumerator = goods_item_robbed_num.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						// Each element gets its own header 0x30, from (6 << 3) | 0, so three
						// robbed counts produce three header/value pairs. Read accepts this
						// unpacked form as well as the packed one.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			if (instance.random_item_robbed_num != null)
			{
				global::System.Collections.Generic.List<int> random_item_robbed_num = instance.random_item_robbed_num;
				global::System.Collections.Generic.List<int>.Enumerator enumerator = random_item_robbed_num.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current2 = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
						// Uses the same unpacked layout as field 6, with header 0x38 from (7 << 3)
						// | 0.
						global::ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes one LogInfo. Cases 1 to 5 store scalars and set their Specified flags, cases 6
		/// and 7 collect int32 lists in packed or unpacked form, and other numbers go to extension
		/// data.
		/// </summary>
		private static global::proto.MSG_SC_TransportLog.LogInfo Read(global::proto.MSG_SC_TransportLog.LogInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo, source);
						instance = logInfo;
					}
					// ReadUInt32 reads create_time as an unsigned varint, matching the WriteUInt32
					// call in the Write overload.
					instance.create_time = source.ReadUInt32();
					instance.create_timeSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo2 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo2, source);
						instance = logInfo2;
					}
					instance.result = source.ReadInt32();
					instance.resultSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo3 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo3, source);
						instance = logInfo3;
					}
					instance.guid = source.ReadUInt64();
					instance.guidSpecified = true;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo4 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo4, source);
						instance = logInfo4;
					}
					// ReadString decodes a length-delimited string. The field is assigned only
					// when the result is non-null.
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					// nameSpecified is set whether or not a string was assigned above.
					instance.nameSpecified = true;
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo5 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo5, source);
						instance = logInfo5;
					}
					instance.money_robbed_num = source.ReadInt32();
					instance.money_robbed_numSpecified = true;
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo6 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo6, source);
						instance = logInfo6;
					}
					global::System.Collections.Generic.List<int> source2 = instance.goods_item_robbed_num;
					if (source2 == null)
					{
						source2 = new global::System.Collections.Generic.List<int>();
					}
					// Uses the same packed/unpacked split as the invite list. For example, 0x32
					// 0x03 0x01 0x02 0x03 is one packed field-6 entry holding 1, 2 and 3, since (6
					// << 3) | 2 = 0x32.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							source2.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int repeatedField = source.FieldNumber;
						do
						{
							source2.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(repeatedField));
					}
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportLog.LogInfo logInfo7 = new global::proto.MSG_SC_TransportLog.LogInfo();
						global::ProtoBuf.ProtoReader.NoteObject(logInfo7, source);
						instance = logInfo7;
					}
					global::System.Collections.Generic.List<int> source3 = instance.random_item_robbed_num;
					if (source3 == null)
					{
						source3 = new global::System.Collections.Generic.List<int>();
					}
					// Field 7 is handled in the same two forms, with values added to source3,
					// which is the existing list or a new one.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							source3.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					}
					else
					{
						int repeatedField = source.FieldNumber;
						do
						{
							source3.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(repeatedField));
					}
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportLog.LogInfo logInfo8 = new global::proto.MSG_SC_TransportLog.LogInfo();
					global::ProtoBuf.ProtoReader.NoteObject(logInfo8, source);
					instance = logInfo8;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportLog.LogInfo logInfo9 = new global::proto.MSG_SC_TransportLog.LogInfo();
				global::ProtoBuf.ProtoReader.NoteObject(logInfo9, source);
				instance = logInfo9;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_TransportOpen. carry_info_list goes in repeated nested field 1 with
		/// header 0x0A, followed by the optional int32 goods_id and random_award_id as fields 2 and
		/// 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportOpen instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportOpen))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportOpen), ((object)instance).GetType());
			}
			if (instance.carry_info_list != null)
			{
				global::System.Collections.Generic.List<global::proto.TransportCarryInfo> carry_info_list = instance.carry_info_list;
				global::System.Collections.Generic.List<global::proto.TransportCarryInfo>.Enumerator enumerator = carry_info_list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.TransportCarryInfo current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
						// Resolves to the TransportCarryInfo Write overload, which emits the
						// element body inside the sub-item opened above.
						Write(current, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			if (instance.goods_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.goods_id, dest);
			}
			if (instance.random_award_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.random_award_id, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportOpen with the same on-demand creation and extension-data
		/// handling as the other Read methods.
		/// </summary>
		private static global::proto.MSG_SC_TransportOpen Read(global::proto.MSG_SC_TransportOpen instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int value;
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportOpen mSG_SC_TransportOpen = new global::proto.MSG_SC_TransportOpen();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpen, source);
						instance = mSG_SC_TransportOpen;
					}
					global::System.Collections.Generic.List<global::proto.TransportCarryInfo> list = instance.carry_info_list;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::proto.TransportCarryInfo>();
					}
					// value first holds the repeated field number for TryReadFieldHeader. Cases 2
					// and 3 reuse the same variable for the decoded int.
					value = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.TransportCarryInfo> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each carry-info element is decoded by the TransportCarryInfo Read
						// overload starting from null, so every list entry is a separate object.
						global::proto.TransportCarryInfo transportCarryInfo = Read(default(global::proto.TransportCarryInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(transportCarryInfo);
					}
					while (source.TryReadFieldHeader(value));
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportOpen mSG_SC_TransportOpen2 = new global::proto.MSG_SC_TransportOpen();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpen2, source);
						instance = mSG_SC_TransportOpen2;
					}
					value = source.ReadInt32();
					instance.goods_id = value;
					instance.goods_idSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportOpen mSG_SC_TransportOpen3 = new global::proto.MSG_SC_TransportOpen();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpen3, source);
						instance = mSG_SC_TransportOpen3;
					}
					value = source.ReadInt32();
					instance.random_award_id = value;
					instance.random_award_idSpecified = true;
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportOpen mSG_SC_TransportOpen4 = new global::proto.MSG_SC_TransportOpen();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpen4, source);
					instance = mSG_SC_TransportOpen4;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportOpen mSG_SC_TransportOpen5 = new global::proto.MSG_SC_TransportOpen();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpen5, source);
				instance = mSG_SC_TransportOpen5;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_TransportOpenRob. The optional goods_level goes in field 1 and
		/// rob_info_list in repeated nested field 2 with header 0x12, with each element written by
		/// the TransportRobInfo overload.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportOpenRob instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportOpenRob))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportOpenRob), ((object)instance).GetType());
			}
			if (instance.goods_levelSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.goods_level, dest);
			}
			if (instance.rob_info_list != null)
			{
				global::System.Collections.Generic.List<global::proto.TransportRobInfo> rob_info_list = instance.rob_info_list;
				global::System.Collections.Generic.List<global::proto.TransportRobInfo>.Enumerator enumerator = rob_info_list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.TransportRobInfo current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
						Write(current, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					((global::System.IDisposable)enumerator).Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportOpenRob. Field 2 elements are read one sub-item at a time and
		/// added in wire order.
		/// </summary>
		private static global::proto.MSG_SC_TransportOpenRob Read(global::proto.MSG_SC_TransportOpenRob instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportOpenRob mSG_SC_TransportOpenRob = new global::proto.MSG_SC_TransportOpenRob();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpenRob, source);
						instance = mSG_SC_TransportOpenRob;
					}
					instance.goods_level = source.ReadInt32();
					instance.goods_levelSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportOpenRob mSG_SC_TransportOpenRob2 = new global::proto.MSG_SC_TransportOpenRob();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpenRob2, source);
						instance = mSG_SC_TransportOpenRob2;
					}
					global::System.Collections.Generic.List<global::proto.TransportRobInfo> source2 = instance.rob_info_list;
					if (source2 == null)
					{
						source2 = new global::System.Collections.Generic.List<global::proto.TransportRobInfo>();
					}
					// The loop keeps reading elements while the next header is again field 2, so a
					// run of n elements needs only one pass through the switch.
					int repeatedField = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.TransportRobInfo> target = source2;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::proto.TransportRobInfo transportRobInfo = Read(default(global::proto.TransportRobInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(transportRobInfo);
					}
					while (source.TryReadFieldHeader(repeatedField));
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportOpenRob mSG_SC_TransportOpenRob3 = new global::proto.MSG_SC_TransportOpenRob();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpenRob3, source);
					instance = mSG_SC_TransportOpenRob3;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportOpenRob mSG_SC_TransportOpenRob4 = new global::proto.MSG_SC_TransportOpenRob();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportOpenRob4, source);
				instance = mSG_SC_TransportOpenRob4;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_TransportStart. ship_info is written as a single nested message in field
		/// 1 when it is not null, followed by the optional goods_id and random_award_id.
		/// </summary>
		private static void Write(global::proto.MSG_SC_TransportStart instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (((object)instance).GetType() != typeof(global::proto.MSG_SC_TransportStart))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_TransportStart), ((object)instance).GetType());
			}
			global::proto.TransportCarryInfo ship_info = instance.ship_info;
			if (ship_info != null)
			{
				// Unlike the scalar fields, this nested message has no Specified flag; only a null
				// check decides whether field 1 is written.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)ship_info, dest);
				Write(ship_info, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.goods_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.goods_id, dest);
			}
			if (instance.random_award_idSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.random_award_id, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_TransportStart. Field 1 is a single nested TransportCarryInfo, and fields
		/// 2 and 3 are int32 values with Specified flags.
		/// </summary>
		private static global::proto.MSG_SC_TransportStart Read(global::proto.MSG_SC_TransportStart instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportStart mSG_SC_TransportStart = new global::proto.MSG_SC_TransportStart();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportStart, source);
						instance = mSG_SC_TransportStart;
					}
					global::proto.TransportCarryInfo ship_info = instance.ship_info;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The current ship_info is passed in rather than null, so when field 1 appears
					// more than once, a Read that fills a given instance decodes the later
					// occurrence into the same object.
					global::proto.TransportCarryInfo transportCarryInfo = Read(ship_info, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					global::proto.TransportCarryInfo transportCarryInfo2 = transportCarryInfo;
					// ship_info is replaced only when the nested read returns a non-null object.
					if (transportCarryInfo2 != null)
					{
						instance.ship_info = transportCarryInfo2;
					}
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportStart mSG_SC_TransportStart2 = new global::proto.MSG_SC_TransportStart();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportStart2, source);
						instance = mSG_SC_TransportStart2;
					}
					// Fields 2 and 3 are read as signed varints, matching the WriteInt32 calls in
					// the Write overload above.
					instance.goods_id = source.ReadInt32();
					instance.goods_idSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::proto.MSG_SC_TransportStart mSG_SC_TransportStart3 = new global::proto.MSG_SC_TransportStart();
						global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportStart3, source);
						instance = mSG_SC_TransportStart3;
					}
					instance.random_award_id = source.ReadInt32();
					instance.random_award_idSpecified = true;
					continue;
				}
				}
				if (instance == null)
				{
					global::proto.MSG_SC_TransportStart mSG_SC_TransportStart4 = new global::proto.MSG_SC_TransportStart();
					global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportStart4, source);
					instance = mSG_SC_TransportStart4;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_TransportStart mSG_SC_TransportStart5 = new global::proto.MSG_SC_TransportStart();
				global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_TransportStart5, source);
				instance = mSG_SC_TransportStart5;
			}
			return instance;
		}
	}
}
