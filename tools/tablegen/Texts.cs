using System.Collections.Generic;
using table;

public static partial class Program
{
    // The texts of the screens' refusals and labels that read them from the string table: the portrait's rename with no
    // rename card, recruit's heroes not finished, the friends' delete with no friend, the chat's private channel with no
    // one chosen and its guild channel with no guild, the merchant's sold-out goods and the buttons of the popup for too
    // few diamonds; the merchant's refresh ticket (item 1301, G_ITEM_ID_REFRESH_GOBLIN), the beginner task's flash sale
    // of day 1 (five healing potions for 50 diamonds), the gold screen's ways (GetGoldPanel) besides the activity hall,
    // open from level 1, and the explore map's hard maps.
    static void TextsRecords()
    {
        var props = new PropItem();
        props.records.Add(new PropItemRecord { record_key = 1301, id = 1301, type = (int)PropItemType.PROPITEMTYPE_CONSUME, name = "D_ITEM_1301",
            desc = "D_ITEM_1301_DESC", icon = "ticket", quality = 2, sort_id = 30, can_use = 0, use_target = -1, use_gen_type = -1 });
        Add(props);
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_ITEM_ID_REFRESH_GOBLIN", id = "G_ITEM_ID_REFRESH_GOBLIN", r_int = { 1301 } });
        Add(global);

        var sale = new StoreBeginner();
        sale.records.Add(new StoreBeginnerRecord { record_key = 1, day = 1, type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, cnt = 5,
            money = (int)MoneyType.MT_DIAMOND, display_price = 100, price = 50 });
        Add(sale);

        var functions = new FunctionConfig();
        var ways = new Dictionary<FunctionID, string>
        {
            { FunctionID.FUNCTION_ID_APPRENTICE_TASK, "D_FUNC_GOLD_APPRENTICE_TASK" },
            { FunctionID.FUNCTION_ID_DASABOTE, "D_FUNC_GOLD_DASABOTE" },
            { FunctionID.FUNCTION_ID_ENCOUNTER, "D_FUNC_GOLD_ENCOUNTER" },
        };
        foreach (var way in ways)
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)way.Key, id = (int)way.Key, name = way.Value, icon = "gold", open_level = 1,
                open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        // The explore map's hard maps open at level 10: below it, its switch says so.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.EXPLORE_Hard, id = (int)FunctionID.EXPLORE_Hard, open_level = 10,
            open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        Add(functions);

        AddTexts(new Dictionary<string, string>
        {
            { "D_NEED_CHANGE_NAME_PROP", "You need a rename card to change your name" },
            { "D_USER_HERO_COMING_SOON", "This hero is coming soon" },
            { "D_FRIENDS_TIPS026", "You have no friend to delete" },
            { "D_CHAT_TIPS004", "Choose a player to talk to first" },
            { "D_CHAT_TIPS006", "Join a guild to talk on its channel" },
            { "D_MERCHANT_TIPS005", "These goods are sold out" },
            { "D_DIAMOND_EXCHANGE_NOT", "Cancel" },
            { "D_DIAMOND_EXCHANGE", "Get diamonds" },
            { "D_ITEM_1301", "Refresh ticket" },
            { "D_ITEM_1301_DESC", "Refreshes the merchant's goods once" },
            { "D_FUNC_GOLD_APPRENTICE_TASK", "Apprentice tasks" },
            { "D_FUNC_GOLD_DASABOTE", "Treasure hunt" },
            { "D_FUNC_GOLD_ENCOUNTER", "Encounters" },
        });
    }
}
