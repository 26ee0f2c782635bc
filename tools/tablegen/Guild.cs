using System.Collections.Generic;
using table;

static partial class Program
{
    // The guild's own screens (called from TownRecords): the guild's titles, from a member (0) up to its leader (3, every
    // right), which the members' list flags from the highest title down; the gather's award, 10 guild coins a member
    // gathered (G_GUILD_MASS's first row); the guild wars' activity (19, open from level 1, off the activity pages), which
    // the wars' screen asks for; and the texts these screens show.
    static void GuildRecords()
    {
        var global = new Global();
        var mass = new GlobalRecord { record_key = "G_GUILD_MASS", id = "G_GUILD_MASS" };
        mass.rst_int.Add(new GlobalStruct.Rst_int { value = { 10, 0, 0 } });
        global.records.Add(mass);
        Add(global);
        var activities = new Activity();
        activities.records.Add(new ActivityRecord { record_key = 19, id = 19, name = "D_ACTIVITY_19", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = 0, config_type = -1, config_id = -1, max_times = 1, time_desc = "" });
        Add(activities);

        var titles = new GuildTitle();
        for (int title = 0; title <= (int)GuildTitleType.GTT_CHAIRMAN; title++)
        {
            var record = new GuildTitleRecord { record_key = title, id = title, title_name = "D_GUILD_TITLE_" + title };
            for (int auth = 0; auth < (int)GuildAuthType.GUILD_AUTH_NUM; auth++)
            {
                record.auth.Add(title == (int)GuildTitleType.GTT_CHAIRMAN ? 1 : 0);
            }
            titles.records.Add(record);
        }
        Add(titles);

        AddTexts(new Dictionary<string, string>
        {
            { "D_GUILD_TIPS02", "Type a guild's name or id to search" }, { "D_GUILD_TIPS14", "This guild takes players from level {0}" },
            { "D_GUILD_TIPS16", "Only the guild's leader may do that" },
            { "D_GUILD_TITLE_0", "Member" }, { "D_GUILD_TITLE_1", "Elite" }, { "D_GUILD_TITLE_2", "Elder" }, { "D_GUILD_TITLE_3", "Leader" },
            { "D_TIME_DETAIL_6", "Online" }, { "D_GUILD_TIPS56", "A bulletin has at most 30 letters" },
            { "D_GUILD_TIPS60", "A declaration has at most 30 letters" }, { "D_ACTIVITY_19", "Guild wars" },
            { "D_SYSTEM_SNTIPS13", "The guild is called to gather" }, { "D_SYSTEM_SNTIPS14", "You have gathered today" },
            { "D_GUILD_RANK", "Rank " }, { "D_GUILD_SCORE", "Score " }, { "D_GUILD_WAR_NEW_GUILD_WILL_ADD", "A new guild joins the next war" },
        });
        AddUiTexts(new Dictionary<string, string> { { "D_UI_GUILD_DONATE_PANEL_6", "Donated today {0}/{1}" }, { "D_UI_GUILD_GATHER_MAIN_PANEL_5", "No.{0}" } });
    }
}
