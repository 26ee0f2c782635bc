using System.Collections.Generic;
using table;

static partial class Program
{
    // The town's other buildings (MainPanel.OnClickBuilding): guild, goblin merchant, blacksmith, black market, island and
    // world boss open from level 1; the goblin merchant's goods (a potion the new player can pay for, ore he cannot), its
    // refresh hours (all day); a guild made from level 1 for no diamonds, its maid hero 1, a level 1 guild's 30 members and
    // 1000 flourish (the guild's own screens' records: Guild.cs);
    // the island's three resets and its battle (the scene, stage and group, the guards); the world boss (activity 7; its
    // boss 1 fought on stage 2521 (its battle: WorldBoss.cs), the interact npc 1 with hero 1's model for the boss's); the
    // blacksmith's workshop (its cast tab from vip 1)
    // and the necklace a new character holds, which its attach page lists (decomposed for two iron ores); the world boss's
    // hub (interact scene 1 in battle scene 17, worldboss_hub, its environment in the scene folder "worldboss"; up to 30
    // players, born around 0,0; the town's music) and the players' name bars (uifx 4); and the texts these name.
    static void TownRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.Guild, FunctionID.Goblin, FunctionID.Blacksmith, FunctionID.BlackMarket, FunctionID.Island, FunctionID.Band })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var goods = new StoreGoblin();
        goods.records.Add(new StoreGoblinRecord { record_key = DorneLix.TableMetaInfo.StoreGoblinMeta.get_map_key(1, 1), id = 1, sub_id = 1, type = (int)AwardType.AWARD_TYPE_PROP_ITEM,
            store_item_id = 1001, store_item_cnt = 3, money_type = (int)MoneyType.MT_GOLD, total_price = 50 });
        goods.records.Add(new StoreGoblinRecord { record_key = DorneLix.TableMetaInfo.StoreGoblinMeta.get_map_key(2, 1), id = 2, sub_id = 1, type = (int)AwardType.AWARD_TYPE_PROP_ITEM,
            store_item_id = 1002, store_item_cnt = 5, money_type = (int)MoneyType.MT_GOLD, total_price = 5000 });
        Add(goods);

        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_GOBLIN_REFRESH_TIME", id = "G_GOBLIN_REFRESH_TIME", r_int = { 0, 24 } });
        // A guild's donations a day: gold (once, 100), diamonds (once, 50); then what each brings (the donation screen's four
        // numbers): the guild's flourish, the player's contribution and guild coins, and nothing more (0).
        var donate = new GlobalRecord { record_key = "G_GUILD_DONATE", id = "G_GUILD_DONATE" };
        donate.rst_int.Add(new GlobalStruct.Rst_int { value = { 1, 100, 10, 10, 10, 0 } });
        donate.rst_int.Add(new GlobalStruct.Rst_int { value = { 1, 50, 50, 50, 50, 0 } });
        global.records.Add(donate);
        // The world boss hub's message as the player enters: while the boss has any hp, the first (its players, its hp).
        var bossMessage = new GlobalRecord { record_key = "G_WORLD_BOSS_MESSAGE", id = "G_WORLD_BOSS_MESSAGE" };
        bossMessage.rst_int.Add(new GlobalStruct.Rst_int { value = { 100, 0 } });
        global.records.Add(bossMessage);
        global.records.Add(new GlobalRecord { record_key = "G_EQUIP_CAST_VIP_LEVEL", id = "G_EQUIP_CAST_VIP_LEVEL", r_int = { 1 } });
        global.records.Add(new GlobalRecord { record_key = "G_DESERT_ISLAND_MAX_RESET_TIMES", id = "G_DESERT_ISLAND_MAX_RESET_TIMES", r_int = { 3 } });
        Add(global);

        var equips = new EquipItem();
        equips.records.Add(new EquipItemRecord { record_key = 2001, id = 2001, name = "D_EQUIP_2001", desc = "D_EQUIP_2001", icon = "necklace",
            type = (int)EquipItemType.EQUIPITEMTYPE_NECKLACE, quality = 2, quality_level = 1, solid_rule_id = 1, refine_rule_id = 1, solid_curve_id = 1,
            decompose_material = new EquipItemStruct.Decompose_material { id = 1002, cnt = 2 } });
        Add(equips);
        // Its strengthening rule at no stars: health 50, 10 more a level.
        var solid = new EquipSolidRuleNew();
        solid.records.Add(new EquipSolidRuleNewRecord { record_key = DorneLix.TableMetaInfo.EquipSolidRuleNewMeta.get_map_key(1, 0), id = 1, star = 0, health = 50, hp_inc = 10 });
        Add(solid);

        var guild = new GuildConfig();
        guild.records.Add(new GuildConfigRecord { record_key = 0, id = 0, create_level_limit = 1, create_diamond_cost = 0, maid_model = 1 });
        Add(guild);
        var levels = new GuildLevel();
        levels.records.Add(new GuildLevelRecord { record_key = 1, level = 1, max_member = 30, max_flourish = 1000 });
        Add(levels);
        GuildRecords();

        var activities = new Activity();
        activities.records.Add(new ActivityRecord { record_key = 7, id = 7, name = "D_WORLDBOSS_NAME", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = 0, config_type = -1, config_id = -1, max_times = 1 });
        Add(activities);
        var bosses = new WorldBossConfig();
        bosses.records.Add(new WorldBossConfigRecord { record_key = 1, npc_id = 1, stage_id = 2521 });
        Add(bosses);
        var npcs = new InteractSceneNpc();
        // The boss stands behind the hub's gate, a monster.
        npcs.records.Add(new InteractSceneNpcRecord { record_key = 1, anim_id = 1, name = "D_WORLDBOSS_NAME", desc = "D_WORLDBOSS_NAME", element_type = 0,
            init_point_x = 0, init_point_z = 16, init_rotation = 180, npc_type = 2 });
        Add(npcs);
        var hub = new SceneConfig();
        hub.records.Add(new SceneConfigRecord { record_key = (int)InteractSceneType.INTERACTSCENE_WORLDBOSS, scene_id = 17, bgm = 20005, camera_angle = 45,
            init_point_x = 0, init_point_z = 0, max_player_count = 30 });
        Add(hub);
        var scenes = new BattlesceneRes();
        scenes.records.Add(new BattlesceneResRecord { record_key = 17, id = 17, res_name = "worldboss_hub", minimap_name = "", aim = "" });
        Add(scenes);
        var sceneMaps = new SceneMaps();
        sceneMaps.records.Add(new SceneMapsRecord { record_key = 2, dir = "worldboss", prefix = "worldboss_hub" });
        Add(sceneMaps);
        var uifx = new UifxRes();
        uifx.records.Add(new UifxResRecord { record_key = 4, id = 4, prefab = "Prefabs_UI/Battle/information_bar" });
        Add(uifx);

        // The island's battle (the game server stand-in's IslandSceneGroup, also its stage): scene 2511, the arena's ground,
        // whose two spawnpoints place the player (the first) and the guard's robot (the second) 2 m apart, facing each
        // other; a pve battle, the player's hero fought by the player and the guard's by its AI, won and lost by the arena's
        // events. The guards (the stand-in's IslandGuards): one static hero a stage, a warrior of hero 1 at level 1,
        // stronger stage by stage (hp 500 on by 100, attack 40 on by 10).
        var islandScenes = new BattlesceneRes();
        islandScenes.records.Add(new BattlesceneResRecord { record_key = 2511, id = 2511, res_name = "battle_test", minimap_name = "", aim = "", battle_events = 2505 });
        Add(islandScenes);
        Add(new Stage { records = { new StageRecord { record_key = DorneLix.TableMetaInfo.StageMeta.get_map_key(2511), id = 2511, award_id = -1, res = "", name = "",
            desc_aim = "", pre_story_id = -1, story_id = -1, consume_id = -1, limit_id = -1, max_fight_times = -1 } } });
        Add(new BattleSceneGroup { records = { new BattleSceneGroupRecord { record_key = 2511, id = 2511, scene_list_id = { 2511 }, spawn_index = 0, revive_enable = 0,
            battle_events = 2501, battle_gameplay = "pve" } } });
        var guards = new StaticHeros();
        for (int i = 0; i < 5; i++)
        {
            guards.records.Add(new StaticHerosRecord { record_key = 2511 + i, id = 2511 + i, hero_id = 1, hp = 500 + 100 * i, atk = 40 + 10 * i, def = 5, level = 1, ai = 1,
                ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, name = "warrior" });
        }
        Add(guards);
        IslandTreasureRecords();

        EquipRecords();
        WorldBossRecords();

        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_WORLD_BOSS_PANEL_07", "Ranking" }, { "D_UI_WORLD_BOSS_PANEL_08", "Last ranking" },
            { "D_UI_WORLD_BOSS_PANEL_09", "Fight" }, { "D_UI_WORLD_BOSS_PANEL_10", "Enter" },
            { "D_UI_DESERT_ISLAND_PANEL_0", "Island challenge" }, { "D_UI_LINE_UP_COMPARE_PANEL_7", "Fight" },
        });

        AddTexts(new Dictionary<string, string>
        {
            { "D_MT_GOLD", "gold" }, { "D_EQUIP_2001", "Silver necklace" },
            { "D_MERCHANT_TIPS015", "Buy {2} for {0} {1}?" },
            { "D_INPUT_DETAIL", "Guild name or id" }, { "D_INPUT_DETAIL_1", "Guild name" },
            { "D_WORLDBOSS_NAME", "The Sand Wyrm" }, { "D_ACTIVITY_WORLDBOSS_TITLE01", "The Sand Wyrm is out" },
            { "D_ACTIVITY_WORLDBOSS_CONTENT01", "{0} players are fighting it, {1} hp left. Fight it by yourself?" }, { "D_ACTIVITY_WORLDBOSS_CONTENT05", "weak to {0}" },
            { "D_SET_DECLARATION", "Welcome, adventurers!" }, { "D_GUILD_TIPS40", "A guild name has at most 6 letters" },
        });
    }

    // The island's scene (SceneWidgets/2511.bytes): two pve spawnpoints at the battle's start point (0), the first player's
    // (the player) at the origin and the second's (the guard's robot) 2 m ahead (within a strike), facing it.
    static telrelor.Root IslandScene()
    {
        return FacingSpawnpoints(2511,
            new telrelor.WidgetPlayerSpawnpoint { battle_type = (int)proto.BattleType.PVE, index = 0, player_index = 0, formation = new telrelor.Formation() },
            new telrelor.WidgetPlayerSpawnpoint { battle_type = (int)proto.BattleType.PVE, index = 0, player_index = 1, formation = new telrelor.Formation() });
    }
}
