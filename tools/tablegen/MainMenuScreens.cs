using System.Collections.Generic;
using table;

static partial class Program
{
    // The main menu's other screens: recruit opens from level 1 (HERO_RECRUIT), where hero 2, the ranger, is summoned with
// ten of its souls (the warrior's attributes, wake, skills and body, its own icon and talent tier for its name); the survival skills keep level 5
    // (SKILL), so that below it their button shows the "not open" screen (MainTipsPanel) with the function's name, open
    // level and award; the explorer's box system (its one box, the wooden chest, holding three iron ores through random
// package 2301 and random award 2301, and its box group 0, the system's own id, which both its reserved box and its draw read, of the
    // explore map's first map); and the texts these name (the hero rows' power, the ranger's story, lines as leader and
    // assist and voice, the box popup's buttons to start its unlocking and to open it now).
    static void MainMenuScreensRecords()
    {
        var functions = new FunctionConfig();
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.HERO_RECRUIT, id = (int)FunctionID.HERO_RECRUIT, open_level = 1,
            open_section = -1, unopend_tips = "D_FUNC_UNOPEN", name = "D_FUNC_HERO_RECRUIT" });
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.SKILL, id = (int)FunctionID.SKILL, open_level = 5,
            open_section = -1, unopend_tips = "D_FUNC_UNOPEN", name = "D_FUNC_SKILL", award_detail = "D_FUNC_SKILL_AWARD" });
        Add(functions);

        var hero = new Hero();
        hero.records.Add(new HeroRecord { record_key = 2, id = 2, base_skill_conf_id = 1, debuff_resist = 1, icon = "ranger", exclusive_weapon = -1,
            star_initial = 1, battle_attr_conf_id = 1, wake_conf_id = 1, name = "D_HERO_2", can_output = 1, hero_finish = 1, summon_soul_num = 10, talent_id = 2, cv_id = 23002,
            desc = "D_HERO_2_DESC", leader_desc = "D_HERO_2_LEADER", asst_desc = "D_HERO_2_ASST", cv = "D_HERO_2_CV" });
        Add(hero);
        var skills = new table.HeroSkills();
        skills.records.Add(new HeroSkillsRecord { record_key = 2, id = 2, leader_skill = -1, active_skill = -1, other_skill = -1, asst_skill = 1 });
        Add(skills);
        // The ranger's voice as its model shows, and the card dealt as a hero is summoned (SfxManager se_card_deal): silent.
        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 23002, id = 23002, prefab = "Prefabs_Sound/sound" });
        sounds.records.Add(new SoundResRecord { record_key = 10080, id = 10080, prefab = "Prefabs_Sound/sound" });
        Add(sounds);
        var talents = new HeroTalentNew();
        talents.records.Add(new HeroTalentNewRecord { record_key = DorneLix.TableMetaInfo.HeroTalentNewMeta.get_map_key(2, 0), id = 2, talent_level = 0, passive_skill_unlocked = -1 });
        Add(talents);
        var anim = new Anim();
        anim.records.Add(new AnimRecord { record_key = 2, id = 2, prefab = "Prefabs_Player/player_warrior_01", anim_prefix = "warrior",
            body_scale = 1, body_height = 1, body_radius = 0.4f, perception = 1, strike_factor = 1, bubble_offset = new AnimStruct.Bubble_offset() });
        Add(anim);

        var boxes = new AwardBox();
        boxes.records.Add(new AwardBoxRecord { record_key = 1, id = 1, name = "D_BOX_1", quality_name = "D_BOX_1_QUALITY", desc = "D_BOX_1_DESC", icon = "box_wood",
            award_id = 2301, unlock_time = 3600 });
        Add(boxes);
        var systems = new AwardBoxSystem();
        systems.records.Add(new AwardBoxSystemRecord { record_key = (int)AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE, id = (int)AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE,
            icon = "star", time_cost = 600, max_value = { 10 }, group_id = { 0 }, new_max_value = { 10 }, new_box_id = { 1 } });
        Add(systems);
        var groups = new AwardBoxGroup();
        groups.records.Add(new AwardBoxGroupRecord { record_key = DorneLix.TableMetaInfo.AwardBoxGroupMeta.get_map_key(0, 0), id = 0, index = 0,
            box = { new AwardBoxGroupStruct.Box { id = 1, prop = 1 } } });
        Add(groups);
        var packages = new RandomPackageAward();
        packages.records.Add(new RandomPackageAwardRecord { record_key = 2301, id = 2301, fake_award_id = -1, random_award_id = 2301, weight_award_id = -1 });
        Add(packages);
        var randomAwards = new RandomAward();
        randomAwards.records.Add(new RandomAwardRecord { record_key = 2301, id = 2301,
            item_award = { new RandomAwardStruct.Item_award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1002, num = 3 } } });
        Add(randomAwards);

        AddTexts(new Dictionary<string, string>
        {
            { "D_FUNC_HERO_RECRUIT", "Recruit" }, { "D_HERO_2", "Ranger" }, { "D_POWER", "Power " },
            { "D_HERO_2_DESC", "A hunter from the northern woods." }, { "D_HERO_2_LEADER", "As leader: keeps the team moving" },
            { "D_HERO_2_ASST", "As assist: steps in with a strike" }, { "D_HERO_2_CV", "Ivy Lark" },
            { "D_FUNC_SKILL", "Survival skills" }, { "D_FUNC_SKILL_AWARD", "Skills that strengthen the whole line-up" },
            { "D_AWARD_BOX_ROOT_NAME_1", "Explorer's boxes" }, { "D_AWARD_BOX_ROOT_NAME_EXP", "Explore map {0}" },
            { "D_BOX_1", "Wooden chest" }, { "D_BOX_1_QUALITY", "Common" }, { "D_BOX_1_DESC", "Three iron ores" },
            { "D_AWARD_BOX_OPEN", "Start unlocking" }, { "D_AWARD_BOX_OPEN_NOW", "Open now" },
        });
        ExploreRecords();
    }
}
