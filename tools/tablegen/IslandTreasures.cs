using table;

static partial class Program
{
    // The island's five treasures (DesertIslandRewardPanel), one behind each of its stages' three guards: the island's
    // level 1 (players of levels 1 to 999) names a treasure's award for each stage, the treasure of stage i healing potions
    // (item 1001) as many as i + 1 and, from the third stage on, an iron ore (item 1002).
    static void IslandTreasureRecords()
    {
        var levels = new DesertIslandLevel();
        levels.records.Add(new DesertIslandLevelRecord { record_key = 1, id = 1, min_level = 1, max_level = 999, award_id = { 1, 2, 3, 4, 5 } });
        Add(levels);

        var awards = new DesertIslandAward();
        for (int i = 0; i < 5; i++)
        {
            var treasure = new DesertIslandAwardRecord { record_key = i + 1, id = i + 1 };
            treasure.award.Add(new DesertIslandAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = i + 1 });
            if (i >= 2)
            {
                treasure.award.Add(new DesertIslandAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1002, num = 1 });
            }
            awards.records.Add(treasure);
        }
        Add(awards);
    }
}
