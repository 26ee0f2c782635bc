using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's buildings (MainPanel.OnClickBuilding): the UI click sound every tap plays, the "not open" notice of the
    // three placeholder buildings, and the buildings' functions open from level 1. The arena: its rank award tiers (the
    // best rank of each), the challenges a day and its texts, with the texts of the duel's line-up before a challenge.
    static void BuildingsRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.Adventure, FunctionID.Arena })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 10001, id = 10001, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        var awards = new ArenaRankAward();
        foreach (int rank in new[] { 1, 10, 100 })
        {
            awards.records.Add(new ArenaRankAwardRecord { record_key = rank, rank = rank });
        }
        Add(awards);
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_MAX_ARENA_CHALLENGE_TIMES", id = "G_MAX_ARENA_CHALLENGE_TIMES", r_int = { 5 } });
        Add(global);

        var uiDictionary = new Utf8UiDictionary();
        foreach (var text in new Dictionary<string, string>
        {
            { "D_UI_ARENA_PANEL_14", "Rank {0}" }, { "D_UI_ARENA_PANEL_15", "Power {0}" },
            { "D_UI_ARENA_PANEL_0", "Arena challenge" }, { "D_UI_ARENA_PANEL_11", "Fight" },
        })
        {
            uiDictionary.records.Add(new Utf8UiDictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(uiDictionary);

        var dictionary = new Utf8Dictionary();
        foreach (var text in new Dictionary<string, string>
        {
            { "D_MAIN_FUNCTION_NOT_OPEN", "Not open yet" },
            { "D_ACTIVITY_RANKLIST_DEC27", "Reach rank {0} for a better award" }, { "D_ACTIVITY_RANKLIST_DEC28", "The best award is yours" },
            { "D_OCCUPATION", "Occupation" }, { "D_OCCUPATION_ALL", "All" }, { "D_OCCUPATION_1", "Warrior" }, { "D_OCCUPATION_2", "Mage" },
            { "D_OCCUPATION_3", "Archer" }, { "D_OCCUPATION_4", "Priest" }, { "D_OCCUPATION_5", "Assassin" }, { "D_OCCUPATION_6", "Knight" },
        })
        {
            dictionary.records.Add(new Utf8DictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(dictionary);
    }
}
