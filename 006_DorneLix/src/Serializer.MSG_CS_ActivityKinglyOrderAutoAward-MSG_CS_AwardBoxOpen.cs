/*
 * Reads and writes a set of client-to-server protocol messages for protobuf-net, as static Write
 * and Read overloads on the partial Serializer model. Each Write rejects any runtime type other
 * than its exact message type. It then emits each field whose Specified flag is set (or, for the
 * nested lineup, whose reference is non-null) under its fixed tag and wire type, and finishes by
 * appending the instance's extension data. Each Read loops over field headers and dispatches on
 * the tag number. It stores known fields and keeps unknown ones as extension data, creating the
 * target only on demand. The methods keep no state of their own; everything flows through the
 * ProtoWriter or ProtoReader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
        /// <summary>
        /// This message defines no fields of its own. Every field header that arrives is stored as
        /// extension data, so unknown fields survive a read and write round trip.
        /// </summary>
        private static proto.MSG_CS_ActivityKinglyOrderAutoAward Read(proto.MSG_CS_ActivityKinglyOrderAutoAward a, ProtoReader b)
        {
            int num;
            // ReadFieldHeader yields the next tag, or zero once the current message or sub-message
            // has no more bytes. That zero is the only way out of the loop.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // The instance is created lazily, only once the first field is seen. NoteObject
                // registers the new object with the reader before any data is stored in it, which
                // keeps the reader's object tracking consistent.
                if (a == null)
                {
                    proto.MSG_CS_ActivityKinglyOrderAutoAward msg_CS_ActivityKinglyOrderAutoAward = new proto.MSG_CS_ActivityKinglyOrderAutoAward();
                    ProtoReader.NoteObject(msg_CS_ActivityKinglyOrderAutoAward, b);
                    a = msg_CS_ActivityKinglyOrderAutoAward;
                }
                // AppendExtensionData consumes the field's payload as well as recording it.
                // Without that call the reader would still sit on the payload, and the next
                // ReadFieldHeader would misinterpret those bytes as a header.
                b.AppendExtensionData(a);
            }
            // An empty payload still yields a fresh instance, so this method never returns null
            // even when a was null on entry.
            if (a == null)
            {
                proto.MSG_CS_ActivityKinglyOrderAutoAward msg_CS_ActivityKinglyOrderAutoAward = new proto.MSG_CS_ActivityKinglyOrderAutoAward();
                ProtoReader.NoteObject(msg_CS_ActivityKinglyOrderAutoAward, b);
                a = msg_CS_ActivityKinglyOrderAutoAward;
            }
            // The result is either the caller's instance, now carrying any appended extension
            // data, or a newly created one.
            return a;
        }


        /// <summary>
        /// The exact type check rejects subclasses, because this writer only knows the fields of
        /// this one type. Any subclass would lose its extra members, so ThrowUnexpectedSubtype is
        /// raised instead.
        /// </summary>
        private static void Write(proto.MSG_CS_ActivityKinglyOrderUpgradeAward a, ProtoWriter b)
		{
			// The first statement calls GetType on a, so a must be non-null on entry.
			if (a.GetType() != typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward), a.GetType());
            }
            // Extension data is appended last, after any known fields, so unrecognised fields read
            // earlier are re-emitted unchanged.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// No tag is recognised here, so every incoming field goes to extension data. A payload
        /// with no fields at all still produces a new instance when a is null.
        /// </summary>
        private static proto.MSG_CS_ActivityKinglyOrderUpgradeAward Read(proto.MSG_CS_ActivityKinglyOrderUpgradeAward a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					proto.MSG_CS_ActivityKinglyOrderUpgradeAward msg_CS_ActivityKinglyOrderUpgradeAward = new proto.MSG_CS_ActivityKinglyOrderUpgradeAward();
					ProtoReader.NoteObject(msg_CS_ActivityKinglyOrderUpgradeAward, b);
					a = msg_CS_ActivityKinglyOrderUpgradeAward;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityKinglyOrderUpgradeAward msg_CS_ActivityKinglyOrderUpgradeAward = new proto.MSG_CS_ActivityKinglyOrderUpgradeAward();
				ProtoReader.NoteObject(msg_CS_ActivityKinglyOrderUpgradeAward, b);
				a = msg_CS_ActivityKinglyOrderUpgradeAward;
			}
			return a;
		}

		/// <summary>
		/// Tag 1 is written as a header byte followed by the varint value. For example, activity_id
		/// 5 gives the bytes 08 05, where 08 is tag 1 shifted left three bits with wire type 0.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityOpen a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ActivityOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityOpen), a.GetType());
			}
			// Fields are written only when their Specified flag is set. An unset value, including
			// zero, produces no bytes at all, which lets the reader tell "absent" apart from
			// "zero".
			if (a.activity_idSpecified)
			{
				// The header must precede the value: WriteInt32 encodes according to the wire type
				// recorded by this header call.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.activity_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Field 1 is read as a varint int32 and sets activity_idSpecified, so a round trip keeps
		/// the field present. Any other field number goes to extension data. If field 1 appears
		/// twice, the last value wins.
		/// </summary>
		private static proto.MSG_CS_ActivityOpen Read(proto.MSG_CS_ActivityOpen a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityOpen msg_CS_ActivityOpen = new proto.MSG_CS_ActivityOpen();
						ProtoReader.NoteObject(msg_CS_ActivityOpen, b);
						a = msg_CS_ActivityOpen;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					// Both branches create the instance before touching it, so a is non-null by
					// the time a field is stored or appended.
					if (a == null)
					{
						proto.MSG_CS_ActivityOpen msg_CS_ActivityOpen = new proto.MSG_CS_ActivityOpen();
						ProtoReader.NoteObject(msg_CS_ActivityOpen, b);
						a = msg_CS_ActivityOpen;
					}
					// ReadInt32 accepts the varint written by WriteInt32. A negative value
					// occupies ten bytes on the wire because the int32 is sign-extended to 64 bits
					// before encoding.
					a.activity_id = b.ReadInt32();
					// For example, the bytes 08 00 give activity_id 0 with the flag set, so a
					// later Write outputs 08 00 again rather than nothing.
					a.activity_idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityOpen msg_CS_ActivityOpen = new proto.MSG_CS_ActivityOpen();
				ProtoReader.NoteObject(msg_CS_ActivityOpen, b);
				a = msg_CS_ActivityOpen;
			}
			return a;
		}

		/// <summary>
		/// The wire layout matches ActivityOpen's writer. For example, actiivty_id 300 becomes 08
		/// AC 02, because 300 needs two varint bytes: 0x2C with the continuation bit set, then
		/// 0x02.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityPanelClose a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ActivityPanelClose))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityPanelClose), a.GetType());
			}
			// The field name actiivty_id is used exactly as it stands on the message type. Its
			// wire tag is 1.
			if (a.actiivty_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.actiivty_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// When a is passed in non-null, this reader merges: fields absent from the stream keep
		/// whatever value and flag a already had.
		/// </summary>
		private static proto.MSG_CS_ActivityPanelClose Read(proto.MSG_CS_ActivityPanelClose a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityPanelClose msg_CS_ActivityPanelClose = new proto.MSG_CS_ActivityPanelClose();
						ProtoReader.NoteObject(msg_CS_ActivityPanelClose, b);
						a = msg_CS_ActivityPanelClose;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityPanelClose msg_CS_ActivityPanelClose = new proto.MSG_CS_ActivityPanelClose();
						ProtoReader.NoteObject(msg_CS_ActivityPanelClose, b);
						a = msg_CS_ActivityPanelClose;
					}
					// A tag 1 overwrites any actiivty_id already on a; the flag is then forced
					// true regardless of the value.
					a.actiivty_id = b.ReadInt32();
					a.actiivty_idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityPanelClose msg_CS_ActivityPanelClose = new proto.MSG_CS_ActivityPanelClose();
				ProtoReader.NoteObject(msg_CS_ActivityPanelClose, b);
				a = msg_CS_ActivityPanelClose;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ActivityResetRuntimes a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ActivityResetRuntimes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityResetRuntimes), a.GetType());
			}
			// With idSpecified false and no extension data, this message serialises to zero bytes,
			// and the reader below then returns a fresh instance.
			if (a.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Only tag 1 maps to id; any other tag read from the stream becomes extension data, which
		/// the writer above re-emits after id.
		/// </summary>
		private static proto.MSG_CS_ActivityResetRuntimes Read(proto.MSG_CS_ActivityResetRuntimes a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityResetRuntimes msg_CS_ActivityResetRuntimes = new proto.MSG_CS_ActivityResetRuntimes();
						ProtoReader.NoteObject(msg_CS_ActivityResetRuntimes, b);
						a = msg_CS_ActivityResetRuntimes;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityResetRuntimes msg_CS_ActivityResetRuntimes = new proto.MSG_CS_ActivityResetRuntimes();
						ProtoReader.NoteObject(msg_CS_ActivityResetRuntimes, b);
						a = msg_CS_ActivityResetRuntimes;
					}
					// The value comes from a varint, so its size on the wire depends on its
					// magnitude, not on the int32 type.
					a.id = b.ReadInt32();
					a.idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityResetRuntimes msg_CS_ActivityResetRuntimes = new proto.MSG_CS_ActivityResetRuntimes();
				ProtoReader.NoteObject(msg_CS_ActivityResetRuntimes, b);
				a = msg_CS_ActivityResetRuntimes;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ActivityTaskAward a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ActivityTaskAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityTaskAward), a.GetType());
			}
			// The reader below dispatches on the number 1, not on the field name. Changing the tag
			// on one side only would make the other side store award_index as extension data.
			if (a.award_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.award_index, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static proto.MSG_CS_ActivityTaskAward Read(proto.MSG_CS_ActivityTaskAward a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityTaskAward msg_CS_ActivityTaskAward = new proto.MSG_CS_ActivityTaskAward();
						ProtoReader.NoteObject(msg_CS_ActivityTaskAward, b);
						a = msg_CS_ActivityTaskAward;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ActivityTaskAward msg_CS_ActivityTaskAward = new proto.MSG_CS_ActivityTaskAward();
						ProtoReader.NoteObject(msg_CS_ActivityTaskAward, b);
						a = msg_CS_ActivityTaskAward;
					}
					// award_index and its flag are set together, so a message decoded from tag 1
					// always re-encodes tag 1.
					a.award_index = b.ReadInt32();
					a.award_indexSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityTaskAward msg_CS_ActivityTaskAward = new proto.MSG_CS_ActivityTaskAward();
				ProtoReader.NoteObject(msg_CS_ActivityTaskAward, b);
				a = msg_CS_ActivityTaskAward;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ActivityTaskOpen a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ActivityTaskOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityTaskOpen), a.GetType());
			}
			// No fields are defined, so the output is only whatever extension data the instance
			// carries.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Every field read here is stored as extension data, so this reader and the writer above
		/// pass unrecognised tags through intact.
		/// </summary>
		private static proto.MSG_CS_ActivityTaskOpen Read(proto.MSG_CS_ActivityTaskOpen a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					proto.MSG_CS_ActivityTaskOpen msg_CS_ActivityTaskOpen = new proto.MSG_CS_ActivityTaskOpen();
					ProtoReader.NoteObject(msg_CS_ActivityTaskOpen, b);
					a = msg_CS_ActivityTaskOpen;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				proto.MSG_CS_ActivityTaskOpen msg_CS_ActivityTaskOpen = new proto.MSG_CS_ActivityTaskOpen();
				ProtoReader.NoteObject(msg_CS_ActivityTaskOpen, b);
				a = msg_CS_ActivityTaskOpen;
			}
			return a;
		}

        private static void Write(proto.MSG_CS_ALLGuild a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_ALLGuild))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ALLGuild), a.GetType());
            }
            // As with the other field-less messages, the whole output is the extension data
            // appended here.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// The loop consumes every field into extension data. When the stream is empty and a is
        /// null, the post-loop check supplies the instance.
        /// </summary>
        private static proto.MSG_CS_ALLGuild Read(proto.MSG_CS_ALLGuild a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					proto.MSG_CS_ALLGuild msg_CS_ALLGuild = new proto.MSG_CS_ALLGuild();
					ProtoReader.NoteObject(msg_CS_ALLGuild, b);
					a = msg_CS_ALLGuild;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				proto.MSG_CS_ALLGuild msg_CS_ALLGuild = new proto.MSG_CS_ALLGuild();
				ProtoReader.NoteObject(msg_CS_ALLGuild, b);
				a = msg_CS_ALLGuild;
			}
			return a;
		}

        private static void Write(proto.MSG_CS_ArenaChallenge a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_ArenaChallenge))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaChallenge), a.GetType());
            }
            // Field order on the wire is 1, 2, 3. The reader dispatches by tag number, so this
            // order is a convention rather than a requirement for decoding.
            if (a.self_rankSpecified)
            {
                // For example, self_rank 3 and rank 10 with no lineup gives 08 03 10 0A; tag 2's
                // header byte is 0x10 (2 shifted left three bits, wire type 0).
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.self_rank, b);
            }
            if (a.rankSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.rank, b);
            }
            // The nested lineup is written as a length-delimited sub-message. StartSubItem and
            // EndSubItem must bracket the nested Write so the reader can find where the
            // sub-message ends.
            proto.LineUpInfo lineup_info = a.lineup_info;
            // There is no Specified flag for the lineup: a null reference alone means the field is
            // absent and nothing is written for tag 3.
            if (lineup_info != null)
            {
                // WireType.String is the length-delimited wire type, so the header byte for tag 3
                // is 0x1A (3 shifted left three bits, plus 2).
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(lineup_info, b);
                // This call resolves to the LineUpInfo overload through the argument's static
                // type, writing the nested fields inside the sub-item.
                Write(lineup_info, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Tags 1 and 2 are varint int32 values. Tag 3 is an embedded LineUpInfo. Any other tag is
        /// kept as extension data.
        /// </summary>
        private static proto.MSG_CS_ArenaChallenge Read(proto.MSG_CS_ArenaChallenge a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// Tags are tested as 1, then 2, then 3, nested from outside in. Any tag that
				// matches none of them reaches the innermost branch and is kept as extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (a == null)
							{
								proto.MSG_CS_ArenaChallenge msg_CS_ArenaChallenge = new proto.MSG_CS_ArenaChallenge();
								ProtoReader.NoteObject(msg_CS_ArenaChallenge, b);
								a = msg_CS_ArenaChallenge;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								proto.MSG_CS_ArenaChallenge msg_CS_ArenaChallenge = new proto.MSG_CS_ArenaChallenge();
								ProtoReader.NoteObject(msg_CS_ArenaChallenge, b);
								a = msg_CS_ArenaChallenge;
							}
							// The current lineup_info is passed to the nested Read, so a repeated
							// field 3 merges into the existing object instead of replacing it.
							// This follows the protobuf rule that repeated embedded messages
							// merge.
							proto.LineUpInfo lineup_info = a.lineup_info;
							// The token returned by StartSubItem must be handed back to EndSubItem
							// after the nested Read. Reading stops at the sub-message's length,
							// and the outer loop resumes at the next field of this message.
							SubItemToken token = ProtoReader.StartSubItem(b);
							// The nested Read receives null when a has no lineup yet. Its result,
							// not the argument, is what gets stored.
							proto.LineUpInfo lineUpInfo = Read(lineup_info, b);
							ProtoReader.EndSubItem(token, b);
							// This second local only holds the same reference; nothing happens
							// between the read and the null test.
							proto.LineUpInfo lineUpInfo2 = lineUpInfo;
							// The result is only assigned when non-null, so an existing lineup is
							// never cleared by the nested Read.
							if (lineUpInfo2 != null)
							{
								a.lineup_info = lineUpInfo2;
							}
						}
					}
					else
					{
						if (a == null)
						{
							proto.MSG_CS_ArenaChallenge msg_CS_ArenaChallenge = new proto.MSG_CS_ArenaChallenge();
							ProtoReader.NoteObject(msg_CS_ArenaChallenge, b);
							a = msg_CS_ArenaChallenge;
						}
						// Only rank and its flag change here; self_rank and the lineup keep their
						// current state on a.
						a.rank = b.ReadInt32();
						a.rankSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaChallenge msg_CS_ArenaChallenge = new proto.MSG_CS_ArenaChallenge();
						ProtoReader.NoteObject(msg_CS_ArenaChallenge, b);
						a = msg_CS_ArenaChallenge;
					}
					// Tag 1 is handled in the outermost else, so self_rank is matched by the first
					// comparison even though its code sits last.
					a.self_rank = b.ReadInt32();
					a.self_rankSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ArenaChallenge msg_CS_ArenaChallenge = new proto.MSG_CS_ArenaChallenge();
				ProtoReader.NoteObject(msg_CS_ArenaChallenge, b);
				a = msg_CS_ArenaChallenge;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ArenaClearChallengeCoolDown a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ArenaClearChallengeCoolDown))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaClearChallengeCoolDown), a.GetType());
			}
			// The boolean is written as a varint 0 or 1. A false value is still sent whenever
			// is_querySpecified is set.
			if (a.is_querySpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				// For example, true gives the bytes 08 01 and false gives 08 00.
				ProtoWriter.WriteBoolean(a.is_query, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static proto.MSG_CS_ArenaClearChallengeCoolDown Read(proto.MSG_CS_ArenaClearChallengeCoolDown a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaClearChallengeCoolDown msg_CS_ArenaClearChallengeCoolDown = new proto.MSG_CS_ArenaClearChallengeCoolDown();
						ProtoReader.NoteObject(msg_CS_ArenaClearChallengeCoolDown, b);
						a = msg_CS_ArenaClearChallengeCoolDown;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaClearChallengeCoolDown msg_CS_ArenaClearChallengeCoolDown = new proto.MSG_CS_ArenaClearChallengeCoolDown();
						ProtoReader.NoteObject(msg_CS_ArenaClearChallengeCoolDown, b);
						a = msg_CS_ArenaClearChallengeCoolDown;
					}
					// After reading, is_querySpecified is always set, even when the value read is
					// false.
					a.is_query = b.ReadBoolean();
					// The flag is what makes a false value read from the stream be written back,
					// rather than dropped, on the next Write.
					a.is_querySpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ArenaClearChallengeCoolDown msg_CS_ArenaClearChallengeCoolDown = new proto.MSG_CS_ArenaClearChallengeCoolDown();
				ProtoReader.NoteObject(msg_CS_ArenaClearChallengeCoolDown, b);
				a = msg_CS_ArenaClearChallengeCoolDown;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ArenaOpen a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ArenaOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaOpen), a.GetType());
			}
			// This follows the same pattern as ArenaClearChallengeCoolDown: a single boolean under
			// tag 1, present only when its flag is set.
			if (a.is_refresh_challenge_listSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteBoolean(a.is_refresh_challenge_list, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Tag 1 maps to is_refresh_challenge_list; every other tag goes to extension data, and a
		/// null a is replaced by a new instance.
		/// </summary>
		private static proto.MSG_CS_ArenaOpen Read(proto.MSG_CS_ArenaOpen a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaOpen msg_CS_ArenaOpen = new proto.MSG_CS_ArenaOpen();
						ProtoReader.NoteObject(msg_CS_ArenaOpen, b);
						a = msg_CS_ArenaOpen;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaOpen msg_CS_ArenaOpen = new proto.MSG_CS_ArenaOpen();
						ProtoReader.NoteObject(msg_CS_ArenaOpen, b);
						a = msg_CS_ArenaOpen;
					}
					// The boolean and its flag are set as a pair, so the field reads back as
					// present even when false.
					a.is_refresh_challenge_list = b.ReadBoolean();
					a.is_refresh_challenge_listSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ArenaOpen msg_CS_ArenaOpen = new proto.MSG_CS_ArenaOpen();
				ProtoReader.NoteObject(msg_CS_ArenaOpen, b);
				a = msg_CS_ArenaOpen;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ArenaStoreBuy a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ArenaStoreBuy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaStoreBuy), a.GetType());
			}
			// id is emitted under tag 1 only when idSpecified is true; an id of 0 with the flag
			// set still produces 08 00.
			if (a.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// This reader is the counterpart of the writer above. A repeated tag 1 overwrites id, so
		/// the last occurrence in the stream is kept.
		/// </summary>
		private static proto.MSG_CS_ArenaStoreBuy Read(proto.MSG_CS_ArenaStoreBuy a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaStoreBuy msg_CS_ArenaStoreBuy = new proto.MSG_CS_ArenaStoreBuy();
						ProtoReader.NoteObject(msg_CS_ArenaStoreBuy, b);
						a = msg_CS_ArenaStoreBuy;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_ArenaStoreBuy msg_CS_ArenaStoreBuy = new proto.MSG_CS_ArenaStoreBuy();
						ProtoReader.NoteObject(msg_CS_ArenaStoreBuy, b);
						a = msg_CS_ArenaStoreBuy;
					}
					a.id = b.ReadInt32();
					a.idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_ArenaStoreBuy msg_CS_ArenaStoreBuy = new proto.MSG_CS_ArenaStoreBuy();
				ProtoReader.NoteObject(msg_CS_ArenaStoreBuy, b);
				a = msg_CS_ArenaStoreBuy;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_ArenaStoreRefresh a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_ArenaStoreRefresh))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaStoreRefresh), a.GetType());
			}
			// No fields are defined; the message carries only extension data.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Like the other field-less readers, this routes every tag to extension data and never
		/// returns null.
		/// </summary>
		private static proto.MSG_CS_ArenaStoreRefresh Read(proto.MSG_CS_ArenaStoreRefresh a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					proto.MSG_CS_ArenaStoreRefresh msg_CS_ArenaStoreRefresh = new proto.MSG_CS_ArenaStoreRefresh();
					ProtoReader.NoteObject(msg_CS_ArenaStoreRefresh, b);
					a = msg_CS_ArenaStoreRefresh;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				proto.MSG_CS_ArenaStoreRefresh msg_CS_ArenaStoreRefresh = new proto.MSG_CS_ArenaStoreRefresh();
				ProtoReader.NoteObject(msg_CS_ArenaStoreRefresh, b);
				a = msg_CS_ArenaStoreRefresh;
			}
			return a;
		}

		/// <summary>
		/// Both fields are optional and independent. A message with only box_index set writes just
		/// tag 2.
		/// </summary>
		private static void Write(proto.MSG_CS_AwardBoxBeginCounting a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_AwardBoxBeginCounting))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AwardBoxBeginCounting), a.GetType());
			}
			// For example, system_id 2 and box_index 1 give 08 02 10 01. With only system_id set,
			// the output stops after 08 02.
			if (a.system_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.system_id, b);
			}
			if (a.box_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.box_index, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// The nesting mirrors Write: tag 1 is system_id, tag 2 is box_index, and anything else
		/// goes to extension data.
		/// </summary>
		private static proto.MSG_CS_AwardBoxBeginCounting Read(proto.MSG_CS_AwardBoxBeginCounting a, ProtoReader b)
		{
			// When a is supplied, a stream containing only tag 2 updates box_index and leaves
			// system_id and its flag as they were.
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							proto.MSG_CS_AwardBoxBeginCounting msg_CS_AwardBoxBeginCounting = new proto.MSG_CS_AwardBoxBeginCounting();
							ProtoReader.NoteObject(msg_CS_AwardBoxBeginCounting, b);
							a = msg_CS_AwardBoxBeginCounting;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							proto.MSG_CS_AwardBoxBeginCounting msg_CS_AwardBoxBeginCounting = new proto.MSG_CS_AwardBoxBeginCounting();
							ProtoReader.NoteObject(msg_CS_AwardBoxBeginCounting, b);
							a = msg_CS_AwardBoxBeginCounting;
						}
						// box_index is decoded as a varint int32, matching the Variant header the
						// writer above emits for tag 2.
						a.box_index = b.ReadInt32();
						a.box_indexSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_AwardBoxBeginCounting msg_CS_AwardBoxBeginCounting = new proto.MSG_CS_AwardBoxBeginCounting();
						ProtoReader.NoteObject(msg_CS_AwardBoxBeginCounting, b);
						a = msg_CS_AwardBoxBeginCounting;
					}
					// system_id is handled in the outermost else because tag 1 is the first value
					// tested.
					a.system_id = b.ReadInt32();
					a.system_idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_AwardBoxBeginCounting msg_CS_AwardBoxBeginCounting = new proto.MSG_CS_AwardBoxBeginCounting();
				ProtoReader.NoteObject(msg_CS_AwardBoxBeginCounting, b);
				a = msg_CS_AwardBoxBeginCounting;
			}
			return a;
		}

		private static void Write(proto.MSG_CS_AwardBoxGenerate a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_AwardBoxGenerate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AwardBoxGenerate), a.GetType());
			}
			// Only system_id is carried here. A tag 2 arriving at the reader below is not
			// box_index; it is kept as extension data.
			if (a.system_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.system_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Tag 1 fills system_id and sets its flag; any other tag, including 2, becomes extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_AwardBoxGenerate Read(proto.MSG_CS_AwardBoxGenerate a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						proto.MSG_CS_AwardBoxGenerate msg_CS_AwardBoxGenerate = new proto.MSG_CS_AwardBoxGenerate();
						ProtoReader.NoteObject(msg_CS_AwardBoxGenerate, b);
						a = msg_CS_AwardBoxGenerate;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_AwardBoxGenerate msg_CS_AwardBoxGenerate = new proto.MSG_CS_AwardBoxGenerate();
						ProtoReader.NoteObject(msg_CS_AwardBoxGenerate, b);
						a = msg_CS_AwardBoxGenerate;
					}
					// A repeated tag 1 overwrites the earlier value, so only the last system_id in
					// the stream survives.
					a.system_id = b.ReadInt32();
					a.system_idSpecified = true;
				}
			}
			if (a == null)
			{
				proto.MSG_CS_AwardBoxGenerate msg_CS_AwardBoxGenerate = new proto.MSG_CS_AwardBoxGenerate();
				ProtoReader.NoteObject(msg_CS_AwardBoxGenerate, b);
				a = msg_CS_AwardBoxGenerate;
			}
			return a;
		}

		/// <summary>
		/// The layout matches AwardBoxBeginCounting: tag 1 is system_id and tag 2 is box_index,
		/// both varint int32 values.
		/// </summary>
		private static void Write(proto.MSG_CS_AwardBoxOpen a, ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_CS_AwardBoxOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AwardBoxOpen), a.GetType());
			}
			// For example, system_id 4 with box_index unset gives 08 04 followed by any extension
			// data.
			if (a.system_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.system_id, b);
			}
			if (a.box_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.box_index, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// The dispatch matches the writer above: tag 1 fills system_id, tag 2 fills box_index, and
		/// anything else is kept as extension data.
		/// </summary>
		private static proto.MSG_CS_AwardBoxOpen Read(proto.MSG_CS_AwardBoxOpen a, ProtoReader b)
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
							proto.MSG_CS_AwardBoxOpen msg_CS_AwardBoxOpen = new proto.MSG_CS_AwardBoxOpen();
							ProtoReader.NoteObject(msg_CS_AwardBoxOpen, b);
							a = msg_CS_AwardBoxOpen;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							proto.MSG_CS_AwardBoxOpen msg_CS_AwardBoxOpen = new proto.MSG_CS_AwardBoxOpen();
							ProtoReader.NoteObject(msg_CS_AwardBoxOpen, b);
							a = msg_CS_AwardBoxOpen;
						}
						// box_index and its flag are set together, so the writer above will emit
						// tag 2 again for this instance.
						a.box_index = b.ReadInt32();
						a.box_indexSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						proto.MSG_CS_AwardBoxOpen msg_CS_AwardBoxOpen = new proto.MSG_CS_AwardBoxOpen();
						ProtoReader.NoteObject(msg_CS_AwardBoxOpen, b);
						a = msg_CS_AwardBoxOpen;
					}
					// system_id and its flag are set together; a value already on a is replaced.
					a.system_id = b.ReadInt32();
					a.system_idSpecified = true;
				}
			}
			// This check covers only an empty stream with a null a; once any field was read, a was
			// created inside the loop.
			if (a == null)
			{
				proto.MSG_CS_AwardBoxOpen msg_CS_AwardBoxOpen = new proto.MSG_CS_AwardBoxOpen();
				ProtoReader.NoteObject(msg_CS_AwardBoxOpen, b);
				a = msg_CS_AwardBoxOpen;
			}
			return a;
		}
	}
}
