/*
 * Serializes and deserializes three table message types, GuideRecord, GuideStruct and GuildConfig,
 * inside a partial TypeModel class. Each Write overload checks the exact runtime type, emits the
 * fields whose Specified flag is set in ascending field number, and finishes with any extension
 * data. Each Read overload loops over field headers, dispatches on the number and creates the
 * object lazily on first use; anything it does not recognise is stored as extension data. Write
 * and Read for a type must agree on every field number and wire type, or values land in extension
 * data on the way back. GuildConfig nests its records as length-delimited sub-messages handled by
 * the GuildConfigRecord overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Serializes one GuideRecord. Scalar and string fields are written only when their
        /// Specified flag is set, so an unset value and a default value stay distinguishable. Field
        /// numbers here must match the ones Read dispatches on.
        /// </summary>
        private static void Write(table.GuideRecord obj, ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance would carry members this layout
            // has no field numbers for.
            if (obj.GetType() != typeof(table.GuideRecord))
            {
                // This check comes before any header is emitted, so no part of the record reaches
                // the writer ahead of it.
                ThrowUnexpectedSubtype(typeof(table.GuideRecord), obj.GetType());
            }

            // Fields go out in ascending number from 1 to 28; Read dispatches on each number
            // independently, so this order is a convention rather than something the reader
            // depends on.
            if (obj.record_keySpecified)
            {
                // Int32 values use plain varint encoding, so a negative value is sign-extended to
                // ten bytes: -1 costs ten bytes where 1 costs one.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            // id is field 2 on both sides; changing the number here without changing the num == 2
            // branch in Read would send the value into extension data on the way back.
            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.stepSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.step, writer);
            }
            if (obj.restart_stepSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.restart_step, writer);
            }
            if (obj.guide_uiSpecified)
            {
                // A Specified flag with a null string writes nothing, so Specified alone does not
                // guarantee the field appears on the wire.
                string @string = obj.guide_ui;
                // An empty string is non-null, so it is written as header 0x2A followed by a zero
                // length byte and reads back as empty rather than as unset.
                if (@string != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(@string, writer);
                }
            }
            // Repeated fields are written unpacked, one header per element; a null list and an
            // empty list both write nothing, and the reader cannot tell them apart.
            List<int> guide_ui_params = obj.guide_ui_params;
            // list is shared by all five repeated int fields below and simply points at whichever
            // one is being written at the moment.
            List<int> list;
            if (guide_ui_params != null)
            {
                list = guide_ui_params;
                // An element of 300 writes header 0x30, then the varint bytes 0xAC 0x02, so each
                // element costs three bytes rather than sharing one header as a packed block
                // would.
                foreach (int item in list)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // close_guide is field 7; its header is the single byte 0x38 because (7 << 3) | 0 =
            // 56.
            if (obj.close_guideSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.close_guide, writer);
            }
            if (obj.show_stepSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.show_step, writer);
            }
            if (obj.mirror_guideSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.mirror_guide, writer);
            }
            // For light_area, field 10, the list [1, 2, 3] becomes six bytes: 0x50 0x01 0x50 0x02
            // 0x50 0x03.
            List<int> light_area = obj.light_area;
            if (light_area != null)
            {
                list = light_area;
                foreach (int item2 in list)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item2, writer);
                }
            }
            if (obj.light_anchorSpecified)
            {
                string string2 = obj.light_anchor;
                if (string2 != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoWriter.WriteString(string2, writer);
                }
            }
            // No range check is made on cover_alpha; any int is written as it stands.
            if (obj.cover_alphaSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.cover_alpha, writer);
            }
            List<int> click_pos = obj.click_pos;
            // click_pos, field 13, writes header 0x68 before each element; an element count of
            // zero writes nothing at all.
            if (click_pos != null)
            {
                list = click_pos;
                foreach (int item3 in list)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item3, writer);
                }
            }
            if (obj.click_coverSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.click_cover, writer);
            }
            if (obj.dialog_posSpecified)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.dialog_pos, writer);
            }
            // From field 16 on, a header no longer fits in one byte: (16 << 3) | 2 = 130 needs the
            // two varint bytes 0x82 0x01.
            if (obj.dialogue_textSpecified)
            {
                string string3 = obj.dialogue_text;
                if (string3 != null)
                {
                    ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                    ProtoWriter.WriteString(string3, writer);
                }
            }
            // dialogue_title, field 17, uses the two-byte header 0x8A 0x01.
            if (obj.dialogue_titleSpecified)
            {
                string string4 = obj.dialogue_title;
                if (string4 != null)
                {
                    ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                    ProtoWriter.WriteString(string4, writer);
                }
            }
            if (obj.hyper_linkSpecified)
            {
                string string5 = obj.hyper_link;
                if (string5 != null)
                {
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    ProtoWriter.WriteString(string5, writer);
                }
            }
            // op_in_guide and op_after_guide, fields 19 and 20, are checked and written
            // independently; either may appear without the other.
            if (obj.op_in_guideSpecified)
            {
                string string6 = obj.op_in_guide;
                if (string6 != null)
                {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                    ProtoWriter.WriteString(string6, writer);
                }
            }
            if (obj.op_after_guideSpecified)
            {
                string string7 = obj.op_after_guide;
                if (string7 != null)
                {
                    ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                    ProtoWriter.WriteString(string7, writer);
                }
            }
            // delay_time, field 21, writes the header 0xA8 0x01 per element; an element of 0 still
            // writes that header plus the byte 0x00, so zeros keep their place.
            List<int> delay_time = obj.delay_time;
            if (delay_time != null)
            {
                list = delay_time;
                foreach (int item4 in list)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item4, writer);
                }
            }
            if (obj.fxSpecified)
            {
                string string8 = obj.fx;
                if (string8 != null)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                    ProtoWriter.WriteString(string8, writer);
                }
            }
            if (obj.fx_life_timeSpecified)
            {
                // Written as Fixed32 so the float keeps its exact bits, four bytes regardless of
                // value.
                ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
                // WriteSingle must produce exactly the four bytes the Fixed32 header promises;
                // 1.5f, for example, goes out as its IEEE 754 bits 0x3FC00000 in little-endian
                // byte order.
                ProtoWriter.WriteSingle(obj.fx_life_time, writer);
            }
            List<string> wait_for_panels = obj.wait_for_panels;
            // stringList plays the same role for the two repeated string fields as list does for
            // the int ones.
            List<string> stringList;
            if (wait_for_panels != null)
            {
                stringList = wait_for_panels;
                // Each string element gets its own length-delimited header; the order of the list
                // is the order on the wire.
                foreach (string item5 in stringList)
                {
                    ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                    // An empty element still writes a header and a zero length byte, so empty
                    // entries keep their position in the list.
                    ProtoWriter.WriteString(item5, writer);
                }
            }
            if (obj.wait_timeoutSpecified)
            {
                // wait_timeout, field 25, is the second Fixed32 float; Read pairs it with
                // ReadSingle in the num == 25 branch.
                ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.wait_timeout, writer);
            }
            if (obj.special_jumpSpecified)
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.special_jump, writer);
            }
            List<string> keep_closing_panels = obj.keep_closing_panels;
            if (keep_closing_panels != null)
            {
                stringList = keep_closing_panels;
                foreach (string item6 in stringList)
                {
                    ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                    ProtoWriter.WriteString(item6, writer);
                }
            }
            List<int> gesture_direction = obj.gesture_direction;
            if (gesture_direction != null)
            {
                // gesture_direction, field 28, needs the two-byte header 0xE0 0x01 per element
                // because 28 << 3 = 224 exceeds 127.
                list = gesture_direction;
                foreach (int item7 in list)
                {
                    ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item7, writer);
                }
            }
            // Extension data captured during Read is appended last, after all known fields, which
            // lets unknown fields survive a read-write cycle.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserializes a GuideRecord field by field until the reader reports no further header.
        /// Fields may arrive in any order; a repeated scalar field seen twice keeps the last value.
        /// </summary>
        private static table.GuideRecord Read(table.GuideRecord value, ProtoReader reader)
        {
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // stream, which is what ends this loop.
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // These locals are shared scratch space for the branches; each branch assigns the
                // one it uses before reading it.
                int number;
                string text;
                List<int> list;
                float num2;
                List<string> list2;
                // Every branch ends in continue, so control reaches the extension-data code after
                // the last branch only when the number matched none of 1 to 28.
                if (num == 1)
                {
                    // The record is created lazily on the first field seen, so a caller-supplied
                    // instance is filled in place and a null one only becomes an object when data
                    // arrives.
                    if (value == null)
                    {
                        table.GuideRecord guideRecord = new table.GuideRecord();
                        // NoteObject registers the new instance with the reader before any field
                        // is stored, keeping object tracking consistent with the order of
                        // creation.
                        ProtoReader.NoteObject(guideRecord, reader);
                        value = guideRecord;
                    }
                    // ReadInt32 reverses Write's varint encoding, including the ten-byte form, so
                    // -1 written as ten bytes comes back as -1.
                    number = reader.ReadInt32();
                    value.record_key = number;
                    // This is the flag Write checks before emitting field 1, so a value of 0 read
                    // here is written again rather than dropped.
                    value.record_keySpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord2 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord2, reader);
                        value = guideRecord2;
                    }
                    // id is decoded the same signed way as field 1; this branch differs only in
                    // the property it fills and the flag it sets.
                    number = reader.ReadInt32();
                    value.id = number;
                    value.idSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord3 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord3, reader);
                        value = guideRecord3;
                    }
                    number = reader.ReadInt32();
                    value.step = number;
                    value.stepSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord4 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord4, reader);
                        value = guideRecord4;
                    }
                    number = reader.ReadInt32();
                    value.restart_step = number;
                    value.restart_stepSpecified = true;
                    continue;
                }
                if (num == 5)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord5 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord5, reader);
                        value = guideRecord5;
                    }
                    // ReadString consumes the length prefix and then that many UTF-8 bytes; a zero
                    // length gives an empty string.
                    text = reader.ReadString();
                    // A null string leaves the previous value in place, yet the field is still
                    // marked as specified, so a later Write emits it only if the property is
                    // non-null.
                    if (text != null)
                    {
                        value.guide_ui = text;
                    }
                    value.guide_uiSpecified = true;
                    continue;
                }
                if (num == 6)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord6 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord6, reader);
                        value = guideRecord6;
                    }
                    // Repeated int fields accept both encodings: one tag per element (varint) or a
                    // single length-delimited packed block, so data from either kind of writer
                    // reads back.
                    list = value.guide_ui_params;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // A wire type other than String means unpacked elements; the do/while reads
                    // this one, then keeps consuming while the next header carries the same field
                    // number.
                    if (reader.WireType != WireType.String)
                    {
                        // The number is captured before the loop because TryReadFieldHeader
                        // compares the next header with it; three consecutive 0x30 headers, each
                        // followed by a value, add three elements in one pass.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: the length prefix bounds the sub-item, and HasSubValue
                        // stops at its end, so an empty block adds nothing.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // For [1, 300] the packed block is header 0x32, length 3, then 0x01 0xAC
                        // 0x02; HasSubValue turns false once those three bytes are used.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        // EndSubItem must follow the loop; it checks the reader sits exactly at
                        // the block end before the outer header loop resumes.
                        ProtoReader.EndSubItem(subItemToken, reader);
                    }
                    continue;
                }
                if (num == 7)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord7 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord7, reader);
                        value = guideRecord7;
                    }
                    number = reader.ReadInt32();
                    value.close_guide = number;
                    value.close_guideSpecified = true;
                    continue;
                }
                if (num == 8)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord8 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord8, reader);
                        value = guideRecord8;
                    }
                    number = reader.ReadInt32();
                    value.show_step = number;
                    value.show_stepSpecified = true;
                    continue;
                }
                if (num == 9)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord9 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord9, reader);
                        value = guideRecord9;
                    }
                    number = reader.ReadInt32();
                    value.mirror_guide = number;
                    value.mirror_guideSpecified = true;
                    continue;
                }
                if (num == 10)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord10 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord10, reader);
                        value = guideRecord10;
                    }
                    // light_area uses the same two-way reading as field 6, with header 0x50 for
                    // unpacked data and 0x52 for packed.
                    list = value.light_area;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        // The loop continues only while the next header is field 10 again; any
                        // other number drops back to the outer dispatch.
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                    }
                    else
                    {
                        SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken2, reader);
                    }
                    continue;
                }
                if (num == 11)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord11 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord11, reader);
                        value = guideRecord11;
                    }
                    // light_anchor follows the string pattern of field 5: a non-null result
                    // replaces the property, and the flag is set either way.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.light_anchor = text;
                    }
                    value.light_anchorSpecified = true;
                    continue;
                }
                if (num == 12)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord12 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord12, reader);
                        value = guideRecord12;
                    }
                    number = reader.ReadInt32();
                    value.cover_alpha = number;
                    value.cover_alphaSpecified = true;
                    continue;
                }
                if (num == 13)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord13 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord13, reader);
                        value = guideRecord13;
                    }
                    // click_pos, field 13: unpacked elements arrive under header 0x68, a packed
                    // block under 0x6A.
                    list = value.click_pos;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber3 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber3));
                    }
                    else
                    {
                        SubItemToken subItemToken3 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken3, reader);
                    }
                    continue;
                }
                if (num == 14)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord14 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord14, reader);
                        value = guideRecord14;
                    }
                    number = reader.ReadInt32();
                    value.click_cover = number;
                    value.click_coverSpecified = true;
                    continue;
                }
                if (num == 15)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord15 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord15, reader);
                        value = guideRecord15;
                    }
                    number = reader.ReadInt32();
                    value.dialog_pos = number;
                    value.dialog_posSpecified = true;
                    continue;
                }
                if (num == 16)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord16 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord16, reader);
                        value = guideRecord16;
                    }
                    // Field 16 and above arrive with two-byte headers, but ReadFieldHeader has
                    // already folded them into num, so this branch compares a plain number.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.dialogue_text = text;
                    }
                    value.dialogue_textSpecified = true;
                    continue;
                }
                if (num == 17)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord17 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord17, reader);
                        value = guideRecord17;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.dialogue_title = text;
                    }
                    value.dialogue_titleSpecified = true;
                    continue;
                }
                if (num == 18)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord18 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord18, reader);
                        value = guideRecord18;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.hyper_link = text;
                    }
                    value.hyper_linkSpecified = true;
                    continue;
                }
                if (num == 19)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord19 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord19, reader);
                        value = guideRecord19;
                    }
                    // op_in_guide and op_after_guide are read independently; one may be set
                    // without the other.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.op_in_guide = text;
                    }
                    value.op_in_guideSpecified = true;
                    continue;
                }
                if (num == 20)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord20 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord20, reader);
                        value = guideRecord20;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.op_after_guide = text;
                    }
                    value.op_after_guideSpecified = true;
                    continue;
                }
                if (num == 21)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord21 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord21, reader);
                        value = guideRecord21;
                    }
                    // delay_time, field 21, arrives unpacked with header 0xA8 0x01 or packed with
                    // 0xAA 0x01.
                    list = value.delay_time;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber4 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber4));
                    }
                    else
                    {
                        SubItemToken subItemToken4 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken4, reader);
                    }
                    continue;
                }
                if (num == 22)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord22 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord22, reader);
                        value = guideRecord22;
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.fx = text;
                    }
                    value.fxSpecified = true;
                    continue;
                }
                if (num == 23)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord23 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord23, reader);
                        value = guideRecord23;
                    }
                    // Float fields travel as Fixed32, four bytes each, matching the Fixed32 header
                    // used on write.
                    num2 = reader.ReadSingle();
                    // The four bytes map back to the same float, for example 0x3FC00000 to 1.5f,
                    // with no rounding step in between.
                    value.fx_life_time = num2;
                    value.fx_life_timeSpecified = true;
                    continue;
                }
                if (num == 24)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord24 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord24, reader);
                        value = guideRecord24;
                    }
                    // wait_for_panels, field 24, has no packed branch, unlike the repeated int
                    // fields.
                    list2 = value.wait_for_panels;
                    if (list2 == null)
                    {
                        list2 = new List<string>();
                    }
                    // String lists are only read unpacked, since length-delimited strings cannot
                    // be packed; consecutive headers with field 24 all append to this list.
                    int fieldNumber5 = reader.FieldNumber;
                    do
                    {
                        // Each ReadString consumes one length prefix and its bytes, so an empty
                        // element written by Write reads back as an empty entry in the same
                        // position.
                        list2.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber5));
                    continue;
                }
                if (num == 25)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord25 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord25, reader);
                        value = guideRecord25;
                    }
                    // wait_timeout pairs with Write's Fixed32 header for field 25; the same
                    // four-byte rule as field 23 applies.
                    num2 = reader.ReadSingle();
                    value.wait_timeout = num2;
                    value.wait_timeoutSpecified = true;
                    continue;
                }
                if (num == 26)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord26 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord26, reader);
                        value = guideRecord26;
                    }
                    number = reader.ReadInt32();
                    value.special_jump = number;
                    value.special_jumpSpecified = true;
                    continue;
                }
                if (num == 27)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord27 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord27, reader);
                        value = guideRecord27;
                    }
                    list2 = value.keep_closing_panels;
                    if (list2 == null)
                    {
                        list2 = new List<string>();
                    }
                    // Same unpacked loop as field 24; each string element costs its own header.
                    int fieldNumber6 = reader.FieldNumber;
                    do
                    {
                        list2.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber6));
                    continue;
                }
                if (num == 28)
                {
                    if (value == null)
                    {
                        table.GuideRecord guideRecord28 = new table.GuideRecord();
                        ProtoReader.NoteObject(guideRecord28, reader);
                        value = guideRecord28;
                    }
                    // gesture_direction, field 28, is the last known field; its headers are 0xE0
                    // 0x01 unpacked and 0xE2 0x01 packed.
                    list = value.gesture_direction;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber7 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber7));
                    }
                    else
                    {
                        SubItemToken subItemToken5 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken5, reader);
                    }
                    continue;
                }
                // Any unrecognised field number lands here and is kept as extension data rather
                // than dropped, so round-tripping preserves fields this code does not know.
                if (value == null)
                {
                    // Unknown data can only be attached to an instance, so this path creates one
                    // just as the known branches do.
                    table.GuideRecord guideRecord29 = new table.GuideRecord();
                    ProtoReader.NoteObject(guideRecord29, reader);
                    value = guideRecord29;
                }
                // AppendExtensionData consumes the whole unknown field, payload included, so the
                // next ReadFieldHeader starts at the field after it.
                reader.AppendExtensionData(value);
            }
            // Input with no fields at all, or an empty buffer, still yields an empty record rather
            // than null.
            if (value == null)
            {
                // NoteObject is called here too, so an object created only at the end is
                // registered the same way as one created on the first field.
                table.GuideRecord guideRecord30 = new table.GuideRecord();
                ProtoReader.NoteObject(guideRecord30, reader);
                value = guideRecord30;
            }
            // The caller's instance is returned when one was passed in; otherwise this is the
            // record built on the first field or just above.
            return value;
        }

        /// <summary>
        /// GuideStruct has no known fields; only its extension data is written back.
        /// </summary>
        private static void Write(table.GuideStruct obj, ProtoWriter writer)
        {
            // Same exact-type check as for GuideRecord; it comes first, so nothing is written
            // before it runs.
            if (obj.GetType() != typeof(table.GuideStruct))
            {
                ThrowUnexpectedSubtype(typeof(table.GuideStruct), obj.GetType());
            }
            // Only stored extension data reaches the writer, so a GuideStruct created in code and
            // never filled by Read carries no fields of its own to write.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field is unknown to this type, so all of them go into extension data, and an empty
        /// input still returns a new instance.
        /// </summary>
        private static table.GuideStruct Read(table.GuideStruct value, ProtoReader reader)
        {
            int num;
            // Any positive field number counts as unknown here; there are no branches for specific
            // numbers.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The instance is made on the first header only; later headers find value non-null
                // and add to the same object.
                if (value == null)
                {
                    table.GuideStruct guideStruct = new table.GuideStruct();
                    ProtoReader.NoteObject(guideStruct, reader);
                    value = guideStruct;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                table.GuideStruct guideStruct2 = new table.GuideStruct();
                ProtoReader.NoteObject(guideStruct2, reader);
                value = guideStruct2;
            }
            return value;
        }

        /// <summary>
        /// Serializes GuildConfig with the same Specified-flag rule as GuideRecord; the record list
        /// is field 4, each element a nested message.
        /// </summary>
        private static void Write(table.GuildConfig obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.GuildConfig))
            {
                ThrowUnexpectedSubtype(typeof(table.GuildConfig), obj.GetType());
            }

            // version, field 1, is a string with the same double guard as GuideRecord's strings:
            // the flag must be set and the value non-null.
            if (obj.versionSpecified)
            {
                string @string = obj.version;
                if (@string != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(@string, writer);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                // Unsigned fields go through WriteUInt32, so values above int.MaxValue encode
                // without sign extension, for example 3000000000 takes five varint bytes instead
                // of ten.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            // max_index, field 3, is unsigned too; a value of 0 is written as the single byte 0x00
            // after header 0x18.
            if (obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            // A null records list writes nothing; a list of two records writes two field-4
            // headers, each followed by that record's length and bytes.
            List<table.GuildConfigRecord> records = obj.records;
            if (records != null)
            {
                foreach (table.GuildConfigRecord item in records)
                {
                    // Each record is its own length-delimited sub-message; StartSubItem and
                    // EndSubItem bracket it so the length prefix covers exactly what the nested
                    // Write emitted.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken st = ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the GuildConfigRecord overload, which must follow the same field
                    // numbering as its Read counterpart.
                    Write(item, writer);
                    // EndSubItem closes this element's length-delimited block and must pair with
                    // the StartSubItem above before the next header is written.
                    ProtoWriter.EndSubItem(st, writer);
                }
            }
            // Extension data goes after the records, so known fields come first, as in the
            // GuideRecord layout.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserializes GuildConfig; unknown fields are preserved in extension data, as in
        /// GuideRecord.
        /// </summary>
        private static table.GuildConfig Read(table.GuildConfig value, ProtoReader reader)
        {
            int num;
            // Same header loop as in GuideRecord: a 0 from ReadFieldHeader ends it, and each known
            // branch ends with continue.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // text and num2 are scratch values reused by the version branch and the two
                // unsigned branches.
                string text;
                uint num2;
                if (num == 1)
                {
                    if (value == null)
                    {
                        table.GuildConfig guildConfig = new table.GuildConfig();
                        ProtoReader.NoteObject(guildConfig, reader);
                        value = guildConfig;
                    }
                    // version is read like the GuideRecord strings; a non-null result replaces any
                    // value already on a caller-supplied instance.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.version = text;
                    }
                    value.versionSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (value == null)
                    {
                        table.GuildConfig guildConfig2 = new table.GuildConfig();
                        ProtoReader.NoteObject(guildConfig2, reader);
                        value = guildConfig2;
                    }
                    // Read as unsigned to match WriteUInt32; reading as Int32 would turn large
                    // values negative.
                    num2 = reader.ReadUInt32();
                    value.serialize_type = num2;
                    value.serialize_typeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (value == null)
                    {
                        table.GuildConfig guildConfig3 = new table.GuildConfig();
                        ProtoReader.NoteObject(guildConfig3, reader);
                        value = guildConfig3;
                    }
                    // max_index is read as unsigned for the same reason as serialize_type, so
                    // 4294967295 survives the trip instead of becoming -1.
                    num2 = reader.ReadUInt32();
                    value.max_index = num2;
                    value.max_indexSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (value == null)
                    {
                        table.GuildConfig guildConfig4 = new table.GuildConfig();
                        ProtoReader.NoteObject(guildConfig4, reader);
                        value = guildConfig4;
                    }
                    // records, field 4, may be split over several runs of field-4 headers
                    // separated by other fields; each run is read by this branch.
                    List<table.GuildConfigRecord> list = value.records;
                    if (list == null)
                    {
                        list = new List<table.GuildConfigRecord>();
                    }
                    // Records are only read as unpacked nested messages; consecutive field-4
                    // headers all go into this one loop pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the record's length prefix and bounds the nested Read
                        // to that many bytes, so its header loop returns 0 at the record's end
                        // instead of consuming the next field 4.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested reader create a fresh record for each
                        // element, so entries never share an instance.
                        table.GuildConfigRecord record = Read((table.GuildConfigRecord)null, reader);
                        // Closing the sub-item right after the nested read resynchronises the
                        // reader at the end of that record's length, even if the nested reader
                        // stopped early.
                        ProtoReader.EndSubItem(token, reader);
                        // Records are added in wire order, so two field-4 entries yield a
                        // two-element list in the order Write emitted them.
                        list.Add(record);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Unknown field numbers, including anything above 4, are kept as extension data,
                // just as in GuideRecord.
                if (value == null)
                {
                    table.GuildConfig guildConfig5 = new table.GuildConfig();
                    ProtoReader.NoteObject(guildConfig5, reader);
                    value = guildConfig5;
                }
                reader.AppendExtensionData(value);
            }
            // An input with no fields still produces a new GuildConfig rather than null.
            if (value == null)
            {
                table.GuildConfig guildConfig6 = new table.GuildConfig();
                ProtoReader.NoteObject(guildConfig6, reader);
                value = guildConfig6;
            }
            // The caller's instance is returned when one was supplied, so reading into an existing
            // GuildConfig updates it in place.
            return value;
        }
    }
}
