/*
 * Encodes and decodes three table types, BattleStaticPassiveSkill, BlockingEffect and Bubbles,
 * together with their record and nested entry types, using protobuf-net's ProtoReader and
 * ProtoWriter. Each table holds version, serialize_type and max_index scalars followed by a
 * repeated list of record sub-messages, and each record holds scalars plus a repeated list of
 * small nested entries. The Write and Read overloads call one another down that tree, and every
 * nested message is wrapped in a StartSubItem/EndSubItem pair. A scalar is emitted only when its
 * matching Specified flag is true, and decoding sets that flag again, so presence survives a round
 * trip. Field numbers a reader does not know are kept as extension data and appended after the
 * known fields on the next write. Read methods create their target lazily, so a null argument
 * yields a fresh object and a non-null one is filled in place.
 */
namespace DorneLix {
   public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
   {
      /// <summary>
      /// Decodes a BattleStaticPassiveSkill table message, merging into obj when it is non-null.
      /// The loop reads field headers until ReadFieldHeader returns zero, which marks the end of
      /// the current message or the current sub-item limit, so the same method works for a whole
      /// stream or for a length-bounded slice. Fields may arrive in any order. A scalar seen twice
      /// is simply overwritten, so the last value wins.
      /// </summary>
      private static global::table.BattleStaticPassiveSkill Read(global::table.BattleStaticPassiveSkill obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        // The instance is built on the first field actually seen rather than up
                        // front. NoteObject registers it with the reader before any value is
                        // stored, for protobuf-net's object tracking. The same guard is repeated
                        // in every case because any field may be the first one in the message.
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Field 1 is length-delimited UTF-8 text. A null result leaves version as
                        // it was, but versionSpecified is still set.
                        string str = reader.ReadString();
                        if (str != null) obj.version = str;
                        obj.versionSpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Fields 2 and 3 are unsigned varints. Setting the Specified flag is what
                        // makes the matching Write emit the value again, so a decoded 0 still
                        // round-trips as present rather than absent.
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        continue;
                     }
                  case 3:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        continue;
                     }
                  case 4:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Field 4 is the repeated record list. When records already holds a list,
                        // decoded records are appended to it, so decoding into an existing table
                        // adds to its records instead of replacing them.
                        global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillRecord> val2 = obj.records;
                        if (val2 == null) val2 = new global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillRecord>();
                        // The header just consumed fixes the field number. The do/while then
                        // decodes one record per pass, and TryReadFieldHeader consumes the next
                        // header only when it carries that same number. Three consecutive field-4
                        // entries are read in a single visit here. A field-4 entry that comes
                        // after some other field re-enters this case through the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do {
                           // StartSubItem reads the length prefix and limits the reader to that
                           // many bytes, so the nested Read stops at the record's end. EndSubItem
                           // restores the outer limit and must receive this same token. Passing
                           // null forces a fresh record object for every element.
                           global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                           global::table.BattleStaticPassiveSkillRecord item = Read((global::table.BattleStaticPassiveSkillRecord)null, reader);
                           global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                           val2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                     }
                  // Any field number not handled above is captured on the object as extension data
                  // instead of being discarded, so a later Write can reproduce it.
                  default:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            // Reaching here with obj still null means the message had no fields at all. An empty
            // message of zero bytes therefore still decodes to a new, registered instance rather
            // than to null.
            if (obj == null) {
               global::table.BattleStaticPassiveSkill val = new global::table.BattleStaticPassiveSkill();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes one BattleStaticPassiveSkillRecord as fields 1 to 8 in ascending order, followed
      /// by any extension data. obj must be non-null because GetType is called on it first. The
      /// exact-type check throws for any subclass, since only the members of this exact type are
      /// written here.
      /// </summary>
      private static void Write(global::table.BattleStaticPassiveSkillRecord obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BattleStaticPassiveSkillRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BattleStaticPassiveSkillRecord), obj.GetType());
            // Each integer is written only when its Specified flag is set, so an unset field is
            // absent rather than encoded as zero. With WireType.Variant the header for field 1 is
            // the byte 8, that is (1 << 3) | 0. Under protobuf's int32 encoding, 300 takes two
            // bytes (AC 02), while a negative value is sign-extended and takes ten.
            if (obj.record_keySpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.levelSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
            }
            // String fields need both the flag and a non-null value. A flagged but null name
            // produces no bytes at all and reads back as absent. WireType.String means
            // length-delimited, so the header byte is (4 << 3) | 2 = 34, followed by the UTF-8
            // byte count and the bytes themselves.
            if (obj.nameSpecified) {
               string name = obj.name;
               if (name != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(name, writer);
               }
            }
            if (obj.descSpecified) {
               string desc = obj.desc;
               if (desc != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(desc, writer);
               }
            }
            if (obj.iconSpecified) {
               string icon = obj.icon;
               if (icon != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(icon, writer);
               }
            }
            if (obj.advance_icon_frameSpecified) {
               string advance_icon_frame = obj.advance_icon_frame;
               if (advance_icon_frame != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(advance_icon_frame, writer);
               }
            }
            {
               // Field 8 is repeated but not packed: each Attr_add gets its own header and its own
               // length prefix. EndSubItem completes the length prefix once the nested Write has
               // finished, so the two calls must bracket exactly one nested message. A null list
               // writes nothing, the same as an empty one.
               global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillStruct.Attr_add> attr_add = obj.attr_add;
               if (attr_add != null) {
                  global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillStruct.Attr_add>.Enumerator enumerator = attr_add.GetEnumerator();
                  while (enumerator.MoveNext()) {
                     global::table.BattleStaticPassiveSkillStruct.Attr_add current = enumerator.Current;
                     global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                     Write(current, writer);
                     global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                  }
               }
            }
            // Extension data goes after all known fields, so unknown fields captured by Read are
            // emitted again. Field order does not matter to a protobuf reader.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Decodes one record. The table readers call it with a null obj inside a sub-item whose
      /// length bounds the loop. Its field numbers match the ones Write uses for this type one to
      /// one, so a change on either side must be mirrored on the other, or the value lands in
      /// extension data.
      /// </summary>
      private static global::table.BattleStaticPassiveSkillRecord Read(global::table.BattleStaticPassiveSkillRecord obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // ReadInt32 accepts the ten-byte form that WriteInt32 produces for
                        // negative numbers, so values such as -1 round-trip unchanged.
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        continue;
                     }
                  case 3:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        continue;
                     }
                  case 4:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Cases 4 to 7 differ only in their target member. Each reads a
                        // length-delimited string, keeps the old value when the result is null,
                        // and marks the member present.
                        string str = reader.ReadString();
                        if (str != null) obj.name = str;
                        obj.nameSpecified = true;
                        continue;
                     }
                  case 5:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        string str = reader.ReadString();
                        if (str != null) obj.desc = str;
                        obj.descSpecified = true;
                        continue;
                     }
                  case 6:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        string str = reader.ReadString();
                        if (str != null) obj.icon = str;
                        obj.iconSpecified = true;
                        continue;
                     }
                  case 7:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        string str = reader.ReadString();
                        if (str != null) obj.advance_icon_frame = str;
                        obj.advance_icon_frameSpecified = true;
                        continue;
                     }
                  case 8:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Nested Attr_add entries are read the same way as the table's record
                        // list. There is one entry per pass while the next header repeats field 8,
                        // each bounded by its own sub-item. They are appended to an existing
                        // attr_add list when the record already has one.
                        global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillStruct.Attr_add> val2 = obj.attr_add;
                        if (val2 == null) val2 = new global::System.Collections.Generic.List<global::table.BattleStaticPassiveSkillStruct.Attr_add>();
                        int fieldNumber = reader.FieldNumber;
                        do {
                           global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                           global::table.BattleStaticPassiveSkillStruct.Attr_add item = Read((global::table.BattleStaticPassiveSkillStruct.Attr_add)null, reader);
                           global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                           val2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BattleStaticPassiveSkillRecord val = new global::table.BattleStaticPassiveSkillRecord();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// BattleStaticPassiveSkillStruct has no known fields in this model. After the exact-type
      /// check, its encoding consists only of extension data, and an instance with none stored
      /// encodes to zero bytes.
      /// </summary>
      private static void Write(global::table.BattleStaticPassiveSkillStruct obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BattleStaticPassiveSkillStruct)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BattleStaticPassiveSkillStruct), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// The switch has only a default branch, so every field number is kept as extension data and
      /// the whole body passes through unchanged. An empty body still returns a new registered
      /// instance.
      /// </summary>
      private static global::table.BattleStaticPassiveSkillStruct Read(global::table.BattleStaticPassiveSkillStruct obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  default:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillStruct val = new global::table.BattleStaticPassiveSkillStruct();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BattleStaticPassiveSkillStruct val = new global::table.BattleStaticPassiveSkillStruct();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes one attribute entry as id on field 1 and value on field 2, both int32 varints. For
      /// id 5 and value 100 with both flags set, the body is the four bytes 08 05 10 64. The record
      /// writer wraps this with header 0x42, that is (8 &lt;&lt; 3) | 2, and a length byte of 4.
      /// </summary>
      private static void Write(global::table.BattleStaticPassiveSkillStruct.Attr_add obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BattleStaticPassiveSkillStruct.Attr_add)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BattleStaticPassiveSkillStruct.Attr_add), obj.GetType());
            if (obj.idSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.valueSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.value, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Reverses the writer above. id and value may appear in either order, and the body 08 05 10
      /// 64 decodes to id 5 and value 100 with both Specified flags set. A message with neither
      /// field still yields a new instance whose flags are untouched.
      /// </summary>
      private static global::table.BattleStaticPassiveSkillStruct.Attr_add Read(global::table.BattleStaticPassiveSkillStruct.Attr_add obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillStruct.Attr_add val = new global::table.BattleStaticPassiveSkillStruct.Attr_add();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillStruct.Attr_add val = new global::table.BattleStaticPassiveSkillStruct.Attr_add();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.value = reader.ReadInt32();
                        obj.valueSpecified = true;
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.BattleStaticPassiveSkillStruct.Attr_add val = new global::table.BattleStaticPassiveSkillStruct.Attr_add();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BattleStaticPassiveSkillStruct.Attr_add val = new global::table.BattleStaticPassiveSkillStruct.Attr_add();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes a BlockingEffect table with the same layout the Bubbles writer uses. version is a
      /// field-1 string, serialize_type and max_index are unsigned varints on fields 2 and 3, then
      /// each BlockingEffectRecord is its own field-4 sub-message, and extension data comes last.
      /// </summary>
      private static void Write(global::table.BlockingEffect obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BlockingEffect)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BlockingEffect), obj.GetType());
            if (obj.versionSpecified) {
               string version = obj.version;
               if (version != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(version, writer);
               }
            }
            if (obj.serialize_typeSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               // WriteUInt32 encodes the value as unsigned, so 4294967295 takes five bytes,
               // compared with the ten bytes a negative signed int32 needs.
               global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
               global::System.Collections.Generic.List<global::table.BlockingEffectRecord> records = obj.records;
               if (records != null) {
                  global::System.Collections.Generic.List<global::table.BlockingEffectRecord>.Enumerator enumerator = records.GetEnumerator();
                  while (enumerator.MoveNext()) {
                     global::table.BlockingEffectRecord current = enumerator.Current;
                     // The list's enumerator is used directly. Changing records while this loop
                     // runs makes MoveNext throw InvalidOperationException.
                     global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                     Write(current, writer);
                     global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                  }
               }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Decodes a BlockingEffect table, mirroring the field numbers written above. Each field-4
      /// entry is decoded by Read(BlockingEffectRecord) with a null target, so every record in the
      /// list is a distinct new object.
      /// </summary>
      private static global::table.BlockingEffect Read(global::table.BlockingEffect obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.BlockingEffect val = new global::table.BlockingEffect();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        string str = reader.ReadString();
                        if (str != null) obj.version = str;
                        obj.versionSpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BlockingEffect val = new global::table.BlockingEffect();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        continue;
                     }
                  case 3:
                     {
                        if (obj == null) {
                           global::table.BlockingEffect val = new global::table.BlockingEffect();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        continue;
                     }
                  case 4:
                     {
                        if (obj == null) {
                           global::table.BlockingEffect val = new global::table.BlockingEffect();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        global::System.Collections.Generic.List<global::table.BlockingEffectRecord> val2 = obj.records;
                        if (val2 == null) val2 = new global::System.Collections.Generic.List<global::table.BlockingEffectRecord>();
                        int fieldNumber = reader.FieldNumber;
                        do {
                           global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                           global::table.BlockingEffectRecord item = Read((global::table.BlockingEffectRecord)null, reader);
                           global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                           val2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.BlockingEffect val = new global::table.BlockingEffect();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BlockingEffect val = new global::table.BlockingEffect();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes a BlockingEffectRecord: record_key, id and break_fx as int32 varints on fields 1
      /// to 3, then each BlockingEffectStruct.Data entry as a field-4 sub-message. The three
      /// scalars are gated independently. A record with only idSpecified set and an empty data list
      /// encodes to just 10 followed by the id's varint.
      /// </summary>
      private static void Write(global::table.BlockingEffectRecord obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BlockingEffectRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BlockingEffectRecord), obj.GetType());
            if (obj.record_keySpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.record_key, writer);
            }
            if (obj.idSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            if (obj.break_fxSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.break_fx, writer);
            }
            {
               global::System.Collections.Generic.List<global::table.BlockingEffectStruct.Data> data = obj.data;
               if (data != null) {
                  global::System.Collections.Generic.List<global::table.BlockingEffectStruct.Data>.Enumerator enumerator = data.GetEnumerator();
                  while (enumerator.MoveNext()) {
                     global::table.BlockingEffectStruct.Data current = enumerator.Current;
                     global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                     Write(current, writer);
                     global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                  }
               }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Decodes a record bounded by the caller's sub-item. The loop ends when ReadFieldHeader
      /// reaches that boundary and returns zero, not at the end of the whole stream.
      /// </summary>
      private static global::table.BlockingEffectRecord Read(global::table.BlockingEffectRecord obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.record_key = reader.ReadInt32();
                        obj.record_keySpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        continue;
                     }
                  case 3:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.break_fx = reader.ReadInt32();
                        obj.break_fxSpecified = true;
                        continue;
                     }
                  case 4:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        // Data entries are appended to an existing data list when the record
                        // already has one. Consecutive field-4 headers are consumed by this inner
                        // loop, each entry inside its own sub-item.
                        global::System.Collections.Generic.List<global::table.BlockingEffectStruct.Data> val2 = obj.data;
                        if (val2 == null) val2 = new global::System.Collections.Generic.List<global::table.BlockingEffectStruct.Data>();
                        int fieldNumber = reader.FieldNumber;
                        do {
                           global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                           global::table.BlockingEffectStruct.Data item = Read((global::table.BlockingEffectStruct.Data)null, reader);
                           global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                           val2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BlockingEffectRecord val = new global::table.BlockingEffectRecord();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Like BattleStaticPassiveSkillStruct, this type has no known fields here. Only the
      /// exact-type check and any stored extension data are involved.
      /// </summary>
      private static void Write(global::table.BlockingEffectStruct obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BlockingEffectStruct)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BlockingEffectStruct), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Every field falls to the default branch and is kept as extension data, so the message body
      /// passes through without being interpreted.
      /// </summary>
      private static global::table.BlockingEffectStruct Read(global::table.BlockingEffectStruct obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  default:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectStruct val = new global::table.BlockingEffectStruct();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BlockingEffectStruct val = new global::table.BlockingEffectStruct();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes range as a 32-bit float with WireType.Fixed32, which is always four little-endian
      /// bytes whatever the value, and encodes fx as an int32 varint. A range of 1.5 gives header
      /// 0x0D, that is (1 &lt;&lt; 3) | 5, followed by 00 00 C0 3F.
      /// </summary>
      private static void Write(global::table.BlockingEffectStruct.Data obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.BlockingEffectStruct.Data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.BlockingEffectStruct.Data), obj.GetType());
            if (obj.rangeSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
               global::ProtoBuf.ProtoWriter.WriteSingle(obj.range, writer);
            }
            if (obj.fxSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteInt32(obj.fx, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// ReadSingle decodes the four-byte Fixed32 value the writer emits. The bytes 0D 00 00 C0 3F
      /// therefore decode to range 1.5 with rangeSpecified set. fx on field 2 is read as an int32
      /// varint.
      /// </summary>
      private static global::table.BlockingEffectStruct.Data Read(global::table.BlockingEffectStruct.Data obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectStruct.Data val = new global::table.BlockingEffectStruct.Data();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.range = reader.ReadSingle();
                        obj.rangeSpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectStruct.Data val = new global::table.BlockingEffectStruct.Data();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.fx = reader.ReadInt32();
                        obj.fxSpecified = true;
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.BlockingEffectStruct.Data val = new global::table.BlockingEffectStruct.Data();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            if (obj == null) {
               global::table.BlockingEffectStruct.Data val = new global::table.BlockingEffectStruct.Data();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }

      /// <summary>
      /// Encodes a Bubbles table. The scalar fields 1 to 3 are written under their Specified flags,
      /// then one length-delimited field-4 entry per BubblesRecord is handed to the record overload
      /// of Write, then extension data. A table whose version is "1" and has no other content
      /// encodes as 0A 01 31.
      /// </summary>
      private static void Write(global::table.Bubbles obj, global::ProtoBuf.ProtoWriter writer)
         {
            if (obj.GetType() != typeof(global::table.Bubbles)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.Bubbles), obj.GetType());
            if (obj.versionSpecified) {
               string version = obj.version;
               if (version != null) {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                  global::ProtoBuf.ProtoWriter.WriteString(version, writer);
               }
            }
            if (obj.serialize_typeSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteUInt32(obj.serialize_type, writer);
            }
            if (obj.max_indexSpecified) {
               global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
               global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_index, writer);
            }
            {
               global::System.Collections.Generic.List<global::table.BubblesRecord> records = obj.records;
               if (records != null) {
                  global::System.Collections.Generic.List<global::table.BubblesRecord>.Enumerator enumerator = records.GetEnumerator();
                  while (enumerator.MoveNext()) {
                     global::table.BubblesRecord current = enumerator.Current;
                     global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                     Write(current, writer);
                     global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                  }
               }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
         }

      /// <summary>
      /// Decodes a Bubbles table with the same structure as the other two table readers. A field
      /// present in the writer but numbered differently here would end up in extension data rather
      /// than on its member.
      /// </summary>
      private static global::table.Bubbles Read(global::table.Bubbles obj, global::ProtoBuf.ProtoReader reader)
         {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
               switch (num)
               {
                  case 1:
                     {
                        if (obj == null) {
                           global::table.Bubbles val = new global::table.Bubbles();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        string str = reader.ReadString();
                        if (str != null) obj.version = str;
                        obj.versionSpecified = true;
                        continue;
                     }
                  case 2:
                     {
                        if (obj == null) {
                           global::table.Bubbles val = new global::table.Bubbles();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.serialize_type = reader.ReadUInt32();
                        obj.serialize_typeSpecified = true;
                        continue;
                     }
                  case 3:
                     {
                        if (obj == null) {
                           global::table.Bubbles val = new global::table.Bubbles();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        obj.max_index = reader.ReadUInt32();
                        obj.max_indexSpecified = true;
                        continue;
                     }
                  case 4:
                     {
                        if (obj == null) {
                           global::table.Bubbles val = new global::table.Bubbles();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        global::System.Collections.Generic.List<global::table.BubblesRecord> val2 = obj.records;
                        if (val2 == null) val2 = new global::System.Collections.Generic.List<global::table.BubblesRecord>();
                        // Each BubblesRecord is decoded by its own Read overload inside a
                        // sub-item. Runs of consecutive field-4 entries are consumed here before
                        // control returns to the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do {
                           global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                           global::table.BubblesRecord item = Read((global::table.BubblesRecord)null, reader);
                           global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                           val2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                     }
                  default:
                     {
                        if (obj == null) {
                           global::table.Bubbles val = new global::table.Bubbles();
                           global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                           obj = val;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                     }
               }

            // An empty Bubbles message therefore decodes to a new object with every Specified flag
            // left as the constructor set it.
            if (obj == null) {
               global::table.Bubbles val = new global::table.Bubbles();
               global::ProtoBuf.ProtoReader.NoteObject(val, reader);
               obj = val;
            }
            return obj;
         }
   }
}
