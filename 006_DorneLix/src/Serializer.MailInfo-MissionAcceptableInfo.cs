/*
 * Converts a set of proto message types and enums to and from protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, using one Write and Read overload pair per type.
 * Each message Write rejects subclass instances, emits each present field with its number and wire
 * type, and nests child messages between StartSubItem and EndSubItem by calling the matching Write
 * overload. It finishes with any stored extension data. Each message Read loops over field
 * headers, creates its target lazily and registers it with NoteObject, merges values in, and
 * routes unrecognised field numbers into extension data. Enum overloads map members to fixed
 * integers in both directions and pass any other value to ThrowEnumException.
 */
namespace DorneLix
{
	using ProtoBuf;
	using ProtoBuf.Meta;
	using System;
	using System.Collections.Generic;
	
	
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Writes a MailInfo in field-number order 1, 2, 3, 4, 5, 7, 8, 9, then extension data. obj
		/// must not be null, because the type check calls GetType on it first.
		/// </summary>
		private static void Write(global::proto.MailInfo obj, ProtoBuf.ProtoWriter writer)
		{
			// Exact-type check: an instance of a class derived from MailInfo is rejected rather
			// than written with MailInfo's layout.
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.MailInfo)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MailInfo), ((object)obj).GetType());
			}
			global::proto.MailHeadInfo headInfo = obj.head_info;
			// One token variable is reused by every nested message; each StartSubItem is closed by
			// its EndSubItem before the next one opens.
			global::ProtoBuf.SubItemToken token;
			if (((object)(headInfo)) != null) {
				// Nested messages use the length-delimited String wire type. StartSubItem and
				// EndSubItem bracket the child's body so that protobuf-net can write its length
				// prefix.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(headInfo, writer);
				DorneLix.Serializer.Write(headInfo, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Scalar fields are written only when their Specified flag is set. So sender_id 0 with
			// the flag set is emitted, while an unset flag omits the field whatever the value.
			if (obj.sender_idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(obj.sender_id, writer);
			}
			// Strings need both the flag and a non-null value; a set flag with a null sender_name
			// writes nothing.
			if (obj.sender_nameSpecified) {
				string senderName = obj.sender_name;
				if (((object)(senderName)) != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(senderName, writer);
				}
			}
			// Message-typed fields carry no Specified flag, so null alone means absent.
			global::proto.BasicUserShowHeroInfo showHero = obj.sender_show_hero;
			if (((object)(showHero)) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(showHero, writer);
				DorneLix.Serializer.Write(showHero, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.send_timeSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(obj.send_time, writer);
			}
			if (obj.contentSpecified) {
				string content = obj.content;
				if (((object)(content)) != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(content, writer);
				}
			}
			// Each attachment becomes its own field-8 entry. A list of three writes three field-8
			// headers in list order, while a null or empty list writes none.
			System.Collections.Generic.List<global::proto.MailAttachmentInfo> attachments = obj.attachemnt_list;
			if (((object)(attachments)) != null) {
				System.Collections.Generic.List<global::proto.MailAttachmentInfo>.Enumerator enumerator = attachments.GetEnumerator();
				while (enumerator.MoveNext()) {
					global::proto.MailAttachmentInfo attachment = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
					token = global::ProtoBuf.ProtoWriter.StartSubItem(attachment, writer);
					DorneLix.Serializer.Write(attachment, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (obj.sender_levelSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.sender_level, writer);
			}
			// Extension data goes last, so unknown fields kept by Read are written back after the
			// known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Merges fields from the reader into obj, which may be null. A new instance is created on
		/// the first field seen, or at the end if there were none, so the result is never null. A
		/// later value for the same scalar field overwrites an earlier one, and each field-8 entry
		/// adds one attachment.
		/// </summary>
		private static global::proto.MailInfo Read(global::proto.MailInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					// Every branch repeats this lazy creation, so obj is non-null before any field
					// is stored. NoteObject registers the new instance with the reader as soon as
					// it exists.
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The existing head_info is handed to the nested Read so that fields arriving
					// in a second field-1 entry merge into it instead of replacing it.
					global::proto.MailHeadInfo existing = obj.head_info;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::proto.MailHeadInfo read = DorneLix.Serializer.Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::proto.MailHeadInfo headInfo = read;
					// The null check keeps the previous head_info when the nested Read returns
					// null.
					if (((object)(headInfo)) != null) {
						obj.head_info = headInfo;
					}
				} else if (field == 2) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.sender_id = reader.ReadUInt64();
					// Setting the flag makes a later Write emit sender_id even when the value read
					// is 0.
					obj.sender_idSpecified = true;
				} else if (field == 3) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The Specified flag below is set even if ReadString yields null, in which
					// case sender_name keeps its previous value.
					string senderName = reader.ReadString();
					if (((object)(senderName)) != null) {
						obj.sender_name = senderName;
					}
					obj.sender_nameSpecified = true;
				} else if (field == 4) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					global::proto.BasicUserShowHeroInfo existing = obj.sender_show_hero;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::proto.BasicUserShowHeroInfo read = DorneLix.Serializer.Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::proto.BasicUserShowHeroInfo showHero = read;
					if (((object)(showHero)) != null) {
						obj.sender_show_hero = showHero;
					}
				} else if (field == 5) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// send_time is read as an unsigned 32-bit varint, matching WriteUInt32 in
					// Write.
					obj.send_time = reader.ReadUInt32();
					obj.send_timeSpecified = true;
				} else if (field == 7) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string content = reader.ReadString();
					if (((object)(content)) != null) {
						obj.content = content;
					}
					// As with sender_name, contentSpecified is set regardless of whether a
					// non-null string was stored.
					obj.contentSpecified = true;
				} else if (field == 8) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When obj already holds a list, decoded attachments are appended to that same
					// list instance after any items it already has.
					System.Collections.Generic.List<global::proto.MailAttachmentInfo> attachments = obj.attachemnt_list;
					if (((object)(attachments)) == null) {
						attachments = new System.Collections.Generic.List<global::proto.MailAttachmentInfo>();
					}
					// Captures the current field number so that the do/while consumes consecutive
					// field-8 entries in one pass. For three adjacent attachments, the first uses
					// the header already read, TryReadFieldHeader(8) succeeds twice more, and then
					// it fails on the next different field, leaving that header for the outer
					// loop.
					int fieldNumber = reader.FieldNumber;
					do {
						// Each element starts from null, so it is always read into a fresh
						// instance and never merged into an existing element.
						global::proto.MailAttachmentInfo attachment = null;
						System.Collections.Generic.List<global::proto.MailAttachmentInfo> list = attachments;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::proto.MailAttachmentInfo read = DorneLix.Serializer.Read(attachment, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(read);
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else if (field == 9) {
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.sender_level = reader.ReadInt32();
					obj.sender_levelSpecified = true;
				} else {
					// Any other field number, such as 6 or 10, is stored as extension data on obj
					// so that Write can emit it again.
					if (((object)(obj)) == null) {
						global::proto.MailInfo created = new global::proto.MailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// An empty message, with no fields at all, still yields a fresh registered instance.
			if (((object)(obj)) == null) {
				global::proto.MailInfo result = new global::proto.MailInfo();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes field 1 as a varint, with UNREAD as 0 and READ as 1. Any other MailStatus value,
		/// for example one cast from 2, reaches ThrowEnumException after the header has been
		/// written.
		/// </summary>
		private static void Write(global::proto.MailStatus value, ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			if (value == global::proto.MailStatus.UNREAD) {
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			} else if (value == global::proto.MailStatus.READ) {
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			} else {
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		
		/// <summary>
		/// Reads a varint and maps 0 to UNREAD and 1 to READ; any other number goes to
		/// ThrowEnumException with the enum type and the number.
		/// </summary>
		private static global::proto.MailStatus Read(global::proto.MailStatus value, ProtoBuf.ProtoReader reader)
		{
			global::proto.MailStatus result = default(global::proto.MailStatus);
			int number = reader.ReadInt32();
			if (number == 0) {
				result = global::proto.MailStatus.UNREAD;
			} else if (number == 1) {
				result = global::proto.MailStatus.READ;
			} else {
				reader.ThrowEnumException(typeof(global::proto.MailStatus), number);
			}
			return result;
		}
		
		/// <summary>
		/// Writes field 1 as a varint. Wire numbers 0 through 20 follow the order of the branches,
		/// for example Arena is written as 7, and GM is written as 10000. Any value outside these
		/// branches goes to ThrowEnumException.
		/// </summary>
		private static void Write(global::proto.MailSystemID value, ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			if (value == global::proto.MailSystemID.Welfare) {
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			} else if (value == global::proto.MailSystemID.Union_member_constribute) {
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			} else if (value == global::proto.MailSystemID.Propgation) {
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			} else if (value == global::proto.MailSystemID.Personnel_changes) {
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			} else if (value == global::proto.MailSystemID.Buyin) {
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			} else if (value == global::proto.MailSystemID.Treasure) {
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			} else if (value == global::proto.MailSystemID.Lottery_out) {
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			} else if (value == global::proto.MailSystemID.Arena) {
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			} else if (value == global::proto.MailSystemID.Daily_free) {
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			} else if (value == global::proto.MailSystemID.Bonus) {
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			} else if (value == global::proto.MailSystemID.Collect_success) {
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			} else if (value == global::proto.MailSystemID.Collect_fail) {
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			} else if (value == global::proto.MailSystemID.Donate) {
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			} else if (value == global::proto.MailSystemID.Coliseum) {
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			} else if (value == global::proto.MailSystemID.Ladder) {
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			} else if (value == global::proto.MailSystemID.Friend_message) {
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			} else if (value == global::proto.MailSystemID.Friend_accept) {
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			} else if (value == global::proto.MailSystemID.Friend_refuse) {
				global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			} else if (value == global::proto.MailSystemID.Friend_System) {
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			} else if (value == global::proto.MailSystemID.Pet_Site) {
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			} else if (value == global::proto.MailSystemID.Guide_Assistant) {
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			} else if (value == global::proto.MailSystemID.GM) {
				global::ProtoBuf.ProtoWriter.WriteInt32(10000, writer);
			} else {
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		
		/// <summary>
		/// Reverses the Write mapping number by number. For example, 13 reads as Coliseum and 10000
		/// reads as GM, while 21 or -1 go to ThrowEnumException.
		/// </summary>
		private static global::proto.MailSystemID Read(global::proto.MailSystemID value, ProtoBuf.ProtoReader reader)
		{
			global::proto.MailSystemID result = default(global::proto.MailSystemID);
			int number = reader.ReadInt32();
			if (number == 0) {
				result = global::proto.MailSystemID.Welfare;
			} else if (number == 1) {
				result = global::proto.MailSystemID.Union_member_constribute;
			} else if (number == 2) {
				result = global::proto.MailSystemID.Propgation;
			} else if (number == 3) {
				result = global::proto.MailSystemID.Personnel_changes;
			} else if (number == 4) {
				result = global::proto.MailSystemID.Buyin;
			} else if (number == 5) {
				result = global::proto.MailSystemID.Treasure;
			} else if (number == 6) {
				result = global::proto.MailSystemID.Lottery_out;
			} else if (number == 7) {
				result = global::proto.MailSystemID.Arena;
			} else if (number == 8) {
				result = global::proto.MailSystemID.Daily_free;
			} else if (number == 9) {
				result = global::proto.MailSystemID.Bonus;
			} else if (number == 10) {
				result = global::proto.MailSystemID.Collect_success;
			} else if (number == 11) {
				result = global::proto.MailSystemID.Collect_fail;
			} else if (number == 12) {
				result = global::proto.MailSystemID.Donate;
			} else if (number == 13) {
				result = global::proto.MailSystemID.Coliseum;
			} else if (number == 14) {
				result = global::proto.MailSystemID.Ladder;
			} else if (number == 15) {
				result = global::proto.MailSystemID.Friend_message;
			} else if (number == 16) {
				result = global::proto.MailSystemID.Friend_accept;
			} else if (number == 17) {
				result = global::proto.MailSystemID.Friend_refuse;
			} else if (number == 18) {
				result = global::proto.MailSystemID.Friend_System;
			} else if (number == 19) {
				result = global::proto.MailSystemID.Pet_Site;
			} else if (number == 20) {
				result = global::proto.MailSystemID.Guide_Assistant;
			} else if (number == 10000) {
				result = global::proto.MailSystemID.GM;
			} else {
				reader.ThrowEnumException(typeof(global::proto.MailSystemID), number);
			}
			return result;
		}
		
		/// <summary>
		/// Writes field 1 as a varint, with Normal as 0, Friend as 1 and Union as 2. Anything else
		/// goes to ThrowEnumException.
		/// </summary>
		private static void Write(global::proto.MailType value, ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			if (value == global::proto.MailType.Normal) {
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			} else if (value == global::proto.MailType.Friend) {
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			} else if (value == global::proto.MailType.Union) {
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			} else {
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		
		/// <summary>
		/// Reverses the MailType mapping. 0, 1 and 2 are accepted and any other number goes to
		/// ThrowEnumException.
		/// </summary>
		private static global::proto.MailType Read(global::proto.MailType value, ProtoBuf.ProtoReader reader)
		{
			global::proto.MailType result = default(global::proto.MailType);
			int number = reader.ReadInt32();
			if (number == 0) {
				result = global::proto.MailType.Normal;
			} else if (number == 1) {
				result = global::proto.MailType.Friend;
			} else if (number == 2) {
				result = global::proto.MailType.Union;
			} else {
				reader.ThrowEnumException(typeof(global::proto.MailType), number);
			}
			return result;
		}
		
		/// <summary>
		/// Writes a Mechanism's timestamp as field 1, then the nested animator as field 2 and
		/// movement as field 3, each only when present, then its extension data.
		/// </summary>
		private static void Write(global::proto.Mechanism obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.Mechanism)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.Mechanism), ((object)obj).GetType());
			}
			if (obj.timestampSpecified) {
				// The float is written with the Fixed32 wire type, so it takes four bytes whatever
				// its value.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.timestamp, writer);
			}
			global::proto.Mechanism.Animator animator = obj.animator;
			global::ProtoBuf.SubItemToken token;
			if (((object)(animator)) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(animator, writer);
				DorneLix.Serializer.Write(animator, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::proto.Mechanism.Movement movement = obj.movement;
			if (((object)(movement)) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(movement, writer);
				DorneLix.Serializer.Write(movement, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Merges a Mechanism from the reader. timestamp is overwritten and flagged when field 1
		/// arrives, while animator and movement are merged into their existing instances through
		/// the nested Read overloads.
		/// </summary>
		private static global::proto.Mechanism Read(global::proto.Mechanism obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism created = new global::proto.Mechanism();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.timestamp = reader.ReadSingle();
					obj.timestampSpecified = true;
				} else if (field == 2) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism created = new global::proto.Mechanism();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// As in MailInfo's field 1, the current animator is passed in so repeated
					// field-2 entries merge rather than replace.
					global::proto.Mechanism.Animator existing = obj.animator;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::proto.Mechanism.Animator read = DorneLix.Serializer.Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::proto.Mechanism.Animator animator = read;
					if (((object)(animator)) != null) {
						obj.animator = animator;
					}
				} else if (field == 3) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism created = new global::proto.Mechanism();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					global::proto.Mechanism.Movement existing = obj.movement;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::proto.Mechanism.Movement read = DorneLix.Serializer.Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::proto.Mechanism.Movement movement = read;
					if (((object)(movement)) != null) {
						obj.movement = movement;
					}
				} else {
					if (((object)(obj)) == null) {
						global::proto.Mechanism created = new global::proto.Mechanism();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (((object)(obj)) == null) {
				global::proto.Mechanism result = new global::proto.Mechanism();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes each Blending in blendings as its own length-delimited field-1 entry, in list
		/// order, then the extension data. A null or empty list writes no entries.
		/// </summary>
		private static void Write(global::proto.Mechanism.Animator obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.Mechanism.Animator)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.Mechanism.Animator), ((object)obj).GetType());
			}
			System.Collections.Generic.List<global::proto.Mechanism.Animator.Blending> blendings = obj.blendings;
			if (((object)(blendings)) != null) {
				System.Collections.Generic.List<global::proto.Mechanism.Animator.Blending>.Enumerator enumerator = blendings.GetEnumerator();
				while (enumerator.MoveNext()) {
					global::proto.Mechanism.Animator.Blending blending = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(blending, writer);
					DorneLix.Serializer.Write(blending, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads an Animator. Each run of adjacent field-1 entries is consumed in one do/while
		/// pass, with every Blending decoded into a fresh instance, and other field numbers go to
		/// extension data.
		/// </summary>
		private static global::proto.Mechanism.Animator Read(global::proto.Mechanism.Animator obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator created = new global::proto.Mechanism.Animator();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When blendings is already set, decoded items are appended to that same list
					// after its current contents.
					System.Collections.Generic.List<global::proto.Mechanism.Animator.Blending> blendings = obj.blendings;
					if (((object)(blendings)) == null) {
						blendings = new System.Collections.Generic.List<global::proto.Mechanism.Animator.Blending>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						global::proto.Mechanism.Animator.Blending blending = null;
						System.Collections.Generic.List<global::proto.Mechanism.Animator.Blending> list = blendings;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::proto.Mechanism.Animator.Blending read = DorneLix.Serializer.Read(blending, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(read);
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator created = new global::proto.Mechanism.Animator();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (((object)(obj)) == null) {
				global::proto.Mechanism.Animator result = new global::proto.Mechanism.Animator();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes index as a varint in field 1, then fade_length and timestamp as Fixed32 floats in
		/// fields 2 and 3, each only when its Specified flag is set.
		/// </summary>
		private static void Write(global::proto.Mechanism.Animator.Blending obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.Mechanism.Animator.Blending)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.Mechanism.Animator.Blending), ((object)obj).GetType());
			}
			if (obj.indexSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.index, writer);
			}
			if (obj.fade_lengthSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.fade_length, writer);
			}
			if (obj.timestampSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.timestamp, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads a Blending. Each known field overwrites its value and sets its flag, so a repeated
		/// field 2 keeps the last fade_length, and unknown fields become extension data.
		/// </summary>
		private static global::proto.Mechanism.Animator.Blending Read(global::proto.Mechanism.Animator.Blending obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator.Blending created = new global::proto.Mechanism.Animator.Blending();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.index = reader.ReadInt32();
					obj.indexSpecified = true;
				} else if (field == 2) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator.Blending created = new global::proto.Mechanism.Animator.Blending();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.fade_length = reader.ReadSingle();
					obj.fade_lengthSpecified = true;
				} else if (field == 3) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator.Blending created = new global::proto.Mechanism.Animator.Blending();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.timestamp = reader.ReadSingle();
					obj.timestampSpecified = true;
				} else {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Animator.Blending created = new global::proto.Mechanism.Animator.Blending();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (((object)(obj)) == null) {
				global::proto.Mechanism.Animator.Blending result = new global::proto.Mechanism.Animator.Blending();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes x, z and facing as Fixed32 floats in fields 1, 2 and 3, each guarded by its own
		/// Specified flag, then the extension data.
		/// </summary>
		private static void Write(global::proto.Mechanism.Movement obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.Mechanism.Movement)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.Mechanism.Movement), ((object)obj).GetType());
			}
			if (obj.xSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.x, writer);
			}
			if (obj.zSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.z, writer);
			}
			if (obj.facingSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(obj.facing, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads a Movement. Fields 1, 2 and 3 set x, z and facing with their flags, and the last
		/// occurrence of a field wins.
		/// </summary>
		private static global::proto.Mechanism.Movement Read(global::proto.Mechanism.Movement obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Movement created = new global::proto.Mechanism.Movement();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.x = reader.ReadSingle();
					obj.xSpecified = true;
				} else if (field == 2) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Movement created = new global::proto.Mechanism.Movement();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.z = reader.ReadSingle();
					obj.zSpecified = true;
				} else if (field == 3) {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Movement created = new global::proto.Mechanism.Movement();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.facing = reader.ReadSingle();
					obj.facingSpecified = true;
				} else {
					if (((object)(obj)) == null) {
						global::proto.Mechanism.Movement created = new global::proto.Mechanism.Movement();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (((object)(obj)) == null) {
				global::proto.Mechanism.Movement result = new global::proto.Mechanism.Movement();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes the single id field as a varint in field 1 when idSpecified is set, followed by
		/// any extension data. An unset id yields a message holding only extension data, if any.
		/// </summary>
		private static void Write(global::proto.MissionAcceptableInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != (object)typeof(global::proto.MissionAcceptableInfo)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MissionAcceptableInfo), ((object)obj).GetType());
			}
			if (obj.idSpecified) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads a MissionAcceptableInfo. Field 1 sets id and idSpecified, every other field number
		/// is kept as extension data, and a null obj is still replaced by a fresh registered
		/// instance at the end.
		/// </summary>
		private static global::proto.MissionAcceptableInfo Read(global::proto.MissionAcceptableInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (((object)(obj)) == null) {
						global::proto.MissionAcceptableInfo created = new global::proto.MissionAcceptableInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
				} else {
					if (((object)(obj)) == null) {
						global::proto.MissionAcceptableInfo created = new global::proto.MissionAcceptableInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (((object)(obj)) == null) {
				global::proto.MissionAcceptableInfo result = new global::proto.MissionAcceptableInfo();
				global::ProtoBuf.ProtoReader.NoteObject(result, reader);
				obj = result;
			}
			return obj;
		}
	}
}
