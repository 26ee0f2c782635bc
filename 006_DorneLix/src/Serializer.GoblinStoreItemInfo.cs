/*
 * Writes and reads proto.GoblinStoreItemInfo, a flat protobuf-net message of four scalar fields.
 * Write emits grid_id, id, sub_id and can_buy as fields 1 to 4 whenever their Specified flags are
 * set, then any kept unknown fields. Read walks the field headers, creates the object on the first
 * one and sets each value together with its flag. It returns a new empty instance when the message
 * has no fields.
 */
using System;

namespace DorneLix
{
    public sealed partial class Serializer
    {
        #region proto.GoblinStoreItemInfo
        private static void Write(proto.GoblinStoreItemInfo obj, ProtoBuf.ProtoWriter dest)
        {
            Type expected = typeof(proto.GoblinStoreItemInfo);
            if (obj.GetType() != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
            // The flag alone decides: grid_idSpecified false omits field 1 even if grid_id holds a
            // non-zero number.
            if (obj.grid_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // grid_id is written unsigned, so a value such as 4000000000 fits without a sign.
                // id and sub_id below go through WriteInt32, where a negative number costs ten
                // bytes on the wire.
                ProtoBuf.ProtoWriter.WriteUInt32(obj.grid_id, dest);
            }
            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
            }
            if (obj.sub_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(obj.sub_id, dest);
            }
            if (obj.can_buySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.can_buy, dest);
            }
            // Unknown fields kept by Read's default branch are written after the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        private static proto.GoblinStoreItemInfo Read(proto.GoblinStoreItemInfo value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Fields may arrive in any order or repeat; a repeated field simply overwrites the
            // earlier value. The loop ends when ReadFieldHeader returns 0.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)value == null)
                            {
                                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // Each value is stored with its Specified flag set, so a field read as
                            // 0 still writes back on the next Write.
                            value.grid_id = source.ReadUInt32();
                            value.grid_idSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if ((object)value == null)
                            {
                                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.id = source.ReadInt32();
                            value.idSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if ((object)value == null)
                            {
                                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.sub_id = source.ReadInt32();
                            value.sub_idSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if ((object)value == null)
                            {
                                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // can_buy comes from a varint, and its flag is set whether the value
                            // is true or false.
                            value.can_buy = source.ReadBoolean();
                            value.can_buySpecified = true;
                        }
                        continue;
                    default:
                        {
                            if ((object)value == null)
                            {
                                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // Unrecognised fields are kept as extension data rather than skipped,
                            // so they survive a read-then-write cycle.
                            source.AppendExtensionData(value);
                        }
                        continue;
                }
            }
            // With no fields at all the object is still created here, so callers never get null
            // back.
            if ((object)value == null)
            {
                proto.GoblinStoreItemInfo val = new proto.GoblinStoreItemInfo();
                ProtoBuf.ProtoReader.NoteObject(val, source);
                value = val;
            }
            return value;
        }
        #endregion
    }
}
