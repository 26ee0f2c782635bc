/*
 * Reads and writes protobuf-net messages for five server-to-client types through ProtoReader and
 * ProtoWriter, as part of a partial TypeModel subclass. Readers loop over field headers and create
 * the target object lazily, registering it with NoteObject. They decode the known fields and
 * append any other field to the object's extension data, and when the input ends they return the
 * object, creating an empty one if none was made yet. Writers require an exact runtime type and
 * emit optional fields only when their Specified flag is set. They emit fields in ascending
 * field-number order and finish with the extension data. Enum fields are range-checked in both
 * directions, and list fields wrap each nested element's Read or Write in a sub-item length scope.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an MSG_SC_ExpUse message field by field until ReadFieldHeader returns 0 or less,
        /// which means the input is exhausted. Field 1 is the ErrorCode result. Every other field
        /// number is stored as extension data, so fields added later survive a read and rewrite. An
        /// input with no fields still returns a new, empty instance, never null.
        /// </summary>
        private static proto.MSG_SC_ExpUse Read(proto.MSG_SC_ExpUse instance, ProtoReader source)
        {
            // This is declared outside the loop and overwritten on every field-1 record, so a
            // repeated field 1 keeps only the last value.
            proto.ErrorCode val2 = (proto.ErrorCode)0;
            // The loop ends in one of two ways. A header of 0 or less breaks out at the bottom, or
            // the reader or the enum check throws. Each handled field ends in continue, so control
            // always returns to the next header read.
            while (true)
            {
                // ReadFieldHeader returns the field number of the next record and leaves the
                // reader positioned on that record's value. A result of 0 or less means the
                // current message, or the current sub-item when this runs nested, has no more
                // fields.
                int num = source.ReadFieldHeader();
                if (num > 0)
                {
                    // The test is for the one known number, so a record with any other field
                    // number takes this branch. That includes 0-free large numbers such as 1000,
                    // which become extension data rather than errors.
                    if (num != 1)
                    {
                        // The instance is created lazily at the first field that needs it.
                        // NoteObject registers the new object with the reader before any data is
                        // stored on it. The same pattern repeats in every branch below.
                        if (instance == null)
                        {
                            object obj = new proto.MSG_SC_ExpUse();
                            ProtoReader.NoteObject(obj, source);
                            instance = (proto.MSG_SC_ExpUse)obj;
                        }
                        // The conversion to IExtensible is what lets AppendExtensionData store the
                        // raw record. The message type has to implement that interface for this
                        // assignment to compile.
                        IExtensible obj3 = instance;
                        // Unknown fields are copied raw into the instance's extension store rather
                        // than skipped, so a later Write can emit them again through
                        // AppendExtensionData.
                        source.AppendExtensionData(obj3);
                        // continue skips the field-1 decoding below and goes straight back to
                        // ReadFieldHeader for the next record.
                        continue;
                    }
                    if (instance == null)
                    {
                        object obj2 = new proto.MSG_SC_ExpUse();
                        ProtoReader.NoteObject(obj2, source);
                        instance = (proto.MSG_SC_ExpUse)obj2;
                    }
                    // The raw number is read first and mapped to the enum only afterwards. That
                    // way the range check runs on the wire value itself and not on the result of a
                    // cast.
                    int num2 = source.ReadInt32();
                    // Only wire values from -1 through 10 are accepted as ErrorCode. Any other
                    // number throws through ThrowEnumException rather than storing an unnamed enum
                    // value, so widening ErrorCode means adding a case here and in every matching
                    // Write switch.
                    switch (num2)
                    {
                        // Every case casts the same number back to ErrorCode, so the switch
                        // changes no value. Its only effect is to route numbers outside -1 through
                        // 10 to the default branch. For example, a wire 4 becomes ErrorCode 4, and
                        // a wire 11 goes to ThrowEnumException.
                        case -1:
                            {
                                val2 = (proto.ErrorCode)(-1);
                                break;
                            }
                        case 0:
                            {
                                val2 = (proto.ErrorCode)0;
                                break;
                            }
                        case 1:
                            {
                                val2 = (proto.ErrorCode)1;
                                break;
                            }
                        case 2:
                            {
                                val2 = (proto.ErrorCode)2;
                                break;
                            }
                        case 3:
                            {
                                val2 = (proto.ErrorCode)3;
                                break;
                            }
                        case 4:
                            {
                                val2 = (proto.ErrorCode)4;
                                break;
                            }
                        case 5:
                            {
                                val2 = (proto.ErrorCode)5;
                                break;
                            }
                        case 6:
                            {
                                val2 = (proto.ErrorCode)6;
                                break;
                            }
                        case 7:
                            {
                                val2 = (proto.ErrorCode)7;
                                break;
                            }
                        case 8:
                            {
                                val2 = (proto.ErrorCode)8;
                                break;
                            }
                        case 9:
                            {
                                val2 = (proto.ErrorCode)9;
                                break;
                            }
                        case 10:
                            {
                                val2 = (proto.ErrorCode)10;
                                break;
                            }
                        default:
                            {
                                // ThrowEnumException is given both the enum type and the rejected
                                // number, so the error it raises names the exact wire value that
                                // failed the check.
                                source.ThrowEnumException(typeof(proto.ErrorCode), num2);
                                break;
                            }
                    }
                    // ret is only assigned after the switch has finished, so a value that was
                    // rejected never reaches the instance.
                    instance.ret = val2;
                    // The Specified flag is what the writer checks before emitting ret. Setting it
                    // records that field 1 was present, even when the value read is the default 0.
                    instance.retSpecified = true;
                    continue;
                }
                // This is reached at the end of input. Creating the instance here means an empty
                // payload still yields an object.
                if (instance == null)
                {
                    object obj4 = new proto.MSG_SC_ExpUse();
                    ProtoReader.NoteObject(obj4, source);
                    instance = (proto.MSG_SC_ExpUse)obj4;
                }
                // This break is the only normal way out of the loop. Every field branch above uses
                // continue.
                break;
            }
            // When the caller passes an existing MSG_SC_ExpUse, that same object is filled and
            // returned, so fields read here are merged into it. Otherwise the lazily created
            // instance is returned.
            return instance;
        }

        /// <summary>
        /// Writes an MSG_SC_FinishLoadingAck. An exact type match is required, and a subclass
        /// throws instead of being written as its base type.
        /// </summary>
        private static void Write(proto.MSG_SC_FinishLoadingAck a, ProtoWriter b)
        {
            // GetType compares the runtime type exactly, so even a derived class that adds no
            // members fails this check.
            if (a.GetType() != typeof(proto.MSG_SC_FinishLoadingAck))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FinishLoadingAck), a.GetType());
            }
            // svr_time has no Specified flag, so field 1 is written on every call, including when
            // it is 0. It goes out as a 4-byte Fixed32 float, so the wire size is fixed at a
            // 1-byte header plus 4 bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
            // The header's wire type and the value call must stay paired. A Fixed32 header
            // followed by WriteSingle puts the float's four IEEE 754 bytes on the wire.
            ProtoWriter.WriteSingle(a.svr_time, b);
            // kicked is optional. It is written only when kickedSpecified is set, so a false value
            // can still be sent deliberately.
            if (a.kickedSpecified)
            {
                // A bool goes out as a varint of 0 or 1, so a sent kicked costs one header byte
                // and one value byte.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.kicked, b);
            }
            // Extension data goes last, after the known fields, so unknown fields kept from an
            // earlier read are written back unchanged.
            IExtensible obj = a;
            ProtoWriter.AppendExtensionData(obj, b);
        }

        /// <summary>
        /// Reads an MSG_SC_FinishLoadingAck. Field 1 is the Fixed32 float svr_time and field 2 is
        /// the bool kicked. Other fields go to extension data.
        /// </summary>
        private static proto.MSG_SC_FinishLoadingAck Read(proto.MSG_SC_FinishLoadingAck instance, ProtoReader source)
        {
            // Unlike the enum readers, this reader keeps no locals across passes. Each field is
            // stored straight on the instance and nothing is range-checked.
            while (true)
            {
                int num = source.ReadFieldHeader();
                if (num > 0)
                {
                    // Field 1 is tested first and field 2 inside it, so a field-2 record passes
                    // this outer test and is handled in the inner block. Any other number falls
                    // through to extension data.
                    if (num != 1)
                    {
                        if (num != 2)
                        {
                            if (instance == null)
                            {
                                object obj = new proto.MSG_SC_FinishLoadingAck();
                                ProtoReader.NoteObject(obj, source);
                                instance = (proto.MSG_SC_FinishLoadingAck)obj;
                            }
                            IExtensible obj4 = instance;
                            source.AppendExtensionData(obj4);
                            continue;
                        }
                        if (instance == null)
                        {
                            object obj3 = new proto.MSG_SC_FinishLoadingAck();
                            ProtoReader.NoteObject(obj3, source);
                            instance = (proto.MSG_SC_FinishLoadingAck)obj3;
                        }
                        // ReadBoolean decodes the varint value. When field 2 appears more than
                        // once, each record overwrites kicked, so the last one wins.
                        instance.kicked = source.ReadBoolean();
                        // Setting kickedSpecified makes a later Write send field 2 again, keeping
                        // the round trip faithful.
                        instance.kickedSpecified = true;
                        continue;
                    }
                    if (instance == null)
                    {
                        object obj2 = new proto.MSG_SC_FinishLoadingAck();
                        ProtoReader.NoteObject(obj2, source);
                        instance = (proto.MSG_SC_FinishLoadingAck)obj2;
                    }
                    // ReadSingle consumes the four Fixed32 bytes as a float. As with kicked, a
                    // repeated field 1 overwrites the earlier value.
                    float num2 = source.ReadSingle();
                    // No Specified flag exists for svr_time, so an absent field 1 leaves whatever
                    // the constructor set.
                    instance.svr_time = num2;
                    continue;
                }
                // A payload with no fields ends up here with no instance yet. The new object keeps
                // its constructor value for svr_time and leaves kickedSpecified false, so writing
                // it back emits field 1 and no field 2.
                if (instance == null)
                {
                    object obj5 = new proto.MSG_SC_FinishLoadingAck();
                    ProtoReader.NoteObject(obj5, source);
                    instance = (proto.MSG_SC_FinishLoadingAck)obj5;
                }
                break;
            }
            // This is the caller's object when one was passed in, which the read fields have
            // updated in place. Otherwise it is a newly created one.
            return instance;
        }

        /// <summary>
        /// Writes an MSG_SC_FriendAskForEnergy. Its only known field is the optional ErrorCode ret
        /// in field 1.
        /// </summary>
        private static void Write(proto.MSG_SC_FriendAskForEnergy a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_FriendAskForEnergy))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendAskForEnergy), a.GetType());
            }
            // When retSpecified is false, field 1 is left out completely and only extension data
            // can follow. A reader of that output leaves ret as the constructor set it and leaves
            // retSpecified false.
            if (a.retSpecified)
            {
                // The enum is copied to a local once, so the switch and the exception report see
                // the same value.
                proto.ErrorCode val = a.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // This mirrors the reader's accepted range of -1 through 10. A value outside it
                // throws during the write, so no unreadable enum reaches the output. For example,
                // ErrorCode -1 is written as the Int32 -1, which as a varint takes ten bytes.
                switch ((int)val)
                {
                    // These cases match the reader's accepted values one for one. Any new
                    // ErrorCode member has to be added to every reader and writer switch here, or
                    // a round trip of that value throws.
                    case -1:
                        {
                            ProtoWriter.WriteInt32(-1, b);
                            break;
                        }
                    case 0:
                        {
                            ProtoWriter.WriteInt32(0, b);
                            break;
                        }
                    case 1:
                        {
                            ProtoWriter.WriteInt32(1, b);
                            break;
                        }
                    case 2:
                        {
                            ProtoWriter.WriteInt32(2, b);
                            break;
                        }
                    case 3:
                        {
                            ProtoWriter.WriteInt32(3, b);
                            break;
                        }
                    case 4:
                        {
                            ProtoWriter.WriteInt32(4, b);
                            break;
                        }
                    case 5:
                        {
                            ProtoWriter.WriteInt32(5, b);
                            break;
                        }
                    case 6:
                        {
                            ProtoWriter.WriteInt32(6, b);
                            break;
                        }
                    case 7:
                        {
                            ProtoWriter.WriteInt32(7, b);
                            break;
                        }
                    case 8:
                        {
                            ProtoWriter.WriteInt32(8, b);
                            break;
                        }
                    case 9:
                        {
                            ProtoWriter.WriteInt32(9, b);
                            break;
                        }
                    case 10:
                        {
                            ProtoWriter.WriteInt32(10, b);
                            break;
                        }
                    default:
                        {
                            // Unlike the reader's call, this overload takes the writer and the
                            // enum value itself rather than a type and a raw number.
                            ProtoWriter.ThrowEnumException(b, val);
                            break;
                        }
                }
            }
            IExtensible obj = a;
            // Extension records come after field 1, so a message read with unknown fields and
            // written back keeps those fields after the known one.
            ProtoWriter.AppendExtensionData(obj, b);
        }

        /// <summary>
        /// Reads an MSG_SC_FriendAskForEnergy. The body is the same as the MSG_SC_ExpUse reader:
        /// field 1 is an ErrorCode limited to -1 through 10, and everything else is kept as
        /// extension data.
        /// </summary>
        private static proto.MSG_SC_FriendAskForEnergy Read(proto.MSG_SC_FriendAskForEnergy instance, ProtoReader source)
        {
            // As in the MSG_SC_ExpUse reader, val2 survives across loop passes and ends up holding
            // the value of the last field-1 record read.
            proto.ErrorCode val2 = (proto.ErrorCode)0;
            // This loop matches the MSG_SC_ExpUse reader except for the type it creates. A change
            // to the accepted ErrorCode range has to be made in both places.
            while (true)
            {
                int num = source.ReadFieldHeader();
                if (num > 0)
                {
                    if (num != 1)
                    {
                        if (instance == null)
                        {
                            object obj = new proto.MSG_SC_FriendAskForEnergy();
                            ProtoReader.NoteObject(obj, source);
                            instance = (proto.MSG_SC_FriendAskForEnergy)obj;
                        }
                        IExtensible obj3 = instance;
                        source.AppendExtensionData(obj3);
                        continue;
                    }
                    if (instance == null)
                    {
                        object obj2 = new proto.MSG_SC_FriendAskForEnergy();
                        ProtoReader.NoteObject(obj2, source);
                        instance = (proto.MSG_SC_FriendAskForEnergy)obj2;
                    }
                    // The wire value is read as a signed Int32, which is how -1 is carried. The
                    // switch below then limits it to the named range.
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case -1:
                            {
                                val2 = (proto.ErrorCode)(-1);
                                break;
                            }
                        case 0:
                            {
                                val2 = (proto.ErrorCode)0;
                                break;
                            }
                        case 1:
                            {
                                val2 = (proto.ErrorCode)1;
                                break;
                            }
                        case 2:
                            {
                                val2 = (proto.ErrorCode)2;
                                break;
                            }
                        case 3:
                            {
                                val2 = (proto.ErrorCode)3;
                                break;
                            }
                        case 4:
                            {
                                val2 = (proto.ErrorCode)4;
                                break;
                            }
                        case 5:
                            {
                                val2 = (proto.ErrorCode)5;
                                break;
                            }
                        case 6:
                            {
                                val2 = (proto.ErrorCode)6;
                                break;
                            }
                        case 7:
                            {
                                val2 = (proto.ErrorCode)7;
                                break;
                            }
                        case 8:
                            {
                                val2 = (proto.ErrorCode)8;
                                break;
                            }
                        case 9:
                            {
                                val2 = (proto.ErrorCode)9;
                                break;
                            }
                        case 10:
                            {
                                val2 = (proto.ErrorCode)10;
                                break;
                            }
                        default:
                            {
                                source.ThrowEnumException(typeof(proto.ErrorCode), num2);
                                break;
                            }
                    }
                    // The value and its flag are set together. Setting ret without retSpecified
                    // would make the writer leave field 1 out.
                    instance.ret = val2;
                    instance.retSpecified = true;
                    continue;
                }
                // A zero-length payload returns an object with retSpecified false, so writing it
                // back produces no field 1.
                if (instance == null)
                {
                    object obj4 = new proto.MSG_SC_FriendAskForEnergy();
                    ProtoReader.NoteObject(obj4, source);
                    instance = (proto.MSG_SC_FriendAskForEnergy)obj4;
                }
                break;
            }
            return instance;
        }

        /// <summary>
        /// Writes an MSG_SC_FriendConfirmEnergyMsg. Field 1 is ret, field 2 is grid_id and field 3
        /// is type. Each is written only when its Specified flag is set, and the fields go out in
        /// ascending field-number order.
        /// </summary>
        private static void Write(proto.MSG_SC_FriendConfirmEnergyMsg a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_FriendConfirmEnergyMsg))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendConfirmEnergyMsg), a.GetType());
            }
            // Each optional field is checked on its own, so any subset of the three can be sent,
            // from none of them up to all three.
            if (a.retSpecified)
            {
                proto.ErrorCode val = a.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // The accepted range matches the ErrorCode switch in the MSG_SC_FriendAskForEnergy
                // writer. The two switches are separate code and have to be kept in step by hand.
                switch ((int)val)
                {
                    case -1:
                        {
                            ProtoWriter.WriteInt32(-1, b);
                            break;
                        }
                    case 0:
                        {
                            ProtoWriter.WriteInt32(0, b);
                            break;
                        }
                    case 1:
                        {
                            ProtoWriter.WriteInt32(1, b);
                            break;
                        }
                    case 2:
                        {
                            ProtoWriter.WriteInt32(2, b);
                            break;
                        }
                    case 3:
                        {
                            ProtoWriter.WriteInt32(3, b);
                            break;
                        }
                    case 4:
                        {
                            ProtoWriter.WriteInt32(4, b);
                            break;
                        }
                    case 5:
                        {
                            ProtoWriter.WriteInt32(5, b);
                            break;
                        }
                    case 6:
                        {
                            ProtoWriter.WriteInt32(6, b);
                            break;
                        }
                    case 7:
                        {
                            ProtoWriter.WriteInt32(7, b);
                            break;
                        }
                    case 8:
                        {
                            ProtoWriter.WriteInt32(8, b);
                            break;
                        }
                    case 9:
                        {
                            ProtoWriter.WriteInt32(9, b);
                            break;
                        }
                    case 10:
                        {
                            ProtoWriter.WriteInt32(10, b);
                            break;
                        }
                    default:
                        {
                            ProtoWriter.ThrowEnumException(b, val);
                            break;
                        }
                }
            }
            // Only the flag decides whether field 2 is written. A grid_id of 0 with the flag set
            // is still sent, as a header byte and one zero value byte.
            if (a.grid_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // grid_id is a uint written as a varint, so 300 takes two bytes and values of 2^28
                // or more take five.
                ProtoWriter.WriteUInt32(a.grid_id, b);
            }
            if (a.typeSpecified)
            {
                // The enum is copied once, so the header, the range check and any exception report
                // use the same value.
                proto.FriendEnergyMsgType val2 = a.type;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                // FriendEnergyMsgType allows only 0, 1 and 2 on the wire. Any other value throws,
                // and the reader applies the same range.
                switch ((int)val2)
                {
                    // For example, type 2 goes out as a single varint byte after the header, while
                    // a type of 3 reaches the default branch and throws.
                    case 0:
                        {
                            ProtoWriter.WriteInt32(0, b);
                            break;
                        }
                    case 1:
                        {
                            ProtoWriter.WriteInt32(1, b);
                            break;
                        }
                    case 2:
                        {
                            ProtoWriter.WriteInt32(2, b);
                            break;
                        }
                    default:
                        {
                            ProtoWriter.ThrowEnumException(b, val2);
                            break;
                        }
                }
            }
            // The extension data follows field 3, keeping the known fields first in ascending
            // order.
            IExtensible obj = a;
            ProtoWriter.AppendExtensionData(obj, b);
        }

        /// <summary>
        /// Reads an MSG_SC_FriendConfirmEnergyMsg. The nested ifs test field 1, then 2, then 3, and
        /// everything else falls to extension data. Both enum fields are range-checked and throw on
        /// unknown values.
        /// </summary>
        private static proto.MSG_SC_FriendConfirmEnergyMsg Read(proto.MSG_SC_FriendConfirmEnergyMsg instance, ProtoReader source)
        {
            // val2 is kept across loop passes, so a repeated field 1 leaves only the last accepted
            // ErrorCode.
            proto.ErrorCode val2 = (proto.ErrorCode)0;
            // Like val2, this persists across loop passes, and a repeated field 3 leaves the last
            // value.
            proto.FriendEnergyMsgType val5 = (proto.FriendEnergyMsgType)0;
            while (true)
            {
                int num = source.ReadFieldHeader();
                if (num > 0)
                {
                    // Field numbers are peeled off from the outside in: first not 1, then not 2,
                    // then not 3 leads to extension data. As a result field 3 is handled at the
                    // third level and field 2 at the second.
                    if (num != 1)
                    {
                        if (num != 2)
                        {
                            if (num != 3)
                            {
                                if (instance == null)
                                {
                                    object obj = new proto.MSG_SC_FriendConfirmEnergyMsg();
                                    ProtoReader.NoteObject(obj, source);
                                    instance = (proto.MSG_SC_FriendConfirmEnergyMsg)obj;
                                }
                                IExtensible obj6 = instance;
                                source.AppendExtensionData(obj6);
                                continue;
                            }
                            if (instance == null)
                            {
                                object obj5 = new proto.MSG_SC_FriendConfirmEnergyMsg();
                                ProtoReader.NoteObject(obj5, source);
                                instance = (proto.MSG_SC_FriendConfirmEnergyMsg)obj5;
                            }
                            // num2 holds the raw field-3 value and num3 the raw field-1 value. The
                            // separate names matter only for which enum type the exception
                            // reports.
                            int num2 = source.ReadInt32();
                            switch (num2)
                            {
                                case 0:
                                    {
                                        val5 = (proto.FriendEnergyMsgType)0;
                                        break;
                                    }
                                case 1:
                                    {
                                        val5 = (proto.FriendEnergyMsgType)1;
                                        break;
                                    }
                                case 2:
                                    {
                                        val5 = (proto.FriendEnergyMsgType)2;
                                        break;
                                    }
                                default:
                                    {
                                        source.ThrowEnumException(typeof(proto.FriendEnergyMsgType), num2);
                                        break;
                                    }
                            }
                            // type is set only after the range check has passed, so a rejected
                            // number leaves the earlier type, if any, in place.
                            instance.type = val5;
                            // With the flag set, a later Write re-emits field 3 even when the
                            // value read was 0.
                            instance.typeSpecified = true;
                            continue;
                        }
                        if (instance == null)
                        {
                            object obj3 = new proto.MSG_SC_FriendConfirmEnergyMsg();
                            ProtoReader.NoteObject(obj3, source);
                            instance = (proto.MSG_SC_FriendConfirmEnergyMsg)obj3;
                        }
                        // ReadUInt32 keeps the full unsigned range, so a grid_id above
                        // int.MaxValue is stored as sent and does not turn negative.
                        instance.grid_id = source.ReadUInt32();
                        // Setting the flag here makes a read-then-write round trip send grid_id
                        // again, even when the value is 0.
                        instance.grid_idSpecified = true;
                        continue;
                    }
                    if (instance == null)
                    {
                        object obj2 = new proto.MSG_SC_FriendConfirmEnergyMsg();
                        ProtoReader.NoteObject(obj2, source);
                        instance = (proto.MSG_SC_FriendConfirmEnergyMsg)obj2;
                    }
                    // This is the field-1 path. The raw ErrorCode value is read into num3 and
                    // checked against the same -1 through 10 range as the other readers use.
                    int num3 = source.ReadInt32();
                    switch (num3)
                    {
                        case -1:
                            {
                                val2 = (proto.ErrorCode)(-1);
                                break;
                            }
                        case 0:
                            {
                                val2 = (proto.ErrorCode)0;
                                break;
                            }
                        case 1:
                            {
                                val2 = (proto.ErrorCode)1;
                                break;
                            }
                        case 2:
                            {
                                val2 = (proto.ErrorCode)2;
                                break;
                            }
                        case 3:
                            {
                                val2 = (proto.ErrorCode)3;
                                break;
                            }
                        case 4:
                            {
                                val2 = (proto.ErrorCode)4;
                                break;
                            }
                        case 5:
                            {
                                val2 = (proto.ErrorCode)5;
                                break;
                            }
                        case 6:
                            {
                                val2 = (proto.ErrorCode)6;
                                break;
                            }
                        case 7:
                            {
                                val2 = (proto.ErrorCode)7;
                                break;
                            }
                        case 8:
                            {
                                val2 = (proto.ErrorCode)8;
                                break;
                            }
                        case 9:
                            {
                                val2 = (proto.ErrorCode)9;
                                break;
                            }
                        case 10:
                            {
                                val2 = (proto.ErrorCode)10;
                                break;
                            }
                        default:
                            {
                                source.ThrowEnumException(typeof(proto.ErrorCode), num3);
                                break;
                            }
                    }
                    instance.ret = val2;
                    // The flag pairs with the writer's retSpecified test. Without it, ret would be
                    // dropped on the next write.
                    instance.retSpecified = true;
                    continue;
                }
                // If no fields were read, the new object has all three Specified flags false, so
                // writing it back emits only extension data, of which there is none.
                if (instance == null)
                {
                    object obj7 = new proto.MSG_SC_FriendConfirmEnergyMsg();
                    ProtoReader.NoteObject(obj7, source);
                    instance = (proto.MSG_SC_FriendConfirmEnergyMsg)obj7;
                }
                break;
            }
            // The returned object is the caller's when one was supplied, otherwise the one created
            // in this call.
            return instance;
        }

        /// <summary>
        /// Writes an MSG_SC_FriendInfo. Each section pairs an optional "full" bool with a repeated
        /// list: fields 2/3 are friends, 4/5 news, 6/7 requests, 8/9 blocks and 10/11 energy
        /// messages.
        /// </summary>
        private static void Write(proto.MSG_SC_FriendInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(proto.MSG_SC_FriendInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendInfo), a.GetType());
            }
            // version is field 1 and goes out first, as an unsigned varint and only when
            // versionSpecified is set.
            if (a.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt32(a.version, b);
            }
            // Each full_ flag is written just before its list, so the output runs in field-number
            // order from 1 through 11. A reader that expects ascending order sees the fields that
            // way.
            if (a.full_friendSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.full_friend, b);
            }
            // A null list writes nothing, and so does an empty list. The reader cannot tell the
            // two apart.
            List<proto.FriendInfo> friends_list = a.friends_list;
            if (friends_list != null)
            {
                // The using block disposes the List enumerator. The list must not be changed while
                // this loop runs, or MoveNext throws.
                using (List<proto.FriendInfo>.Enumerator enumerator = friends_list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        // Elements are not checked for null before the nested Write is called.
                        proto.FriendInfo item = enumerator.Current;
                        // Each element is written as its own length-prefixed field-3 record
                        // instead of one packed block. This matches the reader's loop, which
                        // repeats while the same field number follows.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        // StartSubItem reserves the length prefix, and EndSubItem fills it in once
                        // the nested Write has finished. Both calls must wrap the element's Write
                        // in this order.
                        global::ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem(item, b);
                        // The overload is picked by the static type of item, here
                        // proto.FriendInfo, so the matching element writer runs inside the length
                        // scope.
                        Write(item, b);
                        ProtoWriter.EndSubItem(val, b);
                    }
                }
            }
            // This is field 4, the optional flag paired with the news list that follows in field
            // 5.
            if (a.full_friend_newsSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.full_friend_news, b);
            }
            // The news list follows the same pattern as the friends list: a null list writes
            // nothing, and otherwise each element becomes its own field-5 sub-message.
            List<proto.FriendNewsInfo> friend_news_list = a.friend_news_list;
            if (friend_news_list != null)
            {
                using (List<proto.FriendNewsInfo>.Enumerator enumerator2 = friend_news_list.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        proto.FriendNewsInfo item2 = enumerator2.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                        // The token ties this StartSubItem to the EndSubItem two lines down. The
                        // FriendNewsInfo written between them determines the length prefix.
                        global::ProtoBuf.SubItemToken val2 = ProtoWriter.StartSubItem(item2, b);
                        Write(item2, b);
                        ProtoWriter.EndSubItem(val2, b);
                    }
                }
            }
            if (a.full_friend_applySpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.full_friend_apply, b);
            }
            // This is field 7: one length-prefixed record per FriendApplyInfo, following field 6's
            // optional flag.
            List<proto.FriendApplyInfo> friend_apply_list = a.friend_apply_list;
            if (friend_apply_list != null)
            {
                using (List<proto.FriendApplyInfo>.Enumerator enumerator3 = friend_apply_list.GetEnumerator())
                {
                    while (enumerator3.MoveNext())
                    {
                        proto.FriendApplyInfo item3 = enumerator3.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                        global::ProtoBuf.SubItemToken val3 = ProtoWriter.StartSubItem(item3, b);
                        Write(item3, b);
                        ProtoWriter.EndSubItem(val3, b);
                    }
                }
            }
            if (a.full_blackSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.full_black, b);
            }
            // The block list uses field 9, one record per FriendBlackInfo, and is written only
            // when the list is not null.
            List<proto.FriendBlackInfo> black_list = a.black_list;
            if (black_list != null)
            {
                using (List<proto.FriendBlackInfo>.Enumerator enumerator4 = black_list.GetEnumerator())
                {
                    while (enumerator4.MoveNext())
                    {
                        proto.FriendBlackInfo item4 = enumerator4.Current;
                        ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                        global::ProtoBuf.SubItemToken val4 = ProtoWriter.StartSubItem(item4, b);
                        Write(item4, b);
                        ProtoWriter.EndSubItem(val4, b);
                    }
                }
            }
            if (a.full_energySpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.full_energy, b);
            }
            // The energy messages use field 11, the highest known field, so they are the last
            // known data before the extension records.
            List<proto.FriendEnergyInfo> energy_msgs = a.energy_msgs;
            if (energy_msgs != null)
            {
                using (List<proto.FriendEnergyInfo>.Enumerator enumerator5 = energy_msgs.GetEnumerator())
                {
                    while (enumerator5.MoveNext())
                    {
                        proto.FriendEnergyInfo item5 = enumerator5.Current;
                        ProtoWriter.WriteFieldHeader(11, WireType.String, b);
                        global::ProtoBuf.SubItemToken val5 = ProtoWriter.StartSubItem(item5, b);
                        Write(item5, b);
                        ProtoWriter.EndSubItem(val5, b);
                    }
                }
            }
            // Unknown fields kept from a previous read are written after all eleven known fields.
            IExtensible obj = a;
            ProtoWriter.AppendExtensionData(obj, b);
        }

        /// <summary>
        /// Reads an MSG_SC_FriendInfo. Bool and version fields set their Specified flags, and each
        /// list case reads a run of consecutive same-numbered sub-messages. Field numbers above 11,
        /// or otherwise unknown, become extension data.
        /// </summary>
        private static proto.MSG_SC_FriendInfo Read(proto.MSG_SC_FriendInfo instance, ProtoReader source)
        {
            while (true)
            {
                int num = source.ReadFieldHeader();
                // Any positive field number enters the switch. Numbers without a case are kept as
                // extension data rather than rejected.
                if (num > 0)
                {
                    // A switch is used here instead of the nested ifs in the smaller readers. The
                    // behaviour is the same for each field number.
                    switch (num)
                    {
                        case 1:
                            {
                                if (instance == null)
                                {
                                    object obj = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj;
                                }
                                // version is read as unsigned and marked specified, so a later
                                // Write re-emits field 1 even when the value is 0.
                                instance.version = source.ReadUInt32();
                                instance.versionSpecified = true;
                                break;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    object obj2 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj2, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj2;
                                }
                                // The bool flags all follow this shape: read the varint and set
                                // the matching Specified flag so that a round trip keeps it. A
                                // repeated record keeps the last value.
                                instance.full_friend = source.ReadBoolean();
                                instance.full_friendSpecified = true;
                                break;
                            }
                        // The list cases all follow this shape: get or create a list, then consume
                        // one or more consecutive records of the current field as nested
                        // sub-messages.
                        case 3:
                            {
                                if (instance == null)
                                {
                                    object created = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(created, source);
                                    instance = (proto.MSG_SC_FriendInfo)created;
                                }
                                // The list already on the instance is reused when there is one, so
                                // entries read here are added after any existing ones.
                                List<proto.FriendInfo> list = instance.friends_list;
                                if (list == null)
                                {
                                    list = new List<proto.FriendInfo>();
                                }
                                // The field number is captured before the loop so that only
                                // repeats of this same field are consumed here; the first header
                                // that differs ends the loop and goes back to the outer switch.
                                // This gives one list entry per length-prefixed sub-message, so
                                // three consecutive field-3 records add three friends.
                                int fieldNumber = source.FieldNumber;
                                // The outer ReadFieldHeader has already consumed the first
                                // record's header, so the body runs at least once before
                                // TryReadFieldHeader looks for another record with the same
                                // number.
                                do
                                {
                                    // Each entry is its own length-delimited sub-message. The
                                    // token from StartSubItem must be passed to EndSubItem after
                                    // the nested Read so the reader returns to the outer message's
                                    // bounds. If that pairing is skipped, the next field header is
                                    // read from inside the entry.
                                    global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                                    // A null instance is passed so the nested reader builds a
                                    // fresh FriendInfo for every entry instead of merging into an
                                    // earlier one.
                                    proto.FriendInfo item = Read((proto.FriendInfo)null, source);
                                    // EndSubItem runs after the nested Read returns and restores
                                    // the outer message's limit. The next header is then read from
                                    // the parent again.
                                    ProtoReader.EndSubItem(token, source);
                                    // Each item is added only after its sub-message has closed
                                    // without throwing, so an entry that fails partway is never
                                    // added.
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                                // When TryReadFieldHeader finds a different field number, it
                                // leaves that header unread, so the outer loop's ReadFieldHeader
                                // picks it up on the next pass.
                                break;
                            }
                        case 4:
                            {
                                if (instance == null)
                                {
                                    object obj3 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj3, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj3;
                                }
                                // Field 4 is the flag paired with the news list, set with the same
                                // read-then-mark steps as the other bool fields.
                                instance.full_friend_news = source.ReadBoolean();
                                instance.full_friend_newsSpecified = true;
                                break;
                            }
                        case 5:
                            {
                                if (instance == null)
                                {
                                    object created2 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(created2, source);
                                    instance = (proto.MSG_SC_FriendInfo)created2;
                                }
                                // As in field 3, an existing friend_news_list is reused, so
                                // records read here follow the entries it already holds.
                                List<proto.FriendNewsInfo> list2 = instance.friend_news_list;
                                if (list2 == null)
                                {
                                    list2 = new List<proto.FriendNewsInfo>();
                                }
                                // The captured number is 5 here, so only consecutive field-5
                                // records are read in this run. A record of another field, or a
                                // later field 5 after one, goes back through the switch.
                                int fieldNumber2 = source.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token2 = ProtoReader.StartSubItem(source);
                                    // Passing a null FriendNewsInfo makes the nested reader create
                                    // a fresh object for this entry.
                                    proto.FriendNewsInfo item2 = Read((proto.FriendNewsInfo)null, source);
                                    ProtoReader.EndSubItem(token2, source);
                                    list2.Add(item2);
                                }
                                while (source.TryReadFieldHeader(fieldNumber2));
                                break;
                            }
                        case 6:
                            {
                                if (instance == null)
                                {
                                    object obj4 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj4, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj4;
                                }
                                // Field 6 is the flag for the request list in field 7.
                                instance.full_friend_apply = source.ReadBoolean();
                                instance.full_friend_applySpecified = true;
                                break;
                            }
                        case 7:
                            {
                                if (instance == null)
                                {
                                    object created3 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(created3, source);
                                    instance = (proto.MSG_SC_FriendInfo)created3;
                                }
                                // The request list in field 7 reuses the list already on the
                                // instance when there is one. Each field-7 record adds one
                                // FriendApplyInfo.
                                List<proto.FriendApplyInfo> list3 = instance.friend_apply_list;
                                if (list3 == null)
                                {
                                    list3 = new List<proto.FriendApplyInfo>();
                                }
                                int fieldNumber3 = source.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token3 = ProtoReader.StartSubItem(source);
                                    // The nested Read for FriendApplyInfo runs within the sub-item
                                    // limit that StartSubItem has just set, so it stops at the end
                                    // of this one entry.
                                    proto.FriendApplyInfo item3 = Read((proto.FriendApplyInfo)null, source);
                                    ProtoReader.EndSubItem(token3, source);
                                    list3.Add(item3);
                                }
                                while (source.TryReadFieldHeader(fieldNumber3));
                                break;
                            }
                        case 8:
                            {
                                if (instance == null)
                                {
                                    object obj5 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj5, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj5;
                                }
                                // Field 8 is the flag for the block list, read and marked like the
                                // other bools.
                                instance.full_black = source.ReadBoolean();
                                instance.full_blackSpecified = true;
                                break;
                            }
                        case 9:
                            {
                                if (instance == null)
                                {
                                    object created4 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(created4, source);
                                    instance = (proto.MSG_SC_FriendInfo)created4;
                                }
                                List<proto.FriendBlackInfo> list4 = instance.black_list;
                                if (list4 == null)
                                {
                                    list4 = new List<proto.FriendBlackInfo>();
                                }
                                int fieldNumber4 = source.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token4 = ProtoReader.StartSubItem(source);
                                    // A fresh FriendBlackInfo is built for each field-9 record,
                                    // because the nested reader receives null.
                                    proto.FriendBlackInfo item4 = Read((proto.FriendBlackInfo)null, source);
                                    ProtoReader.EndSubItem(token4, source);
                                    list4.Add(item4);
                                }
                                while (source.TryReadFieldHeader(fieldNumber4));
                                break;
                            }
                        case 10:
                            {
                                if (instance == null)
                                {
                                    object obj6 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj6, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj6;
                                }
                                // Field 10 is the flag for the energy message list. Its Specified
                                // flag makes a later Write send it again.
                                instance.full_energy = source.ReadBoolean();
                                instance.full_energySpecified = true;
                                break;
                            }
                        case 11:
                            {
                                if (instance == null)
                                {
                                    object created5 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(created5, source);
                                    instance = (proto.MSG_SC_FriendInfo)created5;
                                }
                                List<proto.FriendEnergyInfo> list5 = instance.energy_msgs;
                                if (list5 == null)
                                {
                                    list5 = new List<proto.FriendEnergyInfo>();
                                }
                                // Field 11 is the last known number, so a run of energy records
                                // ends at the first header that is not 11, or at the end of input.
                                int fieldNumber5 = source.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token5 = ProtoReader.StartSubItem(source);
                                    // Each FriendEnergyInfo is read within its own length-prefixed
                                    // sub-message and added only once EndSubItem has returned.
                                    proto.FriendEnergyInfo item5 = Read((proto.FriendEnergyInfo)null, source);
                                    ProtoReader.EndSubItem(token5, source);
                                    list5.Add(item5);
                                }
                                while (source.TryReadFieldHeader(fieldNumber5));
                                break;
                            }
                        default:
                            {
                                if (instance == null)
                                {
                                    object obj7 = new proto.MSG_SC_FriendInfo();
                                    ProtoReader.NoteObject(obj7, source);
                                    instance = (proto.MSG_SC_FriendInfo)obj7;
                                }
                                // Unknown records, including any field above 11, are kept raw on
                                // the instance. The writer's final AppendExtensionData then
                                // re-emits them after field 11.
                                IExtensible obj8 = instance;
                                source.AppendExtensionData(obj8);
                                break;
                            }
                    }
                    // After any case, the loop reads the next header. A list case may already have
                    // consumed several records of its field before reaching this point.
                    continue;
                }
                // An empty payload still produces a MSG_SC_FriendInfo, with every Specified flag
                // false and its lists as the constructor left them.
                if (instance == null)
                {
                    object obj9 = new proto.MSG_SC_FriendInfo();
                    ProtoReader.NoteObject(obj9, source);
                    instance = (proto.MSG_SC_FriendInfo)obj9;
                }
                break;
            }
            // The caller's instance, when one was given, comes back with the read fields merged
            // in. Otherwise the object created during this read is returned.
            return instance;
        }
    }
}
