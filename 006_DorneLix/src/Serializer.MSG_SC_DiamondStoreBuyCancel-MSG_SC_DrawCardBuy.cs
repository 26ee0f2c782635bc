/*
 * Converts several server-to-client message types between objects and the Protocol Buffers wire
 * format, as part of the shared Serializer type model, with one Write or Read overload per message
 * type. Each Read loops over field headers until the reader reports none remain, creates its
 * target object on first need, and keeps field numbers it does not recognise as extension data.
 * Each Write emits the set fields in ascending field-number order and then appends that extension
 * data, so unknown fields survive a read-then-write pass. Nested messages and list items are
 * passed to the matching Read or Write overload inside a sub-item bracket opened and closed with a
 * token. Enum fields go through explicit value tables on both sides, so a value outside the table
 * stops the pass with an enum exception.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {

/// <summary>
/// Fills instance, or a new object when null, from the reader's current message and returns it.
/// Each field number sets its value together with its Specified flag, so a later Write knows which
/// fields were present on the wire.
/// </summary>
private static proto.MSG_SC_DiamondStoreBuyCancel Read(proto.MSG_SC_DiamondStoreBuyCancel instance, ProtoBuf.ProtoReader source)
{

    int num;
    // ReadFieldHeader yields 0 when the message or enclosing sub-item ends, which ends the loop;
    // any positive field number is dispatched below.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            // Field numbers this type does not know are kept as extension data rather than
            // dropped, which needs the object to exist first.
            default: {
                // Every case creates the object only if it does not exist yet and registers it
                // with the reader through NoteObject, so each later field fills the same instance.
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyCancel(), source); }
                
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                            continue;
                        
            }
            case 1:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyCancel(), source); }
                
                            // The wire integer goes through an explicit table: -1 is accepted by a
                            // direct cast, listed members map to themselves, and any other number,
                            // say 11, reaches the default branch and throws through
                            // ThrowEnumException.
                            proto.ErrorCode obj0 = default(proto.ErrorCode);
                            int num0 = source.ReadInt32();
                            switch (num0)
                            {
                                case -1:  obj0 = (proto.ErrorCode)(-1); break;
                                case (int)proto.ErrorCode.ERROR_NONE:  obj0 = proto.ErrorCode.ERROR_NONE; break;
                                case (int)proto.ErrorCode.DUPLICATED_REQ:  obj0 = proto.ErrorCode.DUPLICATED_REQ; break;
                                case (int)proto.ErrorCode.UID_NOT_EXIST:  obj0 = proto.ErrorCode.UID_NOT_EXIST; break;
                                case (int)proto.ErrorCode.STONE_NOT_CARD_NUM:  obj0 = proto.ErrorCode.STONE_NOT_CARD_NUM; break;
                                case (int)proto.ErrorCode.TPL_NOT_EXIST:  obj0 = proto.ErrorCode.TPL_NOT_EXIST; break;
                                case (int)proto.ErrorCode.EQUIP_NOT_EXIST:  obj0 = proto.ErrorCode.EQUIP_NOT_EXIST; break;
                                case (int)proto.ErrorCode.SORT_NOT_EXIST:  obj0 = proto.ErrorCode.SORT_NOT_EXIST; break;
                                case (int)proto.ErrorCode.PARAM_ERROR:  obj0 = proto.ErrorCode.PARAM_ERROR; break;
                                case (int)proto.ErrorCode.SERVER_IN_MERGED:  obj0 = proto.ErrorCode.SERVER_IN_MERGED; break;
                                case (int)proto.ErrorCode.ERR_CERTIFY:  obj0 = proto.ErrorCode.ERR_CERTIFY; break;
                                case (int)proto.ErrorCode.ERR_params:  obj0 = proto.ErrorCode.ERR_params; break;
                                default: source.ThrowEnumException(typeof(proto.ErrorCode), num0); break;
                            }
                            // Value and flag are set together; a message that never carries field
                            // 1 leaves retSpecified as it was.
                            instance.ret = obj0;
                            instance.retSpecified = true;
                            continue;
                        
            }
            case 2:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyCancel(), source); }
                
                            // A null result leaves the existing cp_order_id unchanged, yet the
                            // Specified flag is still raised because the field appeared on the
                            // wire.
                            string string0 = source.ReadString();
                            if (string0 != null) instance.cp_order_id = string0;
                            instance.cp_order_idSpecified = true;
                            continue;
                        
            }
            case 3:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyCancel(), source); }
                
                            // A plain Int32 varint with no range check on the value.
                            instance.state = source.ReadInt32();
                            instance.stateSpecified = true;
                            continue;
                        
            }
        }
    }; if (instance == null) { 
// Reached when the message held no fields at all, so an empty input still returns a fresh object
// rather than null.
ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyCancel(), source); };
    return instance;
}

		/// <summary>
		/// Writes fields 1 to 4 in ascending order. The scalar and string fields are written only
		/// when their Specified flag is set; the sdk_params list is written whenever it is
		/// non-null, whatever its flags.
		/// </summary>
		private static void Write(proto.MSG_SC_DiamondStoreBuyOrder instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted; an instance of a subclass throws, because this
			// method writes only this type's own fields.
			if (!ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_DiamondStoreBuyOrder))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DiamondStoreBuyOrder), instance.GetType());

			if (instance.retSpecified)
			{
					proto.ErrorCode obj0 = instance.ret;
					// The enum travels as a varint under field 1. The table below is the inverse
					// of the read table, so -1 and the listed members round-trip, while any other
					// value throws after the header has already been emitted.
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					switch ((int)obj0)
					{
						case -1: ProtoWriter.WriteInt32( -1, dest); break;
						case (int)proto.ErrorCode.ERROR_NONE: ProtoWriter.WriteInt32( 0, dest); break;
						case (int)proto.ErrorCode.DUPLICATED_REQ: ProtoWriter.WriteInt32( 1, dest); break;
						case (int)proto.ErrorCode.UID_NOT_EXIST: ProtoWriter.WriteInt32( 2, dest); break;
						case (int)proto.ErrorCode.STONE_NOT_CARD_NUM: ProtoWriter.WriteInt32( 3, dest); break;
						case (int)proto.ErrorCode.TPL_NOT_EXIST: ProtoWriter.WriteInt32( 4, dest); break;
						case (int)proto.ErrorCode.EQUIP_NOT_EXIST: ProtoWriter.WriteInt32( 5, dest); break;
						case (int)proto.ErrorCode.SORT_NOT_EXIST: ProtoWriter.WriteInt32( 6, dest); break;
						case (int)proto.ErrorCode.PARAM_ERROR: ProtoWriter.WriteInt32( 7, dest); break;
						case (int)proto.ErrorCode.SERVER_IN_MERGED: ProtoWriter.WriteInt32( 8, dest); break;
						case (int)proto.ErrorCode.ERR_CERTIFY: ProtoWriter.WriteInt32( 9, dest); break;
						case (int)proto.ErrorCode.ERR_params: ProtoWriter.WriteInt32( 10, dest); break;
						default: ProtoWriter.ThrowEnumException(dest, obj0); break;
					}
			}
			if (instance.idSpecified)
			{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					// Written as a signed Int32 varint; in the standard encoding a negative id
					// takes the full ten-byte form.
					ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.cp_order_idSpecified)
			{
					string str = instance.cp_order_id;
					// A raised Specified flag with a null string writes nothing, not even the
					// header, so the field is simply absent on the wire.
					if (str != null)
					{
						ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
						ProtoWriter.WriteString(str, dest);
					}
			}
			{
					// The repeated strings are written unpacked, with one field-4 header per
					// entry: a list of three values yields three header/value pairs, and an empty
					// list writes nothing.
					List<string> list = instance.sdk_params;
					if (list != null)
					{
						List<string>.Enumerator en = list.GetEnumerator(); 
						while (en.MoveNext()) { string str;
							str = en.Current;
								ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
								ProtoWriter.WriteString(str, dest);
						}
					}
			}
			// Placed after every known field, so the retained unknown fields follow the ordered
			// known ones.
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}

/// <summary>
/// Follows the same pattern as the cancel reader, adding an Int32 id in field 2 and a repeated
/// string field in field 4.
/// </summary>
private static proto.MSG_SC_DiamondStoreBuyOrder Read(proto.MSG_SC_DiamondStoreBuyOrder instance, ProtoBuf.ProtoReader source)
{

    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            default: {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
                
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                            continue;
                        
            }
            case 1:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
                
                            proto.ErrorCode obj0 = default(proto.ErrorCode);
                            int num0 = source.ReadInt32();
                            switch (num0)
                            {
                                case -1:  obj0 = (proto.ErrorCode)(-1); break;
                                case (int)proto.ErrorCode.ERROR_NONE:  obj0 = proto.ErrorCode.ERROR_NONE; break;
                                case (int)proto.ErrorCode.DUPLICATED_REQ:  obj0 = proto.ErrorCode.DUPLICATED_REQ; break;
                                case (int)proto.ErrorCode.UID_NOT_EXIST:  obj0 = proto.ErrorCode.UID_NOT_EXIST; break;
                                case (int)proto.ErrorCode.STONE_NOT_CARD_NUM:  obj0 = proto.ErrorCode.STONE_NOT_CARD_NUM; break;
                                case (int)proto.ErrorCode.TPL_NOT_EXIST:  obj0 = proto.ErrorCode.TPL_NOT_EXIST; break;
                                case (int)proto.ErrorCode.EQUIP_NOT_EXIST:  obj0 = proto.ErrorCode.EQUIP_NOT_EXIST; break;
                                case (int)proto.ErrorCode.SORT_NOT_EXIST:  obj0 = proto.ErrorCode.SORT_NOT_EXIST; break;
                                case (int)proto.ErrorCode.PARAM_ERROR:  obj0 = proto.ErrorCode.PARAM_ERROR; break;
                                case (int)proto.ErrorCode.SERVER_IN_MERGED:  obj0 = proto.ErrorCode.SERVER_IN_MERGED; break;
                                case (int)proto.ErrorCode.ERR_CERTIFY:  obj0 = proto.ErrorCode.ERR_CERTIFY; break;
                                case (int)proto.ErrorCode.ERR_params:  obj0 = proto.ErrorCode.ERR_params; break;
                                default: source.ThrowEnumException(typeof(proto.ErrorCode), num0); break;
                            }
                            instance.ret = obj0;
                            instance.retSpecified = true;
                            continue;
                        
            }
            case 2:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
                
                            instance.id = source.ReadInt32();
                            instance.idSpecified = true;
                            continue;
                        
            }
            case 3:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
                
                            string string0 = source.ReadString();
                            if (string0 != null) instance.cp_order_id = string0;
                            instance.cp_order_idSpecified = true;
                            continue;
                        
            }
            case 4:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
                
                        // Strings are added to the list read from sdk_params, or to a new list
                        // when that property is null.
                        List<string> list = instance.sdk_params;
                        if (list == null) list = new List<string>();
                        // FieldNumber records the current field so that TryReadFieldHeader
                        // consumes the next header only when it repeats that number. Three
                        // consecutive field-4 entries are read in one pass, while a field-4 entry
                        // that comes after some other field re-enters this case.
                        int diff4 = source.FieldNumber;
                        do list.Add(source.ReadString());
                        while (source.TryReadFieldHeader(diff4));
                        continue;
                    
            }
        }
    }; if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreBuyOrder(), source); }
    return instance;
}

		/// <summary>
		/// The only known field is the items list, each entry written as a length-delimited nested
		/// message under field 1; a null list writes no items.
		/// </summary>
		private static void Write(proto.MSG_SC_DiamondStoreList instance, ProtoBuf.ProtoWriter dest)
		{
			if (!ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_DiamondStoreList))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DiamondStoreList), instance.GetType());

			{
					List<proto.DiamondStoreItem> list = instance.items;
					if (list != null)
					{

						List<proto.DiamondStoreItem>.Enumerator en = list.GetEnumerator(); 
						while (en.MoveNext()) { proto.DiamondStoreItem item;
							item = en.Current;
								ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
								// StartSubItem opens the length-prefixed block and returns a token
								// that EndSubItem must receive after the nested Write, so the
								// prefix matches the bytes the item produced; the three calls must
								// stay paired and in this order.
								SubItemToken token_0 = ProtoWriter.StartSubItem( item, dest);
								Write( item, dest);
								ProtoWriter.EndSubItem(token_0, dest);
						}

					}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}

/// <summary>
/// Reads the repeated items in field 1, handing each entry to the DiamondStoreItem reader.
/// </summary>
private static proto.MSG_SC_DiamondStoreList Read(proto.MSG_SC_DiamondStoreList instance, ProtoBuf.ProtoReader source)
{

    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            default: {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreList(), source); }
                
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                            continue;
                        
            }
            case 1:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreList(), source); }
                
                            // Items are added to the list read from items, or to a new list when
                            // that property is null.
                            List<proto.DiamondStoreItem> list = instance.items;
                            if (list == null) list = new List<proto.DiamondStoreItem>();
                int diff1 = source.FieldNumber;
                do {
                // StartSubItem limits the reader to this entry's bytes, so the nested Read's
                // header loop stops at the entry's end instead of running into the outer message.
                SubItemToken token_0 = ProtoReader.StartSubItem(source);
                // Passing null makes the nested Read build a fresh item for every entry.
                proto.DiamondStoreItem item = Read((proto.DiamondStoreItem)null, source);
                // Restores the outer reader position; it must follow the nested Read with the same
                // token before the next header is tried.
                ProtoReader.EndSubItem(token_0, source);
                list.Add(item);
                } while (source.TryReadFieldHeader(diff1));
                continue;
                            
            }
        }
    }; if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_DiamondStoreList(), source); }
    return instance;
}

		/// <summary>
		/// Writes ret, gid, the connection list, guid and msg as fields 1 to 5. Scalar and string
		/// fields depend on their Specified flags, and the list is written whenever it is non-null.
		/// </summary>
		private static void Write(proto.MSG_SC_Dispatch instance, ProtoBuf.ProtoWriter dest)
		{
			if (!ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_Dispatch))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Dispatch), instance.GetType());

			// Same enum table as the other writers, so the same values are accepted and rejected.
			if (instance.retSpecified)
			{
					proto.ErrorCode obj0 = instance.ret;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					switch ((int)obj0)
					{
						case -1: ProtoWriter.WriteInt32( -1, dest); break;
						case (int)proto.ErrorCode.ERROR_NONE: ProtoWriter.WriteInt32( 0, dest); break;
						case (int)proto.ErrorCode.DUPLICATED_REQ: ProtoWriter.WriteInt32( 1, dest); break;
						case (int)proto.ErrorCode.UID_NOT_EXIST: ProtoWriter.WriteInt32( 2, dest); break;
						case (int)proto.ErrorCode.STONE_NOT_CARD_NUM: ProtoWriter.WriteInt32( 3, dest); break;
						case (int)proto.ErrorCode.TPL_NOT_EXIST: ProtoWriter.WriteInt32( 4, dest); break;
						case (int)proto.ErrorCode.EQUIP_NOT_EXIST: ProtoWriter.WriteInt32( 5, dest); break;
						case (int)proto.ErrorCode.SORT_NOT_EXIST: ProtoWriter.WriteInt32( 6, dest); break;
						case (int)proto.ErrorCode.PARAM_ERROR: ProtoWriter.WriteInt32( 7, dest); break;
						case (int)proto.ErrorCode.SERVER_IN_MERGED: ProtoWriter.WriteInt32( 8, dest); break;
						case (int)proto.ErrorCode.ERR_CERTIFY: ProtoWriter.WriteInt32( 9, dest); break;
						case (int)proto.ErrorCode.ERR_params: ProtoWriter.WriteInt32( 10, dest); break;
						default: ProtoWriter.ThrowEnumException(dest, obj0); break;
					}
			}
			if (instance.gidSpecified)
			{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					// Written as an unsigned 32-bit varint, so values above Int32.MaxValue keep
					// their value.
					ProtoWriter.WriteUInt32(instance.gid, dest);
			}
			{
					// Each connection entry becomes its own field-3 nested message, so entries
					// appear on the wire in list order.
					List<proto.SockConnectInfo> list = instance.connect_infos;
					if (list != null)
					{

						List<proto.SockConnectInfo>.Enumerator en = list.GetEnumerator(); 
						while (en.MoveNext()) { proto.SockConnectInfo info;
							info = en.Current;
								ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
								// Token pairing follows the same rule as the item list above.
								SubItemToken token_1 = ProtoWriter.StartSubItem( info, dest);
								Write( info, dest);
								ProtoWriter.EndSubItem(token_1, dest);
						}

					}
			}
			if (instance.guidSpecified)
			{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					// Written as an unsigned 64-bit varint under field 4.
					ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			if (instance.msgSpecified)
			{
					string str = instance.msg;
					// As with cp_order_id, a null msg writes no header even when msgSpecified is
					// true.
					if (str != null)
					{
						ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
						ProtoWriter.WriteString(str, dest);
					}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}

/// <summary>
/// Mirrors the Dispatch writer field for field, reading ret, gid, the connection list, guid and
/// msg.
/// </summary>
private static proto.MSG_SC_Dispatch Read(proto.MSG_SC_Dispatch instance, ProtoBuf.ProtoReader source)
{

    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            default: {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                            continue;
                        
            }
            case 1:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                            proto.ErrorCode obj0 = default(proto.ErrorCode);
                            int num0 = source.ReadInt32();
                            switch (num0)
                            {
                                case -1:  obj0 = (proto.ErrorCode)(-1); break;
                                case (int)proto.ErrorCode.ERROR_NONE:  obj0 = proto.ErrorCode.ERROR_NONE; break;
                                case (int)proto.ErrorCode.DUPLICATED_REQ:  obj0 = proto.ErrorCode.DUPLICATED_REQ; break;
                                case (int)proto.ErrorCode.UID_NOT_EXIST:  obj0 = proto.ErrorCode.UID_NOT_EXIST; break;
                                case (int)proto.ErrorCode.STONE_NOT_CARD_NUM:  obj0 = proto.ErrorCode.STONE_NOT_CARD_NUM; break;
                                case (int)proto.ErrorCode.TPL_NOT_EXIST:  obj0 = proto.ErrorCode.TPL_NOT_EXIST; break;
                                case (int)proto.ErrorCode.EQUIP_NOT_EXIST:  obj0 = proto.ErrorCode.EQUIP_NOT_EXIST; break;
                                case (int)proto.ErrorCode.SORT_NOT_EXIST:  obj0 = proto.ErrorCode.SORT_NOT_EXIST; break;
                                case (int)proto.ErrorCode.PARAM_ERROR:  obj0 = proto.ErrorCode.PARAM_ERROR; break;
                                case (int)proto.ErrorCode.SERVER_IN_MERGED:  obj0 = proto.ErrorCode.SERVER_IN_MERGED; break;
                                case (int)proto.ErrorCode.ERR_CERTIFY:  obj0 = proto.ErrorCode.ERR_CERTIFY; break;
                                case (int)proto.ErrorCode.ERR_params:  obj0 = proto.ErrorCode.ERR_params; break;
                                default: source.ThrowEnumException(typeof(proto.ErrorCode), num0); break;
                            }
                            instance.ret = obj0;
                            instance.retSpecified = true;
                            continue;
                        
            }
            case 2:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                            // Read as unsigned, matching the writer's WriteUInt32.
                            instance.gid = source.ReadUInt32();
                            instance.gidSpecified = true;
                            continue;
                        
            }
            case 3:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                        // Connection entries are added to the list read from connect_infos, or to
                        // a new list when that property is null.
                        List<proto.SockConnectInfo> list = instance.connect_infos;
                        if (list == null) list = new List<proto.SockConnectInfo>();
                int diff3 = source.FieldNumber;
                do {
                // Each entry is bracketed by a sub-item token and built fresh by the
                // SockConnectInfo reader, like the store items.
                SubItemToken token_1 = ProtoReader.StartSubItem(source);
                proto.SockConnectInfo info = Read((proto.SockConnectInfo)null, source);
                ProtoReader.EndSubItem(token_1, source);
                list.Add(info);
                } while (source.TryReadFieldHeader(diff3));
                continue;
                            
            }
            case 4:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                            // Read as unsigned 64-bit, matching WriteUInt64 on the write side.
                            instance.guid = source.ReadUInt64();
                            instance.guidSpecified = true;
                            continue;
                        
            }
            case 5:
            {
                if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
                
                            // A null string leaves msg unchanged but still marks it as present.
                            string string0 = source.ReadString();
                            if (string0 != null) instance.msg = string0;
                            instance.msgSpecified = true;
                            continue;
                        
            }
        }
    }; if (instance == null) { ProtoReader.NoteObject( instance = new proto.MSG_SC_Dispatch(), source); }
    return instance;
}

		/// <summary>
		/// Writes ret, the two boolean flags, the draw type and the result list as fields 1 to 5.
		/// Scalar fields depend on their Specified flags, and the list is written whenever it is
		/// non-null.
		/// </summary>
		private static void Write(proto.MSG_SC_DrawCardBuy instance, ProtoBuf.ProtoWriter dest)
		{
			if (!ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_DrawCardBuy))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DrawCardBuy), instance.GetType());

			if (instance.retSpecified)
			{
					proto.ErrorCode obj0 = instance.ret;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					switch ((int)obj0)
					{
						case -1: ProtoWriter.WriteInt32( -1, dest); break;
						case (int)proto.ErrorCode.ERROR_NONE: ProtoWriter.WriteInt32( 0, dest); break;
						case (int)proto.ErrorCode.DUPLICATED_REQ: ProtoWriter.WriteInt32( 1, dest); break;
						case (int)proto.ErrorCode.UID_NOT_EXIST: ProtoWriter.WriteInt32( 2, dest); break;
						case (int)proto.ErrorCode.STONE_NOT_CARD_NUM: ProtoWriter.WriteInt32( 3, dest); break;
						case (int)proto.ErrorCode.TPL_NOT_EXIST: ProtoWriter.WriteInt32( 4, dest); break;
						case (int)proto.ErrorCode.EQUIP_NOT_EXIST: ProtoWriter.WriteInt32( 5, dest); break;
						case (int)proto.ErrorCode.SORT_NOT_EXIST: ProtoWriter.WriteInt32( 6, dest); break;
						case (int)proto.ErrorCode.PARAM_ERROR: ProtoWriter.WriteInt32( 7, dest); break;
						case (int)proto.ErrorCode.SERVER_IN_MERGED: ProtoWriter.WriteInt32( 8, dest); break;
						case (int)proto.ErrorCode.ERR_CERTIFY: ProtoWriter.WriteInt32( 9, dest); break;
						case (int)proto.ErrorCode.ERR_params: ProtoWriter.WriteInt32( 10, dest); break;
						default: ProtoWriter.ThrowEnumException(dest, obj0); break;
					}
			}
			if (instance.diamond_drawSpecified)
			{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					// Booleans go out as varints of 0 or 1; when diamond_drawSpecified is true, a
					// false value is still written rather than skipped.
					ProtoWriter.WriteBoolean(instance.diamond_draw, dest);
			}
			if (instance.hero_drawSpecified)
			{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					// Same rule as diamond_draw, under field 3.
					ProtoWriter.WriteBoolean(instance.hero_draw, dest);
			}
			if (instance.draw_typeSpecified)
			{
					// DrawType accepts only its two listed members, written as 0 and 1; any other
					// value, including -1, throws, unlike the ErrorCode table.
					proto.DrawType obj0 = instance.draw_type;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					switch ((int)obj0)
					{
						case (int)proto.DrawType.DRAW_DIAMOND: ProtoWriter.WriteInt32( 0, dest); break;
						case (int)proto.DrawType.DRAW_HERO: ProtoWriter.WriteInt32( 1, dest); break;
						default: ProtoWriter.ThrowEnumException(dest, obj0); break;
					}
			}
			{
					// Each result becomes a field-5 nested message written by the DrawCardResult
					// overload, with the same token pairing as the other lists.
					List<proto.DrawCardResult> list = instance.results;
					if (list != null)
					{

						List<proto.DrawCardResult>.Enumerator en = list.GetEnumerator(); 
						while (en.MoveNext()) { proto.DrawCardResult result;
							result = en.Current;
								ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
								SubItemToken token_2 = ProtoWriter.StartSubItem( result, dest);
								Write( result, dest);
								ProtoWriter.EndSubItem(token_2, dest);
						}

					}
			}
			// Appended last, after the known fields 1 to 5.
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}
    }
}
