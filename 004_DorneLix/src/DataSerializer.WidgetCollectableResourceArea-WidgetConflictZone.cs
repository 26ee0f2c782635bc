/*
 * Protobuf-net readers and writers for several widget configuration messages, all static overloads
 * of Read and Write on the shared DataSerializer partial class, chosen by the static type of the
 * first argument. Each Write checks that the object is exactly the expected type. It then emits
 * each scalar field whose Specified flag is set, and each nested message that is non-null, in
 * ascending field-number order, and finally re-emits preserved unknown fields. Each Read walks
 * field headers until the reader reports the end of the message. It creates the target object
 * lazily, records each value together with its Specified flag, and stores unknown fields as
 * extension data. Nested messages are handled by bracketing a call to the matching overload with
 * StartSubItem and EndSubItem, so the manager's resource list and hero-dead config, the area's
 * Rect and the combat target's V2 all recurse through these same methods.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Merges one WidgetCollectableResourceArea message into areaArea, or into a new instance
        /// when areaArea is null. The result is non-null in every path, because the final check
        /// creates a default object when no field arrived. Field mapping: 1 refresh_area (nested
        /// Rect), 2 refresh_time (float), 3 spawn_interval (float), 4 spawn_num_once (int32), 5
        /// max_spawn_num (int32).
        /// </summary>
        private static global::telrelor.WidgetCollectableResourceArea Read(global::telrelor.WidgetCollectableResourceArea areaArea, ProtoReader protoReader_)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this
            // loop ends there. Empty input skips the loop entirely and falls through to the
            // default-instance creation below.
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                // The nested inequality chain is a field-number switch; each else branch handles
                // one known number, and the innermost branch handles any other number.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    // Unknown field numbers are not discarded. Their bytes are
                                    // kept in the object's extension data, so the Write
                                    // counterpart can emit them again after the known fields.
                                    if (areaArea == null)
                                    {
                                        global::telrelor.WidgetCollectableResourceArea _area = new global::telrelor.WidgetCollectableResourceArea();
                                        // The instance is registered with the reader before any
                                        // field is filled in, as protobuf-net expects for objects
                                        // it creates itself. Creating it only here, and not up
                                        // front, lets a caller-supplied object receive the data
                                        // instead.
                                        ProtoReader.NoteObject(_area, protoReader_);
                                        areaArea = _area;
                                    }
                                    protoReader_.AppendExtensionData(areaArea);
                                }
                                else
                                {
                                    if (areaArea == null)
                                    {
                                        global::telrelor.WidgetCollectableResourceArea _area2 = new global::telrelor.WidgetCollectableResourceArea();
                                        ProtoReader.NoteObject(_area2, protoReader_);
                                        areaArea = _area2;
                                    }
                                    // Each scalar assignment is paired with setting its Specified
                                    // flag. The writer checks that flag and not the value, so a
                                    // zero read from the wire is still written back out.
                                    areaArea.max_spawn_num=(protoReader_.ReadInt32());
                                    areaArea.max_spawn_numSpecified=(true);
                                }
                            }
                            else
                            {
                                if (areaArea == null)
                                {
                                    global::telrelor.WidgetCollectableResourceArea _area3 = new global::telrelor.WidgetCollectableResourceArea();
                                    ProtoReader.NoteObject(_area3, protoReader_);
                                    areaArea = _area3;
                                }
                                areaArea.spawn_num_once=(protoReader_.ReadInt32());
                                areaArea.spawn_num_onceSpecified=(true);
                            }
                        }
                        else
                        {
                            if (areaArea == null)
                            {
                                global::telrelor.WidgetCollectableResourceArea _area4 = new global::telrelor.WidgetCollectableResourceArea();
                                ProtoReader.NoteObject(_area4, protoReader_);
                                areaArea = _area4;
                            }
                            // ReadSingle consumes a 4-byte little-endian float. This matches the
                            // Fixed32 wire type used for float fields throughout these writers.
                            areaArea.spawn_interval=(protoReader_.ReadSingle());
                            areaArea.spawn_intervalSpecified=(true);
                        }
                    }
                    else
                    {
                        if (areaArea == null)
                        {
                            global::telrelor.WidgetCollectableResourceArea _area5 = new global::telrelor.WidgetCollectableResourceArea();
                            ProtoReader.NoteObject(_area5, protoReader_);
                            areaArea = _area5;
                        }
                        areaArea.refresh_time=(protoReader_.ReadSingle());
                        areaArea.refresh_timeSpecified=(true);
                    }
                }
                else
                {
                    if (areaArea == null)
                    {
                        global::telrelor.WidgetCollectableResourceArea _area6 = new global::telrelor.WidgetCollectableResourceArea();
                        ProtoReader.NoteObject(_area6, protoReader_);
                        areaArea = _area6;
                    }
                    // The current refresh_area is passed into the Rect overload of Read so that a
                    // second occurrence of field 1 merges into the same Rect rather than starting
                    // a fresh one. StartSubItem and EndSubItem bound the length-prefixed bytes so
                    // that the nested read stops at the Rect's end.
                    global::telrelor.Rect parent = areaArea.refresh_area;
                    SubItemToken token = ProtoReader.StartSubItem(protoReader_);
                    global::telrelor.Rect rect = Read(parent, protoReader_);
                    ProtoReader.EndSubItem(token, protoReader_);
                    global::telrelor.Rect val = rect;
                    // The result replaces refresh_area only when it is non-null, so a null result
                    // leaves the existing value unchanged.
                    if (val != null)
                    {
                        areaArea.refresh_area=(val);
                    }
                }
            }
            // Reached when no fields were read, or when only fields that return before creation
            // were read. It guarantees that callers receive an object and not null.
            if (areaArea == null)
            {
                global::telrelor.WidgetCollectableResourceArea _area7 = new global::telrelor.WidgetCollectableResourceArea();
                ProtoReader.NoteObject(_area7, protoReader_);
                areaArea = _area7;
            }
            return areaArea;
        }

        /// <summary>
        /// Writes a WidgetCollectableResourceManager as field 1, a repeated ResourceConfig,
        /// followed by field 2, a single HeroDeadSpawnConfig, and then any preserved unknown
        /// fields.
        /// </summary>
        private static void Write(global::telrelor.WidgetCollectableResourceManager manager, ProtoWriter writer)
        {
            // The check is an exact type comparison, so even a subclass instance throws. That is
            // because this method writes only the fields of this exact type.
            if (manager.GetType() != typeof(global::telrelor.WidgetCollectableResourceManager))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCollectableResourceManager), manager.GetType());
            }
            List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> resource_config = manager.resource_config;
            // A null resource_config writes nothing for field 1; an empty list also writes
            // nothing, because the loop body never runs.
            if (resource_config!= null)
            {
                List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> list = resource_config;
                using (List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::telrelor.WidgetCollectableResourceManager.ResourceConfig resourceConfig = enumerator.Current;
                        // Each element becomes its own length-delimited field 1 entry, not one
                        // packed block. This is what lets the reader gather consecutive headers of
                        // the same number into the list. The header byte is (1 << 3) | 2 = 10.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // StartSubItem reserves room for the length prefix, and EndSubItem fills
                        // it in once the nested Write has produced the element's bytes.
                        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(resourceConfig, writer);
                        Write(resourceConfig, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig hero_dead_spawn_config = manager.hero_dead_spawn_config;
            // No Specified flag exists for this field; its presence is decided by null alone, so a
            // null config omits field 2.
            if (hero_dead_spawn_config != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(hero_dead_spawn_config, writer);
                Write(hero_dead_spawn_config, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
            // Re-emits unknown fields that Read stored on this object, after all known fields.
            ProtoWriter.AppendExtensionData(manager, writer);
        }

        /// <summary>
        /// Merges a WidgetCollectableResourceManager message. Field 1 appends ResourceConfig
        /// elements, field 2 merges into hero_dead_spawn_config, and any other number is kept as
        /// extension data. The returned object is non-null in every path.
        /// </summary>
        private static global::telrelor.WidgetCollectableResourceManager Read(global::telrelor.WidgetCollectableResourceManager manager, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        // Unknown field on the manager: a lazily created instance receives it as
                        // extension data.
                        if (manager == null)
                        {
                            global::telrelor.WidgetCollectableResourceManager _manager = new global::telrelor.WidgetCollectableResourceManager();
                            ProtoReader.NoteObject(_manager, protoReader_);
                            manager = _manager;
                        }
                        protoReader_.AppendExtensionData(manager);
                    }
                    else
                    {
                        if (manager == null)
                        {
                            global::telrelor.WidgetCollectableResourceManager _manager2 = new global::telrelor.WidgetCollectableResourceManager();
                            ProtoReader.NoteObject(_manager2, protoReader_);
                            manager = _manager2;
                        }
                        // The existing hero_dead_spawn_config is passed in, so repeated
                        // occurrences of field 2 merge into one config object instead of replacing
                        // it.
                        global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig current = manager.hero_dead_spawn_config;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader_);
                        global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig spawnConfig = Read(current, protoReader_);
                        ProtoReader.EndSubItem(token, protoReader_);
                        global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig val = spawnConfig;
                        if (val != null)
                        {
                            manager.hero_dead_spawn_config=(val);
                        }
                    }
                }
                else
                {
                    if (manager == null)
                    {
                        global::telrelor.WidgetCollectableResourceManager _manager3 = new global::telrelor.WidgetCollectableResourceManager();
                        ProtoReader.NoteObject(_manager3, protoReader_);
                        manager = _manager3;
                    }
                    List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> resourceConfigs = manager.resource_config;
                    if (resourceConfigs == null)
                    {
                        resourceConfigs = new List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig>();
                    }
                    // The number of the header just read is kept so that the loop below can keep
                    // consuming elements only while the next header carries that same number.
                    int fieldNumber = protoReader_.FieldNumber;
                    // The first element is read unconditionally because its header has already
                    // been consumed by the outer loop. TryReadFieldHeader then consumes further
                    // headers only when they match; otherwise it leaves the next header for the
                    // outer loop. For example, headers 1,1,2,1 give two elements here, then field
                    // 2, and then the outer loop re-enters this branch for the last 1.
                    do
                    {
                        List<global::telrelor.WidgetCollectableResourceManager.ResourceConfig> list = resourceConfigs;
                        SubItemToken token2 = ProtoReader.StartSubItem(protoReader_);
                        // Each element is read into a fresh ResourceConfig, since null is passed
                        // in; list entries are never merged with one another.
                        global::telrelor.WidgetCollectableResourceManager.ResourceConfig resourceConfig = Read((global::telrelor.WidgetCollectableResourceManager.ResourceConfig)null, protoReader_);
                        ProtoReader.EndSubItem(token2, protoReader_);
                        list.Add(resourceConfig);
                    }
                    while (protoReader_.TryReadFieldHeader(fieldNumber));
                }
            }
            // Guarantees a non-null manager when the message held no fields.
            if (manager == null)
            {
                global::telrelor.WidgetCollectableResourceManager _manager4 = new global::telrelor.WidgetCollectableResourceManager();
                ProtoReader.NoteObject(_manager4, protoReader_);
                manager = _manager4;
            }
            return manager;
        }

        /// <summary>
        /// Writes HeroDeadSpawnConfig: field 1 resource_index and field 2 spawn_num, each as a
        /// varint int32 and only when its Specified flag is set.
        /// </summary>
        private static void Write(global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig heroDead, ProtoWriter writer)
        {
            if (heroDead.GetType() != typeof(global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig), heroDead.GetType());
            }
            if (heroDead.resource_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 under the Variant wire type encodes a negative value as a 10-byte
                // varint. For example, resource_index = -1 takes 10 bytes, while 5 takes one.
                ProtoBuf.ProtoWriter.WriteInt32(heroDead.resource_index, writer);
            }
            if (heroDead.spawn_numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(heroDead.spawn_num, writer);
            }
            // Unknown fields that Read preserved are appended last, after the known fields.
            ProtoWriter.AppendExtensionData(heroDead, writer);
        }

        /// <summary>
        /// Merges a HeroDeadSpawnConfig message: field 1 goes to resource_index and field 2 to
        /// spawn_num, each marked as Specified. Any other field number is kept as extension data.
        /// The result is non-null.
        /// </summary>
        private static global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig Read(global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig heroDead, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (heroDead == null)
                        {
                            global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig _dead = new global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig();
                            ProtoReader.NoteObject(_dead, protoReader_);
                            heroDead = _dead;
                        }
                        // A field number other than 1 or 2 is preserved as extension data rather
                        // than being skipped.
                        protoReader_.AppendExtensionData(heroDead);
                    }
                    else
                    {
                        if (heroDead == null)
                        {
                            global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig _dead2 = new global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig();
                            ProtoReader.NoteObject(_dead2, protoReader_);
                            heroDead = _dead2;
                        }
                        // Setting spawn_numSpecified makes a value of 0 read from the wire
                        // distinguishable from an absent field when it is written again.
                        heroDead.spawn_num=(protoReader_.ReadInt32());
                        heroDead.spawn_numSpecified=(true);
                    }
                }
                else
                {
                    if (heroDead == null)
                    {
                        global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig _dead3 = new global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig();
                        ProtoReader.NoteObject(_dead3, protoReader_);
                        heroDead = _dead3;
                    }
                    heroDead.resource_index=(protoReader_.ReadInt32());
                    heroDead.resource_indexSpecified=(true);
                }
            }
            // Empty input yields a default config with both Specified flags false, so writing it
            // back produces only extension data.
            if (heroDead == null)
            {
                global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig _dead4 = new global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig();
                ProtoReader.NoteObject(_dead4, protoReader_);
                heroDead = _dead4;
            }
            return heroDead;
        }

        /// <summary>
        /// Writes ResourceConfig fields 1 exp, 2 weight, 3 resource_prefab and 4 globalStatePerc.
        /// The ints are varints and the float is Fixed32, each gated on its Specified flag.
        /// </summary>
        private static void Write(global::telrelor.WidgetCollectableResourceManager.ResourceConfig resource, ProtoWriter writer)
        {
            if (resource.GetType() != typeof(global::telrelor.WidgetCollectableResourceManager.ResourceConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCollectableResourceManager.ResourceConfig), resource.GetType());
            }
            if (resource.expSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(resource.exp, writer);
            }
            if (resource.weightSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(resource.weight, writer);
            }
            // A string is written only when its flag is set and its value is non-null. A
            // Specified-but-null prefab therefore produces no field 3 at all.
            if (resource.resource_prefabSpecified)
            {
                string resource_prefab = resource.resource_prefab;
                if (resource_prefab != null)
                {
                    // The header byte for field 3 as a string is (3 << 3) | 2 = 26, and it is
                    // followed by the UTF-8 length and bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(resource_prefab, writer);
                }
            }
            if (resource.globalStatePercSpecified)
            {
                // The header byte for field 4 as Fixed32 is (4 << 3) | 5 = 37, and it is followed
                // by exactly 4 bytes of float.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(resource.globalStatePerc, writer);
            }
            // Preserved unknown fields are written after the four known fields.
            ProtoWriter.AppendExtensionData(resource, writer);
        }

        /// <summary>
        /// Merges a ResourceConfig message: field 1 exp, 2 weight, 3 resource_prefab, 4
        /// globalStatePerc, with any other field number going to extension data. Returns a non-null
        /// instance even for an empty sub-item.
        /// </summary>
        private static global::telrelor.WidgetCollectableResourceManager.ResourceConfig Read(global::telrelor.WidgetCollectableResourceManager.ResourceConfig resource, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (resource == null)
                                {
                                    global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                                    ProtoReader.NoteObject(_resource, protoReader_);
                                    resource = _resource;
                                }
                                // An unrecognised field number is stored as extension data on the
                                // lazily created config.
                                protoReader_.AppendExtensionData(resource);
                            }
                            else
                            {
                                if (resource == null)
                                {
                                    global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource2 = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                                    ProtoReader.NoteObject(_resource2, protoReader_);
                                    resource = _resource2;
                                }
                                resource.globalStatePerc=(protoReader_.ReadSingle());
                                resource.globalStatePercSpecified=(true);
                            }
                        }
                        else
                        {
                            if (resource == null)
                            {
                                global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource3 = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                                ProtoReader.NoteObject(_resource3, protoReader_);
                                resource = _resource3;
                            }
                            // The prefab is replaced only by a non-null string; a null read keeps
                            // the previous value.
                            string resource_prefab = protoReader_.ReadString();
                            if (resource_prefab != null)
                            {
                                resource.resource_prefab=(resource_prefab);
                            }
                            // The flag is set even when the read string was null, so Specified can
                            // be true while resource_prefab is still null. The writer handles that
                            // case by skipping field 3.
                            resource.resource_prefabSpecified=(true);
                        }
                    }
                    else
                    {
                        if (resource == null)
                        {
                            global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource4 = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                            ProtoReader.NoteObject(_resource4, protoReader_);
                            resource = _resource4;
                        }
                        resource.weight=(protoReader_.ReadInt32());
                        resource.weightSpecified=(true);
                    }
                }
                else
                {
                    if (resource == null)
                    {
                        global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource5 = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                        ProtoReader.NoteObject(_resource5, protoReader_);
                        resource = _resource5;
                    }
                    // The last occurrence of field 1 wins, because each occurrence overwrites exp.
                    resource.exp=(protoReader_.ReadInt32());
                    resource.expSpecified=(true);
                }
            }
            // Guarantees a non-null config when no fields arrived.
            if (resource == null)
            {
                global::telrelor.WidgetCollectableResourceManager.ResourceConfig _resource6 = new global::telrelor.WidgetCollectableResourceManager.ResourceConfig();
                ProtoReader.NoteObject(_resource6, protoReader_);
                resource = _resource6;
            }
            return resource;
        }

        /// <summary>
        /// Writes WidgetCombatBase, which has the single field 1 attr_id as a varint when
        /// attr_idSpecified is set, plus any preserved unknown fields.
        /// </summary>
        private static void Write(global::telrelor.WidgetCombatBase widget, ProtoWriter writer)
        {
            if (widget.GetType() != typeof(global::telrelor.WidgetCombatBase))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCombatBase), widget.GetType());
            }
            // With attr_idSpecified false, only extension data is written, which may be nothing at
            // all.
            if (widget.attr_idSpecified)
            {
                int attr_id = widget.attr_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(attr_id, writer);
            }
            ProtoWriter.AppendExtensionData(widget, writer);
        }

        /// <summary>
        /// Merges a WidgetCombatBase message: field 1 sets attr_id and its flag, and every other
        /// number is preserved as extension data. The returned object is non-null.
        /// </summary>
        private static global::telrelor.WidgetCombatBase Read(global::telrelor.WidgetCombatBase widget, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widget == null)
                    {
                        global::telrelor.WidgetCombatBase _widget = new global::telrelor.WidgetCombatBase();
                        ProtoReader.NoteObject(_widget, protoReader_);
                        widget = _widget;
                    }
                    // Unknown fields are kept so they can be written back unchanged.
                    protoReader_.AppendExtensionData(widget);
                }
                else
                {
                    if (widget == null)
                    {
                        global::telrelor.WidgetCombatBase _widget2 = new global::telrelor.WidgetCombatBase();
                        ProtoReader.NoteObject(_widget2, protoReader_);
                        widget = _widget2;
                    }
                    // A repeated field 1 overwrites the earlier value; only the last one survives.
                    widget.attr_id=(protoReader_.ReadInt32());
                    widget.attr_idSpecified=(true);
                }
            }
            if (widget == null)
            {
                global::telrelor.WidgetCombatBase _widget3 = new global::telrelor.WidgetCombatBase();
                ProtoReader.NoteObject(_widget3, protoReader_);
                widget = _widget3;
            }
            return widget;
        }

        /// <summary>
        /// Writes WidgetCombatTarget fields 1 to 10 in order. Floats (body_height, body_radius,
        /// deactive_delay, hit_cooldown) use Fixed32; ints and bools use Variant; field 4 is a
        /// nested V2 sub-message. Each scalar is written only when its Specified flag is set.
        /// </summary>
        private static void Write(global::telrelor.WidgetCombatTarget widget, ProtoWriter writer)
        {
            if (widget.GetType() != typeof(global::telrelor.WidgetCombatTarget))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetCombatTarget), widget.GetType());
            }
            if (widget.body_heightSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(widget.body_height, writer);
            }
            if (widget.body_radiusSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(widget.body_radius, writer);
            }
            if (widget.status_bar_widthSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widget.status_bar_width, writer);
            }
            // floating_text_offset has no Specified flag; a non-null value alone decides whether
            // field 4 is written, and its bytes come from the V2 overload of Write.
            global::telrelor.V2 floating_text_offset = widget.floating_text_offset;
            if (floating_text_offset != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(floating_text_offset, writer);
                Write(floating_text_offset, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (widget.deactive_delaySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(widget.deactive_delay, writer);
            }
            if (widget.hit_cooldownSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(widget.hit_cooldown, writer);
            }
            if (widget.campSpecified)
            {
                // camp is a signed int32 varint, so negative camp values cost 10 bytes on the
                // wire.
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widget.camp, writer);
            }
            if (widget.update_scaleSpecified)
            {
                // Bools are written as a varint 0 or 1 under the Variant wire type, so
                // update_scale = true encodes as a single byte 1 after the header.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(widget.update_scale, writer);
            }
            if (widget.targetableSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(widget.targetable, writer);
            }
            if (widget.total_hit_timesSpecified)
            {
                // The header for field 10 as Variant is (10 << 3) | 0 = 80, which still fits in
                // one byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widget.total_hit_times, writer);
            }
            // Unknown fields preserved by Read are emitted after field 10.
            ProtoWriter.AppendExtensionData(widget, writer);
        }

        /// <summary>
        /// Merges a WidgetCombatTarget message, dispatching on field numbers 1 to 10 through the
        /// nested chain. Field 4 merges into the existing floating_text_offset. Unknown numbers go
        /// to extension data, and a non-null object is returned in every path.
        /// </summary>
        private static global::telrelor.WidgetCombatTarget Read(global::telrelor.WidgetCombatTarget widget, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (num != 10)
                                                    {
                                                        if (widget == null)
                                                        {
                                                            global::telrelor.WidgetCombatTarget _target = new global::telrelor.WidgetCombatTarget();
                                                            ProtoReader.NoteObject(_target, protoReader_);
                                                            widget = _target;
                                                        }
                                                        // Any field number outside 1 to 10 is preserved here
                                                        // as extension data.
                                                        protoReader_.AppendExtensionData(widget);
                                                    }
                                                    else
                                                    {
                                                        if (widget == null)
                                                        {
                                                            global::telrelor.WidgetCombatTarget _target2 = new global::telrelor.WidgetCombatTarget();
                                                            ProtoReader.NoteObject(_target2, protoReader_);
                                                            widget = _target2;
                                                        }
                                                        widget.total_hit_times=(protoReader_.ReadInt32());
                                                        widget.total_hit_timesSpecified=(true);
                                                    }
                                                }
                                                else
                                                {
                                                    if (widget == null)
                                                    {
                                                        global::telrelor.WidgetCombatTarget _target3 = new global::telrelor.WidgetCombatTarget();
                                                        ProtoReader.NoteObject(_target3, protoReader_);
                                                        widget = _target3;
                                                    }
                                                    // ReadBoolean reads a varint and treats any non-zero
                                                    // value as true.
                                                    widget.targetable=(protoReader_.ReadBoolean());
                                                    widget.targetableSpecified=(true);
                                                }
                                            }
                                            else
                                            {
                                                if (widget == null)
                                                {
                                                    global::telrelor.WidgetCombatTarget _target4 = new global::telrelor.WidgetCombatTarget();
                                                    ProtoReader.NoteObject(_target4, protoReader_);
                                                    widget = _target4;
                                                }
                                                widget.update_scale=(protoReader_.ReadBoolean());
                                                widget.update_scaleSpecified=(true);
                                            }
                                        }
                                        else
                                        {
                                            if (widget == null)
                                            {
                                                global::telrelor.WidgetCombatTarget _target5 = new global::telrelor.WidgetCombatTarget();
                                                ProtoReader.NoteObject(_target5, protoReader_);
                                                widget = _target5;
                                            }
                                            // camp is read as a signed int32, matching the varint
                                            // the writer emits, so negative values come back
                                            // unchanged.
                                            widget.camp=(protoReader_.ReadInt32());
                                            widget.campSpecified=(true);
                                        }
                                    }
                                    else
                                    {
                                        if (widget == null)
                                        {
                                            global::telrelor.WidgetCombatTarget _target6 = new global::telrelor.WidgetCombatTarget();
                                            ProtoReader.NoteObject(_target6, protoReader_);
                                            widget = _target6;
                                        }
                                        widget.hit_cooldown=(protoReader_.ReadSingle());
                                        widget.hit_cooldownSpecified=(true);
                                    }
                                }
                                else
                                {
                                    if (widget == null)
                                    {
                                        global::telrelor.WidgetCombatTarget _target7 = new global::telrelor.WidgetCombatTarget();
                                        ProtoReader.NoteObject(_target7, protoReader_);
                                        widget = _target7;
                                    }
                                    widget.deactive_delay=(protoReader_.ReadSingle());
                                    widget.deactive_delaySpecified=(true);
                                }
                            }
                            else
                            {
                                if (widget == null)
                                {
                                    global::telrelor.WidgetCombatTarget _target8 = new global::telrelor.WidgetCombatTarget();
                                    ProtoReader.NoteObject(_target8, protoReader_);
                                    widget = _target8;
                                }
                                // The existing offset is passed in so that the V2 read merges into
                                // it. The sub-item token confines that nested read to the
                                // length-prefixed bytes of field 4.
                                global::telrelor.V2 parent = widget.floating_text_offset;
                                SubItemToken token = ProtoReader.StartSubItem(protoReader_);
                                global::telrelor.V2 v = Read(parent, protoReader_);
                                ProtoReader.EndSubItem(token, protoReader_);
                                global::telrelor.V2 val = v;
                                // A null result leaves the previous floating_text_offset in place.
                                if (val != null)
                                {
                                    widget.floating_text_offset=(val);
                                }
                            }
                        }
                        else
                        {
                            if (widget == null)
                            {
                                global::telrelor.WidgetCombatTarget _target9 = new global::telrelor.WidgetCombatTarget();
                                ProtoReader.NoteObject(_target9, protoReader_);
                                widget = _target9;
                            }
                            widget.status_bar_width=(protoReader_.ReadInt32());
                            widget.status_bar_widthSpecified=(true);
                        }
                    }
                    else
                    {
                        if (widget == null)
                        {
                            global::telrelor.WidgetCombatTarget _target10 = new global::telrelor.WidgetCombatTarget();
                            ProtoReader.NoteObject(_target10, protoReader_);
                            widget = _target10;
                        }
                        widget.body_radius=(protoReader_.ReadSingle());
                        widget.body_radiusSpecified=(true);
                    }
                }
                else
                {
                    if (widget == null)
                    {
                        global::telrelor.WidgetCombatTarget _target11 = new global::telrelor.WidgetCombatTarget();
                        ProtoReader.NoteObject(_target11, protoReader_);
                        widget = _target11;
                    }
                    widget.body_height=(protoReader_.ReadSingle());
                    widget.body_heightSpecified=(true);
                }
            }
            // Guarantees a non-null WidgetCombatTarget for an empty message.
            if (widget == null)
            {
                global::telrelor.WidgetCombatTarget _target12 = new global::telrelor.WidgetCombatTarget();
                ProtoReader.NoteObject(_target12, protoReader_);
                widget = _target12;
            }
            return widget;
        }

        /// <summary>
        /// Writes WidgetConflictZone: field 1 name as a string, fields 2, 3, 4, 6 and 7 as varint
        /// ints, and field 5 range as a Fixed32 float. Each is gated on its Specified flag, and
        /// extension data follows.
        /// </summary>
        private static void Write(global::telrelor.WidgetConflictZone widgetConflict, ProtoWriter writer)
        {
            if (widgetConflict.GetType() != typeof(global::telrelor.WidgetConflictZone))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetConflictZone), widgetConflict.GetType());
            }
            // The name is skipped when its flag is set but its value is null, so the reader then
            // sees no field 1.
            if (widgetConflict.nameSpecified)
            {
                string name = widgetConflict.name;
                if (name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if (widgetConflict.capture_speedSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widgetConflict.capture_speed, writer);
            }
            if (widgetConflict.capture_excl_flagSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widgetConflict.capture_excl_flag, writer);
            }
            if (widgetConflict.capture_drop_speedSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widgetConflict.capture_drop_speed, writer);
            }
            if (widgetConflict.rangeSpecified)
            {
                // range is the only float in this message, so it alone uses Fixed32; its header
                // byte is (5 << 3) | 5 = 45.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(widgetConflict.range, writer);
            }
            if (widgetConflict.contri_ptsSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widgetConflict.contri_pts, writer);
            }
            if (widgetConflict.seqSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(widgetConflict.seq, writer);
            }
            // Preserved unknown fields go out after seq, the last known field.
            ProtoWriter.AppendExtensionData(widgetConflict, writer);
        }

        /// <summary>
        /// Merges a WidgetConflictZone message: 1 name, 2 capture_speed, 3 capture_excl_flag, 4
        /// capture_drop_speed, 5 range, 6 contri_pts, 7 seq. Any other field number is preserved as
        /// extension data, and the result is non-null.
        /// </summary>
        private static global::telrelor.WidgetConflictZone Read(global::telrelor.WidgetConflictZone conflict, ProtoReader protoReader_)
        {
            int num;
            while ((num = protoReader_.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (conflict == null)
                                            {
                                                global::telrelor.WidgetConflictZone _zone = new global::telrelor.WidgetConflictZone();
                                                ProtoReader.NoteObject(_zone, protoReader_);
                                                conflict = _zone;
                                            }
                                            // Field numbers above 7, or any other unmatched
                                            // number, are stored as extension data for a later
                                            // Write.
                                            protoReader_.AppendExtensionData(conflict);
                                        }
                                        else
                                        {
                                            if (conflict == null)
                                            {
                                                global::telrelor.WidgetConflictZone _zone2 = new global::telrelor.WidgetConflictZone();
                                                ProtoReader.NoteObject(_zone2, protoReader_);
                                                conflict = _zone2;
                                            }
                                            conflict.seq=(protoReader_.ReadInt32());
                                            conflict.seqSpecified=(true);
                                        }
                                    }
                                    else
                                    {
                                        if (conflict == null)
                                        {
                                            global::telrelor.WidgetConflictZone _zone3 = new global::telrelor.WidgetConflictZone();
                                            ProtoReader.NoteObject(_zone3, protoReader_);
                                            conflict = _zone3;
                                        }
                                        conflict.contri_pts=(protoReader_.ReadInt32());
                                        conflict.contri_ptsSpecified=(true);
                                    }
                                }
                                else
                                {
                                    if (conflict == null)
                                    {
                                        global::telrelor.WidgetConflictZone _zone4 = new global::telrelor.WidgetConflictZone();
                                        ProtoReader.NoteObject(_zone4, protoReader_);
                                        conflict = _zone4;
                                    }
                                    // ReadSingle consumes the 4 Fixed32 bytes that the writer
                                    // produced for range.
                                    conflict.range=(protoReader_.ReadSingle());
                                    conflict.rangeSpecified=(true);
                                }
                            }
                            else
                            {
                                if (conflict == null)
                                {
                                    global::telrelor.WidgetConflictZone _zone5 = new global::telrelor.WidgetConflictZone();
                                    ProtoReader.NoteObject(_zone5, protoReader_);
                                    conflict = _zone5;
                                }
                                conflict.capture_drop_speed=(protoReader_.ReadInt32());
                                conflict.capture_drop_speedSpecified=(true);
                            }
                        }
                        else
                        {
                            if (conflict == null)
                            {
                                global::telrelor.WidgetConflictZone _zone6 = new global::telrelor.WidgetConflictZone();
                                ProtoReader.NoteObject(_zone6, protoReader_);
                                conflict = _zone6;
                            }
                            conflict.capture_excl_flag=(protoReader_.ReadInt32());
                            conflict.capture_excl_flagSpecified=(true);
                        }
                    }
                    else
                    {
                        if (conflict == null)
                        {
                            global::telrelor.WidgetConflictZone _zone7 = new global::telrelor.WidgetConflictZone();
                            ProtoReader.NoteObject(_zone7, protoReader_);
                            conflict = _zone7;
                        }
                        conflict.capture_speed=(protoReader_.ReadInt32());
                        conflict.capture_speedSpecified=(true);
                    }
                }
                else
                {
                    if (conflict == null)
                    {
                        global::telrelor.WidgetConflictZone _zone8 = new global::telrelor.WidgetConflictZone();
                        ProtoReader.NoteObject(_zone8, protoReader_);
                        conflict = _zone8;
                    }
                    // The name is replaced only by a non-null string, but nameSpecified is set
                    // either way. This mirrors the handling of resource_prefab in the
                    // ResourceConfig reader.
                    string name = protoReader_.ReadString();
                    if (name != null)
                    {
                        conflict.name=(name);
                    }
                    conflict.nameSpecified=(true);
                }
            }
            // Guarantees a non-null zone when the message contained no fields.
            if (conflict == null)
            {
                global::telrelor.WidgetConflictZone _zone9 = new global::telrelor.WidgetConflictZone();
                ProtoReader.NoteObject(_zone9, protoReader_);
                conflict = _zone9;
            }
            return conflict;
        }
    }
}
