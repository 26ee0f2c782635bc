using System.Collections.Generic;
using table;

static partial class Program
{
    // The world boss's battle (its world_boss_config record's stage, also its scene group, 2521): scene 2521, the arena's
    // ground, where the player stands at the origin and the boss (monster 2521, npc group 2521: hero 1's body, 100000 hp,
    // attack 20) comes out 2 m ahead as the scene becomes active (SceneWidgets/2521.bytes); the scene's events: a set of
    // a world boss set (its result the battle's last kill or not) of the boss killed, the player's heroes down and 30 s
    // up; the group's own set is the arena's empty one. A challenge costs 5 energy (the stage's stage_consume record 2521,
    // which its challenge's screen shows). A challenge once in 300 s (G_WORLD_BOSS_BATTLE_TIME_LIMIT); the last kill's award, a healing potion; no
    // offline players shown in the hub's rooms; the rank's award tiers; the world boss's help, its challenge's and its second
    // challenge's texts, and the boss's name in battle.
    static void WorldBossRecords()
    {
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_WORLD_BOSS_BATTLE_TIME_LIMIT", id = "G_WORLD_BOSS_BATTLE_TIME_LIMIT", r_int = { 300 } });
        global.records.Add(new GlobalRecord { record_key = "G_WORLD_BOSS_LAST_KILL_AWARD", id = "G_WORLD_BOSS_LAST_KILL_AWARD", r_int = { 1001 } });
        var offline = new GlobalRecord { record_key = "G_INTERACT_OFFLINE_PLAYER_NUM", id = "G_INTERACT_OFFLINE_PLAYER_NUM" };
        offline.rst_int.Add(new GlobalStruct.Rst_int { value = { 100, 0 } });
        global.records.Add(offline);
        Add(global);

        Add(new BattlesceneRes { records = { new BattlesceneResRecord { record_key = 2521, id = 2521, res_name = "battle_test", minimap_name = "", aim = "", battle_events = 2521 } } });
        Add(new Stage { records = { new StageRecord { record_key = DorneLix.TableMetaInfo.StageMeta.get_map_key(2521), id = 2521, award_id = -1, res = "", name = "",
            desc_aim = "", pre_story_id = -1, story_id = -1, consume_id = 2521, limit_id = -1, max_fight_times = -1 } } });
        Add(new StageConsume { records = { new StageConsumeRecord { record_key = 2521, energy = 5, item_id = -1 } } });
        Add(new BattleSceneGroup { records = { new BattleSceneGroupRecord { record_key = 2521, id = 2521, scene_list_id = { 2521 }, spawn_index = 0, revive_enable = 0,
            battle_events = 2505, battle_gameplay = "pve" } } });
        var events = new BattleEvents();
        events.records.Add(new BattleEventsRecord { record_key = 2521, id = 2521, type = "EventSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0, 2523 } });
        events.records.Add(new BattleEventsRecord { record_key = 2523, id = 2523, type = "WorldBossSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0, 2, 4, 2522 } });
        events.records.Add(new BattleEventsRecord { record_key = 2522, id = 2522, type = "Timeout", expected_result = "Failure", failed_reason_dict = "", int_params = { 30 } });
        Add(events);

        Add(new Monsters { records = { new MonstersRecord { record_key = 2521, name = "monster_2521", icon = "warrior", reference = 2521 } } });
        Add(new MonstersReference { records = { new MonstersReferenceRecord { record_key = 2521, id = 2521, anim_id = 1, hp = 100000, atk = 20, def = 5, debuff_resist = 1,
            camp = 4, behaviour = 1, weapon = -1, base_skills = { 100 }, ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, gain_sp_scale = 1 } } });
        Add(new MonsterAiGroups { records = { new MonsterAiGroupsRecord { record_key = 2521, ai = { 1 } } } });
        Add(new BattlesceneNpcgroup { records = { new BattlesceneNpcgroupRecord { record_key = 2521, id = 2521, level = 1, hp_factor = 1, atk_factor = 1, def_factor = 1,
            crt_factor = 1, tou_factor = 1, npc = { 2521 } } } });

        // The world boss's rank (17, not listed with the main screen's rankings): its award tiers, healing potions (5 for
        // the first, 3 for the second and third, 1 from the fourth on).
        Add(new RankList { records = { new RankListRecord { record_key = 17, id = 17, award_id = 17, show_in_client = 0, name = "D_WORLDBOSS_NAME", content = "D_WORLDBOSS_NAME",
            desc = "", icon = "" } } });
        var tiers = new RankAward();
        int[][] ranks = { new[] { 1, 1, 5 }, new[] { 2, 3, 3 }, new[] { 4, -1, 1 } };
        for (int i = 0; i < ranks.Length; i++)
        {
            var tier = new RankAwardRecord { record_key = DorneLix.TableMetaInfo.RankAwardMeta.get_map_key(17, i), id = 17, index = i, min_rank = ranks[i][0], max_rank = ranks[i][1] };
            tier.award.Add(new RankAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = ranks[i][2] });
            tiers.records.Add(tier);
        }
        Add(tiers);

        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_WORLD_BOSS_INFO_PANEL_08", "Weak against it" }, { "D_UI_WORLD_BOSS_INFO_PANEL_09", "Even" }, { "D_UI_WORLD_BOSS_INFO_PANEL_11", "Strong against it" },
        });
        AddTexts(new Dictionary<string, string>
        {
            { "D_NOTICE_CBT_56", "You fought the boss a moment ago: rest a while first" }, { "monster_2521", "Sand Wyrm" },
            { "D_ACTIVITY_WORLDBOSS_DEPICT01", "Every player may fight the boss once in a while; the more damage dealt, the higher the rank." },
        });
    }

    // The world boss's scene (SceneWidgets/2521.bytes): the players' spawnpoint at the origin; 2 m ahead the spawnpoint of
    // npc group 2521 (the boss's, facing the player), which the world boss widget starts for boss 1 as the scene becomes active.
    static telrelor.Root WorldBossScene()
    {
        var root = new telrelor.Root { scene_id = 2521 };
        root.rigs.Add(Rig(1, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 0,
            Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(new telrelor.WidgetPlayerSpawnpoint { battle_type = (int)proto.BattleType.PVE, index = 0, formation = new telrelor.Formation() })));
        var boss = new telrelor.WidgetMonsterSpawnpoint { group_id = 2521, minimap_icon = (int)DorneLix.Adam.MiniMap.Icon.Num };
        boss.points.Add(new telrelor.WidgetMonsterSpawnpoint.Point { position = new telrelor.V3(), facing = 180 });
        root.rigs.Add(Rig(2, "Prefabs_Scene/SceneWidgets/monster_spawnpoint", 2, Widget<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>(boss)));
        var spawn = new telrelor.WidgetWorldBoss();
        spawn.world_boss_config.Add(new telrelor.WidgetWorldBoss.WorldBossConfig { boss_id = 1, msp_id = 1 });
        root.rigs.Add(Rig(3, "Prefabs_Scene/SceneWidgets/world_boss", 0, Widget<DorneLix.Adam.SceneWidgets.WorldBoss>(spawn,
            new telrelor.EventDelegate { rig_id = 3, ev = (int)DorneLix.Adam.SceneWidgets.Rig.Event.OnSceneActive, method_name = "Spawn", trigger_count = 1 })));
        return root;
    }
}
