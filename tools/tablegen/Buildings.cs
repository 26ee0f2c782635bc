using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's buildings (MainPanel.OnClickBuilding): the UI click sound every tap plays, the "not open" notice of the
    // three placeholder buildings, and the buildings' functions open from level 1 (pvp with its activity, its tiers by
    // match points, its result's tier title and the invite to all's chat line). The arena: its rank award tiers (the
    // best rank of each: ranks 1, 2 and 3, then to 10 and to 100; arena coins and healing potions), the challenges a day
    // and its texts (the arena coins' tip among them, with gold's, which shares its text), with the texts of the
    // line-ups before a battle (the duel's and the small line-up's filters and sort, the duel's equip all).
    static void BuildingsRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.Adventure, FunctionID.Arena, FunctionID.Pvp })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        // Pvp: the 3v3 activity (18), open from level 1, off the activity pages (display type 0), a team battle for three of
        // one difficulty whose stage is 2502, fought as the arena is (in its scene, by its events).
        var activities = new Activity();
        activities.records.Add(new ActivityRecord { record_key = 18, id = 18, name = "D_ACTIVITY_18", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = 0, config_type = (int)proto.ActivityType.AT_BATTLE, config_id = 18, max_times = -1, rank_id = -1, bg = "", npc = "", award_desc = "D_ACTIVITY_18_AWARD",
            time_desc = "" });
        Add(activities);
        var battles = new ActivityBattleConfig();
        var pvp = new ActivityBattleConfigRecord { record_key = 18, id = 18, player_cnt = 3, team_cnt = 2, progess_desc = "" };
        pvp.diffs.Add(new ActivityBattleConfigStruct.Diffs { name = "", level_require = 1, stages = { 2502 }, btn_name = "" });
        battles.records.Add(pvp);
        Add(battles);

        var sounds = new SoundRes();
        sounds.records.Add(new SoundResRecord { record_key = 10001, id = 10001, prefab = "Prefabs_Sound/sound" });
        // The arena's rank risen (its prompt).
        sounds.records.Add(new SoundResRecord { record_key = 10075, id = 10075, prefab = "Prefabs_Sound/sound" });
        Add(sounds);

        var awards = new ArenaRankAward();
        int[][] tiers = { new[] { 1, 500, 5 }, new[] { 2, 400, 4 }, new[] { 3, 300, 3 }, new[] { 10, 200, 2 }, new[] { 100, 100, 1 } };
        foreach (int[] tier in tiers)
        {
            var award = new ArenaRankAwardRecord { record_key = tier[0], rank = tier[0], arena_coin_award = tier[1] };
            award.award.Add(new ArenaRankAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = tier[2] });
            awards.records.Add(award);
        }
        Add(awards);
        // Pvp's tiers by match points (ids from 0, as PvpRulePanel takes the last id for the top one), a new player's 0
        // points in the first.
        var points = new MatchPointLevel();
        int[] starts = { 0, 100, 300, 600 };
        for (int i = 0; i < starts.Length; i++)
        {
            points.records.Add(new MatchPointLevelRecord { record_key = i, id = i, pvp_dan_color_index = i, pvp_dan_name = "D_PVP_DAN_" + i, pvp_dan_star_num = 1,
                rank_min = starts[i], rank_max = i + 1 < starts.Length ? starts[i + 1] - 1 : int.MaxValue });
        }
        Add(points);
        // One challenge a day; each more is bought with diamonds (10).
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_MAX_ARENA_CHALLENGE_TIMES", id = "G_MAX_ARENA_CHALLENGE_TIMES", r_int = { 1 } });
        global.records.Add(new GlobalRecord { record_key = "G_ARENA_BUY_RESET_TIMES_COST", id = "G_ARENA_BUY_RESET_TIMES_COST", r_int = { 10 } });
        // How long a team invite's bubble shows, in seconds (TeamBubblePanel).
        global.records.Add(new GlobalRecord { record_key = "G_TEAM_CONFRIM_WAIT_TIME", id = "G_TEAM_CONFRIM_WAIT_TIME", r_int = { 10 } });
        Add(global);

        // The arena's battle (the game server stand-in's ArenaSceneGroup, also the arena's stage; and pvp's, 2502): scene 2501, the arena's ground (the place of scene
        // 16), in a group whose events (a set: victory on any, failure on any) win the battle when every hero of the
        // hostile camps is down (HerosKilled: no hero index, hostile camps) and lose it when every hero of the player's is
        // down or when 180 s are up; the scene's own set is empty. The battle panel is loaded with the scene (pve).
        var scenes = new BattlesceneRes();
        scenes.records.Add(new BattlesceneResRecord { record_key = 2501, id = 2501, res_name = "battle_test", minimap_name = "", aim = "", battle_events = 2505 });
        Add(scenes);
        var events = new BattleEvents();
        events.records.Add(new BattleEventsRecord { record_key = 2501, id = 2501, type = "EventSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0, 2502, 2503, 2504 } });
        events.records.Add(new BattleEventsRecord { record_key = 2502, id = 2502, type = "HerosKilled", expected_result = "Victory", failed_reason_dict = "", int_params = { -1, 4 } });
        events.records.Add(new BattleEventsRecord { record_key = 2503, id = 2503, type = "HerosKilled", expected_result = "Failure", failed_reason_dict = "", int_params = { -1, 1 } });
        events.records.Add(new BattleEventsRecord { record_key = 2504, id = 2504, type = "Timeout", expected_result = "Failure", failed_reason_dict = "", int_params = { 180 } });
        events.records.Add(new BattleEventsRecord { record_key = 2505, id = 2505, type = "EventSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0 } });
        Add(events);
        var stages = new Stage();
        foreach (int id in new[] { 2501, 2502 })
        {
            stages.records.Add(new StageRecord { record_key = DorneLix.TableMetaInfo.StageMeta.get_map_key(id), id = id, award_id = -1, res = "", name = "", desc_aim = "",
                pre_story_id = -1, story_id = -1, consume_id = -1, limit_id = -1, max_fight_times = -1 });
        }
        Add(stages);
        // The arena's robots (the game server stand-in's ArenaRobots), each a warrior of hero 1 at level 1, weaker than a new
        // player's hero the worse its rank: hp 600 to 300, attack 60 to 30.
        var robots = new StaticHeros();
        for (int i = 0; i < 4; i++)
        {
            robots.records.Add(new StaticHerosRecord { record_key = 2501 + i, id = 2501 + i, hero_id = 1, hp = 600 - 100 * i, atk = 60 - 10 * i, def = 5, level = 1, ai = 1,
                ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, name = "warrior" });
        }
        Add(robots);
        // The heroes' AI in pvp (the pvp slot of hero 1's and the static heroes' AI group): the pvp fighter.
        var ai = new BattleAi();
        ai.records.Add(new BattleAiRecord { record_key = 2501, id = 2501, prefab = "Prefabs_Monster/AI/ai_pvp_fighter", default_params = -1, override_params = "" });
        Add(ai);
        var groups = new BattleSceneGroup();
        foreach (int id in new[] { 2501, 2502 })
        {
            groups.records.Add(new BattleSceneGroupRecord { record_key = id, id = id, scene_list_id = { 2501 }, spawn_index = 0, revive_enable = 0, battle_events = 2501, battle_gameplay = "pve" });
        }
        Add(groups);

        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_ARENA_PANEL_14", "Rank {0}" }, { "D_UI_ARENA_PANEL_15", "Power {0}" },
            { "D_UI_ARENA_PANEL_0", "Arena challenge" }, { "D_UI_ARENA_PANEL_11", "Fight" }, { "D_UI_COMMON_57", "Start" },
            { "D_UI_TEAM_TWO_INVITE_PANEL_2", "Battle of honour" }, { "D_UI_TEAM_TWO_INVITE_PANEL_55", "Win to climb the pvp tiers" },
            { "D_UI_PVP_STATISTICS_PANEL_4", "Tier" },
        });

        AddTexts(new Dictionary<string, string>
        {
            { "D_MAIN_FUNCTION_NOT_OPEN", "Not open yet" }, { "D_DIAMOND_TIPS", "Not enough diamonds" },
            { "D_ACTIVITY_JJCTIPS017", "No challenge left today. Buy one for {0} diamonds?" },
            { "D_ACTIVITY_18", "Battle of honour" }, { "D_ACTIVITY_18_AWARD", "Pvp points and boxes" }, { "D_HERO_POWER", "Power " },
            { "D_PVP_DAN_0", "Bronze" }, { "D_PVP_DAN_1", "Silver" }, { "D_PVP_DAN_2", "Gold" }, { "D_PVP_DAN_3", "Champion" },
            { "D_PVP_RULE_SCORE", "{0} and above" }, { "D_TEAM_INVITE_ALL", "[url={0}][u]Join my team: {1}[/u][/url]" },
            { "D_TEAM_INVITE", "{0} invites you to a team for {1}" },
            { "D_ACTIVITY_RANKLIST_DEC27", "Reach rank {0} for a better award" }, { "D_ACTIVITY_RANKLIST_DEC28", "The best award is yours" },
            { "D_OCCUPATION", "Occupation" }, { "D_OCCUPATION_ALL", "All" }, { "D_OCCUPATION_1", "Warrior" }, { "D_OCCUPATION_2", "Mage" },
            { "D_OCCUPATION_3", "Archer" }, { "D_OCCUPATION_4", "Priest" }, { "D_OCCUPATION_5", "Assassin" }, { "D_OCCUPATION_6", "Knight" },
            { "D_ATTRIBUTE_ALL", "All elements" }, { "D_ATTRIBUTE_SHUI", "Water" }, { "D_ATTRIBUTE_HUO", "Fire" }, { "D_ATTRIBUTE_FENG", "Wind" },
            { "D_ATTRIBUTE_TU", "Earth" }, { "D_SMALL_LINE_UP_SORT", "Sort" }, { "D_SMALL_LINE_UP_SORT_1", "Rarity" },
            { "D_SMALL_LINE_UP_SORT_2", "Power" }, { "D_SMALL_LINE_UP_SORT_3", "Level" }, { "D_SYSTEM_SNTIPS11", "Equipment put on" },
            { "D_MONEY_INFO_03", "Spend your {0} in the stores" }, { "D_MONEY_NAME_PVP", "arena coins" }, { "D_MONEY_NAME_GOLD", "gold" },
        });
    }

    // The arena's scene (SceneWidgets/2501.bytes): a pvp spawnpoint for each side, the players' camp (0) at the origin and the
    // robots' camp (4) 2 m ahead (within a strike), facing them.
    static telrelor.Root ArenaScene()
    {
        return FacingSpawnpoints(2501,
            new telrelor.WidgetPlayerSpawnpoint { battle_type = (int)proto.BattleType.PVP, index = (int)proto.BattleCamp.PLAYER0, player_index = -1, formation = new telrelor.Formation() },
            new telrelor.WidgetPlayerSpawnpoint { battle_type = (int)proto.BattleType.PVP, index = (int)proto.BattleCamp.MONSTER, player_index = -1, formation = new telrelor.Formation() });
    }

    // A scene of two player spawnpoints: the first at the origin, the second 2 m ahead facing it.
    static telrelor.Root FacingSpawnpoints(int scene, telrelor.WidgetPlayerSpawnpoint near, telrelor.WidgetPlayerSpawnpoint far)
    {
        var root = new telrelor.Root { scene_id = scene };
        root.rigs.Add(Rig(1, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 0, Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(near)));
        telrelor.Rig facing = Rig(2, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 2, Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(far));
        facing.transform.rotation.y = 180;
        root.rigs.Add(facing);
        return root;
    }
}
