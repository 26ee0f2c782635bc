/*
 * Reads and writes protobuf messages for several table record types by calling protobuf-net's
 * low-level ProtoReader and ProtoWriter directly. Each message type has a Write/Read pair, except
 * DragTargetRecord, which has only Read here. Container types (DrawCall, DrawEquip, DrawEquipPkg)
 * write their version string, two unsigned counters and a repeated field 4 of records, and each
 * record is framed as a nested sub-message by the matching record Write or Read. Read methods
 * create the instance only when it is first needed, and keep unknown field numbers as extension
 * data so that Write can emit them again. The Struct types carry no known fields, so they only
 * move extension data.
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
        /// Fills a DragTargetRecord from the reader's current message, or creates one when the
        /// caller passes null. The nested checks send field numbers 1 to 8 to their members; for
        /// example, field 5 passes the tests for 1 through 4 and lands on duration. Each recognised
        /// field sets its value and its matching Specified flag, which is the flag a writer would
        /// test before emitting the field.
        /// </summary>
        private static table.DragTargetRecord Read(table.DragTargetRecord value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 or less at the end of the current message or sub-item, so
            // the loop consumes exactly this message's fields. A field number repeated on the wire
            // is simply read again, and the later value overwrites the earlier one.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (field != 6)
                                    {
                                        if (field != 7)
                                        {
                                            if (field != 8)
                                            {
                                                // Any field number other than 1 to 8 ends up here.
                                                // The instance must exist first, because the unknown
                                                // field's bytes are stored on it.
                                                if (value == null)
                                                {
                                                    // Creation is lazy and repeated in every branch, so
                                                    // whichever field arrives first creates the object.
                                                    // NoteObject records the new instance with the
                                                    // reader before any member is filled.
                                                    table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                                    ProtoReader.NoteObject(dragTargetRecord, reader);
                                                    value = dragTargetRecord;
                                                }
                                                // The unknown field is kept as extension data on the
                                                // instance instead of being dropped, so the same
                                                // bytes can be appended again by AppendExtensionData
                                                // when the object is written.
                                                reader.AppendExtensionData(value);
                                            }
                                            else
                                            {
                                                if (value == null)
                                                {
                                                    table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                                    ProtoReader.NoteObject(dragTargetRecord, reader);
                                                    value = dragTargetRecord;
                                                }
                                                // valid_weight is read as a float. The Specified
                                                // flag is set even when the value read is 0, so an
                                                // explicit zero on the wire can be told apart from
                                                // an absent field.
                                                value.valid_weight = reader.ReadSingle();
                                                value.valid_weightSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                                ProtoReader.NoteObject(dragTargetRecord, reader);
                                                value = dragTargetRecord;
                                            }
                                            // sound and selector are plain Int32 values; a
                                            // negative number is still accepted and stored as is.
                                            value.sound = reader.ReadInt32();
                                            value.soundSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                            ProtoReader.NoteObject(dragTargetRecord, reader);
                                            value = dragTargetRecord;
                                        }
                                        // speed, duration and start (fields 6, 5 and 4) are read
                                        // as floats, so they accept fractional values such as 0.5.
                                        value.speed = reader.ReadSingle();
                                        value.speedSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                        ProtoReader.NoteObject(dragTargetRecord, reader);
                                        value = dragTargetRecord;
                                    }
                                    value.duration = reader.ReadSingle();
                                    value.durationSpecified = true;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                    ProtoReader.NoteObject(dragTargetRecord, reader);
                                    value = dragTargetRecord;
                                }
                                value.start = reader.ReadSingle();
                                value.startSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                                ProtoReader.NoteObject(dragTargetRecord, reader);
                                value = dragTargetRecord;
                            }
                            value.selector = reader.ReadInt32();
                            value.selectorSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                            ProtoReader.NoteObject(dragTargetRecord, reader);
                            value = dragTargetRecord;
                        }
                        // Field 2 fills id. Assigning the flag together with the value keeps the
                        // two in step after each read.
                        value.id = reader.ReadInt32();
                        value.idSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                        ProtoReader.NoteObject(dragTargetRecord, reader);
                        value = dragTargetRecord;
                    }
                    // Field 1 fills record_key. With the classic protobuf encoding, the bytes 08
                    // 96 01 would arrive here as field 1 with the value 150.
                    value.record_key = reader.ReadInt32();
                    value.record_keySpecified = true;
                }
            }
            // If the message held no fields at all, the loop never ran and value may still be
            // null. Creating the instance here means an empty message still yields a default
            // object rather than null.
            if (value == null)
            {
                table.DragTargetRecord dragTargetRecord = new table.DragTargetRecord();
                ProtoReader.NoteObject(dragTargetRecord, reader);
                value = dragTargetRecord;
            }
            return value;
        }

        /// <summary>
        /// DragTargetStruct has no known fields, so writing it only re-emits whatever unknown
        /// fields were kept when it was read.
        /// </summary>
        private static void Write(table.DragTargetStruct value, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // throw, because this method knows nothing of a subclass's extra members.
            if (value.GetType() != typeof(table.DragTargetStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DragTargetStruct), value.GetType());
            }
            // AppendExtensionData writes back the raw unknown fields stored on the object. Those
            // bytes came in through AppendExtensionData on the reader side.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field of a DragTargetStruct is unknown to this code. Each one is kept as extension
        /// data, and an empty message still yields a new instance.
        /// </summary>
        private static table.DragTargetStruct Read(table.DragTargetStruct value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance has to exist before the first unknown field can be stored on it.
                if (value == null)
                {
                    table.DragTargetStruct dragTargetStruct = new table.DragTargetStruct();
                    ProtoReader.NoteObject(dragTargetStruct, reader);
                    value = dragTargetStruct;
                }
                reader.AppendExtensionData(value);
            }
            // With zero fields the loop body never ran, so the instance is created here instead.
            if (value == null)
            {
                table.DragTargetStruct dragTargetStruct = new table.DragTargetStruct();
                ProtoReader.NoteObject(dragTargetStruct, reader);
                value = dragTargetStruct;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawCall as fields 1 to 3 followed by one field-4 sub-message per record, in
        /// that order, then appends any kept unknown fields.
        /// </summary>
        private static void Write(table.DrawCall value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawCall))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawCall), value.GetType());
            }
            // A field is emitted only when its Specified flag is set. A string is also skipped
            // when its value is null, even if the flag is on.
            if (value.versionSpecified)
            {
                string version = value.version;
                if (version != null)
                {
                    // WireType.String means length-delimited; for field 1 the header byte is (1 <<
                    // 3) | 2 = 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (value.serialize_typeSpecified)
            {
                // serialize_type and max_index are written as unsigned varints. For example, 300
                // takes two bytes (AC 02), and any value below 128 takes one byte.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.serialize_type, writer);
            }
            if (value.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.max_index, writer);
            }
            // A null list writes nothing, and an empty list also writes nothing, so the two look
            // the same on the wire. Records are not packed: each one gets its own field-4 header,
            // which is (4 << 3) | 2 = 34.
            var records = value.records;
            if (records != null)
            {
                var list = records;
                // Each item is passed straight to the DrawCallRecord Write, which reads
                // value.GetType() on it, so the list's items are expected to be non-null.
                foreach (var drawCallRecord in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem opens a length-delimited block and returns a token. EndSubItem
                    // with the same token closes it and fixes the block's length, so the two calls
                    // must stay paired around the nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(drawCallRecord, writer);
                    Write(drawCallRecord, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawCall by sending fields 1 to 4 to version, serialize_type, max_index and the
        /// records loop, and keeping any other field as extension data.
        /// </summary>
        private static table.DrawCall Read(table.DrawCall value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (value == null)
                                {
                                    table.DrawCall drawCall = new table.DrawCall();
                                    ProtoReader.NoteObject(drawCall, reader);
                                    value = drawCall;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DrawCall drawCall = new table.DrawCall();
                                    ProtoReader.NoteObject(drawCall, reader);
                                    value = drawCall;
                                }
                                // records starts from the instance's current list. When that list
                                // is null, a new List is used for this run of items.
                                var records = value.records;
                                if (records == null)
                                {
                                    records = new List<table.DrawCallRecord>();
                                }
                                // The field number just read (4) is saved so the loop below can
                                // keep consuming consecutive field-4 entries without going back to
                                // the outer dispatch.
                                int fieldNumber = reader.FieldNumber;
                                // The do/while runs at least once, because a field-4 header has
                                // already been read. TryReadFieldHeader moves past the next header
                                // only when it carries the same field number. For example, three
                                // records in a row are all read in this loop, while a record that
                                // comes after a field 1 is picked up by a later pass of the outer
                                // loop.
                                do
                                {
                                    var list = records;
                                    // Each record is its own length-delimited sub-message.
                                    // StartSubItem limits the nested Read to that block, and
                                    // EndSubItem checks that the block was fully consumed before
                                    // the next header is read.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // Passing null makes the record Read create a fresh
                                    // DrawCallRecord for each item, so items never share an
                                    // instance.
                                    table.DrawCallRecord item = Read((table.DrawCallRecord)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawCall drawCall = new table.DrawCall();
                                ProtoReader.NoteObject(drawCall, reader);
                                value = drawCall;
                            }
                            // max_index and serialize_type are read as UInt32, which matches the
                            // unsigned varints that Write emits.
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawCall drawCall = new table.DrawCall();
                            ProtoReader.NoteObject(drawCall, reader);
                            value = drawCall;
                        }
                        value.serialize_type = reader.ReadUInt32();
                        value.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawCall drawCall = new table.DrawCall();
                        ProtoReader.NoteObject(drawCall, reader);
                        value = drawCall;
                    }
                    // version is assigned only when ReadString returns non-null, but
                    // versionSpecified is set in either case.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.version = text;
                    }
                    value.versionSpecified = true;
                }
            }
            // This covers an empty DrawCall message, which still returns a usable default
            // instance.
            if (value == null)
            {
                table.DrawCall drawCall = new table.DrawCall();
                ProtoReader.NoteObject(drawCall, reader);
                value = drawCall;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawCallRecord with fields 1 to 4 as signed Int32 varints and field 5 as a
        /// string, each guarded by its Specified flag.
        /// </summary>
        private static void Write(table.DrawCallRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawCallRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawCallRecord), value.GetType());
            }
            if (value.record_keySpecified)
            {
                // WriteInt32 with WireType.Variant uses the standard protobuf int32 encoding, so a
                // negative record_key takes ten bytes on the wire, while 0 to 127 takes one.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.function_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.function_id, writer);
            }
            if (value.show_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.show_flag, writer);
            }
            // sprite_name needs both sprite_nameSpecified and a non-null value before it is
            // written.
            if (value.sprite_nameSpecified)
            {
                string sprite_name = value.sprite_name;
                if (sprite_name != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(sprite_name, writer);
                }
            }
            // Unknown fields kept from an earlier read are appended after the known fields, so the
            // record keeps fields this code does not interpret.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawCallRecord from inside the sub-item that DrawCall's Read opened, so the loop
        /// stops at the end of this one record and not at the end of the whole stream.
        /// </summary>
        private static table.DrawCallRecord Read(table.DrawCallRecord value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (value == null)
                                    {
                                        table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                                        ProtoReader.NoteObject(drawCallRecord, reader);
                                        value = drawCallRecord;
                                    }
                                    reader.AppendExtensionData(value);
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                                        ProtoReader.NoteObject(drawCallRecord, reader);
                                        value = drawCallRecord;
                                    }
                                    // A null result from ReadString leaves sprite_name unchanged,
                                    // but the flag is still set, so a later Write's null check
                                    // decides whether the field is emitted.
                                    string text = reader.ReadString();
                                    if (text != null)
                                    {
                                        value.sprite_name = text;
                                    }
                                    value.sprite_nameSpecified = true;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                                    ProtoReader.NoteObject(drawCallRecord, reader);
                                    value = drawCallRecord;
                                }
                                // show_flag and function_id are plain Int32 values. No range check
                                // is made, so any 32-bit value is stored.
                                value.show_flag = reader.ReadInt32();
                                value.show_flagSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                                ProtoReader.NoteObject(drawCallRecord, reader);
                                value = drawCallRecord;
                            }
                            value.function_id = reader.ReadInt32();
                            value.function_idSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                            ProtoReader.NoteObject(drawCallRecord, reader);
                            value = drawCallRecord;
                        }
                        value.id = reader.ReadInt32();
                        value.idSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                        ProtoReader.NoteObject(drawCallRecord, reader);
                        value = drawCallRecord;
                    }
                    value.record_key = reader.ReadInt32();
                    value.record_keySpecified = true;
                }
            }
            // A zero-length record sub-message produces a default DrawCallRecord with every
            // Specified flag false.
            if (value == null)
            {
                table.DrawCallRecord drawCallRecord = new table.DrawCallRecord();
                ProtoReader.NoteObject(drawCallRecord, reader);
                value = drawCallRecord;
            }
            return value;
        }

        /// <summary>
        /// DrawCallStruct has no known fields, so only the exact-type check and the kept extension
        /// data are written.
        /// </summary>
        private static void Write(table.DrawCallStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawCallStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawCallStruct), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field is kept as extension data, and the instance is created on the first field or
        /// at the end if there were none.
        /// </summary>
        private static table.DrawCallStruct Read(table.DrawCallStruct value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    table.DrawCallStruct drawCallStruct = new table.DrawCallStruct();
                    ProtoReader.NoteObject(drawCallStruct, reader);
                    value = drawCallStruct;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                table.DrawCallStruct drawCallStruct = new table.DrawCallStruct();
                ProtoReader.NoteObject(drawCallStruct, reader);
                value = drawCallStruct;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawEquip with the same field layout as DrawCall: version string, two unsigned
        /// varints, then one length-delimited field-4 sub-message per DrawEquipRecord.
        /// </summary>
        private static void Write(table.DrawEquip value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawEquip))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquip), value.GetType());
            }
            if (value.versionSpecified)
            {
                string version = value.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            // serialize_type is written only when its flag is set; a value of 0 with the flag on
            // is still written explicitly.
            if (value.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.serialize_type, writer);
            }
            if (value.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.max_index, writer);
            }
            // Records are written in list order, and reading them back appends them in the same
            // order.
            var records = value.records;
            if (records != null)
            {
                var list = records;
                foreach (var drawEquipRecord in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // The token ties this sub-item to the EndSubItem below. Nesting another
                    // StartSubItem between the two would need its own matching EndSubItem.
                    SubItemToken token = ProtoWriter.StartSubItem(drawEquipRecord, writer);
                    Write(drawEquipRecord, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawEquip by sending fields 1 to 4 as in DrawCall's Read, with DrawEquipRecord
        /// as the item type.
        /// </summary>
        private static table.DrawEquip Read(table.DrawEquip value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (value == null)
                                {
                                    table.DrawEquip drawEquip = new table.DrawEquip();
                                    ProtoReader.NoteObject(drawEquip, reader);
                                    value = drawEquip;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DrawEquip drawEquip = new table.DrawEquip();
                                    ProtoReader.NoteObject(drawEquip, reader);
                                    value = drawEquip;
                                }
                                // A null records list is replaced here by a fresh List, which
                                // receives the items read in this loop.
                                var records = value.records;
                                if (records == null)
                                {
                                    records = new List<table.DrawEquipRecord>();
                                }
                                // Only consecutive field-4 headers stay in the inner loop; a
                                // different field number goes back to the outer dispatch.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    var list = records;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // A null argument makes each record Read build a new
                                    // DrawEquipRecord.
                                    table.DrawEquipRecord item = Read((table.DrawEquipRecord)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawEquip drawEquip = new table.DrawEquip();
                                ProtoReader.NoteObject(drawEquip, reader);
                                value = drawEquip;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawEquip drawEquip = new table.DrawEquip();
                            ProtoReader.NoteObject(drawEquip, reader);
                            value = drawEquip;
                        }
                        value.serialize_type = reader.ReadUInt32();
                        value.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawEquip drawEquip = new table.DrawEquip();
                        ProtoReader.NoteObject(drawEquip, reader);
                        value = drawEquip;
                    }
                    // As in the other containers, versionSpecified is set even when ReadString
                    // returns null.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.version = text;
                    }
                    value.versionSpecified = true;
                }
            }
            // An empty message yields a new DrawEquip rather than null.
            if (value == null)
            {
                table.DrawEquip drawEquip = new table.DrawEquip();
                ProtoReader.NoteObject(drawEquip, reader);
                value = drawEquip;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawEquipPkg in the same layout as the other containers, with
        /// DrawEquipPkgRecord items in field 4.
        /// </summary>
        private static void Write(table.DrawEquipPkg value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawEquipPkg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquipPkg), value.GetType());
            }
            if (value.versionSpecified)
            {
                string version = value.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            if (value.serialize_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.serialize_type, writer);
            }
            if (value.max_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value.max_index, writer);
            }
            // Nothing is written for a null or empty records list, and the reader then finds no
            // field 4 at all.
            var records = value.records;
            if (records != null)
            {
                var list = records;
                foreach (var drawEquipPkgRecord in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // Each package record is framed by StartSubItem and EndSubItem so that its
                    // length prefix covers exactly the fields written by the nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(drawEquipPkgRecord, writer);
                    Write(drawEquipPkgRecord, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawEquipPkg with field 4 collecting DrawEquipPkgRecord items, and keeps fields
        /// other than 1 to 4 as extension data.
        /// </summary>
        private static table.DrawEquipPkg Read(table.DrawEquipPkg value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (value == null)
                                {
                                    table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                                    ProtoReader.NoteObject(drawEquipPkg, reader);
                                    value = drawEquipPkg;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                                    ProtoReader.NoteObject(drawEquipPkg, reader);
                                    value = drawEquipPkg;
                                }
                                var records = value.records;
                                if (records == null)
                                {
                                    records = new List<table.DrawEquipPkgRecord>();
                                }
                                // The saved field number, which is always 4 here, is what
                                // TryReadFieldHeader compares against to keep consuming a run of
                                // records.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    var list = records;
                                    // StartSubItem and EndSubItem keep the nested Read inside one
                                    // record's bytes, so a record's fields cannot leak into the
                                    // container.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    table.DrawEquipPkgRecord item = Read((table.DrawEquipPkgRecord)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                                ProtoReader.NoteObject(drawEquipPkg, reader);
                                value = drawEquipPkg;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                            ProtoReader.NoteObject(drawEquipPkg, reader);
                            value = drawEquipPkg;
                        }
                        value.serialize_type = reader.ReadUInt32();
                        value.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                        ProtoReader.NoteObject(drawEquipPkg, reader);
                        value = drawEquipPkg;
                    }
                    // ReadString reads a length-delimited UTF-8 string; a non-null result replaces
                    // any earlier version.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.version = text;
                    }
                    value.versionSpecified = true;
                }
            }
            // This handles a zero-field DrawEquipPkg message, which still returns a new instance.
            if (value == null)
            {
                table.DrawEquipPkg drawEquipPkg = new table.DrawEquipPkg();
                ProtoReader.NoteObject(drawEquipPkg, reader);
                value = drawEquipPkg;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawEquipPkgRecord as up to three signed Int32 varints (record_key, pkg_id and
        /// weight), each only when its flag is set.
        /// </summary>
        private static void Write(table.DrawEquipPkgRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawEquipPkgRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquipPkgRecord), value.GetType());
            }
            if (value.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.pkg_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.pkg_id, writer);
            }
            // weight is a signed Int32, so a negative weight is written in the ten-byte varint
            // form.
            if (value.weightSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.weight, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawEquipPkgRecord by sending fields 1 to 3 to record_key, pkg_id and weight;
        /// any other field becomes extension data.
        /// </summary>
        private static table.DrawEquipPkgRecord Read(table.DrawEquipPkgRecord value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            // Field numbers above 3, or a 0 sent as an unknown value, are kept on
                            // the instance instead of raising an error.
                            if (value == null)
                            {
                                table.DrawEquipPkgRecord drawEquipPkgRecord = new table.DrawEquipPkgRecord();
                                ProtoReader.NoteObject(drawEquipPkgRecord, reader);
                                value = drawEquipPkgRecord;
                            }
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawEquipPkgRecord drawEquipPkgRecord = new table.DrawEquipPkgRecord();
                                ProtoReader.NoteObject(drawEquipPkgRecord, reader);
                                value = drawEquipPkgRecord;
                            }
                            // Both the value and weightSpecified are updated, so a Write after
                            // this read will emit weight again.
                            value.weight = reader.ReadInt32();
                            value.weightSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawEquipPkgRecord drawEquipPkgRecord = new table.DrawEquipPkgRecord();
                            ProtoReader.NoteObject(drawEquipPkgRecord, reader);
                            value = drawEquipPkgRecord;
                        }
                        value.pkg_id = reader.ReadInt32();
                        value.pkg_idSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawEquipPkgRecord drawEquipPkgRecord = new table.DrawEquipPkgRecord();
                        ProtoReader.NoteObject(drawEquipPkgRecord, reader);
                        value = drawEquipPkgRecord;
                    }
                    value.record_key = reader.ReadInt32();
                    value.record_keySpecified = true;
                }
            }
            // A zero-length record yields a default DrawEquipPkgRecord with all three flags false.
            if (value == null)
            {
                table.DrawEquipPkgRecord drawEquipPkgRecord = new table.DrawEquipPkgRecord();
                ProtoReader.NoteObject(drawEquipPkgRecord, reader);
                value = drawEquipPkgRecord;
            }
            return value;
        }

        /// <summary>
        /// DrawEquipPkgStruct has no known fields, so its Write only checks the exact type and
        /// appends the kept extension data.
        /// </summary>
        private static void Write(table.DrawEquipPkgStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawEquipPkgStruct))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquipPkgStruct), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every incoming field is stored as extension data, and an empty message still produces an
        /// instance.
        /// </summary>
        private static table.DrawEquipPkgStruct Read(table.DrawEquipPkgStruct value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    table.DrawEquipPkgStruct drawEquipPkgStruct = new table.DrawEquipPkgStruct();
                    ProtoReader.NoteObject(drawEquipPkgStruct, reader);
                    value = drawEquipPkgStruct;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                table.DrawEquipPkgStruct drawEquipPkgStruct = new table.DrawEquipPkgStruct();
                ProtoReader.NoteObject(drawEquipPkgStruct, reader);
                value = drawEquipPkgStruct;
            }
            return value;
        }

        /// <summary>
        /// Writes a DrawEquipRecord as up to five signed Int32 varints in field order 1 to 5, each
        /// guarded by its Specified flag, then the kept unknown fields.
        /// </summary>
        private static void Write(table.DrawEquipRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(table.DrawEquipRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(table.DrawEquipRecord), value.GetType());
            }
            if (value.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.pkg_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.pkg_id, writer);
            }
            // index_in_pkg is field 3, with header byte (3 << 3) | 0 = 24. Whether it is written
            // depends only on index_in_pkgSpecified, not on its value.
            if (value.index_in_pkgSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.index_in_pkg, writer);
            }
            if (value.equip_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.equip_id, writer);
            }
            if (value.frag_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.frag_id, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a DrawEquipRecord by sending fields 1 to 5 to record_key, pkg_id, index_in_pkg,
        /// equip_id and frag_id; any other number is kept as extension data.
        /// </summary>
        private static table.DrawEquipRecord Read(table.DrawEquipRecord value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (value == null)
                                    {
                                        table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                                        ProtoReader.NoteObject(drawEquipRecord, reader);
                                        value = drawEquipRecord;
                                    }
                                    reader.AppendExtensionData(value);
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                                        ProtoReader.NoteObject(drawEquipRecord, reader);
                                        value = drawEquipRecord;
                                    }
                                    // frag_id is field 5, the deepest test of the chain, so every
                                    // lower field number has to fail its check before control
                                    // reaches here.
                                    value.frag_id = reader.ReadInt32();
                                    value.frag_idSpecified = true;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                                    ProtoReader.NoteObject(drawEquipRecord, reader);
                                    value = drawEquipRecord;
                                }
                                value.equip_id = reader.ReadInt32();
                                value.equip_idSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                                ProtoReader.NoteObject(drawEquipRecord, reader);
                                value = drawEquipRecord;
                            }
                            value.index_in_pkg = reader.ReadInt32();
                            value.index_in_pkgSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                            ProtoReader.NoteObject(drawEquipRecord, reader);
                            value = drawEquipRecord;
                        }
                        value.pkg_id = reader.ReadInt32();
                        value.pkg_idSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                        ProtoReader.NoteObject(drawEquipRecord, reader);
                        value = drawEquipRecord;
                    }
                    // A second field-1 entry in the same record replaces the first value, because
                    // each read simply assigns.
                    value.record_key = reader.ReadInt32();
                    value.record_keySpecified = true;
                }
            }
            // The nested Read is called with null from DrawEquip's Read, so a record sub-message
            // with no fields is still turned into a new instance here.
            if (value == null)
            {
                table.DrawEquipRecord drawEquipRecord = new table.DrawEquipRecord();
                ProtoReader.NoteObject(drawEquipRecord, reader);
                value = drawEquipRecord;
            }
            return value;
        }
    }
}
