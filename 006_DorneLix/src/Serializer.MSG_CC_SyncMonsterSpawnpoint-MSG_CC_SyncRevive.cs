/*
 * Reads and writes a series of protocol-buffer message types, plus nested types, for a partial
 * Serializer built on protobuf-net's TypeModel. Each type has a Write/Read pair, and nested
 * messages are handled by calling the overload for the element type. Write starts with an
 * exact-type check. It then emits each field in ascending field-number order, but only when its
 * Specified flag is set or its reference is non-null, and finishes by replaying retained unknown
 * fields. Read loops over field headers until the reader reports the end of the message. It sets
 * each value together with its Specified flag, stores unrecognised fields as extension data, and
 * creates the object lazily.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills a SpawnSession from the current message: field 1 is index, field 2 is a run of
		/// nested Monster messages, and anything else is kept as extension data. Passing null asks
		/// the method to create the object itself.
		/// </summary>
		private static proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession Read(proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; any positive value is the field number of the next entry.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// Creation waits until the first field arrives, so an instance passed in
						// by the caller is merged into rather than replaced. NoteObject registers
						// the new object with the reader straight after construction, before any
						// nested read.
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.index = source.ReadInt32();
						// Setting the flag next to the value lets Write later emit an explicit 0,
						// which it would skip if the flag stayed false.
						instance.indexSpecified = true;
						break;
					case 2:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						var list0 = instance.monsters;
						if (list0 == null)
						{
							list0 = new global::System.Collections.Generic.List<proto.MSG_CC_SyncMonsterSpawnpoint.Monster>();
						}
						// The field number is kept so that the do/while can read a run of
						// consecutive entries with the same number in one pass. For example, three
						// back-to-back field-2 entries are read in one visit here. An entry with a
						// different number ends the run, and a later field-2 entry re-enters this
						// case.
						var tail0 = source.FieldNumber;
						do
						{
							// StartSubItem reads the length prefix and limits the reader to this
							// one element; EndSubItem restores the outer limit. Passing default
							// makes the nested Read build a fresh Monster for each entry.
							var item0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var newObjmonsters = Read(default(proto.MSG_CC_SyncMonsterSpawnpoint.Monster), source);
							global::ProtoBuf.ProtoReader.EndSubItem(item0, source);
							list0.Add(newObjmonsters);
						}
						while (source.TryReadFieldHeader(tail0));
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// An unknown field number is stored as extension data, which also consumes
						// its payload so the loop can move on. Write replays it later through
						// AppendExtensionData.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// An empty payload with no fields still produces a new object, so this method does not
			// return null.
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Emits id as a varint, speed as a four-byte float, source as a length-delimited string
		/// and each parameter as a nested message, in that field order.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncMotionNode instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, and a subclass instance throws, because this writer
			// knows only the fields declared for this type.
			if (instance.GetType() != typeof(proto.MSG_CC_SyncMotionNode)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncMotionNode), instance.GetType());
			if (instance.idSpecified)
			{
				// The tag for field 1 with the Variant wire type is (1<<3)|0 = 0x08. Under
				// standard varint rules a negative id takes ten bytes, while 0 to 127 takes one.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.speedSpecified)
			{
				// A Fixed32 float always takes four bytes after the tag (2<<3)|5 = 0x15, whatever
				// its value.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.speed, dest);
			}
			// Both conditions must hold: a set flag with a null string writes nothing for field 3.
			if (instance.sourceSpecified && instance.source != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(instance.source, dest);
			}
			// A null or empty list writes nothing. Otherwise each element gets its own field-4
			// header, and its body is length-prefixed by the StartSubItem/EndSubItem pair around
			// the nested Write.
			if (instance.parameters != null)
				foreach (var item in instance.parameters)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					var token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
				}
			// Unknown fields kept from an earlier Read are written after the known ones, so a
			// message passes through with them intact.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncMotionNode Read(proto.MSG_CC_SyncMotionNode instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMotionNode();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.id = source.ReadInt32();
						instance.idSpecified = true;
						break;
					case 2:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMotionNode();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.speed = source.ReadSingle();
						instance.speedSpecified = true;
						break;
					case 3:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMotionNode();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// A null result leaves any existing source untouched, but the flag is
						// still set because the field was present on the wire.
						var valuesource = source.ReadString();
						if (valuesource != null)
						{
							instance.source = valuesource;
						}
						instance.sourceSpecified = true;
						break;
					case 4:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMotionNode();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						var list0 = instance.parameters;
						if (list0 == null)
						{
							list0 = new global::System.Collections.Generic.List<proto.MotionNodeParameter>();
						}
						// Same run-reading loop as for monsters: consecutive field-4 entries are
						// each read as a fresh MotionNodeParameter within their own length limit.
						var tail0 = source.FieldNumber;
						do
						{
							var item0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var newObjparameters = Read(default(proto.MotionNodeParameter), source);
							global::ProtoBuf.ProtoReader.EndSubItem(item0, source);
							list0.Add(newObjparameters);
						}
						while (source.TryReadFieldHeader(tail0));
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMotionNode();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncMotionNode();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Emits pos as a nested message, rot as a four-byte float and warp as a varint boolean.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncMovement instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncMovement)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncMovement), instance.GetType());
			// pos has no Specified flag, so a null reference is what marks it as absent.
			if (instance.pos != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				var token0 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.pos, dest);
				Write(instance.pos, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
			}
			if (instance.rotSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.rot, dest);
			}
			if (instance.warpSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				// The boolean goes out as a one-byte varint, 0 or 1, after tag 0x18.
				global::ProtoBuf.ProtoWriter.WriteBoolean(instance.warp, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncMovement Read(proto.MSG_CC_SyncMovement instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMovement();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// The current pos is handed to the nested Read, so an incoming sub-message
						// merges its fields into the existing object. If pos is null, the nested
						// Read is given null instead.
						var subItempos = instance.pos;
						var token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var valuepos = Read(subItempos, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
						// Assignment happens only for a non-null result, so an existing pos is
						// never cleared here.
						if ((object)valuepos != null)
						{
							instance.pos = valuepos;
						}
						break;
					case 2:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMovement();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.rot = source.ReadSingle();
						instance.rotSpecified = true;
						break;
					case 3:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMovement();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.warp = source.ReadBoolean();
						instance.warpSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncMovement();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncMovement();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Single-field message: with player_indexSpecified false only extension data is written,
		/// which may be nothing at all.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncNeutralBoss3v3 instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncNeutralBoss3v3)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncNeutralBoss3v3), instance.GetType());
			if (instance.player_indexSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.player_index, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncNeutralBoss3v3 Read(proto.MSG_CC_SyncNeutralBoss3v3 instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncNeutralBoss3v3();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// A second field-1 entry overwrites the first, so the last value in the
						// stream wins.
						instance.player_index = source.ReadInt32();
						instance.player_indexSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncNeutralBoss3v3();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncNeutralBoss3v3();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Each Skill is written as its own field-1 entry with a length prefix; a null list writes
		/// only extension data.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncPlayerGrowableSkillSummon instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon), instance.GetType());
			if (instance.skill_list != null)
				foreach (var item in instance.skill_list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					var token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncPlayerGrowableSkillSummon Read(proto.MSG_CC_SyncPlayerGrowableSkillSummon instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Consecutive field-1 entries are read in one pass, each as a fresh Skill,
						// using the same run loop as the other repeated message fields.
						var list0 = instance.skill_list;
						if (list0 == null)
						{
							list0 = new global::System.Collections.Generic.List<proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill>();
						}
						var tail0 = source.FieldNumber;
						do
						{
							var item0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var newObjskill_list = Read(default(proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill), source);
							global::ProtoBuf.ProtoReader.EndSubItem(item0, source);
							list0.Add(newObjskill_list);
						}
						while (source.TryReadFieldHeader(tail0));
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes five int fields, each gated by its flag. For example, exp = 0 with expSpecified
		/// true writes 08 00, while expSpecified false writes nothing for field 1.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill), instance.GetType());
			if (instance.expSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.exp, dest);
			}
			if (instance.levelSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, dest);
			}
			if (instance.configIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.configId, dest);
			}
			if (instance.lastConfigIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.lastConfigId, dest);
			}
			if (instance.spawnIndexSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.spawnIndex, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Fields may come in any order and repeat, and the last value wins. For example, field 3
		/// arriving with 4 and later 9 leaves configId at 9 with configIdSpecified true.
		/// </summary>
		private static proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill Read(proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.exp = source.ReadInt32();
						instance.expSpecified = true;
						break;
					case 2:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.level = source.ReadInt32();
						instance.levelSpecified = true;
						break;
					case 3:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.configId = source.ReadInt32();
						instance.configIdSpecified = true;
						break;
					case 4:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.lastConfigId = source.ReadInt32();
						instance.lastConfigIdSpecified = true;
						break;
					case 5:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.spawnIndex = source.ReadInt32();
						instance.spawnIndexSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncPlayerGrowableSkillSummon.Skill();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// trigger_event is written unpacked, with a header for each int. For example, [5, 7]
		/// becomes 08 05 08 07, and a null or empty list writes nothing.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncPvpGlobalStates instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncPvpGlobalStates)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncPvpGlobalStates), instance.GetType());
			if (instance.trigger_event != null)
				foreach (var item in instance.trigger_event)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncPvpGlobalStates Read(proto.MSG_CC_SyncPvpGlobalStates instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPvpGlobalStates();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Values are appended to list0, which is the existing trigger_event list
						// when one is present.
						var list0 = instance.trigger_event;
						if (list0 == null)
						{
							list0 = new global::System.Collections.Generic.List<int>();
						}
						// The reader accepts both encodings. A String wire type marks the packed
						// form, one length-delimited block of varints: 0A 02 05 07 yields 5 and 7,
						// the same as the unpacked 08 05 08 07.
						if (source.WireType == global::ProtoBuf.WireType.String)
						{
							var tail0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list0.Add(source.ReadInt32());
							global::ProtoBuf.ProtoReader.EndSubItem(tail0, source);
						}
						else
						{
							// Unpacked form: each value has its own header, and consecutive
							// field-1 entries are read in one pass.
							var tail0 = source.FieldNumber;
							do
							{
								list0.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(tail0));
						}
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPvpGlobalStates();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncPvpGlobalStates();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Emits guid as an unsigned 64-bit varint, which takes one to ten bytes depending on
		/// magnitude.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncPvpRevivePlayer instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncPvpRevivePlayer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncPvpRevivePlayer), instance.GetType());
			if (instance.guidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncPvpRevivePlayer Read(proto.MSG_CC_SyncPvpRevivePlayer instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPvpRevivePlayer();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// ReadUInt64 matches the unsigned varint from Write, so values above the
						// signed 64-bit range come back intact.
						instance.guid = source.ReadUInt64();
						instance.guidSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncPvpRevivePlayer();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncPvpRevivePlayer();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Emits the two timers as four-byte floats under tags 0x0D and 0x15, and fire_index as a
		/// varint under tag 0x18.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncRangedWeaponController instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncRangedWeaponController)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRangedWeaponController), instance.GetType());
			if (instance.cooldown_timerSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.cooldown_timer, dest);
			}
			if (instance.fire_timerSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(instance.fire_timer, dest);
			}
			if (instance.fire_indexSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.fire_index, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static proto.MSG_CC_SyncRangedWeaponController Read(proto.MSG_CC_SyncRangedWeaponController instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRangedWeaponController();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.cooldown_timer = source.ReadSingle();
						instance.cooldown_timerSpecified = true;
						break;
					case 2:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRangedWeaponController();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// A float read with ReadSingle takes exactly four bytes, which matches the
						// Fixed32 encoding Write uses for fire_timer.
						instance.fire_timer = source.ReadSingle();
						instance.fire_timerSpecified = true;
						break;
					case 3:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRangedWeaponController();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.fire_index = source.ReadInt32();
						instance.fire_indexSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRangedWeaponController();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncRangedWeaponController();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Single-field message: revive_count is written only when its flag is set, followed by any
		/// retained unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncRevive instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(proto.MSG_CC_SyncRevive)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRevive), instance.GetType());
			if (instance.revive_countSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.revive_count, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads revive_count with its flag; any other field number goes to extension data, and an
		/// empty message still yields a new instance.
		/// </summary>
		private static proto.MSG_CC_SyncRevive Read(proto.MSG_CC_SyncRevive instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRevive();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.revive_count = source.ReadInt32();
						instance.revive_countSpecified = true;
						break;
					default:
						if (instance == null)
						{
							instance = new proto.MSG_CC_SyncRevive();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncRevive();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
	}

}
