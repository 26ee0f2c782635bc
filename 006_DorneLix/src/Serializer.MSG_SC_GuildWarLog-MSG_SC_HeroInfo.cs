/*
 * Serializes and deserializes five protobuf message types (the guild war log with its nested
 * entries, two hero result messages and the hero info message) using protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write first checks that the object is exactly the expected
 * type, then emits only the fields that are present, and finally re-emits any unknown fields kept
 * from an earlier read. Each Read loops over field headers until the current message or sub-item
 * ends, creating the target object the first time any field appears, and always returns a non-null
 * instance. Nested messages and list entries are framed with StartSubItem/EndSubItem, and each is
 * handed to the matching Write or Read overload for its element type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {

        /// <summary>
        /// Writes a guild war log as field 1 (one length-prefixed record per log entry) and field 2
        /// (the guild info), followed by any preserved unknown fields; message must be non-null
        /// because GetType is called on it first.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildWarLog message, ProtoWriter writer)
        {
            // The writer only knows the fields of this exact class, so an instance of a subclass
            // is rejected instead of being written with its extra members silently dropped.
            if ((object)message.GetType() != typeof(proto.MSG_SC_GuildWarLog))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildWarLog), message.GetType());
            }
            // A null list writes nothing. An empty list also writes nothing, so on the wire the
            // two cannot be told apart.
            List<proto.MSG_SC_GuildWarLog.WarLogInfo> logs = message.logs;
            if (logs != null)
            {
                // A repeated field is not packed: every entry gets its own header, so three logs
                // produce three field-1 records in list order.
                foreach (proto.MSG_SC_GuildWarLog.WarLogInfo log in logs)
                {
                    // The header combines the field number and wire type as (field << 3) |
                    // wireType, so field 1 with the length-delimited String type (2) is the single
                    // byte 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The token records where the nested message starts, so EndSubItem can fill in
                    // its length prefix once the body written by the nested Write is known.
                    SubItemToken token = ProtoWriter.StartSubItem(log, writer);
                    Write(log, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // guild_info has no Specified flag; it is written as field 2 only when it is non-null.
            proto.GuildInfo guildInfo = message.guild_info;
            if (guildInfo != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(guildInfo, writer);
                Write(guildInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Fields that an earlier Read did not recognise are written back after the known ones,
            // so they survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a guild war log, merging into message when one is passed or creating one lazily.
        /// Field 1 may occur several times in a row, and field 2 is merged into any existing guild
        /// info.
        /// </summary>
        private static proto.MSG_SC_GuildWarLog Read(proto.MSG_SC_GuildWarLog message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop without consuming anything that belongs to the parent.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The object is created only once a field is actually seen, and NoteObject
                    // registers the new instance with the reader before its fields are filled. The
                    // same pattern repeats in every branch below.
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog created = new proto.MSG_SC_GuildWarLog();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<proto.MSG_SC_GuildWarLog.WarLogInfo> logs = message.logs;
                    logs = (logs ?? new List<proto.MSG_SC_GuildWarLog.WarLogInfo>());
                    // Consecutive field-1 records are consumed in one pass: TryReadFieldHeader
                    // advances only when the next header carries the same field number, otherwise
                    // it leaves that header for the outer loop.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh entry for each record,
                        // so list items never share state.
                        proto.MSG_SC_GuildWarLog.WarLogInfo log = Read((proto.MSG_SC_GuildWarLog.WarLogInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        logs.Add(log);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog created = new proto.MSG_SC_GuildWarLog();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing guild_info (possibly null) is passed in, so a second field-2
                    // record merges its fields into the object built from the first instead of
                    // replacing it.
                    proto.GuildInfo guildInfo = Read(message.guild_info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Because the nested Read always returns an object, this assignment takes
                    // effect whenever field 2 is present.
                    if (guildInfo != null)
                    {
                        message.guild_info = guildInfo;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog created = new proto.MSG_SC_GuildWarLog();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Any unrecognised field number is stored on the message as extension data
                    // rather than skipped, so a later Write re-emits it.
                    reader.AppendExtensionData(message);
                }
            }
            // With empty input no branch runs, so an empty instance is created here. Callers
            // therefore never get null back.
            if (message == null)
            {
                proto.MSG_SC_GuildWarLog created = new proto.MSG_SC_GuildWarLog();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes one log entry; fields 1 to 9 are emitted in number order, and each only when its
        /// Specified flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildWarLog.WarLogInfo message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(proto.MSG_SC_GuildWarLog.WarLogInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildWarLog.WarLogInfo), message.GetType());
            }
            // The Specified flags separate "not present" from a default value, so an
            // enemy_war_point of 0 is still written when its flag is true.
            if (message.enemy_guild_nameSpecified)
            {
                string enemy_guild_name = message.enemy_guild_name;
                // A set flag with a null name writes nothing for field 1, and a later Read will
                // see the field as absent.
                if (enemy_guild_name != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(enemy_guild_name, writer);
                }
            }
            if (message.enemy_war_pointSpecified)
            {
                // Int32 values use varint encoding, so a value of 150 takes two bytes (0x96 0x01)
                // after the header byte 16.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.enemy_war_point, writer);
            }
            if (message.enemy_signSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.enemy_sign, writer);
            }
            if (message.enemy_win_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.enemy_win_times, writer);
            }
            if (message.self_win_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.self_win_times, writer);
            }
            if (message.resultSpecified)
            {
                proto.GuildWarResult result = message.result;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                int resultValue = (int)result;
                // Only the enum values 0, 1 and 2 can be written. Any other integer cast into
                // GuildWarResult raises an enum exception from the writer after the field header
                // has already been written.
                if (resultValue >= 0 && resultValue <= 2)
                {
                    ProtoWriter.WriteInt32(resultValue, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, result);
                }
            }
            if (message.create_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(message.create_time, writer);
            }
            if (message.is_doubleSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                // Booleans are sent as a varint of 0 or 1 under field 8 (header byte 64).
                ProtoWriter.WriteBoolean(message.is_double, writer);
            }
            if (message.conditionSpecified)
            {
                proto.GuildWarCondition condition = message.condition;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                int conditionValue = (int)condition;
                // GuildWarCondition accepts 0 through 5; a value such as 6 makes the writer raise
                // an enum exception instead of writing an integer the reader would reject.
                if (conditionValue >= 0 && conditionValue <= 5)
                {
                    ProtoWriter.WriteInt32(conditionValue, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, condition);
                }
            }
            // Unknown fields captured from an earlier Read are appended after field 9.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads one log entry inside the sub-item opened by the caller, ending when that sub-item
        /// is exhausted, and sets each field's Specified flag as the field is read.
        /// </summary>
        private static proto.MSG_SC_GuildWarLog.WarLogInfo Read(proto.MSG_SC_GuildWarLog.WarLogInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    string enemy_guild_name = reader.ReadString();
                    // A null string from the reader leaves the previous name in place, but the
                    // flag is still set, so the field counts as present.
                    if (enemy_guild_name != null)
                    {
                        message.enemy_guild_name = enemy_guild_name;
                    }
                    message.enemy_guild_nameSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Later occurrences of the same scalar field overwrite earlier ones, so the
                    // last value on the wire wins.
                    message.enemy_war_point = reader.ReadInt32();
                    message.enemy_war_pointSpecified = true;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.enemy_sign = reader.ReadInt32();
                    message.enemy_signSpecified = true;
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.enemy_win_times = reader.ReadInt32();
                    message.enemy_win_timesSpecified = true;
                }
                else if (field == 5)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.self_win_times = reader.ReadInt32();
                    message.self_win_timesSpecified = true;
                }
                else if (field == 6)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The wire integer is mapped explicitly to enum members: 0 gives LOSE, 1 gives
                    // WIN and 2 gives NONE. For example, a value of 1 stores WIN and marks result
                    // as present.
                    int value = reader.ReadInt32();
                    proto.GuildWarResult result = default(proto.GuildWarResult);
                    switch (value)
                    {
                        case 0:
                            result = proto.GuildWarResult.LOSE;
                            break;
                        case 1:
                            result = proto.GuildWarResult.WIN;
                            break;
                        case 2:
                            result = proto.GuildWarResult.NONE;
                            break;
                        default:
                            // Values outside 0 to 2 raise an enum exception from the reader, so
                            // the default value set above is never stored for them.
                            reader.ThrowEnumException(typeof(proto.GuildWarResult), value);
                            break;
                    }
                    message.result = result;
                    message.resultSpecified = true;
                }
                else if (field == 7)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.create_time = reader.ReadInt32();
                    message.create_timeSpecified = true;
                }
                else if (field == 8)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.is_double = reader.ReadBoolean();
                    message.is_doubleSpecified = true;
                }
                else if (field == 9)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Maps 0 to 5 onto the six GuildWarCondition members in the order of the
                    // cases. For example, 3 becomes DELETE_FAILED_3_TIMES.
                    int value = reader.ReadInt32();
                    proto.GuildWarCondition condition = default(proto.GuildWarCondition);
                    switch (value)
                    {
                        case 0:
                            condition = proto.GuildWarCondition.DELETE_LIVE_TIME;
                            break;
                        case 1:
                            condition = proto.GuildWarCondition.DELETE_NPC;
                            break;
                        case 2:
                            condition = proto.GuildWarCondition.DELETE_NOT_CLICK;
                            break;
                        case 3:
                            condition = proto.GuildWarCondition.DELETE_FAILED_3_TIMES;
                            break;
                        case 4:
                            condition = proto.GuildWarCondition.DELETE_CANT_CREATE;
                            break;
                        case 5:
                            condition = proto.GuildWarCondition.DELETE_OVER_MAX_WARLOG;
                            break;
                        default:
                            // Any other integer raises an enum exception before condition or its
                            // flag is assigned.
                            reader.ThrowEnumException(typeof(proto.GuildWarCondition), value);
                            break;
                    }
                    message.condition = condition;
                    message.conditionSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                proto.MSG_SC_GuildWarLog.WarLogInfo created = new proto.MSG_SC_GuildWarLog.WarLogInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the single optional result code as field 1 when retSpecified is set, then any
        /// preserved unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_HeroAutoLevelUp message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(proto.MSG_SC_HeroAutoLevelUp))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroAutoLevelUp), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int retValue = (int)ret;
                // ErrorCode values from -1 to 10 are accepted. A negative Int32 such as -1 is
                // sign-extended before varint encoding, so it takes ten bytes after the header.
                if (retValue >= -1 && retValue <= 10)
                {
                    ProtoWriter.WriteInt32(retValue, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads the result code; field 1 is range-checked and then cast directly, while every
        /// other field is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_HeroAutoLevelUp Read(proto.MSG_SC_HeroAutoLevelUp message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroAutoLevelUp created = new proto.MSG_SC_HeroAutoLevelUp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    proto.ErrorCode ret = default(proto.ErrorCode);
                    // This cast is valid because the accepted range here matches the one checked
                    // by Write, so any value Write can produce reads back unchanged; 11 or -2
                    // raise an exception instead.
                    if (value >= -1 && value <= 10)
                    {
                        ret = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }
                    // The flag is set alongside the value, so a later Write emits the code again
                    // even when it is the enum default.
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroAutoLevelUp created = new proto.MSG_SC_HeroAutoLevelUp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                proto.MSG_SC_HeroAutoLevelUp created = new proto.MSG_SC_HeroAutoLevelUp();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Uses the same layout as the auto-level-up result: one optional ErrorCode in field 1,
        /// limited to -1 through 10.
        /// </summary>
        private static void Write(proto.MSG_SC_HeroChangeShowHero message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(proto.MSG_SC_HeroChangeShowHero))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroChangeShowHero), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int retValue = (int)ret;
                if (retValue >= -1 && retValue <= 10)
                {
                    ProtoWriter.WriteInt32(retValue, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Mirrors the auto-level-up Read: field 1 is validated against -1 to 10 and cast, unknown
        /// fields are kept, and an empty input still yields a new instance.
        /// </summary>
        private static proto.MSG_SC_HeroChangeShowHero Read(proto.MSG_SC_HeroChangeShowHero message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroChangeShowHero created = new proto.MSG_SC_HeroChangeShowHero();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    proto.ErrorCode ret = default(proto.ErrorCode);
                    if (value >= -1 && value <= 10)
                    {
                        ret = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroChangeShowHero created = new proto.MSG_SC_HeroChangeShowHero();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                proto.MSG_SC_HeroChangeShowHero created = new proto.MSG_SC_HeroChangeShowHero();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes hero info as version (field 1), is_full (field 2), one length-prefixed record per
        /// hero (field 3) and one per hero soul (field 4), followed by any preserved unknown
        /// fields.
        /// </summary>
        private static void Write(proto.MSG_SC_HeroInfo message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(proto.MSG_SC_HeroInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // version is unsigned, so large values are sent without sign extension; 300, for
                // example, encodes as the two bytes 0xAC 0x02.
                ProtoWriter.WriteUInt32(message.version, writer);
            }
            if (message.is_fullSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(message.is_full, writer);
            }
            // Each hero is framed as its own field-3 sub-item and written by the HeroInfo
            // overload; a null list is skipped.
            List<proto.HeroInfo> heros = message.heros;
            if (heros != null)
            {
                foreach (proto.HeroInfo hero in heros)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(hero, writer);
                    Write(hero, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Hero souls follow all heroes, so on the wire every field-3 record comes before any
            // field-4 record.
            List<proto.HeroSoulInfo> hero_souls = message.hero_souls;
            if (hero_souls != null)
            {
                foreach (proto.HeroSoulInfo heroSoul in hero_souls)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(heroSoul, writer);
                    Write(heroSoul, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads hero info. Repeated fields 3 and 4 are consumed in runs, and each element is built
        /// by its own Read overload inside a sub-item.
        /// </summary>
        private static proto.MSG_SC_HeroInfo Read(proto.MSG_SC_HeroInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A repeated version field overwrites the earlier value and sets
                    // versionSpecified.
                    message.version = reader.ReadUInt32();
                    message.versionSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Any non-zero varint reads as true for is_full.
                    message.is_full = reader.ReadBoolean();
                    message.is_fullSpecified = true;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<proto.HeroInfo> heros = message.heros;
                    heros = (heros ?? new List<proto.HeroInfo>());
                    // Consecutive field-3 records are read in one loop. If heroes arrive in
                    // separate runs split by other fields, the outer loop reaches this branch
                    // again for each run.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each hero is read from a fresh null target, so two records never merge
                        // into one object.
                        proto.HeroInfo hero = Read((proto.HeroInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        heros.Add(hero);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<proto.HeroSoulInfo> hero_souls = message.hero_souls;
                    hero_souls = (hero_souls ?? new List<proto.HeroSoulInfo>());
                    // Works like the hero loop: TryReadFieldHeader continues only while the next
                    // header is field 4, and each soul is built fresh by its nested Read.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        proto.HeroSoulInfo heroSoul = Read((proto.HeroSoulInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        hero_souls.Add(heroSoul);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Unrecognised fields, for example field 5, are kept on the message so that
                    // Write can emit them again.
                    reader.AppendExtensionData(message);
                }
            }
            // Reached with a null message only when no field was read, so an empty sub-item still
            // produces an empty HeroInfo message.
            if (message == null)
            {
                proto.MSG_SC_HeroInfo created = new proto.MSG_SC_HeroInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
