/*
 * Serializes a set of widget configuration messages using protobuf-net, as part of the
 * DataSerializer type model. Each Read method loops over field headers until the reader signals
 * the end of the current message or sub-item. It creates its target object only when a field
 * arrives, or at the very end, so a caller-supplied object is filled in place and an empty message
 * still yields a non-null result. Each Write method rejects derived runtime types, emits only
 * fields whose Specified flag is set or whose reference is non-null, and then re-emits preserved
 * unknown fields. Nested messages are framed by StartSubItem/EndSubItem and handed to the matching
 * Read or Write overload, so the overloads recurse into each other and their field numbers must
 * agree.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Field 1 carries repeated SkillConfig messages and field 2 repeated LevelConfig messages.
        /// Every other field number is kept as extension data. Each element is read with a null
        /// target, so every element becomes a new object rather than a merge into an earlier one.
        /// </summary>
        private static telrelor.WidgetPlayerGrowableSkillSummon Read(telrelor.WidgetPlayerGrowableSkillSummon instance, global::ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns 0 at the end of the stream, or at the end of the enclosing
            // sub-item's length when this is nested, and that ends the loop.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Dispatch is inverted: anything other than 1 is tested for 2 and otherwise
                // treated as unknown, while field 1 is handled in the else branch further down.
                if (num != 1)
                {
                    if (num == 2)
                    {
                        // The object is created lazily on the first field it needs, so a non-null
                        // instance passed in by the caller is merged into rather than replaced.
                        // NoteObject registers the new object with the reader before its contents
                        // are read.
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerGrowableSkillSummon widgetPlayerGrowableSkillSummon = new telrelor.WidgetPlayerGrowableSkillSummon();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerGrowableSkillSummon, source);
                            instance = widgetPlayerGrowableSkillSummon;
                        }
                        // Elements are appended to the list already held by the instance; when
                        // that list is null, a new local list receives them instead.
                        List<telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig> list = instance.level_config_list;
                        if (list == null)
                        {
                            list = new List<telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig>();
                        }
                        // Remembering the field number lets the do-while consume consecutive field
                        // 2 entries without going back through the outer dispatch.
                        int num2 = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. For example, three back-to-back field 2 entries are
                        // read in one pass. A field 1 between them ends this loop; the outer while
                        // handles it, and a later field 2 enters this branch again.
                        do
                        {
                            List<telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig> list2 = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read stops exactly at the element's end.
                            // EndSubItem must receive the same token to restore the outer limit
                            // before the next header is read.
                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The null target makes the nested Read allocate and return a fresh
                            // LevelConfig for every element.
                            telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig item = DataSerializer.Read((telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // Unknown field numbers are stored as extension data on the instance,
                        // which lets a later Write put them back through AppendExtensionData.
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerGrowableSkillSummon widgetPlayerGrowableSkillSummon2 = new telrelor.WidgetPlayerGrowableSkillSummon();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerGrowableSkillSummon2, source);
                            instance = widgetPlayerGrowableSkillSummon2;
                        }
                        source.AppendExtensionData(instance);
                    }
                }
                else
                {
                    // Field 1 follows the same steps as the field 2 branch, but for SkillConfig
                    // elements: lazy creation, the existing-or-new list, and a do-while over
                    // consecutive repeats.
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon widgetPlayerGrowableSkillSummon3 = new telrelor.WidgetPlayerGrowableSkillSummon();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerGrowableSkillSummon3, source);
                        instance = widgetPlayerGrowableSkillSummon3;
                    }
                    List<telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig> list3 = instance.skill_config_list;
                    if (list3 == null)
                    {
                        list3 = new List<telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig>();
                    }
                    int num3 = source.FieldNumber;
                    do
                    {
                        List<telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig> list4 = list3;
                        SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested SkillConfig Read runs inside this element's length limit and
                        // starts from null, so each list entry is independent.
                        telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig item2 = DataSerializer.Read((telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        list4.Add(item2);
                    }
                    while (source.TryReadFieldHeader(num3));
                }
            }
            // This covers a message with no fields at all when no instance was passed in. An empty
            // object is still created and registered, so callers never receive null from this
            // method.
            if (instance == null)
            {
                telrelor.WidgetPlayerGrowableSkillSummon widgetPlayerGrowableSkillSummon4 = new telrelor.WidgetPlayerGrowableSkillSummon();
                global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerGrowableSkillSummon4, source);
                instance = widgetPlayerGrowableSkillSummon4;
            }
            return instance;
        }

		/// <summary>
		/// Writes only the body of a LevelConfig, without its own tag or length. The exact-type
		/// check throws for any subclass, because this writer knows only the fields declared on
		/// LevelConfig itself.
		/// </summary>
		private static void Write(telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig), instance.GetType());
            }
            // max_exp is emitted only when its Specified flag is set, so an explicit 0 survives a
            // round trip while an unset value is left out. As a field 1 varint, its tag byte is (1
            // << 3) | 0 = 8.
            if (instance.max_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.max_exp, dest);
            }
            // Extension data goes last and re-emits the fields that Read could not map to
            // properties, so unknown fields round-trip unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 becomes max_exp; every other field number is kept as extension data. The same
        /// lazy creation and end-of-method fallback as the other readers apply.
        /// </summary>
        private static telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig Read(telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig levelConfig = new telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(levelConfig, source);
                        instance = levelConfig;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig levelConfig2 = new telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(levelConfig2, source);
                        instance = levelConfig2;
                    }
                    // Setting the Specified flag right after the value keeps Write's field 1 check
                    // consistent with what was received, even when the value read is 0.
                    instance.max_exp = source.ReadInt32();
                    instance.max_expSpecified = true;
                }
            }
            if (instance == null)
            {
                telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig levelConfig3 = new telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig();
                global::ProtoBuf.ProtoReader.NoteObject(levelConfig3, source);
                instance = levelConfig3;
            }
            return instance;
        }

		/// <summary>
		/// Emits cd, rig_id, spawn_vfx and reclaim_vfx as varint fields 2 to 5, then
		/// level_icon_list as field 6. No field numbered 1 is written by this method.
		/// </summary>
		private static void Write(telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig), instance.GetType());
            }
            // Each scalar is gated by its own Specified flag, so any subset of the four integers
            // can be present. A negative Int32 still takes ten bytes as a varint.
            if (instance.cdSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.cd, dest);
            }
            if (instance.rig_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.rig_id, dest);
            }
            if (instance.spawn_vfxSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.spawn_vfx, dest);
            }
            if (instance.reclaim_vfxSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.reclaim_vfx, dest);
            }
            // Each string gets its own field 6 header, which is the unpacked repeated form. For
            // example, two icons become two entries with tag (6 << 3) | 2 = 50, each followed by
            // the string's byte length and UTF-8 bytes. A null list and an empty list both write
            // nothing.
            List<string> level_icon_list = instance.level_icon_list;
            if (level_icon_list != null)
            {
                List<string> list = level_icon_list;
                foreach (string value in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Nested checks dispatch field numbers 2 to 6 to properties. Field 1 and any other number
        /// fall through to extension data, which matches the set of fields Write emits.
        /// </summary>
        private static telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig Read(telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num2 is scratch space per field: it holds the decoded integer for fields 2 to 5,
                // or the remembered field number for the repeated field 6.
                int num2;
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    // This branch catches every number outside 2 to 6, including
                                    // 1, and keeps its raw bytes as extension data.
                                    if (instance == null)
                                    {
                                        telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                                        global::ProtoBuf.ProtoReader.NoteObject(skillConfig, source);
                                        instance = skillConfig;
                                    }
                                    source.AppendExtensionData(instance);
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig2 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                                        global::ProtoBuf.ProtoReader.NoteObject(skillConfig2, source);
                                        instance = skillConfig2;
                                    }
                                    // Strings are appended to the instance's existing
                                    // level_icon_list, or to a new local list when that property
                                    // is null.
                                    List<string> list = instance.level_icon_list;
                                    if (list == null)
                                    {
                                        list = new List<string>();
                                    }
                                    // Consecutive field 6 entries are read in one do-while. It
                                    // stops at the first header with a different number, which
                                    // then returns to the outer loop.
                                    num2 = source.FieldNumber;
                                    do
                                    {
                                        list.Add(source.ReadString());
                                    }
                                    while (source.TryReadFieldHeader(num2));
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig3 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                                    global::ProtoBuf.ProtoReader.NoteObject(skillConfig3, source);
                                    instance = skillConfig3;
                                }
                                // Each scalar branch for fields 2 to 5 reads a varint Int32,
                                // stores it and then sets the matching Specified flag, so Write
                                // re-emits it even when the value is 0.
                                num2 = source.ReadInt32();
                                instance.reclaim_vfx = num2;
                                instance.reclaim_vfxSpecified = true;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig4 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                                global::ProtoBuf.ProtoReader.NoteObject(skillConfig4, source);
                                instance = skillConfig4;
                            }
                            num2 = source.ReadInt32();
                            instance.spawn_vfx = num2;
                            instance.spawn_vfxSpecified = true;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig5 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                            global::ProtoBuf.ProtoReader.NoteObject(skillConfig5, source);
                            instance = skillConfig5;
                        }
                        num2 = source.ReadInt32();
                        instance.rig_id = num2;
                        instance.rig_idSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig6 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(skillConfig6, source);
                        instance = skillConfig6;
                    }
                    num2 = source.ReadInt32();
                    instance.cd = num2;
                    instance.cdSpecified = true;
                }
            }
            // When the message was empty and no instance was supplied, an empty SkillConfig is
            // created so the caller never gets null.
            if (instance == null)
            {
                telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig skillConfig7 = new telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig();
                global::ProtoBuf.ProtoReader.NoteObject(skillConfig7, source);
                instance = skillConfig7;
            }
            return instance;
        }

		/// <summary>
		/// Scalars go out in field order 1 to 7, each only when its Specified flag is set. The
		/// nested Formation uses field 9, and field 8 is never written.
		/// </summary>
		private static void Write(telrelor.WidgetPlayerSpawnpoint instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPlayerSpawnpoint))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPlayerSpawnpoint), instance.GetType());
            }
            if (instance.battle_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.battle_type, dest);
            }
            if (instance.indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.index, dest);
            }
            if (instance.camera_angleSpecified)
            {
                // Floats use the Fixed32 encoding: four little-endian IEEE bytes after tag (3 <<
                // 3) | 5 = 29, instead of a varint.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.camera_angle, dest);
            }
            if (instance.area_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.area_id, dest);
            }
            if (instance.formation_rotate_angleSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.formation_rotate_angle, dest);
            }
            if (instance.player_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.player_index, dest);
            }
            if (instance.use_localSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                // Booleans are varints 0 or 1. With use_local true, the field encodes as bytes 56
                // then 1, since (7 << 3) | 0 = 56.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.use_local, dest);
            }
            // A null Formation is skipped entirely. Otherwise it is written length-delimited under
            // tag (9 << 3) | 2 = 74.
            telrelor.Formation formation = instance.formation;
            if (formation != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                // StartSubItem reserves space for the length prefix and EndSubItem fills it in
                // after the nested Write has produced the body, so the two calls must pair up
                // around exactly that one call.
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(formation, dest);
                DataSerializer.Write(formation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Uses an if-chain that ends each handled field with continue. Field numbers 1 to 7 and 9
        /// map to properties, and anything else, including 8, is kept as extension data.
        /// </summary>
        private static telrelor.WidgetPlayerSpawnpoint Read(telrelor.WidgetPlayerSpawnpoint instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is handled first in the if branch; every other number goes through the
                // chain in the else block.
                if (num == 1)
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint = new telrelor.WidgetPlayerSpawnpoint();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint, source);
                        instance = widgetPlayerSpawnpoint;
                    }
                    instance.battle_type = source.ReadInt32();
                    instance.battle_typeSpecified = true;
                }
                else
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint2 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint2, source);
                            instance = widgetPlayerSpawnpoint2;
                        }
                        instance.index = source.ReadInt32();
                        instance.indexSpecified = true;
                        continue;
                    }
                    if (num == 3)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint3 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint3, source);
                            instance = widgetPlayerSpawnpoint3;
                        }
                        // ReadSingle expects the Fixed32 form that Write uses for fields 3 and 5,
                        // so the two sides must keep the same wire type for these fields.
                        instance.camera_angle = source.ReadSingle();
                        instance.camera_angleSpecified = true;
                        continue;
                    }
                    if (num == 4)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint4 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint4, source);
                            instance = widgetPlayerSpawnpoint4;
                        }
                        instance.area_id = source.ReadInt32();
                        instance.area_idSpecified = true;
                        continue;
                    }
                    if (num == 5)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint5 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint5, source);
                            instance = widgetPlayerSpawnpoint5;
                        }
                        instance.formation_rotate_angle = source.ReadSingle();
                        instance.formation_rotate_angleSpecified = true;
                        continue;
                    }
                    if (num == 6)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint6 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint6, source);
                            instance = widgetPlayerSpawnpoint6;
                        }
                        instance.player_index = source.ReadInt32();
                        instance.player_indexSpecified = true;
                        continue;
                    }
                    if (num == 7)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint7 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint7, source);
                            instance = widgetPlayerSpawnpoint7;
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean for field 7.
                        instance.use_local = source.ReadBoolean();
                        instance.use_localSpecified = true;
                        continue;
                    }
                    if (num == 9)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint8 = new telrelor.WidgetPlayerSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint8, source);
                            instance = widgetPlayerSpawnpoint8;
                        }
                        // The current formation is passed into the nested Read, so a repeated
                        // field 9 merges into the same Formation instead of replacing it. The
                        // result is assigned back, and a null result leaves the old value in
                        // place.
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        telrelor.Formation formation = DataSerializer.Read(instance.formation, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        telrelor.Formation formation2 = formation;
                        if (formation2 != null)
                        {
                            instance.formation = formation2;
                            continue;
                        }
                        continue;
                    }
                    // Reached only by numbers that none of the checks above handled; their bytes
                    // are kept for round-tripping.
                    if (instance == null)
                    {
                        telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint9 = new telrelor.WidgetPlayerSpawnpoint();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint9, source);
                        instance = widgetPlayerSpawnpoint9;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Guarantees a non-null return when the message carried no fields and the caller
            // passed null.
            if (instance == null)
            {
                telrelor.WidgetPlayerSpawnpoint widgetPlayerSpawnpoint10 = new telrelor.WidgetPlayerSpawnpoint();
                global::ProtoBuf.ProtoReader.NoteObject(widgetPlayerSpawnpoint10, source);
                instance = widgetPlayerSpawnpoint10;
            }
            return instance;
        }

		/// <summary>
		/// reposition, a V3 sub-message, is field 1 and is written only when non-null.
		/// adjust_position is a varint boolean at field 2, gated by its Specified flag.
		/// </summary>
		private static void Write(telrelor.WidgetPlayShowBoss instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPlayShowBoss))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPlayShowBoss), instance.GetType());
            }
            telrelor.V3 reposition = instance.reposition;
            if (reposition != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // The V3 body is framed with its own length prefix through the
                // StartSubItem/EndSubItem pair around the nested Write.
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reposition, dest);
                DataSerializer.Write(reposition, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.adjust_positionSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.adjust_position, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 2 reads a boolean and marks it specified, field 1 reads a nested V3, and every
        /// other number is kept as extension data.
        /// </summary>
        private static telrelor.WidgetPlayShowBoss Read(telrelor.WidgetPlayShowBoss instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayShowBoss widgetPlayShowBoss = new telrelor.WidgetPlayShowBoss();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayShowBoss, source);
                            instance = widgetPlayShowBoss;
                        }
                        instance.adjust_position = source.ReadBoolean();
                        instance.adjust_positionSpecified = true;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPlayShowBoss widgetPlayShowBoss2 = new telrelor.WidgetPlayShowBoss();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPlayShowBoss2, source);
                            instance = widgetPlayShowBoss2;
                        }
                        source.AppendExtensionData(instance);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPlayShowBoss widgetPlayShowBoss3 = new telrelor.WidgetPlayShowBoss();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPlayShowBoss3, source);
                        instance = widgetPlayShowBoss3;
                    }
                    // The existing reposition is passed to the nested Read, so a second field 1
                    // occurrence overlays the first rather than starting from an empty V3. A null
                    // result keeps the prior value.
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    telrelor.V3 v = DataSerializer.Read(instance.reposition, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    telrelor.V3 v2 = v;
                    if (v2 != null)
                    {
                        instance.reposition = v2;
                    }
                }
            }
            if (instance == null)
            {
                telrelor.WidgetPlayShowBoss widgetPlayShowBoss4 = new telrelor.WidgetPlayShowBoss();
                global::ProtoBuf.ProtoReader.NoteObject(widgetPlayShowBoss4, source);
                instance = widgetPlayShowBoss4;
            }
            return instance;
        }

		/// <summary>
		/// Writes a single optional float, time_offset, as field 1 in Fixed32 form: tag (1 &lt;&lt;
		/// 3) | 5 = 13 followed by four bytes.
		/// </summary>
		private static void Write(telrelor.WidgetPvpBossNotice instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPvpBossNotice))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPvpBossNotice), instance.GetType());
            }
            if (instance.time_offsetSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.time_offset, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 becomes time_offset and is marked specified; every other number is stored as
        /// extension data.
        /// </summary>
        private static telrelor.WidgetPvpBossNotice Read(telrelor.WidgetPvpBossNotice instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPvpBossNotice widgetPvpBossNotice = new telrelor.WidgetPvpBossNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPvpBossNotice, source);
                        instance = widgetPvpBossNotice;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPvpBossNotice widgetPvpBossNotice2 = new telrelor.WidgetPvpBossNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPvpBossNotice2, source);
                        instance = widgetPvpBossNotice2;
                    }
                    instance.time_offset = source.ReadSingle();
                    instance.time_offsetSpecified = true;
                }
            }
            if (instance == null)
            {
                telrelor.WidgetPvpBossNotice widgetPvpBossNotice3 = new telrelor.WidgetPvpBossNotice();
                global::ProtoBuf.ProtoReader.NoteObject(widgetPvpBossNotice3, source);
                instance = widgetPvpBossNotice3;
            }
            return instance;
        }

		/// <summary>
		/// Writes two optional Fixed32 floats (fields 1 and 2), an IncPtsRateParam sub-message at
		/// field 3, AddBuf sub-messages at fields 4, 5 and 6, and the state_valids booleans at
		/// field 7, in that order.
		/// </summary>
		private static void Write(telrelor.WidgetPvpGlobalStates instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPvpGlobalStates))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPvpGlobalStates), instance.GetType());
            }
            if (instance.initial_delaySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.initial_delay, dest);
            }
            if (instance.intervalSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.interval, dest);
            }
            // Each sub-message is skipped when null. Otherwise its frame is opened and closed
            // before the next one starts, so the four frames are written one after another.
            telrelor.WidgetPvpGlobalStates.IncPtsRateParam inc_pts_rate = instance.inc_pts_rate;
            if (inc_pts_rate != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(inc_pts_rate, dest);
                DataSerializer.Write(inc_pts_rate, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Fields 4 to 6 share the AddBuf type, and only the field number tells the reader
            // which property to fill.
            telrelor.WidgetPvpGlobalStates.AddBuf inc_player_atk = instance.inc_player_atk;
            if (inc_player_atk != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(inc_player_atk, dest);
                DataSerializer.Write(inc_player_atk, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            telrelor.WidgetPvpGlobalStates.AddBuf inc_player_atk_speed = instance.inc_player_atk_speed;
            if (inc_player_atk_speed != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(inc_player_atk_speed, dest);
                DataSerializer.Write(inc_player_atk_speed, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
            telrelor.WidgetPvpGlobalStates.AddBuf inc_boss_atk = instance.inc_boss_atk;
            if (inc_boss_atk != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(inc_boss_atk, dest);
                DataSerializer.Write(inc_boss_atk, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
            // state_valids is written unpacked, with one field 7 header per value. For example,
            // [true, false] becomes the bytes 56, 1, 56, 0. The Read side also accepts the packed
            // form.
            List<bool> state_valids = instance.state_valids;
            if (state_valids != null)
            {
                List<bool> list = state_valids;
                foreach (bool value in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Nested checks dispatch fields 1 to 7. The sub-message fields merge into whatever the
        /// instance already holds, and state_valids accepts both packed and unpacked encodings.
        /// </summary>
        private static telrelor.WidgetPvpGlobalStates Read(telrelor.WidgetPvpGlobalStates instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num2 is used only to remember the field number for the unpacked state_valids
                // loop.
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        // Any number outside 1 to 7 ends up here and is kept as
                                        // extension data.
                                        if (num != 7)
                                        {
                                            if (instance == null)
                                            {
                                                telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates = new telrelor.WidgetPvpGlobalStates();
                                                global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates, source);
                                                instance = widgetPvpGlobalStates;
                                            }
                                            source.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates2 = new telrelor.WidgetPvpGlobalStates();
                                                global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates2, source);
                                                instance = widgetPvpGlobalStates2;
                                            }
                                            // Booleans are appended to the instance's existing
                                            // state_valids list, or to a new local list when that
                                            // property is null.
                                            List<bool> list = instance.state_valids;
                                            if (list == null)
                                            {
                                                list = new List<bool>();
                                            }
                                            // A length-delimited wire type on field 7 means the
                                            // packed form: one length prefix followed by
                                            // back-to-back varints. Any other wire type is a
                                            // single unpacked value, possibly followed by more
                                            // field 7 headers.
                                            if (source.WireType != WireType.String)
                                            {
                                                num2 = source.FieldNumber;
                                                do
                                                {
                                                    list.Add(source.ReadBoolean());
                                                }
                                                while (source.TryReadFieldHeader(num2));
                                            }
                                            else
                                            {
                                                // Inside the packed block, HasSubValue stays true
                                                // while bytes remain before the sub-item's end. For
                                                // example, bytes 58, 3, 1, 0, 1 (tag (7 << 3) | 2 =
                                                // 58, length 3) yield true, false, true.
                                                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                                {
                                                    list.Add(source.ReadBoolean());
                                                }
                                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates3 = new telrelor.WidgetPvpGlobalStates();
                                            global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates3, source);
                                            instance = widgetPvpGlobalStates3;
                                        }
                                        // Reading into the current inc_boss_atk merges repeated
                                        // field 6 occurrences into one AddBuf, and a null result
                                        // keeps the prior value. Fields 5, 4 and 3 below follow
                                        // the same pattern for their own properties.
                                        telrelor.WidgetPvpGlobalStates.AddBuf inc_boss_atk = instance.inc_boss_atk;
                                        SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                        telrelor.WidgetPvpGlobalStates.AddBuf addBuf = DataSerializer.Read(inc_boss_atk, source);
                                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                        telrelor.WidgetPvpGlobalStates.AddBuf addBuf2 = addBuf;
                                        if (addBuf2 != null)
                                        {
                                            instance.inc_boss_atk = addBuf2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates4 = new telrelor.WidgetPvpGlobalStates();
                                        global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates4, source);
                                        instance = widgetPvpGlobalStates4;
                                    }
                                    // Field 5 fills inc_player_atk_speed. It is decoded by the
                                    // same AddBuf Read used for fields 4 and 6.
                                    telrelor.WidgetPvpGlobalStates.AddBuf inc_player_atk_speed = instance.inc_player_atk_speed;
                                    SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    telrelor.WidgetPvpGlobalStates.AddBuf addBuf3 = DataSerializer.Read(inc_player_atk_speed, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                    telrelor.WidgetPvpGlobalStates.AddBuf addBuf4 = addBuf3;
                                    if (addBuf4 != null)
                                    {
                                        instance.inc_player_atk_speed = addBuf4;
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates5 = new telrelor.WidgetPvpGlobalStates();
                                    global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates5, source);
                                    instance = widgetPvpGlobalStates5;
                                }
                                telrelor.WidgetPvpGlobalStates.AddBuf inc_player_atk = instance.inc_player_atk;
                                SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                telrelor.WidgetPvpGlobalStates.AddBuf addBuf5 = DataSerializer.Read(inc_player_atk, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                                telrelor.WidgetPvpGlobalStates.AddBuf addBuf6 = addBuf5;
                                if (addBuf6 != null)
                                {
                                    instance.inc_player_atk = addBuf6;
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates6 = new telrelor.WidgetPvpGlobalStates();
                                global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates6, source);
                                instance = widgetPvpGlobalStates6;
                            }
                            // Field 3 is the only sub-message of type IncPtsRateParam, so it uses
                            // that overload of Read and Write.
                            telrelor.WidgetPvpGlobalStates.IncPtsRateParam inc_pts_rate = instance.inc_pts_rate;
                            SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            telrelor.WidgetPvpGlobalStates.IncPtsRateParam incPtsRateParam = DataSerializer.Read(inc_pts_rate, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                            telrelor.WidgetPvpGlobalStates.IncPtsRateParam incPtsRateParam2 = incPtsRateParam;
                            if (incPtsRateParam2 != null)
                            {
                                instance.inc_pts_rate = incPtsRateParam2;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates7 = new telrelor.WidgetPvpGlobalStates();
                            global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates7, source);
                            instance = widgetPvpGlobalStates7;
                        }
                        // Field 2 is read as a Fixed32 float, matching the wire type Write uses
                        // for interval.
                        instance.interval = source.ReadSingle();
                        instance.intervalSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates8 = new telrelor.WidgetPvpGlobalStates();
                        global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates8, source);
                        instance = widgetPvpGlobalStates8;
                    }
                    // Field 1 is likewise a Fixed32 float; setting the Specified flag makes Write
                    // emit it again.
                    instance.initial_delay = source.ReadSingle();
                    instance.initial_delaySpecified = true;
                }
            }
            // An empty message with a null input still returns a registered, empty
            // WidgetPvpGlobalStates.
            if (instance == null)
            {
                telrelor.WidgetPvpGlobalStates widgetPvpGlobalStates9 = new telrelor.WidgetPvpGlobalStates();
                global::ProtoBuf.ProtoReader.NoteObject(widgetPvpGlobalStates9, source);
                instance = widgetPvpGlobalStates9;
            }
            return instance;
        }

		/// <summary>
		/// Writes the body of an AddBuf. bufs are unpacked repeated varints under field 1, with tag
		/// byte 8 before each value. For example, [5, 300] becomes 8, 5, 8, 172, 2, because 300
		/// needs two varint bytes: 172 carries its low seven bits plus the continuation bit, and 2
		/// carries the rest.
		/// </summary>
		private static void Write(telrelor.WidgetPvpGlobalStates.AddBuf instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(telrelor.WidgetPvpGlobalStates.AddBuf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetPvpGlobalStates.AddBuf), instance.GetType());
            }
            List<int> bufs = instance.bufs;
            if (bufs != null)
            {
                List<int> list = bufs;
                foreach (int value in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            // Unknown fields preserved on the AddBuf are appended after bufs, so they survive a
            // round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
