/*
 * Encodes and decodes a group of message types to and from the protocol buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each message type
 * handled here has a Write and Read pair. Write emits a scalar only when its Specified flag is
 * set, emits lists and nested messages only when non-null, and ends by appending retained unknown
 * fields. Read loops over field headers, creates its target lazily, and sends unrecognised field
 * numbers into extension data. Nested messages are bracketed by StartSubItem/EndSubItem and
 * handled by recursing into the matching overload, and repeated scalars are written unpacked but
 * accepted packed or unpacked.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Serializes a rig sync message: the optional active flag, then each sync callback and
		/// each widget-active entry as its own length-delimited nested message.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncRig obj, ProtoWriter writer)
		{
			// The check is on the exact runtime type, so an instance of a derived class is
			// rejected rather than silently written with only the base fields.
			if (obj.GetType() != typeof(proto.MSG_CC_SyncRig))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig), obj.GetType());
			}
			// The Specified flag separates "unset" from "false": when it is set, false is still
			// written as field 1 (tag byte 8, value 0).
			if (obj.activeSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(obj.active, writer);
			}
			// One token variable is reused because each Start/End pair below completes before the
			// next one begins.
			SubItemToken token;
			List<proto.MSG_CC_SyncRig.SyncCallback> callbacks = obj.sync_callback;
			if (callbacks != null)
			{
				foreach (proto.MSG_CC_SyncRig.SyncCallback callback in callbacks)
				{
					// Every element gets its own header, tag (2<<3)|2 = 18, so three callbacks
					// produce three separate field-2 records.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem opens a length-prefixed region that EndSubItem closes after the
					// nested Write. The pair must stay matched around exactly one nested message
					// or the length prefix and all following bytes go out of step.
					token = ProtoWriter.StartSubItem(callback, writer);
					Write(callback, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			List<proto.MSG_CC_SyncRig.WidgetActive> widgetFlags = obj.widget_active_flags;
			if (widgetFlags != null)
			{
				foreach (proto.MSG_CC_SyncRig.WidgetActive widgetActive in widgetFlags)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					token = ProtoWriter.StartSubItem(widgetActive, writer);
					Write(widgetActive, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Re-emits fields that Read stored via AppendExtensionData, so data with unknown field
			// numbers survives a read/write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Deserializes a rig sync message. A non-null obj is filled in place (merge), while null
		/// makes the method create one on first use. The returned reference is the instance that
		/// was filled.
		/// </summary>
		private static proto.MSG_CC_SyncRig Read(proto.MSG_CC_SyncRig obj, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					// Lazy creation repeats in every case so the instance exists whichever field
					// arrives first. NoteObject registers the new instance with the reader.
					if (obj == null)
					{
						proto.MSG_CC_SyncRig created = new proto.MSG_CC_SyncRig();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.active = reader.ReadBoolean();
					obj.activeSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig created = new proto.MSG_CC_SyncRig();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<proto.MSG_CC_SyncRig.SyncCallback> callbacks = obj.sync_callback;
					if (callbacks == null)
					{
						callbacks = new List<proto.MSG_CC_SyncRig.SyncCallback>();
					}
					// The current field number is kept so the do/while can consume every directly
					// following element with the same number in one pass. If another field
					// intervenes, the outer loop comes back to this case later.
					int field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null tells the nested Read to create a fresh callback instance
						// rather than merge into one.
						proto.MSG_CC_SyncRig.SyncCallback callback = Read((proto.MSG_CC_SyncRig.SyncCallback)null, reader);
						ProtoReader.EndSubItem(token, reader);
						callbacks.Add(callback);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig created = new proto.MSG_CC_SyncRig();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<proto.MSG_CC_SyncRig.WidgetActive> widgetFlags = obj.widget_active_flags;
					if (widgetFlags == null)
					{
						widgetFlags = new List<proto.MSG_CC_SyncRig.WidgetActive>();
					}
					int field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						proto.MSG_CC_SyncRig.WidgetActive widgetActive = Read((proto.MSG_CC_SyncRig.WidgetActive)null, reader);
						ProtoReader.EndSubItem(token, reader);
						widgetFlags.Add(widgetActive);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig created = new proto.MSG_CC_SyncRig();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Unknown fields are kept on the object rather than discarded; Write puts them
					// back via AppendExtensionData.
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An empty input (zero fields) still yields a non-null message with nothing specified.
			if (obj == null)
			{
				proto.MSG_CC_SyncRig created = new proto.MSG_CC_SyncRig();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes one callback entry: up to four int32 fields and a string, each gated by its
		/// own Specified flag.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncRig.SyncCallback obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncRig.SyncCallback))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig.SyncCallback), obj.GetType());
			}
			if (obj.evSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// Int32 values go out as plain varints, so a negative value takes the full ten
				// bytes on the wire while small positive ones take one or two.
				ProtoWriter.WriteInt32(obj.ev, writer);
			}
			if (obj.target_rig_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.target_rig_id, writer);
			}
			if (obj.target_widget_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.target_widget_id, writer);
			}
			// The method name needs both the flag and a non-null string; a flag set with a null
			// name writes nothing for field 4.
			if (obj.method_nameSpecified)
			{
				string methodName = obj.method_name;
				if (methodName != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					ProtoWriter.WriteString(methodName, writer);
				}
			}
			if (obj.trigger_countSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.trigger_count, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a callback entry field by field; a field seen twice keeps the later value, since
		/// each case simply overwrites.
		/// </summary>
		private static proto.MSG_CC_SyncRig.SyncCallback Read(proto.MSG_CC_SyncRig.SyncCallback obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ev = reader.ReadInt32();
					obj.evSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.target_rig_id = reader.ReadInt32();
					obj.target_rig_idSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.target_widget_id = reader.ReadInt32();
					obj.target_widget_idSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string methodName = reader.ReadString();
					// The null guard leaves any earlier name in place, while the Specified flag
					// below is set whether or not a name was assigned.
					if (methodName != null)
					{
						obj.method_name = methodName;
					}
					obj.method_nameSpecified = true;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.trigger_count = reader.ReadInt32();
					obj.trigger_countSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncRig.SyncCallback created = new proto.MSG_CC_SyncRig.SyncCallback();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a widget-active entry as its id (field 1) and active flag (field 2), each
		/// only when specified.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncRig.WidgetActive obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncRig.WidgetActive))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig.WidgetActive), obj.GetType());
			}
			if (obj.idSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.id, writer);
			}
			if (obj.activeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(obj.active, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a widget-active entry; it is reached from the rig reader inside a sub-item, so
		/// ReadFieldHeader returns 0 at the sub-item's end.
		/// </summary>
		private static proto.MSG_CC_SyncRig.WidgetActive Read(proto.MSG_CC_SyncRig.WidgetActive obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.WidgetActive created = new proto.MSG_CC_SyncRig.WidgetActive();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.WidgetActive created = new proto.MSG_CC_SyncRig.WidgetActive();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.active = reader.ReadBoolean();
					obj.activeSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncRig.WidgetActive created = new proto.MSG_CC_SyncRig.WidgetActive();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncRig.WidgetActive created = new proto.MSG_CC_SyncRig.WidgetActive();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a message holding one optional int32, field 1.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncSp obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncSp))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSp), obj.GetType());
			}
			if (obj.spSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.sp, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads the single-value message; with no fields present the result is an instance whose
		/// sp is not specified.
		/// </summary>
		private static proto.MSG_CC_SyncSp Read(proto.MSG_CC_SyncSp obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSp created = new proto.MSG_CC_SyncSp();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.sp = reader.ReadInt32();
					obj.spSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSp created = new proto.MSG_CC_SyncSp();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncSp created = new proto.MSG_CC_SyncSp();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes the sync flag and the list of active session ids.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncSpawnSessionStatus obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncSpawnSessionStatus))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSpawnSessionStatus), obj.GetType());
			}
			if (obj.syncSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(obj.sync, writer);
			}
			List<int> sessions = obj.active_sessions;
			if (sessions != null)
			{
				// Elements are written unpacked: ids [5, 7] become 0x10 0x05 0x10 0x07, one tag
				// byte (2<<3)|0 = 16 per value.
				foreach (int session in sessions)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(session, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads the session status; field 2 is accepted in either repeated-scalar encoding.
		/// </summary>
		private static proto.MSG_CC_SyncSpawnSessionStatus Read(proto.MSG_CC_SyncSpawnSessionStatus obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSpawnSessionStatus created = new proto.MSG_CC_SyncSpawnSessionStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.sync = reader.ReadBoolean();
					obj.syncSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSpawnSessionStatus created = new proto.MSG_CC_SyncSpawnSessionStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<int> sessions = obj.active_sessions;
					if (sessions == null)
					{
						sessions = new List<int>();
					}
					// A length-delimited wire type on a scalar list means the packed form; any
					// other wire type means one value per header.
					if (reader.WireType != WireType.String)
					{
						int field = reader.FieldNumber;
						do
						{
							sessions.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(field));
					}
					else
					{
						// Packed form: [5, 7] arrives as 0x12 0x02 0x05 0x07, and HasSubValue
						// stays true until the two payload bytes are consumed.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							sessions.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSpawnSessionStatus created = new proto.MSG_CC_SyncSpawnSessionStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncSpawnSessionStatus created = new proto.MSG_CC_SyncSpawnSessionStatus();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes the flags list as repeated int32 field 1, unpacked, with nothing written when
		/// the list is null or empty.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncStatus obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncStatus))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncStatus), obj.GetType());
			}
			List<int> flags = obj.flags;
			if (flags != null)
			{
				foreach (int flag in flags)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(flag, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads the flags list, supporting the packed and unpacked encodings like the session
		/// reader.
		/// </summary>
		private static proto.MSG_CC_SyncStatus Read(proto.MSG_CC_SyncStatus obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncStatus created = new proto.MSG_CC_SyncStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<int> flags = obj.flags;
					if (flags == null)
					{
						flags = new List<int>();
					}
					// Checking the wire type, not the field number, is what lets both encodings
					// share this case.
					if (reader.WireType != WireType.String)
					{
						int field = reader.FieldNumber;
						do
						{
							flags.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(field));
					}
					else
					{
						// The sub-item bounds the packed run, so reading stops at its length even
						// if more fields follow in the outer message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							flags.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncStatus created = new proto.MSG_CC_SyncStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncStatus created = new proto.MSG_CC_SyncStatus();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes an animation state: clip name, start time as a float and an event-fired flag.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncSWAnimation obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncSWAnimation))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSWAnimation), obj.GetType());
			}
			if (obj.clipSpecified)
			{
				string clip = obj.clip;
				if (clip != null)
				{
					// The clip is written only when both specified and non-null, as a
					// length-prefixed UTF-8 string under tag 10.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(clip, writer);
				}
			}
			if (obj.start_timeSpecified)
			{
				// Floats use fixed 32-bit encoding: tag (2<<3)|5 = 21 followed by exactly four
				// bytes, whatever the value.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(obj.start_time, writer);
			}
			if (obj.event_firedSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(obj.event_fired, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads an animation state; unknown numbers, including ones from newer senders, land in
		/// extension data.
		/// </summary>
		private static proto.MSG_CC_SyncSWAnimation Read(proto.MSG_CC_SyncSWAnimation obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSWAnimation created = new proto.MSG_CC_SyncSWAnimation();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string clip = reader.ReadString();
					if (clip != null)
					{
						obj.clip = clip;
					}
					obj.clipSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSWAnimation created = new proto.MSG_CC_SyncSWAnimation();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// ReadSingle expects the four-byte fixed encoding matching the Fixed32 header
					// the writer emits.
					obj.start_time = reader.ReadSingle();
					obj.start_timeSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSWAnimation created = new proto.MSG_CC_SyncSWAnimation();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.event_fired = reader.ReadBoolean();
					obj.event_firedSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSWAnimation created = new proto.MSG_CC_SyncSWAnimation();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncSWAnimation created = new proto.MSG_CC_SyncSWAnimation();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a switch message carrying one optional int32 index as field 1.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncSwitch obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncSwitch))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSwitch), obj.GetType());
			}
			if (obj.indexSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.index, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a switch message; repeated occurrences of field 1 leave the last index read.
		/// </summary>
		private static proto.MSG_CC_SyncSwitch Read(proto.MSG_CC_SyncSwitch obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSwitch created = new proto.MSG_CC_SyncSwitch();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.index = reader.ReadInt32();
					obj.indexSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncSwitch created = new proto.MSG_CC_SyncSwitch();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				proto.MSG_CC_SyncSwitch created = new proto.MSG_CC_SyncSwitch();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a target scanner: current and previous target ids, the target list (unpacked,
		/// field 3) and an optional nested transform (field 4).
		/// </summary>
		private static void Write(proto.MSG_CC_SyncTargetScanner obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CC_SyncTargetScanner))
			{
				ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTargetScanner), obj.GetType());
			}
			if (obj.targetSpecified)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.target, writer);
			}
			if (obj.last_targetSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.last_target, writer);
			}
			List<int> targets = obj.targets;
			if (targets != null)
			{
				foreach (int target in targets)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(target, writer);
				}
			}
			// The transform is a nested message, so it is wrapped in a sub-item and written by the
			// Write overload for its type; a null transform omits field 4 entirely.
			proto.TR constraintsXform = obj.constraints_xform;
			if (constraintsXform != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(constraintsXform, writer);
				Write(constraintsXform, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a target scanner, merging the nested transform into any instance already present.
		/// </summary>
		private static proto.MSG_CC_SyncTargetScanner Read(proto.MSG_CC_SyncTargetScanner obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.target = reader.ReadInt32();
					obj.targetSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.last_target = reader.ReadInt32();
					obj.last_targetSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<int> targets = obj.targets;
					if (targets == null)
					{
						targets = new List<int>();
					}
					// As with the other int lists, the wire type picks between per-element headers
					// and one packed block.
					if (reader.WireType != WireType.String)
					{
						int field = reader.FieldNumber;
						do
						{
							targets.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							targets.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Handing the existing transform to the nested Read merges the incoming fields
					// into it instead of replacing the whole object.
					proto.TR existing = obj.constraints_xform;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					proto.TR constraintsXform = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					// A null result leaves the current transform untouched; otherwise the
					// (possibly newly created) instance is stored.
					if (constraintsXform != null)
					{
						obj.constraints_xform = constraintsXform;
					}
					break;
				}
				default:
				{
					if (obj == null)
					{
						proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Guarantees a non-null scanner even when the stream held no fields at all.
			if (obj == null)
			{
				proto.MSG_CC_SyncTargetScanner created = new proto.MSG_CC_SyncTargetScanner();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
	}
}
