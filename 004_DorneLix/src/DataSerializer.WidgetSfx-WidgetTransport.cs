/*
 * Converts several widget message types, plus the nested EVfx and EVAnim types, to and from the
 * protocol buffers wire format through protobuf-net's ProtoReader and ProtoWriter. Each Write
 * overload first checks the exact runtime type. It then emits, in ascending field-number order,
 * each field whose Specified flag is set or whose reference is non-null, and finally replays any
 * stored unknown fields. Each Read overload loops over field headers until the current message or
 * sub-item ends, creating its target lazily and keeping unrecognised fields as extension data so
 * that a later write reproduces them. Nested messages are bracketed by StartSubItem/EndSubItem
 * pairs around a recursive call to the matching overload, so every start must be closed by an end
 * on the same reader or writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using telrelor;
namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Reads one EVfx message into instance, or into a new object when instance is null, so a
        /// caller can merge wire data into a value it already holds. Field 1 sets rig_ev and field
        /// 2 sets id, each also setting its Specified flag. Any other field number is stored on the
        /// object as extension data rather than dropped.
        /// </summary>
        private static global::telrelor.WidgetSfx.EVfx Read(global::telrelor.WidgetSfx.EVfx instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. For example, an EVfx nested with a 4-byte length prefix stops
            // after those 4 bytes even if more data follows in the outer message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is created only when the first field arrives. It is registered
                    // with NoteObject before any field is stored, so the reader's object tracking
                    // knows about it from the start.
                    if (instance == null)
                    {
                        global::telrelor.WidgetSfx.EVfx eVfx = new global::telrelor.WidgetSfx.EVfx();
                        ProtoReader.NoteObject(eVfx, source);
                        instance = eVfx;
                    }
                    // ReadInt32 decodes the varint as a signed 32-bit value. If the field appears
                    // twice, the later value overwrites the earlier one, matching protobuf's
                    // last-one-wins rule for scalars.
                    instance.rig_ev = source.ReadInt32();
                    instance.rig_evSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetSfx.EVfx eVfx2 = new global::telrelor.WidgetSfx.EVfx();
                        ProtoReader.NoteObject(eVfx2, source);
                        instance = eVfx2;
                    }
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                    continue;
                }
                // Unknown field numbers are kept on the instance instead of being skipped, which
                // is what lets AppendExtensionData on a writer emit them again unchanged.
                if (instance == null)
                {
                    global::telrelor.WidgetSfx.EVfx eVfx3 = new global::telrelor.WidgetSfx.EVfx();
                    ProtoReader.NoteObject(eVfx3, source);
                    instance = eVfx3;
                }
                source.AppendExtensionData(instance);
            }
            // Covers an empty message: with zero field headers the loop never runs, yet an object
            // is still created, so the result is never null.
            if (instance == null)
            {
                global::telrelor.WidgetSfx.EVfx eVfx4 = new global::telrelor.WidgetSfx.EVfx();
                ProtoReader.NoteObject(eVfx4, source);
                instance = eVfx4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a WidgetStatic as field 2 (type, a length-delimited string) and field 3
        /// (model_id, a varint), followed by any stored unknown fields.
        /// </summary>
        private static void Write(global::telrelor.WidgetStatic instance, ProtoWriter dest)
        {
            // The comparison is on the exact type, so a subclass instance is rejected through
            // ThrowUnexpectedSubtype instead of being written with the base type's layout.
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetStatic))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetStatic), instance.GetType());
            }
            if (instance.typeSpecified)
            {
                string text = instance.type;
                // A string goes out only when both its flag is set and it is non-null. With
                // typeSpecified true and type null, nothing is written for field 2.
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            if (instance.model_idSpecified)
            {
                int num = instance.model_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Unknown fields captured by Read are appended after the known fields, so they keep
            // their field numbers on a round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 2 fills type and field 3 fills model_id. Other numbers become extension data. A
        /// null instance gets a new object, created on the first field or, for an empty message, at
        /// the end.
        /// </summary>
        private static global::telrelor.WidgetStatic Read(global::telrelor.WidgetStatic instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStatic widgetStatic = new global::telrelor.WidgetStatic();
                        ProtoReader.NoteObject(widgetStatic, source);
                        instance = widgetStatic;
                    }
                    string text = source.ReadString();
                    // When ReadString yields null, the existing type value is left as it was, but
                    // typeSpecified is still set to true below.
                    if (text != null)
                    {
                        instance.type = text;
                    }
                    instance.typeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStatic widgetStatic2 = new global::telrelor.WidgetStatic();
                        ProtoReader.NoteObject(widgetStatic2, source);
                        instance = widgetStatic2;
                    }
                    instance.model_id = source.ReadInt32();
                    instance.model_idSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetStatic widgetStatic3 = new global::telrelor.WidgetStatic();
                    ProtoReader.NoteObject(widgetStatic3, source);
                    instance = widgetStatic3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                global::telrelor.WidgetStatic widgetStatic4 = new global::telrelor.WidgetStatic();
                ProtoReader.NoteObject(widgetStatic4, source);
                instance = widgetStatic4;
            }
            return instance;
        }

        /// <summary>
        /// Writes story_id as field 1 and set_peace as field 2, both as varints. The boolean is
        /// encoded as 0 or 1, and each field is written only when its Specified flag is set.
        /// </summary>
        private static void Write(global::telrelor.WidgetStory instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetStory))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetStory), instance.GetType());
            }
            if (instance.story_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.story_id, dest);
            }
            if (instance.set_peaceSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.set_peace, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the WidgetStory writer: field 1 reads story_id and field 2 reads set_peace. Any
        /// other number is kept as extension data, and the result is non-null even for an empty
        /// message.
        /// </summary>
        private static global::telrelor.WidgetStory Read(global::telrelor.WidgetStory instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStory widgetStory = new global::telrelor.WidgetStory();
                        ProtoReader.NoteObject(widgetStory, source);
                        instance = widgetStory;
                    }
                    instance.story_id = source.ReadInt32();
                    instance.story_idSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStory widgetStory2 = new global::telrelor.WidgetStory();
                        ProtoReader.NoteObject(widgetStory2, source);
                        instance = widgetStory2;
                    }
                    // ReadBoolean decodes the varint, so set_peace becomes true for a 1 on the
                    // wire and false for a 0.
                    instance.set_peace = source.ReadBoolean();
                    instance.set_peaceSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetStory widgetStory3 = new global::telrelor.WidgetStory();
                    ProtoReader.NoteObject(widgetStory3, source);
                    instance = widgetStory3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                global::telrelor.WidgetStory widgetStory4 = new global::telrelor.WidgetStory();
                ProtoReader.NoteObject(widgetStory4, source);
                instance = widgetStory4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a WidgetStoryActor: the embedded WidgetStatic as length-delimited field 1, then
        /// weapon as varint field 2, then stored unknown fields.
        /// </summary>
        private static void Write(global::telrelor.WidgetStoryActor instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetStoryActor))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetStoryActor), instance.GetType());
            }
            // widget_static has no Specified flag. It is written whenever the reference is
            // non-null and omitted entirely when null.
            global::telrelor.WidgetStatic widgetStatic = instance.widget_static;
            if (widgetStatic != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can produce
                // its length prefix. The WidgetStatic overload above writes the contents in
                // between, and leaving out EndSubItem would leave that length unresolved.
                SubItemToken token = ProtoWriter.StartSubItem(widgetStatic, dest);
                Write(widgetStatic, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.weaponSpecified)
            {
                int num = instance.weapon;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static global::telrelor.WidgetStoryActor Read(global::telrelor.WidgetStoryActor instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStoryActor widgetStoryActor = new global::telrelor.WidgetStoryActor();
                        ProtoReader.NoteObject(widgetStoryActor, source);
                        instance = widgetStoryActor;
                    }
                    // The current widget_static is passed in so that a field 1 arriving more than
                    // once is merged into the same object rather than replacing it. For example,
                    // one occurrence carrying type and a later one carrying model_id leave both
                    // set.
                    global::telrelor.WidgetStatic widgetStatic = instance.widget_static;
                    // StartSubItem reads the length prefix and limits the nested Read to that many
                    // bytes. EndSubItem then checks that the sub-item was fully consumed and
                    // restores the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::telrelor.WidgetStatic widgetStatic2 = Read(widgetStatic, source);
                    ProtoReader.EndSubItem(token, source);
                    widgetStatic = widgetStatic2;
                    // The WidgetStatic Read above returns an object even for an empty sub-message,
                    // so widget_static is assigned after every field 1.
                    if (widgetStatic != null)
                    {
                        instance.widget_static = widgetStatic;
                    }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetStoryActor widgetStoryActor2 = new global::telrelor.WidgetStoryActor();
                        ProtoReader.NoteObject(widgetStoryActor2, source);
                        instance = widgetStoryActor2;
                    }
                    instance.weapon = source.ReadInt32();
                    instance.weaponSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetStoryActor widgetStoryActor3 = new global::telrelor.WidgetStoryActor();
                    ProtoReader.NoteObject(widgetStoryActor3, source);
                    instance = widgetStoryActor3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                global::telrelor.WidgetStoryActor widgetStoryActor4 = new global::telrelor.WidgetStoryActor();
                ProtoReader.NoteObject(widgetStoryActor4, source);
                instance = widgetStoryActor4;
            }
            return instance;
        }

        /// <summary>
        /// Writes each element of ev_anims as its own field 1 entry, each with its own length
        /// prefix and nested EVAnim body. A null or empty list produces no field 1 at all. Elements
        /// must be non-null, because Write(EVAnim) calls GetType on its argument.
        /// </summary>
        private static void Write(global::telrelor.WidgetSWAnimation instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetSWAnimation))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetSWAnimation), instance.GetType());
            }
            global::System.Collections.Generic.List<global::telrelor.WidgetSWAnimation.EVAnim> ev_anims = instance.ev_anims;
            if (ev_anims != null)
            {
                // The list enumerator is disposed in the finally block, as foreach would do.
                // Changing the list while it is being written makes MoveNext throw
                // InvalidOperationException.
                global::System.Collections.Generic.List<global::telrelor.WidgetSWAnimation.EVAnim>.Enumerator enumerator = ev_anims.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::telrelor.WidgetSWAnimation.EVAnim current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a WidgetSWAnimation, handling field 1 as a repeated embedded EVAnim. Every other
        /// field number is stored as extension data.
        /// </summary>
        private static global::telrelor.WidgetSWAnimation Read(global::telrelor.WidgetSWAnimation instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The test is inverted: every number except 1 takes this branch and is kept as
                // extension data, then the loop continues.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetSWAnimation widgetSWAnimation = new global::telrelor.WidgetSWAnimation();
                        ProtoReader.NoteObject(widgetSWAnimation, source);
                        instance = widgetSWAnimation;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetSWAnimation widgetSWAnimation2 = new global::telrelor.WidgetSWAnimation();
                    ProtoReader.NoteObject(widgetSWAnimation2, source);
                    instance = widgetSWAnimation2;
                }
                // Starts from the instance's current ev_anims, so elements read here are added
                // after any the instance already holds. A fresh list is used when that property is
                // null.
                global::System.Collections.Generic.List<global::telrelor.WidgetSWAnimation.EVAnim> obj = instance.ev_anims;
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<global::telrelor.WidgetSWAnimation.EVAnim>();
                }
                // The field number is saved so TryReadFieldHeader can consume the next header only
                // when it carries the same number. For example, three back-to-back field-1 entries
                // are read in one pass, while a following field-7 header is left for the outer
                // loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::telrelor.WidgetSWAnimation.EVAnim> obj2 = obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes every element a fresh EVAnim instead of merging into an
                    // existing one. The sub-item bounds keep each element's Read inside its own
                    // length prefix.
                    global::telrelor.WidgetSWAnimation.EVAnim eVAnim = Read((global::telrelor.WidgetSWAnimation.EVAnim)null, source);
                    ProtoReader.EndSubItem(token, source);
                    obj2.Add(eVAnim);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            if (instance == null)
            {
                global::telrelor.WidgetSWAnimation widgetSWAnimation3 = new global::telrelor.WidgetSWAnimation();
                ProtoReader.NoteObject(widgetSWAnimation3, source);
                instance = widgetSWAnimation3;
            }
            return instance;
        }

        /// <summary>
        /// Writes an EVAnim with clip as string field 3 and rig_ev as varint field 4. Field numbers
        /// 1 and 2 are not used by this type, so they appear only if they were captured as
        /// extension data.
        /// </summary>
        private static void Write(global::telrelor.WidgetSWAnimation.EVAnim instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetSWAnimation.EVAnim))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetSWAnimation.EVAnim), instance.GetType());
            }
            if (instance.clipSpecified)
            {
                string text = instance.clip;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            if (instance.rig_evSpecified)
            {
                int num = instance.rig_ev;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static global::telrelor.WidgetSWAnimation.EVAnim Read(global::telrelor.WidgetSWAnimation.EVAnim instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 3)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetSWAnimation.EVAnim eVAnim = new global::telrelor.WidgetSWAnimation.EVAnim();
                        ProtoReader.NoteObject(eVAnim, source);
                        instance = eVAnim;
                    }
                    // As in the WidgetStatic reader, a null string leaves clip unchanged while
                    // clipSpecified is still set to true.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.clip = text;
                    }
                    instance.clipSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetSWAnimation.EVAnim eVAnim2 = new global::telrelor.WidgetSWAnimation.EVAnim();
                        ProtoReader.NoteObject(eVAnim2, source);
                        instance = eVAnim2;
                    }
                    instance.rig_ev = source.ReadInt32();
                    instance.rig_evSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetSWAnimation.EVAnim eVAnim3 = new global::telrelor.WidgetSWAnimation.EVAnim();
                    ProtoReader.NoteObject(eVAnim3, source);
                    instance = eVAnim3;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                global::telrelor.WidgetSWAnimation.EVAnim eVAnim4 = new global::telrelor.WidgetSWAnimation.EVAnim();
                ProtoReader.NoteObject(eVAnim4, source);
                instance = eVAnim4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a WidgetTimeTrigger. Its float fields use Fixed32, exactly four bytes each, while
        /// ints and booleans use varints. Fields 1 and 5 are written here only if they are present
        /// in the stored extension data.
        /// </summary>
        private static void Write(global::telrelor.WidgetTimeTrigger instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetTimeTrigger))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetTimeTrigger), instance.GetType());
            }
            if (instance.repeatSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.repeat, dest);
            }
            if (instance.initial_delaySpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.initial_delay, dest);
            }
            // time_sequence is written unpacked, with one field-4 header per value. Three values
            // give three headers, each followed by a 4-byte float, instead of a single
            // length-prefixed block.
            global::System.Collections.Generic.List<float> time_sequence = instance.time_sequence;
            if (time_sequence != null)
            {
                global::System.Collections.Generic.List<float>.Enumerator enumerator = time_sequence.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        float current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                        ProtoWriter.WriteSingle(current, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            if (instance.timer_heightSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.timer_height, dest);
            }
            if (instance.timeout_heightSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.timeout_height, dest);
            }
            if (instance.update_uiSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.update_ui, dest);
            }
            if (instance.use_follow_timerSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.use_follow_timer, dest);
            }
            if (instance.begin_count_downSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.begin_count_down, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a WidgetTimeTrigger: fields 2 and 3 are repeat and initial_delay, field 4 is the
        /// float sequence, fields 6 and 7 are heights, and fields 8 to 10 are booleans. Fields 1, 5
        /// and any others become extension data.
        /// </summary>
        private static global::telrelor.WidgetTimeTrigger Read(global::telrelor.WidgetTimeTrigger instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger, source);
                        instance = widgetTimeTrigger;
                    }
                    instance.repeat = source.ReadInt32();
                    instance.repeatSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger2 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger2, source);
                        instance = widgetTimeTrigger2;
                    }
                    instance.initial_delay = source.ReadSingle();
                    instance.initial_delaySpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger3 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger3, source);
                        instance = widgetTimeTrigger3;
                    }
                    // New values are added after whatever time_sequence already contains on a
                    // passed-in instance. A separate list is used when the property is null.
                    global::System.Collections.Generic.List<float> time_sequence = instance.time_sequence;
                    if (time_sequence == null)
                    {
                        time_sequence = new global::System.Collections.Generic.List<float>();
                    }
                    // Field 4 accepts both encodings. Unpacked data repeats a Fixed32 header per
                    // value, while packed data arrives as wire type String, a length prefix
                    // followed by raw 4-byte floats.
                    if (source.WireType != WireType.String)
                    {
                        // Unpacked case: TryReadFieldHeader keeps consuming consecutive field-4
                        // headers. For example, two adjacent entries add two floats before control
                        // returns to the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            time_sequence.Add(source.ReadSingle());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed case: the sub-item bounds the block, and HasSubValue stays true
                        // while bytes remain. A block of length 12 therefore yields three floats.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                        {
                            time_sequence.Add(source.ReadSingle());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger4 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger4, source);
                        instance = widgetTimeTrigger4;
                    }
                    // ReadSingle reads the 4-byte little-endian float, and a repeated field 6
                    // keeps only its last value.
                    instance.timer_height = source.ReadSingle();
                    instance.timer_heightSpecified = true;
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger5 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger5, source);
                        instance = widgetTimeTrigger5;
                    }
                    instance.timeout_height = source.ReadSingle();
                    instance.timeout_heightSpecified = true;
                    continue;
                }
                if (num == 8)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger6 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger6, source);
                        instance = widgetTimeTrigger6;
                    }
                    instance.update_ui = source.ReadBoolean();
                    instance.update_uiSpecified = true;
                    continue;
                }
                if (num == 9)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger7 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger7, source);
                        instance = widgetTimeTrigger7;
                    }
                    instance.use_follow_timer = source.ReadBoolean();
                    instance.use_follow_timerSpecified = true;
                    continue;
                }
                if (num == 10)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTimeTrigger widgetTimeTrigger8 = new global::telrelor.WidgetTimeTrigger();
                        ProtoReader.NoteObject(widgetTimeTrigger8, source);
                        instance = widgetTimeTrigger8;
                    }
                    instance.begin_count_down = source.ReadBoolean();
                    instance.begin_count_downSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetTimeTrigger widgetTimeTrigger9 = new global::telrelor.WidgetTimeTrigger();
                    ProtoReader.NoteObject(widgetTimeTrigger9, source);
                    instance = widgetTimeTrigger9;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                global::telrelor.WidgetTimeTrigger widgetTimeTrigger10 = new global::telrelor.WidgetTimeTrigger();
                ProtoReader.NoteObject(widgetTimeTrigger10, source);
                instance = widgetTimeTrigger10;
            }
            return instance;
        }

        /// <summary>
        /// Writes a WidgetTopMark with top_mark as varint field 1 when its flag is set, then any
        /// stored unknown fields.
        /// </summary>
        private static void Write(global::telrelor.WidgetTopMark instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetTopMark))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetTopMark), instance.GetType());
            }
            if (instance.top_markSpecified)
            {
                int num = instance.top_mark;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a WidgetTopMark. Only field 1 is recognised, and every other number is kept as
        /// extension data.
        /// </summary>
        private static global::telrelor.WidgetTopMark Read(global::telrelor.WidgetTopMark instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The test is inverted: numbers other than 1 are stored as extension data first,
                // and field 1 falls through to the assignment below.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::telrelor.WidgetTopMark widgetTopMark = new global::telrelor.WidgetTopMark();
                        ProtoReader.NoteObject(widgetTopMark, source);
                        instance = widgetTopMark;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
                if (instance == null)
                {
                    global::telrelor.WidgetTopMark widgetTopMark2 = new global::telrelor.WidgetTopMark();
                    ProtoReader.NoteObject(widgetTopMark2, source);
                    instance = widgetTopMark2;
                }
                // If field 1 appears more than once, each occurrence overwrites top_mark, so the
                // last value on the wire is the one kept.
                instance.top_mark = source.ReadInt32();
                instance.top_markSpecified = true;
            }
            if (instance == null)
            {
                global::telrelor.WidgetTopMark widgetTopMark3 = new global::telrelor.WidgetTopMark();
                ProtoReader.NoteObject(widgetTopMark3, source);
                instance = widgetTopMark3;
            }
            return instance;
        }

        /// <summary>
        /// Writes a WidgetTransport, with scalars guarded by their Specified flags and nested
        /// messages (position, formation) guarded only by non-null checks. Field 11 is written here
        /// only if it was captured as extension data.
        /// </summary>
        private static void Write(global::telrelor.WidgetTransport instance, ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(global::telrelor.WidgetTransport))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetTransport), instance.GetType());
            }
            if (instance.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.type, dest);
            }
            // position is written as length-delimited field 2 whenever it is non-null. Its body
            // comes from the Write overload for V3.
            global::telrelor.V3 position = instance.position;
            // A single token variable serves both nested messages. Each sub-item is closed before
            // the next one starts, so no two are open at the same time.
            SubItemToken token;
            if (position != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem(position, dest);
                Write(position, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.facingSpecified)
            {
                // facing and camera_angle are Fixed32 floats, four bytes each regardless of their
                // value.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.facing, dest);
            }
            if (instance.camera_angleSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.camera_angle, dest);
            }
            if (instance.target_area_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.target_area_id, dest);
            }
            if (instance.scene_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.scene_index, dest);
            }
            if (instance.start_pointSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.start_point, dest);
            }
            if (instance.current_area_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.current_area_id, dest);
            }
            if (instance.formation_rotate_angleSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.formation_rotate_angle, dest);
            }
            if (instance.auto_fade_inSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.auto_fade_in, dest);
            }
            // formation goes out as length-delimited field 12 through the Write overload for
            // Formation. Like position, it is written whenever the reference is non-null.
            global::telrelor.Formation formation = instance.formation;
            if (formation != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                token = ProtoWriter.StartSubItem(formation, dest);
                Write(formation, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.ai_followSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.ai_follow, dest);
            }
            // Stored unknown fields are written last, after field 13, so fields captured on read
            // keep their numbers on the way back out.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
