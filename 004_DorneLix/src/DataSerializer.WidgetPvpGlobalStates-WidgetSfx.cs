/*
 * Reads and writes the protobuf wire format for a group of widget configuration messages, as part
 * of a hand-written TypeModel. Most types here have a Write method that emits the set fields in
 * field-number order and a Read method that consumes fields until the current message or sub-item
 * ends. Nested messages are handled by calling the child's Write or Read between StartSubItem and
 * EndSubItem on the same ProtoWriter or ProtoReader. Every StartSubItem must be closed by its
 * matching EndSubItem before the parent goes on, because the writer uses the pair to fill in
 * length prefixes and the reader uses it to bound the nested payload. Unknown fields travel
 * through each object's extension data, so a read-then-write round trip keeps them.
 */
using System.Collections.Generic;
using DorneLix;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Fills an AddBuf from the reader's current message, looping until ReadFieldHeader returns
        /// 0 at the end of the message or enclosing sub-item. obj may be null. An instance is then
        /// created when the first field arrives, or after the loop if there were no fields, so the
        /// caller always gets a non-null object back. Field 1 carries repeated int32 values, and
        /// any other field number goes to extension data.
        /// </summary>
        private static telrelor.WidgetPvpGlobalStates.AddBuf Read(telrelor.WidgetPvpGlobalStates.AddBuf obj, ProtoReader reader)
        {
            int fieldNumber;
            // Each pass consumes one field header, and the chosen case must also consume that
            // field's payload; otherwise the next ReadFieldHeader would treat payload bytes as a
            // header.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created on the first field rather than up front, and
                        // NoteObject registers it with the reader before any of its contents are
                        // read. The same block sits in every case because any field may be the
                        // first one.
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.AddBuf();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        List<int> list = obj.bufs;
                        if (list == null)
                            list = new List<int>();
                        // Repeated ints may arrive unpacked, with one Variant header per value, or
                        // packed, as a single length-delimited field holding all the varints. For
                        // the values 1, 2, 3 in field 1, the unpacked bytes are 08 01 08 02 08 03
                        // and the packed bytes are 0A 03 01 02 03. Both forms are accepted.
                        if (reader.WireType != WireType.String)
                        {
                            int field = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it has the same
                            // field number, so this loop collects one consecutive run. A later
                            // field 1 separated by another field comes back through this case and
                            // keeps appending.
                            do
                                list.Add(reader.ReadInt32());
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // The token limits reading to the packed payload's length. HasSubValue
                            // turns false once those bytes are used up, and EndSubItem then
                            // restores the outer message's limit.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    // Unrecognised field numbers are not skipped and lost. AppendExtensionData
                    // copies the raw field into the object's extension store, so the matching
                    // Write can emit it again unchanged.
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.AddBuf();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            // Reached only when the message held no fields at all, such as a zero-length sub-item;
            // an empty instance is still returned instead of null.
            if (obj == null)
            {
                var child = new telrelor.WidgetPvpGlobalStates.AddBuf();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes an IncPtsRateParam as up to three varint int32 fields. A field is emitted only
        /// when its Specified flag is set, so a value of 0 with the flag set is written, while an
        /// unflagged field is absent however large its value.
        /// </summary>
        private static void Write(telrelor.WidgetPvpGlobalStates.IncPtsRateParam obj, ProtoWriter writer)
        {
            // The check compares exact types, so a subclass instance throws here rather than being
            // written with only the fields this method knows.
            if (obj.GetType() != typeof (telrelor.WidgetPvpGlobalStates.IncPtsRateParam))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetPvpGlobalStates.IncPtsRateParam), obj.GetType());
            if (obj.cz_uidSpecified)
            {
                // A header is (field << 3) | wire type, so field 1 as Variant is the byte 0x08; a
                // value of 5 then follows as 05. A negative int32 is sign-extended and takes ten
                // bytes under the protobuf varint rules.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.cz_uid, writer);
            }
            if (obj.inc_pts_per_playerSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.inc_pts_per_player, writer);
            }
            if (obj.area_fxSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.area_fx, writer);
            }
            // Extension fields kept by Read are written after the known fields, so data this model
            // does not map survives a read and rewrite.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 as int32 values and sets the matching Specified flag for each one,
        /// so a later Write emits exactly the fields that were present. If a field number appears
        /// twice, the later value overwrites the earlier one.
        /// </summary>
        private static telrelor.WidgetPvpGlobalStates.IncPtsRateParam Read(telrelor.WidgetPvpGlobalStates.IncPtsRateParam obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num1 = reader.ReadInt32();
                        obj.cz_uid = num1;
                        // The flag, not the value, decides whether Write outputs this field later;
                        // assigning cz_uid without it would drop the field on the next write.
                        obj.cz_uidSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num2 = reader.ReadInt32();
                        obj.inc_pts_per_player = num2;
                        obj.inc_pts_per_playerSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num3 = reader.ReadInt32();
                        obj.area_fx = num3;
                        obj.area_fxSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetPvpGlobalStates.IncPtsRateParam();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes the revive settings. revive_countdown is a float sent as Fixed32, so field 1
        /// always takes a 0x0D header plus four little-endian bytes whatever the value. The two
        /// int32 fields that follow are varints.
        /// </summary>
        private static void Write(telrelor.WidgetPvpRevivePlayer obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (telrelor.WidgetPvpRevivePlayer))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetPvpRevivePlayer), obj.GetType());
            if (obj.revive_countdownSpecified)
            {
                // The wire type here must match the reader's ReadSingle, which expects exactly
                // four bytes; writing it as Variant would misalign every field after it.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.revive_countdown, writer);
            }
            if (obj.respawn_bufSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.respawn_buf, writer);
            }
            if (obj.respawn_vfxSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.respawn_vfx, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 is decoded with ReadSingle from its four-byte payload,
        /// and fields 2 and 3 with ReadInt32. Each sets its Specified flag, and unknown fields go
        /// to extension data.
        /// </summary>
        private static telrelor.WidgetPvpRevivePlayer Read(telrelor.WidgetPvpRevivePlayer obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpRevivePlayer();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        // If the stream sends field 1 with a wire type other than Fixed32,
                        // ReadSingle works from the header's wire type rather than assuming one.
                        // The value is still stored as a float.
                        float num1 = reader.ReadSingle();
                        obj.revive_countdown = num1;
                        obj.revive_countdownSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpRevivePlayer();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num2 = reader.ReadInt32();
                        obj.respawn_buf = num2;
                        obj.respawn_bufSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpRevivePlayer();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num3 = reader.ReadInt32();
                        obj.respawn_vfx = num3;
                        obj.respawn_vfxSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetPvpRevivePlayer();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetPvpRevivePlayer();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes every Group in groups as its own length-delimited field 1 entry, header 0x0A, in
        /// list order. A null list and an empty list both produce no field 1 output, so a reader
        /// cannot tell them apart.
        /// </summary>
        private static void Write(telrelor.WidgetRandom obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (telrelor.WidgetRandom))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetRandom), obj.GetType());
            List<telrelor.WidgetRandom.Group> list = obj.groups;
            if (list != null)
            {
                foreach (telrelor.WidgetRandom.Group instance in list)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can put
                    // the Group's byte length in front of its contents. Three groups produce three
                    // separate 0x0A entries, each with its own length.
                    SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                    DorneLix.DataSerializer.Write(instance, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Rebuilds a WidgetRandom from repeated field 1 entries, each a length-delimited Group.
        /// The groups are read in stream order, and other fields are kept as extension data.
        /// </summary>
        private static telrelor.WidgetRandom Read(telrelor.WidgetRandom obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRandom();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        List<telrelor.WidgetRandom.Group> list = obj.groups;
                        if (list == null)
                            list = new List<telrelor.WidgetRandom.Group>();
                        // The field number is captured before the loop so that TryReadFieldHeader
                        // keeps reading only while the next header is field 1 again.
                        int field = reader.FieldNumber;
                        do
                        {
                            List<telrelor.WidgetRandom.Group> local = list;
                            // The token restricts the nested Read to this entry's length, so its
                            // ReadFieldHeader returns 0 at the entry's end rather than running
                            // into the next sibling field.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each element is read into a new Group, because null is passed in, so
                            // consecutive entries never merge. The Group Read returns an instance
                            // even for a zero-length entry, so no null is added to the list.
                            telrelor.WidgetRandom.Group newObject = DorneLix.DataSerializer.Read((telrelor.WidgetRandom.Group)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            local.Add(newObject);
                        }
                        while (reader.TryReadFieldHeader(field));
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRandom();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetRandom();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes a Group's weight as field 1 and widget_uid as field 2, both varint int32 and each
        /// only when flagged. A weight of 3 with its flag set encodes as 08 03.
        /// </summary>
        private static void Write(telrelor.WidgetRandom.Group obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(telrelor.WidgetRandom.Group))
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetRandom.Group), obj.GetType());
            if (obj.weightSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.weight, writer);
            }
            if (obj.widget_uidSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.widget_uid, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a Group's two int32 fields and sets their Specified flags. Because it is called
        /// between StartSubItem and EndSubItem, its loop ends at the entry's boundary rather than
        /// at the end of the whole stream.
        /// </summary>
        private static telrelor.WidgetRandom.Group Read(telrelor.WidgetRandom.Group obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRandom.Group();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num1 = reader.ReadInt32();
                        obj.weight = num1;
                        obj.weightSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRandom.Group();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num2 = reader.ReadInt32();
                        obj.widget_uid = num2;
                        obj.widget_uidSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRandom.Group();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetRandom.Group();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes the weapon controller's fields in number order. cooldown, start_delay and
        /// align_tolerance are Fixed32 floats gated by their flags. The nested Fire goes in as
        /// field 3 whenever the reference is non-null, since it has no Specified flag.
        /// </summary>
        private static void Write(telrelor.WidgetRangedWeaponController obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (telrelor.WidgetRangedWeaponController))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetRangedWeaponController), obj.GetType());
            if (obj.cooldownSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.cooldown, writer);
            }
            if (obj.start_delaySpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.start_delay, writer);
            }
            telrelor.WidgetRangedWeaponController.Fire instance = obj.fire;
            if (instance != null)
            {
                // Field 3 as a length-delimited message has the header (3 << 3) | 2 = 0x1A,
                // followed by the Fire's byte length and then its encoded fields.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                DorneLix.DataSerializer.Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.align_toleranceSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.align_tolerance, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the controller's three float fields with ReadSingle and the nested Fire from field
        /// 3, creating the controller on the first field if obj was null. Other field numbers are
        /// kept as extension data.
        /// </summary>
        private static telrelor.WidgetRangedWeaponController Read(telrelor.WidgetRangedWeaponController obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        float num1 = reader.ReadSingle();
                        obj.cooldown = num1;
                        obj.cooldownSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        float num2 = reader.ReadSingle();
                        obj.start_delay = num2;
                        obj.start_delaySpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        // The current fire is passed to the nested Read, so if field 3 appears
                        // more than once the later occurrences merge into the same object instead
                        // of replacing it. When fire is still null, the Fire Read creates a new
                        // one.
                        telrelor.WidgetRangedWeaponController.Fire instance = obj.fire;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        telrelor.WidgetRangedWeaponController.Fire newObject = DorneLix.DataSerializer.Read(instance, reader);
                        ProtoReader.EndSubItem(token, reader);
                        telrelor.WidgetRangedWeaponController.Fire local = newObject;
                        // The Fire Read creates an instance whenever it is given null, so this
                        // stores either the merged existing object or the newly created one.
                        if (local != null)
                            obj.fire = local;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        float num3 = reader.ReadSingle();
                        obj.align_tolerance = num3;
                        obj.align_toleranceSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetRangedWeaponController();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes a Fire. animation_clip is written as field 1 only when its flag is set and the
        /// string is non-null, so a flagged null string is left out. Each TimePoint then follows as
        /// a separate length-delimited field 2 entry, header 0x12.
        /// </summary>
        private static void Write(telrelor.WidgetRangedWeaponController.Fire obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(telrelor.WidgetRangedWeaponController.Fire))
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetRangedWeaponController.Fire), obj.GetType());
            if (obj.animation_clipSpecified)
            {
                // The string goes out as a length prefix followed by its UTF-8 bytes. A
                // three-character ASCII name costs a header, one length byte and three data bytes.
                string str = obj.animation_clip;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(str, writer);
                }
            }
            List<telrelor.WidgetRangedWeaponController.TimePoint> list = obj.timepoints;
            if (list != null)
            {
                foreach (telrelor.WidgetRangedWeaponController.TimePoint instance in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                    DorneLix.DataSerializer.Write(instance, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a Fire, taking field 1 as the animation clip string and repeated field 2 as
        /// TimePoint messages. If obj is an existing Fire, as when called from the controller's
        /// Read, new timepoints are appended to that Fire's own list when the list is non-null.
        /// </summary>
        private static telrelor.WidgetRangedWeaponController.Fire Read(telrelor.WidgetRangedWeaponController.Fire obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.Fire();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        // The flag is set whenever field 1 is seen, but the stored clip changes
                        // only if ReadString returns a non-null string.
                        string str = reader.ReadString();
                        if (str != null)
                            obj.animation_clip = str;
                        obj.animation_clipSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.Fire();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        List<telrelor.WidgetRangedWeaponController.TimePoint> list = obj.timepoints;
                        if (list == null)
                            list = new List<telrelor.WidgetRangedWeaponController.TimePoint>();
                        int field = reader.FieldNumber;
                        do
                        {
                            List<telrelor.WidgetRangedWeaponController.TimePoint> local = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Like the groups above, each timepoint is read into a fresh instance
                            // within its own sub-item bounds, then appended in stream order.
                            telrelor.WidgetRangedWeaponController.TimePoint newObject = DorneLix.DataSerializer.Read((telrelor.WidgetRangedWeaponController.TimePoint)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            local.Add(newObject);
                        }
                        while (reader.TryReadFieldHeader(field));
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.Fire();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetRangedWeaponController.Fire();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes a TimePoint. time is a Fixed32 float and ranged_weapon_id a varint, each gated by
        /// its flag. skill_effects is written unpacked, with one 0x18 header per value, so the ids
        /// 7 and 9 encode as 18 07 18 09. The matching Read also accepts the packed form.
        /// </summary>
        private static void Write(telrelor.WidgetRangedWeaponController.TimePoint obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(telrelor.WidgetRangedWeaponController.TimePoint))
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetRangedWeaponController.TimePoint), obj.GetType());
            if (obj.timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.time, writer);
            }
            if (obj.ranged_weapon_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ranged_weapon_id, writer);
            }
            // The effects list has no Specified flag: a null or empty list emits no field 3 at
            // all, and every element is written, including zeros.
            List<int> list = obj.skill_effects;
            if (list != null)
            {
                foreach (int num in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a TimePoint's float time, int32 weapon id and repeated int32 skill effects. The
        /// effects can be in either the unpacked or the packed layout, and it reads the value of
        /// each field it recognises and records it as specified.
        /// </summary>
        private static telrelor.WidgetRangedWeaponController.TimePoint Read(telrelor.WidgetRangedWeaponController.TimePoint obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.TimePoint();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        float num1 = reader.ReadSingle();
                        obj.time = num1;
                        obj.timeSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.TimePoint();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num2 = reader.ReadInt32();
                        obj.ranged_weapon_id = num2;
                        obj.ranged_weapon_idSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.TimePoint();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        List<int> list = obj.skill_effects;
                        if (list == null)
                            list = new List<int>();
                        // A packed field 3 arrives with wire type String, header 0x1A, and is read
                        // as one sub-item. Any other wire type is treated as one value per header.
                        if (reader.WireType != WireType.String)
                        {
                            int field = reader.FieldNumber;
                            do
                                list.Add(reader.ReadInt32());
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetRangedWeaponController.TimePoint();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetRangedWeaponController.TimePoint();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes the single optional fx_id as varint field 1. An object whose flag is unset writes
        /// only its extension data, which may be nothing.
        /// </summary>
        private static void Write(telrelor.WidgetReclaimMonster obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (telrelor.WidgetReclaimMonster))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetReclaimMonster), obj.GetType());
            if (obj.fx_idSpecified)
            {
                int num = obj.fx_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fx_id from field 1 and sets its flag. A message with no fields still yields a new,
        /// empty WidgetReclaimMonster rather than null.
        /// </summary>
        private static telrelor.WidgetReclaimMonster Read(telrelor.WidgetReclaimMonster obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetReclaimMonster();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        int num = reader.ReadInt32();
                        obj.fx_id = num;
                        obj.fx_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetReclaimMonster();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetReclaimMonster();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes each EVfx in sfxs as its own length-delimited field 1 entry, in list order. Null
        /// entries in the list are passed as they are to StartSubItem and the nested Write.
        /// </summary>
        private static void Write(telrelor.WidgetSfx obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (telrelor.WidgetSfx))
                TypeModel.ThrowUnexpectedSubtype(typeof (telrelor.WidgetSfx), obj.GetType());
            List<telrelor.WidgetSfx.EVfx> list = obj.sfxs;
            if (list != null)
            {
                foreach (telrelor.WidgetSfx.EVfx instance in list)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                    DorneLix.DataSerializer.Write(instance, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Rebuilds WidgetSfx from repeated field 1 entries. Each EVfx is decoded inside its own
        /// sub-item bounds and appended in stream order, and other field numbers are kept as
        /// extension data.
        /// </summary>
        private static telrelor.WidgetSfx Read(telrelor.WidgetSfx obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetSfx();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        List<telrelor.WidgetSfx.EVfx> list = obj.sfxs;
                        if (list == null)
                            list = new List<telrelor.WidgetSfx.EVfx>();
                        int field = reader.FieldNumber;
                        do
                        {
                            List<telrelor.WidgetSfx.EVfx> local = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null asks the EVfx Read for a fresh instance, so separate
                            // entries never merge into one object.
                            telrelor.WidgetSfx.EVfx newObject = DorneLix.DataSerializer.Read((telrelor.WidgetSfx.EVfx)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            local.Add(newObject);
                        }
                        while (reader.TryReadFieldHeader(field));
                        continue;
                    default:
                        if (obj == null)
                        {
                            var child = new telrelor.WidgetSfx();
                            ProtoReader.NoteObject(child, reader);
                            obj = child;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                var child = new telrelor.WidgetSfx();
                ProtoReader.NoteObject(child, reader);
                obj = child;
            }
            return obj;
        }
        /// <summary>
        /// Writes an EVfx's rig_ev as field 1 and id as field 2, both varint int32, each only when
        /// its flag is set. An id of 300 with its flag set encodes as 10 AC 02, since values of 128
        /// and above take more than one varint byte.
        /// </summary>
        private static void Write(telrelor.WidgetSfx.EVfx obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(telrelor.WidgetSfx.EVfx))
                TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetSfx.EVfx), obj.GetType());
            if (obj.rig_evSpecified)
            {
                int num = obj.rig_ev;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if (obj.idSpecified)
            {
                int num = obj.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
