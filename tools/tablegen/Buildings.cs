using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's buildings (MainPanel.OnClickBuilding): the UI click sound every tap plays, and the "not open" notice of
    // the three placeholder buildings.
    static void BuildingsRecords()
    {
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
