/*
 * Converts a set of table types to and from the protocol buffers wire format using protobuf-net's
 * ProtoReader and ProtoWriter, with one static Read or Write overload per type. The container
 * types BarrelAwardCost, BarrelLevel and BarrelRandomAward write fields 1–3 (version, serialize
 * type, max index) and then each record as a nested message under field 4. Their Read overloads
 * pass each nested message to the matching record Read. Record fields are gated by per-field
 * Specified flags: Read sets a flag and Write checks it. Every Read stores field numbers it does
 * not recognise as extension data on the object, and every Write appends that data at the end, so
 * unknown content survives a read–write round trip. The Struct types carry nothing but that data.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Builds or fills an AwardBoxSystemRecord from the current message. obj may be null, in
        /// which case an instance is created on the first field, or after the loop if there are
        /// none. A caller passing an existing object has its fields overwritten in place.
        /// </summary>
        private static table.AwardBoxSystemRecord Read(table.AwardBoxSystemRecord obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
            // ends the loop. Each matched case uses continue to go straight to the next header, so
            // only unmatched field numbers reach the code after the switch.
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                // The lazy-creation block is repeated in every case so the object exists before
                // any assignment, and NoteObject registers the new instance with the reader.
                // Setting record_keySpecified lets Write re-emit the field even when its value is
                // 0. For example, field 1 with value 0 round-trips as tag byte 8 followed by a 0
                // byte.
                case 1: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.record_key = (int) _val; }obj.record_keySpecified = true; continue;
                case 2: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.id = (int) _val; }obj.idSpecified = true; continue;
                // A null string from the reader leaves icon unchanged, but iconSpecified is still
                // set to true.
                case 3: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { string _val = source.ReadString(); if (_val != null) obj.icon = _val; }obj.iconSpecified = true; continue;
                case 4: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.win_value = (int) _val; }obj.win_valueSpecified = true; continue;
                case 5: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.fail_value = (int) _val; }obj.fail_valueSpecified = true; continue;
                case 6: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.time_cost = (int) _val; }obj.time_costSpecified = true; continue;
                // Repeated ints arrive in one of two encodings. If the wire type is not String,
                // each value has its own header. The do-while reads the first value, then
                // TryReadFieldHeader(7) consumes the next header only if it is field 7 again. A
                // run such as 7:3, 7:5 is read in one pass, and any other header is left for the
                // outer loop. If the wire type is String, the values are packed in one
                // length-delimited block, and HasSubValue reads varints until that block ends.
                case 7: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<int> list = obj.max_value; if (list == null) { List<int> _val = new List<int>(); list = _val; } if (source.WireType != WireType.String) { int fieldNum = source.FieldNumber; do { { int listValue = source.ReadInt32(); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); } else { SubItemToken innerToken = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { { int listValue = source.ReadInt32(); list.Add(listValue); } } ProtoReader.EndSubItem(innerToken, source); } }continue;
                // group_id uses the same two-encoding handling as field 7, and fields 9 and 10
                // repeat it for new_max_value and new_box_id.
                case 8: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<int> list = obj.group_id; if (list == null) { List<int> _val = new List<int>(); list = _val; } if (source.WireType != WireType.String) { int fieldNum = source.FieldNumber; do { { int listValue = source.ReadInt32(); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); } else { SubItemToken innerToken = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { { int listValue = source.ReadInt32(); list.Add(listValue); } } ProtoReader.EndSubItem(innerToken, source); } }continue;
                case 9: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<int> list = obj.new_max_value; if (list == null) { List<int> _val = new List<int>(); list = _val; } if (source.WireType != WireType.String) { int fieldNum = source.FieldNumber; do { { int listValue = source.ReadInt32(); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); } else { SubItemToken innerToken = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { { int listValue = source.ReadInt32(); list.Add(listValue); } } ProtoReader.EndSubItem(innerToken, source); } }continue;
                case 10: if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<int> list = obj.new_box_id; if (list == null) { List<int> _val = new List<int>(); list = _val; } if (source.WireType != WireType.String) { int fieldNum = source.FieldNumber; do { { int listValue = source.ReadInt32(); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); } else { SubItemToken innerToken = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { { int listValue = source.ReadInt32(); list.Add(listValue); } } ProtoReader.EndSubItem(innerToken, source); } }continue;
            }

            // Reached only for field numbers without a case. The object is created if needed, and
            // AppendExtensionData stores the raw field on it so a later Write can emit it again.
            // The brace after continue closes the while loop. The null check that follows covers a
            // message with no fields, which returns a default instance instead of null.
            if (obj == null) { global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null)
            {
                global::table.AwardBoxSystemRecord recField = new global::table.AwardBoxSystemRecord();
                ProtoReader.NoteObject(recField, source);
                obj = recField;
            }
            return obj;
        }

        /// <summary>
        /// An AwardBoxSystemStruct has no known fields, so only the extension data captured by its
        /// Read is written.
        /// </summary>
        private static void Write(table.AwardBoxSystemStruct obj, ProtoWriter writer)
        {
            // The exact-type comparison rejects subclasses. A derived instance throws through
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if ((object) ((object) obj).GetType() != (object) typeof (table.AwardBoxSystemStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.AwardBoxSystemStruct), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of an AwardBoxSystemStruct is unknown to this serializer, so each field is
        /// kept whole as extension data.
        /// </summary>
        private static table.AwardBoxSystemStruct Read(table.AwardBoxSystemStruct obj, ProtoReader source)
        {
            // The loop runs until the message or sub-item is exhausted, whatever field numbers
            // appear.
            while (source.ReadFieldHeader() > 0)
            {
                if (obj == null) { global::table.AwardBoxSystemStruct recField = new global::table.AwardBoxSystemStruct(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj);
            }

            // An empty message still yields a new instance, so callers never receive null.
            if (obj == null) { global::table.AwardBoxSystemStruct recField = new global::table.AwardBoxSystemStruct(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Writes a BarrelAwardCost table in this order: flagged header fields 1–3, then one nested
        /// message per record, then extension data. The output order follows these steps, not the
        /// order in which fields were originally read.
        /// </summary>
        private static void Write(table.BarrelAwardCost obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof (table.BarrelAwardCost))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.BarrelAwardCost), obj.GetType());
            // version is written only when it is both flagged and non-null, so a flagged null
            // string produces no field 1.
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }

            // serialize_type and max_index are unsigned varints. A value of 300, for example, is
            // written as tag byte 16 followed by 0xAC 0x02.
            if (obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if (obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // A null list and an empty list both produce no field 4 entries.
            List<table.BarrelAwardCostRecord> records = obj.records;
            if (records != null)
            {
                List<table.BarrelAwardCostRecord>.Enumerator enumerator = records.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    table.BarrelAwardCostRecord item = enumerator.Current;
                    // Each record gets its own field-4 header with wire type String (tag byte 34),
                    // so records go out as repeated, unpacked entries.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested record so the writer can
                    // supply its length prefix. The token returned by StartSubItem must be passed
                    // to the matching EndSubItem.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution selects the BarrelAwardCostRecord Write defined below.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data captured on read is appended after all known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a BarrelAwardCost container and hands each nested record to the
        /// BarrelAwardCostRecord Read.
        /// </summary>
        private static table.BarrelAwardCost Read(table.BarrelAwardCost obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                // As in the record reader, a null string keeps the previous version, but the flag
                // is still set.
                case 1: if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; } { string _val = source.ReadString(); if (_val != null) obj.version = _val; }obj.versionSpecified = true; continue;
                case 2: if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.serialize_type = (uint) _val; }obj.serialize_typeSpecified = true; continue;
                case 3: if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.max_index = (uint) _val; }obj.max_indexSpecified = true; continue;
                // Each field-4 entry is a length-delimited sub-message. StartSubItem limits the
                // reader to that entry, the record Read is called with null so it creates a fresh
                // record, and EndSubItem moves past the entry. The do-while with
                // TryReadFieldHeader(4) reads consecutive field-4 entries in one pass before
                // returning to the outer loop. Each parsed record is then appended to list.
                case 4: if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<table.BarrelAwardCostRecord> list = obj.records; if (list == null) { List<table.BarrelAwardCostRecord> _val = new List<table.BarrelAwardCostRecord>(); list = _val; } int fieldNum = source.FieldNumber; do { { SubItemToken innerToken = ProtoReader.StartSubItem(source); table.BarrelAwardCostRecord listValue = Read((table.BarrelAwardCostRecord) null, source); ProtoReader.EndSubItem(innerToken, source); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); }continue;
            }

            // Unmatched fields become extension data. After the loop, a message with no fields
            // still returns a new BarrelAwardCost rather than null.
            if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null) { global::table.BarrelAwardCost recField = new global::table.BarrelAwardCost(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Writes the four int fields of one cost record in field order 1 to 4, each only when its
        /// Specified flag is set.
        /// </summary>
        private static void Write(table.BarrelAwardCostRecord obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof(table.BarrelAwardCostRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelAwardCostRecord), obj.GetType());

            // WriteInt32 encodes the value as a plain varint. A negative record_key therefore
            // takes ten bytes on the wire, while a small non-negative value such as 5 takes one.
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }

            if (obj.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
            }

            if (obj.countSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.count, writer);
            }
            // Extension data from an earlier read follows the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads one cost record. The container Read calls it with null, so the record is created
        /// on its first field or after the loop.
        /// </summary>
        private static table.BarrelAwardCostRecord Read(table.BarrelAwardCostRecord obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                // Each case assigns the value and sets its flag together, so any field present on
                // the wire is written back by Write, even when its value is 0.
                case 1: if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.record_key = (int) _val; }obj.record_keySpecified = true; continue;
                case 2: if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.id = (int) _val; }obj.idSpecified = true; continue;
                case 3: if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.type = (int) _val; }obj.typeSpecified = true; continue;
                case 4: if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.count = (int) _val; }obj.countSpecified = true; continue;
            }

            // Fields other than 1–4 are kept as extension data. An empty sub-message yields a
            // default record with no flags set.
            if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null) { global::table.BarrelAwardCostRecord recField = new global::table.BarrelAwardCostRecord(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Like the other Struct types, BarrelAwardCostStruct writes only its extension data.
        /// </summary>
        private static void Write(table.BarrelAwardCostStruct obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof (table.BarrelAwardCostStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.BarrelAwardCostStruct), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static table.BarrelAwardCostStruct Read(table.BarrelAwardCostStruct obj, ProtoReader source)
        {
            // Every header, whatever its number, is stored as extension data on a lazily created
            // instance.
            while (source.ReadFieldHeader() > 0) { if (obj == null) { global::table.BarrelAwardCostStruct recField = new global::table.BarrelAwardCostStruct(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); }

            // With no fields at all, a new BarrelAwardCostStruct is returned.
            if (obj == null) { global::table.BarrelAwardCostStruct recField = new global::table.BarrelAwardCostStruct(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Writes a BarrelLevel table with the same layout as BarrelAwardCost: fields 1–3, then
        /// BarrelLevelRecord entries under field 4, then extension data.
        /// </summary>
        private static void Write(table.BarrelLevel obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof (table.BarrelLevel))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.BarrelLevel), obj.GetType());

            // A flagged but null version is skipped, so no field 1 is written.
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }

            if (obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if (obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // Records are written in list order. A null or empty list contributes nothing.
            List<table.BarrelLevelRecord> records = obj.records;
            if (records != null)
            {
                List<table.BarrelLevelRecord>.Enumerator enumerator = records.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    table.BarrelLevelRecord item = enumerator.Current;
                    // Each record entry uses tag byte 34 and is length-prefixed through
                    // StartSubItem/EndSubItem around the BarrelLevelRecord Write.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a BarrelLevel table. Each field-4 entry is parsed by the BarrelLevelRecord Read
        /// inside its own sub-item.
        /// </summary>
        private static table.BarrelLevel Read(table.BarrelLevel obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                case 1: if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; } { string _val = source.ReadString(); if (_val != null) obj.version = _val; }obj.versionSpecified = true; continue;
                case 2: if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.serialize_type = (uint) _val; }obj.serialize_typeSpecified = true; continue;
                case 3: if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.max_index = (uint) _val; }obj.max_indexSpecified = true; continue;
                // Consecutive field-4 entries are consumed by the inner do-while. A non-4 header
                // ends it and is handled by the outer loop.
                case 4: if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<table.BarrelLevelRecord> list = obj.records; if (list == null) { List<table.BarrelLevelRecord> _val = new List<table.BarrelLevelRecord>(); list = _val; } int fieldNum = source.FieldNumber; do { { SubItemToken innerToken = ProtoReader.StartSubItem(source); table.BarrelLevelRecord listValue = Read((table.BarrelLevelRecord) null, source); ProtoReader.EndSubItem(innerToken, source); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); }continue;
            }

            // Unmatched fields are kept as extension data, and a message with no fields returns a
            // new BarrelLevel.
            if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null) { global::table.BarrelLevel recField = new global::table.BarrelLevel(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Writes one level record with record_key, id, max_barrel_count and award_group_id as
        /// fields 1–4, each gated by its flag.
        /// </summary>
        private static void Write(table.BarrelLevelRecord obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof(table.BarrelLevelRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof(table.BarrelLevelRecord), obj.GetType());

            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if (obj.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.id, writer);
            }

            // A flag left false omits the field entirely. A later Read then leaves that field's
            // flag false instead of recording a 0.
            if (obj.max_barrel_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.max_barrel_count, writer);
            }

            if (obj.award_group_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.award_group_id, writer);
            }
            // Unknown fields kept from reading are emitted last.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads one level record. The BarrelLevel Read calls it with null for each field-4 entry.
        /// </summary>
        private static table.BarrelLevelRecord Read(table.BarrelLevelRecord obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                case 1: if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.record_key = (int) _val; }obj.record_keySpecified = true; continue;
                case 2: if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.id = (int) _val; }obj.idSpecified = true; continue;
                case 3: if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.max_barrel_count = (int) _val; }obj.max_barrel_countSpecified = true; continue;
                case 4: if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } { int _val = source.ReadInt32(); obj.award_group_id = (int) _val; }obj.award_group_idSpecified = true; continue;
            }

            // Fields beyond 1–4 are kept as extension data, and an empty sub-message returns a
            // default record.
            if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null) { global::table.BarrelLevelRecord recField = new global::table.BarrelLevelRecord(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// BarrelLevelStruct writes only its extension data.
        /// </summary>
        private static void Write(table.BarrelLevelStruct obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof (table.BarrelLevelStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.BarrelLevelStruct), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static table.BarrelLevelStruct Read(table.BarrelLevelStruct obj, ProtoReader source)
        {
            // All fields are treated as unknown and stored as extension data.
            while (source.ReadFieldHeader() > 0) { if (obj == null) { global::table.BarrelLevelStruct recField = new global::table.BarrelLevelStruct(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); }

            if (obj == null) { global::table.BarrelLevelStruct recField = new global::table.BarrelLevelStruct(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }

        /// <summary>
        /// Writes a BarrelRandomAward table in the same order as the other containers, with
        /// BarrelRandomAwardRecord entries under field 4 written through that type's Write
        /// overload.
        /// </summary>
        private static void Write(table.BarrelRandomAward obj, ProtoWriter writer)
        {
            if ((object) ((object) obj).GetType() != (object) typeof (table.BarrelRandomAward))
                TypeModel.ThrowUnexpectedSubtype(typeof (table.BarrelRandomAward), obj.GetType());

            // As in the other containers, version needs both its flag and a non-null value to be
            // written.
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }

            if (obj.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if (obj.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // Records are written in list order, and a null or empty list writes nothing for field
            // 4.
            List<table.BarrelRandomAwardRecord> records = obj.records;
            if (records != null)
            {
                List<table.BarrelRandomAwardRecord>.Enumerator enumerator = records.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    table.BarrelRandomAwardRecord item = enumerator.Current;
                    // Each entry has its own tag byte 34 and a length prefix produced by the
                    // sub-item pair around the record Write.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a BarrelRandomAward table and passes each field-4 entry to the
        /// BarrelRandomAwardRecord Read.
        /// </summary>
        private static table.BarrelRandomAward Read(table.BarrelRandomAward obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num)
            {
                case 1: if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; } { string _val = source.ReadString(); if (_val != null) obj.version = _val; }obj.versionSpecified = true; continue;
                case 2: if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.serialize_type = (uint) _val; }obj.serialize_typeSpecified = true; continue;
                case 3: if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; } { uint _val = source.ReadUInt32(); obj.max_index = (uint) _val; }obj.max_indexSpecified = true; continue;
                // Each entry is read inside its own sub-item with a fresh record, and consecutive
                // field-4 entries are taken in one pass through TryReadFieldHeader.
                case 4: if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; } { List<table.BarrelRandomAwardRecord> list = obj.records; if (list == null) { List<table.BarrelRandomAwardRecord> _val = new List<table.BarrelRandomAwardRecord>(); list = _val; } int fieldNum = source.FieldNumber; do { { SubItemToken innerToken = ProtoReader.StartSubItem(source); table.BarrelRandomAwardRecord listValue = Read((table.BarrelRandomAwardRecord) null, source); ProtoReader.EndSubItem(innerToken, source); list.Add(listValue); } } while (source.TryReadFieldHeader(fieldNum)); }continue;
            }

            // Unmatched fields become extension data. A message with no fields returns a new
            // BarrelRandomAward rather than null.
            if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; } source.AppendExtensionData(obj); continue;}if (obj == null) { global::table.BarrelRandomAward recField = new global::table.BarrelRandomAward(); ProtoReader.NoteObject(recField, source); obj = recField; }
            return obj;
        }
    }
}
