/*
 * Encodes and decodes protobuf messages for a family of guild-related server-to-client types, with
 * one Write and one Read overload per type on the shared partial Serializer. Each Write rejects
 * subclasses, then emits each optional scalar only when its Specified flag is set and each string
 * or nested message only when non-null, using fixed field numbers and wire types, and finishes
 * with any stored extension data. Each Read loops over field headers until the reader reports
 * none, creates the target instance on the first field it meets, dispatches by field number and
 * stores unknown fields as extension data. Nested messages and list elements go through the
 * overload for their own type, wrapped in StartSubItem/EndSubItem so they are length-prefixed on
 * the wire.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
    {
		/// <summary>
		/// Writes each apply_list element as its own field 1 entry instead of one packed block, so
		/// a list of three produces three separate length-delimited records; a null or empty list
		/// emits nothing for field 1.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildApplyList a, ProtoWriter b)
		{
			// The field layout written here fits only this exact type, so a derived instance is
			// rejected instead of being written with its extra state silently dropped.
			if (a.GetType() != typeof(proto.MSG_SC_GuildApplyList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplyList), a.GetType());
			}
			List<proto.GuildApplyInfo> apply_list = a.apply_list;
			if (apply_list != null)
			{
				for (List<proto.GuildApplyInfo>.Enumerator enumerator = apply_list.GetEnumerator(); enumerator.MoveNext(); )
				{
					proto.GuildApplyInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					// The token from StartSubItem must go to the matching EndSubItem, which fills
					// in the element's length prefix after the nested Write has emitted its
					// fields.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Serializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// Presence is governed by the flag alone, so a member_count of 0 with the flag set is
			// still written, while a nonzero value with the flag clear is skipped.
			if (a.member_countSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.member_count, b);
			}
			// Extension data goes after the known fields, so unrecognised fields captured by Read
			// are written back out.
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Passing an existing instance in a merges the incoming fields into it; passing null lets
		/// the method create one. The loop ends when ReadFieldHeader returns 0 at the end of the
		/// message or sub-item.
		/// </summary>
		private static proto.MSG_SC_GuildApplyList Read(proto.MSG_SC_GuildApplyList a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						// Each branch repeats the lazy creation because whichever field arrives
						// first must create the instance; NoteObject registers it with the reader
						// right after construction.
						if (a == null)
						{
							a = new proto.MSG_SC_GuildApplyList();
							ProtoReader.NoteObject(a, b);
						}
						// Field numbers other than 1 and 2 are kept as raw extension data, not
						// discarded.
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildApplyList();
							ProtoReader.NoteObject(a, b);
						}
						a.member_count = b.ReadInt32();
						a.member_countSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildApplyList();
						ProtoReader.NoteObject(a, b);
					}
					List<proto.GuildApplyInfo> guildApplyInfos = a.apply_list;
					if (guildApplyInfos == null)
					{
						guildApplyInfos = new List<proto.GuildApplyInfo>();
					}
					// The do-while reads consecutive entries of the same repeated field without
					// going back through the outer switch. For headers 1, 1, 2, two elements are
					// read here; TryReadFieldHeader then fails on field 2, which the outer loop
					// handles.
					int fieldNumber = b.FieldNumber;
					do
					{
						List<proto.GuildApplyInfo> guildApplyInfos1 = guildApplyInfos;
						SubItemToken subItemToken = ProtoReader.StartSubItem(b);
						// Null is passed so that each element is decoded into a new instance and
						// is not merged into an earlier one.
						proto.GuildApplyInfo guildApplyInfo = Serializer.Read((proto.GuildApplyInfo)null, b);
						ProtoReader.EndSubItem(subItemToken, b);
						guildApplyInfos1.Add(guildApplyInfo);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
			// A message with no fields at all still yields a non-null instance, so callers never
			// receive null from this method.
			if (a == null)
			{
				a = new proto.MSG_SC_GuildApplyList();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes id as a varint on field 1 and name as a length-delimited string on field 2, each
		/// only when its Specified flag is set.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildCreate a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildCreate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildCreate), a.GetType());
			}
			if (a.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}
			if (a.nameSpecified)
			{
				string name = a.name;
				// A set nameSpecified flag with a null name writes nothing, because a protobuf
				// string cannot carry null.
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(name, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildCreate Read(proto.MSG_SC_GuildCreate a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildCreate();
							ProtoReader.NoteObject(a, b);
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildCreate();
							ProtoReader.NoteObject(a, b);
						}
						// nameSpecified is set even when ReadString returns null. In that case the
						// earlier name value is kept.
						string str = b.ReadString();
						if (str != null)
						{
							a.name = str;
						}
						a.nameSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildCreate();
						ProtoReader.NoteObject(a, b);
					}
					a.id = b.ReadInt32();
					a.idSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildCreate();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// The detail is written as a nested length-delimited message on field 1 only when it is
		/// non-null; there is no Specified flag for it.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildDetail a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildDetail))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildDetail), a.GetType());
			}
			proto.GuildDetail guildDetail = a.detail;
			if (guildDetail != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(guildDetail, b);
				Serializer.Write(guildDetail, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static proto.MSG_SC_GuildDetail Read(proto.MSG_SC_GuildDetail a, ProtoReader b)
		{
		    int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildDetail();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildDetail();
						ProtoReader.NoteObject(a, b);
					}
					// The existing detail is passed into the nested Read, so repeated field 1
					// entries merge into one object instead of replacing it. The result is
					// assigned back only when non-null.
					proto.GuildDetail detail = a.detail;
					SubItemToken subItemToken = ProtoReader.StartSubItem(b);
					proto.GuildDetail guildDetail = Serializer.Read(detail, b);
					ProtoReader.EndSubItem(subItemToken, b);
					proto.GuildDetail guildDetail1 = guildDetail;
					if (guildDetail1 != null)
					{
						a.detail = guildDetail1;
					}
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildDetail();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		private static void Write(proto.MSG_SC_GuildDonate a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildDonate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildDonate), a.GetType());
			}
			// level and flourish are independent optional varints on fields 1 and 2; either, both
			// or neither may be emitted.
			if (a.levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.level, b);
			}
			if (a.flourishSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.flourish, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildDonate Read(proto.MSG_SC_GuildDonate a, ProtoReader b)
		{
		    int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildDonate();
							ProtoReader.NoteObject(a, b);
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildDonate();
							ProtoReader.NoteObject(a, b);
						}
						// A negative int32 read here has been written as a ten-byte varint,
						// because WriteInt32 sign-extends negative values.
						a.flourish = b.ReadInt32();
						a.flourishSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildDonate();
						ProtoReader.NoteObject(a, b);
					}
					a.level = b.ReadInt32();
					a.levelSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildDonate();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}
		private static void Write(proto.MSG_SC_GuildFreeMessage a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildFreeMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildFreeMessage), a.GetType());
			}
			// The four optional int32 counters use fields 1 to 4 in declaration order, and each is
			// gated only by its own Specified flag.
			if (a.mail_remain_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.mail_remain_time, b);
			}
			if (a.push_remain_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.push_remain_time, b);
			}
			if (a.left_diamond_numSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.left_diamond_num, b);
			}
			if (a.left_money_numSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.left_money_num, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildFreeMessage Read(proto.MSG_SC_GuildFreeMessage a, ProtoReader b)
		{
		   int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// The nested if-else chain is a dispatch on the field number: 1 to 4 set the
				// matching counter and its flag, and any other number falls through to extension
				// data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (a == null)
								{
									a = new proto.MSG_SC_GuildFreeMessage();
									ProtoReader.NoteObject(a, b);
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									a = new proto.MSG_SC_GuildFreeMessage();
									ProtoReader.NoteObject(a, b);
								}
								a.left_money_num = b.ReadInt32();
								a.left_money_numSpecified = true;
							}
						}
						else
						{
							if (a == null)
							{
								a = new proto.MSG_SC_GuildFreeMessage();
								ProtoReader.NoteObject(a, b);
							}
							a.left_diamond_num = b.ReadInt32();
							a.left_diamond_numSpecified = true;
						}
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildFreeMessage();
							ProtoReader.NoteObject(a, b);
						}
						a.push_remain_time = b.ReadInt32();
						a.push_remain_timeSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildFreeMessage();
						ProtoReader.NoteObject(a, b);
					}
					a.mail_remain_time = b.ReadInt32();
					a.mail_remain_timeSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildFreeMessage();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// This message declares no fields of its own, so its encoding consists only of any
		/// extension data it carries.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildGetUnitAward a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildGetUnitAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildGetUnitAward), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every field header in the input is stored as extension data here, since no field number
		/// is mapped to a member.
		/// </summary>
		private static proto.MSG_SC_GuildGetUnitAward Read(proto.MSG_SC_GuildGetUnitAward a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					a = new proto.MSG_SC_GuildGetUnitAward();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildGetUnitAward();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}
		private static void Write(proto.MSG_SC_GuildKick a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildKick))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildKick), a.GetType());
			}
			// The guid is written as an unsigned 64-bit varint, so values at or above 2^63 take
			// the full ten bytes.
			if (a.kicked_member_guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.kicked_member_guid, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildKick Read(proto.MSG_SC_GuildKick a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildKick();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildKick();
						ProtoReader.NoteObject(a, b);
					}
					a.kicked_member_guid = b.ReadUInt64();
					a.kicked_member_guidSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildKick();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		private static void Write(proto.MSG_SC_GuildLog a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildLog), a.GetType());
			}
			// Log entries are written as repeated field 1 records, each a nested GuildLogInfo
			// message written by the overload below.
			List<proto.MSG_SC_GuildLog.GuildLogInfo> log_list = a.log_list;
			if (log_list != null)
			{
				for (List<proto.MSG_SC_GuildLog.GuildLogInfo>.Enumerator enumerator = log_list.GetEnumerator(); enumerator.MoveNext(); )
				{
					proto.MSG_SC_GuildLog.GuildLogInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Serializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildLog Read(proto.MSG_SC_GuildLog a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildLog();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildLog();
						ProtoReader.NoteObject(a, b);
					}
					List<proto.MSG_SC_GuildLog.GuildLogInfo> guildLogInfos = a.log_list;
					if (guildLogInfos == null)
					{
						guildLogInfos = new List<proto.MSG_SC_GuildLog.GuildLogInfo>();
					}
					// Consecutive field 1 headers are consumed in the inner loop, and each entry
					// gets a new GuildLogInfo because null is passed to the nested Read.
					int fieldNumber = b.FieldNumber;
					do
					{
						List<proto.MSG_SC_GuildLog.GuildLogInfo> guildLogInfos1 = guildLogInfos;
						SubItemToken subItemToken = ProtoReader.StartSubItem(b);
						proto.MSG_SC_GuildLog.GuildLogInfo guildLogInfo = Serializer.Read((proto.MSG_SC_GuildLog.GuildLogInfo)null, b);
						ProtoReader.EndSubItem(subItemToken, b);
						guildLogInfos1.Add(guildLogInfo);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildLog();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		private static void Write(proto.MSG_SC_GuildLog.GuildLogInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildLog.GuildLogInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildLog.GuildLogInfo), a.GetType());
			}
			// create_time is an unsigned 32-bit varint, so it never takes the ten-byte negative
			// encoding used for int32.
			if (a.create_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.create_time, b);
			}
			if (a.dataSpecified)
			{
				string data = a.data;
				if (data != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(data, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildLog.GuildLogInfo Read(proto.MSG_SC_GuildLog.GuildLogInfo a, ProtoReader b)
		{
		    int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildLog.GuildLogInfo();
							ProtoReader.NoteObject(a, b);
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildLog.GuildLogInfo();
							ProtoReader.NoteObject(a, b);
						}
						// As with the other string fields, the data flag is set after any
						// successful read, even when the returned string is null.
						string str = b.ReadString();
						if (str != null)
						{
							a.data = str;
						}
						a.dataSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildLog.GuildLogInfo();
						ProtoReader.NoteObject(a, b);
					}
					a.create_time = b.ReadUInt32();
					a.create_timeSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildLog.GuildLogInfo();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Like MSG_SC_GuildGetUnitAward, this type has no declared fields and round-trips only its
		/// extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildMass a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildMass))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMass), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildMass Read(proto.MSG_SC_GuildMass a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					a = new proto.MSG_SC_GuildMass();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildMass();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}
		private static void Write(proto.MSG_SC_GuildMassInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildMassInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMassInfo), a.GetType());
			}
			// is_mass is written as a varint carrying 0 or 1.
			if (a.is_massSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteBoolean(a.is_mass, b);
			}
			if (a.mass_numSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.mass_num, b);
			}
			if (a.end_timeSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.end_time, b);
			}
			// The member list is repeated field 4, written after the three scalar fields; a null
			// list contributes nothing.
			List<proto.MSG_SC_GuildMassInfo.MassMemberInfo> mass_member_list = a.mass_member_list;
			if (mass_member_list != null)
			{
				for (List<proto.MSG_SC_GuildMassInfo.MassMemberInfo>.Enumerator enumerator = mass_member_list.GetEnumerator(); enumerator.MoveNext(); )
				{
					proto.MSG_SC_GuildMassInfo.MassMemberInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Serializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static proto.MSG_SC_GuildMassInfo Read(proto.MSG_SC_GuildMassInfo a, ProtoReader b)
		{
		    int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (a == null)
								{
									a = new proto.MSG_SC_GuildMassInfo();
									ProtoReader.NoteObject(a, b);
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									a = new proto.MSG_SC_GuildMassInfo();
									ProtoReader.NoteObject(a, b);
								}
								// Consecutive field 4 headers are read in this inner loop. If a
								// scalar field comes between two runs of member entries, each run
								// starts again from the outer dispatch.
								List<proto.MSG_SC_GuildMassInfo.MassMemberInfo> massMemberInfos = a.mass_member_list;
								if (massMemberInfos == null)
								{
									massMemberInfos = new List<proto.MSG_SC_GuildMassInfo.MassMemberInfo>();
								}
								int fieldNumber = b.FieldNumber;
								do
								{
									List<proto.MSG_SC_GuildMassInfo.MassMemberInfo> massMemberInfos1 = massMemberInfos;
									SubItemToken subItemToken = ProtoReader.StartSubItem(b);
									proto.MSG_SC_GuildMassInfo.MassMemberInfo massMemberInfo = Serializer.Read((proto.MSG_SC_GuildMassInfo.MassMemberInfo)null, b);
									ProtoReader.EndSubItem(subItemToken, b);
									massMemberInfos1.Add(massMemberInfo);
								}
								while (b.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (a == null)
							{
								a = new proto.MSG_SC_GuildMassInfo();
								ProtoReader.NoteObject(a, b);
							}
							a.end_time = b.ReadInt32();
							a.end_timeSpecified = true;
						}
					}
					else
					{
						if (a == null)
						{
							a = new proto.MSG_SC_GuildMassInfo();
							ProtoReader.NoteObject(a, b);
						}
						a.mass_num = b.ReadInt32();
						a.mass_numSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						a = new proto.MSG_SC_GuildMassInfo();
						ProtoReader.NoteObject(a, b);
					}
					// ReadBoolean turns the varint into a bool, and is_massSpecified records that
					// the field was present even when the value read is false.
					a.is_mass = b.ReadBoolean();
					a.is_massSpecified = true;
				}
			}
			if (a == null)
			{
				a = new proto.MSG_SC_GuildMassInfo();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}
		/// <summary>
		/// Writes one mass member entry, the body of each field 4 record in MSG_SC_GuildMassInfo.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildMassInfo.MassMemberInfo a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildMassInfo.MassMemberInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMassInfo.MassMemberInfo), a.GetType());
			}
			// The name goes to field 1 only when both its flag is set and its value is non-null.
			if (a.nameSpecified)
			{
				string name = a.name;
				if (name != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					ProtoWriter.WriteString(name, b);
				}
			}
			// show_hero has no Specified flag; it is written as a nested message on field 2
			// whenever it is non-null, through the BasicUserShowHeroInfo overload.
			proto.BasicUserShowHeroInfo showHero = a.show_hero;
			if (showHero != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(showHero, b);
				Serializer.Write(showHero, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
    }
}
