using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's summons, bulletin and activity hall (MainPanel.OnClickBuilding): the bulletin (CrazyArena) and the
    // activity hall (Activity) open from level 1 (the summons' FUNC_DRAW_HERO row is recruit's, MainMenuScreensRecords);
    // the bulletin's two activities (display type CrazyArenaTab) and the hall's two (ActivityTab), each a normal
    // activity with the default page (its text and award text, no jump); and the texts these name.
    static void SummonsRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.CrazyArena, FunctionID.Activity })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var activities = new Activity();
        var normalConfigs = new ActivityNormalConfig();
        foreach (int id in new[] { 61, 62, 63, 64 })
        {
            activities.records.Add(new ActivityRecord { record_key = id, id = id, name = "D_ACTIVITY_" + id, open_min_level = 1, open_max_level = 999, open_section = -1,
                display_type = (int)(id < 63 ? ActivityDisplayType.CrazyArenaTab : ActivityDisplayType.ActivityTab), sort_id = id, config_type = (int)proto.ActivityType.AT_NORMAL,
                config_id = id, prefab_id = "", tab_icon = "", desc = "D_ACTIVITY_" + id + "_DESC", award_desc = "D_ACTIVITY_" + id + "_AWARD" });
            normalConfigs.records.Add(new ActivityNormalConfigRecord { record_key = id, id = id, icon = "", display_level = 1, unopen_desc = "", unopen_award_desc = "",
                jump_btn_name = "", jump_btn_hyperlink = "" });
        }
        Add(activities);
        Add(normalConfigs);

        var dictionary = new Utf8Dictionary();
        foreach (var text in new Dictionary<string, string>
        {
            { "D_ACTIVITY_61", "Arena rush" }, { "D_ACTIVITY_61_DESC", "Win the most arena duels this week." }, { "D_ACTIVITY_61_AWARD", "The top ten: 200 diamonds" },
            { "D_ACTIVITY_62", "Stage sprint" }, { "D_ACTIVITY_62_DESC", "Clear the most stages this week." }, { "D_ACTIVITY_62_AWARD", "The top ten: 5000 gold" },
            { "D_ACTIVITY_63", "Double gold" }, { "D_ACTIVITY_63_DESC", "Stages give twice the gold today." }, { "D_ACTIVITY_63_AWARD", "Twice the gold of each stage" },
            { "D_ACTIVITY_64", "Hero trial" }, { "D_ACTIVITY_64_DESC", "Each hero you summon this week counts." }, { "D_ACTIVITY_64_AWARD", "Three summons: 100 diamonds" },
        })
        {
            dictionary.records.Add(new Utf8DictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(dictionary);
    }
}
