/*
 * Decodes a `MSG_SC_BuyInfo` message from a protobuf-net `ProtoReader`, and encodes and decodes
 * `MSG_SC_ChangeHost`, as part of a `TypeModel` subclass. Each `Read` loops over field headers,
 * creates its target object only when the first field arrives, registers it with the reader, and
 * fills one member per field number, setting the matching `Specified` flag for scalars. Repeated
 * message fields call the `Read` overload for the element type inside a
 * `StartSubItem`/`EndSubItem` pair, which bounds the nested read to that element's length. Field
 * numbers with no case are kept as extension data on the instance. `Write` emits only flagged
 * scalars, then each list element as its own length-delimited entry, then any kept extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace DorneLix {
	public sealed partial class Serializer : TypeModel {
		/// <summary>
		/// Passing an existing instance merges the stream into it, and passing null lets the method
		/// build a new one. The loop ends when `ReadFieldHeader` returns 0, which happens at the
		/// end of the stream or at the length limit of the enclosing sub-item, so the same method
		/// serves both top-level messages and nested ones.
		/// </summary>
		private static proto.MSG_SC_BuyInfo Read(proto.MSG_SC_BuyInfo instance, ProtoBuf.ProtoReader source) {
			int num;
			// Each pass handles one field header, though the repeated-field cases may consume
			// several consecutive headers before returning here.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					// The object is only created once a field is actually seen, so every case
					// repeats this check. An empty message still gets an object from the block
					// after the loop.
					if (instance == null) {
						proto.MSG_SC_BuyInfo item = new proto.MSG_SC_BuyInfo();
						// Registering the new object with the reader right after creating it,
						// before any nested reads, lets protobuf-net's reference tracking see it
						// from that point on.
						ProtoBuf.ProtoReader.NoteObject(item, source);
						instance = item;
					}
					// This is a varint read, so values up to 4294967295 fit. A field sent twice
					// keeps only the last value.
					instance.version = source.ReadUInt32();
					// The `Specified` flag records that the field was present on the wire. A
					// received 0 is therefore distinguishable from an absent field, and
					// `Write`-side code tests these flags to decide what to emit.
					instance.versionSpecified = true;
					continue;
				}
				case 2: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item2 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item2, source);
						instance = item2;
					}
					instance.is_suit_exchange_full = source.ReadBoolean();
					instance.is_suit_exchange_fullSpecified = true;
					continue;
				}
				case 3: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item3 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item3, source);
						instance = item3;
					}
					// The list already on the instance is reused, so merging into an existing
					// message appends to its entries instead of replacing them.
					List<proto.SuitExchangeTimesInfo> suit_exchange_times = instance.suit_exchange_times;
					if (suit_exchange_times == null) {
						suit_exchange_times = new List<proto.SuitExchangeTimesInfo>();
					}
					// The field number is captured so the do-while can take consecutive entries
					// with the same number in one pass. `TryReadFieldHeader` consumes the next
					// header only if it matches. For example, three adjacent field-3 entries run
					// this loop three times, while a field-3 entry that appears after a field-4
					// entry re-enters this case on a later outer pass.
					int fieldNumber = source.FieldNumber;
					do {
						List<proto.SuitExchangeTimesInfo> list = suit_exchange_times;
						// `StartSubItem` reads the element's length prefix and limits the reader
						// to it. The returned token must reach `EndSubItem`, which restores the
						// outer limit. Skipping it or swapping the order would leave the outer
						// loop reading inside the element.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the element reader create a fresh object for every
						// entry instead of merging all entries into one.
						proto.SuitExchangeTimesInfo item4 = Read((proto.SuitExchangeTimesInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(item4);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 4: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item5 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item5, source);
						instance = item5;
					}
					instance.is_goblin_buy_full = source.ReadBoolean();
					instance.is_goblin_buy_fullSpecified = true;
					continue;
				}
				case 5: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item6 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item6, source);
						instance = item6;
					}
					// This uses the same repeated-element pattern as field 3, here with
					// `GoblinStoreItemInfo` elements.
					List<proto.GoblinStoreItemInfo> goblin_store_items = instance.goblin_store_items;
					if (goblin_store_items == null) {
						goblin_store_items = new List<proto.GoblinStoreItemInfo>();
					}
					int fieldNumber2 = source.FieldNumber;
					do {
						List<proto.GoblinStoreItemInfo> list2 = goblin_store_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.GoblinStoreItemInfo item7 = Read((proto.GoblinStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list2.Add(item7);
					} while (source.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				case 6: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item8 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item8, source);
						instance = item8;
					}
					// This is an unsigned 32-bit varint, like the other time and count fields read
					// with `ReadUInt32` below.
					instance.next_auto_refresh_time = source.ReadUInt32();
					instance.next_auto_refresh_timeSpecified = true;
					continue;
				}
				case 7: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item9 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item9, source);
						instance = item9;
					}
					instance.is_pit_buy_full = source.ReadBoolean();
					instance.is_pit_buy_fullSpecified = true;
					continue;
				}
				case 8: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item10 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item10, source);
						instance = item10;
					}
					// The pit store list and the later island, 3v3 and home store lists all hold
					// `PitStoreItemInfo` elements and share one element reader.
					List<proto.PitStoreItemInfo> pit_store_items = instance.pit_store_items;
					if (pit_store_items == null) {
						pit_store_items = new List<proto.PitStoreItemInfo>();
					}
					int fieldNumber3 = source.FieldNumber;
					do {
						List<proto.PitStoreItemInfo> list3 = pit_store_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.PitStoreItemInfo item11 = Read((proto.PitStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list3.Add(item11);
					} while (source.TryReadFieldHeader(fieldNumber3));
					continue;
				}
				case 9: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item12 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item12, source);
						instance = item12;
					}
					instance.is_vip_buy_full = source.ReadBoolean();
					instance.is_vip_buy_fullSpecified = true;
					continue;
				}
				case 10: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item13 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item13, source);
						instance = item13;
					}
					// Each VIP buy-times entry is decoded by the `VipBuyTimesInfo` reader in its
					// own bounded sub-item.
					List<proto.VipBuyTimesInfo> vip_buy_times = instance.vip_buy_times;
					if (vip_buy_times == null) {
						vip_buy_times = new List<proto.VipBuyTimesInfo>();
					}
					int fieldNumber4 = source.FieldNumber;
					do {
						List<proto.VipBuyTimesInfo> list4 = vip_buy_times;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.VipBuyTimesInfo item14 = Read((proto.VipBuyTimesInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list4.Add(item14);
					} while (source.TryReadFieldHeader(fieldNumber4));
					continue;
				}
				case 11: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item15 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item15, source);
						instance = item15;
					}
					instance.is_vip_daily_award = source.ReadBoolean();
					instance.is_vip_daily_awardSpecified = true;
					continue;
				}
				case 12: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item16 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item16, source);
						instance = item16;
					}
					instance.is_money_buy_full = source.ReadBoolean();
					instance.is_money_buy_fullSpecified = true;
					continue;
				}
				case 13: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item17 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item17, source);
						instance = item17;
					}
					// Every money-buy entry is appended in wire order, so list order matches the
					// order the entries arrived in.
					List<proto.MoneyBuyInfo> money_buy_info = instance.money_buy_info;
					if (money_buy_info == null) {
						money_buy_info = new List<proto.MoneyBuyInfo>();
					}
					int fieldNumber5 = source.FieldNumber;
					do {
						List<proto.MoneyBuyInfo> list5 = money_buy_info;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.MoneyBuyInfo item18 = Read((proto.MoneyBuyInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list5.Add(item18);
					} while (source.TryReadFieldHeader(fieldNumber5));
					continue;
				}
				case 14: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item19 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item19, source);
						instance = item19;
					}
					// Unlike the boolean `is_*_full` fields around it, this count is read as an
					// unsigned varint.
					instance.money_buy_times = source.ReadUInt32();
					instance.money_buy_timesSpecified = true;
					continue;
				}
				case 15: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item20 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item20, source);
						instance = item20;
					}
					instance.is_vip_box_items_full = source.ReadBoolean();
					instance.is_vip_box_items_fullSpecified = true;
					continue;
				}
				case 16: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item21 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item21, source);
						instance = item21;
					}
					// `vip_box_items` reuses the `GoblinStoreItemInfo` element type from field 5
					// but is stored in its own list.
					List<proto.GoblinStoreItemInfo> vip_box_items = instance.vip_box_items;
					if (vip_box_items == null) {
						vip_box_items = new List<proto.GoblinStoreItemInfo>();
					}
					int fieldNumber6 = source.FieldNumber;
					do {
						List<proto.GoblinStoreItemInfo> list6 = vip_box_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.GoblinStoreItemInfo item22 = Read((proto.GoblinStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list6.Add(item22);
					} while (source.TryReadFieldHeader(fieldNumber6));
					continue;
				}
				case 17: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item23 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item23, source);
						instance = item23;
					}
					// `ReadInt32` is signed, so a negative value sent as a plain varint comes back
					// negative.
					instance.melt_type = source.ReadInt32();
					instance.melt_typeSpecified = true;
					continue;
				}
				case 18: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item24 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item24, source);
						instance = item24;
					}
					// This is the same unsigned read as field 6, here for the melt refresh value.
					instance.melt_next_refresh_time = source.ReadUInt32();
					instance.melt_next_refresh_timeSpecified = true;
					continue;
				}
				case 19: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item25 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item25, source);
						instance = item25;
					}
					instance.is_store_buy_full = source.ReadBoolean();
					instance.is_store_buy_fullSpecified = true;
					continue;
				}
				case 20: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item26 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item26, source);
						instance = item26;
					}
					// The store buy-times entries follow the same consecutive-header loop as the
					// other repeated message fields.
					List<proto.StoreBuyTimesInfo> store_buy_times = instance.store_buy_times;
					if (store_buy_times == null) {
						store_buy_times = new List<proto.StoreBuyTimesInfo>();
					}
					int fieldNumber7 = source.FieldNumber;
					do {
						List<proto.StoreBuyTimesInfo> list7 = store_buy_times;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.StoreBuyTimesInfo item27 = Read((proto.StoreBuyTimesInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list7.Add(item27);
					} while (source.TryReadFieldHeader(fieldNumber7));
					continue;
				}
				case 21: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item28 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item28, source);
						instance = item28;
					}
					// For booleans, any nonzero varint reads as true.
					instance.draw_card_info_exist = source.ReadBoolean();
					instance.draw_card_info_existSpecified = true;
					continue;
				}
				case 22: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item29 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item29, source);
						instance = item29;
					}
					// Fields 22 to 26 are all unsigned varints, each with its own presence flag.
					instance.draw_card_next_free_draw_time = source.ReadUInt32();
					instance.draw_card_next_free_draw_timeSpecified = true;
					continue;
				}
				case 23: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item30 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item30, source);
						instance = item30;
					}
					instance.draw_card_equip_draw_times = source.ReadUInt32();
					instance.draw_card_equip_draw_timesSpecified = true;
					continue;
				}
				case 24: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item31 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item31, source);
						instance = item31;
					}
					instance.draw_card_equip_lucky_points = source.ReadUInt32();
					instance.draw_card_equip_lucky_pointsSpecified = true;
					continue;
				}
				case 25: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item32 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item32, source);
						instance = item32;
					}
					instance.draw_card_equip_box_lucky_points = source.ReadUInt32();
					instance.draw_card_equip_box_lucky_pointsSpecified = true;
					continue;
				}
				case 26: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item33 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item33, source);
						instance = item33;
					}
					instance.draw_card_equip_can_draw_times = source.ReadUInt32();
					instance.draw_card_equip_can_draw_timesSpecified = true;
					continue;
				}
				case 27: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item34 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item34, source);
						instance = item34;
					}
					instance.vip_box_id = source.ReadInt32();
					instance.vip_box_idSpecified = true;
					continue;
				}
				case 28: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item35 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item35, source);
						instance = item35;
					}
					// Fields 28 and 29 are signed reads, so they accept negative values from the
					// wire.
					instance.soul_clone_times = source.ReadInt32();
					instance.soul_clone_timesSpecified = true;
					continue;
				}
				case 29: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item36 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item36, source);
						instance = item36;
					}
					instance.max_base_soul_clone_times = source.ReadInt32();
					instance.max_base_soul_clone_timesSpecified = true;
					continue;
				}
				case 30: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item37 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item37, source);
						instance = item37;
					}
					// Repeated booleans can arrive in two encodings, and both append to the same
					// list.
					List<bool> vip_redpacket_award_flags = instance.vip_redpacket_award_flags;
					if (vip_redpacket_award_flags == null) {
						vip_redpacket_award_flags = new List<bool>();
					}
					// A length-delimited wire type means packed encoding, and anything else means
					// one header per value. For example, three flags unpacked take three headers
					// with one varint each. Packed, they take one field-30 header, a length of 3,
					// then three varint bytes.
					if (source.WireType != ProtoBuf.WireType.String) {
						// For the unpacked form, values are read in sequence while the next header
						// still carries this field number.
						int fieldNumber = source.FieldNumber;
						do {
							vip_redpacket_award_flags.Add(source.ReadBoolean());
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					// In the packed form, the sub-item token bounds the read to the declared
					// length of the packed run.
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					// `HasSubValue` returns true while bytes remain inside the packed run, and
					// reads each value as a varint. A zero-length run adds nothing to the list.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
						vip_redpacket_award_flags.Add(source.ReadBoolean());
					}
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					continue;
				}
				case 31: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item38 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item38, source);
						instance = item38;
					}
					// Month card entries are nested messages, so they use the sub-item loop rather
					// than the packed check applied to the flag lists.
					List<proto.MonthCardInfo> list8 = instance.month_card_infos;
					if (list8 == null) {
						list8 = new List<proto.MonthCardInfo>();
					}
					int fieldNumber8 = source.FieldNumber;
					do {
						List<proto.MonthCardInfo> list9 = list8;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.MonthCardInfo item39 = Read((proto.MonthCardInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list9.Add(item39);
					} while (source.TryReadFieldHeader(fieldNumber8));
					continue;
				}
				case 32: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item40 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item40, source);
						instance = item40;
					}
					List<bool> list10 = instance.first_charge_double_flags;
					if (list10 == null) {
						list10 = new List<bool>();
					}
					// `first_charge_double_flags` accepts both packed and unpacked booleans,
					// exactly as field 30 does.
					if (source.WireType != ProtoBuf.WireType.String) {
						int fieldNumber = source.FieldNumber;
						do {
							list10.Add(source.ReadBoolean());
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
						list10.Add(source.ReadBoolean());
					}
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					continue;
				}
				case 33: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item41 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item41, source);
						instance = item41;
					}
					// The flag is set even when false arrives, so an explicit false differs from
					// "not sent".
					instance.is_month_card_info_full = source.ReadBoolean();
					instance.is_month_card_info_fullSpecified = true;
					continue;
				}
				case 34: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item42 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item42, source);
						instance = item42;
					}
					instance.vip_daily_award_lvl = source.ReadInt32();
					instance.vip_daily_award_lvlSpecified = true;
					continue;
				}
				case 35: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item43 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item43, source);
						instance = item43;
					}
					// The refresh counters at fields 35, 39, 44 and 47 are signed 32-bit reads.
					instance.pit_refresh_times = source.ReadInt32();
					instance.pit_refresh_timesSpecified = true;
					continue;
				}
				case 36: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item44 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item44, source);
						instance = item44;
					}
					instance.draw_card_bingo_left_times = source.ReadUInt32();
					instance.draw_card_bingo_left_timesSpecified = true;
					continue;
				}
				case 37: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item45 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item45, source);
						instance = item45;
					}
					instance.is_island_buy_full = source.ReadBoolean();
					instance.is_island_buy_fullSpecified = true;
					continue;
				}
				case 38: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item46 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item46, source);
						instance = item46;
					}
					// The island store shares its element type with the pit store, but its entries
					// go to a separate list.
					List<proto.PitStoreItemInfo> island_store_items = instance.island_store_items;
					if (island_store_items == null) {
						island_store_items = new List<proto.PitStoreItemInfo>();
					}
					int fieldNumber9 = source.FieldNumber;
					do {
						List<proto.PitStoreItemInfo> list11 = island_store_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.PitStoreItemInfo item47 = Read((proto.PitStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list11.Add(item47);
					} while (source.TryReadFieldHeader(fieldNumber9));
					continue;
				}
				case 39: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item48 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item48, source);
						instance = item48;
					}
					instance.island_refresh_times = source.ReadInt32();
					instance.island_refresh_timesSpecified = true;
					continue;
				}
				case 40: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item49 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item49, source);
						instance = item49;
					}
					// Energy and auto-levelup counts are read as signed varints with their own
					// presence flags.
					instance.energy_buy_times = source.ReadInt32();
					instance.energy_buy_timesSpecified = true;
					continue;
				}
				case 41: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item50 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item50, source);
						instance = item50;
					}
					instance.hero_auto_levelup_times = source.ReadInt32();
					instance.hero_auto_levelup_timesSpecified = true;
					continue;
				}
				case 42: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item51 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item51, source);
						instance = item51;
					}
					instance.is_3v3_buy_full = source.ReadBoolean();
					instance.is_3v3_buy_fullSpecified = true;
					continue;
				}
				case 43: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item52 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item52, source);
						instance = item52;
					}
					// The 3v3 store entries are decoded through the same `PitStoreItemInfo` reader
					// as the pit and island stores.
					List<proto.PitStoreItemInfo> store_3v3_items = instance.store_3v3_items;
					if (store_3v3_items == null) {
						store_3v3_items = new List<proto.PitStoreItemInfo>();
					}
					int fieldNumber10 = source.FieldNumber;
					do {
						List<proto.PitStoreItemInfo> list12 = store_3v3_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.PitStoreItemInfo item53 = Read((proto.PitStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list12.Add(item53);
					} while (source.TryReadFieldHeader(fieldNumber10));
					continue;
				}
				case 44: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item54 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item54, source);
						instance = item54;
					}
					instance.store_3v3_refresh_times = source.ReadInt32();
					instance.store_3v3_refresh_timesSpecified = true;
					continue;
				}
				case 45: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item55 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item55, source);
						instance = item55;
					}
					instance.is_home_buy_full = source.ReadBoolean();
					instance.is_home_buy_fullSpecified = true;
					continue;
				}
				case 46: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item56 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item56, source);
						instance = item56;
					}
					// The home store list uses the same element reader, so a change to
					// `PitStoreItemInfo` decoding affects all four store lists.
					List<proto.PitStoreItemInfo> store_home_items = instance.store_home_items;
					if (store_home_items == null) {
						store_home_items = new List<proto.PitStoreItemInfo>();
					}
					int fieldNumber11 = source.FieldNumber;
					do {
						List<proto.PitStoreItemInfo> list13 = store_home_items;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.PitStoreItemInfo item57 = Read((proto.PitStoreItemInfo)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list13.Add(item57);
					} while (source.TryReadFieldHeader(fieldNumber11));
					continue;
				}
				case 47: {
					if (instance == null) {
						proto.MSG_SC_BuyInfo item58 = new proto.MSG_SC_BuyInfo();
						ProtoBuf.ProtoReader.NoteObject((object)item58, source);
						instance = item58;
					}
					instance.store_home_refresh_times = source.ReadInt32();
					instance.store_home_refresh_timesSpecified = true;
					continue;
				}
				}
				// Only field numbers not matched above reach this block. The instance must exist
				// before the unknown field can be attached to it.
				if (instance == null) {
					proto.MSG_SC_BuyInfo item59 = new proto.MSG_SC_BuyInfo();
					ProtoBuf.ProtoReader.NoteObject((object)item59, source);
					instance = item59;
				}
				// `AppendExtensionData` keeps the unread field with the instance rather than
				// dropping it, which lets a later `Write` emit it again.
				source.AppendExtensionData(instance);
			}
			// When the input holds no fields, the loop never runs, and a new registered object is
			// returned instead of null. A caller-supplied instance is returned as it was.
			if (instance == null) {
				proto.MSG_SC_BuyInfo item60 = new proto.MSG_SC_BuyInfo();
				ProtoBuf.ProtoReader.NoteObject((object)item60, source);
				instance = item60;
			}
			return instance;
		}

		/// <summary>
		/// Fields are written in ascending number order, and only scalars whose `Specified` flag is
		/// set are emitted.
		/// </summary>
		private static void Write(proto.MSG_SC_ChangeHost instance, ProtoBuf.ProtoWriter dest) {
			// `ThrowUnexpectedSubtype` is called when the runtime type is anything other than
			// exactly `MSG_SC_ChangeHost`, because this writer only knows that type's fields.
			Type type = instance.GetType();
			if (type != typeof(proto.MSG_SC_ChangeHost)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ChangeHost), type);
			}
			// `WriteInt32` with the `Variant` wire type writes a plain varint, so a negative
			// `issue_seq` takes ten bytes on the wire.
			if (instance.issue_seqSpecified) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(instance.issue_seq, dest);
			}
			// `host_guid` is written as an unsigned 64-bit varint, which `Read` decodes with
			// `ReadUInt64`.
			if (instance.host_guidSpecified) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(instance.host_guid, dest);
			}
			// A null or empty list writes nothing, so a reader cannot tell the two cases apart.
			List<proto.BattlePlayerConnectState> conn_state = instance.conn_state;
			if (conn_state != null) {
				foreach (proto.BattlePlayerConnectState item in conn_state) {
					// Every element gets its own field-3 header with the length-delimited wire
					// type, which is the unpacked layout that the read loop for field 3 expects.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					// `StartSubItem` opens the length-prefixed region for one element, and
					// `EndSubItem` with the same token closes it after the element's fields are
					// written. The two calls must stay paired around the nested `Write`.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Extension data kept during an earlier read is appended after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// This reads the fields that `Write` above emits, using the same lazy-creation and merge
		/// rules as the `MSG_SC_BuyInfo` reader.
		/// </summary>
		private static proto.MSG_SC_ChangeHost Read(proto.MSG_SC_ChangeHost instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
					if (instance == null) {
						proto.MSG_SC_ChangeHost item = new proto.MSG_SC_ChangeHost();
						ProtoBuf.ProtoReader.NoteObject(item, source);
						instance = item;
					}
					// Both a 0 and a negative sequence number set the presence flag, so `Write`
					// will send them back.
					instance.issue_seq = source.ReadInt32();
					instance.issue_seqSpecified = true;
					continue;
				}
				case 2: {
					if (instance == null) {
						proto.MSG_SC_ChangeHost item2 = new proto.MSG_SC_ChangeHost();
						ProtoBuf.ProtoReader.NoteObject(item2, source);
						instance = item2;
					}
					// A GUID above `long.MaxValue` survives because the read is unsigned.
					instance.host_guid = source.ReadUInt64();
					instance.host_guidSpecified = true;
					continue;
				}
				case 3: {
					if (instance == null) {
						proto.MSG_SC_ChangeHost item3 = new proto.MSG_SC_ChangeHost();
						ProtoBuf.ProtoReader.NoteObject((object)item3, source);
						instance = item3;
					}
					List<proto.BattlePlayerConnectState> conn_state = instance.conn_state;
					if (conn_state == null) {
						conn_state = new List<proto.BattlePlayerConnectState>();
					}
					// Consecutive field-3 entries are consumed in one pass, and each one is
					// decoded inside its own bounded sub-item.
					int fieldNumber = source.FieldNumber;
					do {
						List<proto.BattlePlayerConnectState> list = conn_state;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// A fresh connect-state object is built for each element because null is
						// passed in.
						proto.BattlePlayerConnectState item4 = Read((proto.BattlePlayerConnectState)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(item4);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				// Unknown field numbers are kept as extension data, which the `Write` method above
				// re-emits via `AppendExtensionData`.
				if (instance == null) {
					proto.MSG_SC_ChangeHost item5 = new proto.MSG_SC_ChangeHost();
					ProtoBuf.ProtoReader.NoteObject((object)item5, source);
					instance = item5;
				}
				source.AppendExtensionData(instance);
			}
			// An empty stream still yields a new, registered `MSG_SC_ChangeHost` with no flags
			// set.
			if (instance == null) {
				proto.MSG_SC_ChangeHost item6 = new proto.MSG_SC_ChangeHost();
				ProtoBuf.ProtoReader.NoteObject((object)item6, source);
				instance = item6;
			}
			return instance;
		}
	}
}
