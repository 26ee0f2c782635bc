/*
 * Serializes and deserializes the battle messages (awards, the camp enum, chest data, config,
 * frame-rate stats, hero info, init data and its fake award lists) using protobuf-net's low-level
 * ProtoReader and ProtoWriter. Each message Write checks the exact runtime type, emits the present
 * fields in field-number order, and ends by re-emitting any preserved unknown fields. Each message
 * Read loops over field headers and dispatches on the field number, storing unknown fields as
 * extension data. Optional scalars are paired with a Specified flag: Write emits a field only when
 * its flag is set, and Read sets the flag when the field arrives, so presence survives a round
 * trip. Nested messages are bracketed by StartSubItem and EndSubItem and handed to the overload
 * matching their static type, for example BattleInitData passing its awards to the BattleAward
 * overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads a BattleAward as three varint int32 fields: 1 to type, 2 to id and 3 to num; any
        /// other number is kept as extension data. obj may be null, and the result is never null.
        /// When obj is non-null, fields are read into that instance, and a field seen twice keeps
        /// the later value.
        /// </summary>
        private static proto.BattleAward Read(proto.BattleAward obj, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item has no more data,
            // which ends the loop. A positive result is the field number of the value that
            // follows.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                // The nested inequality tests act as a switch on the field number. Numbers 1, 2
                // and 3 each reach their own branch, and every other number falls through to the
                // innermost branch.
                if(field != 1) {
                    if(field != 2) {
                        if(field != 3)
                        {
                            // The target is created only when the caller passed null. NoteObject
                            // registers the new instance with the reader's object tracking before
                            // any field is stored into it.
                            if(obj == null)
                            {
                                proto.BattleAward created;
                                obj = (created = new proto.BattleAward());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            // For an unrecognised field, AppendExtensionData reads the value and
                            // keeps it on obj. The message Write overloads in this class end with
                            // AppendExtensionData, which emits such kept fields again rather than
                            // dropping them.
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if(obj == null)
                            {
                                proto.BattleAward created;
                                obj = (created = new proto.BattleAward());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            // The flag is set alongside the value, so a num of 0 that was actually
                            // present on the wire stays distinguishable from an absent num.
                            value = reader.ReadInt32();
                            obj.num = value;
                            obj.numSpecified = true;
                        }
                    }
                    else
                    {
                        if(obj == null)
                        {
                            proto.BattleAward created;
                            obj = (created = new proto.BattleAward());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        value = reader.ReadInt32();
                        obj.id = value;
                        obj.idSpecified = true;
                    }
                }
                else
                {
                    if(obj == null)
                    {
                        proto.BattleAward created;
                        obj = (created = new proto.BattleAward());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    value = reader.ReadInt32();
                    obj.type = value;
                    obj.typeSpecified = true;
                }
            }
            // obj can still be null here only if the message had no fields at all, for example a
            // zero-length sub-item. Even then the caller gets a fresh, noted instance instead of
            // null.
            if(obj == null)
            {
                proto.BattleAward created;
                obj = (created = new proto.BattleAward());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a BattleCamp as field 1 with a varint, mapping the six members to 0 through 5 in
        /// the order tested below. For example, BATTLE_CAMP_DEFENDER is written as 1 and
        /// BATTLE_CAMP_GUEST_SUPPORT as 5.
        /// </summary>
        private static void Write(proto.BattleCamp camp, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if(camp == proto.BattleCamp.BATTLE_CAMP_ATTACKER) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            } else {
                if(camp == proto.BattleCamp.BATTLE_CAMP_DEFENDER) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                } else {
                    if(camp == proto.BattleCamp.BATTLE_CAMP_GUEST) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    } else {
                        if(camp == proto.BattleCamp.BATTLE_CAMP_ATTACKER_SUPPORT) {
                            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        } else {
                            if(camp == proto.BattleCamp.BATTLE_CAMP_DEFENDER_SUPPORT) {
                                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                            } else {
                                if(camp == proto.BattleCamp.BATTLE_CAMP_GUEST_SUPPORT) {
                                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                } else
                                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, camp);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inverse of the Write overload above: reads one varint and maps 0 through 5 back to the
        /// same members, so a camp written as 3 reads back as BATTLE_CAMP_ATTACKER_SUPPORT. The
        /// camp argument is not consulted, so the result depends only on the wire value. This
        /// method reads no field header of its own.
        /// </summary>
        private static proto.BattleCamp Read(proto.BattleCamp camp, ProtoBuf.ProtoReader reader) {
            proto.BattleCamp result;
            int value = reader.ReadInt32();
            switch(value) {
                case 0:
                    result = proto.BattleCamp.BATTLE_CAMP_ATTACKER;
                    break;
                case 1:
                    result = proto.BattleCamp.BATTLE_CAMP_DEFENDER;
                    break;
                case 2:
                    result = proto.BattleCamp.BATTLE_CAMP_GUEST;
                    break;
                case 3:
                    result = proto.BattleCamp.BATTLE_CAMP_ATTACKER_SUPPORT;
                    break;
                case 4:
                    result = proto.BattleCamp.BATTLE_CAMP_DEFENDER_SUPPORT;
                    break;
                case 5:
                    result = proto.BattleCamp.BATTLE_CAMP_GUEST_SUPPORT;
                    break;
                // An out-of-range number such as 6 or -1 raises through ThrowEnumException. The
                // default assignment that follows only gives result a value on every path.
                default:
                    reader.ThrowEnumException(typeof(proto.BattleCamp), value);
                    result = default(proto.BattleCamp);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes a BattleChestData. Each award becomes its own field-1 length-delimited
        /// sub-message, each fake index becomes its own field-2 varint, and any kept extension
        /// fields follow. A null or empty list contributes no bytes for its field.
        /// </summary>
        private static void Write(proto.BattleChestData obj, ProtoBuf.ProtoWriter writer) {
            // obj must be non-null, because GetType is called on it first. An instance of a
            // subclass is rejected through ThrowUnexpectedSubtype rather than being written with
            // this type's field layout.
            if(obj.GetType() != typeof(proto.BattleChestData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleChestData), obj.GetType());
            }
            List<proto.BattleAward> awards = obj.awards;
            if(awards != null) {
                foreach(proto.BattleAward award in awards) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can
                    // produce the length prefix that the String wire type requires. The token
                    // returned here must go to the matching EndSubItem, and pairs must nest in
                    // order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                    DorneLix.Serializer.Write(award, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Indexes are written unpacked, with a header before every value. Three indexes
            // therefore produce three separate field-2 headers rather than one packed block.
            List<int> fake_index_list = obj.fake_index_list;
            if(fake_index_list != null) {
                foreach(int fakeIndex in fake_index_list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(fakeIndex, writer);
                }
            }
            // Extension data goes last, after every known field, so unknown fields kept from an
            // earlier Read are emitted again.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 as a run of BattleAward sub-messages and field 2 as int32 values in either
        /// unpacked or packed form; other fields become extension data. As in the other readers, a
        /// null obj is replaced by a new noted instance, so the result is never null.
        /// </summary>
        private static proto.BattleChestData Read(proto.BattleChestData obj, ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field == 1)
                {
                    if(obj == null)
                    {
                        proto.BattleChestData created;
                        obj = (created = new proto.BattleChestData());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    List<proto.BattleAward> awards = obj.awards;
                    if(awards == null)
                    {
                        awards = new List<proto.BattleAward>();
                    }
                    // The field number is captured so TryReadFieldHeader can keep consuming
                    // consecutive field-1 entries in this inner loop. TryReadFieldHeader advances
                    // only when the next header carries that same number; otherwise it leaves the
                    // header for the outer ReadFieldHeader.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each award is read with null as the starting object, so every entry is a
                        // separate instance and entries never merge into one another.
                        proto.BattleAward item = DorneLix.Serializer.Read((proto.BattleAward)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        awards.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if(field != 2)
                    {
                        if(obj == null)
                        {
                            proto.BattleChestData created;
                            obj = (created = new proto.BattleChestData());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if(obj == null)
                        {
                            proto.BattleChestData created;
                            obj = (created = new proto.BattleChestData());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        List<int> fakeIndexes = obj.fake_index_list;
                        if(fakeIndexes == null)
                        {
                            fakeIndexes = new List<int>();
                        }
                        // A repeated int32 may arrive in two forms, and the wire type of the
                        // header tells which. Unpacked, there is one varint per header. Packed,
                        // all values share one length-delimited block. For example, values 4 and 7
                        // unpacked are two field-2 Variant headers, each followed by one byte;
                        // packed, they are one field-2 String header with a length of 2 and a
                        // two-byte body.
                        if(reader.WireType != ProtoBuf.WireType.String)
                        {
                            // In the unpacked form, consecutive field-2 headers are consumed in
                            // one pass. A different field in between returns control to the outer
                            // loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                fakeIndexes.Add(reader.ReadInt32());
                            }
                            while(reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue keeps returning true while bytes remain inside the
                            // packed block, so every varint up to the block's declared length is
                            // read.
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                fakeIndexes.Add(reader.ReadInt32());
                            }
                            // EndSubItem checks that the block was consumed exactly to its
                            // declared length before the outer loop reads the next header.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
            }
            // This is the empty-message case: no field arrived, yet a noted instance is still
            // returned.
            if(obj == null)
            {
                proto.BattleChestData created;
                obj = (created = new proto.BattleChestData());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes BattleConfig fields 1 to 4 as 32-bit floats under the Fixed32 wire type, which
        /// takes four little-endian bytes each, and field 5 as a varint boolean. Each field is
        /// written only when its Specified flag is set, and extension data follows.
        /// </summary>
        private static void Write(proto.BattleConfig obj, ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(proto.BattleConfig)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleConfig), obj.GetType());
            }
            // Presence, not value, decides what is written: a field whose flag is false is left
            // out even when its value is nonzero, and a flagged 0.0 is still written.
            bool battletick_intervalSpecified = obj.battletick_intervalSpecified;
            if(battletick_intervalSpecified) {
                // The Fixed32 header matches WriteSingle, which always emits exactly four bytes,
                // so a value such as 0.05 costs five bytes including the one-byte header.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.battletick_interval, writer);
            }
            bool response_thresholdSpecified = obj.response_thresholdSpecified;
            if(response_thresholdSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.response_threshold, writer);
            }
            bool sync_framerateSpecified = obj.sync_framerateSpecified;
            if(sync_framerateSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.sync_framerate, writer);
            }
            bool disconnect_timeoutSpecified = obj.disconnect_timeoutSpecified;
            if(disconnect_timeoutSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.disconnect_timeout, writer);
            }
            bool all_wait_syncSpecified = obj.all_wait_syncSpecified;
            if(all_wait_syncSpecified) {
                // The boolean goes out as a varint of 0 or 1 under field 5, the only non-float
                // field of this message.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.all_wait_sync, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads BattleConfig by dispatching on the field number: fields 1 to 4 are floats and
        /// field 5 is a boolean, each setting its Specified flag; any other field becomes extension
        /// data. Like the other readers, it creates and notes a new instance when obj is null and
        /// never returns null.
        /// </summary>
        private static proto.BattleConfig Read(proto.BattleConfig obj, ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                // value is the shared float holder for the four float branches; the boolean branch
                // reads straight into the property.
                float value;
                if(field != 1) {
                    if(field != 2) {
                        if(field != 3) {
                            if(field != 4) {
                                if(field != 5)
                                {
                                    if(obj == null)
                                    {
                                        proto.BattleConfig created;
                                        obj = (created = new proto.BattleConfig());
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    }
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if(obj == null)
                                    {
                                        proto.BattleConfig created;
                                        obj = (created = new proto.BattleConfig());
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    }
                                    obj.all_wait_sync = reader.ReadBoolean();
                                    obj.all_wait_syncSpecified = true;
                                }
                            } else {
                                if(obj == null) {
                                    proto.BattleConfig created;
                                    obj = (created = new proto.BattleConfig());
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                // The float is stored exactly as read, with no range check, so a
                                // negative, infinite or NaN timeout on the wire passes through
                                // unchanged.
                                value = reader.ReadSingle();
                                obj.disconnect_timeout = value;
                                obj.disconnect_timeoutSpecified = true;
                            }
                        } else {
                            if(obj == null) {
                                proto.BattleConfig created;
                                obj = (created = new proto.BattleConfig());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            value = reader.ReadSingle();
                            obj.sync_framerate = value;
                            obj.sync_framerateSpecified = true;
                        }
                    } else {
                        if(obj == null) {
                            proto.BattleConfig created;
                            obj = (created = new proto.BattleConfig());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        value = reader.ReadSingle();
                        obj.response_threshold = value;
                        obj.response_thresholdSpecified = true;
                    }
                } else {
                    if(obj == null) {
                        proto.BattleConfig created;
                        obj = (created = new proto.BattleConfig());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    value = reader.ReadSingle();
                    obj.battletick_interval = value;
                    obj.battletick_intervalSpecified = true;
                }
            }
            if(obj == null)
            {
                proto.BattleConfig created;
                obj = (created = new proto.BattleConfig());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes BattleFps as three optional int32 varints: avg_fps as field 1, min_fps as field 2
        /// and max_fps as field 3, then extension data. WriteInt32 uses plain varint encoding, so
        /// 60 takes one byte after the header, while any negative value takes ten.
        /// </summary>
        private static void Write(proto.BattleFps obj, ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(proto.BattleFps)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleFps), obj.GetType());
            }
            // Only flagged fields are written, so a stats record with only avg_fps set produces a
            // single field. Nothing here checks that min_fps is not greater than max_fps.
            bool avg_fpsSpecified = obj.avg_fpsSpecified;
            if(avg_fpsSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.avg_fps, writer);
            }
            bool min_fpsSpecified = obj.min_fpsSpecified;
            if(min_fpsSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.min_fps, writer);
            }
            bool max_fpsSpecified = obj.max_fpsSpecified;
            if(max_fpsSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.max_fps, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads BattleFps, mapping fields 1, 2 and 3 to avg_fps, min_fps and max_fps and setting
        /// each Specified flag. Unknown fields go to extension data, and a null obj is replaced so
        /// the result is never null.
        /// </summary>
        private static proto.BattleFps Read(proto.BattleFps obj, ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                // value is the shared int holder for the three known branches.
                int value;
                if(field != 1) {
                    if(field != 2) {
                        if(field != 3)
                        {
                            if(obj == null)
                            {
                                proto.BattleFps created;
                                obj = (created = new proto.BattleFps());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if(obj == null)
                            {
                                proto.BattleFps created;
                                obj = (created = new proto.BattleFps());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            value = reader.ReadInt32();
                            obj.max_fps = value;
                            obj.max_fpsSpecified = true;
                        }
                    }
                    else
                    {
                        if(obj == null)
                        {
                            proto.BattleFps created;
                            obj = (created = new proto.BattleFps());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        value = reader.ReadInt32();
                        obj.min_fps = value;
                        obj.min_fpsSpecified = true;
                    }
                }
                else
                {
                    if(obj == null)
                    {
                        proto.BattleFps created;
                        obj = (created = new proto.BattleFps());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    value = reader.ReadInt32();
                    obj.avg_fps = value;
                    obj.avg_fpsSpecified = true;
                }
            }
            if(obj == null)
            {
                proto.BattleFps created;
                obj = (created = new proto.BattleFps());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes BattleHeroInfo in field order. The HeroInfo is written as a field-1 sub-message,
        /// each equip as its own unpacked field-2 varint, then fields 3 to 6 (left_hp, left_sp,
        /// monster_id, fate_active_num) when flagged, and finally extension data.
        /// </summary>
        private static void Write(proto.BattleHeroInfo obj, ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(proto.BattleHeroInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleHeroInfo), obj.GetType());
            }
            // hero has no Specified flag; a null reference is what leaves field 1 out of the
            // output.
            if(obj.hero != null) {
                proto.HeroInfo hero = obj.hero;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
                DorneLix.Serializer.Write(hero, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Equip ids are written in list order, one header each, and repeated ids are written
            // as many times as they occur.
            List<int> equips = obj.equips;
            if(equips != null) {
                foreach(int equip in equips) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(equip, writer);
                }
            }
            bool left_hpSpecified = obj.left_hpSpecified;
            if(left_hpSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.left_hp, writer);
            }
            bool left_spSpecified = obj.left_spSpecified;
            if(left_spSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.left_sp, writer);
            }
            bool monster_idSpecified = obj.monster_idSpecified;
            if(monster_idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.monster_id, writer);
            }
            bool fate_active_numSpecified = obj.fate_active_numSpecified;
            if(fate_active_numSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.fate_active_num, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads BattleHeroInfo. Field 1 is a nested HeroInfo, field 2 is int32 equips in unpacked
        /// or packed form, and fields 3 to 6 are flagged int32 values. Other fields become
        /// extension data, and the result is never null.
        /// </summary>
        private static proto.BattleHeroInfo Read(proto.BattleHeroInfo obj, ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field == 1)
                {
                    if(obj == null)
                    {
                        proto.BattleHeroInfo created;
                        obj = (created = new proto.BattleHeroInfo());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    // The hero already on obj, if any, is handed to the HeroInfo reader as its
                    // starting object rather than null, unlike the list readers in this class,
                    // which start each item from null.
                    proto.HeroInfo hero = obj.hero;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.HeroInfo heroInfo = DorneLix.Serializer.Read(hero, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // obj.hero is assigned only when the nested read returns a non-null value, so
                    // this step never clears a hero that is already present.
                    if(heroInfo != null)
                    {
                        obj.hero = heroInfo;
                    }
                }
                else
                {
                    if(field != 2)
                    {
                        if(field != 3)
                        {
                            if(field != 4)
                            {
                                if(field != 5)
                                {
                                    if (field != 6)
                                    {
                                        if (obj == null)
                                        {
                                            proto.BattleHeroInfo created;
                                            obj = (created = new proto.BattleHeroInfo());
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        }
                                        reader.AppendExtensionData(obj);
                                    } else {
                                        if (obj == null) {
                                            proto.BattleHeroInfo created;
                                            obj = (created = new proto.BattleHeroInfo());
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        }
                                        obj.fate_active_num = reader.ReadInt32();
                                        obj.fate_active_numSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null) {
                                        proto.BattleHeroInfo created;
                                        obj = (created = new proto.BattleHeroInfo());
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    }
                                    obj.monster_id = reader.ReadInt32();
                                    obj.monster_idSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null) {
                                    proto.BattleHeroInfo created;
                                    obj = (created = new proto.BattleHeroInfo());
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                obj.left_sp = reader.ReadInt32();
                                obj.left_spSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null) {
                                proto.BattleHeroInfo created;
                                obj = (created = new proto.BattleHeroInfo());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            obj.left_hp = reader.ReadInt32();
                            obj.left_hpSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null) {
                            proto.BattleHeroInfo created;
                            obj = (created = new proto.BattleHeroInfo());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        List<int> equips = obj.equips;
                        if (equips == null) {
                            equips = new List<int>();
                        }
                        // This is the same two-form choice as the chest reader's fake indexes: a
                        // String wire type means one length-delimited block of varints, and any
                        // other wire type means one varint per field-2 header.
                        if (reader.WireType != ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                equips.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                                equips.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
            }
            if(obj == null)
            {
                proto.BattleHeroInfo created;
                obj = (created = new proto.BattleHeroInfo());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes BattleInitData in field order: scene_group_id (1), scenes (2), three flagged
        /// booleans (3 to 5), awards (6) and the fake award lists (7), then extension data.
        /// Repeated message fields are written as one sub-message per element, and a null list
        /// writes nothing.
        /// </summary>
        private static void Write(proto.BattleInitData obj, ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(proto.BattleInitData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleInitData), obj.GetType());
            }
            bool scene_group_idSpecified = obj.scene_group_idSpecified;
            if(scene_group_idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.scene_group_id, writer);
            }
            // Every scene is written as its own field-2 sub-message through the BattleSceneData
            // overload, and list order is the order on the wire.
            List<proto.BattleSceneData> scenes = obj.scenes;
            if(scenes != null) {
                foreach(proto.BattleSceneData scene in scenes) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(scene, writer);
                    DorneLix.Serializer.Write(scene, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // can_delegate, need_story and can_stop_delegate are each independent. A false value
            // is still written when its flag is set, so the reader can tell an explicit false from
            // an absent field.
            bool can_delegateSpecified = obj.can_delegateSpecified;
            if(can_delegateSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.can_delegate, writer);
            }
            bool need_storySpecified = obj.need_storySpecified;
            if(need_storySpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.need_story, writer);
            }
            bool can_stop_delegateSpecified = obj.can_stop_delegateSpecified;
            if(can_stop_delegateSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.can_stop_delegate, writer);
            }
            List<proto.BattleAward> awards = obj.awards;
            if(awards != null) {
                foreach(proto.BattleAward award in awards) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                    DorneLix.Serializer.Write(award, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Field 7 entries are nested FakeAwardList messages, each carrying its own index and
            // awards, and they are written through the FakeAwardList Write overload below.
            List<proto.BattleInitData.FakeAwardList> all_fake_award_list = obj.all_fake_award_list;
            if(all_fake_award_list != null) {
                foreach(proto.BattleInitData.FakeAwardList fakeAwards in all_fake_award_list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fakeAwards, writer);
                    DorneLix.Serializer.Write(fakeAwards, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads BattleInitData by dispatching on fields 1 to 7. Field 1 is an int32, fields 3 to 5
        /// are booleans, and fields 2, 6 and 7 are runs of sub-messages, each read into a fresh
        /// instance. Unknown fields become extension data, and a null obj is replaced so the result
        /// is never null.
        /// </summary>
        private static proto.BattleInitData Read(proto.BattleInitData obj, ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field != 1) {
                    if(field != 2) {
                        if(field != 3) {
                            if(field != 4) {
                                if(field != 5) {
                                    if(field != 6) {
                                        if(field != 7) {
                                            if(obj == null) {
                                                proto.BattleInitData created;
                                                obj = (created = new proto.BattleInitData());
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            }
                                            reader.AppendExtensionData(obj);
                                        } else {
                                            if(obj == null) {
                                                proto.BattleInitData created;
                                                obj = (created = new proto.BattleInitData());
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            }
                                            List<proto.BattleInitData.FakeAwardList> fakeAwardLists = obj.all_fake_award_list;
                                            if(fakeAwardLists == null) {
                                                fakeAwardLists = new List<proto.BattleInitData.FakeAwardList>();
                                            }
                                            // Consecutive field-7 entries are consumed in this
                                            // inner loop. If another field interrupts them,
                                            // control returns to the outer loop, and a later
                                            // field-7 header starts a new run through this same
                                            // branch.
                                            int fieldNumber = reader.FieldNumber;
                                            do {
                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                // Each FakeAwardList starts from null, so two
                                                // entries with the same index still produce two
                                                // separate objects; nothing here merges or
                                                // deduplicates them by index.
                                                proto.BattleInitData.FakeAwardList item = DorneLix.Serializer.Read((proto.BattleInitData.FakeAwardList)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                fakeAwardLists.Add(item);
                                            } while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    } else {
                                        if(obj == null) {
                                            proto.BattleInitData created;
                                            obj = (created = new proto.BattleInitData());
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        }
                                        List<proto.BattleAward> awards = obj.awards;
                                        if(awards == null) {
                                            awards = new List<proto.BattleAward>();
                                        }
                                        // This run-reading pattern matches the chest reader's
                                        // awards, but under field 6.
                                        int fieldNumber = reader.FieldNumber;
                                        do {
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                            proto.BattleAward item = DorneLix.Serializer.Read((proto.BattleAward)null, reader);
                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            awards.Add(item);
                                        }
                                        while(reader.TryReadFieldHeader(fieldNumber));
                                    }
                                } else {
                                    if(obj == null) {
                                        proto.BattleInitData created;
                                        obj = (created = new proto.BattleInitData());
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    }
                                    obj.can_stop_delegate = reader.ReadBoolean();
                                    obj.can_stop_delegateSpecified = true;
                                }
                            } else {
                                if(obj == null) {
                                    proto.BattleInitData created;
                                    obj = (created = new proto.BattleInitData());
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                }
                                obj.need_story = reader.ReadBoolean();
                                obj.need_storySpecified = true;
                            }
                        } else {
                            if(obj == null) {
                                proto.BattleInitData created;
                                obj = (created = new proto.BattleInitData());
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                            }
                            obj.can_delegate = reader.ReadBoolean();
                            obj.can_delegateSpecified = true;
                        }
                    } else {
                        if(obj == null) {
                            proto.BattleInitData created;
                            obj = (created = new proto.BattleInitData());
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        List<proto.BattleSceneData> scenes = obj.scenes;
                        if(scenes == null) {
                            scenes = new List<proto.BattleSceneData>();
                        }
                        // Scenes use the same run-reading pattern under field 2, each read through
                        // the BattleSceneData overload.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.BattleSceneData item = DorneLix.Serializer.Read((proto.BattleSceneData)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            scenes.Add(item);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                    }
                } else {
                    if(obj == null) {
                        proto.BattleInitData created;
                        obj = (created = new proto.BattleInitData());
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    // Field 1 lands in the outermost else branch. Its flag is set so that a later
                    // Write emits it again even when the id read is 0.
                    obj.scene_group_id = reader.ReadInt32();
                    obj.scene_group_idSpecified = true;
                }
            }
            if(obj == null)
            {
                proto.BattleInitData created;
                obj = (created = new proto.BattleInitData());
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes one FakeAwardList: the optional index as field 1, then each award as a field-2
        /// sub-message, then extension data. Inside BattleInitData this whole message sits within a
        /// field-7 sub-item, so its own field numbers are counted from 1 again.
        /// </summary>
        private static void Write(proto.BattleInitData.FakeAwardList obj, ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(proto.BattleInitData.FakeAwardList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleInitData.FakeAwardList), obj.GetType());
            }
            // Without its flag, index is omitted entirely, so a list whose index is unflagged
            // carries only its awards.
            bool indexSpecified = obj.indexSpecified;
            if(indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.index, writer);
            }
            List<proto.BattleAward> awards = obj.awards;
            if(awards != null) {
                foreach(proto.BattleAward award in awards) {
                    // Awards use field number 2 here, not the 6 used for BattleInitData's
                    // top-level awards, because field numbers are local to each message.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                    DorneLix.Serializer.Write(award, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
