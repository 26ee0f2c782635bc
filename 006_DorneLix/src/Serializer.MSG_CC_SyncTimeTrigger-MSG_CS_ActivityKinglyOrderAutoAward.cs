/*
 * Converts protobuf message objects to and from the protobuf wire format by hand, with one Write
 * and one Read per message type, all static overloads in this part of Serializer. Each Write first
 * rejects any object whose runtime type is not exactly the declared type. It then emits, in
 * ascending field-number order, only the fields whose Specified flag is set, and finally re-emits
 * the stored unknown fields. Each Read loops over field headers until the reader reports 0. It
 * creates and registers the target object the first time it is needed, then sets each value
 * together with its Specified flag; unknown numbers go to extension data. Nested messages use
 * length-prefixed sub-items, and the repeated int list accepts both packed and unpacked encodings.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Collections.Generic;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Emits up to four fields, in the order 1, 2, 3, 4. A field whose Specified flag is false
		/// produces no bytes at all, so a message with nothing specified encodes as zero bytes plus
		/// any extension data.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncTimeTrigger obj, ProtoWriter dest)
		{
			// Comparing with GetType() instead of "is" means any derived instance goes to
			// ThrowUnexpectedSubtype instead of being encoded. This overload therefore only ever
			// encodes the exact type it names.
			if (obj.GetType() != typeof(proto.MSG_CC_SyncTimeTrigger))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTimeTrigger), obj.GetType());
			}
			if (obj.enabledSpecified)
			{
				// The header byte is (field << 3) | wire type, so field 1 as Variant is (1 << 3) |
				// 0 = 0x08. For true the complete encoding is 0x08 0x01.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(obj.enabled, dest);
			}
			if (obj.timerSpecified)
			{
				// A float is always four raw little-endian bytes, whatever its value. The header
				// is (2 << 3) | 5 = 0x15, so the field always takes 5 bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(obj.timer, dest);
			}
			if (obj.repeatSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				// The int32 is written as a plain varint, not zigzag. A value such as 3 takes one
				// byte, but a negative repeat is sign-extended and takes 10 bytes.
				ProtoWriter.WriteInt32(obj.repeat, dest);
			}
			if (obj.seq_indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.seq_index, dest);
			}
			// Writes back the unknown fields (numbers other than 1 to 4) that Read stored on this
			// object, after the known fields. Without this step they would be lost on a
			// read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Merges into obj when the caller passes an instance, or builds a new one when obj is
		/// null. The caller must use the returned reference. If a field number occurs twice in the
		/// input, the later value overwrites the earlier one.
		/// </summary>
		private static proto.MSG_CC_SyncTimeTrigger Read(proto.MSG_CC_SyncTimeTrigger obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// which is the only way this loop ends.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								// An unknown field still forces the object into existence, because
								// its raw bytes need an instance to be stored on.
								if (obj == null)
								{
									proto.MSG_CC_SyncTimeTrigger obj2 = new proto.MSG_CC_SyncTimeTrigger();
									// The fresh instance is registered with the reader before any
									// value is assigned to it. Every creation point in these Read
									// methods repeats this pairing.
									ProtoReader.NoteObject(obj2, source);
									obj = obj2;
								}
								// Consumes the unknown field's payload and keeps it on the object.
								// Without this call the reader would sit in the middle of the
								// field and misread the next header.
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									proto.MSG_CC_SyncTimeTrigger obj3 = new proto.MSG_CC_SyncTimeTrigger();
									ProtoReader.NoteObject(obj3, source);
									obj = obj3;
								}
								// The Specified flag is set right after the value. This way a
								// later Write re-emits seq_index even when it was read as 0.
								obj.seq_index = source.ReadInt32();
								obj.seq_indexSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								proto.MSG_CC_SyncTimeTrigger obj4 = new proto.MSG_CC_SyncTimeTrigger();
								ProtoReader.NoteObject(obj4, source);
								obj = obj4;
							}
							obj.repeat = source.ReadInt32();
							obj.repeatSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							proto.MSG_CC_SyncTimeTrigger obj5 = new proto.MSG_CC_SyncTimeTrigger();
							ProtoReader.NoteObject(obj5, source);
							obj = obj5;
						}
						obj.timer = source.ReadSingle();
						obj.timerSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTimeTrigger obj6 = new proto.MSG_CC_SyncTimeTrigger();
						ProtoReader.NoteObject(obj6, source);
						obj = obj6;
					}
					// A non-zero varint reads as true and zero as false.
					obj.enabled = source.ReadBoolean();
					obj.enabledSpecified = true;
				}
			}
			// Reached when the input held no fields at all. Read therefore never returns null: an
			// empty payload gives a default object.
			if (obj == null)
			{
				proto.MSG_CC_SyncTimeTrigger obj7 = new proto.MSG_CC_SyncTimeTrigger();
				ProtoReader.NoteObject(obj7, source);
				obj = obj7;
			}
			return obj;
		}

		/// <summary>
		/// Writes the heros list unpacked, with a separate header per element. For example, [5, 7]
		/// becomes 0x08 0x05 0x08 0x07.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncTransport obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncTransport))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTransport), obj.GetType());
			}
			List<int> heros = obj.heros;
			// A null list writes nothing, exactly like an empty list.
			if (heros != null)
			{
				using (List<int>.Enumerator enumerator = heros.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int val = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
						ProtoWriter.WriteInt32(val, dest);
					}
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 is a repeated int32 that may arrive as separate entries, as one packed block, or
		/// as a mix of both across the stream.
		/// </summary>
		private static proto.MSG_CC_SyncTransport Read(proto.MSG_CC_SyncTransport obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTransport obj2 = new proto.MSG_CC_SyncTransport();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTransport obj3 = new proto.MSG_CC_SyncTransport();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					List<int> heros = obj.heros;
					if (heros == null)
					{
						heros = new List<int>();
					}
					// Wire type String means packed: one length-delimited block holding many
					// varints. Any other wire type is a single unpacked element.
					if (source.WireType != WireType.String)
					{
						// The current field number is remembered so that TryReadFieldHeader keeps
						// consuming consecutive headers with that same number. For 0x08 0x05 0x08
						// 0x07, both 5 and 7 are read in one pass before the outer loop resumes.
						int num2 = source.FieldNumber;
						do
						{
							heros.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(num2));
					}
					else
					{
						// Packed case: for 0x0A 0x02 0x05 0x07 the sub-item covers two bytes.
						// HasSubValue stays true until both are consumed, giving 5 then 7.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							heros.Add(source.ReadInt32());
						}
						// EndSubItem closes the length-delimited block so that the outer loop
						// continues right after it.
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncTransport obj4 = new proto.MSG_CC_SyncTransport();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// A single optional int32 at field 1, written only when uidSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncWidgetRandom obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncWidgetRandom))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncWidgetRandom), obj.GetType());
			}
			if (obj.uidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.uid, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CC_SyncWidgetRandom Read(proto.MSG_CC_SyncWidgetRandom obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncWidgetRandom obj2 = new proto.MSG_CC_SyncWidgetRandom();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncWidgetRandom obj3 = new proto.MSG_CC_SyncWidgetRandom();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.uid = source.ReadInt32();
					obj.uidSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncWidgetRandom obj4 = new proto.MSG_CC_SyncWidgetRandom();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// The same single-field layout: id as a varint at field 1, present only when idSpecified.
		/// </summary>
		private static void Write(proto.MSG_CS_3V3StoreBuy obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_3V3StoreBuy))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_3V3StoreBuy), obj.GetType());
			}
			if (obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_3V3StoreBuy Read(proto.MSG_CS_3V3StoreBuy obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CS_3V3StoreBuy obj2 = new proto.MSG_CS_3V3StoreBuy();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_3V3StoreBuy obj3 = new proto.MSG_CS_3V3StoreBuy();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.id = source.ReadInt32();
					obj.idSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_3V3StoreBuy obj4 = new proto.MSG_CS_3V3StoreBuy();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// This message has no known fields. Only previously captured unknown fields are written.
		/// </summary>
		private static void Write(proto.MSG_CS_3V3StoreRefresh obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_3V3StoreRefresh))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_3V3StoreRefresh), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Because no field number is known, every field read is stored as extension data on the
		/// object.
		/// </summary>
		private static proto.MSG_CS_3V3StoreRefresh Read(proto.MSG_CS_3V3StoreRefresh obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					proto.MSG_CS_3V3StoreRefresh obj2 = new proto.MSG_CS_3V3StoreRefresh();
					ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				proto.MSG_CS_3V3StoreRefresh obj3 = new proto.MSG_CS_3V3StoreRefresh();
				ProtoReader.NoteObject(obj3, source);
				obj = obj3;
			}
			return obj;
		}

		/// <summary>
		/// Writes two unsigned fields and one signed field. All three are varints but differ in how
		/// large values are encoded.
		/// </summary>
		private static void Write(proto.MSG_CS_AchieveAward obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AchieveAward))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveAward), obj.GetType());
			}
			if (obj.module_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// An unsigned 32-bit value is never sign-extended, so even 4294967295 fits in at
				// most 5 varint bytes.
				ProtoWriter.WriteUInt32(obj.module_id, dest);
			}
			if (obj.award_levelSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.award_level, dest);
			}
			if (obj.red_packet_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				// A negative red_packet_type is sign-extended to 10 bytes, unlike the two unsigned
				// fields before it.
				ProtoWriter.WriteInt32(obj.red_packet_type, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AchieveAward Read(proto.MSG_CS_AchieveAward obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (obj == null)
							{
								proto.MSG_CS_AchieveAward obj2 = new proto.MSG_CS_AchieveAward();
								ProtoReader.NoteObject(obj2, source);
								obj = obj2;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								proto.MSG_CS_AchieveAward obj3 = new proto.MSG_CS_AchieveAward();
								ProtoReader.NoteObject(obj3, source);
								obj = obj3;
							}
							obj.red_packet_type = source.ReadInt32();
							obj.red_packet_typeSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							proto.MSG_CS_AchieveAward obj4 = new proto.MSG_CS_AchieveAward();
							ProtoReader.NoteObject(obj4, source);
							obj = obj4;
						}
						// Read as an unsigned varint to match WriteUInt32. Reading it with
						// ReadInt32 would turn values above int.MaxValue negative.
						obj.award_level = source.ReadUInt32();
						obj.award_levelSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_AchieveAward obj5 = new proto.MSG_CS_AchieveAward();
						ProtoReader.NoteObject(obj5, source);
						obj = obj5;
					}
					obj.module_id = source.ReadUInt32();
					obj.module_idSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_AchieveAward obj6 = new proto.MSG_CS_AchieveAward();
				ProtoReader.NoteObject(obj6, source);
				obj = obj6;
			}
			return obj;
		}

		/// <summary>
		/// guid is a 64-bit unsigned varint that takes from 1 to 10 bytes depending on its
		/// magnitude.
		/// </summary>
		private static void Write(proto.MSG_CS_AchieveRespect obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespect))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespect), obj.GetType());
			}
			if (obj.guidSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(obj.guid, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AchieveRespect Read(proto.MSG_CS_AchieveRespect obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CS_AchieveRespect obj2 = new proto.MSG_CS_AchieveRespect();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_AchieveRespect obj3 = new proto.MSG_CS_AchieveRespect();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.guid = source.ReadUInt64();
					obj.guidSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_AchieveRespect obj4 = new proto.MSG_CS_AchieveRespect();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// Carries no known fields; an empty message encodes to zero bytes unless extension data
		/// was captured.
		/// </summary>
		private static void Write(proto.MSG_CS_AchieveRespectedAward obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespectedAward))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespectedAward), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AchieveRespectedAward Read(proto.MSG_CS_AchieveRespectedAward obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					proto.MSG_CS_AchieveRespectedAward obj2 = new proto.MSG_CS_AchieveRespectedAward();
					ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				proto.MSG_CS_AchieveRespectedAward obj3 = new proto.MSG_CS_AchieveRespectedAward();
				ProtoReader.NoteObject(obj3, source);
				obj = obj3;
			}
			return obj;
		}

		/// <summary>
		/// Another field-less message. Its encoding consists only of any stored unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_AchieveRespectOnekey obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespectOnekey))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespectOnekey), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AchieveRespectOnekey Read(proto.MSG_CS_AchieveRespectOnekey obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					proto.MSG_CS_AchieveRespectOnekey obj2 = new proto.MSG_CS_AchieveRespectOnekey();
					ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				proto.MSG_CS_AchieveRespectOnekey obj3 = new proto.MSG_CS_AchieveRespectOnekey();
				ProtoReader.NoteObject(obj3, source);
				obj = obj3;
			}
			return obj;
		}

		/// <summary>
		/// Two optional unsigned ids at fields 1 and 2, each emitted only when its Specified flag
		/// is set.
		/// </summary>
		private static void Write(proto.MSG_CS_AchieveSubAward obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AchieveSubAward))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveSubAward), obj.GetType());
			}
			if (obj.achieve_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.achieve_id, dest);
			}
			if (obj.achieve_sub_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.achieve_sub_id, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AchieveSubAward Read(proto.MSG_CS_AchieveSubAward obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							proto.MSG_CS_AchieveSubAward obj2 = new proto.MSG_CS_AchieveSubAward();
							ProtoReader.NoteObject(obj2, source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							proto.MSG_CS_AchieveSubAward obj3 = new proto.MSG_CS_AchieveSubAward();
							ProtoReader.NoteObject(obj3, source);
							obj = obj3;
						}
						obj.achieve_sub_id = source.ReadUInt32();
						obj.achieve_sub_idSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_AchieveSubAward obj4 = new proto.MSG_CS_AchieveSubAward();
						ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					obj.achieve_id = source.ReadUInt32();
					obj.achieve_idSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_AchieveSubAward obj5 = new proto.MSG_CS_AchieveSubAward();
				ProtoReader.NoteObject(obj5, source);
				obj = obj5;
			}
			return obj;
		}

		/// <summary>
		/// The sequence number is a single optional int32 at field 1.
		/// </summary>
		private static void Write(proto.MSG_CS_AckEndBattle obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AckEndBattle))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AckEndBattle), obj.GetType());
			}
			if (obj.sequenceSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.sequence, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AckEndBattle Read(proto.MSG_CS_AckEndBattle obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CS_AckEndBattle obj2 = new proto.MSG_CS_AckEndBattle();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_AckEndBattle obj3 = new proto.MSG_CS_AckEndBattle();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.sequence = source.ReadInt32();
					obj.sequenceSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_AckEndBattle obj4 = new proto.MSG_CS_AckEndBattle();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// Same layout as the end-battle acknowledgement: one optional int32 sequence at field 1.
		/// </summary>
		private static void Write(proto.MSG_CS_AckStartBattle obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_AckStartBattle))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AckStartBattle), obj.GetType());
			}
			if (obj.sequenceSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.sequence, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_AckStartBattle Read(proto.MSG_CS_AckStartBattle obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CS_AckStartBattle obj2 = new proto.MSG_CS_AckStartBattle();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_AckStartBattle obj3 = new proto.MSG_CS_AckStartBattle();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.sequence = source.ReadInt32();
					obj.sequenceSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_AckStartBattle obj4 = new proto.MSG_CS_AckStartBattle();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// Besides the scalar id, this message embeds a nested message at field 2, encoded as a
		/// length-delimited sub-item.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityCommand obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_ActivityCommand))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityCommand), obj.GetType());
			}
			if (obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.id, dest);
			}
			proto.ActivityCommand cmd = obj.cmd;
			if (cmd != null)
			{
				// The nested message uses wire type String, so its header for field 2 is (2 << 3)
				// | 2 = 0x12, followed by a length prefix.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens the length-prefixed block and EndSubItem closes it once the
				// nested Write overload has written its fields. The token ties the two calls
				// together, so they must stay paired around the inner Write.
				SubItemToken token = ProtoWriter.StartSubItem(cmd, dest);
				Write(cmd, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_ActivityCommand Read(proto.MSG_CS_ActivityCommand obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							proto.MSG_CS_ActivityCommand obj2 = new proto.MSG_CS_ActivityCommand();
							ProtoReader.NoteObject(obj2, source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							proto.MSG_CS_ActivityCommand obj3 = new proto.MSG_CS_ActivityCommand();
							ProtoReader.NoteObject(obj3, source);
							obj = obj3;
						}
						// The existing cmd, if any, is passed to the nested Read. Multiple
						// occurrences of field 2 therefore merge into one instance instead of
						// replacing it.
						proto.ActivityCommand activityCommand = obj.cmd;
						// Limits the nested Read to the bytes of this sub-item, so its header loop
						// stops at the block's end rather than consuming outer fields.
						SubItemToken token = ProtoReader.StartSubItem(source);
						proto.ActivityCommand activityCommand2 = Read(activityCommand, source);
						ProtoReader.EndSubItem(token, source);
						proto.ActivityCommand activityCommand3 = activityCommand2;
						// cmd is assigned only when the nested Read returns an instance, so a null
						// result leaves the current value in place.
						if (activityCommand3 != null)
						{
							obj.cmd = activityCommand3;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_ActivityCommand obj4 = new proto.MSG_CS_ActivityCommand();
						ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					obj.id = source.ReadInt32();
					obj.idSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_ActivityCommand obj5 = new proto.MSG_CS_ActivityCommand();
				ProtoReader.NoteObject(obj5, source);
				obj = obj5;
			}
			return obj;
		}

		/// <summary>
		/// A single optional int32 activity_id at field 1.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityGiftTimeLimitOpen obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen), obj.GetType());
			}
			if (obj.activity_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(obj.activity_id, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static proto.MSG_CS_ActivityGiftTimeLimitOpen Read(proto.MSG_CS_ActivityGiftTimeLimitOpen obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						proto.MSG_CS_ActivityGiftTimeLimitOpen obj2 = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
						ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_CS_ActivityGiftTimeLimitOpen obj3 = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
						ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.activity_id = source.ReadInt32();
					obj.activity_idSpecified = true;
				}
			}
			if (obj == null)
			{
				proto.MSG_CS_ActivityGiftTimeLimitOpen obj4 = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
				ProtoReader.NoteObject(obj4, source);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// No known fields: only the type check runs, followed by the stored unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityKinglyOrderAutoAward obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
