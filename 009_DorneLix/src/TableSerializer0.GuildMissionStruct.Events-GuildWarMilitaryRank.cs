/*
 * Encodes and decodes a set of guild table types in the protobuf binary format, using the
 * ProtoWriter and ProtoReader of protobuf-net inside a TypeModel subclass. Each Write checks the
 * exact runtime type. It then emits every field whose Specified flag is set, in ascending field
 * number, writing lists of nested types as length-delimited sub-messages through the matching
 * Write overload, and ends with any stored extension data. Each Read loops over field headers and
 * dispatches by number, so field order on the wire is free. It creates its object only when the
 * first header arrives and marks each field it reads as Specified. Unknown numbers go into
 * extension data, and when no fields arrive at all it returns a new empty object. Container types
 * hold a version string, two unsigned numbers and a repeated record list in field 4, and those
 * records recurse into further overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the fields of one Events instance at the writer's current position. It emits no
        /// length or outer header of its own, so a containing message has to supply those, the way
        /// the record loops further down do for their items.
        /// </summary>
        private static void Write(table.GuildMissionStruct.Events a, ProtoWriter b)
        {
            // The comparison is exact, not an "is" test, so an instance of a subclass of Events is
            // rejected with an exception instead of being written. The argument must not be null,
            // because GetType on a null reference throws before any byte is written.
            if (((object) a).GetType() != typeof (table.GuildMissionStruct.Events))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildMissionStruct.Events), a.GetType());
            // Presence depends on the flag, not on the value. A trigger_time of 0 with the flag
            // set is still written, and a nonzero value with the flag clear is dropped.
            if (a.trigger_timeSpecified)
            {
                // Int32 values go out as plain varints, not zigzag. A value of 1 takes one byte,
                // but any negative value such as -1 always takes ten bytes.
                // Field 1 with the Variant wire type gives the header byte (1 << 3) | 0 = 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.trigger_time, b);
            }
            // desc needs two checks: the flag must be set and the string must be non-null. With
            // the flag set and desc null, nothing is written, and a reader sees the field as
            // absent.
            if (a.descSpecified)
            {
                string str = a.desc;
                if (str != null)
                {
                    // Field 2 with the length-delimited wire type gives header (2 << 3) | 2 =
                    // 0x12, followed by the UTF-8 byte count as a varint and then the bytes. For
                    // example, "ab" becomes 12 02 61 62.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            if (a.requireSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.require, b);
            }
            if (a.award_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.award_id, b);
            }
            // Fields that an earlier Read stored as unknown are written back after the known ones.
            // This lets field numbers that have no case here survive a read and write round trip.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills a, or a new Events when a is null, from the reader. Reading stops when
        /// ReadFieldHeader returns 0, which happens at the end of the stream or at the end of the
        /// sub-item the caller opened.
        /// </summary>
        private static table.GuildMissionStruct.Events Read(
            table.GuildMissionStruct.Events a,
            ProtoReader b)
        {
            int num;
            // Each header is dispatched by its number, so the fields can come in any order. If a
            // scalar field appears twice, the later assignment overwrites the earlier one, so the
            // last occurrence wins.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when a field actually arrives, and
                        // NoteObject registers it with the reader before any of its values are
                        // read into it.
                        if (a == null)
                        {
                            table.GuildMissionStruct.Events events = new global::table.GuildMissionStruct.Events();
                            ProtoReader.NoteObject(events, b);
                            a = events;
                        }
                        // ReadInt32 decodes the varint that WriteInt32 produced. The ten-byte form
                        // of a negative number comes back as the same negative value, so -1 stays
                        // -1.
                        a.trigger_time = b.ReadInt32();
                        // Setting the flag is what makes Write send this field again later. A
                        // decoded 0 is still marked present.
                        a.trigger_timeSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildMissionStruct.Events events = new global::table.GuildMissionStruct.Events();
                            ProtoReader.NoteObject(events, b);
                            a = events;
                        }
                        string str = b.ReadString();
                        // If ReadString gives null, any earlier desc stays in place, but
                        // descSpecified is set to true in both cases.
                        if (str != null)
                            a.desc = str;
                        a.descSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildMissionStruct.Events events = new global::table.GuildMissionStruct.Events();
                            ProtoReader.NoteObject(events, b);
                            a = events;
                        }
                        a.require = b.ReadInt32();
                        a.requireSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            table.GuildMissionStruct.Events events = new global::table.GuildMissionStruct.Events();
                            ProtoReader.NoteObject(events, b);
                            a = events;
                        }
                        a.award_id = b.ReadInt32();
                        a.award_idSpecified = true;
                        continue;
                    // Any other field number, including one this type never writes, is copied raw
                    // into the instance's extension data instead of being skipped.
                    // AppendExtensionData in Write later replays it.
                    default:
                        if (a == null)
                        {
                            table.GuildMissionStruct.Events events = new global::table.GuildMissionStruct.Events();
                            ProtoReader.NoteObject(events, b);
                            a = events;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // An empty message or a zero-length sub-item still produces a fresh Events, so this
            // method never returns null, even when it was called with null.
            if (a == null)
            {
                table.GuildMissionStruct.Events events1 = new global::table.GuildMissionStruct.Events();
                ProtoReader.NoteObject(events1, b);
                a = events1;
            }
            return a;
        }

        /// <summary>
        /// Writes a GuildStore container in this order: the version string as field 1, the two
        /// unsigned numbers as fields 2 and 3, and then every record as a nested message under
        /// field 4.
        /// </summary>
        private static void Write(table.GuildStore a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildStore))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildStore), a.GetType());
            if (a.versionSpecified)
            {
                string str = a.version;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // WriteUInt32 writes a plain varint with no sign extension. The largest value,
                // 4294967295, takes five bytes and never ten, and a value below 128 takes one.
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // A null list writes nothing for field 4, and so does an empty list, so a reader
            // cannot tell the two apart.
            List<table.GuildStoreRecord> recordses = a.records;
            if (recordses != null)
            {
                List<table.GuildStoreRecord>.Enumerator enumerator = recordses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::table.GuildStoreRecord record = enumerator.Current;
                    // Each record gets its own header, (4 << 3) | 2 = 0x22. Three records
                    // therefore produce three 0x22 headers, each followed by a length and that
                    // record's bytes.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    // StartSubItem opens a length-delimited section, the GuildStoreRecord overload
                    // writes the body, and EndSubItem closes the section with the token and
                    // settles its length. These three calls have to stay paired and in this order
                    // for the output to be well formed.
                    SubItemToken token = ProtoWriter.StartSubItem(record, b);
                    TableSerializer0.Write(record, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills a GuildStore from the reader, creating it on the first header when a is null.
        /// Records are read through the GuildStoreRecord overload, one sub-item each.
        /// </summary>
        private static table.GuildStore Read(table.GuildStore a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            table.GuildStore guildStore = new global::table.GuildStore();
                            ProtoReader.NoteObject(guildStore, b);
                            a = guildStore;
                        }
                        string str = b.ReadString();
                        if (str != null)
                            a.version = str;
                        a.versionSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildStore guildStore = new global::table.GuildStore();
                            ProtoReader.NoteObject(guildStore, b);
                            a = guildStore;
                        }
                        // serialize_type is read as an unsigned varint, which matches the
                        // WriteUInt32 call on the writing side.
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildStore guildStore = new global::table.GuildStore();
                            ProtoReader.NoteObject(guildStore, b);
                            a = guildStore;
                        }
                        a.max_index = b.ReadUInt32();
                        a.max_indexSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            table.GuildStore guildStore = new global::table.GuildStore();
                            ProtoReader.NoteObject(guildStore, b);
                            a = guildStore;
                        }
                        List<table.GuildStoreRecord> recordses = a.records;
                        if (recordses == null)
                            recordses = new List<table.GuildStoreRecord>();
                        // Keeps field number 4 so that the loop below can go on taking records
                        // while the next header is field 4 again, without going back through the
                        // switch.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            // Limits the reader to this record's length, so the inner Read sees
                            // header 0 at the record's end. EndSubItem then gives the reader back
                            // to the outer message.
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            // Passing null makes the inner Read build a new record for each
                            // element. Because even a zero-length record yields an instance, each
                            // field 4 header adds exactly one item.
                            table.GuildStoreRecord guildStoreRecord1 = TableSerializer0.Read((global::table.GuildStoreRecord)null, b);
                            ProtoReader.EndSubItem(token, b);
                            recordses.Add(guildStoreRecord1);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (a == null)
                        {
                            table.GuildStore guildStore = new global::table.GuildStore();
                            ProtoReader.NoteObject(guildStore, b);
                            a = guildStore;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            if (a == null)
            {
                table.GuildStore guildStore1 = new global::table.GuildStore();
                ProtoReader.NoteObject(guildStore1, b);
                a = guildStore1;
            }
            return a;
        }

        /// <summary>
        /// Writes one store record. It emits three int32 fields, then the goods list as nested
        /// messages under field 4, then contribution_limit as field 5, so field numbers stay
        /// ascending.
        /// </summary>
        private static void Write(table.GuildStoreRecord a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildStoreRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildStoreRecord), a.GetType());
            if (a.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.record_key, b);
            }
            if (a.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.level, b);
            }
            // Each Goods item is written through the Goods overload inside its own
            // length-delimited section under header 0x22, the same way GuildStore writes its
            // records.
            List<table.GuildStoreStruct.Goods> goodses = a.goods;
            if (goodses != null)
            {
                List<table.GuildStoreStruct.Goods>.Enumerator enumerator = goodses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::table.GuildStoreStruct.Goods goods = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(goods, b);
                    TableSerializer0.Write(goods, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            // contribution_limit comes after the goods. The reader does not depend on that order,
            // because it dispatches by field number.
            if (a.contribution_limitSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.contribution_limit, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills a GuildStoreRecord from the reader. It reads the goods as nested Goods sub-items
        /// and reads the other fields as int32 varints.
        /// </summary>
        private static table.GuildStoreRecord Read(table.GuildStoreRecord a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        a.record_key = b.ReadInt32();
                        a.record_keySpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        a.id = b.ReadInt32();
                        a.idSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        a.level = b.ReadInt32();
                        a.levelSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        List<table.GuildStoreStruct.Goods> goodses = a.goods;
                        if (goodses == null)
                            goodses = new List<table.GuildStoreStruct.Goods>();
                        // Field 4 is kept so the loop takes consecutive Goods items without going
                        // back to the switch, with the same StartSubItem, Read and EndSubItem
                        // pairing as the records in GuildStore.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            table.GuildStoreStruct.Goods goods1 = TableSerializer0.Read((global::table.GuildStoreStruct.Goods)null, b);
                            ProtoReader.EndSubItem(token, b);
                            goodses.Add(goods1);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    // Field 5 can arrive before or after the goods, and the switch handles either
                    // order.
                    case 5:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        a.contribution_limit = b.ReadInt32();
                        a.contribution_limitSpecified = true;
                        continue;
                    default:
                        if (a == null)
                        {
                            table.GuildStoreRecord guildStoreRecord = new global::table.GuildStoreRecord();
                            ProtoReader.NoteObject(guildStoreRecord, b);
                            a = guildStoreRecord;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            if (a == null)
            {
                table.GuildStoreRecord guildStoreRecord1 = new global::table.GuildStoreRecord();
                ProtoReader.NoteObject(guildStoreRecord1, b);
                a = guildStoreRecord1;
            }
            return a;
        }

        /// <summary>
        /// No field of GuildStoreStruct is written here, so its output is only the extension data
        /// it holds. An instance without any writes zero bytes.
        /// </summary>
        private static void Write(table.GuildStoreStruct a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildStoreStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildStoreStruct), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Every header, whatever its number, is stored as extension data. There is no switch
        /// because no field number is mapped for this type, and the instance is created on the
        /// first header.
        /// </summary>
        private static table.GuildStoreStruct Read(table.GuildStoreStruct a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.GuildStoreStruct guildStoreStruct = new global::table.GuildStoreStruct();
                    ProtoReader.NoteObject(guildStoreStruct, b);
                    a = guildStoreStruct;
                }
                b.AppendExtensionData(a);
            }
            // When there are no headers at all, a new empty GuildStoreStruct is returned.
            if (a == null)
            {
                table.GuildStoreStruct guildStoreStruct = new global::table.GuildStoreStruct();
                ProtoReader.NoteObject(guildStoreStruct, b);
                a = guildStoreStruct;
            }
            return a;
        }

        /// <summary>
        /// Writes one Goods entry as four optional int32 varints, fields 1 to 4, each gated by its
        /// own flag. With all flags set, type 1, id 1001, num 2 and cost 50 encode as 08 01 10 E9
        /// 07 18 02 20 32, where 1001 takes two bytes because it is above 127.
        /// </summary>
        private static void Write(table.GuildStoreStruct.Goods a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildStoreStruct.Goods))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildStoreStruct.Goods), a.GetType());
            if (a.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.type, b);
            }
            if (a.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.numSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.num, b);
            }
            if (a.costSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.cost, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Mirrors the Goods writer. Fields 1 to 4 fill type, id, num and cost and set their flags,
        /// and any other number goes to extension data.
        /// </summary>
        private static table.GuildStoreStruct.Goods Read(
            table.GuildStoreStruct.Goods a,
            ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            table.GuildStoreStruct.Goods goods = new global::table.GuildStoreStruct.Goods();
                            ProtoReader.NoteObject(goods, b);
                            a = goods;
                        }
                        // type takes the last field 1 value seen inside this sub-item.
                        a.type = b.ReadInt32();
                        a.typeSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildStoreStruct.Goods goods = new global::table.GuildStoreStruct.Goods();
                            ProtoReader.NoteObject(goods, b);
                            a = goods;
                        }
                        a.id = b.ReadInt32();
                        a.idSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildStoreStruct.Goods goods = new global::table.GuildStoreStruct.Goods();
                            ProtoReader.NoteObject(goods, b);
                            a = goods;
                        }
                        a.num = b.ReadInt32();
                        a.numSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            table.GuildStoreStruct.Goods goods = new global::table.GuildStoreStruct.Goods();
                            ProtoReader.NoteObject(goods, b);
                            a = goods;
                        }
                        a.cost = b.ReadInt32();
                        a.costSpecified = true;
                        continue;
                    default:
                        if (a == null)
                        {
                            table.GuildStoreStruct.Goods goods = new global::table.GuildStoreStruct.Goods();
                            ProtoReader.NoteObject(goods, b);
                            a = goods;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            if (a == null)
            {
                table.GuildStoreStruct.Goods goods1 = new global::table.GuildStoreStruct.Goods();
                ProtoReader.NoteObject(goods1, b);
                a = goods1;
            }
            return a;
        }

        /// <summary>
        /// Uses the same container layout as GuildStore, but with GuildTitleRecord items: version
        /// as field 1, the unsigned numbers as fields 2 and 3, and each record as a
        /// length-delimited field 4.
        /// </summary>
        private static void Write(table.GuildTitle a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildTitle))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildTitle), a.GetType());
            if (a.versionSpecified)
            {
                string str = a.version;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            List<table.GuildTitleRecord> recordses = a.records;
            if (recordses != null)
            {
                List<table.GuildTitleRecord>.Enumerator enumerator = recordses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::table.GuildTitleRecord record = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(record, b);
                    TableSerializer0.Write(record, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills a GuildTitle from the reader. It reads the records as consecutive field 4
        /// sub-items through the GuildTitleRecord overload, and sends unknown numbers to extension
        /// data.
        /// </summary>
        private static table.GuildTitle Read(table.GuildTitle a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            table.GuildTitle guildTitle = new global::table.GuildTitle();
                            ProtoReader.NoteObject(guildTitle, b);
                            a = guildTitle;
                        }
                        string str = b.ReadString();
                        if (str != null)
                            a.version = str;
                        a.versionSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildTitle guildTitle = new global::table.GuildTitle();
                            ProtoReader.NoteObject(guildTitle, b);
                            a = guildTitle;
                        }
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildTitle guildTitle = new global::table.GuildTitle();
                            ProtoReader.NoteObject(guildTitle, b);
                            a = guildTitle;
                        }
                        a.max_index = b.ReadUInt32();
                        a.max_indexSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            table.GuildTitle guildTitle = new global::table.GuildTitle();
                            ProtoReader.NoteObject(guildTitle, b);
                            a = guildTitle;
                        }
                        List<table.GuildTitleRecord> recordses = a.records;
                        if (recordses == null)
                            recordses = new List<table.GuildTitleRecord>();
                        // Records are read in a run while the next header stays field 4. A
                        // different number stops the run and goes back to the outer switch.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            table.GuildTitleRecord guildTitleRecord1 = TableSerializer0.Read((global::table.GuildTitleRecord)null, b);
                            ProtoReader.EndSubItem(token, b);
                            recordses.Add(guildTitleRecord1);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (a == null)
                        {
                            table.GuildTitle guildTitle = new global::table.GuildTitle();
                            ProtoReader.NoteObject(guildTitle, b);
                            a = guildTitle;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            if (a == null)
            {
                table.GuildTitle guildTitle1 = new global::table.GuildTitle();
                ProtoReader.NoteObject(guildTitle1, b);
                a = guildTitle1;
            }
            return a;
        }

        /// <summary>
        /// Writes one title record: record_key and id as int32 fields 1 and 2, title_name as string
        /// field 3 when it is flagged and non-null, and auth as a repeated int32 in field 4.
        /// </summary>
        private static void Write(table.GuildTitleRecord a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildTitleRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildTitleRecord), a.GetType());
            if (a.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.record_key, b);
            }
            if (a.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.title_nameSpecified)
            {
                string str = a.title_name;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            // auth has no Specified flag, so a non-null list is always written. It is written
            // unpacked, with one header (4 << 3) | 0 = 0x20 per value and no length block, so 1, 2
            // and 300 give 20 01 20 02 20 AC 02.
            List<int> auth = a.auth;
            if (auth != null)
            {
                List<int>.Enumerator enumerator = auth.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteInt32(enumerator.Current, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills a GuildTitleRecord from the reader. Field 4 is accepted in both the packed and the
        /// unpacked encoding of a repeated int32.
        /// </summary>
        private static table.GuildTitleRecord Read(table.GuildTitleRecord a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                            ProtoReader.NoteObject(guildTitleRecord, b);
                            a = guildTitleRecord;
                        }
                        a.record_key = b.ReadInt32();
                        a.record_keySpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                            ProtoReader.NoteObject(guildTitleRecord, b);
                            a = guildTitleRecord;
                        }
                        a.id = b.ReadInt32();
                        a.idSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                            ProtoReader.NoteObject(guildTitleRecord, b);
                            a = guildTitleRecord;
                        }
                        string str = b.ReadString();
                        if (str != null)
                            a.title_name = str;
                        a.title_nameSpecified = true;
                        continue;
                    // Both encodings of field 4 are handled here, so input from a writer that
                    // packs the list reads the same way as the unpacked output of the Write above.
                    case 4:
                        if (a == null)
                        {
                            table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                            ProtoReader.NoteObject(guildTitleRecord, b);
                            a = guildTitleRecord;
                        }
                        List<int> auth = a.auth;
                        if (auth == null)
                            auth = new List<int>();
                        // A wire type other than String means the unpacked form. The current
                        // header already carries one value, and further values follow only behind
                        // more field 4 headers.
                        if (b.WireType != WireType.String)
                        {
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                int num5 = b.ReadInt32();
                                auth.Add(num5);
                            } while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                        // The String wire type means the packed form: header 0x22, a byte length,
                        // then bare varints. For 1, 2 and 300 that is 22 04 01 02 AC 02, and
                        // HasSubValue keeps the loop going until all four bytes are used.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            int num5 = b.ReadInt32();
                            auth.Add(num5);
                        }
                        // EndSubItem has to come after the loop so that the reader's limit returns
                        // to the enclosing message before the next header is read.
                        ProtoReader.EndSubItem(token, b);
                        continue;
                    default:
                        if (a == null)
                        {
                            table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                            ProtoReader.NoteObject(guildTitleRecord, b);
                            a = guildTitleRecord;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            if (a == null)
            {
                table.GuildTitleRecord guildTitleRecord = new global::table.GuildTitleRecord();
                ProtoReader.NoteObject(guildTitleRecord, b);
                a = guildTitleRecord;
            }
            return a;
        }

        /// <summary>
        /// Like GuildStoreStruct, no field of GuildTitleStruct is written here, so only its stored
        /// extension data reaches the writer.
        /// </summary>
        private static void Write(table.GuildTitleStruct a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (table.GuildTitleStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.GuildTitleStruct), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Each header goes to extension data regardless of its number. An empty input still
        /// returns a new GuildTitleStruct and never null.
        /// </summary>
        private static table.GuildTitleStruct Read(table.GuildTitleStruct a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.GuildTitleStruct guildTitleStruct = new global::table.GuildTitleStruct();
                    ProtoReader.NoteObject(guildTitleStruct, b);
                    a = guildTitleStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                table.GuildTitleStruct guildTitleStruct = new global::table.GuildTitleStruct();
                ProtoReader.NoteObject(guildTitleStruct, b);
                a = guildTitleStruct;
            }
            return a;
        }


        /// <summary>
        /// Uses the same container layout as GuildStore and GuildTitle. Each
        /// GuildWarMilitaryRankRecord is handed to the overload for that type between StartSubItem
        /// and EndSubItem.
        /// </summary>
        private static void Write(table.GuildWarMilitaryRank a, ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(table.GuildWarMilitaryRank))
                TypeModel.ThrowUnexpectedSubtype(typeof(table.GuildWarMilitaryRank), a.GetType());
            if (a.versionSpecified)
            {
                string str = a.version;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            if (a.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // As in the other containers, serialize_type and max_index are unsigned varints
                // under headers 0x10 and 0x18.
                ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.max_index, b);
            }
            List<table.GuildWarMilitaryRankRecord> recordses = a.records;
            if (recordses != null)
            {
                List<table.GuildWarMilitaryRankRecord>.Enumerator enumerator = recordses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::table.GuildWarMilitaryRankRecord record = enumerator.Current;
                    // One 0x22 header per record. A null or empty records list writes no field 4
                    // at all.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(record, b);
                    TableSerializer0.Write(record, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            // Extension data comes last, after all known fields, the same as in every other Write
            // in this class.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
