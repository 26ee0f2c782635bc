/*
 * Converts activity configuration tables between objects and the protocol buffer wire format, with
 * one Read and one Write overload per type, chosen by the static type of the first argument. Each
 * writer first checks the exact runtime type. It then emits each flagged scalar under its field
 * number, wraps child messages in StartSubItem and EndSubItem, and appends kept unknown fields
 * last. Each reader loops over field headers until the message or sub-item ends, fills fields,
 * sets their Specified flags and stores unrecognised fields as extension data. Nested lists are
 * read by calling the child type's Read with null, so every element is a fresh object: tables hold
 * records, and records hold award or item lists.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix {
    public sealed partial class TableSerializer0 : TypeModel {
        /// <summary>
        /// Fills the given record, or a new one when null is passed, from the current message.
        /// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        /// The object is created only when the first field arrives, so an existing record has
        /// incoming fields merged into it, and repeated fields are appended to the lists it already
        /// holds rather than replacing them.
        /// </summary>
        private static table.ActivityStoreConfigRecord Read(table.ActivityStoreConfigRecord record, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                // NoteObject tells the reader about the new instance as soon as it exists, before
                // any nested value is read into it.
                if (record == null) {
                    record = new table.ActivityStoreConfigRecord();
                    ProtoReader.NoteObject(record, reader);
                }
                switch (field) {
                    case 1:
                        // These field numbers match the ProtoMember numbers on the class;
                        // record_key is field 1 although the class declares it last.
                        record.record_key = reader.ReadInt32();
                        record.record_keySpecified = true;
                        break;
                    case 2:
                        record.id = reader.ReadInt32();
                        record.idSpecified = true;
                        break;
                    case 3:
                        record.refresh = reader.ReadInt32();
                        record.refreshSpecified = true;
                        break;
                    case 4:
                        record.reset_daily_24 = reader.ReadInt32();
                        record.reset_daily_24Specified = true;
                        break;
                    case 5: {
                        // Repeated ints can arrive packed or with one header per value; both forms
                        // append to the same list, and a list already on the record is kept and
                        // extended.
                        List<int> diamonds = record.refresh_diamond;
                        if (diamonds == null) {
                            diamonds = new List<int>();
                            record.refresh_diamond = diamonds;
                        }
                        // WireType.String marks a packed block, one length prefix followed by
                        // varints. For example, values 3 and 7 arrive as a 2-byte block, and
                        // HasSubValue stops once those 2 bytes are consumed.
                        if (reader.WireType == WireType.String) {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                diamonds.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        } else {
                            // In the unpacked form the first value's header has already been read.
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number, so a run of adjacent field-5 values is read in
                            // one pass and any other field returns to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                diamonds.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                    case 6:
                        record.refresh_addition_id = reader.ReadInt32();
                        record.refresh_addition_idSpecified = true;
                        break;
                    case 7:
                        record.refresh_interval = reader.ReadInt32();
                        record.refresh_intervalSpecified = true;
                        break;
                    case 8: {
                        // Each item is a length-delimited sub-message; unlike field 5, there is no
                        // packed form for messages.
                        List<table.ActivityStoreConfigStruct.Items> items = record.items;
                        if (items == null) {
                            items = new List<table.ActivityStoreConfigStruct.Items>();
                            record.items = items;
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // The typed null selects the Items overload and makes it build a new
                            // element. Each StartSubItem token is closed with EndSubItem before
                            // the next header is read, which returns the reader to the parent
                            // record's scope.
                            table.ActivityStoreConfigStruct.Items item = Read((table.ActivityStoreConfigStruct.Items)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        // Unknown field numbers are kept in the record's extension object, so they
                        // are written out again later instead of being dropped.
                        reader.AppendExtensionData(record);
                        break;
                }
            }
            // An empty message still yields a non-null record, with every Specified flag false and
            // both lists null.
            if (record == null) {
                record = new table.ActivityStoreConfigRecord();
                ProtoReader.NoteObject(record, reader);
            }
            return record;
        }

        /// <summary>
        /// The outer struct type declares no fields of its own, so writing it only re-emits
        /// extension data kept from an earlier read. The exact-type check throws for any subclass,
        /// whose extra members this writer would not know.
        /// </summary>
        private static void Write(table.ActivityStoreConfigStruct value, ProtoWriter writer) {
            if (value.GetType() != typeof(table.ActivityStoreConfigStruct)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityStoreConfigStruct), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field of the outer struct, whatever its number, goes to extension data, so a round
        /// trip keeps the bytes while exposing nothing as properties.
        /// </summary>
        private static table.ActivityStoreConfigStruct Read(table.ActivityStoreConfigStruct value, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                if (value == null) {
                    value = new table.ActivityStoreConfigStruct();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null) {
                value = new table.ActivityStoreConfigStruct();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Emits fields 1 to 7 in number order, each only when its Specified flag is set. A value
        /// assigned through a setter is written even when it is 0, while a field never assigned is
        /// left out. Negative values take ten bytes, because int32 is written as a plain varint.
        /// </summary>
        private static void Write(table.ActivityStoreConfigStruct.Items item, ProtoWriter writer) {
            if (item.GetType() != typeof(table.ActivityStoreConfigStruct.Items)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityStoreConfigStruct.Items), item.GetType());
            }
            if (item.typeSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.type, writer);
            }
            if (item.idSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.id, writer);
            }
            if (item.cntSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.cnt, writer);
            }
            if (item.flagSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.flag, writer);
            }
            if (item.moneySpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.money, writer);
            }
            if (item.display_priceSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.display_price, writer);
            }
            if (item.priceSpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item.price, writer);
            }
            // Extension data goes after all known fields, so unknown fields from the source end up
            // at the end of the output whatever their original position.
            ProtoWriter.AppendExtensionData(item, writer);
        }

        /// <summary>
        /// Follows the record reader's pattern: lazy creation, one case per field and unknown
        /// numbers kept as extension data. A repeated occurrence of the same field overwrites the
        /// earlier value, so the last one wins.
        /// </summary>
        private static table.ActivityStoreConfigStruct.Items Read(table.ActivityStoreConfigStruct.Items item, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (item == null) {
                    item = new table.ActivityStoreConfigStruct.Items();
                    ProtoReader.NoteObject(item, reader);
                }
                switch (field) {
                    case 1:
                        item.type = reader.ReadInt32();
                        item.typeSpecified = true;
                        break;
                    case 2:
                        item.id = reader.ReadInt32();
                        item.idSpecified = true;
                        break;
                    case 3:
                        item.cnt = reader.ReadInt32();
                        item.cntSpecified = true;
                        break;
                    case 4:
                        item.flag = reader.ReadInt32();
                        item.flagSpecified = true;
                        break;
                    case 5:
                        item.money = reader.ReadInt32();
                        item.moneySpecified = true;
                        break;
                    case 6:
                        item.display_price = reader.ReadInt32();
                        item.display_priceSpecified = true;
                        break;
                    case 7:
                        item.price = reader.ReadInt32();
                        item.priceSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(item);
                        break;
                }
            }
            // Reached for an empty sub-message; the caller still gets an Items object with all
            // flags false.
            if (item == null) {
                item = new table.ActivityStoreConfigStruct.Items();
                ProtoReader.NoteObject(item, reader);
            }
            return item;
        }

        /// <summary>
        /// Like the store struct, the outer activity type has no own fields, so only its extension
        /// data is written.
        /// </summary>
        private static void Write(table.ActivityStruct value, ProtoWriter writer) {
            if (value.GetType() != typeof(table.ActivityStruct)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityStruct), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field of the outer activity type lands in extension data; the nested Crontab type
        /// has its own overloads below.
        /// </summary>
        private static table.ActivityStruct Read(table.ActivityStruct value, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                if (value == null) {
                    value = new table.ActivityStruct();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null) {
                value = new table.ActivityStruct();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// schedule is written only if its flag is set and its value is non-null. Setting null
        /// through the setter marks the field specified, yet nothing is written, so a reader later
        /// sees the field as absent.
        /// </summary>
        private static void Write(table.ActivityStruct.Crontab crontab, ProtoWriter writer) {
            if (crontab.GetType() != typeof(table.ActivityStruct.Crontab)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityStruct.Crontab), crontab.GetType());
            }
            if (crontab.idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(crontab.id, writer);
            }
            if (crontab.scheduleSpecified) {
                string schedule = crontab.schedule;
                if (schedule != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(schedule, writer);
                }
            }
            if (crontab.reopenSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(crontab.reopen, writer);
            }
            ProtoWriter.AppendExtensionData(crontab, writer);
        }

        private static table.ActivityStruct.Crontab Read(table.ActivityStruct.Crontab crontab, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (crontab == null) {
                    crontab = new table.ActivityStruct.Crontab();
                    ProtoReader.NoteObject(crontab, reader);
                }
                switch (field) {
                    case 1:
                        crontab.id = reader.ReadInt32();
                        crontab.idSpecified = true;
                        break;
                    case 2: {
                        // Only a non-null result replaces schedule, which otherwise keeps its
                        // prior value; the flag is set to true either way.
                        string schedule = reader.ReadString();
                        if (schedule != null) {
                            crontab.schedule = schedule;
                        }
                        crontab.scheduleSpecified = true;
                        break;
                    }
                    case 3:
                        crontab.reopen = reader.ReadInt32();
                        crontab.reopenSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(crontab);
                        break;
                }
            }
            if (crontab == null) {
                crontab = new table.ActivityStruct.Crontab();
                ProtoReader.NoteObject(crontab, reader);
            }
            return crontab;
        }

        /// <summary>
        /// The parameter is named table, which hides the table namespace inside the body, so type
        /// names there need the global:: prefix. Header fields 1 to 3 are written first, then each
        /// record as a length-delimited field-4 sub-message through the ActivityTaskAwardRecord
        /// writer.
        /// </summary>
        private static void Write(table.ActivityTaskAward table, ProtoWriter writer) {
            if (table.GetType() != typeof(global::table.ActivityTaskAward)) {
                ThrowUnexpectedSubtype(typeof(global::table.ActivityTaskAward), table.GetType());
            }
            // version is written only when it is flagged and non-null. serialize_type and
            // max_index are uint and go out as unsigned varints.
            if (table.versionSpecified) {
                string version = table.version;
                if (version != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (table.serialize_typeSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(table.serialize_type, writer);
            }
            if (table.max_indexSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(table.max_index, writer);
            }
            // A null records list writes nothing, and so does an empty list. The reader therefore
            // cannot tell them apart and leaves records null for both.
            List<global::table.ActivityTaskAwardRecord> records = table.records;
            if (records != null) {
                foreach (global::table.ActivityTaskAwardRecord record in records) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // The length prefix of each record sub-message is settled between StartSubItem
                    // and EndSubItem, so each pair must enclose exactly one Write call.
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(table, writer);
        }

        /// <summary>
        /// Mirrors the writer: header fields set their flags, and each field-4 record is read
        /// through the record reader starting from null, then appended.
        /// </summary>
        private static table.ActivityTaskAward Read(table.ActivityTaskAward table, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (table == null) {
                    table = new global::table.ActivityTaskAward();
                    ProtoReader.NoteObject(table, reader);
                }
                switch (field) {
                    case 1: {
                        string version = reader.ReadString();
                        if (version != null) {
                            table.version = version;
                        }
                        table.versionSpecified = true;
                        break;
                    }
                    case 2:
                        table.serialize_type = reader.ReadUInt32();
                        table.serialize_typeSpecified = true;
                        break;
                    case 3:
                        table.max_index = reader.ReadUInt32();
                        table.max_indexSpecified = true;
                        break;
                    case 4: {
                        List<global::table.ActivityTaskAwardRecord> records = table.records;
                        if (records == null) {
                            records = new List<global::table.ActivityTaskAwardRecord>();
                            table.records = records;
                        }
                        // Adjacent field-4 entries are consumed in one loop. A field-4 entry that
                        // appears later, after other fields, re-enters this case and appends to
                        // the same list.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            global::table.ActivityTaskAwardRecord record = Read((global::table.ActivityTaskAwardRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            records.Add(record);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(table);
                        break;
                }
            }
            if (table == null) {
                table = new global::table.ActivityTaskAward();
                ProtoReader.NoteObject(table, reader);
            }
            return table;
        }

        /// <summary>
        /// Writes record_key and id when they are flagged, then every Award in list order as a
        /// field-3 sub-message through the Award writer, then extension data.
        /// </summary>
        private static void Write(table.ActivityTaskAwardRecord record, ProtoWriter writer) {
            if (record.GetType() != typeof(table.ActivityTaskAwardRecord)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityTaskAwardRecord), record.GetType());
            }
            if (record.record_keySpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.record_key, writer);
            }
            if (record.idSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(record.id, writer);
            }
            List<table.ActivityTaskAwardStruct.Award> awards = record.award;
            if (awards != null) {
                foreach (table.ActivityTaskAwardStruct.Award award in awards) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(award, writer);
                    Write(award, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(record, writer);
        }

        /// <summary>
        /// Reads record_key, id and the award list; awards keep the order in which they appear in
        /// the stream.
        /// </summary>
        private static table.ActivityTaskAwardRecord Read(table.ActivityTaskAwardRecord record, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (record == null) {
                    record = new table.ActivityTaskAwardRecord();
                    ProtoReader.NoteObject(record, reader);
                }
                switch (field) {
                    case 1:
                        record.record_key = reader.ReadInt32();
                        record.record_keySpecified = true;
                        break;
                    case 2:
                        record.id = reader.ReadInt32();
                        record.idSpecified = true;
                        break;
                    case 3: {
                        List<table.ActivityTaskAwardStruct.Award> awards = record.award;
                        if (awards == null) {
                            awards = new List<table.ActivityTaskAwardStruct.Award>();
                            record.award = awards;
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            table.ActivityTaskAwardStruct.Award award = Read((table.ActivityTaskAwardStruct.Award)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            awards.Add(award);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(record);
                        break;
                }
            }
            if (record == null) {
                record = new table.ActivityTaskAwardRecord();
                ProtoReader.NoteObject(record, reader);
            }
            return record;
        }

        /// <summary>
        /// The outer award struct has no own fields, so only its extension data is written.
        /// </summary>
        private static void Write(table.ActivityTaskAwardStruct value, ProtoWriter writer) {
            if (value.GetType() != typeof(table.ActivityTaskAwardStruct)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityTaskAwardStruct), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// All fields go to extension data, as with the other outer struct types.
        /// </summary>
        private static table.ActivityTaskAwardStruct Read(table.ActivityTaskAwardStruct value, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                if (value == null) {
                    value = new table.ActivityTaskAwardStruct();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null) {
                value = new table.ActivityTaskAwardStruct();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes type, id and num as fields 1 to 3 when each is flagged, then appends extension
        /// data.
        /// </summary>
        private static void Write(table.ActivityTaskAwardStruct.Award award, ProtoWriter writer) {
            if (award.GetType() != typeof(table.ActivityTaskAwardStruct.Award)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityTaskAwardStruct.Award), award.GetType());
            }
            if (award.typeSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(award.type, writer);
            }
            if (award.idSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(award.id, writer);
            }
            if (award.numSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(award.num, writer);
            }
            ProtoWriter.AppendExtensionData(award, writer);
        }

        /// <summary>
        /// The last occurrence of a field wins. An empty sub-message yields an Award with all three
        /// flags false and all values 0.
        /// </summary>
        private static table.ActivityTaskAwardStruct.Award Read(table.ActivityTaskAwardStruct.Award award, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (award == null) {
                    award = new table.ActivityTaskAwardStruct.Award();
                    ProtoReader.NoteObject(award, reader);
                }
                switch (field) {
                    case 1:
                        award.type = reader.ReadInt32();
                        award.typeSpecified = true;
                        break;
                    case 2:
                        award.id = reader.ReadInt32();
                        award.idSpecified = true;
                        break;
                    case 3:
                        award.num = reader.ReadInt32();
                        award.numSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(award);
                        break;
                }
            }
            if (award == null) {
                award = new table.ActivityTaskAwardStruct.Award();
                ProtoReader.NoteObject(award, reader);
            }
            return award;
        }

        /// <summary>
        /// Uses the same layout as the award table writer: version, serialize_type and max_index,
        /// then records as field-4 sub-messages, here written by the ActivityTaskLevelRecord
        /// overload. The parameter is named level, so the type names need no global:: prefix.
        /// </summary>
        private static void Write(table.ActivityTaskLevel level, ProtoWriter writer) {
            if (level.GetType() != typeof(table.ActivityTaskLevel)) {
                ThrowUnexpectedSubtype(typeof(table.ActivityTaskLevel), level.GetType());
            }
            if (level.versionSpecified) {
                string version = level.version;
                if (version != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (level.serialize_typeSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(level.serialize_type, writer);
            }
            if (level.max_indexSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(level.max_index, writer);
            }
            List<table.ActivityTaskLevelRecord> records = level.records;
            if (records != null) {
                foreach (table.ActivityTaskLevelRecord record in records) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(level, writer);
        }
    }
}
