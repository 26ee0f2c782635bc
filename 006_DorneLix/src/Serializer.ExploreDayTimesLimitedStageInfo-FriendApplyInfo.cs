/*
 * Converts several message types and enums to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each message Read loops over field headers until the
 * reader returns 0, creates the object lazily on the first field, sets the matching Specified flag
 * for each field read, and hands any field number it does not know to the extension-data store.
 * Each message Write does the reverse: it emits only the fields whose Specified flag is set, in
 * field-number order, then replays the stored extension data. ExploreStageSynInfo nests
 * TopFinishUserInfo as a length-delimited sub-message, so its Read and Write call the nested
 * type's Read and Write between StartSubItem and EndSubItem. Each enum Read and Write maps every
 * named member to a fixed integer on field 1 and passes any other value to ThrowEnumException.
 */
namespace DorneLix {
    using proto;
    using System;
    using ProtoBuf.Meta;
    
    public sealed partial class Serializer : TypeModel {
        
        /// <summary>
        /// Decodes an ExploreDayTimesLimitedStageInfo from fields 1 to 5, all int32 varints; a
        /// caller-supplied obj is filled in place, and a null obj is replaced by a new instance.
        /// For example, the bytes 08 03 20 05 set section_index to 3 and fight_times to 5, each
        /// with its Specified flag true, and leave map_type, stage_index and reset_times
        /// unspecified.
        /// </summary>
        private static ExploreDayTimesLimitedStageInfo Read(ExploreDayTimesLimitedStageInfo obj, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. If a field number appears twice, the later value overwrites the
            // earlier one.
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    // The object is only created once some field arrives, and NoteObject registers
                    // it with the reader right away, before any of its fields are stored on it.
                    if ((obj == null)) {
                        ExploreDayTimesLimitedStageInfo _cfg_target = new ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target, reader);
                        obj = _cfg_target;
                    }
                    obj.section_index = reader.ReadInt32();
                    // Setting the Specified flag is what makes a matching Write emit this field
                    // again. Without it, a value read as 0 could not be told apart from a field
                    // that was absent.
                    obj.section_indexSpecified = true;
                    continue;
                }
                if (num == 2) {
                    if ((obj == null)) {
                        ExploreDayTimesLimitedStageInfo _cfg_target3 = new ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target3, reader);
                        obj = _cfg_target3;
                    }
                    obj.map_type = reader.ReadInt32();
                    obj.map_typeSpecified = true;
                    continue;
                }
                if (num == 3) {
                    if ((obj == null)) {
                        ExploreDayTimesLimitedStageInfo _cfg_target5 = new ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target5, reader);
                        obj = _cfg_target5;
                    }
                    obj.stage_index = reader.ReadInt32();
                    obj.stage_indexSpecified = true;
                    continue;
                }
                if (num == 4) {
                    if ((obj == null)) {
                        ExploreDayTimesLimitedStageInfo _cfg_target7 = new ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target7, reader);
                        obj = _cfg_target7;
                    }
                    obj.fight_times = reader.ReadInt32();
                    obj.fight_timesSpecified = true;
                    continue;
                }
                if (num == 5) {
                    if ((obj == null)) {
                        ExploreDayTimesLimitedStageInfo _cfg_target9 = new ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target9, reader);
                        obj = _cfg_target9;
                    }
                    obj.reset_times = reader.ReadInt32();
                    obj.reset_timesSpecified = true;
                    continue;
                }
                // Field numbers with no branch above end up here. The object still has to exist,
                // because the unknown field is stored on it.
                if ((obj == null)) {
                    ExploreDayTimesLimitedStageInfo _cfg_target11 = new ExploreDayTimesLimitedStageInfo();
                    ProtoBuf.ProtoReader.NoteObject(_cfg_target11, reader);
                    obj = _cfg_target11;
                }
                // Keeps the raw bytes of the unknown field on obj so that a Write that calls
                // ProtoWriter.AppendExtensionData can send them back out unchanged.
                reader.AppendExtensionData(obj);
            }
            // For an empty message the loop body never runs. This check still yields a fresh
            // instance with no field specified, so the method does not return null.
            if ((obj == null)) {
                ExploreDayTimesLimitedStageInfo _cfg_target12 = new ExploreDayTimesLimitedStageInfo();
                ProtoBuf.ProtoReader.NoteObject(_cfg_target12, reader);
                obj = _cfg_target12;
            }
            return obj;
        }
        
        /// <summary>
        /// ExploreDefine has a single member, so the only value that can be written is
        /// EXPLORE_DEFINE_COUNT as the integer 20 on field 1; that gives the bytes 08 14.
        /// </summary>
        private static void Write(ExploreDefine obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The field header is already written before this check, so an unmapped value fails
            // after the tag has gone into the stream.
            if ((obj == ExploreDefine.EXPLORE_DEFINE_COUNT)) {
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            }
            else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
            }
        }
        
        /// <summary>
        /// Reads the int32 and accepts only 20. The obj argument plays no part in the result.
        /// </summary>
        private static ExploreDefine Read(ExploreDefine obj, ProtoBuf.ProtoReader reader) {
            ExploreDefine _cfg_result = default(ExploreDefine);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 20:
                    _cfg_result = ExploreDefine.EXPLORE_DEFINE_COUNT;
                    break;
                default:
                    // Any value other than 20 goes to ThrowEnumException with the raw integer, so
                    // a newer peer's extra enum values fail here instead of being passed on
                    // silently.
                    reader.ThrowEnumException(typeof(ExploreDefine), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Writes ExploreMapAwardType on field 1 as FREE=0, COINS=1, JEWEL=2. For example,
        /// MAP_AWARD_JEWEL becomes tag 08 followed by 02.
        /// </summary>
        private static void Write(ExploreMapAwardType obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((obj == ExploreMapAwardType.MAP_AWARD_FREE)) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == ExploreMapAwardType.MAP_AWARD_COINS)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == ExploreMapAwardType.MAP_AWARD_JEWEL)) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reverses the mapping in the matching Write, so the integers 0, 1 and 2 round-trip to the
        /// same three members.
        /// </summary>
        private static ExploreMapAwardType Read(ExploreMapAwardType obj, ProtoBuf.ProtoReader reader) {
            ExploreMapAwardType _cfg_result = default(ExploreMapAwardType);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 0:
                    _cfg_result = ExploreMapAwardType.MAP_AWARD_FREE;
                    break;
                case 1:
                    _cfg_result = ExploreMapAwardType.MAP_AWARD_COINS;
                    break;
                case 2:
                    _cfg_result = ExploreMapAwardType.MAP_AWARD_JEWEL;
                    break;
                default:
                    reader.ThrowEnumException(typeof(ExploreMapAwardType), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Writes ExploreMapType on field 1 as NORMAL=0, SECRET=1, TOURNAMENT=2. MAP_SECRET
        /// therefore gives the bytes 08 01.
        /// </summary>
        private static void Write(ExploreMapType obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((obj == ExploreMapType.MAP_NORMAL)) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == ExploreMapType.MAP_SECRET)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == ExploreMapType.MAP_TOURNAMENT)) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads the three ExploreMapType integers back. A 3 or a negative number goes to
        /// ThrowEnumException.
        /// </summary>
        private static ExploreMapType Read(ExploreMapType obj, ProtoBuf.ProtoReader reader) {
            ExploreMapType _cfg_result = default(ExploreMapType);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 0:
                    _cfg_result = ExploreMapType.MAP_NORMAL;
                    break;
                case 1:
                    _cfg_result = ExploreMapType.MAP_SECRET;
                    break;
                case 2:
                    _cfg_result = ExploreMapType.MAP_TOURNAMENT;
                    break;
                default:
                    reader.ThrowEnumException(typeof(ExploreMapType), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Writes ExploreStageForm on field 1 as FRIEND=0, SELF=1, ROB=2, COUNT=3.
        /// </summary>
        private static void Write(ExploreStageForm obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((obj == ExploreStageForm.EXPLORE_STAGE_FRIEND)) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == ExploreStageForm.EXPLORE_STAGE_SELF)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == ExploreStageForm.EXPLORE_STAGE_ROB)) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        // EXPLORE_COUNT is mapped like any other member, so 3 is a legal value on
                        // the wire for this enum.
                        if ((obj == ExploreStageForm.EXPLORE_COUNT)) {
                            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        }
                        else {
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Accepts 0 to 3 and maps them to the same ExploreStageForm members that the matching
        /// Write uses.
        /// </summary>
        private static ExploreStageForm Read(ExploreStageForm obj, ProtoBuf.ProtoReader reader) {
            ExploreStageForm _cfg_result = default(ExploreStageForm);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 0:
                    _cfg_result = ExploreStageForm.EXPLORE_STAGE_FRIEND;
                    break;
                case 1:
                    _cfg_result = ExploreStageForm.EXPLORE_STAGE_SELF;
                    break;
                case 2:
                    _cfg_result = ExploreStageForm.EXPLORE_STAGE_ROB;
                    break;
                // Without this case, an EXPLORE_COUNT written by the matching Write could not be
                // read back.
                case 3:
                    _cfg_result = ExploreStageForm.EXPLORE_COUNT;
                    break;
                default:
                    reader.ThrowEnumException(typeof(ExploreStageForm), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Encodes an ExploreStageSynInfo in field order 1 to 10. Ints and bools go as varints,
        /// star_flag and expire_time as unsigned varints, and top_finish_user as a nested
        /// length-delimited message.
        /// </summary>
        private static void Write(ExploreStageSynInfo obj, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. A subclass instance is rejected, because its extra
            // members would have no field numbers in this layout.
            if ((obj.GetType() != typeof(ExploreStageSynInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ExploreStageSynInfo), obj.GetType());
            }
            // Each scalar is written only when its Specified flag is true, so a value of 0 or
            // false that is flagged still goes out, while an unflagged one is left off even if the
            // field holds data.
            if (obj.section_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.section_index, writer);
            }
            if (obj.map_typeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.map_type, writer);
            }
            if (obj.stage_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.stage_index, writer);
            }
            // Booleans travel as varint 0 or 1. For is_delete = true the bytes are 20 01 (field 4,
            // wire type 0).
            if (obj.is_deleteSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.is_delete, writer);
            }
            if (obj.is_finishSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.is_finish, writer);
            }
            // star_flag is written with WriteUInt32, so large unsigned values keep their sign-free
            // varint form.
            if (obj.star_flagSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.star_flag, writer);
            }
            if (obj.fight_timesSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.fight_times, writer);
            }
            if (obj.reset_timesSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.reset_times, writer);
            }
            if (obj.expire_timeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.expire_time, writer);
            }
            // The sub-message is sent whenever the reference is not null. It has no Specified
            // flag, unlike the scalar fields.
            ExploreStageSynInfo.TopFinishUserInfo _cfg_field10 = obj.top_finish_user;
            if ((_cfg_field10 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                // StartSubItem marks where the nested message begins, and EndSubItem after the
                // nested Write fixes up its length prefix. The tag here is (10 << 3) | 2 = 0x52.
                ProtoBuf.SubItemToken _cfg_token10 = ProtoBuf.ProtoWriter.StartSubItem(_cfg_field10, writer);
                Serializer.Write(_cfg_field10, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_cfg_token10, writer);
            }
            // Unknown fields kept by the matching Read are written last, after all the known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes ExploreStageSynInfo fields 1 to 10 using the same lazy-create, set-Specified and
        /// store-unknown pattern as the other message readers.
        /// </summary>
        private static ExploreStageSynInfo Read(ExploreStageSynInfo obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    // This same create-and-register block appears in each branch, because any
                    // field can be the first one in the stream.
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target, reader);
                        obj = _cfg_target;
                    }
                    obj.section_index = reader.ReadInt32();
                    obj.section_indexSpecified = true;
                    continue;
                }
                if (num == 2) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target3 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target3, reader);
                        obj = _cfg_target3;
                    }
                    obj.map_type = reader.ReadInt32();
                    obj.map_typeSpecified = true;
                    continue;
                }
                if (num == 3) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target5 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target5, reader);
                        obj = _cfg_target5;
                    }
                    obj.stage_index = reader.ReadInt32();
                    obj.stage_indexSpecified = true;
                    continue;
                }
                if (num == 4) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target7 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target7, reader);
                        obj = _cfg_target7;
                    }
                    // ReadBoolean reads the varint as a bool. A stream with field 4 present but
                    // false still sets is_deleteSpecified to true.
                    obj.is_delete = reader.ReadBoolean();
                    obj.is_deleteSpecified = true;
                    continue;
                }
                if (num == 5) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target9 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target9, reader);
                        obj = _cfg_target9;
                    }
                    obj.is_finish = reader.ReadBoolean();
                    obj.is_finishSpecified = true;
                    continue;
                }
                if (num == 6) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target11 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target11, reader);
                        obj = _cfg_target11;
                    }
                    // star_flag is read as unsigned to match the WriteUInt32 in the matching
                    // Write.
                    obj.star_flag = reader.ReadUInt32();
                    obj.star_flagSpecified = true;
                    continue;
                }
                if (num == 7) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target13 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target13, reader);
                        obj = _cfg_target13;
                    }
                    obj.fight_times = reader.ReadInt32();
                    obj.fight_timesSpecified = true;
                    continue;
                }
                if (num == 8) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target15 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target15, reader);
                        obj = _cfg_target15;
                    }
                    obj.reset_times = reader.ReadInt32();
                    obj.reset_timesSpecified = true;
                    continue;
                }
                if (num == 9) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target17 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target17, reader);
                        obj = _cfg_target17;
                    }
                    // expire_time is read as unsigned here as well, so values above the int32
                    // range survive a read and write round trip.
                    obj.expire_time = reader.ReadUInt32();
                    obj.expire_timeSpecified = true;
                    continue;
                }
                // Field 10 is a nested TopFinishUserInfo, read as a length-delimited sub-item.
                if (num == 10) {
                    if ((obj == null)) {
                        ExploreStageSynInfo _cfg_target19 = new ExploreStageSynInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target19, reader);
                        obj = _cfg_target19;
                    }
                    // The current top_finish_user is passed down, so a second field 10, or a
                    // preset instance, is merged into the same object rather than replaced.
                    ExploreStageSynInfo.TopFinishUserInfo _cfg_target20 = obj.top_finish_user;
                    // StartSubItem limits the reader to the sub-message's length, so the nested
                    // Read loop ends at its boundary rather than running on into this message's
                    // later fields.
                    ProtoBuf.SubItemToken _cfg_token20 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // When _cfg_target20 is null, the nested Read builds and returns a new
                    // instance, even for an empty sub-message.
                    ExploreStageSynInfo.TopFinishUserInfo _cfg_current21 = Serializer.Read(_cfg_target20, reader);
                    ProtoBuf.ProtoReader.EndSubItem(_cfg_token20, reader);
                    ExploreStageSynInfo.TopFinishUserInfo _cfg_value20 = _cfg_current21;
                    // The nested Read shown here returns an object on every path, so in practice
                    // this assignment always runs.
                    if ((_cfg_value20 != null)) {
                        obj.top_finish_user = _cfg_value20;
                    }
                    continue;
                }
                // Field numbers above 10, or any not listed here, are stored as extension data on
                // obj.
                if ((obj == null)) {
                    ExploreStageSynInfo _cfg_target22 = new ExploreStageSynInfo();
                    ProtoBuf.ProtoReader.NoteObject(_cfg_target22, reader);
                    obj = _cfg_target22;
                }
                reader.AppendExtensionData(obj);
            }
            // An ExploreStageSynInfo with no fields still comes back as a new, fully unspecified
            // instance.
            if ((obj == null)) {
                ExploreStageSynInfo _cfg_target23 = new ExploreStageSynInfo();
                ProtoBuf.ProtoReader.NoteObject(_cfg_target23, reader);
                obj = _cfg_target23;
            }
            return obj;
        }
        
        /// <summary>
        /// Encodes TopFinishUserInfo: guid as an unsigned 64-bit varint on field 1, and name as a
        /// length-delimited string on field 2.
        /// </summary>
        private static void Write(ExploreStageSynInfo.TopFinishUserInfo obj, ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(ExploreStageSynInfo.TopFinishUserInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ExploreStageSynInfo.TopFinishUserInfo), obj.GetType());
            }
            if (obj.guidSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, writer);
            }
            // Two conditions must hold for name to be written: nameSpecified must be true and name
            // must not be null. A flagged null name therefore produces no field 2 at all.
            if (obj.nameSpecified) {
                string name = obj.name;
                // WriteString with a null value is avoided by this check, so a null name is
                // dropped rather than passed to the writer.
                if ((name != null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            // Unknown fields kept on the nested object are replayed inside its sub-item, before
            // the parent calls EndSubItem.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes TopFinishUserInfo fields 1 and 2. It is called with the sub-item bounds already
        /// set by the ExploreStageSynInfo Read.
        /// </summary>
        private static ExploreStageSynInfo.TopFinishUserInfo Read(ExploreStageSynInfo.TopFinishUserInfo obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if ((obj == null)) {
                        ExploreStageSynInfo.TopFinishUserInfo _cfg_target = new ExploreStageSynInfo.TopFinishUserInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target, reader);
                        obj = _cfg_target;
                    }
                    // guid is read as ulong, matching WriteUInt64, so the full 64-bit range is
                    // kept.
                    obj.guid = reader.ReadUInt64();
                    obj.guidSpecified = true;
                    continue;
                }
                if (num == 2) {
                    if ((obj == null)) {
                        ExploreStageSynInfo.TopFinishUserInfo _cfg_target3 = new ExploreStageSynInfo.TopFinishUserInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target3, reader);
                        obj = _cfg_target3;
                    }
                    // ReadString decodes the length-delimited field as UTF-8 text. An empty field
                    // gives an empty string, which is still assigned.
                    string _cfg_current4 = reader.ReadString();
                    string _cfg_value4 = _cfg_current4;
                    // A null result leaves any existing name in place.
                    if ((_cfg_value4 != null)) {
                        obj.name = _cfg_value4;
                    }
                    // nameSpecified is set even if no assignment happened above, so the flag
                    // reflects that field 2 was present in the stream.
                    obj.nameSpecified = true;
                    continue;
                }
                if ((obj == null)) {
                    ExploreStageSynInfo.TopFinishUserInfo _cfg_target5 = new ExploreStageSynInfo.TopFinishUserInfo();
                    ProtoBuf.ProtoReader.NoteObject(_cfg_target5, reader);
                    obj = _cfg_target5;
                }
                // Unknown fields inside the nested message are kept on the nested object, not on
                // the parent ExploreStageSynInfo.
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                ExploreStageSynInfo.TopFinishUserInfo _cfg_target6 = new ExploreStageSynInfo.TopFinishUserInfo();
                ProtoBuf.ProtoReader.NoteObject(_cfg_target6, reader);
                obj = _cfg_target6;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes ExploreStageType on field 1 as NORMAL=0, ELITE=1, BOSS=2. EXPLORE_STAGE_BOSS
        /// gives the bytes 08 02.
        /// </summary>
        private static void Write(ExploreStageType obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((obj == ExploreStageType.EXPLORE_STAGE_NORMAL)) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == ExploreStageType.EXPLORE_STAGE_ELITE)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == ExploreStageType.EXPLORE_STAGE_BOSS)) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maps 0, 1 and 2 back to the ExploreStageType members. Other integers go to
        /// ThrowEnumException.
        /// </summary>
        private static ExploreStageType Read(ExploreStageType obj, ProtoBuf.ProtoReader reader) {
            ExploreStageType _cfg_result = default(ExploreStageType);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 0:
                    _cfg_result = ExploreStageType.EXPLORE_STAGE_NORMAL;
                    break;
                case 1:
                    _cfg_result = ExploreStageType.EXPLORE_STAGE_ELITE;
                    break;
                case 2:
                    _cfg_result = ExploreStageType.EXPLORE_STAGE_BOSS;
                    break;
                default:
                    reader.ThrowEnumException(typeof(ExploreStageType), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Writes ExploreSynFlag on field 1 as DEL=0, ADD=1, UPDATE=2. Because DEL is 0, a deletion
        /// is encoded as 08 00, not as an absent field.
        /// </summary>
        private static void Write(ExploreSynFlag obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((obj == ExploreSynFlag.EXPLORE_SYN_DEL)) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else {
                if ((obj == ExploreSynFlag.EXPLORE_SYN_ADD)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else {
                    if ((obj == ExploreSynFlag.EXPLORE_SYN_UPDATE)) {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads the ExploreSynFlag integer. 0 gives EXPLORE_SYN_DEL, which is also
        /// default(ExploreSynFlag) when DEL is the enum's zero member.
        /// </summary>
        private static ExploreSynFlag Read(ExploreSynFlag obj, ProtoBuf.ProtoReader reader) {
            ExploreSynFlag _cfg_result = default(ExploreSynFlag);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                case 0:
                    _cfg_result = ExploreSynFlag.EXPLORE_SYN_DEL;
                    break;
                case 1:
                    _cfg_result = ExploreSynFlag.EXPLORE_SYN_ADD;
                    break;
                case 2:
                    _cfg_result = ExploreSynFlag.EXPLORE_SYN_UPDATE;
                    break;
                default:
                    reader.ThrowEnumException(typeof(ExploreSynFlag), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Encodes ExploreTimeLimitStageInfo with the same section, map and stage layout on fields
        /// 1 to 3 as ExploreStageSynInfo, plus expire_time on field 4 instead of field 9.
        /// </summary>
        private static void Write(ExploreTimeLimitStageInfo obj, ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(ExploreTimeLimitStageInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ExploreTimeLimitStageInfo), obj.GetType());
            }
            if (obj.section_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.section_index, writer);
            }
            if (obj.map_typeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.map_type, writer);
            }
            if (obj.stage_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.stage_index, writer);
            }
            // The same member name maps to field 4 here and to field 9 in ExploreStageSynInfo, so
            // the two types' bytes are not interchangeable.
            if (obj.expire_timeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.expire_time, writer);
            }
            // Any extension data kept from the matching Read is appended after field 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes ExploreTimeLimitStageInfo fields 1 to 4 using the same lazy-create pattern as
        /// the other message readers.
        /// </summary>
        private static ExploreTimeLimitStageInfo Read(ExploreTimeLimitStageInfo obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if ((obj == null)) {
                        ExploreTimeLimitStageInfo _cfg_target = new ExploreTimeLimitStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target, reader);
                        obj = _cfg_target;
                    }
                    obj.section_index = reader.ReadInt32();
                    obj.section_indexSpecified = true;
                    continue;
                }
                if (num == 2) {
                    if ((obj == null)) {
                        ExploreTimeLimitStageInfo _cfg_target3 = new ExploreTimeLimitStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target3, reader);
                        obj = _cfg_target3;
                    }
                    obj.map_type = reader.ReadInt32();
                    obj.map_typeSpecified = true;
                    continue;
                }
                if (num == 3) {
                    if ((obj == null)) {
                        ExploreTimeLimitStageInfo _cfg_target5 = new ExploreTimeLimitStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target5, reader);
                        obj = _cfg_target5;
                    }
                    obj.stage_index = reader.ReadInt32();
                    obj.stage_indexSpecified = true;
                    continue;
                }
                if (num == 4) {
                    if ((obj == null)) {
                        ExploreTimeLimitStageInfo _cfg_target7 = new ExploreTimeLimitStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target7, reader);
                        obj = _cfg_target7;
                    }
                    obj.expire_time = reader.ReadUInt32();
                    obj.expire_timeSpecified = true;
                    continue;
                }
                // Field numbers other than 1 to 4 are kept as extension data.
                if ((obj == null)) {
                    ExploreTimeLimitStageInfo _cfg_target9 = new ExploreTimeLimitStageInfo();
                    ProtoBuf.ProtoReader.NoteObject(_cfg_target9, reader);
                    obj = _cfg_target9;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty stream still yields a new instance with no Specified flags set.
            if ((obj == null)) {
                ExploreTimeLimitStageInfo _cfg_target10 = new ExploreTimeLimitStageInfo();
                ProtoBuf.ProtoReader.NoteObject(_cfg_target10, reader);
                obj = _cfg_target10;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes Faction on field 1 as NON=-1, WEI=0, SHU=1, WU=2.
        /// </summary>
        private static void Write(Faction obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // FACTION_NON is written as -1. As a plain int32 varint, protobuf sign-extends a
            // negative number to 64 bits, so this value takes ten bytes after the tag.
            if ((obj == Faction.FACTION_NON)) {
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
            }
            else {
                if ((obj == Faction.FACTION_WEI)) {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
                else {
                    if ((obj == Faction.FACTION_SHU)) {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                    else {
                        if ((obj == Faction.FACTION_WU)) {
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        }
                        else {
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads the int32 and maps -1, 0, 1 and 2 to the Faction members. Any other value goes to
        /// ThrowEnumException.
        /// </summary>
        private static Faction Read(Faction obj, ProtoBuf.ProtoReader reader) {
            Faction _cfg_result = default(Faction);
            int _cfg_value = reader.ReadInt32();
            switch (_cfg_value) {
                // -1 must stay a separate case, since the ten-byte varint decodes back to -1
                // through ReadInt32.
                case -1:
                    _cfg_result = Faction.FACTION_NON;
                    break;
                case 0:
                    _cfg_result = Faction.FACTION_WEI;
                    break;
                case 1:
                    _cfg_result = Faction.FACTION_SHU;
                    break;
                case 2:
                    _cfg_result = Faction.FACTION_WU;
                    break;
                default:
                    reader.ThrowEnumException(typeof(Faction), _cfg_value);
                    break;
            }
            return _cfg_result;
        }
        
        /// <summary>
        /// Encodes FriendApplyInfo as unsigned varints on fields 1 to 4 (guid as 64-bit on field 2)
        /// and a bool on field 5, each only when its Specified flag is set.
        /// </summary>
        private static void Write(FriendApplyInfo obj, ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(FriendApplyInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(FriendApplyInfo), obj.GetType());
            }
            // The check order follows the field numbers 1 to 5, so output from this method is
            // always in ascending field order.
            if (obj.grid_idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.grid_id, writer);
            }
            if (obj.guidSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // Field 2's tag is 0x10. guid is written with WriteUInt64, so it must hold a value
                // that fits in an unsigned 64-bit varint.
                ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, writer);
            }
            if (obj.create_timeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.create_time, writer);
            }
            if (obj.rand_indexSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.rand_index, writer);
            }
            if (obj.new_flagSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                // new_flag = false is still written as 28 00 when new_flagSpecified is true.
                ProtoBuf.ProtoWriter.WriteBoolean(obj.new_flag, writer);
            }
            // Unknown fields kept on the object from an earlier Read are appended after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes FriendApplyInfo fields 1 to 5. The read type for each field matches the write
        /// type in the matching Write, so values round-trip.
        /// </summary>
        private static FriendApplyInfo Read(FriendApplyInfo obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if ((obj == null)) {
                        FriendApplyInfo _cfg_target = new FriendApplyInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target, reader);
                        obj = _cfg_target;
                    }
                    obj.grid_id = reader.ReadUInt32();
                    obj.grid_idSpecified = true;
                    continue;
                }
                if (num == 2) {
                    if ((obj == null)) {
                        FriendApplyInfo _cfg_target3 = new FriendApplyInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target3, reader);
                        obj = _cfg_target3;
                    }
                    // ReadUInt64 matches the WriteUInt64 on field 2, so guids above 2^32 come back
                    // intact.
                    obj.guid = reader.ReadUInt64();
                    obj.guidSpecified = true;
                    continue;
                }
                if (num == 3) {
                    if ((obj == null)) {
                        FriendApplyInfo _cfg_target5 = new FriendApplyInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target5, reader);
                        obj = _cfg_target5;
                    }
                    obj.create_time = reader.ReadUInt32();
                    obj.create_timeSpecified = true;
                    continue;
                }
                if (num == 4) {
                    if ((obj == null)) {
                        FriendApplyInfo _cfg_target7 = new FriendApplyInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target7, reader);
                        obj = _cfg_target7;
                    }
                    obj.rand_index = reader.ReadUInt32();
                    obj.rand_indexSpecified = true;
                    continue;
                }
                if (num == 5) {
                    if ((obj == null)) {
                        FriendApplyInfo _cfg_target9 = new FriendApplyInfo();
                        ProtoBuf.ProtoReader.NoteObject(_cfg_target9, reader);
                        obj = _cfg_target9;
                    }
                    obj.new_flag = reader.ReadBoolean();
                    obj.new_flagSpecified = true;
                    continue;
                }
                // Field numbers outside 1 to 5 fall through to here and are kept as extension
                // data.
                if ((obj == null)) {
                    FriendApplyInfo _cfg_target11 = new FriendApplyInfo();
                    ProtoBuf.ProtoReader.NoteObject(_cfg_target11, reader);
                    obj = _cfg_target11;
                }
                reader.AppendExtensionData(obj);
            }
            // A FriendApplyInfo with no fields comes back as a new instance with all five
            // Specified flags false.
            if ((obj == null)) {
                FriendApplyInfo _cfg_target12 = new FriendApplyInfo();
                ProtoBuf.ProtoReader.NoteObject(_cfg_target12, reader);
                obj = _cfg_target12;
            }
            return obj;
        }
    }
}
