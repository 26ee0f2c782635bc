/*
 * Spreads one purchase info message across several managers. BuyManager and VipManager always
 * parse it. Every other store, along with melt pot, mixing, month card and energy data, is applied
 * only when its own flag marks that section as present. Sections not flagged keep their previous
 * values.
 */
using proto;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_BuyInfo))]
	public sealed class MSG_SC_BuyInfoHandler
	{	
		public static int Execute(MSG_SC_BuyInfo message)
		{
			BuyManager.Instance.parse(message);
			// Goblin store data is parsed only on a full update. A visible goblin panel is redrawn
			// whenever the flag field was sent at all.
			if(message.is_goblin_buy_fullSpecified)
			{
				if(message.is_goblin_buy_full)
				{
					GoblinStoreBuyManager.Instance.parse(message);
				}
				if(UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>())
				{
					UIManager.Instance.GetPanel<GoblinMerchantPanel>().RefreshAllgoods(false);
				}
			}
			
			VipManager.Instance.parse(message);
			// Vip chest data needs both the Specified flag and a true value. The pit, island, 3v3,
			// home, store and month card flags below are tested by value only.
			if(message.is_vip_box_items_fullSpecified && message.is_vip_box_items_full)
			{
				ItemManager.Instance.VipChestItems = message.vip_box_items;
				ItemManager.Instance.VipChestBoxId = message.vip_box_id;
			}

			if(message.is_pit_buy_full)
			{
				ColosseumManager.Instance.PitStoreItems = message.pit_store_items;
				ColosseumManager.Instance.PitStoreRefreshTimes = message.pit_refresh_times;
			}
			if(message.is_island_buy_full)
			{
				DesertIslandManager.Instance.island_store_items = message.island_store_items;
				DesertIslandManager.Instance.island_refresh_times = message.island_refresh_times;
			}

			if(message.is_3v3_buy_full)
			{
				BuyManager.Instance.store_3v3_items = message.store_3v3_items;
				BuyManager.Instance.store_3v3_refresh_times = message.store_3v3_refresh_times;
			}
			
			if(message.is_home_buy_full)
			{
				BuyManager.Instance.store_home_items = message.store_home_items;
				BuyManager.Instance.store_home_refresh_times = message.store_home_refresh_times;
			}
			
			if(message.is_store_buy_full)
			{
				// The discount store list is filled from store_buy_times.
				BuyManager.Instance.discount_store_items = message.store_buy_times;
			}
			// Melt pot type and refresh time are applied separately, each when its own field is
			// present.
			if(message.melt_typeSpecified)
			{
				EquipMeltManager.Instance.UpdatePotElement(message.melt_type);
			}

			if(message.melt_next_refresh_timeSpecified)
			{
				EquipMeltManager.Instance.UpdateFreshTime(message.melt_next_refresh_time);
			}

			if(message.is_money_buy_fullSpecified && message.is_money_buy_full)
			{
				MixingIntoManager.Instance.parse(message);
			}

			if(message.is_month_card_info_full)
			{
				BuyManager.Instance.month_card_infos = message.month_card_infos;
			}

			if(message.energy_buy_timesSpecified)
			{
				BuyManager.Instance.Energybuytimes = message.energy_buy_times;
			}
			return 0;
		}
	}
}
