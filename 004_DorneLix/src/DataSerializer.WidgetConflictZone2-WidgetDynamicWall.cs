/*
 * Converts a group of widget configuration objects to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write/Read pair. Write emits only
 * the fields whose Specified flag is set, in ascending field-number order, and then appends any
 * preserved unknown fields. Read loops over field headers until the reader reports the end of the
 * message, creates the target object on first use, and routes unrecognised field numbers into
 * extension data so they survive a later Write. WidgetCounter hands each of its groups to the
 * Group pair as a length-delimited sub-message, so the reader or writer passed in is the only
 * state shared across calls.
 */
using System;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class DataSerializer : TypeModel
	{
		/// <summary>
		/// Emits fields 1 to 11 in numeric order. Scalar fields appear only when their Specified
		/// flag is true, the three int lists appear only when non-null, and tower_icon needs both
		/// its flag and a non-null value. The instance must not be null, because the first
		/// statement calls GetType on it.
		/// </summary>
		private static void Write(global::telrelor.WidgetConflictZone2 instance, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type's fields are written here, so a subclass would lose its extra
			// members; the exact-type check turns that case into an exception before any bytes are
			// written.
			if (instance.GetType() != typeof(global::telrelor.WidgetConflictZone2))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetConflictZone2), instance.GetType());
			}
			// When a flag is false the field leaves no bytes at all. Read then never sets the
			// matching flag, so "unset" survives a round trip as distinct from "zero".
			bool total_ptsSpecified = instance.total_ptsSpecified;
			if ((total_ptsSpecified))
			{
				// The tag is (field << 3) | wire type. For field 1 as a varint that is 0x08, and
				// total_pts = 150 then encodes as 08 96 01, because 150 splits into the 7-bit
				// groups 0x16 (with a continuation bit, giving 0x96) and 0x01.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.total_pts, writer);
			}
			bool pts_per_playerSpecified = instance.pts_per_playerSpecified;
			if ((pts_per_playerSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.pts_per_player, writer);
			}
			bool pts_intervalSpecified = instance.pts_intervalSpecified;
			if ((pts_intervalSpecified))
			{
				// Floats use the Fixed32 wire type, which is always four bytes whatever the value.
				// Field 3 gives the tag (3 << 3) | 5 = 0x1D.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.pts_interval, writer);
			}
			bool rangeSpecified = instance.rangeSpecified;
			if ((rangeSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.range, writer);
			}
			bool matchpoint_countdownSpecified = instance.matchpoint_countdownSpecified;
			if ((matchpoint_countdownSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.matchpoint_countdown, writer);
			}
			bool combo_time_windowSpecified = instance.combo_time_windowSpecified;
			if ((combo_time_windowSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.combo_time_window, writer);
			}
			bool terminate_require_numSpecified = instance.terminate_require_numSpecified;
			if ((terminate_require_numSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.terminate_require_num, writer);
			}
			// Repeated ints are written unpacked, with a separate header before every element. The
			// list [3, 5] gives 40 03 40 05, since field 8 as a varint has the tag 0x40. A null
			// list and an empty list both produce no bytes, so a reader cannot tell them apart.
			global::System.Collections.Generic.List<int> underfeet_vfx = instance.underfeet_vfx;
			if (((underfeet_vfx) != (null)))
			{
				// The List<int> enumerator is a struct; disposing it in finally matches what a
				// foreach over the list would do.
				global::System.Collections.Generic.List<int>.Enumerator enumerator = underfeet_vfx.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
						global::ProtoBuf.ProtoWriter.WriteInt32(current, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			global::System.Collections.Generic.List<int> gainpts_vfx = instance.gainpts_vfx;
			if (((gainpts_vfx) != (null)))
			{
				global::System.Collections.Generic.List<int>.Enumerator enumerator2 = gainpts_vfx.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						int current2 = enumerator2.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
						global::ProtoBuf.ProtoWriter.WriteInt32(current2, writer);
					}
				}
				finally
				{
					enumerator2.Dispose();
				}
			}
			// Field 10 has the same unpacked layout as fields 8 and 9, with the tag (10 << 3) =
			// 0x50 before each element.
			global::System.Collections.Generic.List<int> boss_appear_vfx = instance.boss_appear_vfx;
			if (((boss_appear_vfx) != (null)))
			{
				global::System.Collections.Generic.List<int>.Enumerator enumerator3 = boss_appear_vfx.GetEnumerator();
				try
				{
					while (enumerator3.MoveNext())
					{
						int current3 = enumerator3.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
						global::ProtoBuf.ProtoWriter.WriteInt32(current3, writer);
					}
				}
				finally
				{
					enumerator3.Dispose();
				}
			}
			// A string needs both its flag and a non-null value. A flagged but null tower_icon is
			// silently omitted, and a reader then sees the flag as unset.
			bool tower_iconSpecified = instance.tower_iconSpecified;
			if ((tower_iconSpecified))
			{
				string tower_icon = instance.tower_icon;
				if (((tower_icon) != (null)))
				{
					// Field 11 as a length-delimited value gives the tag (11 << 3) | 2 = 0x5A,
					// followed by a varint byte length and the UTF-8 bytes.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(tower_icon, writer);
				}
			}
			// Unknown fields kept by Read are written after all known fields, so data from a newer
			// schema passes through this type unchanged.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Merges fields from the reader into instance, or into a new object if instance is null,
		/// and returns that object. Fields may arrive in any order, and a scalar that appears twice
		/// keeps the last value read, since each branch simply assigns.
		/// </summary>
		private static global::telrelor.WidgetConflictZone2 Read(global::telrelor.WidgetConflictZone2 instance, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while (true)
			{
				// A result of zero or less marks the end of the current message or sub-item, which
				// ends the loop.
				field = reader.ReadFieldHeader();
				if ((field <= 0))
				{
					break;
				}
				if ((field == 1))
				{
					// The object is created lazily on the first field. NoteObject registers it
					// with the reader before any of its fields are filled in.
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone, reader);
						instance = widgetConflictZone;
					}
					// Setting the flag alongside the value is what makes Write emit this field
					// again on re-serialisation.
					instance.total_pts = reader.ReadInt32();
					instance.total_ptsSpecified = true;
				}
				else if ((field == 2))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone2 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone2, reader);
						instance = widgetConflictZone2;
					}
					instance.pts_per_player = reader.ReadInt32();
					instance.pts_per_playerSpecified = true;
				}
				else if ((field == 3))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone3 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone3, reader);
						instance = widgetConflictZone3;
					}
					// ReadSingle consumes the four Fixed32 bytes that WriteSingle produced for
					// field 3.
					instance.pts_interval = reader.ReadSingle();
					instance.pts_intervalSpecified = true;
				}
				else if ((field == 4))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone4 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone4, reader);
						instance = widgetConflictZone4;
					}
					instance.range = reader.ReadSingle();
					instance.rangeSpecified = true;
				}
				else if ((field == 5))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone5 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone5, reader);
						instance = widgetConflictZone5;
					}
					instance.matchpoint_countdown = reader.ReadSingle();
					instance.matchpoint_countdownSpecified = true;
				}
				else if ((field == 6))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone6 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone6, reader);
						instance = widgetConflictZone6;
					}
					instance.combo_time_window = reader.ReadSingle();
					instance.combo_time_windowSpecified = true;
				}
				else if ((field == 7))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone7 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone7, reader);
						instance = widgetConflictZone7;
					}
					instance.terminate_require_num = reader.ReadInt32();
					instance.terminate_require_numSpecified = true;
				}
				else if ((field == 8))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone8 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone8, reader);
						instance = widgetConflictZone8;
					}
					global::System.Collections.Generic.List<int> underfeet_vfx = instance.underfeet_vfx;
					if (((underfeet_vfx) == (null)))
					{
						underfeet_vfx = new global::System.Collections.Generic.List<int>();
					}
					// The list accepts both encodings. A length-delimited (String) wire type means
					// a packed block of varints, while anything else is one unpacked element.
					if ((reader.WireType == global::ProtoBuf.WireType.String))
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue keeps returning true until the sub-item's declared length is
						// used up. For 42 02 03 05 (field 8, wire type 2, length 2) it yields 3
						// and then 5.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							underfeet_vfx.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					}
					else
					{
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number. The unpacked run 40 03 40 05 is therefore read in a single
						// pass, and a different header is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							underfeet_vfx.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else if ((field == 9))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone9 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone9, reader);
						instance = widgetConflictZone9;
					}
					global::System.Collections.Generic.List<int> gainpts_vfx = instance.gainpts_vfx;
					if (((gainpts_vfx) == (null)))
					{
						gainpts_vfx = new global::System.Collections.Generic.List<int>();
					}
					// Field 9 accepts packed or unpacked input just as field 8 does; a packed run
					// would arrive under the tag 0x4A.
					if ((reader.WireType == global::ProtoBuf.WireType.String))
					{
						global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							gainpts_vfx.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
					}
					else
					{
						int fieldNumber2 = reader.FieldNumber;
						do
						{
							gainpts_vfx.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber2));
					}
				}
				else if ((field == 10))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone10 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone10, reader);
						instance = widgetConflictZone10;
					}
					global::System.Collections.Generic.List<int> boss_appear_vfx = instance.boss_appear_vfx;
					if (((boss_appear_vfx) == (null)))
					{
						boss_appear_vfx = new global::System.Collections.Generic.List<int>();
					}
					// Field 10 follows the same packed/unpacked split; a packed run would arrive
					// under the tag 0x52.
					if ((reader.WireType == global::ProtoBuf.WireType.String))
					{
						global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							boss_appear_vfx.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, reader);
					}
					else
					{
						int fieldNumber3 = reader.FieldNumber;
						do
						{
							boss_appear_vfx.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber3));
					}
				}
				else if ((field == 11))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone11 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone11, reader);
						instance = widgetConflictZone11;
					}
					// A null result leaves any earlier tower_icon in place, yet the flag is still
					// set to true.
					string value = reader.ReadString();
					if (((value) != (null)))
					{
						instance.tower_icon = value;
					}
					instance.tower_iconSpecified = true;
				}
				else
				{
					// Any field number other than 1 to 11 is stored on the instance as extension
					// data rather than skipped. This is what lets Write's AppendExtensionData
					// reproduce it.
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZone2 widgetConflictZone12 = new global::telrelor.WidgetConflictZone2();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone12, reader);
						instance = widgetConflictZone12;
					}
					reader.AppendExtensionData(instance);
				}
			}
			// A message with no fields at all never enters a branch. It still yields a new,
			// registered default object, so callers never get null back.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetConflictZone2 widgetConflictZone16 = new global::telrelor.WidgetConflictZone2();
			global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZone16, reader);
			return widgetConflictZone16;
		}
		/// <summary>
		/// Writes the single int field target_score as field 1 (tag 0x08) only when its flag is
		/// set, followed by any preserved unknown fields. The exact-type check applies as in the
		/// other writers.
		/// </summary>
		private static void Write(global::telrelor.WidgetConflictZoneScore instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetConflictZoneScore))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetConflictZoneScore), instance.GetType());
			}
			bool target_scoreSpecified = instance.target_scoreSpecified;
			if ((target_scoreSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.target_score, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Reads target_score from field 1 and keeps every other field number as extension data. A
		/// repeated field 1 overwrites the earlier value.
		/// </summary>
		private static global::telrelor.WidgetConflictZoneScore Read(global::telrelor.WidgetConflictZoneScore instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while (true)
			{
				num = reader.ReadFieldHeader();
				if (((num) <= 0))
				{
					break;
				}
				if (((num) == 1))
				{
					// Lazy creation here means an instance passed in by the caller is updated in
					// place and no new object is made.
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZoneScore widgetConflictZoneScore = new global::telrelor.WidgetConflictZoneScore();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZoneScore, reader);
						instance = widgetConflictZoneScore;
					}
					instance.target_score = reader.ReadInt32();
					instance.target_scoreSpecified = true;
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConflictZoneScore widgetConflictZoneScore2 = new global::telrelor.WidgetConflictZoneScore();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZoneScore2, reader);
						instance = widgetConflictZoneScore2;
					}
					reader.AppendExtensionData(instance);
				}
			}
			// An empty message returns a fresh registered WidgetConflictZoneScore rather than
			// null.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetConflictZoneScore widgetConflictZoneScore3 = new global::telrelor.WidgetConflictZoneScore();
			global::ProtoBuf.ProtoReader.NoteObject(widgetConflictZoneScore3, reader);
			return widgetConflictZoneScore3;
		}
		/// <summary>
		/// Writes speed as a four-byte float under the tag 0x0D (field 1, Fixed32) when
		/// speedSpecified is true, then the extension data.
		/// </summary>
		private static void Write(global::telrelor.WidgetConveyer instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetConveyer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetConveyer), instance.GetType());
			}
			bool speedSpecified = instance.speedSpecified;
			if ((speedSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.speed, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Reads speed from field 1 with ReadSingle, setting the flag so a later Write emits it
		/// again. Other fields go to extension data.
		/// </summary>
		private static global::telrelor.WidgetConveyer Read(global::telrelor.WidgetConveyer instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while (true)
			{
				num = reader.ReadFieldHeader();
				if (((num) <= 0))
				{
					break;
				}
				if (((num) == 1))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConveyer widgetConveyer = new global::telrelor.WidgetConveyer();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConveyer, reader);
						instance = widgetConveyer;
					}
					// ReadSingle expects the Fixed32 layout. A sender that used another wire type
					// for field 1 would not match what Write produces here.
					instance.speed = reader.ReadSingle();
					instance.speedSpecified = true;
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetConveyer widgetConveyer2 = new global::telrelor.WidgetConveyer();
						global::ProtoBuf.ProtoReader.NoteObject(widgetConveyer2, reader);
						instance = widgetConveyer2;
					}
					reader.AppendExtensionData(instance);
				}
			}
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetConveyer widgetConveyer3 = new global::telrelor.WidgetConveyer();
			global::ProtoBuf.ProtoReader.NoteObject(widgetConveyer3, reader);
			return widgetConveyer3;
		}
		/// <summary>
		/// Writes each element of groups as a nested message under field 1, then update_ui and
		/// prefix when flagged, then extension data. A null groups list writes no field 1 entries.
		/// </summary>
		private static void Write(global::telrelor.WidgetCounter instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetCounter))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCounter), instance.GetType());
			}
			global::System.Collections.Generic.List<global::telrelor.WidgetCounter.Group> groups = instance.groups;
			if (((groups) != (null)))
			{
				global::System.Collections.Generic.List<global::telrelor.WidgetCounter.Group>.Enumerator enumerator = groups.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::telrelor.WidgetCounter.Group value = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						// StartSubItem and EndSubItem frame the nested bytes with a length prefix.
						// The Group writer between them throws if an element is a Group subclass,
						// and the GetType call in that writer fails on a null element.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
						DataSerializer.Write(value, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			bool update_uiSpecified = instance.update_uiSpecified;
			if ((update_uiSpecified))
			{
				// Booleans travel as varints, 0 or 1, so update_ui = true under field 2 encodes as
				// 10 01.
				bool update_ui = instance.update_ui;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(update_ui, writer);
			}
			bool prefixSpecified = instance.prefixSpecified;
			if ((prefixSpecified))
			{
				string prefix = instance.prefix;
				if (((prefix) != (null)))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(prefix, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Field dispatch is written as nested inequality checks, but the mapping is the same as a
		/// flat switch: 1 is groups, 2 is update_ui, 3 is prefix, and everything else is extension
		/// data.
		/// </summary>
		private static global::telrelor.WidgetCounter Read(global::telrelor.WidgetCounter instance, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while (true)
			{
				field = reader.ReadFieldHeader();
				if ((field <= 0))
				{
					break;
				}
				if ((field != 1))
				{
					if ((field == 2))
					{
						if (((instance) == (null)))
						{
							global::telrelor.WidgetCounter widgetCounter = new global::telrelor.WidgetCounter();
							global::ProtoBuf.ProtoReader.NoteObject(widgetCounter, reader);
							instance = widgetCounter;
						}
						instance.update_ui = reader.ReadBoolean();
						instance.update_uiSpecified = true;
					}
					else
					{
						if ((field != 3))
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetCounter widgetCounter5 = new global::telrelor.WidgetCounter();
								global::ProtoBuf.ProtoReader.NoteObject(widgetCounter5, reader);
								instance = widgetCounter5;
							}
							reader.AppendExtensionData(instance);
						}
						else
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetCounter widgetCounter4 = new global::telrelor.WidgetCounter();
								global::ProtoBuf.ProtoReader.NoteObject(widgetCounter4, reader);
								instance = widgetCounter4;
							}
							// As with other strings, a null read keeps the earlier prefix but
							// still marks it as specified.
							string value = reader.ReadString();
							if (((value) != (null)))
							{
								instance.prefix = value;
							}
							instance.prefixSpecified = true;
						}
					}
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetCounter widgetCounter2 = new global::telrelor.WidgetCounter();
						global::ProtoBuf.ProtoReader.NoteObject(widgetCounter2, reader);
						instance = widgetCounter2;
					}
					global::System.Collections.Generic.List<global::telrelor.WidgetCounter.Group> groups = instance.groups;
					if (((groups) == (null)))
					{
						groups = new global::System.Collections.Generic.List<global::telrelor.WidgetCounter.Group>();
					}
					// Groups are accepted only as repeated length-delimited sub-messages. Each one
					// needs its own field 1 header, and consecutive ones are consumed together
					// through TryReadFieldHeader.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::telrelor.WidgetCounter.Group> obj = groups;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the Group reader build a new object for every
						// element, so groups never merge into one another even when they arrive
						// back to back.
						global::telrelor.WidgetCounter.Group value2 = DataSerializer.Read((global::telrelor.WidgetCounter.Group)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						obj.Add(value2);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			// With no fields present the result is an empty, registered WidgetCounter.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetCounter widgetCounter6 = new global::telrelor.WidgetCounter();
			global::ProtoBuf.ProtoReader.NoteObject(widgetCounter6, reader);
			return widgetCounter6;
		}
		/// <summary>
		/// Emits rig_event (field 1, varint), condition (field 2, string, only if non-null) and
		/// times (field 3, varint) in that order, each gated by its flag, then extension data. It
		/// is also called from WidgetCounter's writer for every group.
		/// </summary>
		private static void Write(global::telrelor.WidgetCounter.Group instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetCounter.Group))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCounter.Group), instance.GetType());
			}
			bool rig_eventSpecified = instance.rig_eventSpecified;
			if ((rig_eventSpecified))
			{
				int rig_event = instance.rig_event;
				// A negative rig_event written through WriteInt32 as a varint takes ten bytes,
				// because protobuf sign-extends int32 to 64 bits; small non-negative values take
				// one or two.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(rig_event, writer);
			}
			bool conditionSpecified = instance.conditionSpecified;
			if ((conditionSpecified))
			{
				string condition = instance.condition;
				if (((condition) != (null)))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(condition, writer);
				}
			}
			bool timesSpecified = instance.timesSpecified;
			if ((timesSpecified))
			{
				int times = instance.times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(times, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Builds one Group from the current sub-item. When called from WidgetCounter's reader,
		/// ReadFieldHeader returns zero at the end of the sub-item, not at the end of the whole
		/// stream.
		/// </summary>
		private static global::telrelor.WidgetCounter.Group Read(global::telrelor.WidgetCounter.Group instance, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while (true)
			{
				field = reader.ReadFieldHeader();
				if ((field <= 0))
				{
					break;
				}
				if ((field != 1))
				{
					if ((field != 2))
					{
						if ((field == 3))
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetCounter.Group group = new global::telrelor.WidgetCounter.Group();
								global::ProtoBuf.ProtoReader.NoteObject(group, reader);
								instance = group;
							}
							instance.times = reader.ReadInt32();
							instance.timesSpecified = true;
						}
						else
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetCounter.Group group4 = new global::telrelor.WidgetCounter.Group();
								global::ProtoBuf.ProtoReader.NoteObject(group4, reader);
								instance = group4;
							}
							reader.AppendExtensionData(instance);
						}
					}
					else
					{
						if (((instance) == (null)))
						{
							global::telrelor.WidgetCounter.Group group2 = new global::telrelor.WidgetCounter.Group();
							global::ProtoBuf.ProtoReader.NoteObject(group2, reader);
							instance = group2;
						}
						// A null condition leaves the field unchanged while conditionSpecified
						// becomes true.
						string value = reader.ReadString();
						if (((value) != (null)))
						{
							instance.condition = value;
						}
						instance.conditionSpecified = true;
					}
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetCounter.Group group3 = new global::telrelor.WidgetCounter.Group();
						global::ProtoBuf.ProtoReader.NoteObject(group3, reader);
						instance = group3;
					}
					instance.rig_event = reader.ReadInt32();
					instance.rig_eventSpecified = true;
				}
			}
			// An empty sub-item still produces a Group object, so the parent list gains an element
			// for every field 1 entry read.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetCounter.Group group5 = new global::telrelor.WidgetCounter.Group();
			global::ProtoBuf.ProtoReader.NoteObject(group5, reader);
			return group5;
		}
		/// <summary>
		/// Writes area_id as field 1 (tag 0x08, varint) when flagged, then any unknown fields kept
		/// from an earlier read.
		/// </summary>
		private static void Write(global::telrelor.WidgetDestination instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetDestination))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetDestination), instance.GetType());
			}
			bool area_idSpecified = instance.area_idSpecified;
			if ((area_idSpecified))
			{
				int area_id = instance.area_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(area_id, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Reads area_id from field 1 and preserves every other field as extension data; the last
		/// field 1 seen wins.
		/// </summary>
		private static global::telrelor.WidgetDestination Read(global::telrelor.WidgetDestination instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while (true)
			{
				num = reader.ReadFieldHeader();
				if (((num) <= 0))
				{
					break;
				}
				if (((num) == 1))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDestination widgetDestination = new global::telrelor.WidgetDestination();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDestination, reader);
						instance = widgetDestination;
					}
					instance.area_id = reader.ReadInt32();
					instance.area_idSpecified = true;
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDestination widgetDestination2 = new global::telrelor.WidgetDestination();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDestination2, reader);
						instance = widgetDestination2;
					}
					reader.AppendExtensionData(instance);
				}
			}
			// If no header was read, the caller still receives a new registered WidgetDestination.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetDestination widgetDestination3 = new global::telrelor.WidgetDestination();
			global::ProtoBuf.ProtoReader.NoteObject(widgetDestination3, reader);
			return widgetDestination3;
		}
		/// <summary>
		/// Writes director_type (field 1, string), preliminary_flags (field 2, varint) and
		/// dialog_str (field 3, string). Each needs its flag, and the two strings also need to be
		/// non-null.
		/// </summary>
		private static void Write(global::telrelor.WidgetDirectorGuide instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetDirectorGuide))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetDirectorGuide), instance.GetType());
			}
			bool director_typeSpecified = instance.director_typeSpecified;
			if ((director_typeSpecified))
			{
				string director_type = instance.director_type;
				if (((director_type) != (null)))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(director_type, writer);
				}
			}
			bool preliminary_flagsSpecified = instance.preliminary_flagsSpecified;
			if ((preliminary_flagsSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.preliminary_flags, writer);
			}
			bool dialog_strSpecified = instance.dialog_strSpecified;
			if ((dialog_strSpecified))
			{
				string dialog_str = instance.dialog_str;
				if (((dialog_str) != (null)))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(dialog_str, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Mirrors the writer's three fields through nested inequality checks. Fields 1 and 3 are
		/// strings that keep the prior value when the read returns null, and field 2 is a plain
		/// int.
		/// </summary>
		private static global::telrelor.WidgetDirectorGuide Read(global::telrelor.WidgetDirectorGuide instance, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while (true)
			{
				field = reader.ReadFieldHeader();
				if ((field <= 0))
				{
					break;
				}
				if ((field != 1))
				{
					if ((field != 2))
					{
						if ((field == 3))
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetDirectorGuide widgetDirectorGuide = new global::telrelor.WidgetDirectorGuide();
								global::ProtoBuf.ProtoReader.NoteObject(widgetDirectorGuide, reader);
								instance = widgetDirectorGuide;
							}
							string value = reader.ReadString();
							if (((value) != (null)))
							{
								instance.dialog_str = value;
							}
							instance.dialog_strSpecified = true;
						}
						else
						{
							if (((instance) == (null)))
							{
								global::telrelor.WidgetDirectorGuide widgetDirectorGuide4 = new global::telrelor.WidgetDirectorGuide();
								global::ProtoBuf.ProtoReader.NoteObject(widgetDirectorGuide4, reader);
								instance = widgetDirectorGuide4;
							}
							reader.AppendExtensionData(instance);
						}
					}
					else
					{
						if (((instance) == (null)))
						{
							global::telrelor.WidgetDirectorGuide widgetDirectorGuide3 = new global::telrelor.WidgetDirectorGuide();
							global::ProtoBuf.ProtoReader.NoteObject(widgetDirectorGuide3, reader);
							instance = widgetDirectorGuide3;
						}
						// preliminary_flags is read back as a whole int32 with no masking, so
						// every bit Write sent is restored.
						instance.preliminary_flags = reader.ReadInt32();
						instance.preliminary_flagsSpecified = true;
					}
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDirectorGuide widgetDirectorGuide2 = new global::telrelor.WidgetDirectorGuide();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDirectorGuide2, reader);
						instance = widgetDirectorGuide2;
					}
					string value2 = reader.ReadString();
					if (((value2) != (null)))
					{
						instance.director_type = value2;
					}
					instance.director_typeSpecified = true;
				}
			}
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetDirectorGuide widgetDirectorGuide5 = new global::telrelor.WidgetDirectorGuide();
			global::ProtoBuf.ProtoReader.NoteObject(widgetDirectorGuide5, reader);
			return widgetDirectorGuide5;
		}
		/// <summary>
		/// Writes eids unpacked, one 0x08 header per element, and then check_relation as a 0/1
		/// varint under field 2. An empty or null eids list leaves no field 1 bytes.
		/// </summary>
		private static void Write(global::telrelor.WidgetDispatchEffects instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetDispatchEffects))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetDispatchEffects), instance.GetType());
			}
			global::System.Collections.Generic.List<int> eids = instance.eids;
			if (((eids) != (null)))
			{
				global::System.Collections.Generic.List<int>.Enumerator enumerator = eids.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
						global::ProtoBuf.ProtoWriter.WriteInt32(current, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			bool check_relationSpecified = instance.check_relationSpecified;
			if ((check_relationSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(instance.check_relation, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Field 2 is tested first and field 1 last, but the order of the tests does not affect
		/// results because each field number reaches exactly one branch.
		/// </summary>
		private static global::telrelor.WidgetDispatchEffects Read(global::telrelor.WidgetDispatchEffects instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while (true)
			{
				num = reader.ReadFieldHeader();
				if (((num) <= 0))
				{
					break;
				}
				if (((num) == 2))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDispatchEffects widgetDispatchEffects4 = new global::telrelor.WidgetDispatchEffects();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDispatchEffects4, reader);
						instance = widgetDispatchEffects4;
					}
					instance.check_relation = reader.ReadBoolean();
					instance.check_relationSpecified = true;
				}
				else if (((num) != 1))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDispatchEffects widgetDispatchEffects = new global::telrelor.WidgetDispatchEffects();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDispatchEffects, reader);
						instance = widgetDispatchEffects;
					}
					reader.AppendExtensionData(instance);
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDispatchEffects widgetDispatchEffects2 = new global::telrelor.WidgetDispatchEffects();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDispatchEffects2, reader);
						instance = widgetDispatchEffects2;
					}
					global::System.Collections.Generic.List<int> obj = instance.eids;
					if (((obj) == (null)))
					{
						obj = new global::System.Collections.Generic.List<int>();
					}
					// Like the int lists above, eids accepts a packed block (tag 0x0A) as well as
					// the unpacked form that Write produces.
					if ((reader.WireType == global::ProtoBuf.WireType.String))
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							obj.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					}
					else
					{
						// Consecutive unpacked eids values are gathered in one loop. A
						// non-matching header afterwards returns control to the outer loop without
						// being lost.
						int fieldNumber = reader.FieldNumber;
						do
						{
							int value = reader.ReadInt32();
							obj.Add(value);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			// An empty message still yields a registered WidgetDispatchEffects, never null.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetDispatchEffects widgetDispatchEffects3 = new global::telrelor.WidgetDispatchEffects();
			global::ProtoBuf.ProtoReader.NoteObject(widgetDispatchEffects3, reader);
			return widgetDispatchEffects3;
		}
		/// <summary>
		/// Writes the int field type as field 1 (tag 0x08) when typeSpecified is true, then
		/// extension data, under the same exact-type requirement.
		/// </summary>
		private static void Write(global::telrelor.WidgetDynamicWall instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::telrelor.WidgetDynamicWall))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetDynamicWall), instance.GetType());
			}
			bool typeSpecified = instance.typeSpecified;
			if ((typeSpecified))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
		}
		/// <summary>
		/// Reads type from field 1 and keeps every other field number as extension data, merging
		/// into instance when one is supplied.
		/// </summary>
		private static global::telrelor.WidgetDynamicWall Read(global::telrelor.WidgetDynamicWall instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while (true)
			{
				num = reader.ReadFieldHeader();
				if (((num) <= 0))
				{
					break;
				}
				if (((num) == 1))
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDynamicWall widgetDynamicWall = new global::telrelor.WidgetDynamicWall();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDynamicWall, reader);
						instance = widgetDynamicWall;
					}
					instance.type = reader.ReadInt32();
					instance.typeSpecified = true;
				}
				else
				{
					if (((instance) == (null)))
					{
						global::telrelor.WidgetDynamicWall widgetDynamicWall2 = new global::telrelor.WidgetDynamicWall();
						global::ProtoBuf.ProtoReader.NoteObject(widgetDynamicWall2, reader);
						instance = widgetDynamicWall2;
					}
					reader.AppendExtensionData(instance);
				}
			}
			// When the message was empty, a fresh registered WidgetDynamicWall is returned so the
			// result is never null.
			if (((instance) != (null)))
			{
				return instance;
			}
			global::telrelor.WidgetDynamicWall widgetDynamicWall3 = new global::telrelor.WidgetDynamicWall();
			global::ProtoBuf.ProtoReader.NoteObject(widgetDynamicWall3, reader);
			return widgetDynamicWall3;
		}
	}
}
