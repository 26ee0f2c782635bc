/*
 * Writes and reads proto.GSLoginInfo as a protobuf-net message of six fields. Write emits each
 * optional field only when its Specified flag is set and, for strings and bytes, the value is
 * non-null. It writes each versions entry as a length-delimited field-4 sub-message, then replays
 * any unknown fields kept from an earlier read. Read loops over field headers until the message
 * ends, creating the object lazily on the first field and setting each value with its Specified
 * flag. It stores unrecognised fields as extension data for Write to re-emit.
 */
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer
    {
        #region proto.GSLoginInfo
        private static void Write(proto.GSLoginInfo obj, ProtoBuf.ProtoWriter dest)
        {
            Type expected = typeof(proto.GSLoginInfo);
            // Only the exact type is accepted; a subclass instance makes TypeModel throw.
            if (obj.GetType() != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
            // Both the flag and a non-null value are required, so pfSpecified true with pf null
            // writes nothing for field 1.
            if (obj.pfSpecified)
            {
                string tmp = obj.pf;
                if (tmp != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            // pay_token goes out as raw bytes under the String (length-delimited) wire type, the
            // same wire type used for text.
            if (obj.pay_tokenSpecified)
            {
                byte[] tmp = obj.pay_token;
                if (tmp != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
                }
            }
            if (obj.session_keySpecified)
            {
                string tmp = obj.session_key;
                if (tmp != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            // No Specified flag here. A null or empty list writes nothing, and each element gets
            // its own field-4 header, so three entries produce three headers.
            if (obj.versions != null)
            {
                foreach (proto.DynamicDataVersion item in obj.versions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem frame the nested message so its length prefix
                    // can be written. Write(item, dest) resolves to the proto.DynamicDataVersion
                    // overload.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // reconnect is a value type, so only the flag decides: reconnectSpecified false omits
            // field 5 even when reconnect is true.
            if (obj.reconnectSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.reconnect, dest);
            }
            if (obj.pf_keySpecified)
            {
                string tmp = obj.pf_key;
                if (tmp != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            // Unknown fields captured by Read's default branch go out after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges fields into value, which may be null. The loop ends when ReadFieldHeader returns
        /// 0 at the end of this message.
        /// </summary>
        private static proto.GSLoginInfo Read(proto.GSLoginInfo value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Each case creates the object on first need and registers it with the
                            // reader through NoteObject before filling it.
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            string old = source.ReadString();
                            // A null string leaves any earlier pf untouched, but pfSpecified is
                            // still set to true.
                            if (old != null) value.pf = old;
                            value.pfSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // AppendBytes is given the current pay_token, so a repeated field 2 is
                            // added to the existing bytes instead of replacing them.
                            byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.pay_token, source);
                            if (tmp != null) value.pay_token = tmp;
                            value.pay_tokenSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            string old = source.ReadString();
                            if (old != null) value.session_key = old;
                            value.session_keySpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // Reuses the existing versions list when there is one, or starts a new
                            // list.
                            var tmp = value.versions ?? new List<proto.DynamicDataVersion>();
                            // Saves the current field number so the loop below keeps reading while
                            // the next header is that same field again.
                            int num = source.FieldNumber;
                            // One pass per sub-message: three back-to-back field-4 entries take
                            // three passes. TryReadFieldHeader leaves a header for a different
                            // field unread for the outer loop.
                            do
                            {
                                List<proto.DynamicDataVersion> tmp1 = tmp;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                proto.DynamicDataVersion tmp2 = Read((proto.DynamicDataVersion)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmp1.Add(tmp2);
                            } while (source.TryReadFieldHeader(num));
                        }
                        continue;
                    case 5:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            value.reconnect = source.ReadBoolean();
                            value.reconnectSpecified = true;
                        }
                        continue;
                    case 6:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            string old = source.ReadString();
                            if (old != null) value.pf_key = old;
                            value.pf_keySpecified = true;
                        }
                        continue;
                    default:
                        {
                            if ((object)value == null)
                            {
                                proto.GSLoginInfo val = new proto.GSLoginInfo();
                                ProtoBuf.ProtoReader.NoteObject(val, source);
                                value = val;
                            }
                            // Unknown field numbers are kept on the object so a later Write can
                            // emit them again.
                            source.AppendExtensionData(value);
                        }
                        continue;
                }
            }
            // An empty message still yields a new instance, so Read never returns null.
            if ((object)value == null)
            {
                proto.GSLoginInfo val = new proto.GSLoginInfo();
                ProtoBuf.ProtoReader.NoteObject(val, source);
                value = val;
            }
            return value;
        }
        #endregion
    }
}
