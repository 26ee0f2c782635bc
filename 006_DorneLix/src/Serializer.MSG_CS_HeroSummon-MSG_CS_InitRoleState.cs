/*
 * Converts a set of message classes to and from the protobuf wire format through static Write and
 * Read pairs on the partial Serializer type model. Each Write rejects objects whose runtime type
 * is not exactly the declared class, emits fields whose Specified flag is set in field-number
 * order, and then copies stored unknown fields. Each Read loops over field headers, creates and
 * registers the instance lazily, sets each known value with its Specified flag, and keeps other
 * fields as extension data for a later Write. Enum fields are mapped by explicit switches, and
 * repeated integers are written unpacked but read packed or unpacked.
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
        /// Merges the fields of one encoded message into a, or into a new instance when a is null,
        /// and returns the result. A passed-in instance keeps any value the input does not
        /// overwrite. Field 1 is the only known field, and if field 1 repeats, the last value read
        /// is the one kept.
        /// </summary>
        private static proto.MSG_CS_HeroSummon Read(proto.MSG_CS_HeroSummon a, ProtoReader b)
        {
            int c;
            // ReadFieldHeader returns the next field number, and returns 0 once the current
            // message or sub-item has no more data, which ends the loop.
            while ((c = b.ReadFieldHeader()) > 0)
            {
                if (c == 1)
                {
                    // The instance is created on first need inside each branch, so a
                    // caller-supplied object is reused and never replaced.
                    if (a == null)
                    {
                        a = new proto.MSG_CS_HeroSummon();
                        // NoteObject registers the new object with the reader before any field is
                        // filled in.
                        ProtoReader.NoteObject(a, b);
                    }
                    // The value arrives as a varint and is read as an unsigned 32-bit number; for
                    // example the bytes 0x08 0x96 0x01 give field 1 with id 150.
                    a.id = b.ReadUInt32();
                    // Setting the flag marks the field as present, so a later Write emits it even
                    // if the value read was 0.
                    a.idSpecified = true;
                    continue;
                }
                // Any field number other than 1 falls through to here, including numbers this
                // class does not define.
                if (a == null)
                {
                    a = new proto.MSG_CS_HeroSummon();
                    ProtoReader.NoteObject(a, b);
                }
                // AppendExtensionData consumes the field's payload and stores it on the message,
                // which leaves the reader at the next header and lets Write emit those bytes
                // again.
                b.AppendExtensionData(a);
            }
            // An empty input never enters the loop, so this step guarantees a non-null result:
            // zero bytes read as a fresh message with no Specified flag set.
            if (a == null)
            {
                a = new proto.MSG_CS_HeroSummon();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes the single optional field hero_index as field 1 and then any stored unknown
        /// fields. An instance with the flag clear and no extension data encodes to zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_HeroTalentLevelUp a, ProtoWriter b)
        {
            // Only the exact class is accepted; an instance of any derived class throws before any
            // bytes are written.
            if (a.GetType() != typeof(proto.MSG_CS_HeroTalentLevelUp))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HeroTalentLevelUp), a.GetType());
            }
            // The Specified flag, not the value, decides whether the field is sent, so a
            // hero_index of 0 is written when the flag is set and omitted when it is clear.
            if (a.hero_indexSpecified)
            {
                // Field 1 with wire type Variant gives the single tag byte 0x08: the field number
                // shifted left by three, ORed with wire type 0.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // Under the standard protobuf int32 encoding a negative value is sign-extended and
                // takes ten bytes, while 0 to 127 take one byte.
                ProtoWriter.WriteInt32(a.hero_index, b);
            }
            // Unknown fields captured by Read come after the known fields in the output, whatever
            // their position in the input.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Uses the same merge pattern as the other readers, decoding field 1 as a signed 32-bit
        /// integer into hero_index and setting its flag.
        /// </summary>
        private static proto.MSG_CS_HeroTalentLevelUp Read(proto.MSG_CS_HeroTalentLevelUp a, ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
            {
                if (c == 1)
                {
                    if (a == null)
                    {
                        a = new proto.MSG_CS_HeroTalentLevelUp();
                        ProtoReader.NoteObject(a, b);
                    }
                    // ReadInt32 reads the varint and keeps its low 32 bits, so the ten-byte form
                    // of a negative number decodes back to the same negative value.
                    a.hero_index = b.ReadInt32();
                    a.hero_indexSpecified = true;
                    continue;
                }
                if (a == null)
                {
                    a = new proto.MSG_CS_HeroTalentLevelUp();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HeroTalentLevelUp();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes index as field 1 when indexSpecified is set, then the extension data. The wire
        /// layout matches the other single-field messages here, with an unsigned integer as the
        /// value.
        /// </summary>
        private static void Write(proto.MSG_CS_HeroWake a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HeroWake))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HeroWake), a.GetType());
            }
            if (a.indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // WriteUInt32 emits the value as an unsigned varint, so the full range up to
                // 4294967295 fits in at most five bytes.
                ProtoWriter.WriteUInt32(a.index, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 into index as an unsigned 32-bit number and sets its flag; every other
        /// field is kept as extension data.
        /// </summary>
        private static proto.MSG_CS_HeroWake Read(proto.MSG_CS_HeroWake a, ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
            {
                if (c == 1)
                {
                    if (a == null)
                    {
                        a = new proto.MSG_CS_HeroWake();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.index = b.ReadUInt32();
                    a.indexSpecified = true;
                    continue;
                }
                if (a == null)
                {
                    a = new proto.MSG_CS_HeroWake();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HeroWake();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes up to four known fields in order: home_guid as field 1, building_index as field
        /// 2, the operation type as field 3 and each params entry as field 4, followed by extension
        /// data. Only the first three are gated by Specified flags; the list is written whenever it
        /// is non-null.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeBuildingOper a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeBuildingOper))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeBuildingOper), a.GetType());
            }
            if (a.home_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // The 64-bit guid is written as an unsigned varint, so large values take up to ten
                // bytes; for example a guid of 1 writes as 0x08 0x01.
                ProtoWriter.WriteUInt64(a.home_guid, b);
            }
            if (a.building_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // Field 2 with wire type Variant carries the tag byte 0x10.
                ProtoWriter.WriteInt32(a.building_index, b);
            }
            if (a.typeSpecified)
            {
                // The enum is copied to a local, so the same value is both switched on and passed
                // to the exception helper.
                proto.HomeBuildingOperType type = a.type;
                // The header for field 3 (tag byte 0x18) is written before the switch maps the
                // value.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                // Each enum member is translated to a fixed wire number by name rather than by its
                // underlying value, so reordering the C# enum does not change the encoding. For
                // example, HarvestWarehouse is always sent as 17, giving the bytes 0x18 0x11.
                // These numbers must match the Read switch further down.
                switch (type)
                {
                    case proto.HomeBuildingOperType.Build:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case proto.HomeBuildingOperType.Destroy:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case proto.HomeBuildingOperType.Strengthen:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case proto.HomeBuildingOperType.Input:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    case proto.HomeBuildingOperType.HarvestInput:
                        ProtoWriter.WriteInt32(4, b);
                        break;
                    case proto.HomeBuildingOperType.HarvestInputCancel:
                        ProtoWriter.WriteInt32(5, b);
                        break;
                    case proto.HomeBuildingOperType.Harvest:
                        ProtoWriter.WriteInt32(6, b);
                        break;
                    case proto.HomeBuildingOperType.HarvestCancel:
                        ProtoWriter.WriteInt32(7, b);
                        break;
                    case proto.HomeBuildingOperType.Repair:
                        ProtoWriter.WriteInt32(8, b);
                        break;
                    case proto.HomeBuildingOperType.UpLevel:
                        ProtoWriter.WriteInt32(9, b);
                        break;
                    case proto.HomeBuildingOperType.SetHelper:
                        ProtoWriter.WriteInt32(10, b);
                        break;
                    case proto.HomeBuildingOperType.Decorate:
                        ProtoWriter.WriteInt32(11, b);
                        break;
                    case proto.HomeBuildingOperType.Guard:
                        ProtoWriter.WriteInt32(12, b);
                        break;
                    case proto.HomeBuildingOperType.GuardPos:
                        ProtoWriter.WriteInt32(13, b);
                        break;
                    case proto.HomeBuildingOperType.Patrol:
                        ProtoWriter.WriteInt32(14, b);
                        break;
                    case proto.HomeBuildingOperType.Repaired:
                        ProtoWriter.WriteInt32(15, b);
                        break;
                    case proto.HomeBuildingOperType.CancelProduce:
                        ProtoWriter.WriteInt32(16, b);
                        break;
                    case proto.HomeBuildingOperType.HarvestWarehouse:
                        ProtoWriter.WriteInt32(17, b);
                        break;
                    case proto.HomeBuildingOperType.RandomHand:
                        ProtoWriter.WriteInt32(18, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_adjust_homeguard:
                        ProtoWriter.WriteInt32(19, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_adjust_studyroom:
                        ProtoWriter.WriteInt32(20, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_adjust_workplaces:
                        ProtoWriter.WriteInt32(21, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_expidition:
                        ProtoWriter.WriteInt32(22, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_finish_workplaces:
                        ProtoWriter.WriteInt32(23, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_interaction:
                        ProtoWriter.WriteInt32(24, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_make:
                        ProtoWriter.WriteInt32(25, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_quit_homeexpediton:
                        ProtoWriter.WriteInt32(26, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_quit_homeexpidition:
                        ProtoWriter.WriteInt32(27, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_quit_homeguard:
                        ProtoWriter.WriteInt32(28, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_quit_workplaces:
                        ProtoWriter.WriteInt32(29, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_stop_homeexpedition:
                        ProtoWriter.WriteInt32(30, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_stop_workplaces:
                        ProtoWriter.WriteInt32(31, b);
                        break;
                    case proto.HomeBuildingOperType.HBOT_update_workplaces:
                        ProtoWriter.WriteInt32(32, b);
                        break;
                    case proto.HomeBuildingOperType.HomeBuildingOper_Use_Prop:
                        ProtoWriter.WriteInt32(33, b);
                        break;
                    // A value not named in any case, such as an arbitrary integer cast to the
                    // enum, throws instead of being sent.
                    default:
                        ProtoWriter.ThrowEnumException(b, type);
                        break;
                }
            }
            // The list is read once into a local, and each element is sent as its own field 4
            // entry.
            List<int> @params = a.@params;
            // A null list writes nothing, and neither does an empty one, so the two cannot be told
            // apart after a round trip.
            if (@params != null)
            {
                // This is the unpacked form: params of [5, 7] become 0x20 0x05 0x20 0x07, with one
                // tag byte 0x20 per element.
                foreach (int val in @params)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteInt32(val, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges an encoded MSG_CS_HomeBuildingOper into a or into a new instance. The switch
        /// decodes fields 1 to 4, and each of its cases ends with continue, so only unmatched field
        /// numbers reach the extension-data step after it.
        /// </summary>
        private static proto.MSG_CS_HomeBuildingOper Read(proto.MSG_CS_HomeBuildingOper a, ProtoReader b)
        {
            // Starts at Build, but every path that reaches the assignment to a.type first sets
            // this value from the wire or throws, so the starting value is never stored on its
            // own.
            proto.HomeBuildingOperType homeBuildingOperType = proto.HomeBuildingOperType.Build;
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                switch (i)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeBuildingOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            // Field 1 decodes as an unsigned 64-bit varint into home_guid.
                            a.home_guid = b.ReadUInt64();
                            a.home_guidSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeBuildingOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            a.building_index = b.ReadInt32();
                            a.building_indexSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeBuildingOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            // The raw number is read first and only then mapped, so the switch
                            // sees exactly what the sender wrote, including negative or
                            // out-of-range values.
                            int num = b.ReadInt32();
                            // This is the inverse of the mapping in Write: 0 gives Build, 17 gives
                            // HarvestWarehouse and 33 gives HomeBuildingOper_Use_Prop.
                            switch (num)
                            {
                                case 0:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Build;
                                    break;
                                case 1:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Destroy;
                                    break;
                                case 2:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Strengthen;
                                    break;
                                case 3:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Input;
                                    break;
                                case 4:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HarvestInput;
                                    break;
                                case 5:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HarvestInputCancel;
                                    break;
                                case 6:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Harvest;
                                    break;
                                case 7:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HarvestCancel;
                                    break;
                                case 8:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Repair;
                                    break;
                                case 9:
                                    homeBuildingOperType = proto.HomeBuildingOperType.UpLevel;
                                    break;
                                case 10:
                                    homeBuildingOperType = proto.HomeBuildingOperType.SetHelper;
                                    break;
                                case 11:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Decorate;
                                    break;
                                case 12:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Guard;
                                    break;
                                case 13:
                                    homeBuildingOperType = proto.HomeBuildingOperType.GuardPos;
                                    break;
                                case 14:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Patrol;
                                    break;
                                case 15:
                                    homeBuildingOperType = proto.HomeBuildingOperType.Repaired;
                                    break;
                                case 16:
                                    homeBuildingOperType = proto.HomeBuildingOperType.CancelProduce;
                                    break;
                                case 17:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HarvestWarehouse;
                                    break;
                                case 18:
                                    homeBuildingOperType = proto.HomeBuildingOperType.RandomHand;
                                    break;
                                case 19:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_adjust_homeguard;
                                    break;
                                case 20:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_adjust_studyroom;
                                    break;
                                case 21:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_adjust_workplaces;
                                    break;
                                case 22:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_expidition;
                                    break;
                                case 23:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_finish_workplaces;
                                    break;
                                case 24:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_interaction;
                                    break;
                                case 25:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_make;
                                    break;
                                case 26:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_quit_homeexpediton;
                                    break;
                                case 27:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_quit_homeexpidition;
                                    break;
                                case 28:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_quit_homeguard;
                                    break;
                                case 29:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_quit_workplaces;
                                    break;
                                case 30:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_stop_homeexpedition;
                                    break;
                                case 31:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_stop_workplaces;
                                    break;
                                case 32:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HBOT_update_workplaces;
                                    break;
                                case 33:
                                    homeBuildingOperType = proto.HomeBuildingOperType.HomeBuildingOper_Use_Prop;
                                    break;
                                // A wire number outside 0 to 33 throws, so a message with a newer
                                // operation type fails to read instead of being stored as an
                                // unknown field.
                                default:
                                    b.ThrowEnumException(typeof(proto.HomeBuildingOperType), num);
                                    break;
                            }
                            // a.type and its flag are set only after a successful mapping, so when
                            // the default case throws, a passed-in instance keeps its previous
                            // type.
                            a.type = homeBuildingOperType;
                            a.typeSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeBuildingOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            // When a already holds a list, entries are appended to it, so merging
                            // into an existing instance adds to its params rather than replacing
                            // them.
                            List<int> list = a.@params;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Wire type String means the sender used packed encoding: one field 4
                            // header with a length, then the varints back to back. For example,
                            // 0x22 0x02 0x05 0x07 holds the two entries 5 and 7.
                            if (b.WireType == WireType.String)
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes until EndSubItem is called with the returned
                                // token.
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                // HasSubValue stays true while bytes remain inside the packed
                                // block, so a zero-length block adds no entries.
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                {
                                    list.Add(b.ReadInt32());
                                }
                                // EndSubItem must receive the token from the matching
                                // StartSubItem; it restores the outer message limit before the
                                // next field header is read.
                                ProtoReader.EndSubItem(token, b);
                                continue;
                            }
                            // Otherwise the entries arrived unpacked, one header per value, as
                            // Write produces them. The field number is saved so that consecutive
                            // field 4 entries are consumed in one pass.
                            int fieldNumber = b.FieldNumber;
                            // The outer loop has already read the first value's header, so the
                            // body runs once before TryReadFieldHeader checks whether the next
                            // header is also field 4. When the next header is a different field,
                            // TryReadFieldHeader leaves it for the outer loop.
                            do
                            {
                                list.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                // Reached for any field number the switch does not handle, such as 5 or above.
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeBuildingOper();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeBuildingOper();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes home_guid as field 1 when its flag is set, then any extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeEnter a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeEnter))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeEnter), a.GetType());
            }
            if (a.home_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt64(a.home_guid, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 into home_guid as an unsigned 64-bit value and stores all other fields as
        /// extension data; an empty input still yields a new instance.
        /// </summary>
        private static proto.MSG_CS_HomeEnter Read(proto.MSG_CS_HomeEnter a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (i == 1)
                {
                    if (a == null)
                    {
                        a = new proto.MSG_CS_HomeEnter();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.home_guid = b.ReadUInt64();
                    a.home_guidSpecified = true;
                    continue;
                }
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeEnter();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeEnter();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// The message has no known fields, so its encoding consists only of stored extension data
        /// and is empty for a fresh instance.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeLeave a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeLeave))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeLeave), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// With no known fields, every header goes to extension data; the loop variable only serves
        /// to detect the end.
        /// </summary>
        private static proto.MSG_CS_HomeLeave Read(proto.MSG_CS_HomeLeave a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeLeave();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeLeave();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// As with MSG_CS_HomeLeave, only the type check and the extension data are involved;
        /// nothing else is written.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeLog a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeLog))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeLog), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Every field read is kept as extension data, so a Read followed by a Write passes the
        /// bytes through.
        /// </summary>
        private static proto.MSG_CS_HomeLog Read(proto.MSG_CS_HomeLog a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeLog();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeLog();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes home_guid as field 1, the operation type as field 3 and params as repeated field
        /// 4. This message does not use field number 2, so Read keeps an incoming field 2 as
        /// extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeOper a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeOper))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeOper), a.GetType());
            }
            if (a.home_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt64(a.home_guid, b);
            }
            if (a.typeSpecified)
            {
                // The type is mapped to wire numbers 0 to 6 in the order of the cases below;
                // Refresh, for example, goes out as 0x18 0x01.
                proto.HomeOperType type = a.type;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                // The wire numbers 0 to 6 here must stay in step with the Read switch below.
                switch (type)
                {
                    case proto.HomeOperType.Leave:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case proto.HomeOperType.Refresh:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case proto.HomeOperType.Log:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case proto.HomeOperType.RandList:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    case proto.HomeOperType.HOME_OPER_FAME_REQUEST:
                        ProtoWriter.WriteInt32(4, b);
                        break;
                    case proto.HomeOperType.HOME_OPER_PROFIT_REQUEST:
                        ProtoWriter.WriteInt32(5, b);
                        break;
                    case proto.HomeOperType.HOME_OPER_ASSIT_REQUEST:
                        ProtoWriter.WriteInt32(6, b);
                        break;
                    default:
                        // Any value outside the seven named members throws before a payload is
                        // written for field 3.
                        ProtoWriter.ThrowEnumException(b, type);
                        break;
                }
            }
            // Each element gets its own field 4 header, and a null or empty list emits nothing, as
            // in the building operation writer.
            List<int> @params = a.@params;
            if (@params != null)
            {
                foreach (int val in @params)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteInt32(val, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Merges fields 1, 3 and 4 into a or into a new instance; field 2 and every other unknown
        /// number fall through to extension data.
        /// </summary>
        private static proto.MSG_CS_HomeOper Read(proto.MSG_CS_HomeOper a, ProtoReader b)
        {
            // The default of Leave is overwritten on every path that reaches the assignment below,
            // because unmatched wire numbers throw.
            proto.HomeOperType homeOperType = proto.HomeOperType.Leave;
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                switch (i)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            a.home_guid = b.ReadUInt64();
                            a.home_guidSpecified = true;
                            continue;
                        }
                    // Field 3 holds the operation as a varint: 3 decodes to RandList and 6 decodes
                    // to HOME_OPER_ASSIT_REQUEST.
                    case 3:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            // A number outside 0 to 6, including any negative value, reaches the
                            // default case and throws, so no type is stored for it.
                            int num = b.ReadInt32();
                            switch (num)
                            {
                                case 0:
                                    homeOperType = proto.HomeOperType.Leave;
                                    break;
                                case 1:
                                    homeOperType = proto.HomeOperType.Refresh;
                                    break;
                                case 2:
                                    homeOperType = proto.HomeOperType.Log;
                                    break;
                                case 3:
                                    homeOperType = proto.HomeOperType.RandList;
                                    break;
                                case 4:
                                    homeOperType = proto.HomeOperType.HOME_OPER_FAME_REQUEST;
                                    break;
                                case 5:
                                    homeOperType = proto.HomeOperType.HOME_OPER_PROFIT_REQUEST;
                                    break;
                                case 6:
                                    homeOperType = proto.HomeOperType.HOME_OPER_ASSIT_REQUEST;
                                    break;
                                default:
                                    b.ThrowEnumException(typeof(proto.HomeOperType), num);
                                    break;
                            }
                            a.type = homeOperType;
                            a.typeSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                a = new proto.MSG_CS_HomeOper();
                                ProtoReader.NoteObject(a, b);
                            }
                            List<int> list = a.@params;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Packed entries arrive as one length-delimited block with tag byte
                            // 0x22 and are read until the block ends.
                            if (b.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                {
                                    list.Add(b.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, b);
                                continue;
                            }
                            // Unpacked entries, each with tag byte 0x20, are gathered in a loop
                            // that stops at the first header for a different field.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                // Unmatched field numbers land here after the switch, since each handled case ends
                // with continue.
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeOper();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeOper();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// This message also has no known fields, so its encoding is just the stored extension
        /// data.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeRandList a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeRandList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeRandList), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Keeps every incoming field as extension data and returns a new instance when nothing was
        /// passed in.
        /// </summary>
        private static proto.MSG_CS_HomeRandList Read(proto.MSG_CS_HomeRandList a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeRandList();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeRandList();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes the signed id as field 1 when idSpecified is set, then the extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeStoreBuy a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeStoreBuy))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeStoreBuy), a.GetType());
            }
            if (a.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // Unlike the unsigned ids elsewhere here, id is written as int32, so a negative id
                // takes ten bytes on the wire.
                ProtoWriter.WriteInt32(a.id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Decodes field 1 as a signed 32-bit id, so a value written by WriteInt32 reads back
        /// unchanged.
        /// </summary>
        private static proto.MSG_CS_HomeStoreBuy Read(proto.MSG_CS_HomeStoreBuy a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (i == 1)
                {
                    if (a == null)
                    {
                        a = new proto.MSG_CS_HomeStoreBuy();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.id = b.ReadInt32();
                    a.idSpecified = true;
                    continue;
                }
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeStoreBuy();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeStoreBuy();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// There are no known fields; only the type check and the stored extension data are
        /// involved.
        /// </summary>
        private static void Write(proto.MSG_CS_HomeStoreRefresh a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_HomeStoreRefresh))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_HomeStoreRefresh), a.GetType());
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Every field goes to extension data, and the result is never null.
        /// </summary>
        private static proto.MSG_CS_HomeStoreRefresh Read(proto.MSG_CS_HomeStoreRefresh a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    a = new proto.MSG_CS_HomeStoreRefresh();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_HomeStoreRefresh();
                ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Writes part_id as unsigned field 1 when its flag is set, then the extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_InitRoleState a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_CS_InitRoleState))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_InitRoleState), a.GetType());
            }
            if (a.part_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.part_id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 into part_id and sets part_idSpecified; all other fields are kept so that
        /// Write can emit them again.
        /// </summary>
        private static proto.MSG_CS_InitRoleState Read(proto.MSG_CS_InitRoleState a, ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (i == 1)
                {
                    if (a == null)
                    {
                        a = new proto.MSG_CS_InitRoleState();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.part_id = b.ReadUInt32();
                    a.part_idSpecified = true;
                    continue;
                }
                if (a == null)
                {
                    a = new proto.MSG_CS_InitRoleState();
                    ProtoReader.NoteObject(a, b);
                }
                // Unknown fields are preserved rather than skipped, so passing this message
                // through Read and then Write keeps them.
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new proto.MSG_CS_InitRoleState();
                ProtoReader.NoteObject(a, b);
            }
            // The returned object is either the caller's instance with the fields merged in or a
            // new one; it is never null.
            return a;
        }
    }
}
