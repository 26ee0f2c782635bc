/*
 * Converts a set of battle-related message objects to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read loops over incoming field headers, creates
 * its target object on first need, stores each value together with its matching Specified flag,
 * and hands unrecognised fields to extension data. Each Write emits only the scalars whose
 * Specified flag is set and every element of non-null lists. Nested messages are framed with
 * start/end sub-item tokens and handled by the Read or Write overload that matches the argument's
 * type. Enum values are checked against a fixed set of accepted numbers, and any other number is
 * rejected.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or builds a new instance when obj is null, and returns it.
        /// Every case creates the instance and registers it through NoteObject before it touches
        /// obj. This keeps protobuf-net's object tracking in step with the order in which objects
        /// are created.
        /// </summary>
        private static global::proto.BattlePlayerData Read(global::proto.BattlePlayerData obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // These two enum holders are declared outside the loop, so a repeated field 3 or field
            // 8 overwrites the value from the earlier occurrence.
            global::proto.BattlePlayerConnectState.State state = default(global::proto.BattlePlayerConnectState.State);
            global::proto.BattleCamp battleCamp = default(global::proto.BattleCamp);
            global::ProtoBuf.SubItemToken token;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item. A message
            // with no fields therefore skips the loop entirely and reaches the fallback creation
            // below.
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                ulong guid;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        // Field 1 is a varint-encoded 64-bit unsigned value. Setting guidSpecified
                        // tells the matching writer to emit the field again, even when the value
                        // is 0.
                        guid = reader.ReadUInt64();
                        obj.guid = guid;
                        obj.guidSpecified = true;
                        continue;
                    case 2:
                        bool isHost;
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        isHost = reader.ReadBoolean();
                        obj.is_host = isHost;
                        obj.is_hostSpecified = true;
                        continue;
                    case 3:
                        int intValue;
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        // Only the numbers 0 to 3 are accepted for the connect state. Any other
                        // number is passed to ThrowEnumException, so an unknown state is rejected
                        // rather than stored as a raw cast.
                        switch (intValue)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                state = (global::proto.BattlePlayerConnectState.State)intValue;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.BattlePlayerConnectState.State), intValue);
                                break;
                        }
                        obj.conn_state = state;
                        obj.conn_stateSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        // Repeated hero entries are appended to the list already held by obj, so
                        // reading into an existing object adds to its entries instead of replacing
                        // them.
                        List<global::proto.BattleHeroInfo> heros = obj.heros;
                        if (heros == null)
                            heros = new List<global::proto.BattleHeroInfo>();
                        // From here on, intValue holds the current field number (4), not a data
                        // value. TryReadFieldHeader uses it to keep consuming consecutive headers
                        // only while they carry that same number.
                        intValue = reader.FieldNumber;
                        // Each element is a length-delimited sub-message. StartSubItem limits the
                        // reader to that element's bytes, and EndSubItem must be called with the
                        // same token before the next header is read. A fresh element is created
                        // for each pass because null is passed as the starting object.
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.BattleHeroInfo hero = Read((global::proto.BattleHeroInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            heros.Add(hero);
                        }
                        while (reader.TryReadFieldHeader(intValue));
                        continue;
                    case 5:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        List<global::proto.BattleHeroInfo> partners = obj.partners;
                        if (partners == null)
                            partners = new List<global::proto.BattleHeroInfo>();
                        // This follows the same repeated-sub-message pattern as case 4, but for
                        // field 5, appending to partners.
                        intValue = reader.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.BattleHeroInfo partner = Read((global::proto.BattleHeroInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            partners.Add(partner);
                        }
                        while (reader.TryReadFieldHeader(intValue));
                        continue;
                    case 6:
                        {
                            string text;
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                            // A non-null string replaces player_name. The Specified flag is set
                            // after the check either way.
                            text = reader.ReadString();
                            if (text != null)
                                obj.player_name = text;
                            obj.player_nameSpecified = true;
                            continue;
                        }
                    case 7:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        obj.player_level = intValue;
                        obj.player_levelSpecified = true;
                        continue;
                    case 8:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        // The camp accepts only the numbers 0 to 5. For example, 6 is rejected
                        // through ThrowEnumException, while 5 is cast straight to BattleCamp.
                        switch (intValue)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                battleCamp = (global::proto.BattleCamp)intValue;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.BattleCamp), intValue);
                                break;
                        }
                        obj.camp = battleCamp;
                        obj.campSpecified = true;
                        continue;
                    case 9:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        {
                            // The existing show_hero_info is passed in as the starting object, so
                            // a second field 9 merges into the instance already read rather than
                            // starting over. The property is only reassigned when the nested Read
                            // returns non-null.
                            global::proto.BasicUserShowHeroInfo basicUserShowHeroInfo = obj.show_hero_info;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            basicUserShowHeroInfo = Read(basicUserShowHeroInfo, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (basicUserShowHeroInfo != null)
                                obj.show_hero_info = basicUserShowHeroInfo;
                            continue;
                        }
                    case 10:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        obj.vip_level = intValue;
                        obj.vip_levelSpecified = true;
                        continue;
                    case 11:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        obj.call_asst_energy = intValue;
                        obj.call_asst_energySpecified = true;
                        continue;
                    case 12:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        obj.main_hero_id = intValue;
                        obj.main_hero_idSpecified = true;
                        continue;
                    case 13:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                        intValue = reader.ReadInt32();
                        obj.match_point = intValue;
                        obj.match_pointSpecified = true;
                        continue;
                }
                // Field numbers not handled above, such as 14 or any unknown tag, fall through to
                // here. AppendExtensionData keeps the raw field on obj so a later Write can emit
                // it again.
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
                reader.AppendExtensionData(obj);
            }
            // Guarantees a non-null result. An empty input returns a fresh BattlePlayerData with
            // every Specified flag false.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattlePlayerData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the enum as field 1 with varint wire type, followed by its wire number. The
        /// numbers run from -1 to 3, so they do not simply follow declaration order. For example,
        /// BATTLE_DEFEAT produces the bytes 0x08 0x01.
        /// </summary>
        private static void Write(global::proto.BattleResultType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // Any value outside the five named members, such as a cast integer, is rejected
                // through ThrowEnumException instead of being written as a number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
                case global::proto.BattleResultType.NULL_BATTLE_RESULT:
                    // In protobuf, a negative int32 is sign-extended to 64 bits before varint
                    // encoding, so -1 takes ten bytes on the wire, compared with one byte for 0 to
                    // 3.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_VICTORY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_DEFEAT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_UNENTERED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_ABORTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
            }
        }
        /// <summary>
        /// The incoming value parameter is not read. The result is decided only by the int32 in the
        /// stream, which reverses the mapping used by the Write above.
        /// </summary>
        private static global::proto.BattleResultType Read(global::proto.BattleResultType value, global::ProtoBuf.ProtoReader reader)
        {
            // The default holds only when the number is unrecognised, and that case is rejected
            // through ThrowEnumException.
            global::proto.BattleResultType result = default(global::proto.BattleResultType);
            int number = reader.ReadInt32();
            switch (number)
            {
                case -1:
                    result = global::proto.BattleResultType.NULL_BATTLE_RESULT;
                    break;
                case 0:
                    result = global::proto.BattleResultType.BATTLE_VICTORY;
                    break;
                case 1:
                    result = global::proto.BattleResultType.BATTLE_DEFEAT;
                    break;
                case 2:
                    result = global::proto.BattleResultType.BATTLE_UNENTERED;
                    break;
                case 3:
                    result = global::proto.BattleResultType.BATTLE_ABORTED;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.BattleResultType), number);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes the scene's id, each chest, and then any preserved extension data. Only the field
        /// numbers 1 and 4 are produced.
        /// </summary>
        private static void Write(global::proto.BattleSceneData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance is rejected through
            // ThrowUnexpectedSubtype, because this method would not write any fields the subclass
            // adds.
            if (obj.GetType() != typeof(global::proto.BattleSceneData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleSceneData), obj.GetType());
            }
            // The id is written only when idSpecified is true. An id of 0 with the flag set is
            // still written, and a nonzero id with the flag cleared is dropped.
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            List<global::proto.BattleChestData> chests = obj.chests;
            // Both a null list and an empty list produce no field 4 at all, so a reader cannot
            // tell them apart.
            if (chests != null)
            {
                List<global::proto.BattleChestData> list = chests;
                foreach (global::proto.BattleChestData item in list)
                {
                    // Each chest is written as its own length-delimited field 4 entry.
                    // StartSubItem reserves space for the length, and EndSubItem fills it in once
                    // the nested Write has finished.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Re-emits fields that the Read for this type stored through AppendExtensionData, so
            // unknown data survives a read-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// This is the reading counterpart of the scene Write above. It follows the same pattern as
        /// the player Read: create the instance lazily, set the Specified flag for the id, and
        /// gather repeated chest sub-messages in one loop.
        /// </summary>
        private static global::proto.BattleSceneData Read(global::proto.BattleSceneData obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattleSceneData(), reader);
                        intValue = reader.ReadInt32();
                        obj.id = intValue;
                        obj.idSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattleSceneData(), reader);
                        List<global::proto.BattleChestData> list = obj.chests;
                        if (list == null)
                            list = new List<global::proto.BattleChestData>();
                        // intValue switches from holding the id value to holding the field number
                        // 4, which TryReadFieldHeader uses to gather consecutive chest entries.
                        intValue = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.BattleChestData chest = Read((global::proto.BattleChestData)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(chest);
                        }
                        while (reader.TryReadFieldHeader(intValue));
                        continue;
                }
                // Any field other than 1 or 4, including the unused numbers 2 and 3, is kept as
                // extension data instead of being discarded.
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattleSceneData(), reader);
                reader.AppendExtensionData(obj);
            }
            // An empty message still returns a new BattleSceneData, with id unset and no chests.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.BattleSceneData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the statistics fields in ascending field-number order: 1–8, 10, 11, 13–28, then
        /// 30, followed by extension data. Numbers 9, 12 and 29 are not produced here. Each scalar
        /// is written only when its Specified flag is true.
        /// </summary>
        private static void Write(global::proto.BattleStatisticalData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance is rejected through
            // ThrowUnexpectedSubtype.
            if (obj.GetType() != typeof(global::proto.BattleStatisticalData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleStatisticalData), obj.GetType());
            }
            if (obj.hero_dead_numSpecified)
            {
                int hero_dead_num = obj.hero_dead_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(hero_dead_num, writer);
            }
            if (obj.hero_class_constraintSpecified)
            {
                bool hero_class_constraint = obj.hero_class_constraint;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A boolean is written as a one-byte varint, 0 or 1. For example,
                // hero_class_constraint set to true with its flag set produces the bytes 0x10
                // 0x01.
                global::ProtoBuf.ProtoWriter.WriteBoolean(hero_class_constraint, writer);
            }
            if (obj.is_open_all_chestSpecified)
            {
                bool is_open_all_chest = obj.is_open_all_chest;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_open_all_chest, writer);
            }
            if (obj.is_kill_all_monsterSpecified)
            {
                bool is_kill_all_monster = obj.is_kill_all_monster;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_kill_all_monster, writer);
            }
            if (obj.is_hit_debuffSpecified)
            {
                bool is_hit_debuff = obj.is_hit_debuff;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_hit_debuff, writer);
            }
            if (obj.is_avoid_all_trapSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_avoid_all_trap, writer);
            }
            if (obj.is_destroy_all_trapSpecified)
            {
                bool is_destroy_all_trap = obj.is_destroy_all_trap;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_destroy_all_trap, writer);
            }
            if (obj.hero_hp_constraintSpecified)
            {
                bool hero_hp_constraint = obj.hero_hp_constraint;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hero_hp_constraint, writer);
            }
            if (obj.top_damageSpecified)
            {
                int top_damage = obj.top_damage;
                // Field 10 is the first field after the gap at 9. The reader depends on the
                // number, not on the position in the stream.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(top_damage, writer);
            }
            // Each scene entry becomes a separate length-delimited field 11. The nested Write is
            // the overload for SceneStatistical, chosen by the item's type.
            List<global::proto.BattleStatisticalData.SceneStatistical> scenes = obj.scenes;
            if (scenes != null)
            {
                List<global::proto.BattleStatisticalData.SceneStatistical> list = scenes;
                foreach (global::proto.BattleStatisticalData.SceneStatistical item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.active_skill_numSpecified)
            {
                int active_skill_num = obj.active_skill_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(active_skill_num, writer);
            }
            if (obj.charge_skill_numSpecified)
            {
                int charge_skill_num = obj.charge_skill_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(charge_skill_num, writer);
            }
            if (obj.battle_timeSpecified)
            {
                int battle_time = obj.battle_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(battle_time, writer);
            }
            if (obj.combo_inputSpecified)
            {
                int combo_input = obj.combo_input;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(combo_input, writer);
            }
            if (obj.swipe_inputSpecified)
            {
                int swipe_input = obj.swipe_input;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(swipe_input, writer);
            }
            if (obj.swipe_skill_executedSpecified)
            {
                int swipe_skill_executed = obj.swipe_skill_executed;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(swipe_skill_executed, writer);
            }
            if (obj.charge_attack_inputSpecified)
            {
                int charge_attack_input = obj.charge_attack_input;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(charge_attack_input, writer);
            }
            if (obj.active_skill_inputSpecified)
            {
                int active_skill_input = obj.active_skill_input;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(active_skill_input, writer);
            }
            if (obj.switch_hero_inputSpecified)
            {
                int switch_hero_input = obj.switch_hero_input;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(switch_hero_input, writer);
            }
            if (obj.switch_hero_executedSpecified)
            {
                int switch_hero_executed = obj.switch_hero_executed;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(switch_hero_executed, writer);
            }
            if (obj.qte_promptSpecified)
            {
                int qte_prompt = obj.qte_prompt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(qte_prompt, writer);
            }
            if (obj.qte_executedSpecified)
            {
                int qte_executed = obj.qte_executed;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(qte_executed, writer);
            }
            // The repeated ints are written unpacked, with one field header per element. For
            // example, the list {3, 7} produces the bytes 0xC8 0x01 0x03 0xC8 0x01 0x07, where
            // 0xC8 0x01 is the varint for (25 << 3) | 0.
            List<int> call_asst_executed = obj.call_asst_executed;
            if (call_asst_executed != null)
            {
                List<int> list = call_asst_executed;
                foreach (int item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            if (obj.delegate_time_proportionSpecified)
            {
                // The float is written as field 26 with Fixed32 wire type, which always takes four
                // little-endian bytes after the header byte 0xD2 0x01.
                float delegate_time_proportion = obj.delegate_time_proportion;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(delegate_time_proportion, writer);
            }
            // Each guid is written unpacked as its own varint field 27. Both a null list and an
            // empty list write nothing.
            List<ulong> kill_eval_guids = obj.kill_eval_guids;
            if (kill_eval_guids != null)
            {
                List<ulong> killGuidList = kill_eval_guids;
                foreach (ulong killGuid in killGuidList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt64(killGuid, writer);
                }
            }
            // This uses the same unpacked layout as field 27, but under field number 28.
            List<ulong> survive_eval_guids = obj.survive_eval_guids;
            if (survive_eval_guids != null)
            {
                List<ulong> surviveGuidList = survive_eval_guids;
                foreach (ulong surviveGuid in surviveGuidList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt64(surviveGuid, writer);
                }
            }
            // The nested infinite data is written only when the reference is non-null, since it
            // has no Specified flag. It is framed as a single length-delimited field 30.
            global::proto.BattleStatisticalData.InfiniteData infinite_data = obj.infinite_data;
            if (infinite_data != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(infinite_data, writer);
                Write(infinite_data, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data comes last, so any preserved unknown fields follow all the known ones
            // in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
