/*
 * Serializes five friend-related server-to-client protobuf messages, and deserializes four of
 * them, through protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method emits only
 * the fields that are present, in ascending field-number order. Enum values pass through an
 * explicit switch that throws on any value outside the listed range. Each Read method loops over
 * field headers, creates the message only when it is first needed, and keeps unrecognised fields
 * as extension data. Nested messages are framed by paired StartSubItem and EndSubItem calls around
 * the matching Write or Read overload for the nested type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Compiler;
using ProtoBuf.Meta;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel {
    /// <summary>
    /// Writes ret as field 1 and type as field 2, both as varints, then any extension data kept
    /// from an earlier read.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendInfoRet obj, ProtoWriter writer)
		{
			// The field layout below covers exactly MSG_SC_FriendInfoRet, so any runtime subtype
			// is rejected with ThrowUnexpectedSubtype instead of being written with only the base
			// fields.
			if((object) (obj).GetType() != (object) typeof (proto.MSG_SC_FriendInfoRet)) ThrowUnexpectedSubtype(typeof (proto.MSG_SC_FriendInfoRet), (obj).GetType());
			// retSpecified is the presence flag: when it is false nothing is written for field 1,
			// even if ret holds a value.
			if((obj).retSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
				// Only ErrorCode values -1 through 10 are accepted. For example, a ret cast from
				// 11 reaches default and throws, after the field-1 header has already been
				// written.
				switch((int) (obj).ret) {
					case -1: ProtoWriter.WriteInt32(-1, writer); break;
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					case 4: ProtoWriter.WriteInt32(4, writer); break;
					case 5: ProtoWriter.WriteInt32(5, writer); break;
					case 6: ProtoWriter.WriteInt32(6, writer); break;
					case 7: ProtoWriter.WriteInt32(7, writer); break;
					case 8: ProtoWriter.WriteInt32(8, writer); break;
					case 9: ProtoWriter.WriteInt32(9, writer); break;
					case 10: ProtoWriter.WriteInt32(10, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).ret); break;
				}
			}
			// FriendInfoType is accepted only in the range -1 through 4; any other value throws
			// the same way.
			if((obj).typeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				switch((int) (obj).type) {
					case -1: ProtoWriter.WriteInt32(-1, writer); break;
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					case 4: ProtoWriter.WriteInt32(4, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).type); break;
				}
			}
			// Re-emits unknown fields that Read stored through AppendExtensionData, after the
			// known fields, so they survive a read and write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Merges fields into obj when a caller passes one, otherwise creates an instance lazily.
		/// The loop ends when ReadFieldHeader returns 0 or less, at the end of the message or of
		/// the enclosing sub-item.
		/// </summary>
		private static proto.MSG_SC_FriendInfoRet Read(proto.MSG_SC_FriendInfoRet obj, ProtoReader reader)
		{
			int key;
			while((key=reader.ReadFieldHeader())>0) {
				// The temporaries are reset on each loop pass, so a value never carries over from
				// a previous field.
				proto.ErrorCode tmp = default(proto.ErrorCode);
				proto.FriendInfoType tmp0 = default(proto.FriendInfoType);
				int enumValue;
				switch(key) {
					
						case 1: {
							// NoteObject registers the new instance with the reader, and this
							// happens before the field value is read.
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendInfoRet(), reader);
							// The varint is range-checked against the same -1 to 10 set that Write
							// uses. A wire value of 11 throws rather than being stored as an
							// unchecked cast.
							switch(enumValue = reader.ReadInt32()) {
								case -1: tmp=(proto.ErrorCode) (-1); break;
								case 0: tmp=(proto.ErrorCode) 0; break;
								case 1: tmp=(proto.ErrorCode) 1; break;
								case 2: tmp=(proto.ErrorCode) 2; break;
								case 3: tmp=(proto.ErrorCode) 3; break;
								case 4: tmp=(proto.ErrorCode) 4; break;
								case 5: tmp=(proto.ErrorCode) 5; break;
								case 6: tmp=(proto.ErrorCode) 6; break;
								case 7: tmp=(proto.ErrorCode) 7; break;
								case 8: tmp=(proto.ErrorCode) 8; break;
								case 9: tmp=(proto.ErrorCode) 9; break;
								case 10: tmp=(proto.ErrorCode) 10; break;
								default: reader.ThrowEnumException(typeof (proto.ErrorCode), enumValue);  break;
							}
							(obj).ret = tmp;
							(obj).retSpecified = true;
							break;
						}
					
						// Field 2 uses the same pattern as field 1, applied to FriendInfoType in
						// the range -1 to 4.
						case 2: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendInfoRet(), reader);
							switch(enumValue = reader.ReadInt32()) {
								case -1: tmp0=(proto.FriendInfoType) (-1); break;
								case 0: tmp0=(proto.FriendInfoType) 0; break;
								case 1: tmp0=(proto.FriendInfoType) 1; break;
								case 2: tmp0=(proto.FriendInfoType) 2; break;
								case 3: tmp0=(proto.FriendInfoType) 3; break;
								case 4: tmp0=(proto.FriendInfoType) 4; break;
								default: reader.ThrowEnumException(typeof (proto.FriendInfoType), enumValue);  break;
							}
							(obj).type = tmp0;
							(obj).typeSpecified = true;
							break;
						}
					
					// Every field number other than 1 and 2 is passed to AppendExtensionData, so
					// the unknown data is kept on the object rather than discarded.
					default: {
						if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendInfoRet(), reader);
						reader.AppendExtensionData(obj);
						break;
					}
				}
			}
			// Input with no fields still yields a new, registered instance rather than null.
			if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendInfoRet(), reader);
			return obj;
		}
    /// <summary>
    /// Writes ret as field 1, type as field 2 and each entry of target as field 3, in that order.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendOper obj, ProtoWriter writer)
		{
			if((object) (obj).GetType() != (object) typeof (proto.MSG_SC_FriendOper)) ThrowUnexpectedSubtype(typeof (proto.MSG_SC_FriendOper), (obj).GetType());
			if((obj).retSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
				switch((int) (obj).ret) {
					case -1: ProtoWriter.WriteInt32(-1, writer); break;
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					case 4: ProtoWriter.WriteInt32(4, writer); break;
					case 5: ProtoWriter.WriteInt32(5, writer); break;
					case 6: ProtoWriter.WriteInt32(6, writer); break;
					case 7: ProtoWriter.WriteInt32(7, writer); break;
					case 8: ProtoWriter.WriteInt32(8, writer); break;
					case 9: ProtoWriter.WriteInt32(9, writer); break;
					case 10: ProtoWriter.WriteInt32(10, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).ret); break;
				}
			}
			// FriendOperType accepts -1 through 6 here, a wider range than FriendInfoType's -1
			// through 4.
			if((obj).typeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				switch((int) (obj).type) {
					case -1: ProtoWriter.WriteInt32(-1, writer); break;
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					case 4: ProtoWriter.WriteInt32(4, writer); break;
					case 5: ProtoWriter.WriteInt32(5, writer); break;
					case 6: ProtoWriter.WriteInt32(6, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).type); break;
				}
			}
			// A null target writes nothing. Otherwise each element gets its own field-3 header
			// (the unpacked form), so [5, 7] becomes two separate varint fields.
			if((obj).target != null) {
				List<ulong> tmpFld = (obj).target;
				IEnumerator<ulong> enumerator;
				for(enumerator=(tmpFld).GetEnumerator(); enumerator.MoveNext(); ) {
					ulong item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
					ProtoWriter.WriteUInt64(item, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads field 1 as ErrorCode, field 2 as FriendOperType and field 3 as a repeated ulong
		/// list. The null handling and extension handling are the same as in the other Read
		/// methods.
		/// </summary>
		private static proto.MSG_SC_FriendOper Read(proto.MSG_SC_FriendOper obj, ProtoReader reader)
		{
			int key;
			while((key=reader.ReadFieldHeader())>0) {
				proto.ErrorCode tmp = default(proto.ErrorCode);
				proto.FriendOperType tmp0 = default(proto.FriendOperType);
				int enumValue;
				switch(key) {
					
						case 1: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendOper(), reader);
							switch(enumValue = reader.ReadInt32()) {
								case -1: tmp=(proto.ErrorCode) (-1); break;
								case 0: tmp=(proto.ErrorCode) 0; break;
								case 1: tmp=(proto.ErrorCode) 1; break;
								case 2: tmp=(proto.ErrorCode) 2; break;
								case 3: tmp=(proto.ErrorCode) 3; break;
								case 4: tmp=(proto.ErrorCode) 4; break;
								case 5: tmp=(proto.ErrorCode) 5; break;
								case 6: tmp=(proto.ErrorCode) 6; break;
								case 7: tmp=(proto.ErrorCode) 7; break;
								case 8: tmp=(proto.ErrorCode) 8; break;
								case 9: tmp=(proto.ErrorCode) 9; break;
								case 10: tmp=(proto.ErrorCode) 10; break;
								default: reader.ThrowEnumException(typeof (proto.ErrorCode), enumValue);  break;
							}
							(obj).ret = tmp;
							(obj).retSpecified = true;
							break;
						}
					
						case 2: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendOper(), reader);
							// The accepted range is -1 through 6, matching Write. The two ends are
							// assigned through the named members FRIEND_OPER_INVALID and
							// FRIEND_OPER_MAX, and the values in between through casts.
							switch(enumValue = reader.ReadInt32()) {
								case -1: tmp0=proto.FriendOperType.FRIEND_OPER_INVALID; break;
								case 0: tmp0=(proto.FriendOperType) 0; break;
								case 1: tmp0=(proto.FriendOperType) 1; break;
								case 2: tmp0=(proto.FriendOperType) 2; break;
								case 3: tmp0=(proto.FriendOperType) 3; break;
								case 4: tmp0=(proto.FriendOperType) 4; break;
								case 5: tmp0=(proto.FriendOperType) 5; break;
								case 6: tmp0=proto.FriendOperType.FRIEND_OPER_MAX; break;
								default: reader.ThrowEnumException(typeof (proto.FriendOperType), enumValue);  break;
							}
							(obj).type = tmp0;
							(obj).typeSpecified = true;
							break;
						}
					
						case 3: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendOper(), reader);
							var tmp1 = (obj).target ?? new List<ulong>();
							// Both repeated encodings are accepted. A non-String wire type means
							// the unpacked form: the first value is read, then TryReadFieldHeader
							// keeps going while the next header is again field 3. The String wire
							// type means the packed form, a single length-delimited block of
							// varints.
							if(reader.WireType != WireType.String) {
								int num=reader.FieldNumber;
								do tmp1.Add(reader.ReadUInt64());
								while(reader.TryReadFieldHeader(num));
							} else {
								SubItemToken token0;
								// HasSubValue returns false once the packed block's length is used
								// up, so an empty packed block adds no values.
								for(token0=ProtoReader.StartSubItem(reader); ProtoReader.HasSubValue(WireType.Varint, reader);) tmp1.Add(reader.ReadUInt64());
								// EndSubItem must pair with StartSubItem so the reader ends up
								// exactly after the packed block.
								ProtoReader.EndSubItem(token0, reader);
							}
							break;
						}
					
					default: {
						if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendOper(), reader);
						reader.AppendExtensionData(obj);
						break;
					}
				}
			}
			if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendOper(), reader);
			return obj;
		}
    /// <summary>
    /// Writes each RecommendFriendInfo in recommends as a length-delimited field-1 sub-message. A
    /// null list writes nothing.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendRecommend obj, ProtoWriter writer)
		{
			if((object) (obj).GetType() != (object) typeof (proto.MSG_SC_FriendRecommend)) ThrowUnexpectedSubtype(typeof (proto.MSG_SC_FriendRecommend), (obj).GetType());
			if((obj).recommends != null) {
				List<proto.RecommendFriendInfo> tmpFld = (obj).recommends;
				IEnumerator<proto.RecommendFriendInfo> enumerator;
				for(enumerator=(tmpFld).GetEnumerator(); enumerator.MoveNext(); ) {
					proto.RecommendFriendInfo item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// The StartSubItem token must be passed back to EndSubItem after the nested
					// Write, so the length prefix covers exactly the nested message's bytes.
					SubItemToken token0 = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token0, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads repeated field 1 as nested RecommendFriendInfo messages. Other fields become
		/// extension data.
		/// </summary>
		private static proto.MSG_SC_FriendRecommend Read(proto.MSG_SC_FriendRecommend obj, ProtoReader reader)
		{
			int key;
			while((key=reader.ReadFieldHeader())>0) {
				switch(key) {
					
						case 1: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommend(), reader);
							var tmp0 = (obj).recommends ?? new List<proto.RecommendFriendInfo>();
							// num holds the current field number, so the do/while reads further
							// entries only while the next header is also field 1. Three
							// consecutive entries, for example, are read within this one case.
							int num=reader.FieldNumber;
							do {
								SubItemToken token0 = ProtoReader.StartSubItem(reader);
								// Passing null makes the nested Read create a fresh
								// RecommendFriendInfo for each entry instead of merging entries
								// into one.
								proto.RecommendFriendInfo item = Read((proto.RecommendFriendInfo) null, reader);
								ProtoReader.EndSubItem(token0, reader);
								tmp0.Add(item);
							}
							while(reader.TryReadFieldHeader(num));
							break;
						}
					
					default: {
						if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommend(), reader);
						reader.AppendExtensionData(obj);
						break;
					}
				}
			}
			if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommend(), reader);
			return obj;
		}
    /// <summary>
    /// Writes ret as field 1, using the same -1 to 10 check as the other messages, and each element
    /// of targets as its own unpacked field-2 varint.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendRecommendApplyAll obj, ProtoWriter writer)
		{
			if((object) (obj).GetType() != (object) typeof (proto.MSG_SC_FriendRecommendApplyAll)) ThrowUnexpectedSubtype(typeof (proto.MSG_SC_FriendRecommendApplyAll), (obj).GetType());
			if((obj).retSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
				switch((int) (obj).ret) {
					case -1: ProtoWriter.WriteInt32(-1, writer); break;
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					case 4: ProtoWriter.WriteInt32(4, writer); break;
					case 5: ProtoWriter.WriteInt32(5, writer); break;
					case 6: ProtoWriter.WriteInt32(6, writer); break;
					case 7: ProtoWriter.WriteInt32(7, writer); break;
					case 8: ProtoWriter.WriteInt32(8, writer); break;
					case 9: ProtoWriter.WriteInt32(9, writer); break;
					case 10: ProtoWriter.WriteInt32(10, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).ret); break;
				}
			}
			if((obj).targets != null) {
				List<ulong> tmpFld = (obj).targets;
				IEnumerator<ulong> enumerator;
				for(enumerator=(tmpFld).GetEnumerator(); enumerator.MoveNext(); ) {
					ulong item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
					ProtoWriter.WriteUInt64(item, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads field 1 as ErrorCode and field 2 as a repeated ulong, in either packed or unpacked
		/// form. Other fields go to extension data.
		/// </summary>
		private static proto.MSG_SC_FriendRecommendApplyAll Read(proto.MSG_SC_FriendRecommendApplyAll obj, ProtoReader reader)
		{
			int key;
			while((key=reader.ReadFieldHeader())>0) {
				proto.ErrorCode tmp = default(proto.ErrorCode);
				int enumValue;
				switch(key) {
					
						case 1: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommendApplyAll(), reader);
							switch(enumValue = reader.ReadInt32()) {
								case -1: tmp=(proto.ErrorCode) (-1); break;
								case 0: tmp=(proto.ErrorCode) 0; break;
								case 1: tmp=(proto.ErrorCode) 1; break;
								case 2: tmp=(proto.ErrorCode) 2; break;
								case 3: tmp=(proto.ErrorCode) 3; break;
								case 4: tmp=(proto.ErrorCode) 4; break;
								case 5: tmp=(proto.ErrorCode) 5; break;
								case 6: tmp=(proto.ErrorCode) 6; break;
								case 7: tmp=(proto.ErrorCode) 7; break;
								case 8: tmp=(proto.ErrorCode) 8; break;
								case 9: tmp=(proto.ErrorCode) 9; break;
								case 10: tmp=(proto.ErrorCode) 10; break;
								default: reader.ThrowEnumException(typeof (proto.ErrorCode), enumValue);  break;
							}
							(obj).ret = tmp;
							(obj).retSpecified = true;
							break;
						}
					
						case 2: {
							if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommendApplyAll(), reader);
							var tmp0 = (obj).targets ?? new List<ulong>();
							// This is the same packed or unpacked branching as field 3 of
							// MSG_SC_FriendOper, here applied to field number 2.
							if(reader.WireType != WireType.String) {
								int num=reader.FieldNumber;
								do tmp0.Add(reader.ReadUInt64());
								while(reader.TryReadFieldHeader(num));
							} else {
								SubItemToken token0;
								for(token0=ProtoReader.StartSubItem(reader); ProtoReader.HasSubValue(WireType.Varint, reader);) tmp0.Add(reader.ReadUInt64());
								ProtoReader.EndSubItem(token0, reader);
							}
							break;
						}
					
					default: {
						if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommendApplyAll(), reader);
						reader.AppendExtensionData(obj);
						break;
					}
				}
			}
			// An empty message still produces a non-null instance.
			if((object) obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_FriendRecommendApplyAll(), reader);
			return obj;
		}
    /// <summary>
    /// Writes the nested info as field 1, type as field 2 and is_online as field 3, then any
    /// extension data.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendSearch obj, ProtoWriter writer)
		{
			if((object) (obj).GetType() != (object) typeof (proto.MSG_SC_FriendSearch)) ThrowUnexpectedSubtype(typeof (proto.MSG_SC_FriendSearch), (obj).GetType());
			// info has no Specified flag: presence is judged only by whether it is null, and a
			// null info is omitted.
			if((obj).info != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token0 = ProtoWriter.StartSubItem((obj).info, writer);
				Write(((obj)).info, writer);
				ProtoWriter.EndSubItem(token0, writer);
			}
			if((obj).typeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				// Unlike the other enums in these messages, this type accepts only 0 through 3, so
				// -1 reaches default and throws.
				switch((int) (obj).type) {
					case 0: ProtoWriter.WriteInt32(0, writer); break;
					case 1: ProtoWriter.WriteInt32(1, writer); break;
					case 2: ProtoWriter.WriteInt32(2, writer); break;
					case 3: ProtoWriter.WriteInt32(3, writer); break;
					default: ProtoWriter.ThrowEnumException(writer, (obj).type); break;
				}
			}
			// is_online is written only when is_onlineSpecified is set, so an unflagged false is
			// distinguishable from an absent value. WriteBoolean encodes it as a varint.
			if((obj).is_onlineSpecified) {
				bool tmpFld = (obj).is_online;
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
				ProtoWriter.WriteBoolean(tmpFld, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
