/*
 * Converts five server-to-client message types to and from the protobuf wire format through paired
 * Write and Read overloads on the shared Serializer model. Each Write first checks that the object
 * is exactly the declared type. It then emits every field whose Specified flag is set, in
 * ascending field-number order, and ends with any extension data the object carried in. Each Read
 * loops over field headers until the reader reports zero, creating and registering the target
 * object on the first field when the caller passed null, and sets each value together with its
 * Specified flag so a later Write emits it again. The list message passes each element to the
 * PitPatrolResult overloads, while the others test ErrorCode and PraiseType values one by one, so
 * an enum value outside the listed set makes either direction throw.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix
{
    public sealed partial class Serializer: ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the infos list as repeated field 1, with each element as a length-delimited
        /// nested message, then writes any unknown fields kept from an earlier read. A null or
        /// empty list writes no field 1 at all.
        /// </summary>
        private static void Write(proto.MSG_SC_PitPatrol message, ProtoWriter writer)
        {
            // Only the exact type passes. A subclass instance is rejected before any byte is
            // written, because this overload writes only the members listed here and would
            // silently drop the rest.
            if (((object) message).GetType() != typeof(proto.MSG_SC_PitPatrol))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitPatrol), ((object) message).GetType());
            // The list is read once into a local, so the null test and the enumeration see the
            // same list.
            List<proto.PitPatrolResult> list = message.infos;
            if (list != null)
            {
                // Uses the list's own enumerator, so adding or removing elements while this loop
                // runs makes MoveNext throw, as List<T> enumerators do.
                List<proto.PitPatrolResult>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each element gets its own header. Three results therefore produce three
                    // field-1 records, not one combined block. String is protobuf's
                    // length-delimited wire type.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens the length-prefixed body, the nested Write fills it, and
                    // EndSubItem closes it and settles the length. The three calls must stay
                    // paired and in this order.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(enumerator.Current, writer);
                    // Overload resolution picks the PitPatrolResult writer for the element body.
                    Write(enumerator.Current, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            // Extension data goes last, after all known fields, so unknown fields that Read stored
            // on the message are written back out.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Fills message, or a new instance when message is null, from the current message body. It
        /// returns the instance so a caller that passed null still receives the result.
        /// </summary>
        private static proto.MSG_SC_PitPatrol Read(proto.MSG_SC_PitPatrol message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Any real field number is positive.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The object is created only when the first field arrives and is registered
                    // with NoteObject before its contents are read, so the reader records it ahead
                    // of any nested element reads.
                    if (message == null)
                    {
                        proto.MSG_SC_PitPatrol msgScPitPatrol = new proto.MSG_SC_PitPatrol();
                        ProtoReader.NoteObject(msgScPitPatrol, reader);
                        message = msgScPitPatrol;
                    }
                    // Appends to the list the message already holds, so reading into an existing
                    // message adds to its entries rather than replacing them.
                    List<proto.PitPatrolResult> list = message.infos;
                    if (list == null)
                        list = new List<proto.PitPatrolResult>();
                    int fieldNumber;
                    // Reads a run of consecutive field-1 entries in one pass. TryReadFieldHeader
                    // consumes the next header only when it has the same field number, so entries
                    // separated by another field come back through the outer loop instead.
                    do
                    {
                        // Captured before the nested read, because the reader's FieldNumber
                        // changes once the element's own headers are read.
                        fieldNumber = reader.FieldNumber;
                        List<proto.PitPatrolResult> items = list;
                        // Narrows the reader to this element's length prefix, so the element
                        // reader's loop stops at the end of the element rather than the end of the
                        // whole message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element reader create a fresh PitPatrolResult for
                        // each entry, so two entries never share an instance.
                        proto.PitPatrolResult item = Read((proto.PitPatrolResult) null, reader);
                        // Must be paired with the token from StartSubItem. It returns the reader
                        // to the outer message's bounds before the next header is tried.
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Any field number other than 1 is kept on the message as extension data
                    // rather than dropped, so Write can emit it again.
                    if (message == null)
                    {
                        proto.MSG_SC_PitPatrol msgScPitPatrol = new proto.MSG_SC_PitPatrol();
                        ProtoReader.NoteObject(msgScPitPatrol, reader);
                        message = msgScPitPatrol;
                    }
                    // The unknown field's payload is consumed here. Without this call the loop
                    // would misread the payload bytes as the next header.
                    reader.AppendExtensionData(message);
                }
            }
            // An empty body, where ReadFieldHeader returns 0 at once, still yields a new
            // registered instance with no fields set, so this method never returns null.
            if (message == null)
            {
                proto.MSG_SC_PitPatrol msgScPitPatrol = new proto.MSG_SC_PitPatrol();
                ProtoReader.NoteObject(msgScPitPatrol, reader);
                message = msgScPitPatrol;
            }
            return message;
        }

        /// <summary>
        /// Writes only ret, as a field-1 varint, and only when retSpecified is set. A message with
        /// the flag clear serializes to its extension data alone, which may be zero bytes.
        /// </summary>
        private static void Write(proto.MSG_SC_PitStoreBuy message, ProtoWriter writer)
        {
            // The same exact-type check as in the list writer: a subclass instance throws before
            // anything is written.
            if (((object) message).GetType() != typeof(proto.MSG_SC_PitStoreBuy))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitStoreBuy), ((object) message).GetType());
            // The Specified flag decides presence, not the value. Success with the flag clear is
            // omitted, and Success with the flag set is written.
            if (message.retSpecified)
            {
                proto.ErrorCode retValue = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                proto.ErrorCode code = retValue;
                // Known members are checked one by one and written as their own integer, and -1 is
                // accepted as a value outside the named members. Example: ret = Timeout writes the
                // field-1 header and then the integer that Read turns back into Timeout, 5. Any
                // other value reaches ThrowEnumException, and no value is written after the
                // header.
                if (code == unchecked ((proto.ErrorCode)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (code == proto.ErrorCode.Success)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Success, writer);
                else if (code == proto.ErrorCode.NotLogined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotLogined, writer);
                else if (code == proto.ErrorCode.NotFound)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotFound, writer);
                else if (code == proto.ErrorCode.Invalid)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid, writer);
                else if (code == proto.ErrorCode.Logined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Logined, writer);
                else if (code == proto.ErrorCode.Timeout)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Timeout, writer);
                else if (code == proto.ErrorCode.AlreadyTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.AlreadyTaken, writer);
                else if (code == proto.ErrorCode.NotTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotTaken, writer);
                else if (code == proto.ErrorCode.GoodsNotEnough)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.GoodsNotEnough, writer);
                else if (code == proto.ErrorCode.Dismatch)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Dismatch, writer);
                else if (code == proto.ErrorCode.Invalid_Token)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid_Token, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, code);
            }
            // Runs after ret, so unknown fields from an earlier read always follow the known field
            // in the output.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes field 1 as an ErrorCode and keeps every other field as extension data. It
        /// returns the filled or newly created message.
        /// </summary>
        private static proto.MSG_SC_PitStoreBuy Read(proto.MSG_SC_PitStoreBuy message, ProtoReader reader)
        {
            // Starts at the enum's default and is overwritten for each field-1 entry. A body that
            // repeats field 1 leaves the last decoded value in message.ret.
            proto.ErrorCode ret = new proto.ErrorCode();
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_PitStoreBuy msgScPitStoreBuy = new proto.MSG_SC_PitStoreBuy();
                        ProtoReader.NoteObject(msgScPitStoreBuy, reader);
                        message = msgScPitStoreBuy;
                    }
                    // Read as a signed 32-bit varint so that -1 decodes correctly. The chain below
                    // accepts exactly -1 and 0 through 10.
                    int raw = reader.ReadInt32();
                    // Example: raw 8 sets GoodsNotEnough. Raw 11 reaches ThrowEnumException, which
                    // throws before the assignment below, so message.ret keeps whatever it held
                    // before.
                    if (raw == -1)
                        ret = unchecked ((proto.ErrorCode)(-1));
                    else if (raw == 0)
                        ret = proto.ErrorCode.Success;
                    else if (raw == 1)
                        ret = proto.ErrorCode.NotLogined;
                    else if (raw == 2)
                        ret = proto.ErrorCode.NotFound;
                    else if (raw == 3)
                        ret = proto.ErrorCode.Invalid;
                    else if (raw == 4)
                        ret = proto.ErrorCode.Logined;
                    else if (raw == 5)
                        ret = proto.ErrorCode.Timeout;
                    else if (raw == 6)
                        ret = proto.ErrorCode.AlreadyTaken;
                    else if (raw == 7)
                        ret = proto.ErrorCode.NotTaken;
                    else if (raw == 8)
                        ret = proto.ErrorCode.GoodsNotEnough;
                    else if (raw == 9)
                        ret = proto.ErrorCode.Dismatch;
                    else if (raw == 10)
                        ret = proto.ErrorCode.Invalid_Token;
                    else
                        reader.ThrowEnumException(typeof(proto.ErrorCode), raw);
                    // The value and its flag are set together, so a decoded Success is still
                    // marked present and Write sends it back out.
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    // Same lazy creation as in the field-1 branch, so an unknown field that
                    // arrives first still has a message to be stored on.
                    if (message == null)
                    {
                        proto.MSG_SC_PitStoreBuy msgScPitStoreBuy = new proto.MSG_SC_PitStoreBuy();
                        ProtoReader.NoteObject(msgScPitStoreBuy, reader);
                        message = msgScPitStoreBuy;
                    }
                    // Stores the unknown field on the message so the writer's AppendExtensionData
                    // can emit it again.
                    reader.AppendExtensionData(message);
                }
            }
            // Guarantees a non-null result even when the body held no fields at all.
            if (message == null)
            {
                proto.MSG_SC_PitStoreBuy msgScPitStoreBuy = new proto.MSG_SC_PitStoreBuy();
                ProtoReader.NoteObject(msgScPitStoreBuy, reader);
                message = msgScPitStoreBuy;
            }
            return message;
        }

        /// <summary>
        /// Same layout as the store-buy writer: ret as a field-1 varint when retSpecified is set,
        /// then extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_PitStoreRefresh message, ProtoWriter writer)
        {
            // Exact-type check. A derived instance throws here instead of being written without
            // its extra members.
            if (((object) message).GetType() != typeof(proto.MSG_SC_PitStoreRefresh))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitStoreRefresh), ((object) message).GetType());
            if (message.retSpecified)
            {
                proto.ErrorCode retValue = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                proto.ErrorCode code = retValue;
                // This mapping must stay in step with the ErrorCode chains in the other writers
                // and readers. A member added to ErrorCode but not listed here reaches
                // ThrowEnumException.
                if (code == unchecked ((proto.ErrorCode)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (code == proto.ErrorCode.Success)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Success, writer);
                else if (code == proto.ErrorCode.NotLogined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotLogined, writer);
                else if (code == proto.ErrorCode.NotFound)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotFound, writer);
                else if (code == proto.ErrorCode.Invalid)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid, writer);
                else if (code == proto.ErrorCode.Logined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Logined, writer);
                else if (code == proto.ErrorCode.Timeout)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Timeout, writer);
                else if (code == proto.ErrorCode.AlreadyTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.AlreadyTaken, writer);
                else if (code == proto.ErrorCode.NotTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotTaken, writer);
                else if (code == proto.ErrorCode.GoodsNotEnough)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.GoodsNotEnough, writer);
                else if (code == proto.ErrorCode.Dismatch)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Dismatch, writer);
                else if (code == proto.ErrorCode.Invalid_Token)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid_Token, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, code);
            }
            // Unknown fields kept by Read go out after the known field.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Mirrors the store-buy reader for this message type: field 1 is decoded as an ErrorCode,
        /// and every other field is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_PitStoreRefresh Read(proto.MSG_SC_PitStoreRefresh message, ProtoReader reader)
        {
            // Holds the decoded code only until it is copied into the message. It is never read
            // for a message that has no field 1.
            proto.ErrorCode ret = new proto.ErrorCode();
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_PitStoreRefresh storeRefresh = new proto.MSG_SC_PitStoreRefresh();
                        ProtoReader.NoteObject(storeRefresh, reader);
                        message = storeRefresh;
                    }
                    // Signed read, so -1 on the wire is recognised. Values outside -1 to 10 throw
                    // below, leaving message.ret unchanged.
                    int raw = reader.ReadInt32();
                    if (raw == -1)
                        ret = unchecked ((proto.ErrorCode)(-1));
                    else if (raw == 0)
                        ret = proto.ErrorCode.Success;
                    else if (raw == 1)
                        ret = proto.ErrorCode.NotLogined;
                    else if (raw == 2)
                        ret = proto.ErrorCode.NotFound;
                    else if (raw == 3)
                        ret = proto.ErrorCode.Invalid;
                    else if (raw == 4)
                        ret = proto.ErrorCode.Logined;
                    else if (raw == 5)
                        ret = proto.ErrorCode.Timeout;
                    else if (raw == 6)
                        ret = proto.ErrorCode.AlreadyTaken;
                    else if (raw == 7)
                        ret = proto.ErrorCode.NotTaken;
                    else if (raw == 8)
                        ret = proto.ErrorCode.GoodsNotEnough;
                    else if (raw == 9)
                        ret = proto.ErrorCode.Dismatch;
                    else if (raw == 10)
                        ret = proto.ErrorCode.Invalid_Token;
                    else
                        reader.ThrowEnumException(typeof(proto.ErrorCode), raw);
                    // Set only after a successful decode, and always together with the flag below.
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    // A message whose first field is unknown is still created and registered
                    // before its data is stored.
                    if (message == null)
                    {
                        proto.MSG_SC_PitStoreRefresh storeRefresh = new proto.MSG_SC_PitStoreRefresh();
                        ProtoReader.NoteObject(storeRefresh, reader);
                        message = storeRefresh;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            // With an empty body and a null argument, this returns a fresh instance whose
            // retSpecified stays false.
            if (message == null)
            {
                proto.MSG_SC_PitStoreRefresh storeRefresh = new proto.MSG_SC_PitStoreRefresh();
                ProtoReader.NoteObject(storeRefresh, reader);
                message = storeRefresh;
            }
            return message;
        }

        /// <summary>
        /// Writes up to five fields in ascending order, each only when its Specified flag is set.
        /// ret (1) and type (2) are enum varints, id (3) is an unsigned 32-bit varint, and the two
        /// guids (4 and 5) are unsigned 64-bit varints.
        /// </summary>
        private static void Write(proto.MSG_SC_Praise message, ProtoWriter writer)
        {
            // Exact-type check, as in the other writers. It runs before any field, so a rejected
            // object leaves the writer untouched.
            if (((object) message).GetType() != typeof(proto.MSG_SC_Praise))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Praise), ((object) message).GetType());
            if (message.retSpecified)
            {
                proto.ErrorCode retValue = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                proto.ErrorCode code = retValue;
                // Same ErrorCode mapping as the other writers. Example: NotFound goes out as 2,
                // because Read maps 2 back to NotFound.
                if (code == unchecked ((proto.ErrorCode)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (code == proto.ErrorCode.Success)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Success, writer);
                else if (code == proto.ErrorCode.NotLogined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotLogined, writer);
                else if (code == proto.ErrorCode.NotFound)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotFound, writer);
                else if (code == proto.ErrorCode.Invalid)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid, writer);
                else if (code == proto.ErrorCode.Logined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Logined, writer);
                else if (code == proto.ErrorCode.Timeout)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Timeout, writer);
                else if (code == proto.ErrorCode.AlreadyTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.AlreadyTaken, writer);
                else if (code == proto.ErrorCode.NotTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotTaken, writer);
                else if (code == proto.ErrorCode.GoodsNotEnough)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.GoodsNotEnough, writer);
                else if (code == proto.ErrorCode.Dismatch)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Dismatch, writer);
                else if (code == proto.ErrorCode.Invalid_Token)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid_Token, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, code);
            }
            // Checked independently of ret, so either field may be present without the other.
            if (message.typeSpecified)
            {
                proto.PraiseType typeValue = message.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                proto.PraiseType praiseKind = typeValue;
                // PraiseType has four named members plus -1 here. Read maps 0 to Player, 1 to
                // Guild, 2 to Diamonds and 3 to CountDown, so CountDown, for example, is written
                // as 3. Any other value throws.
                if (praiseKind == unchecked ((proto.PraiseType)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Player)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Player, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Guild)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Guild, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Diamonds)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Diamonds, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_CountDown)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_CountDown, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, praiseKind);
            }
            // WriteUInt32 emits a plain varint. An id of 0 to 127 takes one byte, and the largest
            // values take five.
            if (message.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.id, writer);
            }
            // The guid is written only when its flag is set. A zero guid with the flag set is
            // still written, as the single byte 0.
            if (message.praise_target_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // A 64-bit varint: values up to 127 take one byte, and the full range takes up to
                // ten.
                ProtoWriter.WriteUInt64(message.praise_target_guid, writer);
            }
            if (message.guild_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.guild_guid, writer);
            }
            // Extension data follows field 5, so fields unknown to this reader keep their place
            // after the known ones.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes through a nested chain of field tests. Fields 2 to 5 each set their value and
        /// flag, then continue. Field 1 falls to the outer else branch, and every other number
        /// becomes extension data.
        /// </summary>
        private static proto.MSG_SC_Praise Read(proto.MSG_SC_Praise message, ProtoReader reader)
        {
            // The enum locals live outside the loop and are copied into the message only after a
            // value decodes without throwing.
            proto.ErrorCode ret = new proto.ErrorCode();
            proto.PraiseType type = new proto.PraiseType();
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int raw;
                // The tests run from field 1 outward, and each unmatched field moves one level
                // deeper until the innermost block catches unknown numbers.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (message == null)
                                    {
                                        proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                                        ProtoReader.NoteObject(msgScPraise, reader);
                                        message = msgScPraise;
                                    }
                                    reader.AppendExtensionData(message);
                                    // Without this continue, control would fall into the field-5
                                    // code after the block and read the unknown field's payload as
                                    // a guild guid.
                                    continue;
                                }
                                if (message == null)
                                {
                                    proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                                    ProtoReader.NoteObject(msgScPraise, reader);
                                    message = msgScPraise;
                                }
                                // Read as unsigned 64-bit to match WriteUInt64, so a guid written
                                // by the Praise writer comes back with the same bits.
                                message.guild_guid = reader.ReadUInt64();
                                message.guild_guidSpecified = true;
                                continue;
                            }
                            if (message == null)
                            {
                                proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                                ProtoReader.NoteObject(msgScPraise, reader);
                                message = msgScPraise;
                            }
                            // Field 4 is decoded the same way as field 5 and is kept separate by
                            // its own flag.
                            message.praise_target_guid = reader.ReadUInt64();
                            message.praise_target_guidSpecified = true;
                            continue;
                        }
                        if (message == null)
                        {
                            proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                            ProtoReader.NoteObject(msgScPraise, reader);
                            message = msgScPraise;
                        }
                        // Read as unsigned 32-bit to match the writer's WriteUInt32.
                        message.id = reader.ReadUInt32();
                        message.idSpecified = true;
                        continue;
                    }
                    if (message == null)
                    {
                        proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                        ProtoReader.NoteObject(msgScPraise, reader);
                        message = msgScPraise;
                    }
                    // raw is shared by the type and ret branches. Each branch assigns it before
                    // testing it.
                    raw = reader.ReadInt32();
                    // Accepts -1 and 0 through 3. Example: raw 1 sets Guild, and raw 4 reaches
                    // ThrowEnumException before message.type is touched.
                    if (raw == -1)
                        type = unchecked ((proto.PraiseType)(-1));
                    else if (raw == 0)
                        type = proto.PraiseType.PraiseType_Player;
                    else if (raw == 1)
                        type = proto.PraiseType.PraiseType_Guild;
                    else if (raw == 2)
                        type = proto.PraiseType.PraiseType_Diamonds;
                    else if (raw == 3)
                        type = proto.PraiseType.PraiseType_CountDown;
                    else
                        reader.ThrowEnumException(typeof(proto.PraiseType), raw);
                    // The value and flag are set together, so a decoded Player is marked present
                    // even though it is the enum's first value.
                    message.type = type;
                    message.typeSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                        ProtoReader.NoteObject(msgScPraise, reader);
                        message = msgScPraise;
                    }
                    raw = reader.ReadInt32();
                    // The same ErrorCode chain as the store readers. Example: raw 10 sets
                    // Invalid_Token.
                    if (raw == -1)
                        ret = unchecked ((proto.ErrorCode)(-1));
                    else if (raw == 0)
                        ret = proto.ErrorCode.Success;
                    else if (raw == 1)
                        ret = proto.ErrorCode.NotLogined;
                    else if (raw == 2)
                        ret = proto.ErrorCode.NotFound;
                    else if (raw == 3)
                        ret = proto.ErrorCode.Invalid;
                    else if (raw == 4)
                        ret = proto.ErrorCode.Logined;
                    else if (raw == 5)
                        ret = proto.ErrorCode.Timeout;
                    else if (raw == 6)
                        ret = proto.ErrorCode.AlreadyTaken;
                    else if (raw == 7)
                        ret = proto.ErrorCode.NotTaken;
                    else if (raw == 8)
                        ret = proto.ErrorCode.GoodsNotEnough;
                    else if (raw == 9)
                        ret = proto.ErrorCode.Dismatch;
                    else if (raw == 10)
                        ret = proto.ErrorCode.Invalid_Token;
                    else
                        reader.ThrowEnumException(typeof(proto.ErrorCode), raw);
                    // The last field-1 entry in the body wins, because each entry overwrites both
                    // the value and the flag.
                    message.ret = ret;
                    message.retSpecified = true;
                }
            }
            // A null argument and an empty body still produce a registered instance with every
            // flag false.
            if (message == null)
            {
                proto.MSG_SC_Praise msgScPraise = new proto.MSG_SC_Praise();
                ProtoReader.NoteObject(msgScPraise, reader);
                message = msgScPraise;
            }
            return message;
        }

        /// <summary>
        /// Same as the Praise writer, but limited to fields 1 and 2: ret and type, each written as
        /// an enum varint only when its flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_PraiseOnekey message, ProtoWriter writer)
        {
            // Exact-type check before any output. A derived object throws instead of being written
            // partially.
            if (((object) message).GetType() != typeof(proto.MSG_SC_PraiseOnekey))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PraiseOnekey), ((object) message).GetType());
            if (message.retSpecified)
            {
                proto.ErrorCode retValue = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                proto.ErrorCode code = retValue;
                // Example: Invalid writes the field-1 header and then 3, which Read turns back
                // into Invalid. An unlisted value throws after the header.
                if (code == unchecked ((proto.ErrorCode)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (code == proto.ErrorCode.Success)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Success, writer);
                else if (code == proto.ErrorCode.NotLogined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotLogined, writer);
                else if (code == proto.ErrorCode.NotFound)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotFound, writer);
                else if (code == proto.ErrorCode.Invalid)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid, writer);
                else if (code == proto.ErrorCode.Logined)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Logined, writer);
                else if (code == proto.ErrorCode.Timeout)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Timeout, writer);
                else if (code == proto.ErrorCode.AlreadyTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.AlreadyTaken, writer);
                else if (code == proto.ErrorCode.NotTaken)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.NotTaken, writer);
                else if (code == proto.ErrorCode.GoodsNotEnough)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.GoodsNotEnough, writer);
                else if (code == proto.ErrorCode.Dismatch)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Dismatch, writer);
                else if (code == proto.ErrorCode.Invalid_Token)
                    ProtoWriter.WriteInt32((int) proto.ErrorCode.Invalid_Token, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, code);
            }
            // Independent of ret, so a message may carry type alone.
            if (message.typeSpecified)
            {
                proto.PraiseType typeValue = message.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                proto.PraiseType praiseKind = typeValue;
                // The same PraiseType mapping as the Praise writer. Both must change together if
                // the enum gains members.
                if (praiseKind == unchecked ((proto.PraiseType)(-1)))
                    ProtoWriter.WriteInt32(-1, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Player)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Player, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Guild)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Guild, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_Diamonds)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_Diamonds, writer);
                else if (praiseKind == proto.PraiseType.PraiseType_CountDown)
                    ProtoWriter.WriteInt32((int) proto.PraiseType.PraiseType_CountDown, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, praiseKind);
            }
            // Unknown fields kept from an earlier Read follow fields 1 and 2.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// A two-field version of the Praise reader: field 2 is type, field 1 is ret, and anything
        /// else is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_PraiseOnekey Read(proto.MSG_SC_PraiseOnekey message, ProtoReader reader)
        {
            proto.ErrorCode ret = new proto.ErrorCode();
            proto.PraiseType type = new proto.PraiseType();
            int field;
            // Stops when the reader reports 0 at the end of the body. The result is then returned
            // through the null check below.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int raw;
                // Field 1 is handled in the else branch and field 2 in the middle. Every other
                // number falls into the innermost block.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            proto.MSG_SC_PraiseOnekey msgScPraiseOnekey = new proto.MSG_SC_PraiseOnekey();
                            ProtoReader.NoteObject(msgScPraiseOnekey, reader);
                            message = msgScPraiseOnekey;
                        }
                        reader.AppendExtensionData(message);
                        // Skips the field-2 code below. Without it, the unknown field's bytes
                        // would be decoded as a PraiseType.
                        continue;
                    }
                    if (message == null)
                    {
                        proto.MSG_SC_PraiseOnekey msgScPraiseOnekey = new proto.MSG_SC_PraiseOnekey();
                        ProtoReader.NoteObject(msgScPraiseOnekey, reader);
                        message = msgScPraiseOnekey;
                    }
                    // Signed read, so -1 matches the first branch.
                    raw = reader.ReadInt32();
                    // Example: raw 2 sets Diamonds. Raw 5 throws before message.type changes.
                    if (raw == -1)
                        type = unchecked ((proto.PraiseType)(-1));
                    else if (raw == 0)
                        type = proto.PraiseType.PraiseType_Player;
                    else if (raw == 1)
                        type = proto.PraiseType.PraiseType_Guild;
                    else if (raw == 2)
                        type = proto.PraiseType.PraiseType_Diamonds;
                    else if (raw == 3)
                        type = proto.PraiseType.PraiseType_CountDown;
                    else
                        reader.ThrowEnumException(typeof(proto.PraiseType), raw);
                    // The value and flag are set together, so Write re-emits even the enum's
                    // default member.
                    message.type = type;
                    message.typeSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_PraiseOnekey msgScPraiseOnekey = new proto.MSG_SC_PraiseOnekey();
                        ProtoReader.NoteObject(msgScPraiseOnekey, reader);
                        message = msgScPraiseOnekey;
                    }
                    // Same signed decode as every other ErrorCode read.
                    raw = reader.ReadInt32();
                    // Example: raw 0 sets Success and marks it present, so it is not treated as
                    // absent.
                    if (raw == -1)
                        ret = unchecked ((proto.ErrorCode)(-1));
                    else if (raw == 0)
                        ret = proto.ErrorCode.Success;
                    else if (raw == 1)
                        ret = proto.ErrorCode.NotLogined;
                    else if (raw == 2)
                        ret = proto.ErrorCode.NotFound;
                    else if (raw == 3)
                        ret = proto.ErrorCode.Invalid;
                    else if (raw == 4)
                        ret = proto.ErrorCode.Logined;
                    else if (raw == 5)
                        ret = proto.ErrorCode.Timeout;
                    else if (raw == 6)
                        ret = proto.ErrorCode.AlreadyTaken;
                    else if (raw == 7)
                        ret = proto.ErrorCode.NotTaken;
                    else if (raw == 8)
                        ret = proto.ErrorCode.GoodsNotEnough;
                    else if (raw == 9)
                        ret = proto.ErrorCode.Dismatch;
                    else if (raw == 10)
                        ret = proto.ErrorCode.Invalid_Token;
                    else
                        reader.ThrowEnumException(typeof(proto.ErrorCode), raw);
                    // A repeated field 1 overwrites the earlier value.
                    message.ret = ret;
                    message.retSpecified = true;
                }
            }
            // Ensures the caller always gets an instance back, even when no field was read and
            // null was passed in.
            if (message == null)
            {
                proto.MSG_SC_PraiseOnekey msgScPraiseOnekey = new proto.MSG_SC_PraiseOnekey();
                ProtoReader.NoteObject(msgScPraiseOnekey, reader);
                message = msgScPraiseOnekey;
            }
            return message;
        }
    }
}
