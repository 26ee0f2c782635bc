using table;

public static partial class Program
{
    // The bag's use: a gold pouch (item 1003, a chest usable from level 1, the player asked how many to open) that gives the
    // gold of its random package's award, 50 a pouch, and the texts it names.
    static void BagRecords()
    {
        var props = new PropItem();
        props.records.Add(new PropItemRecord { record_key = 1003, id = 1003, type = (int)PropItemType.PROPITEMTYPE_TREASUREBOX, name = "D_ITEM_1003",
            desc = "D_ITEM_1003_DESC", icon = "pouch", quality = 1, sort_id = 3, can_use = 1, use_level = 1, use_type = "D_ITEM_OPEN", use_target = 0,
            use_gen_type = 4, use_gen_param = { new PropItemStruct.Use_gen_param { id = 1, cnt = 1 } }, can_sold = 0 });
        Add(props);

        var packages = new RandomPackageAward();
        packages.records.Add(new RandomPackageAwardRecord { record_key = 1, id = 1, fake_award_id = -1, random_award_id = 1, weight_award_id = -1 });
        Add(packages);
        var awards = new RandomAward();
        awards.records.Add(new RandomAwardRecord { record_key = 1, id = 1, item_award = { new RandomAwardStruct.Item_award { type = (int)AwardType.AWARD_TYPE_GOLD, id = 0, num = 50 } } });
        Add(awards);

        var dictionary = new Utf8Dictionary();
        dictionary.records.Add(new Utf8DictionaryRecord { record_key = "D_ITEM_1003", id = "D_ITEM_1003", text = { "Gold pouch" } });
        dictionary.records.Add(new Utf8DictionaryRecord { record_key = "D_ITEM_1003_DESC", id = "D_ITEM_1003_DESC", text = { "Holds 50 gold" } });
        dictionary.records.Add(new Utf8DictionaryRecord { record_key = "D_ITEM_OPEN", id = "D_ITEM_OPEN", text = { "Open" } });
        Add(dictionary);
    }
}
