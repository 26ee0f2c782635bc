using System.Collections.Generic;
using table;

static partial class Program
{
    // The hero's screen (Hero/new_hero_strengthen_panel): the exp potion its level-up tab lists (item 4411001, the first of
    // the exp items the code names: use_gen_type 3, 60 exp to the hero it is used on, from level 1; used from that tab, as
    // the bag's use of it opens a screen that ships no prefab), the heroes' levels (level config 0, which the heroes'
    // records name: 100 exp to leave level 1, 100 more for each level after, up to level 5), hero 1's talent tier for its
    // name (talent 0, which its record names) and its voice, and the texts the screen shows (the heroes' assist skill,
    // skill 1, with its kind on the skills tab); the potion's way to get it.
    static void HeroRecords()
    {
        var props = new PropItem();
        props.records.Add(new PropItemRecord { record_key = 4411001, id = 4411001, type = (int)PropItemType.PROPITEMTYPE_CONSUME, name = "D_ITEM_4411001",
            desc = "D_ITEM_4411001_DESC", icon = "potion", quality = 1, sort_id = 4, can_use = 0, use_level = 1, use_target = 1, use_gen_type = 3,
            use_gen_param = { new PropItemStruct.Use_gen_param { id = 0, cnt = 60 } }, can_sold = 0 });
        Add(props);
        // Where the potion comes from, as the screen of the ways to get an item lists it (its '+' on the hero's screen):
        // the prologue's first stage.
        var outputs = new ResourceOutput();
        outputs.records.Add(new ResourceOutputRecord { record_key = DorneLix.TableMetaInfo.ResourceOutputMeta.get_map_key((int)AwardType.AWARD_TYPE_PROP_ITEM, 4411001),
            type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 4411001,
            explore_output = { new ResourceOutputStruct.Explore_output { desc = "D_OUTPUT_STAGE_1001", index = 0, map = (int)proto.ExploreMapType.ExploreMapType_Normal, section = { 0 }, stage = 0 } } });
        Add(outputs);

        var levels = new HeroLevel();
        for (int level = 1; level <= 5; level++)
        {
            levels.records.Add(new HeroLevelRecord { record_key = DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(0, level), id = 0, level = level, max_exp = 100 * level });
        }
        Add(levels);

        // Hero 1's voice as the hero's screen shows it (cv_id 23001): silent.
        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 23001, id = 23001, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        var talents = new HeroTalentNew();
        talents.records.Add(new HeroTalentNewRecord { record_key = DorneLix.TableMetaInfo.HeroTalentNewMeta.get_map_key(0, 0), id = 0, talent_level = 0, passive_skill_unlocked = -1 });
        Add(talents);

        AddTexts(new Dictionary<string, string>
        {
            { "D_ITEM_4411001", "Exp potion" }, { "D_ITEM_4411001_DESC", "Gives a hero 60 exp" }, { "D_OUTPUT_STAGE_1001", "Prologue, stage 1" },
            { "D_ASST_SKILL_1", "Call to arms" }, { "D_ASST_SKILL_1_DESC", "Called in, the hero joins the battle beside the team" },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_NEW_HERO_STRENGTHEN_PANEL_12", "Hold an exp potion to feed the hero" },
            { "D_UI_NEW_HERO_STRENGTHEN_PANEL_13", "Level up" },
            { "D_UI_NEW_HERO_STRENGTHEN_PANEL_27", "Auto level up" },
            { "D_UI_NEW_HERO_STRENGTHEN_PANEL_17", "Wake" },
            { "D_UI_COMMON_33", "A hero's level can't pass yours" },
            { "D_UI_COMMON_34", "lv" },
            { "D_UI_COMMON_31", "Assist skill" },
        });
        HeroScreensRecords();
    }
}
