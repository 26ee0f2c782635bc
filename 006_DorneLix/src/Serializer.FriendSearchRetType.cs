/*
 * Maps proto.FriendSearchRetType to wire numbers 0 to 3 and back. There is no -1 case, so -1 fails
 * in both directions.
 */
namespace DorneLix
{
    using proto;

    public sealed partial class Serializer
    {
        #region proto.FriendSearchRetType
        private static void Write(proto.FriendSearchRetType obj, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // SEARCH_RET_FAILED is 0 on the wire and SEARCH_RET_ERROR is 3. Any other value
            // reaches ThrowEnumException.
            if (obj == proto.FriendSearchRetType.SEARCH_RET_FAILED) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == FriendSearchRetType.SEARCH_RET_OK) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == FriendSearchRetType.SEARCH_RET_NULL) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == FriendSearchRetType.SEARCH_RET_ERROR) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        private static FriendSearchRetType Read(FriendSearchRetType value, ProtoBuf.ProtoReader source)
        {
            FriendSearchRetType result = default(FriendSearchRetType);
            int num = source.ReadInt32();
            // Reading 1 gives SEARCH_RET_OK. A number outside 0 to 3 throws rather than returning
            // the default.
            if (num == 0) result = proto.FriendSearchRetType.SEARCH_RET_FAILED;
            else if (num == 1) result = FriendSearchRetType.SEARCH_RET_OK;
            else if (num == 2) result = FriendSearchRetType.SEARCH_RET_NULL;
            else if (num == 3) result = FriendSearchRetType.SEARCH_RET_ERROR;
            else source.ThrowEnumException(typeof(FriendSearchRetType), num);
            return result;
        }
        #endregion
    }
}
