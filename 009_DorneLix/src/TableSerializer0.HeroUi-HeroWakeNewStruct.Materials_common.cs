/*
 * Encodes and decodes data tables in protocol buffers format with protobuf-net's ProtoWriter and
 * ProtoReader, using one Write and one Read overload per type, chosen by the argument's static
 * type. HeroUi, HeroWake and HeroWakeNew share one layout: version, serialize_type and max_index
 * on fields 1 to 3, and rows as repeated length-delimited field 4. Each row is written or read
 * between StartSubItem and EndSubItem by its own type's overload, and HeroWakeNewRecord nests one
 * more message, Materials_common, on field 6. Writers emit flagged values and then kept unknown
 * fields. Readers loop over headers, create and register the target on first need, and store
 * unknown fields as extension data.
 */
#pragma warning disable CS1591, CS0612
namespace DorneLix
{
    public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one HeroUi table. Fields 1 to 3 go out only when their Specified flag is set, so
        /// a flagged zero is still written and an unflagged value is dropped. The field numbers
        /// here must stay in step with the matching Read below, or values land in the wrong
        /// members.
        /// </summary>
        private static void Write(global::table.HeroUi obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact HeroUi type is accepted. A subclass would carry members this writer
            // cannot encode, so it throws rather than write a partial message.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroUi)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroUi), ((object)obj).GetType());
            // When versionSpecified is false, nothing at all is written for field 1, whatever
            // version holds, so a reader of this output never sets versionSpecified for the
            // message.
            if (obj.versionSpecified)
            {
                #pragma warning disable 612, 618
                string version = obj.version;
                // A flagged but null version writes nothing, so on read versionSpecified comes
                // back false for it.
                if (version == null) {}
                else
                {
                    // The header for field 1 as a length-delimited string is (1 << 3) | 2, which
                    // is the byte 10, followed by the UTF-8 length and bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // A three-character ASCII version such as "1.0" takes five bytes in all: the
                    // header 10, the length 3 and the three characters. A non-ASCII character
                    // takes more than one UTF-8 byte, so the length counts bytes, not characters.
                    global::ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
                #pragma warning restore 612, 618
            }
            // serialize_type is unsigned, so unlike the int fields of the record types it never
            // takes the ten-byte negative form. Its largest value, 4294967295, takes five varint
            // bytes.
            if (obj.serialize_typeSpecified)
            {
                #pragma warning disable 612, 618
                uint serializeType = obj.serialize_type;
                #pragma warning restore 612, 618
                // Varint encoding: values below 128 take one byte and 300 takes two, so small
                // table counts stay compact.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // For a serialize_type of 300 the output is the header 16, which is (2 << 3) | 0,
                // then 172 and 2. The low seven bits are 44, and the continuation bit turns that
                // into 172. Then 300 / 128, rounded down, gives the final 2.
                global::ProtoBuf.ProtoWriter.WriteUInt32(serializeType, writer);
            }
            // Field 3 follows the same rule as field 2. With the flag set, a max_index of 0 still
            // goes out as the two bytes 24 and 0.
            if (obj.max_indexSpecified)
            {
                #pragma warning disable 612, 618
                uint maxIndex = obj.max_index;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(maxIndex, writer);
            }
            #pragma warning disable 612, 618
            // The list is walked with foreach, so adding or removing records on this list while
            // Write runs makes List's enumerator throw InvalidOperationException.
            System.Collections.Generic.List<global::table.HeroUiRecord> records = obj.records;
            #pragma warning restore 612, 618
            // A null list and an empty list both write nothing, so the two cannot be told apart
            // after a round trip.
            if (records == null) {}
            else
            {
                // Each record is its own field-4 entry rather than one packed block, because
                // messages cannot be packed. List order is kept on the wire.
                foreach (global::table.HeroUiRecord record in records)
                {
                    // The header for field 4, length-delimited, is (4 << 3) | 2, which is 34.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                    // record is written. The token must be closed before any other sub-item is
                    // started at this level.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(record, writer);
                    // This call resolves to the HeroUiRecord overload below. It writes the
                    // record's fields inside the length prefix opened on the line before.
                    Write(record, writer);
                    // Closing the token fills in the length. A record holding only record_key 5
                    // and no kept fields is the two bytes 8 and 5, so the whole entry reads 34, 2,
                    // 8, 5.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept from an earlier read are written back after the known ones, so
            // data from a newer schema survives a read/write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads one HeroUi message into obj, or into a new instance when obj is null. Fields may
        /// arrive in any order, and a repeated scalar overwrites the earlier value (last one wins).
        /// </summary>
        private static global::table.HeroUi Read(global::table.HeroUi obj, global::ProtoBuf.ProtoReader reader)
        {
            // field holds the number from the last header read. The wire type from that header
            // stays in the reader and governs how the next Read call decodes the value.
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                #pragma warning disable 612, 618
                string text;
                #pragma warning restore 612, 618
                // Field numbers are tested one after another, 1 to 4, and every other number falls
                // through to the last else. Each branch makes sure obj exists before it touches
                // it.
                if (field == 1)
                {
                    // The instance is created lazily on the first field and registered with
                    // NoteObject before any value is read into it, so the reader's object tracking
                    // sees it from the start.
                    if ((object)obj == null)
                    {
                        global::table.HeroUi created = new global::table.HeroUi();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // An empty string on the wire is read as "" and still sets versionSpecified,
                    // which is different from a field that never appeared.
                    text = reader.ReadString();
                    #pragma warning disable 612, 618
                    // The null test keeps any earlier version in place if ReadString gives null,
                    // while the flag below is set in either case.
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    // With the flag set, writing the same object again emits field 1, so a read
                    // followed by a write keeps the version present.
                    obj.versionSpecified = true;
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                else
                {
                    // number is shared by the field 2 and field 3 branches, which both decode an
                    // unsigned varint.
                    uint number;
                    #pragma warning restore 612, 618
                    if (field == 2)
                    {
                        if ((object)obj == null)
                        {
                            global::table.HeroUi created = new global::table.HeroUi();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadUInt32 decodes the varint, so the bytes 172 and 2 give back 300 for
                        // serialize_type.
                        number = reader.ReadUInt32();
                        #pragma warning disable 612, 618
                        obj.serialize_type = number;
                        obj.serialize_typeSpecified = true;
                        #pragma warning restore 612, 618
                    }
                    #pragma warning disable 612, 618
                    else
                    {
                        #pragma warning restore 612, 618
                        if (field == 3)
                        {
                            if ((object)obj == null)
                            {
                                global::table.HeroUi created = new global::table.HeroUi();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            number = reader.ReadUInt32();
                            #pragma warning disable 612, 618
                            // Setting max_indexSpecified here, even for a value of 0, makes the
                            // next Write emit field 3 again.
                            obj.max_index = number;
                            obj.max_indexSpecified = true;
                            #pragma warning restore 612, 618
                        }
                        #pragma warning disable 612, 618
                        else
                        {
                            #pragma warning restore 612, 618
                            if (field == 4)
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroUi created = new global::table.HeroUi();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                #pragma warning disable 612, 618
                                // When obj already holds records, the entries read here are
                                // appended after them instead of replacing them.
                                global::System.Collections.Generic.List<global::table.HeroUiRecord> records = obj.records;
                                #pragma warning restore 612, 618
                                if (records == null)
                                {
                                    records = new global::System.Collections.Generic.List<global::table.HeroUiRecord>();
                                }
                                // The field number is kept so the loop can take further field-4
                                // entries that follow directly, without going back through the
                                // outer dispatch.
                                int fieldNumber = reader.FieldNumber;
                                // A do loop is used because the outer loop has already consumed
                                // the header of the first entry, so at least one record is always
                                // read here. TryReadFieldHeader at the bottom consumes the next
                                // header only when it is another field-4 header. Any other header
                                // is left for the outer loop to dispatch.
                                do
                                {
                                    // Each record is length-delimited, and StartSubItem limits the
                                    // nested Read to that many bytes.
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // The record is read into a fresh instance (null target), so
                                    // each entry becomes a new object.
                                    global::table.HeroUiRecord record = Read((global::table.HeroUiRecord) null, reader);
                                    // EndSubItem restores the table's bounds, so the next header
                                    // comes from the table again and not from inside the record.
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    // Records are added in wire order, so entries A, B and C on
                                    // field 4 end up at indexes 0, 1 and 2.
                                    records.Add(record);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // The default branch still creates the instance, because the kept
                                // field is stored on obj. A message made only of unknown fields
                                // therefore still produces an object to hold them.
                                if ((object)obj == null)
                                {
                                    global::table.HeroUi created = new global::table.HeroUi();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Any field number other than 1 to 4 is kept as extension data
                                // instead of being skipped, so it can be written back later.
                                reader.AppendExtensionData(obj);
                            }
                        }
                    }
                }
            }
            // An empty message still yields an instance, so callers never get null back from this
            // method.
            if ((object)obj == null)
            {
                global::table.HeroUi created = new global::table.HeroUi();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Whether obj came from the caller or was created here, the same reference is
            // returned. A caller that passed an instance in finds it filled.
            return obj;
        }
        /// <summary>
        /// Writes one HeroUiRecord: a key, a hero type string and three rotation components. Each
        /// one is gated by its Specified flag.
        /// </summary>
        private static void Write(global::table.HeroUiRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            // As in the HeroUi writer, a subclass of HeroUiRecord throws before any field of the
            // record is written.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroUiRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroUiRecord), ((object)obj).GetType());
            if (obj.record_keySpecified)
            {
                #pragma warning disable 612, 618
                int recordKey = obj.record_key;
                #pragma warning restore 612, 618
                // record_key uses the header 8, which is (1 << 3) | 0. With record_keySpecified
                // false, the record carries no key on the wire at all.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 sign-extends negative values, so a negative record_key such as -1
                // takes ten bytes on the wire, while 5 takes one.
                global::ProtoBuf.ProtoWriter.WriteInt32(recordKey, writer);
            }
            if (obj.hero_typeSpecified)
            {
                #pragma warning disable 612, 618
                string heroType = obj.hero_type;
                // A null hero_type writes nothing even when flagged, so it reads back as
                // unspecified.
                if (heroType == null) {}
                else
                {
                    // hero_type is field 2 with the header 18, which is (2 << 3) | 2, followed by
                    // the UTF-8 byte length and the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(heroType, writer);
                }
                #pragma warning restore 612, 618
            }
            // Each rotation has its own flag, so a record can carry any subset of rot_x, rot_y and
            // rot_z. An unflagged one is simply absent from the output.
            if (obj.rot_xSpecified)
            {
                #pragma warning disable 612, 618
                float rotX = obj.rot_x;
                #pragma warning restore 612, 618
                // Floats use Fixed32, always four bytes in IEEE single precision, with the same
                // size for 0 and 359.5.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                // WriteSingle puts out the IEEE bytes least significant first, so 1.0 becomes 0,
                // 0, 128, 63 after the header 29, which is (3 << 3) | 5.
                global::ProtoBuf.ProtoWriter.WriteSingle(rotX, writer);
            }
            if (obj.rot_ySpecified)
            {
                #pragma warning disable 612, 618
                float rotY = obj.rot_y;
                #pragma warning restore 612, 618
                // rot_y uses the header 37, which is (4 << 3) | 5, then four bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(rotY, writer);
            }
            if (obj.rot_zSpecified)
            {
                #pragma warning disable 612, 618
                float rotZ = obj.rot_z;
                #pragma warning restore 612, 618
                // rot_z uses the header 45, which is (5 << 3) | 5. A record with all three
                // rotations flagged spends fifteen bytes on them: one header and four value bytes
                // each.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(rotZ, writer);
            }
            // Unknown fields kept on this record are written after the five known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a HeroUiRecord. Field numbers 1 to 5 map to record_key, hero_type, rot_x, rot_y
        /// and rot_z, mirroring Write. Anything else becomes extension data.
        /// </summary>
        private static global::table.HeroUiRecord Read(global::table.HeroUiRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // The loop stops when ReadFieldHeader returns 0. Inside a record that happens at the
            // end of the length given by the table's field-4 prefix.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if ((object)obj == null)
                    {
                        global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt32 accepts the ten-byte sign-extended form, so negative keys written
                    // above read back the same.
                    intValue = reader.ReadInt32();
                    #pragma warning disable 612, 618
                    // A later field-1 header in the same record overwrites record_key, so the last
                    // key on the wire is the one kept.
                    obj.record_key = intValue;
                    obj.record_keySpecified = true;
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                else
                {
                    string text;
                    #pragma warning restore 612, 618
                    if (field == 2)
                    {
                        if ((object)obj == null)
                        {
                            global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Only a non-null result replaces hero_type, but the flag is set either
                        // way.
                        text = reader.ReadString();
                        #pragma warning disable 612, 618
                        if (text != null)
                        {
                            obj.hero_type = text;
                        }
                        // After this, the next Write emits field 2 for the record again, as long
                        // as hero_type is not null.
                        obj.hero_typeSpecified = true;
                        #pragma warning restore 612, 618
                    }
                    #pragma warning disable 612, 618
                    else
                    {
                        // floatValue is shared by the three rotation branches, fields 3 to 5.
                        float floatValue;
                        #pragma warning restore 612, 618
                        if (field == 3)
                        {
                            if ((object)obj == null)
                            {
                                global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadSingle takes four bytes. A value sent with a different wire type
                            // would fail here instead of being converted.
                            floatValue = reader.ReadSingle();
                            #pragma warning disable 612, 618
                            // rot_x and its flag are set together. If field 3 appears twice, the
                            // second value is the one left.
                            obj.rot_x = floatValue;
                            obj.rot_xSpecified = true;
                            #pragma warning restore 612, 618
                        }
                        #pragma warning disable 612, 618
                        else
                        {
                            #pragma warning restore 612, 618
                            if (field == 4)
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 4 inside a record is rot_y, not the records field of the
                                // table, because field numbers only have meaning within their own
                                // message.
                                floatValue = reader.ReadSingle();
                                #pragma warning disable 612, 618
                                obj.rot_y = floatValue;
                                obj.rot_ySpecified = true;
                                #pragma warning restore 612, 618
                            }
                            #pragma warning disable 612, 618
                            else
                            {
                                #pragma warning restore 612, 618
                                if (field == 5)
                                {
                                    if ((object)obj == null)
                                    {
                                        global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Field 5 is rot_z, the highest known field of the record. Any
                                    // larger number goes to the else below.
                                    floatValue = reader.ReadSingle();
                                    #pragma warning disable 612, 618
                                    obj.rot_z = floatValue;
                                    obj.rot_zSpecified = true;
                                    #pragma warning restore 612, 618
                                }
                                else
                                {
                                    // A record made only of unknown fields still gets an instance
                                    // here, since the extension data has to be stored on an
                                    // object.
                                    if ((object)obj == null)
                                    {
                                        global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Unknown record fields are kept here so that Write can emit
                                    // them again.
                                    reader.AppendExtensionData(obj);
                                }
                            }
                        }
                    }
                }
            }
            // A zero-length record still gives back a new instance, never null.
            if ((object)obj == null)
            {
                global::table.HeroUiRecord created = new global::table.HeroUiRecord();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // The returned record goes back to the HeroUi reader, which appends it to the table's
            // list.
            return obj;
        }
        /// <summary>
        /// HeroUiStruct has no declared fields. Anything in its messages round-trips only through
        /// extension data.
        /// </summary>
        private static void Write(global::table.HeroUiStruct obj, global::ProtoBuf.ProtoWriter writer)
        {
            // With no declared fields, the exact-type check is the only logic before the kept
            // fields are appended. An instance without extension data writes zero bytes.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroUiStruct)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroUiStruct), ((object)obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field of a HeroUiStruct message is unknown to this reader and is kept as extension
        /// data.
        /// </summary>
        private static global::table.HeroUiStruct Read(global::table.HeroUiStruct obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Each header read here is followed by AppendExtensionData, which also consumes that
            // field's value, so the loop advances one field at a time.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created only when the first field arrives. The check after the
                // loop covers an empty message.
                if ((object)obj == null)
                {
                    global::table.HeroUiStruct created = new global::table.HeroUiStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The header and the raw value are both kept, so a later Write of this object
                // emits the same fields again.
                reader.AppendExtensionData(obj);
            }
            if ((object)obj == null)
            {
                global::table.HeroUiStruct created = new global::table.HeroUiStruct();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // An empty message returns a fresh HeroUiStruct with no extension data.
            return obj;
        }
        /// <summary>
        /// Writes one HeroWake table with the same layout as HeroUi: version, serialize_type,
        /// max_index, then the repeated records as field 4.
        /// </summary>
        private static void Write(global::table.HeroWake obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check, the same as for HeroUi: subclasses are rejected.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroWake)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroWake), ((object)obj).GetType());
            // As in HeroUi, version goes out on field 1 only when versionSpecified is set and the
            // string is not null.
            if (obj.versionSpecified)
            {
                #pragma warning disable 612, 618
                string version = obj.version;
                // A null version writes nothing even when flagged.
                if (version == null) {}
                else
                {
                    // The header 10 is (1 << 3) | 2, which is the same byte the HeroUi writer uses
                    // for its version.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
                #pragma warning restore 612, 618
            }
            if (obj.serialize_typeSpecified)
            {
                #pragma warning disable 612, 618
                uint serializeType = obj.serialize_type;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A serialize_type of 1, for example, writes the two bytes 16 and 1.
                global::ProtoBuf.ProtoWriter.WriteUInt32(serializeType, writer);
            }
            if (obj.max_indexSpecified)
            {
                #pragma warning disable 612, 618
                uint maxIndex = obj.max_index;
                #pragma warning restore 612, 618
                // max_index uses the header 24. A value of 127 fits in one varint byte, while 128
                // needs two bytes: 128 and 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(maxIndex, writer);
            }
            #pragma warning disable 612, 618
            System.Collections.Generic.List<global::table.HeroWakeRecord> records = obj.records;
            #pragma warning restore 612, 618
            // A null list and an empty list give the same output, with no field-4 entries.
            if (records == null) {}
            else
            {
                // list is a second name for the same List object, and no copy is made.
                global::System.Collections.Generic.List<global::table.HeroWakeRecord> list = records;
                // One length-delimited field-4 entry per record, written in list order.
                foreach (global::table.HeroWakeRecord record in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // The token must be closed by the EndSubItem just below before the next record
                    // starts.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(record, writer);
                    // The call goes to the HeroWakeRecord overload, and whatever it writes lands
                    // inside the length prefix opened on the line above.
                    Write(record, writer);
                    // The record's length is only known once Write returns, so nothing else may be
                    // written between that call and EndSubItem.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown table-level fields are written after the records.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a HeroWake table. A repeated scalar header keeps the last value, and fields may
        /// come in any order.
        /// </summary>
        private static global::table.HeroWake Read(global::table.HeroWake obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                #pragma warning disable 612, 618
                string text;
                #pragma warning restore 612, 618
                // HeroWake uses the same field numbers and types as HeroUi for fields 1 to 3, so
                // those three values decode the same way in either table's reader.
                if (field == 1)
                {
                    // Created and registered before the value is read, the same as in the other
                    // readers.
                    if ((object)obj == null)
                    {
                        global::table.HeroWake created = new global::table.HeroWake();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadString decodes the UTF-8 bytes after the length prefix. The prefix
                    // counts bytes, so a string of two-byte characters holds half as many
                    // characters as its prefix says.
                    text = reader.ReadString();
                    #pragma warning disable 612, 618
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    obj.versionSpecified = true;
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                else
                {
                    uint number;
                    #pragma warning restore 612, 618
                    if (field == 2)
                    {
                        if ((object)obj == null)
                        {
                            global::table.HeroWake created = new global::table.HeroWake();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadUInt32 reads the varint for field 2, so the bytes 16 and 1 give a
                        // serialize_type of 1 with its flag set.
                        number = reader.ReadUInt32();
                        #pragma warning disable 612, 618
                        obj.serialize_type = number;
                        obj.serialize_typeSpecified = true;
                        #pragma warning restore 612, 618
                    }
                    #pragma warning disable 612, 618
                    else
                    {
                        #pragma warning restore 612, 618
                        if (field == 3)
                        {
                            if ((object)obj == null)
                            {
                                global::table.HeroWake created = new global::table.HeroWake();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 3 keeps the last max_index seen in the message.
                            number = reader.ReadUInt32();
                            #pragma warning disable 612, 618
                            obj.max_index = number;
                            obj.max_indexSpecified = true;
                            #pragma warning restore 612, 618
                        }
                        #pragma warning disable 612, 618
                        else
                        {
                            #pragma warning restore 612, 618
                            if (field == 4)
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroWake created = new global::table.HeroWake();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                #pragma warning disable 612, 618
                                // Records already on obj stay first, and the HeroWakeRecord
                                // entries read in this run are appended after them.
                                global::System.Collections.Generic.List<global::table.HeroWakeRecord> records = obj.records;
                                #pragma warning restore 612, 618
                                if (records == null)
                                {
                                    records = new global::System.Collections.Generic.List<global::table.HeroWakeRecord>();
                                }
                                // Consecutive field-4 entries are read in one run. A later,
                                // separate field-4 run enters this branch again.
                                int fieldNumber = reader.FieldNumber;
                                // The loop makes one pass per record. The outer loop consumed the
                                // first header, and each further pass starts only when
                                // TryReadFieldHeader finds another field-4 header.
                                do
                                {
                                    // The length prefix bounds the nested record read.
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // The null target makes the HeroWakeRecord reader create each
                                    // row itself, so no two list entries share one object.
                                    global::table.HeroWakeRecord record = Read((global::table.HeroWakeRecord) null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    // Rows are added in the order they appear on the wire.
                                    records.Add(record);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Unknown fields need an instance to hold them, so the instance is
                                // created here as well.
                                if ((object)obj == null)
                                {
                                    global::table.HeroWake created = new global::table.HeroWake();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Unrecognised field numbers are kept so that a newer schema's
                                // data is not lost.
                                reader.AppendExtensionData(obj);
                            }
                        }
                    }
                }
            }
            // An empty input still returns an instance.
            if ((object)obj == null)
            {
                global::table.HeroWake created = new global::table.HeroWake();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // A HeroWake passed in by the caller is the one returned, now filled with what was
            // read.
            return obj;
        }
        /// <summary>
        /// Writes a HeroWakeNew table. The layout is the same as HeroWake, but the records are
        /// HeroWakeNewRecord entries.
        /// </summary>
        private static void Write(global::table.HeroWakeNew obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact HeroWakeNew type is accepted.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroWakeNew)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroWakeNew), ((object)obj).GetType());
            // Field 1 is written under the same two conditions as in the other tables: the flag is
            // set and the string is not null.
            if (obj.versionSpecified)
            {
                #pragma warning disable 612, 618
                string version = obj.version;
                if (version == null) {}
                else
                {
                    // The header is 10 again, which is (1 << 3) | 2. All three tables use the same
                    // numbers for fields 1 to 4.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(version, writer);
                }
                #pragma warning restore 612, 618
            }
            if (obj.serialize_typeSpecified)
            {
                #pragma warning disable 612, 618
                uint serializeType = obj.serialize_type;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // serialize_type is written as an unsigned varint on field 2 with the header 16.
                global::ProtoBuf.ProtoWriter.WriteUInt32(serializeType, writer);
            }
            if (obj.max_indexSpecified)
            {
                #pragma warning disable 612, 618
                uint maxIndex = obj.max_index;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // max_index follows on field 3. The scalars always come before the records here,
                // although the readers accept fields in any order.
                global::ProtoBuf.ProtoWriter.WriteUInt32(maxIndex, writer);
            }
            #pragma warning disable 612, 618
            // records is read once, and the loop below walks that same list in order.
            System.Collections.Generic.List<global::table.HeroWakeNewRecord> records = obj.records;
            #pragma warning restore 612, 618
            // A null records list writes no field-4 entries at all.
            if (records == null) {}
            else
            {
                foreach (global::table.HeroWakeNewRecord record in records)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // Each record gets its own length prefix, so a reader can skip one record
                    // without parsing it.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(record, writer);
                    // This goes to the HeroWakeNewRecord writer, which can open its own sub-item
                    // for materials_common, so tokens nest two deep at this point.
                    Write(record, writer);
                    // This token is closed only after the record's inner materials token has been
                    // closed, which keeps the nesting in order.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown table-level fields are written last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a HeroWakeNew table. Fields 1 to 3 are scalars with last-one-wins behaviour, field
        /// 4 holds repeated records, and anything else is kept.
        /// </summary>
        private static global::table.HeroWakeNew Read(global::table.HeroWakeNew obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // The loop ends at the end of the table message. For a table read at the top level,
            // that is the end of the input.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                #pragma warning disable 612, 618
                string text;
                #pragma warning restore 612, 618
                if (field == 1)
                {
                    if ((object)obj == null)
                    {
                        global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    text = reader.ReadString();
                    #pragma warning disable 612, 618
                    if (text != null)
                    {
                        obj.version = text;
                    }
                    // versionSpecified is set even when the existing version is kept because text
                    // was null.
                    obj.versionSpecified = true;
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                else
                {
                    uint number;
                    #pragma warning restore 612, 618
                    if (field == 2)
                    {
                        if ((object)obj == null)
                        {
                            global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        number = reader.ReadUInt32();
                        #pragma warning disable 612, 618
                        obj.serialize_type = number;
                        // serialize_type and its flag change together, so the pair always
                        // describes the value read last.
                        obj.serialize_typeSpecified = true;
                        #pragma warning restore 612, 618
                    }
                    #pragma warning disable 612, 618
                    else
                    {
                        #pragma warning restore 612, 618
                        if (field == 3)
                        {
                            if ((object)obj == null)
                            {
                                global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            number = reader.ReadUInt32();
                            #pragma warning disable 612, 618
                            obj.max_index = number;
                            // max_index and its flag are set together, in the same way as for
                            // serialize_type.
                            obj.max_indexSpecified = true;
                            #pragma warning restore 612, 618
                        }
                        #pragma warning disable 612, 618
                        else
                        {
                            #pragma warning restore 612, 618
                            if (field == 4)
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                #pragma warning disable 612, 618
                                // Rows from an earlier field-4 run, or rows already on obj, are
                                // kept, and this run's rows go after them.
                                global::System.Collections.Generic.List<global::table.HeroWakeNewRecord> records = obj.records;
                                #pragma warning restore 612, 618
                                if (records == null)
                                {
                                    records = new global::System.Collections.Generic.List<global::table.HeroWakeNewRecord>();
                                }
                                // Consecutive record entries are read in one loop, using this
                                // field number.
                                int fieldNumber = reader.FieldNumber;
                                // Each pass reads one HeroWakeNewRecord within the bounds of its
                                // own length prefix.
                                do
                                {
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Each record is read into a new instance.
                                    global::table.HeroWakeNewRecord record = Read((global::table.HeroWakeNewRecord) null, reader);
                                    // EndSubItem returns the reader to the table's bounds before
                                    // the next header is tried.
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    records.Add(record);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Unknown fields are kept on the table object.
                                reader.AppendExtensionData(obj);
                            }
                        }
                    }
                }
            }
            // An empty message gives a new, non-null table.
            if ((object)obj == null)
            {
                global::table.HeroWakeNew created = new global::table.HeroWakeNew();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // The table is returned with its rows in wire order.
            return obj;
        }
        /// <summary>
        /// Writes one awakening level: key, id, level, gold and soul costs, common materials, four
        /// stat increments, and skill upgrade type, description and level. Everything except
        /// materials_common is gated by a Specified flag.
        /// </summary>
        private static void Write(global::table.HeroWakeNewRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact HeroWakeNewRecord type is accepted.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroWakeNewRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroWakeNewRecord), ((object)obj).GetType());
            // record_key is field 1 with the header 8. The thirteen known fields are written in
            // ascending number order, with materials_common in slot 6.
            if (obj.record_keySpecified)
            {
                #pragma warning disable 612, 618
                int recordKey = obj.record_key;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A negative int32 takes ten bytes here. Small positive costs such as 1000 take
                // two.
                global::ProtoBuf.ProtoWriter.WriteInt32(recordKey, writer);
            }
            if (obj.idSpecified)
            {
                #pragma warning disable 612, 618
                int id = obj.id;
                #pragma warning restore 612, 618
                // id goes on field 2 with the header 16, so an id of 42 writes the bytes 16 and
                // 42.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            if (obj.levelSpecified)
            {
                #pragma warning disable 612, 618
                int level = obj.level;
                #pragma warning restore 612, 618
                // level uses the header 24, and any level from 0 to 127 takes a single value byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }
            if (obj.gold_needSpecified)
            {
                #pragma warning disable 612, 618
                int goldNeed = obj.gold_need;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // A gold_need of 1000 writes the header 32 and then 232 and 7. 1000 is 7 × 128 +
                // 104, and 104 with the continuation bit becomes 232.
                global::ProtoBuf.ProtoWriter.WriteInt32(goldNeed, writer);
            }
            if (obj.soul_needSpecified)
            {
                #pragma warning disable 612, 618
                int soulNeed = obj.soul_need;
                #pragma warning restore 612, 618
                // soul_need uses the header 40, which is (5 << 3) | 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(soulNeed, writer);
            }
            #pragma warning disable 612, 618
            // materials_common has no Specified flag. It is written whenever it is not null, and a
            // null value writes nothing.
            global::table.HeroWakeNewStruct.Materials_common materials = obj.materials_common;
            #pragma warning restore 612, 618
            if (materials == null) {}
            else
            {
                // Field 6 is a nested message, so it is length-delimited: the header is (6 << 3) |
                // 2, which is 50.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                // An entry with idSpecified false and no kept fields still produces the two bytes
                // 50 and 0. The reader still stores a non-null entry for it.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(materials, writer);
                // This call selects the Materials_common overload by its static type. It writes
                // only id and that object's own extension data.
                Write(materials, writer);
                // Closing the token here, before field 7, keeps the nested length separate from
                // the stat fields that follow.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.hp_incSpecified)
            {
                #pragma warning disable 612, 618
                float hpInc = obj.hp_inc;
                #pragma warning restore 612, 618
                // The stat increments go out as four-byte floats on fields 7 to 10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                // hp_inc uses the header 61, which is (7 << 3) | 5, then four bytes.
                global::ProtoBuf.ProtoWriter.WriteSingle(hpInc, writer);
            }
            if (obj.atk_incSpecified)
            {
                #pragma warning disable 612, 618
                float atkInc = obj.atk_inc;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                // atk_inc uses the header 69, which is (8 << 3) | 5.
                global::ProtoBuf.ProtoWriter.WriteSingle(atkInc, writer);
            }
            if (obj.def_incSpecified)
            {
                #pragma warning disable 612, 618
                float defInc = obj.def_inc;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
                // def_inc uses the header 77, which is (9 << 3) | 5.
                global::ProtoBuf.ProtoWriter.WriteSingle(defInc, writer);
            }
            if (obj.ele_atk_incSpecified)
            {
                #pragma warning disable 612, 618
                float eleAtkInc = obj.ele_atk_inc;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
                // ele_atk_inc uses the header 85, which is (10 << 3) | 5. The four stat fields
                // together take at most twenty bytes.
                global::ProtoBuf.ProtoWriter.WriteSingle(eleAtkInc, writer);
            }
            if (obj.upgrade_skill_typeSpecified)
            {
                #pragma warning disable 612, 618
                int upgradeSkillType = obj.upgrade_skill_type;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                // upgrade_skill_type uses the header 88, which is (11 << 3) | 0. Every header in
                // this record is a single byte, because every field number is at most 15.
                global::ProtoBuf.ProtoWriter.WriteInt32(upgradeSkillType, writer);
            }
            if (obj.upgrade_skill_descSpecified)
            {
                #pragma warning disable 612, 618
                string upgradeSkillDesc = obj.upgrade_skill_desc;
                // A flagged but null description writes nothing, so it reads back as unspecified.
                if (upgradeSkillDesc == null) {}
                else
                {
                    // upgrade_skill_desc uses the header 98, which is (12 << 3) | 2, then the
                    // UTF-8 length and the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(upgradeSkillDesc, writer);
                }
                #pragma warning restore 612, 618
            }
            if (obj.upgrade_skill_levelSpecified)
            {
                #pragma warning disable 612, 618
                int upgradeSkillLevel = obj.upgrade_skill_level;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                // upgrade_skill_level uses the header 104, which is (13 << 3) | 0.
                global::ProtoBuf.ProtoWriter.WriteInt32(upgradeSkillLevel, writer);
            }
            // Unknown record fields are written after field 13.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads one awakening level. Fields 1 to 13 mirror Write, and unknown numbers are kept as
        /// extension data.
        /// </summary>
        private static global::table.HeroWakeNewRecord Read(global::table.HeroWakeNewRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Fields may arrive in any order. A record holding only field 13 still yields an
            // instance with nothing but upgrade_skill_level flagged.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // intValue is shared by the int fields 1 to 5, 11 and 13.
                int intValue;
                if (field == 1)
                {
                    if ((object)obj == null)
                    {
                        global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt32 decodes record_key from the varint, and if field 1 repeats, the
                    // last value is kept.
                    intValue = reader.ReadInt32();
                    #pragma warning disable 612, 618
                    obj.record_key = intValue;
                    obj.record_keySpecified = true;
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                else
                {
                    #pragma warning restore 612, 618
                    if (field == 2)
                    {
                        if ((object)obj == null)
                        {
                            global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The bytes 16 and 42 give an id of 42 with idSpecified set.
                        intValue = reader.ReadInt32();
                        #pragma warning disable 612, 618
                        obj.id = intValue;
                        obj.idSpecified = true;
                        #pragma warning restore 612, 618
                    }
                    #pragma warning disable 612, 618
                    else
                    {
                        #pragma warning restore 612, 618
                        if (field == 3)
                        {
                            if ((object)obj == null)
                            {
                                global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // level is read as a signed int32 varint and flagged.
                            intValue = reader.ReadInt32();
                            #pragma warning disable 612, 618
                            obj.level = intValue;
                            obj.levelSpecified = true;
                            #pragma warning restore 612, 618
                        }
                        #pragma warning disable 612, 618
                        else
                        {
                            #pragma warning restore 612, 618
                            if (field == 4)
                            {
                                if ((object)obj == null)
                                {
                                    global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // The bytes 32, 232 and 7 decode to a gold_need of 1000.
                                intValue = reader.ReadInt32();
                                #pragma warning disable 612, 618
                                obj.gold_need = intValue;
                                obj.gold_needSpecified = true;
                                #pragma warning restore 612, 618
                            }
                            #pragma warning disable 612, 618
                            else
                            {
                                #pragma warning restore 612, 618
                                if (field == 5)
                                {
                                    if ((object)obj == null)
                                    {
                                        global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // soul_need is the last int field before the nested materials
                                    // entry.
                                    intValue = reader.ReadInt32();
                                    #pragma warning disable 612, 618
                                    obj.soul_need = intValue;
                                    obj.soul_needSpecified = true;
                                    #pragma warning restore 612, 618
                                }
                                #pragma warning disable 612, 618
                                else
                                {
                                    #pragma warning restore 612, 618
                                    if (field == 6)
                                    {
                                        if ((object)obj == null)
                                        {
                                            global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        #pragma warning disable 612, 618
                                        // The existing materials object is passed in, so the
                                        // nested Read merges into it. Two field-6 entries
                                        // therefore combine, with later scalars winning, rather
                                        // than replace each other.
                                        global::table.HeroWakeNewStruct.Materials_common current = obj.materials_common;
                                        #pragma warning restore 612, 618
                                        // The nested read is bounded by the length prefix of field
                                        // 6.
                                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                        // A null current makes the Materials_common reader create
                                        // and register a fresh entry. A non-null one is filled in
                                        // place.
                                        global::table.HeroWakeNewStruct.Materials_common read = Read(current, reader);
                                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        global::table.HeroWakeNewStruct.Materials_common materials = read;
                                        #pragma warning disable 612, 618
                                        // The Materials_common reader never returns null, so the
                                        // value read is always stored.
                                        if (materials != null)
                                        {
                                            obj.materials_common = materials;
                                        }
                                    }
                                    #pragma warning disable 612, 618
                                    else
                                    {
                                        // floatValue serves the four stat fields, 7 to 10.
                                        float floatValue;
                                        #pragma warning restore 612, 618
                                        if (field == 7)
                                        {
                                            if ((object)obj == null)
                                            {
                                                global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            // ReadSingle turns the four bytes back into a float,
                                            // so 0, 0, 128, 63 gives an hp_inc of 1.0.
                                            floatValue = reader.ReadSingle();
                                            #pragma warning disable 612, 618
                                            obj.hp_inc = floatValue;
                                            obj.hp_incSpecified = true;
                                            #pragma warning restore 612, 618
                                        }
                                        #pragma warning disable 612, 618
                                        else
                                        {
                                            #pragma warning restore 612, 618
                                            if (field == 8)
                                            {
                                                if ((object)obj == null)
                                                {
                                                    global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }
                                                // atk_inc is read from field 8, which holds four
                                                // bytes.
                                                floatValue = reader.ReadSingle();
                                                #pragma warning disable 612, 618
                                                obj.atk_inc = floatValue;
                                                obj.atk_incSpecified = true;
                                                #pragma warning restore 612, 618
                                            }
                                            #pragma warning disable 612, 618
                                            else
                                            {
                                                #pragma warning restore 612, 618
                                                if (field == 9)
                                                {
                                                    if ((object)obj == null)
                                                    {
                                                        global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    // def_inc is read from field 9, which holds four
                                                    // bytes.
                                                    floatValue = reader.ReadSingle();
                                                    #pragma warning disable 612, 618
                                                    obj.def_inc = floatValue;
                                                    obj.def_incSpecified = true;
                                                    #pragma warning restore 612, 618
                                                }
                                                #pragma warning disable 612, 618
                                                else
                                                {
                                                    #pragma warning restore 612, 618
                                                    if (field == 10)
                                                    {
                                                        if ((object)obj == null)
                                                        {
                                                            global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            obj = created;
                                                        }
                                                        // ele_atk_inc is read from field 10, the last of the
                                                        // stat fields.
                                                        floatValue = reader.ReadSingle();
                                                        #pragma warning disable 612, 618
                                                        obj.ele_atk_inc = floatValue;
                                                        obj.ele_atk_incSpecified = true;
                                                        #pragma warning restore 612, 618
                                                    }
                                                    #pragma warning disable 612, 618
                                                    else
                                                    {
                                                        #pragma warning restore 612, 618
                                                        if (field == 11)
                                                        {
                                                            if ((object)obj == null)
                                                            {
                                                                global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                obj = created;
                                                            }
                                                            // upgrade_skill_type, field 11, is read as a signed
                                                            // int32.
                                                            intValue = reader.ReadInt32();
                                                            #pragma warning disable 612, 618
                                                            obj.upgrade_skill_type = intValue;
                                                            obj.upgrade_skill_typeSpecified = true;
                                                            #pragma warning restore 612, 618
                                                        }
                                                        #pragma warning disable 612, 618
                                                        else
                                                        {
                                                            // text is used only by the field 12 branch.
                                                            string text;
                                                            #pragma warning restore 612, 618
                                                            if (field == 12)
                                                            {
                                                                if ((object)obj == null)
                                                                {
                                                                    global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    obj = created;
                                                                }
                                                                // An empty description reads as "" and still sets
                                                                // the flag.
                                                                text = reader.ReadString();
                                                                #pragma warning disable 612, 618
                                                                if (text != null)
                                                                {
                                                                    obj.upgrade_skill_desc = text;
                                                                }
                                                                obj.upgrade_skill_descSpecified = true;
                                                                #pragma warning restore 612, 618
                                                            }
                                                            #pragma warning disable 612, 618
                                                            else
                                                            {
                                                                #pragma warning restore 612, 618
                                                                if (field == 13)
                                                                {
                                                                    if ((object)obj == null)
                                                                    {
                                                                        global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    // upgrade_skill_level, field 13, is the highest
                                                                    // known number in the record.
                                                                    intValue = reader.ReadInt32();
                                                                    #pragma warning disable 612, 618
                                                                    obj.upgrade_skill_level = intValue;
                                                                    obj.upgrade_skill_levelSpecified = true;
                                                                    #pragma warning restore 612, 618
                                                                }
                                                                else
                                                                {
                                                                    // As in the other readers, the instance must exist
                                                                    // before unknown data can be stored on it.
                                                                    if ((object)obj == null)
                                                                    {
                                                                        global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    // Field numbers above 13, or any other unknown
                                                                    // number, are kept for a later write.
                                                                    reader.AppendExtensionData(obj);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A zero-length record still gives back an instance.
            if ((object)obj == null)
            {
                global::table.HeroWakeNewRecord created = new global::table.HeroWakeNewRecord();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // The record goes back to the HeroWakeNew reader, which appends it to the table's
            // rows.
            return obj;
        }
        /// <summary>
        /// HeroWakeNewStruct has no declared fields. Only extension data is written.
        /// </summary>
        private static void Write(global::table.HeroWakeNewStruct obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact HeroWakeNewStruct type passes this check. Materials_common is a
            // separate type with its own overload below.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroWakeNewStruct)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroWakeNewStruct), ((object)obj).GetType());
            // With no kept fields, this writes nothing at all.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field of a HeroWakeNewStruct message is unknown here and is kept as extension
        /// data.
        /// </summary>
        private static global::table.HeroWakeNewStruct Read(global::table.HeroWakeNewStruct obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Each header is followed by AppendExtensionData, which also reads the field's value,
            // so the loop moves on one field at a time.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    global::table.HeroWakeNewStruct created = new global::table.HeroWakeNewStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if ((object)obj == null)
            {
                global::table.HeroWakeNewStruct created = new global::table.HeroWakeNewStruct();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the common-material entry: just id (field 1, when flagged) plus any kept unknown
        /// fields.
        /// </summary>
        private static void Write(global::table.HeroWakeNewStruct.Materials_common obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact Materials_common type is accepted.
            if ((object)((object)obj).GetType() != (object)typeof(global::table.HeroWakeNewStruct.Materials_common)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.HeroWakeNewStruct.Materials_common), ((object)obj).GetType());
            // id is the only known field. With idSpecified false and no kept fields, the entry
            // writes zero bytes.
            if (obj.idSpecified)
            {
                #pragma warning disable 612, 618
                int id = obj.id;
                #pragma warning restore 612, 618
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // An id of 5 writes the bytes 8 and 5. A negative id takes eleven bytes including
                // its header.
                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            // Kept unknown fields follow id, still inside the record's field-6 length prefix.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads into obj when it is given, which is how the merge for field 6 in the record works.
        /// Otherwise it creates a new entry.
        /// </summary>
        private static global::table.HeroWakeNewStruct.Materials_common Read(global::table.HeroWakeNewStruct.Materials_common obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                #pragma warning disable 612, 618
                // Only field 1 is known. A repeated field 1 keeps the last id.
                if (field == 1)
                #pragma warning restore 612, 618
                {
                    if ((object)obj == null)
                    {
                        global::table.HeroWakeNewStruct.Materials_common created = new global::table.HeroWakeNewStruct.Materials_common();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt32 decodes the varint, so the bytes 8 and 5 read into an existing
                    // entry replace its id with 5.
                    int id = reader.ReadInt32();
                    #pragma warning disable 612, 618
                    obj.id = id;
                    obj.idSpecified = true;
                    #pragma warning restore 612, 618
                }
                else
                {
                    // Unknown fields also force the instance to exist, since they are stored on
                    // it.
                    if ((object)obj == null)
                    {
                        global::table.HeroWakeNewStruct.Materials_common created = new global::table.HeroWakeNewStruct.Materials_common();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Any other field is kept on the entry.
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty sub-message still yields a new entry, so field 6 with zero length sets
            // materials_common to a blank object.
            if ((object)obj == null)
            {
                global::table.HeroWakeNewStruct.Materials_common created = new global::table.HeroWakeNewStruct.Materials_common();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // When the record passed in its current entry, that same object comes back, so the
            // record stores the reference it already held.
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612
