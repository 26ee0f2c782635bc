/*
 * Serializes and deserializes several message types in the telrelor namespace with protobuf-net's
 * low-level ProtoReader and ProtoWriter, using one static Write and one static Read overload per
 * type, picked by the compile-time type of the first argument. Each Write emits an optional scalar
 * only when its matching Specified flag is set, writes nested messages as length-prefixed
 * sub-items through the nested type's own Write, and ends by appending preserved unknown fields.
 * Each Read loops over field headers until the reader reports 0, creates its target lazily and
 * registers it with NoteObject, and sends unrecognised field numbers into extension data.
 * GetKeyImpl maps a type to its key in knownTypes for the base TypeModel.
 */
using System.Collections.Generic;

namespace DorneLix
{
	public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads a WidgetTransport body. obj may be an existing instance to merge into: fields
		/// present on the wire overwrite its members, and absent ones keep their current values.
		/// The result is obj or a new instance and is never null.
		/// </summary>
		private static telrelor.WidgetTransport Read(telrelor.WidgetTransport obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns the next field number, or 0 at the end of the current
			// sub-item or stream, so the loop consumes exactly one message body.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						// Creation waits until a field actually arrives, and NoteObject registers
						// the new instance with the reader before any of its members are filled.
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.type = reader.ReadInt32();
						// Setting the flag after the value means a later Write emits this field
						// again, even when the value read was 0.
						obj.typeSpecified = true;
						break;
					case 2:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The current position, which may be null, is handed to the nested Read so
						// it can merge into it. StartSubItem bounds reading to the length-prefixed
						// body, and EndSubItem must get that same token to return to the outer
						// message.
						var position = obj.position;
						var positionToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						var readPosition = Read(position, reader);
						ProtoBuf.ProtoReader.EndSubItem(positionToken, reader);
						var newPosition = readPosition;
						// The null check keeps the existing position if the nested Read yields
						// null.
						if (newPosition != null) obj.position = newPosition;
						break;
					case 3:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// ReadSingle takes a 4-byte float, the Fixed32 layout that the Write
						// methods below use for float fields.
						obj.facing = reader.ReadSingle();
						obj.facingSpecified = true;
						break;
					case 4:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.camera_angle = reader.ReadSingle();
						obj.camera_angleSpecified = true;
						break;
					case 5:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.target_area_id = reader.ReadInt32();
						obj.target_area_idSpecified = true;
						break;
					case 6:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.scene_index = reader.ReadInt32();
						obj.scene_indexSpecified = true;
						break;
					case 7:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.start_point = reader.ReadInt32();
						obj.start_pointSpecified = true;
						break;
					case 8:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.current_area_id = reader.ReadInt32();
						obj.current_area_idSpecified = true;
						break;
					case 9:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.formation_rotate_angle = reader.ReadSingle();
						obj.formation_rotate_angleSpecified = true;
						break;
					case 10:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.auto_fade_in = reader.ReadBoolean();
						obj.auto_fade_inSpecified = true;
						break;
					// Field 11 has no case, so a field 11 on the wire reaches the default branch
					// and is kept as extension data like any unknown field.
					case 12:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						var formation = obj.formation;
						var formationToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						var readFormation = Read(formation, reader);
						ProtoBuf.ProtoReader.EndSubItem(formationToken, reader);
						var newFormation = readFormation;
						if (newFormation != null) obj.formation = newFormation;
						break;
					case 13:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.ai_follow = reader.ReadBoolean();
						obj.ai_followSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetTransport();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The raw bytes of an unknown field are stored on obj, so that
						// ProtoWriter.AppendExtensionData in a matching Write can emit them again.
						reader.AppendExtensionData(obj);
						break;
				}
			}
			// A message with no fields, such as a zero-length sub-item, leaves obj null after the
			// loop. A fresh noted instance is returned so callers never receive null.
			if (obj == null)
			{
				var empty = new telrelor.WidgetTransport();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		private static void Write(telrelor.WidgetTreasureChestReward obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted: an instance of a subclass throws instead of being
			// written without its extra members.
			if (obj.GetType() != typeof(telrelor.WidgetTreasureChestReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetTreasureChestReward), obj.GetType());
			if (obj.reward_indexSpecified)
			{
				var rewardIndex = obj.reward_index;
				// The header packs field number and wire type as (1 << 3) | 0, so reward_index 5
				// goes out as the bytes 0x08 0x05.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rewardIndex, writer);
			}
			// Unknown fields kept from an earlier Read are written after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static telrelor.WidgetTreasureChestReward Read(telrelor.WidgetTreasureChestReward obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetTreasureChestReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.reward_index = reader.ReadInt32();
						obj.reward_indexSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetTreasureChestReward();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetTreasureChestReward();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Writes WidgetTrigger fields in ascending order 1 to 10, each guarded by its Specified
		/// flag or a null check.
		/// </summary>
		private static void Write(telrelor.WidgetTrigger obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(telrelor.WidgetTrigger)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetTrigger), obj.GetType());
			if (obj.time_intervalSpecified)
			{
				// Floats use Fixed32: a header byte (1 << 3) | 5 = 0x0D followed by 4 bytes,
				// whatever the value.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(obj.time_interval, writer);
			}
			// Each string gets its own field-2 header. A null list writes nothing, and so does an
			// empty one.
			if (obj.acceptable_tags != null)
				foreach (var tag in obj.acceptable_tags)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(tag, writer);
				}
			if (obj.collider_typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.collider_type, writer);
			}
			var center = obj.center;
			if (center != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves the length prefix that EndSubItem fills in once center's
				// own fields have been written through its Write overload.
				var centerToken = ProtoBuf.ProtoWriter.StartSubItem(center, writer);
				Write(center, writer);
				ProtoBuf.ProtoWriter.EndSubItem(centerToken, writer);
			}
			if (obj.radiusSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(obj.radius, writer);
			}
			if (obj.heightSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(obj.height, writer);
			}
			if (obj.directionSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.direction, writer);
			}
			var size = obj.size;
			if (size != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				var sizeToken = ProtoBuf.ProtoWriter.StartSubItem(size, writer);
				Write(size, writer);
				ProtoBuf.ProtoWriter.EndSubItem(sizeToken, writer);
			}
			// Camps are written unpacked, with one field-9 header per value, so [1, 2] becomes
			// 0x48 0x01 0x48 0x02. The matching Read accepts this form and the packed form.
			if (obj.camps != null)
				foreach (var camp in obj.camps)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(camp, writer);
				}
			if (obj.typeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a WidgetTrigger with the same lazy-create, merge and extension-data pattern as the
		/// other Read overloads, plus two repeated fields.
		/// </summary>
		private static telrelor.WidgetTrigger Read(telrelor.WidgetTrigger obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.time_interval = reader.ReadSingle();
						obj.time_intervalSpecified = true;
						break;
					case 2:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						var tags = obj.acceptable_tags;
						if (tags == null) tags = new List<string>();
						// FieldNumber keeps the number of the header just read, here 2, for the
						// TryReadFieldHeader checks that follow.
						var tagField = reader.FieldNumber;
						// The first value belongs to the header the outer loop already read.
						// TryReadFieldHeader consumes the next header only if it carries the same
						// number; otherwise it leaves the header for the outer loop.
						do
						{
							tags.Add(reader.ReadString());
						} while (reader.TryReadFieldHeader(tagField));
						break;
					case 3:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.collider_type = reader.ReadInt32();
						obj.collider_typeSpecified = true;
						break;
					case 4:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same merge pattern as position in WidgetTransport: the existing center
						// is passed in and replaced only by a non-null result.
						var center = obj.center;
						var centerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						var readCenter = Read(center, reader);
						ProtoBuf.ProtoReader.EndSubItem(centerToken, reader);
						var newCenter = readCenter;
						if (newCenter != null) obj.center = newCenter;
						break;
					case 5:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.radius = reader.ReadSingle();
						obj.radiusSpecified = true;
						break;
					case 6:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.height = reader.ReadSingle();
						obj.heightSpecified = true;
						break;
					case 7:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.direction = reader.ReadInt32();
						obj.directionSpecified = true;
						break;
					case 8:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Size is read with the same bounded sub-item merge as center.
						var size = obj.size;
						var sizeToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						var readSize = Read(size, reader);
						ProtoBuf.ProtoReader.EndSubItem(sizeToken, reader);
						var newSize = readSize;
						if (newSize != null) obj.size = newSize;
						break;
					case 9:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						var camps = obj.camps;
						if (camps == null) camps = new List<int>();
						// The wire type chooses the layout. Variant means unpacked values with one
						// header each. String means one packed block: for example 0x4A 0x02 0x01
						// 0x02 carries [1, 2] in a 2-byte block, read until HasSubValue reports
						// the end of the block.
						if (reader.WireType != ProtoBuf.WireType.String)
						{
							var campField = reader.FieldNumber;
							do
							{
								camps.Add(reader.ReadInt32());
							} while (reader.TryReadFieldHeader(campField));
						}
						else
						{
							var campsToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) camps.Add(reader.ReadInt32());
							ProtoBuf.ProtoReader.EndSubItem(campsToken, reader);
						}
						break;
					case 10:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.type = reader.ReadInt32();
						obj.typeSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetTrigger();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetTrigger();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Each EVfx element goes out as its own field-1 length-prefixed sub-message, written by
		/// the EVfx overload of Write.
		/// </summary>
		private static void Write(telrelor.WidgetVfx obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(telrelor.WidgetVfx)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetVfx), obj.GetType());
			if (obj.vfxs != null)
				foreach (var vfx in obj.vfxs)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var vfxToken = ProtoBuf.ProtoWriter.StartSubItem(vfx, writer);
					Write(vfx, writer);
					ProtoBuf.ProtoWriter.EndSubItem(vfxToken, writer);
				}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static telrelor.WidgetVfx Read(telrelor.WidgetVfx obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetVfx();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Each repeated element is read into a new instance, with null passed, so
						// elements are never merged into one another. The do-while continues while
						// the next header is field 1 again.
						var vfxs = obj.vfxs;
						if (vfxs == null) vfxs = new List<telrelor.WidgetVfx.EVfx>();
						var vfxField = reader.FieldNumber;
						do
						{
							var list = vfxs;
							var vfxToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							// The cast picks the EVfx overload; a bare null literal would be
							// ambiguous among the many Read overloads.
							var vfx = Read((telrelor.WidgetVfx.EVfx)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(vfxToken, reader);
							list.Add(vfx);
						} while (reader.TryReadFieldHeader(vfxField));
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetVfx();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetVfx();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Writes the two optional EVfx ints, rig_ev as field 1 and id as field 2, both as varints.
		/// </summary>
		private static void Write(telrelor.WidgetVfx.EVfx obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(telrelor.WidgetVfx.EVfx)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetVfx.EVfx), obj.GetType());
			if (obj.rig_evSpecified)
			{
				var rigEv = obj.rig_ev;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rigEv, writer);
			}
			if (obj.idSpecified)
			{
				var id = obj.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads an EVfx. When it is called from the WidgetVfx reader with null, the instance is
		/// always freshly created here.
		/// </summary>
		private static telrelor.WidgetVfx.EVfx Read(telrelor.WidgetVfx.EVfx obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetVfx.EVfx();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.rig_ev = reader.ReadInt32();
						obj.rig_evSpecified = true;
						break;
					case 2:
						if (obj == null)
						{
							var created = new telrelor.WidgetVfx.EVfx();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.id = reader.ReadInt32();
						obj.idSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetVfx.EVfx();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetVfx.EVfx();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Writes each config as a field-1 sub-message, then the optional fake_time as a field-2
		/// varint.
		/// </summary>
		private static void Write(telrelor.WidgetWorldBoss obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(telrelor.WidgetWorldBoss)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetWorldBoss), obj.GetType());
			if (obj.world_boss_config != null)
				foreach (var config in obj.world_boss_config)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var configToken = ProtoBuf.ProtoWriter.StartSubItem(config, writer);
					Write(config, writer);
					ProtoBuf.ProtoWriter.EndSubItem(configToken, writer);
				}
			// fake_time is written only when its flag is set, so an unset value is absent from the
			// output rather than written as 0.
			if (obj.fake_timeSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.fake_time, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static telrelor.WidgetWorldBoss Read(telrelor.WidgetWorldBoss obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Repeated configs follow the same pattern as vfxs in WidgetVfx: one fresh
						// element per field-1 header, continuing while the header repeats.
						var configs = obj.world_boss_config;
						if (configs == null) configs = new List<telrelor.WidgetWorldBoss.WorldBossConfig>();
						var configField = reader.FieldNumber;
						do
						{
							var list = configs;
							var configToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							// As with EVfx, the cast to WorldBossConfig chooses its overload for
							// the null argument.
							var config = Read((telrelor.WidgetWorldBoss.WorldBossConfig)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(configToken, reader);
							list.Add(config);
						} while (reader.TryReadFieldHeader(configField));
						break;
					case 2:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.fake_time = reader.ReadInt32();
						obj.fake_timeSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetWorldBoss();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Writes boss_id as field 1 and msp_id as field 2, each only when its Specified flag is
		/// set.
		/// </summary>
		private static void Write(telrelor.WidgetWorldBoss.WorldBossConfig obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(telrelor.WidgetWorldBoss.WorldBossConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(telrelor.WidgetWorldBoss.WorldBossConfig), obj.GetType());
			if (obj.boss_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.boss_id, writer);
			}
			if (obj.msp_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.msp_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a WorldBossConfig. Any field other than 1 and 2 goes to extension data, and an
		/// empty body still yields a new instance.
		/// </summary>
		private static telrelor.WidgetWorldBoss.WorldBossConfig Read(telrelor.WidgetWorldBoss.WorldBossConfig obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss.WorldBossConfig();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.boss_id = reader.ReadInt32();
						obj.boss_idSpecified = true;
						break;
					case 2:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss.WorldBossConfig();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.msp_id = reader.ReadInt32();
						obj.msp_idSpecified = true;
						break;
					default:
						if (obj == null)
						{
							var created = new telrelor.WidgetWorldBoss.WorldBossConfig();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null)
			{
				var empty = new telrelor.WidgetWorldBoss.WorldBossConfig();
				ProtoBuf.ProtoReader.NoteObject(empty, reader);
				obj = empty;
			}
			return obj;
		}

		/// <summary>
		/// Returns the key recorded for the type in knownTypes, or -1 when it has no entry. A
		/// negative key tells TypeModel that this model does not handle that type.
		/// </summary>
		protected override int GetKeyImpl(System.Type type)
		{
			if (knownTypes.TryGetValue(type, out var key)) return key;
			return -1;
		}
	}
}
