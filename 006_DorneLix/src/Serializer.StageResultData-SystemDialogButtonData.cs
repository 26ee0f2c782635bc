/*
 * Converts several proto message types and the StageType enum to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message Write rejects subclasses
 * and emits the known fields, most of them only when their Specified flag is set. It then appends
 * any extension data kept from an earlier read, so unmapped fields survive a round trip. Each
 * message Read loops over field headers until none remain, and it creates the target object only
 * when it needs one, so it never returns null. Nested and repeated messages call the matching Read
 * or Write overload of this class between StartSubItem and EndSubItem, which limit the nested
 * message to its length prefix.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a StageResultData and merges into instance when one is passed in. Field numbers 1
        /// and 3 to 9 map to members. Any other number, field 2 included, goes to extension data.
        /// Scalar fields also set their Specified flag, so a value read as zero is still treated as
        /// present afterwards.
        /// </summary>
        private static global::proto.StageResultData Read(global::proto.StageResultData instance, global::ProtoBuf.ProtoReader source)
        {
	        int num;
	        // ReadFieldHeader returns the next field number, or zero once the message or its
	        // bounded sub-item is used up, and zero ends the loop. Fields may arrive in any order,
	        // and a scalar field that appears twice keeps the later value.
	        while ((num = source.ReadFieldHeader()) > 0)
	        {
                if (num == 1)
                {
                    // The object is created only when the first field needs it, and NoteObject
                    // registers it with the reader before any member is filled. The same pattern
                    // repeats in every branch below.
                    if (instance == null)
                    {
                        global::proto.StageResultData r = new global::proto.StageResultData();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    // The current nested value goes to the nested Read, so a second occurrence of
                    // field 1 merges into the object already built instead of starting over.
                    global::proto.StageBattleParam stage_battle_param = instance.stage_battle_param;
                    // StartSubItem reads the length prefix and limits the nested Read to that many
                    // bytes. The returned token must go back to EndSubItem after the nested Read,
                    // so the reader resumes in the outer message at the right position.
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::proto.StageBattleParam s = Read(stage_battle_param, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                    global::proto.StageBattleParam stageBattleParam = s;
                    // The nested value is stored only when the nested Read returned one; otherwise
                    // the member is left as it was.
                    if (stageBattleParam != null)
                    {
                        instance.stage_battle_param = stageBattleParam;
                    }
                }
                else
                {
                    uint num2;
                    if (num == 3)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r2 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                            instance = r2;
                        }
                        // Levels and experience are unsigned 32-bit varints. Each value is stored
                        // together with its Specified flag, so a transmitted zero can be told
                        // apart from an absent field.
                        num2 = source.ReadUInt32();
                        instance.user_before_level = num2;
                        instance.user_before_levelSpecified = true;
                    }
                    else if (num == 4)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r3 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                            instance = r3;
                        }
                        num2 = source.ReadUInt32();
                        instance.user_after_level = num2;
                        instance.user_after_levelSpecified = true;
                    }
                    else if (num == 5)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r4 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                            instance = r4;
                        }
                        // New awards are added after any entries the list already holds rather
                        // than replacing them.
                        System.Collections.Generic.List<global::proto.StageResultAward> list = instance.awards;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<global::proto.StageResultAward>();
                        }
                        // The field number is captured so TryReadFieldHeader consumes the next
                        // header only when it repeats field 5. A run of consecutive awards is then
                        // read in this branch, and any other header is left for the outer loop.
                        // Three awards back to back take three passes of the do loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::proto.StageResultAward> obj = list;
                            global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed instead of an existing element, so each award is read
                            // into a fresh object, which is then added to the list.
                            global::proto.StageResultAward stageResultAward = Read((global::proto.StageResultAward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            obj.Add(stageResultAward);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else if (num == 6)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r5 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r5, source);
                            instance = r5;
                        }
                        // Heroes follow the same pattern as awards. Each consecutive field 6 entry
                        // is a length-delimited StageResultHero, read into a new object by the
                        // Read below.
                        System.Collections.Generic.List<global::proto.StageResultHero> list2 = instance.heros;
                        if (list2 == null)
                        {
                            list2 = new System.Collections.Generic.List<global::proto.StageResultHero>();
                        }
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::proto.StageResultHero> obj2 = list2;
                            global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::proto.StageResultHero stageResultHero = Read((global::proto.StageResultHero)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(val3, source);
                            obj2.Add(stageResultHero);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                    }
                    else if (num == 7)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r6 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r6, source);
                            instance = r6;
                        }
                        // top_finish_time is signed, unlike the level and experience fields, so it
                        // is read with ReadInt32.
                        instance.top_finish_time = source.ReadInt32();
                        instance.top_finish_timeSpecified = true;
                    }
                    else if (num == 8)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r7 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r7, source);
                            instance = r7;
                        }
                        num2 = source.ReadUInt32();
                        instance.user_before_exp = num2;
                        instance.user_before_expSpecified = true;
                    }
                    else if (num == 9)
                    {
                        if (instance == null)
                        {
                            global::proto.StageResultData r8 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r8, source);
                            instance = r8;
                        }
                        num2 = source.ReadUInt32();
                        instance.user_after_exp = num2;
                        instance.user_after_expSpecified = true;
                    }
                    else
                    {
                        // Unrecognised field numbers still create the object. Their raw content is
                        // copied into its extension data, where AppendExtensionData can emit it
                        // again on write.
                        if (instance == null)
                        {
                            global::proto.StageResultData r9 = new global::proto.StageResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(r9, source);
                            instance = r9;
                        }
                        source.AppendExtensionData(instance);
                    }
                }
	        }
	        // An empty message never enters a branch, so the object is created here and the caller
	        // always gets a non-null StageResultData.
	        if (instance == null)
	        {
		        global::proto.StageResultData r10 = new global::proto.StageResultData();
		        global::ProtoBuf.ProtoReader.NoteObject(r10, source);
		        instance = r10;
	        }
	        return instance;
        }
        /// <summary>
        /// Writes a StageResultHero as up to six varint fields in field order 1 to 6, each only
        /// when its Specified flag is set, followed by any stored extension data.
        /// </summary>
        private static void Write(global::proto.StageResultHero instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a subclass throws through
            // ThrowUnexpectedSubtype instead of being written with only the fields this method
            // knows.
            if (((object)instance).GetType() != typeof(global::proto.StageResultHero))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageResultHero), ((object)instance).GetType());
            }

            // grid_index is signed and goes through WriteInt32, so a negative index takes ten
            // bytes on the wire. The other five fields are unsigned and use WriteUInt32.
            if (instance.grid_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.grid_index, dest);
            }
            if (instance.before_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.before_level, dest);
            }
            if (instance.before_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.before_exp, dest);
            }
            if (instance.after_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.after_level, dest);
            }
            if (instance.after_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.after_exp, dest);
            }
            if (instance.award_expSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.award_exp, dest);
            }
            // Extension data gathered by Read is written after the known fields, so fields this
            // model does not map survive a read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above: fields 1 to 6 set the matching member and its Specified flag,
        /// other numbers go to extension data, and the object is created on demand.
        /// </summary>
        private static global::proto.StageResultHero Read(global::proto.StageResultHero instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    // Only grid_index is read signed. It has to match the WriteInt32 on the write
                    // side so that negative indexes come back unchanged.
                    instance.grid_index = source.ReadInt32();
                    instance.grid_indexSpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r2 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    instance.before_level = source.ReadUInt32();
                    instance.before_levelSpecified = true;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r3 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    instance.before_exp = source.ReadUInt32();
                    instance.before_expSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r4 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                        instance = r4;
                    }
                    instance.after_level = source.ReadUInt32();
                    instance.after_levelSpecified = true;
                }
                else if (num == 5)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r5 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r5, source);
                        instance = r5;
                    }
                    instance.after_exp = source.ReadUInt32();
                    instance.after_expSpecified = true;
                }
                else if (num == 6)
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r6 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r6, source);
                        instance = r6;
                    }
                    instance.award_exp = source.ReadUInt32();
                    instance.award_expSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.StageResultHero r7 = new global::proto.StageResultHero();
                        global::ProtoBuf.ProtoReader.NoteObject(r7, source);
                        instance = r7;
                    }
                    // Field numbers beyond 6 are kept rather than dropped, which keeps them
                    // available to AppendExtensionData in the Write above.
                    source.AppendExtensionData(instance);
                }
            }
            // No fields were read, so there is no object yet; one is made here so the result is
            // never null.
            if (instance == null)
            {
                global::proto.StageResultHero r8 = new global::proto.StageResultHero();
                global::ProtoBuf.ProtoReader.NoteObject(r8, source);
                instance = r8;
            }
            return instance;
        }
        /// <summary>
        /// Writes a StageType as field 1 with a signed varint. Each named member maps to a fixed
        /// number from 0 to 14, and the unnamed value -1 is accepted as well; for example,
        /// STAGE_TYPE_TOP_TOWER is written as 10. The header is written before the value is
        /// matched, and a value outside this set reaches ThrowEnumException instead of being
        /// written.
        /// </summary>
        private static void Write(global::proto.StageType instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // -1 has no named member, so it is compared through a cast. It is written as -1, which
            // as a signed varint takes ten bytes.
            if (instance == (global::proto.StageType)(-1))
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_PUTONG)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_GUIMIAO)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_XIONGSHOU)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_XINGYUN)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_ELITE_STAGE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_MONTH_CARD_STAGE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_SENIOR_COLLECT)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_TASK_MAIN)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_OPEN_ACT)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_GUIDE_STAGE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_TOP_TOWER)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_TOP_TOWER_LUNHUI)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_KUANGBAO_FANGSHI)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_CROSS_SVR_STAGE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                return;
            }
            if (instance == global::proto.StageType.STAGE_TYPE_ELITE_PVP)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                return;
            }
            // Only values other than -1 through 14 reach this call, and it raises an exception in
            // place of writing a number.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
        }
        /// <summary>
        /// Reads a StageType from a signed varint and ignores the instance argument, because an
        /// enum value is replaced rather than merged. Numbers -1 to 14 map back to the same members
        /// Write uses, so 12 reads as STAGE_TYPE_KUANGBAO_FANGSHI. Any other number, such as 15,
        /// goes to ThrowEnumException.
        /// </summary>
        private static global::proto.StageType Read(global::proto.StageType instance, global::ProtoBuf.ProtoReader source)
        {
            global::proto.StageType result = default(global::proto.StageType);
            int value = source.ReadInt32();
            switch (value)
            {
                case -1:
                    result = (global::proto.StageType)(-1);
                    break;
                case 0:
                    result = global::proto.StageType.STAGE_TYPE_PUTONG;
                    break;
                case 1:
                    result = global::proto.StageType.STAGE_TYPE_GUIMIAO;
                    break;
                case 2:
                    result = global::proto.StageType.STAGE_TYPE_XIONGSHOU;
                    break;
                case 3:
                    result = global::proto.StageType.STAGE_TYPE_XINGYUN;
                    break;
                case 4:
                    result = global::proto.StageType.STAGE_TYPE_ELITE_STAGE;
                    break;
                case 5:
                    result = global::proto.StageType.STAGE_TYPE_MONTH_CARD_STAGE;
                    break;
                case 6:
                    result = global::proto.StageType.STAGE_TYPE_SENIOR_COLLECT;
                    break;
                case 7:
                    result = global::proto.StageType.STAGE_TYPE_TASK_MAIN;
                    break;
                case 8:
                    result = global::proto.StageType.STAGE_TYPE_OPEN_ACT;
                    break;
                case 9:
                    result = global::proto.StageType.STAGE_TYPE_GUIDE_STAGE;
                    break;
                case 10:
                    result = global::proto.StageType.STAGE_TYPE_TOP_TOWER;
                    break;
                case 11:
                    result = global::proto.StageType.STAGE_TYPE_TOP_TOWER_LUNHUI;
                    break;
                case 12:
                    result = global::proto.StageType.STAGE_TYPE_KUANGBAO_FANGSHI;
                    break;
                case 13:
                    result = global::proto.StageType.STAGE_TYPE_CROSS_SVR_STAGE;
                    break;
                case 14:
                    result = global::proto.StageType.STAGE_TYPE_ELITE_PVP;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::proto.StageType), value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a StoreBuyTimesInfo as two optional signed varint fields, id and buy_times, each
        /// only when flagged as specified, followed by its extension data.
        /// </summary>
        private static void Write(global::proto.StoreBuyTimesInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::proto.StoreBuyTimesInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StoreBuyTimesInfo), ((object)instance).GetType());
            }

            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.buy_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.buy_times, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads id and buy_times and marks each as specified. Other field numbers are kept as
        /// extension data. The object is created on the first field, or at the end when the message
        /// is empty.
        /// </summary>
        private static global::proto.StoreBuyTimesInfo Read(global::proto.StoreBuyTimesInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.StoreBuyTimesInfo r = new global::proto.StoreBuyTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    // If field 1 appears more than once, each read overwrites the id, so the last
                    // value in the stream wins.
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.StoreBuyTimesInfo r2 = new global::proto.StoreBuyTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    instance.buy_times = source.ReadInt32();
                    instance.buy_timesSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.StoreBuyTimesInfo r3 = new global::proto.StoreBuyTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                global::proto.StoreBuyTimesInfo r4 = new global::proto.StoreBuyTimesInfo();
                global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                instance = r4;
            }
            return instance;
        }
        /// <summary>
        /// Same layout as StoreBuyTimesInfo, with exchange_times in field 2. Both values are
        /// signed, so negative ones take ten bytes on the wire.
        /// </summary>
        private static void Write(global::proto.SuitExchangeTimesInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::proto.SuitExchangeTimesInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SuitExchangeTimesInfo), ((object)instance).GetType());
            }

            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.exchange_timesSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.exchange_times, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads id and exchange_times, setting each Specified flag so the Write above emits them
        /// again. Unknown fields go to extension data, and an empty message still yields a new
        /// object.
        /// </summary>
        private static global::proto.SuitExchangeTimesInfo Read(global::proto.SuitExchangeTimesInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.SuitExchangeTimesInfo r = new global::proto.SuitExchangeTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.SuitExchangeTimesInfo r2 = new global::proto.SuitExchangeTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    instance.exchange_times = source.ReadInt32();
                    instance.exchange_timesSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.SuitExchangeTimesInfo r3 = new global::proto.SuitExchangeTimesInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                global::proto.SuitExchangeTimesInfo r4 = new global::proto.SuitExchangeTimesInfo();
                global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                instance = r4;
            }
            return instance;
        }
        /// <summary>
        /// Writes a SyncData: sync_id as a signed varint, message_id as an unsigned varint, and
        /// data as a length-delimited byte field. data needs both dataSpecified and a non-null
        /// array, so a flagged null array produces no field 3. The SyncObject Write below calls
        /// this for each frame.
        /// </summary>
        private static void Write(global::proto.SyncData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::proto.SyncData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SyncData), ((object)instance).GetType());
            }

            if (instance.sync_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.sync_id, dest);
            }
            if (instance.message_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.message_id, dest);
            }
            if (instance.dataSpecified)
            {
                byte[] data = instance.data;
                if (data != null)
                {
                    // WireType.String is protobuf's length-delimited wire type, used for raw bytes
                    // as well as text. WriteBytes emits the length prefix and then the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteBytes(data, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a SyncData, setting the Specified flag for each of its three known fields. Other
        /// field numbers are kept as extension data, and the object is created on demand.
        /// </summary>
        private static global::proto.SyncData Read(global::proto.SyncData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.SyncData r = new global::proto.SyncData();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    instance.sync_id = source.ReadInt32();
                    instance.sync_idSpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.SyncData r2 = new global::proto.SyncData();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    instance.message_id = source.ReadUInt32();
                    instance.message_idSpecified = true;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        global::proto.SyncData r3 = new global::proto.SyncData();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    // AppendBytes adds the incoming bytes to the array already in data, so two
                    // occurrences of field 3 carrying 2 and 3 bytes leave a 5-byte array. The flag
                    // is set whether or not a new array was assigned.
                    byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(instance.data, source);
                    if (array != null)
                    {
                        instance.data = array;
                    }
                    instance.dataSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.SyncData r4 = new global::proto.SyncData();
                        global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                        instance = r4;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                global::proto.SyncData r5 = new global::proto.SyncData();
                global::ProtoBuf.ProtoReader.NoteObject(r5, source);
                instance = r5;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncObject. svr_time has no Specified flag and is always written first as a
        /// 32-bit float with the fixed-width wire type, so even 0 produces field 1. Each SyncData
        /// in sync_frame becomes its own length-delimited field 3, and a null list writes no
        /// frames.
        /// </summary>
        private static void Write(global::proto.SyncObject instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::proto.SyncObject))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SyncObject), ((object)instance).GetType());
            }

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(instance.svr_time, dest);
            if (instance.sync_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.sync_id, dest);
            }
            System.Collections.Generic.List<global::proto.SyncData> sync_frame = instance.sync_frame;
            if (sync_frame != null)
            {
                System.Collections.Generic.List<global::proto.SyncData> list = sync_frame;
                // Frames are written in list order, each with its own header, so N frames give N
                // field 3 entries, which Read consumes in the same order.
                foreach (global::proto.SyncData current in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-delimited region for this frame, and
                    // EndSubItem closes it once the frame's bytes are written. The two calls must
                    // stay paired around the nested Write, or the length prefix and the outer
                    // message go out of step.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    global::DorneLix.Serializer.Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a SyncObject. svr_time is assigned with no presence flag, which matches its
        /// unconditional write; sync_id sets its flag, and unknown fields go to extension data.
        /// </summary>
        private static global::proto.SyncObject Read(global::proto.SyncObject instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.SyncObject r = new global::proto.SyncObject();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    // ReadSingle consumes the four fixed bytes that WriteSingle produced. Unlike
                    // the other fields, nothing records that svr_time was present.
                    instance.svr_time = source.ReadSingle();
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.SyncObject r2 = new global::proto.SyncObject();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    instance.sync_id = source.ReadInt32();
                    instance.sync_idSpecified = true;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        global::proto.SyncObject r3 = new global::proto.SyncObject();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    System.Collections.Generic.List<global::proto.SyncData> list = instance.sync_frame;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<global::proto.SyncData>();
                    }
                    // As with the awards above, TryReadFieldHeader keeps consuming while the next
                    // header is field 3. A run of frames is read in this branch, each into a new
                    // SyncData through the Read above.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<global::proto.SyncData> obj = list;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::proto.SyncData syncData = global::DorneLix.Serializer.Read((global::proto.SyncData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        obj.Add(syncData);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.SyncObject r4 = new global::proto.SyncObject();
                        global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                        instance = r4;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                global::proto.SyncObject r5 = new global::proto.SyncObject();
                global::ProtoBuf.ProtoReader.NoteObject(r5, source);
                instance = r5;
            }
            return instance;
        }
        /// <summary>
        /// Writes a SystemDialogButtonData: key, two lists of 64-bit integers, a string and a byte
        /// array. The lists are written unpacked, one header per element, and a null or empty list
        /// writes nothing. str_param and cache_pkg need both their Specified flag and a non-null
        /// value.
        /// </summary>
        private static void Write(global::proto.SystemDialogButtonData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(global::proto.SystemDialogButtonData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SystemDialogButtonData), ((object)instance).GetType());
            }
            if (instance.keySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.key, dest);
            }
            System.Collections.Generic.List<long> int_params = instance.int_params;
            if (int_params != null)
            {
                System.Collections.Generic.List<long> list = int_params;
                // For int_params holding 7, 8 and 9, this loop emits field 2 three times, each
                // with its own header and varint. Packed encoding is not used on write.
                foreach (long current in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
                }
            }
            if (instance.str_paramSpecified)
            {
                string str_param = instance.str_param;
                if (str_param != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str_param, dest);
                }
            }
            if (instance.cache_pkgSpecified)
            {
                byte[] cache_pkg = instance.cache_pkg;
                if (cache_pkg != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteBytes(cache_pkg, dest);
                }
            }
            // buy_params uses the same unpacked, header-per-element form under field 5.
            System.Collections.Generic.List<long> buy_params = instance.buy_params;
            if (buy_params != null)
            {
                System.Collections.Generic.List<long> list2 = buy_params;
                foreach (long current2 in list2)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(current2, dest);
                }
            }
            // Any extension data is appended after field 5, so unknown fields read earlier are
            // written back after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a SystemDialogButtonData. Scalar fields set their Specified flag, and the two long
        /// lists accept both packed and unpacked encodings. Unknown fields go to extension data,
        /// and an empty message still yields a new object.
        /// </summary>
        private static global::proto.SystemDialogButtonData Read(global::proto.SystemDialogButtonData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r, source);
                        instance = r;
                    }
                    instance.key = source.ReadInt32();
                    instance.keySpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r2 = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r2, source);
                        instance = r2;
                    }
                    System.Collections.Generic.List<long> list = instance.int_params;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<long>();
                    }
                    // The wire type tells the two encodings apart. A varint header carries one
                    // unpacked element, and elements are read in a run while the next header
                    // repeats field 2. A length-delimited header carries a packed block. The Write
                    // above only produces the unpacked form, but packed input is still read.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // For a packed block, StartSubItem limits reading to the block's length,
                        // and HasSubValue reports whether another varint remains before that end.
                        // A 4-byte block holding 1, 300 and 5 adds three values, and EndSubItem
                        // then returns to the outer message.
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt64());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                    }
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r3 = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r3, source);
                        instance = r3;
                    }
                    // ReadString reads a length-prefixed UTF-8 string. str_param is replaced only
                    // by a non-null result, while the flag is set in either case.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.str_param = text;
                    }
                    instance.str_paramSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r4 = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r4, source);
                        instance = r4;
                    }
                    // As in SyncData, AppendBytes extends any bytes already held in cache_pkg, so
                    // repeated field 4 entries are joined in stream order.
                    byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(instance.cache_pkg, source);
                    if (array != null)
                    {
                        instance.cache_pkg = array;
                    }
                    instance.cache_pkgSpecified = true;
                }
                else if (num == 5)
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r5 = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r5, source);
                        instance = r5;
                    }
                    System.Collections.Generic.List<long> list2 = instance.buy_params;
                    if (list2 == null)
                    {
                        list2 = new System.Collections.Generic.List<long>();
                    }
                    // Field 5 accepts the same two encodings as field 2, with an unpacked run
                    // continuing only while headers repeat field 5.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            list2.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list2.Add(source.ReadInt64());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(val2, source);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::proto.SystemDialogButtonData r6 = new global::proto.SystemDialogButtonData();
                        global::ProtoBuf.ProtoReader.NoteObject(r6, source);
                        instance = r6;
                    }
                    // Numbers other than 1 to 5 are kept in extension data, which the Write above
                    // emits after buy_params.
                    source.AppendExtensionData(instance);
                }
            }
            // Reached with no object only when the message had no fields, which guarantees a
            // non-null result.
            if (instance == null)
            {
                global::proto.SystemDialogButtonData r7 = new global::proto.SystemDialogButtonData();
                global::ProtoBuf.ProtoReader.NoteObject(r7, source);
                instance = r7;
            }
            return instance;
        }
    }

}
