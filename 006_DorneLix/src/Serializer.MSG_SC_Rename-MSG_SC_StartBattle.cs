/*
 * Converts three server-to-client protocol buffer messages between objects and the protobuf wire
 * format using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers
 * until the reader reports the end of the message. It creates the target object on the first field
 * it meets, or after the loop if none arrived, and registers it with NoteObject. Unknown field
 * numbers are kept as extension data. Each Write rejects subtypes, emits only fields whose
 * Specified flag is set or whose reference is non-null, maps every enum to a fixed integer, and
 * appends the kept extension data last so unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using proto;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
		/// <summary>
		/// Decodes a rename reply into obj, or into a new instance when obj is null, and returns
		/// it. Field 1 is the only known field and carries an ErrorCode; every other field number
		/// is preserved rather than rejected.
		/// </summary>
		private static proto.MSG_SC_Rename Read(proto.MSG_SC_Rename obj, ProtoReader reader)
		{
			// Holds the most recently decoded code; it reaches obj only when field 1 is present,
			// so a message without field 1 leaves obj.ret and obj.retSpecified untouched.
			ErrorCode ret = default(ErrorCode);
			int field;
			// ReadFieldHeader yields zero or less at the end of the message or sub-item, which
			// ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// Any field number other than 1, for example 5, goes to extension data instead of
				// being discarded.
				if (field != 1)
				{
					if (obj == null)
					{
						global::proto.MSG_SC_Rename created = obj = new global::proto.MSG_SC_Rename();
						// Registering the new instance with the reader right after construction
						// and before any field is applied keeps object tracking consistent if this
						// message is referenced again.
						ProtoReader.NoteObject(created, reader);
					}
					// Stores the raw field on obj so a later Write can emit it unchanged through
					// AppendExtensionData.
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						global::proto.MSG_SC_Rename created = obj = new global::proto.MSG_SC_Rename();
						ProtoReader.NoteObject(created, reader);
					}
					int value = reader.ReadInt32();
					// Wire values -1 through 10 map one-to-one onto ErrorCode, so 7 becomes
					// name_used and 0 becomes succeed. Any other value, such as 11, makes
					// ThrowEnumException raise an error instead of storing an undefined code.
					switch (value)
					{
					case -1:
						ret = (ErrorCode)(-1);
						break;
					case 0:
						ret = ErrorCode.succeed;
						break;
					case 1:
						ret = ErrorCode.build_fail;
						break;
					case 2:
						ret = ErrorCode.no_char;
						break;
					case 3:
						ret = ErrorCode.invalid_health;
						break;
					case 4:
						ret = ErrorCode.lower_rank;
						break;
					case 5:
						ret = ErrorCode.rank_up_fail;
						break;
					case 6:
						ret = ErrorCode.name_too_long;
						break;
					case 7:
						ret = ErrorCode.name_used;
						break;
					case 8:
						ret = ErrorCode.name_invalid;
						break;
					case 9:
						ret = ErrorCode.name_empty;
						break;
					case 10:
						ret = ErrorCode.password_wrong;
						break;
					default:
						reader.ThrowEnumException(typeof(ErrorCode), value);
						break;
					}
					obj.ret = ret;
					// Setting the flag records that the field arrived, so Write emits field 1
					// again even when the value is succeed, the zero default.
					obj.retSpecified = true;
				}
			}
			// An empty message with no fields still yields a fresh instance, so this Read never
			// returns null.
			if (obj == null)
			{
				global::proto.MSG_SC_Rename created = obj = new global::proto.MSG_SC_Rename();
				ProtoReader.NoteObject(created, reader);
			}
			return obj;
		}



		/// <summary>
		/// Encodes a default-lineup reply whose only known field is the ErrorCode in field 1,
		/// followed by any preserved extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_SetDefaultLineUp obj, ProtoWriter writer)
		{
			// Only the exact declared type is accepted; a subclass throws through
			// ThrowUnexpectedSubtype because this writer emits only the fields declared here.
			if (obj.GetType() != typeof(global::proto.MSG_SC_SetDefaultLineUp))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_SetDefaultLineUp), obj.GetType());
			}
			// When retSpecified is false no bytes are written for field 1, and a reader then
			// leaves its own ret unset.
			if (obj.retSpecified)
			{
				ErrorCode ret = obj.ret;
				// The header carries field number 1 and the Variant wire type, which tells the
				// reader a varint integer follows.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ErrorCode errorCode = ret;
				// Mirrors the mapping in Read, so name_empty is written as 9 and decodes back to
				// name_empty.
				switch (errorCode)
				{
				case (ErrorCode)(-1):
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case ErrorCode.succeed:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case ErrorCode.build_fail:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case ErrorCode.no_char:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case ErrorCode.invalid_health:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case ErrorCode.lower_rank:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case ErrorCode.rank_up_fail:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case ErrorCode.name_too_long:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case ErrorCode.name_used:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case ErrorCode.name_invalid:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case ErrorCode.name_empty:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case ErrorCode.password_wrong:
					ProtoWriter.WriteInt32(10, writer);
					break;
				default:
					// A value outside the named members and -1 raises an exception rather than
					// writing an integer the reader would reject.
					ProtoWriter.ThrowEnumException(writer, errorCode);
					break;
				}
			}
			// Extension data goes after the known field so that fields kept by a previous Read are
			// written back.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a default-lineup reply with the same steps and ErrorCode mapping as the rename
		/// Read, merging into obj when one is passed.
		/// </summary>
		private static proto.MSG_SC_SetDefaultLineUp Read(proto.MSG_SC_SetDefaultLineUp obj, ProtoReader reader)
		{
			ErrorCode ret = default(ErrorCode);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (obj == null)
					{
						global::proto.MSG_SC_SetDefaultLineUp created = obj = new global::proto.MSG_SC_SetDefaultLineUp();
						ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						global::proto.MSG_SC_SetDefaultLineUp created = obj = new global::proto.MSG_SC_SetDefaultLineUp();
						ProtoReader.NoteObject(created, reader);
					}
					int value = reader.ReadInt32();
					switch (value)
					{
					case -1:
						ret = (ErrorCode)(-1);
						break;
					case 0:
						ret = ErrorCode.succeed;
						break;
					case 1:
						ret = ErrorCode.build_fail;
						break;
					case 2:
						ret = ErrorCode.no_char;
						break;
					case 3:
						ret = ErrorCode.invalid_health;
						break;
					case 4:
						ret = ErrorCode.lower_rank;
						break;
					case 5:
						ret = ErrorCode.rank_up_fail;
						break;
					case 6:
						ret = ErrorCode.name_too_long;
						break;
					case 7:
						ret = ErrorCode.name_used;
						break;
					case 8:
						ret = ErrorCode.name_invalid;
						break;
					case 9:
						ret = ErrorCode.name_empty;
						break;
					case 10:
						ret = ErrorCode.password_wrong;
						break;
					default:
						reader.ThrowEnumException(typeof(ErrorCode), value);
						break;
					}
					obj.ret = ret;
					// Marks field 1 present so a following Write of this object emits it.
					obj.retSpecified = true;
				}
			}
			if (obj == null)
			{
				global::proto.MSG_SC_SetDefaultLineUp created = obj = new global::proto.MSG_SC_SetDefaultLineUp();
				ProtoReader.NoteObject(created, reader);
			}
			return obj;
		}
		/// <summary>
		/// Encodes a battle-start message, writing fields 1 through 13 in ascending order, each
		/// only when flagged or non-null, then extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_StartBattle obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_StartBattle))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_StartBattle), obj.GetType());
			}
			// Stage type values map to -1 through 14 in declaration order; for example world_boss
			// is written as 10.
			if (obj.stage_typeSpecified)
			{
				StageType stage_type = obj.stage_type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				StageType stageType = stage_type;
				switch (stageType)
				{
				case (StageType)(-1):
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case StageType.normal_plot:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case StageType.genesis_sanctuary:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case StageType.recycle_gallery_documents:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case StageType.instance_exp:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case StageType.instance_golden:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case StageType.instance_natural:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case StageType.pvp_match:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case StageType.activity:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case StageType.cross_server_match:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case StageType.defense_battle:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case StageType.world_boss:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case StageType.daily_instance:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case StageType.test:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case StageType.lord_test:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case StageType.robot:
					ProtoWriter.WriteInt32(14, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, stageType);
					break;
				}
			}
			// Field 2 is a length-delimited nested message; a null init_dat writes nothing for it.
			BattleInitData init_dat = obj.init_dat;
			if (init_dat != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem and EndSubItem must be paired around the nested Write; the token
				// lets the writer close the framing of this sub-message.
				SubItemToken token = ProtoWriter.StartSubItem(init_dat, writer);
				Write(init_dat, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Repeated field 3 writes one header and one framed sub-message per element, so three
			// players produce three separate field 3 entries; an empty list writes nothing.
			if (obj.player_data != null)
			{
				List<BattlePlayerData> player_data = obj.player_data;
				foreach (BattlePlayerData item in player_data)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The seed is written only when flagged, so a zero seed still goes out once
			// randseedSpecified is true.
			if (obj.randseedSpecified)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.randseed, writer);
			}
			// Field 5 uses the same null check and sub-item framing as field 2.
			StageBattleParam stage_battle_param = obj.stage_battle_param;
			if (stage_battle_param != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(stage_battle_param, writer);
				Write(stage_battle_param, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.battle_typeSpecified)
			{
				BattleType battle_type = obj.battle_type;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				BattleType battleType = battle_type;
				// Only Normal and MultiDefense are mapped, to 0 and 1; any other battle type
				// throws.
				if (battleType != BattleType.Normal)
				{
					if (battleType != BattleType.MultiDefense)
					{
						ProtoWriter.ThrowEnumException(writer, battleType);
					}
					else
					{
						ProtoWriter.WriteInt32(1, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(0, writer);
				}
			}
			if (obj.top_damageSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.top_damage, writer);
			}
			if (obj.team_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.team_id, writer);
			}
			// Field 9 carries the battle configuration as a framed sub-message and is skipped when
			// null.
			proto.BattleConfig config = obj.config;
			if (config != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(config, writer);
				Write(config, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.demo_battleSpecified)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				// The boolean is sent as a varint under field 10.
				ProtoWriter.WriteBoolean(obj.demo_battle, writer);
			}
			if (obj.sequenceSpecified)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.sequence, writer);
			}
			if (obj.battlefield_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(obj.battlefield_id, writer);
			}
			if (obj.lineup_typeSpecified)
			{
				LineUpType lineup_type = obj.lineup_type;
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				LineUpType lineUpType = lineup_type;
				// Lineup values 0 through 12 follow declaration order, but helper is written as
				// 20, so the numbers 13 to 19 carry no named member here.
				switch (lineUpType)
				{
				case LineUpType.empty:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case LineUpType.connect:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case LineUpType.normal_plot:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case LineUpType.genesis_sanctuary:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case LineUpType.instance_exp:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case LineUpType.instance_golden:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case LineUpType.pvp_match:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case LineUpType.cross_server_match:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case LineUpType.activity:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case LineUpType.defense_battle:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case LineUpType.world_boss:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case LineUpType.daily_instance:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case LineUpType.additional:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case LineUpType.helper:
					ProtoWriter.WriteInt32(20, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, lineUpType);
					break;
				}
			}
			// Extension data is appended after all thirteen known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a battle-start message into obj or a new instance; fields may arrive in any
		/// order and a later occurrence of a scalar field overwrites an earlier one.
		/// </summary>
		private static proto.MSG_SC_StartBattle Read(proto.MSG_SC_StartBattle obj, ProtoReader reader)
		{
			// These locals hold the last decoded enum values across loop iterations and are copied
			// into obj each time their field is read.
			StageType stageType = default(StageType);
			BattleType battle_type = default(BattleType);
			LineUpType lineUpType = default(LineUpType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				// Unknown field numbers are preserved on obj for later re-emission.
				default:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					int value = reader.ReadInt32();
					// Accepts -1 through 14 for stage type; any other value throws.
					switch (value)
					{
					case -1:
						stageType = (StageType)(-1);
						break;
					case 0:
						stageType = StageType.normal_plot;
						break;
					case 1:
						stageType = StageType.genesis_sanctuary;
						break;
					case 2:
						stageType = StageType.recycle_gallery_documents;
						break;
					case 3:
						stageType = StageType.instance_exp;
						break;
					case 4:
						stageType = StageType.instance_golden;
						break;
					case 5:
						stageType = StageType.instance_natural;
						break;
					case 6:
						stageType = StageType.pvp_match;
						break;
					case 7:
						stageType = StageType.activity;
						break;
					case 8:
						stageType = StageType.cross_server_match;
						break;
					case 9:
						stageType = StageType.defense_battle;
						break;
					case 10:
						stageType = StageType.world_boss;
						break;
					case 11:
						stageType = StageType.daily_instance;
						break;
					case 12:
						stageType = StageType.test;
						break;
					case 13:
						stageType = StageType.lord_test;
						break;
					case 14:
						stageType = StageType.robot;
						break;
					default:
						reader.ThrowEnumException(typeof(StageType), value);
						break;
					}
					obj.stage_type = stageType;
					obj.stage_typeSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					// Passing the current init_dat into Read lets a repeated field 2 merge into
					// the same instance; the result replaces it only when non-null.
					global::proto.BattleInitData init_dat = obj.init_dat;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::proto.BattleInitData battleInitData = Read(init_dat, reader);
					ProtoReader.EndSubItem(token, reader);
					if (battleInitData != null)
					{
						obj.init_dat = battleInitData;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					List<BattlePlayerData> player_data = obj.player_data;
					if (player_data == null)
					{
						player_data = new List<BattlePlayerData>();
					}
					// The current field number is captured so TryReadFieldHeader can take each
					// immediately following field 3 header inside this loop. For fields 3, 3, 4
					// the loop reads two players, and field 4 is then handled by the outer while.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<BattlePlayerData> dest = player_data;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element is read into a fresh object because default is passed, so
						// list entries are never merged with one another.
						BattlePlayerData item = Read(default(BattlePlayerData), reader);
						ProtoReader.EndSubItem(token, reader);
						dest.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					obj.randseed = reader.ReadInt32();
					obj.randseedSpecified = true;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					// Field 5 merges into any existing stage_battle_param in the same way as field
					// 2.
					global::proto.StageBattleParam stage_battle_param = obj.stage_battle_param;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::proto.StageBattleParam stageBattleParam = Read(stage_battle_param, reader);
					ProtoReader.EndSubItem(token, reader);
					if (stageBattleParam != null)
					{
						obj.stage_battle_param = stageBattleParam;
					}
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					int value = reader.ReadInt32();
					// Only 0 and 1 are valid battle types; other values throw through
					// ThrowEnumException.
					switch (value)
					{
					case 0:
						battle_type = BattleType.Normal;
						break;
					case 1:
						battle_type = BattleType.MultiDefense;
						break;
					default:
						reader.ThrowEnumException(typeof(BattleType), value);
						break;
					}
					obj.battle_type = battle_type;
					obj.battle_typeSpecified = true;
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					obj.top_damage = reader.ReadInt32();
					obj.top_damageSpecified = true;
					break;
				}
				case 8:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					obj.team_id = reader.ReadInt32();
					obj.team_idSpecified = true;
					break;
				}
				case 9:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					// Field 9 merges into an existing config when one is already set.
					global::proto.BattleConfig config = obj.config;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::proto.BattleConfig battleConfig = Read(config, reader);
					ProtoReader.EndSubItem(token, reader);
					if (battleConfig != null)
					{
						obj.config = battleConfig;
					}
					break;
				}
				case 10:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					// ReadBoolean decodes the varint written for field 10 back into a bool.
					obj.demo_battle = reader.ReadBoolean();
					obj.demo_battleSpecified = true;
					break;
				}
				case 11:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					obj.sequence = reader.ReadInt32();
					obj.sequenceSpecified = true;
					break;
				}
				case 12:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					obj.battlefield_id = reader.ReadInt32();
					obj.battlefield_idSpecified = true;
					break;
				}
				case 13:
				{
					if (obj == null)
					{
						global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
						ProtoReader.NoteObject(created, reader);
					}
					int value = reader.ReadInt32();
					// Accepts 0 through 12 and 20 for lineup type, so 20 becomes helper while 13
					// to 19 throw.
					switch (value)
					{
					case 0:
						lineUpType = LineUpType.empty;
						break;
					case 1:
						lineUpType = LineUpType.connect;
						break;
					case 2:
						lineUpType = LineUpType.normal_plot;
						break;
					case 3:
						lineUpType = LineUpType.genesis_sanctuary;
						break;
					case 4:
						lineUpType = LineUpType.instance_exp;
						break;
					case 5:
						lineUpType = LineUpType.instance_golden;
						break;
					case 6:
						lineUpType = LineUpType.pvp_match;
						break;
					case 7:
						lineUpType = LineUpType.cross_server_match;
						break;
					case 8:
						lineUpType = LineUpType.activity;
						break;
					case 9:
						lineUpType = LineUpType.defense_battle;
						break;
					case 10:
						lineUpType = LineUpType.world_boss;
						break;
					case 11:
						lineUpType = LineUpType.daily_instance;
						break;
					case 12:
						lineUpType = LineUpType.additional;
						break;
					case 20:
						lineUpType = LineUpType.helper;
						break;
					default:
						reader.ThrowEnumException(typeof(LineUpType), value);
						break;
					}
					obj.lineup_type = lineUpType;
					obj.lineup_typeSpecified = true;
					break;
				}
				}
			}
			// With no fields read, a new empty instance is returned, so the result is never null.
			if (obj == null)
			{
				global::proto.MSG_SC_StartBattle created = obj = new global::proto.MSG_SC_StartBattle();
				ProtoReader.NoteObject(created, reader);
			}
			return obj;
		}
    }
}
