// Stand-in for the game server's exchange stores and the money bar's buys (part of the game server stand-in,
// GameServer.cs), answered from what the player keeps here and the client's own tables (store_arena, guild_store,
// store_island, store_3v3, store_money); a new character holds none of the stores' coins (a guild's gold donation
// brings guild coins, Guild.cs) and no diamonds:
//   on entering -> MSG_SC_BuyInfo  the island's and pvp's goods, each for sale (the client finds a goods' state at its
//                      record's index)
//   MSG_CS_ArenaStoreBuy, MSG_CS_GuildStoreBuy (in the player's guild), MSG_CS_IslandStoreBuy, MSG_CS_3V3StoreBuy ->
//                      the goods bought for the store's coins: the goods added to the items (MSG_SC_ItemInfo), the
//                      price taken (MSG_SC_ArenaSynInfo, the guild's MSG_SC_GuildSynInfo, MSG_SC_DesertIslandInfo,
//                      MSG_SC_UserInfo's coin_3v3); the island's then MSG_SC_IslandStoreBuy; refused while the coins
//                      are short with the client's notice (MSG_SC_SystemTip: the arena's D_ACTIVITY_JJCTIPS012, the
//                      others' D_MONEY_NOT_ENOUGH_TIPS with the coins' name; the island's MSG_SC_IslandStoreBuy
//                      EC_ERROR_UNKNOWN)
//   MSG_CS_ClientQuickBuy (energy) -> refused with the client's text for too few diamonds (MSG_SC_SystemTip
//                      D_DIAMOND_TIPS): energy is bought with diamonds, and nothing gives a player any (billing never pays)
//   MSG_CS_MoneyStoreBuy -> diamonds turned into gold by the exchange's tier (store_money, by the exchanges made, the
//                      last tier on): the diamonds taken and the gold given (MSG_SC_UserInfo), the exchanges made
//                      (MSG_SC_BuyInfo), MSG_SC_MoneyStoreBuy; refused while the diamonds are short (MSG_SC_SystemTip
//                      D_DIAMOND_TIPS, MSG_SC_MoneyStoreBuy EC_ERROR_UNKNOWN)
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    public sealed partial class Player
    {
        // The stores' coins (the guild's in Guild.cs) and the diamonds held, the diamonds' exchanges into gold made and
        // what each gave.
        public int arena_coin;
        public int island_coin;
        public int token;
        public int diamond;
        public readonly List<MoneyBuyInfo> money_buys = new List<MoneyBuyInfo>();
    }

    /// <summary>The messages answered here: the stores' buys, the energy bought and the diamonds' exchange into gold.</summary>
    static bool IsStores(IExtensible message)
    {
        return message is MSG_CS_ArenaStoreBuy || message is MSG_CS_GuildStoreBuy || message is MSG_CS_IslandStoreBuy || message is MSG_CS_3V3StoreBuy
            || message is MSG_CS_ClientQuickBuy || message is MSG_CS_MoneyStoreBuy;
    }

    sealed partial class Session
    {
        /// <summary>On entering: the island's and pvp's goods, each for sale, at its record's index.</summary>
        void EnterStores()
        {
            var info = new MSG_SC_BuyInfo { is_island_buy_full = true, is_3v3_buy_full = true };
            foreach (StoreIslandRecord goods in Tables.Records<StoreIslandRecord>())
            {
                info.island_store_items.Add(new PitStoreItemInfo { id = goods.id, can_buy = true });
            }
            foreach (Store3v3Record goods in Tables.Records<Store3v3Record>("store_3v3"))
            {
                info.store_3v3_items.Add(new PitStoreItemInfo { id = goods.id, can_buy = true });
            }
            Send(info, 0);
        }

        void AnswerStores(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_ArenaStoreBuy)
                {
                    StoreArenaRecord goods = Tables.Records<StoreArenaRecord>().Find(r => r.id == ((MSG_CS_ArenaStoreBuy)message).id);
                    if (goods != null && Pay(ref player.arena_coin, goods.total_price, "#D_ACTIVITY_JJCTIPS012", seq))
                    {
                        Give(player, goods.type, goods.store_item_id, goods.store_item_cnt);
                        MSG_SC_ArenaSynInfo arena = ArenaSynInfo(player);
                        arena.coin = player.arena_coin;
                        Send(arena, 0);
                    }
                }
                else if (message is MSG_CS_GuildStoreBuy)
                {
                    Guild guild = GuildOf(player);
                    GuildStoreRecord goods = Tables.Records<GuildStoreRecord>().Find(r => r.id == ((MSG_CS_GuildStoreBuy)message).goods_index);
                    if (guild != null && goods != null && goods.goods.Count > 0 && Pay(ref player.guild_coin, goods.goods[0].cost, "#D_MONEY_NOT_ENOUGH_TIPS@#D_MT_GUILD", seq))
                    {
                        Give(player, goods.goods[0].type, goods.goods[0].id, goods.goods[0].num);
                        Send(GuildSyn(guild, player), 0);
                    }
                }
                else if (message is MSG_CS_IslandStoreBuy)
                {
                    StoreIslandRecord goods = Tables.Records<StoreIslandRecord>().Find(r => r.id == ((MSG_CS_IslandStoreBuy)message).id);
                    var answer = new MSG_SC_IslandStoreBuy { ret = ErrorCode.EC_ERROR_UNKNOWN };
                    if (goods != null && Pay(ref player.island_coin, goods.total_price, "#D_MONEY_NOT_ENOUGH_TIPS@#D_MT_DESERTIALAND", seq))
                    {
                        Give(player, goods.type, goods.store_item_id, goods.store_item_cnt);
                        MSG_SC_DesertIslandInfo island = Island(player, TownOf(player));
                        island.coin = player.island_coin;
                        Send(island, 0);
                        answer.ret = ErrorCode.kOk;
                    }
                    Send(answer, seq);
                }
                else if (message is MSG_CS_3V3StoreBuy)
                {
                    Store3v3Record goods = Tables.Records<Store3v3Record>("store_3v3").Find(r => r.id == ((MSG_CS_3V3StoreBuy)message).id);
                    if (goods != null && Pay(ref player.token, goods.total_price, "#D_MONEY_NOT_ENOUGH_TIPS@#D_3V3_ICON_NAME", seq))
                    {
                        Give(player, goods.type, goods.store_item_id, goods.store_item_cnt);
                        Send(new MSG_SC_UserInfo { coin_3v3 = player.token }, 0);
                    }
                }
                else if (message is MSG_CS_ClientQuickBuy)
                {
                    Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_DIAMOND_TIPS" }, seq);
                }
                else if (message is MSG_CS_MoneyStoreBuy)
                {
                    List<StoreMoneyRecord> tiers = Tables.Records<StoreMoneyRecord>();
                    StoreMoneyRecord tier = tiers[Math.Min(player.money_buys.Count, tiers.Count - 1)];
                    var answer = new MSG_SC_MoneyStoreBuy { ret = ErrorCode.EC_ERROR_UNKNOWN };
                    if (Pay(ref player.diamond, tier.cost_diamond, "#D_DIAMOND_TIPS", seq))
                    {
                        player.gold += tier.get_gold;
                        player.money_buys.Add(new MoneyBuyInfo { diamond = tier.cost_diamond, gold = tier.get_gold, multiple = 1 });
                        Send(new MSG_SC_UserInfo { gold = player.gold, diamond = player.diamond }, 0);
                        var buys = new MSG_SC_BuyInfo { is_money_buy_full = true, money_buy_times = (uint)player.money_buys.Count };
                        buys.money_buy_info.AddRange(player.money_buys);
                        Send(buys, 0);
                        answer.ret = ErrorCode.kOk;
                    }
                    Send(answer, seq);
                }
            }
        }

        /// <summary>The price taken from the coins held; while they are short, refused with the client's notice on the request's sequence.</summary>
        bool Pay(ref int held, int price, string notice, ushort seq)
        {
            if (held < price)
            {
                Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = notice }, seq);
                return false;
            }
            held -= price;
            return true;
        }

        /// <summary>Goods bought added to the items (an item's goods; others are not kept here).</summary>
        void Give(Player player, int type, int id, int count)
        {
            if (type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
            {
                PropItemInfo given = player.Give(id, count);
                player.item_version++;
                Send(player.ItemInfo(new[] { given }), 0);
            }
        }
    }
}
