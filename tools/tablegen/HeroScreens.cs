using System.Collections.Generic;
using table;

static partial class Program
{
    // The hero's, equipment's and bag's screens one step further (called from HeroRecords): the silver necklace's (2001)
    // way to get it, the prologue's second stage, as its detail's source button lists it; decompose's success sound
    // (UISound EquipDecomposeSuccess, silent); the battle attributes' names the hero's screens read ("D_" and the attribute
    // type's name, for each attribute type); the texts of decompose's picker and of a stage's detail.
    static void HeroScreensRecords()
    {
        var outputs = new ResourceOutput();
        outputs.records.Add(new ResourceOutputRecord { record_key = DorneLix.TableMetaInfo.ResourceOutputMeta.get_map_key((int)AwardType.AWARD_TYPE_EQUIP_ITEM, 2001),
            type = (int)AwardType.AWARD_TYPE_EQUIP_ITEM, id = 2001,
            explore_output = { new ResourceOutputStruct.Explore_output { desc = "D_OUTPUT_STAGE_1002", index = 0, map = (int)proto.ExploreMapType.ExploreMapType_Normal, section = { 0 }, stage = 1 } } });
        Add(outputs);

        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 10049, id = 10049, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        string[] attributes = { "Health", "Mana", "Attack", "Defence", "Critical", "Toughness", "Sunder", "Mana recovery", "Element attack",
            "Critical rate", "Toughness rate", "Backstab damage", "Critical damage", "Attack speed", "Move speed", "Skill damage", "Normal damage",
            "Charge damage", "Fightback damage", "Healing" };
        var names = new Dictionary<string, string>();
        for (int i = 0; i < attributes.Length; i++)
        {
            names["D_" + ((proto.HeroBattleAttrType)i).ToString()] = attributes[i];
        }
        AddTexts(names);

        AddTexts(new Dictionary<string, string>
        {
            { "D_SELECT_MATERIAL_TYPE_ALL", "All" }, { "D_SELECT_MATERIAL_TYPE_N", "N" }, { "D_SELECT_MATERIAL_TYPE_S", "S" },
            { "D_SELECT_MATERIAL_TYPE_SR", "SR" }, { "D_SELECT_MATERIAL_TYPE_SSR", "SSR" }, { "D_SELECT_EQUIP_NUM", "Chosen: {0}" },
            { "D_TEAM", "Team " }, { "D_POWER_0", "Power: " }, { "D_TIMES", "Fights " }, { "D_FAST", "Fastest: " },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_STAGE_DETAIL_PANEL_3", "Drops" }, { "D_UI_STAGE_DETAIL_PANEL_10", "First clear drops" },
        });
    }
}
