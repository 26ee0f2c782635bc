/*
 * Converts scene and widget records to and from the protobuf wire format by hand, with one
 * overload per record type. Each Read loops over field headers until the reader reports the end of
 * the current message. It creates the target object on the first field it sees and never returns
 * null. Each Write emits its fields in ascending field-number order, skipping null members and
 * scalars whose Specified flag is clear. Nested records recurse through the matching overloads
 * inside StartSubItem/EndSubItem pairs. Unknown fields are kept as extension data when reading and
 * appended again when writing, so they survive a round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a Root message: field 1 is the scene id, field 2 a repeated run of Rig
        /// sub-messages, and field 3 a single Hierarchy sub-message. Passing an existing instance
        /// merges the stream into it. Passing null makes a new Root on the first field seen, or
        /// after the loop if the message is empty.
        /// </summary>
        private static telrelor.Root Read(telrelor.Root instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			// ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item,
			// which ends the loop; a nested call therefore stops exactly at its own length
			// boundary.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						// The instance is built only when a field arrives, and NoteObject
						// registers it with the reader right after construction, before any field
						// is filled in. The guard repeats in every case because any field may come
						// first.
						if(instance == null) {instance = new telrelor.Root();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.scene_id = source.ReadInt32();
						// The Specified flag records that the field was present, so a value of 0
						// read from the stream stays distinguishable from an absent field and is
						// written back.
						instance.scene_idSpecified = true;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.Root();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var tmp = instance.rigs;
						if (tmp == null)
                        {
							tmp = new List<telrelor.Rig>();
						}
						// The current field number is captured so that TryReadFieldHeader below
						// continues only while the next header repeats it.
						fieldNumber = source.FieldNumber;
						// Consumes a run of consecutive field-2 entries in one pass.
						// TryReadFieldHeader advances only when the next header carries the same
						// number; otherwise it leaves that header for the outer switch. Field-2
						// entries separated by other fields are handled by entering this case
						// again.
						do {
							// Each Rig is length-delimited. StartSubItem limits the reader to that
							// entry, the Rig overload reads up to the limit, and EndSubItem
							// returns to the outer message before the next entry.
							var tmp1 = tmp;var tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((telrelor.Rig) null, source);
							ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
							tmp1.Add(item);
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					case 3:
						if(instance == null) {instance = new telrelor.Root();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// The current hierarchy is handed to the Hierarchy reader, so a second
						// field-3 entry merges into the first instead of replacing it; the result
						// is stored only when non-null.
						var object1 = instance.hierarchy;var val1 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.Hierarchy newobj1 = Read(object1, source);
						ProtoBuf.ProtoReader.EndSubItem(val1, source);
						var value1 = newobj1;
                        if (value1 != null) instance.hierarchy = value1;
						break;
					default:
						if(instance == null) {instance = new telrelor.Root();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// Unrecognised field numbers are not dropped but stored on the instance as
						// extension data, which the matching Write re-emits after the known
						// fields.
						source.AppendExtensionData(instance);
						break;
				}
            // Reached when the message had no fields at all, for example a zero-length sub-item;
            // an empty Root is returned in that case.
            if(instance == null) {instance = new telrelor.Root();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a T record as up to three nested V3 sub-messages: position, rotation and scale as
        /// fields 1 to 3, each skipped when null.
        /// </summary>
        private static void Write(telrelor.T instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact T type is accepted. A derived instance throws instead of being
            // written with its extra members silently left out.
            if((object)instance.GetType() != typeof(telrelor.T)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.T), instance.GetType());
            telrelor.V3 valposition = instance.position;
            if (valposition != null)
            {
                // WireType.String marks a length-delimited field. StartSubItem opens the block and
                // EndSubItem closes it, setting the length prefix from the bytes written in
                // between, so the two calls must stay paired around the nested Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);var tmp = ProtoBuf.ProtoWriter.StartSubItem(valposition, dest);Write(valposition, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            var valrotation = instance.rotation;
            if (valrotation != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);var tmp0 = ProtoBuf.ProtoWriter.StartSubItem(valrotation, dest);Write(valrotation, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp0, dest);
            }
            var valscale = instance.scale;
            if (valscale != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);var tmp1 = ProtoBuf.ProtoWriter.StartSubItem(valscale, dest);Write(valscale, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            // Extension data captured by the T reader is appended after fields 1 to 3, so unknown
            // fields round-trip, though their original position in the stream is not kept.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a T record, merging each V3 field into the vector already on the instance;
        /// position, rotation or scale stay untouched when their field is absent.
        /// </summary>
        private static telrelor.T Read(telrelor.T instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.T();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// A repeated field-1 entry merges into the same V3, so later coordinates
						// override only the ones they carry: position {x=1} followed by {y=2}
						// gives {x=1, y=2}.
						var object1 = instance.position;var val1 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.V3 newobj1 = Read(object1, source);
						ProtoBuf.ProtoReader.EndSubItem(val1, source);
						var value1 = newobj1;
                        if (value1 != null) instance.position = value1;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.T();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var object2 = instance.rotation;var val2 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.V3 newobj2 = Read(object2, source);
						ProtoBuf.ProtoReader.EndSubItem(val2, source);
						var value2 = newobj2;
                        if (value2 != null) instance.rotation = value2;
						break;
					case 3:
						if(instance == null) {instance = new telrelor.T();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var object3 = instance.scale;var val3 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.V3 newobj3 = Read(object3, source);
						ProtoBuf.ProtoReader.EndSubItem(val3, source);
						var value3 = newobj3;
                        if (value3 != null) instance.scale = value3;
						break;
					default:
						if(instance == null) {instance = new telrelor.T();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.T();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a V2 as two optional floats. Each is sent only when its Specified flag is set, so
        /// a coordinate of 0 marked present is still written while an unmarked one is omitted.
        /// </summary>
        private static void Write(telrelor.V2 instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.V2)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.V2), instance.GetType());
            if(instance.xSpecified)
            {
                // Fixed32 stores the float as 4 little-endian bytes. With the header byte (1 << 3
                // | 5 = 13), a present x takes 5 bytes, so a V2 with both coordinates set encodes
                // to 10 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.x, dest);
            }
            if(instance.ySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.y, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads x and y as floats and sets their Specified flags, so a V2 read and written again
        /// keeps exactly the coordinates that were present.
        /// </summary>
        private static telrelor.V2 Read(telrelor.V2 instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.V2();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.x = source.ReadSingle();
						instance.xSpecified = true;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.V2();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.y = source.ReadSingle();
						instance.ySpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.V2();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.V2();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Follows the V2 scheme with a third coordinate z as field 3. A V3 with only x = 1.5
        /// specified encodes to 5 bytes: header 13 followed by the four float bytes.
        /// </summary>
        private static void Write(telrelor.V3 instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.V3)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.V3), instance.GetType());
            if(instance.xSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.x, dest);
            }
            if(instance.ySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.y, dest);
            }
            if(instance.zSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.z, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the V3 writer; an empty sub-message yields a V3 with all three Specified flags
        /// false.
        /// </summary>
        private static telrelor.V3 Read(telrelor.V3 instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.V3();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.x = source.ReadSingle();
						instance.xSpecified = true;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.V3();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.y = source.ReadSingle();
						instance.ySpecified = true;
						break;
					case 3:
						if(instance == null) {instance = new telrelor.V3();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.z = source.ReadSingle();
						instance.zSpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.V3();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.V3();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a Widget: id and type as varints, each event delegate as its own field-3
        /// sub-message, then the data bytes and the enabled flag.
        /// </summary>
        private static void Write(telrelor.Widget instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.Widget)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.Widget), instance.GetType());
            if(instance.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 uses plain varint encoding, so a negative id such as -1 is
                // sign-extended and takes 10 bytes, while values from 0 to 127 take 1.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if(instance.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
            }
            var obj1 = instance.event_delegates;
            if (obj1 != null)
            {
                // Delegates are written unpacked, with one header and one length-delimited block
                // per element; a null or empty list writes nothing for field 3.
                foreach(var item0 in (IEnumerable<telrelor.EventDelegate>)obj1)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);var tmp2 = ProtoBuf.ProtoWriter.StartSubItem(item0, dest);Write(item0, dest);
				    ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
                }
            }
            // data is written only when dataSpecified is set and the array is non-null. An empty
            // array with the flag set still writes a field-4 header followed by length 0.
            if(instance.dataSpecified)
            {
                var val2 = instance.data;
                if (val2 != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteBytes(val2, dest);
                }
            }
            if(instance.enabledSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                // The boolean goes out as a one-byte varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.enabled, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a Widget field by field, setting each scalar's Specified flag and parsing event
        /// delegates and raw data bytes as they occur.
        /// </summary>
        private static telrelor.Widget Read(telrelor.Widget instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.id = source.ReadInt32();
						instance.idSpecified = true;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.type = source.ReadInt32();
						instance.typeSpecified = true;
						break;
					case 3:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var tmp0 = instance.event_delegates;
						if (tmp0 == null)
                        {
							tmp0 = new List<telrelor.EventDelegate>();
						}
						fieldNumber = source.FieldNumber;
						// Consecutive field-3 entries are read in one pass, as with the rigs of
						// Root, each EventDelegate parsed inside its own sub-item and added to the
						// list.
						do {
							var tmp3 = tmp0;var tmp4 = ProtoBuf.ProtoReader.StartSubItem(source);
							var item = Read((telrelor.EventDelegate) null, source);
							ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
							tmp3.Add(item);
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					case 4:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// AppendBytes concatenates the new bytes onto any existing data. Two
						// field-4 entries of 3 and 2 bytes therefore give a 5-byte array rather
						// than the last one winning.
						var tmp1 = ProtoBuf.ProtoReader.AppendBytes(instance.data, source);
                        if (tmp1 != null) instance.data = tmp1;
						instance.dataSpecified = true;
						break;
					case 5:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.enabled = source.ReadBoolean();
						instance.enabledSpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.Widget();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Only hp is known to this record, under field number 3; any extension data kept from
        /// reading is appended after it.
        /// </summary>
        private static void Write(telrelor.WidgetAttackable instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.WidgetAttackable)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetAttackable), instance.GetType());
            if(instance.hpSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every field number except 3 falls to the default branch, so data for numbers 1 and 2 is
        /// kept as extension data rather than interpreted.
        /// </summary>
        private static telrelor.WidgetAttackable Read(telrelor.WidgetAttackable instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 3:
						if(instance == null) {instance = new telrelor.WidgetAttackable();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.hp = source.ReadInt32();
						instance.hpSpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.WidgetAttackable();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.WidgetAttackable();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a WidgetBubble: type, prob, the ids list, a V2 offset and stay, in field order 1
        /// to 5.
        /// </summary>
        private static void Write(telrelor.WidgetBubble instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.WidgetBubble)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetBubble), instance.GetType());
            if(instance.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
            }
            if(instance.probSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.prob, dest);
            }
            var obj1 = instance.ids;
            if (obj1 != null)
            {
                // ids are written unpacked, each element with its own field-3 varint header, so
                // [1, 2] becomes the bytes 0x18 0x01 0x18 0x02.
                foreach(var item0 in (IEnumerable<int>)obj1)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item0, dest);
                }
            }
            var valoffset = instance.offset;
            if (valoffset != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);var tmp1 = ProtoBuf.ProtoWriter.StartSubItem(valoffset, dest);Write(valoffset, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            if(instance.staySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.stay, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a WidgetBubble. Scalars set their Specified flags, ids accept both protobuf list
        /// encodings, and the offset merges into any existing V2.
        /// </summary>
        private static telrelor.WidgetBubble Read(telrelor.WidgetBubble instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.type = source.ReadInt32();
						instance.typeSpecified = true;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.prob = source.ReadSingle();
						instance.probSpecified = true;
						break;
					case 3:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var tmp0 = instance.ids;
						if (tmp0 == null)
                        {
							tmp0 = new List<int>();
						}
						// Both encodings of the repeated int field are accepted. A Variant header
						// means unpacked elements, read as a run of consecutive field-3 entries. A
						// String header means a packed block, one length prefix followed by
						// varints. So 0x18 01 0x18 02 and 0x1A 02 01 02 both add 1 and 2.
						if(source.WireType != WireType.String)
						{
							fieldNumber = source.FieldNumber;
							do
							{
								tmp0.Add(source.ReadInt32());
							} while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// HasSubValue reports whether bytes remain inside the packed block, so
							// a block of length 0 adds nothing and EndSubItem returns straight to
							// the outer message.
							var tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) tmp0.Add(source.ReadInt32());
							ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
						}
						break;
					case 4:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// The offset is merged into the existing V2, as the vectors of T are, and
						// replaced only by a non-null result.
						var object1 = instance.offset;var val1 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.V2 newobj1 = Read(object1, source);
						ProtoBuf.ProtoReader.EndSubItem(val1, source);
						var value1 = newobj1;
                        if (value1 != null) instance.offset = value1;
						break;
					case 5:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.stay = source.ReadSingle();
						instance.staySpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.WidgetBubble();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a WidgetBubbleActor: a nested widget_static, weapon, stay, a V2 offset,
        /// trigger_time, bubble_id and the clip string, as fields 1 to 7.
        /// </summary>
        private static void Write(telrelor.WidgetBubbleActor instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.WidgetBubbleActor)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetBubbleActor), instance.GetType());
            var valwidget_static = instance.widget_static;
            if (valwidget_static != null)
            {
                // widget_static is written by the WidgetStatic overload inside its own
                // length-delimited block; a null value omits field 1 entirely.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);var tmp1 = ProtoBuf.ProtoWriter.StartSubItem(valwidget_static, dest);Write(valwidget_static, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            if(instance.weaponSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.weapon, dest);
            }
            if(instance.staySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.stay, dest);
            }
            var valoffset = instance.offset;
            if (valoffset != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);var tmp3 = ProtoBuf.ProtoWriter.StartSubItem(valoffset, dest);Write(valoffset, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
            if(instance.trigger_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.trigger_time, dest);
            }
            if(instance.bubble_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.bubble_id, dest);
            }
            // clip needs both clipSpecified and a non-null string. An empty string with the flag
            // set writes a header and a zero length.
            if(instance.clipSpecified)
            {
                var val6 = instance.clip;
                if (val6 != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a WidgetBubbleActor, merging widget_static and offset into any existing objects
        /// and setting the Specified flag of each scalar it reads.
        /// </summary>
        private static telrelor.WidgetBubbleActor Read(telrelor.WidgetBubbleActor instance, ProtoBuf.ProtoReader source)
        {
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var object1 = instance.widget_static;var val1 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.WidgetStatic newobj1 = Read(object1, source);
						ProtoBuf.ProtoReader.EndSubItem(val1, source);
						var value1 = newobj1;
                        if (value1 != null) instance.widget_static = value1;
						break;
					case 2:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.weapon = source.ReadInt32();
						instance.weaponSpecified = true;
						break;
					case 3:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.stay = source.ReadSingle();
						instance.staySpecified = true;
						break;
					case 4:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						var object2 = instance.offset;var val2 = ProtoBuf.ProtoReader.StartSubItem(source);telrelor.V2 newobj2 = Read(object2, source);
						ProtoBuf.ProtoReader.EndSubItem(val2, source);
						var value2 = newobj2;
                        if (value2 != null) instance.offset = value2;
						break;
					case 5:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.trigger_time = source.ReadInt32();
						instance.trigger_timeSpecified = true;
						break;
					case 6:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						instance.bubble_id = source.ReadInt32();
						instance.bubble_idSpecified = true;
						break;
					case 7:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						// A later field-7 entry replaces an earlier clip, unlike the data bytes of
						// Widget, which are concatenated.
						var tmp0 = source.ReadString();
                        if (tmp0 != null) instance.clip = tmp0;
						instance.clipSpecified = true;
						break;
					default:
						if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
						source.AppendExtensionData(instance);
						break;
				}
            if(instance == null) {instance = new telrelor.WidgetBubbleActor();ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        /// <summary>
        /// Writes a WidgetCollectableResourceArea: the refresh_area sub-message, refresh_time and
        /// spawn_interval as Fixed32 floats, and spawn_num_once and max_spawn_num as varints.
        /// </summary>
        private static void Write(telrelor.WidgetCollectableResourceArea instance, ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(telrelor.WidgetCollectableResourceArea)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetCollectableResourceArea), instance.GetType());
            var valrefresh_area = instance.refresh_area;
            if (valrefresh_area != null)
            {
                // refresh_area goes to the Write overload for its declared type inside a
                // length-delimited block; a null area omits field 1.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);var tmp0 = ProtoBuf.ProtoWriter.StartSubItem(valrefresh_area, dest);Write(valrefresh_area, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp0, dest);
            }
            if(instance.refresh_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.refresh_time, dest);
            }
            if(instance.spawn_intervalSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.spawn_interval, dest);
            }
            if(instance.spawn_num_onceSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.spawn_num_once, dest);
            }
            if(instance.max_spawn_numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.max_spawn_num, dest);
            }
            // Unknown fields held on the instance follow field 5, the last known field written.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
} 
