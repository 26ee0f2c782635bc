/*
 * Converts configuration table messages between objects and the protobuf wire format, with one
 * Write and one Read overload per type; the compiler picks the overload from the static type of
 * the argument. Write methods emit known fields in ascending number order, include a field only
 * when its Specified flag is set, and finish with any stored unknown fields. Read methods loop
 * over field headers until ReadFieldHeader returns 0. They create the target object lazily,
 * register it with NoteObject, and set the matching Specified flag for each scalar field they
 * read. Container types carry version, serialize_type, max_index and a repeated field 4 of
 * records, which pass through the record overloads as length-prefixed sub-messages.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DorneLix {
    public sealed partial class TableSerializer0 : TypeModel {
    /// <summary>
    /// Fills obj in place when the caller passes one; otherwise allocation waits until a field
    /// arrives or the loop ends. An empty message still yields a new instance with every flag
    /// false.
    /// </summary>
    private static table.HomeConfigTotemRecord Read(table.HomeConfigTotemRecord obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or the bounded sub-item, so
        // the loop stops at the right place for both top-level and nested reads.
        while ((field = reader.ReadFieldHeader()) > 0) {
        int intValue;
        switch (field) {
        case 1: {
        // The null guard is repeated in every case because whichever field comes first has to
        // create the object; NoteObject hands the fresh instance to the reader right after
        // construction.
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.record_key = intValue;
        // The flag marks presence, not a non-default value: wire bytes 08 00 leave record_key at 0
        // with record_keySpecified true, which differs from the field being absent.
        obj.record_keySpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.config_id = intValue;
        obj.config_idSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.level = intValue;
        obj.levelSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.limit_id = intValue;
        obj.limit_idSpecified = true;
        continue; }
        case 5: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        List<table.HomeConfigTotemStruct.Attr_inc> list = obj.attr_inc;
        if (list == null) {
        list = new List<table.HomeConfigTotemStruct.Attr_inc>();
        }
        // Keeping the field number lets TryReadFieldHeader consume consecutive headers with that
        // same number, so a run of repeated items is read in one pass through this case; a header
        // with another number ends the run and returns control to the outer switch.
        intValue = reader.FieldNumber;
        do {
        // StartSubItem reads the length prefix and bounds the nested read, so the recursive Read
        // stops at the end of this item instead of consuming the parent's remaining fields;
        // EndSubItem must follow to restore the outer bound.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // Casting null selects the Attr_inc overload and makes it build a fresh instance for each
        // element.
        table.HomeConfigTotemStruct.Attr_inc item = Read((table.HomeConfigTotemStruct.Attr_inc)null, reader);
        ProtoReader.EndSubItem(token, reader);
        list.Add(item);
        } while (reader.TryReadFieldHeader(intValue));
        continue; }
        // Field numbers without a case are not discarded; they are copied into the object's
        // extension store, from which AppendExtensionData in Write can emit them again.
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        // Reached only when no field at all was read and no object was passed in.
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemRecord(), reader); }
        return obj;
    }

        /// <summary>
        /// The struct type has no mapped fields, so its output is only the extension data captured
        /// when it was read; a newly constructed instance writes nothing.
        /// </summary>
        private static void Write(table.HomeConfigTotemStruct obj, ProtoWriter writer) {
            // The comparison is exact type equality, so an instance of a derived class throws
            // instead of being written with only this type's fields.
            if (obj.GetType() != typeof(table.HomeConfigTotemStruct)) { ThrowUnexpectedSubtype(typeof(table.HomeConfigTotemStruct), obj.GetType()); }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Every header falls to default, so the whole content is kept as extension data and nothing is
    /// mapped to members.
    /// </summary>
    private static table.HomeConfigTotemStruct Read(table.HomeConfigTotemStruct obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct(), reader); }
        return obj;
    }

        /// <summary>
        /// Each of the five fields is written only when its flag is set. The two float members use
        /// Fixed32, so each costs four bytes after its header whatever its value.
        /// </summary>
        private static void Write(table.HomeConfigTotemStruct.Attr_inc obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeConfigTotemStruct.Attr_inc)) { ThrowUnexpectedSubtype(typeof(table.HomeConfigTotemStruct.Attr_inc), obj.GetType()); }
            if ((obj.typeSpecified)) {
                // Header byte is (1 << 3) | 0 = 0x08. Int32 goes out as a varint, so a small
                // non-negative type takes one byte while a negative one is sign-extended to ten
                // bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
            }
            if ((obj.valueSpecified)) {
                // Header byte is (2 << 3) | 5 = 0x15, followed by the IEEE 754 single in
                // little-endian order; value 1.0f gives 15 00 00 80 3F.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.value, writer);
            }
            if ((obj.scaleSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.scale, writer);
            }
            if ((obj.target_typeSpecified)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.target_type, writer);
            }
            if ((obj.target_valueSpecified)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.target_value, writer);
            }
            // Unknown fields go after the known ones, so after a read and write round trip they
            // sit at the end of the message whatever their original position.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Fields 1, 4 and 5 are read as int32 and fields 2 and 3 as single, matching the Write above.
    /// A field that repeats in the stream simply overwrites the member, so the last occurrence
    /// wins.
    /// </summary>
    private static table.HomeConfigTotemStruct.Attr_inc Read(table.HomeConfigTotemStruct.Attr_inc obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        int intValue;
        float floatValue;
        switch (field) {
        case 1: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        intValue = reader.ReadInt32();
        obj.type = intValue;
        obj.typeSpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        // The value is stored before the flag is set, so if ReadSingle throws, scaleSpecified and
        // valueSpecified keep their earlier state.
        floatValue = reader.ReadSingle();
        obj.value = floatValue;
        obj.valueSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        floatValue = reader.ReadSingle();
        obj.scale = floatValue;
        obj.scaleSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        intValue = reader.ReadInt32();
        obj.target_type = intValue;
        obj.target_typeSpecified = true;
        continue; }
        case 5: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        intValue = reader.ReadInt32();
        obj.target_value = intValue;
        obj.target_valueSpecified = true;
        continue; }
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigTotemStruct.Attr_inc(), reader); }
        return obj;
    }

        /// <summary>
        /// Emits the three header fields, then each record as its own field 4 sub-message, then
        /// extension data.
        /// </summary>
        private static void Write(table.HomeConfigWarehouse obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeConfigWarehouse)) { ThrowUnexpectedSubtype(typeof(table.HomeConfigWarehouse), obj.GetType()); }
            if ((obj.versionSpecified)) {
                String version = obj.version;
                // Field 1 needs both a set flag and a non-null version. A flagged but null version
                // produces no bytes and reads back with versionSpecified false.
                if (version != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if ((obj.serialize_typeSpecified)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if ((obj.max_indexSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Varint example: max_index 300 (0x12C) is written as 18 AC 02, that is, header (3
                // << 3) | 0 = 0x18, then the low seven bits 0x2C with the continuation bit as
                // 0xAC, then 300 >> 7 = 0x02.
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
                // A null list and an empty list both write nothing. Otherwise every element gets
                // its own header byte (4 << 3) | 2 = 0x22, not one packed block.
                List<table.HomeConfigWarehouseRecord> records = obj.records;
                if (records != null) {
                    List<table.HomeConfigWarehouseRecord>.Enumerator enumerator = records.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        // StartSubItem opens a length-prefixed region for this element and
                        // EndSubItem closes it once the record's bytes are written, so the pair
                        // must wrap exactly one nested Write.
                        SubItemToken token = ProtoWriter.StartSubItem(enumerator.Current, writer);
                        Write(enumerator.Current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Reads the container's three scalar fields and its run of field 4 records; any other field
    /// number goes to the extension store.
    /// </summary>
    private static table.HomeConfigWarehouse Read(table.HomeConfigWarehouse obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        String text = reader.ReadString();
        // A null string from the reader leaves any existing version untouched, yet
        // versionSpecified is still set below.
        if (text != null) {
            obj.version = text;
        }
        obj.versionSpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        // Assigned straight from the reader, as varint uint32, to match WriteUInt32 in the writer.
        obj.serialize_type = reader.ReadUInt32();
        obj.serialize_typeSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        obj.max_index = reader.ReadUInt32();
        obj.max_indexSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        int fieldNumber;
        List<table.HomeConfigWarehouseRecord> list = obj.records;
        if (list == null) {
        list = new List<table.HomeConfigWarehouseRecord>();
        }
        // As for attr_inc above, consecutive field 4 headers are consumed inside this case, and
        // each one is read as a bounded HomeConfigWarehouseRecord sub-message.
        fieldNumber = reader.FieldNumber;
        do {
        SubItemToken token = ProtoReader.StartSubItem(reader);
        table.HomeConfigWarehouseRecord item = Read((table.HomeConfigWarehouseRecord)null, reader);
        ProtoReader.EndSubItem(token, reader);
        list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue; }
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouse(), reader); }
        return obj;
    }

        /// <summary>
        /// Writes four int32 varint fields numbered 1 to 4, each gated by its own flag, then
        /// extension data.
        /// </summary>
        private static void Write(table.HomeConfigWarehouseRecord obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeConfigWarehouseRecord)) { ThrowUnexpectedSubtype(typeof(table.HomeConfigWarehouseRecord), obj.GetType()); }
            if ((obj.record_keySpecified)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if ((obj.config_idSpecified)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.config_id, writer);
            }
            if ((obj.levelSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if ((obj.capacitySpecified)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.capacity, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Counterpart of the Write above. A record with no fields still comes back as a new object
    /// with all four flags false.
    /// </summary>
    private static table.HomeConfigWarehouseRecord Read(table.HomeConfigWarehouseRecord obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        int intValue;
        switch (field) {
        case 1: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.record_key = intValue;
        obj.record_keySpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.config_id = intValue;
        obj.config_idSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.level = intValue;
        obj.levelSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.capacity = intValue;
        obj.capacitySpecified = true;
        continue; }
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseRecord(), reader); }
        return obj;
    }

        /// <summary>
        /// Like the totem struct, this type carries nothing but extension data.
        /// </summary>
        private static void Write(table.HomeConfigWarehouseStruct obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeConfigWarehouseStruct)) { ThrowUnexpectedSubtype(typeof(table.HomeConfigWarehouseStruct), obj.GetType()); }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// All content lands in the extension store; no member is ever assigned here.
    /// </summary>
    private static table.HomeConfigWarehouseStruct Read(table.HomeConfigWarehouseStruct obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseStruct(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeConfigWarehouseStruct(), reader); }
        return obj;
    }

        /// <summary>
        /// Same layout as the warehouse container: version, serialize_type and max_index as fields
        /// 1 to 3, then HomeDefaultRecord elements as field 4.
        /// </summary>
        private static void Write(table.HomeDefault obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeDefault)) { ThrowUnexpectedSubtype(typeof(table.HomeDefault), obj.GetType()); }
            if ((obj.versionSpecified)) {
                String version = obj.version;
                // As with the warehouse version, a null string suppresses field 1 even when its
                // flag is set.
                if (version != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if ((obj.serialize_typeSpecified)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if ((obj.max_indexSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
                List<table.HomeDefaultRecord> records = obj.records;
                if (records != null) {
                    List<table.HomeDefaultRecord>.Enumerator enumerator = records.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        // One 0x22 header and one length-prefixed sub-message per element, written
                        // in list order.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(enumerator.Current, writer);
                        Write(enumerator.Current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Reads fields 1 to 3 into members with flags and field 4 as a run of nested HomeDefaultRecord
    /// items; other numbers are kept as extension data.
    /// </summary>
    private static table.HomeDefault Read(table.HomeDefault obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        String text = reader.ReadString();
        // A null read leaves the previous version in place while versionSpecified still becomes
        // true.
        if (text != null) {
            obj.version = text;
        }
        obj.versionSpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        obj.serialize_type = reader.ReadUInt32();
        obj.serialize_typeSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        obj.max_index = reader.ReadUInt32();
        obj.max_indexSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        int fieldNumber;
        List<table.HomeDefaultRecord> list = obj.records;
        if (list == null) {
        list = new List<table.HomeDefaultRecord>();
        }
        // The loop below keeps reading records while the next header repeats this number.
        fieldNumber = reader.FieldNumber;
        do {
        SubItemToken token = ProtoReader.StartSubItem(reader);
        table.HomeDefaultRecord item = Read((table.HomeDefaultRecord)null, reader);
        ProtoReader.EndSubItem(token, reader);
        list.Add(item);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue; }
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefault(), reader); }
        return obj;
    }

        /// <summary>
        /// Writes five int32 varint fields in order; the last one, pos_index, has header byte (5
        /// &lt;&lt; 3) | 0 = 0x28.
        /// </summary>
        private static void Write(table.HomeDefaultRecord obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeDefaultRecord)) { ThrowUnexpectedSubtype(typeof(table.HomeDefaultRecord), obj.GetType()); }
            if ((obj.record_keySpecified)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if ((obj.idSpecified)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }
            if ((obj.building_idSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.building_id, writer);
            }
            if ((obj.building_levelSpecified)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.building_level, writer);
            }
            if ((obj.pos_indexSpecified)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Each of the five cases stores its int32 and then sets the matching flag, so flags mark
    /// presence on the wire even for zero values.
    /// </summary>
    private static table.HomeDefaultRecord Read(table.HomeDefaultRecord obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        int intValue;
        switch (field) {
        case 1: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.record_key = intValue;
        obj.record_keySpecified = true;
        continue; }
        case 2: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.id = intValue;
        obj.idSpecified = true;
        continue; }
        case 3: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.building_id = intValue;
        obj.building_idSpecified = true;
        continue; }
        case 4: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.building_level = intValue;
        obj.building_levelSpecified = true;
        continue; }
        case 5: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        intValue = reader.ReadInt32();
        obj.pos_index = intValue;
        obj.pos_indexSpecified = true;
        continue; }
        default: {
        // Unknown numbers, including any larger than 5, are kept and later re-emitted by the
        // matching Write.
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultRecord(), reader); }
        return obj;
    }

        /// <summary>
        /// Writes only extension data, since no members are mapped.
        /// </summary>
        private static void Write(table.HomeDefaultStruct obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeDefaultStruct)) { ThrowUnexpectedSubtype(typeof(table.HomeDefaultStruct), obj.GetType()); }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

    /// <summary>
    /// Every field read becomes extension data on the instance.
    /// </summary>
    private static table.HomeDefaultStruct Read(table.HomeDefaultStruct obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        default: {
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultStruct(), reader); }
        reader.AppendExtensionData(obj); continue; }
        }
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new table.HomeDefaultStruct(), reader); }
        return obj;
    }

        /// <summary>
        /// Same container layout again, with the elements of records written through the
        /// HomeExpeditionEventRecord overload.
        /// </summary>
        private static void Write(table.HomeExpeditionEvent obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(table.HomeExpeditionEvent)) { ThrowUnexpectedSubtype(typeof(table.HomeExpeditionEvent), obj.GetType()); }
            if ((obj.versionSpecified)) {
                String version = obj.version;
                // A flagged but null version produces no field 1.
                if (version != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if ((obj.serialize_typeSpecified)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // serialize_type is written unsigned, so values above int.MaxValue keep their bit
                // pattern as a varint of up to five bytes.
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if ((obj.max_indexSpecified)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
                List<table.HomeExpeditionEventRecord> records = obj.records;
                if (records != null) {
                    List<table.HomeExpeditionEventRecord>.Enumerator enumerator = records.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        // Each element is framed separately under header 0x22, so a reader can
                        // stop after any complete record.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(enumerator.Current, writer);
                        Write(enumerator.Current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
