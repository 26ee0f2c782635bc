/*
 * Reads and writes protobuf messages and enums for the Serializer type model through
 * protobuf-net's ProtoReader and ProtoWriter. Each Write overload rejects subclasses and emits
 * only fields whose Specified flag is true or whose reference is non-null. It wraps child messages
 * between StartSubItem and EndSubItem and finishes by appending stored extension data. Each Read
 * overload loops over field headers, creates its target on the first field, registers it with
 * NoteObject, and keeps unrecognized fields as extension data so a later Write can emit them
 * again. Enum values travel as varint int32s, and a value outside the accepted set throws in both
 * directions.
 */
namespace DorneLix
{
    using System;
    using ProtoBuf.Meta;

    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Maps a raw varint to ActivityCounterDefine case by case rather than by a plain cast, so
        /// only the listed values pass: 0 through 12 and 0x16 through 0x1a (22 through 26). For
        /// example, 0x17 reads as 23 and returns the member with that value, while 13 or 21 reaches
        /// the default and is rejected. A new enum member needs a new case here, or incoming data
        /// carrying it will fail to read.
        /// </summary>
        private static proto.ActivityCounterDefine Read(proto.ActivityCounterDefine x, ProtoBuf.ProtoReader source)
        {
            proto.ActivityCounterDefine result = 0;
            // Varint input can be any int32, including negative numbers, so the range check falls
            // entirely to the switch below.
            int num = source.ReadInt32();
            switch (num)
            {
                case 0x0:
                    {
                        result = (proto.ActivityCounterDefine)0x0;
                        break;
                    }
                case 0x1:
                    {
                        result = (proto.ActivityCounterDefine)0x1;
                        break;
                    }
                case 0x2:
                    {
                        result = (proto.ActivityCounterDefine)0x2;
                        break;
                    }
                case 0x3:
                    {
                        result = (proto.ActivityCounterDefine)0x3;
                        break;
                    }
                case 0x4:
                    {
                        result = (proto.ActivityCounterDefine)0x4;
                        break;
                    }
                case 0x5:
                    {
                        result = (proto.ActivityCounterDefine)0x5;
                        break;
                    }
                case 0x6:
                    {
                        result = (proto.ActivityCounterDefine)0x6;
                        break;
                    }
                case 0x7:
                    {
                        result = (proto.ActivityCounterDefine)0x7;
                        break;
                    }
                case 0x8:
                    {
                        result = (proto.ActivityCounterDefine)0x8;
                        break;
                    }
                case 0x9:
                    {
                        result = (proto.ActivityCounterDefine)0x9;
                        break;
                    }
                case 10:
                    {
                        result = (proto.ActivityCounterDefine)10;
                        break;
                    }
                case 0xb:
                    {
                        result = (proto.ActivityCounterDefine)0xb;
                        break;
                    }
                case 0xc:
                    {
                        result = (proto.ActivityCounterDefine)0xc;
                        break;
                    }
                case 0x16:
                    {
                        result = (proto.ActivityCounterDefine)0x16;
                        break;
                    }
                case 0x17:
                    {
                        result = (proto.ActivityCounterDefine)0x17;
                        break;
                    }
                case 0x18:
                    {
                        result = (proto.ActivityCounterDefine)0x18;
                        break;
                    }
                case 0x19:
                    {
                        result = (proto.ActivityCounterDefine)0x19;
                        break;
                    }
                case 0x1a:
                    {
                        result = (proto.ActivityCounterDefine)0x1a;
                        break;
                    }
                default:
                    {
                        // Numbers with no case are reported through the reader, which raises an
                        // enum exception naming the type and the offending value instead of
                        // returning a made-up member.
                        source.ThrowEnumException(typeof(proto.ActivityCounterDefine), num);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Serializes ActivityInfo in ascending tag order 1 to 9. Each scalar goes out only when
        /// its Specified flag is true. An id of 0 with idSpecified false is omitted entirely, while
        /// idSpecified true with id 0 writes header 1 followed by a 0 varint, so the flag decides
        /// presence and the value does not.
        /// </summary>
        private static void Write(proto.ActivityInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check: a derived instance would lose whatever extra members it carries,
            // so it is refused here instead of being written as a plain ActivityInfo.
            if (obj.GetType() != typeof(proto.ActivityInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.ActivityInfo), obj.GetType());
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.displaySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.display, dest);
            }
            if (obj.openSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.open, dest);
            }
            if (obj.stateSpecified)
            {
                // The state enum is written as its numeric value after the same 0, 1 or 2 check
                // the Read side applies, so these three values round-trip. For example, state 2
                // goes out as header 4 and varint 2, while a cast value such as 3 throws before
                // any value is written.
                proto.ActivityStateFlag state = obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                proto.ActivityStateFlag flag3 = state;
                if (flag3 == ((proto.ActivityStateFlag)0))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else if (flag3 == ((proto.ActivityStateFlag)1))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
                else if (flag3 == ((proto.ActivityStateFlag)2))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, flag3);
                }
            }
            if (obj.timesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.times, dest);
            }
            if (obj.maxtimesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.maxtimes, dest);
            }
            if (obj.next_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                // next_time is unsigned, so WriteUInt32 keeps values above int.MaxValue as
                // positive varints, and the reader pairs this with ReadUInt32.
                ProtoBuf.ProtoWriter.WriteUInt32(obj.next_time, dest);
            }
            // counters is written unpacked, with one field-8 header and one varint per element, so
            // [3, 5] becomes two separate field-8 entries. A null list and an empty list both
            // write nothing.
            if (obj.counters != null)
            {
                foreach (int num4 in obj.counters)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
                }
            }
            // The nested message goes out as length-delimited field 9. StartSubItem opens the
            // scope and EndSubItem closes it with the returned token, so the pair must stay
            // wrapped around the nested Write call.
            proto.WorldBossInfo world_boss_info = obj.world_boss_info;
            if (world_boss_info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(world_boss_info, dest);
                // Resolves to the WorldBossInfo overload of Write by static type, which writes the
                // child's own fields inside the open scope.
                Write(world_boss_info, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data captured by an earlier Read is emitted last, so fields this code does
            // not model survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Writes a standalone ActivityStateFlag wrapped as field 1, accepting only 0, 1 and 2. Any
        /// other cast value throws through the writer's enum exception.
        /// </summary>
        private static void Write(proto.ActivityStateFlag x, ProtoBuf.ProtoWriter source)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            if (x == 0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, source);
            }
            else if (x == (proto.ActivityStateFlag)1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, source);
            }
            else if (x == (proto.ActivityStateFlag)2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, source);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(source, x);
            }
        }

        /// <summary>
        /// Serializes ArenaChallengeInfo in tag order 1 to 8 with the same exact-type check and
        /// Specified-flag gating as ActivityInfo. It has one repeated message field (heros) and one
        /// optional nested message (show_hero).
        /// </summary>
        private static void Write(proto.ArenaChallengeInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.ArenaChallengeInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.ArenaChallengeInfo), obj.GetType());
            }
            if (obj.rankSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.rank, dest);
            }
            if (obj.guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // guid uses the unsigned 64-bit varint writer, so the full ulong range is encoded
                // without sign handling. A large value can take up to ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            if (obj.levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest);
            }
            if (obj.vip_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.vip_level, dest);
            }
            // name needs both nameSpecified and a non-null string to be written. A specified but
            // null name is skipped, while an empty string still writes header 5 with a zero
            // length.
            if (obj.nameSpecified)
            {
                string name = obj.name;
                if (name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            // Each hero becomes its own length-delimited field-6 entry, written in list order. The
            // reader rebuilds the list in that same order. A null list writes no field-6 entries
            // at all.
            if (obj.heros != null)
            {
                foreach (proto.ArenaChallengeInfo.HeroInfo heroInfo in obj.heros)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(heroInfo, dest);
                    // Resolves to the HeroInfo overload below, which writes the hero's five
                    // integer fields inside the sub-item scope opened just above.
                    Write(heroInfo, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.combat_powerSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.combat_power, dest);
            }
            // Message references have no Specified flag, so a non-null show_hero is the only
            // condition for writing field 8.
            proto.BasicUserShowHeroInfo show_hero = obj.show_hero;
            if (show_hero != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(show_hero, dest);
                Write(show_hero, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            // Appends extension data after field 8, so preserved unknown fields always follow the
            // modelled ones in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Writes one HeroInfo as up to five int32 varint fields, tags 1 to 5, each gated by its
        /// Specified flag. Callers wrap the call in a sub-item, so these bytes form the body of a
        /// field-6 entry.
        /// </summary>
        private static void Write(proto.ArenaChallengeInfo.HeroInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.ArenaChallengeInfo.HeroInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.ArenaChallengeInfo.HeroInfo), obj.GetType());
            }
            if (obj.monster_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.monster_id, dest);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest);
            }
            if (obj.starSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.star, dest);
            }
            if (obj.talent_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.talent_level, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Writes a standalone ArenaLineUpType as field 1. The zero member is written as 0 and
        /// ARENA_LINEUP_DEFENCE as 1. Any other value throws, so a new enum member needs a branch
        /// here.
        /// </summary>
        private static void Write(proto.ArenaLineUpType x, ProtoBuf.ProtoWriter source)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            if (x == 0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, source);
            }
            else if (x == proto.ArenaLineUpType.ARENA_LINEUP_DEFENCE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, source);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(source, x);
            }
        }

        /// <summary>
        /// Fills obj from the current message or sub-item. ReadFieldHeader returns 0 at the end of
        /// that scope, which ends the loop. Passing an existing obj merges into it: fields present
        /// in the stream overwrite values and set their Specified flags, and fields absent from the
        /// stream keep their earlier values.
        /// </summary>
        private static proto.ActivityInfo Read(proto.ActivityInfo obj, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded state between the range check and the assignment. Each branch
            // either sets it or throws, so a value left from an earlier field-4 occurrence is
            // never stored by mistake.
            proto.ActivityStateFlag result = 0;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                bool flag;
                switch (num)
                {
                    case 1:
                        {
                            // The target is created only when a field arrives. NoteObject
                            // registers it with the reader's object tracking at once, before the
                            // field value is consumed.
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.id = num2;
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            flag = source.ReadBoolean();
                            obj.display = flag;
                            obj.displaySpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            flag = source.ReadBoolean();
                            obj.open = flag;
                            obj.openSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Field 4 gets the same range check as the standalone enum reader: 0,
                            // 1 and 2 are accepted, and a varint such as 5 throws before obj.state
                            // is assigned.
                            num2 = source.ReadInt32();
                            if (num2 == 0)
                            {
                                result = 0;
                            }
                            else if (num2 == 1)
                            {
                                result = (proto.ActivityStateFlag)1;
                            }
                            else if (num2 == 2)
                            {
                                result = (proto.ActivityStateFlag)2;
                            }
                            else
                            {
                                source.ThrowEnumException(typeof(proto.ActivityStateFlag), num2);
                            }
                            obj.state = result;
                            obj.stateSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.times = num2;
                            obj.timesSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.maxtimes = num2;
                            obj.maxtimesSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Read as unsigned to match the WriteUInt32 used for field 7.
                            obj.next_time = source.ReadUInt32();
                            obj.next_timeSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            System.Collections.Generic.List<int> counters = obj.counters;
                            if (counters == null)
                            {
                                counters = new System.Collections.Generic.List<int>();
                            }
                            // Field 8 is accepted in both encodings. Wire type String means
                            // packed: one length-delimited block of varints, read until
                            // HasSubValue reports the block is used up. For example, bytes 03 05
                            // 07 inside the block yield 3, 5 and 7.
                            if (source.WireType == ProtoBuf.WireType.String)
                            {
                                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    counters.Add(source.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            }
                            else
                            {
                                // Unpacked form: the first header is already consumed, so one
                                // value is read. TryReadFieldHeader then consumes each directly
                                // following field-8 header. A different field number stops the
                                // loop and is left for ReadFieldHeader above.
                                num2 = source.FieldNumber;
                                do
                                {
                                    counters.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            break;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Passing the current world_boss_info as the target makes a repeated
                            // field 9 merge into the existing instance. The result replaces the
                            // property only when it is non-null.
                            proto.WorldBossInfo world_boss_info = obj.world_boss_info;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            proto.WorldBossInfo info = Read(world_boss_info, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            proto.WorldBossInfo info2 = info;
                            if (info2 != null)
                            {
                                obj.world_boss_info = info2;
                            }
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Unrecognized field numbers are kept as extension data rather than
                            // skipped, so AppendExtensionData in Write can emit them again.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty message has no fields, so the loop never creates obj. This guard still
            // returns a registered instance rather than null.
            if (obj == null)
            {
                obj = new proto.ActivityInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Reads a bare ActivityStateFlag varint. It accepts 0, 1 and 2 and throws for anything
        /// else, such as -1 or 3. The caller has already consumed any field header.
        /// </summary>
        private static proto.ActivityStateFlag Read(proto.ActivityStateFlag x, ProtoBuf.ProtoReader source)
        {
            proto.ActivityStateFlag result = 0;
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    {
                        result = 0;
                        break;
                    }
                case 1:
                    {
                        result = (proto.ActivityStateFlag)1;
                        break;
                    }
                case 2:
                    {
                        result = (proto.ActivityStateFlag)2;
                        break;
                    }
                default:
                    {
                        source.ThrowEnumException(typeof(proto.ActivityStateFlag), num);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Follows the same create-on-first-field and merge pattern as the ActivityInfo reader.
        /// Each known field ends with continue, so only field numbers without a case fall out of
        /// the switch into the extension-data code below it.
        /// </summary>
        private static proto.ArenaChallengeInfo Read(proto.ArenaChallengeInfo obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.rank = num2;
                            obj.rankSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // guid is read with the unsigned 64-bit reader, matching WriteUInt64
                            // on the write side.
                            obj.guid = source.ReadUInt64();
                            obj.guidSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.level = num2;
                            obj.levelSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.vip_level = num2;
                            obj.vip_levelSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Only a non-null string replaces the current name.
                            string str2 = source.ReadString();
                            if (str2 != null)
                            {
                                obj.name = str2;
                            }
                            obj.nameSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo> heros = obj.heros;
                            if (heros == null)
                            {
                                heros = new System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo>();
                            }
                            // Repeated heros are read as a run. Each entry is its own
                            // length-delimited sub-item, decoded into a fresh HeroInfo because the
                            // target passed is null. TryReadFieldHeader continues while the next
                            // header is again field 6.
                            num2 = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<proto.ArenaChallengeInfo.HeroInfo> list2 = heros;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The null cast picks the HeroInfo overload and makes it create a
                                // new instance, so earlier entries are never merged into each
                                // other.
                                proto.ArenaChallengeInfo.HeroInfo item = Read((proto.ArenaChallengeInfo.HeroInfo)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list2.Add(item);
                            }
                            while (source.TryReadFieldHeader(num2));
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.combat_power = num2;
                            obj.combat_powerSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Passing the current show_hero merges a repeated field 8 into the
                            // same instance. The property is replaced only with a non-null result.
                            proto.BasicUserShowHeroInfo show_hero = obj.show_hero;
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            proto.BasicUserShowHeroInfo info2 = Read(show_hero, source);
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            proto.BasicUserShowHeroInfo info3 = info2;
                            if (info3 != null)
                            {
                                obj.show_hero = info3;
                            }
                            continue;
                        }
                }
                // Reached only for field numbers without a case. The target is created if needed
                // so the unknown field has somewhere to be stored.
                if (obj == null)
                {
                    obj = new proto.ArenaChallengeInfo();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
            // A zero-length ArenaChallengeInfo still yields a registered instance with every
            // Specified flag false.
            if (obj == null)
            {
                obj = new proto.ArenaChallengeInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Reads one HeroInfo body. The caller wraps this call in StartSubItem and EndSubItem, so
        /// ReadFieldHeader returns 0 at the end of the hero's bytes rather than at the end of the
        /// whole stream.
        /// </summary>
        private static proto.ArenaChallengeInfo.HeroInfo Read(proto.ArenaChallengeInfo.HeroInfo obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo.HeroInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Each of the five known fields stores an int32 varint and sets its
                            // Specified flag, so Write emits exactly the fields that were read.
                            num2 = source.ReadInt32();
                            obj.monster_id = num2;
                            obj.monster_idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo.HeroInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.id = num2;
                            obj.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo.HeroInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.level = num2;
                            obj.levelSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo.HeroInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.star = num2;
                            obj.starSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new proto.ArenaChallengeInfo.HeroInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            num2 = source.ReadInt32();
                            obj.talent_level = num2;
                            obj.talent_levelSpecified = true;
                            continue;
                        }
                }
                // Reached only for field numbers 6 and above, or 0 and below if the reader ever
                // passed one. Such fields are kept as extension data on the hero.
                if (obj == null)
                {
                    obj = new proto.ArenaChallengeInfo.HeroInfo();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
            // A hero sent with an empty payload still becomes a new HeroInfo with every Specified
            // flag false, and it is added to the list like any other entry.
            if (obj == null)
            {
                obj = new proto.ArenaChallengeInfo.HeroInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
    }
}
