using System.Collections.Generic;
using table;

static partial class Program
{
    // The equipment screen's (NewHeroOnLineManagerPanel) gear: strengthening opens from level 1 (FUNC_EQUIP_SOLID, the
    // function the line-up also reads to note a worn equipment still unstrengthened), so do a hero's strengthen all
    // (HERO_UPGRADE), the detail's refine (FUNC_EQUIP_REFINE) and decompose (FUNC_EQUIP_DECOMPOSE); the silver
    // necklace's (Town.cs) strengthening curve 1: level 0 free, level 1 for 100 gold, level 2 for 2000 gold (more than a
    // new player holds); its refine rule 1: level 0, level 1 for 100 refine value (which a new player's necklace does not
    // hold); the sound of an equipment worn or strengthened (UISound EQUIP_UPGRADE, silent); the gear
    // selection's star filter; decompose's texts; and the texts these name.
    static void EquipRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.EquipStrengthen, FunctionID.HERO_UPGRADE, FunctionID.FUNC_EQUIP_REFINE, FunctionID.FUNC_EQUIP_DECOMPOSE })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var solid = new EquipSolid();
        int[] gold = { 0, 100, 2000 };
        for (int level = 0; level < gold.Length; level++)
        {
            solid.records.Add(new EquipSolidRecord { record_key = DorneLix.TableMetaInfo.EquipSolidMeta.get_map_key(1, level), curve_id = 1, solid_level = level,
                cost_money = gold[level] });
        }
        Add(solid);
        var refine = new EquipRefineRule();
        int[] refineValue = { 0, 100 };
        for (int level = 0; level < refineValue.Length; level++)
        {
            refine.records.Add(new EquipRefineRuleRecord { record_key = DorneLix.TableMetaInfo.EquipRefineRuleMeta.get_map_key(1, level), rule_id = 1,
                refine_level = level, cost_refine_value = refineValue[level] });
        }
        Add(refine);
        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 10053, id = 10053, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        AddTexts(new Dictionary<string, string>
        {
            { "D_STAR_ALL", "All stars" }, { "D_STAR_1", "1 star" }, { "D_STAR_2", "2 stars" }, { "D_STAR_3", "3 stars" }, { "D_STAR_4", "4 stars" },
            { "D_STAR_5", "5 stars" }, { "D_FORMATION_TIPS006", "Strengthen the equipment to raise its power" },
            { "D_MONEY_NOT_ENOUGH_TIPS", "Not enough {0}" },
            { "D_EQUIP_DECOMPOSE_DETAIL", "Decomposed equipment gives back its materials" },
            { "D_EQUIP_DECOMPOSE_TIPS_2", "Choose the equipment to decompose" },
            { "D_EQUIP_DECOMPOSE_NONE_TIPS", "No equipment to add" },
            { "D_EQUIP_JLTIPS001", "The equipment is at its top refine level" }, { "D_EQUIP_JLTIPS002", "Add materials to refine" },
            { "D_EQUIP_JLTIPS004", "No materials to add" },
        });
    }
}
