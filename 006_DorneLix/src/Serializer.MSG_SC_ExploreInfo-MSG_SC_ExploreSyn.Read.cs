/*
 * Decodes protobuf wire data into the explore messages MSG_SC_ExploreInfo, MSG_SC_ExploreMapAward,
 * MSG_SC_ExploreSectionUnlock and MSG_SC_ExploreSyn, plus the two bare RetType enums, through
 * private static Read overloads on the partial Serializer. Each message Read pulls field headers
 * from one shared ProtoReader until it returns zero. It compares the field number against a chain
 * of checks and writes the decoded value along with its Specified flag. List fields hand each
 * length-prefixed element to the Read overload for the element type, so control recurses through
 * the same reader and returns to the outer loop. Enum fields are mapped case by case and reject
 * numbers with no case, and any other field number is kept as extension data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        #region Read protoc.proto.MSG_SC_ExploreInfo
        /// <summary>
        /// Fields may arrive in any order; obj is created lazily on the first field seen, so a call
        /// with null and empty input still returns a new, empty instance.
        /// </summary>
        private static proto.MSG_SC_ExploreInfo Read(proto.MSG_SC_ExploreInfo obj, ProtoReader reader)
        {
            // num holds the field number of the current header; ReadFieldHeader yields zero at the
            // end of the input or at the end of the current length-bounded sub-item, and that zero
            // is what ends the loop.
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // num2 and the other locals declared between the checks are created once per pass
                // and shared by every branch below them, so a branch may reuse a variable first
                // declared for an earlier field.
                uint num2;

               // Each check has an empty if-branch, so a number that does not match falls through
               // to the next check, while a match ends its branch with continue; only a number
               // that fails all nine checks reaches the extension-data tail.
               if(num != 1)
               {
                }
               else
               {
                    // The create-if-null block opens every branch because no branch can tell
                    // whether an earlier field has already built obj; whichever field comes first
                    // creates it.
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        // NoteObject registers the new instance with the reader before any fields
                        // are filled in, which object-reference tracking in protobuf-net needs.
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // A repeated scalar field overwrites the earlier value, so the last occurrence
                    // wins.
                    num2 = reader.ReadUInt32();
                    // ReadUInt32 decodes an unsigned varint; for example, the two bytes 0x96 0x01
                    // decode to 150, and that value is stored as version.
                    obj.@version = num2;
                    // The Specified flag is set right after the value, so a decoded version of 0
                    // is still recorded as present.
                    obj.versionSpecified = true;
                    continue;
               }
               // list2 is used only by field 2, while num4 is reused by every repeated field below
               // to hold the field number that the repeat loop compares against.
               List<byte[]> list2;
               int num4;

               if(num != 2)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Arrays are appended to the existing list, so reading into an already filled
                    // object adds to its contents rather than replacing them.
                    list2 = obj.@stage_status;
                    if(list2 == null)
                    {
                        // When the property is null, the new list is built here but never assigned
                        // back to obj; the elements are read and dropped.
                        list2 = new List<byte[]>();
                    }
                    // Consecutive headers with the same field number are read in one pass; a
                    // repeat that comes later, after another field, re-enters this branch and
                    // appends to the same list.
                    num4 = reader.FieldNumber;
                    // A do-while is used because ReadFieldHeader has already consumed the first
                    // element's header, so that element is read without a further check;
                    // TryReadFieldHeader then moves on only when the next number matches and
                    // leaves any other header for the outer ReadFieldHeader.
                    do
                    {
                        // Passing null to AppendBytes gives a fresh array for each element, so
                        // elements never share a buffer.
                        list2.Add(ProtoReader.AppendBytes((byte[])null, reader));
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }
               // list3 is used only by field 3, and token is shared by the two sub-message list
               // branches for fields 3 and 4.
               List<proto.ExploreDayTimesLimitedStageInfo> list3;
               SubItemToken token;

               if(num != 3)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    list3 = obj.@day_times_limited_stages;
                    if(list3 == null)
                    {
                        list3 = new List<proto.ExploreDayTimesLimitedStageInfo>();
                    }
                    num4 = reader.FieldNumber;
                    do
                    {
                        // subItems_cast is just another name for list3, and the element is added
                        // only after EndSubItem returns, so a nested read that throws leaves no
                        // half-built element in the list.
                        List<proto.ExploreDayTimesLimitedStageInfo> subItems_cast = list3;
                        // StartSubItem bounds the nested read by its length prefix, and EndSubItem
                        // checks that the nested reader used exactly that many bytes.
                        token = ProtoReader.StartSubItem(reader);
                        // The nested Read gets null and builds the element itself.
                        proto.ExploreDayTimesLimitedStageInfo newItem = default(proto.ExploreDayTimesLimitedStageInfo);
                        // Overload resolution picks the Read for ExploreDayTimesLimitedStageInfo
                        // from the static type of newItem, so the element is decoded by its own
                        // field loop, which stops at the length bound set by StartSubItem.
                        proto.ExploreDayTimesLimitedStageInfo newItemValue = Read(newItem, reader);
                        ProtoReader.EndSubItem(token, reader);
                        subItems_cast.Add(newItemValue);
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }
               List<proto.ExploreTimeLimitStageInfo> list4;

               // Field 4 repeats the field 3 pattern for ExploreTimeLimitStageInfo elements and
               // reuses the token and num4 declared earlier.
               if(num != 4)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    list4 = obj.@time_limit_stages;
                    if(list4 == null)
                    {
                        list4 = new List<proto.ExploreTimeLimitStageInfo>();
                    }
                    num4 = reader.FieldNumber;
                    do
                    {
                        List<proto.ExploreTimeLimitStageInfo> subItems_cast = list4;
                        token = ProtoReader.StartSubItem(reader);
                        proto.ExploreTimeLimitStageInfo newItem = default(proto.ExploreTimeLimitStageInfo);
                        // The element type decides which Read overload runs here; its zero return
                        // from ReadFieldHeader at the sub-item end returns control to this loop.
                        proto.ExploreTimeLimitStageInfo newItemValue = Read(newItem, reader);
                        ProtoReader.EndSubItem(token, reader);
                        subItems_cast.Add(newItemValue);
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }
               List<byte[]> list5;

               // Fields 5, 7 and 9 are byte-array lists read the same way as field 2; each has its
               // own list, but all of them share num4.
               if(num != 5)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    list5 = obj.@map_award_flag;
                    if(list5 == null)
                    {
                        list5 = new List<byte[]>();
                    }
                    num4 = reader.FieldNumber;
                    do
                    {
                        list5.Add(ProtoReader.AppendBytes((byte[])null, reader));
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }
               // num6 is shared by the two int32 branches for fields 6 and 8.
               int num6;

               if(num != 6)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Values are sign-aware int32, so a ten-byte varint from a negative write
                    // decodes back to the negative number.
                    num6 = reader.ReadInt32();
                    obj.@sweep_times = num6;
                    // sweep_timesSpecified is set even when the decoded value is 0, so a zero sent
                    // on the wire counts as present.
                    obj.sweep_timesSpecified = true;
                    continue;
               }

               if(num != 7)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Field 7 declares its list inside the branch instead of before the check, but
                    // it reads the same way as the earlier byte-array lists.
                    List<byte[]> list6 = obj.@map_enter_flag;
                    if(list6 == null)
                    {
                        list6 = new List<byte[]>();
                    }
                    num4 = reader.FieldNumber;
                    do
                    {
                        list6.Add(ProtoReader.AppendBytes((byte[])null, reader));
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }

               if(num != 8)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num6 = reader.ReadInt32();
                    // next_sweep_reset_time is stored exactly as decoded, with no range check, so
                    // a negative number is kept unchanged.
                    obj.@next_sweep_reset_time = num6;
                    obj.next_sweep_reset_timeSpecified = true;
                    continue;
               }

               if(num != 9)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Field 9 is the last known field number for this message; its list repeat
                    // loop works like the ones for fields 2, 5 and 7.
                    List<byte[]> list7 = obj.@section_unlock_flag;
                    if(list7 == null)
                    {
                        list7 = new List<byte[]>();
                    }
                    num4 = reader.FieldNumber;
                    do
                    {
                        list7.Add(ProtoReader.AppendBytes((byte[])null, reader));
                    } while(reader.TryReadFieldHeader(num4));
                    continue;
               }
               // A field number not handled above is kept as extension data, so it survives being
               // written out again.
               if(obj == null)
               {
                    proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                    ProtoReader.NoteObject(newObject, reader);
                    obj = newObject;
               }
               // obj is created first because AppendExtensionData is given the object to hold the
               // unknown field, even when only unknown fields arrive.
               reader.AppendExtensionData(obj);
               continue;
            }
            // Input with no fields still returns a non-null object, not the null that was passed
            // in.
            if(obj == null)
            {
                proto.MSG_SC_ExploreInfo newObject = new proto.MSG_SC_ExploreInfo();
                ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            // The caller gets back either the instance it passed in, now updated, or the one
            // created in this method.
            return obj;
        }
        #endregion

        #region Read protoc.proto.MSG_SC_ExploreMapAward
        /// <summary>
        /// Reads five int32-based fields, of which fields 3 and 4 go through enum mapping and
        /// fields 1, 2 and 5 are stored as plain integers.
        /// </summary>
        private static proto.MSG_SC_ExploreMapAward Read(proto.MSG_SC_ExploreMapAward obj, ProtoReader reader)
        {
            // These locals keep the last decoded enum value; each case assigns them before use,
            // and the throwing default never falls through to the assignment.
            proto.ExploreMapAwardType enum2 = default(proto.ExploreMapAwardType);
            proto.MSG_SC_ExploreMapAward.RetType enum3 = default(proto.MSG_SC_ExploreMapAward.RetType);
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;

               if(num != 1)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // section_index is stored as decoded, so any int32, including a negative one,
                    // is accepted.
                    num2 = reader.ReadInt32();
                    obj.@section_index = num2;
                    obj.section_indexSpecified = true;
                    continue;
               }

               if(num != 2)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadInt32();
                    // map_type is kept as a plain int, unlike award_type and ret_type, so every
                    // value is accepted here without a check.
                    obj.@map_type = num2;
                    obj.map_typeSpecified = true;
                    continue;
               }

               if(num != 3)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadInt32();
                    // Only 0, 1 and 2 are accepted; any other wire value throws instead of being
                    // stored as an undefined enum.
                    switch(num2)
                    {
                        case 0:
                            enum2 = proto.ExploreMapAwardType.EMAT_AT_PASS;
                            break;
                        case 1:
                            enum2 = proto.ExploreMapAwardType.EMAT_AT_PASS_VICTORY;
                            break;
                        case 2:
                            enum2 = proto.ExploreMapAwardType.EMAT_AT_BOX;
                            break;
                        default:
                            // A wire value such as 3 or -1 reaches this default, and both the enum
                            // type and the raw number are passed to ThrowEnumException.
                            reader.ThrowEnumException(typeof(proto.ExploreMapAwardType), num2);
                            break;
                    }
                    // Example: a wire value of 1 becomes EMAT_AT_PASS_VICTORY before it is stored
                    // and its Specified flag is set.
                    obj.@award_type = enum2;
                    obj.award_typeSpecified = true;
                    continue;
               }

               if(num != 4)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadInt32();
                    // ret_type uses the same three-way mapping as the standalone RetType Read
                    // below, so a field read here and a bare value read there accept and reject
                    // the same numbers.
                    switch(num2)
                    {
                        case 0:
                            enum3 = proto.MSG_SC_ExploreMapAward.RetType.ER_SUCCESS;
                            break;
                        case 1:
                            enum3 = proto.MSG_SC_ExploreMapAward.RetType.ER_NO_FIND_SECTION_CFG;
                            break;
                        case 2:
                            enum3 = proto.MSG_SC_ExploreMapAward.RetType.ER_ALREADY_TAKE;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreMapAward.RetType), num2);
                            break;
                    }
                    obj.@ret_type = enum3;
                    obj.ret_typeSpecified = true;
                    continue;
               }

               if(num != 5)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // award_index is stored as a raw int32, with no check against the number of
                    // awards.
                    num2 = reader.ReadInt32();
                    obj.@award_index = num2;
                    obj.award_indexSpecified = true;
                    continue;
               }
               // Any field number outside 1 to 5 reaches this point.
               if(obj == null)
               {
                    proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                    ProtoReader.NoteObject(newObject, reader);
                    obj = newObject;
               }
               reader.AppendExtensionData(obj);
               continue;
            }
            if(obj == null)
            {
                proto.MSG_SC_ExploreMapAward newObject = new proto.MSG_SC_ExploreMapAward();
                ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }
        #endregion

        #region Read protoc.proto.MSG_SC_ExploreMapAward+RetType
        /// <summary>
        /// Decodes a bare enum value; the caller must already have read the field header.
        /// </summary>
        private static proto.MSG_SC_ExploreMapAward.RetType Read(proto.MSG_SC_ExploreMapAward.RetType obj, ProtoReader reader)
        {
            // The obj argument is never read; it only selects this overload, and the result
            // depends solely on the number on the wire.
            proto.MSG_SC_ExploreMapAward.RetType enum2 = default(proto.MSG_SC_ExploreMapAward.RetType);
            // ReadInt32 decodes the varint directly, so the reader must already be on the value
            // rather than on a header.
            int num = reader.ReadInt32();
            switch(num)
            {
                case 0:
                    enum2 = proto.MSG_SC_ExploreMapAward.RetType.ER_SUCCESS;
                    break;
                case 1:
                    enum2 = proto.MSG_SC_ExploreMapAward.RetType.ER_NO_FIND_SECTION_CFG;
                    break;
                // Example: a wire value of 2 returns ER_ALREADY_TAKE, while 3 goes to the default.
                case 2:
                    enum2 = proto.MSG_SC_ExploreMapAward.RetType.ER_ALREADY_TAKE;
                    break;
                default:
                    reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreMapAward.RetType), num);
                    break;
            }
            proto.MSG_SC_ExploreMapAward.RetType enumResult_cast = enum2;
            return enumResult_cast;
        }
        #endregion

        #region Read protoc.proto.MSG_SC_ExploreSectionUnlock
        /// <summary>
        /// ret_type here accepts only 0 and 1, a narrower set than MSG_SC_ExploreMapAward.RetType,
        /// so a 2 that the map-award reader would accept is rejected in this method.
        /// </summary>
        private static proto.MSG_SC_ExploreSectionUnlock Read(proto.MSG_SC_ExploreSectionUnlock obj, ProtoReader reader)
        {
            // Field 3 is not handled here, so if it arrives it is kept as extension data.
            proto.MSG_SC_ExploreSectionUnlock.RetType enum2 = default(proto.MSG_SC_ExploreSectionUnlock.RetType);
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;

               if(num != 1)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSectionUnlock newObject = new proto.MSG_SC_ExploreSectionUnlock();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // section_index and map_type are stored as raw int32 values, just as in
                    // MSG_SC_ExploreMapAward.
                    num2 = reader.ReadInt32();
                    obj.@section_index = num2;
                    obj.section_indexSpecified = true;
                    continue;
               }

               if(num != 2)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSectionUnlock newObject = new proto.MSG_SC_ExploreSectionUnlock();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadInt32();
                    obj.@map_type = num2;
                    obj.map_typeSpecified = true;
                    continue;
               }

               if(num != 4)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSectionUnlock newObject = new proto.MSG_SC_ExploreSectionUnlock();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadInt32();
                    // Example: a wire value of 1 becomes ER_NO_FIND_SECTION_CFG, and a wire value
                    // of 2 goes to ThrowEnumException.
                    switch(num2)
                    {
                        case 0:
                            enum2 = proto.MSG_SC_ExploreSectionUnlock.RetType.ER_SUCCESS;
                            break;
                        case 1:
                            enum2 = proto.MSG_SC_ExploreSectionUnlock.RetType.ER_NO_FIND_SECTION_CFG;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreSectionUnlock.RetType), num2);
                            break;
                    }
                    obj.@ret_type = enum2;
                    obj.ret_typeSpecified = true;
                    continue;
               }
               // Any field number other than 1, 2 or 4, including 3, arrives here.
               if(obj == null)
               {
                    proto.MSG_SC_ExploreSectionUnlock newObject = new proto.MSG_SC_ExploreSectionUnlock();
                    ProtoReader.NoteObject(newObject, reader);
                    obj = newObject;
               }
               reader.AppendExtensionData(obj);
               continue;
            }
            if(obj == null)
            {
                proto.MSG_SC_ExploreSectionUnlock newObject = new proto.MSG_SC_ExploreSectionUnlock();
                ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }
        #endregion

        #region Read protoc.proto.MSG_SC_ExploreSectionUnlock+RetType
        /// <summary>
        /// Has the same two cases as the switch in the message reader above, so the field path and
        /// the bare-enum path agree on which numbers are valid.
        /// </summary>
        private static proto.MSG_SC_ExploreSectionUnlock.RetType Read(proto.MSG_SC_ExploreSectionUnlock.RetType obj, ProtoReader reader)
        {
            proto.MSG_SC_ExploreSectionUnlock.RetType enum2 = default(proto.MSG_SC_ExploreSectionUnlock.RetType);
            int num = reader.ReadInt32();
            switch(num)
            {
                case 0:
                    enum2 = proto.MSG_SC_ExploreSectionUnlock.RetType.ER_SUCCESS;
                    break;
                case 1:
                    enum2 = proto.MSG_SC_ExploreSectionUnlock.RetType.ER_NO_FIND_SECTION_CFG;
                    break;
                default:
                    reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreSectionUnlock.RetType), num);
                    break;
            }
            proto.MSG_SC_ExploreSectionUnlock.RetType enumResult_cast = enum2;
            return enumResult_cast;
        }
        #endregion

        #region Read protoc.proto.MSG_SC_ExploreSyn
        /// <summary>
        /// Reads six fields; version, the sweep values and section_unlock_flag have the same shapes
        /// as in MSG_SC_ExploreInfo but under different field numbers, and syn_flag is a single
        /// byte array rather than a list.
        /// </summary>
        private static proto.MSG_SC_ExploreSyn Read(proto.MSG_SC_ExploreSyn obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                uint num2;

               if(num != 1)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num2 = reader.ReadUInt32();
                    obj.@version = num2;
                    obj.versionSpecified = true;
                    continue;
               }
               // bytes is used only by the field 2 branch.
               byte[] bytes;

               if(num != 2)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // AppendBytes is given the current syn_flag, so repeated field-2 entries are
                    // joined into one array instead of replacing it.
                    bytes = ProtoReader.AppendBytes(obj.@syn_flag, reader);
                    // When AppendBytes returns null, syn_flag keeps whatever it held before.
                    if(bytes != null)
                    {
                        obj.@syn_flag = bytes;
                    }
                    // The Specified flag is set even when no bytes were produced, so an empty
                    // field-2 entry still counts as present.
                    obj.syn_flagSpecified = true;
                    continue;
               }
               List<proto.ExploreStageSynInfo> list2;
               int num3;

               if(num != 3)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // A null stages list is filled in locally but not assigned back to obj, so
                    // those elements are not kept.
                    list2 = obj.@stages;
                    if(list2 == null)
                    {
                        list2 = new List<proto.ExploreStageSynInfo>();
                    }
                    // num3 captures field number 3 so that consecutive stage entries are collected
                    // in one pass of the do-while.
                    num3 = reader.FieldNumber;
                    do
                    {
                        List<proto.ExploreStageSynInfo> subItems_cast = list2;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        proto.ExploreStageSynInfo newItem = default(proto.ExploreStageSynInfo);
                        // The static type ExploreStageSynInfo selects the nested Read overload,
                        // which decodes only inside the sub-item bounds.
                        proto.ExploreStageSynInfo newItemValue = Read(newItem, reader);
                        ProtoReader.EndSubItem(token, reader);
                        subItems_cast.Add(newItemValue);
                    } while(reader.TryReadFieldHeader(num3));
                    continue;
               }

               if(num != 4)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // num3 holds the field number in the list branches and a decoded value here;
                    // the two uses never overlap within one pass of the loop.
                    num3 = reader.ReadInt32();
                    // sweep_times here is field 4, where in MSG_SC_ExploreInfo it is field 6; the
                    // value is stored as a signed int32 without a range check.
                    obj.@sweep_times = num3;
                    obj.sweep_timesSpecified = true;
                    continue;
               }

               if(num != 5)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    num3 = reader.ReadInt32();
                    // next_sweep_reset_time is field 5 here, where in MSG_SC_ExploreInfo it is
                    // field 8, and it is stored unchanged.
                    obj.@next_sweep_reset_time = num3;
                    obj.next_sweep_reset_timeSpecified = true;
                    continue;
               }
               List<byte[]> list3;

               if(num != 6)
               {
                }
               else
               {
                    if(obj == null)
                    {
                        proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                        ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    list3 = obj.@section_unlock_flag;
                    if(list3 == null)
                    {
                        list3 = new List<byte[]>();
                    }
                    // Each section_unlock_flag element is read into a fresh array, as in the
                    // byte-array lists of MSG_SC_ExploreInfo.
                    num3 = reader.FieldNumber;
                    do
                    {
                        list3.Add(ProtoReader.AppendBytes((byte[])null, reader));
                    } while(reader.TryReadFieldHeader(num3));
                    continue;
               }
               if(obj == null)
               {
                    proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                    ProtoReader.NoteObject(newObject, reader);
                    obj = newObject;
               }
               // Any field number outside 1 to 6 is passed to extension data after obj is created.
               reader.AppendExtensionData(obj);
               continue;
            }
            if(obj == null)
            {
                proto.MSG_SC_ExploreSyn newObject = new proto.MSG_SC_ExploreSyn();
                ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            // As in the other message readers, the result is never null, even for input with no
            // fields.
            return obj;
        }
        #endregion
    }
}
