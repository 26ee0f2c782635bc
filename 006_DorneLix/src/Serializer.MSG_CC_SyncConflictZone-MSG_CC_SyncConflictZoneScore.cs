/*
 * Converts several conflict-zone sync messages and their nested faction and player records to and
 * from the protobuf wire format by hand, with Write and Read overloads per type on the partial
 * Serializer. Each Write checks the exact runtime type and emits only the fields whose Specified
 * flag is set. Nested records are written as length-delimited sub-items through the matching Write
 * overload, and stored unknown fields are replayed at the end. Each Read loops over field headers
 * until the reader reports the end of the current message, and it creates the target object on the
 * first field or else just before returning, so a null input never yields null. Nested records are
 * read between paired StartSubItem and EndSubItem calls, which keep the reader aligned with the
 * outer message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix {

    public sealed partial class Serializer : TypeModel {
        /// <summary>
        /// Reads fields into obj, or into a new instance when obj is null, so a caller passing an
        /// existing object gets its scalar fields overwritten by incoming values. Field 1 is a
        /// bool, field 2 an int32 varint and field 3 a repeated nested Faction; any other number is
        /// kept as unknown data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone Read(proto.MSG_CC_SyncConflictZone obj, ProtoReader reader) {
            int num;
            // ReadFieldHeader yields 0 once the current message or sub-item has no bytes left,
            // which ends the loop. A positive result is the number of the next field: for example,
            // byte 0x10 gives 0x10 >> 3 = 2 with wire type 0.
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    // The instance is created only when the first field needs it, so the same null
                    // check repeats in every branch. NoteObject registers the new object with the
                    // reader, which protobuf-net uses for reference tracking.
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone msg_CC_SyncConflictZone = new proto.MSG_CC_SyncConflictZone();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone, reader);
                        obj = msg_CC_SyncConflictZone;
                    }

                    // Setting the Specified flag beside the value records that field 1 was
                    // present. A false that was sent stays distinct from one never sent, and a
                    // later Write emits it again.
                    obj.full = reader.ReadBoolean();
                    obj.fullSpecified = true;
                } else if (num == 2) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone msg_CC_SyncConflictZone2 = new proto.MSG_CC_SyncConflictZone();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2, reader);
                        obj = msg_CC_SyncConflictZone2;
                    }

                    // A repeated field 2 overwrites the earlier value, so the last occurrence
                    // wins, as protobuf expects for scalars.
                    obj.current_camp = reader.ReadInt32();
                    obj.current_campSpecified = true;
                } else if (num == 3) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone msg_CC_SyncConflictZone3 = new proto.MSG_CC_SyncConflictZone();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone3, reader);
                        obj = msg_CC_SyncConflictZone3;
                    }

                    // Parsed Faction items are appended to list, which starts from the existing
                    // factions entries when there are any and from a new empty list otherwise.
                    List<proto.MSG_CC_SyncConflictZone.Faction> list = obj.factions;
                    if (list == null) {
                        list = new List<proto.MSG_CC_SyncConflictZone.Faction>();
                    }

                    // The field number is saved because the do/while below keeps consuming entries
                    // only while the next header carries this same number.
                    int fieldNumber = reader.FieldNumber;

                    // Repeated messages arrive unpacked, one header per item. TryReadFieldHeader
                    // consumes the next header only when it matches fieldNumber; otherwise it
                    // leaves that header for the outer ReadFieldHeader. Entries separated by other
                    // fields reach this branch again: for example, field order 3, 3, 1, 3 runs
                    // this loop twice.
                    do {
                        List<proto.MSG_CC_SyncConflictZone.Faction> target = list;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // Faction bytes, so the inner Read loop stops at the end of that item.
                        // EndSubItem must follow with the same token to restore the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the Faction overload build a new object for each
                        // entry, so entries never share an instance.
                        proto.MSG_CC_SyncConflictZone.Faction item = Read((proto.MSG_CC_SyncConflictZone.Faction)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone msg_CC_SyncConflictZone4 = new proto.MSG_CC_SyncConflictZone();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone4, reader);
                        obj = msg_CC_SyncConflictZone4;
                    }

                    // Fields with unknown numbers are stored on obj as extension data instead of
                    // being dropped. A later Write appends them, so data from a newer schema
                    // survives a round trip.
                    reader.AppendExtensionData(obj);
                }
            }

            // An empty message with no fields at all still gets an instance here, so callers
            // receive a default object instead of null.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZone msg_CC_SyncConflictZone5 = new proto.MSG_CC_SyncConflictZone();
                ProtoReader.NoteObject(msg_CC_SyncConflictZone5, reader);
                obj = msg_CC_SyncConflictZone5;
            }

            return obj;
        }

        /// <summary>
        /// Writes a Faction's camp and capture_progress as varint fields 1 and 2, each only when
        /// its Specified flag is set. With neither flag set and no extension data, the sub-item
        /// holding it is zero bytes long.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone.Faction obj, ProtoWriter writer) {
            // Only the exact type is accepted. A subclass could carry members this code never
            // writes, so ThrowUnexpectedSubtype raises an error instead of silently losing them.
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone.Faction)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone.Faction), obj.GetType());
            }

            if (obj.campSpecified) {
                // A header is (field << 3) | wire type, so field 1 with Variant is the single byte
                // 0x08. The value follows as a varint: 300 becomes 0xAC 0x02, while a negative
                // int32 takes ten bytes under the protobuf encoding.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.camp, writer);
            }

            if (obj.capture_progressSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.capture_progress, writer);
            }

            // Unknown fields captured by the Faction Read are written last, after the known ones,
            // so their position in the output can differ from the input.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Faction Write: field 1 fills camp and field 2 fills capture_progress, each
        /// marking its Specified flag. When called from a nested-list loop, the reader is bounded
        /// to one sub-item, so this loop ends at that item's length.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone.Faction Read(proto.MSG_CC_SyncConflictZone.Faction obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone.Faction faction = new proto.MSG_CC_SyncConflictZone.Faction();
                        ProtoReader.NoteObject(faction, reader);
                        obj = faction;
                    }

                    obj.camp = reader.ReadInt32();
                    obj.campSpecified = true;
                } else if (num == 2) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone.Faction faction2 = new proto.MSG_CC_SyncConflictZone.Faction();
                        ProtoReader.NoteObject(faction2, reader);
                        obj = faction2;
                    }

                    obj.capture_progress = reader.ReadInt32();
                    obj.capture_progressSpecified = true;
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone.Faction faction3 = new proto.MSG_CC_SyncConflictZone.Faction();
                        ProtoReader.NoteObject(faction3, reader);
                        obj = faction3;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            // A zero-length Faction entry still produces an object here, with both Specified flags
            // false.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZone.Faction faction4 = new proto.MSG_CC_SyncConflictZone.Faction();
                ProtoReader.NoteObject(faction4, reader);
                obj = faction4;
            }

            return obj;
        }

        /// <summary>
        /// Writes state and pts as varints and match_point_timer as a four-byte float. Each Player
        /// then follows as its own field 4 entry, and any stored unknown fields come last.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone2 obj, ProtoWriter writer) {
            // The same exact-type rule as the other Write overloads: a derived type throws instead
            // of being written as the base.
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone2)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone2), obj.GetType());
            }

            if (obj.stateSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.state, writer);
            }

            if (obj.ptsSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pts, writer);
            }

            if (obj.match_point_timerSpecified) {
                // Floats use Fixed32, four little-endian bytes. The header for field 3 with wire
                // type 5 is (3 << 3) | 5 = 0x1D.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.match_point_timer, writer);
            }

            // A null players list writes nothing, the same as an empty one, so a reader cannot
            // tell the two apart.
            List<proto.MSG_CC_SyncConflictZone2.Player> players = obj.players;
            if (players != null) {
                List<proto.MSG_CC_SyncConflictZone2.Player> list = players;

                for (int i = 0; i < list.Count; i++) {
                    proto.MSG_CC_SyncConflictZone2.Player player = list[i];
                    // Each player gets its own header with wire type String (length-delimited), so
                    // every item starts with (4 << 3) | 2 = 0x22. List order is kept on the wire.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // The length prefix for the player is settled by EndSubItem once the nested
                    // Write has produced its bytes, so these three calls must stay paired and in
                    // this order.
                    SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                    Write(player, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            // Stored unknown fields follow the player entries.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes state (1), pts (2), match_point_timer (3, read with ReadSingle) and repeated
        /// Player entries (4); any other number goes to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone2 Read(proto.MSG_CC_SyncConflictZone2 obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone = new proto.MSG_CC_SyncConflictZone2();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone, reader);
                        obj = msg_CC_SyncConflictZone;
                    }

                    obj.state = reader.ReadInt32();
                    obj.stateSpecified = true;
                } else if (num == 2) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone2 = new proto.MSG_CC_SyncConflictZone2();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2, reader);
                        obj = msg_CC_SyncConflictZone2;
                    }

                    obj.pts = reader.ReadInt32();
                    obj.ptsSpecified = true;
                } else if (num == 3) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone3 = new proto.MSG_CC_SyncConflictZone2();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone3, reader);
                        obj = msg_CC_SyncConflictZone3;
                    }

                    // ReadSingle consumes the four bytes that the Fixed32 wire type carries.
                    obj.match_point_timer = reader.ReadSingle();
                    obj.match_point_timerSpecified = true;
                } else if (num == 4) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone4 = new proto.MSG_CC_SyncConflictZone2();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone4, reader);
                        obj = msg_CC_SyncConflictZone4;
                    }

                    // Parsed Player items are appended to list, which starts from the existing
                    // players entries or from a new empty list.
                    List<proto.MSG_CC_SyncConflictZone2.Player> list = obj.players;
                    if (list == null) {
                        list = new List<proto.MSG_CC_SyncConflictZone2.Player>();
                    }

                    // Saved so the loop below only takes consecutive field 4 headers.
                    int fieldNumber = reader.FieldNumber;

                    do {
                        List<proto.MSG_CC_SyncConflictZone2.Player> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is decoded by the Player overload into a fresh instance
                        // within the sub-item bounds.
                        proto.MSG_CC_SyncConflictZone2.Player item = Read((proto.MSG_CC_SyncConflictZone2.Player)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone5 = new proto.MSG_CC_SyncConflictZone2();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone5, reader);
                        obj = msg_CC_SyncConflictZone5;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            // With no fields read, a default instance is returned, with every Specified flag
            // false.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZone2 msg_CC_SyncConflictZone6 = new proto.MSG_CC_SyncConflictZone2();
                ProtoReader.NoteObject(msg_CC_SyncConflictZone6, reader);
                obj = msg_CC_SyncConflictZone6;
            }

            return obj;
        }

        /// <summary>
        /// Emits up to eleven Player fields in number order, 1 through 11, each guarded by its own
        /// Specified flag. guid is an unsigned 64-bit varint, combo_timestamp and timer are Fixed32
        /// floats, in_zone is a varint bool, and the rest are int32 varints.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone2.Player obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone2.Player)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone2.Player), obj.GetType());
            }

            if (obj.guidSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A ulong varint carries 7 bits per byte, so a guid of 1 takes one byte and a
                // value of 2^63 or more takes ten.
                ProtoWriter.WriteUInt64(obj.guid, writer);
            }

            if (obj.killSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.kill, writer);
            }

            if (obj.deathSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.death, writer);
            }

            if (obj.combo_killSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.combo_kill, writer);
            }

            if (obj.total_combo_killSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.total_combo_kill, writer);
            }

            if (obj.combo_timestampSpecified) {
                // Header for field 6 with wire type 5 is (6 << 3) | 5 = 0x35, followed by four
                // float bytes.
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.combo_timestamp, writer);
            }

            if (obj.serial_killSpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.serial_kill, writer);
            }

            if (obj.max_serial_killSpecified) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.max_serial_kill, writer);
            }

            if (obj.total_ptsSpecified) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.total_pts, writer);
            }

            if (obj.timerSpecified) {
                // Field 10 header is (10 << 3) | 5 = 0x55.
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.timer, writer);
            }

            if (obj.in_zoneSpecified) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                // A bool is written as a varint of 0 or 1, one byte.
                ProtoWriter.WriteBoolean(obj.in_zone, writer);
            }

            // Unknown fields captured on this Player are written after field 11.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each field number from 1 to 11 maps to one Player member and sets its Specified flag.
        /// Because Write checks those flags, reading and then writing a Player emits the same known
        /// fields that arrived, in number order rather than arrival order.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone2.Player Read(proto.MSG_CC_SyncConflictZone2.Player obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player, reader);
                        obj = player;
                    }

                    obj.guid = reader.ReadUInt64();
                    obj.guidSpecified = true;
                } else if (num == 2) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player2 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player2, reader);
                        obj = player2;
                    }

                    obj.kill = reader.ReadInt32();
                    obj.killSpecified = true;
                } else if (num == 3) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player3 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player3, reader);
                        obj = player3;
                    }

                    obj.death = reader.ReadInt32();
                    obj.deathSpecified = true;
                } else if (num == 4) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player4 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player4, reader);
                        obj = player4;
                    }

                    obj.combo_kill = reader.ReadInt32();
                    obj.combo_killSpecified = true;
                } else if (num == 5) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player5 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player5, reader);
                        obj = player5;
                    }

                    obj.total_combo_kill = reader.ReadInt32();
                    obj.total_combo_killSpecified = true;
                } else if (num == 6) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player6 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player6, reader);
                        obj = player6;
                    }

                    obj.combo_timestamp = reader.ReadSingle();
                    obj.combo_timestampSpecified = true;
                } else if (num == 7) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player7 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player7, reader);
                        obj = player7;
                    }

                    obj.serial_kill = reader.ReadInt32();
                    obj.serial_killSpecified = true;
                } else if (num == 8) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player8 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player8, reader);
                        obj = player8;
                    }

                    obj.max_serial_kill = reader.ReadInt32();
                    obj.max_serial_killSpecified = true;
                } else if (num == 9) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player9 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player9, reader);
                        obj = player9;
                    }

                    obj.total_pts = reader.ReadInt32();
                    obj.total_ptsSpecified = true;
                } else if (num == 10) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player10 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player10, reader);
                        obj = player10;
                    }

                    obj.timer = reader.ReadSingle();
                    obj.timerSpecified = true;
                } else if (num == 11) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player11 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player11, reader);
                        obj = player11;
                    }

                    obj.in_zone = reader.ReadBoolean();
                    obj.in_zoneSpecified = true;
                } else {
                    // Numbers outside 1 to 11 are kept as extension data on the Player.
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2.Player player12 = new proto.MSG_CC_SyncConflictZone2.Player();
                        ProtoReader.NoteObject(player12, reader);
                        obj = player12;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            // A zero-length Player sub-item still yields an object here.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZone2.Player player13 = new proto.MSG_CC_SyncConflictZone2.Player();
                ProtoReader.NoteObject(player13, reader);
                obj = player13;
            }

            return obj;
        }

        /// <summary>
        /// Writes each guid as a separate field 1 varint, the unpacked form: guids [1, 2] become 08
        /// 01 08 02. A null or empty list writes nothing except any stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone2GainPts obj, ProtoWriter writer) {
            // A subclass instance is rejected here, as in the other Write overloads.
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone2GainPts)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone2GainPts), obj.GetType());
            }

            List<ulong> guids = obj.guids;
            if (guids != null) {
                List<ulong> list = guids;

                for (int i = 0; i < list.Count; i++) {
                    ulong num = list[i];
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(num, writer);
                }
            }

            // Extension data follows the guid entries.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Accepts field 1 in either unpacked or packed form, as protobuf readers accept both for
        /// repeated scalars; other numbers go to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone2GainPts Read(proto.MSG_CC_SyncConflictZone2GainPts obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2GainPts msg_CC_SyncConflictZone2GainPts = new proto.MSG_CC_SyncConflictZone2GainPts();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2GainPts, reader);
                        obj = msg_CC_SyncConflictZone2GainPts;
                    }

                    // Values are appended to list, which starts from the existing guids or from a
                    // new empty list.
                    List<ulong> list = obj.guids;
                    if (list == null) {
                        list = new List<ulong>();
                    }

                    // The wire type of the current header decides the layout. Variant means one
                    // guid per header, while String means one length-delimited block holding many
                    // varints.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;

                        // Consumes this guid and any field 1 varints that directly follow it, in
                        // one pass.
                        do {
                            List<ulong> target = list;
                            ulong item = reader.ReadUInt64();
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // In packed form, [1, 2] arrives as 0A 02 01 02: header 0x0A is field 1
                        // with wire type 2, then length 2 and the two varints.
                        SubItemToken token = ProtoReader.StartSubItem(reader);

                        // HasSubValue stays true while bytes remain inside the block, so each turn
                        // reads one varint. An empty block of length 0 adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            ulong item2 = reader.ReadUInt64();
                            list.Add(item2);
                        }

                        // Returns the reader to the outer message's limits after the block, so the
                        // outer loop can read the next header.
                        ProtoReader.EndSubItem(token, reader);
                    }
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2GainPts msg_CC_SyncConflictZone2GainPts2 = new proto.MSG_CC_SyncConflictZone2GainPts();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2GainPts2, reader);
                        obj = msg_CC_SyncConflictZone2GainPts2;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            if (obj == null) {
                proto.MSG_CC_SyncConflictZone2GainPts msg_CC_SyncConflictZone2GainPts3 = new proto.MSG_CC_SyncConflictZone2GainPts();
                ProtoReader.NoteObject(msg_CC_SyncConflictZone2GainPts3, reader);
                obj = msg_CC_SyncConflictZone2GainPts3;
            }

            return obj;
        }

        /// <summary>
        /// Writes state and pts as varint fields 1 and 2, each only when flagged as specified, then
        /// any stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone2StateChange obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone2StateChange)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone2StateChange), obj.GetType());
            }

            if (obj.stateSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.state, writer);
            }

            if (obj.ptsSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pts, writer);
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads state and pts and sets their Specified flags, so a later Write of the same object
        /// reproduces exactly the known fields that were present.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone2StateChange Read(proto.MSG_CC_SyncConflictZone2StateChange obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2StateChange msg_CC_SyncConflictZone2StateChange = new proto.MSG_CC_SyncConflictZone2StateChange();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2StateChange, reader);
                        obj = msg_CC_SyncConflictZone2StateChange;
                    }

                    obj.state = reader.ReadInt32();
                    obj.stateSpecified = true;
                } else if (num == 2) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2StateChange msg_CC_SyncConflictZone2StateChange2 = new proto.MSG_CC_SyncConflictZone2StateChange();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2StateChange2, reader);
                        obj = msg_CC_SyncConflictZone2StateChange2;
                    }

                    obj.pts = reader.ReadInt32();
                    obj.ptsSpecified = true;
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZone2StateChange msg_CC_SyncConflictZone2StateChange3 = new proto.MSG_CC_SyncConflictZone2StateChange();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZone2StateChange3, reader);
                        obj = msg_CC_SyncConflictZone2StateChange3;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            // An empty message yields a default object, with both flags false.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZone2StateChange msg_CC_SyncConflictZone2StateChange4 = new proto.MSG_CC_SyncConflictZone2StateChange();
                ProtoReader.NoteObject(msg_CC_SyncConflictZone2StateChange4, reader);
                obj = msg_CC_SyncConflictZone2StateChange4;
            }

            return obj;
        }

        /// <summary>
        /// Writes each FactionScore as its own length-delimited field 1 entry through the
        /// FactionScore Write, so entries keep list order; a null list writes no entries.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZoneScore obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZoneScore)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZoneScore), obj.GetType());
            }

            List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> factions = obj.factions;
            if (factions != null) {
                List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> list = factions;

                for (int i = 0; i < list.Count; i++) {
                    proto.MSG_CC_SyncConflictZoneScore.FactionScore faction = list[i];
                    // Header byte per entry is (1 << 3) | 2 = 0x0A.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(faction, writer);
                    Write(faction, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads repeated FactionScore entries from field 1, each decoded inside its own sub-item;
        /// any other field is stored as extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZoneScore Read(proto.MSG_CC_SyncConflictZoneScore obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZoneScore msg_CC_SyncConflictZoneScore = new proto.MSG_CC_SyncConflictZoneScore();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZoneScore, reader);
                        obj = msg_CC_SyncConflictZoneScore;
                    }

                    // Items are appended to list, which starts from the existing factions entries
                    // or from a new empty list.
                    List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> list = obj.factions;
                    if (list == null) {
                        list = new List<proto.MSG_CC_SyncConflictZoneScore.FactionScore>();
                    }

                    // Kept so the loop below stops at the first header with a different number.
                    int fieldNumber = reader.FieldNumber;

                    do {
                        List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // This Read overload takes a FactionScore.
                        // The null is cast to it, since a bare null matches every overload.
                        proto.MSG_CC_SyncConflictZoneScore.FactionScore item = Read((proto.MSG_CC_SyncConflictZoneScore.FactionScore)null, reader);
                        // Restores the outer message's limits after the FactionScore bytes, before
                        // the next header is tried.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    if (obj == null) {
                        proto.MSG_CC_SyncConflictZoneScore msg_CC_SyncConflictZoneScore2 = new proto.MSG_CC_SyncConflictZoneScore();
                        ProtoReader.NoteObject(msg_CC_SyncConflictZoneScore2, reader);
                        obj = msg_CC_SyncConflictZoneScore2;
                    }

                    reader.AppendExtensionData(obj);
                }
            }

            // A message with no fields returns a default object, not null.
            if (obj == null) {
                proto.MSG_CC_SyncConflictZoneScore msg_CC_SyncConflictZoneScore3 = new proto.MSG_CC_SyncConflictZoneScore();
                ProtoReader.NoteObject(msg_CC_SyncConflictZoneScore3, reader);
                obj = msg_CC_SyncConflictZoneScore3;
            }

            return obj;
        }

        /// <summary>
        /// Writes camp, score and source as varint fields 1 to 3 when flagged, then each cz_seqs
        /// entry as its own field 4 varint, and finally stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZoneScore.FactionScore obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZoneScore.FactionScore)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZoneScore.FactionScore), obj.GetType());
            }

            if (obj.campSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.camp, writer);
            }

            if (obj.scoreSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.score, writer);
            }

            if (obj.sourceSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.source, writer);
            }

            // cz_seqs has no Specified flag: a null list is skipped, and each entry is written
            // unpacked. For example, [5, 7] becomes 20 05 20 07, since (4 << 3) | 0 = 0x20.
            List<int> cz_seqs = obj.cz_seqs;
            if (cz_seqs != null) {
                List<int> list = cz_seqs;

                for (int i = 0; i < list.Count; i++) {
                    int num = list[i];
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num, writer);
                }
            }

            // Extension data comes after the repeated entries, so a receiver sees unknown fields
            // after field 4.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
