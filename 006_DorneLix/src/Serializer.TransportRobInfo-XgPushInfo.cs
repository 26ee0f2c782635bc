/*
 * Converts a group of message and enum types in the proto namespace to and from the protobuf wire
 * format with hand-written routines on a TypeModel subclass, with no reflection involved. Each
 * message type has a Write that emits only fields whose Specified flag is set, followed by any
 * retained unknown fields. Each message type also has a Read that merges incoming fields into an
 * existing instance or creates one when the first field arrives. Each enum pair maps members to
 * fixed integers and rejects anything outside that list. Nested messages are read by calling the
 * Read overload for their type between StartSubItem and EndSubItem. GetKeyImpl reports which
 * integer key the knownTypes dictionary holds for a type, and that key is how this model
 * identifies a type.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Looks the runtime type up in knownTypes and returns its key. A type with no entry
        /// returns -1, which marks it as not known to this model. Adding a message type to the
        /// model therefore needs an entry in knownTypes as well as the Write and Read routines.
        /// </summary>
        protected override int GetKeyImpl(global::System.Type type)
        {
            int num;
            // On a miss, TryGetValue sets num to 0, and 0 could be a real key. The explicit -1
            // return is therefore what separates an absent type from the type stored under key 0.
            if (knownTypes.TryGetValue(type, out num))
            {
                return num;
            }

            return -1;
        }
        /// <summary>
        /// Fills a TransportRobInfo from the reader's current message or sub-item. When obj is
        /// passed in non-null, its existing values stay in place unless the stream carries the same
        /// field again. Scalar fields overwrite, so the last occurrence on the wire wins. Nested
        /// messages merge into the instance already held. Unknown field numbers are kept as
        /// extension data. The method returns either the instance it was given or a newly created
        /// one.
        /// </summary>
        private static global::proto.TransportRobInfo Read(global::proto.TransportRobInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left.
            // The loop therefore stops at the end of this object's data, not at the end of the
            // whole stream. Positive values are field numbers, and each one selects a case below.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is created only when the first field is seen, and the
                            // same check is repeated in every case because any field can come
                            // first. NoteObject registers the new instance with the reader, so
                            // reference tracking can resolve it later.
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // guid is read as an unsigned 64-bit varint. The Specified flag
                            // records that the field was present on the wire, separately from its
                            // value, so a guid of 0 is still known to have been sent.
                            obj.guid = reader.ReadUInt64();
                            obj.guidSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            string text = reader.ReadString();
                            // A null string from the reader leaves any existing name untouched
                            // instead of clearing it.
                            if (text != null)
                            {
                                obj.name = text;
                            }
                            // nameSpecified becomes true even when the null guard above skipped
                            // the assignment. Presence follows the field header, not the string's
                            // value.
                            obj.nameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // The current show_hero is handed to the nested Read, so a second
                            // occurrence of field 3 merges into the same object instead of
                            // replacing it.
                            global::proto.BasicUserShowHeroInfo basicUserShowHeroInfo = obj.show_hero;
                            // StartSubItem limits the reader to this field's length-prefixed
                            // bytes. The nested Read's own loop then ends at the sub-message
                            // boundary, and EndSubItem must follow before the outer loop reads its
                            // next header.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.BasicUserShowHeroInfo basicUserShowHeroInfo2 = Read(basicUserShowHeroInfo, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::proto.BasicUserShowHeroInfo basicUserShowHeroInfo3;
                            // A null result leaves the stored show_hero unchanged, and there is no
                            // separate Specified flag for nested messages.
                            if ((basicUserShowHeroInfo3 = basicUserShowHeroInfo2) != null)
                            {
                                obj.show_hero = basicUserShowHeroInfo3;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // Same merge pattern as show_hero: the existing lineup is passed in
                            // and its bytes are read inside their own sub-item bounds.
                            global::proto.PVPLineUpMetaInfo pvplineUpMetaInfo = obj.lineup;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.PVPLineUpMetaInfo pvplineUpMetaInfo2 = Read(pvplineUpMetaInfo, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::proto.PVPLineUpMetaInfo pvplineUpMetaInfo3;
                            // The lineup is replaced only by a non-null result from the nested
                            // Read.
                            if ((pvplineUpMetaInfo3 = pvplineUpMetaInfo2) != null)
                            {
                                obj.lineup = pvplineUpMetaInfo3;
                            }
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // A boolean arrives as a varint. is_enemySpecified distinguishes an
                            // explicit false from a field that was never sent.
                            obj.is_enemy = reader.ReadBoolean();
                            obj.is_enemySpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // The plain int32 fields (goods_level, goods_id, random_award_id,
                            // money_robbed_num, carry_id, main_hero_index) all use the same steps:
                            // read a varint as Int32 and then set the matching Specified flag.
                            obj.goods_level = reader.ReadInt32();
                            obj.goods_levelSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            obj.goods_id = reader.ReadInt32();
                            obj.goods_idSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            obj.random_award_id = reader.ReadInt32();
                            obj.random_award_idSpecified = true;
                            break;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            obj.money_robbed_num = reader.ReadInt32();
                            obj.money_robbed_numSpecified = true;
                            break;
                        }
                    case 10:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // The list already on obj is taken first, and a fresh List<int> is
                            // created only when obj had none.
                            global::System.Collections.Generic.List<int> goods_item_robbed_num = obj.goods_item_robbed_num;
                            if (goods_item_robbed_num == null)
                            {
                                goods_item_robbed_num = new global::System.Collections.Generic.List<int>();
                            }
                            // A repeated int field can arrive in either encoding, and the wire
                            // type tells them apart. In unpacked form each element carries its own
                            // varint header. TryReadFieldHeader consumes the next header only when
                            // it has the same field number. For example, three consecutive
                            // field-10 entries holding 5, 7 and 9 are gathered by three passes of
                            // the do/while. A header with a different number ends the loop and is
                            // left for the outer while.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    goods_item_robbed_num.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form is one length-delimited block of back-to-back
                                // varints. HasSubValue reports whether any varint is left inside
                                // the block. For example, a three-byte block 01 02 03 adds 1, 2
                                // and 3, and the loop then stops at the block end.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    goods_item_robbed_num.Add(reader.ReadInt32());
                                }
                                // EndSubItem restores the outer message bounds after the packed
                                // block is used up.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            break;
                        }
                    case 11:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // Field 11 is handled exactly like field 10, including both the packed
                            // and the unpacked encoding.
                            global::System.Collections.Generic.List<int> random_item_robbed_num = obj.random_item_robbed_num;
                            if (random_item_robbed_num == null)
                            {
                                random_item_robbed_num = new global::System.Collections.Generic.List<int>();
                            }
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    random_item_robbed_num.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    random_item_robbed_num.Add(reader.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            break;
                        }
                    case 12:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // carry_id is read as a signed 32-bit varint, and its Specified flag
                            // is set whatever the value.
                            obj.carry_id = reader.ReadInt32();
                            obj.carry_idSpecified = true;
                            break;
                        }
                    case 13:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // main_hero_index follows the same Int32 read and presence-flag
                            // pattern.
                            obj.main_hero_index = reader.ReadInt32();
                            obj.main_hero_indexSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.TransportRobInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                                obj = result;
                            }
                            // Field numbers this method does not recognise are kept as extension
                            // data on obj instead of being skipped. This requires obj to exist,
                            // which is why the object is created first here as well.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // A message with no fields, such as an empty sub-item, never enters the switch. This
            // final check still produces an instance, so the method does not return null.
            if (obj == null)
            {
                global::proto.TransportRobInfo result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.TransportRobInfo(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Writes the enum as field 1 with a varint value. TreasureBayActivityCounter_Forbid is the
        /// only member handled, and it is written as 0.
        /// </summary>
        private static void Write(global::proto.TreasureBayActivityCounter obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The switch lists members explicitly rather than casting to int. Any value not
            // listed, even one that fits the underlying type, goes to ThrowEnumException.
            switch (obj)
            {
                case global::proto.TreasureBayActivityCounter.TreasureBayActivityCounter_Forbid:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        return;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                        return;
                    }
            }
        }
        /// <summary>
        /// Decodes the enum from a varint and ignores the value parameter, so the result depends
        /// only on the integer read. 0 maps to TreasureBayActivityCounter_Forbid, and every other
        /// number goes to ThrowEnumException with the type and the offending number.
        /// </summary>
        private static global::proto.TreasureBayActivityCounter Read(global::proto.TreasureBayActivityCounter value, global::ProtoBuf.ProtoReader source)
        {
            // result starts at the default member. That is the value returned on the path after
            // ThrowEnumException.
            global::proto.TreasureBayActivityCounter result = default(global::proto.TreasureBayActivityCounter);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    {
                        result = global::proto.TreasureBayActivityCounter.TreasureBayActivityCounter_Forbid;
                        return result;
                    }
                default:
                    {
                        source.ThrowEnumException(typeof(global::proto.TreasureBayActivityCounter), num);
                        return result;
                    }
            }
        }
        /// <summary>
        /// Serializes a UserAwardInfo. The exact type check rejects derived instances through
        /// ThrowUnexpectedSubtype, because only the fields listed here would be written for them.
        /// The five int32 fields go out in field-number order, each only when its Specified flag is
        /// set. Retained unknown fields are appended last.
        /// </summary>
        private static void Write(global::proto.UserAwardInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.UserAwardInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.UserAwardInfo), obj.GetType());
            }
            // For example, with type = 3 and typeSpecified true but sourceSpecified false, the
            // output holds a field-1 varint header followed by 3, and field 2 is absent
            // altogether. A reader then leaves its sourceSpecified false.
            if (obj.typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 writes a plain varint without zigzag. A negative value such as -1
                // therefore takes ten bytes on the wire, while small non-negative values take one
                // byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
            }
            if (obj.sourceSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.source, dest);
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.numSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
            }
            if (obj.scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.score, dest);
            }
            // Extension data collected by the matching Read is written after the known fields, so
            // fields this model does not recognise survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges UserAwardInfo fields 1 to 5 into obj, creating it on the first field. Each field
        /// sets its value and marks it Specified, a later duplicate of a field overwrites the
        /// earlier one, and unknown fields go to extension data.
        /// </summary>
        private static global::proto.UserAwardInfo Read(global::proto.UserAwardInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // The loop ends when the reader reports no further header within the current message
            // bounds.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // type is read as a signed 32-bit varint. typeSpecified is set so the
                            // matching Write emits it again even when the value is 0.
                            obj.type = reader.ReadInt32();
                            obj.typeSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // source is stored as read, and its presence is recorded independently
                            // of the value.
                            obj.source = reader.ReadInt32();
                            obj.sourceSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // id is handled like the other int32 fields, and the last occurrence
                            // on the wire wins.
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // num is read as a signed varint, so a negative count sent as a
                            // ten-byte varint decodes back to the negative Int32.
                            obj.num = reader.ReadInt32();
                            obj.numSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // score completes the five known fields. Any higher field number falls
                            // through to the default case.
                            obj.score = reader.ReadInt32();
                            obj.scoreSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.UserAwardInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                                obj = result;
                            }
                            // Unrecognised field numbers are kept on obj for the matching Write to
                            // append later.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // With no fields read, a new empty UserAwardInfo is created so the caller still
            // receives an object.
            if (obj == null)
            {
                global::proto.UserAwardInfo result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.UserAwardInfo(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Writes UserBarrelState as field 1 with a varint. The four named members None, Start,
        /// Roll and Over map to 0, 1, 2 and 3.
        /// </summary>
        private static void Write(global::proto.UserBarrelState obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Only the listed members are accepted. A value outside them, such as
            // (UserBarrelState)7, reaches ThrowEnumException instead of being written as a raw
            // number.
            switch (obj)
            {
                case global::proto.UserBarrelState.UserBarrelState_None:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        return;
                    }
                case global::proto.UserBarrelState.UserBarrelState_Start:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        return;
                    }
                case global::proto.UserBarrelState.UserBarrelState_Roll:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        return;
                    }
                case global::proto.UserBarrelState.UserBarrelState_Over:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        return;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                        return;
                    }
            }
        }
        /// <summary>
        /// Reverses the mapping in the matching Write: 0 becomes None, 1 Start, 2 Roll and 3 Over.
        /// For example, reading 2 returns UserBarrelState_Roll. Reading 4 reaches
        /// ThrowEnumException, and the value parameter plays no part.
        /// </summary>
        private static global::proto.UserBarrelState Read(global::proto.UserBarrelState value, global::ProtoBuf.ProtoReader source)
        {
            // The default member is only a placeholder for the return that follows
            // ThrowEnumException.
            global::proto.UserBarrelState result = default(global::proto.UserBarrelState);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    {
                        result = global::proto.UserBarrelState.UserBarrelState_None;
                        return result;
                    }
                case 1:
                    {
                        result = global::proto.UserBarrelState.UserBarrelState_Start;
                        return result;
                    }
                case 2:
                    {
                        result = global::proto.UserBarrelState.UserBarrelState_Roll;
                        return result;
                    }
                case 3:
                    {
                        result = global::proto.UserBarrelState.UserBarrelState_Over;
                        return result;
                    }
                default:
                    {
                        source.ThrowEnumException(typeof(global::proto.UserBarrelState), num);
                        return result;
                    }
            }
        }
        /// <summary>
        /// Writes UserInfoSynFlag as field 1 with a varint. NoForce, Basic, Property and Flag are
        /// written as 0, 1, 2 and 3, and any other value goes to ThrowEnumException.
        /// </summary>
        private static void Write(global::proto.UserInfoSynFlag obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The numbers are chosen member by member, so the wire value does not depend on how
            // the enum's underlying values happen to be declared.
            switch (obj)
            {
                case global::proto.UserInfoSynFlag.UserInfoSyn_NoForce:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        return;
                    }
                case global::proto.UserInfoSynFlag.UserInfoSyn_Basic:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        return;
                    }
                case global::proto.UserInfoSynFlag.UserInfoSyn_Property:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        return;
                    }
                case global::proto.UserInfoSynFlag.UserInfoSyn_Flag:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        return;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                        return;
                    }
            }
        }
        /// <summary>
        /// Maps 0 to 3 back to the four UserInfoSynFlag members named in the matching Write. For
        /// example, 1 yields UserInfoSyn_Basic, and a number outside 0 to 3 goes to
        /// ThrowEnumException. The value argument is ignored.
        /// </summary>
        private static global::proto.UserInfoSynFlag Read(global::proto.UserInfoSynFlag value, global::ProtoBuf.ProtoReader source)
        {
            global::proto.UserInfoSynFlag result = default(global::proto.UserInfoSynFlag);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    {
                        result = global::proto.UserInfoSynFlag.UserInfoSyn_NoForce;
                        return result;
                    }
                case 1:
                    {
                        result = global::proto.UserInfoSynFlag.UserInfoSyn_Basic;
                        return result;
                    }
                case 2:
                    {
                        result = global::proto.UserInfoSynFlag.UserInfoSyn_Property;
                        return result;
                    }
                case 3:
                    {
                        result = global::proto.UserInfoSynFlag.UserInfoSyn_Flag;
                        return result;
                    }
                default:
                    {
                        source.ThrowEnumException(typeof(global::proto.UserInfoSynFlag), num);
                        return result;
                    }
            }
        }
        /// <summary>
        /// Serializes a V2 as up to two float fields. Each is written with the Fixed32 wire type,
        /// so every present coordinate takes a one-byte header plus four bytes whatever its value.
        /// Subtypes are rejected before anything is written.
        /// </summary>
        private static void Write(global::proto.V2 obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.V2))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.V2), obj.GetType());
            }
            // For example, x = 1.5 with xSpecified true and ySpecified false produces only field
            // 1. A reader of that output leaves y at its default with ySpecified false.
            if (obj.xSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.x, dest);
            }
            if (obj.ySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.y, dest);
            }
            // Unknown fields kept from an earlier read are written after x and y.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads V2 coordinates field by field, creating the object on first use. A missing
        /// coordinate keeps whatever value obj already held and does not set its Specified flag.
        /// </summary>
        private static global::proto.V2 Read(global::proto.V2 obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.V2 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V2(), reader);
                                obj = result;
                            }
                            // ReadSingle reads the four-byte float. Presence is flagged
                            // separately, so an explicit 0.0 differs from an absent x.
                            obj.x = reader.ReadSingle();
                            obj.xSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.V2 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V2(), reader);
                                obj = result;
                            }
                            // y follows the same fixed-width read and presence flag as x.
                            obj.y = reader.ReadSingle();
                            obj.ySpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.V2 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V2(), reader);
                                obj = result;
                            }
                            // Field numbers other than 1 and 2 are stored as extension data on the
                            // V2.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty V2 message still yields an instance rather than null.
            if (obj == null)
            {
                global::proto.V2 result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V2(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Serializes a V3 like V2 with a third coordinate. x, y and z are fields 1 to 3, each a
        /// four-byte Fixed32 float written only when its Specified flag is set, followed by
        /// extension data. Subtypes are refused first.
        /// </summary>
        private static void Write(global::proto.V3 obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.V3))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.V3), obj.GetType());
            }
            // With all three flags set, the known fields take three one-byte headers plus twelve
            // bytes of float data.
            if (obj.xSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.x, dest);
            }
            if (obj.ySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.y, dest);
            }
            if (obj.zSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(obj.z, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads V3 coordinates 1 to 3 into obj, creating it on the first field. Unknown fields are
        /// kept as extension data, and a message with no fields still produces an empty instance.
        /// </summary>
        private static global::proto.V3 Read(global::proto.V3 obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.V3 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V3(), reader);
                                obj = result;
                            }
                            // Each coordinate overwrites any value already on obj and sets its
                            // presence flag.
                            obj.x = reader.ReadSingle();
                            obj.xSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.V3 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V3(), reader);
                                obj = result;
                            }
                            obj.y = reader.ReadSingle();
                            obj.ySpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::proto.V3 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V3(), reader);
                                obj = result;
                            }
                            // z is the only field that V3 adds over V2, and it uses the same
                            // Fixed32 float read.
                            obj.z = reader.ReadSingle();
                            obj.zSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.V3 result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V3(), reader);
                                obj = result;
                            }
                            // Unknown field numbers are preserved on the V3 for a later Write.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null)
            {
                global::proto.V3 result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.V3(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Serializes VipBuyTimesInfo as two optional int32 varint fields, id as field 1 and
        /// buy_times as field 2, after checking that the runtime type matches exactly. Extension
        /// data follows them.
        /// </summary>
        private static void Write(global::proto.VipBuyTimesInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.VipBuyTimesInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.VipBuyTimesInfo), obj.GetType());
            }
            // When idSpecified is false the field is left out entirely, not written as 0.
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.buy_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.buy_times, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges id and buy_times into obj, creating it when the first field arrives. Unknown
        /// fields become extension data, and an empty message still returns a fresh instance.
        /// </summary>
        private static global::proto.VipBuyTimesInfo Read(global::proto.VipBuyTimesInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.VipBuyTimesInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.VipBuyTimesInfo(), reader);
                                obj = result;
                            }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.VipBuyTimesInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.VipBuyTimesInfo(), reader);
                                obj = result;
                            }
                            // buy_times is read as a signed 32-bit varint, and its Specified flag
                            // records that it was sent.
                            obj.buy_times = reader.ReadInt32();
                            obj.buy_timesSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.VipBuyTimesInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.VipBuyTimesInfo(), reader);
                                obj = result;
                            }
                            // Fields beyond 2 are retained instead of being discarded.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null)
            {
                global::proto.VipBuyTimesInfo result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.VipBuyTimesInfo(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Serializes WorldBossInfo. damage, total_damage and boss_left_hp are unsigned 64-bit
        /// varints, and boss_id is a signed 32-bit varint. Each is written only when flagged
        /// Specified, in field-number order, with extension data last. An instance of a derived
        /// type causes ThrowUnexpectedSubtype.
        /// </summary>
        private static void Write(global::proto.WorldBossInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.WorldBossInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.WorldBossInfo), obj.GetType());
            }
            if (obj.damageSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // An unsigned 64-bit varint uses one byte for each seven bits of value. A damage
                // below 128 takes one byte, while values near UInt64.MaxValue take ten bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.damage, dest);
            }
            if (obj.total_damageSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.total_damage, dest);
            }
            if (obj.boss_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // boss_id is the only signed 32-bit field in this message, so a negative id would
                // take ten bytes as a non-zigzag varint.
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.boss_id, dest);
            }
            if (obj.boss_left_hpSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // boss_left_hp uses the same unsigned 64-bit encoding as the damage fields.
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.boss_left_hp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads WorldBossInfo fields 1 to 4 into obj, creating it when needed. Each value sets its
        /// Specified flag, unknown fields are kept, and the final check guarantees a non-null
        /// result.
        /// </summary>
        private static global::proto.WorldBossInfo Read(global::proto.WorldBossInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.WorldBossInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                                obj = result;
                            }
                            // ReadUInt64 matches the WriteUInt64 encoding used for damage, so
                            // values above Int64.MaxValue come back unchanged.
                            obj.damage = reader.ReadUInt64();
                            obj.damageSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.WorldBossInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                                obj = result;
                            }
                            obj.total_damage = reader.ReadUInt64();
                            obj.total_damageSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::proto.WorldBossInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                                obj = result;
                            }
                            // boss_id is decoded as Int32, mirroring the WriteInt32 used for it.
                            obj.boss_id = reader.ReadInt32();
                            obj.boss_idSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                global::proto.WorldBossInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                                obj = result;
                            }
                            // boss_left_hp is read as UInt64, and a later occurrence of field 4
                            // overwrites an earlier one.
                            obj.boss_left_hp = reader.ReadUInt64();
                            obj.boss_left_hpSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.WorldBossInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                                obj = result;
                            }
                            // Any field number above 4 is stored as extension data on the
                            // WorldBossInfo.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // When the message carried no fields, a new WorldBossInfo is created so callers still
            // receive an object.
            if (obj == null)
            {
                global::proto.WorldBossInfo result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.WorldBossInfo(), reader);
                obj = result;
            }
            return obj;
        }
        /// <summary>
        /// Serializes XgPushInfo as an int32 id in field 1 and a boolean flag in field 2, each only
        /// when flagged Specified. It starts with the exact type check and ends with extension
        /// data.
        /// </summary>
        private static void Write(global::proto.XgPushInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::proto.XgPushInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.XgPushInfo), obj.GetType());
            }
            if (obj.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.flagSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // A boolean is written as a varint holding 1 or 0. An explicit false is still
                // emitted when flagSpecified is true.
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.flag, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads XgPushInfo fields into obj, creating it on the first field. id and flag overwrite
        /// earlier values, unknown fields are kept, and an empty message yields a fresh instance.
        /// </summary>
        private static global::proto.XgPushInfo Read(global::proto.XgPushInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::proto.XgPushInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.XgPushInfo(), reader);
                                obj = result;
                            }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::proto.XgPushInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.XgPushInfo(), reader);
                                obj = result;
                            }
                            // ReadBoolean decodes the varint written by WriteBoolean.
                            // flagSpecified then separates a received false from an absent flag.
                            obj.flag = reader.ReadBoolean();
                            obj.flagSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                global::proto.XgPushInfo result;
                                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.XgPushInfo(), reader);
                                obj = result;
                            }
                            // Field numbers other than 1 and 2 are kept on obj so the matching
                            // Write can send them out again.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Without this check a message with no fields would leave obj null. A new XgPushInfo
            // is created so the method does not return null.
            if (obj == null)
            {
                global::proto.XgPushInfo result;
                global::ProtoBuf.ProtoReader.NoteObject(result = new global::proto.XgPushInfo(), reader);
                obj = result;
            }
            return obj;
        }
    }
}
