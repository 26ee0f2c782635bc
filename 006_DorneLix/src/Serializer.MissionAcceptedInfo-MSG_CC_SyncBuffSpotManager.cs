/*
 * Converts a run of protocol message types and enums, from MissionAcceptedInfo through
 * MSG_CC_SyncBuffSpotManager, to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each message Write first checks the object's exact type. It then
 * emits a field only when that field's Specified flag is set or its list or sub-object is
 * non-null, and finishes by writing back any unknown fields kept from an earlier read. The
 * matching Read loops over field headers, creates the instance on the first field, stores each
 * value with its Specified flag, and keeps unrecognised field numbers as extension data. Nested
 * messages such as V3 and Buff sit inside length-prefixed sub-items handled by the overload for
 * their type, and each enum maps every member to a fixed integer in both directions, throwing on
 * any other value.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using ProtoBuf;
using proto;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a MissionAcceptedInfo as fields 1 to 4. The key, id and state fields are written
        /// only when their Specified flag is true, so a 0 that was set on purpose still goes on the
        /// wire, while an unset field is left out.
        /// </summary>
        private static void Write(MissionAcceptedInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            // The type must match exactly. A subclass of MissionAcceptedInfo throws instead of
            // being written as its base type, because this method handles only the base fields.
            if ((object)instance.GetType() != (object)typeof(global::proto.MissionAcceptedInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MissionAcceptedInfo), instance.GetType());
            // The header for field 1 as a varint is (1 << 3) | 0 = 8. For example, key = 5 writes
            // the bytes 8, 5.
            if (instance.keySpecified) { global::System.Int32 __val = instance.key; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.idSpecified) { global::System.Int32 __val = instance.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            // The state enum goes through an explicit mapping, not a cast. For example,
            // STATE_DELIVERED becomes header byte 24 ((3 << 3) | 0) followed by value 3. A state
            // outside the five mapped members throws instead of writing an unknown number.
            if (instance.stateSpecified) { global::proto.MissionState __val = instance.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); switch (__val) { case global::proto.MissionState.STATE_NOT_ACCEPTED: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break; case global::proto.MissionState.STATE_NOT_ACHIEVED: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break; case global::proto.MissionState.STATE_NOT_DELIVER: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break; case global::proto.MissionState.STATE_DELIVERED: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break; case global::proto.MissionState.STATE_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __val); break; } }
            // Repeated ints are written unpacked, with a field 4 header before each element, so
            // objects [7, 9] produce 32, 7, 32, 9. An empty list writes nothing, the same as null.
            if (instance.objects != null) { global::System.Collections.Generic.List<global::System.Int32> __items = instance.objects;foreach (global::System.Int32 __item in __items) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__item, writer); } }
            // Unknown fields that Read's default branch captured are written after the known
            // fields. This lets data from fields this code does not map survive a read followed by
            // a write.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the current
        /// message or sub-item. If an existing instance is passed in, new values are merged into
        /// it. If null is passed, the first field header creates the instance.
        /// </summary>
        private static global::proto.MissionAcceptedInfo Read(global::proto.MissionAcceptedInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            // Fields may arrive in any order. A scalar field that appears twice keeps the last
            // value read.
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    // Whichever field arrives first creates the instance. NoteObject registers it
                    // with the reader before any of its fields are filled.
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
                        instance.key = reader.ReadInt32();
                        // The Specified flag is set after each read so that Write emits the field
                        // again, even when the decoded value is 0.
                        instance.keySpecified = (true);
                        continue;
                    case 2: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
                        instance.id = reader.ReadInt32();
                        instance.idSpecified = (true);
                        continue;
                    case 3: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
                        int stateValue = reader.ReadInt32();
                        // Wire values 0 to 4 map back to the same members that Write produces. Any
                        // other number, such as 7, goes to the reader's enum exception.
                        switch (stateValue)
                        {
                            case 0: instance.state = global::proto.MissionState.STATE_NOT_ACCEPTED; break;
                            case 1: instance.state = global::proto.MissionState.STATE_NOT_ACHIEVED; break;
                            case 2: instance.state = global::proto.MissionState.STATE_NOT_DELIVER; break;
                            case 3: instance.state = global::proto.MissionState.STATE_DELIVERED; break;
                            case 4: instance.state = global::proto.MissionState.STATE_CLOSED; break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.MissionState), stateValue); break;
                        }
                        // The flag is set only after the mapping above has accepted the number.
                        instance.stateSpecified = (true);
                        continue;
                    case 4: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
                        global::System.Collections.Generic.List<global::System.Int32> objects = instance.objects;
                        if (objects == null) objects = new global::System.Collections.Generic.List<global::System.Int32>();
                        // Accepts both encodings of a repeated int. The packed form is a
                        // length-delimited block (WireType.String) read until HasSubValue reports
                        // no more values. In the unpacked form that Write produces, the do-while
                        // keeps reading while the next header has the same field number, so 32, 7,
                        // 32, 9 is read in one pass.
                        if (reader.WireType == global::ProtoBuf.WireType.String)
                        { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) objects.Add(reader.ReadInt32()); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); }
                        else { int field2 = reader.FieldNumber; do { objects.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field2)); }
                        continue;
                    // An unrecognised field number is kept as extension data on the instance
                    // rather than dropped. Write later re-emits it through AppendExtensionData.
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            // A message with no fields still produces a new instance here, so this method never
            // returns null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MissionAcceptedInfo(), reader);
            return instance;
        }
        /// <summary>
        /// Writes a standalone MissionOperType under field 1. The members map as OPER_ACCEPT 0,
        /// OPER_DELIVER 1, OPER_CLOSE 2, OPER_SYNC_MISSION 3 and OPER_SYNC_TABLE 4, and any other
        /// value throws.
        /// </summary>
        private static void Write(MissionOperType instance, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); switch (instance)
            {
                case global::proto.MissionOperType.OPER_ACCEPT: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::proto.MissionOperType.OPER_DELIVER: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::proto.MissionOperType.OPER_CLOSE: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::proto.MissionOperType.OPER_SYNC_MISSION: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case global::proto.MissionOperType.OPER_SYNC_TABLE: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance); break;
            }
        }
        /// <summary>
        /// Reads one varint at the reader's current position and does not read a field header
        /// first. It maps 0 to 4 back to the same members the writer uses.
        /// </summary>
        private static global::proto.MissionOperType Read(global::proto.MissionOperType value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.MissionOperType instance = default(global::proto.MissionOperType);
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0: instance = global::proto.MissionOperType.OPER_ACCEPT; break;
                case 1: instance = global::proto.MissionOperType.OPER_DELIVER; break;
                case 2: instance = global::proto.MissionOperType.OPER_CLOSE; break;
                case 3: instance = global::proto.MissionOperType.OPER_SYNC_MISSION; break;
                case 4: instance = global::proto.MissionOperType.OPER_SYNC_TABLE; break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.MissionOperType), wireValue); break;
            }
            return instance;
        }
        /// <summary>
        /// Uses the same field 1 layout as the MissionOperType writer. The 0 to 4 mapping matches
        /// the inline one for MissionAcceptedInfo.state, so both paths agree on the numbers.
        /// </summary>
        private static void Write(MissionState instance, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); switch (instance)
            {
                case global::proto.MissionState.STATE_NOT_ACCEPTED: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::proto.MissionState.STATE_NOT_ACHIEVED: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::proto.MissionState.STATE_NOT_DELIVER: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::proto.MissionState.STATE_DELIVERED: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case global::proto.MissionState.STATE_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance); break;
            }
        }
        /// <summary>
        /// This is the inverse of the MissionState writer. It reads one varint and maps 0 to
        /// STATE_NOT_ACCEPTED, up through 4 to STATE_CLOSED, and any other number goes to the
        /// reader's enum exception.
        /// </summary>
        private static global::proto.MissionState Read(global::proto.MissionState value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.MissionState instance = default(global::proto.MissionState);
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0: instance = global::proto.MissionState.STATE_NOT_ACCEPTED; break;
                case 1: instance = global::proto.MissionState.STATE_NOT_ACHIEVED; break;
                case 2: instance = global::proto.MissionState.STATE_NOT_DELIVER; break;
                case 3: instance = global::proto.MissionState.STATE_DELIVERED; break;
                case 4: instance = global::proto.MissionState.STATE_CLOSED; break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.MissionState), wireValue); break;
            }
            return instance;
        }
        /// <summary>
        /// MissionType has four mapped members, numbered 0 to 3. A value with no mapping throws
        /// here, and the wire value 4 or higher is likewise rejected by the reader below.
        /// </summary>
        private static void Write(MissionType instance, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); switch (instance)
            {
                case global::proto.MissionType.MISSION_TYPE_HAPPEN: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::proto.MissionType.MISSION_TYPE_OPENTIME: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::proto.MissionType.MISSION_TYPE_USER: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::proto.MissionType.MISSION_TYPE_TIME_SUPPORT: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance); break;
            }
        }
        /// <summary>
        /// Reads a varint and maps 0 to 3 back to members. For example, wire value 2 gives
        /// MISSION_TYPE_USER, while 4 throws.
        /// </summary>
        private static global::proto.MissionType Read(global::proto.MissionType value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.MissionType instance = default(global::proto.MissionType);
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0: instance = global::proto.MissionType.MISSION_TYPE_HAPPEN; break;
                case 1: instance = global::proto.MissionType.MISSION_TYPE_OPENTIME; break;
                case 2: instance = global::proto.MissionType.MISSION_TYPE_USER; break;
                case 3: instance = global::proto.MissionType.MISSION_TYPE_TIME_SUPPORT; break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.MissionType), wireValue); break;
            }
            return instance;
        }
        /// <summary>
        /// MoneyBuyInfo has three optional int fields, diamond, gold and multiple, each written as
        /// a varint when its Specified flag is set. As in standard protobuf int32 encoding, a
        /// negative value takes ten bytes.
        /// </summary>
        private static void Write(MoneyBuyInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MoneyBuyInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MoneyBuyInfo), instance.GetType());
            // Header byte 8 for field 1. For example, diamond = 300 writes 8, 172, 2, because 300
            // splits into the seven-bit groups 44 and 2.
            if (instance.diamondSpecified) { global::System.Int32 __val = instance.diamond; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.goldSpecified) { global::System.Int32 __val = instance.gold; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.multipleSpecified) { global::System.Int32 __val = instance.multiple; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Follows the same pattern as the other readers: the instance is created on the first
        /// field, each value gets its flag set, and unknown fields are kept. A repeated field
        /// number overwrites the earlier value.
        /// </summary>
        private static global::proto.MoneyBuyInfo Read(global::proto.MoneyBuyInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MoneyBuyInfo(), reader);
                        instance.diamond = reader.ReadInt32();
                        instance.diamondSpecified = (true);
                        continue;
                    case 2: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MoneyBuyInfo(), reader);
                        instance.gold = reader.ReadInt32();
                        instance.goldSpecified = (true);
                        continue;
                    case 3: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MoneyBuyInfo(), reader);
                        instance.multiple = reader.ReadInt32();
                        instance.multipleSpecified = (true);
                        continue;
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MoneyBuyInfo(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            // A message with no fields still produces a new MoneyBuyInfo with all three flags
            // false.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MoneyBuyInfo(), reader);
            return instance;
        }
        /// <summary>
        /// MonthCardInfo mixes ints and booleans. Booleans are varints 0 or 1 under fields 2 and 4,
        /// and are gated by their own Specified flags, not by whether they are true.
        /// </summary>
        private static void Write(MonthCardInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MonthCardInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MonthCardInfo), instance.GetType());
            if (instance.idSpecified) { global::System.Int32 __val = instance.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            // has_buy = false with has_buySpecified = true still writes header 16 followed by 0.
            if (instance.has_buySpecified) { global::System.Boolean __val = instance.has_buy; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer); }
            if (instance.effective_daysSpecified) { global::System.Int32 __val = instance.effective_days; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.has_awardSpecified) { global::System.Boolean __val = instance.has_award; global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Any field that appears on the wire sets its flag to true. So a false boolean read here
        /// is still treated as specified and is written back by Write.
        /// </summary>
        private static global::proto.MonthCardInfo Read(global::proto.MonthCardInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
                        instance.id = reader.ReadInt32();
                        instance.idSpecified = (true);
                        continue;
                    case 2: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
                        instance.has_buy = reader.ReadBoolean();
                        instance.has_buySpecified = (true);
                        continue;
                    case 3: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
                        instance.effective_days = reader.ReadInt32();
                        instance.effective_daysSpecified = (true);
                        continue;
                    case 4: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
                        // ReadBoolean decodes the varint written by WriteBoolean for field 4.
                        instance.has_award = reader.ReadBoolean();
                        instance.has_awardSpecified = (true);
                        continue;
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MonthCardInfo(), reader);
            return instance;
        }
        /// <summary>
        /// MotionNodeParameter has a key, several typed value slots (V3, float, int and bool) and
        /// sync_object, and each slot is optional. The V3 value is a nested message written under
        /// field 2 with WireType.String inside a length-prefixed sub-item by the V3 overload, and
        /// is skipped when null.
        /// </summary>
        private static void Write(MotionNodeParameter instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MotionNodeParameter)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MotionNodeParameter), instance.GetType());
            if (instance.keySpecified) { global::System.Int32 __val = instance.key; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            { global::proto.V3 __var_val = instance.v3_value; if (__var_val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__var_val, writer); Write(__var_val, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); } }
            // The float uses the fixed 32-bit encoding. Header 29 ((3 << 3) | 5) is always
            // followed by exactly four bytes, whatever the value.
            if (instance.float_valueSpecified) { global::System.Single __val = instance.float_value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(__val, writer); }
            if (instance.int_valueSpecified) { global::System.Int32 __val = instance.int_value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.bool_valueSpecified) { global::System.Boolean __val = instance.bool_value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer); }
            if (instance.sync_objectSpecified) { global::System.Int32 __val = instance.sync_object; global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads the key, the optional value slots and sync_object in any order. Field 2 is the
        /// only one read as a nested sub-item.
        /// </summary>
        private static global::proto.MotionNodeParameter Read(global::proto.MotionNodeParameter instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        instance.key = reader.ReadInt32();
                        instance.keySpecified = (true);
                        continue;
                    // The existing v3_value is passed to the V3 reader, so a later field 2 can
                    // merge into the same object. EndSubItem must follow the nested read to return
                    // to the outer message's bounds. The result replaces v3_value only when it is
                    // non-null.
                    case 2: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        { global::proto.V3 existing = instance.v3_value; global::ProtoBuf.SubItemToken token_object = global::ProtoBuf.ProtoReader.StartSubItem(reader);global::proto.V3 value_object = Read(existing, reader);global::ProtoBuf.ProtoReader.EndSubItem(token_object, reader);global::proto.V3 value_instance = (value_object);if (value_instance != null) instance.v3_value = value_instance; }
                        continue;
                    case 3: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        // ReadSingle consumes the four-byte Fixed32 layout that Write uses for
                        // field 3.
                        instance.float_value = ((global::System.Single)reader.ReadSingle());
                        instance.float_valueSpecified = (true);
                        continue;
                    case 4: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        instance.int_value = reader.ReadInt32();
                        instance.int_valueSpecified = (true);
                        continue;
                    case 5: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        instance.bool_value = reader.ReadBoolean();
                        instance.bool_valueSpecified = (true);
                        continue;
                    case 6: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        // sync_object is a plain int under field 6, stored the same way as key and
                        // int_value.
                        instance.sync_object = reader.ReadInt32();
                        instance.sync_objectSpecified = (true);
                        continue;
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MotionNodeParameter(), reader);
            return instance;
        }
        /// <summary>
        /// Writes an optional active flag under field 1 and a repeated active_flags list under
        /// field 2. The list is unpacked with one header per element, so [true, false] becomes 16,
        /// 1, 16, 0.
        /// </summary>
        private static void Write(MSG_CC_SyncActiveSwitch instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MSG_CC_SyncActiveSwitch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncActiveSwitch), instance.GetType());
            if (instance.activeSpecified) { global::System.Boolean __val = instance.active; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(__val, writer); }
            if (instance.active_flags != null) { global::System.Collections.Generic.List<global::System.Boolean> __items = instance.active_flags;foreach (global::System.Boolean __item in __items) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(__item, writer); } }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads active and active_flags using the same loop as the other message readers.
        /// </summary>
        private static global::proto.MSG_CC_SyncActiveSwitch Read(global::proto.MSG_CC_SyncActiveSwitch instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncActiveSwitch(), reader);
                        instance.active = reader.ReadBoolean();
                        instance.activeSpecified = (true);
                        continue;
                    case 2: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncActiveSwitch(), reader);
                        global::System.Collections.Generic.List<global::System.Boolean> activeFlags = instance.active_flags;
                        if (activeFlags == null) activeFlags = new global::System.Collections.Generic.List<global::System.Boolean>();
                        // As with objects, both the packed block and the unpacked run of field 2
                        // are accepted, so input from either kind of writer decodes the same way.
                        if (reader.WireType == global::ProtoBuf.WireType.String)
                        { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) activeFlags.Add(reader.ReadBoolean()); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); }
                        else { int field2 = reader.FieldNumber; do { activeFlags.Add(reader.ReadBoolean()); } while (reader.TryReadFieldHeader(field2)); }
                        continue;
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncActiveSwitch(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            // A message with no fields returns a new instance, with active unspecified.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncActiveSwitch(), reader);
            return instance;
        }
        /// <summary>
        /// Each buff is written as its own length-prefixed sub-item under field 1. StartSubItem and
        /// EndSubItem wrap the Buff writer so its bytes get a length prefix, and a null list writes
        /// nothing.
        /// </summary>
        private static void Write(MSG_CC_SyncBuffSpotManager instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MSG_CC_SyncBuffSpotManager)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncBuffSpotManager), instance.GetType());
            if (instance.buffs != null) { global::System.Collections.Generic.List<global::proto.MSG_CC_SyncBuffSpotManager.Buff> __items = instance.buffs;foreach (global::proto.MSG_CC_SyncBuffSpotManager.Buff __item in __items) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, writer); Write(__item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); } }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Collects the repeated Buff sub-messages under field 1 and keeps any other field numbers
        /// as extension data.
        /// </summary>
        private static global::proto.MSG_CC_SyncBuffSpotManager Read(global::proto.MSG_CC_SyncBuffSpotManager instance, global::ProtoBuf.ProtoReader reader)
        {
            global::System.Int32 num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncBuffSpotManager(), reader);
                        global::System.Collections.Generic.List<global::proto.MSG_CC_SyncBuffSpotManager.Buff> buffs = instance.buffs;
                        // Every Buff is read into a new object, because null is passed to the Buff
                        // reader. The loop continues while the next header is field 1 again. There
                        // is no packed branch because only scalar values can be packed.
                        if (buffs == null) buffs = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncBuffSpotManager.Buff>();
                        { int field2 = reader.FieldNumber; do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::proto.MSG_CC_SyncBuffSpotManager.Buff buff = Read((global::proto.MSG_CC_SyncBuffSpotManager.Buff)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); buffs.Add(buff); } while (reader.TryReadFieldHeader(field2)); }
                        continue;
                    default: if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncBuffSpotManager(), reader);
                        reader.AppendExtensionData(instance);
                        continue;
                }
            // A message with no fields still returns a non-null MSG_CC_SyncBuffSpotManager.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::proto.MSG_CC_SyncBuffSpotManager(), reader);
            return instance;
        }
        /// <summary>
        /// The Buff writer writes spot_index under field 1 and times under field 2, both optional
        /// varints, followed by any unknown fields kept from reading.
        /// </summary>
        private static void Write(MSG_CC_SyncBuffSpotManager.Buff instance, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != (object)typeof(global::proto.MSG_CC_SyncBuffSpotManager.Buff)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncBuffSpotManager.Buff), instance.GetType());
            // For example, spot_index = 2 writes 8, 2, and leaving spotIndexSpecified false omits
            // the field entirely.
            if (instance.spot_indexSpecified) { global::System.Int32 __val = instance.spot_index; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            if (instance.timesSpecified) { global::System.Int32 __val = instance.times; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__val, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
