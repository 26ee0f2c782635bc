/*
 * Turns a set of client-to-server protocol messages into protobuf wire bytes and back, as part of
 * a protobuf-net TypeModel that dispatches to these static Write and Read overloads by message
 * type. Each Write checks that the object is exactly the declared type, emits each field whose
 * Specified flag is set (or each item of a non-null list) with its field header, and then replays
 * any unknown fields kept from an earlier read. Each Read loops over field headers until
 * ReadFieldHeader returns 0 and creates the message only when it first needs it. Known field
 * numbers go into properties and set their Specified flags, and every other field is stored as
 * extension data so a later Write can send it back out. On an empty stream each Read still returns
 * a fresh, registered instance rather than null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Decodes field 1 as an unsigned 64-bit varint into guid, keeping every other field as
        /// extension data; a caller may pass an existing instance to merge into or null to have one
        /// created.
        /// </summary>
        private static proto.MSG_CS_OtherUserViewInfo Read(proto.MSG_CS_OtherUserViewInfo instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // stream, so the loop runs once per field in wire order and stops cleanly when input
            // runs out.
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    // The instance is created only on the first field that needs it, so a non-null
                    // instance passed in by the caller is filled in place and never replaced.
                    if(instance == null)
                    {
                        proto.MSG_CS_OtherUserViewInfo obj2 = new proto.MSG_CS_OtherUserViewInfo();
                        // NoteObject registers the new object with the reader before any field is
                        // stored in it, so reference tracking inside the reader can resolve it if
                        // the object is met again during the same read.
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    instance.guid = source.ReadUInt64();
                    // Setting the Specified flag records that the field was present on the wire,
                    // which the matching Write uses to decide whether to emit it; a guid of 0 read
                    // from the wire is still marked present.
                    instance.guidSpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_OtherUserViewInfo obj3 = new proto.MSG_CS_OtherUserViewInfo();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // Any field number other than 1 is copied, header and payload together, into
                    // the instance's extension store instead of being skipped, so it survives a
                    // read and a later write unchanged.
                    source.AppendExtensionData(instance);
                }
            }
            // Reached when the stream held no fields at all and no instance was passed in; the
            // caller then gets an empty, registered message with every Specified flag false
            // instead of null.
            if(instance == null)
            {
                proto.MSG_CS_OtherUserViewInfo obj4 = new proto.MSG_CS_OtherUserViewInfo();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Emits id as field 1 when idSpecified is set, followed by any stored extension data;
        /// nothing else is written for this message.
        /// </summary>
        private static void Write(proto.MSG_CS_PitStoreBuy instance, ProtoWriter dest)
        {
            // Only the exact message type is accepted; an instance of a subclass makes
            // ThrowUnexpectedSubtype throw, because this writer only knows the fields declared on
            // the base type.
            if (instance.GetType() != typeof(proto.MSG_CS_PitStoreBuy))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PitStoreBuy), instance.GetType());
            }
            // The Specified flag, not the value, controls output: id 0 with idSpecified true is
            // written, while any id with the flag false is left out entirely.
            if(instance.idSpecified)
            {
                // Field 1 with the Variant wire type gives the header byte (1 << 3) | 0 = 0x08, so
                // id 5 goes out as 0x08 0x05; a negative id is sign-extended and takes ten bytes
                // as an int32 varint.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
            }
            // Replays the unknown fields captured by an earlier Read, after the known fields, so a
            // message passed through this code keeps data it does not understand.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as a signed 32-bit varint into id; if field 1 appears more than once the
        /// last value overwrites the earlier ones, and every other field is kept as extension data.
        /// </summary>
        private static proto.MSG_CS_PitStoreBuy Read(proto.MSG_CS_PitStoreBuy instance, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PitStoreBuy obj2 = new proto.MSG_CS_PitStoreBuy();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    instance.id = source.ReadInt32();
                    instance.idSpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PitStoreBuy obj3 = new proto.MSG_CS_PitStoreBuy();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_PitStoreBuy obj4 = new proto.MSG_CS_PitStoreBuy();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// This message declares no fields, so only the type check runs and then any stored
        /// extension data is written; a freshly built instance serializes to zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_PitStoreRefresh instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_CS_PitStoreRefresh))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PitStoreRefresh), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// With no declared fields, every field read here goes to extension data; the loop still
        /// creates the instance on the first field so that data has somewhere to live.
        /// </summary>
        private static proto.MSG_CS_PitStoreRefresh Read(proto.MSG_CS_PitStoreRefresh instance, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    proto.MSG_CS_PitStoreRefresh obj2 = new proto.MSG_CS_PitStoreRefresh();
                    ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                source.AppendExtensionData(instance);
            }
            if(instance == null)
            {
                proto.MSG_CS_PitStoreRefresh obj3 = new proto.MSG_CS_PitStoreRefresh();
                ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            return instance;
        }

        /// <summary>
        /// Emits the enum type as field 1, the unsigned id as field 2 and two 64-bit values as
        /// fields 3 and 4, each only when its Specified flag is set, in ascending field order.
        /// </summary>
        private static void Write(proto.MSG_CS_Praise instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(proto.MSG_CS_Praise))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Praise), instance.GetType());
            }
            if(instance.typeSpecified)
            {
                // The enum is written through an explicit switch rather than a cast, so only the
                // listed values -1 through 3 can reach the wire; for example type 2 becomes header
                // 0x08 followed by 0x02.
                proto.PraiseType num = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch(num)
                {
                    case (proto.PraiseType)(-1):
                        // The value -1 is written as a signed int32 varint, which on the wire is
                        // sign-extended to 64 bits and takes ten bytes.
                        ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case (proto.PraiseType)0:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case (proto.PraiseType)1:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case (proto.PraiseType)2:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case (proto.PraiseType)3:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        // Any PraiseType value outside -1..3 makes the writer throw; because the
                        // field header was already written, the output at that point ends in an
                        // unfinished field.
                        ProtoWriter.ThrowEnumException(dest, num);
                        break;
                }
            }
            // Fields 2, 3 and 4 are independent of each other and of field 1; any subset may be
            // present, and an empty message with no flags set writes only extension data.
            if(instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.id, dest);
            }
            if(instance.praise_target_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(instance.praise_target_guid, dest);
            }
            if(instance.guild_guidSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(instance.guild_guid, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads up to four known fields into a praise message, mapping field 1 through the
        /// PraiseType switch and storing anything else as extension data.
        /// </summary>
        private static proto.MSG_CS_Praise Read(proto.MSG_CS_Praise instance, ProtoReader source)
        {
            // The enum local lives outside the loop and is overwritten on each field 1; it only
            // carries the decoded value from the switch to the property.
            proto.PraiseType type = default(proto.PraiseType);
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_Praise obj2 = new proto.MSG_CS_Praise();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int num3 = source.ReadInt32();
                    // The raw integer is accepted only if it matches one of the listed enum
                    // values; for example a wire value of 3 sets type to (PraiseType)3 and sets
                    // typeSpecified.
                    switch(num3)
                    {
                        case -1:
                            type = (proto.PraiseType)(-1);
                            break;
                        case 0:
                            type = (proto.PraiseType)0;
                            break;
                        case 1:
                            type = (proto.PraiseType)1;
                            break;
                        case 2:
                            type = (proto.PraiseType)2;
                            break;
                        case 3:
                            type = (proto.PraiseType)3;
                            break;
                        default:
                            // An integer outside -1..3 makes the reader throw instead of storing
                            // an unlisted enum value, so a message carrying such a value cannot be
                            // read at all.
                            source.ThrowEnumException(typeof(proto.PraiseType), num3);
                            break;
                    }
                    instance.type = type;
                    instance.typeSpecified = true;
                }
                else
                {
                    // Fields 2 to 4 are checked in turn after field 1; each lazily creates the
                    // instance in the same way, so whichever field comes first on the wire creates
                    // it.
                    if(num == 2)
                    {
                        if(instance == null)
                        {
                            proto.MSG_CS_Praise obj3 = new proto.MSG_CS_Praise();
                            ProtoReader.NoteObject(obj3, source);
                            instance = obj3;
                        }
                        instance.id = source.ReadUInt32();
                        instance.idSpecified = true;
                    }
                    else if(num == 3)
                    {
                        if(instance == null)
                        {
                            proto.MSG_CS_Praise obj4 = new proto.MSG_CS_Praise();
                            ProtoReader.NoteObject(obj4, source);
                            instance = obj4;
                        }
                        // Field 3 is read as an unsigned 64-bit varint and marked present; a
                        // second field 3 overwrites the first.
                        instance.praise_target_guid = source.ReadUInt64();
                        instance.praise_target_guidSpecified = true;
                    }
                    else if(num == 4)
                    {
                        if(instance == null)
                        {
                            proto.MSG_CS_Praise obj5 = new proto.MSG_CS_Praise();
                            ProtoReader.NoteObject(obj5, source);
                            instance = obj5;
                        }
                        instance.guild_guid = source.ReadUInt64();
                        instance.guild_guidSpecified = true;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            proto.MSG_CS_Praise obj6 = new proto.MSG_CS_Praise();
                            ProtoReader.NoteObject(obj6, source);
                            instance = obj6;
                        }
                        source.AppendExtensionData(instance);
                    }
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_Praise obj7 = new proto.MSG_CS_Praise();
                ProtoReader.NoteObject(obj7, source);
                instance = obj7;
            }
            return instance;
        }

        /// <summary>
        /// Writes only the enum type as field 1, through the same -1..3 switch used for the praise
        /// message, and then the stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_PraiseOnekey instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_CS_PraiseOnekey))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PraiseOnekey), instance.GetType());
            }
            if(instance.typeSpecified)
            {
                proto.PraiseType num = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch(num)
                {
                    case (proto.PraiseType)(-1):
                        ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case (proto.PraiseType)0:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case (proto.PraiseType)1:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case (proto.PraiseType)2:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case (proto.PraiseType)3:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, num);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into type through the PraiseType switch, throwing on integers outside
        /// -1..3, and stores every other field number as extension data.
        /// </summary>
        private static proto.MSG_CS_PraiseOnekey Read(proto.MSG_CS_PraiseOnekey instance, ProtoReader source)
        {
            proto.PraiseType type = default(proto.PraiseType);
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PraiseOnekey obj2 = new proto.MSG_CS_PraiseOnekey();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int num3 = source.ReadInt32();
                    switch(num3)
                    {
                        case -1:
                            type = (proto.PraiseType)(-1);
                            break;
                        case 0:
                            type = (proto.PraiseType)0;
                            break;
                        case 1:
                            type = (proto.PraiseType)1;
                            break;
                        case 2:
                            type = (proto.PraiseType)2;
                            break;
                        case 3:
                            type = (proto.PraiseType)3;
                            break;
                        default:
                            // Unlike unknown field numbers, which are kept, an unknown enum value
                            // in a known field stops the read with an exception.
                            source.ThrowEnumException(typeof(proto.PraiseType), num3);
                            break;
                    }
                    instance.type = type;
                    instance.typeSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        proto.MSG_CS_PraiseOnekey obj3 = new proto.MSG_CS_PraiseOnekey();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_PraiseOnekey obj4 = new proto.MSG_CS_PraiseOnekey();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            return instance;
        }

        /// <summary>
        /// Emits the operation type as field 1 and three repeated lists as fields 2, 4 and 5, with
        /// the scalar use_times as field 3; lists are written whenever they are non-null, since
        /// they have no Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_PropItemOper instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(proto.MSG_CS_PropItemOper))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PropItemOper), instance.GetType());
            }
            if(instance.typeSpecified)
            {
                proto.PropItemOperType num = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // PropItemOperType accepts -1 through 5 here; any other value throws after the
                // field header has been written.
                switch(num)
                {
                    case (proto.PropItemOperType)(-1):
                        ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case (proto.PropItemOperType)0:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case (proto.PropItemOperType)1:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case (proto.PropItemOperType)2:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case (proto.PropItemOperType)3:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case (proto.PropItemOperType)4:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case (proto.PropItemOperType)5:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, num);
                        break;
                }
            }
            // Each list item gets its own field header (the unpacked form) rather than one
            // length-prefixed block; for example grid_ids [5, 7] becomes 0x10 0x05 0x10 0x07,
            // since field 2 Variant has header (2 << 3) | 0 = 0x10.
            List<uint> ids = instance.grid_ids;
            if(ids != null)
            {
                List<uint> list = ids;
                foreach(uint item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(item, dest);
                }
            }
            // use_times is a plain optional field; its Specified flag, not a zero check, decides
            // whether field 3 is written.
            if(instance.use_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.use_times, dest);
            }
            // A null list and an empty list both produce no bytes for field 4, so a reader cannot
            // tell the two apart.
            List<uint> grid_cnts = instance.grid_cnts;
            if(grid_cnts != null)
            {
                List<uint> list2 = grid_cnts;
                foreach(uint item2 in list2)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(item2, dest);
                }
            }
            // use_params holds signed values; a negative item is written as a ten-byte
            // sign-extended varint under field 5.
            List<int> use_params = instance.use_params;
            if(use_params != null)
            {
                List<int> list3 = use_params;
                foreach(int item3 in list3)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item3, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the operation message, reading field 1 through the PropItemOperType switch,
        /// fields 2, 4 and 5 as repeated lists that accept both packed and unpacked encodings, and
        /// field 3 as a scalar.
        /// </summary>
        private static proto.MSG_CS_PropItemOper Read(proto.MSG_CS_PropItemOper instance, ProtoReader source)
        {
            proto.PropItemOperType type = default(proto.PropItemOperType);
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj2 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int num3 = source.ReadInt32();
                    switch(num3)
                    {
                        case -1:
                            type = (proto.PropItemOperType)(-1);
                            break;
                        case 0:
                            type = (proto.PropItemOperType)0;
                            break;
                        case 1:
                            type = (proto.PropItemOperType)1;
                            break;
                        case 2:
                            type = (proto.PropItemOperType)2;
                            break;
                        case 3:
                            type = (proto.PropItemOperType)3;
                            break;
                        case 4:
                            type = (proto.PropItemOperType)4;
                            break;
                        case 5:
                            type = (proto.PropItemOperType)5;
                            break;
                        default:
                            source.ThrowEnumException(typeof(proto.PropItemOperType), num3);
                            break;
                    }
                    instance.type = type;
                    instance.typeSpecified = true;
                }
                else if(num == 2)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj3 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    List<uint> grid_ids = instance.grid_ids;
                    if(grid_ids == null)
                    {
                        grid_ids = new List<uint>();
                    }
                    // A repeated scalar can arrive unpacked, as one Variant field per item, or
                    // packed, as a single length-delimited block; the wire type of the current
                    // field decides which path reads it.
                    if(source.WireType != WireType.String)
                    {
                        // The field number is captured before reading so that TryReadFieldHeader
                        // can test the following header against the same field.
                        int num4 = source.FieldNumber;
                        // The header of the first item has already been consumed by the outer
                        // loop, so a value is read before any further header is checked;
                        // TryReadFieldHeader consumes the next header only when it repeats this
                        // field, leaving any other header for the outer loop.
                        do
                        {
                            grid_ids.Add(source.ReadUInt32());
                        } while(source.TryReadFieldHeader(num4));
                    }
                    else
                    {
                        // For the packed form, for example 0x12 0x02 0x05 0x07, StartSubItem reads
                        // the length prefix and HasSubValue stays true until those bytes are used
                        // up, giving the items 5 and 7.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            grid_ids.Add(source.ReadUInt32());
                        }
                        // EndSubItem closes the length-limited region opened by StartSubItem; it
                        // must be paired with it, or later reads would still be bound by the
                        // block's length.
                        ProtoReader.EndSubItem(token, source);
                    }
                }
                else if(num == 3)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj5 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    // Field 3 is a single unsigned value; a repeated field 3 keeps only the last
                    // one read.
                    instance.use_times = source.ReadUInt32();
                    instance.use_timesSpecified = true;
                }
                else if(num == 4)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj7 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    List<uint> grid_cnts = instance.grid_cnts;
                    if(grid_cnts == null)
                    {
                        grid_cnts = new List<uint>();
                    }
                    // Same packed-or-unpacked choice as field 2, applied to the unsigned values of
                    // field 4.
                    if(source.WireType != WireType.String)
                    {
                        int num8 = source.FieldNumber;
                        do
                        {
                            grid_cnts.Add(source.ReadUInt32());
                        } while(source.TryReadFieldHeader(num8));
                    }
                    else
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            grid_cnts.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token2, source);
                    }
                }
                else if(num == 5)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj9 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj9, source);
                        instance = obj9;
                    }
                    List<int> use_params = instance.use_params;
                    if(use_params == null)
                    {
                        use_params = new List<int>();
                    }
                    // Field 5 holds signed 32-bit values, read with ReadInt32 in both the unpacked
                    // and the packed form.
                    if(source.WireType != WireType.String)
                    {
                        int num10 = source.FieldNumber;
                        do
                        {
                            use_params.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(num10));
                    }
                    else
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            use_params.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token3, source);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        proto.MSG_CS_PropItemOper obj11 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(obj11, source);
                        instance = obj11;
                    }
                    // Field numbers above 5 or 0-less unknown ones go to extension data, so later
                    // additions to this message survive a pass through this reader.
                    source.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_PropItemOper obj12 = new proto.MSG_CS_PropItemOper();
                ProtoReader.NoteObject(obj12, source);
                instance = obj12;
            }
            return instance;
        }

        /// <summary>
        /// Writes the same layout as the grid-based operation, except that field 2 carries the ids
        /// list and the signed use_params list moves to field 4; there is no field 5.
        /// </summary>
        private static void Write(proto.MSG_CS_PropItemOperByID instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(proto.MSG_CS_PropItemOperByID))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PropItemOperByID), instance.GetType());
            }
            if(instance.typeSpecified)
            {
                proto.PropItemOperType num = instance.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch(num)
                {
                    case (proto.PropItemOperType)(-1):
                        ProtoWriter.WriteInt32(-1, dest);
                        break;
                    case (proto.PropItemOperType)0:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case (proto.PropItemOperType)1:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case (proto.PropItemOperType)2:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case (proto.PropItemOperType)3:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case (proto.PropItemOperType)4:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case (proto.PropItemOperType)5:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, num);
                        break;
                }
            }
            // Each id is written unpacked with its own field 2 header; a null list writes nothing.
            List<uint> ids = instance.ids;
            if(ids != null)
            {
                List<uint> list = ids;
                foreach(uint item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(item, dest);
                }
            }
            if(instance.use_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(instance.use_times, dest);
            }
            // Signed parameters go out as field 4 here, so readers must take the field number from
            // this method, not from the grid-based variant where field 4 is unsigned.
            List<int> use_params = instance.use_params;
            if(use_params != null)
            {
                List<int> list2 = use_params;
                foreach(int item2 in list2)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the matching Write: field 1 through the PropItemOperType switch, fields 2 and 4
        /// as repeated lists that accept packed or unpacked input, field 3 as a scalar, and
        /// everything else as extension data.
        /// </summary>
        private static proto.MSG_CS_PropItemOperByID Read(proto.MSG_CS_PropItemOperByID instance, ProtoReader source)
        {
            proto.PropItemOperType type = default(proto.PropItemOperType);
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOperByID obj2 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int num3 = source.ReadInt32();
                    switch(num3)
                    {
                        case -1:
                            type = (proto.PropItemOperType)(-1);
                            break;
                        case 0:
                            type = (proto.PropItemOperType)0;
                            break;
                        case 1:
                            type = (proto.PropItemOperType)1;
                            break;
                        case 2:
                            type = (proto.PropItemOperType)2;
                            break;
                        case 3:
                            type = (proto.PropItemOperType)3;
                            break;
                        case 4:
                            type = (proto.PropItemOperType)4;
                            break;
                        case 5:
                            type = (proto.PropItemOperType)5;
                            break;
                        default:
                            // Integers outside -1..5 throw, so the read fails instead of storing
                            // an unlisted operation type.
                            source.ThrowEnumException(typeof(proto.PropItemOperType), num3);
                            break;
                    }
                    instance.type = type;
                    instance.typeSpecified = true;
                }
                else if(num == 2)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOperByID obj3 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    List<uint> ids = instance.ids;
                    if(ids == null)
                    {
                        ids = new List<uint>();
                    }
                    // Both encodings of field 2 are accepted, so a sender may pack the ids even
                    // though this model's Write sends them unpacked.
                    if(source.WireType != WireType.String)
                    {
                        int num4 = source.FieldNumber;
                        do
                        {
                            ids.Add(source.ReadUInt32());
                        } while(source.TryReadFieldHeader(num4));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            ids.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                }
                else if(num == 3)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOperByID obj5 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    instance.use_times = source.ReadUInt32();
                    instance.use_timesSpecified = true;
                }
                else if(num == 4)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PropItemOperByID obj7 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    List<int> use_params = instance.use_params;
                    if(use_params == null)
                    {
                        use_params = new List<int>();
                    }
                    // Field 4 here is signed, read with ReadInt32 in both forms, matching the
                    // WriteInt32 used on the write side.
                    if(source.WireType != WireType.String)
                    {
                        int num8 = source.FieldNumber;
                        do
                        {
                            use_params.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(num8));
                    }
                    else
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            use_params.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token2, source);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        proto.MSG_CS_PropItemOperByID obj9 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(obj9, source);
                        instance = obj9;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_PropItemOperByID obj10 = new proto.MSG_CS_PropItemOperByID();
                ProtoReader.NoteObject(obj10, source);
                instance = obj10;
            }
            return instance;
        }

        /// <summary>
        /// Writes the byte array public_y as length-delimited field 1 when it is both marked
        /// present and non-null, then appends stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_PublicY instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(proto.MSG_CS_PublicY))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PublicY), instance.GetType());
            }
            if(instance.public_ySpecified)
            {
                byte[] num = instance.public_y;
                // With public_ySpecified true but a null array, field 1 is left out entirely; an
                // empty array is still written, as header 0x0A followed by a zero length byte.
                if(num != null)
                {
                    // Field 1 with the String (length-delimited) wire type gives the header byte
                    // (1 << 3) | 2 = 0x0A, and WriteBytes adds the length prefix before the raw
                    // bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteBytes(num, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as a byte blob into public_y and stores every other field as extension
        /// data, creating the message lazily like the other readers.
        /// </summary>
        private static proto.MSG_CS_PublicY Read(proto.MSG_CS_PublicY instance, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PublicY obj2 = new proto.MSG_CS_PublicY();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // AppendBytes adds the field's payload to whatever array public_y already
                    // holds; with a null array it returns just the payload, and a second field 1
                    // on the wire extends the first instead of replacing it.
                    byte[] bytes = ProtoReader.AppendBytes(instance.public_y, source);
                    if(bytes != null)
                    {
                        instance.public_y = bytes;
                    }
                    // The flag is set even for a zero-length payload, so an empty blob read from
                    // the wire still counts as present and is written back out.
                    instance.public_ySpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        proto.MSG_CS_PublicY obj3 = new proto.MSG_CS_PublicY();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // Unknown fields are kept with their headers, so writing this instance again
                    // reproduces them after field 1.
                    source.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                proto.MSG_CS_PublicY obj4 = new proto.MSG_CS_PublicY();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            // The returned object is either the caller's instance, filled in place, or the one
            // created during the read; it is never null.
            return instance;
        }
    }
}
