/*
 * Converts several protobuf message types to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter on a partial TypeModel subclass. Each Write
 * overload first rejects any runtime type other than the exact message type. It then emits a
 * header and value for each field whose Specified flag is set, or for each element of a non-null
 * list, and finally re-emits any unknown fields kept earlier. Each Read overload loops over field
 * headers until the reader reports none left, and creates the target object on the first header it
 * sees. It assigns each known field and sets its Specified flag, stores unknown fields as
 * extension data, and creates an empty object if no fields arrived at all. Nested V2 values go
 * through the class's V2 Read and Write overloads, inside sub-item tokens that frame the
 * length-prefixed bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Decodes one HomeResFactoryData from the reader's current message or sub-item. If
        /// instance is non-null, incoming fields overwrite or merge into that object; if it is
        /// null, a new object is built. The result is never null: when the loop reads no fields,
        /// the block after the loop supplies an empty object.
        /// </summary>
        private static global::proto.HomeResFactoryData Read(global::proto.HomeResFactoryData instance, ProtoReader source)
        {
        int num;
        // ReadFieldHeader returns the field number of the next tag, or 0 once the current message
        // or sub-item has no bytes left, so this loop ends exactly at the message boundary.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Any field number not handled below, for example a field 9 added by a newer
                // schema, is kept as extension data instead of being dropped, so a later Write can
                // emit it again.
                default:
                    // Each branch creates the object only when it first needs somewhere to store a
                    // value, so a caller that passes null gets a fresh object without this method
                    // knowing the message's contents in advance.
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance = new global::proto.HomeResFactoryData();
                        // The new object is registered with the reader before any field is stored,
                        // so protobuf-net can link it to the reader's object tracking.
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance_0 = new global::proto.HomeResFactoryData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    // Field 1 is a varint read as a signed 32-bit value; a negative value on the
                    // wire is the 10-byte sign-extended form that protobuf uses for int32.
                    int num_0 = source.ReadInt32();
                    instance.res_factory_index = num_0;
                    // The Specified flag records that the field was present, so a value of 0 read
                    // from the wire is still written again by the matching Write, rather than
                    // being treated as unset.
                    instance.res_factory_indexSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance_1 = new global::proto.HomeResFactoryData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    int num_1 = source.ReadInt32();
                    instance.pos_index = num_1;
                    instance.pos_indexSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance_2 = new global::proto.HomeResFactoryData();
                        ProtoReader.NoteObject(newInstance_2, source);
                        instance = newInstance_2;
                    }
                    // last_calc_time is read as an unsigned 32-bit varint, so values up to
                    // 4294967295 fit without turning negative; for example, the bytes 0x80 0x01
                    // decode to 128.
                    uint num_2 = source.ReadUInt32();
                    instance.last_calc_time = num_2;
                    instance.last_calc_timeSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance_3 = new global::proto.HomeResFactoryData();
                        ProtoReader.NoteObject(newInstance_3, source);
                        instance = newInstance_3;
                    }
                    // A boolean is a varint where any non-zero value reads as true; the writer
                    // emits 1 or 0.
                    bool flag = source.ReadBoolean();
                    instance.remove_flag = flag;
                    instance.remove_flagSpecified = true;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::proto.HomeResFactoryData newInstance_4 = new global::proto.HomeResFactoryData();
                        ProtoReader.NoteObject(newInstance_4, source);
                        instance = newInstance_4;
                    }
                    uint num_3 = source.ReadUInt32();
                    // Field 5 follows the same pattern as field 3: an unsigned varint stored
                    // together with its Specified flag.
                    instance.calc_corner_value = num_3;
                    instance.calc_corner_valueSpecified = true;
                    continue;
            }
        }
        // Handles an empty message, such as a zero-length sub-item, where the loop body never ran;
        // the caller still receives a registered, default-valued object.
        if (instance == null)
        {
            global::proto.HomeResFactoryData newInstance_5 = new global::proto.HomeResFactoryData();
            ProtoReader.NoteObject(newInstance_5, source);
            instance = newInstance_5;
        }
        return instance;
        }
        /// <summary>
        /// Encodes a HomeResourceData as field 1 (type) and field 2 (value), each only when its
        /// Specified flag is set, followed by any retained unknown fields. instance must be
        /// non-null, because GetType on null throws before anything is written.
        /// </summary>
        private static void Write(global::proto.HomeResourceData instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass is rejected through
            // ThrowUnexpectedSubtype, because this method writes only the base type's fields and
            // would otherwise lose the subclass's data without any sign.
            Type type = instance.GetType();
            if (type != typeof(global::proto.HomeResourceData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HomeResourceData), type);
            }

            // Fields whose Specified flag is false are left out entirely, so on the wire an unset
            // field and a default-valued field stay distinguishable.
            if(instance.typeSpecified)
            {
                // The header packs the field number and wire type into one varint as (field << 3)
                // | wiretype; for field 1 with Variant (0) that is the single byte 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.type, dest);
            }

            if(instance.valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.value, dest);
            }

            // Unknown fields captured by Read's default branch are appended after the known
            // fields, which lets a message pass through this code without losing data it does not
            // understand.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes a HomeResourceData with the same create-on-first-field rule as the other Read
        /// overloads: field 1 goes into type, field 2 into value, and anything else into extension
        /// data.
        /// </summary>
        private static global::proto.HomeResourceData Read(global::proto.HomeResourceData instance, ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::proto.HomeResourceData newInstance = new global::proto.HomeResourceData();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.HomeResourceData newInstance_0 = new global::proto.HomeResourceData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    int num_0 = source.ReadInt32();
                    instance.type = num_0;
                    instance.typeSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.HomeResourceData newInstance_1 = new global::proto.HomeResourceData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    // value is an unsigned varint; Write uses WriteUInt32 for it, so both
                    // directions agree on the unsigned interpretation.
                    uint num_1 = source.ReadUInt32();
                    instance.value = num_1;
                    instance.valueSpecified = true;
                    continue;
            }
        }
        // Guarantees a non-null return even when the message carried no fields at all.
        if (instance == null)
        {
            global::proto.HomeResourceData newInstance_2 = new global::proto.HomeResourceData();
            ProtoReader.NoteObject(newInstance_2, source);
            instance = newInstance_2;
        }
        return instance;
        }

        /// <summary>
        /// Encodes a HomeTotemData with its scalar fields gated by their Specified flags, and with
        /// hero_ids written as repeated field 3 in unpacked form, one header per element.
        /// </summary>
        private static void Write(global::proto.HomeTotemData instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if(type != typeof(global::proto.HomeTotemData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HomeTotemData), type);
            }

            // Field 1 with Variant gives header byte 0x08; a totem_index of 300 follows as the
            // two-byte varint 0xAC 0x02.
            if (instance.totem_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.totem_index, dest);
            }

            if(instance.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.pos_index, dest);
            }

            // hero_ids has no Specified flag; a null list and an empty list both produce no bytes,
            // so after a round trip the reader cannot tell the two apart.
            List<int> hero_ids = instance.hero_ids;
            if (hero_ids != null)
            {
                List<int> list = hero_ids;

                // Each element gets its own header. For example, [5, 7] is written as 0x18 0x05
                // 0x18 0x07, where 0x18 is (3 << 3) | 0. The Read side accepts this form as well
                // as the packed form.
                for (int i = 0; i < list.Count; i++)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(list[i], dest);
                }
            }

            // remove_flag is written as field 4 after the list, matching the field numbers that
            // Read expects.
            if (instance.remove_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.remove_flag, dest);
            }

            // Retained unknown fields go last, after all known fields, as in the other Write
            // overloads.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes a HomeTotemData. Field 3 (hero_ids) may arrive packed or unpacked, and the
        /// branch for it uses the wire type of the current header to choose how to read it.
        /// </summary>
        private static global::proto.HomeTotemData Read(global::proto.HomeTotemData instance, ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::proto.HomeTotemData newInstance = new global::proto.HomeTotemData();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.HomeTotemData newInstance_0 = new global::proto.HomeTotemData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    int num_0 = source.ReadInt32();
                    instance.totem_index = num_0;
                    instance.totem_indexSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.HomeTotemData newInstance_1 = new global::proto.HomeTotemData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    int num_1 = source.ReadInt32();
                    instance.pos_index = num_1;
                    instance.pos_indexSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::proto.HomeTotemData newInstance_2 = new global::proto.HomeTotemData();
                        ProtoReader.NoteObject(newInstance_2, source);
                        instance = newInstance_2;
                    }
                    List<int> hero_ids = instance.hero_ids;
                    if(hero_ids == null)
                    {
                        hero_ids = new List<int>();
                    }
                    // Wire type String (length-delimited) on a repeated varint field means the
                    // packed form. For example, [5, 7] packed arrives as header 0x1A (3 << 3 | 2),
                    // length 0x02, then 0x05 0x07.
                    if(source.WireType == WireType.String)
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so HasSubValue below turns false exactly at the end of the packed
                        // block.
                        SubItemToken num_2 = ProtoReader.StartSubItem(source);
                        // Reads one varint per pass until the packed bytes run out; with length 2
                        // and payload 0x05 0x07 this adds 5 and then 7.
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            hero_ids.Add(source.ReadInt32());
                        }
                        // EndSubItem must be paired with the token from StartSubItem; it restores
                        // the outer message's limit so the outer header loop can continue after
                        // the packed block.
                        ProtoReader.EndSubItem(num_2, source);
                    }
                    else
                    {
                        // In the unpacked form each element carries its own header. The field
                        // number is saved so that the loop can take in directly following entries
                        // of the same field.
                        int num_3 = source.FieldNumber;

                        // The first value's header was already consumed by the outer loop, so a
                        // do-while reads it before checking for more. TryReadFieldHeader moves
                        // past the next header only when it carries the saved field number;
                        // otherwise it leaves that header for the outer loop.
                        do
                        {
                            hero_ids.Add(source.ReadInt32());
                        }
                        while(source.TryReadFieldHeader(num_3));
                    }

                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::proto.HomeTotemData newInstance_4 = new global::proto.HomeTotemData();
                        ProtoReader.NoteObject(newInstance_4, source);
                        instance = newInstance_4;
                    }
                    // Field 4 is read as a boolean, and the flag is set so that Write emits it
                    // again.
                    bool flag = source.ReadBoolean();
                    instance.remove_flag = flag;
                    instance.remove_flagSpecified = true;
                    continue;
            }
        }
        if (instance == null)
        {
            global::proto.HomeTotemData newInstance_5 = new global::proto.HomeTotemData();
            ProtoReader.NoteObject(newInstance_5, source);
            instance = newInstance_5;
        }
        return instance;
        }

        /// <summary>
        /// Encodes a HomeWareHouseData as four optional scalar fields, each written only when its
        /// Specified flag is set, followed by any retained unknown fields.
        /// </summary>
        private static void Write(global::proto.HomeWareHouseData instance, ProtoWriter dest)
        {
            // The exact-type check runs before any bytes are written, so a rejected subclass
            // leaves nothing partial in dest from this method.
            Type type = instance.GetType();

            if(type != typeof(global::proto.HomeWareHouseData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HomeWareHouseData), type);
            }

            if(instance.ware_house_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.ware_house_index, dest);
            }

            if(instance.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.pos_index, dest);
            }

            // resource_value is an unsigned varint, so a value such as 3000000000 is written as a
            // five-byte varint rather than as a negative number.
            if(instance.resource_valueSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.resource_value, dest);
            }

            if(instance.remove_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.remove_flag, dest);
            }

            // Unknown fields read earlier are written back last.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes a HomeWareHouseData: fields 1 and 2 as int32, field 3 as uint32 and field 4 as a
        /// boolean. Other fields go to extension data, and the return value is never null.
        /// </summary>
        private static global::proto.HomeWareHouseData Read(global::proto.HomeWareHouseData instance, ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::proto.HomeWareHouseData newInstance = new global::proto.HomeWareHouseData();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.HomeWareHouseData newInstance_0 = new global::proto.HomeWareHouseData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    int num_0 = source.ReadInt32();
                    instance.ware_house_index = num_0;
                    instance.ware_house_indexSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.HomeWareHouseData newInstance_1 = new global::proto.HomeWareHouseData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    int num_1 = source.ReadInt32();
                    instance.pos_index = num_1;
                    instance.pos_indexSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::proto.HomeWareHouseData newInstance_2 = new global::proto.HomeWareHouseData();
                        ProtoReader.NoteObject(newInstance_2, source);
                        instance = newInstance_2;
                    }
                    // Matches the unsigned write of field 3, so a stored value keeps its meaning
                    // across a round trip.
                    uint num_2 = source.ReadUInt32();
                    instance.resource_value = num_2;
                    instance.resource_valueSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::proto.HomeWareHouseData newInstance_3 = new global::proto.HomeWareHouseData();
                        ProtoReader.NoteObject(newInstance_3, source);
                        instance = newInstance_3;
                    }
                    bool flag = source.ReadBoolean();
                    instance.remove_flag = flag;
                    instance.remove_flagSpecified = true;
                    continue;
            }
        }
        // An empty payload still produces a registered, default-valued object.
        if (instance == null)
        {
            global::proto.HomeWareHouseData newInstance_4 = new global::proto.HomeWareHouseData();
            ProtoReader.NoteObject(newInstance_4, source);
            instance = newInstance_4;
        }
        return instance;
        }

        /// <summary>
        /// Encodes a HomeWorkerData: scalar fields 1 to 3, repeated ulong field 4 (help_guids) in
        /// unpacked form, then fields 5 and 6, each gated by its Specified flag, followed by any
        /// retained unknown fields.
        /// </summary>
        private static void Write(global::proto.HomeWorkerData instance, ProtoWriter dest)
        {
            Type type = instance.GetType();

            if(type != typeof(global::proto.HomeWorkerData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HomeWorkerData), type);
            }

            if(instance.worker_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.worker_index, dest);
            }

            if(instance.pos_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.pos_index, dest);
            }

            // finish_time is an unsigned 32-bit varint, the same representation Read uses for
            // field 3.
            if(instance.finish_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.finish_time, dest);
            }

            // help_guids holds 64-bit unsigned values. A null or empty list writes nothing,
            // because the list has no Specified flag.
            List<ulong> help_guids = instance.help_guids;
            if(help_guids != null)
            {
                List<ulong> List = help_guids;

                // One header and value per element: a guid of 1 becomes 0x20 0x01, where 0x20 is
                // (4 << 3) | 0. A value at or above 2^63 takes the full ten varint bytes.
                for (int i = 0; i < List.Count; i++)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteUInt64(List[i], dest);
                }
            }

            if(instance.remove_flagSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.remove_flag, dest);
            }

            // help_times is written as field 6 after remove_flag (field 5), matching the field
            // numbers in Read.
            if(instance.help_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.help_times, dest);
            }

            // Retained unknown fields are written last.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes a HomeWorkerData. Field 4 (help_guids) is accepted in packed or unpacked form,
        /// in the same way as hero_ids in HomeTotemData.
        /// </summary>
        private static global::proto.HomeWorkerData Read(global::proto.HomeWorkerData instance, ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_0 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    int num_0 = source.ReadInt32();
                    instance.worker_index = num_0;
                    instance.worker_indexSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_1 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    int num_1 = source.ReadInt32();
                    instance.pos_index = num_1;
                    instance.pos_indexSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_2 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_2, source);
                        instance = newInstance_2;
                    }
                    uint num_2 = source.ReadUInt32();
                    instance.finish_time = num_2;
                    instance.finish_timeSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_3 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_3, source);
                        instance = newInstance_3;
                    }
                    List<ulong> help_guids = instance.help_guids;
                    if(help_guids == null)
                    {
                        help_guids = new List<ulong>();
                    }
                    // Packed form: a single length-delimited block holding back-to-back ulong
                    // varints.
                    if(source.WireType == WireType.String)
                    {
                        // The token limits reading to the packed block's length; it must be passed
                        // to EndSubItem below to restore the outer limit.
                        SubItemToken num_3 = ProtoReader.StartSubItem(source);

                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            // Reads 64-bit unsigned varints so guids above int range are kept
                            // whole.
                            help_guids.Add(source.ReadUInt64());
                        }
                        ProtoReader.EndSubItem(num_3, source);
                    }
                    else
                    {
                        // Unpacked form: the saved field number lets TryReadFieldHeader gather
                        // each directly following field-4 entry in this branch; a header with any
                        // other number is left for the outer loop.
                        int num_4 = source.FieldNumber;

                        do
                        {
                            help_guids.Add(source.ReadUInt64());
                        }
                        while(source.TryReadFieldHeader(num_4));
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_5 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_5, source);
                        instance = newInstance_5;
                    }
                    bool flag = source.ReadBoolean();
                    instance.remove_flag = flag;
                    instance.remove_flagSpecified = true;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        global::proto.HomeWorkerData newInstance_6 = new global::proto.HomeWorkerData();
                        ProtoReader.NoteObject(newInstance_6, source);
                        instance = newInstance_6;
                    }
                    // Field 6 is a signed int32 varint, matching WriteInt32 on the write side.
                    int num_5 = source.ReadInt32();
                    instance.help_times = num_5;
                    instance.help_timesSpecified = true;
                    continue;
            }
        }
        // Returns an empty registered object when no fields were present.
        if (instance == null)
        {
            global::proto.HomeWorkerData newInstance_7 = new global::proto.HomeWorkerData();
            ProtoReader.NoteObject(newInstance_7, source);
            instance = newInstance_7;
        }
        return instance;
        }

        /// <summary>
        /// Encodes an InputData. It writes scalar fields gated by their Specified flags, the nested
        /// V2 direction as a length-delimited sub-message when it is non-null, and displace as a
        /// 4-byte float.
        /// </summary>
        private static void Write(global::proto.InputData instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if(type != typeof(global::proto.InputData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.InputData), type);
            }

            // Field 1 is a boolean varint, written only when disabledSpecified is set.
            if(instance.disabledSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.disabled, dest);
            }

            // direction has no Specified flag; a non-null reference is what makes it present, and
            // null means field 2 is omitted.
            global::proto.V2 direction = instance.direction;
            if (direction != null)
            {
                // Field 2 uses wire type String because a nested message is length-prefixed; its
                // header byte is (2 << 3) | 2 = 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so that the V2 bytes carry
                // the correct length prefix; the token from StartSubItem must be the one passed to
                // EndSubItem.
                SubItemToken token = ProtoWriter.StartSubItem((object)direction, dest);
                // Resolves to the class's V2 Write overload, which encodes the nested message's
                // own fields inside the sub-item.
                Write(direction, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            if(instance.displaceSpecified)
            {
                // displace uses Fixed32, giving header (3 << 3) | 5 = 0x1D, then four
                // little-endian bytes of the IEEE single value; 1.0f becomes 0x00 0x00 0x80 0x3F.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(instance.displace, dest);
            }

            if(instance.skill_keySpecified)
            {
                // Fields 4 to 7 are plain int32 varints, each emitted only when its Specified flag
                // is true.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.skill_key, dest);
            }

            if (instance.call_partner_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.call_partner_index, dest);
            }

            if (instance.motionSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.motion, dest);
            }

            if (instance.switch_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.switch_index, dest);
            }

            // Retained unknown fields are written after field 7.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes an InputData. The nested direction (field 2) is read through the V2 Read
        /// overload inside a sub-item, and displace (field 3) is read as a single-precision float.
        /// </summary>
        private static global::proto.InputData Read(global::proto.InputData instance, ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_0 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_0, source);
                        instance = newInstance_0;
                    }
                    bool flag = source.ReadBoolean();
                    instance.disabled = flag;
                    instance.disabledSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_1 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_1, source);
                        instance = newInstance_1;
                    }
                    // The existing direction, possibly null, is passed to the V2 Read overload, so
                    // a second field-2 entry in the same message merges into the V2 object from
                    // the first one.
                    global::proto.V2 direction = instance.direction;
                    // StartSubItem reads the length prefix and limits the nested read to those
                    // bytes; EndSubItem then restores the outer limit so the header loop resumes
                    // after the nested message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::proto.V2 use_direction = Read(direction, source);
                    ProtoReader.EndSubItem(token, source);

                    // The property is assigned only when the nested read gives back an object, so
                    // a null result never clears an existing direction.
                    if(use_direction != null)
                    {
                        instance.direction = use_direction;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_2 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_2, source);
                        instance = newInstance_2;
                    }
                    // Field 3 is read as a 4-byte float, matching the Fixed32 write; the bytes
                    // 0x00 0x00 0x80 0x3F give 1.0f.
                    float num_0 = source.ReadSingle();
                    instance.displace = num_0;
                    instance.displaceSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_3 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_3, source);
                        instance = newInstance_3;
                    }
                    // skill_key, call_partner_index, motion and switch_index (fields 4 to 7) each
                    // follow the same int32-plus-Specified-flag pattern.
                    int num_1 = source.ReadInt32();
                    instance.skill_key = num_1;
                    instance.skill_keySpecified = true;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_4 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_4, source);
                        instance = newInstance_4;
                    }
                    int num_2 = source.ReadInt32();
                    instance.call_partner_index = num_2;
                    instance.call_partner_indexSpecified = true;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_5 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_5, source);
                        instance = newInstance_5;
                    }
                    int num_3 = source.ReadInt32();
                    instance.motion = num_3;
                    instance.motionSpecified = true;
                    continue;
                case 7:
                    if (instance == null)
                    {
                        global::proto.InputData newInstance_6 = new global::proto.InputData();
                        ProtoReader.NoteObject(newInstance_6, source);
                        instance = newInstance_6;
                    }
                    int num_4 = source.ReadInt32();
                    instance.switch_index = num_4;
                    instance.switch_indexSpecified = true;
                    continue;
            }
        }
        // An InputData with no fields still comes back as a non-null registered object.
        if (instance == null)
        {
            global::proto.InputData newInstance_7 = new global::proto.InputData();
            ProtoReader.NoteObject(newInstance_7, source);
            instance = newInstance_7;
        }
        return instance;
        }

        /// <summary>
        /// Encodes an InteractPlayer as eleven optional fields: ulong guids, int32 numbers, a
        /// boolean and length-delimited strings, then any retained unknown fields. Only the exact
        /// type is accepted.
        /// </summary>
        private static void Write(global::proto.InteractPlayer instance, ProtoWriter dest)
        {
            Type type = instance.GetType();

            if(type != typeof(global::proto.InteractPlayer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.InteractPlayer), type);
            }

            // guid is an unsigned 64-bit varint under header 0x08.
            if(instance.guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(instance.guid, dest);
            }

            // A string field is written only when its Specified flag is set and its value is
            // non-null; if the flag is set but the value is null, the field is skipped instead of
            // being written as empty.
            if(instance.titleSpecified)
            {
                string title = instance.title;

                if(title != null)
                {
                    // Strings use wire type String: for field 2 the header is 0x12, followed by
                    // the UTF-8 byte length and the bytes, so "ab" becomes 0x12 0x02 0x61 0x62.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(title, dest);
                }
            }

            if(instance.nameSpecified)
            {
                string name = instance.name;

                if(name != null)
                {
                    // name goes in field 3 with header 0x1A, under the same flag-and-null rule as
                    // title.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(name, dest);
                }
            }

            if(instance.levelSpecified)
            {
                // level, vip_level, hero and weapon (fields 4 to 7) are int32 varints gated by
                // their flags.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.level, dest);
            }

            if(instance.vip_levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.vip_level, dest);
            }

            if(instance.heroSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.hero, dest);
            }

            if(instance.weaponSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.weapon, dest);
            }

            // Field 8 is a boolean varint, written as 1 or 0 when is_robotSpecified is set.
            if(instance.is_robotSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.is_robot, dest);
            }

            if(instance.robot_guidSpecified)
            {
                // robot_guid is a second ulong field (9), written independently of is_robot; each
                // is gated only by its own flag.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(instance.robot_guid, dest);
            }

            if(instance.robot_nameSpecified)
            {
                string robot_name = instance.robot_name;

                if(robot_name != null)
                {
                    // Field numbers 10 and above still fit in a one-byte header while the number
                    // is below 16: (10 << 3) | 2 = 0x52.
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    ProtoWriter.WriteString(robot_name, dest);
                }
            }

            if(instance.guild_nameSpecified)
            {
                string guild_name = instance.guild_name;
                if(guild_name != null)
                {
                    // guild_name (field 11, header 0x5A) follows the same flag-and-null rule as
                    // the other strings.
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    ProtoWriter.WriteString(guild_name, dest);
                }
            }

            // Any unknown fields kept on this instance are appended after field 11, so data this
            // method does not model is not lost when the message is written again.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
}
