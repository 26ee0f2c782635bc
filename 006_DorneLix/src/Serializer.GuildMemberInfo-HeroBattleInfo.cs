#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{
    
    
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a GuildMemberInfo as tagged fields 1 through 18. A scalar is skipped when its
        /// Specified flag is false, so an unset value and an explicit zero stay distinct on the
        /// wire. Reference fields are skipped when null. The caller owns the writer and any
        /// sub-item frame that encloses this message.
        /// </summary>
        private static void Write(proto.GuildMemberInfo message, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact GuildMemberInfo type is accepted. An instance of a derived class
            // could carry members this method does not write, so it goes to ThrowUnexpectedSubtype
            // before any byte is written.
            if ((object)((object)message).GetType() != typeof(global::proto.GuildMemberInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.GuildMemberInfo), ((object)message).GetType());
            // Field 1 is the 64-bit player id. Each scalar below follows the same shape: test the
            // flag, copy the value to a local, then write the header and the value as a pair.
            if ((message).player_guidSpecified)
            {
                global::System.UInt64 playerGuid = (message).player_guid;
                // Variant wire type stores the value as a base-128 varint, so small ids take fewer
                // bytes; for example, 300 becomes two bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(playerGuid, writer);
            }
            // The name is written only when the flag is set and the string is non-null as well. A
            // set flag with a null string writes nothing, so that member round-trips without field
            // 2.
            if ((message).nameSpecified)
            {
    if((message).name != null)
    {
                global::System.String name = (message).name;
                // String wire type means a length prefix followed by the UTF-8 bytes of the name.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
    }
            // Fields 3, 5, 6, 7, 14, 15 and 18 are UInt32, and fields 4, 11, 12, 13 and 16 are
            // Int32. All of them use Variant, so changing a member between signed and unsigned
            // means updating this writer and the matching Read case together.
            if ((message).levelSpecified)
            {
                global::System.UInt32 level = (message).level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
            }
            if ((message).titleSpecified)
            {
                // title is an Int32 under Variant encoding. Under the protobuf standard, a
                // negative value is sign-extended to ten bytes on the wire, unlike the unsigned
                // fields around it.
                global::System.Int32 title = (message).title;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(title, writer);
            }
            if ((message).flourish_contributeSpecified)
            {
                global::System.UInt32 flourishContribute = (message).flourish_contribute;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(flourishContribute, writer);
            }
            if ((message).join_activity_timesSpecified)
            {
                global::System.UInt32 joinActivityTimes = (message).join_activity_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(joinActivityTimes, writer);
            }
            if ((message).last_login_timeSpecified)
            {
                global::System.UInt32 lastLoginTime = (message).last_login_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(lastLoginTime, writer);
            }
            if ((message).is_onlineSpecified)
            {
                // WriteBoolean emits the varint 1 for true and 0 for false.
                global::System.Boolean isOnline = (message).is_online;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isOnline, writer);
            }
    // Nested messages have no Specified flag, so presence depends on the reference alone. A null
    // show_hero leaves out field 9 entirely.
    if((message).show_hero != null)
    {
            global::proto.BasicUserShowHeroInfo showHero = (message).show_hero;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited frame for the nested message and returns a
                // token. The BasicUserShowHeroInfo overload of Write fills the frame, and
                // EndSubItem closes it with the same token, so these three calls must stay
                // together and in this order.
                global::ProtoBuf.SubItemToken showHeroToken = global::ProtoBuf.ProtoWriter.StartSubItem(showHero, writer);
                Write(showHero, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(showHeroToken, writer);
    }
    if((message).first_red_packet != null)
    {
            // Field 10 uses the same framing as field 9, with the RedPacketInfo overload of Write
            // filling the frame.
            global::proto.RedPacketInfo firstRedPacket = (message).first_red_packet;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken firstRedPacketToken = global::ProtoBuf.ProtoWriter.StartSubItem(firstRedPacket, writer);
                Write(firstRedPacket, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(firstRedPacketToken, writer);
    }
            if ((message).combat_powerSpecified)
            {
                global::System.Int32 combatPower = (message).combat_power;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(combatPower, writer);
            }
            if ((message).vip_levelSpecified)
            {
                global::System.Int32 vipLevel = (message).vip_level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(vipLevel, writer);
            }
            if ((message).cur_flourishSpecified)
            {
                global::System.Int32 curFlourish = (message).cur_flourish;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(curFlourish, writer);
            }
            if ((message).war_join_timesSpecified)
            {
                global::System.UInt32 warJoinTimes = (message).war_join_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(warJoinTimes, writer);
            }
            if ((message).war_win_timesSpecified)
            {
                global::System.UInt32 warWinTimes = (message).war_win_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(warWinTimes, writer);
            }
            // encourage_times is signed, unlike the join and win counts written just before it.
            if ((message).encourage_timesSpecified)
            {
                global::System.Int32 encourageTimes = (message).encourage_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(encourageTimes, writer);
            }
    // The encouraged list is written unpacked: each element gets its own field-17 header. A list
    // of [5, 7, 9] produces three header-value pairs, and a null or empty list writes nothing.
    if((message).encouraged_list != null)
    {
            global::System.Collections.Generic.List<global::System.Int64> encouragedList = (message).encouraged_list;
    if(encouragedList != null)
    {
            global::System.Collections.Generic.List<global::System.Int64> encouragedItems = (encouragedList);
                foreach(var encouraged in encouragedItems)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(encouraged, writer);
                }
    }
    }
            // last_offline_time is written after the repeated field 17 so the fields stay in
            // ascending number order.
            if ((message).last_offline_timeSpecified)
            {
                global::System.UInt32 lastOfflineTime = (message).last_offline_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(lastOfflineTime, writer);
            }
                // Writes back the unknown fields that Read's default branch captured, after all
                // known fields. Data from fields this code does not model therefore survives a
                // read-then-write pass.
                global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(message), writer);
        }
        /// <summary>
        /// Reads GuildMemberInfo fields until the end of the current message or sub-item. A
        /// non-null message argument is filled in place. Each scalar occurrence overwrites the
        /// member, so when a field number appears twice, the last value wins.
        /// </summary>
        private static proto.GuildMemberInfo Read(global::proto.GuildMemberInfo message, global::ProtoBuf.ProtoReader reader)
        {
            int num;
    // ReadFieldHeader returns the field number of the next tag. A result of zero or less ends the
    // loop, so on empty input the switch is never entered.
    while((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
    
            case 1:
    {
                // Every branch creates the message on demand and registers it with the reader
                // through NoteObject before reading a value. The instance therefore exists
                // whichever field arrives first.
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                // Each case reads with the method that matches the type Write uses for the same
                // field number, here ReadUInt64 for WriteUInt64.
                global::System.UInt64 playerGuid = reader.ReadUInt64();
                (message).player_guid = playerGuid;
                (message).player_guidSpecified = true;
                break;
            }
            case 2:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                // The flag is set even when the reader returns null; in that case the previous
                // name stays in place.
                global::System.String name = reader.ReadString();
                if(name != null)
                    (message).name = name;
                (message).nameSpecified = true;
                break;
            }
            case 3:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 level = reader.ReadUInt32();
                (message).level = level;
                (message).levelSpecified = true;
                break;
            }
            case 4:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Int32 title = reader.ReadInt32();
                (message).title = title;
                (message).titleSpecified = true;
                break;
            }
            case 5:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 flourishContribute = reader.ReadUInt32();
                (message).flourish_contribute = flourishContribute;
                (message).flourish_contributeSpecified = true;
                break;
            }
            case 6:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 joinActivityTimes = reader.ReadUInt32();
                (message).join_activity_times = joinActivityTimes;
                (message).join_activity_timesSpecified = true;
                break;
            }
            case 7:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 lastLoginTime = reader.ReadUInt32();
                (message).last_login_time = lastLoginTime;
                (message).last_login_timeSpecified = true;
                break;
            }
            case 8:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                // ReadBoolean turns the varint back into true or false, mirroring WriteBoolean.
                global::System.Boolean isOnline = reader.ReadBoolean();
                (message).is_online = isOnline;
                (message).is_onlineSpecified = true;
                break;
            }
            case 9:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                // The current show_hero is handed to Read along with the reader. The returned
                // object is stored only when it is non-null, so a null result leaves the existing
                // value in place.
                global::proto.BasicUserShowHeroInfo showHero = message.show_hero;
                // The token limits the nested Read to the length-delimited bytes of field 9.
                // EndSubItem with the same token returns the reader to the outer message's
                // position.
                global::ProtoBuf.SubItemToken showHeroToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::proto.BasicUserShowHeroInfo readShowHero = Read(showHero, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(showHeroToken, reader);
                if((global::System.Object)readShowHero != null)
                    (message).show_hero = readShowHero;
                break;
            }
            case 10:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                // Field 10 follows the same pattern as field 9, using the RedPacketInfo overload
                // of Read.
                global::proto.RedPacketInfo firstRedPacket = message.first_red_packet;
                global::ProtoBuf.SubItemToken firstRedPacketToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::proto.RedPacketInfo readFirstRedPacket = Read(firstRedPacket, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(firstRedPacketToken, reader);
                if((global::System.Object)readFirstRedPacket != null)
                    (message).first_red_packet = readFirstRedPacket;
                break;
            }
            case 11:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Int32 combatPower = reader.ReadInt32();
                (message).combat_power = combatPower;
                (message).combat_powerSpecified = true;
                break;
            }
            case 12:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Int32 vipLevel = reader.ReadInt32();
                (message).vip_level = vipLevel;
                (message).vip_levelSpecified = true;
                break;
            }
            case 13:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Int32 curFlourish = reader.ReadInt32();
                (message).cur_flourish = curFlourish;
                (message).cur_flourishSpecified = true;
                break;
            }
            case 14:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 warJoinTimes = reader.ReadUInt32();
                (message).war_join_times = warJoinTimes;
                (message).war_join_timesSpecified = true;
                break;
            }
            case 15:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 warWinTimes = reader.ReadUInt32();
                (message).war_win_times = warWinTimes;
                (message).war_win_timesSpecified = true;
                break;
            }
            case 16:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Int32 encourageTimes = reader.ReadInt32();
                (message).encourage_times = encourageTimes;
                (message).encourage_timesSpecified = true;
                break;
            }
            case 17:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.Collections.Generic.List<global::System.Int64> encouragedList = (message).encouraged_list;
                if(encouragedList == null)
                        encouragedList = new global::System.Collections.Generic.List<global::System.Int64>();
    // Both encodings of the repeated field are accepted. String wire type means a packed block:
    // one length prefix, then varints back to back. Variant means one element per header, which is
    // the form Write produces.
    if (reader.WireType == global::ProtoBuf.WireType.String)
                                        {
                                            global::ProtoBuf.SubItemToken encouragedToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                            // HasSubValue reports whether another varint remains
                                            // inside the packed block. For example, a block
                                            // holding the varints 5, 7 and 9 yields three Add
                                            // calls before HasSubValue returns false.
                                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                            {
                                            encouragedList.Add(reader.ReadInt64());
                                            }
                                            global::ProtoBuf.ProtoReader.EndSubItem(encouragedToken, reader);
                                        }
                                        else
                                        {
                                            // In the unpacked form, the current header has already
                                            // been consumed. The do-while reads its value, and
                                            // TryReadFieldHeader takes the next header only if it
                                            // is also field 17. A run of consecutive field-17
                                            // entries is gathered in one pass, and any other field
                                            // number is left for the outer loop.
                                            int fieldNumber = reader.FieldNumber; do {
                                        encouragedList.Add(reader.ReadInt64());
                                    } while (reader.TryReadFieldHeader(fieldNumber));
                                }
                break;
            }
            case 18:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                global::System.UInt32 lastOfflineTime = reader.ReadUInt32();
                (message).last_offline_time = lastOfflineTime;
                (message).last_offline_timeSpecified = true;
                break;
            }
            // Unknown field numbers are copied into the message's extension data instead of being
            // dropped, which lets Write's AppendExtensionData emit them again.
            default:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)(message));
                break;
            }
            }
            // When the input holds no fields, the loop never creates the message, so it is created
            // here. The method therefore never returns null.
            if((object)message == null)
                global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.GuildMemberInfo(), reader);
            return message;
        }
        /// <summary>
        /// Writes a GuildWarCondition as field 1 holding its member's number, 0 through 5 in
        /// declaration order. Any value outside the six listed members goes to ThrowEnumException
        /// instead of being written. The header is written before the switch runs.
        /// </summary>
        private static void Write(global::proto.GuildWarCondition value, global::ProtoBuf.ProtoWriter writer)
        {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
            {
    case global::proto.GuildWarCondition.NotStart:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
    case global::proto.GuildWarCondition.Preparing:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
    case global::proto.GuildWarCondition.WarItBegins:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::proto.GuildWarCondition.WarWithdrew:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
    case global::proto.GuildWarCondition.WarItOver:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
    case global::proto.GuildWarCondition.WarHasEnded:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
                default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Reads one varint and maps 0 through 5 back to the same members Write used, so each
        /// member round-trips. Any other number, such as 6 or -1, goes to ThrowEnumException. The
        /// value argument is never consulted.
        /// </summary>
        private static proto.GuildWarCondition Read(global::proto.GuildWarCondition value, global::ProtoBuf.ProtoReader reader)
        {
            // NotStart is the value the final return hands back if ThrowEnumException returns.
            global::proto.GuildWarCondition result = global::proto.GuildWarCondition.NotStart;
            int num = reader.ReadInt32();
    if(num == 0)
        {
            result = global::proto.GuildWarCondition.NotStart;
            return result;
        }
    if(num == 1)
        {
            result = global::proto.GuildWarCondition.Preparing;
            return result;
        }
    if(num == 2)
        {
            result = global::proto.GuildWarCondition.WarItBegins;
            return result;
        }
    if(num == 3)
        {
            result = global::proto.GuildWarCondition.WarWithdrew;
            return result;
        }
    if(num == 4)
        {
            result = global::proto.GuildWarCondition.WarItOver;
            return result;
        }
    if(num == 5)
        {
            result = global::proto.GuildWarCondition.WarHasEnded;
            return result;
        }
            reader.ThrowEnumException(typeof(global::proto.GuildWarCondition), num);
            return result;
        }
        /// <summary>
        /// GuildWarResult uses the same scheme with three members: None is 0, Win is 1 and Lose is
        /// 2.
        /// </summary>
        private static void Write(global::proto.GuildWarResult value, global::ProtoBuf.ProtoWriter writer)
        {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
            {
    case global::proto.GuildWarResult.None:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
    case global::proto.GuildWarResult.Win:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
    case global::proto.GuildWarResult.Lose:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
                default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Mirrors Write for GuildWarResult. For example, a stored 2 reads back as Lose, while 3
        /// reaches ThrowEnumException.
        /// </summary>
        private static proto.GuildWarResult Read(global::proto.GuildWarResult value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.GuildWarResult result = global::proto.GuildWarResult.None;
            int num = reader.ReadInt32();
    if(num == 0)
        {
            result = global::proto.GuildWarResult.None;
            return result;
        }
    if(num == 1)
        {
            result = global::proto.GuildWarResult.Win;
            return result;
        }
    if(num == 2)
        {
            result = global::proto.GuildWarResult.Lose;
            return result;
        }
            reader.ThrowEnumException(typeof(global::proto.GuildWarResult), num);
            return result;
        }
        /// <summary>
        /// GuildWarState has three members, numbered 0 to 2 in declaration order.
        /// </summary>
        private static void Write(global::proto.GuildWarState value, global::ProtoBuf.ProtoWriter writer)
        {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
            {
    case global::proto.GuildWarState.WarStatePrepare:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
    case global::proto.GuildWarState.WarStateOnBattle:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
    case global::proto.GuildWarState.WarStateEnd:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
                default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Maps 0, 1 and 2 back to the three GuildWarState members. WarStatePrepare is the fallback
        /// held in result.
        /// </summary>
        private static proto.GuildWarState Read(global::proto.GuildWarState value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.GuildWarState result = global::proto.GuildWarState.WarStatePrepare;
            int num = reader.ReadInt32();
    if(num == 0)
        {
            result = global::proto.GuildWarState.WarStatePrepare;
            return result;
        }
    if(num == 1)
        {
            result = global::proto.GuildWarState.WarStateOnBattle;
            return result;
        }
    if(num == 2)
        {
            result = global::proto.GuildWarState.WarStateEnd;
            return result;
        }
            reader.ThrowEnumException(typeof(global::proto.GuildWarState), num);
            return result;
        }
        /// <summary>
        /// HeroBattleAttrType has 21 members numbered 0 through 20: nine Max entries at 0 to 8,
        /// eleven Cur entries at 9 to 19, and HeroBattleAttrMax at 20. Any other value goes to
        /// ThrowEnumException.
        /// </summary>
        private static void Write(global::proto.HeroBattleAttrType value, global::ProtoBuf.ProtoWriter writer)
        {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
            {
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxHp:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxAttack:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDefense:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrMaxHitRate:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDodgeRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttack:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackResisit:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackResisitRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrCurHp:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurAttack:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrCurDefense:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurAttackSpeed:
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurMoveSpeed:
            global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrCurHitRate:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurDodgeRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttack:
            global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackResisit:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
    case global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackResistRate:
            global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case global::proto.HeroBattleAttrType.HeroBattleAttrMax:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
                default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Maps the attribute number in three stages. Numbers 0 to 8 return early from if tests, 9
        /// and 10 are switch cases, and 11 to 20 are tested in the default block, where each break
        /// leaves the switch and reaches the return. For example, 13 misses the early tests and
        /// cases 9 and 10, matches the num == 13 test, and returns HeroBattleAttrCurMoveSpeed.
        /// </summary>
        private static proto.HeroBattleAttrType Read(global::proto.HeroBattleAttrType value, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.HeroBattleAttrType result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxHp;
            int num = reader.ReadInt32();
    if(num == 0)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxHp;
            return result;
        }
    if(num == 1)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxAttack;
            return result;
        }
    if(num == 2)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDefense;
            return result;
        }
    if(num == 3)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxHitRate;
            return result;
        }
    if(num == 4)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDodgeRate;
            return result;
        }
    if(num == 5)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttack;
            return result;
        }
    if(num == 6)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackResisit;
            return result;
        }
    if(num == 7)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackRate;
            return result;
        }
    if(num == 8)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMaxDoubleAttackResisitRate;
            return result;
        }
    switch (num)
        {
        case 9:
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurHp;
            break;
        }
        case 10:
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurAttack;
            break;
        }
        default:
        {
            if(num == 11)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDefense;
            break;
        }
            if(num == 12)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurAttackSpeed;
            break;
        }
            if(num == 13)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurMoveSpeed;
            break;
        }
            if(num == 14)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurHitRate;
            break;
        }
            if(num == 15)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDodgeRate;
            break;
        }
            if(num == 16)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttack;
            break;
        }
            if(num == 17)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackResisit;
            break;
        }
            if(num == 18)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackRate;
            break;
        }
            if(num == 19)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrCurDoubleAttackResistRate;
            break;
        }
            if(num == 20)
        {
            result = global::proto.HeroBattleAttrType.HeroBattleAttrMax;
            break;
        }
            // Reached only for numbers outside 0 to 20, such as 21 or -1.
            reader.ThrowEnumException(typeof(global::proto.HeroBattleAttrType), num);
            break;
        }
        }
            return result;
        }
        /// <summary>
        /// Writes a HeroBattleInfo in this order: the battle_attr list as unpacked Int32 entries
        /// under field 1, combat_power under field 2 when its flag is set, each passive skill as a
        /// length-delimited sub-message under field 3, and finally any extension data.
        /// </summary>
        private static void Write(global::proto.HeroBattleInfo message, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)message).GetType() != typeof(global::proto.HeroBattleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HeroBattleInfo), ((object)message).GetType());
    // One field-1 header per element, so a list of [100, 20] produces two entries, in list order.
    // A null list writes nothing.
    if((message).battle_attr != null)
    {
            global::System.Collections.Generic.List<global::System.Int32> battleAttr = (message).battle_attr;
    if(battleAttr != null)
    {
            global::System.Collections.Generic.List<global::System.Int32> attrs = (battleAttr);
                foreach(var attr in attrs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(attr, writer);
                }
    }
    }
            // combat_power is the only scalar in this message and follows the Specified-flag rule.
            if ((message).combat_powerSpecified)
            {
                global::System.Int32 combatPower = (message).combat_power;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(combatPower, writer);
            }
    // A null passive_skills list writes no field 3.
    if((message).passive_skills != null)
    {
            global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> passiveSkills = (message).passive_skills;
    if(passiveSkills != null)
    {
            global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> skills = (passiveSkills);
                foreach(var skill in skills)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // Each skill gets its own field-3 header and its own frame, so the number of
                    // field-3 entries equals the number of skills in the list.
                    global::ProtoBuf.SubItemToken skillToken = global::ProtoBuf.ProtoWriter.StartSubItem(skill, writer);
                    Write(skill, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(skillToken, writer);
                }
    }
    }
                // Unknown fields captured by Read go out last, after the three known fields.
                global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(message), writer);
        }
        /// <summary>
        /// Reads HeroBattleInfo fields until the end of the current message or sub-item. It fills a
        /// supplied message in place, and otherwise creates one when the first field arrives.
        /// </summary>
        private static proto.HeroBattleInfo Read(global::proto.HeroBattleInfo message, global::ProtoBuf.ProtoReader reader)
        {
            int num;
    while((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
    
            case 1:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.HeroBattleInfo(), reader);
                global::System.Collections.Generic.List<global::System.Int32> battleAttr = (message).battle_attr;
                if(battleAttr == null)
                        battleAttr = new global::System.Collections.Generic.List<global::System.Int32>();
    // As with the encouraged list, field 1 is accepted in packed form (String) and unpacked form
    // (Variant).
    if (reader.WireType == global::ProtoBuf.WireType.String)
                                        {
                                            global::ProtoBuf.SubItemToken battleAttrToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                            {
                                            battleAttr.Add(reader.ReadInt32());
                                            }
                                            global::ProtoBuf.ProtoReader.EndSubItem(battleAttrToken, reader);
                                        }
                                        else
                                        {
                                            // The unpacked run continues only while the next
                                            // header is field 1; any other number returns to the
                                            // outer loop.
                                            int fieldNumber = reader.FieldNumber; do {
                                        battleAttr.Add(reader.ReadInt32());
                                    } while (reader.TryReadFieldHeader(fieldNumber));
                                }
                break;
            }
            case 2:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.HeroBattleInfo(), reader);
                // Reading combat_power also sets its flag, so Write emits field 2 again
                // afterwards.
                global::System.Int32 combatPower = reader.ReadInt32();
                (message).combat_power = combatPower;
                (message).combat_powerSpecified = true;
                break;
            }
            case 3:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.HeroBattleInfo(), reader);
                global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> passiveSkills = (message).passive_skills;
                if(passiveSkills == null)
                        passiveSkills = new global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo>();
                // Each skill sits in its own sub-item. The loop reads one skill, then
                // TryReadFieldHeader continues only while the next header is also field 3. Passing
                // default means no existing instance is merged into for any element.
                int fieldNumber = reader.FieldNumber; do {
                global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> skillList = passiveSkills;
                    global::ProtoBuf.SubItemToken skillToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::proto.HeroBattleInfo.PassiveSkillInfo skill = Read(default(global::proto.HeroBattleInfo.PassiveSkillInfo), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(skillToken, reader);
                    skillList.Add(skill);
                } while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
    {
                if((object)message == null)
                    global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.HeroBattleInfo(), reader);
                // Unknown fields go into extension data, as in GuildMemberInfo.
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)(message));
                break;
            }
            }
            // Creates the message when no field was read, so the result is never null.
            if((object)message == null)
                global::ProtoBuf.ProtoReader.NoteObject(message = new global::proto.HeroBattleInfo(), reader);
            return message;
        }
        /// <summary>
        /// Writes a PassiveSkillInfo: id as field 1 and level as field 2, each only when its
        /// Specified flag is set. The exact-type check rejects subclasses, as in the other message
        /// writers.
        /// </summary>
        private static void Write(global::proto.HeroBattleInfo.PassiveSkillInfo message, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)message).GetType() != typeof(global::proto.HeroBattleInfo.PassiveSkillInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HeroBattleInfo.PassiveSkillInfo), ((object)message).GetType());
            if ((message).idSpecified)
            {
                global::System.Int32 id = (message).id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            if ((message).levelSpecified)
            {
                global::System.Int32 level = (message).level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }
                // Retained unknown fields are written after id and level.
                global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(message), writer);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
