/*
 * Converts six server-to-client messages (hero summon, hero talent level-up, hero wake, home
 * building operation, home detail and home enter) to and from protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader. Each message has a Write and Read overload pair in
 * the partial Serializer, and nested messages are handled by calling the Write or Read overload
 * for the nested type. Write emits a scalar only when its Specified flag is set and a nested
 * message only when it is non-null, then appends any retained unknown fields. Read loops over
 * field headers until none remain, creates its target lazily, sets each value together with its
 * Specified flag, and keeps unrecognised fields as extension data so a later Write puts them back.
 * Enum fields go through explicit value tables in both directions, and any value outside a table
 * raises an enum exception.
 */
using scg = global::System.Collections.Generic;
namespace DorneLix {
  #region Proto generated serializer
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
			#region MSG_SC_HeroSummon
			/// <summary>
			/// obj must be non-null, because GetType is called on it before anything is written.
			/// </summary>
			private static void Write(proto.MSG_SC_HeroSummon obj, global::ProtoBuf.ProtoWriter dest)
			{
				// The exact type comparison refuses a subclass instance rather than writing only
				// the base-class fields of it.
				if (obj.GetType() != typeof(proto.MSG_SC_HeroSummon))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroSummon), obj.GetType());
				}
				// Field 1 is written only when indexSpecified is true, so an index of 0 that was
				// set explicitly still goes on the wire, while an unset index is left out and
				// reads back as unspecified.
				if (obj.indexSpecified)
				{
					// Variant means a base-128 varint: index 300 goes out as header byte 0x08
					// (field 1 shifted left three bits, wire type 0) followed by 0xAC 0x02.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(obj.index, dest);
				}
				// Puts back the fields that Read stored because it had no case for them, so they
				// survive a read-then-write round trip.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Fills obj, or a new instance when obj is null, and returns it; passing an existing
			/// object merges, so fields present in the stream overwrite and absent ones keep their
			/// values.
			/// </summary>
			private static proto.MSG_SC_HeroSummon Read(proto.MSG_SC_HeroSummon obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				// ReadFieldHeader yields the next field number, and 0 once the current message or
				// sub-item is used up, which ends the loop.
				while((field = source.ReadFieldHeader()) > 0)
				{
					if(field == 1)
					{
						// The instance is created on the first field and registered with the
						// reader through NoteObject before any value is assigned to it.
						if (obj == null)
						{
							global::proto.MSG_SC_HeroSummon __finalobj = new proto.MSG_SC_HeroSummon();
							global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
							obj = __finalobj;
						}

						uint field_value;
						// If field 1 appears twice, the second value overwrites the first, so the
						// last occurrence wins.
						field_value = source.ReadUInt32();

						obj.index = field_value;
						obj.indexSpecified = true;
						
						// continue skips the extension-data code below, which only unrecognised
						// field numbers reach.
						continue;
					}
					// Every field number other than 1 ends up here; the object is created first so
					// the unknown field has an owner to be stored in.
					if(obj == null)
					{
						global::proto.MSG_SC_HeroSummon __finalobj = new proto.MSG_SC_HeroSummon();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					// Keeps the raw unrecognised field in obj's extension data instead of
					// discarding it.
					source.AppendExtensionData(obj);
				}
				// For an empty stream the loop never runs, so this returns a new default instance
				// rather than null.
				if(obj == null)
				{
					global::proto.MSG_SC_HeroSummon __finalobj = new proto.MSG_SC_HeroSummon();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

			#region MSG_SC_HeroTalentLevelUP
			/// <summary>
			/// Same shape as the summon message, but the single field is hero_index, a signed
			/// int32.
			/// </summary>
			private static void Write(proto.MSG_SC_HeroTalentLevelUP obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(proto.MSG_SC_HeroTalentLevelUP))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroTalentLevelUP), obj.GetType());
				}
				if (obj.hero_indexSpecified)
				{
					// WriteInt32 sign-extends a negative hero_index to 64 bits, so -1 takes ten
					// varint bytes while values 0 to 127 take one.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_index, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			private static proto.MSG_SC_HeroTalentLevelUP Read(proto.MSG_SC_HeroTalentLevelUP obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				while((field = source.ReadFieldHeader()) > 0)
				{
					if(field == 1)
					{
						if (obj == null)
						{
							global::proto.MSG_SC_HeroTalentLevelUP __finalobj = new proto.MSG_SC_HeroTalentLevelUP();
							global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
							obj = __finalobj;
						}

						int field_value;
						// ReadInt32 matches the WriteInt32 above; reading this field as uint32
						// would turn negative indices into large positive numbers.
						field_value = source.ReadInt32();

						obj.hero_index = field_value;
						obj.hero_indexSpecified = true;
						
						continue;
					}
					if(obj == null)
					{
						global::proto.MSG_SC_HeroTalentLevelUP __finalobj = new proto.MSG_SC_HeroTalentLevelUP();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					source.AppendExtensionData(obj);
				}
				if(obj == null)
				{
					global::proto.MSG_SC_HeroTalentLevelUP __finalobj = new proto.MSG_SC_HeroTalentLevelUP();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

			#region MSG_SC_HeroWake
			/// <summary>
			/// Same wire layout as MSG_SC_HeroSummon, an optional uint32 index as field 1, so bytes
			/// written by either Write are accepted by the other's Read.
			/// </summary>
			private static void Write(proto.MSG_SC_HeroWake obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(proto.MSG_SC_HeroWake))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HeroWake), obj.GetType());
				}
				if (obj.indexSpecified)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(obj.index, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 sets index and indexSpecified; every other field number is kept as extension
			/// data.
			/// </summary>
			private static proto.MSG_SC_HeroWake Read(proto.MSG_SC_HeroWake obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				while((field = source.ReadFieldHeader()) > 0)
				{
					if(field == 1)
					{
						if (obj == null)
						{
							global::proto.MSG_SC_HeroWake __finalobj = new proto.MSG_SC_HeroWake();
							global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
							obj = __finalobj;
						}

						uint field_value;
						field_value = source.ReadUInt32();

						obj.index = field_value;
						obj.indexSpecified = true;
						
						continue;
					}
					if(obj == null)
					{
						global::proto.MSG_SC_HeroWake __finalobj = new proto.MSG_SC_HeroWake();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					source.AppendExtensionData(obj);
				}
				if(obj == null)
				{
					global::proto.MSG_SC_HeroWake __finalobj = new proto.MSG_SC_HeroWake();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

			#region MSG_SC_HomeBuildingOper
			/// <summary>
			/// Writes up to five fields in ascending field-number order: ret (1), home_guid (2),
			/// building_index (3), type (4) and the nested pub_detail_info (5).
			/// </summary>
			private static void Write(proto.MSG_SC_HomeBuildingOper obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(proto.MSG_SC_HomeBuildingOper))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeBuildingOper), obj.GetType());
				}
				if (obj.retSpecified)
				{
					proto.ErrorCode __enum_value = obj.ret;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					// Each ErrorCode member is mapped to its wire number explicitly instead of
					// cast, so the wire numbers come from this table; ERR_INTERNAL_ERROR goes out
					// as -1, which as a negative int32 takes ten bytes.
					switch (__enum_value)
					{
						case proto.ErrorCode.ERR_INTERNAL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
						case proto.ErrorCode.ERR_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
						case proto.ErrorCode.ERR_CHARACTER_UNEXIST: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
						case proto.ErrorCode.ERR_RESOURCE_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
						case proto.ErrorCode.ERR_PARAM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
						case proto.ErrorCode.ERR_OPERATION_OVERRUN: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
						case proto.ErrorCode.ERR_ACCOUNT_NOT_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
						case proto.ErrorCode.ERR_TOKEN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
						case proto.ErrorCode.ERR_ONLY_ONE_DEVICE: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
						case proto.ErrorCode.ERR_SHAMI_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
						case proto.ErrorCode.ERR_INVALID_SUBMIT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
						case proto.ErrorCode.ERR_INVALID_DATA_ID: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
						// A value missing from the table, such as an arbitrary integer cast to
						// ErrorCode, reaches ThrowEnumException instead of being written.
						default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __enum_value); break;
					}
				}
				if (obj.home_guidSpecified)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
					// home_guid is an unsigned 64-bit varint, so a guid at or above 2^63 needs the
					// full ten bytes.
					global::ProtoBuf.ProtoWriter.WriteUInt64(obj.home_guid, dest);
				}
				if (obj.building_indexSpecified)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(obj.building_index, dest);
				}
				if (obj.typeSpecified)
				{
					// Same explicit-table approach for HomeBuildingOperType, with wire numbers 0
					// through 18 in declaration order.
					proto.HomeBuildingOperType __enum_value = obj.type;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
					switch (__enum_value)
					{
						case proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_UP: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_DOWN: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_FOOD: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_MINERAL: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_PLANT: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL1: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL2: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL3: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL4: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_SELL: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_GOD: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_POSITION: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_OPEN_GOLD_MINER_FACTORY: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_OPEN_SILVER_MINER_FACTORY: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_SPEED_UP: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
						case proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE_FORTRESS: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
						default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __enum_value); break;
					}
				}
				// The nested message has no Specified flag; a null reference is what leaves field
				// 5 out.
				if (obj.pub_detail_info != null)
				{
					// WireType.String here means length-delimited: the nested message's bytes are
					// preceded by their length.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					// The token returned by StartSubItem must be handed to EndSubItem on the same
					// writer after the nested Write, so the length prefix covers exactly the bytes
					// that Write produced.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.pub_detail_info, dest);
					// Overload resolution picks the Write for proto.HomePubDetailInfo from the
					// static type of the argument.
					Write(obj.pub_detail_info, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Same read contract as the single-field messages, with a switch over the five known
			/// field numbers.
			/// </summary>
			private static proto.MSG_SC_HomeBuildingOper Read(proto.MSG_SC_HomeBuildingOper obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				while((field = source.ReadFieldHeader()) > 0)
				{
					// Cases 1 to 5 end in continue; any other number falls out of the switch into
					// the extension-data code below it.
					switch (field)
					{
						case 1:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

							// Presetting the enum default keeps field_value definitely assigned on
							// every path the compiler sees, including the default branch.
							proto.ErrorCode field_value = default(proto.ErrorCode);
							int __raw_value = source.ReadInt32();
							// Reverses the Write table: raw 4 becomes ERR_OPERATION_OVERRUN and
							// raw -1 becomes ERR_INTERNAL_ERROR.
							switch (__raw_value)
							{
								case -1: field_value = proto.ErrorCode.ERR_INTERNAL_ERROR; break;
								case 0: field_value = proto.ErrorCode.ERR_SUCCESS; break;
								case 1: field_value = proto.ErrorCode.ERR_CHARACTER_UNEXIST; break;
								case 2: field_value = proto.ErrorCode.ERR_RESOURCE_NOT_ENOUGH; break;
								case 3: field_value = proto.ErrorCode.ERR_PARAM_ERROR; break;
								case 4: field_value = proto.ErrorCode.ERR_OPERATION_OVERRUN; break;
								case 5: field_value = proto.ErrorCode.ERR_ACCOUNT_NOT_ACTIVE; break;
								case 6: field_value = proto.ErrorCode.ERR_TOKEN_ERROR; break;
								case 7: field_value = proto.ErrorCode.ERR_ONLY_ONE_DEVICE; break;
								case 8: field_value = proto.ErrorCode.ERR_SHAMI_STAGE; break;
								case 9: field_value = proto.ErrorCode.ERR_INVALID_SUBMIT_DATA; break;
								case 10: field_value = proto.ErrorCode.ERR_INVALID_DATA_ID; break;
								// A raw number outside -1 to 10, for example 11, goes to
								// ThrowEnumException instead of being stored.
								default: source.ThrowEnumException(typeof(proto.ErrorCode), __raw_value); break;
							}

							obj.ret = field_value;
							obj.retSpecified = true;
						}
						continue;
						case 2:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

							ulong field_value;
							// Read as uint64 to match WriteUInt64, so guids above the signed range
							// keep their value.
							field_value = source.ReadUInt64();

							obj.home_guid = field_value;
							obj.home_guidSpecified = true;
						}
						continue;
						case 3:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

							int field_value;
							field_value = source.ReadInt32();

							obj.building_index = field_value;
							obj.building_indexSpecified = true;
						}
						continue;
						case 4:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

							proto.HomeBuildingOperType field_value = default(proto.HomeBuildingOperType);
							int __raw_value = source.ReadInt32();
							// Raw numbers 0 to 18 map back to the HomeBuildingOperType members in
							// the same order Write used.
							switch (__raw_value)
							{
								case 0: field_value = proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE; break;
								case 1: field_value = proto.HomeBuildingOperType.HOMEBUILDING_UP; break;
								case 2: field_value = proto.HomeBuildingOperType.HOMEBUILDING_DOWN; break;
								case 3: field_value = proto.HomeBuildingOperType.HOMEBUILDING_GOLD; break;
								case 4: field_value = proto.HomeBuildingOperType.HOMEBUILDING_FOOD; break;
								case 5: field_value = proto.HomeBuildingOperType.HOMEBUILDING_MINERAL; break;
								case 6: field_value = proto.HomeBuildingOperType.HOMEBUILDING_PLANT; break;
								case 7: field_value = proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL1; break;
								case 8: field_value = proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL2; break;
								case 9: field_value = proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL3; break;
								case 10: field_value = proto.HomeBuildingOperType.HOMEBUILDING_MATERIAL4; break;
								case 11: field_value = proto.HomeBuildingOperType.HOMEBUILDING_SELL; break;
								case 12: field_value = proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_GOD; break;
								case 13: field_value = proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_POSITION; break;
								case 14: field_value = proto.HomeBuildingOperType.HOMEBUILDING_CHANGE_BUFF; break;
								case 15: field_value = proto.HomeBuildingOperType.HOMEBUILDING_OPEN_GOLD_MINER_FACTORY; break;
								case 16: field_value = proto.HomeBuildingOperType.HOMEBUILDING_OPEN_SILVER_MINER_FACTORY; break;
								case 17: field_value = proto.HomeBuildingOperType.HOMEBUILDING_SPEED_UP; break;
								case 18: field_value = proto.HomeBuildingOperType.HOMEBUILDING_UPGRADE_FORTRESS; break;
								// A raw number outside 0 to 18, for example 19, is refused here.
								default: source.ThrowEnumException(typeof(proto.HomeBuildingOperType), __raw_value); break;
							}

							obj.type = field_value;
							obj.typeSpecified = true;
						}
						continue;
						case 5:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

								// The current pub_detail_info is passed into the nested Read, so
								// if field 5 appears more than once the later bytes merge into the
								// same instance instead of replacing it.
								proto.HomePubDetailInfo field_value = obj.pub_detail_info;
								// StartSubItem reads the length prefix and limits the nested Read
								// to that many bytes; at the boundary the nested ReadFieldHeader
								// returns 0 and its loop stops.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Overload resolution selects the Read for proto.HomePubDetailInfo
								// from the type of field_value.
								field_value = Read(field_value, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								
							proto.HomePubDetailInfo value = field_value;
							// Only a non-null result is stored, so this step never clears an
							// existing pub_detail_info.
							if (value != null)
							{
							    obj.pub_detail_info = value;
							}
						}
						continue;
					}
					if(obj == null)
					{
						global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					source.AppendExtensionData(obj);
				}
				if(obj == null)
				{
					global::proto.MSG_SC_HomeBuildingOper __finalobj = new proto.MSG_SC_HomeBuildingOper();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

			#region MSG_SC_HomeDetailInfo
			/// <summary>
			/// Writes MSG_SC_HomeDetailInfo, whose only known field is the nested detail_info as
			/// length-delimited field 1.
			/// </summary>
			private static void Write(proto.MSG_SC_HomeDetailInfo obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(proto.MSG_SC_HomeDetailInfo))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeDetailInfo), obj.GetType());
				}
				if (obj.detail_info != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.detail_info, dest);
					// Calls the Write overload for proto.HomeDetailInfo, the same one
					// MSG_SC_HomeEnter uses for its field 2.
					Write(obj.detail_info, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 merges into the existing detail_info; all other fields are kept as extension
			/// data.
			/// </summary>
			private static proto.MSG_SC_HomeDetailInfo Read(proto.MSG_SC_HomeDetailInfo obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				while((field = source.ReadFieldHeader()) > 0)
				{
					switch (field)
					{
						case 1:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeDetailInfo __finalobj = new proto.MSG_SC_HomeDetailInfo();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

								// Passing the current detail_info lets repeated field 1
								// occurrences accumulate into one HomeDetailInfo instance.
								proto.HomeDetailInfo field_value = obj.detail_info;
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								field_value = Read(field_value, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								
							proto.HomeDetailInfo value = field_value;
							if (value != null)
							{
							    obj.detail_info = value;
							}
						}
						continue;
					}
					// Field numbers other than 1 reach this point after falling out of the
					// single-case switch.
					if(obj == null)
					{
						global::proto.MSG_SC_HomeDetailInfo __finalobj = new proto.MSG_SC_HomeDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					source.AppendExtensionData(obj);
				}
				// An empty message still returns an instance, with detail_info left null.
				if(obj == null)
				{
					global::proto.MSG_SC_HomeDetailInfo __finalobj = new proto.MSG_SC_HomeDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

			#region MSG_SC_HomeEnter
			/// <summary>
			/// Carries ret as field 1 and a HomeDetailInfo as field 2; because
			/// MSG_SC_HomeDetailInfo puts its HomeDetailInfo at field 1, bytes of one of these two
			/// messages cannot be read as the other.
			/// </summary>
			private static void Write(proto.MSG_SC_HomeEnter obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(proto.MSG_SC_HomeEnter))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_HomeEnter), obj.GetType());
				}
				if (obj.retSpecified)
				{
					proto.ErrorCode __enum_value = obj.ret;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					// The same ErrorCode table appears in each Write and Read that handles ret, so
					// a change to ErrorCode has to be repeated in every copy.
					switch (__enum_value)
					{
						case proto.ErrorCode.ERR_INTERNAL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
						case proto.ErrorCode.ERR_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
						case proto.ErrorCode.ERR_CHARACTER_UNEXIST: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
						case proto.ErrorCode.ERR_RESOURCE_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
						case proto.ErrorCode.ERR_PARAM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
						case proto.ErrorCode.ERR_OPERATION_OVERRUN: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
						case proto.ErrorCode.ERR_ACCOUNT_NOT_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
						case proto.ErrorCode.ERR_TOKEN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
						case proto.ErrorCode.ERR_ONLY_ONE_DEVICE: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
						case proto.ErrorCode.ERR_SHAMI_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
						case proto.ErrorCode.ERR_INVALID_SUBMIT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
						case proto.ErrorCode.ERR_INVALID_DATA_ID: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
						default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __enum_value); break;
					}
				}
				if (obj.detail_info != null)
				{
					// Field 2 is length-delimited, like the nested field of the building-operation
					// message.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.detail_info, dest);
					Write(obj.detail_info, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 is ret, decoded through the ErrorCode table, and field 2 merges into
			/// detail_info; other numbers become extension data.
			/// </summary>
			private static proto.MSG_SC_HomeEnter Read(proto.MSG_SC_HomeEnter obj, global::ProtoBuf.ProtoReader source)
			{
				int field;
				while((field = source.ReadFieldHeader()) > 0)
				{
					switch (field)
					{
						case 1:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeEnter __finalobj = new proto.MSG_SC_HomeEnter();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

							proto.ErrorCode field_value = default(proto.ErrorCode);
							int __raw_value = source.ReadInt32();
							// Same raw-to-enum table as in the building-operation Read: raw 0
							// becomes ERR_SUCCESS.
							switch (__raw_value)
							{
								case -1: field_value = proto.ErrorCode.ERR_INTERNAL_ERROR; break;
								case 0: field_value = proto.ErrorCode.ERR_SUCCESS; break;
								case 1: field_value = proto.ErrorCode.ERR_CHARACTER_UNEXIST; break;
								case 2: field_value = proto.ErrorCode.ERR_RESOURCE_NOT_ENOUGH; break;
								case 3: field_value = proto.ErrorCode.ERR_PARAM_ERROR; break;
								case 4: field_value = proto.ErrorCode.ERR_OPERATION_OVERRUN; break;
								case 5: field_value = proto.ErrorCode.ERR_ACCOUNT_NOT_ACTIVE; break;
								case 6: field_value = proto.ErrorCode.ERR_TOKEN_ERROR; break;
								case 7: field_value = proto.ErrorCode.ERR_ONLY_ONE_DEVICE; break;
								case 8: field_value = proto.ErrorCode.ERR_SHAMI_STAGE; break;
								case 9: field_value = proto.ErrorCode.ERR_INVALID_SUBMIT_DATA; break;
								case 10: field_value = proto.ErrorCode.ERR_INVALID_DATA_ID; break;
								// Unknown raw numbers are refused, so ret is only ever set to a
								// member in the table.
								default: source.ThrowEnumException(typeof(proto.ErrorCode), __raw_value); break;
							}

							obj.ret = field_value;
							obj.retSpecified = true;
						}
						continue;
						case 2:
						{
							if (obj == null)
							{
								global::proto.MSG_SC_HomeEnter __finalobj = new proto.MSG_SC_HomeEnter();
								global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
								obj = __finalobj;
							}

								// Merging into the current detail_info means a caller-supplied
								// MSG_SC_HomeEnter keeps nested fields that the stream does not
								// repeat.
								proto.HomeDetailInfo field_value = obj.detail_info;
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								field_value = Read(field_value, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								
							proto.HomeDetailInfo value = field_value;
							// A null nested result leaves detail_info as it was.
							if (value != null)
							{
							    obj.detail_info = value;
							}
						}
						continue;
					}
					// Unrecognised fields are kept on obj, so Write appends them after
					// detail_info.
					if(obj == null)
					{
						global::proto.MSG_SC_HomeEnter __finalobj = new proto.MSG_SC_HomeEnter();
						global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
						obj = __finalobj;
					}
					source.AppendExtensionData(obj);
				}
				// An empty stream yields a new instance with retSpecified false and detail_info
				// null.
				if(obj == null)
				{
					global::proto.MSG_SC_HomeEnter __finalobj = new proto.MSG_SC_HomeEnter();
					global::ProtoBuf.ProtoReader.NoteObject(__finalobj, source);
					obj = __finalobj;
				}

				return obj;
			}
			#endregion

  }
  #endregion

}
