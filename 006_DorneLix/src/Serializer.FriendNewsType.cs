/*
 * Converts proto.FriendNewsType values to and from their protobuf wire numbers. Write emits a
 * field-1 varint header, then a number chosen by comparing the value with each named member in
 * turn. The wire numbers are therefore fixed here and do not follow the enum's own underlying
 * values. Read decodes the Int32 of a field whose header the caller has already read, and maps it
 * back through the same table. Both tables cover -1 and 0 to 22 and must be changed together; any
 * value outside them makes the protobuf-net helper throw instead of writing or returning
 * something.
 */
namespace DorneLix
{
    using proto;

    public sealed partial class Serializer
    {
        #region proto.FriendNewsType
        /// <summary>
        /// Writes both the header and the value of field 1 in one call.
        /// </summary>
        private static void Write(proto.FriendNewsType obj, ProtoBuf.ProtoWriter dest)
        {
            // The header uses the Variant wire type because every branch below writes a plain
            // Int32.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // -1 is matched by integer value, not by a member name, and goes out as -1, which as a
            // negative Int32 takes ten bytes in the standard varint encoding. After that,
            // TYPE_ADD_FRIEND writes 0, TYPE_SEND_CARD writes 3, and each later branch adds one,
            // ending at TYPE_LOOT_CAR_RESPONSE with 22.
            if ((int)obj == -1) ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            else if (obj == proto.FriendNewsType.TYPE_ADD_FRIEND) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == FriendNewsType.TYPE_AGREE_FRIEND) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == FriendNewsType.TYPE_SEND_BEER) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == FriendNewsType.TYPE_SEND_CARD) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == FriendNewsType.TYPE_SEND_CONVOY) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == FriendNewsType.TYPE_SEND_VICTORY_REP) ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            else if (obj == FriendNewsType.TYPE_ARRIVE_ARREST) ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            else if (obj == FriendNewsType.TYPE_LEAVE_ARREST) ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            else if (obj == FriendNewsType.TYPE_ATK_REQ) ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            else if (obj == FriendNewsType.TYPE_DEFENCE_RET) ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            else if (obj == FriendNewsType.TYPE_ARRIVE_ASSIST) ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            else if (obj == FriendNewsType.TYPE_LEAVE_ASSIST) ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            else if (obj == FriendNewsType.TYPE_ARRIVE_ARREST_ASSIST) ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            else if (obj == FriendNewsType.TYPE_ARREST_UPDATE) ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            else if (obj == FriendNewsType.TYPE_ONE_KEY_ESCORT) ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            else if (obj == FriendNewsType.TYPE_ONE_KEY_CATCH) ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            else if (obj == FriendNewsType.TYPE_ONE_KEY_ESCORT_STOP) ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            else if (obj == FriendNewsType.TYPE_ONE_KEY_CATCH_STOP) ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            else if (obj == FriendNewsType.TYPE_SEND_ADDGOODWILL) ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            else if (obj == FriendNewsType.TYPE_SEND_PERSONAL_MSG) ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            else if (obj == FriendNewsType.TYPE_SEND_MAIL) ProtoBuf.ProtoWriter.WriteInt32(20, dest);
            else if (obj == FriendNewsType.TYPE_LOOT_CAR_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            else if (obj == FriendNewsType.TYPE_LOOT_CAR_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        /// <summary>
        /// Turns the Int32 of the current field back into a FriendNewsType. The reader must already
        /// be past the field header, since this goes straight to ReadInt32.
        /// </summary>
        private static FriendNewsType Read(FriendNewsType value, ProtoBuf.ProtoReader source)
        {
            // Stays the default only until a branch matches. When none does, ThrowEnumException
            // throws, so this default is never returned for an unknown number.
            FriendNewsType result = default(FriendNewsType);
            // Reading 3 yields TYPE_SEND_CARD and 22 yields TYPE_LOOT_CAR_RESPONSE, the inverse of
            // Write's table. A number such as 23 reaches the throw at the end.
            int num = source.ReadInt32();
            // -1 is turned into the enum by cast, matching Write's integer test, so it round-trips
            // whether or not a member carries that value.
            if (num == -1) result = (FriendNewsType)(-1);
            else if (num == 0) result = proto.FriendNewsType.TYPE_ADD_FRIEND;
            else if (num == 1) result = FriendNewsType.TYPE_AGREE_FRIEND;
            else if (num == 2) result = FriendNewsType.TYPE_SEND_BEER;
            else if (num == 3) result = FriendNewsType.TYPE_SEND_CARD;
            else if (num == 4) result = FriendNewsType.TYPE_SEND_CONVOY;
            else if (num == 5) result = FriendNewsType.TYPE_SEND_VICTORY_REP;
            else if (num == 6) result = FriendNewsType.TYPE_ARRIVE_ARREST;
            else if (num == 7) result = FriendNewsType.TYPE_LEAVE_ARREST;
            else if (num == 8) result = FriendNewsType.TYPE_ATK_REQ;
            else if (num == 9) result = FriendNewsType.TYPE_DEFENCE_RET;
            else if (num == 10) result = FriendNewsType.TYPE_ARRIVE_ASSIST;
            else if (num == 11) result = FriendNewsType.TYPE_LEAVE_ASSIST;
            else if (num == 12) result = FriendNewsType.TYPE_ARRIVE_ARREST_ASSIST;
            else if (num == 13) result = FriendNewsType.TYPE_ARREST_UPDATE;
            else if (num == 14) result = FriendNewsType.TYPE_ONE_KEY_ESCORT;
            else if (num == 15) result = FriendNewsType.TYPE_ONE_KEY_CATCH;
            else if (num == 16) result = FriendNewsType.TYPE_ONE_KEY_ESCORT_STOP;
            else if (num == 17) result = FriendNewsType.TYPE_ONE_KEY_CATCH_STOP;
            else if (num == 18) result = FriendNewsType.TYPE_SEND_ADDGOODWILL;
            else if (num == 19) result = FriendNewsType.TYPE_SEND_PERSONAL_MSG;
            else if (num == 20) result = FriendNewsType.TYPE_SEND_MAIL;
            else if (num == 21) result = FriendNewsType.TYPE_LOOT_CAR_REQUEST;
            else if (num == 22) result = FriendNewsType.TYPE_LOOT_CAR_RESPONSE;
            else source.ThrowEnumException(typeof(FriendNewsType), num);
            // Reached only after a branch has set result.
            return result;
        }
        #endregion
    }
}
