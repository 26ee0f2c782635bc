using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's summons, bulletin and activity hall (MainPanel.OnClickBuilding): the bulletin (CrazyArena) and the
    // activity hall (Activity) open from level 1 (the summons' FUNC_DRAW_HERO row is recruit's, MainMenuScreensRecords);
    // the bulletin's two activities (display type CrazyArenaTab) and the hall's two (ActivityTab), each a normal
    // activity with the default page (its text and award text, no jump); the summons' draw (activity 65, display type
    // DrawCallTab): one draw for 200 gold, ten for 1800, no free draw, whose package 1 holds the mage (hero 3, shown in
    // the showcase; the warrior's attributes, skills and body; ten souls a hero, but not offered for summoning with souls
    // (hero_finish 0), so the summons alone deal it); the summoning's sounds; and the texts these name (the mage's story,
    // lines as leader and assist and voice among them).
    static void SummonsRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.CrazyArena, FunctionID.Activity })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        // The activity hall is also the gold screen's first way (GetGoldPanel), which shows its name.
        functions.records[1].name = "D_FUNC_ACTIVITY_HALL";
        Add(functions);

        var activities = new Activity();
        var normalConfigs = new ActivityNormalConfig();
        foreach (int id in new[] { 61, 62, 63, 64 })
        {
            activities.records.Add(new ActivityRecord { record_key = id, id = id, name = "D_ACTIVITY_" + id, open_min_level = 1, open_max_level = 999, open_section = -1,
                display_type = (int)(id < 63 ? ActivityDisplayType.CrazyArenaTab : ActivityDisplayType.ActivityTab), sort_id = id, config_type = (int)proto.ActivityType.AT_NORMAL,
                config_id = id, prefab_id = "", tab_icon = "", desc = "D_ACTIVITY_" + id + "_DESC", award_desc = "D_ACTIVITY_" + id + "_AWARD" });
            normalConfigs.records.Add(new ActivityNormalConfigRecord { record_key = id, id = id, icon = "", display_level = 1, unopen_desc = "", unopen_award_desc = "",
                jump_btn_name = "", jump_btn_hyperlink = "" });
        }
        activities.records.Add(new ActivityRecord { record_key = 65, id = 65, name = "D_ACTIVITY_65", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = (int)ActivityDisplayType.DrawCallTab, sort_id = 1, config_type = (int)proto.ActivityType.AT_DRAW, config_id = 1, bg = "", prefab_id = "",
            tab_icon = "", desc = "", award_desc = "" });
        Add(activities);
        Add(normalConfigs);
        var draws = new ActivityDrawConfig();
        draws.records.Add(new ActivityDrawConfigRecord { record_key = 1, id = 1, sprite_name = "", normal_id = 1, medium_id = 1, high_id = -1,
            cost_type = (int)AwardType.AWARD_TYPE_GOLD, cost_id = -1, cost_cnt = { 200, 1800 }, free_interval = -1, point_id = -1 });
        Add(draws);
        var packages = new DrawPkg();
        packages.records.Add(new DrawPkgRecord { record_key = DorneLix.TableMetaInfo.DrawPkgMeta.get_map_key(1, 0), pkg_id = 1, index_in_pkg = 0,
            award_type = (int)AwardType.AWARD_TYPE_HERO, award_id = 3, award_cnt = 1, isdisplay = 1 });
        Add(packages);

        var hero = new Hero();
        hero.records.Add(new HeroRecord { record_key = 3, id = 3, base_skill_conf_id = 1, debuff_resist = 1, icon = "warrior", exclusive_weapon = -1,
            star_initial = 1, battle_attr_conf_id = 1, wake_conf_id = 1, name = "D_HERO_3", desc = "D_HERO_3_DESC", can_output = 1, hero_finish = 0, summon_soul_num = 10, talent_id = 3,
            cv_id = 23002, sex = 1, occupation_icon = "", leader_desc = "D_HERO_3_LEADER", asst_desc = "D_HERO_3_ASST", cv = "D_HERO_3_CV" });
        Add(hero);
        var skills = new table.HeroSkills();
        skills.records.Add(new HeroSkillsRecord { record_key = 3, id = 3, leader_skill = -1, active_skill = -1, other_skill = -1, asst_skill = 1 });
        Add(skills);
        var talents = new HeroTalentNew();
        talents.records.Add(new HeroTalentNewRecord { record_key = DorneLix.TableMetaInfo.HeroTalentNewMeta.get_map_key(3, 0), id = 3, talent_level = 0, passive_skill_unlocked = -1 });
        Add(talents);
        var anim = new Anim();
        anim.records.Add(new AnimRecord { record_key = 3, id = 3, prefab = "Prefabs_Player/player_warrior_01", anim_prefix = "warrior",
            body_scale = 1, body_height = 1, body_radius = 0.4f, perception = 1, strike_factor = 1, bubble_offset = new AnimStruct.Bubble_offset() });
        Add(anim);
        // The summoning's sounds (CallHeroScene, CallHeroPanel, CallGridHero): the book opened, a page turned, the draw, a
        // card dealt and a common card turned over; silent.
        var sounds = new SoundRes();
        foreach (int id in new[] { 10057, 10058, 10059, 10020, 10062 })
        {
            sounds.records.Add(new SoundResRecord { record_key = id, id = id, prefab = "Prefabs_Sound/sound" });
        }
        Add(sounds);

        AddTexts(new Dictionary<string, string>
        {
            { "D_FUNC_ACTIVITY_HALL", "Activity hall" },
            { "D_ACTIVITY_61", "Arena rush" }, { "D_ACTIVITY_61_DESC", "Win the most arena duels this week." }, { "D_ACTIVITY_61_AWARD", "The top ten: 200 diamonds" },
            { "D_ACTIVITY_62", "Stage sprint" }, { "D_ACTIVITY_62_DESC", "Clear the most stages this week." }, { "D_ACTIVITY_62_AWARD", "The top ten: 5000 gold" },
            { "D_ACTIVITY_63", "Double gold" }, { "D_ACTIVITY_63_DESC", "Stages give twice the gold today." }, { "D_ACTIVITY_63_AWARD", "Twice the gold of each stage" },
            { "D_ACTIVITY_65", "Hero summons" }, { "D_HERO_3", "Mage" }, { "D_HERO_3_DESC", "A scholar of the old fire." },
            { "D_HERO_3_LEADER", "As leader: steadies the team's aim" }, { "D_HERO_3_ASST", "As assist: steps in with a strike" }, { "D_HERO_3_CV", "Rowan Finch" },
            { "D_ACTIVITY_64", "Hero trial" }, { "D_ACTIVITY_64_DESC", "Each hero you summon this week counts." }, { "D_ACTIVITY_64_AWARD", "Three summons: 100 diamonds" },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_COMMON_47", "Element" }, { "D_UI_COMMON_48", "Class" }, { "D_UI_COMMON_49", "Sex" }, { "D_UI_COMMON_8", "Attack" },
            { "D_UI_COMMON_9", "Defence" }, { "D_UI_COMMON_10", "Health" }, { "D_UI_COMMON_13", "Element attack" },
            { "D_UI_COMMON_18", "Warrior" }, { "D_UI_COMMON_54", "Male" }, { "D_UI_COMMON_50", "Fire" },
        });
        TextsRecords();
    }
}
