/*
 * Converts a group of table types to and from the protobuf wire format through static Write and
 * Read overloads on this partial TypeModel. Write methods check for an exact runtime type. They
 * emit only members whose Specified flag is set (and, for strings, that are non-null), nest
 * records as length-prefixed sub-items by calling the matching Write overload, and finish by
 * replaying stored unknown fields. Read methods loop over field headers until the reader returns
 * zero. They create the target object when the first field arrives, mark each member they read as
 * specified, keep unknown fields as extension data, and call the nested Read overload with null
 * for each record. Effect, ElementVsChart and EnergyPresent share one layout: field 1 is a version
 * string, fields 2 and 3 are unsigned varints, and field 4 is a repeated record message.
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
        /// No field numbers map to members here, so every field read goes into the object's
        /// extension data and is kept rather than dropped. A non-null value passed in is filled and
        /// returned as the same object. A null value is replaced by a new instance, either on the
        /// first field or after the loop.
        /// </summary>
        private static global::table.DrawPointAwardStruct Read(global::table.DrawPointAwardStruct value, ProtoReader reader)
        {
            // The field number is only tested against zero because no field is known by number.
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, and
            // that ends the loop.
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                if (value == null)
                {
                    // NoteObject registers the new instance with the reader before any data is
                    // attached to it. Every Read in this class uses this order whenever it creates
                    // an object.
                    global::table.DrawPointAwardStruct created = new global::table.DrawPointAwardStruct();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                    // AppendExtensionData consumes the payload of the field whose header was just
                    // read. Without it the reader would stay at the payload, and the next
                    // ReadFieldHeader would treat payload bytes as a header.
                    reader.AppendExtensionData(value);
                }
                else reader.AppendExtensionData(value);
            // Value is still null here only when the caller passed null and no field was present.
            // A zero-length message therefore still returns a non-null object.
            if (value == null)
            {
                global::table.DrawPointAwardStruct created = new global::table.DrawPointAwardStruct();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes type, id and cnt as varint fields 1, 2 and 3, each only when its Specified flag
        /// is set, so an unset member is absent on the wire rather than written as zero. Example:
        /// type = 5 with only typeSpecified set gives header byte 0x08 ((1 &lt;&lt; 3) | 0) and
        /// then 0x05, two bytes, followed by any stored extension data.
        /// </summary>
        private static void Write(global::table.DrawPointAwardStruct.Award value, ProtoWriter writer)
        {
            // The exact-type comparison makes a derived instance throw through
            // ThrowUnexpectedSubtype instead of being written with only the members this overload
            // knows.
            if (value.GetType() != typeof(global::table.DrawPointAwardStruct.Award))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.DrawPointAwardStruct.Award), value.GetType());
            if (value.typeSpecified)
            {
                int number = value.type;
                // WriteInt32 on a Variant field follows standard protobuf int32 encoding. A
                // negative value is sign-extended to a ten-byte varint, while values from 0 to 127
                // take one byte.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(number, writer);
            }
            if (value.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.cntSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.cnt, writer);
            }
            // Unknown fields that the matching Read captured are written after the known ones.
            // Fields this code does not recognise therefore survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Reads fields 1 to 3 into type, id and cnt and sets the matching Specified flag so Write
        /// will emit them again. Other field numbers go to extension data. Fields may come in any
        /// order. If a number repeats, the later assignment replaces the earlier value. A non-null
        /// value on entry is updated in place, which lets a caller merge a second message into an
        /// existing object.
        /// </summary>
        private static global::table.DrawPointAwardStruct.Award Read(global::table.DrawPointAwardStruct.Award value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Every case repeats this creation step because no field order is
                            // guaranteed, and the object must exist before the first member is
                            // stored.
                            if (value == null)
                            {
                                global::table.DrawPointAwardStruct.Award created = new global::table.DrawPointAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // Setting the flag after the read marks the member as present even
                            // when the decoded value is 0. This keeps an explicit zero distinct
                            // from a missing field when Write runs later.
                            value.type = reader.ReadInt32();
                            value.typeSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.DrawPointAwardStruct.Award created = new global::table.DrawPointAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.DrawPointAwardStruct.Award created = new global::table.DrawPointAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.cnt = reader.ReadInt32();
                            value.cntSpecified = true;
                            continue;
                        }
                    // Unmatched field numbers are stored rather than skipped, so Write(Award) can
                    // put them back unchanged.
                    default:
                        {
                            if (value == null)
                            {
                                global::table.DrawPointAwardStruct.Award created = new global::table.DrawPointAwardStruct.Award();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            // This is reached with null only for empty input when the caller passed null. The
            // caller then gets a new empty Award, never null.
            if (value == null)
            {
                global::table.DrawPointAwardStruct.Award created = new global::table.DrawPointAwardStruct.Award();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes the table fields in this order: version as field 1, serialize_type as field 2,
        /// max_index as field 3, then every record as field 4, then extension data. Records are not
        /// packed. A list of 3 entries produces three separate field-4 sub-items, and a null list
        /// writes nothing for field 4.
        /// </summary>
        private static void Write(global::table.Effect value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.Effect))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.Effect), value.GetType());
            if (value.versionSpecified)
            {
                string version = value.version;
                // Version is written only when it is both flagged and non-null. A flagged null
                // string is left out instead of being passed to WriteString.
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
            List<global::table.EffectRecord> records = value.records;
            if (records != null)
            {
                List<global::table.EffectRecord> list = records;
                for (int i = 0; i < list.Count; i++)
                {
                    global::table.EffectRecord record = list[i];
                    // A nested message is length-delimited, so the header uses WireType.String:
                    // byte 0x22 ((4 << 3) | 2) for field 4. StartSubItem opens the length-prefixed
                    // block for the record, Write fills the body, and EndSubItem closes it with
                    // the token. The three calls must stay paired and in this order, or the length
                    // prefix will not match the body.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    // Overload resolution on the EffectRecord static type sends this to
                    // Write(EffectRecord), which writes the record's own fields inside the open
                    // sub-item.
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Reads fields 1 to 3 of the table and collects records from field 4, with
        /// Read(EffectRecord) parsing each record's body. Unknown fields go to extension data, and
        /// an empty message still yields a new Effect. Because cases are chosen by number, a stream
        /// with field 4 before field 1 is also accepted, even though Write(Effect) never produces
        /// that order.
        /// </summary>
        private static global::table.Effect Read(global::table.Effect value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.Effect created = new global::table.Effect();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            string version = reader.ReadString();
                            // The null guard keeps any existing version when ReadString yields
                            // null. VersionSpecified is set either way.
                            if (version != null) value.version = version;
                            value.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.Effect created = new global::table.Effect();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.serialize_type = reader.ReadUInt32();
                            value.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.Effect created = new global::table.Effect();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                global::table.Effect created = new global::table.Effect();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // The work list starts from value.records. When the caller passes a
                            // filled Effect, new records are added after the entries it already
                            // has.
                            List<global::table.EffectRecord> records = value.records;
                            if (records == null) records = new List<global::table.EffectRecord>();
                            // The outer loop has already consumed the header of the first record,
                            // so the field number is saved here. The do/while reads that record.
                            // TryReadFieldHeader then consumes the next header only if it is field
                            // 4 again, so a run of consecutive records is read in one visit.
                            // Example: three records in a row enter case 4 once. Records split by
                            // a field-1 entry enter it twice. Any other header is left for the
                            // outer loop.
                            int field = reader.FieldNumber;
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // this record's bytes, so the nested Read loop ends at the
                                // record's end and not at the end of the table. EndSubItem with
                                // the same token restores the outer limit, so the two calls must
                                // stay paired.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes Read(EffectRecord) build a new record for
                                // each entry instead of filling an existing one.
                                global::table.EffectRecord record = Read((global::table.EffectRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.Effect created = new global::table.Effect();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            if (value == null)
            {
                global::table.Effect created = new global::table.Effect();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes record_key and id as varint fields 1 and 2 when flagged. Each Data entry in data
        /// is then written as its own length-delimited field 3 through Write(EffectStruct.Data),
        /// and extension data comes last. A null data list writes no field 3.
        /// </summary>
        private static void Write(global::table.EffectRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.EffectRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EffectRecord), value.GetType());
            if (value.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            List<global::table.EffectStruct.Data> data = value.data;
            if (data != null)
            {
                List<global::table.EffectStruct.Data> list = data;
                for (int i = 0; i < list.Count; i++)
                {
                    global::table.EffectStruct.Data item = list[i];
                    // The header byte is 0x1A ((3 << 3) | 2). The StartSubItem, Write and
                    // EndSubItem sequence below must stay together, as in Write(Effect).
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Reverses Write(EffectRecord): fields 1 and 2 set record_key and id and their flags,
        /// field 3 collects Data messages, and other fields are kept as extension data.
        /// Read(Effect) calls this with null for each record, so in that path a new instance is
        /// always created, at the latest after the loop for an empty record.
        /// </summary>
        private static global::table.EffectRecord Read(global::table.EffectRecord value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.EffectRecord created = new global::table.EffectRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.record_key = reader.ReadInt32();
                            value.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.EffectRecord created = new global::table.EffectRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.EffectRecord created = new global::table.EffectRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // The same run-reading pattern as the records of Read(Effect), applied
                            // to field 3. When value.data is already set, the new entries are
                            // added after the existing ones.
                            List<global::table.EffectStruct.Data> data = value.data;
                            if (data == null) data = new List<global::table.EffectStruct.Data>();
                            // The outer loop already consumed the first Data header. The loop
                            // below keeps reading while the next header is also field 3.
                            int field = reader.FieldNumber;
                            do
                            {
                                // Each Data entry is its own length-delimited message. The
                                // sub-item limit stops Read(EffectStruct.Data) from reading into
                                // the record's following fields.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                global::table.EffectStruct.Data item = Read((global::table.EffectStruct.Data)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                data.Add(item);
                            } while (reader.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.EffectRecord created = new global::table.EffectRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            if (value == null)
            {
                global::table.EffectRecord created = new global::table.EffectRecord();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// EffectStruct has no members bound to field numbers, so writing consists of the type
        /// check plus any extension data that Read(EffectStruct) captured. An instance with no
        /// captured fields writes zero bytes.
        /// </summary>
        private static void Write(global::table.EffectStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.EffectStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EffectStruct), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Like Read(DrawPointAwardStruct), this reader stores every incoming field as extension
        /// data for Write(EffectStruct) to replay. Empty input with a null value yields a new
        /// instance.
        /// </summary>
        private static global::table.EffectStruct Read(global::table.EffectStruct value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                if (value == null)
                {
                    global::table.EffectStruct created = new global::table.EffectStruct();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                    reader.AppendExtensionData(value);
                }
                else reader.AppendExtensionData(value);
            if (value == null)
            {
                global::table.EffectStruct created = new global::table.EffectStruct();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes time, interval and detach_when_motion_end as Fixed32 floats (four bytes each,
        /// regardless of value), and id as varint field 4. Each is written only when its Specified
        /// flag is set. Example: only time = 1.5 set gives header 0x0D ((1 &lt;&lt; 3) | 5)
        /// followed by four bytes of IEEE single, five bytes in all.
        /// </summary>
        private static void Write(global::table.EffectStruct.Data value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.EffectStruct.Data))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EffectStruct.Data), value.GetType());
            if (value.timeSpecified)
            {
                // Fixed32 must match the ReadSingle calls in Read(EffectStruct.Data). A varint
                // header on a float field would not be read back as the same value.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.time, writer);
            }
            if (value.intervalSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.interval, writer);
            }
            if (value.detach_when_motion_endSpecified)
            {
                // Field 3 goes on the wire as a float, like time and interval, and is read back
                // with ReadSingle.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.detach_when_motion_end, writer);
            }
            if (value.idSpecified)
            {
                // Only the last member uses varint encoding, so field numbers 1 to 3 and 4 differ
                // in wire type. Changing a member's type means changing both the header's WireType
                // and the write call.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Reads fields 1 to 3 with ReadSingle, which expects the four-byte payload that
        /// Write(EffectStruct.Data) produces, and field 4 as an int32 varint. Each read sets its
        /// Specified flag. Other fields go to extension data. Read(EffectRecord) calls this with
        /// null for each entry, so a new Data is created on its first field or after the loop when
        /// the entry is empty.
        /// </summary>
        private static global::table.EffectStruct.Data Read(global::table.EffectStruct.Data value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // The flag is set after the value, so an explicit 0.0 is still marked
                            // as present and Write will emit it again.
                            value.time = reader.ReadSingle();
                            value.timeSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.interval = reader.ReadSingle();
                            value.intervalSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.detach_when_motion_end = reader.ReadSingle();
                            value.detach_when_motion_endSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            if (value == null)
            {
                global::table.EffectStruct.Data created = new global::table.EffectStruct.Data();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Uses the same table layout and order as Write(Effect), with ElementVsChartRecord entries
        /// as field-4 sub-items. Version is written only when flagged and non-null, and a null
        /// records list writes no field 4.
        /// </summary>
        private static void Write(global::table.ElementVsChart value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ElementVsChart))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ElementVsChart), value.GetType());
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
            List<global::table.ElementVsChartRecord> records = value.records;
            if (records != null)
            {
                List<global::table.ElementVsChartRecord> list = records;
                for (int i = 0; i < list.Count; i++)
                {
                    global::table.ElementVsChartRecord record = list[i];
                    // The StartSubItem, Write and EndSubItem sequence builds the length-prefixed
                    // record body and must stay paired and in this order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Parses the shared table layout: fields 1 to 3 with their flags, field 4 as runs of
        /// ElementVsChartRecord sub-items parsed by Read(ElementVsChartRecord), and the rest as
        /// extension data. An empty message still returns a new ElementVsChart.
        /// </summary>
        private static global::table.ElementVsChart Read(global::table.ElementVsChart value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChart created = new global::table.ElementVsChart();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            string version = reader.ReadString();
                            // A null string does not overwrite an existing version, but
                            // versionSpecified is set in both cases.
                            if (version != null) value.version = version;
                            value.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChart created = new global::table.ElementVsChart();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.serialize_type = reader.ReadUInt32();
                            value.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChart created = new global::table.ElementVsChart();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChart created = new global::table.ElementVsChart();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // When value.records is already set, records read here are added after
                            // its current entries.
                            List<global::table.ElementVsChartRecord> records = value.records;
                            if (records == null) records = new List<global::table.ElementVsChartRecord>();
                            // The first record's header was consumed by the outer loop.
                            // TryReadFieldHeader takes further headers only while they are field
                            // 4, so consecutive records are read in one visit to this case.
                            int field = reader.FieldNumber;
                            do
                            {
                                // The sub-item limit makes the nested header loop stop at the end
                                // of this record. EndSubItem restores the table-level limit before
                                // the next header is tried.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                global::table.ElementVsChartRecord record = Read((global::table.ElementVsChartRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChart created = new global::table.ElementVsChart();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            if (value == null)
            {
                global::table.ElementVsChart created = new global::table.ElementVsChart();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes record_key and id as varint fields 1 and 2 when flagged, then the ele floats
        /// unpacked, with a Fixed32 field-3 header on every element, then extension data. Example:
        /// ele = [0.5, 2] writes 0x1D ((3 &lt;&lt; 3) | 5) and four bytes, then 0x1D and four bytes
        /// again, ten bytes for the list. An empty or null list writes nothing for field 3.
        /// </summary>
        private static void Write(global::table.ElementVsChartRecord value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ElementVsChartRecord))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ElementVsChartRecord), value.GetType());
            if (value.record_keySpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.record_key, writer);
            }
            if (value.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            List<float> elements = value.ele;
            if (elements != null)
            {
                List<float> list = elements;
                for (int i = 0; i < list.Count; i++)
                {
                    float element = list[i];
                    // There is no per-element Specified flag. Every list entry is written,
                    // including 0 values.
                    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(element, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Reads record_key and id with their flags, collects ele floats from field 3, and stores
        /// other fields as extension data. Field 3 is accepted in both packed and unpacked form, so
        /// data from a writer that packs repeated floats also reads correctly. An empty record with
        /// a null value yields a new instance.
        /// </summary>
        private static global::table.ElementVsChartRecord Read(global::table.ElementVsChartRecord value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChartRecord created = new global::table.ElementVsChartRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.record_key = reader.ReadInt32();
                            value.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChartRecord created = new global::table.ElementVsChartRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.id = reader.ReadInt32();
                            value.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChartRecord created = new global::table.ElementVsChartRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // When value.ele is already set, floats read here are added after its
                            // current entries.
                            List<float> elements = value.ele;
                            if (elements == null) elements = new List<float>();
                            // The wire type of the header that was just read picks the form.
                            // Fixed32 means an unpacked run with one header per float, which is
                            // what Write(ElementVsChartRecord) produces. String means a packed
                            // block: one length-delimited payload of back-to-back four-byte
                            // floats.
                            if (reader.WireType != WireType.String)
                            {
                                // Unpacked path: read the float whose header the outer loop
                                // consumed, then keep reading while the next header is field 3
                                // again. Two unpacked elements are therefore read in one visit to
                                // this case.
                                int field = reader.FieldNumber;
                                do
                                {
                                    float element = reader.ReadSingle();
                                    elements.Add(element);
                                } while (reader.TryReadFieldHeader(field));
                            }
                            else
                            {
                                // Packed path: StartSubItem reads the byte length and limits the
                                // reader to the block. HasSubValue stays true while bytes remain,
                                // so a length of 8 yields exactly two floats and a length of 0
                                // yields none.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
                                {
                                    float element = reader.ReadSingle();
                                    elements.Add(element);
                                }
                                // EndSubItem closes the packed block with its token and returns
                                // the reader to the record's limit, so the outer loop resumes
                                // after the block.
                                ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.ElementVsChartRecord created = new global::table.ElementVsChartRecord();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            if (value == null)
            {
                global::table.ElementVsChartRecord created = new global::table.ElementVsChartRecord();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// ElementVsChartStruct has no members bound to field numbers. Writing is the type check
        /// and the replay of extension data captured by Read(ElementVsChartStruct).
        /// </summary>
        private static void Write(global::table.ElementVsChartStruct value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.ElementVsChartStruct))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.ElementVsChartStruct), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Every field is kept as extension data, the same scheme as Read(EffectStruct). A null
        /// value with empty input yields a new instance, and a non-null value is filled in place.
        /// </summary>
        private static global::table.ElementVsChartStruct Read(global::table.ElementVsChartStruct value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                if (value == null)
                {
                    global::table.ElementVsChartStruct created = new global::table.ElementVsChartStruct();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                    // The field payload must be consumed here, or the next ReadFieldHeader would
                    // start in the middle of it.
                    reader.AppendExtensionData(value);
                }
                else reader.AppendExtensionData(value);
            if (value == null)
            {
                global::table.ElementVsChartStruct created = new global::table.ElementVsChartStruct();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }


        /// <summary>
        /// Writes the shared table layout: version as field 1 when flagged and non-null,
        /// serialize_type and max_index as unsigned varints 2 and 3 when flagged, every
        /// EnergyPresentRecord as its own length-delimited field 4, then extension data.
        /// WriteUInt32 takes values up to 4294967295 with no sign extension, so the largest value
        /// still fits in five varint bytes.
        /// </summary>
        private static void Write(global::table.EnergyPresent value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(global::table.EnergyPresent))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::table.EnergyPresent), value.GetType());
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
            List<global::table.EnergyPresentRecord> records = value.records;
            if (records != null)
            {
                List<global::table.EnergyPresentRecord> list = records;
                for (int i = 0; i < list.Count; i++)
                {
                    global::table.EnergyPresentRecord record = list[i];
                    // Header byte 0x22 ((4 << 3) | 2) opens the record. StartSubItem and
                    // EndSubItem must bracket the nested Write so the length prefix matches the
                    // body.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }


        /// <summary>
        /// Parses the shared table layout into an EnergyPresent. Fields 1 to 3 set their members
        /// and flags, field 4 runs are parsed record by record with Read(EnergyPresentRecord), and
        /// unknown fields become extension data. Fields are handled by number, not position. An
        /// empty message returns a new instance when value is null.
        /// </summary>
        private static global::table.EnergyPresent Read(global::table.EnergyPresent value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::table.EnergyPresent created = new global::table.EnergyPresent();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            string version = reader.ReadString();
                            // A null result leaves the existing version in place, while
                            // versionSpecified becomes true anyway.
                            if (version != null) value.version = version;
                            value.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::table.EnergyPresent created = new global::table.EnergyPresent();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.serialize_type = reader.ReadUInt32();
                            value.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::table.EnergyPresent created = new global::table.EnergyPresent();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.max_index = reader.ReadUInt32();
                            value.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                global::table.EnergyPresent created = new global::table.EnergyPresent();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // When value.records is already set, records read here are added after
                            // the existing entries.
                            List<global::table.EnergyPresentRecord> records = value.records;
                            if (records == null) records = new List<global::table.EnergyPresentRecord>();
                            // The header of the first record in the run was consumed by the outer
                            // loop. The loop below reads that record, then continues only while
                            // TryReadFieldHeader finds field 4 again, and leaves any other header
                            // for the outer switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                // The length prefix read here limits the nested Read to one
                                // record. EndSubItem with the same token restores the table-level
                                // limit.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes Read(EnergyPresentRecord) create a separate
                                // object for each record.
                                global::table.EnergyPresentRecord record = Read((global::table.EnergyPresentRecord)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                records.Add(record);
                            } while (reader.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::table.EnergyPresent created = new global::table.EnergyPresent();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                }
            // This is reached with null only for empty input when the caller passed null. A
            // message with no fields still yields an EnergyPresent with no member flagged as
            // specified.
            if (value == null)
            {
                global::table.EnergyPresent created = new global::table.EnergyPresent();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
    }
}
