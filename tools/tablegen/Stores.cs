using System.Collections.Generic;
using table;

static partial class Program
{
    // The exchange stores (ExchangeShopPanel): two goods each (two potions for 10, the guild coins a gold donation
    // brings; an ore for 200) of the arena's store (arena coins), the guild's (guild coins), the island's (island coins)
    // and pvp's (honour tokens), one a record from index 0 (the index the client reads their buy state by), none limited
    // in buys, held back by rank, guild level, contribution or wins (but pvp's ore, sold from pvp's second tier on, see
    // Buildings.cs); the money bar's gold (MixingIntoPanel, FUNC_MONEYGET from level 1): diamonds turned into gold, 10
    // diamonds for 1000 gold, then 20 for 2000; and the texts these name.
    static void StoresRecords()
    {
        var arena = new StoreArena();
        var guild = new GuildStore();
        var island = new StoreIsland();
        var pvp = new Store3v3();
        int[][] goods = { new[] { 1001, 2, 10 }, new[] { 1002, 1, 200 } };
        for (int i = 0; i < goods.Length; i++)
        {
            int type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = goods[i][0], count = goods[i][1], price = goods[i][2];
            arena.records.Add(new StoreArenaRecord { record_key = i, id = i, type = type, store_item_id = id, store_item_cnt = count, total_price = price });
            guild.records.Add(new GuildStoreRecord { record_key = i, id = i, level = 1, goods = { new GuildStoreStruct.Goods { type = type, id = id, num = count, cost = price } } });
            island.records.Add(new StoreIslandRecord { record_key = i, id = i, type = type, store_item_id = id, store_item_cnt = count, total_price = price });
            pvp.records.Add(new Store3v3Record { record_key = i, id = i, type = type, store_item_id = id, store_item_cnt = count, total_price = price, mp_level_limit = i });
        }
        Add(arena);
        Add(guild);
        Add(island);
        Add(pvp);
        // TableManager reads pvp's store as "store_3v3".
        tables["store_3v3"] = tables["store3v3"];
        tables.Remove("store3v3");

        var money = new StoreMoney();
        money.records.Add(new StoreMoneyRecord { record_key = 0, cost_diamond = 10, get_gold = 1000 });
        money.records.Add(new StoreMoneyRecord { record_key = 1, cost_diamond = 20, get_gold = 2000 });
        Add(money);
        var functions = new FunctionConfig();
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.FUNC_MONEYGET, id = (int)FunctionID.FUNC_MONEYGET, open_level = 1,
            open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        Add(functions);

        AddTexts(new Dictionary<string, string>
        {
            { "D_ACTIVITY_JJCTIPS012", "Not enough arena coins" }, { "D_SYSTEM_OTHER005", "Loading, try again" },
            { "D_MT_GUILD", "guild coins" }, { "D_MT_DESERTIALAND", "island coins" }, { "D_3V3_ICON_NAME", "honour tokens" },
            { "D_DIAMOND_TITLE", "Diamonds" }, { "D_DIAMOND_EXCHANGE_NOT", "Cancel" }, { "D_DIAMOND_EXCHANGE", "Get diamonds" },
        });
    }
}
