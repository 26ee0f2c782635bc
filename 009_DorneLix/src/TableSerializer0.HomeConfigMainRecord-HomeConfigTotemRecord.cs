/*
 * Reads and writes the home-config tables with protobuf-net's low-level ProtoReader and
 * ProtoWriter, using one static Read or Write overload per type, chosen by the static type of the
 * first argument. The container types HomeConfigPub, HomeConfigResource and HomeConfigTotem each
 * write a version string, two unsigned counters and a repeated field 4 of record sub-messages,
 * passing each record to its own overload inside a length-prefixed sub-item. Record types carry
 * numbered int32 fields that are written only when their matching Specified flag is set, and Read
 * sets that flag for each field it meets. Field numbers a Read does not handle are kept as
 * extension data, and every Write ends by appending that data back, so unknown fields survive a
 * read-then-write round trip. The Struct types have no known fields and pass through only as
 * extension data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using table;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : TypeModel
    {
        /// <summary>
        /// Decodes one HomeConfigMainRecord message from the reader's current message or sub-item.
        /// It fills the caller's obj if one is passed, or creates one when the first field header
        /// arrives. Fields 1 to 5 map to five int32 properties, and each read also sets that
        /// field's Specified flag, so a writer that checks those flags would emit the field again.
        /// </summary>
        private static HomeConfigMainRecord Read(HomeConfigMainRecord obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
            // ends the loop. A positive value is the field number of the next tag; for example,
            // the byte 0x08 decodes as field 1 with wire type Variant.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created lazily on the first field, so a caller-supplied obj is
                // merged into rather than replaced. NoteObject registers the new instance with the
                // reader before any field is assigned to it.
                if (obj == null)
                {
                    obj = new HomeConfigMainRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        break;
                    case 2:
                        obj.config_id = reader.ReadInt32();
                        obj.config_idSpecified = true;
                        break;
                    case 3:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 4:
                        obj.output_speed = reader.ReadInt32();
                        obj.output_speedSpecified = true;
                        break;
                    case 5:
                        obj.capacity = reader.ReadInt32();
                        obj.capacitySpecified = true;
                        break;
                    // Field numbers without a case, such as a field 6 from a wider schema, are
                    // stored on obj as extension data instead of being skipped and lost.
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message has zero bytes, so the loop never runs. It still yields a fresh
            // object with every Specified flag false, rather than null.
            if (obj == null)
            {
                obj = new HomeConfigMainRecord();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes only the extension data stored on obj, because HomeConfigMainStruct has no fields
        /// this serializer knows. Whatever a Read captured is written back out unchanged.
        /// </summary>
        private static void Write(HomeConfigMainStruct obj, ProtoWriter writer)
        {
            // Only the exact type is accepted, since a subclass could carry members this writer
            // does not encode, so ThrowUnexpectedSubtype is called for any derived runtime type.
            // obj must not be null, because GetType is called on it.
            if (obj.GetType() != typeof(HomeConfigMainStruct))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigMainStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of a HomeConfigMainStruct message is unknown here. Each header that is read
        /// goes straight to AppendExtensionData, which consumes the field's value and keeps it on
        /// obj.
        /// </summary>
        private static HomeConfigMainStruct Read(HomeConfigMainStruct obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigMainStruct();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new HomeConfigMainStruct();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes a HomeConfigPub container. Fields 1 to 3 are header values, and field 4 repeats
        /// once per element of records. Fields go on the wire in the order of these blocks, and the
        /// extension data goes last.
        /// </summary>
        private static void Write(HomeConfigPub obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigPub))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigPub), obj.GetType());
            }
            // A set flag is not enough for the string: a null version with versionSpecified true
            // writes nothing, because a length-delimited value cannot represent null.
            if (obj.versionSpecified)
            {
                string version = obj.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(version, writer);
                }
            }
            // serialize_type and max_index are unsigned, so WriteUInt32 emits a plain varint. For
            // example, serialize_type = 300 becomes the tag byte 0x10 (field 2, Variant) followed
            // by the two bytes 0xAC 0x02.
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
            // A null records list writes no field 4, and an empty list produces the same bytes, so
            // a reader cannot tell the two apart.
            List<HomeConfigPubRecord> records = obj.records;
            if (records != null)
            {
                foreach (HomeConfigPubRecord record in records)
                {
                    // Each element gets its own field-4 tag, 0x22 (field 4 with wire type String).
                    // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                    // once the nested Write has produced the record's bytes. Each token must be
                    // ended before the next element is started.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a HomeConfigPub message. The three scalar fields overwrite any value already on
        /// obj, and field 4 is read as a run of nested HomeConfigPubRecord messages.
        /// </summary>
        private static HomeConfigPub Read(HomeConfigPub obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigPub();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        // If ReadString yields null, the previous version stays on obj, but
                        // versionSpecified is still set, so the field's presence on the wire is
                        // recorded either way.
                        string version = reader.ReadString();
                        if (version != null)
                        {
                            obj.version = version;
                        }
                        obj.versionSpecified = true;
                        break;
                    case 2:
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    case 3:
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    case 4:
                        List<HomeConfigPubRecord> records = obj.records;
                        if (records == null)
                        {
                            records = new List<HomeConfigPubRecord>();
                        }
                        // The field number is remembered so that TryReadFieldHeader keeps
                        // consuming headers only while they repeat that same number. With three
                        // consecutive field-4 records the do-loop runs three times, and the first
                        // different header is left for the outer while loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each record is length-prefixed. StartSubItem limits the reader to
                            // that length so the nested Read stops at the record's end, and
                            // EndSubItem restores the outer limit. Passing null as obj makes the
                            // nested Read create a new record each time.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            HomeConfigPubRecord record = Read((HomeConfigPubRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            records.Add(record);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                obj = new HomeConfigPub();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes the seven optional int32 fields of a HomeConfigPubRecord in field-number order.
        /// Int32 values are written as varints, so 150 takes two bytes (0x96 0x01), while a
        /// negative value such as level = -1 is sign-extended and takes ten bytes.
        /// </summary>
        private static void Write(HomeConfigPubRecord obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigPubRecord))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigPubRecord), obj.GetType());
            }
            // Each block is gated only by its Specified flag. A value of 0 with the flag set is
            // still written, and a non-zero value with the flag clear is dropped.
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.config_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.config_id, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            // max_pos_cnt takes field 4 here, the same number that resource records use for
            // output_speed. Field numbers are defined per type, so a record cannot be decoded with
            // another type's Read without fields being misassigned.
            if (obj.max_pos_cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.max_pos_cnt, writer);
            }
            if (obj.friend_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.friend_value, writer);
            }
            if (obj.join_costSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.join_cost, writer);
            }
            if (obj.max_stay_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.max_stay_time, writer);
            }
            // Any unknown fields captured by Read follow the seven known fields, so the output can
            // hold field numbers above 7.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Write above field for field. If a field appears twice in the input, the
        /// later value overwrites the earlier one, because each case simply assigns.
        /// </summary>
        private static HomeConfigPubRecord Read(HomeConfigPubRecord obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigPubRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        break;
                    case 2:
                        obj.config_id = reader.ReadInt32();
                        obj.config_idSpecified = true;
                        break;
                    case 3:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 4:
                        obj.max_pos_cnt = reader.ReadInt32();
                        obj.max_pos_cntSpecified = true;
                        break;
                    case 5:
                        obj.friend_value = reader.ReadInt32();
                        obj.friend_valueSpecified = true;
                        break;
                    case 6:
                        obj.join_cost = reader.ReadInt32();
                        obj.join_costSpecified = true;
                        break;
                    case 7:
                        obj.max_stay_time = reader.ReadInt32();
                        obj.max_stay_timeSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                obj = new HomeConfigPubRecord();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Like HomeConfigMainStruct, this type is carried entirely as extension data, so the
        /// exact-type check is its only other work.
        /// </summary>
        private static void Write(HomeConfigPubStruct obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigPubStruct))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigPubStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Consumes every field of the message into extension data. An empty message still returns
        /// a new, empty instance.
        /// </summary>
        private static HomeConfigPubStruct Read(HomeConfigPubStruct obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigPubStruct();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new HomeConfigPubStruct();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Uses the same layout and tags as the HomeConfigPub writer, with HomeConfigResourceRecord
        /// elements in field 4.
        /// </summary>
        private static void Write(HomeConfigResource obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigResource))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigResource), obj.GetType());
            }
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
            List<HomeConfigResourceRecord> records = obj.records;
            if (records != null)
            {
                foreach (HomeConfigResourceRecord record in records)
                {
                    // One tag and one back-filled length are written per element, so a list of n
                    // records produces n separate field-4 entries rather than one packed block.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes HomeConfigResource with the same structure as the HomeConfigPub Read, creating a
        /// nested HomeConfigResourceRecord for each field-4 entry.
        /// </summary>
        private static HomeConfigResource Read(HomeConfigResource obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigResource();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        string version = reader.ReadString();
                        if (version != null)
                        {
                            obj.version = version;
                        }
                        obj.versionSpecified = true;
                        break;
                    case 2:
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    case 3:
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    case 4:
                        List<HomeConfigResourceRecord> records = obj.records;
                        if (records == null)
                        {
                            records = new List<HomeConfigResourceRecord>();
                        }
                        // As in the HomeConfigPub Read, consecutive field-4 records are consumed
                        // in one pass. Records separated by some other field enter case 4 again
                        // from the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            HomeConfigResourceRecord record = Read((HomeConfigResourceRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            records.Add(record);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                obj = new HomeConfigResource();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes the four int32 fields of a resource record. Unlike HomeConfigMainRecord, this
        /// type has no capacity field, so any field 5 seen on read survives only as extension data.
        /// </summary>
        private static void Write(HomeConfigResourceRecord obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigResourceRecord))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigResourceRecord), obj.GetType());
            }
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.config_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.config_id, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            if (obj.output_speedSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.output_speed, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fields 1 to 4 fill the record. Anything else, including field 5, goes to extension data
        /// and is written back by the Write above.
        /// </summary>
        private static HomeConfigResourceRecord Read(HomeConfigResourceRecord obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigResourceRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        break;
                    case 2:
                        obj.config_id = reader.ReadInt32();
                        obj.config_idSpecified = true;
                        break;
                    case 3:
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 4:
                        obj.output_speed = reader.ReadInt32();
                        obj.output_speedSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                obj = new HomeConfigResourceRecord();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes only preserved extension data, after rejecting derived runtime types.
        /// </summary>
        private static void Write(HomeConfigResourceStruct obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigResourceStruct))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigResourceStruct), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field is treated as unknown and appended to obj's extension data, in the order it
        /// was read.
        /// </summary>
        private static HomeConfigResourceStruct Read(HomeConfigResourceStruct obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigResourceStruct();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new HomeConfigResourceStruct();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes the totem container with the same header fields 1 to 3 and repeated field 4,
        /// using totem records as elements.
        /// </summary>
        private static void Write(HomeConfigTotem obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigTotem))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigTotem), obj.GetType());
            }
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
            List<HomeConfigTotemRecord> records = obj.records;
            if (records != null)
            {
                foreach (HomeConfigTotemRecord record in records)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes HomeConfigTotem. Each field-4 entry is read by the HomeConfigTotemRecord
        /// overload inside its own sub-item.
        /// </summary>
        private static HomeConfigTotem Read(HomeConfigTotem obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new HomeConfigTotem();
                    ProtoReader.NoteObject(obj, reader);
                }
                switch (field)
                {
                    case 1:
                        string version = reader.ReadString();
                        if (version != null)
                        {
                            obj.version = version;
                        }
                        obj.versionSpecified = true;
                        break;
                    case 2:
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        break;
                    case 3:
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        break;
                    case 4:
                        List<HomeConfigTotemRecord> records = obj.records;
                        if (records == null)
                        {
                            records = new List<HomeConfigTotemRecord>();
                        }
                        // A run of adjacent field-4 headers is handled in one do-loop, and the
                        // first header with a different number ends the run.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            HomeConfigTotemRecord record = Read((HomeConfigTotemRecord)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            records.Add(record);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                obj = new HomeConfigTotem();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Totem records put a repeated nested field 5 of HomeConfigTotemStruct.Attr_inc entries
        /// after their four int32 fields. Each entry is written by the Write overload for that
        /// type.
        /// </summary>
        private static void Write(HomeConfigTotemRecord obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HomeConfigTotemRecord))
            {
                ThrowUnexpectedSubtype(typeof(HomeConfigTotemRecord), obj.GetType());
            }
            if (obj.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.config_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.config_id, writer);
            }
            if (obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            // limit_id is field 4 here, the same number other record types use for max_pos_cnt or
            // output_speed, because numbering is per type.
            if (obj.limit_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.limit_id, writer);
            }
            // A null attr_inc writes no field 5. Each element is framed like a container's
            // records, with tag 0x2A (field 5, wire type String) and a back-filled length prefix.
            List<HomeConfigTotemStruct.Attr_inc> attrIncs = obj.attr_inc;
            if (attrIncs != null)
            {
                foreach (HomeConfigTotemStruct.Attr_inc attrInc in attrIncs)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(attrInc, writer);
                    Write(attrInc, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data comes after the known fields, so the output holds fields 1 to 5
            // followed by whatever unknown fields were captured on read.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
