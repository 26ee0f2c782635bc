/*
 * Reads and writes several configuration table types in the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one static Read and one static Write overload
 * per type, chosen by the static type of the first argument. A Read overload loops over field
 * headers and dispatches on the field number. It creates its target lazily on the first field and
 * hands any field number it does not know to the reader's extension data. A Write overload emits
 * each scalar field only when its Specified flag is set, then appends stored extension data so
 * unknown fields survive a read-write round trip. Nested messages are handled by calling the
 * matching overload between StartSubItem and EndSubItem: ActivityGiftAwardConfig reaches
 * ActivityGiftAwardConfigRecord, which reaches ActivityGiftAwardConfigStruct.Awards, and
 * ActivityDrawConfigRecord reaches ActivityDrawConfigStruct.Common_award. The two Struct types
 * carry no known fields, so everything read for them lands in extension data.
 */
namespace DorneLix {
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills an ActivityDrawConfigRecord from the reader's current message. The argument a may
        /// be null, in which case an instance is made on the first field read, or after the loop if
        /// the message is empty, so the result is never null. Fields 1, 2, 4 to 8, 10 and 14 are
        /// read as Int32, field 3 as a string, fields 9, 11, 12 and 13 as repeated Int32, and field
        /// 15 as repeated nested Common_award messages.
        /// </summary>
        private static global::table.ActivityDrawConfigRecord Read(global::table.ActivityDrawConfigRecord a, global::ProtoBuf.ProtoReader b) {
            int num;
            // ReadFieldHeader returns 0 once the message or the current sub-item is exhausted,
            // which ends the loop; each branch below either continues to the next header or falls
            // through to the extension-data path at the bottom.
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                // Each field number gets its own branch with an empty true part, so a number that
                // matches none of them drops through every test to the unknown-field handling
                // after field 15.
                if (num != 1) {
                } else {
                    // The instance is created only when a field is actually present; a caller
                    // passing an existing record gets fields overwritten in place rather than a
                    // new object.
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord = new global::table.ActivityDrawConfigRecord();
                        // The new object is registered with the reader before any value is stored
                        // in it, the same step taken at every other creation point in these Read
                        // overloads.
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord, b);
                        a = activityDrawConfigRecord;
                    }
                    num2 = b.ReadInt32();
                    a.record_key = num2;
                    // Setting the Specified flag is what lets a writer emit this field later; a
                    // record that never saw field 1 keeps the flag false, so the field is treated
                    // as absent even if record_key holds a value.
                    a.record_keySpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord2 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord2, b);
                        a = activityDrawConfigRecord2;
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    a.idSpecified = true;
                    continue;
                }
                if (num != 3) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord3 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord3, b);
                        a = activityDrawConfigRecord3;
                    }
                    // A null result leaves the existing sprite_name untouched, but the Specified
                    // flag below is set in either case.
                    string text = b.ReadString();
                    if (text != null) {
                        a.sprite_name = text;
                    }
                    a.sprite_nameSpecified = true;
                    continue;
                }
                if (num != 4) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord4 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord4, b);
                        a = activityDrawConfigRecord4;
                    }
                    num2 = b.ReadInt32();
                    a.normal_id = num2;
                    a.normal_idSpecified = true;
                    continue;
                }
                if (num != 5) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord5 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord5, b);
                        a = activityDrawConfigRecord5;
                    }
                    num2 = b.ReadInt32();
                    a.medium_id = num2;
                    a.medium_idSpecified = true;
                    continue;
                }
                if (num != 6) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord6 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord6, b);
                        a = activityDrawConfigRecord6;
                    }
                    num2 = b.ReadInt32();
                    a.high_id = num2;
                    a.high_idSpecified = true;
                    continue;
                }
                if (num != 7) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord7 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord7, b);
                        a = activityDrawConfigRecord7;
                    }
                    num2 = b.ReadInt32();
                    a.cost_type = num2;
                    a.cost_typeSpecified = true;
                    continue;
                }
                if (num != 8) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord8 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord8, b);
                        a = activityDrawConfigRecord8;
                    }
                    num2 = b.ReadInt32();
                    a.cost_id = num2;
                    a.cost_idSpecified = true;
                    continue;
                }
                // The one local cost_cnt is reused for the four repeated Int32 fields 9, 11, 12
                // and 13, each branch fetching its own list from the record before appending.
                System.Collections.Generic.List<int> cost_cnt;
                if (num != 9) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord9 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord9, b);
                        a = activityDrawConfigRecord9;
                    }
                    cost_cnt = a.cost_cnt;
                    if (cost_cnt == null) {
                        cost_cnt = new System.Collections.Generic.List<int>();
                    }
                    // Repeated Int32 values can arrive packed, where the header has wire type
                    // String and one length-delimited block holds many varints, or unpacked, where
                    // each value has its own Variant header. For example, field 9 packed with
                    // values 3 and 5 is header byte 74, length 2, then 3 and 5; unpacked it is
                    // header 72, 3, header 72, 5.
                    if (b.WireType != global::ProtoBuf.WireType.String) {
                        // The current field number is kept so the loop below can take consecutive
                        // headers of the same field without returning to the outer dispatch.
                        num2 = b.FieldNumber;
                        // The do-while reads at least the value whose header was just dispatched;
                        // TryReadFieldHeader only advances when the next header carries the same
                        // field number, otherwise it leaves that header for the outer loop.
                        do {
                            cost_cnt.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        // StartSubItem limits the reader to the packed block's length, and
                        // HasSubValue reports whether another Variant value remains inside it;
                        // EndSubItem then restores the outer message's limit.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
                            cost_cnt.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                    }
                    continue;
                }
                if (num != 10) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord10 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord10, b);
                        a = activityDrawConfigRecord10;
                    }
                    num2 = b.ReadInt32();
                    a.free_interval = num2;
                    a.free_intervalSpecified = true;
                    continue;
                }
                if (num != 11) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord11 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord11, b);
                        a = activityDrawConfigRecord11;
                    }
                    // Same packed-or-unpacked handling as field 9, applied to new_pkg.
                    cost_cnt = a.new_pkg;
                    if (cost_cnt == null) {
                        cost_cnt = new System.Collections.Generic.List<int>();
                    }
                    if (b.WireType != global::ProtoBuf.WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            cost_cnt.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
                            cost_cnt.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, b);
                    }
                    continue;
                }
                if (num != 12) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord12 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord12, b);
                        a = activityDrawConfigRecord12;
                    }
                    // Same handling again, applied to second_pkg.
                    cost_cnt = a.second_pkg;
                    if (cost_cnt == null) {
                        cost_cnt = new System.Collections.Generic.List<int>();
                    }
                    if (b.WireType != global::ProtoBuf.WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            cost_cnt.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
                            cost_cnt.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, b);
                    }
                    continue;
                }
                if (num != 13) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord13 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord13, b);
                        a = activityDrawConfigRecord13;
                    }
                    // Same handling again, applied to award_point.
                    cost_cnt = a.award_point;
                    if (cost_cnt == null) {
                        cost_cnt = new System.Collections.Generic.List<int>();
                    }
                    if (b.WireType != global::ProtoBuf.WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            cost_cnt.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
                            cost_cnt.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken4, b);
                    }
                    continue;
                }
                if (num != 14) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord14 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord14, b);
                        a = activityDrawConfigRecord14;
                    }
                    num2 = b.ReadInt32();
                    a.point_id = num2;
                    a.point_idSpecified = true;
                    continue;
                }
                if (num != 15) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigRecord activityDrawConfigRecord15 = new global::table.ActivityDrawConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord15, b);
                        a = activityDrawConfigRecord15;
                    }
                    // Field 15 is a repeated embedded message, each occurrence length-delimited,
                    // so no packed form is tested here.
                    System.Collections.Generic.List<global::table.ActivityDrawConfigStruct.Common_award> common_award = a.common_award;
                    if (common_award == null) {
                        common_award = new System.Collections.Generic.List<global::table.ActivityDrawConfigStruct.Common_award>();
                    }
                    num2 = b.FieldNumber;
                    do {
                        // Each element is read inside its own sub-item, and the nested Read
                        // receives null so it always builds a fresh Common_award; ReadFieldHeader
                        // inside that call returns 0 at the end of the element, not at the end of
                        // this record.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::table.ActivityDrawConfigStruct.Common_award item = Read((global::table.ActivityDrawConfigStruct.Common_award)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                        common_award.Add(item);
                    } while (b.TryReadFieldHeader(num2));
                    continue;
                }
                // A field number outside 1 to 15 still forces the record into existence so the
                // unknown data has an object to be kept in.
                if (a == null) {
                    global::table.ActivityDrawConfigRecord activityDrawConfigRecord16 = new global::table.ActivityDrawConfigRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord16, b);
                    a = activityDrawConfigRecord16;
                }
                // AppendExtensionData stores the raw field in the record's extension storage,
                // which ProtoWriter.AppendExtensionData can emit again on write; without it,
                // fields this code does not know would be lost.
                b.AppendExtensionData(a);
            }
            // An empty message still yields a new empty record rather than null, so callers that
            // add the result to a list never add null.
            if (a == null) {
                global::table.ActivityDrawConfigRecord activityDrawConfigRecord17 = new global::table.ActivityDrawConfigRecord();
                global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigRecord17, b);
                a = activityDrawConfigRecord17;
            }
            return a;
        }
        /// <summary>
        /// ActivityDrawConfigStruct has no fields of its own here, so writing it only reproduces
        /// whatever extension data it collected when read.
        /// </summary>
        private static void Write(global::table.ActivityDrawConfigStruct a, global::ProtoBuf.ProtoWriter b) {
            // Only the exact type may be written; an instance of a derived class makes
            // ThrowUnexpectedSubtype throw, since the layout below covers only the base type's
            // members.
            if (a.GetType() != typeof(global::table.ActivityDrawConfigStruct)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityDrawConfigStruct), a.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Every field of an ActivityDrawConfigStruct message is treated as unknown and kept as
        /// extension data; the object is created on the first field or after an empty message, so
        /// null is never returned.
        /// </summary>
        private static global::table.ActivityDrawConfigStruct Read(global::table.ActivityDrawConfigStruct a, global::ProtoBuf.ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (a == null) {
                    global::table.ActivityDrawConfigStruct activityDrawConfigStruct = new global::table.ActivityDrawConfigStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigStruct, b);
                    a = activityDrawConfigStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null) {
                global::table.ActivityDrawConfigStruct activityDrawConfigStruct2 = new global::table.ActivityDrawConfigStruct();
                global::ProtoBuf.ProtoReader.NoteObject(activityDrawConfigStruct2, b);
                a = activityDrawConfigStruct2;
            }
            return a;
        }
        /// <summary>
        /// Writes id as field 1 and cnt as field 2, both as Variant Int32, each only when its
        /// Specified flag is true; with id 7 set and cnt unset, the output is header byte 8
        /// followed by 7.
        /// </summary>
        private static void Write(global::table.ActivityDrawConfigStruct.Common_award a, global::ProtoBuf.ProtoWriter b) {
            if (a.GetType() != typeof(global::table.ActivityDrawConfigStruct.Common_award)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityDrawConfigStruct.Common_award), a.GetType());
            }
            // Negative values written through WriteInt32 take ten bytes on the wire, as in the
            // standard int32 varint encoding.
            if (a.idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.cntSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.cnt, b);
            }
            // Extension data goes last, after the known fields, so unknown fields read earlier are
            // reproduced behind them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads field 1 into id and field 2 into cnt, each as Int32 and each setting its Specified
        /// flag; any other number goes to extension data. The ActivityDrawConfigRecord reader calls
        /// this with null for every field-15 element.
        /// </summary>
        private static global::table.ActivityDrawConfigStruct.Common_award Read(global::table.ActivityDrawConfigStruct.Common_award a, global::ProtoBuf.ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigStruct.Common_award common_award = new global::table.ActivityDrawConfigStruct.Common_award();
                        global::ProtoBuf.ProtoReader.NoteObject(common_award, b);
                        a = common_award;
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    a.idSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if (a == null) {
                        global::table.ActivityDrawConfigStruct.Common_award common_award2 = new global::table.ActivityDrawConfigStruct.Common_award();
                        global::ProtoBuf.ProtoReader.NoteObject(common_award2, b);
                        a = common_award2;
                    }
                    num2 = b.ReadInt32();
                    a.cnt = num2;
                    a.cntSpecified = true;
                    continue;
                }
                if (a == null) {
                    global::table.ActivityDrawConfigStruct.Common_award common_award3 = new global::table.ActivityDrawConfigStruct.Common_award();
                    global::ProtoBuf.ProtoReader.NoteObject(common_award3, b);
                    a = common_award3;
                }
                b.AppendExtensionData(a);
            }
            if (a == null) {
                global::table.ActivityDrawConfigStruct.Common_award common_award4 = new global::table.ActivityDrawConfigStruct.Common_award();
                global::ProtoBuf.ProtoReader.NoteObject(common_award4, b);
                a = common_award4;
            }
            return a;
        }
        /// <summary>
        /// Writes fields in ascending number order: version as a string in field 1, serialize_type
        /// and max_index as UInt32 in fields 2 and 3, then every record as an embedded message in
        /// field 4, then extension data.
        /// </summary>
        private static void Write(global::table.ActivityGiftAwardConfig a, global::ProtoBuf.ProtoWriter b) {
            if (a.GetType() != typeof(global::table.ActivityGiftAwardConfig)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityGiftAwardConfig), a.GetType());
            }
            // A version marked Specified but still null is skipped entirely, header included.
            if (a.versionSpecified) {
                string value = a.version;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(value, b);
                }
            }
            // serialize_type and max_index are unsigned, so WriteUInt32 stores them as plain
            // varints; for example 300 becomes the two bytes 172 and 2.
            if (a.serialize_typeSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            if (a.max_indexSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // A null records list writes nothing for field 4, which a reader cannot tell apart
            // from an empty list.
            System.Collections.Generic.List<global::table.ActivityGiftAwardConfigRecord> records = a.records;
            if (records != null) {
                using (System.Collections.Generic.List<global::table.ActivityGiftAwardConfigRecord>.Enumerator enumerator = records.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord = enumerator.Current;
                        // Each record gets its own field-4 header with wire type String;
                        // StartSubItem and EndSubItem bracket the record's body so the writer can
                        // give it a length prefix.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(activityGiftAwardConfigRecord, b);
                        Write(activityGiftAwardConfigRecord, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // Extension data is appended after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads field 1 as the version string, fields 2 and 3 as UInt32 and field 4 as repeated
        /// embedded ActivityGiftAwardConfigRecord messages; like the other readers it never returns
        /// null.
        /// </summary>
        private static global::table.ActivityGiftAwardConfig Read(global::table.ActivityGiftAwardConfig a, global::ProtoBuf.ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                string text;
                if (num != 1) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfig activityGiftAwardConfig = new global::table.ActivityGiftAwardConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig, b);
                        a = activityGiftAwardConfig;
                    }
                    // A null string leaves version as it was, yet versionSpecified still becomes
                    // true.
                    text = b.ReadString();
                    if (text != null) {
                        a.version = text;
                    }
                    a.versionSpecified = true;
                    continue;
                }
                uint num2;
                if (num != 2) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfig activityGiftAwardConfig2 = new global::table.ActivityGiftAwardConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig2, b);
                        a = activityGiftAwardConfig2;
                    }
                    // The uint local num2 is shared by fields 2 and 3; ReadUInt32 matches the
                    // UInt32 encoding used by the Write overload above.
                    num2 = b.ReadUInt32();
                    a.serialize_type = num2;
                    a.serialize_typeSpecified = true;
                    continue;
                }
                if (num != 3) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfig activityGiftAwardConfig3 = new global::table.ActivityGiftAwardConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig3, b);
                        a = activityGiftAwardConfig3;
                    }
                    num2 = b.ReadUInt32();
                    a.max_index = num2;
                    a.max_indexSpecified = true;
                    continue;
                }
                if (num != 4) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfig activityGiftAwardConfig4 = new global::table.ActivityGiftAwardConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig4, b);
                        a = activityGiftAwardConfig4;
                    }
                    System.Collections.Generic.List<global::table.ActivityGiftAwardConfigRecord> list = a.records;
                    if (list == null) {
                        list = new System.Collections.Generic.List<global::table.ActivityGiftAwardConfigRecord>();
                    }
                    // Consecutive field-4 headers are consumed in this inner loop; each element is
                    // read by the ActivityGiftAwardConfigRecord overload inside its own sub-item,
                    // starting from null so a fresh record is built each time.
                    int fieldNumber = b.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::table.ActivityGiftAwardConfigRecord item = Read((global::table.ActivityGiftAwardConfigRecord)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                        list.Add(item);
                    } while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Field numbers above 4 create the config if needed and are kept as extension
                // data.
                if (a == null) {
                    global::table.ActivityGiftAwardConfig activityGiftAwardConfig5 = new global::table.ActivityGiftAwardConfig();
                    global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig5, b);
                    a = activityGiftAwardConfig5;
                }
                b.AppendExtensionData(a);
            }
            if (a == null) {
                global::table.ActivityGiftAwardConfig activityGiftAwardConfig6 = new global::table.ActivityGiftAwardConfig();
                global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfig6, b);
                a = activityGiftAwardConfig6;
            }
            return a;
        }
        /// <summary>
        /// Writes the record's fields 1 to 10 in number order: Int32 values as Variant and
        /// cond_open_time and special_award_desc as strings, each guarded by its Specified flag,
        /// with the awards list as one embedded message per element in field 6, between fields 5
        /// and 7.
        /// </summary>
        private static void Write(global::table.ActivityGiftAwardConfigRecord a, global::ProtoBuf.ProtoWriter b) {
            if (a.GetType() != typeof(global::table.ActivityGiftAwardConfigRecord)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityGiftAwardConfigRecord), a.GetType());
            }
            if (a.record_keySpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.record_key, b);
            }
            if (a.idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.sub_idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.sub_id, b);
            }
            if (a.valueSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.value, b);
            }
            // A Specified but null cond_open_time writes nothing, header included.
            if (a.cond_open_timeSpecified) {
                string value5 = a.cond_open_time;
                if (value5 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(value5, b);
                }
            }
            // Unlike the scalar fields, the awards list has no Specified flag: a non-null list
            // writes one field-6 sub-item per element, and a null or empty list writes nothing.
            System.Collections.Generic.List<global::table.ActivityGiftAwardConfigStruct.Awards> awards = a.awards;
            if (awards != null) {
                using (System.Collections.Generic.List<global::table.ActivityGiftAwardConfigStruct.Awards>.Enumerator enumerator = awards.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        global::table.ActivityGiftAwardConfigStruct.Awards awards2 = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                        // Each Awards element is written by its own Write overload between
                        // StartSubItem and EndSubItem, which gives the element its length prefix.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(awards2, b);
                        Write(awards2, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            if (a.special_award_idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.special_award_id, b);
            }
            if (a.special_award_descSpecified) {
                string value7 = a.special_award_desc;
                if (value7 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(value7, b);
                }
            }
            if (a.show_hero_idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.show_hero_id, b);
            }
            if (a.level_requiredSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.level_required, b);
            }
            // Extension data follows field 10.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Mirrors the record Write: fields 1 to 4, 7, 9 and 10 are read as Int32, 5 and 8 as
        /// strings, and 6 as repeated embedded Awards messages. Each scalar read sets the matching
        /// Specified flag so a later Write emits it.
        /// </summary>
        private static global::table.ActivityGiftAwardConfigRecord Read(global::table.ActivityGiftAwardConfigRecord a, global::ProtoBuf.ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord, b);
                        a = activityGiftAwardConfigRecord;
                    }
                    num2 = b.ReadInt32();
                    a.record_key = num2;
                    a.record_keySpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord2 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord2, b);
                        a = activityGiftAwardConfigRecord2;
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    a.idSpecified = true;
                    continue;
                }
                if (num != 3) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord3 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord3, b);
                        a = activityGiftAwardConfigRecord3;
                    }
                    num2 = b.ReadInt32();
                    a.sub_id = num2;
                    a.sub_idSpecified = true;
                    continue;
                }
                if (num != 4) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord4 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord4, b);
                        a = activityGiftAwardConfigRecord4;
                    }
                    num2 = b.ReadInt32();
                    a.value = num2;
                    a.valueSpecified = true;
                    continue;
                }
                // text is shared by fields 5 and 8; for both, a null string keeps the old value
                // but the Specified flag is still set.
                string text;
                if (num != 5) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord5 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord5, b);
                        a = activityGiftAwardConfigRecord5;
                    }
                    text = b.ReadString();
                    if (text != null) {
                        a.cond_open_time = text;
                    }
                    a.cond_open_timeSpecified = true;
                    continue;
                }
                if (num != 6) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord6 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord6, b);
                        a = activityGiftAwardConfigRecord6;
                    }
                    System.Collections.Generic.List<global::table.ActivityGiftAwardConfigStruct.Awards> list = a.awards;
                    if (list == null) {
                        list = new System.Collections.Generic.List<global::table.ActivityGiftAwardConfigStruct.Awards>();
                    }
                    // Awards elements that arrive back to back under field 6 are taken in this
                    // inner loop; if other fields separate them, the outer loop comes back here
                    // for each later run.
                    num2 = b.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // The Awards reader receives null and returns a new element for every
                        // sub-item.
                        global::table.ActivityGiftAwardConfigStruct.Awards item = Read((global::table.ActivityGiftAwardConfigStruct.Awards)null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                        list.Add(item);
                    } while (b.TryReadFieldHeader(num2));
                    continue;
                }
                if (num != 7) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord7 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord7, b);
                        a = activityGiftAwardConfigRecord7;
                    }
                    num2 = b.ReadInt32();
                    a.special_award_id = num2;
                    a.special_award_idSpecified = true;
                    continue;
                }
                if (num != 8) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord8 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord8, b);
                        a = activityGiftAwardConfigRecord8;
                    }
                    text = b.ReadString();
                    if (text != null) {
                        a.special_award_desc = text;
                    }
                    a.special_award_descSpecified = true;
                    continue;
                }
                if (num != 9) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord9 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord9, b);
                        a = activityGiftAwardConfigRecord9;
                    }
                    num2 = b.ReadInt32();
                    a.show_hero_id = num2;
                    a.show_hero_idSpecified = true;
                    continue;
                }
                if (num != 10) {
                } else {
                    if (a == null) {
                        global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord10 = new global::table.ActivityGiftAwardConfigRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord10, b);
                        a = activityGiftAwardConfigRecord10;
                    }
                    num2 = b.ReadInt32();
                    a.level_required = num2;
                    a.level_requiredSpecified = true;
                    continue;
                }
                // Field numbers outside 1 to 10 create the record if needed and are kept as
                // extension data.
                if (a == null) {
                    global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord11 = new global::table.ActivityGiftAwardConfigRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord11, b);
                    a = activityGiftAwardConfigRecord11;
                }
                b.AppendExtensionData(a);
            }
            // An empty message still yields a new empty record, never null.
            if (a == null) {
                global::table.ActivityGiftAwardConfigRecord activityGiftAwardConfigRecord12 = new global::table.ActivityGiftAwardConfigRecord();
                global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigRecord12, b);
                a = activityGiftAwardConfigRecord12;
            }
            return a;
        }
        /// <summary>
        /// ActivityGiftAwardConfigStruct, like ActivityDrawConfigStruct, has no known fields, so
        /// only extension data is written.
        /// </summary>
        private static void Write(global::table.ActivityGiftAwardConfigStruct a, global::ProtoBuf.ProtoWriter b) {
            if (a.GetType() != typeof(global::table.ActivityGiftAwardConfigStruct)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityGiftAwardConfigStruct), a.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Every field read here is stored as extension data; null is never returned.
        /// </summary>
        private static global::table.ActivityGiftAwardConfigStruct Read(global::table.ActivityGiftAwardConfigStruct a, global::ProtoBuf.ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (a == null) {
                    global::table.ActivityGiftAwardConfigStruct activityGiftAwardConfigStruct = new global::table.ActivityGiftAwardConfigStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigStruct, b);
                    a = activityGiftAwardConfigStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null) {
                global::table.ActivityGiftAwardConfigStruct activityGiftAwardConfigStruct2 = new global::table.ActivityGiftAwardConfigStruct();
                global::ProtoBuf.ProtoReader.NoteObject(activityGiftAwardConfigStruct2, b);
                a = activityGiftAwardConfigStruct2;
            }
            return a;
        }
        /// <summary>
        /// Writes type, id, cnt and vip as Variant Int32 fields 1 to 4, each only when its
        /// Specified flag is set; with type 2 and cnt 10 set, the output is header 8, value 2,
        /// header 24, value 10.
        /// </summary>
        private static void Write(global::table.ActivityGiftAwardConfigStruct.Awards a, global::ProtoBuf.ProtoWriter b) {
            if (a.GetType() != typeof(global::table.ActivityGiftAwardConfigStruct.Awards)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ActivityGiftAwardConfigStruct.Awards), a.GetType());
            }
            if (a.typeSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.type, b);
            }
            if (a.idSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
            }
            if (a.cntSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.cnt, b);
            }
            if (a.vipSpecified) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(a.vip, b);
            }
            // Extension data is appended after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
