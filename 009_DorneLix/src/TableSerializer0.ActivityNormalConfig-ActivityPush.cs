/*
 * Converts several activity table messages to and from the protocol buffers wire format, as one
 * part of a partial TypeModel class. Each Write overload first rejects derived instances, then
 * emits each field whose Specified flag is set, in field-number order, and ends with any unknown
 * fields kept from an earlier read. Each Read overload loops over field headers, assigns known
 * fields and sets their Specified flags, and keeps unknown fields as extension data. The top-level
 * configs carry version, serialize_type, max_index and repeated records in field 4, and pay
 * records nest repeated awards in field 5. Nested entries pass through StartSubItem/EndSubItem to
 * the overload that the static argument type selects.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj, or a new instance when obj is null, from the current message. With a non-null
        /// obj, fields present in the data overwrite the old values and absent fields are left as
        /// they were.
        /// </summary>
        private static table.ActivityNormalConfig Read(table.ActivityNormalConfig obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the
            // loop. Valid field numbers are always positive.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            // The instance is created on whichever field arrives first and handed
                            // to NoteObject at once, so the reader knows about it before any
                            // nested data is read. Every case repeats this check because any field
                            // may come first.
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
                            string val = source.ReadString();
                            // A null result leaves the previous value in place. The flag is still
                            // set, so an empty string read here counts as present and is written
                            // back.
                            if (val != null) obj.version = val;
                            obj.versionSpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
                            // This is read as an unsigned varint. The flag is set even for 0, so
                            // an explicit zero is written again by the matching Write.
                            obj.serialize_type = source.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
                            obj.max_index = source.ReadUInt32();
                            obj.max_indexSpecified = true;
                            break;
                        }
                    
                    case 4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
                            // When records already holds a list, each decoded entry is appended to
                            // it, so reading into an existing object adds entries rather than
                            // replacing them.
                            var tmp = obj.records;
                            if (tmp == null) tmp = new System.Collections.Generic.List<table.ActivityNormalConfigRecord>();
                            // The current field number (4 here) is remembered so the do/while
                            // continues only while the next header is also field 4.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp2 = tmp;
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes. The nested Read stops at that limit because
                                // ReadFieldHeader then returns 0. EndSubItem checks that the item
                                // was fully consumed and restores the outer limit, so these three
                                // calls must stay in this order.
                                var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The null cast selects the record overload and makes it build a
                                // fresh instance for each entry.
                                var tmp3 = Read((table.ActivityNormalConfigRecord)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp2.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
                            // An unrecognised field, for example number 5, is copied into obj's
                            // extension data so that AppendExtensionData on the write side can
                            // emit it again.
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            // An empty message runs no case, so the instance is created here. This means the
            // result is never null, even for zero bytes of input.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfig(), source);
            return obj;
        }
        /// <summary>
        /// Writes one ActivityNormalConfigRecord: a header and value for each of fields 1 to 9
        /// whose Specified flag is true, then the stored unknown fields.
        /// </summary>
        private static void Write(table.ActivityNormalConfigRecord obj, ProtoBuf.ProtoWriter dest)
        {
            // This is an exact type check. An instance of a derived type is rejected through
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if ((object)obj.GetType() != typeof(table.ActivityNormalConfigRecord)) ThrowUnexpectedSubtype(typeof(table.ActivityNormalConfigRecord), obj.GetType());
            if (obj.record_keySpecified)
            {
                // A field header is (field << 3) | wire type, so field 1 as a varint is the single
                // byte 0x08.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // WriteInt32 sign-extends negative values, following the protobuf int32 rule. A
                // value of 1 takes one byte, while -1 takes ten.
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.iconSpecified)
            {
                var val = obj.icon;
                // String fields need both the flag and a non-null value. If the flag is true but
                // the value is null, nothing is written, and a later Read leaves the flag false.
                if (val != null)
                {
                    // The String wire type is length-delimited. Field 3 gives header byte 0x1A,
                    // followed by the UTF-8 byte count and then the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
            }
            if (obj.display_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.display_level, dest);
            }
            if (obj.unopen_descSpecified)
            {
                var val = obj.unopen_desc;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.unopen_award_descSpecified)
            {
                var val = obj.unopen_award_desc;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.jump_btn_nameSpecified)
            {
                var val = obj.jump_btn_name;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.jump_btn_hyperlinkSpecified)
            {
                var val = obj.jump_btn_hyperlink;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data is appended after all known fields, so unknown fields kept by Read
            // come out last, whatever their original position was.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ActivityNormalConfigRecord with the same loop as the config reader. It maps
        /// fields 1 to 9 and sets the matching Specified flag for each field it sees.
        /// </summary>
        private static table.ActivityNormalConfigRecord Read(table.ActivityNormalConfigRecord obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            // ReadInt32 accepts the ten-byte form that WriteInt32 produces for
                            // negative values, so negative keys round-trip.
                            obj.record_key = source.ReadInt32();
                            obj.record_keySpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            string val = source.ReadString();
                            if (val != null) obj.icon = val;
                            obj.iconSpecified = true;
                            break;
                        }
                    
                    case 4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            obj.type = source.ReadInt32();
                            obj.typeSpecified = true;
                            break;
                        }
                    
                    case 5:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            obj.display_level = source.ReadInt32();
                            obj.display_levelSpecified = true;
                            break;
                        }
                    
                    case 6:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            string val = source.ReadString();
                            if (val != null) obj.unopen_desc = val;
                            obj.unopen_descSpecified = true;
                            break;
                        }
                    
                    case 7:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            string val = source.ReadString();
                            if (val != null) obj.unopen_award_desc = val;
                            obj.unopen_award_descSpecified = true;
                            break;
                        }
                    
                    case 8:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            string val = source.ReadString();
                            if (val != null) obj.jump_btn_name = val;
                            obj.jump_btn_nameSpecified = true;
                            break;
                        }
                    
                    case 9:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            string val = source.ReadString();
                            if (val != null) obj.jump_btn_hyperlink = val;
                            obj.jump_btn_hyperlinkSpecified = true;
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigRecord(), source);
            return obj;
        }
        /// <summary>
        /// ActivityNormalConfigStruct has no known fields here, so only extension data is written.
        /// An instance holding none produces zero bytes.
        /// </summary>
        private static void Write(table.ActivityNormalConfigStruct obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityNormalConfigStruct)) ThrowUnexpectedSubtype(typeof(table.ActivityNormalConfigStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// With no known cases, every header reaches default, so each field in the data becomes
        /// extension data on the instance.
        /// </summary>
        private static table.ActivityNormalConfigStruct Read(table.ActivityNormalConfigStruct obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigStruct(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityNormalConfigStruct(), source);
            return obj;
        }
        /// <summary>
        /// Writes an ActivityPayConfig: fields 1 to 3 guarded by their flags, then every record,
        /// then the stored unknown fields.
        /// </summary>
        private static void Write(table.ActivityPayConfig obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityPayConfig)) ThrowUnexpectedSubtype(typeof(table.ActivityPayConfig), obj.GetType());
            if (obj.versionSpecified)
            {
                var val = obj.version;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
            }
            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
            }
            // records has no Specified flag. A null or empty list writes nothing, and every
            // element is written as its own field 4 entry rather than as one packed block.
            var tmp = obj.records;
            if (tmp != null)
            {
                var tmp2 = tmp;
                foreach (var tmp3 in tmp2)
                {
                    // Field 4 with the String wire type gives header byte 0x22, since (4 << 3) | 2
                    // = 34.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // StartSubItem returns a token for a length-prefixed region. The record's
                    // bytes are written next, and EndSubItem then completes the prefix. Each Start
                    // must be matched by its End, and nested regions close in reverse order.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                    // The static type of tmp3 picks the ActivityPayConfigRecord writer, which in
                    // turn writes its own nested awards.
                    Write(tmp3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ActivityPayConfig with the same steps as the ActivityNormalConfig reader. Only
        /// the record type in field 4 differs.
        /// </summary>
        private static table.ActivityPayConfig Read(table.ActivityPayConfig obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
                            string val = source.ReadString();
                            if (val != null) obj.version = val;
                            obj.versionSpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
                            obj.serialize_type = source.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
                            obj.max_index = source.ReadUInt32();
                            obj.max_indexSpecified = true;
                            break;
                        }
                    
                    case 4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
                            var tmp = obj.records;
                            // An existing records list is appended to, as in the other config
                            // readers.
                            if (tmp == null) tmp = new System.Collections.Generic.List<table.ActivityPayConfigRecord>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp2 = tmp;
                                var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each pay record is decoded inside its own length limit, so its
                                // award entries cannot run into the next record.
                                var tmp3 = Read((table.ActivityPayConfigRecord)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp2.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfig(), source);
            return obj;
        }
        /// <summary>
        /// Writes an ActivityPayConfigRecord: int32 fields 1 to 4 guarded by their flags, then each
        /// award as a nested field 5 entry, then the stored unknown fields.
        /// </summary>
        private static void Write(table.ActivityPayConfigRecord obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityPayConfigRecord)) ThrowUnexpectedSubtype(typeof(table.ActivityPayConfigRecord), obj.GetType());
            if (obj.record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, dest);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.index, dest);
            }
            if (obj.lower_limitSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.lower_limit, dest);
            }
            // awards are written like records: null or empty writes nothing, and each element gets
            // header 0x2A, since (5 << 3) | 2 = 42.
            var tmp = obj.award;
            if (tmp != null)
            {
                var tmp2 = tmp;
                foreach (var tmp3 in tmp2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                    // The static type of tmp3 selects the Award writer.
                    Write(tmp3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ActivityPayConfigRecord: int32 fields 1 to 4 with their flags, repeated awards
        /// in field 5, and anything else into extension data.
        /// </summary>
        private static table.ActivityPayConfigRecord Read(table.ActivityPayConfigRecord obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            obj.record_key = source.ReadInt32();
                            obj.record_keySpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            obj.index = source.ReadInt32();
                            obj.indexSpecified = true;
                            break;
                        }
                    
                    case 4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            obj.lower_limit = source.ReadInt32();
                            obj.lower_limitSpecified = true;
                            break;
                        }
                    
                    case 5:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            var tmp = obj.award;
                            if (tmp == null) tmp = new System.Collections.Generic.List<table.ActivityPayConfigStruct.Award>();
                            // Here the remembered field number is 5, so consecutive award entries
                            // are read in a single pass.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp2 = tmp;
                                var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The null cast selects the Award reader, which builds a new Award
                                // for each entry.
                                var tmp3 = Read((table.ActivityPayConfigStruct.Award)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp2.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigRecord(), source);
            return obj;
        }
        /// <summary>
        /// ActivityPayConfigStruct likewise has no known fields, so only its stored unknown fields
        /// are written.
        /// </summary>
        private static void Write(table.ActivityPayConfigStruct obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityPayConfigStruct)) ThrowUnexpectedSubtype(typeof(table.ActivityPayConfigStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field of ActivityPayConfigStruct goes to extension data, and an empty message
        /// still yields a new instance.
        /// </summary>
        private static table.ActivityPayConfigStruct Read(table.ActivityPayConfigStruct obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct(), source);
            return obj;
        }
        /// <summary>
        /// Writes one Award: type, id and num as int32 varints in fields 1 to 3, each only when its
        /// flag is set.
        /// </summary>
        private static void Write(table.ActivityPayConfigStruct.Award obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityPayConfigStruct.Award)) ThrowUnexpectedSubtype(typeof(table.ActivityPayConfigStruct.Award), obj.GetType());
            if (obj.typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // A flagged zero is still written. num = 0 with numSpecified true gives the two
                // bytes 0x18 0x00.
                ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads one Award inside the sub-item limit set by the pay record reader. It sets the flag
        /// for each of fields 1 to 3 it sees and keeps the rest as extension data.
        /// </summary>
        private static table.ActivityPayConfigStruct.Award Read(table.ActivityPayConfigStruct.Award obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct.Award(), source);
                            obj.type = source.ReadInt32();
                            obj.typeSpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct.Award(), source);
                            obj.id = source.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct.Award(), source);
                            // If field 3 appears more than once, the last value wins, because each
                            // occurrence overwrites num.
                            obj.num = source.ReadInt32();
                            obj.numSpecified = true;
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct.Award(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            // An award entry with zero length still produces a new Award with every flag false.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPayConfigStruct.Award(), source);
            return obj;
        }
        /// <summary>
        /// Writes an ActivityPush with the same layout as the other configs: version,
        /// serialize_type, max_index, then repeated records in field 4.
        /// </summary>
        private static void Write(table.ActivityPush obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(table.ActivityPush)) ThrowUnexpectedSubtype(typeof(table.ActivityPush), obj.GetType());
            if (obj.versionSpecified)
            {
                var val = obj.version;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, dest);
            }
            if (obj.max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, dest);
            }
            // A null or empty records list adds no bytes. Each element becomes a separate field 4
            // entry.
            var tmp = obj.records;
            if (tmp != null)
            {
                var tmp2 = tmp;
                foreach (var tmp3 in tmp2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                    // The static type of tmp3 selects the ActivityPushRecord writer.
                    Write(tmp3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ActivityPush with the same loop as the other configs. Field 4 entries are
        /// decoded as ActivityPushRecord.
        /// </summary>
        private static table.ActivityPush Read(table.ActivityPush obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    
                    
                    case 1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
                            string val = source.ReadString();
                            if (val != null) obj.version = val;
                            obj.versionSpecified = true;
                            break;
                        }
                    
                    case 2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
                            obj.serialize_type = source.ReadUInt32();
                            obj.serialize_typeSpecified = true;
                            break;
                        }
                    
                    case 3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
                            obj.max_index = source.ReadUInt32();
                            obj.max_indexSpecified = true;
                            break;
                        }
                    
                    case 4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
                            var tmp = obj.records;
                            if (tmp == null) tmp = new System.Collections.Generic.List<table.ActivityPushRecord>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp2 = tmp;
                                var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each push record is decoded within its own length limit, and the
                                // null argument makes a fresh instance for each entry.
                                var tmp3 = Read((table.ActivityPushRecord)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp2.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                    
                }
            }
            // Returns a new ActivityPush even for empty input, so callers always receive an
            // instance.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new table.ActivityPush(), source);
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
