/*
 * Reads and writes a set of protocol messages and enums in the protobuf wire format, with one
 * static Read and one static Write per type, all inside the partial TypeModel class. Message
 * writers reject subclasses, emit each field only when its Specified flag is true, go in ascending
 * field number, and end with preserved extension data. Message readers loop over field headers,
 * create the instance on the first field, store each value together with its Specified flag, and
 * pass unknown field numbers to extension storage. Enum members are turned into fixed Int32
 * numbers by explicit if-chains, so each Read table has to mirror its Write table exactly.
 */
using System;
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an MSG_SC_VipStoreBuy from the wire. Field 1 is the ErrorCode result, and every
        /// other field number is kept as extension data so that it survives a round trip. The
        /// instance is created lazily, when the first field arrives. If the caller passes null and
        /// the stream holds no fields, a fresh empty object is still returned, so the result is
        /// never null.
        /// </summary>
        private static global::proto.MSG_SC_VipStoreBuy Read(global::proto.MSG_SC_VipStoreBuy instance, global::ProtoBuf.ProtoReader source)
        {
            // This holds the mapped enum value between the read and the assignment. It is declared
            // outside the loop, so if field 1 repeats, the last value read wins.
            proto.ErrorCode variant = default(proto.ErrorCode);
            // num receives the field number decoded from each tag. For example, a tag byte of 8
            // decodes to field 1 with the varint wire type. The reader keeps that wire type for
            // the value read that follows, so the header must always be consumed before the value
            // is read.
            int num;
            // ReadFieldHeader returns zero or less at the end of this message, and that ends the
            // loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is the only number this type handles itself. A message that carries
                // fields 1 and 5 sets ret from the first and sends the second through the
                // extension branch, so both end up on the object and Write can emit both again.
                bool flag = num == 1;
                // Each pass of the loop handles exactly one field, so the branch taken here
                // depends only on the number just decoded and not on earlier fields.
                if (flag)
                {
                    // The object is created only once a field is present. NoteObject registers it
                    // with the reader, which the reader needs for reference tracking before any
                    // nested reads happen.
                    if (instance == null)
                    {
                        // If the caller passes an existing instance, this block is skipped and the
                        // read becomes a merge. Only fields that appear on the wire are
                        // overwritten, and ret and retSpecified keep their earlier values if field
                        // 1 never arrives.
                        instance = new global::proto.MSG_SC_VipStoreBuy();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The wire value is a plain Int32 varint, so -1 takes the full ten-byte
                    // negative varint form rather than a zigzag encoding.
                    int num2 = source.ReadInt32();
                    // This maps explicit wire numbers to ErrorCode members: -1 is ERROR_UNKNOW,
                    // then 0 through 10 in order up to ERROR_NEED_VIP. This table must stay in
                    // step with the Write method, or round trips will break.
                    bool flag2 = num2 == -1;
                    // -1 is the only negative number the table accepts. Any other negative value,
                    // such as -2, fails every test in the chain and reaches the throw at its end.
                    if (flag2)
                    {
                        variant = global::proto.ErrorCode.ERROR_UNKNOW;
                    }
                    else
                    {
                        bool flag3 = num2 == 0;
                        if (flag3)
                        {
                            // ERROR_SUCCESS sits at wire value 0. Write sends field 1 whenever
                            // retSpecified is true, so a success result still appears on the wire
                            // as the two bytes 8 and 0. It is not implied by the field being
                            // absent.
                            variant = global::proto.ErrorCode.ERROR_SUCCESS;
                        }
                        else
                        {
                            bool flag4 = num2 == 1;
                            if (flag4)
                            {
                                variant = global::proto.ErrorCode.ERROR_UPDATE;
                            }
                            else
                            {
                                bool flag5 = num2 == 2;
                                if (flag5)
                                {
                                    // For example, the bytes 8 and 2 decode to field 1 with wire
                                    // value 2. That value fails the tests for -1, 0 and 1 and is
                                    // matched here on the fourth comparison, so ret becomes
                                    // ERROR_ID.
                                    variant = global::proto.ErrorCode.ERROR_ID;
                                }
                                else
                                {
                                    bool flag6 = num2 == 3;
                                    if (flag6)
                                    {
                                        variant = global::proto.ErrorCode.ERROR_FROZEN;
                                    }
                                    else
                                    {
                                        bool flag7 = num2 == 4;
                                        if (flag7)
                                        {
                                            variant = global::proto.ErrorCode.ERROR_PWD;
                                        }
                                        else
                                        {
                                            bool flag8 = num2 == 5;
                                            if (flag8)
                                            {
                                                // A wire value of 5 takes seven comparisons to reach
                                                // this branch, and in general the value n is matched
                                                // at comparison n plus 2, because -1 is tested
                                                // first.
                                                variant = global::proto.ErrorCode.ERROR_INVALID;
                                            }
                                            else
                                            {
                                                bool flag9 = num2 == 6;
                                                if (flag9)
                                                {
                                                    variant = global::proto.ErrorCode.ERROR_OVER;
                                                }
                                                else
                                                {
                                                    bool flag10 = num2 == 7;
                                                    if (flag10)
                                                    {
                                                        // If field 1 arrives twice, first with 3 and then
                                                        // with 7, the chain runs twice. The second pass
                                                        // lands here, so ERROR_LEV_NOT_ENOUGH is what ret
                                                        // holds when the loop ends.
                                                        variant = global::proto.ErrorCode.ERROR_LEV_NOT_ENOUGH;
                                                    }
                                                    else
                                                    {
                                                        bool flag11 = num2 == 8;
                                                        if (flag11)
                                                        {
                                                            variant = global::proto.ErrorCode.ERROR_ROLE_ONLINE;
                                                        }
                                                        else
                                                        {
                                                            bool flag12 = num2 == 9;
                                                            if (flag12)
                                                            {
                                                                variant = global::proto.ErrorCode.ERROR_NOT_NAME;
                                                            }
                                                            else
                                                            {
                                                                bool flag13 = num2 == 10;
                                                                if (flag13)
                                                                {
                                                                    // 10 is the highest accepted number and still a
                                                                    // single varint byte, because every value from 0 to
                                                                    // 127 fits in one byte. 11 or above goes on to the
                                                                    // throw.
                                                                    variant = global::proto.ErrorCode.ERROR_NEED_VIP;
                                                                }
                                                                else
                                                                {
                                                                    // Any number outside -1..10 throws here, so an
                                                                    // unknown code from a newer peer fails the whole
                                                                    // read instead of being kept.
                                                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Setting retSpecified tells Write that the field is present. Without it, the
                    // value would be dropped the next time the object is serialized.
                    instance.ret = variant;
                    // When ThrowEnumException throws, control never reaches these assignments. A
                    // bad code therefore leaves ret and retSpecified as they were before that
                    // field was read, whether they were set by the caller or by an earlier field
                    // 1.
                    instance.retSpecified = true;
                }
                else
                {
                    // Every branch repeats this lazy creation, because any field number may be the
                    // first one seen. A message that begins with an unknown field still gets its
                    // instance created before the raw field is stored on it.
                    bool flag14 = instance == null;
                    if (flag14)
                    {
                        instance = new global::proto.MSG_SC_VipStoreBuy();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are kept as raw extension data on the instance, and Write
                    // emits them again through AppendExtensionData.
                    source.AppendExtensionData(instance);
                }
            }
            // An empty message, one with no fields at all, still produces an instance here, so
            // callers never get null back.
            bool flag15 = instance == null;
            // result always ends up equal to instance. The two branches below differ only in
            // whether a blank object first has to be created and registered with the reader.
            global::proto.MSG_SC_VipStoreBuy result;
            if (flag15)
            {
                instance = new global::proto.MSG_SC_VipStoreBuy();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                result = instance;
            }
            else
            {
                result = instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an MSG_SC_VipTreasureBoxGetItem. Field 1 is the ErrorCode, written only when
        /// retSpecified is true, and any preserved unknown fields are appended after it.
        /// </summary>
        private static void Write(global::proto.MSG_SC_VipTreasureBoxGetItem obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass would carry members this method does not
            // know about, so it throws instead of writing a partial message.
            bool flag = obj.GetType() != typeof(global::proto.MSG_SC_VipTreasureBoxGetItem);
            // obj must not be null. GetType on a null reference throws a NullReferenceException
            // before anything reaches dest.
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_VipTreasureBoxGetItem), obj.GetType());
            }
            // retSpecified is the only gate for field 1. When it is false, the field is skipped
            // even if ret holds a non-default member, and a reader of the output then leaves its
            // own retSpecified false.
            bool retSpecified = obj.retSpecified;
            if (retSpecified)
            {
                proto.ErrorCode ret = obj.ret;
                // The header goes out before the value is checked. An unmapped enum value
                // therefore throws after the header has already been written, and the stream is
                // left unusable.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // variant is a copy of ret used by the comparison chain below. The chain tests one
                // member at a time, so ERROR_NEED_VIP is matched only at the twelfth comparison,
                // after eleven failed tests.
                proto.ErrorCode variant = ret;
                // This is the reverse of the mapping in Read: ERROR_UNKNOW becomes -1 and
                // ERROR_SUCCESS through ERROR_NEED_VIP become 0 through 10. An ErrorCode member
                // with no branch here throws.
                bool flag2 = variant == proto.ErrorCode.ERROR_UNKNOW;
                // The chain checks ERROR_UNKNOW before ERROR_SUCCESS, in the same order as the
                // Read tables. Each member therefore sits at the same depth in both directions,
                // which makes the two tables easy to compare side by side.
                if (flag2)
                {
                    // A negative Int32 is written as a ten-byte varint, so ERROR_UNKNOW costs more
                    // bytes than any other code.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else
                {
                    bool flag3 = variant == proto.ErrorCode.ERROR_SUCCESS;
                    if (flag3)
                    {
                        // With ERROR_SUCCESS, the whole field is two bytes: the tag byte 8
                        // followed by the value byte 0.
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                    else
                    {
                        bool flag4 = variant == proto.ErrorCode.ERROR_UPDATE;
                        if (flag4)
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                        else
                        {
                            bool flag5 = variant == proto.ErrorCode.ERROR_ID;
                            if (flag5)
                            {
                                // ERROR_ID writes 2, giving the bytes 8 and 2. The Read for this
                                // type maps 2 back to ERROR_ID, and that is what keeps a round
                                // trip exact.
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                            else
                            {
                                bool flag6 = variant == proto.ErrorCode.ERROR_FROZEN;
                                if (flag6)
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                                else
                                {
                                    bool flag7 = variant == proto.ErrorCode.ERROR_PWD;
                                    if (flag7)
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                    else
                                    {
                                        bool flag8 = variant == proto.ErrorCode.ERROR_INVALID;
                                        if (flag8)
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                        }
                                        else
                                        {
                                            bool flag9 = variant == proto.ErrorCode.ERROR_OVER;
                                            if (flag9)
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                            }
                                            else
                                            {
                                                bool flag10 = variant == proto.ErrorCode.ERROR_LEV_NOT_ENOUGH;
                                                if (flag10)
                                                {
                                                    // ERROR_LEV_NOT_ENOUGH is 7 on the wire. Both
                                                    // message readers in this file use 7 for the same
                                                    // member, so the two message types share one
                                                    // ErrorCode table.
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                                }
                                                else
                                                {
                                                    bool flag11 = variant == proto.ErrorCode.ERROR_ROLE_ONLINE;
                                                    if (flag11)
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                    }
                                                    else
                                                    {
                                                        bool flag12 = variant == proto.ErrorCode.ERROR_NOT_NAME;
                                                        if (flag12)
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                        }
                                                        else
                                                        {
                                                            bool flag13 = variant == proto.ErrorCode.ERROR_NEED_VIP;
                                                            if (flag13)
                                                            {
                                                                // 10 is the last number in the table, so the table
                                                                // covers twelve members in all: -1, and then 0
                                                                // through 10.
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                            }
                                                            else
                                                            {
                                                                // This is reached only for ErrorCode values outside
                                                                // the eleven listed members.
                                                                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, variant);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Extension data is written last, so unknown fields come after field 1 on the wire.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an MSG_SC_VipTreasureBoxGetItem. It uses the same layout and the same ErrorCode
        /// table as MSG_SC_VipStoreBuy, so the two methods must change together.
        /// </summary>
        private static global::proto.MSG_SC_VipTreasureBoxGetItem Read(global::proto.MSG_SC_VipTreasureBoxGetItem instance, global::ProtoBuf.ProtoReader source)
        {
            // This is declared outside the loop, so a repeated field 1 leaves the last value read.
            proto.ErrorCode variant = default(proto.ErrorCode);
            // The loop, the lazy creation and the merge with a caller-supplied instance work the
            // same way as in Read for MSG_SC_VipStoreBuy. Only the type that is created differs.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is ret, and every other number goes to the extension branch. A message
                // with fields 1, 3 and 4 sets ret once and stores two raw fields.
                bool flag = num == 1;
                if (flag)
                {
                    if (instance == null)
                    {
                        // If a non-null instance is passed in, this creation is skipped and the
                        // read only overwrites what arrives. ret keeps its old value if field 1 is
                        // absent.
                        instance = new global::proto.MSG_SC_VipTreasureBoxGetItem();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // num2 is the raw Int32 decoded from the varint. It is never cast to the enum
                    // directly, only compared against the table below, so numbers that are not in
                    // the table cannot slip through as undefined members.
                    int num2 = source.ReadInt32();
                    // The wire numbers run from -1 to 10 and must match the Write method of this
                    // type.
                    bool flag2 = num2 == -1;
                    if (flag2)
                    {
                        variant = global::proto.ErrorCode.ERROR_UNKNOW;
                    }
                    else
                    {
                        bool flag3 = num2 == 0;
                        if (flag3)
                        {
                            // For example, the bytes 8 and 0 give field 1 with wire value 0. That
                            // value matches here on the second comparison and stores
                            // ERROR_SUCCESS.
                            variant = global::proto.ErrorCode.ERROR_SUCCESS;
                        }
                        else
                        {
                            bool flag4 = num2 == 1;
                            if (flag4)
                            {
                                variant = global::proto.ErrorCode.ERROR_UPDATE;
                            }
                            else
                            {
                                bool flag5 = num2 == 2;
                                if (flag5)
                                {
                                    variant = global::proto.ErrorCode.ERROR_ID;
                                }
                                else
                                {
                                    bool flag6 = num2 == 3;
                                    if (flag6)
                                    {
                                        // Wire value 3 reaches ERROR_FROZEN after five
                                        // comparisons: -1, 0, 1, 2 and then 3.
                                        variant = global::proto.ErrorCode.ERROR_FROZEN;
                                    }
                                    else
                                    {
                                        bool flag7 = num2 == 4;
                                        if (flag7)
                                        {
                                            variant = global::proto.ErrorCode.ERROR_PWD;
                                        }
                                        else
                                        {
                                            bool flag8 = num2 == 5;
                                            if (flag8)
                                            {
                                                variant = global::proto.ErrorCode.ERROR_INVALID;
                                            }
                                            else
                                            {
                                                bool flag9 = num2 == 6;
                                                if (flag9)
                                                {
                                                    variant = global::proto.ErrorCode.ERROR_OVER;
                                                }
                                                else
                                                {
                                                    bool flag10 = num2 == 7;
                                                    if (flag10)
                                                    {
                                                        variant = global::proto.ErrorCode.ERROR_LEV_NOT_ENOUGH;
                                                    }
                                                    else
                                                    {
                                                        bool flag11 = num2 == 8;
                                                        if (flag11)
                                                        {
                                                            // If field 1 arrives twice, first with 8 and then
                                                            // with 9, the first pass sets variant here and
                                                            // stores it in ret. The second pass replaces it, so
                                                            // ret ends as ERROR_NOT_NAME.
                                                            variant = global::proto.ErrorCode.ERROR_ROLE_ONLINE;
                                                        }
                                                        else
                                                        {
                                                            bool flag12 = num2 == 9;
                                                            if (flag12)
                                                            {
                                                                variant = global::proto.ErrorCode.ERROR_NOT_NAME;
                                                            }
                                                            else
                                                            {
                                                                bool flag13 = num2 == 10;
                                                                if (flag13)
                                                                {
                                                                    variant = global::proto.ErrorCode.ERROR_NEED_VIP;
                                                                }
                                                                else
                                                                {
                                                                    // An unknown code number aborts the read, and the
                                                                    // value is not stored as extension data.
                                                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The Specified flag marks the field as present, so that a later write emits
                    // it again.
                    instance.ret = variant;
                    // Both assignments run on every valid occurrence of field 1. Once any such
                    // field has been read, retSpecified stays true for the rest of the loop.
                    instance.retSpecified = true;
                }
                else
                {
                    // Lazy creation is repeated here because an unknown field may be the first one
                    // in the message.
                    bool flag14 = instance == null;
                    if (flag14)
                    {
                        instance = new global::proto.MSG_SC_VipTreasureBoxGetItem();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any field other than 1 is kept here for round-tripping.
                    source.AppendExtensionData(instance);
                }
            }
            // With no fields in the stream, an empty instance is still returned.
            bool flag15 = instance == null;
            // result is always the same object as instance. The branch below only decides whether
            // a blank one must be made first.
            global::proto.MSG_SC_VipTreasureBoxGetItem result;
            if (flag15)
            {
                instance = new global::proto.MSG_SC_VipTreasureBoxGetItem();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                result = instance;
            }
            else
            {
                result = instance;
            }
            return result;
        }
        /// <summary>
        /// MSG_SS_EnterGameCheck declares no fields of its own, so only preserved extension data is
        /// written.
        /// </summary>
        private static void Write(global::proto.MSG_SS_EnterGameCheck obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact type check rejects subclasses, which would otherwise lose their extra
            // members without any error.
            bool flag = obj.GetType() != typeof(global::proto.MSG_SS_EnterGameCheck);
            // A null obj throws a NullReferenceException at GetType, before dest is touched.
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SS_EnterGameCheck), obj.GetType());
            }
            // When nothing was preserved, this writes zero bytes. Reading that empty body back
            // through Read gives a blank new instance, so the round trip still holds.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field number is unknown to this type, so each one is stored as extension data. The
        /// body is empty on the wire when nothing was preserved.
        /// </summary>
        private static global::proto.MSG_SS_EnterGameCheck Read(global::proto.MSG_SS_EnterGameCheck instance, global::ProtoBuf.ProtoReader source)
        {
            // No decision depends on the field number, because every field takes the same path.
            // The loop only needs the header to be consumed before AppendExtensionData takes the
            // payload.
            int num;
            // Each header read here, whatever its number, goes to AppendExtensionData, and that
            // call also consumes the field's payload.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first field, whatever its number. With a
                // caller-supplied instance, incoming fields are added to the extension data of
                // that object.
                bool flag = instance == null;
                if (flag)
                {
                    instance = new global::proto.MSG_SS_EnterGameCheck();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Because each field is stored raw, a message with fields 2 and 7 is kept whole on
                // the instance, and Write emits both again through AppendExtensionData.
                source.AppendExtensionData(instance);
            }
            // A message with no fields still gives back a new instance.
            bool flag2 = instance == null;
            // result and instance are always the same object when the method returns.
            global::proto.MSG_SS_EnterGameCheck result;
            if (flag2)
            {
                instance = new global::proto.MSG_SS_EnterGameCheck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                result = instance;
            }
            else
            {
                result = instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an OsType on its own, as field 1, for example when the enum is serialized at the
        /// top level. The mapping is UNKNOW to -1, then IOS, ANDROID and WP to 0, 1 and 2.
        /// </summary>
        private static void Write(global::proto.OsType obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The field header is written first, so an unmapped value throws with the header
            // already written.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // No GetType check is made here, because OsType is an enum, which is a value type and
            // cannot have subtypes.
            proto.OsType variant = obj;
            bool flag = variant == proto.OsType.UNKNOW;
            if (flag)
            {
                // UNKNOW becomes -1, which takes ten bytes as an Int32 varint. Together with the
                // tag byte 8, the whole field is eleven bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            }
            else
            {
                bool flag2 = variant == proto.OsType.IOS;
                if (flag2)
                {
                    // IOS is 0, so its field is the two bytes 8 and 0.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else
                {
                    bool flag3 = variant == proto.OsType.ANDROID;
                    if (flag3)
                    {
                        // ANDROID writes 1, giving the bytes 8 and 1. The Read below maps 1 back
                        // to ANDROID.
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                    else
                    {
                        bool flag4 = variant == proto.OsType.WP;
                        if (flag4)
                        {
                            // WP at 2 is the last entry, so the table covers four members, -1
                            // through 2.
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                        else
                        {
                            // Any OsType value besides the four listed ones cannot be encoded and
                            // throws.
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, variant);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a bare OsType value. The incoming instance is ignored, and the result comes only
        /// from the Int32 on the wire.
        /// </summary>
        private static global::proto.OsType Read(global::proto.OsType instance, global::ProtoBuf.ProtoReader source)
        {
            // This default is returned only when one of the branches below has already replaced
            // it. Otherwise the read throws before it is returned.
            proto.OsType variant = default(proto.OsType);
            // No field header is read here. The caller must already have consumed it and left the
            // reader positioned on the value.
            int num = source.ReadInt32();
            // The wire numbers -1..2 map to UNKNOW, IOS, ANDROID and WP, mirroring the Write
            // method.
            bool flag = num == -1;
            // -1 is the only negative value accepted. Any other negative number falls through
            // every test to the throw.
            if (flag)
            {
                variant = global::proto.OsType.UNKNOW;
            }
            else
            {
                bool flag2 = num == 0;
                if (flag2)
                {
                    // For example, a wire value of 0 fails the -1 test, matches here on the second
                    // comparison, and returns IOS.
                    variant = global::proto.OsType.IOS;
                }
                else
                {
                    bool flag3 = num == 1;
                    if (flag3)
                    {
                        variant = global::proto.OsType.ANDROID;
                    }
                    else
                    {
                        bool flag4 = num == 2;
                        if (flag4)
                        {
                            // 2 is the highest accepted number. A value of 3 or above reaches the
                            // throw in the else branch.
                            variant = global::proto.OsType.WP;
                        }
                        else
                        {
                            // Values outside -1..2 throw instead of producing an undefined OsType.
                            source.ThrowEnumException(typeof(global::proto.OsType), num);
                        }
                    }
                }
            }
            // Whenever execution reaches this return, variant holds one of the four mapped
            // members.
            return variant;
        }
        /// <summary>
        /// Writes OtherUserInfo. Field 1 is a UInt64 guid, written only when guidSpecified is true,
        /// followed by any preserved unknown fields.
        /// </summary>
        private static void Write(global::proto.OtherUserInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are rejected so that no member is dropped without notice.
            bool flag = obj.GetType() != typeof(global::proto.OtherUserInfo);
            // obj must be non-null. GetType on null throws a NullReferenceException before any
            // byte is written.
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.OtherUserInfo), obj.GetType());
            }
            bool guidSpecified = obj.guidSpecified;
            // A guid of zero is still written when it is marked as specified. Presence depends on
            // the flag, not on the value.
            if (guidSpecified)
            {
                // Field 1 with the varint wire type gives the tag byte 8. A guid of 300 then
                // follows as the two bytes 172 and 2, so the field costs three bytes in total.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A UInt64 varint takes one to ten bytes depending on its size.
                global::ProtoBuf.ProtoWriter.WriteUInt64(obj.guid, dest);
            }
            // Extension data is appended whether or not guid was written. An object with
            // guidSpecified false still emits any unknown fields it received when it was read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads OtherUserInfo. Field 1 sets guid and marks it specified, and every other field is
        /// kept as extension data.
        /// </summary>
        private static global::proto.OtherUserInfo Read(global::proto.OtherUserInfo instance, global::ProtoBuf.ProtoReader source)
        {
            // The loop has the same shape as the other message readers: lazy creation, one branch
            // for field 1, and extension storage for every other number.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is guid. If field 1 repeats, guid is overwritten each time, so the last
                // occurrence wins.
                bool flag = num == 1;
                if (flag)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        // With a caller-supplied instance, this creation is skipped, and guid and
                        // guidSpecified keep their old values unless field 1 arrives.
                        instance = new global::proto.OtherUserInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt64 accepts the full unsigned range, so no sign handling is needed.
                    instance.guid = source.ReadUInt64();
                    // The flag is set after the value so that a later write sends field 1 again.
                    instance.guidSpecified = true;
                }
                else
                {
                    // Lazy creation repeats here because the first field may be one that this type
                    // does not know.
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new global::proto.OtherUserInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are preserved here for round-tripping.
                    source.AppendExtensionData(instance);
                }
            }
            // Empty input still yields an instance with guidSpecified left false.
            bool flag4 = instance == null;
            // result is always the same object as instance. The branch only adds a blank object
            // when no field arrived.
            global::proto.OtherUserInfo result;
            if (flag4)
            {
                instance = new global::proto.OtherUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                result = instance;
            }
            else
            {
                result = instance;
            }
            return result;
        }
        /// <summary>
        /// Writes PartInfo. The fields are id (1, UInt32), name (2, string), status (3,
        /// PartStatus), new (4), recommend (5) and has_char (6, booleans). Each is gated by its own
        /// Specified flag, and they go out in ascending field order.
        /// </summary>
        private static void Write(global::proto.PartInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects subclasses, whose extra members would be lost.
            bool flag = obj.GetType() != typeof(global::proto.PartInfo);
            // A null obj fails at GetType with a NullReferenceException, before dest is written.
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PartInfo), obj.GetType());
            }
            // id goes out as an unsigned varint. A value of 5 takes one byte, while the largest
            // UInt32 takes five.
            bool idSpecified = obj.idSpecified;
            if (idSpecified)
            {
                // The tag byte for field 1 with the varint type is 8, so an id of 5 becomes the
                // bytes 8 and 5.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
            }
            // Field 2 needs two conditions, the flag and a non-null name. When the name is null, a
            // reader of the output sees no field 2 and leaves its own nameSpecified false, even
            // though the writer had it set.
            bool nameSpecified = obj.nameSpecified;
            if (nameSpecified)
            {
                string name = obj.name;
                // Even when nameSpecified is true, a null name writes nothing at all, so a null
                // name and an unspecified name look the same on the wire.
                bool flag2 = name == null;
                if (!flag2)
                {
                    // An empty string is still written, as a header plus a zero length, so it
                    // stays distinct from an absent name.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // WriteString sends the UTF-8 byte length as a varint and then the bytes. A
                    // name of two ASCII letters becomes the tag byte 18, the length 2, and then
                    // the two letter bytes.
                    global::ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            // statusSpecified gates field 3. The tag byte for field 3 with the varint type is 24.
            bool statusSpecified = obj.statusSpecified;
            if (statusSpecified)
            {
                proto.PartStatus status = obj.status;
                // The status header is written before the mapping, so an unmapped status throws
                // partway through the message.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // variant is a copy used only by the comparison chain. PART_SOLDOUT needs six
                // comparisons to match, because PART_UNKNOW is tested first.
                proto.PartStatus variant = status;
                // PartStatus maps PART_UNKNOW to -1 and PART_OPENED, UNOPEN, OPEN, NOTOPEN and
                // SOLDOUT to 0 through 4. This must match both Read(PartInfo) and
                // Read(PartStatus).
                bool flag3 = variant == proto.PartStatus.PART_UNKNOW;
                if (flag3)
                {
                    // PART_UNKNOW writes -1, which makes field 3 eleven bytes long: the tag 24
                    // plus ten value bytes.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else
                {
                    bool flag4 = variant == proto.PartStatus.PART_OPENED;
                    if (flag4)
                    {
                        // PART_OPENED is 0 and is written as the bytes 24 and 0 whenever
                        // statusSpecified is true.
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                    else
                    {
                        bool flag5 = variant == proto.PartStatus.PART_UNOPEN;
                        if (flag5)
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                        else
                        {
                            bool flag6 = variant == proto.PartStatus.PART_OPEN;
                            if (flag6)
                            {
                                // For example, PART_OPEN writes 2. A PartInfo with only id 5 and
                                // status PART_OPEN specified therefore comes out as the bytes 8,
                                // 5, 24 and 2.
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                            else
                            {
                                bool flag7 = variant == proto.PartStatus.PART_NOTOPEN;
                                if (flag7)
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                                else
                                {
                                    bool flag8 = variant == proto.PartStatus.PART_SOLDOUT;
                                    if (flag8)
                                    {
                                        // PART_SOLDOUT at 4 ends the table of six members, -1
                                        // through 4.
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                    else
                                    {
                                        // Any PartStatus outside the six listed members cannot be
                                        // encoded and throws.
                                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, variant);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Field 4 uses the tag byte 32. Like the two flags after it, it is written only when
            // its own Specified flag is true, whatever the boolean's value.
            bool newSpecified = obj.newSpecified;
            if (newSpecified)
            {
                // The name is escaped with @ because new is a C# keyword.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // A false value is still written when it is specified, as a single zero byte, so
                // false and absent stay different.
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.@new, dest);
            }
            // recommend is field 5 with the tag byte 40. A true value writes the byte 1, so the
            // field is two bytes whether the value is true or false.
            bool recommendSpecified = obj.recommendSpecified;
            if (recommendSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.recommend, dest);
            }
            // has_char is field 6 with the tag byte 48. It is the last declared field, so it is
            // written just before any preserved extension data.
            bool has_charSpecified = obj.has_charSpecified;
            if (has_charSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.has_char, dest);
            }
            // Preserved unknown fields follow field 6.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads PartInfo field by field. A field that repeats overwrites the earlier value, and
        /// fields whose numbers are outside 1..6 are kept as extension data.
        /// </summary>
        private static global::proto.PartInfo Read(global::proto.PartInfo instance, global::ProtoBuf.ProtoReader source)
        {
            // This holds the mapped status and is shared across loop iterations, so the last field
            // 3 wins.
            proto.PartStatus variant = default(proto.PartStatus);
            // num holds each field number. The chain below tests 1 through 6 in turn and sends any
            // other number to extension storage.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // For example, with the bytes 8, 5, 24 and 2, the first pass lands here and sets
                // id to 5. The second pass takes the field 3 branch and sets status to PART_OPEN.
                bool flag = num == 1;
                if (flag)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        // Every field branch repeats this lazy creation, because any of the six
                        // fields, or an unknown one, may come first. With a caller-supplied
                        // instance the read is a merge, and absent fields keep their old values
                        // and flags.
                        instance = new global::proto.PartInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An id of zero still sets idSpecified, because presence is decided by the
                    // field header.
                    instance.id = source.ReadUInt32();
                    // idSpecified is set on every field 1, so a repeated id leaves the flag true
                    // and the value from the last occurrence.
                    instance.idSpecified = true;
                }
                else
                {
                    // Field 2 is name, which is length-delimited on the wire rather than a varint.
                    bool flag3 = num == 2;
                    if (flag3)
                    {
                        bool flag4 = instance == null;
                        if (flag4)
                        {
                            instance = new global::proto.PartInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadString reads a varint byte length and then that many UTF-8 bytes. A
                        // length of 0 gives an empty string, which is not null and so is stored as
                        // the name.
                        string text = source.ReadString();
                        // The result is checked before it is assigned, so a null never overwrites
                        // an existing name. nameSpecified is still set either way.
                        bool flag5 = text != null;
                        if (flag5)
                        {
                            instance.name = text;
                        }
                        // nameSpecified becomes true on every field 2, so even a zero-length name
                        // marks the field as present and Write sends it again.
                        instance.nameSpecified = true;
                    }
                    else
                    {
                        // Field 3 is status. Its enum table is the same one that Write(PartStatus)
                        // and Read(PartStatus) use, so all three must change together.
                        bool flag6 = num == 3;
                        if (flag6)
                        {
                            bool flag7 = instance == null;
                            if (flag7)
                            {
                                instance = new global::proto.PartInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The status number is read as an Int32 and mapped by the same -1..4
                            // table that Write uses.
                            int num3 = source.ReadInt32();
                            // -1 is the only negative number accepted. -2 or lower falls through
                            // every test to the throw.
                            bool flag8 = num3 == -1;
                            if (flag8)
                            {
                                variant = global::proto.PartStatus.PART_UNKNOW;
                            }
                            else
                            {
                                bool flag9 = num3 == 0;
                                if (flag9)
                                {
                                    // Wire value 0 matches on the second comparison and gives
                                    // PART_OPENED.
                                    variant = global::proto.PartStatus.PART_OPENED;
                                }
                                else
                                {
                                    bool flag10 = num3 == 1;
                                    if (flag10)
                                    {
                                        variant = global::proto.PartStatus.PART_UNOPEN;
                                    }
                                    else
                                    {
                                        bool flag11 = num3 == 2;
                                        if (flag11)
                                        {
                                            // For example, a status value of 2 is matched here
                                            // after four comparisons and stored as PART_OPEN.
                                            variant = global::proto.PartStatus.PART_OPEN;
                                        }
                                        else
                                        {
                                            bool flag12 = num3 == 3;
                                            if (flag12)
                                            {
                                                variant = global::proto.PartStatus.PART_NOTOPEN;
                                            }
                                            else
                                            {
                                                bool flag13 = num3 == 4;
                                                if (flag13)
                                                {
                                                    // 4 is the highest accepted status. A value of 5 or
                                                    // more reaches the throw below.
                                                    variant = global::proto.PartStatus.PART_SOLDOUT;
                                                }
                                                else
                                                {
                                                    // A status number outside -1..4 aborts the whole
                                                    // PartInfo read.
                                                    source.ThrowEnumException(typeof(global::proto.PartStatus), num3);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The value is assigned only after a successful mapping, because the
                            // throw above exits before this point.
                            instance.status = variant;
                            // statusSpecified is set on each field 3 that maps successfully, so a
                            // later Write sends field 3 with the last status read.
                            instance.statusSpecified = true;
                        }
                        else
                        {
                            // Fields 4, 5 and 6 are the three booleans @new, recommend and
                            // has_char, and each is read from a varint.
                            bool flag14 = num == 4;
                            if (flag14)
                            {
                                bool flag15 = instance == null;
                                if (flag15)
                                {
                                    instance = new global::proto.PartInfo();
                                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Booleans arrive as varints. The three flags below follow the
                                // same pattern of reading, storing and marking as specified.
                                instance.@new = source.ReadBoolean();
                                // A field 4 that carries 0 still sets newSpecified. A false value
                                // therefore survives a round trip as a present field and does not
                                // turn into an absent one.
                                instance.newSpecified = true;
                            }
                            else
                            {
                                // Field 5 is recommend. If field 5 repeats, the earlier value is
                                // overwritten.
                                bool flag17 = num == 5;
                                if (flag17)
                                {
                                    bool flag18 = instance == null;
                                    if (flag18)
                                    {
                                        instance = new global::proto.PartInfo();
                                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    // recommend is assigned before recommendSpecified, in the same
                                    // order used for every other field in this method.
                                    instance.recommend = source.ReadBoolean();
                                    instance.recommendSpecified = true;
                                }
                                else
                                {
                                    // Field 6 is has_char, the highest known field number. Field
                                    // numbers 7 and above go to extension storage.
                                    bool flag20 = num == 6;
                                    if (flag20)
                                    {
                                        bool flag21 = instance == null;
                                        if (flag21)
                                        {
                                            instance = new global::proto.PartInfo();
                                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        // A varint of 1 becomes true and a varint of 0 becomes
                                        // false. The flag marks has_char as present in either
                                        // case.
                                        instance.has_char = source.ReadBoolean();
                                        instance.has_charSpecified = true;
                                    }
                                    else
                                    {
                                        // Any field number above 6 lands here. Creating the
                                        // instance first means that an unknown leading field still
                                        // has an object to be stored on.
                                        bool flag23 = instance == null;
                                        if (flag23)
                                        {
                                            instance = new global::proto.PartInfo();
                                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        // Unknown field numbers are kept here so that Write can
                                        // send them again.
                                        source.AppendExtensionData(instance);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A PartInfo with no fields still comes back as an instance with every Specified flag
            // false.
            bool flag24 = instance == null;
            // result is the same object as instance on both paths below.
            global::proto.PartInfo result;
            if (flag24)
            {
                instance = new global::proto.PartInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                result = instance;
            }
            else
            {
                result = instance;
            }
            return result;
        }
        /// <summary>
        /// Writes a bare PartStatus as field 1, using the same -1..4 table that PartInfo uses for
        /// its field 3.
        /// </summary>
        private static void Write(global::proto.PartStatus obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written before validation, so an unmapped value leaves a header
            // without a value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // No GetType check is needed, because PartStatus is an enum and has no subtypes. The
            // copy into variant exists only for the comparison chain.
            proto.PartStatus variant = obj;
            bool flag = variant == proto.PartStatus.PART_UNKNOW;
            if (flag)
            {
                // PART_UNKNOW gives -1 and an eleven-byte field: the tag byte 8 and ten value
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            }
            else
            {
                bool flag2 = variant == proto.PartStatus.PART_OPENED;
                if (flag2)
                {
                    // PART_OPENED writes 0, so the whole field is the two bytes 8 and 0.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else
                {
                    bool flag3 = variant == proto.PartStatus.PART_UNOPEN;
                    if (flag3)
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                    else
                    {
                        bool flag4 = variant == proto.PartStatus.PART_OPEN;
                        if (flag4)
                        {
                            // PART_OPEN writes 2. Read(PartStatus) below turns 2 back into
                            // PART_OPEN, and Read(PartInfo) does the same for its field 3.
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                        else
                        {
                            bool flag5 = variant == proto.PartStatus.PART_NOTOPEN;
                            if (flag5)
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                            else
                            {
                                bool flag6 = variant == proto.PartStatus.PART_SOLDOUT;
                                if (flag6)
                                {
                                    // PART_SOLDOUT at 4 is the last mapped member.
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                                else
                                {
                                    // This is reached only for values outside the six PartStatus
                                    // members.
                                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, variant);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a bare PartStatus from the current position. The incoming instance is ignored, and
        /// the caller must already have read the field header.
        /// </summary>
        private static global::proto.PartStatus Read(global::proto.PartStatus instance, global::ProtoBuf.ProtoReader source)
        {
            // variant starts at the default and is replaced by whichever branch matches the wire
            // number.
            proto.PartStatus variant = default(proto.PartStatus);
            // The mapping is the inverse of the Write table: -1 is PART_UNKNOW and 0..4 are
            // OPENED, UNOPEN, OPEN, NOTOPEN and SOLDOUT.
            int num = source.ReadInt32();
            // -1 is the only negative value accepted, and every other negative number reaches the
            // throw.
            bool flag = num == -1;
            if (flag)
            {
                variant = global::proto.PartStatus.PART_UNKNOW;
            }
            else
            {
                bool flag2 = num == 0;
                if (flag2)
                {
                    // For example, wire value 0 fails the -1 test, matches here, and returns
                    // PART_OPENED.
                    variant = global::proto.PartStatus.PART_OPENED;
                }
                else
                {
                    bool flag3 = num == 1;
                    if (flag3)
                    {
                        variant = global::proto.PartStatus.PART_UNOPEN;
                    }
                    else
                    {
                        bool flag4 = num == 2;
                        if (flag4)
                        {
                            // Wire value 2 matches after four comparisons and gives PART_OPEN.
                            variant = global::proto.PartStatus.PART_OPEN;
                        }
                        else
                        {
                            bool flag5 = num == 3;
                            if (flag5)
                            {
                                variant = global::proto.PartStatus.PART_NOTOPEN;
                            }
                            else
                            {
                                bool flag6 = num == 4;
                                if (flag6)
                                {
                                    // 4 is the highest accepted value, and 5 or above throws.
                                    variant = global::proto.PartStatus.PART_SOLDOUT;
                                }
                                else
                                {
                                    // Any other number throws, so an undefined PartStatus is never
                                    // returned.
                                    source.ThrowEnumException(typeof(global::proto.PartStatus), num);
                                }
                            }
                        }
                    }
                }
            }
            // Whenever execution reaches this return, variant holds one of the six mapped members.
            return variant;
        }
        /// <summary>
        /// Writes a bare PayType as field 1. PAY_UNKNOW is -1, and the rest run in declared order
        /// from 0 (PAY_BILLING_ALI) to 40 (PAY_APPLE_SET). The wire number is the member's position
        /// in this chain, so inserting a member in the middle would shift every number after it and
        /// break compatibility.
        /// </summary>
        private static void Write(global::proto.PayType obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written first, so an unmapped PayType throws after the header is
            // already on the stream.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // No subtype check is needed for an enum value. variant is tested against the members
            // one by one, so the number of comparisons grows with the wire number: a member
            // written as n is matched at comparison n plus 2, and PAY_APPLE_SET only at the 42nd.
            proto.PayType variant = obj;
            // Each branch fixes one wire number. For example, PAY_MONEY_RMB is 8 and
            // PAY_APPLE_VIPTQ1 is 30, and any reader of this type must use the same numbers.
            bool flag = variant == proto.PayType.PAY_UNKNOW;
            if (flag)
            {
                // -1 is sent as a ten-byte negative Int32 varint. Every value from 0 to 40 fits in
                // a single byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            }
            else
            {
                // PAY_BILLING_ALI is 0 and is written as the two bytes 8 and 0.
                bool flag2 = variant == proto.PayType.PAY_BILLING_ALI;
                if (flag2)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else
                {
                    bool flag3 = variant == proto.PayType.PAY_BILLING_WEIXIN;
                    if (flag3)
                    {
                        // The billing group runs from 0 to 7, from PAY_BILLING_ALI through
                        // PAY_BILLING_OTHER.
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                    else
                    {
                        bool flag4 = variant == proto.PayType.PAY_BILLING_MM;
                        if (flag4)
                        {
                            // For example, PAY_BILLING_MM writes 2, so the field is the bytes 8
                            // and 2.
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                        else
                        {
                            bool flag5 = variant == proto.PayType.PAY_BILLING_UNION;
                            if (flag5)
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                            else
                            {
                                bool flag6 = variant == proto.PayType.PAY_BILLING_MOL;
                                if (flag6)
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                                else
                                {
                                    bool flag7 = variant == proto.PayType.PAY_BILLING_YD;
                                    if (flag7)
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                    }
                                    else
                                    {
                                        bool flag8 = variant == proto.PayType.PAY_BILLING_QB;
                                        if (flag8)
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                        }
                                        else
                                        {
                                            bool flag9 = variant == proto.PayType.PAY_BILLING_OTHER;
                                            if (flag9)
                                            {
                                                // PAY_BILLING_OTHER at 7 closes the billing group,
                                                // and the next number, 8, starts the currency group.
                                                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                            }
                                            else
                                            {
                                                // The currency group runs from PAY_MONEY_RMB at 8 to
                                                // PAY_MONEY_AP at 29.
                                                bool flag10 = variant == proto.PayType.PAY_MONEY_RMB;
                                                if (flag10)
                                                {
                                                    // PAY_MONEY_RMB writes 8, which gives the bytes 8
                                                    // and 8: the tag for field 1 and the value are the
                                                    // same byte here.
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                }
                                                else
                                                {
                                                    bool flag11 = variant == proto.PayType.PAY_MONEY_USD;
                                                    if (flag11)
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                    }
                                                    else
                                                    {
                                                        bool flag12 = variant == proto.PayType.PAY_MONEY_WDB;
                                                        if (flag12)
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                        }
                                                        else
                                                        {
                                                            bool flag13 = variant == proto.PayType.PAY_MONEY_WXB;
                                                            if (flag13)
                                                            {
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                                                            }
                                                            else
                                                            {
                                                                bool flag14 = variant == proto.PayType.PAY_MONEY_GOLD;
                                                                if (flag14)
                                                                {
                                                                    // PAY_MONEY_GOLD writes 12. With 22 members from 8
                                                                    // to 29, the currency group is the largest in the
                                                                    // table.
                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                                                                }
                                                                else
                                                                {
                                                                    bool flag15 = variant == proto.PayType.PAY_MONEY_TICKET;
                                                                    if (flag15)
                                                                    {
                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                                                                    }
                                                                    else
                                                                    {
                                                                        bool flag16 = variant == proto.PayType.PAY_MONEY_LIJIA;
                                                                        if (flag16)
                                                                        {
                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                                                                        }
                                                                        else
                                                                        {
                                                                            bool flag17 = variant == proto.PayType.PAY_MONEY_COUPON;
                                                                            if (flag17)
                                                                            {
                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                                                                            }
                                                                            else
                                                                            {
                                                                                bool flag18 = variant == proto.PayType.PAY_MONEY_POINT;
                                                                                if (flag18)
                                                                                {
                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                                                                                }
                                                                                else
                                                                                {
                                                                                    bool flag19 = variant == proto.PayType.PAY_MONEY_JI;
                                                                                    if (flag19)
                                                                                    {
                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        bool flag20 = variant == proto.PayType.PAY_MONEY_ZHAO;
                                                                                        if (flag20)
                                                                                        {
                                                                                            // PAY_MONEY_ZHAO writes 18 and is matched at the
                                                                                            // 20th comparison.
                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            bool flag21 = variant == proto.PayType.PAY_MONEY_SILVER;
                                                                                            if (flag21)
                                                                                            {
                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                bool flag22 = variant == proto.PayType.PAY_MONEY_HERO;
                                                                                                if (flag22)
                                                                                                {
                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    bool flag23 = variant == proto.PayType.PAY_MONEY_COIN;
                                                                                                    if (flag23)
                                                                                                    {
                                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        bool flag24 = variant == proto.PayType.PAY_MONEY_BRONZE;
                                                                                                        if (flag24)
                                                                                                        {
                                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            bool flag25 = variant == proto.PayType.PAY_MONEY_COPPER;
                                                                                                            if (flag25)
                                                                                                            {
                                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                bool flag26 = variant == proto.PayType.PAY_MONEY_MT;
                                                                                                                if (flag26)
                                                                                                                {
                                                                                                                    // PAY_MONEY_MT writes 24, at the 26th comparison in
                                                                                                                    // the chain.
                                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    bool flag27 = variant == proto.PayType.PAY_MONEY_AC3;
                                                                                                                    if (flag27)
                                                                                                                    {
                                                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        bool flag28 = variant == proto.PayType.PAY_MONEY_HZ;
                                                                                                                        if (flag28)
                                                                                                                        {
                                                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            bool flag29 = variant == proto.PayType.PAY_MONEY_SILKWORM;
                                                                                                                            if (flag29)
                                                                                                                            {
                                                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                bool flag30 = variant == proto.PayType.PAY_MONEY_GOLDBAR;
                                                                                                                                if (flag30)
                                                                                                                                {
                                                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    bool flag31 = variant == proto.PayType.PAY_MONEY_AP;
                                                                                                                                    if (flag31)
                                                                                                                                    {
                                                                                                                                        // PAY_MONEY_AP at 29 is the last currency member.
                                                                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // The Apple group runs from PAY_APPLE_VIPTQ1 at 30
                                                                                                                                        // to PAY_APPLE_SET at 40.
                                                                                                                                        bool flag32 = variant == proto.PayType.PAY_APPLE_VIPTQ1;
                                                                                                                                        if (flag32)
                                                                                                                                        {
                                                                                                                                            // PAY_APPLE_VIPTQ1 writes 30. The Apple group has
                                                                                                                                            // eleven members, from 30 through 40.
                                                                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            bool flag33 = variant == proto.PayType.PAY_APPLE_VIPTQ2;
                                                                                                                                            if (flag33)
                                                                                                                                            {
                                                                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                bool flag34 = variant == proto.PayType.PAY_APPLE_VIPTQ3;
                                                                                                                                                if (flag34)
                                                                                                                                                {
                                                                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    bool flag35 = variant == proto.PayType.PAY_APPLE_VIPYXS1;
                                                                                                                                                    if (flag35)
                                                                                                                                                    {
                                                                                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        bool flag36 = variant == proto.PayType.PAY_APPLE_VIPYXS2;
                                                                                                                                                        if (flag36)
                                                                                                                                                        {
                                                                                                                                                            // PAY_APPLE_VIPYXS2 writes 34 and is matched at the
                                                                                                                                                            // 36th comparison.
                                                                                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            bool flag37 = variant == proto.PayType.PAY_APPLE_VIPYXS3;
                                                                                                                                                            if (flag37)
                                                                                                                                                            {
                                                                                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                bool flag38 = variant == proto.PayType.PAY_APPLE_VIPYS1;
                                                                                                                                                                if (flag38)
                                                                                                                                                                {
                                                                                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    bool flag39 = variant == proto.PayType.PAY_APPLE_VIPYS2;
                                                                                                                                                                    if (flag39)
                                                                                                                                                                    {
                                                                                                                                                                        global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        bool flag40 = variant == proto.PayType.PAY_APPLE_VIPYS3;
                                                                                                                                                                        if (flag40)
                                                                                                                                                                        {
                                                                                                                                                                            // PAY_APPLE_VIPYS3 writes 38.
                                                                                                                                                                            global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            bool flag41 = variant == proto.PayType.PAY_APPLE_SELF;
                                                                                                                                                                            if (flag41)
                                                                                                                                                                            {
                                                                                                                                                                                // PAY_APPLE_SELF writes 39, the second-to-last
                                                                                                                                                                                // entry.
                                                                                                                                                                                global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                bool flag42 = variant == proto.PayType.PAY_APPLE_SET;
                                                                                                                                                                                if (flag42)
                                                                                                                                                                                {
                                                                                                                                                                                    // PAY_APPLE_SET writes 40, the highest number in the
                                                                                                                                                                                    // table and still a single varint byte. Every
                                                                                                                                                                                    // PayType except PAY_UNKNOW therefore fits in a
                                                                                                                                                                                    // two-byte field.
                                                                                                                                                                                    global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // Any PayType outside the 42 listed members, -1
                                                                                                                                                                                    // through 40, cannot be written and throws.
                                                                                                                                                                                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, variant);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
