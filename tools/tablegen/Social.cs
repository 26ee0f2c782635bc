using System.Collections.Generic;
using table;

public static partial class Program
{
    // The friends and the chat: a player speaks on the world, private and guild channels from level 1 (ChatPanel reads
    // chat_limit by the channel), three free world lines; the notices and texts these screens name.
    static void SocialRecords()
    {
        var limits = new ChatLimit();
        foreach (proto.ChatType type in new[] { proto.ChatType.CHAT_WORLD, proto.ChatType.CHAT_PRIVATE, proto.ChatType.CHAT_UNION })
        {
            limits.records.Add(new ChatLimitRecord { record_key = (int)type, id = (int)type, level = 1 });
        }
        Add(limits);

        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_MAX_WORLD_MSG_TIMES", id = "G_MAX_WORLD_MSG_TIMES", r_int = { 3 } });
        Add(global);

        AddTexts(new Dictionary<string, string>
        {
            { "D_CHAT_TIPS003", "Type something to say" },
            { "D_FRIENDS_TIPS004", "Friend request sent" },
            { "D_FRIENDS_TIPS030", "Type a name to search" },
            { "D_SOCOALCONTACT_CHAT_SEARCH", "Player name" },
        });
    }
}
