/*
 * Encodes and decodes a batch of client-to-server message types in the protocol-buffers wire
 * format, as static Write/Read overload pairs on the partial Serializer type model. Each Write
 * checks that the object is exactly the declared type. It then emits only the fields whose
 * Specified flag is set, or whose reference is non-null, in field-number order, and finally
 * appends any stored unknown fields. Each Read loops over field headers until the reader reports
 * none left, creating the target object only when it is first needed. It stores each known value
 * together with its Specified flag and keeps unrecognised fields as extension data. Nested
 * messages and repeated entries are framed as length-delimited sub-items and dispatched to the
 * Write/Read overload for their static type, so the pairs call one another recursively.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using DorneLix;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Emits input_frame as field 1 and input_data as field 2; an unset frame or a null nested
        /// object is simply left off the wire rather than written as a default.
        /// </summary>
        private static void Write(proto.MSG_CS_InputData obj, ProtoWriter writer)
        {
            // Comparing exact runtime types means a subclass instance goes to
            // ThrowUnexpectedSubtype instead of being silently encoded with only the base fields.
            if (obj.GetType() != typeof(proto.MSG_CS_InputData)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_InputData), obj.GetType());
            if(obj.input_frameSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(obj.input_frame, writer);
            }
            // The nested value is copied to a local once, so the null test and the write both see
            // the same reference.
            var tmp = obj.input_data; if (tmp != null) {
                // Field 2 uses the length-delimited wire type; StartSubItem and the matching
                // EndSubItem bracket the nested encoding so its byte length can be recorded as the
                // prefix the reader later uses to bound the sub-message.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured by an earlier Read are written back after the known ones, so
            // a message that is decoded and re-encoded keeps data this model does not recognise.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads fields into obj, or into a new MSG_CS_InputData if obj is null, and returns the
        /// populated instance; fields arriving in any order are accepted, and a repeated field
        /// number overwrites the earlier value.
        /// </summary>
        private static proto.MSG_CS_InputData Read(proto.MSG_CS_InputData obj, ProtoReader reader)
        {
            
            int num;
            // ReadFieldHeader yields 0 at the end of the input or of the enclosing sub-item, which
            // is the only way this loop ends.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily on the first field and registered with
                        // the reader through NoteObject before any value is stored in it.
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_InputData(), reader);
                        int val = reader.ReadInt32();
                        obj.input_frame = val;
                        obj.input_frameSpecified = true;
                        continue;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_InputData(), reader);
                        proto.InputData tmp = obj.input_data;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The existing nested object is passed in so that fields from the sub-item
                        // merge into it; when it is null, the nested Read creates a fresh one.
                        tmp = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var tmpA = tmp;
                        // The property is only overwritten with a non-null result, so an existing
                        // nested object is not replaced by null.
                        if(tmpA != null) obj.input_data = tmpA;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_InputData(), reader);
                        // Any field number not handled above is kept as extension data on obj
                        // rather than being discarded; the loop then goes on to the next header.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // With empty input no case ran, so an empty instance is created here; when called with
            // a null obj this method therefore returns a non-null object.
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_InputData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes only field 1, id, and only when idSpecified is true, so an id of 0 with the flag
        /// set is still sent explicitly.
        /// </summary>
        private static void Write(proto.MSG_CS_IslandStoreBuy obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_IslandStoreBuy)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_IslandStoreBuy), obj.GetType());
            if(obj.idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(obj.id, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same loop pattern as above with a single known field; reading field 1 sets both id and
        /// idSpecified, so a decoded message reports the id as present even when its value is 0.
        /// </summary>
        private static proto.MSG_CS_IslandStoreBuy Read(proto.MSG_CS_IslandStoreBuy obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_IslandStoreBuy(), reader);
                        int val = reader.ReadInt32();
                        obj.id = val;
                        obj.idSpecified = true;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_IslandStoreBuy(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_IslandStoreBuy(), reader);
            return obj;
        }
        /// <summary>
        /// The message has no known fields, so the output consists only of whatever extension data
        /// the object carries.
        /// </summary>
        private static void Write(proto.MSG_CS_IslandStoreRefresh obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_IslandStoreRefresh)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_IslandStoreRefresh), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field number lands in the default branch, so all incoming fields are kept as
        /// extension data and an empty body still yields a new instance.
        /// </summary>
        private static proto.MSG_CS_IslandStoreRefresh Read(proto.MSG_CS_IslandStoreRefresh obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_IslandStoreRefresh(), reader);
                        // Unknown fields are appended to obj so that a later Write can reproduce
                        // them.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_IslandStoreRefresh(), reader);
            return obj;
        }
        /// <summary>
        /// Field-less message like the refresh request: only the exact-type check and the extension
        /// data pass-through apply.
        /// </summary>
        private static void Write(proto.MSG_CS_LeaveScene obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_LeaveScene)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_LeaveScene), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads any fields as extension data only; the final null check guarantees an instance
        /// even for a zero-length body.
        /// </summary>
        private static proto.MSG_CS_LeaveScene Read(proto.MSG_CS_LeaveScene obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LeaveScene(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LeaveScene(), reader);
            return obj;
        }
        /// <summary>
        /// Writes lineup_info as nested field 1 and cb_msg as string field 2; both are optional and
        /// independent of each other.
        /// </summary>
        private static void Write(proto.MSG_CS_LineUp_Set obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_LineUp_Set)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_LineUp_Set), obj.GetType());
            var tmp = obj.lineup_info; if (tmp != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // cb_msg needs both the Specified flag and a non-null value; a set flag with a null
            // string writes nothing, while an empty string still writes a zero-length field.
            if(obj.cb_msgSpecified) {
                string val = obj.cb_msg;
                if(val != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(val, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the nested line-up as field 1 and the string as field 2, merging into obj when one
        /// is supplied.
        /// </summary>
        private static proto.MSG_CS_LineUp_Set Read(proto.MSG_CS_LineUp_Set obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LineUp_Set(), reader);
                        proto.LineUpInfo tmp = obj.lineup_info;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var tmpA = tmp;
                        // As with the other nested fields, a null result from the sub-read leaves
                        // the existing lineup_info in place.
                        if(tmpA != null) obj.lineup_info = tmpA;
                        continue;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LineUp_Set(), reader);
                        string val = reader.ReadString();
                        // The string is only assigned when the reader returns non-null, yet
                        // cb_msgSpecified is set in either case because field 2 was present on the
                        // wire.
                        if(val != null) obj.cb_msg = val;
                        obj.cb_msgSpecified = true;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LineUp_Set(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_LineUp_Set(), reader);
            return obj;
        }
        /// <summary>
        /// Writes login_info as length-delimited field 1 when it is non-null; there are no scalar
        /// fields.
        /// </summary>
        private static void Write(proto.MSG_CS_Login obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_Login)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Login), obj.GetType());
            var tmp = obj.login_info; if (tmp != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes field 1 into the existing or a new login_info and keeps everything else as
        /// extension data.
        /// </summary>
        private static proto.MSG_CS_Login Read(proto.MSG_CS_Login obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_Login(), reader);
                        proto.LoginInfo tmp = obj.login_info;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The nested Read is bounded by the sub-item token, so it stops at the end
                        // of the login sub-message instead of consuming the rest of the outer
                        // message.
                        tmp = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var tmpA = tmp;
                        if(tmpA != null) obj.login_info = tmpA;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_Login(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_Login(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes the optional mail type as field 1 through an explicit enum-to-number mapping
        /// rather than a cast.
        /// </summary>
        private static void Write(proto.MSG_CS_MailAutoGetAttachment obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailAutoGetAttachment)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailAutoGetAttachment), obj.GetType());
            if(obj.typeSpecified) {
                // Mapping: MailType_System writes 0, MailType_Normal writes 1 and
                // MailType_Alliance writes 2; for example, a Normal type produces header 1
                // followed by the varint 1.
                switch (obj.type) {
                    case proto.MailType.MailType_System:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MailType.MailType_Normal:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.MailType.MailType_Alliance:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        // Any enum value outside these three members, such as a cast integer, goes
                        // to ThrowEnumException instead of writing an unmapped number.
                        ProtoWriter.ThrowEnumException(writer, obj.type);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes field 1 through the reverse mapping of the Write above, so 0, 1 and 2 round-trip
        /// to the same three members.
        /// </summary>
        private static proto.MSG_CS_MailAutoGetAttachment Read(proto.MSG_CS_MailAutoGetAttachment obj, ProtoReader reader)
        {
            // Declared outside the loop and reassigned on each field 1; it starts at the enum's
            // default so the variable is definitely assigned before use.
            proto.MailType value = default(proto.MailType);
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailAutoGetAttachment(), reader);
                        int raw = reader.ReadInt32();
                        // Example: a raw varint of 2 becomes MailType_Alliance; a raw 5 matches no
                        // case and is passed to ThrowEnumException.
                        switch (raw)
                        {
                            case 0: value = proto.MailType.MailType_System; break;
                            case 1: value = proto.MailType.MailType_Normal; break;
                            case 2: value = proto.MailType.MailType_Alliance; break;
                            default: reader.ThrowEnumException(typeof(proto.MailType), raw); break;
                        }
                        var tmp = value;
                        obj.type = tmp;
                        obj.typeSpecified = true;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailAutoGetAttachment(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailAutoGetAttachment(), reader);
            return obj;
        }
        /// <summary>
        /// Writes each entry of delete_mail_list as its own length-delimited field 1; a null list
        /// writes nothing, and an empty list also writes nothing.
        /// </summary>
        private static void Write(proto.MSG_CS_MailDelete obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailDelete)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailDelete), obj.GetType());
            var tmp = obj.delete_mail_list; if (tmp != null) {
                // Each element is written through the DeleteInfo overload below inside its own
                // sub-item, so the entries stay separately framed and in list order.
                foreach (var val in tmp) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Collects repeated field 1 entries, each decoded as a separate DeleteInfo sub-message.
        /// </summary>
        private static proto.MSG_CS_MailDelete Read(proto.MSG_CS_MailDelete obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete(), reader);
                        // The local list starts from the current delete_mail_list, or from a new
                        // empty list when that property is null.
                        List<proto.MSG_CS_MailDelete.DeleteInfo> tmp = obj.delete_mail_list; if (tmp == null) tmp = new List<proto.MSG_CS_MailDelete.DeleteInfo>();
                        // The field number is saved so that TryReadFieldHeader below only consumes
                        // a following header with the same number; a run of consecutive entries is
                        // read in one pass, and any other field drops back to the outer loop.
                        int tmpA = reader.FieldNumber;
                        do { List<proto.MSG_CS_MailDelete.DeleteInfo> tmpB = tmp;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a new DeleteInfo, instead of merging
                        // successive entries into one object.
                        proto.MSG_CS_MailDelete.DeleteInfo tmpC = Read((proto.MSG_CS_MailDelete.DeleteInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        tmpB.Add(tmpC); }
                        
                        while (reader.TryReadFieldHeader(tmpA));
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete(), reader);
            return obj;
        }
        /// <summary>
        /// Writes the numeric type as field 1 and then every mail id as its own field 2 varint; ids
        /// are not packed on output.
        /// </summary>
        private static void Write(proto.MSG_CS_MailDelete.DeleteInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailDelete.DeleteInfo)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailDelete.DeleteInfo), obj.GetType());
            if(obj.typeSpecified) {
                // Here type is written as a plain Int32, with no enum mapping or enum-range check
                // as in the MailType messages.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(obj.type, writer);
            }
            // A null id list writes no field 2; with ids {7, 9} the output is two separate field-2
            // headers, each followed by one varint.
            var tmp = obj.mail_id_list; if (tmp != null) {
                foreach (var val in tmp) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteUInt64(val, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes type and the repeated mail id list, accepting both the unpacked and the packed
        /// encoding of field 2.
        /// </summary>
        private static proto.MSG_CS_MailDelete.DeleteInfo Read(proto.MSG_CS_MailDelete.DeleteInfo obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete.DeleteInfo(), reader);
                        int val = reader.ReadInt32();
                        obj.type = val;
                        obj.typeSpecified = true;
                        continue;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete.DeleteInfo(), reader);
                        List<ulong> tmp = obj.mail_id_list; if (tmp == null) tmp = new List<ulong>();
                        // A length-delimited wire type on field 2 signals the packed form; any
                        // other wire type is treated as individual varint entries.
                        if ((reader.WireType != WireType.String))
                        {
                            // Unpacked form: reads this value, then keeps reading as long as the
                            // next header repeats field 2 directly.
                            int tmpA = reader.FieldNumber;
                            do tmp.Add(reader.ReadUInt64()); while (reader.TryReadFieldHeader(tmpA));
                        }
                        else
                        {
                            // Packed form: one length prefix followed by back-to-back varints;
                            // HasSubValue stops the loop at the end of that block, so three ids
                            // arrive as one header, one length and three values.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Varint, reader)) tmp.Add(reader.ReadUInt64());
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete.DeleteInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailDelete.DeleteInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Request without known fields; only extension data is written after the exact-type check.
        /// </summary>
        private static void Write(proto.MSG_CS_MailFullList obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailFullList)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailFullList), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// All fields fall to the default branch and are preserved as extension data.
        /// </summary>
        private static proto.MSG_CS_MailFullList Read(proto.MSG_CS_MailFullList obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailFullList(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailFullList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes mail_id as an unsigned 64-bit varint in field 1 when mail_idSpecified is set.
        /// </summary>
        private static void Write(proto.MSG_CS_MailGetAttachment obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailGetAttachment)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailGetAttachment), obj.GetType());
            if(obj.mail_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteUInt64(obj.mail_id, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 is read back as UInt64 to match the writer, and the Specified flag is set along
        /// with the value.
        /// </summary>
        private static proto.MSG_CS_MailGetAttachment Read(proto.MSG_CS_MailGetAttachment obj, ProtoReader reader)
        {
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailGetAttachment(), reader);
                        ulong val = reader.ReadUInt64();
                        obj.mail_id = val;
                        obj.mail_idSpecified = true;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailGetAttachment(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailGetAttachment(), reader);
            return obj;
        }
        /// <summary>
        /// Combines the MailType mapping as field 1 with an optional mail_id as field 2; each is
        /// gated by its own Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_MailRead obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailRead)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailRead), obj.GetType());
            if(obj.typeSpecified) {
                switch (obj.type) {
                    case proto.MailType.MailType_System:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MailType.MailType_Normal:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.MailType.MailType_Alliance:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, obj.type);
                        break;
                }
            }
            // mail_id is written after the type so that fields appear in ascending number order;
            // the Read below accepts either order.
            if(obj.mail_idSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteUInt64(obj.mail_id, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes the enum field through the same 0/1/2 mapping and the id as UInt64, tracking
        /// each with its Specified flag.
        /// </summary>
        private static proto.MSG_CS_MailRead Read(proto.MSG_CS_MailRead obj, ProtoReader reader)
        {
            proto.MailType value = default(proto.MailType);
            
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailRead(), reader);
                        int raw = reader.ReadInt32();
                        switch (raw)
                        {
                            case 0: value = proto.MailType.MailType_System; break;
                            case 1: value = proto.MailType.MailType_Normal; break;
                            case 2: value = proto.MailType.MailType_Alliance; break;
                            default: reader.ThrowEnumException(typeof(proto.MailType), raw); break;
                        }
                        var tmp = value;
                        obj.type = tmp;
                        obj.typeSpecified = true;
                        continue;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailRead(), reader);
                        ulong val = reader.ReadUInt64();
                        obj.mail_id = val;
                        obj.mail_idSpecified = true;
                        continue;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailRead(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CS_MailRead(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes type as field 1, reciver_id as field 2 and content as field 3; each is optional
        /// and gated by its Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_MailSend obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_CS_MailSend)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailSend), obj.GetType());
            if(obj.typeSpecified) {
                switch (obj.type) {
                    case proto.MailType.MailType_System:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.MailType.MailType_Normal:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.MailType.MailType_Alliance:
                        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, obj.type);
                        break;
                }
            }
            // The receiver id goes out as an unsigned 64-bit varint, so values above the Int64
            // range are encoded without sign handling.
            if(obj.reciver_idSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteUInt64(obj.reciver_id, writer);
            }
            // content requires both contentSpecified and a non-null string, as with cb_msg above;
            // an empty string is still written as a zero-length field 3.
            if(obj.contentSpecified) {
                string val = obj.content;
                if(val != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(val, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
