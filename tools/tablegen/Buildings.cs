using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's buildings (MainPanel.OnClickBuilding): the UI click sound every tap plays, the "not open" notice of the
    // three placeholder buildings, and the buildings' functions open from level 1.
    static void BuildingsRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.Adventure })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 10001, id = 10001, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        var dictionary = new Utf8Dictionary();
        foreach (var text in new Dictionary<string, string>
        {
            { "D_MAIN_FUNCTION_NOT_OPEN", "Not open yet" },
        })
        {
            dictionary.records.Add(new Utf8DictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(dictionary);
    }
}
