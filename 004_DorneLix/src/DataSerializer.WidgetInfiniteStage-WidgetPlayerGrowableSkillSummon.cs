/*
 * Encodes and decodes a set of nested widget configuration messages in the protobuf wire format,
 * with one static Write and one static Read overload per message type on the shared partial
 * serializer. Write emits each optional scalar only when its Specified flag is set, and gives
 * every element of a repeated field its own field header. A nested message is written by recursing
 * into its own overload between StartSubItem and EndSubItem, so the child comes out
 * length-prefixed. Read loops over field headers until the reader reports none left, creating the
 * target object on the first header and registering it with the reader before filling it. Field
 * numbers a Read does not handle are kept as extension data, and each Write appends that data
 * after the known fields, so it survives a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel {
        /// <summary>
        /// Writes fields in ascending number order: each spawn point as its own field 1 varint,
        /// then active_count as field 2, then name as field 3, then any retained unknown fields.
        /// Only an exact InfiniteStageData instance is accepted; a derived type reaches
        /// ThrowUnexpectedSubtype before any byte is written.
        /// </summary>
        private static void Write(telrelor.WidgetInfiniteStage.InfiniteStageData obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetInfiniteStage.InfiniteStageData)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetInfiniteStage.InfiniteStageData), ((object) obj).GetType());
            }
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart.
            List<int> spawnPoints = obj.spawn_points;
            if (spawnPoints == null) {} else {
                // The list's struct enumerator makes MoveNext throw InvalidOperationException if
                // spawn_points is changed while it is being written.
                List<int>.Enumerator enumerator = spawnPoints.GetEnumerator();
                try {
                    while (enumerator.MoveNext())
                    {
                        int spawnPoint = enumerator.Current;
                        // Elements go out unpacked, with one header per value. Field 1 with varint
                        // wire type gives the tag byte (1 << 3) | 0 = 0x08, so the list [5, 300]
                        // becomes 08 05 08 AC 02.
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                        // WriteInt32 writes a plain varint rather than a zigzag one, so a negative
                        // element such as -1 takes ten bytes.
                        ProtoWriter.WriteInt32(spawnPoint, writer);
                    }
                }
                finally {
                    ((IDisposable) enumerator).Dispose();
                }
            }
            // The Specified flag decides presence, not the value. An active_count of 0 with the
            // flag set is still written as 10 00, and any value with the flag clear is omitted.
            if (obj.active_countSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.active_count, writer);
            }
            // The flag and a non-null string are both needed; a flagged null name writes nothing.
            // Field 3 with length-delimited wire type has the tag (3 << 3) | 2 = 0x1A, followed by
            // the byte length and the text.
            if (obj.nameSpecified) {
                string name = obj.name;
                if (name != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            // Re-emits the unknown fields that Read captured, after the known ones, so they are
            // kept across a decode and encode cycle.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Decodes into obj when one is passed, and otherwise builds a new instance the first time
        /// any field header arrives. ReadFieldHeader returns 0 at the end of the enclosing sub-item
        /// or stream, which ends the loop. Fields may arrive in any order, and a scalar field seen
        /// twice keeps its last value.
        /// </summary>
        private static telrelor.WidgetInfiniteStage.InfiniteStageData Read(telrelor.WidgetInfiniteStage.InfiniteStageData obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    // Creation waits until a field is actually seen. The new instance is passed to
                    // NoteObject before any of its contents are read, so the reader has it
                    // registered before nested data is decoded.
                    if (obj == null)
                    {
                        telrelor.WidgetInfiniteStage.InfiniteStageData created = new telrelor.WidgetInfiniteStage.InfiniteStageData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<int> spawnPoints = obj.spawn_points;
                    if (spawnPoints == null)
                    {
                        spawnPoints = new List<int>();
                    }
                    // Both encodings of a repeated int32 are accepted. In the unpacked case the
                    // current header already names field 1, so one value is read.
                    // TryReadFieldHeader then consumes further headers only while they repeat the
                    // same field number, so 08 05 08 AC 02 gives 5 and then 300 in a single pass.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            spawnPoints.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // In the packed case the field is one length-delimited block of varints.
                        // StartSubItem bounds the reads to that length and HasSubValue turns false
                        // at its end, so 0A 03 05 AC 02 also gives 5 and then 300.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (true) {
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                break;
                            }
                            spawnPoints.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                } else {
                    // A second field 2 overwrites the first. Setting the flag lets Write emit the
                    // value again, even when it is 0.
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetInfiniteStage.InfiniteStageData created = new telrelor.WidgetInfiniteStage.InfiniteStageData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.active_count = reader.ReadInt32();
                        obj.active_countSpecified = true;
                    } else {
                        if (field == 3) {
                            if (obj == null)
                            {
                                telrelor.WidgetInfiniteStage.InfiniteStageData created = new telrelor.WidgetInfiniteStage.InfiniteStageData();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The flag is set even when ReadString gives null; in that case any
                            // existing name is left as it was.
                            string name = reader.ReadString();
                            if (name != null)
                            {
                                obj.name = name;
                            }
                            obj.nameSpecified = true;
                        } else {
                            // Any other field number is stored on the object as extension data
                            // instead of being dropped. This is what AppendExtensionData in Write
                            // later replays.
                            if (obj == null)
                            {
                                telrelor.WidgetInfiniteStage.InfiniteStageData created = new telrelor.WidgetInfiniteStage.InfiniteStageData();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                        }
                    }
                }
            }
            // An empty message with no obj passed in, such as a zero-length sub-item, still yields
            // a fresh default instance, so this method does not return null.
            if (obj == null)
            {
                telrelor.WidgetInfiniteStage.InfiniteStageData created = new telrelor.WidgetInfiniteStage.InfiniteStageData();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the type value as field 1 when its flag is set, then any retained unknown fields.
        /// An unflagged trigger contributes no known fields at all.
        /// </summary>
        private static void Write(telrelor.WidgetLogicTrigger obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetLogicTrigger)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetLogicTrigger), ((object) obj).GetType());
            }
            if (obj.typeSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Mirrors the trigger's Write. Field 1 fills type and marks it present, every other field
        /// is kept as extension data, and an empty input still produces a new trigger.
        /// </summary>
        private static telrelor.WidgetLogicTrigger Read(telrelor.WidgetLogicTrigger obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetLogicTrigger created = new telrelor.WidgetLogicTrigger();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.type = reader.ReadInt32();
                    obj.typeSpecified = true;
                } else {
                    if (obj == null)
                    {
                        telrelor.WidgetLogicTrigger created = new telrelor.WidgetLogicTrigger();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                telrelor.WidgetLogicTrigger created = new telrelor.WidgetLogicTrigger();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes damage_interval as a 4-byte float under field 1, then each skill effect as its
        /// own field 2 varint, then unknown fields.
        /// </summary>
        private static void Write(telrelor.WidgetMeleeHit obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetMeleeHit)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetMeleeHit), ((object) obj).GetType());
            }
            if (obj.damage_intervalSpecified) {
                // Fixed32 wire type gives the tag (1 << 3) | 5 = 0x0D, followed by the four bytes
                // of the IEEE single, least significant byte first. For example, 1.0f encodes as
                // 0D 00 00 80 3F.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.damage_interval, writer);
            }
            List<int> skillEffects = obj.skill_effects;
            if (skillEffects == null) {} else {
                List<int>.Enumerator enumerator = skillEffects.GetEnumerator();
                try {
                    while (enumerator.MoveNext())
                    {
                        int skillEffect = enumerator.Current;
                        // Each element gets its own header, with tag (2 << 3) | 0 = 0x10; this
                        // method does not write the list in packed form.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(skillEffect, writer);
                    }
                }
                finally {
                    ((IDisposable) enumerator).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Field 1 reads four bytes as a float. Field 2 uses the same packed-or-unpacked handling
        /// as spawn points, where a 0x12 header (field 2, length-delimited) selects the packed
        /// path.
        /// </summary>
        private static telrelor.WidgetMeleeHit Read(telrelor.WidgetMeleeHit obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetMeleeHit created = new telrelor.WidgetMeleeHit();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A later field 1 replaces an earlier one, and the flag marks the interval as
                    // present even when it is 0.0.
                    obj.damage_interval = reader.ReadSingle();
                    obj.damage_intervalSpecified = true;
                } else {
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetMeleeHit created = new telrelor.WidgetMeleeHit();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<int> skillEffects = obj.skill_effects;
                        if (skillEffects == null)
                        {
                            skillEffects = new List<int>();
                        }
                        // Any wire type other than length-delimited is taken as a single varint
                        // element, and the loop then keeps consuming consecutive field 2 headers.
                        if (reader.WireType != WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                skillEffects.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            // A packed block ends when HasSubValue finds no bytes left inside the
                            // declared length; EndSubItem then hands control back to the outer
                            // message.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (true) {
                                if (!ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                    break;
                                }
                                skillEffects.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                    } else {
                        if (obj == null)
                        {
                            telrelor.WidgetMeleeHit created = new telrelor.WidgetMeleeHit();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            if (obj == null)
            {
                telrelor.WidgetMeleeHit created = new telrelor.WidgetMeleeHit();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes group_id, then each point as a nested message, then the flags and ids in fields 4
        /// to 7, then unknown fields. This method never writes field number 3.
        /// </summary>
        private static void Write(telrelor.WidgetMonsterSpawnpoint obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetMonsterSpawnpoint)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetMonsterSpawnpoint), ((object) obj).GetType());
            }
            if (obj.group_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.group_id, writer);
            }
            List<telrelor.WidgetMonsterSpawnpoint.Point> points = obj.points;
            if (points == null) {} else {
                List<telrelor.WidgetMonsterSpawnpoint.Point>.Enumerator enumerator = points.GetEnumerator();
                try {
                    while (enumerator.MoveNext())
                    {
                        telrelor.WidgetMonsterSpawnpoint.Point point = enumerator.Current;
                        // Each point becomes its own field 2 entry. StartSubItem reserves the
                        // length prefix, the Point overload writes the body, and EndSubItem
                        // completes the prefix. A point with only facing 0.0 flagged therefore
                        // encodes as 12 05 15 00 00 00 00.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(point, writer);
                        Write(point, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally {
                    ((IDisposable) enumerator).Dispose();
                }
            }
            if (obj.play_soundSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Booleans are varints of 0 or 1, so a flagged true play_sound becomes 20 01.
                ProtoWriter.WriteBoolean(obj.play_sound, writer);
            }
            if (obj.top_markSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.top_mark, writer);
            }
            if (obj.minimap_iconSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.minimap_icon, writer);
            }
            if (obj.play_effectSpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.play_effect, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Dispatches on field numbers 1, 2, 4, 5, 6 and 7. A field 3 on input has no branch, so it
        /// lands in the extension data with any other unknown field, and Write emits it again.
        /// </summary>
        private static telrelor.WidgetMonsterSpawnpoint Read(telrelor.WidgetMonsterSpawnpoint obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A later group_id overwrites an earlier one; the flag is what lets Write emit
                    // it again.
                    obj.group_id = reader.ReadInt32();
                    obj.group_idSpecified = true;
                } else {
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<telrelor.WidgetMonsterSpawnpoint.Point> points = obj.points;
                        if (points == null)
                        {
                            points = new List<telrelor.WidgetMonsterSpawnpoint.Point>();
                        }
                        // Repeated message entries are read one per header. Each is a
                        // length-delimited block that the Point overload decodes into a new
                        // instance, because null is passed in. TryReadFieldHeader pulls in the
                        // next entry only while it is another field 2. The wire type is not
                        // checked, because messages have no packed form.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            telrelor.WidgetMonsterSpawnpoint.Point point = Read((telrelor.WidgetMonsterSpawnpoint.Point) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            points.Add(point);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        if (field == 4) {
                            if (obj == null)
                            {
                                telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadBoolean takes a varint; the flag records presence, so a decoded
                            // false is still written back.
                            obj.play_sound = reader.ReadBoolean();
                            obj.play_soundSpecified = true;
                        } else {
                            if (field == 5) {
                                if (obj == null)
                                {
                                    telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.top_mark = reader.ReadInt32();
                                obj.top_markSpecified = true;
                            } else {
                                if (field == 6) {
                                    if (obj == null)
                                    {
                                        telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    obj.minimap_icon = reader.ReadInt32();
                                    obj.minimap_iconSpecified = true;
                                } else {
                                    if (field == 7) {
                                        if (obj == null)
                                        {
                                            telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        obj.play_effect = reader.ReadBoolean();
                                        obj.play_effectSpecified = true;
                                    } else {
                                        if (obj == null)
                                        {
                                            telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        reader.AppendExtensionData(obj);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (obj == null)
            {
                telrelor.WidgetMonsterSpawnpoint created = new telrelor.WidgetMonsterSpawnpoint();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the position as a nested field 1 message only when it is non-null, then facing as
        /// a fixed32 float under field 2, then born_anim as a bool under field 3, then unknown
        /// fields.
        /// </summary>
        private static void Write(telrelor.WidgetMonsterSpawnpoint.Point obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetMonsterSpawnpoint.Point)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetMonsterSpawnpoint.Point), ((object) obj).GetType());
            }
            telrelor.V3 position = obj.position;
            if (position == null) {} else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The V3 overload writes the position body between StartSubItem and EndSubItem,
                // which gives tag 0x0A followed by the body's byte length.
                SubItemToken token = ProtoWriter.StartSubItem(position, writer);
                Write(position, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.facingSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.facing, writer);
            }
            if (obj.born_animSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.born_anim, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Fills a point from fields 1 to 3; other numbers go to extension data, and an empty block
        /// still yields a new point.
        /// </summary>
        private static telrelor.WidgetMonsterSpawnpoint.Point Read(telrelor.WidgetMonsterSpawnpoint.Point obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetMonsterSpawnpoint.Point created = new telrelor.WidgetMonsterSpawnpoint.Point();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The existing position is handed to the V3 reader as its starting object, and
                    // only a non-null result is stored back on the point.
                    telrelor.V3 current = obj.position;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    telrelor.V3 read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    telrelor.V3 position = read;
                    if (position != null)
                    {
                        obj.position = position;
                    }
                } else {
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetMonsterSpawnpoint.Point created = new telrelor.WidgetMonsterSpawnpoint.Point();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // facing is four little-endian bytes; a later field 2 replaces the earlier
                        // value.
                        obj.facing = reader.ReadSingle();
                        obj.facingSpecified = true;
                    } else {
                        if (field == 3) {
                            if (obj == null)
                            {
                                telrelor.WidgetMonsterSpawnpoint.Point created = new telrelor.WidgetMonsterSpawnpoint.Point();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // born_anim is marked present on any decoded value, including false.
                            obj.born_anim = reader.ReadBoolean();
                            obj.born_animSpecified = true;
                        } else {
                            if (obj == null)
                            {
                                telrelor.WidgetMonsterSpawnpoint.Point created = new telrelor.WidgetMonsterSpawnpoint.Point();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                        }
                    }
                }
            }
            if (obj == null)
            {
                telrelor.WidgetMonsterSpawnpoint.Point created = new telrelor.WidgetMonsterSpawnpoint.Point();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes rig_id as field 1 when flagged, and hit_anim as field 2 only when it is flagged
        /// and non-null, then unknown fields.
        /// </summary>
        private static void Write(telrelor.WidgetNeutralBoss3v3 obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetNeutralBoss3v3)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetNeutralBoss3v3), ((object) obj).GetType());
            }
            if (obj.rig_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.rig_id, writer);
            }
            if (obj.hit_animSpecified) {
                string hitAnim = obj.hit_anim;
                if (hitAnim != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(hitAnim, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Field 1 sets rig_id. Field 2 sets hit_anim and marks it present even if the read string
        /// is null. Everything else becomes extension data, and an empty input gives a new
        /// instance.
        /// </summary>
        private static telrelor.WidgetNeutralBoss3v3 Read(telrelor.WidgetNeutralBoss3v3 obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetNeutralBoss3v3 created = new telrelor.WidgetNeutralBoss3v3();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.rig_id = reader.ReadInt32();
                    obj.rig_idSpecified = true;
                } else {
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetNeutralBoss3v3 created = new telrelor.WidgetNeutralBoss3v3();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null string leaves any earlier hit_anim in place, while the flag is
                        // still raised.
                        string hitAnim = reader.ReadString();
                        if (hitAnim != null)
                        {
                            obj.hit_anim = hitAnim;
                        }
                        obj.hit_animSpecified = true;
                    } else {
                        if (obj == null)
                        {
                            telrelor.WidgetNeutralBoss3v3 created = new telrelor.WidgetNeutralBoss3v3();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            if (obj == null)
            {
                telrelor.WidgetNeutralBoss3v3 created = new telrelor.WidgetNeutralBoss3v3();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes each entry of evns as its own nested field 1 message through the EvNotice
        /// overload, then unknown fields. A null or empty list contributes nothing.
        /// </summary>
        private static void Write(telrelor.WidgetNotice obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetNotice)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetNotice), ((object) obj).GetType());
            }
            List<telrelor.WidgetNotice.EvNotice> notices = obj.evns;
            if (notices == null) {} else {
                List<telrelor.WidgetNotice.EvNotice>.Enumerator enumerator = notices.GetEnumerator();
                try {
                    while (enumerator.MoveNext())
                    {
                        telrelor.WidgetNotice.EvNotice notice = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(notice, writer);
                        Write(notice, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally {
                    ((IDisposable) enumerator).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Each field 1 header starts a length-delimited EvNotice that is decoded into a new
        /// instance. Consecutive field 1 entries are gathered in one pass through
        /// TryReadFieldHeader, and any other number is kept as extension data.
        /// </summary>
        private static telrelor.WidgetNotice Read(telrelor.WidgetNotice obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetNotice created = new telrelor.WidgetNotice();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<telrelor.WidgetNotice.EvNotice> notices = obj.evns;
                    if (notices == null)
                    {
                        notices = new List<telrelor.WidgetNotice.EvNotice>();
                    }
                    // The field number is captured so that TryReadFieldHeader continues only while
                    // the next header is another notice.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        telrelor.WidgetNotice.EvNotice notice = Read((telrelor.WidgetNotice.EvNotice) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        notices.Add(notice);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    if (obj == null)
                    {
                        telrelor.WidgetNotice created = new telrelor.WidgetNotice();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                telrelor.WidgetNotice created = new telrelor.WidgetNotice();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes rig_id, ev and text as fields 1 to 3, each only when its flag is set; text also
        /// needs a non-null string. For example, rig_id 7 and ev 2 flagged with no text gives 08 07
        /// 10 02.
        /// </summary>
        private static void Write(telrelor.WidgetNotice.EvNotice obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetNotice.EvNotice)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetNotice.EvNotice), ((object) obj).GetType());
            }
            if (obj.rig_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.rig_id, writer);
            }
            if (obj.evSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ev, writer);
            }
            if (obj.textSpecified) {
                string text = obj.text;
                if (text != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
        /// <summary>
        /// Decodes fields 1 and 2 as int32 and field 3 as a string, raising each Specified flag as
        /// it is read. Other fields go to extension data, and an empty block still yields a new
        /// notice.
        /// </summary>
        private static telrelor.WidgetNotice.EvNotice Read(telrelor.WidgetNotice.EvNotice obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null)
                    {
                        telrelor.WidgetNotice.EvNotice created = new telrelor.WidgetNotice.EvNotice();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.rig_id = reader.ReadInt32();
                    obj.rig_idSpecified = true;
                } else {
                    if (field == 2) {
                        if (obj == null)
                        {
                            telrelor.WidgetNotice.EvNotice created = new telrelor.WidgetNotice.EvNotice();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.ev = reader.ReadInt32();
                        obj.evSpecified = true;
                    } else {
                        if (field == 3) {
                            if (obj == null)
                            {
                                telrelor.WidgetNotice.EvNotice created = new telrelor.WidgetNotice.EvNotice();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // A null text leaves the previous value untouched, while textSpecified
                            // still becomes true.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.text = text;
                            }
                            obj.textSpecified = true;
                        } else {
                            if (obj == null)
                            {
                                telrelor.WidgetNotice.EvNotice created = new telrelor.WidgetNotice.EvNotice();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                        }
                    }
                }
            }
            if (obj == null)
            {
                telrelor.WidgetNotice.EvNotice created = new telrelor.WidgetNotice.EvNotice();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes every skill config as a nested field 1 message and every level config as a nested
        /// field 2 message, each through its own overload, then unknown fields. In the output, all
        /// skill configs come before all level configs.
        /// </summary>
        private static void Write(telrelor.WidgetPlayerGrowableSkillSummon obj, ProtoWriter writer) {
            if (((object) obj).GetType() != (typeof (telrelor.WidgetPlayerGrowableSkillSummon)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetPlayerGrowableSkillSummon), ((object) obj).GetType());
            }
            List<telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig> skillConfigs = obj.skill_config_list;
            if (skillConfigs != null) {
                List<telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig>.Enumerator skillEnumerator = skillConfigs.GetEnumerator();
                try {
                    while (skillEnumerator.MoveNext())
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig = skillEnumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // StartSubItem and EndSubItem must be paired around the nested Write so
                        // that the length prefix is completed. The token ties the two calls to the
                        // same entry.
                        SubItemToken token = ProtoWriter.StartSubItem(skillConfig, writer);
                        Write(skillConfig, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally {
                    ((IDisposable) skillEnumerator).Dispose();
                }
            }
            // A null level list is skipped just as a null skill list is, so either list can be
            // absent on its own.
            List<telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig> levelConfigs = obj.level_config_list;
            if (levelConfigs != null) {
                List<telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig>.Enumerator levelEnumerator = levelConfigs.GetEnumerator();
                try {
                    while (levelEnumerator.MoveNext())
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig levelConfig = levelEnumerator.Current;
                        // Field 2 with length-delimited wire type gives the tag (2 << 3) | 2 =
                        // 0x12 before each level config body.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(levelConfig, writer);
                        Write(levelConfig, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally {
                    ((IDisposable) levelEnumerator).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
    }
}
