using System.Collections.Generic;
using table;

static partial class Program
{
    // The guild's own screens (called from TownRecords): the guild's titles, from a member (0) up to its leader (3, every
    // right), which the members' list flags from the highest title down; the gather's award, 10 guild coins a member
    // gathered (G_GUILD_MASS's first row); the guild wars' activity (19, open from level 1, off the activity pages), which
    // the wars' screen asks for; the guilds' rank (14) and the wars' members' rank (15), not listed with the main screen's
    // rankings, with their award tiers (healing potions: 5 for the first, 3 for the second and third, 1 from the fourth
    // on), which the wars' award and manual show; and the texts these screens show, the help's and the rules' among them.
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

        var ranks = new RankList();
        var tiers = new RankAward();
        int[][] awards = { new[] { 1, 1, 5 }, new[] { 2, 3, 3 }, new[] { 4, -1, 1 } };
        foreach (RankIDType rank in new[] { RankIDType.GUILD, RankIDType.GUILD_WAR_MEMBER })
        {
            ranks.records.Add(new RankListRecord { record_key = (int)rank, id = (int)rank, award_id = (int)rank, show_in_client = 0, name = "D_ACTIVITY_19",
                content = "D_ACTIVITY_19", desc = "", icon = "" });
            for (int i = 0; i < awards.Length; i++)
            {
                var tier = new RankAwardRecord { record_key = DorneLix.TableMetaInfo.RankAwardMeta.get_map_key((int)rank, i), id = (int)rank, index = i,
                    min_rank = awards[i][0], max_rank = awards[i][1] };
                tier.award.Add(new RankAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = awards[i][2] });
                tiers.records.Add(tier);
            }
        }
        Add(ranks);
        Add(tiers);

        AddTexts(new Dictionary<string, string>
        {
            { "D_GUILD_TIPS23", "Leave the guild {0}?" }, { "D_GUILD_TIPS28", "No free message of this kind is left today" },
            { "D_INPUT_DETAIL_2", "Type the message to the members" },
            { "D_GUILD_TIPS02", "Type a guild's name or id to search" }, { "D_GUILD_TIPS14", "This guild takes players from level {0}" },
            { "D_GUILD_TIPS16", "Only the guild's leader may do that" },
            { "D_GUILD_TITLE_0", "Member" }, { "D_GUILD_TITLE_1", "Elite" }, { "D_GUILD_TITLE_2", "Elder" }, { "D_GUILD_TITLE_3", "Leader" },
            { "D_TIME_DETAIL_6", "Online" }, { "D_GUILD_TIPS56", "A bulletin has at most 30 letters" },
            { "D_GUILD_TIPS60", "A declaration has at most 30 letters" }, { "D_ACTIVITY_19", "Guild wars" },
            { "D_SYSTEM_SNTIPS13", "The guild is called to gather" }, { "D_SYSTEM_SNTIPS14", "You have gathered today" },
            { "D_GUILD_RANK", "Rank " }, { "D_GUILD_SCORE", "Score " }, { "D_GUILD_WAR_NEW_GUILD_WILL_ADD", "A new guild joins the next war" },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_GUILD_DONATE_PANEL_6", "Donated today {0}/{1}" }, { "D_UI_GUILD_GATHER_MAIN_PANEL_5", "No.{0}" },
            { "D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_11", "Rank {0}" }, { "D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_12", "From rank {0}" },
            { "D_UI_GUILD_GATHER_RULE_PANEL_STYLE", "{0}." }, { "D_UI_GUILD_GATHER_RULE_PANEL_INDEX", "" },
            { "D_UI_GUILD_GATHER_RULE_PANEL_CONTENT", "The first member to gather calls the gather for the rest of the day.\nEach member gathers once a day.\nThe more members gather, the more guild coins each gets." },
            { "D_UI_GUILD_DONATE_HELP_PANEL_STYLE", "{0}." }, { "D_UI_GUILD_DONATE_HELP_PANEL_INDEX", "" },
            { "D_UI_GUILD_DONATE_HELP_PANEL_CONTENT", "Donate gold or diamonds a few times a day.\nA donation raises the guild's flourish and brings you contribution and guild coins.\nThe guild rises a level with its flourish." },
        });
    }
}
