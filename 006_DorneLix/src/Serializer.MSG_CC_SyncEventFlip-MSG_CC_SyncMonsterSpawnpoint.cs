/*
 * Converts a group of game-sync messages between objects and the protocol buffer wire format,
 * using protobuf-net's ProtoWriter and ProtoReader inside a hand-written TypeModel. Each Write
 * checks for the exact type, emits only fields whose Specified flag is true or whose reference is
 * non-null, frames nested messages as length-prefixed sub-items handled by the element type's own
 * Write overload, and then appends preserved unknown fields. Each Read loops over field headers
 * until the reader reports the end of the current message, creates its target on the first header,
 * stores recognised fields and sets their Specified flags, and hands unknown fields to the
 * extension store. Nested values pass through paired StartSubItem and EndSubItem calls, which must
 * bracket exactly one nested Read or Write so that the length prefixes stay aligned. Overloads are
 * chosen by static argument type, so the null casts in the list loops select the element reader.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Decodes a Flip, starting from a, which may be null. Field 2 fills index and field 3
        /// fills rig_ev, both as varint int32. The loop stops when ReadFieldHeader returns 0, so
        /// only the bytes bounded by the caller's sub-item or stream are read.
        /// </summary>
        private static proto.MSG_CC_SyncEventFlip.Flip Read(proto.MSG_CC_SyncEventFlip.Flip a, ProtoBuf.ProtoReader b)
        {
            int num;
            // A header result of 0 means the current message has no more fields. Any positive
            // value is the field number of the next field, already consumed and ready for its
            // payload read.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        {
                            // The instance is created only when a field actually arrives.
                            // NoteObject registers it with the reader before any member is set.
                            if (a == null)
                            {
                                proto.MSG_CC_SyncEventFlip.Flip prototype_MSG_CC_SyncEventFlip_Flip = new proto.MSG_CC_SyncEventFlip.Flip();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncEventFlip_Flip, b);
                                a = prototype_MSG_CC_SyncEventFlip_Flip;
                            }
                            a.index = b.ReadInt32();
                            // Setting the flag is what makes a later write emit index again, even
                            // when the value read was 0.
                            a.indexSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncEventFlip.Flip prototype_MSG_CC_SyncEventFlip_Flip = new proto.MSG_CC_SyncEventFlip.Flip();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncEventFlip_Flip, b);
                                a = prototype_MSG_CC_SyncEventFlip_Flip;
                            }
                            a.rig_ev = b.ReadInt32();
                            a.rig_evSpecified = true;
                            continue;
                        }
                }
                // Only field numbers other than 2 and 3 reach this point. The raw field is stored
                // as extension data on the object instead of being dropped, so a write can append
                // it back through AppendExtensionData.
                if (a == null)
                {
                    proto.MSG_CC_SyncEventFlip.Flip prototype_MSG_CC_SyncEventFlip_Flip = new proto.MSG_CC_SyncEventFlip.Flip();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncEventFlip_Flip, b);
                    a = prototype_MSG_CC_SyncEventFlip_Flip;
                }
                b.AppendExtensionData(a);
            }
            // A message with no fields at all still yields a new Flip, so this method never
            // returns null.
            if (a == null)
            {
                proto.MSG_CC_SyncEventFlip.Flip prototype_MSG_CC_SyncEventFlip_Flip = new proto.MSG_CC_SyncEventFlip.Flip();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncEventFlip_Flip, b);
                a = prototype_MSG_CC_SyncEventFlip_Flip;
            }
            return a;
        }
        /// <summary>
        /// Encodes a SyncHp: hp as field 1 and cause as field 2, each a varint. For example, hp =
        /// 100 with hpSpecified true gives the header byte 8, which is (1 &lt;&lt; 3) | 0 for a
        /// Variant, followed by the one-byte varint 0x64.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncHp a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncHp);
            // Only the exact type is accepted. A subclass instance throws here because this method
            // encodes only SyncHp's own members.
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool hpSpecified = a.hpSpecified;
            // A false flag omits the field, so a reader sees it as absent. A true flag writes it
            // even when hp is 0. A negative hp is written as a ten-byte varint, as protobuf int32
            // encoding sign-extends to 64 bits.
            if (hpSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.hp, b);
            }
            bool causeSpecified = a.causeSpecified;
            if (causeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.cause, b);
            }
            // Extension data captured by Read is written after the known fields, so unknown fields
            // survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Mirrors the SyncHp writer: field 1 fills hp, field 2 fills cause, and each read sets its
        /// Specified flag. If a field appears twice, the later value overwrites the earlier one.
        /// </summary>
        private static proto.MSG_CC_SyncHp Read(proto.MSG_CC_SyncHp a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncHp prototype_MSG_CC_SyncHp = new proto.MSG_CC_SyncHp();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncHp, b);
                                a = prototype_MSG_CC_SyncHp;
                            }
                            a.hp = b.ReadInt32();
                            a.hpSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncHp prototype_MSG_CC_SyncHp = new proto.MSG_CC_SyncHp();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncHp, b);
                                a = prototype_MSG_CC_SyncHp;
                            }
                            a.cause = b.ReadInt32();
                            a.causeSpecified = true;
                            continue;
                        }
                }
                // Any field other than 1 or 2 is kept as extension data rather than skipped.
                if (a == null)
                {
                    proto.MSG_CC_SyncHp prototype_MSG_CC_SyncHp = new proto.MSG_CC_SyncHp();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncHp, b);
                    a = prototype_MSG_CC_SyncHp;
                }
                b.AppendExtensionData(a);
            }
            // An empty SyncHp body still produces a fresh object, so callers never receive null.
            if (a == null)
            {
                proto.MSG_CC_SyncHp prototype_MSG_CC_SyncHp = new proto.MSG_CC_SyncHp();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncHp, b);
                a = prototype_MSG_CC_SyncHp;
            }
            return a;
        }
        /// <summary>
        /// Writes each entry of flags as its own field 1, in list order. The wire type is String
        /// (length-delimited), so each entry's header byte is 10, which is (1 &lt;&lt; 3) | 2. A
        /// null list and an empty list both write nothing, so a reader cannot tell them apart.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncLogicTrigger a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncLogicTrigger);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            List<proto.MSG_CC_SyncLogicTrigger.Flag> flags = a.flags;
            if (flags != null)
            {
                List<proto.MSG_CC_SyncLogicTrigger.Flag> list = flags;
                using (List<proto.MSG_CC_SyncLogicTrigger.Flag>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.MSG_CC_SyncLogicTrigger.Flag current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                        // StartSubItem reserves the length prefix and EndSubItem fills it in after
                        // the nested Write has finished. Each Start must be closed by its matching
                        // End with the token it returned, or later offsets go wrong.
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        // Overload resolution on the static type selects the Flag writer.
                        Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads a SyncLogicTrigger whose only known field is the repeated field 1 holding Flag
        /// entries. Every other field goes to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncLogicTrigger Read(proto.MSG_CC_SyncLogicTrigger a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncLogicTrigger prototype_MSG_CC_SyncLogicTrigger = new proto.MSG_CC_SyncLogicTrigger();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger, b);
                                a = prototype_MSG_CC_SyncLogicTrigger;
                            }
                            // The list comes from a.flags, or is created when that is null.
                            // Decoded entries are added to this local list.
                            List<proto.MSG_CC_SyncLogicTrigger.Flag> list = a.flags;
                            if (list == null)
                            {
                                list = new List<proto.MSG_CC_SyncLogicTrigger.Flag>();
                            }
                            // FieldNumber is remembered so that TryReadFieldHeader consumes
                            // further headers only while they repeat field 1. A different field
                            // stops the inner loop without being consumed and is handled by the
                            // outer loop. For example, headers 1, 1, 7 read two Flags here, and
                            // field 7 then goes to extension data.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                List<proto.MSG_CC_SyncLogicTrigger.Flag> items = list;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                // Each element starts from null, so every entry is a new Flag. The
                                // sub-item token limits that Read to the element's own bytes.
                                proto.MSG_CC_SyncLogicTrigger.Flag item = Read((proto.MSG_CC_SyncLogicTrigger.Flag)null, b);
                                ProtoReader.EndSubItem(token, b);
                                items.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (a == null)
                {
                    proto.MSG_CC_SyncLogicTrigger prototype_MSG_CC_SyncLogicTrigger = new proto.MSG_CC_SyncLogicTrigger();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger, b);
                    a = prototype_MSG_CC_SyncLogicTrigger;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                proto.MSG_CC_SyncLogicTrigger prototype_MSG_CC_SyncLogicTrigger = new proto.MSG_CC_SyncLogicTrigger();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger, b);
                a = prototype_MSG_CC_SyncLogicTrigger;
            }
            return a;
        }
        /// <summary>
        /// rig_ev goes out as field 1 and flag as field 2, both as varints and each only when its
        /// Specified flag is true. For example, flag = true gives the bytes 0x10 0x01, where 16 is
        /// (2 &lt;&lt; 3) | 0.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncLogicTrigger.Flag a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncLogicTrigger.Flag);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool rig_evSpecified = a.rig_evSpecified;
            if (rig_evSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.rig_ev, b);
            }
            bool flagSpecified = a.flagSpecified;
            if (flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.flag, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes one Flag inside the sub-item opened by the SyncLogicTrigger reader. Field 1
        /// fills rig_ev and field 2 fills flag.
        /// </summary>
        private static proto.MSG_CC_SyncLogicTrigger.Flag Read(proto.MSG_CC_SyncLogicTrigger.Flag a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncLogicTrigger.Flag prototype_MSG_CC_SyncLogicTrigger_Flag = new proto.MSG_CC_SyncLogicTrigger.Flag();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger_Flag, b);
                                a = prototype_MSG_CC_SyncLogicTrigger_Flag;
                            }
                            a.rig_ev = b.ReadInt32();
                            a.rig_evSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncLogicTrigger.Flag prototype_MSG_CC_SyncLogicTrigger_Flag = new proto.MSG_CC_SyncLogicTrigger.Flag();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger_Flag, b);
                                a = prototype_MSG_CC_SyncLogicTrigger_Flag;
                            }
                            a.flag = b.ReadBoolean();
                            // The flag is marked specified even when the value read is false, so a
                            // false that was present on the wire is written back out.
                            a.flagSpecified = true;
                            continue;
                        }
                }
                // Fields other than 1 and 2 are preserved on the Flag as extension data.
                if (a == null)
                {
                    proto.MSG_CC_SyncLogicTrigger.Flag prototype_MSG_CC_SyncLogicTrigger_Flag = new proto.MSG_CC_SyncLogicTrigger.Flag();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger_Flag, b);
                    a = prototype_MSG_CC_SyncLogicTrigger_Flag;
                }
                b.AppendExtensionData(a);
            }
            // An empty Flag sub-item, with length 0, still yields an instance, so the list
            // receives no null entries from here.
            if (a == null)
            {
                proto.MSG_CC_SyncLogicTrigger.Flag prototype_MSG_CC_SyncLogicTrigger_Flag = new proto.MSG_CC_SyncLogicTrigger.Flag();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncLogicTrigger_Flag, b);
                a = prototype_MSG_CC_SyncLogicTrigger_Flag;
            }
            return a;
        }
        /// <summary>
        /// Writes each spawn_sessions entry as a length-delimited field 1 (header byte 10), in list
        /// order. A null list emits nothing.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawn a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawn);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession> spawnSessions = a.spawn_sessions;
            if (spawnSessions != null)
            {
                List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession> list = spawnSessions;
                using (List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.MSG_CC_SyncMonsterSpawn.SpawnSession current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                        // The token ties this sub-item's length prefix to the matching EndSubItem
                        // after the session has been written.
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads a SyncMonsterSpawn: runs of field 1 become SpawnSession entries, and anything else
        /// goes to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncMonsterSpawn Read(proto.MSG_CC_SyncMonsterSpawn a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawn prototype_MSG_CC_SyncMonsterSpawn = new proto.MSG_CC_SyncMonsterSpawn();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn, b);
                                a = prototype_MSG_CC_SyncMonsterSpawn;
                            }
                            // The list is taken from a.spawn_sessions, or created when that is
                            // null. Sessions read in the loop below are added to it.
                            List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession> list = a.spawn_sessions;
                            if (list == null)
                            {
                                list = new List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession>();
                            }
                            // Consecutive field 1 headers are consumed here in one pass. A field 1
                            // that reappears after some other field re-enters this case through
                            // the outer loop.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                List<proto.MSG_CC_SyncMonsterSpawn.SpawnSession> items = list;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                // Each session starts from null and is decoded within its own
                                // length-delimited bounds.
                                proto.MSG_CC_SyncMonsterSpawn.SpawnSession item = Read((proto.MSG_CC_SyncMonsterSpawn.SpawnSession)null, b);
                                ProtoReader.EndSubItem(token, b);
                                items.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (a == null)
                {
                    proto.MSG_CC_SyncMonsterSpawn prototype_MSG_CC_SyncMonsterSpawn = new proto.MSG_CC_SyncMonsterSpawn();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn, b);
                    a = prototype_MSG_CC_SyncMonsterSpawn;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                proto.MSG_CC_SyncMonsterSpawn prototype_MSG_CC_SyncMonsterSpawn = new proto.MSG_CC_SyncMonsterSpawn();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn, b);
                a = prototype_MSG_CC_SyncMonsterSpawn;
            }
            return a;
        }
        /// <summary>
        /// Monster in this message carries only id, as field 1, written as a varint when
        /// idSpecified is true.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawn.Monster a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawn.Monster);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool idSpecified = a.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Field 1 is the only known field, so an if/else takes the place of the switch used in the
        /// other readers. The handling is the same: known fields are stored, and everything else
        /// becomes extension data.
        /// </summary>
        private static proto.MSG_CC_SyncMonsterSpawn.Monster Read(proto.MSG_CC_SyncMonsterSpawn.Monster a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // Any header other than 1 is stored on the Monster as extension data.
                if (num != 1)
                {
                    if (a == null)
                    {
                        proto.MSG_CC_SyncMonsterSpawn.Monster prototype_MSG_CC_SyncMonsterSpawn_Monster = new proto.MSG_CC_SyncMonsterSpawn.Monster();
                        ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_Monster, b);
                        a = prototype_MSG_CC_SyncMonsterSpawn_Monster;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        proto.MSG_CC_SyncMonsterSpawn.Monster prototype_MSG_CC_SyncMonsterSpawn_Monster = new proto.MSG_CC_SyncMonsterSpawn.Monster();
                        ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_Monster, b);
                        a = prototype_MSG_CC_SyncMonsterSpawn_Monster;
                    }
                    // A repeated field 1 overwrites id, so the last occurrence is kept.
                    a.id = b.ReadInt32();
                    a.idSpecified = true;
                }
            }
            // An empty Monster sub-item yields a Monster with idSpecified still false.
            if (a == null)
            {
                proto.MSG_CC_SyncMonsterSpawn.Monster prototype_MSG_CC_SyncMonsterSpawn_Monster = new proto.MSG_CC_SyncMonsterSpawn.Monster();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_Monster, b);
                a = prototype_MSG_CC_SyncMonsterSpawn_Monster;
            }
            return a;
        }
        /// <summary>
        /// Writes index as field 1 and interval as field 2, both varints gated by their flags. Each
        /// monsters entry then follows as a length-delimited field 3, with header byte 26, which is
        /// (3 &lt;&lt; 3) | 2.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawn.SpawnSession a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawn.SpawnSession);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool indexSpecified = a.indexSpecified;
            if (indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.index, b);
            }
            bool intervalSpecified = a.intervalSpecified;
            if (intervalSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.interval, b);
            }
            List<proto.MSG_CC_SyncMonsterSpawn.Monster> monsters = a.monsters;
            if (monsters != null)
            {
                List<proto.MSG_CC_SyncMonsterSpawn.Monster> list = monsters;
                using (List<proto.MSG_CC_SyncMonsterSpawn.Monster>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.MSG_CC_SyncMonsterSpawn.Monster current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes a SpawnSession of SyncMonsterSpawn. Field 1 fills index, field 2 fills interval,
        /// field 3 adds Monster entries, and other fields are preserved.
        /// </summary>
        private static proto.MSG_CC_SyncMonsterSpawn.SpawnSession Read(proto.MSG_CC_SyncMonsterSpawn.SpawnSession a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawn.SpawnSession prototype_MSG_CC_SyncMonsterSpawn_SpawnSession = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_SpawnSession, b);
                                a = prototype_MSG_CC_SyncMonsterSpawn_SpawnSession;
                            }
                            a.index = b.ReadInt32();
                            a.indexSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawn.SpawnSession prototype_MSG_CC_SyncMonsterSpawn_SpawnSession = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_SpawnSession, b);
                                a = prototype_MSG_CC_SyncMonsterSpawn_SpawnSession;
                            }
                            a.interval = b.ReadInt32();
                            a.intervalSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawn.SpawnSession prototype_MSG_CC_SyncMonsterSpawn_SpawnSession = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_SpawnSession, b);
                                a = prototype_MSG_CC_SyncMonsterSpawn_SpawnSession;
                            }
                            // The list comes from a.monsters, or is created when that is null.
                            // Monsters decoded below are added to it.
                            List<proto.MSG_CC_SyncMonsterSpawn.Monster> list = a.monsters;
                            if (list == null)
                            {
                                list = new List<proto.MSG_CC_SyncMonsterSpawn.Monster>();
                            }
                            // TryReadFieldHeader keeps consuming only while the next header is
                            // field 3. For example, headers 3, 3, 2 read two monsters here, and
                            // interval is then handled by the outer loop.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                List<proto.MSG_CC_SyncMonsterSpawn.Monster> items = list;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                // Each Monster is read fresh from null within its own sub-item
                                // bounds.
                                proto.MSG_CC_SyncMonsterSpawn.Monster item = Read((proto.MSG_CC_SyncMonsterSpawn.Monster)null, b);
                                ProtoReader.EndSubItem(token, b);
                                items.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                if (a == null)
                {
                    proto.MSG_CC_SyncMonsterSpawn.SpawnSession prototype_MSG_CC_SyncMonsterSpawn_SpawnSession = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_SpawnSession, b);
                    a = prototype_MSG_CC_SyncMonsterSpawn_SpawnSession;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                proto.MSG_CC_SyncMonsterSpawn.SpawnSession prototype_MSG_CC_SyncMonsterSpawn_SpawnSession = new proto.MSG_CC_SyncMonsterSpawn.SpawnSession();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawn_SpawnSession, b);
                a = prototype_MSG_CC_SyncMonsterSpawn_SpawnSession;
            }
            return a;
        }
        /// <summary>
        /// Writes spawn_index as field 2, killed_count as field 4, each spawn_sessions entry as a
        /// length-delimited field 5, and trigger_seq as field 6, in ascending field order. Field
        /// 5's header byte is 42, which is (5 &lt;&lt; 3) | 2. No field 1 or 3 is written here.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawnpoint a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawnpoint);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool spawn_indexSpecified = a.spawn_indexSpecified;
            if (spawn_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.spawn_index, b);
            }
            bool killed_countSpecified = a.killed_countSpecified;
            if (killed_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.killed_count, b);
            }
            // A null spawn_sessions writes no field 5 at all, and an empty list writes none
            // either.
            List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> spawnSessions = a.spawn_sessions;
            if (spawnSessions != null)
            {
                List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> list = spawnSessions;
                using (List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // trigger_seq is written after the sessions so that field numbers stay in ascending
            // order on the wire.
            bool trigger_seqSpecified = a.trigger_seqSpecified;
            if (trigger_seqSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.trigger_seq, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads a SyncMonsterSpawnpoint whose known fields are 2, 4, 5 and 6. Fields 1 and 3, like
        /// any other unlisted number, fall to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncMonsterSpawnpoint Read(proto.MSG_CC_SyncMonsterSpawnpoint a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint;
                            }
                            a.spawn_index = b.ReadInt32();
                            a.spawn_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint;
                            }
                            a.killed_count = b.ReadInt32();
                            a.killed_countSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint;
                            }
                            // The list is taken from a.spawn_sessions, or created when that is
                            // null. Sessions decoded in the loop are added to it.
                            List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> list = a.spawn_sessions;
                            if (list == null)
                            {
                                list = new List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession>();
                            }
                            // Consecutive field 5 headers are consumed here. The first header with
                            // a different number is left for the outer ReadFieldHeader.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                List<proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> items = list;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                // The null cast selects the Spawnpoint SpawnSession reader, not
                                // the SyncMonsterSpawn one with the same short name.
                                proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession item = Read((proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession)null, b);
                                ProtoReader.EndSubItem(token, b);
                                items.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint;
                            }
                            a.trigger_seq = b.ReadInt32();
                            a.trigger_seqSpecified = true;
                            continue;
                        }
                }
                // Unrecognised fields, including 1 and 3, are preserved as extension data.
                if (a == null)
                {
                    proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                    a = prototype_MSG_CC_SyncMonsterSpawnpoint;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                proto.MSG_CC_SyncMonsterSpawnpoint prototype_MSG_CC_SyncMonsterSpawnpoint = new proto.MSG_CC_SyncMonsterSpawnpoint();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint, b);
                a = prototype_MSG_CC_SyncMonsterSpawnpoint;
            }
            return a;
        }
        /// <summary>
        /// Writes id as field 1 and sync_id as field 3, both varints. A non-null character is
        /// written between them as a length-delimited field 2 through the SyncObject writer.
        /// character has no Specified flag, so only a null reference leaves it out.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawnpoint.Monster a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawnpoint.Monster);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool idSpecified = a.idSpecified;
            if (idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            proto.SyncObject character = a.character;
            if (character != null)
            {
                // The header byte for character is 18, which is (2 << 3) | 2. Its length prefix is
                // filled in by EndSubItem once the SyncObject has been written.
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(character, b);
                Write(character, b);
                ProtoWriter.EndSubItem(token, b);
            }
            bool sync_idSpecified = a.sync_idSpecified;
            if (sync_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.sync_id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes a Spawnpoint Monster. Field 1 fills id, field 2 reads a nested SyncObject into
        /// character, field 3 fills sync_id, and anything else is preserved.
        /// </summary>
        private static proto.MSG_CC_SyncMonsterSpawnpoint.Monster Read(proto.MSG_CC_SyncMonsterSpawnpoint.Monster a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint.Monster prototype_MSG_CC_SyncMonsterSpawnpoint_Monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint_Monster, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint_Monster;
                            }
                            a.id = b.ReadInt32();
                            a.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint.Monster prototype_MSG_CC_SyncMonsterSpawnpoint_Monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint_Monster, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint_Monster;
                            }
                            // The current character, which is null on the first occurrence, is
                            // passed to Read as the starting instance. List elements elsewhere
                            // always start from null instead.
                            proto.SyncObject syncObject = a.character;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            proto.SyncObject syncObject2 = Read(syncObject, b);
                            ProtoReader.EndSubItem(token, b);
                            proto.SyncObject character = syncObject2;
                            // character is replaced only by a non-null result, so a null result
                            // leaves any existing value untouched.
                            if (character != null)
                            {
                                a.character = character;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                proto.MSG_CC_SyncMonsterSpawnpoint.Monster prototype_MSG_CC_SyncMonsterSpawnpoint_Monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint_Monster, b);
                                a = prototype_MSG_CC_SyncMonsterSpawnpoint_Monster;
                            }
                            // sync_id and id are independent fields; reading one never touches the
                            // other's Specified flag.
                            a.sync_id = b.ReadInt32();
                            a.sync_idSpecified = true;
                            continue;
                        }
                }
                if (a == null)
                {
                    proto.MSG_CC_SyncMonsterSpawnpoint.Monster prototype_MSG_CC_SyncMonsterSpawnpoint_Monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                    ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint_Monster, b);
                    a = prototype_MSG_CC_SyncMonsterSpawnpoint_Monster;
                }
                b.AppendExtensionData(a);
            }
            // With no fields, the result is a Monster whose id and sync_id are unspecified and
            // whose character is unset.
            if (a == null)
            {
                proto.MSG_CC_SyncMonsterSpawnpoint.Monster prototype_MSG_CC_SyncMonsterSpawnpoint_Monster = new proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                ProtoReader.NoteObject(prototype_MSG_CC_SyncMonsterSpawnpoint_Monster, b);
                a = prototype_MSG_CC_SyncMonsterSpawnpoint_Monster;
            }
            return a;
        }
        /// <summary>
        /// Writes index as field 1, then each monsters entry as a length-delimited field 2, with
        /// header byte 18. In the SyncMonsterSpawn session, monsters use field 3, so the two
        /// session types do not share a wire layout.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession a, ProtoBuf.ProtoWriter b)
        {
            Type typeFromHandle = typeof(proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession);
            if (a.GetType() != typeFromHandle)
            {
                TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
            }
            bool indexSpecified = a.indexSpecified;
            if (indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.index, b);
            }
            // Entries are written in list order. A null or empty list emits no field 2.
            List<proto.MSG_CC_SyncMonsterSpawnpoint.Monster> monsters = a.monsters;
            if (monsters != null)
            {
                List<proto.MSG_CC_SyncMonsterSpawnpoint.Monster> list = monsters;
                using (List<proto.MSG_CC_SyncMonsterSpawnpoint.Monster>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.MSG_CC_SyncMonsterSpawnpoint.Monster current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                        SubItemToken token = ProtoWriter.StartSubItem(current, b);
                        // The static type selects the Spawnpoint Monster writer, which also writes
                        // each monster's nested character.
                        Write(current, b);
                        ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // Extension data goes last, after index and the monsters, as in every writer here.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
