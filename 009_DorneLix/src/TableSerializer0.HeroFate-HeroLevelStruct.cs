/*
 * Encodes and decodes hero fate and hero level table data to and from the protobuf wire format,
 * with one Write and one Read overload per message type, picked by C# overload resolution. Each
 * container writes its header fields 1 to 3, then each element of records as a length-delimited
 * field 4. The body of each element comes from the matching record overload, called between
 * StartSubItem and EndSubItem. Reads mirror this: a loop takes field headers until the reader
 * returns zero, creates the target object on its first field, and stores each known value with its
 * Specified flag. Unknown fields go to extension data, which each Write appends back after the
 * known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace DorneLix {
public sealed partial class TableSerializer0 : TypeModel {
    /// <summary>
    /// Emits only fields whose Specified flag is set, in ascending field number order, then any
    /// unknown fields kept from an earlier read.
    /// </summary>
    private static void Write(table.HeroFate obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact HeroFate type is accepted; a derived instance throws here instead of
        // being written with just the base fields this method knows.
        if (obj.GetType() != typeof(table.HeroFate))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroFate), obj.GetType());
        if (obj.versionSpecified) {
            string val = obj.version;
            // A version flagged as specified but null is skipped entirely, so neither header nor
            // value reaches the stream, and reading into a fresh object leaves versionSpecified
            // false.
            if(val != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // serialize_type and max_index are unsigned varints gated only by their flags, so a zero
        // value with the flag set is still written, while an unset flag writes nothing even for a
        // nonzero value.
        if (obj.serialize_typeSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
        }
        if (obj.max_indexSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
        }
        // records is written unpacked, with one field-4 header per element; a null list and an
        // empty list both write nothing for this field.
        List<table.HeroFateRecord> recordsList = obj.records;
        if (recordsList != null) {
        {
            foreach (table.HeroFateRecord subItem in recordsList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited nested message and returns a token that
                // must reach the EndSubItem closing it, which sets its length; the Write call
                // between them resolves to the HeroFateRecord overload.
                global::ProtoBuf.SubItemToken token_records = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_records, writer);
            }
        }

        }
        // Unknown fields captured by an earlier Read are written after the known ones, so they
        // survive a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be null, in which case an instance is created on the first field; passing an
    /// existing object merges the stream into it, overwriting the scalar fields that appear.
    /// </summary>
    private static table.HeroFate Read(table.HeroFate obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader yields zero at the end of the message or of the current sub-item, which
        // ends the loop; fields may arrive in any order, and a repeated scalar field overwrites
        // the earlier value.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                // Each case creates the object lazily and registers it with the reader through
                // NoteObject before filling it, which is why the same two lines open every branch.
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
                string version = reader.ReadString();
                // A null result leaves any existing version untouched, but versionSpecified is set
                // either way.
                if (version != null)
                    obj.version = version;
                obj.versionSpecified = true;
                break;
            case 2:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
                obj.serialize_type = reader.ReadUInt32();
                obj.serialize_typeSpecified = true;
                break;
            case 3:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
                obj.max_index = reader.ReadUInt32();
                obj.max_indexSpecified = true;
                break;
            case 4:
            {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
                List<table.HeroFateRecord> recordsList = obj.records;
                if (recordsList == null)
                    recordsList = new List<table.HeroFateRecord>();
                // Holds the current field number, 4, so the loop keeps reading records while the
                // next header is also field 4. For fields 4, 4, 4, 1 in that order, three records
                // are read here. TryReadFieldHeader then returns false on field 1 without
                // consuming it, leaving it for the outer loop.
                int token_records = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the record overload build a fresh HeroFateRecord for
                    // every element, so list entries never share an instance.
                    table.HeroFateRecord newItem = Read((table.HeroFateRecord)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    recordsList.Add(newItem);
                } while (reader.TryReadFieldHeader(token_records));
                break;
            }
            // Any field number without a case is stored as extension data on obj rather than
            // dropped, so the writer can replay it later.
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message has no fields, so the loop never creates obj; this keeps the result
        // non-null even then.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFate(), reader);
        return obj;
    }
    /// <summary>
    /// record_key, id, equip_fate and passive_skill_id use WriteInt32, a plain varint without
    /// zigzag, so under the protobuf standard any negative value takes ten bytes on the wire.
    /// </summary>
    private static void Write(table.HeroFateRecord obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroFateRecord))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroFateRecord), obj.GetType());
        if (obj.record_keySpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
        }
        if (obj.idSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        if (obj.nameSpecified) {
            string val = obj.name;
            if(val != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if (obj.descSpecified) {
            string val = obj.desc;
            if(val != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // hero_fate has no Specified flag and is written unpacked, one field-5 header per integer;
        // only a null or empty list suppresses it. For example, a list of 3 and 7 becomes two
        // separate field-5 entries.
        List<int> heroFateList = obj.hero_fate;
        if (heroFateList != null) {
        {
            foreach (int subItem in heroFateList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(subItem, writer);
            }
        }

        }
        if (obj.equip_fateSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.equip_fate, writer);
        }
        // Each Fix_attr element becomes its own length-delimited field 7, whose body comes from
        // the Fix_attr overload.
        List<table.HeroFateStruct.Fix_attr> fix_attrList = obj.fix_attr;
        if (fix_attrList != null) {
        {
            foreach (table.HeroFateStruct.Fix_attr subItem in fix_attrList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_fix_attr = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_fix_attr, writer);
            }
        }

        }
        if (obj.passive_skill_idSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.passive_skill_id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills a HeroFateRecord in stream order, creating it on the first field when obj is null;
    /// list fields append to the list taken from obj, or to a new one when that is null.
    /// </summary>
    private static table.HeroFateRecord Read(table.HeroFateRecord obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                obj.record_key = reader.ReadInt32();
                obj.record_keySpecified = true;
                break;
            case 2:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                obj.id = reader.ReadInt32();
                obj.idSpecified = true;
                break;
            case 3:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
                obj.nameSpecified = true;
                break;
            case 4:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                string desc = reader.ReadString();
                if (desc != null)
                    obj.desc = desc;
                obj.descSpecified = true;
                break;
            case 5:
            {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                List<int> heroFateList = obj.hero_fate;
                if (heroFateList == null)
                    heroFateList = new List<int>();
                // Field 5 is accepted in both encodings. A non-String wire type means unpacked
                // values, read one per header while the next header is also 5. A String wire type
                // means a packed block: one length-delimited run of varints, read until
                // HasSubValue reports the block is used up. For example, 3 and 7 packed arrive as
                // one field-5 header with length 2, and both are added in the else branch.
                if(reader.WireType != global::ProtoBuf.WireType.String) {
                    int token_hero_fate = reader.FieldNumber;
                    do {
                        int newItem = reader.ReadInt32();
                        heroFateList.Add(newItem);
                    } while (reader.TryReadFieldHeader(token_hero_fate));
                } else {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                    int newItem = reader.ReadInt32();
                        heroFateList.Add(newItem);
                    }
                    // Closing the packed sub-item returns the reader to the record's own fields,
                    // so the outer loop's next header belongs to the record again.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                break;
            }
            case 6:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                obj.equip_fate = reader.ReadInt32();
                obj.equip_fateSpecified = true;
                break;
            case 7:
            {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                List<table.HeroFateStruct.Fix_attr> fix_attrList = obj.fix_attr;
                if (fix_attrList == null)
                    fix_attrList = new List<table.HeroFateStruct.Fix_attr>();
                // Same pattern as records: consecutive field-7 entries are read in one pass, each
                // as its own nested Fix_attr built from null.
                int token_fix_attr = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    table.HeroFateStruct.Fix_attr newItem = Read((table.HeroFateStruct.Fix_attr)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    fix_attrList.Add(newItem);
                } while (reader.TryReadFieldHeader(token_fix_attr));
                break;
            }
            case 8:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                obj.passive_skill_id = reader.ReadInt32();
                obj.passive_skill_idSpecified = true;
                break;
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateRecord(), reader);
        return obj;
    }
    /// <summary>
    /// HeroFateStruct has no known fields, so writing it only replays extension data; an instance
    /// never filled by Read writes an empty message.
    /// </summary>
    private static void Write(table.HeroFateStruct obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroFateStruct))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroFateStruct), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field lands in the default branch and is kept as extension data, so the struct writes
    /// back whatever fields it received.
    /// </summary>
    private static table.HeroFateStruct Read(table.HeroFateStruct obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct(), reader);
        return obj;
    }
    /// <summary>
    /// type is a signed varint, while value and scale are floats sent as Fixed32, four
    /// little-endian bytes each, regardless of their magnitude.
    /// </summary>
    private static void Write(table.HeroFateStruct.Fix_attr obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroFateStruct.Fix_attr))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroFateStruct.Fix_attr), obj.GetType());
        if (obj.typeSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        }
        if (obj.valueSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.value, writer);
        }
        if (obj.scaleSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.scale, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static table.HeroFateStruct.Fix_attr Read(table.HeroFateStruct.Fix_attr obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct.Fix_attr(), reader);
                // Setting typeSpecified alongside the value makes the writer emit field 1 again,
                // even when the value read was zero.
                obj.type = reader.ReadInt32();
                obj.typeSpecified = true;
                break;
            case 2:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct.Fix_attr(), reader);
                // ReadSingle takes the four-byte Fixed32 payload produced by WriteSingle in the
                // matching writer.
                obj.value = reader.ReadSingle();
                obj.valueSpecified = true;
                break;
            case 3:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct.Fix_attr(), reader);
                obj.scale = reader.ReadSingle();
                obj.scaleSpecified = true;
                break;
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct.Fix_attr(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroFateStruct.Fix_attr(), reader);
        return obj;
    }
    /// <summary>
    /// Same layout as the HeroFate writer: header fields 1 to 3, then each HeroLevelRecord as a
    /// nested field 4, then extension data.
    /// </summary>
    private static void Write(table.HeroLevel obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroLevel))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroLevel), obj.GetType());
        if (obj.versionSpecified) {
            string val = obj.version;
            // A specified but null version writes nothing, the same as when the flag is clear.
            if(val != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if (obj.serialize_typeSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
        }
        if (obj.max_indexSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
        }
        List<table.HeroLevelRecord> recordsList = obj.records;
        if (recordsList != null) {
        {
            foreach (table.HeroLevelRecord subItem in recordsList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_records = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_records, writer);
            }
        }

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the HeroFate reader, creating the HeroLevel on its first field and returning a new
    /// instance for an empty message.
    /// </summary>
    private static table.HeroLevel Read(table.HeroLevel obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
                string version = reader.ReadString();
                if (version != null)
                    obj.version = version;
                obj.versionSpecified = true;
                break;
            case 2:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
                obj.serialize_type = reader.ReadUInt32();
                obj.serialize_typeSpecified = true;
                break;
            case 3:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
                obj.max_index = reader.ReadUInt32();
                obj.max_indexSpecified = true;
                break;
            case 4:
            {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
                List<table.HeroLevelRecord> recordsList = obj.records;
                if (recordsList == null)
                    recordsList = new List<table.HeroLevelRecord>();
                // Holds field number 4, so a run of adjacent records is gathered in one pass
                // before control returns to the outer loop.
                int token_records = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each record is decoded from null into a fresh HeroLevelRecord within its own
                    // sub-item bounds.
                    table.HeroLevelRecord newItem = Read((table.HeroLevelRecord)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    recordsList.Add(newItem);
                } while (reader.TryReadFieldHeader(token_records));
                break;
            }
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevel(), reader);
        return obj;
    }
    /// <summary>
    /// Four signed varint fields, each gated by its own Specified flag; a level of 0 with
    /// levelSpecified set is still written, while a clear flag omits the field whatever its value.
    /// </summary>
    private static void Write(table.HeroLevelRecord obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroLevelRecord))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroLevelRecord), obj.GetType());
        if (obj.record_keySpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
        }
        if (obj.idSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
        }
        if (obj.levelSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.max_expSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.max_exp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields into obj in stream order; if field 3 appears twice, the later level wins and
    /// levelSpecified stays true.
    /// </summary>
    private static table.HeroLevelRecord Read(table.HeroLevelRecord obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
                obj.record_key = reader.ReadInt32();
                obj.record_keySpecified = true;
                break;
            case 2:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
                obj.id = reader.ReadInt32();
                obj.idSpecified = true;
                break;
            case 3:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
                obj.level = reader.ReadInt32();
                obj.levelSpecified = true;
                break;
            case 4:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
                // max_exp is read as a signed 32-bit value, matching the WriteInt32 call in the
                // writer above.
                obj.max_exp = reader.ReadInt32();
                obj.max_expSpecified = true;
                break;
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelRecord(), reader);
        return obj;
    }
    /// <summary>
    /// HeroLevelStruct has no known fields, so only extension data captured by an earlier read is
    /// written.
    /// </summary>
    private static void Write(table.HeroLevelStruct obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(table.HeroLevelStruct))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroLevelStruct), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data, and an empty message still yields a new
    /// HeroLevelStruct instead of null.
    /// </summary>
    private static table.HeroLevelStruct Read(table.HeroLevelStruct obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelStruct(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new table.HeroLevelStruct(), reader);
        return obj;
    }
}
}
