/*
 * Reads and writes several guild-related protobuf messages through a ProtoBuf reader or writer, as
 * part of the Serializer type model. Each Read method loops over field headers until
 * ReadFieldHeader returns zero and switches on the field number. It creates the target object
 * lazily on the first field, or at the end when the input held no fields, and keeps unrecognised
 * fields as extension data. Each Write method first rejects any runtime subtype. It then emits
 * only fields whose Specified flag is set or whose reference is non-null, in ascending
 * field-number order, and finally appends the retained extension data. Nested messages are framed
 * with StartSubItem and EndSubItem around a call to the matching Read or Write overload, so
 * overload resolution on the message type picks the nested codec.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Deserializes a MassMemberInfo, merging into instance when one is passed in. Field 1
		/// fills name, field 2 merges show_hero, and any other field is kept as extension data.
		/// </summary>
		private static proto.MSG_SC_GuildMassInfo.MassMemberInfo Read(proto.MSG_SC_GuildMassInfo.MassMemberInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader yields the next field number and returns 0 once the enclosing
			// message or sub-item is exhausted, which ends the loop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						// Creating the object only on demand lets a caller pass an existing
						// instance to merge into. NoteObject registers the new object with the
						// reader before its fields are filled.
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMassInfo.MassMemberInfo(), source);
                        }
						string name = source.ReadString();
						// A null result leaves any existing name untouched, but nameSpecified is
						// still set, so a later Write emits field 1.
						if (name != null)
						{
							instance.name = name;
						}
						instance.nameSpecified = true;
						continue;
					case 2:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMassInfo.MassMemberInfo(), source);
                        }
						// The current show_hero is handed to the nested Read, so a repeated field
						// 2 merges into the same hero object instead of replacing it.
						proto.BasicUserShowHeroInfo existingHero = instance.show_hero;
						// StartSubItem reads the length prefix and bounds the reader to the nested
						// message. EndSubItem must follow the nested Read to restore the outer
						// bounds before the loop reads the next header.
						global::ProtoBuf.SubItemToken heroToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						proto.BasicUserShowHeroInfo showHero = Read(existingHero, source);
						global::ProtoBuf.ProtoReader.EndSubItem(heroToken, source);
						if (showHero != null)
						{
							instance.show_hero = showHero;
						}
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMassInfo.MassMemberInfo(), source);
                        }
						// Unknown field numbers are preserved as extension data, so they survive a
						// later Write through AppendExtensionData.
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			// Reached when the stream held no fields and no instance was supplied, so the caller
			// still receives a non-null object.
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMassInfo.MassMemberInfo(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes each entry of member_list as its own field 1 sub-message. A null list writes
		/// nothing for field 1.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildMemberInfoSyn instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			// The exact-type comparison rejects derived classes, because this writer only knows
			// the fields of MSG_SC_GuildMemberInfoSyn.
			if(type != typeof(proto.MSG_SC_GuildMemberInfoSyn))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMemberInfoSyn), type);
			}
			
			global::System.Collections.Generic.List<proto.GuildMemberInfo> memberList = instance.member_list;
			if(memberList != null)
			{
				foreach (proto.GuildMemberInfo member in memberList)
				{
					// WireType.String marks a length-delimited value. The header is repeated for
					// every element, so a list of three members produces three field-1 entries.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves room for the length prefix, which EndSubItem fills in
					// after the nested Write has produced the member's bytes.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)member, writer: dest);
					Write(member, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token: token, writer: dest);
				}
			}
			
			// Extension data collected by Read is written back after the known fields, so unknown
			// fields are preserved on a round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Reads repeated GuildMemberInfo entries from field 1 and keeps all other fields as
		/// extension data.
		/// </summary>
		private static proto.MSG_SC_GuildMemberInfoSyn Read(proto.MSG_SC_GuildMemberInfoSyn instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMemberInfoSyn(), source);
                        }
						
						// When member_list already holds items, the members read here are appended
						// after them.
						global::System.Collections.Generic.List<proto.GuildMemberInfo> memberList = instance.member_list;
						if(memberList == null)
						{
							memberList = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
						}
						
						// The current field number is remembered so the loop below can consume
						// consecutive entries of the same field without going back to the outer
						// switch.
						int listFieldNumber = source.FieldNumber;
						// TryReadFieldHeader advances only when the next header carries the same
						// field number. For example, fields 1,1,1,2 read three members here and
						// leave field 2 for the outer loop.
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read build a fresh GuildMemberInfo for
							// every element rather than merging into a previous one.
							proto.GuildMemberInfo member = Read((proto.GuildMemberInfo)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							memberList.Add(member);
						}
						while(source.TryReadFieldHeader(listFieldNumber));
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMemberInfoSyn(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMemberInfoSyn(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes mission_id as field 1 when it is flagged, then writes each award as a field 2
		/// sub-message.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildMissionAwardList instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildMissionAwardList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionAwardList), type);
			}
			
			// Only the Specified flag gates field 1. A mission_id of 0 is still written when the
			// flag is true and is skipped when the flag is false.
			if(instance.mission_idSpecified == true)
			{
				// WriteInt32 on a Variant field encodes negative values as ten-byte varints, as
				// the protobuf format does for int32.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.mission_id, dest);
			}
			
			global::System.Collections.Generic.List<proto.UserAwardInfo> awards = instance.awards;
			if(awards != null)
			{
				foreach (proto.UserAwardInfo award in awards)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)award, writer: dest);
					Write(award, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token: token, writer: dest);
				}
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Reads mission_id and the repeated awards, with the same lazy creation and extension
		/// handling as the other readers.
		/// </summary>
		private static proto.MSG_SC_GuildMissionAwardList Read(proto.MSG_SC_GuildMissionAwardList instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMissionAwardList(), source);
                        }
						
						// Setting the flag together with the value keeps Read and Write symmetric:
						// a value read here is written back by Write.
						instance.mission_id = source.ReadInt32();
						instance.mission_idSpecified = true;
						continue;
					case 2:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMissionAwardList(), source);
                        }
						
						global::System.Collections.Generic.List<proto.UserAwardInfo> awards = instance.awards;
						if(awards == null)
						{
							awards = new global::System.Collections.Generic.List<proto.UserAwardInfo>();
						}
						
						// Consecutive field-2 headers are consumed inside the do-while, so a run
						// of awards is read in one pass of the outer switch.
						int listFieldNumber = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Each award is read into a new object and added in stream order.
							proto.UserAwardInfo award = Read((proto.UserAwardInfo)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							awards.Add(award);
						}
						while(source.TryReadFieldHeader(listFieldNumber));
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMissionAwardList(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildMissionAwardList(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes bulletin as field 1 only when it is both flagged and non-null. A flagged null
		/// bulletin is omitted without error.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildModifyBulletin instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildModifyBulletin))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildModifyBulletin), type);
			}
			
			if((instance.bulletinSpecified == true) && (instance.bulletin != null))
			{
				// WriteString emits a UTF-8 length-prefixed value, so an empty bulletin is still
				// written, as a zero-length field.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(instance.bulletin, dest);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Reads bulletin from field 1. A null string keeps the previous value, but the flag is
		/// still raised.
		/// </summary>
		private static proto.MSG_SC_GuildModifyBulletin Read(proto.MSG_SC_GuildModifyBulletin instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyBulletin(), source);
                        }
						
						string bulletin = source.ReadString();
						if(bulletin != null)
						{
							instance.bulletin = bulletin;
						}
						
						instance.bulletinSpecified = true;
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyBulletin(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyBulletin(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Follows the same shape as the bulletin writer: field 1 carries declaration when it is
		/// flagged and non-null.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildModifyDeclaration instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildModifyDeclaration))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildModifyDeclaration), type);
			}
			
			if((instance.declarationSpecified == true) && (instance.declaration != null))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(instance.declaration, dest);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Reads declaration from field 1 and keeps unknown fields as extension data.
		/// </summary>
		private static proto.MSG_SC_GuildModifyDeclaration Read(proto.MSG_SC_GuildModifyDeclaration instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyDeclaration(), source);
                        }
						
						string declaration = source.ReadString();
						if(declaration != null)
						{
							instance.declaration = declaration;
						}
						
						instance.declarationSpecified = true;
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyDeclaration(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyDeclaration(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes member_guid as an unsigned 64-bit varint in field 1 and title as an int32 in
		/// field 2, each gated by its own flag.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildModifyTitle instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildModifyTitle))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildModifyTitle), type);
			}
			
			if(instance.member_guidSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.member_guid, dest);
			}
			
			if(instance.titleSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.title, dest);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Each field is handled independently. A message carrying only field 2 leaves member_guid
		/// at its current value with member_guidSpecified unchanged.
		/// </summary>
		private static proto.MSG_SC_GuildModifyTitle Read(proto.MSG_SC_GuildModifyTitle instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyTitle(), source);
                        }
						
						// ReadUInt64 matches the WriteUInt64 used for field 1, so identifiers
						// above the signed 64-bit range round-trip unchanged.
						instance.member_guid = source.ReadUInt64();
						instance.member_guidSpecified = true;
						continue;
					case 2:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyTitle(), source);
                        }
						
						instance.title = source.ReadInt32();
						instance.titleSpecified = true;
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyTitle(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildModifyTitle(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes the two booleans as varints in fields 1 and 2. A false value is still written
		/// when its flag is set, because only the flag is tested.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildNotify instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildNotify))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildNotify), type);
			}
			
			if(instance.new_red_packetSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(instance.new_red_packet, dest);
			}
			
			if(instance.new_applicantSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(instance.new_applicant, dest);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// If a field appears twice, the later value wins, because each case simply overwrites the
		/// property.
		/// </summary>
		private static proto.MSG_SC_GuildNotify Read(proto.MSG_SC_GuildNotify instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildNotify(), source);
                        }
						
						instance.new_red_packet = source.ReadBoolean();
						instance.new_red_packetSpecified = true;
						continue;
					case 2:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildNotify(), source);
                        }
						
						instance.new_applicant = source.ReadBoolean();
						instance.new_applicantSpecified = true;
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildNotify(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildNotify(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// The message has no known fields, so the output consists only of the type check and any
		/// retained extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildQuit instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildQuit))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildQuit), type);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Every field is unknown here, so each header read is passed straight to
		/// AppendExtensionData, which also consumes that field's value.
		/// </summary>
		private static proto.MSG_SC_GuildQuit Read(proto.MSG_SC_GuildQuit instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
                {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildQuit(), source);
                }
				
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildQuit(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes join_condition as a range-checked enum in field 1 and join_level_limit in field
		/// 2.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildSetting instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildSetting))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSetting), type);
			}
			
			if(instance.join_conditionSpecified == true)
			{
				proto.GuildJoinCondition joinCondition = instance.join_condition;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// The enum is range-checked before its value is written. Values 0 to 2 are written
				// as int32, while a cast value such as 5 goes to ThrowEnumException instead of
				// being written.
				int conditionValue = (int)joinCondition;
				if(conditionValue >= 0 && conditionValue <= 2)
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(conditionValue, dest);
				}
				else
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, joinCondition);
				}
			}
			
			if(instance.join_level_limitSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.join_level_limit, dest);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		private static proto.MSG_SC_GuildSetting Read(proto.MSG_SC_GuildSetting instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// Holds the decoded condition across loop iterations and starts at the enum's default.
			proto.GuildJoinCondition joinCondition = default(proto.GuildJoinCondition);
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber)
				{
					case 1:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildSetting(), source);
                        }
						
						int conditionValue = source.ReadInt32();
						// Wire values outside 0 to 2 are rejected through ThrowEnumException. A
						// value of 2, for example, is cast to the corresponding GuildJoinCondition
						// member.
						if(conditionValue >= 0 && conditionValue <= 2)
						{
							joinCondition = (proto.GuildJoinCondition)conditionValue;
						}
						else
						{
							source.ThrowEnumException(typeof(proto.GuildJoinCondition), conditionValue);
						}
						
						instance.join_condition = joinCondition;
						instance.join_conditionSpecified = true;
						continue;
					case 2:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildSetting(), source);
                        }
						
						// join_level_limit is stored exactly as read, with no range check, unlike
						// join_condition.
						instance.join_level_limit = source.ReadInt32();
						instance.join_level_limitSpecified = true;
						continue;
					default:
						if (instance == null)
                        {
							global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildSetting(), source);
                        }
						
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
				}
			
			if(instance == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildSetting(), source);
			}
			
			return instance;
		}
		/// <summary>
		/// As with the quit message, nothing beyond the exact-type check and the extension data is
		/// written.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildStoreRefresh instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildStoreRefresh))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildStoreRefresh), type);
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
		/// <summary>
		/// Reads a message with no known fields, keeping every field it encounters as extension
		/// data.
		/// </summary>
		private static proto.MSG_SC_GuildStoreRefresh Read(proto.MSG_SC_GuildStoreRefresh instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
                {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildStoreRefresh(), source);
                }
				
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			
			if (instance == null)
            {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_SC_GuildStoreRefresh(), source);
            }
			
			return instance;
		}
		/// <summary>
		/// Writes the guild synchronisation message. Scalar fields are gated by Specified flags,
		/// the byte array and nested messages by null checks, and all are written in field order 1
		/// to 11.
		/// </summary>
		private static void Write(proto.MSG_SC_GuildSynInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::System.Type type = instance.GetType();
			if(type != typeof(proto.MSG_SC_GuildSynInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSynInfo), type);
			}
			
			// version is written with WriteUInt32, so its varint never needs the ten-byte form
			// used for negative int32 values.
			if(instance.versionSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(instance.version, dest);
			}
			
			if(instance.guild_guidSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guild_guid, dest);
			}
			
			if(instance.coinSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.coin, dest);
			}
			
			if(instance.store_refresh_timesSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.store_refresh_times, dest);
			}
			
			// store_goods_bug_flag needs both its flag and a non-null array. The bytes are written
			// length-prefixed as field 5, so an empty array still produces a header with length 0.
			if(instance.store_goods_bug_flagSpecified == true)
			{
				byte[] storeGoodsBugFlag = instance.store_goods_bug_flag;
				if(storeGoodsBugFlag != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteBytes(storeGoodsBugFlag, dest);
				}
			}
			
			// Nested messages have no Specified flag, so presence depends on the reference alone,
			// and a null base_info omits field 6 entirely.
			proto.MSG_SC_GuildSynInfo.BaseInfo baseInfo = instance.base_info;
			if(baseInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken baseToken = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)baseInfo, writer: dest);
				// Overload resolution on BaseInfo selects the matching Write for the nested type,
				// which runs between the StartSubItem and EndSubItem framing.
				Write(baseInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token: baseToken, writer: dest);
			}
			
			proto.MSG_SC_GuildSynInfo.MissionInfo missionInfo = instance.mission_info;
			if(missionInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken missionToken = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)missionInfo, writer: dest);
				Write(missionInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token: missionToken, writer: dest);
			}
			
			// The donation counters in fields 8 and 9 sit between the nested messages, which keeps
			// the output in ascending field-number order.
			if(instance.gold_donate_timesSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.gold_donate_times, dest);
			}
			
			if(instance.diamond_donate_timesSpecified == true)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.diamond_donate_times, dest);
			}
			
			// war_info and mass_info use the same framing as base_info, in fields 10 and 11.
			proto.MSG_SC_GuildSynInfo.WarInfo warInfo = instance.war_info;
			if(warInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken warToken = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)warInfo, writer: dest);
				Write(warInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token: warToken, writer: dest);
			}
			
			proto.MSG_SC_GuildSynInfo.MassInfo massInfo = instance.mass_info;
			if(massInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken massToken = global::ProtoBuf.ProtoWriter.StartSubItem(instance: (object)massInfo, writer: dest);
				Write(massInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token: massToken, writer: dest);
			}
			
			// Retained unknown fields are appended last, after field 11.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance: (global::ProtoBuf.IExtensible)instance, writer: dest);
		}
	
	}

}
