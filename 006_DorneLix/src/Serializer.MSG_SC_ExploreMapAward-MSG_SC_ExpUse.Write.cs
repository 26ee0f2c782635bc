/*
 * Serializes four server-to-client protobuf messages and two nested result enums to protobuf wire
 * format through protobuf-net's ProtoWriter, inside a partial TypeModel class. Each message writer
 * first rejects any subclass of the exact message type. It then writes its fields in ascending
 * field-number order, writing optional ones only when their Specified flag is set, and finally
 * appends extension data stored on the object. Enum fields are translated case by case to fixed
 * wire integers, and any value outside the listed members throws instead of being written. Nested
 * messages are framed with StartSubItem and EndSubItem around a call to the matching Write
 * overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        #region Write protoc.proto.MSG_SC_ExploreMapAward
        /// <summary>
        /// Fields 1, 2 and 5 are written as plain int32 varints, and fields 3 and 4 go through enum
        /// translation. A field whose Specified flag is false produces no bytes at all, so a reader
        /// sees it as absent, not as zero.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreMapAward obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived instance could carry data this writer
            // knows nothing about, so it throws rather than emitting a partial message.
            if(obj.GetType() != typeof(proto.MSG_SC_ExploreMapAward))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreMapAward), obj.GetType());
            if(obj.section_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WireType.Variant with WriteInt32 follows protobuf int32 encoding: small
                // non-negative values take one byte, and negative values take ten.
                ProtoWriter.WriteInt32(obj.@section_index, writer);
            }
            if(obj.map_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@map_type, writer);
            }
            if(obj.award_typeSpecified)
            {
                proto.ExploreMapAwardType val = obj.@award_type;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Maps each member to its wire number, so EMAT_AT_BOX is written as 2. A value
                // cast from an unlisted integer falls through to the default branch.
                switch(val)
                {
                    case proto.ExploreMapAwardType.EMAT_AT_PASS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ExploreMapAwardType.EMAT_AT_PASS_VICTORY:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ExploreMapAwardType.EMAT_AT_BOX:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        // The field-3 header has already been written at this point. Throwing here
                        // therefore aborts the whole message write rather than just omitting the
                        // field.
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if(obj.ret_typeSpecified)
            {
                proto.MSG_SC_ExploreMapAward.RetType val = obj.@ret_type;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Same translation for the result code: ER_SUCCESS becomes 0,
                // ER_NO_FIND_SECTION_CFG 1 and ER_ALREADY_TAKE 2.
                switch(val)
                {
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_SUCCESS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_NO_FIND_SECTION_CFG:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_ALREADY_TAKE:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if(obj.award_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@award_index, writer);
            }
            // Writes unknown fields retained on the object after all known fields. A message that
            // was read and then written again keeps data this writer does not model.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion

        #region Write protoc.proto.MSG_SC_ExploreMapAward+RetType
        /// <summary>
        /// Writes the enum on its own as a single field 1 with no Specified check, so a header and
        /// value are always emitted or the call throws.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreMapAward.RetType obj, ProtoWriter writer)
        {
            {
                proto.MSG_SC_ExploreMapAward.RetType val = obj;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch(val)
                {
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_SUCCESS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_NO_FIND_SECTION_CFG:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.MSG_SC_ExploreMapAward.RetType.ER_ALREADY_TAKE:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        #endregion

        #region Write protoc.proto.MSG_SC_ExploreSectionUnlock
        /// <summary>
        /// Only field numbers 1, 2 and 4 are written; number 3 is never produced by this method.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreSectionUnlock obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_SC_ExploreSectionUnlock))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreSectionUnlock), obj.GetType());
            if(obj.section_indexSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@section_index, writer);
            }
            if(obj.map_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@map_type, writer);
            }
            if(obj.ret_typeSpecified)
            {
                proto.MSG_SC_ExploreSectionUnlock.RetType val = obj.@ret_type;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Only ER_SUCCESS (0) and ER_NO_FIND_SECTION_CFG (1) are mapped here; any other
                // value of this enum throws after the header is written.
                switch(val)
                {
                    case proto.MSG_SC_ExploreSectionUnlock.RetType.ER_SUCCESS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MSG_SC_ExploreSectionUnlock.RetType.ER_NO_FIND_SECTION_CFG:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion

        #region Write protoc.proto.MSG_SC_ExploreSectionUnlock+RetType
        /// <summary>
        /// Same standalone pattern as the other RetType writer, limited to this enum's two mapped
        /// members.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreSectionUnlock.RetType obj, ProtoWriter writer)
        {
            {
                proto.MSG_SC_ExploreSectionUnlock.RetType val = obj;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch(val)
                {
                    case proto.MSG_SC_ExploreSectionUnlock.RetType.ER_SUCCESS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MSG_SC_ExploreSectionUnlock.RetType.ER_NO_FIND_SECTION_CFG:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        #endregion

        #region Write protoc.proto.MSG_SC_ExploreSyn
        /// <summary>
        /// Combines an unsigned version, a bytes flag, repeated nested stages, two int32 fields and
        /// repeated byte arrays, written as fields 1 to 6 in that order.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreSyn obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_SC_ExploreSyn))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreSyn), obj.GetType());
            if(obj.versionSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteUInt32 encodes the value as an unsigned varint, so large versions never
                // take the ten-byte form used for negative int32.
                ProtoWriter.WriteUInt32(obj.@version, writer);
            }
            if(obj.syn_flagSpecified)
            {
                byte[] val = obj.@syn_flag;
                // A null array writes nothing even when syn_flagSpecified is true, so the flag
                // alone does not guarantee that field 2 appears.
                if(val != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteBytes(val, writer);
                }
            }
            {
                // Repeated fields have no Specified flag. A null or empty list writes nothing, and
                // each element gets its own field-3 record rather than one packed block.
                List<proto.ExploreStageSynInfo> list = obj.@stages;
                if(list != null)
                {
                    foreach(proto.ExploreStageSynInfo subItem in list)
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        // The token from StartSubItem must be handed back to EndSubItem after the
                        // nested Write finishes, so that the stage is framed as one
                        // length-delimited record. For example, two stages produce two separate
                        // field-3 records.
                        SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                        Write(subItem, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            if(obj.sweep_timesSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@sweep_times, writer);
            }
            if(obj.next_sweep_reset_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.@next_sweep_reset_time, writer);
            }
            {
                // Each byte array in the list becomes its own field-6 length-delimited record,
                // written in list order. A null list writes nothing.
                List<byte[]> list = obj.@section_unlock_flag;
                if(list != null)
                {
                    foreach(byte[] subItem in list)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        ProtoWriter.WriteBytes(subItem, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion

        #region Write protoc.proto.MSG_SC_ExpUse
        /// <summary>
        /// Writes a single optional field carrying the shared ErrorCode enum.
        /// </summary>
        private static void Write(proto.MSG_SC_ExpUse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_SC_ExpUse))
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExpUse), obj.GetType());
            if(obj.retSpecified)
            {
                proto.ErrorCode val = obj.@ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch(val)
                {
                    // ER_Failed is written as -1. Under int32 varint rules this takes ten bytes on
                    // the wire, while the other codes (0 to 10) each fit in one byte.
                    case proto.ErrorCode.ER_Failed:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.ER_Success:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.ER_CfgError:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.ER_NotExist:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.ER_Unenough:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.ER_IsFull:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.ER_LevelLimit:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.ER_VipLimit:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.ER_OvertimeUse:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.ER_Overtime:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.ER_NotEnough:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.ER_PrizeError:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        // Any value outside the twelve mapped members throws after the field-1
                        // header has been written.
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion
    }
}
