/*
 * Writes and reads proto.GuildApplyInfo, a protobuf-net message with four flagged fields and one
 * nested show_hero message. Write emits player_guid, name, level and combat_power only when their
 * Specified flags allow, and name only when non-null. It writes show_hero as a length-delimited
 * field 4 whenever it is non-null, then appends kept unknown fields. Read walks field headers and
 * creates the object lazily. For field 4 it reads the nested message through the
 * proto.BasicUserShowHeroInfo overload inside a sub-item frame.
 */
using System;

namespace DorneLix
{
    public sealed partial class Serializer
    {
        #region proto.GuildApplyInfo
        private static void Write(proto.GuildApplyInfo obj, ProtoBuf.ProtoWriter dest)
        {
            Type expected = typeof(proto.GuildApplyInfo);
            if (obj.GetType() != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
            if (obj.player_guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // player_guid uses the full unsigned 64-bit varint range.
                ProtoBuf.ProtoWriter.WriteUInt64(obj.player_guid, dest);
            }
            if (obj.nameSpecified)
            {
                string tmp = obj.name;
                if (tmp != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (obj.levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.level, dest);
            }
            // show_hero has no Specified flag; being non-null is enough to write field 4.
            proto.BasicUserShowHeroInfo traverse = obj.show_hero;
            if (traverse != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // The token from StartSubItem goes to EndSubItem after the nested Write, so the
                // length prefix covers exactly the nested fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(traverse, dest);
                Write(traverse, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // combat_power is a signed Int32, and combat_powerSpecified false omits field 5
            // whatever the number.
            if (obj.combat_powerSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.combat_power, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fills value field by field, creating it only when the first header arrives. The loop
        /// stops when ReadFieldHeader returns 0.
        /// </summary>
        private static proto.GuildApplyInfo Read(proto.GuildApplyInfo value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.player_guid = source.ReadUInt64();
                            value.player_guidSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            string old = source.ReadString();
                            // A null string leaves name as it was, though nameSpecified is still
                            // set.
                            if (old != null) value.name = old;
                            value.nameSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.level = source.ReadUInt32();
                            value.levelSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // The current show_hero is handed to the nested Read as its starting
                            // object.
                            var old = value.show_hero;
                            // StartSubItem and EndSubItem bound the nested read to the length of
                            // field 4, so it cannot run into the outer fields.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            old = Read(old, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            var tmp = old;
                            // Only a non-null result is stored, so an existing show_hero is never
                            // cleared here.
                            if (tmp != null) value.show_hero = tmp;
                        }
                        continue;
                    case 5:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.combat_power = source.ReadInt32();
                            value.combat_powerSpecified = true;
                        }
                        continue;
                    default:
                        {
                            if ((object)value == null)
                            {
                                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // Unknown fields are stored on the object for Write to replay.
                            source.AppendExtensionData(value);
                        }
                        continue;
                }
            }
            // An empty message still returns a new instance, never null.
            if ((object)value == null)
            {
                proto.GuildApplyInfo val = new proto.GuildApplyInfo();
                ProtoBuf.ProtoReader.NoteObject(val, source);
                value = val;
            }
            return value;
        }
        #endregion
    }
}
