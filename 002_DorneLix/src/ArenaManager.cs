/*
 * Holds the latest arena sync message from the server in a process-wide singleton and exposes its
 * counters through getters. UpdateInfo replaces the stored message, turns the relative refresh
 * delay into an absolute time, rebuilds the buy-flag view, and then refreshes whichever arena,
 * main or exchange-shop panels are visible. CleanUp nulls the message and flags, so the getters
 * need an UpdateInfo call first.
 */
using System;
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
	class ArenaManager
	{
		public MSG_SC_ArenaSynInfo _arena_info;
		private Util.BitFlagSetProxy buy_flag_;
		public DateTime RefreshChallengeNextTime;
		
		private static ArenaManager s_instance = new ArenaManager();
		public static ArenaManager Instance { get { return s_instance; } }
		
		public int BuyChallengeTimes { get { return _arena_info.buy_reset_times; } }
		public int ChallengeTimes { get { return _arena_info.challenge_times; } }
		/// <summary>
		/// Remaining challenges are the global table cap minus the challenges used; for example, a
		/// cap of 5 with 2 used gives 3.
		/// </summary>
		public int LeftTimes { get { return TableManager.Instance.global_.GetRecord("G_MAX_ARENA_CHALLENGE_TIMES").r_int[0] - ChallengeTimes; } }
		public int StoreRefreshTimes { get { return _arena_info.store_refresh_times; } }
		public byte[] StoreGoodsBuyTimes { get { return _arena_info.store_goods_buy_times; } }
		public bool IfStoreGoodsBuy(uint index) { return buy_flag_.GetFlagByIndex(index); }
		
		public int PvpCoinNum { get { return _arena_info.coin; } }

		public void CleanUp()
		{
			_arena_info = null;
			buy_flag_ = null;
		}
		public void UpdateInfo(MSG_SC_ArenaSynInfo message)
		{
			_arena_info = message;

			// The message carries a delay in seconds, and adding it to the game clock gives the
			// absolute time of the next refresh.
			RefreshChallengeNextTime = GameClock.now.AddSeconds(message.next_refresh_challenge_time);

			buy_flag_ = new Util.BitFlagSetProxy(message.store_goods_buy_flag);
			if (message.next_refresh_challenge_time > 0 && UIManager.Instance.IsPanelVisible<ArenaPanel>())
			{
				UIManager.Instance.GetPanel<ArenaPanel>().UpdateFreshBtn();
			}

			if (UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().FreshArenaRedDot();
			}

			if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
			{
				UIManager.Instance.GetPanel<ExchangeShopPanel>().RefreshPages();
			}
		}

		public bool ShopRankTabHasGoodsBuy()
		{
			for (int idx = 0; idx < TableManager.Instance.store_arena_.RecordList.Count; ++idx)
			{
				var store_arena = TableManager.Instance.store_arena_.RecordList[idx];
				if (store_arena == null) continue;
				// Goods with a positive purchase cap that have already been bought up to that cap
				// are skipped; a cap of 0 never skips here. Buy counts are indexed by table
				// position, so both arrays must line up.
				if (store_arena.total_buy_times <= ArenaManager.Instance.StoreGoodsBuyTimes[idx] && store_arena.total_buy_times > 0) continue;
				// An item counts only if it has a rank limit, the best recorded rank is
				// numerically at or below that limit, and the coin balance covers the total price.
				if (store_arena.rank_limit > 0 && ArenaManager.Instance._arena_info.highest_rank <= store_arena.rank_limit 
					&& ArenaManager.Instance.PvpCoinNum >= store_arena.total_price)
				{
					return true;
				}
			}

			return false;
		}
	}
}
