/*
 * Converts a home-detail record, its expedition data, the expedition events and a log-type enum to
 * and from the protobuf wire format, as a hand-written part of a protobuf-net TypeModel. Each
 * message type has a Write/Read pair. Write emits the set fields in ascending field-number order
 * and then any stored unknown fields. Read loops over field headers until its sub-item ends,
 * creating the target object on first need. Nested messages nest the calls: HomeDetailInfo writes
 * or reads HomeExpeditionData inside a sub-item, and that in turn handles each
 * HomeExpeditionEventInfo the same way, so StartSubItem and EndSubItem must wrap every nested
 * call.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the enum as a whole field numbered 1, so the caller must not have written a
        /// header already. Each named value maps to a fixed integer from 0 to 8. For example,
        /// HOME_LOG_ROB_FAIL goes out as tag byte 0x08 (field 1 &lt;&lt; 3, wire type 0) followed
        /// by varint 3.
        /// </summary>
        private static void Write(proto.HomeDBLogType value, ProtoBuf.ProtoWriter writer)
        {
            // The header is written before the value is checked, so an unmapped value fails with a
            // header already in the output and leaves the stream incomplete.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The chain of comparisons fixes the wire number of each member. Renumbering a branch
            // here without changing Read the same way would make old data decode to the wrong
            // member.
            if (value == proto.HomeDBLogType.HOME_LOG_INVALID)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_WORK_HELP)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_ROB_VICTORY)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_ROB_FAIL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_ROB_NO_ENEMY)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_PRAISE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_WORSHIP)
            {
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_PUB_ENTER)
            {
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            }
            else if (value == proto.HomeDBLogType.HOME_LOG_PUB_LEAVE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            }
            else
            {
                // Any value outside the nine named members, such as an integer cast to the enum,
                // ends here instead of being written as its raw number.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            }
        }

        /// <summary>
        /// Reverses the Write mapping: it reads one varint and picks the member with that number.
        /// The incoming value argument plays no part in the result. The reader must already be
        /// positioned after the field header.
        /// </summary>
        private static proto.HomeDBLogType Read(proto.HomeDBLogType value, ProtoBuf.ProtoReader reader)
        {
            // Gives the variable a definite value for the compiler. Every branch either replaces
            // it or throws.
            proto.HomeDBLogType result = default(proto.HomeDBLogType);
            // Read as a signed 32-bit varint to match WriteInt32 on the writing side. A raw value
            // of 9, for example, matches no branch.
            int raw = reader.ReadInt32();
            if (raw == 0)
            {
                result = proto.HomeDBLogType.HOME_LOG_INVALID;
            }
            else if (raw == 1)
            {
                result = proto.HomeDBLogType.HOME_LOG_WORK_HELP;
            }
            else if (raw == 2)
            {
                result = proto.HomeDBLogType.HOME_LOG_ROB_VICTORY;
            }
            else if (raw == 3)
            {
                result = proto.HomeDBLogType.HOME_LOG_ROB_FAIL;
            }
            else if (raw == 4)
            {
                result = proto.HomeDBLogType.HOME_LOG_ROB_NO_ENEMY;
            }
            else if (raw == 5)
            {
                result = proto.HomeDBLogType.HOME_LOG_PRAISE;
            }
            else if (raw == 6)
            {
                result = proto.HomeDBLogType.HOME_LOG_WORSHIP;
            }
            else if (raw == 7)
            {
                result = proto.HomeDBLogType.HOME_LOG_PUB_ENTER;
            }
            else if (raw == 8)
            {
                result = proto.HomeDBLogType.HOME_LOG_PUB_LEAVE;
            }
            else
            {
                // Unknown numbers are rejected, not kept as raw values, so data written with a
                // longer member list cannot be read by this method.
                reader.ThrowEnumException(typeof(proto.HomeDBLogType), raw);
            }
            // Reached only when one of the nine branches matched.
            return result;
        }

        /// <summary>
        /// Serializes a HomeDetailInfo in field order 1 to 19. A scalar is written only when its
        /// companion Specified flag is true, so a field whose value is zero but whose flag is set
        /// still goes out. A list or nested message is written only when its reference is non-null.
        /// </summary>
        private static void Write(proto.HomeDetailInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // The type check is exact: a derived class is refused and not silently cut down to the
            // base fields, because this method knows only the base layout.
            if (obj.GetType() != typeof(proto.HomeDetailInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeDetailInfo), obj.GetType());
            }
            // home_guid goes out as an unsigned 64-bit varint. For example, 300 encodes as 0xAC
            // 0x02 after tag byte 0x08.
            if (obj.home_guidSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.home_guid, writer);
            }
            // Repeated messages are written unpacked: each element gets its own field-2 header and
            // a length-prefixed body. A null list writes nothing, and an empty list also writes
            // nothing, so after a round trip the two cannot be told apart.
            List<proto.HomeResourceData> resources = obj.resources;
            List<proto.HomeResourceData> resourceList = resources;
            if (resources != null)
            {
                ProtoBuf.SubItemToken token;
                // Uses the list's struct enumerator directly inside try/finally, the same pattern
                // a foreach over a List produces. It keeps the enumerator from being boxed and
                // still disposes it if a nested Write throws.
                List<proto.HomeResourceData>.Enumerator enumerator = resourceList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeResourceData resource = enumerator.Current;
                        // Wire type String (2) marks the element as length-delimited. The tag for
                        // field 2 is (2 << 3) | 2 = 0x12.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves space for the length that EndSubItem later fills
                        // in. The nested Write must sit between the two calls or the length prefix
                        // will be wrong.
                        token = ProtoBuf.ProtoWriter.StartSubItem(resource, writer);
                        Write(resource, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Buildings use the same unpacked pattern under field 3, tag 0x1A.
            List<proto.HomeBuildingData> buildings = obj.buildings;
            List<proto.HomeBuildingData> buildingList = buildings;
            if (buildings != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeBuildingData>.Enumerator enumerator = buildingList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeBuildingData building = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(building, writer);
                        Write(building, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Warehouses use field 4, tag 0x22. Each element is framed separately, as with the
            // lists above.
            List<proto.HomeWareHouseData> ware_houses = obj.ware_houses;
            List<proto.HomeWareHouseData> wareHouseList = ware_houses;
            if (ware_houses != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeWareHouseData>.Enumerator enumerator = wareHouseList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeWareHouseData wareHouse = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(wareHouse, writer);
                        Write(wareHouse, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Despite the field name, the elements are HomeResFactoryData. They are written under
            // field 5, tag 0x2A.
            List<proto.HomeResFactoryData> res_buildings = obj.res_buildings;
            List<proto.HomeResFactoryData> resBuildingList = res_buildings;
            if (res_buildings != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeResFactoryData>.Enumerator enumerator = resBuildingList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeResFactoryData resBuilding = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(resBuilding, writer);
                        Write(resBuilding, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // total_workers is a signed int32 varint. A negative value is sign-extended and takes
            // ten bytes on the wire, as plain protobuf int32 requires.
            if (obj.total_workersSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.total_workers, writer);
            }
            // Workers go out as a repeated message under field 7, placed between the scalar fields
            // 6 and 8 to keep the output in ascending field order.
            List<proto.HomeWorkerData> workers = obj.workers;
            List<proto.HomeWorkerData> workerList = workers;
            if (workers != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeWorkerData>.Enumerator enumerator = workerList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeWorkerData worker = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(worker, writer);
                        Write(worker, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // The count fields from here use WriteUInt32, so they are unsigned on the wire and are
            // read back with ReadUInt32.
            if (obj.helped_timesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.helped_times, writer);
            }
            // Totems use field 9, tag 0x4A, with the same element-by-element framing.
            List<proto.HomeTotemData> totems = obj.totems;
            List<proto.HomeTotemData> totemList = totems;
            if (totems != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeTotemData>.Enumerator enumerator = totemList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeTotemData totem = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(totem, writer);
                        Write(totem, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // A single nested message: one field-10 header and one length-prefixed body, skipped
            // entirely when pub_data is null.
            proto.HomePubData pub_data = obj.pub_data;
            proto.HomePubData pubData = pub_data;
            if (pub_data != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pubData, writer);
                Write(pubData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Fields 11 to 14 are independent unsigned counters. Each one depends only on its own
            // Specified flag, so any subset may appear.
            if (obj.robbed_timesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.robbed_times, writer);
            }
            if (obj.praised_timesSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.praised_times, writer);
            }
            // The field and flag names are used as they stand. Read sets the same pair under field
            // 13.
            if (obj.worshiped_tiemsSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.worshiped_tiems, writer);
            }
            if (obj.popularitySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.popularity, writer);
            }
            // The expedition block is written by the HomeExpeditionData Write overload below,
            // which in turn writes its event list. The sub-item token keeps the nested lengths
            // correct.
            proto.HomeExpeditionData expedition_data = obj.expedition_data;
            proto.HomeExpeditionData expeditionData = expedition_data;
            if (expedition_data != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(expeditionData, writer);
                Write(expeditionData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Two conditions apply here: the Specified flag must be set and the string must be
            // non-null. A flagged null name writes nothing, not an empty string.
            if (obj.owner_nameSpecified)
            {
                string owner_name = obj.owner_name;
                string ownerName = owner_name;
                if (owner_name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(ownerName, writer);
                }
            }
            // owner_show_hero and owner_level are signed int32 varints. For example, -1 costs ten
            // bytes, whereas 5 costs one.
            if (obj.owner_show_heroSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.owner_show_hero, writer);
            }
            if (obj.owner_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.owner_level, writer);
            }
            // Field 19 is the highest number in this message. Its tag is (19 << 3) | 2 = 154,
            // which needs two varint bytes: 0x9A 0x01.
            proto.HomeMainBuildingData main_building_data = obj.main_building_data;
            proto.HomeMainBuildingData mainBuildingData = main_building_data;
            if (main_building_data != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mainBuildingData, writer);
                Write(mainBuildingData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields that Read stored on the object are appended after the known ones.
            // Fields from a newer schema therefore survive a read-then-write round trip, though
            // not in their original positions.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Deserializes a HomeDetailInfo, either into the object passed in or into a new one. It
        /// reads headers until ReadFieldHeader returns 0, which marks the end of the current
        /// sub-item or stream. The result is never null: an empty body still produces a fresh
        /// instance.
        /// </summary>
        private static proto.HomeDetailInfo Read(proto.HomeDetailInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // Fields may arrive in any order and may repeat. A repeated scalar simply overwrites
            // the earlier value, so the last one wins.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The object is created on the first field that needs it, and every branch
                    // repeats this check because any field number may come first.
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        // NoteObject tells the reader about the new instance before its fields are
                        // filled in. protobuf-net uses this for its object-reference tracking.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.home_guid = reader.ReadUInt64();
                    // Setting the flag lets Write emit this field again, even when the decoded
                    // value is 0.
                    obj.home_guidSpecified = true;
                }
                else if (field == 2)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads elements into the list held by the object. A new list is created only
                    // when that reference is null.
                    List<proto.HomeResourceData> resources = obj.resources;
                    if (resources == null)
                    {
                        resources = new List<proto.HomeResourceData>();
                    }
                    // The field number is saved so the do/while can keep consuming consecutive
                    // entries with the same number without going back through the outer dispatch.
                    int fieldNumber = reader.FieldNumber;
                    // The do/while always reads at least one element, the one whose header was
                    // just read. It then continues while TryReadFieldHeader finds the same field
                    // number next; any other header is left for the outer loop.
                    do
                    {
                        List<proto.HomeResourceData> target = resources;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the element Read build a new instance. The element
                        // Read always returns an instance, so a present but empty sub-item still
                        // adds one default element to the list.
                        proto.HomeResourceData resource = Read((proto.HomeResourceData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(resource);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 3)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeBuildingData> buildings = obj.buildings;
                    if (buildings == null)
                    {
                        buildings = new List<proto.HomeBuildingData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeBuildingData> target = buildings;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.HomeBuildingData building = Read((proto.HomeBuildingData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(building);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 4)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeWareHouseData> ware_houses = obj.ware_houses;
                    if (ware_houses == null)
                    {
                        ware_houses = new List<proto.HomeWareHouseData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeWareHouseData> target = ware_houses;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.HomeWareHouseData wareHouse = Read((proto.HomeWareHouseData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(wareHouse);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 5)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeResFactoryData> res_buildings = obj.res_buildings;
                    if (res_buildings == null)
                    {
                        res_buildings = new List<proto.HomeResFactoryData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeResFactoryData> target = res_buildings;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.HomeResFactoryData resBuilding = Read((proto.HomeResFactoryData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(resBuilding);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 6)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A signed read matching WriteInt32. A value written as ten sign-extended
                    // bytes decodes back to the negative number.
                    obj.total_workers = reader.ReadInt32();
                    obj.total_workersSpecified = true;
                }
                else if (field == 7)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeWorkerData> workers = obj.workers;
                    if (workers == null)
                    {
                        workers = new List<proto.HomeWorkerData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeWorkerData> target = workers;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.HomeWorkerData worker = Read((proto.HomeWorkerData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(worker);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 8)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.helped_times = reader.ReadUInt32();
                    obj.helped_timesSpecified = true;
                }
                else if (field == 9)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeTotemData> totems = obj.totems;
                    if (totems == null)
                    {
                        totems = new List<proto.HomeTotemData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeTotemData> target = totems;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.HomeTotemData totem = Read((proto.HomeTotemData) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(totem);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 10)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current pub_data is passed in, so a second field-10 entry merges into
                    // the same object and does not replace it, following protobuf's rule for
                    // repeated embedded messages.
                    proto.HomePubData pub_data = obj.pub_data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.HomePubData readPubData = Read(pub_data, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    proto.HomePubData pubData = readPubData;
                    // This check is defensive only: the nested Read always returns an instance, so
                    // pub_data is set whenever field 10 appears.
                    if (pubData != null)
                    {
                        obj.pub_data = pubData;
                    }
                }
                else if (field == 11)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.robbed_times = reader.ReadUInt32();
                    obj.robbed_timesSpecified = true;
                }
                else if (field == 12)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.praised_times = reader.ReadUInt32();
                    obj.praised_timesSpecified = true;
                }
                else if (field == 13)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.worshiped_tiems = reader.ReadUInt32();
                    obj.worshiped_tiemsSpecified = true;
                }
                else if (field == 14)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.popularity = reader.ReadUInt32();
                    obj.popularitySpecified = true;
                }
                else if (field == 15)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Expedition data merges the same way. Its event list is read by the
                    // HomeExpeditionData Read overload, which frames each event as a further
                    // sub-item.
                    proto.HomeExpeditionData expedition_data = obj.expedition_data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.HomeExpeditionData readExpeditionData = Read(expedition_data, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    proto.HomeExpeditionData expeditionData = readExpeditionData;
                    if (expeditionData != null)
                    {
                        obj.expedition_data = expeditionData;
                    }
                }
                else if (field == 16)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The string is decoded from UTF-8 inside the length-delimited field.
                    string ownerName = reader.ReadString();
                    if (ownerName != null)
                    {
                        obj.owner_name = ownerName;
                    }
                    // The flag is set even when no string was assigned, so a present field 16
                    // always marks the name as specified.
                    obj.owner_nameSpecified = true;
                }
                else if (field == 17)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.owner_show_hero = reader.ReadInt32();
                    obj.owner_show_heroSpecified = true;
                }
                else if (field == 18)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.owner_level = reader.ReadInt32();
                    obj.owner_levelSpecified = true;
                }
                else if (field == 19)
                {
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The main-building data follows the same read-into-existing-then-assign
                    // pattern as fields 10 and 15.
                    proto.HomeMainBuildingData main_building_data = obj.main_building_data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.HomeMainBuildingData readMainBuildingData = Read(main_building_data, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    proto.HomeMainBuildingData mainBuildingData = readMainBuildingData;
                    if (mainBuildingData != null)
                    {
                        obj.main_building_data = mainBuildingData;
                    }
                }
                else
                {
                    // Any field number not handled above, including future ones, lands here
                    // instead of raising an error.
                    if (obj == null)
                    {
                        proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The raw bytes of the unknown field are stored on the object, and the Write
                    // method re-emits them through AppendExtensionData.
                    reader.AppendExtensionData(obj);
                }
            }
            // Covers a message with no fields at all, such as a zero-length sub-item, so callers
            // always receive an object.
            if (obj == null)
            {
                proto.HomeDetailInfo created = new proto.HomeDetailInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serializes expedition data in field order 1 to 7: a position index, the repeated events,
        /// a hero count, three unsigned time values and a boolean. Each scalar depends on its
        /// Specified flag.
        /// </summary>
        private static void Write(proto.HomeExpeditionData obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeExpeditionData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeExpeditionData), obj.GetType());
            }
            // pos_index is a signed int32 varint under field 1, tag 0x08.
            if (obj.pos_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.pos_index, writer);
            }
            // Events are written unpacked under field 2, each one length-prefixed through the
            // event Write overload. A null or empty list writes nothing.
            List<proto.HomeExpeditionEventInfo> events = obj.events;
            List<proto.HomeExpeditionEventInfo> eventList = events;
            if (events != null)
            {
                ProtoBuf.SubItemToken token;
                List<proto.HomeExpeditionEventInfo>.Enumerator enumerator = eventList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        proto.HomeExpeditionEventInfo expeditionEvent = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(expeditionEvent, writer);
                        Write(expeditionEvent, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // The hero count is signed on the wire, unlike the three time fields that follow.
            if (obj.hero_countSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.hero_count, writer);
            }
            // start_time, end_time and real_end_time are 32-bit unsigned varints, so values above
            // 2^31 - 1 still round-trip without turning negative.
            if (obj.start_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.start_time, writer);
            }
            if (obj.end_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.end_time, writer);
            }
            if (obj.real_end_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.real_end_time, writer);
            }
            // A boolean is a one-byte varint, 0 or 1, after tag 0x38 ((7 << 3) | 0).
            if (obj.is_firstSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.is_first, writer);
            }
            // Stored unknown fields are written after the seven known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads expedition data with the same lazy creation, merge-into-existing and
        /// extension-capture rules as the HomeDetailInfo reader above. A later duplicate of a
        /// scalar overwrites the earlier one.
        /// </summary>
        private static proto.HomeExpeditionData Read(proto.HomeExpeditionData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.pos_index = reader.ReadInt32();
                    obj.pos_indexSpecified = true;
                }
                else if (field == 2)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<proto.HomeExpeditionEventInfo> events = obj.events;
                    if (events == null)
                    {
                        events = new List<proto.HomeExpeditionEventInfo>();
                    }
                    // The saved field number lets the loop read consecutive event entries
                    // together, one sub-item per pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<proto.HomeExpeditionEventInfo> target = events;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each event is read into a new instance because null is passed in, then
                        // added after its sub-item is closed.
                        proto.HomeExpeditionEventInfo expeditionEvent = Read((proto.HomeExpeditionEventInfo) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(expeditionEvent);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 3)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.hero_count = reader.ReadInt32();
                    obj.hero_countSpecified = true;
                }
                else if (field == 4)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.start_time = reader.ReadUInt32();
                    obj.start_timeSpecified = true;
                }
                else if (field == 5)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.end_time = reader.ReadUInt32();
                    obj.end_timeSpecified = true;
                }
                else if (field == 6)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.real_end_time = reader.ReadUInt32();
                    obj.real_end_timeSpecified = true;
                }
                else if (field == 7)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadBoolean matches the WriteBoolean call, so the flag round-trips as a
                    // varint.
                    obj.is_first = reader.ReadBoolean();
                    obj.is_firstSpecified = true;
                }
                else
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Unknown fields inside the expedition block are kept on this object and not
                    // on the enclosing HomeDetailInfo.
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty expedition sub-item still yields a default instance, which the caller then
            // assigns.
            if (obj == null)
            {
                proto.HomeExpeditionData created = new proto.HomeExpeditionData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a single expedition event: an id as a signed int32 under field 1 and a trigger
        /// time as an unsigned int32 under field 2, each only when flagged, followed by any stored
        /// unknown fields. The exact type check refuses derived classes.
        /// </summary>
        private static void Write(proto.HomeExpeditionEventInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.HomeExpeditionEventInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.HomeExpeditionEventInfo), obj.GetType());
            }
            // For example, id 3 with its flag set encodes as 0x08 0x03.
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, writer);
            }
            // trigger_time uses tag 0x10 and is unsigned, so it must be read back with ReadUInt32.
            if (obj.trigger_timeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.trigger_time, writer);
            }
            // Unknown fields go last, after the two known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads one expedition event from the current sub-item and returns a non-null instance
        /// even for an empty body. It is called with null from the events loop, so each entry
        /// creates its own object.
        /// </summary>
        private static proto.HomeExpeditionEventInfo Read(proto.HomeExpeditionEventInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // The loop stops at the sub-item boundary that StartSubItem set in the caller, so
            // reading cannot run into the next event.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionEventInfo created = new proto.HomeExpeditionEventInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A repeated field 1 inside the same event overwrites the id, and the flag
                    // stays set.
                    obj.id = reader.ReadInt32();
                    obj.idSpecified = true;
                }
                else if (field == 2)
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionEventInfo created = new proto.HomeExpeditionEventInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The time is taken as a raw 32-bit unsigned number; no unit or conversion is
                    // applied here.
                    obj.trigger_time = reader.ReadUInt32();
                    obj.trigger_timeSpecified = true;
                }
                else
                {
                    if (obj == null)
                    {
                        proto.HomeExpeditionEventInfo created = new proto.HomeExpeditionEventInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Unknown event fields are stored for re-emission by the Write overload above.
                    reader.AppendExtensionData(obj);
                }
            }
            // Covers an event sub-item of length zero, which still adds one default event to the
            // caller's list.
            if (obj == null)
            {
                proto.HomeExpeditionEventInfo created = new proto.HomeExpeditionEventInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
