using System.Collections.Generic;
using table;

static partial class Program
{
    // The guild's own screens (called from TownRecords): the guild's titles, from a member (0) up to its leader (3, every
    // right), which the members' list flags from the highest title down; and the texts these screens show.
    static void GuildRecords()
    {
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
            { "D_GUILD_TIPS60", "A declaration has at most 30 letters" },
        });
        AddUiTexts(new Dictionary<string, string> { { "D_UI_GUILD_DONATE_PANEL_6", "Donated today {0}/{1}" } });
    }
}
