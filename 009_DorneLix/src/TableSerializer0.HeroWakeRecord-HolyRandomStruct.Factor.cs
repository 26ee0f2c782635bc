/*
 * Converts several table record types to and from the protobuf wire format, using paired static
 * Write and Read overloads on a partial TypeModel. Each Write checks the exact runtime type, emits
 * every field whose Specified flag is set, nests list entries as length-delimited sub-messages,
 * and ends with any unknown fields kept from reading. Each Read loops over field headers until its
 * message or sub-item ends, creates the target lazily, sets Specified flags, and stores
 * unrecognized fields as extension data. HolyRandom holds HolyRandomRecord entries, which hold
 * Factor entries, and HeroWakeRecord holds Battle_attr_fix_add entries. Every nested Read or Write
 * is bracketed by StartSubItem and EndSubItem, so inner loops stop at their own boundary.
 */
namespace DorneLix
{
    using global::System;
    using global::System.Collections.Generic;
    #pragma warning disable CS1591, CS0612, CS3021, IDE1006
    
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes a HeroWakeRecord as fields 1 through 18 in ascending number order, each guarded
        /// by its Specified flag, so an unset field produces no bytes at all rather than a default
        /// value. The caller must already have opened the enclosing message or sub-item, because
        /// this method writes only field bytes. A null obj fails at the first GetType call.
        /// </summary>
        private static void Write(table.HeroWakeRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The runtime type must match exactly. A derived instance is rejected before any byte
            // is written, because the field layout below covers only HeroWakeRecord's own members.
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HeroWakeRecord)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroWakeRecord), obj.GetType());
            }
            // The field 1 header is (1 << 3) | 0 = 8, one byte. WriteInt32 uses a plain varint, so
            // a negative key such as -1 is sign-extended to ten bytes on the wire, while 0 to 127
            // take one byte.
            if (obj.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
            }
            // String fields need two conditions: the Specified flag and a non-null value. If name
            // is flagged but null, it is left out of the output, and a later Read of these bytes
            // never reaches the field 4 case, so nameSpecified is not set there.
            if (obj.nameSpecified)
            {
                string name = obj.name;
                if (name != null)
                {
                    // Wire type String means length-delimited: the header (4 << 3) | 2 = 34 comes
                    // first, then the UTF-8 byte length as a varint, then the bytes themselves.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if (obj.attr_nameSpecified)
            {
                string attr_name = obj.attr_name;
                if (attr_name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(attr_name, writer);
                }
            }
            if (obj.hero_bg_sprite_nameSpecified)
            {
                string hero_bg_sprite_name = obj.hero_bg_sprite_name;
                if (hero_bg_sprite_name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(hero_bg_sprite_name, writer);
                }
            }
            // The requirement fields 7 to 11 follow the same varint rule as field 1. A value of 0
            // is still written whenever its flag is set, so flags, not values, decide presence.
            if (obj.hero_level_needSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_level_need, writer);
            }
            if (obj.gold_needSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold_need, writer);
            }
            if (obj.soul_needSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.soul_need, writer);
            }
            if (obj.item_need_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.item_need_id, writer);
            }
            if (obj.item_need_numSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.item_need_num, writer);
            }
            {
                // The float list is written unpacked: each element gets its own header, (12 << 3)
                // | 5 = 101, followed by four bytes, so three values cost 15 bytes. A null list
                // and an empty list both produce nothing, and repeated fields have no Specified
                // flag.
                List<float> battle_attr = obj.battle_attr;
                if (battle_attr != null)
                {
                    foreach (float item in battle_attr)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
                        global::ProtoBuf.ProtoWriter.WriteSingle(item, writer);
                    }
                }
            }
            {
                // Each Battle_attr_fix_add becomes its own length-delimited sub-message under
                // field 13, with header 106, and the entries go out in list order.
                List<table.HeroWakeStruct.Battle_attr_fix_add> battle_attr_fix_add = obj.battle_attr_fix_add;
                if (battle_attr_fix_add != null)
                {
                    foreach (table.HeroWakeStruct.Battle_attr_fix_add item in battle_attr_fix_add)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves room for the nested message's length prefix. The
                        // token it returns must go back to EndSubItem after the nested Write so
                        // the writer can fill in the length, and nested tokens must be ended in
                        // last-in, first-out order.
                        global::ProtoBuf.SubItemToken writer1 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution picks the Battle_attr_fix_add Write further down,
                        // which writes that entry's id and value inside the open sub-item.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(writer1, writer);
                    }
                }
            }
            // Fields 14 and 15 have one-byte headers (112 and 120). From field 16 upward the tag
            // reaches (16 << 3) | 0 = 128, which needs a two-byte varint, so fields 16, 17 and 18
            // each spend two bytes on the header.
            if (obj.starSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.star, writer);
            }
            if (obj.aptitudeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.aptitude, writer);
            }
            if (obj.active_skill_conf_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.active_skill_conf_id, writer);
            }
            if (obj.passive_skill_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.passive_skill_id, writer);
            }
            if (obj.passive_skill_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.passive_skill_level, writer);
            }
            // Unknown fields collected by Read's default case are written back last. They survive
            // a read-write round trip, but they land after the known fields rather than at their
            // earlier positions.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Fills obj from the current message or sub-item, or builds a new HeroWakeRecord when obj
        /// is null. Fields may arrive in any order, and a scalar field that appears twice simply
        /// overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static table.HeroWakeRecord Read(table.HeroWakeRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item's
            // limit. That is what lets this method run both at top level and nested inside a
            // parent's sub-item.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The object is created lazily on the first field, so an obj passed in by
                        // the caller is merged into rather than replaced. NoteObject registers the
                        // new instance with the reader right after construction, before any of its
                        // fields are read.
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // The (int) cast does nothing after ReadInt32. Setting the flag means a
                        // later Write emits field 1 again even when the value read was 0.
                        var val = reader.ReadInt32();
                        obj.record_key = (int)val;
                        obj.record_keySpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.id = (int)val;
                        obj.idSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.level = (int)val;
                        obj.levelSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // The string is assigned only when ReadString returns non-null, but
                        // nameSpecified is set either way. A null result therefore leaves any
                        // earlier name in place while still marking the field present.
                        var val = reader.ReadString();
                        if (val != null)
                        {
                            obj.name = val;
                        }
                        obj.nameSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadString();
                        if (val != null)
                        {
                            obj.attr_name = val;
                        }
                        obj.attr_nameSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadString();
                        if (val != null)
                        {
                            obj.hero_bg_sprite_name = val;
                        }
                        obj.hero_bg_sprite_nameSpecified = true;
                        continue;
                    }
                    case 7:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.hero_level_need = (int)val;
                        obj.hero_level_needSpecified = true;
                        continue;
                    }
                    case 8:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.gold_need = (int)val;
                        obj.gold_needSpecified = true;
                        continue;
                    }
                    case 9:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.soul_need = (int)val;
                        obj.soul_needSpecified = true;
                        continue;
                    }
                    case 10:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.item_need_id = (int)val;
                        obj.item_need_idSpecified = true;
                        continue;
                    }
                    case 11:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.item_need_num = (int)val;
                        obj.item_need_numSpecified = true;
                        continue;
                    }
                    case 12:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        List<float> battle_attr = obj.battle_attr;
                        if (battle_attr == null)
                        {
                            battle_attr = new List<float>();
                        }
                        // Repeated floats can arrive in two shapes. In the unpacked shape each
                        // value has its own Fixed32 header; in the packed shape one
                        // length-delimited block holds the raw four-byte values. The wire type of
                        // the header just read decides which branch runs.
                        global::ProtoBuf.WireType wireType = reader.WireType;
                        if (wireType != global::ProtoBuf.WireType.String)
                        {
                            // TryReadFieldHeader consumes the next header only when its field
                            // number equals num, so consecutive unpacked entries are drained in
                            // one loop. A header with any other number is left for the outer while
                            // loop.
                            int num = reader.FieldNumber;
                            do
                            {
                                var val = reader.ReadSingle();
                                battle_attr.Add(val);
                            }
                            while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // In the packed shape the block length bounds the loop: HasSubValue
                            // stays true while bytes remain inside the sub-item, so an 8-byte
                            // block yields two floats.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader))
                            {
                                var val = reader.ReadSingle();
                                battle_attr.Add(val);
                            }
                            // EndSubItem restores the parent message's limit. Without it, the
                            // outer ReadFieldHeader would still stop at the end of the float
                            // block.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                    case 13:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        List<table.HeroWakeStruct.Battle_attr_fix_add> battle_attr_fix_add = obj.battle_attr_fix_add;
                        if (battle_attr_fix_add == null)
                        {
                            battle_attr_fix_add = new List<table.HeroWakeStruct.Battle_attr_fix_add>();
                        }
                        // Field 13 is read only in the length-delimited form. Each entry is a
                        // sub-message, and consecutive entries with number 13 are consumed without
                        // going back through the switch.
                        int num = reader.FieldNumber;
                        do
                        {
                            List<table.HeroWakeStruct.Battle_attr_fix_add> list = battle_attr_fix_add;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing a typed null makes the Battle_attr_fix_add Read build a
                            // fresh instance for every entry. Because that Read always creates an
                            // object before returning, the value added is never null, even for an
                            // empty entry.
                            table.HeroWakeStruct.Battle_attr_fix_add val = Read((table.HeroWakeStruct.Battle_attr_fix_add)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(val);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    case 14:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.star = (int)val;
                        obj.starSpecified = true;
                        continue;
                    }
                    case 15:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.aptitude = (int)val;
                        obj.aptitudeSpecified = true;
                        continue;
                    }
                    case 16:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.active_skill_conf_id = (int)val;
                        obj.active_skill_conf_idSpecified = true;
                        continue;
                    }
                    case 17:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.passive_skill_id = (int)val;
                        obj.passive_skill_idSpecified = true;
                        continue;
                    }
                    case 18:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.passive_skill_level = (int)val;
                        obj.passive_skill_levelSpecified = true;
                        continue;
                    }
                    // Any field number without a case, such as 19, is stored on obj as extension
                    // data instead of being skipped, so the matching Write can emit it again.
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // An empty message, such as a zero-length sub-item, reads no headers at all. This
            // final check still creates an instance, so the method never returns null.
            if (object.ReferenceEquals(obj, null))
            {
                table.HeroWakeRecord newObj = new table.HeroWakeRecord();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// HeroWakeStruct declares no serialized members here, so writing it performs only the
        /// exact-type check and replays whatever unknown fields were captured when it was read.
        /// </summary>
        private static void Write(table.HeroWakeStruct obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HeroWakeStruct)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroWakeStruct), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// With no case labels, every field of an incoming HeroWakeStruct goes through the default
        /// branch into extension data, and nothing is mapped onto a member.
        /// </summary>
        private static table.HeroWakeStruct Read(table.HeroWakeStruct obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeStruct newObj = new table.HeroWakeStruct();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
            {
                table.HeroWakeStruct newObj = new table.HeroWakeStruct();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes one fix-add entry's id and value. The HeroWakeRecord Write has already opened a
        /// sub-item for it, so these bytes land inside that length prefix.
        /// </summary>
        private static void Write(table.HeroWakeStruct.Battle_attr_fix_add obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HeroWakeStruct.Battle_attr_fix_add)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroWakeStruct.Battle_attr_fix_add), obj.GetType());
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.valueSpecified)
            {
                // value is cast to int and sent as a varint under field 2, header (2 << 3) | 0 =
                // 16. For example, a value of 5 with its flag set becomes the two bytes 16, 5.
                int value = (int)obj.value;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads one fix-add entry up to the end of its sub-item. HeroWakeRecord's Read calls it
        /// with obj null, so the first field allocates the instance, and an entry with no fields
        /// still returns a new object.
        /// </summary>
        private static table.HeroWakeStruct.Battle_attr_fix_add Read(table.HeroWakeStruct.Battle_attr_fix_add obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeStruct.Battle_attr_fix_add newObj = new table.HeroWakeStruct.Battle_attr_fix_add();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.id = (int)val;
                        obj.idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeStruct.Battle_attr_fix_add newObj = new table.HeroWakeStruct.Battle_attr_fix_add();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        // The value is read back as a 32-bit varint, matching the int that Write
                        // emits for field 2.
                        obj.value = (int)val;
                        obj.valueSpecified = true;
                        continue;
                    }
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HeroWakeStruct.Battle_attr_fix_add newObj = new table.HeroWakeStruct.Battle_attr_fix_add();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
            {
                table.HeroWakeStruct.Battle_attr_fix_add newObj = new table.HeroWakeStruct.Battle_attr_fix_add();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the HolyRandom container: an optional version string, two unsigned values and the
        /// record list. Fields 2 and 3 use WriteUInt32, which never sign-extends, so max_index 300
        /// takes the two varint bytes 0xAC 0x02.
        /// </summary>
        private static void Write(table.HolyRandom obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HolyRandom)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HolyRandom), obj.GetType());
            }
            // version follows the same rule as the other strings: it is written only when the flag
            // is set and the value is non-null.
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
                // Each record is written as a full nested message under field 4, header (4 << 3) |
                // 2 = 34. A null or empty list writes nothing.
                List<table.HolyRandomRecord> records = obj.records;
                if (records != null)
                {
                    foreach (table.HolyRandomRecord item in records)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        // The nested Write resolves to the HolyRandomRecord overload, which in
                        // turn nests Factor entries, so the output can hold sub-items three levels
                        // deep, each with its own start-and-end pair.
                        global::ProtoBuf.SubItemToken writer1 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(writer1, writer);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the container. Each record's bytes go to the HolyRandomRecord Read, which stops at
        /// its sub-item end, so any container fields after the records are still read by this loop.
        /// </summary>
        private static table.HolyRandom Read(table.HolyRandom obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandom newObj = new table.HolyRandom();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadString();
                        if (val != null)
                        {
                            obj.version = val;
                        }
                        obj.versionSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandom newObj = new table.HolyRandom();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // ReadUInt32 mirrors the WriteUInt32 in Write, and the (uint) cast does
                        // nothing.
                        var val = reader.ReadUInt32();
                        obj.serialize_type = (uint)val;
                        obj.serialize_typeSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandom newObj = new table.HolyRandom();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadUInt32();
                        obj.max_index = (uint)val;
                        obj.max_indexSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandom newObj = new table.HolyRandom();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        List<table.HolyRandomRecord> records = obj.records;
                        if (records == null)
                        {
                            records = new List<table.HolyRandomRecord>();
                        }
                        // Consecutive field 4 entries are read back to back. The loop stops at the
                        // first header with a different number, and that header is handled by the
                        // outer loop.
                        int num = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A typed null forces a fresh HolyRandomRecord per entry, read within
                            // the limit set by StartSubItem.
                            table.HolyRandomRecord val = Read((table.HolyRandomRecord)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            records.Add(val);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandom newObj = new table.HolyRandom();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
            {
                table.HolyRandom newObj = new table.HolyRandom();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes one record: two int keys, a repeated string slot list and a repeated Factor list.
        /// The lists have no Specified flags and are skipped only when null or empty.
        /// </summary>
        private static void Write(table.HolyRandomRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HolyRandomRecord)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HolyRandomRecord), obj.GetType());
            }
            if (obj.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            {
                // Strings cannot be packed, so each slot element gets its own header, (3 << 3) | 2
                // = 26. Two one-character strings take 2 × (1 + 1 + 1) = 6 bytes: a header, a
                // length byte and one data byte each.
                List<string> slot = obj.slot;
                if (slot != null)
                {
                    foreach (string item in slot)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(item, writer);
                    }
                }
            }
            {
                // Factor entries are nested sub-messages under field 4, header 34, and each is
                // bracketed by its own token.
                List<table.HolyRandomStruct.Factor> factor = obj.factor;
                if (factor != null)
                {
                    foreach (table.HolyRandomStruct.Factor item in factor)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken writer1 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(writer1, writer);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads one record, usually as a sub-item of HolyRandom. Scalar fields overwrite earlier
        /// values, while the slot and factor cases read runs of consecutive entries.
        /// </summary>
        private static table.HolyRandomRecord Read(table.HolyRandomRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.record_key = (int)val;
                        obj.record_keySpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        var val = reader.ReadInt32();
                        obj.id = (int)val;
                        obj.idSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        List<string> slot = obj.slot;
                        if (slot == null)
                        {
                            slot = new List<string>();
                        }
                        // Only the repeated-header form is handled here: TryReadFieldHeader(3)
                        // keeps consuming while the next field is also 3.
                        int num = reader.FieldNumber;
                        do
                        {
                            var val = reader.ReadString();
                            slot.Add(val);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        List<table.HolyRandomStruct.Factor> factor = obj.factor;
                        if (factor == null)
                        {
                            factor = new List<table.HolyRandomStruct.Factor>();
                        }
                        int num = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each Factor is read into a fresh instance inside its own sub-item
                            // bounds, and EndSubItem then returns the reader to the record's
                            // limit.
                            table.HolyRandomStruct.Factor val = Read((table.HolyRandomStruct.Factor)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            factor.Add(val);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // A zero-length record sub-item reaches this point directly, so the HolyRandom records
            // loop still receives a non-null entry for it.
            if (object.ReferenceEquals(obj, null))
            {
                table.HolyRandomRecord newObj = new table.HolyRandomRecord();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// HolyRandomStruct has no serialized members, so, as with HeroWakeStruct, Write only
        /// checks the exact type and replays stored unknown fields.
        /// </summary>
        private static void Write(table.HolyRandomStruct obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HolyRandomStruct)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HolyRandomStruct), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every incoming field is kept as extension data, because the switch has only the default
        /// branch.
        /// </summary>
        private static table.HolyRandomStruct Read(table.HolyRandomStruct obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                        {
                            table.HolyRandomStruct newObj = new table.HolyRandomStruct();
                            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
            {
                table.HolyRandomStruct newObj = new table.HolyRandomStruct();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes one Factor: weight, quality, attr and score as varints under fields 1 to 4, each
        /// only when its flag is set. A Factor with no flags set becomes an empty sub-message whose
        /// length prefix is 0.
        /// </summary>
        private static void Write(table.HolyRandomStruct.Factor obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (global::System.Object.ReferenceEquals(obj.GetType(), typeof(table.HolyRandomStruct.Factor)))
            {
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HolyRandomStruct.Factor), obj.GetType());
            }
            // For example, a weight of 5 becomes the two bytes 8, 5: header (1 << 3) | 0 = 8, then
            // the one-byte varint.
            if (obj.weightSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.weight, writer);
            }
            if (obj.qualitySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.quality, writer);
            }
            if (obj.attrSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.attr, writer);
            }
            if (obj.scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.score, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
