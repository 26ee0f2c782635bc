/*
 * Reads and writes a group of guild-related protobuf messages and their nested types in the wire
 * format, as paired Read and Write overloads inside the partial Serializer type model. Each Write
 * checks the exact runtime type, emits each set field as a tag followed by its value, wraps nested
 * messages in length-delimited sub-items, and finally re-emits any unknown fields kept on the
 * instance. Each Read loops over field headers until the current message or sub-item ends and
 * dispatches on the field number. It creates the target object lazily, merges nested messages into
 * any existing value, and stores unrecognised fields as extension data. Nested messages are
 * handled by calling the overload for the nested type between StartSubItem and EndSubItem, so the
 * reader and writer stay bounded to the right byte range.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills a MSG_SC_GuildSynInfo from the reader, or merges into the passed instance when it
        /// is not null. Scalar fields take the last value seen. The nested base, mission, war and
        /// mass messages are merged through their own Read overloads.
        /// </summary>
        private static proto.MSG_SC_GuildSynInfo Read(proto.MSG_SC_GuildSynInfo instance, ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Inside a sub-item it stops at the sub-item's length rather than at the end
            // of the whole stream.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject registers it with the reader so that reference tracking
                            // can resolve it. Every case repeats this check because any field may
                            // be the first one.
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // A repeated occurrence of field 1 overwrites the earlier value. The
                            // matching Specified flag records that the field was present, so a
                            // later Write emits it even when the value is 0.
                            instance.version = source.ReadUInt32();
                            instance.versionSpecified = true;
                        }
                        break;
                    }
                    case 2:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.guild_guid = source.ReadUInt64();
                            instance.guild_guidSpecified = true;
                        }
                        break;
                    }
                    case 3:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.coin = source.ReadInt32();
                            instance.coinSpecified = true;
                        }
                        break;
                    }
                    case 4:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.store_refresh_times = source.ReadInt32();
                            instance.store_refresh_timesSpecified = true;
                        }
                        break;
                    }
                    case 5:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // The current byte array is passed in because AppendBytes adds the new
                            // bytes to the existing content instead of replacing it. A second
                            // occurrence of field 5 therefore extends the array.
                            var __pFieldValue = instance.store_goods_bug_flag;
                            var buffer = ProtoReader.AppendBytes(__pFieldValue, source);
                            // The existing array is replaced only when AppendBytes produced a
                            // result, so a null result leaves the field as it was.
                            if (buffer != null) { instance.store_goods_bug_flag = buffer; }
                            instance.store_goods_bug_flagSpecified = true;
                        }
                        break;
                    }
                    case 6:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // The current base_info is handed to the BaseInfo Read overload, so
                            // fields from a later field-6 occurrence merge into the object already
                            // held rather than creating a fresh one.
                            var __pFieldValue = instance.base_info;
                            // StartSubItem reads the length prefix and limits the nested Read to
                            // that many bytes. EndSubItem must follow with the same token to
                            // restore the outer limit.
                            SubItemToken __pFieldToken = ProtoReader.StartSubItem(source);
                            var newValue = Read(__pFieldValue, source);
                            ProtoReader.EndSubItem(__pFieldToken, source);
                            // The BaseInfo overload shown here always returns an instance, because
                            // it creates one on empty input. Unlike the scalar cases, no Specified
                            // flag is set for nested messages.
                            if(newValue != null) { instance.base_info = newValue; }
                        }
                        break;
                    }
                    case 7:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // Same merge pattern as field 6, resolved to the MissionInfo overload
                            // by the type of mission_info.
                            var __pFieldValue = instance.mission_info;
                            SubItemToken __pFieldToken = ProtoReader.StartSubItem(source);
                            var newValue = Read(__pFieldValue, source);
                            ProtoReader.EndSubItem(__pFieldToken, source);
                            if(newValue != null) { instance.mission_info = newValue; }
                        }
                        break;
                    }
                    case 8:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.gold_donate_times = source.ReadInt32();
                            instance.gold_donate_timesSpecified = true;
                        }
                        break;
                    }
                    case 9:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.diamond_donate_times = source.ReadInt32();
                            instance.diamond_donate_timesSpecified = true;
                        }
                        break;
                    }
                    case 10:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // Resolved to the WarInfo overload, which itself reads a nested
                            // enemy_guild message, so two levels of sub-items may be open at once
                            // here.
                            var __pFieldValue = instance.war_info;
                            SubItemToken __pFieldToken = ProtoReader.StartSubItem(source);
                            var newValue = Read(__pFieldValue, source);
                            ProtoReader.EndSubItem(__pFieldToken, source);
                            if(newValue != null) { instance.war_info = newValue; }
                        }
                        break;
                    }
                    case 11:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // Resolved to the MassInfo overload, which reads only its boolean
                            // field and keeps anything else as extension data.
                            var __pFieldValue = instance.mass_info;
                            SubItemToken __pFieldToken = ProtoReader.StartSubItem(source);
                            var newValue = Read(__pFieldValue, source);
                            ProtoReader.EndSubItem(__pFieldToken, source);
                            if(newValue != null) { instance.mass_info = newValue; }
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
                            // A field number not listed above is kept on the instance as extension
                            // data. The matching Write re-emits it, so fields unknown here survive
                            // a read/write round trip.
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            // A message with no fields, such as a zero-length sub-item, never enters the loop.
            // This line then guarantees a non-null, empty instance is returned.
            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes BaseInfo fields 1 to 5 in ascending order, each only when its Specified flag is
        /// set.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildSynInfo.BaseInfo instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            // Only the exact BaseInfo type is accepted. A derived runtime type throws instead of
            // being written as the base shape.
            if (writingType != typeof(proto.MSG_SC_GuildSynInfo.BaseInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSynInfo.BaseInfo), writingType);
            if (instance.guild_levelSpecified) {
                // For a Variant field the tag is (field << 3) | 0, so field 1 emits the byte 0x08
                // followed by the varint value. For example, a guild_level of 300 is written as
                // 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.guild_level, dest);
            }
            if (instance.contributionSpecified) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.contribution, dest);
            }
            if (instance.titleSpecified) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.title, dest);
            }
            if (instance.guild_nameSpecified) {
                var __pFieldValue = instance.guild_name;
                // The flag alone is not enough here. A set flag with a null name writes nothing,
                // so the field is absent on the wire.
                if (__pFieldValue != null) {
                    // String wire type 2 means a length-prefixed UTF-8 payload. The tag for field
                    // 4 is (4 << 3) | 2 = 0x22.
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(__pFieldValue, dest);
                }
            }
            if (instance.signSpecified) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                // sign is written as an unsigned varint, matching ReadUInt32 in the Read overload
                // below.
                ProtoWriter.WriteUInt32(instance.sign, dest);
            }
            // Unknown fields captured by the Read overload are written after the known ones.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads BaseInfo fields 1 to 5 with the same lazy creation and last-value-wins rules as
        /// the outer message. Other field numbers go to extension data.
        /// </summary>
        private static proto.MSG_SC_GuildSynInfo.BaseInfo Read(proto.MSG_SC_GuildSynInfo.BaseInfo instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.guild_level = source.ReadInt32();
                            instance.guild_levelSpecified = true;
                        }
                        break;
                    }
                    case 2:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.contribution = source.ReadInt32();
                            instance.contributionSpecified = true;
                        }
                        break;
                    }
                    case 3:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.title = source.ReadInt32();
                            instance.titleSpecified = true;
                        }
                        break;
                    }
                    case 4:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            // The name is assigned only when the reader returns a string. The
                            // Specified flag is set either way, because the field did appear on
                            // the wire.
                            var newValue = source.ReadString();
                            if(newValue != null) { instance.guild_name = newValue; }
                            instance.guild_nameSpecified = true;
                        }
                        break;
                    }
                    case 5:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.sign = source.ReadUInt32();
                            instance.signSpecified = true;
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.BaseInfo(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// MassInfo carries one boolean at field 1. Write emits it only when is_massSpecified is
        /// set, so a false value that was never set is omitted, while a set false is written as 0.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildSynInfo.MassInfo instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            if (writingType != typeof(proto.MSG_SC_GuildSynInfo.MassInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSynInfo.MassInfo), writingType);
            if (instance.is_massSpecified) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean uses a varint, so true is the single byte 0x01 after the tag 0x08.
                ProtoWriter.WriteBoolean(instance.is_mass, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the single boolean. Any other field number, including a duplicate header with a
        /// different number, is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_GuildSynInfo.MassInfo Read(proto.MSG_SC_GuildSynInfo.MassInfo instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MassInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.is_mass = source.ReadBoolean();
                            instance.is_massSpecified = true;
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MassInfo(); ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MassInfo(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// MissionInfo uses field number 2 for its boolean. Read matches that numbering, so a
        /// field-1 value arriving here lands in extension data instead of have_mission_hint.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildSynInfo.MissionInfo instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            if (writingType != typeof(proto.MSG_SC_GuildSynInfo.MissionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSynInfo.MissionInfo), writingType);
            if (instance.have_mission_hintSpecified) {
                // The tag for field 2 as a varint is (2 << 3) | 0 = 0x10.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.have_mission_hint, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the boolean at field 2 and keeps every other field as extension data. An empty
        /// sub-item yields a new instance with the flag unset.
        /// </summary>
        private static proto.MSG_SC_GuildSynInfo.MissionInfo Read(proto.MSG_SC_GuildSynInfo.MissionInfo instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 2:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MissionInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.have_mission_hint = source.ReadBoolean();
                            instance.have_mission_hintSpecified = true;
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MissionInfo(); ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.MissionInfo(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes the eight WarInfo fields in field order. The two enum fields go through explicit
        /// value tables, the nested enemy_guild is written as a sub-item, and the integer fields
        /// are varints gated by their Specified flags.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildSynInfo.WarInfo instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            if (writingType != typeof(proto.MSG_SC_GuildSynInfo.WarInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildSynInfo.WarInfo), writingType);
            if (instance.stateSpecified) {
                var __pFieldValue = instance.state;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Each enum member is mapped to a fixed integer rather than cast, so the wire
                // values 0 to 2 stay fixed even if the enum's underlying values differ.
                switch(__pFieldValue) {
                    case proto.GuildWarState.kWarState0: ProtoWriter.WriteInt32(0, dest); break;
                    case proto.GuildWarState.kWarState1: ProtoWriter.WriteInt32(1, dest); break;
                    case proto.GuildWarState.kWarState2: ProtoWriter.WriteInt32(2, dest); break;
                    // Any value outside the three listed members, such as an integer cast to
                    // GuildWarState, makes ThrowEnumException throw, so the write does not
                    // complete.
                    default: ProtoWriter.ThrowEnumException(dest, __pFieldValue); break;
                }
            }
            if (instance.conditionSpecified) {
                var __pFieldValue = instance.condition;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Same mapping scheme for the condition enum, with six members on the wire values
                // 0 to 5.
                switch(__pFieldValue) {
                    case proto.GuildWarCondition.kWarCondition0: ProtoWriter.WriteInt32(0, dest); break;
                    case proto.GuildWarCondition.kWarCondition1: ProtoWriter.WriteInt32(1, dest); break;
                    case proto.GuildWarCondition.kWarCondition2: ProtoWriter.WriteInt32(2, dest); break;
                    case proto.GuildWarCondition.kWarCondition3: ProtoWriter.WriteInt32(3, dest); break;
                    case proto.GuildWarCondition.kWarCondition4: ProtoWriter.WriteInt32(4, dest); break;
                    case proto.GuildWarCondition.kWarCondition5: ProtoWriter.WriteInt32(5, dest); break;
                    default: ProtoWriter.ThrowEnumException(dest, __pFieldValue); break;
                }
            }
            if (instance.is_doubleSpecified) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.is_double, dest);
            }
            // enemy_guild has no Specified flag. It is written whenever the reference is non-null
            // and skipped when null.
            var propVal = instance.enemy_guild;
            if (propVal != null) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem sets up the length prefix for the nested message. EndSubItem with
                // the same token completes it, and every field written by the nested Write call is
                // counted inside that length.
                SubItemToken token = ProtoWriter.StartSubItem(propVal, dest);
                {
                    Write(propVal, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.encourage_timesSpecified) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.encourage_times, dest);
            }
            if (instance.next_start_timeSpecified) {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.next_start_time, dest);
            }
            if (instance.self_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.self_win_times, dest);
            }
            if (instance.enemy_win_timesSpecified) {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.enemy_win_times, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads WarInfo, turning the integer enum values back into members through explicit tables
        /// and merging a nested enemy_guild into any existing one.
        /// </summary>
        private static proto.MSG_SC_GuildSynInfo.WarInfo Read(proto.MSG_SC_GuildSynInfo.WarInfo instance, ProtoReader source) {
            // The enum locals are declared once outside the loop. Each case assigns them before
            // use, and an unknown raw value throws instead of falling through with a stale value.
            proto.GuildWarState __pFieldValue = default(proto.GuildWarState);
            proto.GuildWarCondition __pFieldValue0 = default(proto.GuildWarCondition);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            int rawValue = source.ReadInt32();
                            // For example, a raw value of 2 gives kWarState2. A raw value of 3 is
                            // not in the table for state, so ThrowEnumException throws, even
                            // though 3 is valid for condition.
                            switch (rawValue) {
                                case 0: __pFieldValue = proto.GuildWarState.kWarState0; break;
                                case 1: __pFieldValue = proto.GuildWarState.kWarState1; break;
                                case 2: __pFieldValue = proto.GuildWarState.kWarState2; break;
                                default: source.ThrowEnumException(typeof(proto.GuildWarState), rawValue); break;
                            }
                            instance.state = __pFieldValue;
                            instance.stateSpecified = true;
                        }
                        break;
                    }
                    case 2:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            int rawValue = source.ReadInt32();
                            // For the condition enum, the six raw values 0 to 5 map to
                            // kWarCondition0 to kWarCondition5 in order. A raw value of 6 or a
                            // negative value throws.
                            switch (rawValue) {
                                case 0: __pFieldValue0 = proto.GuildWarCondition.kWarCondition0; break;
                                case 1: __pFieldValue0 = proto.GuildWarCondition.kWarCondition1; break;
                                case 2: __pFieldValue0 = proto.GuildWarCondition.kWarCondition2; break;
                                case 3: __pFieldValue0 = proto.GuildWarCondition.kWarCondition3; break;
                                case 4: __pFieldValue0 = proto.GuildWarCondition.kWarCondition4; break;
                                case 5: __pFieldValue0 = proto.GuildWarCondition.kWarCondition5; break;
                                default: source.ThrowEnumException(typeof(proto.GuildWarCondition), rawValue); break;
                            }
                            instance.condition = __pFieldValue0;
                            instance.conditionSpecified = true;
                        }
                        break;
                    }
                    case 3:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.is_double = source.ReadBoolean();
                            instance.is_doubleSpecified = true;
                        }
                        break;
                    }
                    case 4:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            // Passing the current enemy_guild lets repeated field-4 occurrences
                            // merge into one object. The field is replaced only when the nested
                            // Read returns a value.
                            var oldVal = instance.enemy_guild;
                            SubItemToken __token = ProtoReader.StartSubItem(source);
                            var newVal = Read(oldVal, source);
                            ProtoReader.EndSubItem(__token, source);
                            if(newVal != null) { instance.enemy_guild = newVal; }
                        }
                        break;
                    }
                    case 5:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.encourage_times = source.ReadInt32();
                            instance.encourage_timesSpecified = true;
                        }
                        break;
                    }
                    case 6:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            // next_start_time is read as a signed 32-bit varint, matching
                            // WriteInt32 in the Write overload.
                            instance.next_start_time = source.ReadInt32();
                            instance.next_start_timeSpecified = true;
                        }
                        break;
                    }
                    case 7:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.self_win_times = source.ReadInt32();
                            instance.self_win_timesSpecified = true;
                        }
                        break;
                    }
                    case 8:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            instance.enemy_win_times = source.ReadInt32();
                            instance.enemy_win_timesSpecified = true;
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            if(instance == null) { instance = new proto.MSG_SC_GuildSynInfo.WarInfo(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes the member_info collection as repeated field 1, one length-delimited sub-item per
        /// element. A null collection writes nothing, and an empty one writes no entries.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildWarBestMember instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            if (writingType != typeof(proto.MSG_SC_GuildWarBestMember)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildWarBestMember), writingType);
            var collection = instance.member_info;
            if (collection != null) {
                // An IList is walked by index with the count read once. Any other enumerable falls
                // back to the foreach branch below, with the same output on the wire.
                var list = collection as IList<proto.GuildMemberInfo>;
                if (list != null) {
                    for (int i = 0, count = list.Count; i < count; i++) {
                        var item = list[i];
                        // Each element gets its own header and sub-item, because messages cannot
                        // be packed. Three members therefore produce three field-1 entries.
                        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        {
                            Write(item, dest);
                        }
                        ProtoWriter.EndSubItem(token, dest);
                    }
                } else {
                    // Fallback for collections that are not IList, enumerating them in their own
                    // order.
                    foreach (var item in collection) {
                        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        {
                            Write(item, dest);
                        }
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads repeated field 1, building one GuildMemberInfo per entry through that type's Read
        /// overload and adding each to a list.
        /// </summary>
        private static proto.MSG_SC_GuildWarBestMember Read(proto.MSG_SC_GuildWarBestMember instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildWarBestMember(); ProtoReader.NoteObject(instance, source); }
                            var __pFieldValue = instance.member_info;
                            if (__pFieldValue == null) {
                                __pFieldValue = new List<proto.GuildMemberInfo>();
                            }
                            // The field number just read is remembered so that consecutive entries
                            // with the same number can be consumed in one pass of the inner loop.
                            int num = source.FieldNumber;
                            do {
                                // Each element starts from null, so the GuildMemberInfo Read
                                // overload builds a new object for every entry instead of merging
                                // entries together.
                                var oldVal = (object)null;
                                SubItemToken fieldKey = ProtoReader.StartSubItem(source);
                                var newVal = Read((proto.GuildMemberInfo)oldVal, source);
                                ProtoReader.EndSubItem(fieldKey, source);
                                __pFieldValue.Add(newVal);
                            } while (source.TryReadFieldHeader(num));
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildWarBestMember(); ProtoReader.NoteObject(instance, source); }
                            // Fields other than 1 are kept as extension data and written back by
                            // the matching Write.
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            if(instance == null) { instance = new proto.MSG_SC_GuildWarBestMember(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes the single nested member_info as field 1 when it is not null, then any stored
        /// extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildWarEncourage instance, ProtoWriter dest) {
            var writingType = instance.GetType();
            if (writingType != typeof(proto.MSG_SC_GuildWarEncourage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildWarEncourage), writingType);
            var propVal = instance.member_info;
            if (propVal != null) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The nested Write call is resolved by the type of member_info and runs inside the
                // length-delimited sub-item opened here.
                SubItemToken token = ProtoWriter.StartSubItem(propVal, dest);
                {
                    Write(propVal, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads one nested member_info from field 1. If the field appears more than once, the
        /// later occurrences merge into the object from the earlier ones.
        /// </summary>
        private static proto.MSG_SC_GuildWarEncourage Read(proto.MSG_SC_GuildWarEncourage instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildWarEncourage(); ProtoReader.NoteObject(instance, source); }
                            // The existing member_info is passed in so that a second field-1
                            // sub-item updates it rather than replacing it.
                            var oldVal = instance.member_info;
                            SubItemToken __token = ProtoReader.StartSubItem(source);
                            var newVal = Read(oldVal, source);
                            ProtoReader.EndSubItem(__token, source);
                            if(newVal != null) { instance.member_info = newVal; }
                        }
                        break;
                    }
                    default:{
                        {
                            if(instance == null) { instance = new proto.MSG_SC_GuildWarEncourage(); ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                        }
                        break;
                    }
                }
            }
            // As in the other Read overloads, empty input still returns a new instance, so callers
            // never receive null from this method.
            if(instance == null) { instance = new proto.MSG_SC_GuildWarEncourage(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
}
