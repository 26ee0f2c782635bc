/*
 * Converts activity records, activity store configurations and the store's records to and from the
 * protocol buffer wire format, as static overloads on a protobuf-net TypeModel. Each Write checks
 * the exact runtime type of its argument. It then emits every flagged scalar in ascending field
 * order, writes each list element as a length-delimited sub-item by calling the Write overload for
 * that element's type, and ends with any extension data the object carries. Each Read loops over
 * field headers until the reader reports none, creates the target object the first time it needs
 * one, and registers that object with the reader. Field numbers that Read does not know go into
 * the object's extension data, so a later Write puts them back. The overloads call each other to
 * handle one nesting level at a time: ActivityStoreConfig holds ActivityStoreConfigRecord entries,
 * and ActivityRecord holds crontab entries.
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
        /// Writes only the fields of one ActivityRecord. Any length prefix around them comes from
        /// the StartSubItem and EndSubItem pair in the calling code, as in the list loops of this
        /// file. record must be non-null, because calling GetType on null throws before anything is
        /// written.
        /// </summary>
        private static void Write(table.ActivityRecord record, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass of ActivityRecord makes this throw
            // before any byte is written, so the output never holds a partly written derived
            // record.
            if (record.GetType() != typeof(table.ActivityRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityRecord), record.GetType());
            }

            // A scalar goes out only when its Specified flag is set, so an unset field is absent
            // from the output instead of being written as zero; Read sets the same flag when it
            // meets the field. For fields 1 to 15, the field number and wire type fit in a
            // one-byte header: field 1 as a varint gives (1 << 3) | 0 = 8.
            if (record.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 uses a plain varint, not zigzag. Small positive values stay short (5
                // takes one byte), but every negative value, such as -1, is sign-extended to ten
                // bytes.
                ProtoWriter.WriteInt32(record.record_key, writer);
            }

            if (record.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.id, writer);
            }

            // A string needs both its flag and a non-null value. A flagged null string writes
            // nothing, so Read never sees field 3 for it.
            if (record.nameSpecified)
            {
                string name = record.name;
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // WriteString writes the UTF-8 byte length as a varint, then the bytes
                    // themselves, under the length-delimited wire type.
                    ProtoWriter.WriteString(name, writer);
                }
            }

            if (record.open_min_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.open_min_level, writer);
            }

            if (record.open_max_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.open_max_level, writer);
            }

            if (record.open_sectionSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.open_section, writer);
            }

            if (record.open_section_modeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.open_section_mode, writer);
            }

            if (record.display_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.display_type, writer);
            }

            if (record.sort_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.sort_id, writer);
            }

            if (record.config_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.config_type, writer);
            }

            if (record.config_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.config_id, writer);
            }

            if (record.logic_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.logic_type, writer);
            }

            if (record.counter_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.counter_type, writer);
            }

            if (record.last_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.last_time, writer);
            }

            if (record.last_time_triggerSpecified)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.last_time_trigger, writer);
            }

            // From field 16 on, the header takes two bytes: (16 << 3) | 2 = 130, which is above
            // 127, so the varint spills into a second byte.
            if (record.npcSpecified)
            {
                string npc = record.npc;
                if (npc != null)
                {
                    ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                    ProtoWriter.WriteString(npc, writer);
                }
            }

            if (record.bg_atlasSpecified)
            {
                string bg_atlas = record.bg_atlas;
                if (bg_atlas != null)
                {
                    ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                    ProtoWriter.WriteString(bg_atlas, writer);
                }
            }

            if (record.bgSpecified)
            {
                string bg = record.bg;
                if (bg != null)
                {
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    ProtoWriter.WriteString(bg, writer);
                }
            }

            if (record.descSpecified)
            {
                string desc = record.desc;
                if (desc != null)
                {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                    ProtoWriter.WriteString(desc, writer);
                }
            }

            if (record.award_descSpecified)
            {
                string award_desc = record.award_desc;
                if (award_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                    ProtoWriter.WriteString(award_desc, writer);
                }
            }

            if (record.time_descSpecified)
            {
                string time_desc = record.time_desc;
                if (time_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                    ProtoWriter.WriteString(time_desc, writer);
                }
            }

            if (record.target_descSpecified)
            {
                string target_desc = record.target_desc;
                if (target_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                    ProtoWriter.WriteString(target_desc, writer);
                }
            }

            if (record.condition_descSpecified)
            {
                string condition_desc = record.condition_desc;
                if (condition_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                    ProtoWriter.WriteString(condition_desc, writer);
                }
            }

            // max_times is an int32 field placed among the string fields. Blocks go out strictly
            // in field-number order whatever their kind, and the Read below matches each header by
            // number, so it accepts any order.
            if (record.max_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.max_times, writer);
            }

            if (record.complete_tipSpecified)
            {
                string complete_tip = record.complete_tip;
                if (complete_tip != null)
                {
                    ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                    ProtoWriter.WriteString(complete_tip, writer);
                }
            }

            if (record.progess_descSpecified)
            {
                string progess_desc = record.progess_desc;
                if (progess_desc != null)
                {
                    ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                    ProtoWriter.WriteString(progess_desc, writer);
                }
            }

            if (record.prefab_idSpecified)
            {
                string prefab_id = record.prefab_id;
                if (prefab_id != null)
                {
                    ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                    ProtoWriter.WriteString(prefab_id, writer);
                }
            }

            if (record.tab_iconSpecified)
            {
                string tab_icon = record.tab_icon;
                if (tab_icon != null)
                {
                    ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                    ProtoWriter.WriteString(tab_icon, writer);
                }
            }

            // has_lua travels as an Int32 varint, not as a bool, so whatever integer the record
            // holds is written unchanged.
            if (record.has_luaSpecified)
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.has_lua, writer);
            }

            if (record.achieve_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.achieve_id, writer);
            }

            if (record.rank_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.rank_id, writer);
            }

            // Lists have no Specified flag. A null list and an empty list both write nothing, so a
            // reader cannot tell the two apart.
            List<table.ActivityStruct.Crontab> crontab = record.crontab;
            if (crontab != null)
            {
                // An explicit enumerator with try/finally behaves like foreach. Changing the list
                // while this loop runs makes MoveNext throw InvalidOperationException.
                List<table.ActivityStruct.Crontab>.Enumerator enumerator = crontab.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityStruct.Crontab current = enumerator.Current;
                        // Each element gets its own field-32 header with the length-delimited wire
                        // type; (32 << 3) | 2 = 258, which needs two varint bytes. Elements go out
                        // in list order, and Read appends them in that same order.
                        ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                        // StartSubItem opens a length-delimited frame for the element and returns
                        // a token. EndSubItem must get that token back after the nested Write
                        // finishes. If the two calls do not pair in this order, the length prefix
                        // around the element comes out wrong.
                        SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                        // Calls the Crontab overload of Write, which writes only that element's
                        // own fields inside the open frame.
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // Extension data is written last. Fields whose numbers Read did not know were stored
            // through AppendExtensionData, and they are written back here, after the known fields,
            // whatever their numbers.
            ProtoWriter.AppendExtensionData(record, writer);
        }

        /// <summary>
        /// Reads fields into record until ReadFieldHeader returns 0, which happens at the end of
        /// the current sub-item or of the input. Passing an existing record merges into it: scalars
        /// are overwritten and list entries are added. Passing null lets the method create the
        /// record. The result is never null.
        /// </summary>
        private static table.ActivityRecord Read(table.ActivityRecord record, ProtoReader reader)
        {
            int field;
            // A header is matched only by its number, so input order does not matter. A field seen
            // twice keeps its last value: id read as 5 and then as 7 ends as 7.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The record is created when the first field arrives. NoteObject registers it
                    // with the reader right away, before any of its fields are set, so the
                    // reader's object tracking holds the same instance that this method returns.
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // ReadInt32 reverses WriteInt32, so a ten-byte sign-extended varint comes back
                    // as the original negative int.
                    int value = reader.ReadInt32();
                    record.record_key = (value);
                    // The value and its flag are set together, so a later Write emits this field
                    // again.
                    record.record_keySpecified = (true);
                }
                else if (field == 2)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.id = (value);
                    record.idSpecified = (true);
                }
                else if (field == 3)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // If ReadString gives null, the old name stays, but nameSpecified is still set
                    // to true.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.name = (text);
                    }
                    record.nameSpecified = (true);
                }
                else if (field == 4)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.open_min_level = (value);
                    record.open_min_levelSpecified = (true);
                }
                else if (field == 5)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.open_max_level = (value);
                    record.open_max_levelSpecified = (true);
                }
                else if (field == 6)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.open_section = (value);
                    record.open_sectionSpecified = (true);
                }
                else if (field == 7)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.open_section_mode = (value);
                    record.open_section_modeSpecified = (true);
                }
                else if (field == 8)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.display_type = (value);
                    record.display_typeSpecified = (true);
                }
                else if (field == 9)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.sort_id = (value);
                    record.sort_idSpecified = (true);
                }
                else if (field == 10)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.config_type = (value);
                    record.config_typeSpecified = (true);
                }
                else if (field == 11)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.config_id = (value);
                    record.config_idSpecified = (true);
                }
                else if (field == 12)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.logic_type = (value);
                    record.logic_typeSpecified = (true);
                }
                else if (field == 13)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.counter_type = (value);
                    record.counter_typeSpecified = (true);
                }
                else if (field == 14)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.last_time = (value);
                    record.last_timeSpecified = (true);
                }
                else if (field == 15)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.last_time_trigger = (value);
                    record.last_time_triggerSpecified = (true);
                }
                else if (field == 16)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.npc = (text);
                    }
                    record.npcSpecified = (true);
                }
                else if (field == 17)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // Same string rule as for name: a null result leaves bg_atlas unchanged while
                    // the flag still turns true.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.bg_atlas = (text);
                    }
                    record.bg_atlasSpecified = (true);
                }
                else if (field == 18)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.bg = (text);
                    }
                    record.bgSpecified = (true);
                }
                else if (field == 19)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.desc = (text);
                    }
                    record.descSpecified = (true);
                }
                else if (field == 20)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.award_desc = (text);
                    }
                    record.award_descSpecified = (true);
                }
                else if (field == 21)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.time_desc = (text);
                    }
                    record.time_descSpecified = (true);
                }
                else if (field == 22)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.target_desc = (text);
                    }
                    record.target_descSpecified = (true);
                }
                else if (field == 23)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.condition_desc = (text);
                    }
                    record.condition_descSpecified = (true);
                }
                else if (field == 24)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.max_times = (value);
                    record.max_timesSpecified = (true);
                }
                else if (field == 25)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.complete_tip = (text);
                    }
                    record.complete_tipSpecified = (true);
                }
                else if (field == 26)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.progess_desc = (text);
                    }
                    record.progess_descSpecified = (true);
                }
                else if (field == 27)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.prefab_id = (text);
                    }
                    record.prefab_idSpecified = (true);
                }
                else if (field == 28)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        record.tab_icon = (text);
                    }
                    record.tab_iconSpecified = (true);
                }
                else if (field == 29)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // has_lua is read back as a plain int, matching the Int32 that Write uses for
                    // it.
                    int value = reader.ReadInt32();
                    record.has_lua = (value);
                    record.has_luaSpecified = (true);
                }
                else if (field == 30)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.achieve_id = (value);
                    record.achieve_idSpecified = (true);
                }
                else if (field == 31)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    int value = reader.ReadInt32();
                    record.rank_id = (value);
                    record.rank_idSpecified = (true);
                }
                else if (field == 32)
                {
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // New entries go after any crontab entries the record already holds. When the
                    // record has no list yet, a new list is made for the entries read in this
                    // branch.
                    List<table.ActivityStruct.Crontab> list = record.crontab;
                    if (list == null)
                    {
                        list = new List<table.ActivityStruct.Crontab>();
                    }
                    // The current field number is kept so the loop below can keep reading while
                    // the next header repeats field 32.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // that many bytes. The nested Read therefore stops at the element's end,
                        // where ReadFieldHeader returns 0.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The Crontab overload is given null, so each element is built fresh and
                        // never merged into an existing object.
                        table.ActivityStruct.Crontab item = Read((table.ActivityStruct.Crontab)null, reader);
                        // EndSubItem brings back the outer limit and needs the token that
                        // StartSubItem returned. If the nested Read did not consume exactly the
                        // element's bytes, this is where the mismatch surfaces.
                        ProtoReader.EndSubItem(token, reader);
                        // Consecutive field-32 entries are handled in one pass: TryReadFieldHeader
                        // consumes the next header only if it is field 32 again, and otherwise
                        // leaves it for the outer loop. With three entries in a row, the body runs
                        // three times. An entry that comes after some other field enters this
                        // branch again later and is added after the ones before it.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // An unknown field number still creates the record, so the extension data has
                    // an object to attach to.
                    if (null == record)
                    {
                        table.ActivityRecord created = new table.ActivityRecord();
                        ProtoReader.NoteObject(created, reader);
                        record = created;
                    }
                    // AppendExtensionData stores the unrecognised field, header and payload, on
                    // the record. The Write above then puts it back after all known fields.
                    reader.AppendExtensionData(record);
                }
            }

            // Input with no fields, such as a zero-length sub-item, still yields a new,
            // registered, empty record, so callers need no null check.
            if (record == null)
            {
                table.ActivityRecord created = new table.ActivityRecord();
                ProtoReader.NoteObject(created, reader);
                record = created;
            }

            return record;
        }

        /// <summary>
        /// Writes one ActivityStoreConfig: a version string, two unsigned counters and the list of
        /// store records, with the same exact-type check and flag rules as the ActivityRecord
        /// writer.
        /// </summary>
        private static void Write(table.ActivityStoreConfig config, ProtoWriter writer)
        {
            if (config.GetType() != typeof(table.ActivityStoreConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityStoreConfig), config.GetType());
            }

            // version needs its flag and a non-null value; if either is missing, field 1 is left
            // out entirely.
            if (config.versionSpecified)
            {
                string version = config.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }

            if (config.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // WriteUInt32 writes an unsigned varint with no sign extension. 300 becomes the
                // two bytes 0xAC 0x02, and no value takes more than five bytes.
                ProtoWriter.WriteUInt32(config.serialize_type, writer);
            }

            if (config.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(config.max_index, writer);
            }

            // Each entry of records goes under field 4 as its own sub-item. A null or empty list
            // writes nothing.
            List<table.ActivityStoreConfigRecord> records = config.records;
            if (records != null)
            {
                List<table.ActivityStoreConfigRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityStoreConfigRecord current = enumerator.Current;
                        // The header for field 4 with the length-delimited wire type is one byte:
                        // (4 << 3) | 2 = 34.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                        // Calls the ActivityStoreConfigRecord overload further down, inside the
                        // frame opened just above.
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // Unknown fields kept from an earlier Read are written back after the four known ones.
            ProtoWriter.AppendExtensionData(config, writer);
        }

        /// <summary>
        /// Reads a configuration with the same loop as the ActivityRecord reader. It creates and
        /// registers the object on the first field, overwrites scalars, adds list entries and never
        /// returns null.
        /// </summary>
        private static table.ActivityStoreConfig Read(table.ActivityStoreConfig config, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (null == config)
                    {
                        table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                        ProtoReader.NoteObject(created, reader);
                        config = created;
                    }
                    // A null string leaves version unchanged, but versionSpecified still turns
                    // true.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        config.version = (text);
                    }
                    config.versionSpecified = (true);
                }
                else if (field == 2)
                {
                    if (null == config)
                    {
                        table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                        ProtoReader.NoteObject(created, reader);
                        config = created;
                    }
                    // ReadUInt32 matches WriteUInt32, so values above int.MaxValue come back
                    // intact as uint.
                    uint value = reader.ReadUInt32();
                    config.serialize_type = (value);
                    config.serialize_typeSpecified = (true);
                }
                else if (field == 3)
                {
                    if (null == config)
                    {
                        table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                        ProtoReader.NoteObject(created, reader);
                        config = created;
                    }
                    uint value = reader.ReadUInt32();
                    config.max_index = (value);
                    config.max_indexSpecified = (true);
                }
                else if (field == 4)
                {
                    if (null == config)
                    {
                        table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                        ProtoReader.NoteObject(created, reader);
                        config = created;
                    }
                    // Records are added after any the config already holds. When the config has
                    // none, a new list collects the entries read in this branch.
                    List<table.ActivityStoreConfigRecord> list = config.records;
                    if (list == null)
                    {
                        list = new List<table.ActivityStoreConfigRecord>();
                    }
                    // Field 4 is remembered so a run of consecutive record entries is read in one
                    // pass through the loop below.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each record is read into a fresh object, because null is passed, inside
                        // the length limit set by StartSubItem.
                        table.ActivityStoreConfigRecord item = Read((table.ActivityStoreConfigRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The do/while reads at least one entry, the one whose header the outer
                        // loop already consumed, and then continues only while TryReadFieldHeader
                        // finds field 4 again.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // An unknown field still creates the config, so its data can be stored as
                    // extension data.
                    if (null == config)
                    {
                        table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                        ProtoReader.NoteObject(created, reader);
                        config = created;
                    }
                    reader.AppendExtensionData(config);
                }
            }

            // An input with no fields gives an empty, registered config instead of null.
            if (config == null)
            {
                table.ActivityStoreConfig created = new table.ActivityStoreConfig();
                ProtoReader.NoteObject(created, reader);
                config = created;
            }

            return config;
        }

        /// <summary>
        /// Writes one ActivityStoreConfigRecord. Its four flagged int32 scalars come first, then an
        /// unflagged list of ints, two more flagged scalars, and a list of nested items, all in
        /// ascending field order.
        /// </summary>
        private static void Write(table.ActivityStoreConfigRecord record, ProtoWriter writer)
        {
            // A derived type throws here before any byte of the record is written.
            if (record.GetType() != typeof(table.ActivityStoreConfigRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.ActivityStoreConfigRecord), record.GetType());
            }

            // record_key is an Int32 varint under field 1; a negative key would take ten bytes.
            if (record.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.record_key, writer);
            }

            if (record.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.id, writer);
            }

            if (record.refreshSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.refresh, writer);
            }

            // reset_daily_24 is written as an ordinary Int32 varint under field 4, only when its
            // flag is set.
            if (record.reset_daily_24Specified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.reset_daily_24, writer);
            }

            // refresh_diamond has no flag. A null or empty list writes no field 5 at all.
            List<int> refresh_diamond = record.refresh_diamond;
            if (refresh_diamond != null)
            {
                List<int>.Enumerator enumerator = refresh_diamond.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // The order of the elements on the wire follows the order of the list, and
                        // a reader rebuilds them in the same order.
                        // Each integer gets its own header under field 5 with the varint wire
                        // type, so the list is not packed. For example, three elements produce
                        // three header bytes plus their values.
                        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(enumerator.Current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // Fields 6 and 7 come after the list in field 5, which keeps the whole record in
            // ascending field order.
            if (record.refresh_addition_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.refresh_addition_id, writer);
            }

            if (record.refresh_intervalSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.refresh_interval, writer);
            }

            // Each element of items is written under field 8 as a length-delimited sub-item. A
            // null or empty list writes nothing.
            List<table.ActivityStoreConfigStruct.Items> items = record.items;
            if (items != null)
            {
                List<table.ActivityStoreConfigStruct.Items>.Enumerator enumerator = items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        table.ActivityStoreConfigStruct.Items current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                        // The token from StartSubItem must reach EndSubItem after the nested Write
                        // finishes, so that the length prefix covers exactly this element.
                        SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                        // Calls the Items overload of Write, which writes that element's own
                        // fields inside the open frame.
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // Extension data stored by an earlier read goes last, after field 8, whatever its
            // field numbers.
            ProtoWriter.AppendExtensionData(record, writer);
        }
    }
}
