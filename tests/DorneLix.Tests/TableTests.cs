/*
 * Checks that table data written and read back through the project's serializers keeps its records
 * and is found by the keys the Meta classes compute. Small tables are built in code, written to a
 * temp file or a memory stream, read with Deserialize(stream, null, type), and keyed by
 * record_key. The SerializerHelper tests show that a table with a generated serializer and a table
 * read by its attributes both come back intact through the same helper. The last test unpacks the
 * shipped table pack, follows a demo hero to its skill through TableManager, and then probes
 * lookups that must miss.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DorneLix;
using DorneLix.Init;
using DorneLix.TableMetaInfo;
using DorneLix.Util;
using Xunit;

public class TableTests
{
    /// <summary>
    /// One instance is shared by the writers and readers below, so each file is read by the
    /// serializer type that wrote it.
    /// </summary>
    static readonly TableSerializer0 serializer = new TableSerializer0();

    // The table file as TableManager names it: "hero_level" for table.HeroLevel.
    static string WriteTable(table.HeroLevel data)
    {
        // Each call makes a fresh temp directory, so no two tests share a file. The file keeps the
        // loader's name, hero_level.
        string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "hero_level");
        using (var file = File.Create(path))
        {
            // The using block closes the file before the path is returned, so the reader can open
            // it.
            serializer.Serialize(file, data);
        }
        return path;
    }

    // Reads the file as ProtoBufMap does (Deserialize(stream, null, type)) and keys its records by record_key.
    static Dictionary<int, table.HeroLevelRecord> LoadMap(string path)
    {
        table.HeroLevel pb;
        using (var stream = File.OpenRead(path))
        {
            // The null argument matches the loader's call, and the untyped result is cast back to
            // the table type.
            pb = (table.HeroLevel)serializer.Deserialize(stream, null, typeof(table.HeroLevel));
        }
        var map = new Dictionary<int, table.HeroLevelRecord>();
        foreach (var record in pb.records)
        {
            // Indexing instead of Add means a duplicate record_key keeps the last record rather
            // than throwing.
            map[record.record_key] = record;
        }
        return map;
    }

    static table.HeroLevelRecord Level(int id, int level, int max_exp)
    {
        // record_key is the Meta key of id and level, so looking up get_map_key(id, level) finds
        // this record.
        return new table.HeroLevelRecord { record_key = HeroLevelMeta.get_map_key(id, level), id = id, level = level, max_exp = max_exp };
    }

    [Fact]
    public void HeroLevelTable_WrittenAndLoaded_FindsRecordByMetaKey()
    {
        var data = new table.HeroLevel { version = "1", serialize_type = 1, max_index = 3 };
        data.records.Add(Level(1, 2, 120));
        data.records.Add(Level(2, 1, 210));
        // A third record with larger numbers must still land on its own key, so the map ends with
        // three entries.
        data.records.Add(Level(300, 40, 30040));

        var map = LoadMap(WriteTable(data));

        Assert.Equal(3, map.Count);
        Assert.Equal(120, map[HeroLevelMeta.get_map_key(1, 2)].max_exp);
        Assert.Equal(210, map[HeroLevelMeta.get_map_key(2, 1)].max_exp);
        var last = map[HeroLevelMeta.get_map_key(300, 40)];
        // All three fields of the last record must read back, not only max_exp.
        Assert.Equal(new[] { 300, 40, 30040 }, new[] { last.id, last.level, last.max_exp });
    }

    [Fact]
    public void HeroLevelLookup_MissingIdOrEmptyTable_FindsNothing()
    {
        var data = new table.HeroLevel();
        data.records.Add(Level(1, 2, 120));
        var map = LoadMap(WriteTable(data));
        // Keys for the same id at another level and for another id at the same level must both
        // miss.
        Assert.False(map.ContainsKey(HeroLevelMeta.get_map_key(1, 3)));
        Assert.False(map.ContainsKey(HeroLevelMeta.get_map_key(9, 2)));

        // An empty file still reads as a table, with no records rather than null.
        var empty = LoadMap(WriteTable(new table.HeroLevel()));
        Assert.Empty(empty);
        Assert.False(empty.ContainsKey(HeroLevelMeta.get_map_key(1, 2)));
    }

    [Fact]
    public void ActivityTaskLevelTable_ReadBack_KeepsItsRecords()
    {
        // This table's records list starts out null; reading must store the list it fills.
        var data = new table.ActivityTaskLevel { records = new List<table.ActivityTaskLevelRecord>() };
        data.records.Add(new table.ActivityTaskLevelRecord { record_key = ActivityTaskLevelMeta.get_map_key(5), id = 5, min_level = 10, max_level = 20 });
        var stream = new MemoryStream();
        serializer.Serialize(stream, data);
        // The stream is rewound after writing, because otherwise the read would start at its end.
        stream.Position = 0;

        // Reading from memory skips the file, so only the serializer's handling of the records
        // list is under test.
        var pb = (table.ActivityTaskLevel)serializer.Deserialize(stream, null, typeof(table.ActivityTaskLevel));

        var record = Assert.Single(pb.records);
        // The expected key 5 asserts that get_map_key(5) for this table equals the id itself.
        Assert.Equal(new[] { 5, 5, 10, 20 }, new[] { record.record_key, record.id, record.min_level, record.max_level });
    }

    // TableManager's loader: SerializerHelper("DorneLix.TableSerializer") reads every table file.
    static readonly SerializerHelper helper = new SerializerHelper("DorneLix.TableSerializer");

    [Fact]
    public void PropItemTable_NoGeneratedSerializer_ReadThroughHelperByAttributes()
    {
        var data = new table.PropItem { version = "1", max_index = 2 };
        var potion = new table.PropItemRecord { record_key = PropItemMeta.get_map_key(2001), id = 2001, name = "D_ITEM_2001", quality = 3 };
        potion.use_gen_param.Add(new table.PropItemStruct.Use_gen_param { id = 7, cnt = 5 });
        data.records.Add(potion);
        var stream = new MemoryStream();
        // The data is written with protobuf-net's general Serializer, since PropItem has no
        // generated serializer.
        ProtoBuf.Serializer.Serialize(stream, data);
        stream.Position = 0;

        // The helper must fall back to reading PropItem by its attributes.
        var pb = (table.PropItem)helper.Deserialize(stream, null, typeof(table.PropItem));

        var record = Assert.Single(pb.records);
        Assert.Equal(PropItemMeta.get_map_key(2001), record.record_key);
        // Nested repeated structs read back too: the first use_gen_param entry keeps id 7 and cnt
        // 5.
        Assert.Equal(new object[] { 2001, "D_ITEM_2001", 3, 7, 5 }, new object[] { record.id, record.name, record.quality, record.use_gen_param[0].id, record.use_gen_param[0].cnt });
    }

    [Fact]
    public void HeroLevelTable_ReadThroughHelper_GoesToTableSerializer0()
    {
        var data = new table.HeroLevel { version = "1", max_index = 1 };
        data.records.Add(Level(4, 9, 940));
        var path = WriteTable(data);

        table.HeroLevel pb;
        using (var stream = File.OpenRead(path))
        {
            // This is a file TableSerializer0 wrote, read back through the helper instead of the
            // serializer itself.
            pb = (table.HeroLevel)helper.Deserialize(stream, null, typeof(table.HeroLevel));
        }

        // IsDefined confirms that the generated serializer covers HeroLevel.
        Assert.True(serializer.IsDefined(typeof(table.HeroLevel)));
        Assert.Equal(940, Assert.Single(pb.records, r => r.record_key == HeroLevelMeta.get_map_key(4, 9)).max_exp);
    }

    // The shipped Tables.pak unpacked as ExtractRes unpacks it, read by TableManager's tables on first lookup.
    [Fact]
    public void ShippedTables_DemoBattleHeroAndItsSkill_FoundByMetaKey()
    {
        // The pack is unpacked into a Tables folder inside a fresh temp directory.
        string dir = Directory.CreateTempSubdirectory().FullName;
        // The test walks up from its output directory to the folder holding DorneLix.sln, under
        // which the game folder with the pack sits.
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "DorneLix.sln"))) root = Path.GetDirectoryName(root);
        FileSystem.DecompressDir(Path.Combine(root, "game", "StreamingAssets", "Tables.pak"), Path.Combine(dir, "Tables"));
        // Both resource paths point at the temp directory, so the table files are found there.
        ResourceHelper.embedPath = ResourceHelper.writeReadPath = dir;
        // Releasing first drops any TableManager an earlier test built on other paths, so Instance
        // builds a new one on these.
        TableManager.ReleaseAll();
        TableManager tables = TableManager.Instance;

        // The chain runs from the first demo battle hero's static record, through its hero_id and
        // the hero's base skill config, to that config's first skill, whose level 1 growth record
        // must exist.
        var shero = tables.static_heros.GetRecord(StaticHerosMeta.get_map_key(InitGame.demoBattleHeros[0]));
        var hero = tables.hero_.GetRecord(shero.hero_id);
        int skill = tables.hero_base_skill_.GetRecord(hero.base_skill_conf_id).base_skills[0];
        Assert.Equal(skill, tables.battle_skill_growth_.GetRecord(BattleSkillGrowthMeta.get_map_key(skill, 1)).id);
        // The demo battle scene's resources must be present as well.
        Assert.NotNull(tables.battlescene_res_.GetRecord(InitGame.demoBattleScene));

        // A missing id, a key past an array table's max_index or below 0, and a table shipped empty find nothing.
        Assert.Null(tables.static_heros.GetRecord(StaticHerosMeta.get_map_key(54)));
        // One past Size and -1 both fall outside the table, so neither finds a record.
        Assert.Null(tables.hero_.GetRecord(tables.hero_.Size() + 1));
        Assert.Null(tables.hero_.GetRecord(-1));
        Assert.Null(tables.hero_wake_.GetRecord(0));
        // hero_wake ships with no records, so even key 0 finds nothing.
        Assert.Equal(0, tables.hero_wake_.Size());
    }
}
