/*
 * Converts several game sync messages to and from the protobuf wire format, with one Write and one
 * Read overload per message type, all working on the ProtoWriter or ProtoReader passed in. Each
 * Write sends only the fields whose Specified flag is set or whose reference is non-null. It nests
 * child messages through StartSubItem/EndSubItem and the child type's own overload, and finishes
 * with extension data so that unknown fields kept from an earlier read are written back. Each Read
 * loops over field headers, creates its target lazily, registers it with NoteObject and puts
 * unrecognised fields into extension data. Repeated fields are written one element per header, and
 * the integer lists are read in both unpacked and packed form.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Fills a Buff from the current message, merging into instance when one is passed in.
		/// Field 1 sets spot_index and field 2 sets times, and each also raises its Specified flag
		/// so that a later Write sends the value again.
		/// </summary>
		private static proto.MSG_CC_SyncBuffSpotManager.Buff Read(proto.MSG_CC_SyncBuffSpotManager.Buff instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Any positive value is the field number of the next value to read.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					// The instance is created only when first needed, and NoteObject registers it
					// with the reader before any field is stored. Every case repeats this guard
					// because any field may be the first to arrive.
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncBuffSpotManager.Buff();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field numbers this type does not handle are kept as extension data instead
					// of being dropped, so a later Write of the same object emits them again.
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncBuffSpotManager.Buff();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.spot_index = source.ReadInt32();
					// The flag records that the field was present. A received spot_index of 0 is
					// still marked as specified, so Write sends it back rather than treating it as
					// absent.
					instance.spot_indexSpecified = true;
					break;
				case 2:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncBuffSpotManager.Buff();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.times = source.ReadInt32();
					instance.timesSpecified = true;
					break;
				}
			}
			// Reached when the message had no fields at all, such as a zero-length sub-item.
			// Callers therefore get an empty object back rather than null.
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncBuffSpotManager.Buff();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes hero_index as field 1, position as nested field 2 and rotation as field 3, in
		/// field-number order, followed by any extension data captured on read.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCallout instance, ProtoWriter dest)
		{
			// Only the exact type is accepted. An instance of a subclass throws through
			// ThrowUnexpectedSubtype, because this writer handles only the members of this exact
			// type.
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCallout))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCallout), type);
			}
			// The Specified flag decides presence, not the value. A hero_index of 0 is written
			// when the flag is true, and nothing is written when it is false.
			if (instance.hero_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.hero_index, dest);
			}
			proto.V3 position = instance.position;
			if (position != null)
			{
				// WireType.String means length-delimited here. StartSubItem reserves the length,
				// the V3 overload writes the body and EndSubItem fills in the length, so the three
				// calls must stay paired and in this order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(position, dest);
				Write(position, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.rotationSpecified)
			{
				// Fixed32 stores the float as four raw bytes. Field 3 with this wire type gives
				// the tag value 29 (3 << 3 | 5).
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(instance.rotation, dest);
			}
			// Extension data is appended after every known field. It holds whatever an earlier
			// Read routed into the default branch.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a callout message. Scalar fields set their Specified flags, field 2 is read as a
		/// nested V3, and unknown fields go to extension data.
		/// </summary>
		private static proto.MSG_CC_SyncCallout Read(proto.MSG_CC_SyncCallout instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCallout();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCallout();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.hero_index = source.ReadInt32();
					instance.hero_indexSpecified = true;
					break;
				case 2:
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCallout();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The existing position is passed in so that the body merges into the same V3
					// when the instance already has one. The result is assigned only when it is
					// non-null, so this step never clears a current position.
					proto.V3 value = instance.position;
					// StartSubItem limits the reader to the length-prefixed body so the nested
					// Read stops at its end. EndSubItem then returns the reader to the enclosing
					// message.
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					proto.V3 v2 = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					proto.V3 v = v2;
					if (v != null)
					{
						instance.position = v;
					}
					break;
				}
				case 3:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCallout();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// ReadSingle expects the four-byte Fixed32 layout that Write uses for
					// rotation.
					instance.rotation = source.ReadSingle();
					instance.rotationSpecified = true;
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCallout();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Carries only hero_index as field 1. With hero_indexSpecified false the body holds
		/// nothing but extension data, which may be empty.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCalloutFinish instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCalloutFinish))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCalloutFinish), type);
			}
			if (instance.hero_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.hero_index, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors the matching writer: field 1 restores hero_index and its flag, and every other
		/// field becomes extension data.
		/// </summary>
		private static proto.MSG_CC_SyncCalloutFinish Read(proto.MSG_CC_SyncCalloutFinish instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCalloutFinish();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCalloutFinish();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.hero_index = source.ReadInt32();
					instance.hero_indexSpecified = true;
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCalloutFinish();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Same single-field layout as the callout-finish message, with index as field 1 written
		/// only when indexSpecified is true.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncChangeMaterial instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncChangeMaterial))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncChangeMaterial), type);
			}
			if (instance.indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.index, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Uses an if/else in place of a switch but follows the same rule: field 1 fills index and
		/// its flag, and any other field is kept as extension data.
		/// </summary>
		private static proto.MSG_CC_SyncChangeMaterial Read(proto.MSG_CC_SyncChangeMaterial instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncChangeMaterial();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncChangeMaterial();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.index = source.ReadInt32();
					instance.indexSpecified = true;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncChangeMaterial();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes is_full as field 1, each Point of point_list as its own length-delimited field 2,
		/// then each integer of delete_point_list as its own varint field 3. A null or empty list
		/// writes nothing for its field.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCollectableResourceArea instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCollectableResourceArea))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCollectableResourceArea), type);
			}
			if (instance.is_fullSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// WriteBoolean emits a one-byte varint: 1 for true and 0 for false.
				ProtoBuf.ProtoWriter.WriteBoolean(instance.is_full, dest);
			}
			List<proto.MSG_CC_SyncCollectableResourceArea.Point> point_list = instance.point_list;
			if (point_list != null)
			{
				List<proto.MSG_CC_SyncCollectableResourceArea.Point> list = point_list;
				int i = 0;
				// Count is read once before the loop. Each element then gets its own field-2
				// header, so two points give two separate length-delimited entries rather than one
				// block.
				int count = list.Count;
				while (i < count)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					proto.MSG_CC_SyncCollectableResourceArea.Point instance2 = list[i];
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					i = checked(i + 1);
				}
			}
			List<int> delete_point_list = instance.delete_point_list;
			if (delete_point_list != null)
			{
				List<int> list2 = delete_point_list;
				int j = 0;
				int count2 = list2.Count;
				while (j < count2)
				{
					// Integers are written unpacked. The list [5, 7] becomes tag 24, 5, tag 24, 7,
					// where 24 is field 3 with the varint wire type (3 << 3 | 0).
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(list2[j], dest);
					j = checked(j + 1);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads an area message: is_full with its flag, a run of nested Points for field 2 and
		/// deleted indices for field 3, with anything else kept as extension data.
		/// </summary>
		private static proto.MSG_CC_SyncCollectableResourceArea Read(proto.MSG_CC_SyncCollectableResourceArea instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.is_full = source.ReadBoolean();
					instance.is_fullSpecified = true;
					break;
				case 2:
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// New points are appended to any points the instance's list already holds, not
					// substituted for them.
					List<proto.MSG_CC_SyncCollectableResourceArea.Point> list = instance.point_list ?? new List<proto.MSG_CC_SyncCollectableResourceArea.Point>();
					// The field number is kept so that the do/while can consume directly
					// consecutive field-2 entries. TryReadFieldHeader advances only when the next
					// header matches, and a different field ends the loop and hands control back
					// to the outer switch.
					int fieldNumber2 = source.FieldNumber;
					proto.MSG_CC_SyncCollectableResourceArea.Point value;
					do
					{
						List<proto.MSG_CC_SyncCollectableResourceArea.Point> list2 = list;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is read into a new Point, with null passed in, inside its
						// own sub-item bounds.
						proto.MSG_CC_SyncCollectableResourceArea.Point v = Read((proto.MSG_CC_SyncCollectableResourceArea.Point)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						value = v;
						list2.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					break;
				}
				case 3:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<int> list3 = instance.delete_point_list ?? new List<int>();
					// Field 3 may arrive unpacked, one varint per header as this file's Write
					// produces, or packed as one length-delimited block. Packed [5, 7] arrives as
					// tag 26 (3 << 3 | 2), length 2, then 5 and 7, and HasSubValue keeps the loop
					// going until those 2 bytes are used.
					if (source.WireType != WireType.String)
					{
						int fieldNumber3 = source.FieldNumber;
						do
						{
							list3.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
					else
					{
						SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list3.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					}
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCollectableResourceArea();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// A Point holds only resource_id as field 1. The area writer calls this between
		/// StartSubItem and EndSubItem, so only the body is written here, without a length of its
		/// own.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCollectableResourceArea.Point instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCollectableResourceArea.Point))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCollectableResourceArea.Point), type);
			}
			if (instance.resource_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.resource_id, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// The area reader calls this with null, so each element starts from a new Point. An empty
		/// sub-item still yields a Point whose resource_idSpecified is false.
		/// </summary>
		private static proto.MSG_CC_SyncCollectableResourceArea.Point Read(proto.MSG_CC_SyncCollectableResourceArea.Point instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea.Point();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceArea.Point();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.resource_id = source.ReadInt32();
					instance.resource_idSpecified = true;
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCollectableResourceArea.Point();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Same layout as the area writer with different members: spawn_index as field 1, each
		/// Resource as a length-delimited field 2, and delete_resource_list as one varint field 3
		/// per entry.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCollectableResourceManager instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCollectableResourceManager))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCollectableResourceManager), type);
			}
			if (instance.spawn_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.spawn_index, dest);
			}
			List<proto.MSG_CC_SyncCollectableResourceManager.Resource> resource_list = instance.resource_list;
			if (resource_list != null)
			{
				List<proto.MSG_CC_SyncCollectableResourceManager.Resource> list = resource_list;
				int i = 0;
				int count = list.Count;
				while (i < count)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					proto.MSG_CC_SyncCollectableResourceManager.Resource instance2 = list[i];
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					i = checked(i + 1);
				}
			}
			List<int> delete_resource_list = instance.delete_resource_list;
			if (delete_resource_list != null)
			{
				List<int> list2 = delete_resource_list;
				int j = 0;
				int count2 = list2.Count;
				while (j < count2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(list2[j], dest);
					j = checked(j + 1);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Follows the area reader case by case. Repeated Resource entries are collected through
		/// TryReadFieldHeader, and field 3 accepts both packed and unpacked integers.
		/// </summary>
		private static proto.MSG_CC_SyncCollectableResourceManager Read(proto.MSG_CC_SyncCollectableResourceManager instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.spawn_index = source.ReadInt32();
					instance.spawn_indexSpecified = true;
					break;
				case 2:
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<proto.MSG_CC_SyncCollectableResourceManager.Resource> list = instance.resource_list ?? new List<proto.MSG_CC_SyncCollectableResourceManager.Resource>();
					// Only headers carrying this same field number continue the run. For example,
					// two field-2 entries followed by field 3 add two resources before the switch
					// handles field 3.
					int fieldNumber2 = source.FieldNumber;
					proto.MSG_CC_SyncCollectableResourceManager.Resource value;
					do
					{
						List<proto.MSG_CC_SyncCollectableResourceManager.Resource> list2 = list;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						proto.MSG_CC_SyncCollectableResourceManager.Resource v = Read((proto.MSG_CC_SyncCollectableResourceManager.Resource)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						value = v;
						list2.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					break;
				}
				case 3:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<int> list3 = instance.delete_resource_list ?? new List<int>();
					// A String wire type marks the packed block. Any other wire type is taken as
					// the first of one or more single varints.
					if (source.WireType != WireType.String)
					{
						int fieldNumber3 = source.FieldNumber;
						do
						{
							list3.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
					else
					{
						SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list3.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					}
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCollectableResourceManager();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes id as field 1 and config_index as field 2 when they are flagged, then pos as a
		/// nested V3 in field 3 only when it is non-null.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCollectableResourceManager.Resource instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCollectableResourceManager.Resource))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCollectableResourceManager.Resource), type);
			}
			if (instance.idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
			}
			if (instance.config_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.config_index, dest);
			}
			proto.V3 pos = instance.pos;
			if (pos != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, dest);
				Write(pos, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads one resource entry. id and config_index set their flags, and pos is read as a
		/// nested V3.
		/// </summary>
		private static proto.MSG_CC_SyncCollectableResourceManager.Resource Read(proto.MSG_CC_SyncCollectableResourceManager.Resource instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
					break;
				case 2:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.config_index = source.ReadInt32();
					instance.config_indexSpecified = true;
					break;
				case 3:
				{
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// As with the callout position, an existing pos is merged into rather than
					// replaced, and a null result leaves pos untouched.
					proto.V3 value = instance.pos;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					proto.V3 v2 = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					proto.V3 v = v2;
					if (v != null)
					{
						instance.pos = v;
					}
					break;
				}
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// hp and targetObjectEnabled are written independently, each depending only on its own
		/// Specified flag, so either one can be sent alone.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncCombatTarget instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncCombatTarget))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCombatTarget), type);
			}
			if (instance.hpSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.hp, dest);
			}
			if (instance.targetObjectEnabledSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(instance.targetObjectEnabled, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Only fields that actually arrive set their flags. A message carrying only hp can
		/// therefore be told apart from one that also sets targetObjectEnabled to false.
		/// </summary>
		private static proto.MSG_CC_SyncCombatTarget Read(proto.MSG_CC_SyncCombatTarget instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCombatTarget();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCombatTarget();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.hp = source.ReadInt32();
					instance.hpSpecified = true;
					break;
				case 2:
					if (instance == null)
					{
						instance = new proto.MSG_CC_SyncCombatTarget();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.targetObjectEnabled = source.ReadBoolean();
					instance.targetObjectEnabledSpecified = true;
					break;
				}
			}
			if (instance == null)
			{
				instance = new proto.MSG_CC_SyncCombatTarget();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		/// <summary>
		/// Writes full as field 1 and current_camp as field 2, then each Faction in factions as its
		/// own length-delimited field 3 through the Faction overload, followed by extension data.
		/// </summary>
		private static void Write(proto.MSG_CC_SyncConflictZone instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_CC_SyncConflictZone))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone), type);
			}
			if (instance.fullSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(instance.full, dest);
			}
			if (instance.current_campSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.current_camp, dest);
			}
			List<proto.MSG_CC_SyncConflictZone.Faction> factions = instance.factions;
			if (factions != null)
			{
				List<proto.MSG_CC_SyncConflictZone.Faction> list = factions;
				int i = 0;
				int count = list.Count;
				while (i < count)
				{
					// Each faction gets its own header. Three factions give three field-3 entries,
					// each with its own length prefix filled in by EndSubItem.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					proto.MSG_CC_SyncConflictZone.Faction instance2 = list[i];
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					i = checked(i + 1);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
