using System.Collections.Generic;
using table;

public static partial class Program
{
    // The main screen's package activity (PackageAct, from level 1; its button opens the activities on their task tab),
    // and the texts the other player's info, the portrait's image, the mail writing, the friends' energy and the
    // add-friend screen show.
    static void UserScreensRecords()
    {
        var functions = new FunctionConfig();
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.PackageAct, id = (int)FunctionID.PackageAct, open_level = 1,
            open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        Add(functions);

        AddTexts(new Dictionary<string, string>
        {
            { "D_ACTIVITY_NAME_TASK", "Tasks" },
            { "D_ADD_FRIEND_TO_WORLD", "Looking for friends: add me (ID {0})" },
            { "D_FRIENDS_TIPS037", "Your call for friends was said on the world channel" },
            { "D_GUILD_NONE", "No guild" },
            { "D_CHAT_TIPS010", "This player cannot be found" },
            { "D_EMAIL_TIPS09", "Your mail was sent" },
            { "D_GET_POWER_TIPS", "Choose the friends to ask" },
            { "D_POWER_GIVE_TIPS", "Sent you energy" },
            { "D_POWER_GET_TIPS", "Asks you for energy" },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_OTHER_INFORMATION_PANEL_19", "Add friend" },
        });
    }
}
