/*
 * Converts several protobuf message and enum types to and from the wire format with protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads on the partial Serializer model.
 * Message Reads loop over field headers, create the target object lazily, set each value together
 * with its Specified flag, and keep unknown fields as extension data. Message Writes emit only
 * fields whose Specified flag is true, frame each element of a nested repeated field as a
 * length-prefixed sub-item through that element's own Write, and then re-emit the extension data.
 * Container Reads call the element Read with a null instance between StartSubItem and EndSubItem.
 * Enum overloads map members to explicit wire integers in both directions and throw outside that
 * table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using q = global::System.Collections.Generic;

    namespace DorneLix {

        public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
            /// <summary>
            /// Fills or creates an InteractPlayer from the current message, and instance may be
            /// null. The loop ends when ReadFieldHeader returns 0. That happens at the end of the
            /// input or at the end of the enclosing sub-item, so when the room Read calls this
            /// method inside StartSubItem, it stops at the player's own length limit and does not
            /// read into the next sibling.
            /// </summary>
            private static proto.InteractPlayer Read(proto.InteractPlayer instance, global::ProtoBuf.ProtoReader source) {
                int num;
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num)
                    {
                        case 1:
                            // Every case repeats this lazy creation so that the object exists
                            // before its first field is assigned. NoteObject registers the new
                            // object with the reader right after it is built and before any value
                            // is read into it.
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // Field 1 is an unsigned 64-bit varint. Setting guidSpecified
                            // alongside the value separates a field that was present with value 0
                            // from a field that never appeared on the wire.
                            ulong guidValue = source.ReadUInt64();
                            instance.guid = guidValue;
                            instance.guidSpecified = true;
                            continue;
                        case 2:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // ReadString returns the length-delimited text of field 2.
                            string titleValue = source.ReadString();
                            // A null result leaves any title already on the instance untouched.
                            // titleSpecified is still set to true below, so the flag records that
                            // the field appeared on the wire, not that a non-null string was
                            // stored. Fields 3, 10 and 11 repeat this rule.
                            if (titleValue != null)
                            {
                                instance.title = titleValue;
                            }
                            instance.titleSpecified = true;
                            continue;
                        case 3:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            string nameValue = source.ReadString();
                            if (nameValue != null)
                            {
                                instance.name = nameValue;
                            }
                            instance.nameSpecified = true;
                            continue;
                        case 4:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // Fields 4 through 7 are plain int32 varints. Each is stored as read,
                            // including negative values, and each has its own Specified flag set.
                            int levelValue = source.ReadInt32();
                            instance.level = levelValue;
                            instance.levelSpecified = true;
                            continue;
                        case 5:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            int vipLevelValue = source.ReadInt32();
                            instance.vip_level = vipLevelValue;
                            instance.vip_levelSpecified = true;
                            continue;
                        case 6:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            int heroValue = source.ReadInt32();
                            instance.hero = heroValue;
                            instance.heroSpecified = true;
                            continue;
                        case 7:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            int weaponValue = source.ReadInt32();
                            instance.weapon = weaponValue;
                            instance.weaponSpecified = true;
                            continue;
                        case 8:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // Field 8 is a varint read as a boolean. is_robotSpecified lets a
                            // present false be told apart from an absent field.
                            bool isRobotValue = source.ReadBoolean();
                            instance.is_robot = isRobotValue;
                            instance.is_robotSpecified = true;
                            continue;
                        case 9:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // Field 9 uses the same unsigned 64-bit varint reading as field 1.
                            ulong robotGuidValue = source.ReadUInt64();
                            instance.robot_guid = robotGuidValue;
                            instance.robot_guidSpecified = true;
                            continue;
                        case 10:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            string robotNameValue = source.ReadString();
                            if (robotNameValue != null)
                            {
                                instance.robot_name = robotNameValue;
                            }
                            instance.robot_nameSpecified = true;
                            continue;
                        case 11:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            string guildNameValue = source.ReadString();
                            if (guildNameValue != null)
                            {
                                instance.guild_name = guildNameValue;
                            }
                            instance.guild_nameSpecified = true;
                            continue;
                        // Field numbers other than 1 to 11 are kept rather than dropped.
                        // AppendExtensionData copies the raw field into the instance's extension
                        // storage, so ProtoWriter.AppendExtensionData can write it out again
                        // later.
                        default:
                            if (instance == null)
                            {
                                global::proto.InteractPlayer x = new proto.InteractPlayer();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                    }
                }
                // A message with no fields at all still yields a new, registered InteractPlayer
                // instead of null. In that case this method sets none of its Specified flags.
                if (instance == null)
                {
                    global::proto.InteractPlayer x = new proto.InteractPlayer();
                    global::ProtoBuf.ProtoReader.NoteObject(x, source);
                    instance = x;
                }
                return instance;
            }

            /// <summary>
            /// Serializes an InteractRoomInfo in this order: optional field 1, then every player as
            /// a separate field-2 entry, then the extension data. The GetType check throws for any
            /// subclass because this writer knows only the fields of the exact type.
            /// </summary>
            private static void Write(proto.InteractRoomInfo instance, global::ProtoBuf.ProtoWriter dest)
            {
                if (instance.GetType() != typeof(global::proto.InteractRoomInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.InteractRoomInfo), instance.GetType());
                // room_id is written as an int32 varint, and only when room_idSpecified is true. A
                // room_id of 0 is therefore still sent if the flag is set.
                if (instance.room_idSpecified)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(instance.room_id, dest);
                }
                // A null players list writes nothing for field 2. An empty list also writes
                // nothing, so the two cases look the same on the wire.
                q::List<global::proto.InteractPlayer> players = instance.players;



                if (players != null)
                {
                    List<proto.InteractPlayer>.Enumerator enumerator = players.GetEnumerator();
                    // The loop runs until MoveNext returns false. Each element gets its own
                    // field-2 header with WireType.String, so three players produce three
                    // consecutive length-delimited field-2 entries in list order.
                    for(; ; )
                    {
                        global::ProtoBuf.SubItemToken token;
                        if (enumerator.MoveNext())
                        {
                            global::proto.InteractPlayer item = enumerator.Current;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            // StartSubItem and EndSubItem wrap the element's Write so that its
                            // byte length is prefixed. EndSubItem must receive the token from this
                            // same StartSubItem for the framing to close correctly.
                            token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // Unknown fields captured by AppendExtensionData during a read are written after
                // the known fields.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }

        /// <summary>
        /// Reads an InteractRoomInfo using the same lazy creation, empty-message and extension-data
        /// rules as the InteractPlayer Read.
        /// </summary>
        private static proto.InteractRoomInfo Read(proto.InteractRoomInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.InteractRoomInfo x = new proto.InteractRoomInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // Field 1 is an int32 varint, and room_idSpecified records that it was
                        // present.
                        int roomId = source.ReadInt32();
                        instance.room_id = roomId;
                        instance.room_idSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.InteractRoomInfo x = new proto.InteractRoomInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // For repeated field 2, the list is taken from players, or a new List is
                        // created when players is null.
                        List<proto.InteractPlayer> list = instance.players;

                        if (list == null)
                            list = new List<proto.InteractPlayer>();
                        // FieldNumber is captured first because TryReadFieldHeader consumes the
                        // next header only when it carries this same number. A run of adjacent
                        // field-2 entries is therefore read in one pass, and any other header is
                        // left for the outer while loop.
                        int num2 = source.FieldNumber;
                        do
                        {
                            // Each player is a length-delimited sub-message. StartSubItem limits
                            // the reader to that player's bytes. Read with a null instance builds
                            // a fresh InteractPlayer. EndSubItem then returns the reader to the
                            // room's scope.
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::proto.InteractPlayer item2 = Read((proto.InteractPlayer)null, source);

                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            list.Add(item2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.InteractRoomInfo x = new proto.InteractRoomInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            // With no fields read, a new registered InteractRoomInfo is returned, so callers never
            // receive null from this method.
            if (instance == null)
            {
                global::proto.InteractRoomInfo created = new proto.InteractRoomInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

            /// <summary>
            /// Writes a KickType as field 1 with varint encoding. It uses an explicit
            /// member-to-number table instead of a cast, so each member's wire number is fixed by
            /// the cases below.
            /// </summary>
            private static void Write(global::proto.KickType instance, global::ProtoBuf.ProtoWriter dest)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance)
                {
                    // KICK_BEGINNING goes out as -1, the only negative wire value in the enum
                    // tables here. As an int32 varint, a negative number is sign-extended and
                    // takes ten bytes.
                    case global::proto.KickType.KICK_BEGINNING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case global::proto.KickType.KICK_ZHAN_DOU_LI:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::proto.KickType.KICK_ARENA_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::proto.KickType.KICK_BAOSHI_ZONGHE_LEY:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::proto.KickType.KICK_BAO_SHI_ST_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::proto.KickType.KICK_HERO_SEIGE_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::proto.KickType.KICK_LOTTERY_SIMPLE_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::proto.KickType.KICK_KUANG_XI_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::proto.KickType.KICK_GOD_TRIAL_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case global::proto.KickType.KICK_PVE_BOSS_HP_RANK:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    // Any value missing from the table, such as an integer cast to KickType,
                    // reaches ThrowEnumException. By that point the field header has already been
                    // written to dest.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                        break;
                }
            }

            /// <summary>
            /// Reads one int32 and maps it back through the inverse of the Write table. For
            /// example, -1 gives KICK_BEGINNING, 8 gives KICK_PVE_BOSS_HP_RANK, and 9 reaches the
            /// default branch.
            /// </summary>
            private static global::proto.KickType Read(global::proto.KickType instance, global::ProtoBuf.ProtoReader source)
            {
                // result starts as the zero value of KickType, and each listed case overwrites it.
                global::proto.KickType result = ((global::proto.KickType)0);
                int num = source.ReadInt32();
                switch (num)
                {
                    case -1:
                        result = proto.KickType.KICK_BEGINNING;
                        break;
                    case 0:
                        result = proto.KickType.KICK_ZHAN_DOU_LI;
                        break;
                    case 1:
                        result = proto.KickType.KICK_ARENA_RANK;
                        break;
                    case 2:
                        result = proto.KickType.KICK_BAOSHI_ZONGHE_LEY;
                        break;
                    case 3:
                        result = proto.KickType.KICK_BAO_SHI_ST_RANK;
                        break;
                    case 4:
                        result = proto.KickType.KICK_HERO_SEIGE_RANK;
                        break;
                    case 5:
                        result = proto.KickType.KICK_LOTTERY_SIMPLE_RANK;
                        break;
                    case 6:
                        result = proto.KickType.KICK_KUANG_XI_RANK;
                        break;
                    case 7:
                        result = proto.KickType.KICK_GOD_TRIAL_RANK;
                        break;
                    case 8:
                        result = proto.KickType.KICK_PVE_BOSS_HP_RANK;
                        break;
                    default:
                        source.ThrowEnumException(typeof(proto.KickType), num);
                        break;
                }
                return result;
            }

            /// <summary>
            /// Writes a KinglyOrderNeedItemState as field 1: KNOIS_NOT_HAVE, KNOIS_ENOUGH and
            /// KNOIS_FINISHED map to 0, 1 and 2.
            /// </summary>
            private static void Write(proto.KinglyOrderNeedItemState instance, global::ProtoBuf.ProtoWriter dest)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance)
                {
                    case proto.KinglyOrderNeedItemState.KNOIS_NOT_HAVE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.KinglyOrderNeedItemState.KNOIS_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.KinglyOrderNeedItemState.KNOIS_FINISHED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                        break;
                }
            }

            /// <summary>
            /// Only 0, 1 and 2 are accepted. For example, 3 or -1 goes to ThrowEnumException
            /// instead of producing a state.
            /// </summary>
            private static proto.KinglyOrderNeedItemState Read(proto.KinglyOrderNeedItemState instance, global::ProtoBuf.ProtoReader source)
            {
                proto.KinglyOrderNeedItemState result = ((proto.KinglyOrderNeedItemState)0);
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        result = proto.KinglyOrderNeedItemState.KNOIS_NOT_HAVE;
                        break;
                    case 1:
                        result = proto.KinglyOrderNeedItemState.KNOIS_ENOUGH;
                        break;
                    case 2:
                        result = proto.KinglyOrderNeedItemState.KNOIS_FINISHED;
                        break;
                    default:
                        source.ThrowEnumException(typeof(proto.KinglyOrderNeedItemState), num);
                        break;
                }
                return result;
            }

            /// <summary>
            /// Writes a LevelRankAwardState as field 1: UNAVALIABLE, GETABLE and FINISHED map to 0,
            /// 1 and 2.
            /// </summary>
            private static void Write(proto.LevelRankAwardState instance, global::ProtoBuf.ProtoWriter dest)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance)
                {
                    case proto.LevelRankAwardState.UNAVALIABLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.LevelRankAwardState.GETABLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.LevelRankAwardState.FINISHED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                        break;
                }
            }

            /// <summary>
            /// This is the inverse of the table above: 0, 1 and 2 give a state, and any other
            /// number reaches ThrowEnumException.
            /// </summary>
            private static proto.LevelRankAwardState Read(proto.LevelRankAwardState instance, global::ProtoBuf.ProtoReader source)
            {
                proto.LevelRankAwardState result = ((proto.LevelRankAwardState)0);
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        result = proto.LevelRankAwardState.UNAVALIABLE;
                        break;
                    case 1:
                        result = proto.LevelRankAwardState.GETABLE;
                        break;
                    case 2:
                        result = proto.LevelRankAwardState.FINISHED;
                        break;
                    default:
                        source.ThrowEnumException(typeof(proto.LevelRankAwardState), num);
                        break;
                }
                return result;
            }

            /// <summary>
            /// LineUpHomeTotemInfo has two optional int32 fields, id as field 1 and level as field
            /// 2. Each is written only when its Specified flag is true, in field-number order,
            /// followed by the extension data.
            /// </summary>
            private static void Write(proto.LineUpHomeTotemInfo instance, global::ProtoBuf.ProtoWriter dest)
            {
                if (instance.GetType() != typeof(global::proto.LineUpHomeTotemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.LineUpHomeTotemInfo), instance.GetType());
                if (instance.idSpecified)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
                }
                if (instance.levelSpecified)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, dest);
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }

        /// <summary>
        /// Reads a LineUpHomeTotemInfo. It is called with a null instance from the LineUpInfo Read
        /// for each field-3 sub-item, so the object is created here.
        /// </summary>
        private static proto.LineUpHomeTotemInfo Read(proto.LineUpHomeTotemInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.LineUpHomeTotemInfo x = new proto.LineUpHomeTotemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // Field 1 sets id and idSpecified together. A repeated field 1 on the wire
                        // overwrites the earlier value.
                        int idValue = source.ReadInt32();
                        instance.id = idValue;
                        instance.idSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.LineUpHomeTotemInfo x = new proto.LineUpHomeTotemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // Field 2 sets level and levelSpecified in the same way.
                        int levelValue = source.ReadInt32();
                        instance.level = levelValue;
                        instance.levelSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.LineUpHomeTotemInfo x = new proto.LineUpHomeTotemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            if (instance == null)
            {
                global::proto.LineUpHomeTotemInfo created = new proto.LineUpHomeTotemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Serializes a LineUpInfo in this order: optional lineup_index as field 1, each hero
        /// position as field 2, each home totem as field 3, then the extension data. The GetType
        /// check throws for subclasses.
        /// </summary>
        private static void Write(proto.LineUpInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::proto.LineUpInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.LineUpInfo), instance.GetType());
            if (instance.lineup_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // lineup_index is written with WriteUInt32, an unsigned varint. The Read below
                // matches it with ReadUInt32, and the two must be changed together.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.lineup_index, dest);
            }
            List<global::proto.LineUpPosInfo> lineup = instance.heros;
            if (lineup != null)
            {
                // Each hero position gets its own length-delimited field-2 entry, framed by
                // StartSubItem/EndSubItem around the LineUpPosInfo Write. The using block disposes
                // the enumerator after the loop.
                using (List<proto.LineUpPosInfo>.Enumerator enumerator = lineup.GetEnumerator())
                {
                    global::ProtoBuf.SubItemToken token;
                    proto.LineUpPosInfo pos;
                    while (enumerator.MoveNext())
                    {
                        pos = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(pos, dest);
                        Write(pos, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Home totems follow the same pattern under field 3, after all heroes. A null list
            // writes nothing.
            List<global::proto.LineUpHomeTotemInfo> totems = instance.home_totems;
            if (totems != null)
            {
                using (List<proto.LineUpHomeTotemInfo>.Enumerator enumerator = totems.GetEnumerator())
                {
                    global::ProtoBuf.SubItemToken token;
                    proto.LineUpHomeTotemInfo totem;
                    while (enumerator.MoveNext())
                    {
                        totem = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(totem, dest);
                        Write(totem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a LineUpInfo. It follows the same lazy creation and extension-data rules, with two
        /// repeated sub-message fields.
        /// </summary>
        private static proto.LineUpInfo Read(proto.LineUpInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::proto.LineUpInfo x = new proto.LineUpInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // Field 1 is read as an unsigned 32-bit varint to match WriteUInt32 in the
                        // writer.
                        uint lineupIndex = source.ReadUInt32();
                        instance.lineup_index = lineupIndex;
                        instance.lineup_indexSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.LineUpInfo x = new proto.LineUpInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // For field 2, the list comes from heros, or a new List is created when
                        // heros is null.
                        List<proto.LineUpPosInfo> heros = instance.heros;
                        if (heros == null)
                            heros = new List<proto.LineUpPosInfo>();
                        // The captured number makes TryReadFieldHeader continue only while the
                        // next header is also field 2.
                        int num2 = source.FieldNumber;
                        do
                        {
                            // Each hero position is read inside its own sub-item limit and built
                            // fresh by the LineUpPosInfo Read with a null instance.
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::proto.LineUpPosInfo newPos = Read((proto.LineUpPosInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            heros.Add(newPos);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::proto.LineUpInfo x = new proto.LineUpInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                        // Field 3 uses the same list handling for home_totems.
                        List<proto.LineUpHomeTotemInfo> totems = instance.home_totems;
                        if (totems == null)
                            totems = new List<proto.LineUpHomeTotemInfo>();
                        // num2 is declared in the field-2 section, and the switch shares one
                        // scope, so it is reassigned here to hold 3 for this run.
                        num2 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::proto.LineUpHomeTotemInfo newTotem = Read((proto.LineUpHomeTotemInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            totems.Add(newTotem);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    default:
                        if (instance == null)
                        {
                            global::proto.LineUpInfo x = new proto.LineUpInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(x, source);
                            instance = x;
                        }
                            source.AppendExtensionData(instance);
                        continue;
                }
            if (instance == null)
            {
                global::proto.LineUpInfo created = new proto.LineUpInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes a LineUpPosInfo. hero_index is an optional field 1, and equip_index is written
        /// unpacked, with one field-2 header of WireType.Variant per element. For example, [4, 7]
        /// emits header 2, value 4, header 2, value 7.
        /// </summary>
        private static void Write(proto.LineUpPosInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::proto.LineUpPosInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.LineUpPosInfo), instance.GetType());
            if (instance.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_index, dest);
            }
            // A null equip_index writes no field-2 entries, and neither does an empty list.
            List<int> equip_index_byte = instance.equip_index;
            if (equip_index_byte != null)
            {
                using (List<int>.Enumerator enumerator = equip_index_byte.GetEnumerator())
                {
                    int item;
                    while (enumerator.MoveNext())
                    {
                        item = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

            /// <summary>
            /// Reads a LineUpPosInfo. It is called with a null instance from the LineUpInfo Read
            /// for each field-2 sub-item.
            /// </summary>
            private static proto.LineUpPosInfo Read(proto.LineUpPosInfo instance, global::ProtoBuf.ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            if (instance == null)
                            {
                                global::proto.LineUpPosInfo x = new proto.LineUpPosInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            int heroIndex = source.ReadInt32();
                            instance.hero_index = heroIndex;
                            instance.hero_indexSpecified = true;
                            continue;
                        case 2:
                            if (instance == null)
                            {
                                global::proto.LineUpPosInfo x = new proto.LineUpPosInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            // The list comes from equip_index, or a new List is created when
                            // equip_index is null.
                            List<int> equipIndex = instance.equip_index;
                            if (equipIndex == null)
                                equipIndex = new List<int>();

                            // Field 2 accepts both encodings of a repeated int32. A wire type
                            // other than String means unpacked entries, each with its own header,
                            // consumed in a run like the message lists above.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int num2 = source.FieldNumber;
                                do
                                {
                                    int item = source.ReadInt32();

                                    equipIndex.Add(item);
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                // WireType.String means the packed form: one length-delimited
                                // chunk of varints. HasSubValue keeps reading until the chunk's
                                // bytes are used up, so a chunk holding 4 and 7 adds both in one
                                // pass, the same result as two unpacked entries.
                                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();

                                    equipIndex.Add(item);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            }
                            continue;
                        default:
                            if (instance == null)
                            {
                                global::proto.LineUpPosInfo x = new proto.LineUpPosInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(x, source);
                                instance = x;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                    }
                if (instance == null)
                {
                    global::proto.LineUpPosInfo created = new proto.LineUpPosInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                return instance;
            }

            /// <summary>
            /// Writes a LineUpType as field 1. Members map to 0 through 12 in order, and
            /// LINEUP_SKY_BATTLE jumps to 20.
            /// </summary>
            private static void Write(global::proto.LineUpType instance, global::ProtoBuf.ProtoWriter dest)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (instance)
                {
                    case proto.LineUpType.LINEUP_ARENA:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case proto.LineUpType.LINEUP_DEFENCE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case proto.LineUpType.LINEUP_GEMMA:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case proto.LineUpType.LINEUP_GEMMA_ST:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case proto.LineUpType.LINEUP_SEIGE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case proto.LineUpType.LINEUP_LOTTERY_SIMPLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case proto.LineUpType.LINEUP_LOTTERY_HARD:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case proto.LineUpType.LINEUP_KUANG_XI:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case proto.LineUpType.LINEUP_GOD_TRIAL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case proto.LineUpType.LINEUP_PVE_BOSS:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case proto.LineUpType.LINEUP_SEIGE_DEFEND:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                        break;
                    case proto.LineUpType.LINEUP_SEIGE_ALLY_DEFEND:
                        global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                        break;
                    case proto.LineUpType.LINEUP_GUILD_GROUND_BATTLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                        break;
                    // LINEUP_SKY_BATTLE is the only member whose wire number is not the next
                    // number after the previous case.
                    case proto.LineUpType.LINEUP_SKY_BATTLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                        break;
                }
            }

            /// <summary>
            /// This is the inverse of the Write table. 20 gives LINEUP_SKY_BATTLE, while 13 through
            /// 19, any number above 20 and any negative number reach ThrowEnumException.
            /// </summary>
            private static proto.LineUpType Read(proto.LineUpType instance, global::ProtoBuf.ProtoReader source)
            {
                // result starts as the zero value of LineUpType, and each listed case overwrites
                // it.
                proto.LineUpType result = ((proto.LineUpType)0);
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        result = proto.LineUpType.LINEUP_ARENA;
                        break;
                    case 1:
                        result = proto.LineUpType.LINEUP_DEFENCE;
                        break;
                    case 2:
                        result = proto.LineUpType.LINEUP_GEMMA;
                        break;
                    case 3:
                        result = proto.LineUpType.LINEUP_GEMMA_ST;
                        break;
                    case 4:
                        result = proto.LineUpType.LINEUP_SEIGE;
                        break;
                    case 5:
                        result = proto.LineUpType.LINEUP_LOTTERY_SIMPLE;
                        break;
                    case 6:
                        result = proto.LineUpType.LINEUP_LOTTERY_HARD;
                        break;
                    case 7:
                        result = proto.LineUpType.LINEUP_KUANG_XI;
                        break;
                    case 8:
                        result = proto.LineUpType.LINEUP_GOD_TRIAL;
                        break;
                    case 9:
                        result = proto.LineUpType.LINEUP_PVE_BOSS;
                        break;
                    case 10:
                        result = proto.LineUpType.LINEUP_SEIGE_DEFEND;
                        break;
                    case 11:
                        result = proto.LineUpType.LINEUP_SEIGE_ALLY_DEFEND;
                        break;
                    case 12:
                        result = proto.LineUpType.LINEUP_GUILD_GROUND_BATTLE;
                        break;
                    case 20:
                        result = proto.LineUpType.LINEUP_SKY_BATTLE;
                        break;
                    default:
                        source.ThrowEnumException(typeof(proto.LineUpType), num);
                        break;
                }
                return result;
            }
        }
    }
