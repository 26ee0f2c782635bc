/*
 * Converts the per-mode cache messages nested under proto.StageBattleParam, the StageResultAward
 * entries and the StageResultData battle result to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload reads field headers until the
 * reader reports none left. It stores each known field, raises that field's Specified flag, and
 * keeps unknown fields as extension data. Each Write overload emits flagged scalars and non-null
 * nested data, then replays that extension data, so a read followed by a write keeps fields this
 * code does not model. The static overloads are picked by argument type, and the field numbers and
 * wire types in each Read must match its Write.
 */
namespace DorneLix
{
    using global::System;

    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges wire data into instance, which may be null. A null instance is created on the
        /// first field, while a non-null one is filled in place and returned. Fields absent from
        /// the data keep their prior values and Specified flags, so merging into an existing object
        /// never resets it.
        /// </summary>
        private static proto.StageBattleParam.ArenaCache Read(proto.StageBattleParam.ArenaCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. A field number seen twice is read twice, and the later value wins because
            // each case overwrites.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Creation is deferred to the first field and only happens when instance is null,
                // so a caller-supplied object is never replaced. NoteObject registers the new
                // object with the reader.
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ArenaCache(), source);
                switch(fieldNumber) { 
                    // The flag is set after the value so that the matching Write emits this field
                    // again. A 0 read from the wire is still marked specified, so an explicit zero
                    // survives a round trip.
                    case 1: { instance.old_rank = source.ReadInt32(); instance.old_rankSpecified = true; break; }
                    case 2: { instance.new_rank = source.ReadInt32(); instance.new_rankSpecified = true; break; }
                    case 3: { instance.rank_award_num = source.ReadInt32(); instance.rank_award_numSpecified = true; break; }
                    // Unknown field numbers are stored on the instance as extension data instead
                    // of being dropped. The matching Write replays them through
                    // ProtoWriter.AppendExtensionData.
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            // Reached when the message had no fields and no instance was passed in. An empty
            // message therefore yields a default object rather than null.
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ArenaCache(), source);
            return instance;
        }
        /// <summary>
        /// instance must be non-null, because GetType is called on it before anything is written.
        /// </summary>
        private static void Write(proto.StageBattleParam.ExploreCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // raise an exception instead of writing a message that lacks the subclass's members.
            if((object)instance.GetType() != typeof(proto.StageBattleParam.ExploreCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.ExploreCache), instance.GetType());
            // Fields are written in ascending number and only when flagged. An unset field is
            // absent from the output rather than written as 0, and Read then leaves its flag
            // false.
            if (instance.section_indexSpecified)
            {
                // The header packs field number and wire type into one varint key, here (1 << 3) |
                // 0 = 8. Read dispatches on the field number taken from that key.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Under Variant encoding a value from 0 to 127 takes one byte, while a negative
                // int32 such as -1 is sign-extended to ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.section_index, dest);
            }
            if (instance.map_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.map_type, dest);
            }
            if (instance.stage_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.stage_index, dest);
            }
            // Appends the unknown fields that Read collected, after the known ones, so they are
            // carried through unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Case numbers 1 to 3 mirror the field numbers the Write above uses for section_index,
        /// map_type and stage_index. Renumbering one side without the other would land values in
        /// the wrong members.
        /// </summary>
        private static proto.StageBattleParam.ExploreCache Read(proto.StageBattleParam.ExploreCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ExploreCache(), source);
                switch(fieldNumber) { 
                    case 1: { instance.section_index = source.ReadInt32(); instance.section_indexSpecified = true; break; }
                    case 2: { instance.map_type = source.ReadInt32(); instance.map_typeSpecified = true; break; }
                    case 3: { instance.stage_index = source.ReadInt32(); instance.stage_indexSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            // Gives an empty ExploreCache message a fresh default object, so the caller always
            // receives a non-null result.
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ExploreCache(), source);
            return instance;
        }
        /// <summary>
        /// Has two optional fields, 1 and 2, each gated by its own flag. With neither flag set and
        /// no extension data, the nested message is written with zero length.
        /// </summary>
        private static void Write(proto.StageBattleParam.ForceWarCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageBattleParam.ForceWarCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.ForceWarCache), instance.GetType());
            if (instance.force_war_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.force_war_id, dest);
            }
            if (instance.force_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.force_index, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the ForceWarCache writer: field 1 fills force_war_id and field 2 fills
        /// force_index, each raising its flag.
        /// </summary>
        private static proto.StageBattleParam.ForceWarCache Read(proto.StageBattleParam.ForceWarCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ForceWarCache(), source);
                switch(fieldNumber) { 
                    case 1: { instance.force_war_id = source.ReadInt32(); instance.force_war_idSpecified = true; break; }
                    case 2: { instance.force_index = source.ReadInt32(); instance.force_indexSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.ForceWarCache(), source);
            return instance;
        }
        /// <summary>
        /// Has nine optional fields numbered 1 to 9, in the same order the matching Read handles
        /// them. All of them except score_factor are Variant int32.
        /// </summary>
        private static void Write(proto.StageBattleParam.InfiniteCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageBattleParam.InfiniteCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.InfiniteCache), instance.GetType());
            if (instance.activity_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.activity_id, dest);
            }
            if (instance.common_scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.common_score, dest);
            }
            if (instance.boss_scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.boss_score, dest);
            }
            if (instance.building_scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.building_score, dest);
            }
            if (instance.score_factorSpecified)
            {
                // score_factor is a float, so it goes out as Fixed32 rather than as a varint,
                // always taking four bytes. Its key is (5 << 3) | 5 = 45.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(instance.score_factor, dest);
            }
            if (instance.total_scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.total_score, dest);
            }
            if (instance.top_history_scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.top_history_score, dest);
            }
            if (instance.score_rankSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.score_rank, dest);
            }
            if (instance.diffSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.diff, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Each case writes one member and its flag; case 5 is the only one that reads a float.
        /// </summary>
        private static proto.StageBattleParam.InfiniteCache Read(proto.StageBattleParam.InfiniteCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.InfiniteCache(), source);
                switch(fieldNumber) { 
                    case 1: { instance.activity_id = source.ReadInt32(); instance.activity_idSpecified = true; break; }
                    case 2: { instance.common_score = source.ReadInt32(); instance.common_scoreSpecified = true; break; }
                    case 3: { instance.boss_score = source.ReadInt32(); instance.boss_scoreSpecified = true; break; }
                    case 4: { instance.building_score = source.ReadInt32(); instance.building_scoreSpecified = true; break; }
                    // ReadSingle pairs with the Fixed32 header written for field 5. Changing the
                    // type on either side alone would break decoding of this field.
                    case 5: { instance.score_factor = source.ReadSingle(); instance.score_factorSpecified = true; break; }
                    case 6: { instance.total_score = source.ReadInt32(); instance.total_scoreSpecified = true; break; }
                    case 7: { instance.top_history_score = source.ReadInt32(); instance.top_history_scoreSpecified = true; break; }
                    case 8: { instance.score_rank = source.ReadInt32(); instance.score_rankSpecified = true; break; }
                    case 9: { instance.diff = source.ReadInt32(); instance.diffSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            // Covers an InfiniteCache message with no fields, such as one whose length prefix is
            // 0.
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.InfiniteCache(), source);
            return instance;
        }
        /// <summary>
        /// Has two optional int32 fields: mission_type as field 1 and mission_id as field 2.
        /// </summary>
        private static void Write(proto.StageBattleParam.MissionCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageBattleParam.MissionCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.MissionCache), instance.GetType());
            if (instance.mission_typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.mission_type, dest);
            }
            if (instance.mission_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.mission_id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills mission_type from field 1 and mission_id from field 2. Any other number is kept as
        /// extension data for the MissionCache writer to replay.
        /// </summary>
        private static proto.StageBattleParam.MissionCache Read(proto.StageBattleParam.MissionCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.MissionCache(), source);
                switch(fieldNumber) { 
                    case 1: { instance.mission_type = source.ReadInt32(); instance.mission_typeSpecified = true; break; }
                    case 2: { instance.mission_id = source.ReadInt32(); instance.mission_idSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.MissionCache(), source);
            return instance;
        }
        /// <summary>
        /// Mixes a bool, field 1, with an int32, field 2; both use the Variant wire type.
        /// </summary>
        private static void Write(proto.StageBattleParam.TBayCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageBattleParam.TBayCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.TBayCache), instance.GetType());
            if (instance.is_assistSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A bool under Variant encoding is a single byte holding 0 or 1. It is still only
                // written when is_assistSpecified is set, so false can be sent explicitly.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_assist, dest);
            }
            if (instance.assist_stage_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.assist_stage_id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the TBayCache fields in the same pairing the writer uses: a bool at 1 and an int32
        /// at 2.
        /// </summary>
        private static proto.StageBattleParam.TBayCache Read(proto.StageBattleParam.TBayCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.TBayCache(), source);
                switch(fieldNumber) { 
                    // ReadBoolean matches the WriteBoolean above, and the flag records that the
                    // value came from the wire even when it is false.
                    case 1: { instance.is_assist = source.ReadBoolean(); instance.is_assistSpecified = true; break; }
                    case 2: { instance.assist_stage_id = source.ReadInt32(); instance.assist_stage_idSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.TBayCache(), source);
            return instance;
        }
        /// <summary>
        /// Writes activity_id and boss_id as int32 and is_last_kill as a bool, numbered 1 to 3.
        /// </summary>
        private static void Write(proto.StageBattleParam.WorldBossCache instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageBattleParam.WorldBossCache))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.WorldBossCache), instance.GetType());
            if (instance.activity_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.activity_id, dest);
            }
            if (instance.boss_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.boss_id, dest);
            }
            if (instance.is_last_killSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_last_kill, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges the three WorldBossCache fields into instance. The flags let a later Write tell a
        /// false is_last_kill that was received apart from one never set.
        /// </summary>
        private static proto.StageBattleParam.WorldBossCache Read(proto.StageBattleParam.WorldBossCache instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.WorldBossCache(), source);
                switch(fieldNumber) { 
                    case 1: { instance.activity_id = source.ReadInt32(); instance.activity_idSpecified = true; break; }
                    case 2: { instance.boss_id = source.ReadInt32(); instance.boss_idSpecified = true; break; }
                    case 3: { instance.is_last_kill = source.ReadBoolean(); instance.is_last_killSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageBattleParam.WorldBossCache(), source);
            return instance;
        }
        /// <summary>
        /// Writes an award entry with up to five int32 fields, 1 to 5. StageResultData's writer
        /// calls it once per element of its awards list.
        /// </summary>
        private static void Write(proto.StageResultAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageResultAward))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageResultAward), instance.GetType());
            if (instance.typeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.type, dest);
            }
            if (instance.sourceSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.source, dest);
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.numSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.num, dest);
            }
            if (instance.scoreSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.score, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes one award entry, which StageResultData carries as repeated field 5.
        /// </summary>
        private static proto.StageResultAward Read(proto.StageResultAward instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageResultAward(), source);
                switch(fieldNumber) { 
                    case 1: { instance.type = source.ReadInt32(); instance.typeSpecified = true; break; }
                    // instance.source is the award's own member, while the bare source is the
                    // ProtoReader parameter that supplies the value.
                    case 2: { instance.source = source.ReadInt32(); instance.sourceSpecified = true; break; }
                    case 3: { instance.id = source.ReadInt32(); instance.idSpecified = true; break; }
                    case 4: { instance.num = source.ReadInt32(); instance.numSpecified = true; break; }
                    case 5: { instance.score = source.ReadInt32(); instance.scoreSpecified = true; break; }
                    default: { source.AppendExtensionData(instance); break; }
                }
            }
            // Returns a default award when the sub-item has no fields, so a zero-length entry
            // still decodes to a non-null object.
            if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.StageResultAward(), source);
            return instance;
        }
        /// <summary>
        /// Writes a battle result. Its scalars are gated by Specified flags, while the nested param
        /// and both lists are gated only by being non-null.
        /// </summary>
        private static void Write(proto.StageResultData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(proto.StageResultData))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageResultData), instance.GetType());
            // The true && has no effect. The nested param is written whenever the reference is
            // non-null, with no Specified flag involved.
            if (true && (instance.stage_battle_param != null))
            {
                proto.StageBattleParam val = instance.stage_battle_param;
                // Nested messages use the String wire type, meaning length-delimited, which gives
                // the key (1 << 3) | 2 = 10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region that EndSubItem closes with the
                // returned token. The two calls must stay paired around the nested Write.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                {
                    // Resolves by overload to the StageBattleParam writer, whose output becomes
                    // the body of field 1.
                    Write(val, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // No field 2 is written by this method; after field 1 the numbering continues at 3.
            if (instance.user_before_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Levels use WriteUInt32, so a value above int.MaxValue, such as 3000000000,
                // encodes as a five-byte varint with no sign extension.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.user_before_level, dest);
            }
            if (instance.user_after_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.user_after_level, dest);
            }
            // A repeated field is written as one header and sub-item per element, not packed. A
            // null list and an empty list both produce no bytes, so a reader cannot tell them
            // apart.
            if (true && (instance.awards != null))
            {
                System.Collections.Generic.List<proto.StageResultAward> val = instance.awards;
                {
                    // Uses the List enumerator directly; modifying awards during this loop makes
                    // MoveNext throw.
                    System.Collections.Generic.List<proto.StageResultAward>.Enumerator valEnum = val.GetEnumerator();
                    while (valEnum.MoveNext())
                    {
                        proto.StageResultAward item = valEnum.Current;
                        // Each award gets its own key, (5 << 3) | 2 = 42, followed by its length
                        // and bytes. Three awards therefore yield three separate field-5 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        {
                            // Resolves to the StageResultAward writer above, which rejects any
                            // element whose runtime type is a subclass.
                            Write(item, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Uses the same repeated layout as awards, under field 6 with key (6 << 3) | 2 = 50,
            // and writes each element with the StageResultHero overload.
            if (true && (instance.heros != null))
            {
                System.Collections.Generic.List<proto.StageResultHero> val = instance.heros;
                {
                    System.Collections.Generic.List<proto.StageResultHero>.Enumerator valEnum = val.GetEnumerator();
                    while (valEnum.MoveNext())
                    {
                        proto.StageResultHero item = valEnum.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        {
                            Write(item, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // The remaining scalars follow the lists, so the wire order here is 1, 3, 4, 5, 6, 7,
            // 8, 9.
            if (instance.top_finish_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                // top_finish_time is a signed int32, unlike the uint32 level and experience fields
                // around it.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.top_finish_time, dest);
            }
            if (instance.user_before_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.user_before_exp, dest);
            }
            if (instance.user_after_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                // Experience values, like levels, are written unsigned, so a value such as 0 still
                // appears on the wire when its flag is set.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.user_after_exp, dest);
            }
            // Appends extension data last, after every known field of the result.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
