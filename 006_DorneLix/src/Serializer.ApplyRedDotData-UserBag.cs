/*
 * Serializes and deserializes a set of disk_data messages, plus a UserBag wrapper around an
 * MSG_SC_ItemInfo, with protobuf-net's ProtoWriter and ProtoReader, using one static Write and one
 * Read overload per type in the partial Serializer TypeModel. Each Write emits a field only when
 * its Specified flag is set, or when its list or sub-message is non-null. Fields go out in
 * ascending field-number order, followed by any retained extension data. Each Read loops over
 * field headers until the reader reports the end of the current message, creating its target
 * lazily and storing unrecognised fields as extension data. Nested messages are framed by
 * StartSubItem/EndSubItem around a recursive call to the matching overload, so ShareGlobal reaches
 * the UserAccount pair and StoreReceiptList reaches the StoreReceipt pair. Every Read returns a
 * non-null instance, even for an empty message.
 */
using System;
using System.Collections.Generic;
using proto;

namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class Serializer : TypeModel
    {
        private static readonly System.Collections.Generic.Dictionary<Type, int> knownTypes;

        /// <summary>
        /// Serializes an ApplyRedDotData as one optional bool in field 1. The field is gated only
        /// by guild_apply_red_dotSpecified, so a true value with the flag unset writes nothing. A
        /// true value with the flag set writes the two bytes 08 01: the tag 1&lt;&lt;3|0 for a
        /// varint, then the value 1.
        /// </summary>
        private static void Write(disk_data.ApplyRedDotData a, ProtoWriter b)
        {
            // Accepts only the exact type: a subclass instance makes protobuf-net's
            // ThrowUnexpectedSubtype throw, because this writer knows only the base type's fields.
            if (a.GetType() != typeof(disk_data.ApplyRedDotData))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.ApplyRedDotData), a.GetType());
            if (a.guild_apply_red_dotSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.guild_apply_red_dot, b);
            }
            // Replays the unknown fields that Read stored on the object through IExtensible, after
            // the known fields, so fields this code does not know survive a read-then-write round
            // trip.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads an ApplyRedDotData from the current message or sub-item into a, which may be null
        /// or an existing object to fill in place. ReadFieldHeader returns 0 once the message or
        /// sub-item is exhausted, which ends the loop. Every Read overload below follows this same
        /// shape.
        /// </summary>
        private static disk_data.ApplyRedDotData Read(disk_data.ApplyRedDotData a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created only when the first field arrives, so a
                            // caller-supplied instance is updated instead of replaced. NoteObject
                            // registers the new instance with the reader, as protobuf-net expects
                            // for objects it creates during a read.
                            if (a == null)
                            {
                                disk_data.ApplyRedDotData newResult = new disk_data.ApplyRedDotData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.guild_apply_red_dot = b.ReadBoolean();
                            // Marks the field as present, so a later Write emits it even when the
                            // value read was false. If the stream lacks field 1, the flag keeps
                            // whatever value it already had.
                            a.guild_apply_red_dotSpecified = true;
                            continue;
                        }
                    
                    // Any other field number is not discarded: its raw bytes are appended to the
                    // object's extension data, and the matching Write appends them again at the
                    // end of the output.
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.ApplyRedDotData newResult = new disk_data.ApplyRedDotData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            // An empty message with zero fields still produces a new default instance instead of
            // null, so callers and the list readers that call this overload never receive null.
            if (a == null)
            {
                disk_data.ApplyRedDotData newResult = new disk_data.ApplyRedDotData();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes each function_id element as its own field-1 varint in unpacked form, so [3, 7]
        /// becomes 08 03 08 07. A null list writes nothing, and an empty list also produces no
        /// bytes.
        /// </summary>
        private static void Write(disk_data.FunctionRedPoint a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.FunctionRedPoint))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.FunctionRedPoint), a.GetType());
            List<uint> list1 = a.function_id;
            if (list1 != null)
            {
                List<uint>.Enumerator enumerator1 = list1.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    uint val2 = enumerator1.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(val2, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads function_id values from either repeated-field encoding into a list taken from the
        /// object. Other fields go to extension data, as in the other Read overloads.
        /// </summary>
        private static disk_data.FunctionRedPoint Read(disk_data.FunctionRedPoint a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.FunctionRedPoint newResult = new disk_data.FunctionRedPoint();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            List<uint> list3;
                            // Works on the existing function_id list when there is one, so values
                            // read here are added after any elements already present; otherwise it
                            // starts a new list.
                            if ((list3 = a.function_id) == null)
                                list3 = new List<uint>();
                            // A repeated scalar may arrive unpacked, with one varint per field
                            // header, or packed, as a single length-delimited field holding all
                            // the varints. The wire type of the header just read decides which
                            // branch runs, so both encodings are accepted.
                            if (b.WireType != WireType.String)
                            {
                                // Keeps the current field number so that TryReadFieldHeader
                                // consumes the next header only when it is field 1 again. For 08
                                // 03 08 07 the loop reads 3, sees tag 1 again and reads 7, then
                                // stops at any other field and leaves it for the outer loop.
                                int num5 = b.FieldNumber;
                                do
                                {
                                    list3.Add(b.ReadUInt32());
                                }
                                while (b.TryReadFieldHeader(num5));
                            }
                            else
                            {
                                // Packed form, for example 0A 02 03 07. StartSubItem takes the
                                // length 2, and HasSubValue stays true until those two bytes are
                                // used up, yielding 3 and then 7. EndSubItem then closes the
                                // sub-item at the declared end.
                                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list3.Add(b.ReadUInt32());
                                ProtoReader.EndSubItem(subItemToken, b);
                            }
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.FunctionRedPoint newResult = new disk_data.FunctionRedPoint();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.FunctionRedPoint newResult = new disk_data.FunctionRedPoint();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes save_data as field 1, a length-prefixed UTF-8 string. It is written only when
        /// save_dataSpecified is set and the string is non-null, so a flagged null string produces
        /// no bytes.
        /// </summary>
        private static void Write(disk_data.LoacalSave a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.LoacalSave))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.LoacalSave), a.GetType());
            if (a.save_dataSpecified)
            {
                string val2 = a.save_data;
                if (val2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(val2, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a LoacalSave, filling save_data from field 1 and sending every other field to
        /// extension data.
        /// </summary>
        private static disk_data.LoacalSave Read(disk_data.LoacalSave a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.LoacalSave newResult = new disk_data.LoacalSave();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // A null result keeps the previous save_data value, but the Specified
                            // flag is still set to true below.
                            string string1 = b.ReadString();
                            if (string1 != null)
                                a.save_data = string1;
                            a.save_dataSpecified = true;
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.LoacalSave newResult = new disk_data.LoacalSave();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.LoacalSave newResult = new disk_data.LoacalSave();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes ShareGlobal fields in number order. Field 1 is the account string. Field 2 holds
        /// each account_history_list entry as a nested UserAccount. Field 3 holds each
        /// battle_panel_layout int as an unpacked varint. Fields 4 and 5 are two optional bools.
        /// </summary>
        private static void Write(disk_data.ShareGlobal a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.ShareGlobal))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.ShareGlobal), a.GetType());
            if (a.accountSpecified)
            {
                string val2 = a.account;
                if (val2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(val2, b);
                }
            }
            List<disk_data.UserAccount> list9 = a.account_history_list;
            if (list9 != null)
            {
                List<disk_data.UserAccount>.Enumerator enumerator2 = list9.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    disk_data.UserAccount val4 = enumerator2.Current;
                    // Each UserAccount gets its own field-2 header with wire type String.
                    // StartSubItem and EndSubItem wrap the recursive Write so the nested bytes
                    // carry a length prefix, and the reader can later tell where one account ends.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken subItemToken4 = ProtoWriter.StartSubItem((object)val4, b);
                    Write(val4, b);
                    ProtoWriter.EndSubItem(subItemToken4, b);
                }
            }
            List<int> list3 = a.battle_panel_layout;
            if (list3 != null)
            {
                List<int>.Enumerator enumerator3 = list3.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    int val6 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                    // WriteInt32 uses plain varint encoding, so values from 0 to 127 take one
                    // byte. A negative value such as -1 is sign-extended to 64 bits and takes ten
                    // bytes.
                    ProtoWriter.WriteInt32(val6, b);
                }
            }
            if (a.cast_skill_cameraSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.cast_skill_camera, b);
            }
            if (a.battle_delegateSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.battle_delegate, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a ShareGlobal field by field. Repeated fields are collected in tight inner loops
        /// while their field number repeats, and scalar fields overwrite the current value and set
        /// the matching Specified flag.
        /// </summary>
        private static disk_data.ShareGlobal Read(disk_data.ShareGlobal a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // As with every string field here, a null read keeps the old account
                            // value but still marks the field as specified.
                            string string4 = b.ReadString();
                            if (string4 != null)
                                a.account = string4;
                            a.accountSpecified = true;
                            continue;
                        }
                    
                    case 2:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // Uses the existing account_history_list if there is one, otherwise a
                            // new list, and appends the decoded accounts after any entries already
                            // present.
                            List<disk_data.UserAccount> list10;
                            if ((list10 = a.account_history_list) == null)
                                list10 = new List<disk_data.UserAccount>();
                            // Reads consecutive field-2 entries in one pass. Each entry opens a
                            // sub-item, calls the UserAccount Read with null so every element is a
                            // fresh object, and closes the sub-item before TryReadFieldHeader
                            // checks for another field 2. Entries separated by other fields come
                            // back through the outer loop into this case.
                            int num9 = b.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken9 = ProtoReader.StartSubItem(b);
                                disk_data.UserAccount item9 = Read((disk_data.UserAccount)null, b);
                                ProtoReader.EndSubItem(subItemToken9, b);
                                list10.Add(item9);
                            }
                            while (b.TryReadFieldHeader(num9));
                            continue;
                        }
                    
                    case 3:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // Uses the existing battle_panel_layout list if there is one,
                            // otherwise a new list, and appends the values read to it.
                            List<int> list4;
                            if ((list4 = a.battle_panel_layout) == null)
                                list4 = new List<int>();
                            // Uses the same packed or unpacked split as the function_id reader,
                            // decoding each varint as a signed 32-bit int.
                            if (b.WireType != WireType.String)
                            {
                                int num6 = b.FieldNumber;
                                do
                                {
                                    list4.Add(b.ReadInt32());
                                }
                                while (b.TryReadFieldHeader(num6));
                            }
                            else
                            {
                                SubItemToken subItemToken11 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list4.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken11, b);
                            }
                            continue;
                        }
                    
                    case 4:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // A bool field appearing more than once keeps the last value read;
                            // fields 4 and 5 are handled alike.
                            a.cast_skill_camera = b.ReadBoolean();
                            a.cast_skill_cameraSpecified = true;
                            continue;
                        }
                    
                    case 5:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.battle_delegate = b.ReadBoolean();
                            a.battle_delegateSpecified = true;
                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            // A ShareGlobal with no fields in the stream comes back as a default instance with
            // every Specified flag unset and both lists as the constructor leaves them.
            if (a == null)
            {
                disk_data.ShareGlobal newResult = new disk_data.ShareGlobal();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes up to five optional StoreReceipt fields, each gated by its Specified flag. Fields
        /// 1 and 3 are the receipt and order_cp_id strings and also need a non-null value. Field 2
        /// is receipt_id as an int32 varint, and fields 4 and 5 are the is_cancel and is_unknown
        /// bools.
        /// </summary>
        private static void Write(disk_data.StoreReceipt a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.StoreReceipt))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.StoreReceipt), a.GetType());
            if (a.receiptSpecified)
            {
                string val2 = a.receipt;
                if (val2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(val2, b);
                }
            }
            if (a.receipt_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // For example, receipt_id 300 with its flag set is written as 10 AC 02: the tag
                // 2<<3|0, then 300 as a two-byte varint.
                ProtoWriter.WriteInt32(a.receipt_id, b);
            }
            if (a.order_cp_idSpecified)
            {
                string val5 = a.order_cp_id;
                if (val5 != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    ProtoWriter.WriteString(val5, b);
                }
            }
            if (a.is_cancelSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.is_cancel, b);
            }
            if (a.is_unknownSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.is_unknown, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a StoreReceipt in any field order. A field that appears twice keeps the last
        /// value: field 2 arriving as 5 and then 9 leaves receipt_id at 9.
        /// </summary>
        private static disk_data.StoreReceipt Read(disk_data.StoreReceipt a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            string string2 = b.ReadString();
                            if (string2 != null)
                                a.receipt = string2;
                            a.receiptSpecified = true;
                            continue;
                        }
                    
                    case 2:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // ReadInt32 decodes the varint back to a signed int, so the ten-byte
                            // form written for a negative value reads back as that same negative
                            // number.
                            a.receipt_id = b.ReadInt32();
                            a.receipt_idSpecified = true;
                            continue;
                        }
                    
                    case 3:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // order_cp_id follows the same rule as receipt: a null read keeps the
                            // old value, but the flag is set.
                            string string5 = b.ReadString();
                            if (string5 != null)
                                a.order_cp_id = string5;
                            a.order_cp_idSpecified = true;
                            continue;
                        }
                    
                    case 4:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.is_cancel = b.ReadBoolean();
                            a.is_cancelSpecified = true;
                            continue;
                        }
                    
                    case 5:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // is_unknown is read like is_cancel: the value is overwritten and its
                            // Specified flag is set, so the next Write emits it.
                            a.is_unknown = b.ReadBoolean();
                            a.is_unknownSpecified = true;
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.StoreReceipt newResult = new disk_data.StoreReceipt();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes every storereceipt_list entry as a length-prefixed field-1 sub-message, using the
        /// StoreReceipt Write for its body. A null list writes only the extension data.
        /// </summary>
        private static void Write(disk_data.StoreReceiptList a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.StoreReceiptList))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.StoreReceiptList), a.GetType());
            List<disk_data.StoreReceipt> list20 = a.storereceipt_list;
            if (list20 != null)
            {
                List<disk_data.StoreReceipt>.Enumerator enumerator5 = list20.GetEnumerator();
                while (enumerator5.MoveNext())
                {
                    disk_data.StoreReceipt val4 = enumerator5.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken subItemToken6 = ProtoWriter.StartSubItem((object)val4, b);
                    Write(val4, b);
                    ProtoWriter.EndSubItem(subItemToken6, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a StoreReceiptList, turning each field-1 sub-message into a new StoreReceipt added
        /// to a list taken from the object.
        /// </summary>
        private static disk_data.StoreReceiptList Read(disk_data.StoreReceiptList a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceiptList newResult = new disk_data.StoreReceiptList();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // Uses the existing storereceipt_list if there is one, otherwise a new
                            // list, and appends the receipts decoded from the stream.
                            List<disk_data.StoreReceipt> list21;
                            if ((list21 = a.storereceipt_list) == null)
                                list21 = new List<disk_data.StoreReceipt>();
                            // Each pass opens a sub-item, builds a new StoreReceipt from null, and
                            // closes the sub-item. The loop continues while the very next header
                            // is field 1 again.
                            int num12 = b.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken12 = ProtoReader.StartSubItem(b);
                                disk_data.StoreReceipt item12 = Read((disk_data.StoreReceipt)null, b);
                                ProtoReader.EndSubItem(subItemToken12, b);
                                list21.Add(item12);
                            }
                            while (b.TryReadFieldHeader(num12));
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.StoreReceiptList newResult = new disk_data.StoreReceiptList();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.StoreReceiptList newResult = new disk_data.StoreReceiptList();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes effect_setting (field 1) and lang_id (field 3) as int32 varints and sound_setting
        /// (field 2) as a bool, each only when flagged. With effect_setting 2 and lang_id 1 flagged
        /// and sound_setting unflagged, the output is 08 02 18 01, because field 3 as a varint has
        /// the tag 3&lt;&lt;3|0 = 0x18.
        /// </summary>
        private static void Write(disk_data.SystemSettingData a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.SystemSettingData))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.SystemSettingData), a.GetType());
            if (a.effect_settingSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.effect_setting, b);
            }
            if (a.sound_settingSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.sound_setting, b);
            }
            if (a.lang_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.lang_id, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads SystemSettingData, setting each value together with its Specified flag so that a
        /// following Write reproduces exactly the fields that were present.
        /// </summary>
        private static disk_data.SystemSettingData Read(disk_data.SystemSettingData a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.SystemSettingData newResult = new disk_data.SystemSettingData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.effect_setting = b.ReadInt32();
                            a.effect_settingSpecified = true;
                            continue;
                        }
                    
                    case 2:
                        {
                            if (a == null)
                            {
                                disk_data.SystemSettingData newResult = new disk_data.SystemSettingData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.sound_setting = b.ReadBoolean();
                            a.sound_settingSpecified = true;
                            continue;
                        }
                    
                    case 3:
                        {
                            if (a == null)
                            {
                                disk_data.SystemSettingData newResult = new disk_data.SystemSettingData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // lang_id is read like effect_setting, as a signed 32-bit varint.
                            a.lang_id = b.ReadInt32();
                            a.lang_idSpecified = true;
                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                disk_data.SystemSettingData newResult = new disk_data.SystemSettingData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.SystemSettingData newResult = new disk_data.SystemSettingData();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes each friend_list entry as a length-prefixed field-1 sub-message whose body comes
        /// from the UserTransportFriend Write overload.
        /// </summary>
        private static void Write(disk_data.TransportFriendData a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.TransportFriendData))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.TransportFriendData), a.GetType());
            List<disk_data.UserTransportFriend> list11 = a.friend_list;
            if (list11 != null)
            {
                List<disk_data.UserTransportFriend>.Enumerator enumerator3 = list11.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    disk_data.UserTransportFriend val4 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken subItemToken4 = ProtoWriter.StartSubItem((object)val4, b);
                    Write(val4, b);
                    ProtoWriter.EndSubItem(subItemToken4, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a TransportFriendData, turning consecutive field-1 sub-messages into new
        /// UserTransportFriend objects. A non-adjacent field 1 re-enters this case through the
        /// outer loop.
        /// </summary>
        private static disk_data.TransportFriendData Read(disk_data.TransportFriendData a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.TransportFriendData newResult = new disk_data.TransportFriendData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // Uses the existing friend_list if there is one, otherwise a new list,
                            // and appends the decoded friends to it.
                            List<disk_data.UserTransportFriend> list12;
                            if ((list12 = a.friend_list) == null)
                                list12 = new List<disk_data.UserTransportFriend>();
                            int num12 = b.FieldNumber;
                            do
                            {
                                SubItemToken subItemToken12 = ProtoReader.StartSubItem(b);
                                // Passes null so the UserTransportFriend Read creates a separate
                                // object for every element instead of merging into a shared one.
                                disk_data.UserTransportFriend item12 = Read((disk_data.UserTransportFriend)null, b);
                                ProtoReader.EndSubItem(subItemToken12, b);
                                list12.Add(item12);
                            }
                            while (b.TryReadFieldHeader(num12));
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.TransportFriendData newResult = new disk_data.TransportFriendData();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.TransportFriendData newResult = new disk_data.TransportFriendData();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes a UserAccount. Fields 1, 2 and 5 are the account, password and user_id strings,
        /// each needing its Specified flag and a non-null value. Field 3 is account_type as an
        /// int32 varint, and field 4 is is_guest as a bool.
        /// </summary>
        private static void Write(disk_data.UserAccount a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.UserAccount))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.UserAccount), a.GetType());
            if (a.accountSpecified)
            {
                string val2 = a.account;
                if (val2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(val2, b);
                }
            }
            if (a.passwordSpecified)
            {
                string val4 = a.password;
                if (val4 != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(val4, b);
                }
            }
            if (a.account_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(a.account_type, b);
            }
            if (a.is_guestSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(a.is_guest, b);
            }
            if (a.user_idSpecified)
            {
                string val8 = a.user_id;
                if (val8 != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    ProtoWriter.WriteString(val8, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a UserAccount. The ShareGlobal reader calls this with null for each
        /// account_history_list entry, and in that case an empty sub-item still yields a default
        /// account.
        /// </summary>
        private static disk_data.UserAccount Read(disk_data.UserAccount a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                            	disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            string string2 = b.ReadString();
                            if (string2 != null)
                                a.account = string2;
                            a.accountSpecified = true;
                            continue;
                        }
                    
                    case 2:
                        {
                            if (a == null)
                            {
                                disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // A null read keeps the previous password value but still sets
                            // passwordSpecified; the same holds for account and user_id.
                            string string3 = b.ReadString();
                            if (string3 != null)
                                a.password = string3;
                            a.passwordSpecified = true;
                            continue;
                        }
                    
                    case 3:
                        {
                            if (a == null)
                            {
                                disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            a.account_type = b.ReadInt32();
                            a.account_typeSpecified = true;
                            continue;
                        }
                    
                    case 4:
                        {
                            if (a == null)
                            {
                                disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // is_guest is overwritten by each occurrence of field 4, and its flag
                            // is set so that Write emits it.
                            a.is_guest = b.ReadBoolean();
                            a.is_guestSpecified = true;
                            continue;
                        }
                    
                    case 5:
                        {
                            if (a == null)
                            {
                                disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            string string8 = b.ReadString();
                            if (string8 != null)
                                a.user_id = string8;
                            a.user_idSpecified = true;
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.UserAccount newResult = new disk_data.UserAccount();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            if (a == null)
            {
                disk_data.UserAccount newResult = new disk_data.UserAccount();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

        /// <summary>
        /// Writes the items sub-message as field 1 when it is non-null. There is no Specified flag
        /// for this field, so presence depends only on null.
        /// </summary>
        private static void Write(disk_data.UserBag a, ProtoWriter b)
        {
            if (a.GetType() != typeof(disk_data.UserBag))
                TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.UserBag), a.GetType());
            MSG_SC_ItemInfo toprocess14 = a.items;
            if (toprocess14 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                // The sub-item framing gives the nested MSG_SC_ItemInfo bytes a length prefix, and
                // the UserBag Read relies on that prefix through StartSubItem.
                SubItemToken subItemToken4 = ProtoWriter.StartSubItem((object)toprocess14, b);
                Write(toprocess14, b);
                ProtoWriter.EndSubItem(subItemToken4, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }

        /// <summary>
        /// Reads a UserBag, decoding field 1 into items and keeping every other field as extension
        /// data.
        /// </summary>
        private static disk_data.UserBag Read(disk_data.UserBag a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                disk_data.UserBag newResult = new disk_data.UserBag();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            // Passes the current items value, which may be null, to the
                            // MSG_SC_ItemInfo Read inside a sub-item. A second field 1 in the
                            // stream is therefore read into the object built from the first.
                            MSG_SC_ItemInfo toread15 = a.items;
                            SubItemToken subItemToken5 = ProtoReader.StartSubItem(b);
                            MSG_SC_ItemInfo item7 = Read(toread15, b);
                            ProtoReader.EndSubItem(subItemToken5, b);
                            MSG_SC_ItemInfo val7 = item7;
                            // items is replaced only by a non-null result, so a null return leaves
                            // the earlier value in place.
                            if (val7 != null)
                                a.items = val7;
                            continue;
                        }
                    
                    default:
                        {
                            if (a == null)
                            {
                                disk_data.UserBag newResult = new disk_data.UserBag();
                                ProtoReader.NoteObject(newResult, b);
                                a = newResult;
                            }
                            b.AppendExtensionData((IExtensible)a);
                            continue;
                        }
                }
            }
            // With no fields in the stream, the result is a new UserBag whose items is whatever
            // its constructor sets.
            if (a == null)
            {
                disk_data.UserBag newResult = new disk_data.UserBag();
                ProtoReader.NoteObject(newResult, b);
                a = newResult;
            }
            return a;
        }

    }
}
