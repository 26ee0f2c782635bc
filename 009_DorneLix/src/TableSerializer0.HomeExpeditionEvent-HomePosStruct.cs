/*
 * Encodes and decodes a family of table types in the protobuf wire format through paired static
 * Write and Read overloads. Each Write rejects subclasses, emits scalar and string fields only
 * when their Specified flag is set, in ascending field-number order, and finishes with stored
 * extension data. Each Read walks field headers to the end of its message, creates its target
 * lazily, sets each value together with its Specified flag, and keeps unrecognised fields as
 * extension data for a later Write. Container types handle each repeated field-4 record, and
 * expedition records handle their award, inside StartSubItem/EndSubItem pairs; the struct types
 * carry no known fields.
 */
using global::System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using global::System.Collections;
using global::System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Merges an encoded expedition-event table into the given instance, or into a new one when
        /// null is passed, and always returns a non-null object. Fields 1 to 3 are scalars and
        /// field 4 is the repeated record list; any other field number is kept as extension data.
        /// Calling it on an existing instance overwrites only the scalars present in the input and
        /// leaves the rest as they were.
        /// </summary>
        private static table.HomeExpeditionEvent Read(table.HomeExpeditionEvent homeExpeditionEvent, ProtoReader protoReader)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 once the current message or
            // sub-item is exhausted, so the loop consumes exactly one message and accepts fields
            // in any order; a scalar field repeated in the input simply overwrites the earlier
            // value.
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    {
                        object obj = homeExpeditionEvent;
                        // The target object is only allocated when the first field arrives; the
                        // same null check precedes every branch because any of them may be the
                        // first one taken.
                        if (obj == null)
                        {
                            table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                            // The new instance is registered with the reader right after
                            // construction and before any field is assigned; every allocation site
                            // in this file keeps that order.
                            ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                            homeExpeditionEvent = homeExpeditionEvent2;
                        }
                        string text = protoReader.ReadString();
                        // When ReadString gives null the current version is kept, yet the flag
                        // below is still set to true.
                        if (text != null)
                        {
                            homeExpeditionEvent.version = text;
                        }
                        homeExpeditionEvent.versionSpecified = true;
                        continue;
                    }
                }
                if (num == 2)
                {
                    object obj3 = homeExpeditionEvent;
                    if (obj3 == null)
                    {
                        table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                        ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                        homeExpeditionEvent = homeExpeditionEvent2;
                    }
                    // Read as an unsigned varint, so any value from 0 to 4294967295 is accepted;
                    // setting the flag makes a later Write emit it again.
                    homeExpeditionEvent.serialize_type = protoReader.ReadUInt32();
                    homeExpeditionEvent.serialize_typeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    object obj4 = homeExpeditionEvent;
                    if (obj4 == null)
                    {
                        table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                        ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                        homeExpeditionEvent = homeExpeditionEvent2;
                    }
                    // The value is stored exactly as decoded; it is not compared with the number
                    // of records read from field 4.
                    homeExpeditionEvent.max_index = protoReader.ReadUInt32();
                    homeExpeditionEvent.max_indexSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    {
                        object obj5 = homeExpeditionEvent;
                        if (obj5 == null)
                        {
                            table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                            ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                            homeExpeditionEvent = homeExpeditionEvent2;
                        }
                        // When the instance already holds a list, decoded records are appended
                        // after its existing entries rather than replacing them, so reading twice
                        // into the same object accumulates records.
                        List<table.HomeExpeditionEventRecord> list = homeExpeditionEvent.records;
                        if (list == null)
                        {
                            list = new List<table.HomeExpeditionEventRecord>();
                        }
                        // Capturing the current field number (4 here) lets TryReadFieldHeader
                        // consume the next header only when it is another field-4 entry; any other
                        // header is left for the outer loop to dispatch.
                        int fieldNumber = protoReader.FieldNumber;
                        // Example: three adjacent field-4 entries are read in one pass of this
                        // do-while, adding three records; if a field-1 entry sat between the
                        // second and third, the outer loop would enter this branch again for the
                        // third.
                        do
                        {
                            // Each record is length-delimited: StartSubItem limits the reader to
                            // that record so the nested Read stops at its end, and EndSubItem must
                            // receive the same token to return to the parent message.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // Passing null makes the record reader build a fresh instance per
                            // element, and since that reader never returns null, no null entry is
                            // added to the list.
                            table.HomeExpeditionEventRecord item = TableSerializer0.Read((table.HomeExpeditionEventRecord)null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Field numbers other than 1 to 4 land here (0 is already excluded by the loop
                // condition); for example a field 9 is kept as extension data so a later Write can
                // emit it again.
                object obj6 = homeExpeditionEvent;
                if (obj6 == null)
                {
                    table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                    ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                    homeExpeditionEvent = homeExpeditionEvent2;
                }
                protoReader.AppendExtensionData(homeExpeditionEvent);
            }
            {
                // Reached once the input has no more fields; allocating here means an empty
                // message still yields a freshly constructed instance on which this method set no
                // Specified flag.
                object obj7 = homeExpeditionEvent;
                if (obj7 == null)
                {
                    table.HomeExpeditionEvent homeExpeditionEvent2 = new table.HomeExpeditionEvent();
                    ProtoReader.NoteObject(homeExpeditionEvent2, protoReader);
                    homeExpeditionEvent = homeExpeditionEvent2;
                }
                return homeExpeditionEvent;
            }
        }

        /// <summary>
        /// Writes one expedition record as fields 1 to 6, where 5 is the nested award message and
        /// the others are signed 32-bit integers or a string; any framing header around these bytes
        /// is the caller's job.
        /// </summary>
        private static void Write(table.HomeExpeditionEventRecord homeExpeditionEventRecord, ProtoWriter protoWriter)
        {
            // Only the exact class is accepted: a subclass instance makes ThrowUnexpectedSubtype
            // throw before any field is written.
            if (homeExpeditionEventRecord.GetType() != typeof(table.HomeExpeditionEventRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomeExpeditionEventRecord), homeExpeditionEventRecord.GetType());
            }
            // A field is emitted only when its flag is set, so a non-zero record_key with the flag
            // false is omitted, while a zero value with the flag true is still written.
            if (homeExpeditionEventRecord.record_keySpecified)
            {
                // The header is the varint (field << 3) | wire type; for field 1 with Variant (0)
                // that is the single byte 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                // Int32 values use plain varint encoding, so 150 takes two bytes (96 01) and any
                // negative value takes ten.
                ProtoWriter.WriteInt32(homeExpeditionEventRecord.record_key, protoWriter);
            }
            if (homeExpeditionEventRecord.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homeExpeditionEventRecord.id, protoWriter);
            }
            // A string is written only when the flag is set and the value is non-null; with the
            // flag set but desc null, field 3 is skipped without any error.
            if (homeExpeditionEventRecord.descSpecified)
            {
                string text = homeExpeditionEventRecord.desc;
                if (text != null)
                {
                    // Strings use the length-delimited wire type: field 3 gives the header byte (3
                    // << 3) | 2 = 26, followed by the UTF-8 byte length and then the bytes.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
                    ProtoWriter.WriteString(text, protoWriter);
                }
            }
            if (homeExpeditionEventRecord.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homeExpeditionEventRecord.type, protoWriter);
            }
            {
                // The award has no Specified flag; presence is simply non-null, and a null award
                // writes nothing for field 5.
                table.HomeExpeditionEventStruct.Award award = homeExpeditionEventRecord.award;
                if (award != null)
                {
                    // Field 5 as a length-delimited message has header byte (5 << 3) | 2 = 42;
                    // StartSubItem and EndSubItem enclose the nested Write so the award's length
                    // is recorded in front of its bytes.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(award, protoWriter);
                    TableSerializer0.Write(award, protoWriter);
                    ProtoWriter.EndSubItem(subItemToken, protoWriter);
                }
                // die_count follows the award so fields leave in ascending order 1 to 6, even
                // though the reader accepts them in any order.
                if (homeExpeditionEventRecord.die_countSpecified)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
                    ProtoWriter.WriteInt32(homeExpeditionEventRecord.die_count, protoWriter);
                }
                // Extension data captured by the matching Read is appended last, so unknown fields
                // read earlier are emitted again after the known ones.
                ProtoWriter.AppendExtensionData(homeExpeditionEventRecord, protoWriter);
            }
        }

        /// <summary>
        /// Decodes one expedition record; when called from the table reader above it runs inside a
        /// sub-item, so the loop ends at that record's length. Field 5 merges into any award the
        /// instance already has, while the integer and string fields overwrite.
        /// </summary>
        private static table.HomeExpeditionEventRecord Read(table.HomeExpeditionEventRecord homeExpeditionEventRecord, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                {
                    // The nested tests dispatch 1 and 2 in the else branches further down, then 3
                    // to 6 in turn; any number that matches none of them, such as 7, falls out of
                    // the block to the extension-data step.
                    int num2 = num;
                    if (num2 != 1)
                    {
                        if (num2 != 2)
                        {
                            if (num2 == 3)
                            {
                                {
                                    object obj = homeExpeditionEventRecord;
                                    if (obj == null)
                                    {
                                        table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                                        ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                                        homeExpeditionEventRecord = homeExpeditionEventRecord2;
                                    }
                                    // As in the table reader, a null string leaves desc unchanged
                                    // while descSpecified still becomes true.
                                    string text = protoReader.ReadString();
                                    if (text != null)
                                    {
                                        homeExpeditionEventRecord.desc = text;
                                    }
                                    homeExpeditionEventRecord.descSpecified = true;
                                    continue;
                                }
                            }
                            if (num2 == 4)
                            {
                                object obj3 = homeExpeditionEventRecord;
                                if (obj3 == null)
                                {
                                    table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                                    ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                                    homeExpeditionEventRecord = homeExpeditionEventRecord2;
                                }
                                // A later field-4 entry in the same record replaces this value, so
                                // the last occurrence wins.
                                homeExpeditionEventRecord.type = protoReader.ReadInt32();
                                homeExpeditionEventRecord.typeSpecified = true;
                                continue;
                            }
                            if (num2 == 5)
                            {
                                {
                                    object obj4 = homeExpeditionEventRecord;
                                    if (obj4 == null)
                                    {
                                        table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                                        ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                                        homeExpeditionEventRecord = homeExpeditionEventRecord2;
                                    }
                                    // The current award is passed in so a repeated field 5 merges
                                    // into the same object: a second award carrying only cnt
                                    // updates cnt and keeps the type and id from the first.
                                    table.HomeExpeditionEventStruct.Award award = homeExpeditionEventRecord.award;
                                    SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                                    table.HomeExpeditionEventStruct.Award award2 = TableSerializer0.Read(award, protoReader);
                                    ProtoReader.EndSubItem(subItemToken, protoReader);
                                    table.HomeExpeditionEventStruct.Award award3 = award2;
                                    // The award reader never returns null, because it allocates in
                                    // its final block, so this assignment always happens; for a
                                    // first award it stores the newly created object.
                                    if (award3 != null)
                                    {
                                        homeExpeditionEventRecord.award = award3;
                                    }
                                    continue;
                                }
                            }
                            if (num2 == 6)
                            {
                                object obj5 = homeExpeditionEventRecord;
                                if (obj5 == null)
                                {
                                    table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                                    ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                                    homeExpeditionEventRecord = homeExpeditionEventRecord2;
                                }
                                // die_count is a signed Int32 and is stored as decoded; nothing
                                // here limits it to non-negative values.
                                homeExpeditionEventRecord.die_count = protoReader.ReadInt32();
                                homeExpeditionEventRecord.die_countSpecified = true;
                                continue;
                            }
                        }
                        else
                        {
                            object obj6 = homeExpeditionEventRecord;
                            if (obj6 == null)
                            {
                                table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                                ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                                homeExpeditionEventRecord = homeExpeditionEventRecord2;
                            }
                            // Reached through the else branch of num2 != 2, that is, field 2.
                            homeExpeditionEventRecord.id = protoReader.ReadInt32();
                            homeExpeditionEventRecord.idSpecified = true;
                            continue;
                        }
                    }
                    else
                    {
                        object obj7 = homeExpeditionEventRecord;
                        if (obj7 == null)
                        {
                            table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                            ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                            homeExpeditionEventRecord = homeExpeditionEventRecord2;
                        }
                        // The outermost else handles field 1, the record key.
                        homeExpeditionEventRecord.record_key = protoReader.ReadInt32();
                        homeExpeditionEventRecord.record_keySpecified = true;
                        continue;
                    }
                }
                object obj8 = homeExpeditionEventRecord;
                if (obj8 == null)
                {
                    table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                    ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                    homeExpeditionEventRecord = homeExpeditionEventRecord2;
                }
                // Unknown numbers within the record are preserved on the record itself, not on the
                // enclosing table, so they travel with this record on Write.
                protoReader.AppendExtensionData(homeExpeditionEventRecord);
            }
            {
                // An empty record sub-item of length zero reaches here at once and still produces
                // a record, so the table's list receives a blank entry rather than none.
                object obj9 = homeExpeditionEventRecord;
                if (obj9 == null)
                {
                    table.HomeExpeditionEventRecord homeExpeditionEventRecord2 = new table.HomeExpeditionEventRecord();
                    ProtoReader.NoteObject(homeExpeditionEventRecord2, protoReader);
                    homeExpeditionEventRecord = homeExpeditionEventRecord2;
                }
                return homeExpeditionEventRecord;
            }
        }

        /// <summary>
        /// The struct type has no known fields: after the exact-type check the only output is
        /// whatever extension data it holds, so a struct with none writes zero bytes.
        /// </summary>
        private static void Write(table.HomeExpeditionEventStruct homeExpeditionEventStruct, ProtoWriter protoWriter)
        {
            if (homeExpeditionEventStruct.GetType() != typeof(table.HomeExpeditionEventStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomeExpeditionEventStruct), homeExpeditionEventStruct.GetType());
            }
            ProtoWriter.AppendExtensionData(homeExpeditionEventStruct, protoWriter);
        }

        /// <summary>
        /// No field number is recognised for the struct, so every field read goes to extension
        /// data; the instance is still allocated lazily and returned even for empty input.
        /// </summary>
        private static table.HomeExpeditionEventStruct Read(table.HomeExpeditionEventStruct homeExpeditionEventStruct, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                object obj = homeExpeditionEventStruct;
                if (obj == null)
                {
                    table.HomeExpeditionEventStruct homeExpeditionEventStruct2 = new table.HomeExpeditionEventStruct();
                    ProtoReader.NoteObject(homeExpeditionEventStruct2, protoReader);
                    homeExpeditionEventStruct = homeExpeditionEventStruct2;
                }
                protoReader.AppendExtensionData(homeExpeditionEventStruct);
            }
            {
                object obj3 = homeExpeditionEventStruct;
                if (obj3 == null)
                {
                    table.HomeExpeditionEventStruct homeExpeditionEventStruct2 = new table.HomeExpeditionEventStruct();
                    ProtoReader.NoteObject(homeExpeditionEventStruct2, protoReader);
                    homeExpeditionEventStruct = homeExpeditionEventStruct2;
                }
                return homeExpeditionEventStruct;
            }
        }

        /// <summary>
        /// Writes fields 1 to 3 of an award, each as Int32 when its flag is set. Example: type 2,
        /// id 1001 and cnt 5 with all flags set give 08 02 10 E9 07 18 05, seven bytes, where 1001
        /// splits into the varint pair E9 07.
        /// </summary>
        private static void Write(table.HomeExpeditionEventStruct.Award award, ProtoWriter protoWriter)
        {
            if (award.GetType() != typeof(table.HomeExpeditionEventStruct.Award))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomeExpeditionEventStruct.Award), award.GetType());
            }
            // Each flag is checked separately, so an award may carry any subset of the three
            // fields; with all flags false only extension data, if any, is written.
            if (award.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(award.type, protoWriter);
            }
            if (award.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(award.id, protoWriter);
            }
            if (award.cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(award.cnt, protoWriter);
            }
            ProtoWriter.AppendExtensionData(award, protoWriter);
        }

        /// <summary>
        /// Decodes an award, merging into the passed instance when one is given; the
        /// expedition-record reader passes its current award here, so the result may be the very
        /// object it passed in.
        /// </summary>
        private static table.HomeExpeditionEventStruct.Award Read(table.HomeExpeditionEventStruct.Award award, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                // Field 1 is handled in the outermost else, field 2 in the middle else and field 3
                // in the innermost test; other numbers drop through to extension data.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num == 3)
                        {
                            object obj = award;
                            if (obj == null)
                            {
                                table.HomeExpeditionEventStruct.Award award2 = new table.HomeExpeditionEventStruct.Award();
                                ProtoReader.NoteObject(award2, protoReader);
                                award = award2;
                            }
                            // cnt is taken as a signed Int32 without range checks, so zero or
                            // negative counts are stored as read.
                            award.cnt = protoReader.ReadInt32();
                            award.cntSpecified = true;
                            continue;
                        }
                    }
                    else
                    {
                        object obj3 = award;
                        if (obj3 == null)
                        {
                            table.HomeExpeditionEventStruct.Award award2 = new table.HomeExpeditionEventStruct.Award();
                            ProtoReader.NoteObject(award2, protoReader);
                            award = award2;
                        }
                        award.id = protoReader.ReadInt32();
                        award.idSpecified = true;
                        continue;
                    }
                }
                else
                {
                    object obj4 = award;
                    if (obj4 == null)
                    {
                        table.HomeExpeditionEventStruct.Award award2 = new table.HomeExpeditionEventStruct.Award();
                        ProtoReader.NoteObject(award2, protoReader);
                        award = award2;
                    }
                    award.type = protoReader.ReadInt32();
                    award.typeSpecified = true;
                    continue;
                }
                object obj5 = award;
                if (obj5 == null)
                {
                    table.HomeExpeditionEventStruct.Award award2 = new table.HomeExpeditionEventStruct.Award();
                    ProtoReader.NoteObject(award2, protoReader);
                    award = award2;
                }
                protoReader.AppendExtensionData(award);
            }
            {
                // When the award sub-item holds no fields and no award was passed in, this creates
                // an empty one, which is what makes the caller's non-null test always pass.
                object obj6 = award;
                if (obj6 == null)
                {
                    table.HomeExpeditionEventStruct.Award award2 = new table.HomeExpeditionEventStruct.Award();
                    ProtoReader.NoteObject(award2, protoReader);
                    award = award2;
                }
                return award;
            }
        }

        /// <summary>
        /// Writes a popularity-level table: version, serialize_type and max_index as fields 1 to 3,
        /// each record as its own field-4 message, then extension data.
        /// </summary>
        private static void Write(table.HomePopularityLevel homePopularityLevel, ProtoWriter protoWriter)
        {
            if (homePopularityLevel.GetType() != typeof(table.HomePopularityLevel))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePopularityLevel), homePopularityLevel.GetType());
            }
            // version is emitted only if flagged and non-null, with header byte (1 << 3) | 2 = 10
            // for field 1 as a string.
            if (homePopularityLevel.versionSpecified)
            {
                string text = homePopularityLevel.version;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                    ProtoWriter.WriteString(text, protoWriter);
                }
            }
            if (homePopularityLevel.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                // Unsigned fields use WriteUInt32, so 4294967295 is written as a five-byte varint
                // rather than the ten bytes a negative Int32 takes.
                ProtoWriter.WriteUInt32(homePopularityLevel.serialize_type, protoWriter);
            }
            if (homePopularityLevel.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(homePopularityLevel.max_index, protoWriter);
            }
            {
                // A null list and an empty list both write nothing for field 4, so after a round
                // trip the two cannot be told apart.
                List<table.HomePopularityLevelRecord> list = homePopularityLevel.records;
                if (list != null)
                {
                    // Records go out in list order, one length-delimited field-4 entry each with
                    // header byte 34, not as one packed block; the list must not be changed during
                    // the write, as the List enumerator throws on modification.
                    List<table.HomePopularityLevelRecord>.Enumerator enumerator = list.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        table.HomePopularityLevelRecord homePopularityLevelRecord = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(homePopularityLevelRecord, protoWriter);
                        // Each element is passed to the record writer, which calls GetType on it,
                        // so every element must be non-null.
                        TableSerializer0.Write(homePopularityLevelRecord, protoWriter);
                        ProtoWriter.EndSubItem(subItemToken, protoWriter);
                    }
                }
            }
            // Table-level extension data follows all of the records.
            ProtoWriter.AppendExtensionData(homePopularityLevel, protoWriter);
        }

        /// <summary>
        /// Decodes a popularity-level table the same way as the expedition reader: fields 1 to 3
        /// set scalars with flags, field 4 appends records, and other fields become extension data;
        /// the result is never null.
        /// </summary>
        private static table.HomePopularityLevel Read(table.HomePopularityLevel homePopularityLevel, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                // The branches form an else-if chain, but each one ends in continue, so control
                // reaches the extension-data step only for numbers other than 1 to 4.
                if (num == 1)
                {
                    {
                        object obj = homePopularityLevel;
                        if (obj == null)
                        {
                            table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                            ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                            homePopularityLevel = homePopularityLevel2;
                        }
                        // A repeated field 1 overwrites the earlier version, and the last non-null
                        // string wins.
                        string text = protoReader.ReadString();
                        if (text != null)
                        {
                            homePopularityLevel.version = text;
                        }
                        homePopularityLevel.versionSpecified = true;
                        continue;
                    }
                }
                else if (num == 2)
                {
                    object obj3 = homePopularityLevel;
                    if (obj3 == null)
                    {
                        table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                        ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                        homePopularityLevel = homePopularityLevel2;
                    }
                    // serialize_type and max_index are unsigned on both the read and write side,
                    // so values up to 4294967295 round-trip unchanged.
                    homePopularityLevel.serialize_type = protoReader.ReadUInt32();
                    homePopularityLevel.serialize_typeSpecified = true;
                    continue;
                }
                else if (num == 3)
                {
                    object obj4 = homePopularityLevel;
                    if (obj4 == null)
                    {
                        table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                        ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                        homePopularityLevel = homePopularityLevel2;
                    }
                    homePopularityLevel.max_index = protoReader.ReadUInt32();
                    homePopularityLevel.max_indexSpecified = true;
                    continue;
                }
                else if (num == 4)
                {
                    {
                        object obj5 = homePopularityLevel;
                        if (obj5 == null)
                        {
                            table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                            ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                            homePopularityLevel = homePopularityLevel2;
                        }
                        // Records are appended to the list the instance already holds, so merging
                        // two inputs into one object yields the records of both in reading order.
                        List<table.HomePopularityLevelRecord> list = homePopularityLevel.records;
                        if (list == null)
                        {
                            list = new List<table.HomePopularityLevelRecord>();
                        }
                        // fieldNumber is 4 at this point; the do-while continues only while the
                        // very next header is also 4.
                        int fieldNumber = protoReader.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // Each element starts from null so the record reader allocates it, and
                            // no record object is shared between list entries.
                            table.HomePopularityLevelRecord item = TableSerializer0.Read((table.HomePopularityLevelRecord)null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                object obj6 = homePopularityLevel;
                if (obj6 == null)
                {
                    table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                    ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                    homePopularityLevel = homePopularityLevel2;
                }
                // Any field number above 4 is kept on the table as extension data.
                protoReader.AppendExtensionData(homePopularityLevel);
            }
            {
                // A table message without fields returns a new instance on which this method set
                // no flags.
                object obj7 = homePopularityLevel;
                if (obj7 == null)
                {
                    table.HomePopularityLevel homePopularityLevel2 = new table.HomePopularityLevel();
                    ProtoReader.NoteObject(homePopularityLevel2, protoReader);
                    homePopularityLevel = homePopularityLevel2;
                }
                return homePopularityLevel;
            }
        }

        /// <summary>
        /// Writes a popularity-level record: fields 1 to 5, all signed Int32 values, each only when
        /// its flag is set, followed by extension data.
        /// </summary>
        private static void Write(table.HomePopularityLevelRecord homePopularityLevelRecord, ProtoWriter protoWriter)
        {
            if (homePopularityLevelRecord.GetType() != typeof(table.HomePopularityLevelRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePopularityLevelRecord), homePopularityLevelRecord.GetType());
            }
            if (homePopularityLevelRecord.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePopularityLevelRecord.record_key, protoWriter);
            }
            if (homePopularityLevelRecord.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePopularityLevelRecord.id, protoWriter);
            }
            // value_min and value_max are written independently; no ordering between them is
            // checked, so value_min 10 with value_max 5 is written unchanged.
            if (homePopularityLevelRecord.value_minSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePopularityLevelRecord.value_min, protoWriter);
            }
            if (homePopularityLevelRecord.value_maxSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePopularityLevelRecord.value_max, protoWriter);
            }
            if (homePopularityLevelRecord.dec_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePopularityLevelRecord.dec_value, protoWriter);
            }
            // Unknown fields kept on the record are written after field 5.
            ProtoWriter.AppendExtensionData(homePopularityLevelRecord, protoWriter);
        }

        /// <summary>
        /// Decodes one popularity-level record; when called from the table reader it runs inside
        /// that reader's field-4 sub-item, so the loop stops at the record's end.
        /// </summary>
        private static table.HomePopularityLevelRecord Read(table.HomePopularityLevelRecord homePopularityLevelRecord, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                // Fields 1 to 3 are handled in else branches, 4 and 5 in the innermost tests; a
                // number such as 6 falls through to extension data.
                int num2 = num;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 == 4)
                            {
                                object obj = homePopularityLevelRecord;
                                if (obj == null)
                                {
                                    table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                                    ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                                    homePopularityLevelRecord = homePopularityLevelRecord2;
                                }
                                // A repeated field 4 inside one record overwrites value_max, so
                                // the last occurrence wins.
                                homePopularityLevelRecord.value_max = protoReader.ReadInt32();
                                homePopularityLevelRecord.value_maxSpecified = true;
                                continue;
                            }
                            if (num2 == 5)
                            {
                                object obj3 = homePopularityLevelRecord;
                                if (obj3 == null)
                                {
                                    table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                                    ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                                    homePopularityLevelRecord = homePopularityLevelRecord2;
                                }
                                // dec_value is stored as a signed Int32 with no range check.
                                homePopularityLevelRecord.dec_value = protoReader.ReadInt32();
                                homePopularityLevelRecord.dec_valueSpecified = true;
                                continue;
                            }
                        }
                        else
                        {
                            object obj4 = homePopularityLevelRecord;
                            if (obj4 == null)
                            {
                                table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                                ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                                homePopularityLevelRecord = homePopularityLevelRecord2;
                            }
                            homePopularityLevelRecord.value_min = protoReader.ReadInt32();
                            homePopularityLevelRecord.value_minSpecified = true;
                            continue;
                        }
                    }
                    else
                    {
                        object obj5 = homePopularityLevelRecord;
                        if (obj5 == null)
                        {
                            table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                            ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                            homePopularityLevelRecord = homePopularityLevelRecord2;
                        }
                        homePopularityLevelRecord.id = protoReader.ReadInt32();
                        homePopularityLevelRecord.idSpecified = true;
                        continue;
                    }
                }
                else
                {
                    object obj6 = homePopularityLevelRecord;
                    if (obj6 == null)
                    {
                        table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                        ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                        homePopularityLevelRecord = homePopularityLevelRecord2;
                    }
                    // record_key is stored as read; nothing here checks that keys are unique
                    // across the table's list.
                    homePopularityLevelRecord.record_key = protoReader.ReadInt32();
                    homePopularityLevelRecord.record_keySpecified = true;
                    continue;
                }
                object obj7 = homePopularityLevelRecord;
                if (obj7 == null)
                {
                    table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                    ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                    homePopularityLevelRecord = homePopularityLevelRecord2;
                }
                protoReader.AppendExtensionData(homePopularityLevelRecord);
            }
            {
                // A zero-length record still yields a new instance, so it still counts as one list
                // element in the caller.
                object obj8 = homePopularityLevelRecord;
                if (obj8 == null)
                {
                    table.HomePopularityLevelRecord homePopularityLevelRecord2 = new table.HomePopularityLevelRecord();
                    ProtoReader.NoteObject(homePopularityLevelRecord2, protoReader);
                    homePopularityLevelRecord = homePopularityLevelRecord2;
                }
                return homePopularityLevelRecord;
            }
        }

        /// <summary>
        /// Like the other struct writer, only extension data is written after the exact-type check.
        /// </summary>
        private static void Write(table.HomePopularityLevelStruct homePopularityLevelStruct, ProtoWriter protoWriter)
        {
            if (homePopularityLevelStruct.GetType() != typeof(table.HomePopularityLevelStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePopularityLevelStruct), homePopularityLevelStruct.GetType());
            }
            ProtoWriter.AppendExtensionData(homePopularityLevelStruct, protoWriter);
        }

        /// <summary>
        /// No field number is recognised, so every field of the input is routed to extension data
        /// on a lazily created instance.
        /// </summary>
        private static table.HomePopularityLevelStruct Read(table.HomePopularityLevelStruct homePopularityLevelStruct, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                object obj = homePopularityLevelStruct;
                if (obj == null)
                {
                    table.HomePopularityLevelStruct homePopularityLevelStruct2 = new table.HomePopularityLevelStruct();
                    ProtoReader.NoteObject(homePopularityLevelStruct2, protoReader);
                    homePopularityLevelStruct = homePopularityLevelStruct2;
                }
                protoReader.AppendExtensionData(homePopularityLevelStruct);
            }
            {
                object obj3 = homePopularityLevelStruct;
                if (obj3 == null)
                {
                    table.HomePopularityLevelStruct homePopularityLevelStruct2 = new table.HomePopularityLevelStruct();
                    ProtoReader.NoteObject(homePopularityLevelStruct2, protoReader);
                    homePopularityLevelStruct = homePopularityLevelStruct2;
                }
                return homePopularityLevelStruct;
            }
        }

        /// <summary>
        /// Writes a position table with the same layout as the popularity-level table: fields 1 to
        /// 3, then each position record as a field-4 message, then extension data.
        /// </summary>
        private static void Write(table.HomePos homePos, ProtoWriter protoWriter)
        {
            if (homePos.GetType() != typeof(table.HomePos))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePos), homePos.GetType());
            }
            if (homePos.versionSpecified)
            {
                string text = homePos.version;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                    ProtoWriter.WriteString(text, protoWriter);
                }
            }
            if (homePos.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(homePos.serialize_type, protoWriter);
            }
            // max_index is written as stored; it is not derived from the length of the records
            // list.
            if (homePos.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
                ProtoWriter.WriteUInt32(homePos.max_index, protoWriter);
            }
            {
                // Field 4 is skipped entirely when the list is null, and an empty list likewise
                // writes nothing.
                List<table.HomePosRecord> list = homePos.records;
                if (list != null)
                {
                    List<table.HomePosRecord>.Enumerator enumerator = list.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        table.HomePosRecord homePosRecord = enumerator.Current;
                        // Each record gets its own header byte 34 and its own length prefix, so a
                        // list of two records produces two separate field-4 entries.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(homePosRecord, protoWriter);
                        TableSerializer0.Write(homePosRecord, protoWriter);
                        ProtoWriter.EndSubItem(subItemToken, protoWriter);
                    }
                }
            }
            // Extension data on the table follows its records.
            ProtoWriter.AppendExtensionData(homePos, protoWriter);
        }

        /// <summary>
        /// Decodes a position table: scalars for fields 1 to 3, records appended from field 4,
        /// other fields saved as extension data, and it never returns null.
        /// </summary>
        private static table.HomePos Read(table.HomePos homePos, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    {
                        object obj = homePos;
                        if (obj == null)
                        {
                            table.HomePos homePos2 = new table.HomePos();
                            ProtoReader.NoteObject(homePos2, protoReader);
                            homePos = homePos2;
                        }
                        // The string is stored only when non-null, while the flag is set either
                        // way.
                        string text = protoReader.ReadString();
                        if (text != null)
                        {
                            homePos.version = text;
                        }
                        homePos.versionSpecified = true;
                        continue;
                    }
                }
                else if (num == 2)
                {
                    object obj3 = homePos;
                    if (obj3 == null)
                    {
                        table.HomePos homePos2 = new table.HomePos();
                        ProtoReader.NoteObject(homePos2, protoReader);
                        homePos = homePos2;
                    }
                    // Unsigned read matching the unsigned write of serialize_type.
                    homePos.serialize_type = protoReader.ReadUInt32();
                    homePos.serialize_typeSpecified = true;
                    continue;
                }
                else if (num == 3)
                {
                    object obj4 = homePos;
                    if (obj4 == null)
                    {
                        table.HomePos homePos2 = new table.HomePos();
                        ProtoReader.NoteObject(homePos2, protoReader);
                        homePos = homePos2;
                    }
                    homePos.max_index = protoReader.ReadUInt32();
                    homePos.max_indexSpecified = true;
                    continue;
                }
                else if (num == 4)
                {
                    {
                        object obj5 = homePos;
                        if (obj5 == null)
                        {
                            table.HomePos homePos2 = new table.HomePos();
                            ProtoReader.NoteObject(homePos2, protoReader);
                            homePos = homePos2;
                        }
                        // Decoded positions are added after any entries the instance's list
                        // already holds.
                        List<table.HomePosRecord> list = homePos.records;
                        if (list == null)
                        {
                            list = new List<table.HomePosRecord>();
                        }
                        // Holds 4, so consecutive field-4 headers are taken here without returning
                        // to the outer loop.
                        int fieldNumber = protoReader.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // Each position record is decoded from a null start inside its own
                            // length-limited sub-item.
                            table.HomePosRecord item = TableSerializer0.Read((table.HomePosRecord)null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            list.Add(item);
                        }
                        while (protoReader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                object obj6 = homePos;
                if (obj6 == null)
                {
                    table.HomePos homePos2 = new table.HomePos();
                    ProtoReader.NoteObject(homePos2, protoReader);
                    homePos = homePos2;
                }
                // Fields beyond 4 are kept as extension data on the table.
                protoReader.AppendExtensionData(homePos);
            }
            {
                // Returns a new table when no field was read and none was passed in.
                object obj7 = homePos;
                if (obj7 == null)
                {
                    table.HomePos homePos2 = new table.HomePos();
                    ProtoReader.NoteObject(homePos2, protoReader);
                    homePos = homePos2;
                }
                return homePos;
            }
        }

        /// <summary>
        /// Writes a position record: record_key and index as Int32 fields 1 and 2, desc and name as
        /// strings 3 and 4, and level_limit as Int32 field 5.
        /// </summary>
        private static void Write(table.HomePosRecord homePosRecord, ProtoWriter protoWriter)
        {
            if (homePosRecord.GetType() != typeof(table.HomePosRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePosRecord), homePosRecord.GetType());
            }
            if (homePosRecord.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePosRecord.record_key, protoWriter);
            }
            if (homePosRecord.indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePosRecord.index, protoWriter);
            }
            // desc needs both its flag and a non-null value before it is written with header byte
            // 26.
            if (homePosRecord.descSpecified)
            {
                string text = homePosRecord.desc;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
                    ProtoWriter.WriteString(text, protoWriter);
                }
            }
            // name likewise needs its flag and a value; field 4 as a string gives header byte (4
            // << 3) | 2 = 34.
            if (homePosRecord.nameSpecified)
            {
                string text2 = homePosRecord.name;
                if (text2 != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
                    ProtoWriter.WriteString(text2, protoWriter);
                }
            }
            // level_limit is written without range checks; a negative limit takes ten bytes on the
            // wire.
            if (homePosRecord.level_limitSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
                ProtoWriter.WriteInt32(homePosRecord.level_limit, protoWriter);
            }
            // Unknown fields of the record are written last.
            ProtoWriter.AppendExtensionData(homePosRecord, protoWriter);
        }

        /// <summary>
        /// Decodes one position record: strings keep their old value when ReadString gives null,
        /// integers overwrite, and unknown fields go to extension data.
        /// </summary>
        private static table.HomePosRecord Read(table.HomePosRecord homePosRecord, ProtoReader protoReader)
        {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                int num2 = num;
                // Field 1 is the outermost else, 2 the next, 3 the innermost else, while 4 and 5
                // are tested directly; anything else reaches the extension step.
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 == 4)
                            {
                                {
                                    object obj = homePosRecord;
                                    if (obj == null)
                                    {
                                        table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                                        ProtoReader.NoteObject(homePosRecord2, protoReader);
                                        homePosRecord = homePosRecord2;
                                    }
                                    // name arrives as field 4, a length-delimited string.
                                    string text = protoReader.ReadString();
                                    if (text != null)
                                    {
                                        homePosRecord.name = text;
                                    }
                                    homePosRecord.nameSpecified = true;
                                    continue;
                                }
                            }
                            if (num2 == 5)
                            {
                                object obj3 = homePosRecord;
                                if (obj3 == null)
                                {
                                    table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                                    ProtoReader.NoteObject(homePosRecord2, protoReader);
                                    homePosRecord = homePosRecord2;
                                }
                                // level_limit arrives as a signed Int32 in field 5.
                                homePosRecord.level_limit = protoReader.ReadInt32();
                                homePosRecord.level_limitSpecified = true;
                                continue;
                            }
                        }
                        else
                        {
                            {
                                object obj4 = homePosRecord;
                                if (obj4 == null)
                                {
                                    table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                                    ProtoReader.NoteObject(homePosRecord2, protoReader);
                                    homePosRecord = homePosRecord2;
                                }
                                // desc arrives as field 3, with the same null handling as name.
                                string text2 = protoReader.ReadString();
                                if (text2 != null)
                                {
                                    homePosRecord.desc = text2;
                                }
                                homePosRecord.descSpecified = true;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        object obj5 = homePosRecord;
                        if (obj5 == null)
                        {
                            table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                            ProtoReader.NoteObject(homePosRecord2, protoReader);
                            homePosRecord = homePosRecord2;
                        }
                        homePosRecord.index = protoReader.ReadInt32();
                        homePosRecord.indexSpecified = true;
                        continue;
                    }
                }
                else
                {
                    object obj6 = homePosRecord;
                    if (obj6 == null)
                    {
                        table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                        ProtoReader.NoteObject(homePosRecord2, protoReader);
                        homePosRecord = homePosRecord2;
                    }
                    homePosRecord.record_key = protoReader.ReadInt32();
                    homePosRecord.record_keySpecified = true;
                    continue;
                }
                object obj7 = homePosRecord;
                if (obj7 == null)
                {
                    table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                    ProtoReader.NoteObject(homePosRecord2, protoReader);
                    homePosRecord = homePosRecord2;
                }
                // Unrecognised fields are attached to this record rather than to its table.
                protoReader.AppendExtensionData(homePosRecord);
            }
            {
                // An empty record message still gives a new record.
                object obj8 = homePosRecord;
                if (obj8 == null)
                {
                    table.HomePosRecord homePosRecord2 = new table.HomePosRecord();
                    ProtoReader.NoteObject(homePosRecord2, protoReader);
                    homePosRecord = homePosRecord2;
                }
                return homePosRecord;
            }
        }

        /// <summary>
        /// Writes only stored extension data after the exact-type check, as the other struct
        /// writers do; a struct without extension data produces no bytes.
        /// </summary>
        private static void Write(table.HomePosStruct homePosStruct, ProtoWriter protoWriter)
        {
            if (homePosStruct.GetType() != typeof(table.HomePosStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.HomePosStruct), homePosStruct.GetType());
            }
            ProtoWriter.AppendExtensionData(homePosStruct, protoWriter);
        }
    }
}
