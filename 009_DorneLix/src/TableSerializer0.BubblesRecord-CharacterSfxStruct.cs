/*
 * Converts a set of table types to and from the protobuf wire format by hand, with one static
 * Write and one static Read overload per type, all inside a partial TypeModel subclass. A Write
 * emits each scalar only when its Specified flag is set. It writes repeated values with one header
 * per element, wraps nested records in length-prefixed sub-items through the matching Write
 * overload, and ends by replaying any unknown fields kept on the object. A Read loops over field
 * headers until the reader reports none left, creates and registers the target object when the
 * first field arrives, dispatches on field number, and sends unrecognised fields to the object's
 * extension store. Container types such as table.Catch and table.CharacterSfx nest record types,
 * and those nest struct inner types, so one top-level call walks the whole tree through these
 * overloads.
 */
using System;

namespace DorneLix
{
    /// <summary>
    /// Able to serialize and deserialize table types.
    /// </summary>
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialize table.BubblesRecord into binary stream.
        /// </summary>
        static void Write(table.BubblesRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance could carry fields this method
            // does not know, so it is rejected through ThrowUnexpectedSubtype instead of being
            // written in part.
            if (obj.GetType() != typeof(table.BubblesRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BubblesRecord), obj.GetType());
            // Each scalar is gated by its Specified flag, so a record_key of 0 that was never set
            // is left out, while a 0 that was set is written. Field 1 as a varint gets the header
            // byte (1 << 3) | 0 = 8.
            if (obj.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 emits a plain varint, not zigzag, so a small positive key like 5
                // takes one byte while a negative key such as -1 is sign-extended and takes ten.
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }

            // Strings need both the flag and a non-null value; a set flag on a null text writes
            // nothing, so WriteString is never handed null.
            if ((obj.textSpecified && (obj.text != null)))
            {
                // Length-delimited header for field 3 is (3 << 3) | 2 = 26, followed by the UTF-8
                // byte count and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.text, writer);
            }

            if (obj.sfxSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.sfx, writer);
            }

