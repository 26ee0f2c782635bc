using System.Collections.Generic;
using table;

static partial class Program
{
    // Called with the explorer's box system (MainMenuScreensRecords): the prologue's star awards, the award boxes of the
    // 3v3 (its box system: 10 stars a box, as the explorer's; its group 1, its own id, by pvp tier), and the texts of the
    // explore map's chapters and awards, the battle's result (its time) and the reserved boxes' notices (after a win,
    // the box places or the stars full, with the popup's one button).
    static void ExploreRecords()
    {
        // The prologue's star awards (its map record is made with the explore map's in Records; the table written again):
        // at 3 stars two iron ores and 100 gold, at 6 two healing potions.
        ExploreMapRecord prologue = ((table.ExploreMap)added["explore_map"]).records.Find(r => r.id == 1);
        prologue.start_award.Add(new ExploreMapStruct.Start_award { star_num = 3, award1 = { (int)AwardType.AWARD_TYPE_PROP_ITEM, 1002, 2 }, award2 = { (int)AwardType.AWARD_TYPE_GOLD, -1, 100 } });
        prologue.start_award.Add(new ExploreMapStruct.Start_award { star_num = 6, award1 = { (int)AwardType.AWARD_TYPE_PROP_ITEM, 1001, 2 } });
        Add(new table.ExploreMap());

        var systems = new AwardBoxSystem();
        systems.records.Add(new AwardBoxSystemRecord { record_key = (int)AwardBoxSystemType.AWARDBOX_SYSTEM_3V3, id = (int)AwardBoxSystemType.AWARDBOX_SYSTEM_3V3,
            icon = "star", time_cost = 600, max_value = { 10 }, group_id = { 1 }, new_max_value = { 10 }, new_box_id = { 1 } });
        Add(systems);
        // The 3v3's box group (1) by each pvp tier (match_point_level's ids: FutureBox reads the system's group_id and the
        // player's tier, GetBoxAnimation the system's id and the tier), of the wooden chest.
        var groups = new AwardBoxGroup();
        foreach (MatchPointLevelRecord tier in ((MatchPointLevel)added["match_point_level"]).records)
        {
            groups.records.Add(new AwardBoxGroupRecord { record_key = DorneLix.TableMetaInfo.AwardBoxGroupMeta.get_map_key(1, tier.id), id = 1, index = tier.id,
                box = { new AwardBoxGroupStruct.Box { id = 1, prop = 1 } } });
        }
        Add(groups);

        AddTexts(new Dictionary<string, string>
        {
            { "D_EXPLORE_SECTION_0", "Prologue" }, { "D_BATTLE_ENDING_WIN", "Victory" },
            { "D_AWARD_BOX_TIPS_1", "Win more stars on the explore map to fill the box" },
            { "D_AWARD_BOX_TIPS_2", "Win more 3v3 battles to fill the box" },
            { "D_AWARD_BOX_ROOT_NAME_2", "3v3 boxes" },
            { "D_VICTORY_USE_TIME", "Time: " }, { "D_KNOW_TIP", "Got it" },
            { "D_KNOW_TIP_1", "Every box place is taken: open a box to make room for the next" },
            { "D_KNOW_TIP_2", "The box's stars are full: draw its box to earn stars again" },
        });
    }
}
