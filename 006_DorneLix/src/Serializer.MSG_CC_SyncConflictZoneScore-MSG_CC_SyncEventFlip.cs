/*
 * Converts several proto message types, their nested score, effect-runner, effect and flip types,
 * to and from the protocol buffer wire format using protobuf-net's ProtoReader and ProtoWriter.
 * Each Write checks for the exact runtime type, emits only fields whose Specified flag is set or
 * whose reference or list is non-null, and appends any kept extension data last. Each Read loops
 * over field headers, creates the instance the first time a field arrives, and passes unknown
 * fields into extension data so they survive a later Write. Nested messages are handled by calling
 * the matching Read or Write overload between StartSubItem and EndSubItem, which fixes the length
 * prefix or read boundary.
 */
namespace DorneLix 
{
    public  sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a FactionScore from the reader, filling a passed-in instance or creating one
        /// when it is null. Fields 1 to 3 are plain int32 values. Field 4 is a repeated int32 that
        /// can come packed or unpacked. Any other field number goes to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZoneScore.FactionScore Read(proto.MSG_CC_SyncConflictZoneScore.FactionScore instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this
            // loop consumes exactly one message's worth of fields.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The instance is created only when the first field is seen, and NoteObject
                    // registers it with the reader right away, before any of its fields are
                    // filled. Every branch repeats this check because any field may arrive first.
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.camp = source.ReadInt32();
                    // Setting the Specified flag marks the field as present, and Write uses that
                    // flag to decide whether to emit it. A received value of 0 is therefore still
                    // written back, while an absent field stays absent.
                    instance.campSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.score = source.ReadInt32();
                    instance.scoreSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The left side is the message's own field that happens to be named source,
                    // not the reader parameter.
                    instance.source = source.ReadInt32();
                    instance.sourceSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Values decoded below are appended with Add to the list held in list. Earlier
                    // entries are kept, so a repeated field split across several runs of the
                    // message accumulates rather than being replaced.
                    System.Collections.Generic.List<int> list = instance.cz_seqs;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    // A String (length-delimited) wire type means the packed form. For example,
                    // values 5 and 7 in field 4 arrive as header byte 34 ((4<<3)|2), a length of
                    // 2, then the bytes 5 and 7.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while the reader is still inside the
                        // length-delimited block, so the loop stops exactly at the block's end.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadInt32());
                        // EndSubItem checks that the block was consumed to its declared length and
                        // restores the outer reader bounds. Without it the next header would be
                        // read from the wrong position.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // In the unpacked form each value has its own header, (4<<3)|0 = 32 for
                        // field 4. TryReadFieldHeader consumes the next header only if it carries
                        // the same field number, so adjacent repeats are read in this loop and
                        // anything else is left for the outer ReadFieldHeader.
                        int num2 = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                // Unknown field numbers still force the instance to exist, because their raw bytes
                // are stored on it through IExtensible.
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // A message with no fields, such as an empty sub-item, still yields a new default
            // instance instead of null.
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncConflictZoneScore.FactionScore();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncController as field 1 for the nested direction message, field 3 for
        /// next_target and field 4 for growable_skill, then any extension data.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncController instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted. A subclass instance throws here instead of
            // being written without its extra members.
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncController))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncController), instance.GetType());
            proto.V3 direction = instance.direction;
            // A null direction is simply omitted. Nothing is written for it, not even an empty
            // sub-message.
            if (direction != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the writer can fill in
                // the length prefix that the String wire type requires once the V3 body's size is
                // known.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(direction, dest);
                Write(direction, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Fields are emitted in ascending field-number order, each only when its Specified
            // flag is set.
            if (instance.next_targetSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.next_target, dest);
            }
            if (instance.growable_skillSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // WriteBoolean encodes the value as a varint, 1 for true and 0 for false.
                ProtoBuf.ProtoWriter.WriteBoolean(instance.growable_skill, dest);
            }
            // Extension data, meaning unknown fields kept by an earlier Read, is appended after
            // the known fields so it round-trips unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncController. It handles field numbers 1, 3 and 4. A field 2 on the
        /// wire falls through to extension data like any other unrecognised number.
        /// </summary>
        private static proto.MSG_CC_SyncController Read(proto.MSG_CC_SyncController instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncController();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current direction value is passed into the nested Read, so an existing
                    // V3 is filled in place and a second occurrence of field 1 merges into it
                    // instead of replacing it.
                    proto.V3 direction = instance.direction;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    proto.V3 externalType1 = Read(direction, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    proto.V3 v3 = externalType1;
                    // The result is assigned only when non-null. Read for V3 is given direction,
                    // which can be null, so a fresh V3 returned from it replaces the empty
                    // reference.
                    if (v3 != null)
                        instance.direction = v3;
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncController();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.next_target = source.ReadInt32();
                    instance.next_targetSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncController();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean treats any non-zero varint as true.
                    instance.growable_skill = source.ReadBoolean();
                    instance.growable_skillSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncController();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // This catches field 2 and every other number not listed above.
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncController();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncCounter, whose only known field is the repeated int32 count list in
        /// field 1.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncCounter instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncCounter))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncCounter), instance.GetType());
            System.Collections.Generic.List<int> count = instance.count;
            if (count != null)
            {
                // Each element is written unpacked with its own header, byte 8 ((1<<3)|0) for
                // field 1. For example, [3, 4] becomes 8 3 8 4. A null list writes nothing, and so
                // does an empty list.
                System.Collections.Generic.List<int>.Enumerator enumerator = count.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    // WriteInt32 uses a plain varint, so a negative element takes ten bytes on the
                    // wire.
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncCounter, appending each value from field 1 to list and storing all
        /// other fields as extension data.
        /// </summary>
        private static proto.MSG_CC_SyncCounter Read(proto.MSG_CC_SyncCounter instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncCounter();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<int> list = instance.count;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    // Although Write emits the unpacked form, the reader accepts both packed and
                    // unpacked encodings of field 1, as protocol buffers require for repeated
                    // scalars.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int num2 = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncCounter();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncCounter();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncDispatchEffects: an optional target_id in field 1, then the eids
        /// list in field 2 and the remove_eids list in field 3. Both lists are written unpacked.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncDispatchEffects instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncDispatchEffects))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncDispatchEffects), instance.GetType());
            // target_id is written only when its Specified flag is set, so a default 0 that was
            // never set stays off the wire.
            if (instance.target_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.target_id, dest);
            }
            System.Collections.Generic.List<int> eids = instance.eids;
            if (eids != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator = eids.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Field 2's per-element header byte is (2<<3)|0 = 16.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            System.Collections.Generic.List<int> removeEids = instance.remove_eids;
            if (removeEids != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator = removeEids.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Field 3's per-element header byte is (3<<3)|0 = 24. The two lists keep their
                    // own field numbers, so their elements never mix on read.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncDispatchEffects. Fields 2 and 3 each take the same
        /// packed-or-unpacked path, so values in either form are added to list in arrival order.
        /// </summary>
        private static proto.MSG_CC_SyncDispatchEffects Read(proto.MSG_CC_SyncDispatchEffects instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncDispatchEffects();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.target_id = source.ReadInt32();
                    instance.target_idSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncDispatchEffects();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<int> list = instance.eids;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // num2 holds the current field number, so the do-while collects only a
                        // contiguous run of field-2 values. A later, separate run of field 2
                        // re-enters this branch from the outer loop.
                        int num2 = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                // Field 3 works the same way as field 2, but its values go to the list taken from
                // remove_eids.
                if (num == 3)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncDispatchEffects();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<int> list = instance.remove_eids;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int num2 = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncDispatchEffects();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncDispatchEffects();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncDynamicWall with a single optional boolean, visible, in field 1.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncDynamicWall instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncDynamicWall))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncDynamicWall), instance.GetType());
            // The Specified flag, not the value, controls output. A visible of false that was
            // explicitly set is written as the varint 0.
            if (instance.visibleSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(instance.visible, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncDynamicWall. A message with no fields yields a default instance
        /// whose visibleSpecified stays false.
        /// </summary>
        private static proto.MSG_CC_SyncDynamicWall Read(proto.MSG_CC_SyncDynamicWall instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncDynamicWall();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.visible = source.ReadBoolean();
                    instance.visibleSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncDynamicWall();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncDynamicWall();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncEffect as a sequence of nested EffectRunner messages, each in its
        /// own field-1 entry.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncEffect instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncEffect))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncEffect), instance.GetType());
            System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner> effectRunnerList = instance.effect_runner_list;
            if (effectRunnerList != null)
            {
                System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner>.Enumerator enumerator = effectRunnerList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.MSG_CC_SyncEffect.EffectRunner current = enumerator.Current;
                    // Message-typed repeated fields cannot be packed, so every runner gets its own
                    // String header, byte 10 ((1<<3)|2), followed by a length prefix and its body.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // This calls the EffectRunner overload, which in turn writes its Effect
                    // children through the Effect overload, giving three nested levels of
                    // length-delimited data.
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncEffect, reading each field-1 sub-message as a new EffectRunner.
        /// </summary>
        private static proto.MSG_CC_SyncEffect Read(proto.MSG_CC_SyncEffect instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner> effectRunnerList = instance.effect_runner_list;
                    if (effectRunnerList == null)
                        effectRunnerList = new System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner>();
                    // All field-1 entries that follow one another are read in one pass.
                    // TryReadFieldHeader stops at the first header with a different number and
                    // leaves it for the outer loop.
                    int num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner> list = effectRunnerList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null instance is passed, so each element becomes a new EffectRunner
                        // instead of merging into a previous one. The nested Read still returns an
                        // empty runner for a zero-length entry.
                        proto.MSG_CC_SyncEffect.EffectRunner externalType1 = Read((proto.MSG_CC_SyncEffect.EffectRunner) null, source);
                        // EndSubItem must follow the nested Read so the reader returns to the
                        // outer message's bounds before the next header is checked.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(externalType1);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncEffect();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncEffect();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes an EffectRunner: two optional floats, elapsed_time in field 1 and shared_time in
        /// field 2, then its repeated Effect messages in field 3.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncEffect.EffectRunner instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncEffect.EffectRunner))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncEffect.EffectRunner), instance.GetType());
            if (instance.elapsed_timeSpecified)
            {
                // Single values use the Fixed32 wire type, always four little-endian bytes. Field
                // 1's header byte is (1<<3)|5 = 13, so each present float costs five bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(instance.elapsed_time, dest);
            }
            if (instance.shared_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(instance.shared_time, dest);
            }
            System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect> effects = instance.effects;
            if (effects != null)
            {
                System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect>.Enumerator enumerator = effects.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.MSG_CC_SyncEffect.EffectRunner.Effect current = enumerator.Current;
                    // Field 3's header byte for each nested Effect is (3<<3)|2 = 26.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes an EffectRunner, reading fields 1 and 2 as floats and field 3 as a run of nested
        /// Effect messages.
        /// </summary>
        private static proto.MSG_CC_SyncEffect.EffectRunner Read(proto.MSG_CC_SyncEffect.EffectRunner instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect.EffectRunner();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle expects the four-byte Fixed32 form that Write produces for this
                    // field.
                    instance.elapsed_time = source.ReadSingle();
                    instance.elapsed_timeSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect.EffectRunner();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.shared_time = source.ReadSingle();
                    instance.shared_timeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect.EffectRunner();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect> effects = instance.effects;
                    if (effects == null)
                        effects = new System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect>();
                    // The run of field-3 entries is collected in one loop, with each Effect read
                    // into a fresh instance.
                    int num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<proto.MSG_CC_SyncEffect.EffectRunner.Effect> list = effects;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.MSG_CC_SyncEffect.EffectRunner.Effect externalType1 = Read((proto.MSG_CC_SyncEffect.EffectRunner.Effect) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(externalType1);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncEffect.EffectRunner();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncEffect.EffectRunner();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes an Effect: timer in field 1 and elapsed_time in field 2, both as Fixed32 floats
        /// that are written only when their Specified flags are set.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncEffect.EffectRunner.Effect instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncEffect.EffectRunner.Effect))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncEffect.EffectRunner.Effect), instance.GetType());
            if (instance.timerSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(instance.timer, dest);
            }
            if (instance.elapsed_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(instance.elapsed_time, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes an Effect. An entry with no fields yields an Effect whose Specified flags are
        /// both false, so writing it again produces an empty body apart from any extension data.
        /// </summary>
        private static proto.MSG_CC_SyncEffect.EffectRunner.Effect Read(proto.MSG_CC_SyncEffect.EffectRunner.Effect instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect.EffectRunner.Effect();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.timer = source.ReadSingle();
                    instance.timerSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEffect.EffectRunner.Effect();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.elapsed_time = source.ReadSingle();
                    instance.elapsed_timeSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncEffect.EffectRunner.Effect();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncEffect.EffectRunner.Effect();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MSG_CC_SyncEventFlip as repeated nested Flip messages in field 1, each
        /// length-delimited and written by the Flip overload.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncEventFlip instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncEventFlip))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncEventFlip), instance.GetType());
            System.Collections.Generic.List<proto.MSG_CC_SyncEventFlip.Flip> flips = instance.flips;
            if (flips != null)
            {
                System.Collections.Generic.List<proto.MSG_CC_SyncEventFlip.Flip>.Enumerator enumerator = flips.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.MSG_CC_SyncEventFlip.Flip current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncEventFlip, reading each run of field-1 entries into new Flip
        /// instances added to list.
        /// </summary>
        private static proto.MSG_CC_SyncEventFlip Read(proto.MSG_CC_SyncEventFlip instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new proto.MSG_CC_SyncEventFlip();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<proto.MSG_CC_SyncEventFlip.Flip> flips = instance.flips;
                    if (flips == null)
                        flips = new System.Collections.Generic.List<proto.MSG_CC_SyncEventFlip.Flip>();
                    int num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<proto.MSG_CC_SyncEventFlip.Flip> list = flips;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested Flip Read is given null, so every entry becomes its own
                        // object. The EndSubItem that follows checks that the entry was consumed
                        // to its declared length.
                        proto.MSG_CC_SyncEventFlip.Flip externalType1 = Read((proto.MSG_CC_SyncEventFlip.Flip) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(externalType1);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if (instance == null)
                {
                    instance = new proto.MSG_CC_SyncEventFlip();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_CC_SyncEventFlip();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a Flip: index in field 2 and rig_ev in field 3, both as varint int32 values
        /// written only when set, followed by extension data.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncEventFlip.Flip instance, ProtoBuf.ProtoWriter dest)
        {
            if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncEventFlip.Flip))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncEventFlip.Flip), instance.GetType());
            // Field numbering starts at 2 here. A field 1 from an older or other encoder would be
            // kept as extension data by a reader that does not know it, and Write appends that
            // data after these fields.
            if (instance.indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.index, dest);
            }
            if (instance.rig_evSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.rig_ev, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
    }
}
