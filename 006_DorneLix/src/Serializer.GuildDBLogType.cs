/*
 * Maps proto.GuildDBLogType to fixed wire numbers 0 to 18 and back. Write emits a field-1 varint
 * header, then the number found by comparing the value with each member name in order. Read
 * converts the Int32 of a field whose header the caller has already read, using the same table.
 * The two tables must stay in step, and with no -1 entry, any value or number outside 0 to 18
 * makes protobuf-net throw.
 */
namespace DorneLix
{
    using proto;

    public sealed partial class Serializer
    {
        #region proto.GuildDBLogType
        /// <summary>
        /// Writes header and value together in one call.
        /// </summary>
        private static void Write(proto.GuildDBLogType obj, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Example: TYPE_GUILD_UNKNOWN writes 0, TYPE_GUILD_WAR_START writes 10 and
            // TYPE_GUILD_WAR_RANK writes 18. The number depends only on which name matched, not on
            // the enum's own value.
            if (obj == proto.GuildDBLogType.TYPE_GUILD_UNKNOWN) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_ADD) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_CREATE) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_DISMISS) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_KICK) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_QUIT) ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_LEVUP) ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_SITUATION) ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_STUDY) ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_STUDY_FINISH) ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_WAR_START) ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_WAR_END) ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_WAR_MAIN) ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_WAR_PERSONAL) ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_BE_KICKED) ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_APPOINTED_DEPUTY) ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_MISS_UPDATED_OBJECTIVE) ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_BE_QUIT) ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            else if (obj == GuildDBLogType.TYPE_GUILD_WAR_RANK) ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        /// <summary>
        /// Goes straight to ReadInt32, so the field header must already be consumed.
        /// </summary>
        private static GuildDBLogType Read(GuildDBLogType value, ProtoBuf.ProtoReader source)
        {
            // Returned only after a branch sets it, because ThrowEnumException throws for
            // unmatched numbers.
            GuildDBLogType result = default(GuildDBLogType);
            // The number is read as a signed Int32, so a negative value reaches the comparisons
            // intact.
            int num = source.ReadInt32();
            // Reading 14 gives TYPE_GUILD_BE_KICKED, while reading -1 or 19 ends in the throw.
            if (num == 0) result = proto.GuildDBLogType.TYPE_GUILD_UNKNOWN;
            else if (num == 1) result = GuildDBLogType.TYPE_GUILD_ADD;
            else if (num == 2) result = GuildDBLogType.TYPE_GUILD_CREATE;
            else if (num == 3) result = GuildDBLogType.TYPE_GUILD_DISMISS;
            else if (num == 4) result = GuildDBLogType.TYPE_GUILD_KICK;
            else if (num == 5) result = GuildDBLogType.TYPE_GUILD_QUIT;
            else if (num == 6) result = GuildDBLogType.TYPE_GUILD_LEVUP;
            else if (num == 7) result = GuildDBLogType.TYPE_GUILD_SITUATION;
            else if (num == 8) result = GuildDBLogType.TYPE_GUILD_STUDY;
            else if (num == 9) result = GuildDBLogType.TYPE_GUILD_STUDY_FINISH;
            else if (num == 10) result = GuildDBLogType.TYPE_GUILD_WAR_START;
            else if (num == 11) result = GuildDBLogType.TYPE_GUILD_WAR_END;
            else if (num == 12) result = GuildDBLogType.TYPE_GUILD_WAR_MAIN;
            else if (num == 13) result = GuildDBLogType.TYPE_GUILD_WAR_PERSONAL;
            else if (num == 14) result = GuildDBLogType.TYPE_GUILD_BE_KICKED;
            else if (num == 15) result = GuildDBLogType.TYPE_GUILD_APPOINTED_DEPUTY;
            else if (num == 16) result = GuildDBLogType.TYPE_GUILD_MISS_UPDATED_OBJECTIVE;
            else if (num == 17) result = GuildDBLogType.TYPE_GUILD_BE_QUIT;
            else if (num == 18) result = GuildDBLogType.TYPE_GUILD_WAR_RANK;
            else source.ThrowEnumException(typeof(GuildDBLogType), num);
            return result;
        }
        #endregion
    }
}
