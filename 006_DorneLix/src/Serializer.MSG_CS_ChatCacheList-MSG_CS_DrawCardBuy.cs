/*
 * Converts a set of client-to-server game messages to and from the protobuf wire format, with one
 * Write and one Read method for each message type in this part of the partial Serializer. Each
 * Write first rejects subclasses. It then emits only the fields whose Specified flag is set, or
 * whose reference is non-null, and finishes with any unknown fields kept from an earlier Read.
 * Each Read loops over field headers, creates its message lazily on the first field, and routes
 * unrecognised field numbers into extension data. Enum fields are mapped to fixed integers in both
 * directions, and values outside that mapping raise an enum exception. Nested messages are handed
 * to the matching overload between StartSubItem and EndSubItem calls.
 */
namespace DorneLix
{
  using ProtoBuf.Meta;

  public sealed partial class Serializer : TypeModel
  {
	/// <summary>
	/// Decodes a chat cache list whose only known field, number 1, is a repeated nested ChatSeq.
	/// Any other field number is stored as extension data. If the caller passes an existing
	/// instance, it is filled in place; otherwise one is created the first time a field arrives.
	/// </summary>
	private static proto.MSG_CS_ChatCacheList Read(proto.MSG_CS_ChatCacheList obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, so
		// this loop ends exactly at the message boundary.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				// Unknown field numbers are not dropped. AppendExtensionData keeps their raw bytes
				// on the object, so a later Write of the same object emits them again after the
				// known fields.
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_ChatCacheList ext = new proto.MSG_CS_ChatCacheList();
						// The new instance is registered with the reader before any of its fields
						// are read.
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_ChatCacheList ext2 = new proto.MSG_CS_ChatCacheList();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					System.Collections.Generic.List<proto.ChatSeq> list = obj.seqlist;
					if (list == null)
					{
						list = new System.Collections.Generic.List<proto.ChatSeq>();
					}
					// The field number is captured so the inner loop can consume a run of
					// consecutive entries with that number in one pass. For example, three
					// back-to-back field-1 entries are read here, and the first header with a
					// different number is handed back to the outer switch.
					int field = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<proto.ChatSeq> target = list;
						// Each entry is length-delimited. StartSubItem limits the reader to that
						// entry's bytes, so the nested Read's header loop stops at the entry's end
						// instead of running into the rest of the outer message.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Null is passed, so the ChatSeq overload builds a new object for every
						// entry rather than merging entries into one.
						proto.ChatSeq item = Read((proto.ChatSeq)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
			}
		}
		// With empty input the loop never runs and obj may still be null. Building an empty
		// message here means callers always get a non-null result.
		if (obj == null)
		{
			proto.MSG_CS_ChatCacheList ext3 = new proto.MSG_CS_ChatCacheList();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a quick-buy request whose only field is a nested SystemDialogButtonData. That field
	/// is written only when it is non-null, followed by any stored extension data.
	/// </summary>
	private static void Write(proto.MSG_CS_ClientQuickBuy obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact declared type is accepted. A derived instance makes
		// ThrowUnexpectedSubtype raise instead of being written as its base type.
		if (obj.GetType() != typeof(proto.MSG_CS_ClientQuickBuy))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ClientQuickBuy), obj.GetType());
		}
		proto.SystemDialogButtonData data = obj.data;
		if (data != null)
		{
			// A nested message goes out under wire type String, which means length-delimited. For
			// field 1 the tag byte is (1 << 3) | 2 = 10.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// The token from StartSubItem ties the nested write to its EndSubItem, which closes
			// off the nested message's length-delimited bytes. The two calls must stay paired and
			// in this order around the nested Write.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			Write(data, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data captured by the matching Read's default branch is emitted last, so
		// unknown fields survive a read and write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static proto.MSG_CS_ClientQuickBuy Read(proto.MSG_CS_ClientQuickBuy obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_ClientQuickBuy ext = new proto.MSG_CS_ClientQuickBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_ClientQuickBuy ext2 = new proto.MSG_CS_ClientQuickBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					// The existing nested object is passed in, so if field 1 occurs more than
					// once, later occurrences are read into the instance built by the first one.
					proto.SystemDialogButtonData existing = obj.data;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					proto.SystemDialogButtonData systemDialogButtonData = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					proto.SystemDialogButtonData systemDialogButtonData2 = systemDialogButtonData;
					// The field is only overwritten when the nested Read returned something, so a
					// null result leaves the previous value in place.
					if (systemDialogButtonData2 != null)
					{
						obj.data = systemDialogButtonData2;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_ClientQuickBuy ext3 = new proto.MSG_CS_ClientQuickBuy();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a character-creation request with a name string and two enum fields. Each field is
	/// guarded by its own Specified flag, so an unset field produces no bytes at all.
	/// </summary>
	private static void Write(proto.MSG_CS_CreateChar obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_CreateChar))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_CreateChar), obj.GetType());
		}
		// The name needs both its flag set and a non-null value. A specified but null name writes
		// nothing.
		if (obj.nameSpecified)
		{
			string text = obj.name;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (obj.genderSpecified)
		{
			proto.RoleGender gender = obj.gender;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			proto.RoleGender roleGender = gender;
			// RoleGender is written as a fixed integer rather than its CLR value: GENDER_INVALID
			// is -1, GENDER_UNKNOWN 0, GENDER_MALE 1, GENDER_FEMALE 2, GENDER_UNISEX 3. Any other
			// value reaches ThrowEnumException. For example, GENDER_FEMALE goes out as the varint
			// 2.
			switch (roleGender)
			{
				default:
				{
					if (roleGender == proto.RoleGender.GENDER_MALE)
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					}
					else if (roleGender == proto.RoleGender.GENDER_FEMALE)
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					}
					else
					{
						if (roleGender != proto.RoleGender.GENDER_UNISEX)
						{
							global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, roleGender);
						}
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
					break;
				}
				case proto.RoleGender.GENDER_INVALID:
				{
					// Under the protobuf encoding, a negative int32 varint is sign-extended to 64
					// bits, so -1 takes ten bytes on the wire, while 0 to 3 take one byte each.
					global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				}
				case proto.RoleGender.GENDER_UNKNOWN:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				}
			}
		}
		if (obj.vocationSpecified)
		{
			proto.RoleVocation vocation = obj.vocation;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			proto.RoleVocation roleVocation = vocation;
			// RoleVocation uses a similar fixed table: VOC_INVALID -1, VOC_WARRIOR 0, VOC_ASSASSIN
			// 1, VOC_MAGE 2, VOC_VAMPIRE 3, VOC_DRUID 4, VOC_WFALCON 5, VOC_GOLEM 6. Any value
			// outside these eight cases goes to ThrowEnumException.
			switch (roleVocation)
			{
				case proto.RoleVocation.VOC_INVALID:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				}
				case proto.RoleVocation.VOC_WARRIOR:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				}
				case proto.RoleVocation.VOC_ASSASSIN:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case proto.RoleVocation.VOC_MAGE:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case proto.RoleVocation.VOC_VAMPIRE:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				}
				case proto.RoleVocation.VOC_DRUID:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				}
				case proto.RoleVocation.VOC_WFALCON:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				}
				case proto.RoleVocation.VOC_GOLEM:
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				}
				default:
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, roleVocation);
					break;
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes a character-creation request. The two enum locals hold the decoded value between
	/// reading the integer and assigning it to the message.
	/// </summary>
	private static proto.MSG_CS_CreateChar Read(proto.MSG_CS_CreateChar obj, global::ProtoBuf.ProtoReader reader)
	{
		proto.RoleGender roleGender = default(proto.RoleGender);
		proto.RoleVocation roleVocation = default(proto.RoleVocation);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_CreateChar ext = new proto.MSG_CS_CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_CreateChar ext2 = new proto.MSG_CS_CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					// Each time field 1 arrives, nameSpecified is set, but the name is only
					// replaced when ReadString returns a non-null value.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.name = text;
					}
					obj.nameSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CS_CreateChar ext3 = new proto.MSG_CS_CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
						obj = ext3;
					}
					// This reverses the gender table used by Write. For example, wire value 2
					// becomes GENDER_FEMALE and -1 becomes GENDER_INVALID. A value such as 7 has
					// no case and goes to ThrowEnumException with the RoleGender type.
					int num2 = reader.ReadInt32();
					if (num2 != -1)
					{
						if (num2 != 0)
						{
							if (num2 != 1)
							{
								if (num2 != 2)
								{
									if (num2 != 3)
									{
										reader.ThrowEnumException(typeof(proto.RoleGender), num2);
									}
									else
									{
										roleGender = proto.RoleGender.GENDER_UNISEX;
									}
								}
								else
								{
									roleGender = proto.RoleGender.GENDER_FEMALE;
								}
							}
							else
							{
								roleGender = proto.RoleGender.GENDER_MALE;
							}
						}
						else
						{
							roleGender = proto.RoleGender.GENDER_UNKNOWN;
						}
					}
					else
					{
						roleGender = proto.RoleGender.GENDER_INVALID;
					}
					obj.gender = roleGender;
					obj.genderSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CS_CreateChar ext4 = new proto.MSG_CS_CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(ext4, reader);
						obj = ext4;
					}
					// This reverses the vocation table. For example, wire value 4 becomes
					// VOC_DRUID and 6 becomes VOC_GOLEM. Anything outside -1 to 6 goes to
					// ThrowEnumException with the RoleVocation type.
					int num3 = reader.ReadInt32();
					if (num3 != -1)
					{
						if (num3 != 0)
						{
							if (num3 != 1)
							{
								if (num3 != 2)
								{
									if (num3 != 3)
									{
										if (num3 != 4)
										{
											if (num3 != 5)
											{
												if (num3 != 6)
												{
													reader.ThrowEnumException(typeof(proto.RoleVocation), num3);
												}
												else
												{
													roleVocation = proto.RoleVocation.VOC_GOLEM;
												}
											}
											else
											{
												roleVocation = proto.RoleVocation.VOC_WFALCON;
											}
										}
										else
										{
											roleVocation = proto.RoleVocation.VOC_DRUID;
										}
									}
									else
									{
										roleVocation = proto.RoleVocation.VOC_VAMPIRE;
									}
								}
								else
								{
									roleVocation = proto.RoleVocation.VOC_MAGE;
								}
							}
							else
							{
								roleVocation = proto.RoleVocation.VOC_ASSASSIN;
							}
						}
						else
						{
							roleVocation = proto.RoleVocation.VOC_WARRIOR;
						}
					}
					else
					{
						roleVocation = proto.RoleVocation.VOC_INVALID;
					}
					obj.vocation = roleVocation;
					obj.vocationSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_CreateChar ext5 = new proto.MSG_CS_CreateChar();
			global::ProtoBuf.ProtoReader.NoteObject(ext5, reader);
			obj = ext5;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a single int32 award index as field 1, using Variant wire type, only when
	/// award_indexSpecified is set.
	/// </summary>
	private static void Write(proto.MSG_CS_DesertIslandAward obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DesertIslandAward))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DesertIslandAward), obj.GetType());
		}
		if (obj.award_indexSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.award_index, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes the award message. The Specified flag is set whenever field 1 appears, so an
	/// explicit 0 on the wire stays distinguishable from an absent field.
	/// </summary>
	private static proto.MSG_CS_DesertIslandAward Read(proto.MSG_CS_DesertIslandAward obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandAward ext = new proto.MSG_CS_DesertIslandAward();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandAward ext2 = new proto.MSG_CS_DesertIslandAward();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					obj.award_index = reader.ReadInt32();
					obj.award_indexSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DesertIslandAward ext3 = new proto.MSG_CS_DesertIslandAward();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a challenge request carrying one nested LineUpInfo as length-delimited field 1. The
	/// nested bytes are produced by the LineUpInfo overload between the sub-item calls.
	/// </summary>
	private static void Write(proto.MSG_CS_DesertIslandChallenge obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DesertIslandChallenge))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DesertIslandChallenge), obj.GetType());
		}
		proto.LineUpInfo lineup_info = obj.lineup_info;
		if (lineup_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(lineup_info, writer);
			Write(lineup_info, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static proto.MSG_CS_DesertIslandChallenge Read(proto.MSG_CS_DesertIslandChallenge obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandChallenge ext = new proto.MSG_CS_DesertIslandChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandChallenge ext2 = new proto.MSG_CS_DesertIslandChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					// As in the other nested-message readers, the current lineup_info is passed in
					// so a repeated field 1 continues filling the same object. A null result
					// leaves the field as it was.
					proto.LineUpInfo existing = obj.lineup_info;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					proto.LineUpInfo lineUpInfo = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					proto.LineUpInfo lineUpInfo2 = lineUpInfo;
					if (lineUpInfo2 != null)
					{
						obj.lineup_info = lineUpInfo2;
					}
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DesertIslandChallenge ext3 = new proto.MSG_CS_DesertIslandChallenge();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes one boolean as field 1 under Variant wire type, only when is_resetSpecified is set.
	/// </summary>
	private static void Write(proto.MSG_CS_DesertIslandReset obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DesertIslandReset))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DesertIslandReset), obj.GetType());
		}
		if (obj.is_resetSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_reset, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static proto.MSG_CS_DesertIslandReset Read(proto.MSG_CS_DesertIslandReset obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandReset ext = new proto.MSG_CS_DesertIslandReset();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DesertIslandReset ext2 = new proto.MSG_CS_DesertIslandReset();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					// A boolean is read from a varint and the Specified flag is set, so a received
					// false still counts as present.
					obj.is_reset = reader.ReadBoolean();
					obj.is_resetSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DesertIslandReset ext3 = new proto.MSG_CS_DesertIslandReset();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// This message declares no fields of its own. Its encoding is therefore only whatever
	/// extension data it carries, and with none it is an empty message.
	/// </summary>
	private static void Write(proto.MSG_CS_DiamondRefresh obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DiamondRefresh))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondRefresh), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no known field numbers, every header falls to the default branch and is kept as
	/// extension data. An empty input yields a fresh empty instance.
	/// </summary>
	private static proto.MSG_CS_DiamondRefresh Read(proto.MSG_CS_DiamondRefresh obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondRefresh ext = new proto.MSG_CS_DiamondRefresh();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DiamondRefresh ext2 = new proto.MSG_CS_DiamondRefresh();
			global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
			obj = ext2;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a store purchase with an int32 id as field 1 and two strings, recepit and
	/// cp_order_id, as fields 2 and 3. Each field is written in field-number order and only when
	/// its flag is set; the strings must also be non-null.
	/// </summary>
	private static void Write(proto.MSG_CS_DiamondStoreBuy obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DiamondStoreBuy))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondStoreBuy), obj.GetType());
		}
		if (obj.idSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
		}
		if (obj.recepitSpecified)
		{
			string text = obj.recepit;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (obj.cp_order_idSpecified)
		{
			string text2 = obj.cp_order_id;
			if (text2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes the store purchase. Fields may arrive in any order, and a repeated field number
	/// simply overwrites the earlier value. A null string read leaves the previous string but still
	/// marks the field specified.
	/// </summary>
	private static proto.MSG_CS_DiamondStoreBuy Read(proto.MSG_CS_DiamondStoreBuy obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuy ext = new proto.MSG_CS_DiamondStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuy ext2 = new proto.MSG_CS_DiamondStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuy ext3 = new proto.MSG_CS_DiamondStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
						obj = ext3;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.recepit = text;
					}
					obj.recepitSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuy ext4 = new proto.MSG_CS_DiamondStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(ext4, reader);
						obj = ext4;
					}
					// Like field 2, the order id keeps its old value when ReadString yields null,
					// yet cp_order_idSpecified is set either way.
					string cp_order_id = reader.ReadString();
					if (cp_order_id != null)
					{
						obj.cp_order_id = cp_order_id;
					}
					obj.cp_order_idSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DiamondStoreBuy ext5 = new proto.MSG_CS_DiamondStoreBuy();
			global::ProtoBuf.ProtoReader.NoteObject(ext5, reader);
			obj = ext5;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a purchase cancellation: the order id string as field 1 and an int32 state as field
	/// 2, each gated by its own Specified flag.
	/// </summary>
	private static void Write(proto.MSG_CS_DiamondStoreBuyCancel obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DiamondStoreBuyCancel))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondStoreBuyCancel), obj.GetType());
		}
		if (obj.cp_order_idSpecified)
		{
			string text = obj.cp_order_id;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (obj.stateSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes the cancellation. State is read as a plain int32 with no range check, so any value
	/// on the wire is stored as is.
	/// </summary>
	private static proto.MSG_CS_DiamondStoreBuyCancel Read(proto.MSG_CS_DiamondStoreBuyCancel obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuyCancel ext = new proto.MSG_CS_DiamondStoreBuyCancel();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuyCancel ext2 = new proto.MSG_CS_DiamondStoreBuyCancel();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					string cp_order_id = reader.ReadString();
					if (cp_order_id != null)
					{
						obj.cp_order_id = cp_order_id;
					}
					obj.cp_order_idSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuyCancel ext3 = new proto.MSG_CS_DiamondStoreBuyCancel();
						global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
						obj = ext3;
					}
					obj.state = reader.ReadInt32();
					obj.stateSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DiamondStoreBuyCancel ext4 = new proto.MSG_CS_DiamondStoreBuyCancel();
			global::ProtoBuf.ProtoReader.NoteObject(ext4, reader);
			obj = ext4;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a purchase order request carrying only the int32 id as field 1.
	/// </summary>
	private static void Write(proto.MSG_CS_DiamondStoreBuyOrder obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DiamondStoreBuyOrder))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondStoreBuyOrder), obj.GetType());
		}
		if (obj.idSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes the order request. When field 1 is absent, idSpecified stays as it was on the
	/// supplied or newly created object.
	/// </summary>
	private static proto.MSG_CS_DiamondStoreBuyOrder Read(proto.MSG_CS_DiamondStoreBuyOrder obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuyOrder ext = new proto.MSG_CS_DiamondStoreBuyOrder();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_DiamondStoreBuyOrder ext2 = new proto.MSG_CS_DiamondStoreBuyOrder();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_DiamondStoreBuyOrder ext3 = new proto.MSG_CS_DiamondStoreBuyOrder();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes part_id as an unsigned 32-bit varint. Values above int.MaxValue, up to 4294967295,
	/// are written without sign extension, in at most five bytes.
	/// </summary>
	private static void Write(proto.MSG_CS_Dispatch obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_Dispatch))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Dispatch), obj.GetType());
		}
		if (obj.part_idSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(obj.part_id, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static proto.MSG_CS_Dispatch Read(proto.MSG_CS_Dispatch obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
				{
					if (obj == null)
					{
						proto.MSG_CS_Dispatch ext = new proto.MSG_CS_Dispatch();
						global::ProtoBuf.ProtoReader.NoteObject(ext, reader);
						obj = ext;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CS_Dispatch ext2 = new proto.MSG_CS_Dispatch();
						global::ProtoBuf.ProtoReader.NoteObject(ext2, reader);
						obj = ext2;
					}
					// ReadUInt32 matches the unsigned write, so part_id round-trips across the
					// full uint range.
					obj.part_id = reader.ReadUInt32();
					obj.part_idSpecified = true;
					break;
				}
			}
		}
		if (obj == null)
		{
			proto.MSG_CS_Dispatch ext3 = new proto.MSG_CS_Dispatch();
			global::ProtoBuf.ProtoReader.NoteObject(ext3, reader);
			obj = ext3;
		}
		return obj;
	}
	/// <summary>
	/// Encodes a draw-card purchase with two boolean flags as fields 1 and 2 and a DrawType enum as
	/// field 3. All three are Variant-encoded and each is guarded by its own Specified flag.
	/// </summary>
	private static void Write(proto.MSG_CS_DrawCardBuy obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(proto.MSG_CS_DrawCardBuy))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DrawCardBuy), obj.GetType());
		}
		if (obj.diamond_drawSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.diamond_draw, writer);
		}
		if (obj.hero_drawSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.hero_draw, writer);
		}
		if (obj.draw_typeSpecified)
		{
			proto.DrawType draw_type = obj.draw_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			proto.DrawType drawType = draw_type;
			// DrawType is mapped to fixed integers: DAT_DIAMOND becomes 0 and DAT_FRIENDPOINT
			// becomes 1. Any other value reaches ThrowEnumException, after the field-3 header has
			// already been written.
			if (drawType != proto.DrawType.DAT_DIAMOND)
			{
				if (drawType != proto.DrawType.DAT_FRIENDPOINT)
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, drawType);
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
		}
		// Stored extension data follows the three known fields, keeping unknown fields from an
		// earlier Read in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
  }
}
