/*
 * Converts a group of home-area protobuf message types and enums between objects and the protobuf
 * wire format, with one hand-written Write/Read pair per type on the shared Serializer partial
 * class. Each message Write rejects subclasses, then emits only the fields whose matching
 * Specified flag is set, then appends any stored unknown fields. Each message Read loops over
 * field headers until the message ends, creates the target object the first time it needs one, and
 * sets the Specified flag for each field it reads, so a read-then-write pass emits those fields
 * again. Message writers call other overloads for nested messages and enums, so field numbers and
 * enum wire values must match on both sides.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes only the body of a HomeHeroLockInfo; the caller owns the outer field header and
        /// sub-item framing. Fields go out in ascending number order, 1 to 4, each one only when
        /// its Specified flag is set, so an object with no flags set produces just its extension
        /// data.
        /// </summary>
        private static void Write(proto.HomeHeroLockInfo obj, ProtoWriter writer)
        {

            // The exact-type check means a derived instance throws rather than being written as
            // the base type, which would drop its extra members.
            if (obj.GetType() != typeof(proto.HomeHeroLockInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeHeroLockInfo), obj.GetType());
            }
            // Example: grid_index 5 with its flag set gives header byte 0x08 (field 1 shifted left
            // three bits, wire type 0) and then the varint 0x05.
            if(obj.grid_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.grid_index, writer);
            }
            if(obj.typeSpecified)
            {
                // The enum is not cast to its integer; each member is mapped to an explicit wire
                // number, and the Read overloads must use the same numbers.
                proto.HomeHeroLockType val = obj.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (val)
                {
                    // HHLT_NONE goes on the wire as -1. Protobuf encodes a negative int32 varint
                    // sign-extended to 64 bits, so this one value takes ten bytes, while 0 to 2
                    // take one byte each.
                    case proto.HomeHeroLockType.HHLT_NONE: ProtoWriter.WriteInt32(-1, writer); break;
                    case proto.HomeHeroLockType.HHLT_USER: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.HomeHeroLockType.HHLT_INFO: ProtoWriter.WriteInt32(1, writer); break;
                    case proto.HomeHeroLockType.HHLT_ADVS: ProtoWriter.WriteInt32(2, writer); break;
                    // Any value outside the four named members, for example an integer cast to the
                    // enum, throws instead of writing a number the reader would reject.
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            if(obj.targetSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.target, writer);
            }
            if(obj.target_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.target_index, writer);
            }
            // Unknown fields kept from an earlier Read are written back after the known ones, so a
            // message passed through this code keeps fields that this model does not declare.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Passing a non-null obj merges into it: each scalar field in the stream overwrites the
        /// existing value. If a field number appears more than once, the last occurrence wins.
        /// </summary>
        private static proto.HomeHeroLockInfo Read(proto.HomeHeroLockInfo obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns zero or less when the current message or sub-item ends,
            // which stops the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers it with the reader right away, before any of its fields are
                        // filled.
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
                        obj.grid_index = reader.ReadInt32();
                        // The Specified flag is set after the value is read, so a later Write
                        // emits this field even if the value equals the type's default.
                        obj.grid_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
                        // The wire integer is mapped back through the same table as the writer.
                        // For example, -1 becomes HHLT_NONE and 2 becomes HHLT_ADVS.
                        int lockType = reader.ReadInt32();
                        switch (lockType)
                        {
                            case -1: obj.type = proto.HomeHeroLockType.HHLT_NONE; break;
                            case 0: obj.type = proto.HomeHeroLockType.HHLT_USER; break;
                            case 1: obj.type = proto.HomeHeroLockType.HHLT_INFO; break;
                            case 2: obj.type = proto.HomeHeroLockType.HHLT_ADVS; break;
                            // An unknown number such as 3 throws, so the whole read fails rather
                            // than storing an undeclared enum value.
                            default: reader.ThrowEnumException(typeof(proto.HomeHeroLockType), lockType); break;
                        }
                        obj.typeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
                        obj.target = reader.ReadUInt64();
                        obj.targetSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
                        obj.target_index = reader.ReadInt32();
                        obj.target_indexSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
                        // Fields with numbers this reader does not handle are kept as extension
                        // data on the object, which the matching Write appends again.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message, with no fields at all, still returns a new, registered instance
            // instead of null.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeHeroLockInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Unlike the message writers, this overload writes its own field header, number 1, before
        /// the mapped value. It uses the same mapping as the inline switch in the HomeHeroLockInfo
        /// writer.
        /// </summary>
        private static void Write(proto.HomeHeroLockType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case proto.HomeHeroLockType.HHLT_NONE: ProtoWriter.WriteInt32(-1, writer); break;
                case proto.HomeHeroLockType.HHLT_USER: ProtoWriter.WriteInt32(0, writer); break;
                case proto.HomeHeroLockType.HHLT_INFO: ProtoWriter.WriteInt32(1, writer); break;
                case proto.HomeHeroLockType.HHLT_ADVS: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
        /// <summary>
        /// Reads one int32 at the reader's current position without reading a field header, and
        /// maps it to the enum. The incoming obj value plays no part in the result.
        /// </summary>
        private static proto.HomeHeroLockType Read(proto.HomeHeroLockType obj, ProtoReader reader)
        {
            // The default is only returned for a mapped value; unmapped input throws before the
            // return.
            proto.HomeHeroLockType result = default(proto.HomeHeroLockType);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case -1: result = proto.HomeHeroLockType.HHLT_NONE; break;
                case 0: result = proto.HomeHeroLockType.HHLT_USER; break;
                case 1: result = proto.HomeHeroLockType.HHLT_INFO; break;
                case 2: result = proto.HomeHeroLockType.HHLT_ADVS; break;
                default: reader.ThrowEnumException(typeof(proto.HomeHeroLockType), raw); break;
            }
            return result;
        }
        /// <summary>
        /// Same pattern as the other message writers: exact type check, fields 1 to 4 each guarded
        /// by its Specified flag, and extension data last.
        /// </summary>
        private static void Write(proto.HomeMainBuildingData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeMainBuildingData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeMainBuildingData), obj.GetType());
            }
            if(obj.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            if(obj.valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // value, last_calc_time and calc_corner_value are uint32 varints, so values above
                // int.MaxValue are written as plain unsigned numbers and never take the ten-byte
                // negative form.
                ProtoWriter.WriteUInt32(obj.value, writer);
            }
            if(obj.last_calc_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.last_calc_time, writer);
            }
            if(obj.calc_corner_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.calc_corner_value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the four fields of a HomeMainBuildingData. The case numbers and read types must
        /// match the Write overload above, or values land in the wrong members.
        /// </summary>
        private static proto.HomeMainBuildingData Read(proto.HomeMainBuildingData obj, ProtoReader reader)
        {
            int num;
            // Field order in the stream does not matter here; each header is dispatched by its
            // number, whatever order the fields arrive in.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
                        obj.pos_index = reader.ReadInt32();
                        obj.pos_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
                        obj.value = reader.ReadUInt32();
                        obj.valueSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
                        obj.last_calc_time = reader.ReadUInt32();
                        obj.last_calc_timeSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
                        obj.calc_corner_value = reader.ReadUInt32();
                        obj.calc_corner_valueSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Returns a fresh instance for an empty message, so callers never get null back.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomeMainBuildingData(), reader);
            return obj;
        }
        /// <summary>
        /// Maps the eight HomeNotifyFlagType members to the consecutive wire numbers 0 to 7, after
        /// writing field header 1.
        /// </summary>
        private static void Write(proto.HomeNotifyFlagType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                // Example: HNFTY_HERO is written as the varint 0x02, following the header byte
                // 0x08.
                case proto.HomeNotifyFlagType.HNFTY_INFO: ProtoWriter.WriteInt32(0, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_MAP: ProtoWriter.WriteInt32(1, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_HERO: ProtoWriter.WriteInt32(2, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_FACT: ProtoWriter.WriteInt32(3, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_BATT: ProtoWriter.WriteInt32(4, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_SYST: ProtoWriter.WriteInt32(5, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_SHOP: ProtoWriter.WriteInt32(6, writer); break;
                case proto.HomeNotifyFlagType.HNFTY_OTHRS: ProtoWriter.WriteInt32(7, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
        /// <summary>
        /// This is the inverse of the writer above. A raw value outside 0 to 7 throws rather than
        /// producing an undeclared member.
        /// </summary>
        private static proto.HomeNotifyFlagType Read(proto.HomeNotifyFlagType obj, ProtoReader reader)
        {
            proto.HomeNotifyFlagType result = default(proto.HomeNotifyFlagType);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: result = proto.HomeNotifyFlagType.HNFTY_INFO; break;
                case 1: result = proto.HomeNotifyFlagType.HNFTY_MAP; break;
                case 2: result = proto.HomeNotifyFlagType.HNFTY_HERO; break;
                case 3: result = proto.HomeNotifyFlagType.HNFTY_FACT; break;
                case 4: result = proto.HomeNotifyFlagType.HNFTY_BATT; break;
                case 5: result = proto.HomeNotifyFlagType.HNFTY_SYST; break;
                case 6: result = proto.HomeNotifyFlagType.HNFTY_SHOP; break;
                case 7: result = proto.HomeNotifyFlagType.HNFTY_OTHRS; break;
                default: reader.ThrowEnumException(typeof(proto.HomeNotifyFlagType), raw); break;
            }
            return result;
        }
        /// <summary>
        /// Writes field header 1 and then the HomeOperType mapped to 0 to 3, in the same way as the
        /// other standalone enum writers.
        /// </summary>
        private static void Write(proto.HomeOperType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case proto.HomeOperType.HOT_SET_GUEST: ProtoWriter.WriteInt32(0, writer); break;
                case proto.HomeOperType.HOT_SET_CLOSE: ProtoWriter.WriteInt32(1, writer); break;
                case proto.HomeOperType.HOT_INC_OPEN: ProtoWriter.WriteInt32(2, writer); break;
                case proto.HomeOperType.HOT_SET_INVITE_TIME: ProtoWriter.WriteInt32(3, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
        /// <summary>
        /// Reads one raw int32 and maps 0 to 3 back to HomeOperType; any other value throws through
        /// ThrowEnumException.
        /// </summary>
        private static proto.HomeOperType Read(proto.HomeOperType obj, ProtoReader reader)
        {
            proto.HomeOperType result = default(proto.HomeOperType);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: result = proto.HomeOperType.HOT_SET_GUEST; break;
                case 1: result = proto.HomeOperType.HOT_SET_CLOSE; break;
                case 2: result = proto.HomeOperType.HOT_INC_OPEN; break;
                case 3: result = proto.HomeOperType.HOT_SET_INVITE_TIME; break;
                default: reader.ThrowEnumException(typeof(proto.HomeOperType), raw); break;
            }
            return result;
        }
        /// <summary>
        /// Writes up to eight HomePubData fields in number order. Signed counts and ids are written
        /// with WriteInt32, and the time fields are written as uint32.
        /// </summary>
        private static void Write(proto.HomePubData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomePubData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomePubData), obj.GetType());
            }
            // As with every guarded field here, a value that was never marked as specified is left
            // out of the output entirely, not written as zero.
            if(obj.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            if(obj.guest_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.guest_count, writer);
            }
            if(obj.activity_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.activity_id, writer);
            }
            // activity_close_time uses the unsigned writer, so its Read counterpart must use
            // ReadUInt32 to keep large values intact.
            if(obj.activity_close_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.activity_close_time, writer);
            }
            if(obj.cur_award_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.cur_award_count, writer);
            }
            if(obj.max_award_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.max_award_count, writer);
            }
            if(obj.activity_open_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.activity_open_times, writer);
            }
            if(obj.last_invite_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.last_invite_time, writer);
            }
            // Extension data always comes after field 8, so unknown fields from the stream are
            // written after the known ones, whatever their numbers.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads each of the eight HomePubData fields into its member, sets the matching Specified
        /// flag, and keeps any other field numbers as extension data.
        /// </summary>
        private static proto.HomePubData Read(proto.HomePubData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Each case repeats the lazy creation because any field, in any order, may
                        // be the first one in the stream.
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.pos_index = reader.ReadInt32();
                        obj.pos_indexSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.guest_count = reader.ReadInt32();
                        obj.guest_countSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.activity_id = reader.ReadInt32();
                        obj.activity_idSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.activity_close_time = reader.ReadUInt32();
                        obj.activity_close_timeSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.cur_award_count = reader.ReadInt32();
                        obj.cur_award_countSpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.max_award_count = reader.ReadInt32();
                        obj.max_award_countSpecified = true;
                        break;
                    case 7:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.activity_open_times = reader.ReadInt32();
                        obj.activity_open_timesSpecified = true;
                        break;
                    case 8:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        obj.last_invite_time = reader.ReadUInt32();
                        obj.last_invite_timeSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers an empty HomePubData message, which yields a new instance with every
            // Specified flag left false.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a HomePubDetailInfo, whose only known field is a repeated list of nested guest
        /// messages.
        /// </summary>
        private static void Write(proto.HomePubDetailInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomePubDetailInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomePubDetailInfo), obj.GetType());
            }
            // A null list writes nothing for field 1. Each element, including the first, gets its
            // own header, so the list is written unpacked and repeats field 1 once per guest.
            if(obj.guests != null) { foreach(var val in obj.guests) { 
                // WireType.String marks a length-delimited entry. For field 1 the header byte is
                // 0x0A, (1 << 3) | 2.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem wrap the nested write so the writer can put the
                // guest's byte length in front of its body. Every StartSubItem must be paired with
                // its EndSubItem.
                SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(token, writer);
            }}
            // The appended extension data follows all guest entries.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a HomePubDetailInfo by collecting repeated field 1 guest entries and keeping any
        /// other field numbers as extension data.
        /// </summary>
        private static proto.HomePubDetailInfo Read(proto.HomePubDetailInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubDetailInfo(), reader);
                        // If the object already holds a list, new guests are appended after the
                        // existing ones rather than replacing them.
                        List<proto.HomePubGuestInfo> lst1 = obj.guests;
                        if (lst1 == null) { lst1 = new List<proto.HomePubGuestInfo>(); }
                        // The current field number is saved so the loop below can keep reading
                        // while the next header repeats it.
                        int num1 = reader.FieldNumber;
                        // Each pass reads one length-delimited guest. TryReadFieldHeader consumes
                        // the next header only if it has the same number, so a run of field 1
                        // entries is read in one go and any other field goes back to the outer
                        // loop. A null obj is passed so each guest gets a new instance.
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.HomePubGuestInfo item = Read((proto.HomePubGuestInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            lst1.Add(item);
                        } while (reader.TryReadFieldHeader(num1));
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubDetailInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubDetailInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a HomePubGuestInfo: a uint64 guid, int32 hero, level and friend fields, a string
        /// name, a boolean flag and a uint32 time, each guarded by its Specified flag.
        /// </summary>
        private static void Write(proto.HomePubGuestInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomePubGuestInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomePubGuestInfo), obj.GetType());
            }
            if(obj.guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.guid, writer);
            }
            if(obj.hero_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.hero_id, writer);
            }
            if(obj.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.level, writer);
            }
            // The name needs two checks: its Specified flag, and a non-null value.
            if(obj.nameSpecified)
            {
                string val = obj.name;
                // With the flag set but the name null, no header is written, so a reader sees no
                // field 4 and leaves nameSpecified false.
                if (val != default(string)) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(val, writer); }
            }
            if(obj.friend_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.friend_value, writer);
            }
            // WriteBoolean puts the value on the wire as a one-byte varint, 0 for false and 1 for
            // true.
            if(obj.can_get_awardSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.can_get_award, writer);
            }
            if(obj.leave_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.leave_time, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the seven known HomePubGuestInfo fields and keeps any others as extension data. It
        /// is also the Read overload used for each guest inside HomePubDetailInfo.
        /// </summary>
        private static proto.HomePubGuestInfo Read(proto.HomePubGuestInfo obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        obj.guid = reader.ReadUInt64();
                        obj.guidSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        obj.hero_id = reader.ReadInt32();
                        obj.hero_idSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        obj.level = reader.ReadInt32();
                        obj.levelSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        {
                            // The string is assigned only when it is not null, so a null result
                            // leaves any existing name in place. nameSpecified is still set below
                            // in either case.
                            string value = reader.ReadString();
                            if (value != null) obj.name = value;
                        }
                        obj.nameSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        obj.friend_value = reader.ReadInt32();
                        obj.friend_valueSpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        // ReadBoolean treats any nonzero varint as true, matching the 0 or 1
                        // written by WriteBoolean.
                        obj.can_get_award= reader.ReadBoolean();
                        obj.can_get_awardSpecified = true;
                        break;
                    case 7:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        obj.leave_time = reader.ReadUInt32();
                        obj.leave_timeSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.HomePubGuestInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the five HomeResFactoryData fields in number order with the same guard pattern as
        /// the other message writers.
        /// </summary>
        private static void Write(proto.HomeResFactoryData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeResFactoryData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeResFactoryData), obj.GetType());
            }
            // Fields 1 and 2 are signed int32 indexes; a negative index would use the ten-byte
            // sign-extended varint form.
            if(obj.res_factory_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.res_factory_index, writer);
            }
            if(obj.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            if(obj.last_calc_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.last_calc_time, writer);
            }
            // remove_flag is written whenever its flag is set, even when its value is false, so
            // false is sent explicitly and does not fall back to a default.
            if(obj.remove_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.remove_flag, writer);
            }
            if(obj.calc_corner_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.calc_corner_value, writer);
            }
            // Unknown fields captured when the object was read are sent after calc_corner_value,
            // as in every other message writer here.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
