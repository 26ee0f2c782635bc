/*
 * Maps proto.FriendOperType to wire numbers -1 through 6 and back. Write emits a field-1 varint
 * header and a number picked by member name. Read turns the Int32 of an already started field back
 * into a member, and anything outside the table throws.
 */
namespace DorneLix
{
    using proto;

    public sealed partial class Serializer
    {
        #region proto.FriendOperType
        private static void Write(proto.FriendOperType obj, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // -1 is tested as an integer. FRIEND_OPER_UNKNOWN writes 0 and FRIEND_OPER_MAX writes
            // 6.
            if ((int)obj == -1) ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            else if (obj == proto.FriendOperType.FRIEND_OPER_UNKNOWN) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == FriendOperType.FRIEND_OPER_SEND_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == FriendOperType.FRIEND_OPER_AGREE) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == FriendOperType.FRIEND_OPER_DISAGREE) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == FriendOperType.FRIEND_OPER_RECOMMEND) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == FriendOperType.FRIEND_OPER_AUTO_AGREE) ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            else if (obj == FriendOperType.FRIEND_OPER_MAX) ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        private static FriendOperType Read(FriendOperType value, ProtoBuf.ProtoReader source)
        {
            // Returned only when a branch below matched; otherwise ThrowEnumException throws.
            FriendOperType result = default(FriendOperType);
            int num = source.ReadInt32();
            // A -1 read from the wire becomes FRIEND_OPER_INVALID, while Write looks for -1 by
            // integer value. A round trip of -1 therefore depends on that member being -1.
            if (num == -1) result = FriendOperType.FRIEND_OPER_INVALID;
            else if (num == 0) result = proto.FriendOperType.FRIEND_OPER_UNKNOWN;
            else if (num == 1) result = FriendOperType.FRIEND_OPER_SEND_REQUEST;
            else if (num == 2) result = FriendOperType.FRIEND_OPER_AGREE;
            else if (num == 3) result = FriendOperType.FRIEND_OPER_DISAGREE;
            else if (num == 4) result = FriendOperType.FRIEND_OPER_RECOMMEND;
            else if (num == 5) result = FriendOperType.FRIEND_OPER_AUTO_AGREE;
            else if (num == 6) result = FriendOperType.FRIEND_OPER_MAX;
            else source.ThrowEnumException(typeof(FriendOperType), num);
            return result;
        }
        #endregion
    }
}