            // Runs after all known fields so that unknown fields kept by an earlier Read go back
            // out and survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.BubblesRecord from binary stream.
        /// </summary>
        static table.BubblesRecord Read(table.BubblesRecord obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 when the stream, or the current sub-item, has no more
            // bytes, which ends the loop; otherwise it returns the field number and leaves the
            // reader ready for that field's payload.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        // The object is made only when a field arrives, and NoteObject registers
                        // the new instance with the reader. A caller that passes a non-null
                        // instance has the incoming fields merged into it instead.
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
                        {
                            obj.record_key = reader.ReadInt32();
                            // Setting the flag is what lets a later Write emit this field even
                            // when the value read was 0.
                            obj.record_keySpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
                        {
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
                        {
                            // ReadString consumes the length-prefixed bytes; the assignment below
                            // is skipped on null, but textSpecified is set either way.
                            var value = reader.ReadString();
                            if (value != null)
                                obj.text = value;
                            obj.textSpecified = true;
                        }

                        continue;
                    }

                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
                        {
                            // Same pattern as the other varint fields: overwrite the value, then
                            // mark it present; a repeated field 4 in the stream simply replaces
                            // the earlier value.
                            obj.sfx = reader.ReadInt32();
                            obj.sfxSpecified = true;
                        }

                        continue;
                    }

                    // Field numbers not handled above are not dropped; AppendExtensionData keeps
                    // their raw bytes on the object so Write can emit them again.
                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // A payload with no fields still produces a fresh instance, so the method does not
            // return null when given null.
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesRecord(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.BubblesStruct into binary stream.
        /// </summary>
        static void Write(table.BubblesStruct obj, ProtoBuf.ProtoWriter writer)
        {
            // BubblesStruct has no known fields here, so after the exact-type check the only
            // output is its stored extension data.
            if (obj.GetType() != typeof(table.BubblesStruct))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.BubblesStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.BubblesStruct from binary stream.
        /// </summary>
        static table.BubblesStruct Read(table.BubblesStruct obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // Every field, whatever its number, is unknown to this type and goes straight to
            // extension data; the object is created on the first one.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (object.ReferenceEquals(obj, null))
                    ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesStruct(), reader);
                reader.AppendExtensionData(obj);
            }
            // Same fallback as the record readers: an empty payload still yields an instance.
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.BubblesStruct(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.Catch into binary stream.
        /// </summary>
        static void Write(table.Catch obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.Catch))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.Catch), obj.GetType());
            // version uses field 1 length-delimited; the next two fields are unsigned varints, so
            // a max_index of 300 encodes as two bytes.
            if ((obj.versionSpecified && (obj.version != null)))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.version, writer);
            }

            if (obj.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // WriteUInt32 does no sign extension, so the full range fits in at most five
                // bytes, 4294967295 being the five-byte case.
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // A null list writes nothing, and an empty list writes nothing too; each element gets
            // its own field 4 header rather than a single packed block.
            if ((obj.records != null))
            {
                foreach (var item in obj.records)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed sub-message and EndSubItem closes it
                    // and writes its length; the returned token pairs the two calls, so they must
                    // bracket exactly the one nested Write.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution picks the CatchRecord Write, which runs its own
                    // exact-type check on each element.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.Catch from binary stream.
        /// </summary>
        static table.Catch Read(table.Catch obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
                        {
                            var value = reader.ReadString();
                            if (value != null)
                                obj.version = value;
                            obj.versionSpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
                        {
                            // serialize_type and max_index are read back as unsigned to match the
                            // WriteUInt32 calls on the writing side.
                            obj.serialize_type = reader.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
                        {
                            obj.max_index = reader.ReadUInt32();
                            obj.max_indexSpecified = true;
                        }

                        continue;
                    }

                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
                        var list = obj.records;
                        if ((list == null))
                            list = new System.Collections.Generic.List<table.CatchRecord>();
                        // The field number is kept so the loop below can take consecutive field 4
                        // entries in one pass. For headers 4, 4, 4, 1, three records are read here
                        // and the field 1 header is left for the outer switch.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            // StartSubItem bounds the reader to this record's length, so the
                            // nested Read's header loop returns 0 at the record's end; EndSubItem
                            // then restores the outer bounds.
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a new CatchRecord for every
                            // entry instead of merging entries into one.
                            var item = Read((table.CatchRecord)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }

                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
                        // Unrecognised Catch fields are preserved the same way as in the record
                        // readers.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.Catch(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CatchRecord into binary stream.
        /// </summary>
        static void Write(table.CatchRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check for CatchRecord, for the same reason as in the other Write
            // overloads.
            if (obj.GetType() != typeof(table.CatchRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CatchRecord), obj.GetType());
            if (obj.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }

            // attach_point follows the string rule: both its flag and a non-null value are
            // required.
            if ((obj.attach_pointSpecified && (obj.attach_point != null)))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.attach_point, writer);
            }

            if (obj.selectorSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.selector, writer);
            }

            if (obj.attach_startSpecified)
            {
                // Floats go out as Fixed32: four little-endian IEEE bytes whatever the value,
                // after the header (5 << 3) | 5 = 45.
                var value = (System.Single)obj.attach_start;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }

            if (obj.attach_endSpecified)
            {
                var value = (System.Single)obj.attach_end;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }

            // drop_position is written unpacked, one field 7 header per float, so three values
            // cost 3 × (1 + 4) = 15 bytes.
            if ((obj.drop_position != null))
            {
                foreach (var item in obj.drop_position)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(item, writer);
                }
            }

            // Each data element becomes a length-delimited field 8 entry whose header is (8 << 3)
            // | 2 = 66, encoded by the CatchStruct.Data Write.
            if ((obj.data != null))
            {
                foreach (var item in obj.data)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.CatchRecord from binary stream.
        /// </summary>
        static table.CatchRecord Read(table.CatchRecord obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            obj.record_key = reader.ReadInt32();
                            obj.record_keySpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            var value = reader.ReadString();
                            if (value != null)
                                obj.attach_point = value;
                            obj.attach_pointSpecified = true;
                        }

                        continue;
                    }

                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            obj.selector = reader.ReadInt32();
                            obj.selectorSpecified = true;
                        }

                        continue;
                    }

                    case 5:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            // ReadSingle takes exactly four bytes for the Fixed32 payload;
                            // attach_end below is read the same way.
                            var value = (System.Single)reader.ReadSingle();
                            obj.attach_start = value;
                            obj.attach_startSpecified = true;
                        }

                        continue;
                    }

                    case 6:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        {
                            var value = (System.Single)reader.ReadSingle();
                            obj.attach_end = value;
                            obj.attach_endSpecified = true;
                        }

                        continue;
                    }

                    case 7:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        var list = obj.drop_position;
                        if ((list == null))
                            list = new System.Collections.Generic.List<System.Single>();
                        // Repeated floats are accepted in two layouts, and the wire type of the
                        // header picks one. A length-delimited header means a packed block;
                        // anything else means one value per header.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether bytes remain in the packed block and
                            // fixes the element type as Fixed32. A 12-byte block therefore yields
                            // three floats before it returns false.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
                                list.Add(reader.ReadSingle());
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        else
                        {
                            // In the unpacked layout the first value's header is already consumed,
                            // so the do-loop reads that value first and then keeps going while the
                            // next header is also field 7.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadSingle());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }

                        continue;
                    }

                    case 8:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        var list = obj.data;
                        if ((list == null))
                            list = new System.Collections.Generic.List<table.CatchStruct.Data>();
                        // Like records in Catch, consecutive field 8 entries are read in one loop,
                        // each bounded by its own sub-item.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null asks the Data reader for a new instance per entry.
                            var item = Read((table.CatchStruct.Data)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }

                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchRecord(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CatchStruct into binary stream.
        /// </summary>
        static void Write(table.CatchStruct obj, ProtoBuf.ProtoWriter writer)
        {
            // CatchStruct has no known fields here either; only its extension data is written.
            if (obj.GetType() != typeof(table.CatchStruct))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CatchStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.CatchStruct from binary stream.
        /// </summary>
        static table.CatchStruct Read(table.CatchStruct obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // All fields of CatchStruct land in extension data, as with BubblesStruct.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (object.ReferenceEquals(obj, null))
                    ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct(), reader);
                reader.AppendExtensionData(obj);
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CatchStruct.Data into binary stream.
        /// </summary>
        static void Write(table.CatchStruct.Data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(table.CatchStruct.Data))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CatchStruct.Data), obj.GetType());
            // time is written as a four-byte float under header (1 << 3) | 5 = 13.
            if (obj.timeSpecified)
            {
                var value = (System.Single)obj.time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }

            if (obj.hit_soundSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.hit_sound, writer);
            }

            // effect entries are ints written unpacked, each with its own field 3 varint header.
            if ((obj.effect != null))
            {
                foreach (var item in obj.effect)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.CatchStruct.Data from binary stream.
        /// </summary>
        static table.CatchStruct.Data Read(table.CatchStruct.Data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct.Data(), reader);
                        {
                            // time is read back from four bytes, matching the Fixed32 write.
                            var value = (System.Single)reader.ReadSingle();
                            obj.time = value;
                            obj.timeSpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct.Data(), reader);
                        {
                            obj.hit_sound = reader.ReadInt32();
                            obj.hit_soundSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct.Data(), reader);
                        var list = obj.effect;
                        if ((list == null))
                            list = new System.Collections.Generic.List<System.Int32>();
                        // effect accepts both layouts too. A packed block of the ints 1, 2 and 300
                        // holds 1 + 1 + 2 = 4 bytes, and HasSubValue with Variant lets the loop
                        // read three values.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        else
                        {
                            // Unpacked effect values are read one per header while consecutive
                            // headers stay on field 3.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }

                        continue;
                    }

                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct.Data(), reader);
                        // Unknown Data fields are kept as extension data so a later Write can emit
                        // them again.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.CatchStruct.Data(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CharacterSfx into binary stream.
        /// </summary>
        static void Write(table.CharacterSfx obj, ProtoBuf.ProtoWriter writer)
        {
            // CharacterSfx has the same shape as Catch: version, serialize_type, max_index, then
            // nested records under field 4.
            if (obj.GetType() != typeof(table.CharacterSfx))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CharacterSfx), obj.GetType());
            if ((obj.versionSpecified && (obj.version != null)))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.version, writer);
            }

            if (obj.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }

            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }

            // Each CharacterSfxRecord is framed as its own length-prefixed field 4 entry.
            if ((obj.records != null))
            {
                foreach (var item in obj.records)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the CharacterSfxRecord overload, which in turn writes its sfx
                    // entries.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.CharacterSfx from binary stream.
        /// </summary>
        static table.CharacterSfx Read(table.CharacterSfx obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
                        {
                            var value = reader.ReadString();
                            if (value != null)
                                obj.version = value;
                            obj.versionSpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
                        {
                            obj.serialize_type = reader.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
                        {
                            obj.max_index = reader.ReadUInt32();
                            obj.max_indexSpecified = true;
                        }

                        continue;
                    }

                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
                        var list = obj.records;
                        if ((list == null))
                            list = new System.Collections.Generic.List<table.CharacterSfxRecord>();
                        // Consecutive field 4 headers are read in this loop; a field 4 that comes
                        // after some other field enters this case again on a later pass of the
                        // outer loop.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry gets a fresh CharacterSfxRecord because null is passed
                            // in.
                            var item = Read((table.CharacterSfxRecord)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }

                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfx(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CharacterSfxRecord into binary stream.
        /// </summary>
        static void Write(table.CharacterSfxRecord obj, ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check, the same as in the other Write overloads.
            if (obj.GetType() != typeof(table.CharacterSfxRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CharacterSfxRecord), obj.GetType());
            if (obj.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }

            // The order of numbering differs here: feature is field 2 and id is field 3, unlike
            // the other record types where id is field 2.
            if (obj.featureSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.feature, writer);
            }

            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }

            // ev follows the string rule: it is written only when flagged and non-null.
            if ((obj.evSpecified && (obj.ev != null)))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.ev, writer);
            }

            // sfx elements are nested messages under field 5, header (5 << 3) | 2 = 42, each
            // encoded by the CharacterSfxStruct.Sfx Write.
            if ((obj.sfx != null))
            {
                foreach (var item in obj.sfx)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserialize table.CharacterSfxRecord from binary stream.
        /// </summary>
        static table.CharacterSfxRecord Read(table.CharacterSfxRecord obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        {
                            obj.record_key = reader.ReadInt32();
                            obj.record_keySpecified = true;
                        }

                        continue;
                    }

                    case 2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        {
                            obj.feature = reader.ReadInt32();
                            obj.featureSpecified = true;
                        }

                        continue;
                    }

                    case 3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        {
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                        }

                        continue;
                    }

                    case 4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        {
                            // As with the other strings, a null result leaves ev unchanged while
                            // evSpecified still becomes true.
                            var value = reader.ReadString();
                            if (value != null)
                                obj.ev = value;
                            obj.evSpecified = true;
                        }

                        continue;
                    }

                    case 5:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        var list = obj.sfx;
                        if ((list == null))
                            list = new System.Collections.Generic.List<table.CharacterSfxStruct.Sfx>();
                        // Consecutive field 5 entries are read here, one sub-item each.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null makes the Sfx reader create a new element for each entry.
                            var item = Read((table.CharacterSfxStruct.Sfx)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }

                    default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
                        // Unknown CharacterSfxRecord fields go to extension data like everywhere
                        // else in this class.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if (object.ReferenceEquals(obj, null))
                ProtoBuf.ProtoReader.NoteObject(obj = new table.CharacterSfxRecord(), reader);
            return obj;
        }

        /// <summary>
        /// Serialize table.CharacterSfxStruct into binary stream.
        /// </summary>
        static void Write(table.CharacterSfxStruct obj, ProtoBuf.ProtoWriter writer)
        {
            // CharacterSfxStruct declares no fields handled here; after the exact-type check only
            // its extension data is written.
            if (obj.GetType() != typeof(table.CharacterSfxStruct))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.CharacterSfxStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
