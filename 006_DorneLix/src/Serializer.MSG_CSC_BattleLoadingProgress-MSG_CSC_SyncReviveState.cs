/*
 * Reads and writes several battle-sync message types in the protobuf wire format as part of a
 * TypeModel-derived serializer, with one static Read or Write overload per message type. Each
 * Write first rejects subclasses, then emits fields in field-number order. Optional fields are
 * written only when their matching Specified flag is set, and any stored extension data comes
 * last. Each Read loops over field headers until the reader reports the end of the current
 * message, creating the target object on first need, registering it with the reader and copying
 * unknown fields into extension data. Nested messages pass through paired StartSubItem and
 * EndSubItem calls wrapped around the overload for the child type.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
namespace DorneLix { 
	public sealed partial class Serializer : TypeModel {
		/// <summary>
		/// Merges fields into a, or into a new instance when a is null, and returns it. Called with
		/// null, the result is never null, because the object is created either on the first field
		/// or after the loop for an empty message. Fields 1, 2 and 3 map to guid, progress and
		/// battlefield_id, and each sets its Specified flag so that a later Write emits it.
		/// </summary>
		static proto.MSG_CSC_BattleLoadingProgress Read(proto.MSG_CSC_BattleLoadingProgress a, ProtoReader b) {
			int num;
			// ReadFieldHeader returns zero at the end of the current message or sub-item, which
			// ends the loop. A field number that appears twice simply overwrites the earlier
			// value, so the last one read wins.
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num == 1) {
					// The object is created lazily inside each branch so that a caller-supplied
					// instance is reused. NoteObject registers the new instance with the reader
					// before any field is stored on it.
					if (a == null) {
						proto.MSG_CSC_BattleLoadingProgress obj = new proto.MSG_CSC_BattleLoadingProgress();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					a.guid = b.ReadUInt64();
					a.guidSpecified = true;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_BattleLoadingProgress obj2 = new proto.MSG_CSC_BattleLoadingProgress();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					a.progress = b.ReadSingle();
					a.progressSpecified = true;
					continue;
				}
				if (num == 3) {
					if (a == null) {
						proto.MSG_CSC_BattleLoadingProgress obj3 = new proto.MSG_CSC_BattleLoadingProgress();
						ProtoReader.NoteObject(obj3, b);
						a = obj3;
					}
					a.battlefield_id = b.ReadInt32();
					a.battlefield_idSpecified = true;
					continue;
				}
				// Any field number not handled above falls through here. Its data is kept as
				// extension data on a, where the Write side's AppendExtensionData can emit it
				// again.
				if (a == null) {
					proto.MSG_CSC_BattleLoadingProgress obj4 = new proto.MSG_CSC_BattleLoadingProgress();
					ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				b.AppendExtensionData(a);
			}
			// An empty payload never enters the loop, so this still yields a default instance
			// instead of null.
			if (a == null) {
				proto.MSG_CSC_BattleLoadingProgress obj5 = new proto.MSG_CSC_BattleLoadingProgress();
				ProtoReader.NoteObject(obj5, b);
				a = obj5;
			}
			return a;
		}

		/// <summary>
		/// Emits cli_t as field 1 on every call because it has no Specified flag, while fields 2 to
		/// 4 are written only when flagged. Floats go out as Fixed32, four bytes after the header;
		/// for example field 1 gets header byte 13, which is 1 shifted left three bits plus wire
		/// type 5.
		/// </summary>
		static void Write(proto.MSG_CSC_BattleTick a, ProtoWriter b) {
			// Exact type comparison: an instance of a derived class throws through
			// ThrowUnexpectedSubtype instead of being written with only this type's fields.
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_BattleTick))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_BattleTick), ((a).GetType()));
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.cli_t, b);
			if (a.est_svr_lagSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(a.est_svr_lag, b);
			}
			if (a.host_lagSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(a.host_lag, b);
			}
			if (a.battlefield_idSpecified) {
				// battlefield_id is an int32 varint. A small positive value takes one byte, for
				// example 3 encodes as 0x03 after header 0x20, while a negative value is
				// sign-extended to ten bytes.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.battlefield_id, b);
			}
			// Extension data goes after the known fields, so unknown fields captured by Read are
			// emitted again. An instance without any adds nothing.
			ProtoWriter.AppendExtensionData(a, b);
		}

		static proto.MSG_CSC_BattleTick Read(proto.MSG_CSC_BattleTick a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				// value is shared by the three float branches below, and each branch assigns it
				// before use.
				float value;
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_BattleTick obj = new proto.MSG_CSC_BattleTick();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					// cli_t has no Specified flag to set, so reading it only stores the value.
					// When field 1 is absent, the object keeps whatever cli_t it already held.
					value = b.ReadSingle();
					a.cli_t = value;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_BattleTick obj2 = new proto.MSG_CSC_BattleTick();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					value = b.ReadSingle();
					a.est_svr_lag = value;
					a.est_svr_lagSpecified = true;
					continue;
				}
				if (num == 3) {
					if (a == null) {
						proto.MSG_CSC_BattleTick obj3 = new proto.MSG_CSC_BattleTick();
						ProtoReader.NoteObject(obj3, b);
						a = obj3;
					}
					value = b.ReadSingle();
					a.host_lag = value;
					a.host_lagSpecified = true;
					continue;
				}
				if (num == 4) {
					if (a == null) {
						proto.MSG_CSC_BattleTick obj4 = new proto.MSG_CSC_BattleTick();
						ProtoReader.NoteObject(obj4, b);
						a = obj4;
					}
					a.battlefield_id = b.ReadInt32();
					a.battlefield_idSpecified = true;
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_BattleTick obj5 = new proto.MSG_CSC_BattleTick();
					ProtoReader.NoteObject(obj5, b);
					a = obj5;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_BattleTick obj6 = new proto.MSG_CSC_BattleTick();
				ProtoReader.NoteObject(obj6, b);
				a = obj6;
			}
			return a;
		}

		/// <summary>
		/// Writes issue_seq, then the four repeated message lists as fields 2 to 5, then
		/// battlefield_id, battlefield_phase and host_guid as fields 6 to 8. A null list writes
		/// nothing and so does an empty list, so the encoded bytes are the same for both.
		/// </summary>
		static void Write(proto.MSG_CSC_FullSync a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_FullSync))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_FullSync), ((a).GetType()));
			}
			if (a.issue_seqSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.issue_seq, b);
			}
			System.Collections.Generic.List<proto.BattlePlayer> battle_players = a.battle_players;
			if (battle_players != null) {
				// Each element becomes its own length-delimited field 2 entry, with header byte 18
				// from 2 shifted left three bits plus wire type 2. This is the unpacked repeated
				// layout that the Read side consumes with TryReadFieldHeader. The enumerator is
				// disposed in finally, so an exception from a nested Write still releases it, and
				// changing the list during the loop makes MoveNext throw.
				System.Collections.Generic.List<proto.BattlePlayer>.Enumerator enumerator = battle_players.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						proto.BattlePlayer current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, b);
						// StartSubItem opens the length-delimited wrapper and returns a token that
						// EndSubItem needs to close it. The two calls must stay paired around
						// exactly one nested Write.
						SubItemToken token = ProtoWriter.StartSubItem(current, b);
						Write(current, b);
						ProtoWriter.EndSubItem(token, b);
					}
				} finally {
					enumerator.Dispose();
				}
			}
			System.Collections.Generic.List<proto.SyncObject> rigs = a.rigs;
			if (rigs != null) {
				System.Collections.Generic.List<proto.SyncObject>.Enumerator enumerator2 = rigs.GetEnumerator();
				try {
					while (enumerator2.MoveNext()) {
						proto.SyncObject current2 = enumerator2.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, b);
						SubItemToken token2 = ProtoWriter.StartSubItem(current2, b);
						Write(current2, b);
						ProtoWriter.EndSubItem(token2, b);
					}
				} finally {
					enumerator2.Dispose();
				}
			}
			System.Collections.Generic.List<proto.MSG_CSC_FullSync.BattleTimer> sync_timers = a.sync_timers;
			if (sync_timers != null) {
				System.Collections.Generic.List<proto.MSG_CSC_FullSync.BattleTimer>.Enumerator enumerator3 = sync_timers.GetEnumerator();
				try {
					while (enumerator3.MoveNext()) {
						proto.MSG_CSC_FullSync.BattleTimer current3 = enumerator3.Current;
						ProtoWriter.WriteFieldHeader(4, WireType.String, b);
						SubItemToken token3 = ProtoWriter.StartSubItem(current3, b);
						Write(current3, b);
						ProtoWriter.EndSubItem(token3, b);
					}
				} finally {
					enumerator3.Dispose();
				}
			}
			System.Collections.Generic.List<proto.BattlePlayerConnectState> conn_state = a.conn_state;
			if (conn_state != null) {
				System.Collections.Generic.List<proto.BattlePlayerConnectState>.Enumerator enumerator4 = conn_state.GetEnumerator();
				try {
					while (enumerator4.MoveNext()) {
						proto.BattlePlayerConnectState current4 = enumerator4.Current;
						ProtoWriter.WriteFieldHeader(5, WireType.String, b);
						SubItemToken token4 = ProtoWriter.StartSubItem(current4, b);
						Write(current4, b);
						ProtoWriter.EndSubItem(token4, b);
					}
				} finally {
					enumerator4.Dispose();
				}
			}
			if (a.battlefield_idSpecified) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.battlefield_id, b);
			}
			if (a.battlefield_phaseSpecified) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.battlefield_phase, b);
			}
			if (a.host_guidSpecified) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.host_guid, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Follows the same lazy creation and fall-through pattern as the other readers, with
		/// scalar fields 1, 6, 7 and 8 setting their Specified flags. Repeated fields 2 to 5 are
		/// read in batches: each branch reads one nested message, then keeps reading while the next
		/// header carries the same field number.
		/// </summary>
		static proto.MSG_CSC_FullSync Read(proto.MSG_CSC_FullSync a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				int value;
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					value = b.ReadInt32();
					a.issue_seq = value;
					a.issue_seqSpecified = true;
					continue;
				}
				System.Collections.Generic.List<proto.BattlePlayer> battle_players;
				SubItemToken token;
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj2 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					// When a.battle_players is null, a fresh list is used for this batch.
					battle_players = a.battle_players;
					if (battle_players == null) {
						battle_players = new System.Collections.Generic.List<proto.BattlePlayer>();
					}
					// FieldNumber is captured so the do/while can ask TryReadFieldHeader for that
					// same number. For example, three consecutive field 2 entries are read in one
					// pass of this branch, while a field 2 entry that comes after a different
					// field starts a new pass.
					num = b.FieldNumber;
					do {
						System.Collections.Generic.List<proto.BattlePlayer> list = battle_players;
						// Passing null makes the nested Read build a new element for each entry
						// instead of merging into an earlier one. The token from StartSubItem
						// limits that Read to this entry's bytes, and EndSubItem returns to the
						// outer message.
						token = ProtoReader.StartSubItem(b);
						proto.BattlePlayer value2 = Read((proto.BattlePlayer)null, b);
						ProtoReader.EndSubItem(token, b);
						list.Add(value2);
					} while (b.TryReadFieldHeader(num));
					continue;
				}
				if (num == 3) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj3 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj3, b);
						a = obj3;
					}
					System.Collections.Generic.List<proto.SyncObject> rigs = a.rigs;
					if (rigs == null) {
						rigs = new System.Collections.Generic.List<proto.SyncObject>();
					}
					num = b.FieldNumber;
					do {
						System.Collections.Generic.List<proto.SyncObject> list2 = rigs;
						token = ProtoReader.StartSubItem(b);
						proto.SyncObject value3 = Read((proto.SyncObject)null, b);
						ProtoReader.EndSubItem(token, b);
						list2.Add(value3);
					} while (b.TryReadFieldHeader(num));
					continue;
				}
				if (num == 4) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj4 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj4, b);
						a = obj4;
					}
					System.Collections.Generic.List<proto.MSG_CSC_FullSync.BattleTimer> sync_timers = a.sync_timers;
					if (sync_timers == null) {
						sync_timers = new System.Collections.Generic.List<proto.MSG_CSC_FullSync.BattleTimer>();
					}
					num = b.FieldNumber;
					do {
						System.Collections.Generic.List<proto.MSG_CSC_FullSync.BattleTimer> list3 = sync_timers;
						token = ProtoReader.StartSubItem(b);
						proto.MSG_CSC_FullSync.BattleTimer value4 = Read((proto.MSG_CSC_FullSync.BattleTimer)null, b);
						ProtoReader.EndSubItem(token, b);
						list3.Add(value4);
					} while (b.TryReadFieldHeader(num));
					continue;
				}
				if (num == 5) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj5 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj5, b);
						a = obj5;
					}
					System.Collections.Generic.List<proto.BattlePlayerConnectState> conn_state = a.conn_state;
					if (conn_state == null) {
						conn_state = new System.Collections.Generic.List<proto.BattlePlayerConnectState>();
					}
					num = b.FieldNumber;
					do {
						System.Collections.Generic.List<proto.BattlePlayerConnectState> list4 = conn_state;
						token = ProtoReader.StartSubItem(b);
						proto.BattlePlayerConnectState value5 = Read((proto.BattlePlayerConnectState)null, b);
						ProtoReader.EndSubItem(token, b);
						list4.Add(value5);
					} while (b.TryReadFieldHeader(num));
					continue;
				}
				if (num == 6) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj6 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj6, b);
						a = obj6;
					}
					value = b.ReadInt32();
					a.battlefield_id = value;
					a.battlefield_idSpecified = true;
					continue;
				}
				if (num == 7) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj7 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj7, b);
						a = obj7;
					}
					value = b.ReadInt32();
					a.battlefield_phase = value;
					a.battlefield_phaseSpecified = true;
					continue;
				}
				if (num == 8) {
					if (a == null) {
						proto.MSG_CSC_FullSync obj8 = new proto.MSG_CSC_FullSync();
						ProtoReader.NoteObject(obj8, b);
						a = obj8;
					}
					// host_guid is read as an unsigned 64-bit varint, matching the WriteUInt64
					// used for field 8 on the Write side.
					a.host_guid = b.ReadUInt64();
					a.host_guidSpecified = true;
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_FullSync obj9 = new proto.MSG_CSC_FullSync();
					ProtoReader.NoteObject(obj9, b);
					a = obj9;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_FullSync obj10 = new proto.MSG_CSC_FullSync();
				ProtoReader.NoteObject(obj10, b);
				a = obj10;
			}
			return a;
		}

		/// <summary>
		/// Writes id as varint field 1 and time_left as four-byte float field 2, each only when its
		/// Specified flag is set. With neither flag set, only extension data, if any, is written,
		/// which gives an empty sub-item inside the FullSync payload.
		/// </summary>
		static void Write(proto.MSG_CSC_FullSync.BattleTimer a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_FullSync.BattleTimer))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_FullSync.BattleTimer), ((a).GetType()));
			}
			if (a.idSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.id, b);
			}
			if (a.time_leftSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(a.time_left, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Mirrors Write: field 1 goes to id and field 2 to time_left, each flagged as specified.
		/// The FullSync reader calls this with null, so each timer entry becomes a new object.
		/// </summary>
		static proto.MSG_CSC_FullSync.BattleTimer Read(proto.MSG_CSC_FullSync.BattleTimer a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_FullSync.BattleTimer obj = new proto.MSG_CSC_FullSync.BattleTimer();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					a.id = b.ReadInt32();
					a.idSpecified = true;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_FullSync.BattleTimer obj2 = new proto.MSG_CSC_FullSync.BattleTimer();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					a.time_left = b.ReadSingle();
					a.time_leftSpecified = true;
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_FullSync.BattleTimer obj3 = new proto.MSG_CSC_FullSync.BattleTimer();
					ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_FullSync.BattleTimer obj4 = new proto.MSG_CSC_FullSync.BattleTimer();
				ProtoReader.NoteObject(obj4, b);
				a = obj4;
			}
			return a;
		}

		/// <summary>
		/// MSG_CSC_GAMEBACK has no fields handled here, so only extension data is written, and the
		/// payload can be empty.
		/// </summary>
		static void Write(proto.MSG_CSC_GAMEBACK a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_GAMEBACK))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_GAMEBACK), ((a).GetType()));
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Every field read is treated as unknown and moved into extension data, so a pass through
		/// Read and then Write keeps the fields that were received.
		/// </summary>
		static proto.MSG_CSC_GAMEBACK Read(proto.MSG_CSC_GAMEBACK a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					proto.MSG_CSC_GAMEBACK obj = new proto.MSG_CSC_GAMEBACK();
					ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_GAMEBACK obj2 = new proto.MSG_CSC_GAMEBACK();
				ProtoReader.NoteObject(obj2, b);
				a = obj2;
			}
			return a;
		}

		/// <summary>
		/// Three optional fields with different encodings: send_time as a Fixed32 float,
		/// server_time as an unsigned varint and heartbeat_interval as a signed int32 varint. The
		/// Read overload below uses the matching reader for each field number.
		/// </summary>
		static void Write(proto.MSG_CSC_HeartBeat a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_HeartBeat))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_HeartBeat), ((a).GetType()));
			}
			if (a.send_timeSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(a.send_time, b);
			}
			if (a.server_timeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(a.server_time, b);
			}
			if (a.heartbeat_intervalSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.heartbeat_interval, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		static proto.MSG_CSC_HeartBeat Read(proto.MSG_CSC_HeartBeat a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_HeartBeat obj = new proto.MSG_CSC_HeartBeat();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					a.send_time = b.ReadSingle();
					a.send_timeSpecified = true;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_HeartBeat obj2 = new proto.MSG_CSC_HeartBeat();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					// ReadUInt32 matches the WriteUInt32 used for field 2, so the full unsigned
					// range comes back unchanged.
					a.server_time = b.ReadUInt32();
					a.server_timeSpecified = true;
					continue;
				}
				if (num == 3) {
					if (a == null) {
						proto.MSG_CSC_HeartBeat obj3 = new proto.MSG_CSC_HeartBeat();
						ProtoReader.NoteObject(obj3, b);
						a = obj3;
					}
					a.heartbeat_interval = b.ReadInt32();
					a.heartbeat_intervalSpecified = true;
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_HeartBeat obj4 = new proto.MSG_CSC_HeartBeat();
					ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_HeartBeat obj5 = new proto.MSG_CSC_HeartBeat();
				ProtoReader.NoteObject(obj5, b);
				a = obj5;
			}
			return a;
		}

		/// <summary>
		/// Writes the optional battlefield_id as field 1, then one length-delimited field 2 entry
		/// per SyncData element. Each entry is wrapped in its own sub-item around the SyncData
		/// Write overload.
		/// </summary>
		static void Write(proto.MSG_CSC_SyncBattleObjects a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_SyncBattleObjects))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_SyncBattleObjects), ((a).GetType()));
			}
			if (a.battlefield_idSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.battlefield_id, b);
			}
			System.Collections.Generic.List<proto.SyncData> sync_datas = a.sync_datas;
			if (sync_datas != null) {
				System.Collections.Generic.List<proto.SyncData>.Enumerator enumerator = sync_datas.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						proto.SyncData current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, b);
						SubItemToken token = ProtoWriter.StartSubItem(current, b);
						Write(current, b);
						ProtoWriter.EndSubItem(token, b);
					}
				} finally {
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		static proto.MSG_CSC_SyncBattleObjects Read(proto.MSG_CSC_SyncBattleObjects a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				int value;
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_SyncBattleObjects obj = new proto.MSG_CSC_SyncBattleObjects();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					value = b.ReadInt32();
					a.battlefield_id = value;
					a.battlefield_idSpecified = true;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_SyncBattleObjects obj2 = new proto.MSG_CSC_SyncBattleObjects();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					// Consecutive field 2 entries are read in one batch by the do/while below.
					// Each one becomes a new SyncData because null is passed to the nested Read.
					System.Collections.Generic.List<proto.SyncData> sync_datas = a.sync_datas;
					if (sync_datas == null) {
						sync_datas = new System.Collections.Generic.List<proto.SyncData>();
					}
					num = b.FieldNumber;
					do {
						System.Collections.Generic.List<proto.SyncData> list = sync_datas;
						SubItemToken token = ProtoReader.StartSubItem(b);
						proto.SyncData value2 = Read((proto.SyncData)null, b);
						ProtoReader.EndSubItem(token, b);
						list.Add(value2);
					} while (b.TryReadFieldHeader(num));
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_SyncBattleObjects obj3 = new proto.MSG_CSC_SyncBattleObjects();
					ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_SyncBattleObjects obj4 = new proto.MSG_CSC_SyncBattleObjects();
				ProtoReader.NoteObject(obj4, b);
				a = obj4;
			}
			return a;
		}

		/// <summary>
		/// Writes guid only when flagged, and the nested mechanism as field 2 only when it is not
		/// null. The nested message has no Specified flag; a null reference is what marks it as
		/// absent.
		/// </summary>
		static void Write(proto.MSG_CSC_SyncPlayer a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_SyncPlayer))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_SyncPlayer), ((a).GetType()));
			}
			if (a.guidSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.guid, b);
			}
			proto.Mechanism mechanism = a.mechanism;
			if (mechanism != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(mechanism, b);
				Write(mechanism, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		static proto.MSG_CSC_SyncPlayer Read(proto.MSG_CSC_SyncPlayer a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if (a == null) {
						proto.MSG_CSC_SyncPlayer obj = new proto.MSG_CSC_SyncPlayer();
						ProtoReader.NoteObject(obj, b);
						a = obj;
					}
					a.guid = b.ReadUInt64();
					a.guidSpecified = true;
					continue;
				}
				if (num == 2) {
					if (a == null) {
						proto.MSG_CSC_SyncPlayer obj2 = new proto.MSG_CSC_SyncPlayer();
						ProtoReader.NoteObject(obj2, b);
						a = obj2;
					}
					// The existing mechanism, if any, is passed to the nested Read, so a second
					// field 2 occurrence merges into the first instead of replacing it, as
					// protobuf does for singular message fields. The result is stored only when it
					// is non-null, so a null return keeps the current value.
					proto.Mechanism value2 = a.mechanism;
					SubItemToken token = ProtoReader.StartSubItem(b);
					proto.Mechanism value3 = Read(value2, b);
					ProtoReader.EndSubItem(token, b);
					proto.Mechanism value4 = value3;
					if (value4 != null) {
						a.mechanism = value4;
					}
					continue;
				}
				if (a == null) {
					proto.MSG_CSC_SyncPlayer obj3 = new proto.MSG_CSC_SyncPlayer();
					ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				b.AppendExtensionData(a);
			}
			if (a == null) {
				proto.MSG_CSC_SyncPlayer obj4 = new proto.MSG_CSC_SyncPlayer();
				ProtoReader.NoteObject(obj4, b);
				a = obj4;
			}
			return a;
		}

		/// <summary>
		/// As in the BattleTick writer, svr_time has no Specified flag and is written as Fixed32
		/// field 1 on every call. player_guid, revive_state and battlefield_id follow only when
		/// flagged, and any extension data comes last.
		/// </summary>
		static void Write(proto.MSG_CSC_SyncReviveState a, ProtoWriter b) {
			if (((object)(a).GetType() != (object)typeof(proto.MSG_CSC_SyncReviveState))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_SyncReviveState), ((a).GetType()));
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.svr_time, b);
			if (a.player_guidSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt64(a.player_guid, b);
			}
			if (a.revive_stateSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.revive_state, b);
			}
			if (a.battlefield_idSpecified) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(a.battlefield_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
