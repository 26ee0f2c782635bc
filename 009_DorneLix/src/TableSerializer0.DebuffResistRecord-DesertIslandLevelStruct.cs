/*
 * Converts a group of table types to and from the protobuf wire format using protobuf-net's
 * low-level ProtoReader and ProtoWriter, with one static Read and one static Write overload per
 * type on TableSerializer0. The container types DesertIslandAward and DesertIslandLevel carry
 * version, serialize_type and max_index values plus a repeated list of record messages. Each
 * record is written as a length-delimited sub-item and read back by calling that record type's own
 * Read. Award records nest Award messages the same way, one level deeper. Scalar fields are
 * written only when their matching Specified flag is set, and Read sets that flag whenever the
 * field appears. Field numbers a reader does not handle are kept as extension data and written
 * back at the end of Write, so the Struct types, which map no fields here, pass their whole
 * content through that path.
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
        /// Fills a DebuffResistRecord from the current message by reading field headers until
        /// ReadFieldHeader returns 0, which marks the end of the message or of the enclosing
        /// sub-item. A caller passing an existing instance has its fields overwritten in place.
        /// With null, the object is only created once the first field is seen.
        /// </summary>
        private static table.DebuffResistRecord Read(table.DebuffResistRecord instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The instance is created lazily, and NoteObject registers it with the
                        // reader before any field is set. Every case repeats this block, so
                        // whichever field arrives first triggers the creation.
                        if (instance == null)
                        {
                            table.DebuffResistRecord created = new table.DebuffResistRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.record_key = protoReader.ReadInt32();
                        // The flag marks field 1 as present, so a zero read from the stream is
                        // told apart from an absent field, and a writer checking the flag would
                        // emit it again.
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DebuffResistRecord created = new table.DebuffResistRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.id = protoReader.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DebuffResistRecord created = new table.DebuffResistRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.level = protoReader.ReadInt32();
                        instance.levelSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            table.DebuffResistRecord created = new table.DebuffResistRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Field 4 is a repeated int, and both protobuf encodings of it are
                        // accepted below. Values are appended, so several occurrences of field 4
                        // in one message accumulate in order rather than replacing each other.
                        List<int> list = instance.resist_level;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // Wire type String means the packed form: one length-delimited block
                        // holding all values back to back. For example, bytes 0x22 0x02 0x05 0x07
                        // are the header for field 4 with wire type 2, a length of 2, then the
                        // varints 5 and 7.
                        if (protoReader.WireType == WireType.String)
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // HasSubValue keeps returning true while bytes remain inside the
                            // block. The token from StartSubItem must go back to EndSubItem so the
                            // reader restores the outer message's limit before the main loop reads
                            // the next header.
                            while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                            {
                                list.Add(protoReader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                        }
                        else
                        {
                            // In the unpacked form each value carries its own header, so 5 and 7
                            // arrive as 0x20 0x05 0x20 0x07. The first header is already consumed.
                            // TryReadFieldHeader consumes a following header only if it has the
                            // same field number, so any other field is left for the outer loop.
                            int fieldNumber = protoReader.FieldNumber;
                            do
                            {
                                list.Add(protoReader.ReadInt32());
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    // Any field number other than 1 to 4 is stored on the instance as extension
                    // data instead of being skipped, so a later Write of the same object can emit
                    // it unchanged.
                    default:
                        if (instance == null)
                        {
                            table.DebuffResistRecord created = new table.DebuffResistRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DebuffResistRecord result;
            // A message with no fields at all still produces a new, registered object, so this
            // method never returns null.
            if (instance == null)
            {
                table.DebuffResistRecord created = new table.DebuffResistRecord();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// DebuffResistStruct maps no fields of its own here, so the only output is whatever
        /// extension data the instance holds.
        /// </summary>
        private static void Write(table.DebuffResistStruct instance, ProtoWriter protoWriter)
        {
            // Only the exact type is accepted. A derived instance throws through
            // ThrowUnexpectedSubtype, because this writer has no knowledge of any subtype's
            // fields.
            if (instance.GetType() != typeof (table.DebuffResistStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DebuffResistStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        private static table.DebuffResistStruct Read(table.DebuffResistStruct instance, ProtoReader protoReader)
        {
            // Every field of this type is unknown to the reader, so each header's payload goes
            // straight into extension data. This keeps the full content of a DebuffResistStruct
            // intact across Read and Write.
            while (protoReader.ReadFieldHeader() > 0)
            {
                if (instance == null)
                {
                    table.DebuffResistStruct created = new table.DebuffResistStruct();
                    ProtoReader.NoteObject(created, protoReader);
                    instance = created;
                }
                protoReader.AppendExtensionData(instance);
            }
            table.DebuffResistStruct result;
            // An empty sub-item still yields a fresh object here rather than null.
            if (instance == null)
            {
                table.DebuffResistStruct created = new table.DebuffResistStruct();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// Writes the DesertIslandAward container with field numbers 1 to 4 in ascending order:
        /// version, serialize_type, max_index, then one nested message per record. Preserved
        /// extension data comes last.
        /// </summary>
        private static void Write(table.DesertIslandAward instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandAward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandAward), instance.GetType());
            }
            // version needs both its flag and a non-null value. If the flag is set but the string
            // is null, field 1 is not written at all.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    // A field 1 header with wire type String encodes as (1 << 3) | 2 = 10,
                    // followed by the string's length prefix and its UTF-8 bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                    ProtoWriter.WriteString(version, protoWriter);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                // serialize_type and max_index are unsigned varints, so values up to 127 take one
                // byte and 300 takes two (0xAC 0x02).
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
            }
            // A null records list writes nothing, and so does an empty one, so both read back as a
            // container with no records.
            List<table.DesertIslandAwardRecord> records = instance.records;
            if (records != null)
            {
                foreach (table.DesertIslandAwardRecord current in records)
                {
                    // Each record gets its own field 4 header. StartSubItem and EndSubItem wrap
                    // the nested Write so the record's bytes are emitted with a length prefix, and
                    // the token ties the end call to its matching start.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
                    Write(current, protoWriter);
                    ProtoWriter.EndSubItem(subItemToken, protoWriter);
                }
            }
            // Extension data collected by Read is appended after all known fields, which keeps
            // unknown fields on a round trip.
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads a DesertIslandAward using the same field numbers its Write emits. Fields may
        /// arrive in any order, and a repeated scalar field simply overwrites the earlier value.
        /// </summary>
        private static table.DesertIslandAward Read(table.DesertIslandAward instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            table.DesertIslandAward created = new table.DesertIslandAward();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // A null result from ReadString leaves the previous version value in
                        // place. The Specified flag is still set in that case.
                        string version = protoReader.ReadString();
                        if (version != null)
                        {
                            instance.version = version;
                        }
                        instance.versionSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DesertIslandAward created = new table.DesertIslandAward();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Field 2 is read as an unsigned varint to match the WriteUInt32 used when
                        // writing it.
                        instance.serialize_type = protoReader.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DesertIslandAward created = new table.DesertIslandAward();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.max_index = protoReader.ReadUInt32();
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            table.DesertIslandAward created = new table.DesertIslandAward();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Records are repeated messages, which protobuf never packs, so only the
                        // one-header-per-item form is handled here.
                        List<table.DesertIslandAwardRecord> list = instance.records;
                        if (list == null)
                        {
                            list = new List<table.DesertIslandAwardRecord>();
                        }
                        // The field number is saved so that TryReadFieldHeader can pull
                        // consecutive field 4 entries in one pass. Any other field stops the loop
                        // and goes back to the switch.
                        int fieldNumber = protoReader.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // Passing null makes the nested Read create each record itself.
                            // Because StartSubItem limits reading to the record's bytes, the
                            // nested loop's ReadFieldHeader returns 0 exactly at the record's end.
                            table.DesertIslandAwardRecord item = Read((table.DesertIslandAwardRecord) null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if (instance == null)
                        {
                            table.DesertIslandAward created = new table.DesertIslandAward();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Unknown fields on the container are retained here, just as on the
                        // records, and written back after the records.
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DesertIslandAward result;
            // Input with no fields still returns a new container, never null.
            if (instance == null)
            {
                table.DesertIslandAward created = new table.DesertIslandAward();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// Writes one DesertIslandAwardRecord in this order: record_key and id when flagged, each
        /// Award as a nested message under field 3, each random_award_ids value under field 4, then
        /// extension data.
        /// </summary>
        private static void Write(table.DesertIslandAwardRecord instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandAwardRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandAwardRecord), instance.GetType());
            }
            // Because the write is guarded by record_keySpecified, a record whose key is set but
            // whose flag is false loses the key on the wire.
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.record_key, protoWriter);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.id, protoWriter);
            }
            List<table.DesertIslandAwardStruct.Award> award = instance.award;
            if (award != null)
            {
                // Awards go through the Award overload of Write, and each is wrapped in its own
                // length-delimited sub-item under field 3.
                foreach (table.DesertIslandAwardStruct.Award current in award)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
                    Write(current, protoWriter);
                    ProtoWriter.EndSubItem(subItemToken, protoWriter);
                }
            }
            List<int> random_award_ids = instance.random_award_ids;
            if (random_award_ids != null)
            {
                // The ints are written unpacked, with a header and a varint for each value. Ids 3
                // and 9 become 0x20 0x03 0x20 0x09. Read below accepts both this form and the
                // packed one.
                foreach (int current2 in random_award_ids)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
                    ProtoWriter.WriteInt32(current2, protoWriter);
                }
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads a DesertIslandAwardRecord. Field 3 holds nested Award messages and field 4 holds
        /// ints in either encoding; unknown fields become extension data.
        /// </summary>
        private static table.DesertIslandAwardRecord Read(table.DesertIslandAwardRecord instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.record_key = protoReader.ReadInt32();
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.id = protoReader.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Each Award is a repeated message. Consecutive field 3 entries are read
                        // in one pass, and each is handed to the Award reader inside its own
                        // sub-item.
                        List<table.DesertIslandAwardStruct.Award> list = instance.award;
                        if (list == null)
                        {
                            list = new List<table.DesertIslandAwardStruct.Award>();
                        }
                        int fieldNumber = protoReader.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // The Award reader receives null, so it returns a newly created Award
                            // even for an empty sub-item. The list therefore never gets a null
                            // entry from this path.
                            table.DesertIslandAwardStruct.Award item = Read((table.DesertIslandAwardStruct.Award) null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        if (instance == null)
                        {
                            table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        List<int> list2 = instance.random_award_ids;
                        if (list2 == null)
                        {
                            list2 = new List<int>();
                        }
                        // Packed form: a single length-delimited block of varints under field 4,
                        // read until HasSubValue reports the block is exhausted.
                        if (protoReader.WireType == WireType.String)
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                        }
                        else
                        {
                            // Unpacked form: values are read while the next header still names
                            // field 4. This mirrors the way Write above emits the ints.
                            int repeatedFieldNumber = protoReader.FieldNumber;
                            do
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            while (protoReader.TryReadFieldHeader(repeatedFieldNumber));
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DesertIslandAwardRecord result;
            if (instance == null)
            {
                table.DesertIslandAwardRecord created = new table.DesertIslandAwardRecord();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// DesertIslandAwardStruct has no mapped fields, so the type check is followed only by its
        /// extension data.
        /// </summary>
        private static void Write(table.DesertIslandAwardStruct instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandAwardStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandAwardStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// All fields go to extension data, so the object is a pass-through holder for whatever the
        /// stream contains.
        /// </summary>
        private static table.DesertIslandAwardStruct Read(table.DesertIslandAwardStruct instance, ProtoReader protoReader)
        {
            while (protoReader.ReadFieldHeader() > 0)
            {
                if (instance == null)
                {
                    table.DesertIslandAwardStruct created = new table.DesertIslandAwardStruct();
                    ProtoReader.NoteObject(created, protoReader);
                    instance = created;
                }
                protoReader.AppendExtensionData(instance);
            }
            table.DesertIslandAwardStruct result;
            if (instance == null)
            {
                table.DesertIslandAwardStruct created = new table.DesertIslandAwardStruct();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// Writes an Award's three int fields (type, id and num) under numbers 1 to 3. Each is
        /// written only when its Specified flag is true.
        /// </summary>
        private static void Write(table.DesertIslandAwardStruct.Award instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandAwardStruct.Award))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandAwardStruct.Award), instance.GetType());
            }
            if (instance.typeSpecified)
            {
                // WriteInt32 with wire type Variant encodes a small value such as 7 in a single
                // byte after the header 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.type, protoWriter);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.id, protoWriter);
            }
            if (instance.numSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.num, protoWriter);
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads an Award: fields 1 to 3 fill type, id and num and set their flags, and anything
        /// else becomes extension data. When called from the record reader, the surrounding
        /// sub-item ends the loop.
        /// </summary>
        private static table.DesertIslandAwardStruct.Award Read(table.DesertIslandAwardStruct.Award instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            table.DesertIslandAwardStruct.Award created = new table.DesertIslandAwardStruct.Award();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.type = protoReader.ReadInt32();
                        instance.typeSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DesertIslandAwardStruct.Award created = new table.DesertIslandAwardStruct.Award();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.id = protoReader.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DesertIslandAwardStruct.Award created = new table.DesertIslandAwardStruct.Award();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Leaving numSpecified false when field 3 is absent keeps num out of the
                        // next Write, so a missing count stays missing.
                        instance.num = protoReader.ReadInt32();
                        instance.numSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            table.DesertIslandAwardStruct.Award created = new table.DesertIslandAwardStruct.Award();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DesertIslandAwardStruct.Award result;
            // An empty Award message still returns a registered object rather than null.
            if (instance == null)
            {
                table.DesertIslandAwardStruct.Award created = new table.DesertIslandAwardStruct.Award();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// Writes the DesertIslandLevel container with the same layout as DesertIslandAward:
        /// version, serialize_type and max_index under fields 1 to 3, and DesertIslandLevelRecord
        /// messages under field 4.
        /// </summary>
        private static void Write(table.DesertIslandLevel instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandLevel))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandLevel), instance.GetType());
            }
            // As with the award container, version is emitted only when it is flagged and also
            // non-null.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                    ProtoWriter.WriteString(version, protoWriter);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(instance.serialize_type, protoWriter);
            }
            if (instance.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(instance.max_index, protoWriter);
            }
            List<table.DesertIslandLevelRecord> records = instance.records;
            if (records != null)
            {
                // Each level record is framed as its own length-delimited sub-item. Its content
                // comes from the DesertIslandLevelRecord overload of Write.
                foreach (table.DesertIslandLevelRecord current in records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
                    Write(current, protoWriter);
                    ProtoWriter.EndSubItem(subItemToken, protoWriter);
                }
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads a DesertIslandLevel. The field handling mirrors the award container, with level
        /// records in place of award records.
        /// </summary>
        private static table.DesertIslandLevel Read(table.DesertIslandLevel instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            table.DesertIslandLevel created = new table.DesertIslandLevel();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // When ReadString gives null the stored version is kept, but
                        // versionSpecified is set regardless.
                        string version = protoReader.ReadString();
                        if (version != null)
                        {
                            instance.version = version;
                        }
                        instance.versionSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DesertIslandLevel created = new table.DesertIslandLevel();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.serialize_type = protoReader.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DesertIslandLevel created = new table.DesertIslandLevel();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.max_index = protoReader.ReadUInt32();
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            table.DesertIslandLevel created = new table.DesertIslandLevel();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        List<table.DesertIslandLevelRecord> list = instance.records;
                        if (list == null)
                        {
                            list = new List<table.DesertIslandLevelRecord>();
                        }
                        // Consecutive field 4 records are collected in a single do-while. A
                        // different field number ends that run and is handled on the next pass of
                        // the outer loop.
                        int fieldNumber = protoReader.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // The nested reader gets null and builds each record within the
                            // sub-item's bounds, so records cannot read past their own length.
                            table.DesertIslandLevelRecord item = Read((table.DesertIslandLevelRecord) null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if (instance == null)
                        {
                            table.DesertIslandLevel created = new table.DesertIslandLevel();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DesertIslandLevel result;
            if (instance == null)
            {
                table.DesertIslandLevel created = new table.DesertIslandLevel();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// Writes a DesertIslandLevelRecord with fields in this order: record_key, id, min_level
        /// and max_level as flagged varints, then stage_id under field 5 and award_id under field
        /// 6, each as one header per value.
        /// </summary>
        private static void Write(table.DesertIslandLevelRecord instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandLevelRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandLevelRecord), instance.GetType());
            }
            if (instance.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.record_key, protoWriter);
            }
            if (instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.id, protoWriter);
            }
            // min_level and max_level are written independently, so a record can carry either
            // bound alone.
            if (instance.min_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.min_level, protoWriter);
            }
            if (instance.max_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(instance.max_level, protoWriter);
            }
            List<int> stage_id = instance.stage_id;
            if (stage_id != null)
            {
                // With a stage_id list of 1, 2 and 3 this emits 0x28 0x01 0x28 0x02 0x28 0x03,
                // since field 5 with wire type Variant gives (5 << 3) | 0 = 40.
                foreach (int current in stage_id)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
                    ProtoWriter.WriteInt32(current, protoWriter);
                }
            }
            List<int> award_id = instance.award_id;
            if (award_id != null)
            {
                // award_id follows the same unpacked pattern under field 6, with header (6 << 3) |
                // 0 = 48.
                foreach (int current2 in award_id)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
                    ProtoWriter.WriteInt32(current2, protoWriter);
                }
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads a DesertIslandLevelRecord. Fields 1 to 4 are flagged ints, while fields 5 and 6
        /// are int lists accepted packed or unpacked.
        /// </summary>
        private static table.DesertIslandLevelRecord Read(table.DesertIslandLevelRecord instance, ProtoReader protoReader)
        {
            int field;
            while ((field = protoReader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.record_key = protoReader.ReadInt32();
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.id = protoReader.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // min_level and max_level are stored as read. The reader does not compare
                        // them against each other.
                        instance.min_level = protoReader.ReadInt32();
                        instance.min_levelSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        instance.max_level = protoReader.ReadInt32();
                        instance.max_levelSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        List<int> list = instance.stage_id;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // A packed stage_id arrives as header 0x2A (field 5, wire type 2),
                        // followed by a length and the varints, all read inside one sub-item.
                        if (protoReader.WireType == WireType.String)
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                            {
                                list.Add(protoReader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                        }
                        else
                        {
                            // Unpacked stage_id values are consumed while the next header repeats
                            // field 5.
                            int fieldNumber = protoReader.FieldNumber;
                            do
                            {
                                list.Add(protoReader.ReadInt32());
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 6:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        List<int> list2 = instance.award_id;
                        if (list2 == null)
                        {
                            list2 = new List<int>();
                        }
                        // award_id uses the same two-way decoding under field 6, where the packed
                        // header is 0x32 and the unpacked header is 0x30.
                        if (protoReader.WireType == WireType.String)
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                        }
                        else
                        {
                            int fieldNumber = protoReader.FieldNumber;
                            do
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                            ProtoReader.NoteObject(created, protoReader);
                            instance = created;
                        }
                        // Field numbers outside 1 to 6 are kept as extension data on the record.
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            table.DesertIslandLevelRecord result;
            if (instance == null)
            {
                table.DesertIslandLevelRecord created = new table.DesertIslandLevelRecord();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }

        /// <summary>
        /// DesertIslandLevelStruct writes only its extension data after the exact-type check.
        /// </summary>
        private static void Write(table.DesertIslandLevelStruct instance, ProtoWriter protoWriter)
        {
            if (instance.GetType() != typeof (table.DesertIslandLevelStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (table.DesertIslandLevelStruct), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, protoWriter);
        }

        /// <summary>
        /// Reads a DesertIslandLevelStruct by placing every field into extension data. Like the
        /// other readers, it returns a new object even when the message is empty.
        /// </summary>
        private static table.DesertIslandLevelStruct Read(table.DesertIslandLevelStruct instance, ProtoReader protoReader)
        {
            while (protoReader.ReadFieldHeader() > 0)
            {
                if (instance == null)
                {
                    table.DesertIslandLevelStruct created = new table.DesertIslandLevelStruct();
                    ProtoReader.NoteObject(created, protoReader);
                    instance = created;
                }
                protoReader.AppendExtensionData(instance);
            }
            table.DesertIslandLevelStruct result;
            if (instance == null)
            {
                table.DesertIslandLevelStruct created = new table.DesertIslandLevelStruct();
                ProtoReader.NoteObject(created, protoReader);
                result = created;
            }
            else
            {
                result = instance;
            }
            return result;
        }
    }
}
