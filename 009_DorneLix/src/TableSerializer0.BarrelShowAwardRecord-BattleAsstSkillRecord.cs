/*
 * Encodes and decodes table records and their containers in protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as overloads on a partial TypeModel. Each Write
 * rejects subclasses, writes only fields whose Specified flag is set, in ascending field-number
 * order, and finishes with the instance's extension data. Each Read loops over field headers until
 * the reader returns 0, creates the target only when it is first needed, sets the matching
 * Specified flag, and sends unrecognised field numbers to extension data. The container types
 * BattleAi, BattleAiDefaultParams and BattleAsstSkill share one layout: version string 1,
 * serialize_type 2, max_index 3, and repeated record sub-messages as field 4, decoded by calling
 * the record's Read overload. The Struct types declare no fields, so everything they read or write
 * passes through extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Decodes a BarrelShowAwardRecord whose five known fields, 1 to 5, are all int32 varints;
        /// any other field number is kept as extension data instead of failing the read.
        /// </summary>
        private static global::table.BarrelShowAwardRecord Read(global::table.BarrelShowAwardRecord instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        // ReadFieldHeader returns the number of the next field, or 0 at the end of the current
        // message or sub-item, so the loop stops exactly at the boundary the caller set up.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                // The instance is created lazily in every branch, so it exists before the first
                // assignment whichever field arrives first; a caller-supplied instance is filled
                // in place instead.
                if (instance == null)
                {
                    global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.record_key = source.ReadInt32();
                // The Specified flag records that the field was present, so a value read as 0 is
                // still treated as set and is not confused with an absent field.
                instance.record_keySpecified = true;
                continue;
            case 2:
                if (instance == null)
                {
                    global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.id = source.ReadInt32();
                instance.idSpecified = true;
                continue;
            case 3:
                if (instance == null)
                {
                    global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.type = source.ReadInt32();
                instance.typeSpecified = true;
                continue;
            case 4:
                if (instance == null)
                {
                    global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.item_id = source.ReadInt32();
                instance.item_idSpecified = true;
                continue;
            case 5:
                if (instance == null)
                {
                    global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.count = source.ReadInt32();
                instance.countSpecified = true;
                continue;
            }
            // Field numbers outside 1 to 5 match no case, because each case ends in continue, and
            // so reach this code.
            if (instance == null)
            {
                global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Stores the unknown field's raw bytes on the instance so they are kept with the
            // object instead of being dropped; the Write methods here replay such bytes through
            // ProtoWriter.AppendExtensionData.
            source.AppendExtensionData(instance);
        }
        // If the message has no fields at all, the first header is 0 and the loop never runs, so
        // this creates an empty object; Read therefore never returns null.
        if (instance == null)
        {
            global::table.BarrelShowAwardRecord tmp = new global::table.BarrelShowAwardRecord();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// BarrelShowAwardStruct has no declared fields, so the only bytes written are extension
        /// data collected when the object was read.
        /// </summary>
        private static void Write(global::table.BarrelShowAwardStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance throws instead of being written
            // with just this type's fields.
            if (instance.GetType() != typeof (global::table.BarrelShowAwardStruct))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BarrelShowAwardStruct), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every field, whatever its number, goes to extension data, so what this Read collects is
        /// exactly what the Write above emits again.
        /// </summary>
        private static global::table.BarrelShowAwardStruct Read(global::table.BarrelShowAwardStruct instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::table.BarrelShowAwardStruct tmp = new global::table.BarrelShowAwardStruct();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // No switch is needed here because no field number has a declared member on this type.
            source.AppendExtensionData(instance);
        }
        // As in the other Read overloads, an empty message still yields a new, empty instance.
        if (instance == null)
        {
            global::table.BarrelShowAwardStruct tmp = new global::table.BarrelShowAwardStruct();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Writes the BattleAi container: the three header fields, then each entry of records as a
        /// length-prefixed field-4 sub-message, then extension data.
        /// </summary>
        private static void Write(global::table.BattleAi instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAi))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAi), instance.GetType());
            // Field 1 is emitted only when versionSpecified is true and the string is not null; a
            // flagged null writes nothing, so reading the result back leaves versionSpecified
            // false.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(version, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                // The tag for field 2 with wire type Variant is (2 << 3) | 0 = 16; a
                // serialize_type of 300 then takes two bytes, 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // A null records list and an empty one both write no field-4 entries, so a reader
            // cannot tell the two apart.
            List<global::table.BattleAiRecord> records = instance.records;
            if (records != null)
            {
                List<global::table.BattleAiRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::table.BattleAiRecord next = enumerator.Current;
                        // Every record gets its own header, tag (4 << 3) | 2 = 34, so a list of
                        // three records becomes three separate field-4 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem bracket the nested record so the writer can
                        // place its length prefix in front of it; each token must be closed by
                        // EndSubItem, in the order opened.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                        // Overload resolution on the static type of next picks the BattleAiRecord
                        // Write defined below.
                        global::DorneLix.TableSerializer0.Write(next, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        continue;
                    }
                }
                finally
                {
                    // The try/finally with Dispose is the same shape a foreach loop over a List
                    // expands to.
                    enumerator.Dispose();
                }
            }
            // Extension data goes after all known fields, including after the repeated records.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a BattleAi container; fields 1 to 3 fill scalar members, field 4 decodes runs of
        /// BattleAiRecord sub-messages, and anything else becomes extension data.
        /// </summary>
        private static global::table.BattleAi Read(global::table.BattleAi instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                if (instance == null)
                {
                    global::table.BattleAi tmp = new global::table.BattleAi();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // A null from ReadString leaves any existing version in place, but
                // versionSpecified is set either way.
                string version = source.ReadString();
                if (version != null)
                    instance.version = version;
                instance.versionSpecified = true;
                break;
            case 2:
                if (instance == null)
                {
                    global::table.BattleAi tmp = new global::table.BattleAi();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.serialize_type = source.ReadUInt32();
                instance.serialize_typeSpecified = true;
                break;
            case 3:
                if (instance == null)
                {
                    global::table.BattleAi tmp = new global::table.BattleAi();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.max_index = source.ReadUInt32();
                instance.max_indexSpecified = true;
                break;
            case 4:
                if (instance == null)
                {
                    global::table.BattleAi tmp = new global::table.BattleAi();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // Takes the list currently held in instance.records; when that is null, a new list
                // is created here for the decoded records.
                List<global::table.BattleAiRecord> list = instance.records;
                if (list == null)
                    list = new List<table.BattleAiRecord>();
                // FieldNumber is the number of the header just consumed, here 4, kept so the loop
                // below can look for more entries with that same number.
                int recordFieldNumber = source.FieldNumber;
                // A do-while is used because the first entry's header is already consumed;
                // TryReadFieldHeader consumes the next header only if it matches, so headers 4, 4,
                // 4, 5 read three records in one pass and leave 5 for the outer loop.
                do
                {
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read sees header 0 at the record's end; EndSubItem then
                    // restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Casting null selects the BattleAiRecord Read overload and makes it create a
                    // fresh record for every entry.
                    global::table.BattleAiRecord record = global::DorneLix.TableSerializer0.Read((global::table.BattleAiRecord) null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Each record is added in stream order, so list order matches the order the
                    // entries were written.
                    list.Add(record);
                }
                while (source.TryReadFieldHeader(recordFieldNumber));
                break;
            default:
            // Any field number other than 1 to 4 is kept as extension data on the container.
            if (instance == null)
            {
                global::table.BattleAi tmp = new global::table.BattleAi();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
        }
        // An empty container message still produces a new BattleAi with no flags set.
        if (instance == null)
        {
            global::table.BattleAi tmp = new global::table.BattleAi();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Same layout as the BattleAi writer, with BattleAiDefaultParamsRecord entries as the
        /// repeated field 4.
        /// </summary>
        private static void Write(global::table.BattleAiDefaultParams instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAiDefaultParams))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAiDefaultParams), instance.GetType());
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(version, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // As with BattleAi, null and empty lists both produce no field-4 entries.
            List<global::table.BattleAiDefaultParamsRecord> records = instance.records;
            if (records != null)
            {
                List<global::table.BattleAiDefaultParamsRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::table.BattleAiDefaultParamsRecord next = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                        // Resolves to the BattleAiDefaultParamsRecord Write overload below.
                        global::DorneLix.TableSerializer0.Write(next, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        continue;
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the BattleAi reader field for field, with BattleAiDefaultParamsRecord as the
        /// element type of field 4.
        /// </summary>
        private static global::table.BattleAiDefaultParams Read(global::table.BattleAiDefaultParams instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                string version = source.ReadString();
                if (version != null)
                    instance.version = version;
                instance.versionSpecified = true;
                break;
            case 2:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.serialize_type = source.ReadUInt32();
                instance.serialize_typeSpecified = true;
                break;
            case 3:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.max_index = source.ReadUInt32();
                instance.max_indexSpecified = true;
                break;
            case 4:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // Same handling as in the BattleAi reader: the list comes from instance.records,
                // or is newly created when that is null.
                List<global::table.BattleAiDefaultParamsRecord> list = instance.records;
                if (list == null)
                    list = new List<table.BattleAiDefaultParamsRecord>();
                int recordFieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The null cast chooses the BattleAiDefaultParamsRecord overload and gives
                    // each entry its own new object.
                    global::table.BattleAiDefaultParamsRecord record = global::DorneLix.TableSerializer0.Read((global::table.BattleAiDefaultParamsRecord) null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(record);
                }
                while (source.TryReadFieldHeader(recordFieldNumber));
                break;
            default:
            if (instance == null)
            {
                global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
        }
        if (instance == null)
        {
            global::table.BattleAiDefaultParams tmp = new global::table.BattleAiDefaultParams();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Writes a BattleAiDefaultParamsRecord: record_key and id as int32 varints in fields 1 and
        /// 2, and default_params as a string in field 3.
        /// </summary>
        private static void Write(global::table.BattleAiDefaultParamsRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAiDefaultParamsRecord))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAiDefaultParamsRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 sign-extends negative values to 64 bits before varint encoding, so -1
                // takes ten bytes while 1 takes one.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.default_paramsSpecified)
            {
                string defaultParams = instance.default_params;
                // The string is skipped when null even if its flag is set, so the flag alone does
                // not guarantee field 3 appears.
                if (defaultParams != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(defaultParams, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the three fields written above; here default_params is a string, whereas the
        /// BattleAiRecord field of the same name is an int32.
        /// </summary>
        private static global::table.BattleAiDefaultParamsRecord Read(global::table.BattleAiDefaultParamsRecord instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParamsRecord tmp = new global::table.BattleAiDefaultParamsRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.record_key = source.ReadInt32();
                instance.record_keySpecified = true;
                continue;
            case 2:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParamsRecord tmp = new global::table.BattleAiDefaultParamsRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.id = source.ReadInt32();
                instance.idSpecified = true;
                continue;
            case 3:
                if (instance == null)
                {
                    global::table.BattleAiDefaultParamsRecord tmp = new global::table.BattleAiDefaultParamsRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // A null result keeps any existing default_params, while default_paramsSpecified
                // is set regardless.
                string defaultParams = source.ReadString();
                if (defaultParams != null)
                    instance.default_params = defaultParams;
                instance.default_paramsSpecified = true;
                continue;
            }
            // Fields other than 1 to 3 fall out of the switch and are kept as extension data.
            if (instance == null)
            {
                global::table.BattleAiDefaultParamsRecord tmp = new global::table.BattleAiDefaultParamsRecord();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::table.BattleAiDefaultParamsRecord tmp = new global::table.BattleAiDefaultParamsRecord();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Same pass-through shape as BarrelShowAwardStruct: only extension data is written.
        /// </summary>
        private static void Write(global::table.BattleAiDefaultParamsStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAiDefaultParamsStruct))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAiDefaultParamsStruct), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every field is routed to extension data, since this type declares no members to read
        /// into.
        /// </summary>
        private static global::table.BattleAiDefaultParamsStruct Read(global::table.BattleAiDefaultParamsStruct instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::table.BattleAiDefaultParamsStruct tmp = new global::table.BattleAiDefaultParamsStruct();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::table.BattleAiDefaultParamsStruct tmp = new global::table.BattleAiDefaultParamsStruct();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Writes a BattleAiRecord: record_key 1 and id 2 as int32, prefab 3 as a string,
        /// default_params 4 as an int32, and override_params 5 as a string, followed by extension
        /// data.
        /// </summary>
        private static void Write(global::table.BattleAiRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAiRecord))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAiRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.prefabSpecified)
            {
                string prefab = instance.prefab;
                if (prefab != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(prefab, dest);
                }
            }
            if (instance.default_paramsSpecified)
            {
                // Field 4 is a varint number here, while BattleAiDefaultParamsRecord's
                // default_params is a length-delimited string in field 3.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.default_params, dest);
            }
            if (instance.override_paramsSpecified)
            {
                // Like prefab, override_params is written only when both its flag is set and the
                // value is not null.
                string overrideParams = instance.override_params;
                if (overrideParams != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(overrideParams, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the five BattleAiRecord fields; each read sets the matching Specified flag so a
        /// later Write emits the field again.
        /// </summary>
        private static global::table.BattleAiRecord Read(global::table.BattleAiRecord instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                if (instance == null)
                {
                    global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.record_key = source.ReadInt32();
                instance.record_keySpecified = true;
                continue;
            case 2:
                if (instance == null)
                {
                    global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.id = source.ReadInt32();
                instance.idSpecified = true;
                continue;
            case 3:
                if (instance == null)
                {
                    global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                string prefab = source.ReadString();
                if (prefab != null)
                    instance.prefab = prefab;
                instance.prefabSpecified = true;
                continue;
            case 4:
                if (instance == null)
                {
                    global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // Read as an int32 varint, matching the Variant wire type the writer uses for
                // field 4.
                instance.default_params = source.ReadInt32();
                instance.default_paramsSpecified = true;
                continue;
            case 5:
                if (instance == null)
                {
                    global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // A null string keeps the previous override_params value, but the flag is still
                // set.
                string overrideParams = source.ReadString();
                if (overrideParams != null)
                    instance.override_params = overrideParams;
                instance.override_paramsSpecified = true;
                continue;
            }
            // Field numbers above 5, or 0 from a malformed header that did not end the loop, are
            // kept as extension data.
            if (instance == null)
            {
                global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::table.BattleAiRecord tmp = new global::table.BattleAiRecord();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// BattleAiStruct carries only extension data, like the other Struct types here.
        /// </summary>
        private static void Write(global::table.BattleAiStruct instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAiStruct))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAiStruct), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// All fields are collected into extension data, then written back by the BattleAiStruct
        /// Write above.
        /// </summary>
        private static global::table.BattleAiStruct Read(global::table.BattleAiStruct instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::table.BattleAiStruct tmp = new global::table.BattleAiStruct();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::table.BattleAiStruct tmp = new global::table.BattleAiStruct();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Same container layout as BattleAi, with BattleAsstSkillRecord entries as field 4.
        /// </summary>
        private static void Write(global::table.BattleAsstSkill instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAsstSkill))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAsstSkill), instance.GetType());
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(version, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.serialize_type, dest);
            }
            if (instance.max_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_index, dest);
            }
            // Null and empty records lists both write nothing for field 4.
            List<global::table.BattleAsstSkillRecord> records = instance.records;
            if (records != null)
            {
                List<global::table.BattleAsstSkillRecord>.Enumerator enumerator = records.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::table.BattleAsstSkillRecord next = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                        // Resolves to the BattleAsstSkillRecord Write overload at the end of this
                        // class part.
                        global::DorneLix.TableSerializer0.Write(next, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        continue;
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the other container readers, decoding field 4 entries through the
        /// BattleAsstSkillRecord Read overload.
        /// </summary>
        private static global::table.BattleAsstSkill Read(global::table.BattleAsstSkill instance, global::ProtoBuf.ProtoReader source)
        {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        switch (fieldNumber)
        {
            case 1:
                if (instance == null)
                {
                    global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                string version = source.ReadString();
                if (version != null)
                    instance.version = version;
                instance.versionSpecified = true;
                break;
            case 2:
                if (instance == null)
                {
                    global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.serialize_type = source.ReadUInt32();
                instance.serialize_typeSpecified = true;
                break;
            case 3:
                if (instance == null)
                {
                    global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                instance.max_index = source.ReadUInt32();
                instance.max_indexSpecified = true;
                break;
            case 4:
                if (instance == null)
                {
                    global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    instance = tmp;
                }
                // The list is taken from instance.records, or created here if that is null, before
                // the sub-messages are added.
                List<global::table.BattleAsstSkillRecord> list = instance.records;
                if (list == null)
                    list = new List<table.BattleAsstSkillRecord>();
                // Remembers field number 4 so that consecutive field-4 entries are read in one
                // pass by the loop below.
                int recordFieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The null cast selects the BattleAsstSkillRecord Read overload and gives each
                    // entry a fresh object.
                    global::table.BattleAsstSkillRecord record = global::DorneLix.TableSerializer0.Read((global::table.BattleAsstSkillRecord) null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(record);
                }
                while (source.TryReadFieldHeader(recordFieldNumber));
                break;
            default:
            if (instance == null)
            {
                global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
        }
        if (instance == null)
        {
            global::table.BattleAsstSkill tmp = new global::table.BattleAsstSkill();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
            return instance;
        }

        /// <summary>
        /// Writes a BattleAsstSkillRecord with thirteen possible fields in ascending order: int32
        /// scalars, three strings, two repeated int32 lists, and one float.
        /// </summary>
        private static void Write(global::table.BattleAsstSkillRecord instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::table.BattleAsstSkillRecord))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::table.BattleAsstSkillRecord), instance.GetType());
            // The int32 fields here use plain varints, so a negative record_key, level, skill,
            // consume_sp or cd takes ten bytes.
            if (instance.record_keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.record_key, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, dest);
            }
            if (instance.nameSpecified)
            {
                // name, desc and icon each need both their Specified flag and a non-null value
                // before a field is written.
                string name = instance.name;
                if (name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            if (instance.descSpecified)
            {
                string desc = instance.desc;
                if (desc != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(desc, dest);
                }
            }
            if (instance.iconSpecified)
            {
                string icon = instance.icon;
                if (icon != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(icon, dest);
                }
            }
            if (instance.combat_powerSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.combat_power, dest);
            }
            if (instance.skillSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.skill, dest);
            }
            // add_bufs has no Specified flag; it is written unpacked, one header per value, so [3,
            // 7] becomes tag 72, 3, tag 72, 7, since (9 << 3) | 0 = 72.
            List<int> addBufs = instance.add_bufs;
            List<int> bufs;
            // A null or empty add_bufs writes no field 9 at all.
            if (addBufs != null)
            {
                bufs = addBufs;
                List<int>.Enumerator enumerator = bufs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(enumerator.Current, dest);
                        continue;
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // remove_bufs is written the same way under field 10, tag (10 << 3) | 0 = 80, one
            // header per element.
            List<int> removeBufs = instance.remove_bufs;
            if (removeBufs != null)
            {
                bufs = removeBufs;
                List<int>.Enumerator enumerator = bufs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(enumerator.Current, dest);
                        continue;
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            if (instance.timeoutSpecified)
            {
                // timeout is written as Fixed32, tag (11 << 3) | 5 = 93, followed by four
                // little-endian IEEE single bytes; 1.5f becomes 00 00 C0 3F.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.timeout, dest);
            }
            // consume_sp and cd, fields 12 and 13, follow the float, which keeps the ascending
            // field order.
            if (instance.consume_spSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.consume_sp, dest);
            }
            if (instance.cdSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.cd, dest);
            }
            // Extension data is written last, after field 13.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
