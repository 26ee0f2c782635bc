/*
 * Hand-coded protobuf-net routines that turn hero, ranking, soul and home-building messages into
 * protobuf bytes and back. Each Write overload checks the exact runtime type. It then emits only
 * the fields whose Specified flag is set, or whose nested object is non-null, in ascending
 * field-number order. Last it copies any unknown fields kept from an earlier read. Each Read
 * overload loops over field headers until the reader reports zero, creating the target lazily,
 * setting each value with its Specified flag and routing unknown numbers into extension data.
 * Nested messages recurse through matching StartSubItem/EndSubItem pairs, and enum overloads map
 * members to fixed wire integers and throw on anything else.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes up to eight HeroInfo fields; an object with no flag set and no battle_info
        /// produces only its stored extension bytes.
        /// </summary>
        private static void Write(proto.HeroInfo obj, ProtoWriter writer)
        {
            // Match is exact, so a subclass instance is rejected rather than having its extra
            // members silently dropped from the output.
            if (obj.GetType() != typeof(proto.HeroInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HeroInfo), obj.GetType());
            // Unset optional fields are skipped entirely, so a reader sees them as absent rather
            // than as zero.
            if (obj.idSpecified)
            {
                // Field 1 with wire type 0 gives the tag byte (1 << 3) | 0 = 0x08, so id = 5 alone
                // encodes as 0x08 0x05.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.grid_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // grid_index is the only unsigned integer here, written as a plain varint without
                // the ten-byte sign extension that a negative Int32 gets.
                ProtoWriter.WriteUInt32(obj.grid_index, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.expSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.exp, writer);
            }
            if (obj.starSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.star, writer);
            }
            if (obj.talent_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.talent_level, writer);
            }
            if (obj.lock_flagSpecified)
            {
                // Both the flag and a non-null array are required; a flagged but null lock_flag
                // writes nothing at all.
                byte[] lock_flag = obj.lock_flag;
                if (lock_flag != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteBytes(lock_flag, writer);
                }
            }
            // The nested message has no Specified flag; presence is decided only by the reference
            // being non-null.
            proto.HeroBattleInfo battle_info = obj.battle_info;
            if (battle_info != null)
            {
                // Field 8 length-delimited gives tag (8 << 3) | 2 = 0x42; the length prefix is
                // settled by StartSubItem/EndSubItem around the nested write.
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(battle_info, writer);
                // Resolves to the HeroBattleInfo overload by the static type of battle_info, so
                // the token must bracket exactly this call.
                Write(battle_info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Re-emits fields that Read could not map, so round-tripping a message from a newer
            // schema keeps those bytes.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills obj if one is given, otherwise builds a new HeroInfo; the result is never null.
        /// </summary>
        private static proto.HeroInfo Read(proto.HeroInfo obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which stops
            // the loop without consuming the parent's fields.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The object is created and noted before any field is read, so it is registered
                // with the reader ahead of anything nested inside it.
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroInfo(), reader);
                switch (num)
                {
                    case 1:
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    case 2:
                        obj.grid_index = reader.ReadUInt32();
                        obj.grid_indexSpecified = true;
                        break;
                    case 3:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 4:
                        obj.exp = reader.ReadInt32();
                        obj.expSpecified = true;
                        break;
                    case 5:
                        obj.star = reader.ReadInt32();
                        obj.starSpecified = true;
                        break;
                    case 6:
                        obj.talent_level = reader.ReadInt32();
                        obj.talent_levelSpecified = true;
                        break;
                    case 7:
                        // Appends to any bytes already held, so a field 7 seen twice yields the
                        // two payloads joined rather than the last one alone.
                        obj.lock_flag = ProtoReader.AppendBytes(obj.lock_flag, reader);
                        obj.lock_flagSpecified = true;
                        break;
                    case 8:
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing the current battle_info lets a repeated field 8 merge into
                            // the same instance instead of replacing it.
                            proto.HeroBattleInfo battle_info = Read(obj.battle_info, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Guarded so a null result never overwrites an existing nested object.
                            if (battle_info != null) obj.battle_info = battle_info;
                        }
                        break;
                    default:
                        // Unknown field numbers are stored rather than skipped, which is what
                        // later lets Write append them back.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message body still returns a fresh, noted HeroInfo with every Specified
            // flag false.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the four HeroRankInfo fields; the nested ranker sits between fields 1 and 3 so
        /// output stays in field-number order.
        /// </summary>
        private static void Write(proto.HeroRankInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HeroRankInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HeroRankInfo), obj.GetType());
            if (obj.occupation_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.occupation_id, writer);
            }
            proto.RankInfo ranker = obj.ranker;
            // No flag exists for ranker; a null reference simply omits field 2.
            if (ranker != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(ranker, writer);
                Write(ranker, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.scoreSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // score is the one 64-bit signed value in this message; larger than Int32 range
                // values survive only through this overload.
                ProtoWriter.WriteInt64(obj.score, writer);
            }
            if (obj.my_rankSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.my_rank, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Same lazy-creation loop as HeroInfo; field 2 merges into any existing ranker, and field
        /// 3 is read back as Int64 to match the writer.
        /// </summary>
        private static proto.HeroRankInfo Read(proto.HeroRankInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroRankInfo(), reader);
                switch (num)
                {
                    case 1:
                        obj.occupation_id = reader.ReadInt32();
                        obj.occupation_idSpecified = true;
                        break;
                    case 2:
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Recursing with obj.ranker keeps earlier ranker fields when field 2
                            // appears more than once.
                            proto.RankInfo ranker = Read(obj.ranker, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (ranker != null) obj.ranker = ranker;
                        }
                        break;
                    case 3:
                        obj.score = reader.ReadInt64();
                        obj.scoreSpecified = true;
                        break;
                    case 4:
                        obj.my_rank = reader.ReadInt32();
                        obj.my_rankSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroRankInfo(), reader);
            return obj;
        }

        /// <summary>
        /// HeroSoulInfo carries one unsigned count; with numSpecified false only extension data is
        /// written, possibly nothing.
        /// </summary>
        private static void Write(proto.HeroSoulInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HeroSoulInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HeroSoulInfo), obj.GetType());
            if (obj.numSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the single field; any other number, including a duplicate of a future field, goes
        /// to extension data, and field 1 repeated keeps the last value.
        /// </summary>
        private static proto.HeroSoulInfo Read(proto.HeroSoulInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroSoulInfo(), reader);
                switch (num)
                {
                    case 1:
                        obj.num = reader.ReadUInt32();
                        obj.numSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroSoulInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes HomeBasicUserInfo: an unsigned 64-bit guid, a boolean and a flag byte array, each
        /// gated by its Specified flag.
        /// </summary>
        private static void Write(proto.HomeBasicUserInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeBasicUserInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeBasicUserInfo), obj.GetType());
            if (obj.guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteUInt64 keeps the full unsigned range; a guid above long.MaxValue still
                // encodes as a ten-byte varint without sign issues.
                ProtoWriter.WriteUInt64(obj.guid, writer);
            }
            if (obj.home_createSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Booleans go out as varint 0 or 1, so home_create = false is still written when
                // its flag is set.
                ProtoWriter.WriteBoolean(obj.home_create, writer);
            }
            if (obj.home_notify_flagsSpecified)
            {
                // As with lock_flag, a flagged but null array emits no field 3.
                byte[] home_notify_flags = obj.home_notify_flags;
                if (home_notify_flags != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteBytes(home_notify_flags, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the writer; the object is created on the first header seen or after the loop
        /// when the body is empty.
        /// </summary>
        private static proto.HomeBasicUserInfo Read(proto.HomeBasicUserInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeBasicUserInfo(), reader);
                switch (num)
                {
                    case 1:
                        obj.guid = reader.ReadUInt64();
                        obj.guidSpecified = true;
                        break;
                    case 2:
                        obj.home_create = reader.ReadBoolean();
                        obj.home_createSpecified = true;
                        break;
                    case 3:
                        // Concatenates with existing flag bytes, so repeated field 3 occurrences
                        // accumulate.
                        obj.home_notify_flags = ProtoReader.AppendBytes(obj.home_notify_flags, reader);
                        obj.home_notify_flagsSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeBasicUserInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes HomeBuildingData's four scalar fields in order 1 to 4, each only when its flag is
        /// set.
        /// </summary>
        private static void Write(proto.HomeBuildingData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeBuildingData))
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeBuildingData), obj.GetType());
            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            if (obj.remove_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // remove_flag written as varint 0 or 1; a false value with its flag set is still
                // sent.
                ProtoWriter.WriteBoolean(obj.remove_flag, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the building fields; a later occurrence of the same number overwrites the earlier
        /// scalar value.
        /// </summary>
        private static proto.HomeBuildingData Read(proto.HomeBuildingData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeBuildingData(), reader);
                switch (num)
                {
                    case 1:
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    case 2:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 3:
                        obj.pos_index = reader.ReadInt32();
                        obj.pos_indexSpecified = true;
                        break;
                    case 4:
                        obj.remove_flag = reader.ReadBoolean();
                        obj.remove_flagSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeBuildingData(), reader);
            return obj;
        }

        /// <summary>
        /// Enum writers emit their own field 1 header before the value, so the caller wraps them as
        /// a one-field message.
        /// </summary>
        private static void Write(proto.HeroInfo.LockType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                // GOLD is the only accepted member and maps to 0; any other value, such as a cast
                // integer, throws.
                case proto.HeroInfo.LockType.GOLD: ProtoWriter.WriteInt32(0, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// Only raw 0 is accepted; anything else throws, and the return of obj there only satisfies
        /// the compiler.
        /// </summary>
        private static proto.HeroInfo.LockType Read(proto.HeroInfo.LockType obj, ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.HeroInfo.LockType.GOLD;
                default: reader.ThrowEnumException(typeof(proto.HeroInfo.LockType), raw); return obj;
            }
        }

        /// <summary>
        /// Maps each HeroRace member to a fixed wire integer 0 to 5, independent of the enum's
        /// declared numeric values.
        /// </summary>
        private static void Write(proto.HeroRace obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case proto.HeroRace.HERO_RACE_HUMAN: ProtoWriter.WriteInt32(0, writer); break;
                case proto.HeroRace.HERO_RACE_GOBLIN: ProtoWriter.WriteInt32(1, writer); break;
                case proto.HeroRace.HERO_RACE_ELF: ProtoWriter.WriteInt32(2, writer); break;
                case proto.HeroRace.HERO_RACE_ORC: ProtoWriter.WriteInt32(3, writer); break;
                case proto.HeroRace.HERO_RACE_UNDEAD: ProtoWriter.WriteInt32(4, writer); break;
                // HERO_RACE_NUM is accepted like any other member and written as 5.
                case proto.HeroRace.HERO_RACE_NUM: ProtoWriter.WriteInt32(5, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// Inverse of the writer: raw 2 returns HERO_RACE_ELF, while raw 7 or a negative value
        /// throws.
        /// </summary>
        private static proto.HeroRace Read(proto.HeroRace obj, ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.HeroRace.HERO_RACE_HUMAN;
                case 1: return proto.HeroRace.HERO_RACE_GOBLIN;
                case 2: return proto.HeroRace.HERO_RACE_ELF;
                case 3: return proto.HeroRace.HERO_RACE_ORC;
                case 4: return proto.HeroRace.HERO_RACE_UNDEAD;
                case 5: return proto.HeroRace.HERO_RACE_NUM;
                default: reader.ThrowEnumException(typeof(proto.HeroRace), raw); return obj;
            }
        }

        /// <summary>
        /// Maps the nineteen building operations to 0 through 18 in listed order; a value outside
        /// these members throws.
        /// </summary>
        private static void Write(proto.HomeBuildingOperType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE: ProtoWriter.WriteInt32(0, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_UP: ProtoWriter.WriteInt32(1, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_DOWN: ProtoWriter.WriteInt32(2, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_GOLD: ProtoWriter.WriteInt32(3, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_FOOD: ProtoWriter.WriteInt32(4, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_MINERAL: ProtoWriter.WriteInt32(5, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_PLANT: ProtoWriter.WriteInt32(6, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL1: ProtoWriter.WriteInt32(7, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL2: ProtoWriter.WriteInt32(8, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL3: ProtoWriter.WriteInt32(9, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL4: ProtoWriter.WriteInt32(10, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_SELL: ProtoWriter.WriteInt32(11, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_GOD: ProtoWriter.WriteInt32(12, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_POSITION: ProtoWriter.WriteInt32(13, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_BUFF: ProtoWriter.WriteInt32(14, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_OPEN_GOLD_MINER_FACTORY: ProtoWriter.WriteInt32(15, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_OPEN_SILVER_MINER_FACTORY: ProtoWriter.WriteInt32(16, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_SPEED_UP: ProtoWriter.WriteInt32(17, writer); break;
                case proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE_FORTRESS: ProtoWriter.WriteInt32(18, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// Inverse table for building operations; e.g. raw 15 returns
        /// HOMEBUILDING_OPEN_GOLD_MINER_FACTORY, and 19 throws.
        /// </summary>
        private static proto.HomeBuildingOperType Read(proto.HomeBuildingOperType obj, ProtoReader reader)
        {
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: return proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE;
                case 1: return proto.HomeBuildingOperType.HOMEBUILDING_UP;
                case 2: return proto.HomeBuildingOperType.HOMEBUILDING_DOWN;
                case 3: return proto.HomeBuildingOperType.HOMEBUILDING_GOLD;
                case 4: return proto.HomeBuildingOperType.HOMEBUILDING_FOOD;
                case 5: return proto.HomeBuildingOperType.HOMEBUILDING_MINERAL;
                case 6: return proto.HomeBuildingOperType.HOMEBUILDING_PLANT;
                case 7: return proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL1;
                case 8: return proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL2;
                case 9: return proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL3;
                case 10: return proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL4;
                case 11: return proto.HomeBuildingOperType.HOMEBUILDING_SELL;
                case 12: return proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_GOD;
                case 13: return proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_POSITION;
                case 14: return proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_BUFF;
                case 15: return proto.HomeBuildingOperType.HOMEBUILDING_OPEN_GOLD_MINER_FACTORY;
                case 16: return proto.HomeBuildingOperType.HOMEBUILDING_OPEN_SILVER_MINER_FACTORY;
                case 17: return proto.HomeBuildingOperType.HOMEBUILDING_SPEED_UP;
                case 18: return proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE_FORTRESS;
                default: reader.ThrowEnumException(typeof(proto.HomeBuildingOperType), raw); return obj;
            }
        }

        /// <summary>
        /// Reads PassiveSkillInfo's id and level into an existing or lazily created object, storing
        /// other fields as extension data.
        /// </summary>
        private static proto.HeroBattleInfo.PassiveSkillInfo Read(proto.HeroBattleInfo.PassiveSkillInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroBattleInfo.PassiveSkillInfo(), reader);
                switch (num)
                {
                    case 1:
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    case 2:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Guarantees a non-null, noted result even when the nested skill message has no
            // fields.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HeroBattleInfo.PassiveSkillInfo(), reader);
            return obj;
        }
    }
}
