/*
 * Converts battle messages between their protobuf wire form and the proto classes for fake award
 * lists, battle players, their callouts, player connection state and per-player battle data, along
 * with several enums. Each message Read loops over field headers until the reader reports the end
 * of the current message, creates its target on the first field, and hands nested messages to the
 * overloaded Read methods of this partial class. Each message Write checks the exact runtime type,
 * then emits fields in ascending field order, scalars only when their Specified flag is set and
 * lists or messages only when non-null, and hands nested messages to overloaded Write methods.
 * Unknown fields are kept as extension data on read and written back after the known fields, so
 * they survive a read-write round trip. Enum values travel as explicit int32 numbers chosen case
 * by case, and an unmapped value raises an enum error in either direction.
 */
using System;
using DorneLix;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
using proto = global::proto;
using scg = global::System.Collections.Generic;
#pragma warning disable CS0169, CS1591, CS0612, IDE1006, IDE0079
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a FakeAwardList from the current message scope, merging into obj when one is
        /// passed in: scalar fields overwrite, and an existing awards list is appended to. When obj
        /// is null, an instance is created when the first field arrives, or after the loop if the
        /// message had no fields, so the result is never null.
        /// </summary>
        private static proto::BattleInitData.FakeAwardList Read(proto::BattleInitData.FakeAwardList obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, and 0 once the current message or
            // sub-item is exhausted, which ends the loop. The wire type stays on the reader for
            // the read that follows.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                          {
                            int value;
                            if (obj == null)
                            {
                                // NoteObject registers the new instance with the reader before any
                                // data goes into it. This create-and-register block is repeated in
                                // every case, so whichever field arrives first triggers it, and it
                                // runs only while obj is still null.
                                proto::BattleInitData.FakeAwardList instance = new proto::BattleInitData.FakeAwardList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            // A repeated index field simply overwrites. With two occurrences, 4
                            // then 9, index ends as 9. The Specified flag lets Write tell a read
                            // zero apart from an absent field.
                            value = source.ReadInt32();
                            obj.index = value;
                            obj.indexSpecified = true;
                          }
                          break;
                    case 2:
                          {
                            if (obj == null)
                            {
                                proto::BattleInitData.FakeAwardList instance = new proto::BattleInitData.FakeAwardList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            global::System.Collections.Generic.List<proto::BattleAward> list1 = obj.awards;
                            if (list1 == null)
                            {
                                list1 = new global::System.Collections.Generic.List<proto::BattleAward>();
                            }
                            // The field number is kept so the do-while can keep consuming adjacent
                            // awards entries. TryReadFieldHeader advances only when the next
                            // header is for the same field, and otherwise leaves it for the outer
                            // loop. Awards that are not adjacent, as in the field sequence 2, 2,
                            // 3, 2, are gathered over two passes through this case.
                            int field = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<proto::BattleAward> list = list1;
                                // Each award is a length-delimited sub-message. StartSubItem reads
                                // its length and limits the reader to it, so the nested Read's
                                // header loop stops at the award's end, and EndSubItem restores
                                // the outer limit. The three calls must stay paired in this order.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                proto::BattleAward item = Read((proto::BattleAward)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                          }
                          break;
                    default:
                          {
                            if (obj == null)
                            {
                                proto::BattleInitData.FakeAwardList instance = new proto::BattleInitData.FakeAwardList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            // An unrecognised field number is stored on obj as extension data
                            // instead of being dropped, so a later Write can emit it again after
                            // the known fields.
                            source.AppendExtensionData(obj);
                          }
                          break;
                }
            }
            // Reached when the message had no fields, for example a zero-length sub-message. An
            // empty instance is still created and registered, so callers get an object rather than
            // null.
            if (obj == null)
            {
                proto::BattleInitData.FakeAwardList instance = new proto::BattleInitData.FakeAwardList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a BattlePlayer. Scalar fields 1 to 3 are written when their Specified flag is
        /// set, then every element of heros, hero_states and callouts as repeated fields, and
        /// finally any stored extension data.
        /// </summary>
        private static void Write(proto::BattlePlayer obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact BattlePlayer type is accepted. A derived instance could carry fields
            // this writer does not know, so it is rejected instead of being written partially.
            if (obj.GetType() != typeof(proto::BattlePlayer))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto::BattlePlayer), obj.GetType());
            }
            if (obj.guidSpecified)
            {
                // The header varint is (field << 3) | wire type, so field 1 with varint wire type
                // encodes as the single byte 0x08, followed by the guid as an unsigned varint.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            if (obj.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_index, dest);
            }
            if (obj.area_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.area_id, dest);
            }
            // A null list writes nothing and so does an empty one, so on the wire absent and empty
            // look the same.
            global::System.Collections.Generic.List<proto::SyncObject> heros = obj.heros;
            if (heros != null)
            {
                global::System.Collections.Generic.List<proto::SyncObject>.Enumerator enumerator = heros.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each hero gets its own field-4 header with length-delimited wire type.
                    // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                    // nested Write has produced the body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::System.Collections.Generic.List<int> hero_states = obj.hero_states;
            if (hero_states != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = hero_states.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // hero_states is written unpacked, as one header and one varint per element.
                    // For [3, 7] the bytes are 0x28 0x03 0x28 0x07, since (5 << 3) | 0 = 0x28. The
                    // reader accepts this form and the packed one.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(enumerator.Current, dest);
                }
            }
            global::System.Collections.Generic.List<proto::BattlePlayer.Callout> callouts = obj.callouts;
            if (callouts != null)
            {
                global::System.Collections.Generic.List<proto::BattlePlayer.Callout>.Enumerator enumerator = callouts.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data captured by Read is appended last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a BattlePlayer with the same merge-into-obj and create-on-first-field rules as the
        /// FakeAwardList reader. Fields 1 to 3 set a value and its Specified flag, fields 4 and 6
        /// read nested sub-messages into lists, and field 5 reads integers in packed or unpacked
        /// form.
        /// </summary>
        private static proto::BattlePlayer Read(proto::BattlePlayer obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            // guid is read as an unsigned 64-bit varint, matching WriteUInt64 in
                            // the writer.
                            obj.guid = source.ReadUInt64();
                            obj.guidSpecified = true;
                          }
                          break;
                    case 2:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.hero_index = value;
                            obj.hero_indexSpecified = true;
                          }
                          break;
                    case 3:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.area_id = value;
                            obj.area_idSpecified = true;
                          }
                          break;
                    case 4:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            global::System.Collections.Generic.List<proto::SyncObject> list2 = obj.heros;
                            if (list2 == null)
                            {
                                list2 = new global::System.Collections.Generic.List<proto::SyncObject>();
                            }
                            // This is the same adjacent-run pattern as awards. Consecutive field-4
                            // entries are consumed here, and each is read as a SyncObject
                            // sub-message by the matching Read overload.
                            int field = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<proto::SyncObject> list = list2;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                proto::SyncObject item = Read((proto::SyncObject)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                          }
                          break;
                    case 5:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            global::System.Collections.Generic.List<int> list3 = obj.hero_states;
                            if (list3 == null)
                            {
                                list3 = new global::System.Collections.Generic.List<int>();
                            }
                            // The wire type shows which encoding arrived. Variant means unpacked:
                            // one value per header, gathered across adjacent repeats. String means
                            // packed: a single length-delimited block of back-to-back varints.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int field = source.FieldNumber;
                                do
                                {
                                    // ReadInt32 decodes each varint as a signed 32-bit value. A
                                    // negative state written by WriteInt32 takes ten bytes on the
                                    // wire and still reads back as the same number.
                                    list3.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(field));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue reports whether bytes remain inside the packed
                                // block, so reading stops exactly at its end. For the block 0x02
                                // 0x03 0x07 (length 2), the loop adds 3 and 7 and then exits. An
                                // empty block adds nothing.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list3.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                          }
                          break;
                    case 6:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            global::System.Collections.Generic.List<proto::BattlePlayer.Callout> list4 = obj.callouts;
                            if (list4 == null)
                            {
                                list4 = new global::System.Collections.Generic.List<proto::BattlePlayer.Callout>();
                            }
                            int field = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<proto::BattlePlayer.Callout> list = list4;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Callouts are nested sub-messages decoded by the Callout Read
                                // overload below, and they accumulate the same way as heros.
                                proto::BattlePlayer.Callout item = Read((proto::BattlePlayer.Callout)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                          }
                          break;
                    default:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer instance = new proto::BattlePlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            source.AppendExtensionData(obj);
                          }
                          break;
                }
            }
            if (obj == null)
            {
                proto::BattlePlayer instance = new proto::BattlePlayer();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a Callout's six optional scalar fields in field order, each guarded by its
        /// Specified flag, followed by extension data.
        /// </summary>
        private static void Write(proto::BattlePlayer.Callout obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto::BattlePlayer.Callout))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto::BattlePlayer.Callout), obj.GetType());
            }
            if (obj.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_index, dest);
            }
            if (obj.timeoutSpecified)
            {
                // timeout uses the Fixed32 wire type. The header is (2 << 3) | 5 = 0x15, and the
                // float follows as four little-endian IEEE 754 bytes rather than a varint.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.timeout, dest);
            }
            if (obj.is_deadSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // The boolean goes out as a varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_dead, dest);
            }
            if (obj.stateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, dest);
            }
            if (obj.recover_stateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.recover_state, dest);
            }
            if (obj.wait_for_motionSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.wait_for_motion, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a Callout, merging into obj if one is given. Each of the six fields overwrites its
        /// value and sets its Specified flag, so a field absent from the data keeps whatever obj
        /// already held, and its flag is left unchanged.
        /// </summary>
        private static proto::BattlePlayer.Callout Read(proto::BattlePlayer.Callout obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.hero_index = value;
                            obj.hero_indexSpecified = true;
                          }
                          break;
                    case 2:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            // ReadSingle reads the float in the encoding announced by the header's
                            // wire type, which is Fixed32 when the data came from the Callout
                            // writer above.
                            obj.timeout = source.ReadSingle();
                            obj.timeoutSpecified = true;
                          }
                          break;
                    case 3:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            obj.is_dead = source.ReadBoolean();
                            obj.is_deadSpecified = true;
                          }
                          break;
                    case 4:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.state = value;
                            obj.stateSpecified = true;
                          }
                          break;
                    case 5:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.recover_state = value;
                            obj.recover_stateSpecified = true;
                          }
                          break;
                    case 6:
                          {
                            int value;
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            value = source.ReadInt32();
                            obj.wait_for_motion = value;
                            obj.wait_for_motionSpecified = true;
                          }
                          break;
                    default:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            source.AppendExtensionData(obj);
                          }
                          break;
                }
            }
            // An empty Callout sub-message ends up here and yields a fresh instance with every
            // Specified flag false.
            if (obj == null)
            {
                proto::BattlePlayer.Callout instance = new proto::BattlePlayer.Callout();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a bare BattlePlayerCntType as field 1 of its own message. Wire numbers come from
        /// the explicit cases: dead 0, connected 1, Run_away 2. Any other value reaches
        /// ThrowEnumException after the header has already been written.
        /// </summary>
        private static void Write(proto::BattlePlayerCntType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case proto::BattlePlayerCntType.dead:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                      }
                case proto::BattlePlayerCntType.connected:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                      }
                case proto::BattlePlayerCntType.Run_away:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                      }
                default:
                      {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                      }
            }
        }
        /// <summary>
        /// Reads a BattlePlayerCntType from the varint at the reader's current position without
        /// reading a header first, so the caller must already have consumed the field header. For
        /// example, 2 maps to Run_away, while 7 goes to the error branch.
        /// </summary>
        private static proto::BattlePlayerCntType Read(proto::BattlePlayerCntType value, global::ProtoBuf.ProtoReader source)
        {
            proto::BattlePlayerCntType returnValue;
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                      {
                        returnValue = proto::BattlePlayerCntType.dead;
                        break;
                      }
                case 1:
                      {
                        returnValue = proto::BattlePlayerCntType.connected;
                        break;
                      }
                case 2:
                      {
                        returnValue = proto::BattlePlayerCntType.Run_away;
                        break;
                      }
                default:
                      {
                        source.ThrowEnumException(typeof(proto::BattlePlayerCntType), num);
                        // ThrowEnumException raises an error for the unmapped number. The default
                        // assignment only keeps returnValue definitely assigned under the language
                        // rules.
                        returnValue = default;
                        break;
                      }
            }
            return returnValue;
        }
        /// <summary>
        /// Writes a BattlePlayerConnectState: guid as field 1 and, when set, state as field 2. The
        /// state is mapped inline to its wire number rather than through the bare State writer
        /// below, because that writer adds its own field-1 header.
        /// </summary>
        private static void Write(proto::BattlePlayerConnectState obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto::BattlePlayerConnectState))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto::BattlePlayerConnectState), obj.GetType());
            }
            if (obj.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            if (obj.stateSpecified)
            {
                // The mapping is Connected 0, ReConnect 1, LeaveTimeout 2, Leave 3. The header is
                // written before the switch, so an unmapped value throws with a header already in
                // dest.
                proto::BattlePlayerConnectState.State enumValue = obj.state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                switch (enumValue)
                {
                    case proto::BattlePlayerConnectState.State.Connected:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.ReConnect:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.LeaveTimeout:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.Leave:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                          }
                    default:
                          {
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumValue);
                            break;
                          }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a BattlePlayerConnectState. Field 2 is decoded inline with the same
        /// number-to-State table the writer uses, and unknown fields go to extension data.
        /// </summary>
        private static proto::BattlePlayerConnectState Read(proto::BattlePlayerConnectState obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayerConnectState instance = new proto::BattlePlayerConnectState();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            obj.guid = source.ReadUInt64();
                            obj.guidSpecified = true;
                          }
                          break;
                    case 2:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayerConnectState instance = new proto::BattlePlayerConnectState();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            proto::BattlePlayerConnectState.State enumValue;
                            // The varint is decoded as a signed int32 and mapped back, so 3
                            // becomes Leave. A number outside 0 to 3 hits the default branch and
                            // raises an enum error before state or its flag is touched.
                            int value = source.ReadInt32();
                            switch (value)
                            {
                                case 0:
                                      {
                                        enumValue = proto::BattlePlayerConnectState.State.Connected;
                                        break;
                                      }
                                case 1:
                                      {
                                        enumValue = proto::BattlePlayerConnectState.State.ReConnect;
                                        break;
                                      }
                                case 2:
                                      {
                                        enumValue = proto::BattlePlayerConnectState.State.LeaveTimeout;
                                        break;
                                      }
                                case 3:
                                      {
                                        enumValue = proto::BattlePlayerConnectState.State.Leave;
                                        break;
                                      }
                                default:
                                      {
                                        source.ThrowEnumException(typeof(proto::BattlePlayerConnectState.State), value);
                                        enumValue = default;
                                        break;
                                      }
                            }
                            obj.state = enumValue;
                            obj.stateSpecified = true;
                          }
                          break;
                    default:
                          {
                            if (obj == null)
                            {
                                proto::BattlePlayerConnectState instance = new proto::BattlePlayerConnectState();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                obj = instance;
                            }
                            source.AppendExtensionData(obj);
                          }
                          break;
                }
            }
            if (obj == null)
            {
                proto::BattlePlayerConnectState instance = new proto::BattlePlayerConnectState();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a standalone ChangeReason as field 1 using the wire numbers Init 0, Connected 1,
        /// ReConnected 2, Timeout 3, Manual 4, Offline 5. Any other value raises an enum error
        /// after the header is out.
        /// </summary>
        private static void Write(proto::BattlePlayerConnectState.ChangeReason value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case proto::BattlePlayerConnectState.ChangeReason.Init:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.ChangeReason.Connected:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.ChangeReason.ReConnected:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.ChangeReason.Timeout:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.ChangeReason.Manual:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.ChangeReason.Offline:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                      }
                default:
                      {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                      }
            }
        }
        /// <summary>
        /// This is the inverse of the ChangeReason writer. It reads one varint with no header and
        /// maps 0 to 5 back to their members, so 4 becomes Manual. Any other number raises an enum
        /// error.
        /// </summary>
        private static proto::BattlePlayerConnectState.ChangeReason Read(proto::BattlePlayerConnectState.ChangeReason value, global::ProtoBuf.ProtoReader source)
        {
            proto::BattlePlayerConnectState.ChangeReason returnValue;
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.Init;
                        break;
                      }
                case 1:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.Connected;
                        break;
                      }
                case 2:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.ReConnected;
                        break;
                      }
                case 3:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.Timeout;
                        break;
                      }
                case 4:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.Manual;
                        break;
                      }
                case 5:
                      {
                        returnValue = proto::BattlePlayerConnectState.ChangeReason.Offline;
                        break;
                      }
                default:
                      {
                        source.ThrowEnumException(typeof(proto::BattlePlayerConnectState.ChangeReason), num);
                        returnValue = default;
                        break;
                      }
            }
            return returnValue;
        }
        /// <summary>
        /// Writes a bare State. Its number table matches the inline ones in the ConnectState and
        /// BattlePlayerData writers, and all three must be kept in step, or a value written by one
        /// path would decode as a different state on another.
        /// </summary>
        private static void Write(proto::BattlePlayerConnectState.State value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case proto::BattlePlayerConnectState.State.Connected:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.State.ReConnect:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.State.LeaveTimeout:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                      }
                case proto::BattlePlayerConnectState.State.Leave:
                      {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                      }
                default:
                      {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                      }
            }
        }
        /// <summary>
        /// Reads a bare State value. Its table mirrors the State writer above and the inline
        /// decoder in the ConnectState reader.
        /// </summary>
        private static proto::BattlePlayerConnectState.State Read(proto::BattlePlayerConnectState.State value, global::ProtoBuf.ProtoReader source)
        {
            proto::BattlePlayerConnectState.State returnValue;
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                      {
                        returnValue = proto::BattlePlayerConnectState.State.Connected;
                        break;
                      }
                case 1:
                      {
                        returnValue = proto::BattlePlayerConnectState.State.ReConnect;
                        break;
                      }
                case 2:
                      {
                        returnValue = proto::BattlePlayerConnectState.State.LeaveTimeout;
                        break;
                      }
                case 3:
                      {
                        returnValue = proto::BattlePlayerConnectState.State.Leave;
                        break;
                      }
                default:
                      {
                        source.ThrowEnumException(typeof(proto::BattlePlayerConnectState.State), num);
                        returnValue = default;
                        break;
                      }
            }
            return returnValue;
        }
        /// <summary>
        /// Writes a BattlePlayerData in field order 1 to 13. Scalars and enums depend on their
        /// Specified flags, and heros and partners write one sub-message per element. player_name
        /// needs both its flag and a non-null string, while show_hero_info has no flag and is
        /// written whenever it is non-null.
        /// </summary>
        private static void Write(proto::BattlePlayerData obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto::BattlePlayerData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto::BattlePlayerData), obj.GetType());
            }
            if (obj.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            if (obj.is_hostSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_host, dest);
            }
            if (obj.conn_stateSpecified)
            {
                // conn_state uses the BattlePlayerConnectState.State enum with the same inline
                // number table as the ConnectState writer.
                proto::BattlePlayerConnectState.State enumValue = obj.conn_state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                switch (enumValue)
                {
                    case proto::BattlePlayerConnectState.State.Connected:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.ReConnect:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.LeaveTimeout:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                          }
                    case proto::BattlePlayerConnectState.State.Leave:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                          }
                    default:
                          {
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumValue);
                            break;
                          }
                }
            }
            global::System.Collections.Generic.List<proto::BattleHeroInfo> heros = obj.heros;
            if (heros != null)
            {
                global::System.Collections.Generic.List<proto::BattleHeroInfo>.Enumerator enumerator = heros.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // partners holds the same BattleHeroInfo type as heros but goes out under field 5, so
            // a reader tells the two lists apart only by field number.
            global::System.Collections.Generic.List<proto::BattleHeroInfo> partners = obj.partners;
            if (partners != null)
            {
                global::System.Collections.Generic.List<proto::BattleHeroInfo>.Enumerator enumerator = partners.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.player_nameSpecified)
            {
                string val2 = obj.player_name;
                // A name flagged as specified but null writes nothing, which leaves the field
                // absent instead of producing an empty string.
                if (val2 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    // WriteString emits a length prefix and the UTF-8 bytes. For a three-letter
                    // ASCII name the field is 0x32, then 0x03, then three bytes, since (6 << 3) |
                    // 2 = 0x32.
                    global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                }
            }
            if (obj.player_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.player_level, dest);
            }
            if (obj.campSpecified)
            {
                proto::BattleCamp enumValue1 = obj.camp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                // The camp mapping is noCamp 0, left 1, right 2, common 3, Groundy 4, enemy 5. An
                // unmapped camp throws after the field-8 header has been written.
                switch (enumValue1)
                {
                    case proto::BattleCamp.noCamp:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                            break;
                          }
                    case proto::BattleCamp.left:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                          }
                    case proto::BattleCamp.right:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                          }
                    case proto::BattleCamp.common:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                          }
                    case proto::BattleCamp.Groundy:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                            break;
                          }
                    case proto::BattleCamp.enemy:
                          {
                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                            break;
                          }
                    default:
                          {
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumValue1);
                            break;
                          }
                }
            }
            proto::BasicUserShowHeroInfo show_hero_info = obj.show_hero_info;
            if (show_hero_info != null)
            {
                // show_hero_info is a single nested message, framed like the list elements:
                // StartSubItem reserves the length prefix and EndSubItem fills it in.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(show_hero_info, dest);
                Write(show_hero_info, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (obj.vip_levelSpecified)
            {
                // Field numbers up to 15 fit in a one-byte header, so fields 10 to 13 still take
                // one byte each; for example, (13 << 3) | 0 = 0x68.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.vip_level, dest);
            }
            if (obj.call_asst_energySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.call_asst_energy, dest);
            }
            if (obj.main_hero_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.main_hero_id, dest);
            }
            if (obj.match_pointSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.match_point, dest);
            }
            // Unknown fields captured on read are written last, so they come after field 13 even
            // when their own numbers are lower.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore CS0169, CS1591, CS0612, IDE1006, IDE0079
