/*
 * Converts several nested parts of an activity-open message, and an activity reset-runtimes
 * message, to and from the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write overload first checks that it got exactly its own type. It then writes
 * every present field in ascending field-number order and finishes with any extension data it
 * kept. Each Read overload loops over field headers until the reader reports none left. It creates
 * the target object the first time one is needed and sends unknown fields to extension data.
 * Nested messages call the matching Write or Read overload between StartSubItem and EndSubItem,
 * which bound the nested length-delimited block.
 */
namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes ActivityHeroRankInfo as fields 1 to 4: close_time, then each ranker, then
		/// end_time, then had_end.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact declared type is accepted; a derived instance reaches
			// ThrowUnexpectedSubtype before any byte is written.
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo), ((object)obj).GetType());
			// The Specified flag, not the value, decides whether the field is present, so
			// close_time 0 with the flag set is still written. For example, close_time 300 gives
			// tag byte 0x08 (field 1, varint) followed by the varint bytes 0xAC 0x02.
			if(obj.close_timeSpecified)							{ uint b_f = obj.close_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_f, writer );}
			
			{System.Collections.Generic.List<proto.HeroRankInfo> list = obj.rankers; if(list != null) {foreach(proto.HeroRankInfo item in list) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer ); ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }}
			
			
			// end_time and had_end are fields 3 and 4 here, but fields 5 and 6 in
			// CombatPowerRankInfo, so numbers cannot be copied between these methods. A bool is
			// sent as a varint of 0 or 1.
			if(obj.end_timeSpecified)							{ uint b_d = obj.end_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_d, writer );}
			if(obj.had_endSpecified)							{ bool b_e = obj.had_end;							 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteBoolean(b_e, writer );}
			// Fields that Read could not match are stored as extension data and written back after
			// the known fields, so they survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads into obj when the caller passes one, merging fields over its current values, or
		/// creates a new instance if obj is null; the result is returned either way.
		/// </summary>
		private static proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo Read(proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
			// the loop. Fields may arrive in any order, and a repeated scalar field simply
			// overwrites the earlier value.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				// The instance is created lazily inside every case and registered with NoteObject
				// before any field is assigned, so whichever field comes first triggers creation.
				case 1: if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_a = reader.ReadUInt32(); obj.close_time = b_a; obj.close_timeSpecified = true; break;
				// Consecutive field-2 entries are consumed in one pass: TryReadFieldHeader(fn)
				// keeps the loop going only while the next header is also field 2. Each element is
				// its own sub-item, and passing null to the nested Read makes a fresh HeroRankInfo
				// for each one.
				case 2: if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									{ System.Collections.Generic.List<proto.HeroRankInfo> list = obj.rankers; if(list == null) list = new System.Collections.Generic.List<proto.HeroRankInfo>(); int fn = reader.FieldNumber; do { System.Collections.Generic.List<proto.HeroRankInfo> target = list; ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader); proto.HeroRankInfo item = Read((proto.HeroRankInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(itemToken, reader); target.Add(item); }while(reader.TryReadFieldHeader(fn)); }									break;
				case 3: if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_b = reader.ReadUInt32(); obj.end_time = b_b; obj.end_timeSpecified = true; break;
				case 4: if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									bool b_c = reader.ReadBoolean(); obj.had_end = b_c; obj.had_endSpecified = true; break;
				// Unknown field numbers are kept through AppendExtensionData instead of causing an
				// error; for example, a field 9 sent by a newer peer ends up in extension data.
				default: if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
			}
			// On empty input the loop body never runs, so this line creates the instance. The
			// method therefore never returns null, and an empty message gives an object with every
			// Specified flag false.
			if(obj == null)  { proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo created = new proto.MSG_SC_ActivityOpen.ActivityHeroRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }			return obj;
		}
		/// <summary>
		/// Writes CombatPowerRankInfo as fields 1 to 6 in order: close_time, rankers, my_rank,
		/// score, end_time, had_end.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityOpen.CombatPowerRankInfo obj, ProtoBuf.ProtoWriter writer) {
			// The same exact-type guard is used as in the other Write overloads.
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityOpen.CombatPowerRankInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen.CombatPowerRankInfo), ((object)obj).GetType());
			// Field 1 is written only when close_timeSpecified is true; its encoding matches
			// close_time in ActivityHeroRankInfo.
			if(obj.close_timeSpecified)							{ uint b_f = obj.close_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_f, writer );}
			
			{System.Collections.Generic.List<proto.RankInfo> list = obj.rankers; if(list != null) {foreach(proto.RankInfo item in list) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer ); ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }}
			
			// my_rank is a plain int32 varint, not zigzag, so a negative rank such as -1 is
			// sign-extended and takes ten bytes on the wire.
			if(obj.my_rankSpecified)							{ int b_d = obj.my_rank;							 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt32(b_d, writer );}
			// score is written as an int64 varint; the value 1 takes one byte after the tag 0x20
			// (field 4, varint).
			if(obj.scoreSpecified)							{ long b_e = obj.score;							 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt64(b_e, writer );}
			if(obj.end_timeSpecified)							{ uint b_g = obj.end_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_g, writer );}
			if(obj.had_endSpecified)							{ bool b_h = obj.had_end;							 ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteBoolean(b_h, writer );}
			// Kept unknown fields go last, after field 6.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Has the same merge-or-create contract as the other Read overloads; this one decodes
		/// fields 1 to 6 of CombatPowerRankInfo.
		/// </summary>
		private static proto.MSG_SC_ActivityOpen.CombatPowerRankInfo Read(proto.MSG_SC_ActivityOpen.CombatPowerRankInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// The loop ends when the reader returns a field number of 0.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_a = reader.ReadUInt32(); obj.close_time = b_a; obj.close_timeSpecified = true; break;
				// Reads a run of field-2 RankInfo sub-items; each one is read separately, and the
				// loop stops at the first header that is not field 2.
				case 2: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									{ System.Collections.Generic.List<proto.RankInfo> list = obj.rankers; if(list == null) list = new System.Collections.Generic.List<proto.RankInfo>(); int fn = reader.FieldNumber; do { System.Collections.Generic.List<proto.RankInfo> target = list; ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader); proto.RankInfo item = Read((proto.RankInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(itemToken, reader); target.Add(item); }while(reader.TryReadFieldHeader(fn)); }									break;
				// ReadInt32 accepts the ten-byte sign-extended form that WriteInt32 produces for
				// negative ranks.
				case 3: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									int b_b = reader.ReadInt32(); obj.my_rank = b_b; obj.my_rankSpecified = true; break;
				// score is read as a 64-bit varint and marked present.
				case 4: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									long b_c = reader.ReadInt64(); obj.score = b_c; obj.scoreSpecified = true; break;
				case 5: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_d = reader.ReadUInt32(); obj.end_time = b_d; obj.end_timeSpecified = true; break;
				case 6: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									bool b_e = reader.ReadBoolean(); obj.had_end = b_e; obj.had_endSpecified = true; break;
				// Unknown fields are stored on the object rather than skipped.
				default: if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
			}
			// Makes sure a message with no fields still yields a non-null object.
			if(obj == null)  { proto.MSG_SC_ActivityOpen.CombatPowerRankInfo created = new proto.MSG_SC_ActivityOpen.CombatPowerRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }			return obj;
		}
		/// <summary>
		/// KinglyOrderInfo has a single field, event_id, written as field 1 only when
		/// event_idSpecified is set. An object with the flag false writes only its extension data,
		/// which can be nothing at all.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityOpen.KinglyOrderInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityOpen.KinglyOrderInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen.KinglyOrderInfo), ((object)obj).GetType());
			if(obj.event_idSpecified)							{ int b_a = obj.event_id;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt32(b_a, writer );}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes field 1 as event_id; any other field number goes to extension data.
		/// </summary>
		private static proto.MSG_SC_ActivityOpen.KinglyOrderInfo Read(proto.MSG_SC_ActivityOpen.KinglyOrderInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				// A repeated event_id field keeps the last value read.
				case 1: if(obj == null)  { proto.MSG_SC_ActivityOpen.KinglyOrderInfo created = new proto.MSG_SC_ActivityOpen.KinglyOrderInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									int b_a = reader.ReadInt32(); obj.event_id = b_a; obj.event_idSpecified = true; break;
				default: if(obj == null)  { proto.MSG_SC_ActivityOpen.KinglyOrderInfo created = new proto.MSG_SC_ActivityOpen.KinglyOrderInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
			}
			// Empty input still gives a new object whose event_idSpecified is false.
			if(obj == null)  { proto.MSG_SC_ActivityOpen.KinglyOrderInfo created = new proto.MSG_SC_ActivityOpen.KinglyOrderInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }			return obj;
		}
		/// <summary>
		/// Writes LevelRankInfo: close_time, the award_count list, end_time and had_end, as fields
		/// 1 to 4.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityOpen.LevelRankInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityOpen.LevelRankInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen.LevelRankInfo), ((object)obj).GetType());
			// Field 1 is written only when close_timeSpecified is true.
			if(obj.close_timeSpecified)							{ uint b_d = obj.close_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_d, writer );}
			
			{System.Collections.Generic.List<uint> list = obj.award_count; if(list != null) {foreach(uint item in list) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(item, writer); }} }
			
			// end_time is written only when its Specified flag is set.
			if(obj.end_timeSpecified)							{ uint b_e = obj.end_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_e, writer );}
			// had_end is field 4 and is sent as a 0 or 1 varint.
			if(obj.had_endSpecified)							{ bool b_f = obj.had_end;							 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteBoolean(b_f, writer );}
			// Kept unknown fields are written after field 4.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes LevelRankInfo fields 1 to 4 into obj, or into a new instance when obj is null.
		/// </summary>
		private static proto.MSG_SC_ActivityOpen.LevelRankInfo Read(proto.MSG_SC_ActivityOpen.LevelRankInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// The loop runs until ReadFieldHeader returns 0.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				// close_time is stored and its presence flag is set.
				case 1: if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_b = reader.ReadUInt32(); obj.close_time = b_b; obj.close_timeSpecified = true; break;
				// Both repeated encodings are accepted. Unpacked entries, each with its own varint
				// header, are read by the do/while; for example, 0x10 0x05 0x10 0x07 yields 5 and
				// 7. A length-delimited (String) field 2 is a packed block instead, read until the
				// sub-item runs out; for example, 0x12 0x02 0x05 0x07 gives the same two values.
				// The Write overload always uses the unpacked form.
				case 2: if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									{ System.Collections.Generic.List<uint> list = obj.award_count; if(list == null) list = new System.Collections.Generic.List<uint>(); if (reader.WireType != ProtoBuf.WireType.String) { int fn = reader.FieldNumber; do list.Add(reader.ReadUInt32()); while(reader.TryReadFieldHeader(fn)); } else { ProtoBuf.SubItemToken pt = ProtoBuf.ProtoReader.StartSubItem(reader); while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadUInt32()); ProtoBuf.ProtoReader.EndSubItem(pt, reader); } }									break;
				// end_time is field 3 here.
				case 3: if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_c = reader.ReadUInt32(); obj.end_time = b_c; obj.end_timeSpecified = true; break;
				// had_end is field 4 here.
				case 4: if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									bool b_d = reader.ReadBoolean(); obj.had_end = b_d; obj.had_endSpecified = true; break;
				// Any other field is sent to extension data.
				default: if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
			}
			// The method never returns null, even when no field was read.
			if(obj == null)  { proto.MSG_SC_ActivityOpen.LevelRankInfo created = new proto.MSG_SC_ActivityOpen.LevelRankInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }			return obj;
		}
		/// <summary>
		/// Writes WorldBossInfo as fields 1 to 8 in ascending order. Field 5, rank_info, is a
		/// nested message that has no Specified flag: it is written only when the reference is
		/// non-null, as a length-delimited sub-item produced by the RankListInfo Write overload.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityOpen.WorldBossInfo obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityOpen.WorldBossInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityOpen.WorldBossInfo), ((object)obj).GetType());
			// boss_id is written only when boss_idSpecified is true.
			if(obj.boss_idSpecified)							{ int b_d = obj.boss_id;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt32(b_d, writer );}
			// left_hp is written as an unsigned 64-bit varint, so values above the int range
			// encode without any sign extension.
			if(obj.left_hpSpecified)							{ ulong b_e = obj.left_hp;							 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt64(b_e, writer );}
			// kill_user is field 3 and uses the same unsigned 64-bit varint encoding as left_hp.
			if(obj.kill_userSpecified)							{ ulong b_f = obj.kill_user;							 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt64(b_f, writer );}
			// join_player_count is field 4, an int32 varint that is sign-extended when negative.
			if(obj.join_player_countSpecified)							{ int b_g = obj.join_player_count;							 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt32(b_g, writer );}
			
			{proto.RankListInfo rankInfo = obj.rank_info; if(rankInfo != null) {			 ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rankInfo, writer); Write(rankInfo, writer ); ProtoBuf.ProtoWriter.EndSubItem(token, writer); }}
			
			// total_hp is field 6 and is written after the nested rank_info so the field order
			// stays ascending.
			if(obj.total_hpSpecified)							{ ulong b_h = obj.total_hp;							 ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt64(b_h, writer );}
			// close_time is field 7 in this type, unlike field 1 in the rank-info types above.
			if(obj.close_timeSpecified)							{ uint b_i = obj.close_time;							 ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteUInt32(b_i, writer );}
			// is_async is field 8 and is sent as a 0 or 1 varint.
			if(obj.is_asyncSpecified)							{ bool b_j = obj.is_async;							 ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteBoolean(b_j, writer );}
			// Kept unknown fields are written after field 8.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes WorldBossInfo fields 1 to 8 into obj, or into a new instance when obj is null.
		/// </summary>
		private static proto.MSG_SC_ActivityOpen.WorldBossInfo Read(proto.MSG_SC_ActivityOpen.WorldBossInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// The loop runs until the reader returns field number 0.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									int b_a = reader.ReadInt32(); obj.boss_id = b_a; obj.boss_idSpecified = true; break;
				case 2: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									ulong b_b = reader.ReadUInt64(); obj.left_hp = b_b; obj.left_hpSpecified = true; break;
				// kill_user is read as an unsigned 64-bit value.
				case 3: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									ulong b_c = reader.ReadUInt64(); obj.kill_user = b_c; obj.kill_userSpecified = true; break;
				case 4: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									int b_d = reader.ReadInt32(); obj.join_player_count = b_d; obj.join_player_countSpecified = true; break;
				// The current rank_info is passed into the nested Read, so if field 5 appears
				// twice the second block merges into the same RankListInfo rather than replacing
				// it. The property is only assigned when the nested Read returns non-null.
				case 5: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									{ proto.RankListInfo obj_d = obj.rank_info; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); proto.RankListInfo obj_v = Read(obj_d, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); proto.RankListInfo item = obj_v; if(item != null) obj.rank_info = item; }									break;
				// total_hp is read as an unsigned 64-bit value.
				case 6: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									ulong b_e = reader.ReadUInt64(); obj.total_hp = b_e; obj.total_hpSpecified = true; break;
				case 7: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									uint b_f = reader.ReadUInt32(); obj.close_time = b_f; obj.close_timeSpecified = true; break;
				// is_async is stored and its presence flag is set.
				case 8: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									bool b_g = reader.ReadBoolean(); obj.is_async = b_g; obj.is_asyncSpecified = true; break;
				// Field numbers above 8, or any other unknown number, go to extension data.
				default: if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }									reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
			}
			// An empty message still gives a non-null WorldBossInfo.
			if(obj == null)  { proto.MSG_SC_ActivityOpen.WorldBossInfo created = new proto.MSG_SC_ActivityOpen.WorldBossInfo(); ProtoBuf.ProtoReader.NoteObject((object)created, reader); obj = created; }			return obj;
		}
		/// <summary>
		/// Writes MSG_SC_ActivityResetRuntimes as ret (field 1) and id (field 2), each only when
		/// its Specified flag is set.
		/// </summary>
		private static void Write(proto.MSG_SC_ActivityResetRuntimes obj, ProtoBuf.ProtoWriter writer) {
			if ((object)((object)obj).GetType() != (object)typeof(proto.MSG_SC_ActivityResetRuntimes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ActivityResetRuntimes), ((object)obj).GetType());
			// Each ErrorCode name is mapped by the switch to a fixed wire number, covering twelve
			// names with wire values -1 through 10; the wire number does not come from casting the
			// enum. ERR_TryAgain is written as -1, which takes ten bytes as a sign-extended
			// varint. An ErrorCode value outside these twelve cases goes to ThrowEnumException
			// after the field header has already been written.
			if(obj.retSpecified)							{ proto.ErrorCode b_a = obj.ret;							 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer );							switch(b_a) {case proto.ErrorCode.ERR_TryAgain :  ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;case proto.ErrorCode.ERR_Succeed :  ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;case proto.ErrorCode.ERR_Foolish :  ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;case proto.ErrorCode.ERR_ConnectFailed :  ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;case proto.ErrorCode.ERR_RecvFailed :  ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;case proto.ErrorCode.ERR_SendFailed :  ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;case proto.ErrorCode.ERR_ConnectDenyed :  ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;case proto.ErrorCode.ERR_ConnectClosed :  ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;case proto.ErrorCode.ERR_SendBufferOverflowed :  ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;case proto.ErrorCode.ERR_ConnectDuplicated :  ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;case proto.ErrorCode.ERR_ConnectAlreadyEstablished :  ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;case proto.ErrorCode.ERR_NetWorkUnkonwn :  ProtoBuf.ProtoWriter.WriteInt32(10, writer); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, b_a); break; }}
			// id is field 2, written as an int32 varint.
			if(obj.idSpecified)							{ int b_c = obj.id;							 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer );							ProtoBuf.ProtoWriter.WriteInt32(b_c, writer );}
			// Kept unknown fields follow field 2.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
	}
}
