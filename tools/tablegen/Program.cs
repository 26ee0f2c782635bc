// Writes the records the start and the demo battle look up into game/StreamingAssets/Tables.pak (one file per table,
// as TableManager reads it, written by the table serializer), keeps the pak's other tables as they are, writes the demo
// battle's SceneWidgets.pak and BattleGameplay.pak (by the data serializer), and renews the md5 and size of each file
// in VersionData/embed.info and of each pak in VersionData/update.info.
//   dotnet run --project tools/tablegen            (from the worktree root)
// The values are plain invented test values: one warrior (hero 1) fighting with skill 100, the demo battle's static
// heroes 55-58 and scene 16, and monster 600 of npc group 1 with the same skill; the explore map's prologue, whose two
// stages are fought in scene 16; the creation screen's random names and the swordman's default hero.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using DorneLix;
using DorneLix.TableMetaInfo;
using ICSharpCode.SharpZipLib.Zip;
using table;

public static partial class Program
{
    static readonly SortedDictionary<string, byte[]> tables = new SortedDictionary<string, byte[]>();
    static readonly Dictionary<string, object> added = new Dictionary<string, object>();

    public static int Main(string[] args)
    {
        string streaming = args.Length > 0 ? args[0] : "game/StreamingAssets";
        string pak = Path.Combine(streaming, "Tables.pak");
        var order = new List<string>();
        var files = new Dictionary<string, byte[]>();
        using (var zip = new ZipFile(pak))
        {
            foreach (ZipEntry entry in zip)
            {
                using (var s = zip.GetInputStream(entry))
                using (var m = new MemoryStream())
                {
                    s.CopyTo(m);
                    order.Add(entry.Name);
                    files[entry.Name] = m.ToArray();
                }
            }
        }

        Records();
        foreach (var t in tables)
        {
            if (!files.ContainsKey(t.Key + ".bytes"))
            {
                // A table TableManager holds but reads at its first use (store_island_) joins the pak.
                if (typeof(TableManager).GetField(t.Key + "_") == null)
                {
                    Console.WriteLine("not a table the start loads: " + t.Key);
                    return 1;
                }
                order.Add(t.Key + ".bytes");
            }
            files[t.Key + ".bytes"] = t.Value;
        }

        WriteZip(pak, order.ConvertAll(name => new KeyValuePair<string, byte[]>(name, files[name])));

        string embed = Path.Combine(streaming, "VersionData", "embed.info");
        string list = Unpack(embed);
        foreach (string name in order)
        {
            list = Entry(list, "Tables/" + name, files[name]);
        }
        string update = Path.Combine(streaming, "VersionData", "update.info");
        string updateList = Entry(Unpack(update), "Tables.pak", File.ReadAllBytes(pak));

        // The demo battle's scene widgets and gameplay, extracted as the tables are (ExtractRes unpacks each listed pak
        // into the folder of its name, where IO.sw and IO.bs read them).
        foreach (var folder in Folders())
        {
            string folderPak = Path.Combine(streaming, folder.Key + ".pak");
            WriteZip(folderPak, folder.Value);
            foreach (var file in folder.Value)
            {
                list = Entry(list, folder.Key + "/" + file.Key, file.Value);
            }
            updateList = Entry(updateList, folder.Key + ".pak", File.ReadAllBytes(folderPak));
        }
        Pack(embed, list);
        Pack(update, updateList);
        Console.WriteLine(tables.Count + " tables written into " + pak);
        return 0;
    }

    // The files in this order, each dated alike so that the same files give the same pak.
    static void WriteZip(string path, IEnumerable<KeyValuePair<string, byte[]>> files)
    {
        using (var zip = new ZipOutputStream(File.Create(path)))
        {
            foreach (var file in files)
            {
                zip.PutNextEntry(new ZipEntry(file.Key) { DateTime = new DateTime(2020, 1, 1), Size = file.Value.Length });
                zip.Write(file.Value, 0, file.Value.Length);
            }
        }
    }

    // The list with the file's md5 and size renewed, or its entry added before the list's end.
    static string Entry(string list, string path, byte[] data)
    {
        string entry = "<path>" + path + "</path><md5>" + Md5(data) + "</md5><size>" + data.Length + "</size>";
        string pattern = "<path>" + Regex.Escape(path) + "</path><md5>[0-9A-F]*</md5><size>[0-9]*</size>";
        if (Regex.IsMatch(list, pattern)) return Regex.Replace(list, pattern, entry);
        return list.Replace("</FileList>", "  <File>" + entry + "<type>0</type></File>\n</FileList>");
    }

    // Scene 16's widgets (SceneWidgets/16.bytes): the players' spawnpoint at the origin, and 2 m ahead (within a strike) the spawnpoint of
    // npc group 1, which spawns its two monsters side by side, 1 m apart (each within the other's strike), as the scene
    // becomes active. The demo's gameplay (BattleGameplay/pve.bytes): the battle
    // panel loaded with the scene.
    static Dictionary<string, Dictionary<string, byte[]>> Folders()
    {
        var root = new telrelor.Root { scene_id = 16 };
        root.rigs.Add(Rig(1, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 0,
            Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(new telrelor.WidgetPlayerSpawnpoint { battle_type = 0, index = 0, formation = new telrelor.Formation() })));
        var monsters = new telrelor.WidgetMonsterSpawnpoint { group_id = 1, minimap_icon = (int)DorneLix.Adam.MiniMap.Icon.Num };
        monsters.points.Add(new telrelor.WidgetMonsterSpawnpoint.Point { position = new telrelor.V3(), facing = 180 });
        monsters.points.Add(new telrelor.WidgetMonsterSpawnpoint.Point { position = new telrelor.V3 { x = 1 }, facing = 180 });
        root.rigs.Add(Rig(2, "Prefabs_Scene/SceneWidgets/monster_spawnpoint", 2, Widget<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>(monsters,
            new telrelor.EventDelegate { rig_id = 2, ev = (int)DorneLix.Adam.SceneWidgets.Rig.Event.OnSceneActive, method_name = "OnSpawnMonsters", trigger_count = 1 })));

        var panels = new bs.PreloadPanels();
        panels.panels.Add(typeof(DorneLix.UI.Battle.BattlePanel).FullName);
        var pve = new bs.BattleGamePlay();
        pve.gameplays.Add(new bs.GamePlay { type = "PreloadPanels", data = Data(panels) });

        return new Dictionary<string, Dictionary<string, byte[]>>
        {
            { "SceneWidgets", new Dictionary<string, byte[]> { { "16.bytes", Data(root) }, { "2501.bytes", Data(ArenaScene()) }, { "2511.bytes", Data(IslandScene()) }, { "2521.bytes", Data(WorldBossScene()) } } },
            { "BattleGameplay", new Dictionary<string, byte[]> { { "pve.bytes", Data(pve) } } },
        };
    }

    static telrelor.Rig Rig(int id, string prefab, float z, telrelor.Widget widget)
    {
        var t = new telrelor.T { position = new telrelor.V3 { z = z }, rotation = new telrelor.V3(), scale = new telrelor.V3 { x = 1, y = 1, z = 1 } };
        var rig = new telrelor.Rig { id = id, transform = t, active = true, prefab = prefab };
        rig.widgets.Add(widget);
        return rig;
    }

    static telrelor.Widget Widget<T>(ProtoBuf.IExtensible data, params telrelor.EventDelegate[] delegates)
    {
        var widget = new telrelor.Widget { id = 1, type = DorneLix.Adam.SceneWidgets.WidgetType.FindIndex(typeof(T)), data = Data(data), enabled = true };
        widget.event_delegates.AddRange(delegates);
        return widget;
    }

    static byte[] Data(object data)
    {
        var m = new MemoryStream();
        new DataSerializer().Serialize(m, data);
        return m.ToArray();
    }

    static void Records()
    {
        // The start: combat power factors (per mille) and the friend list limits.
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_COMBAT_POWER_FACTOR", id = "G_COMBAT_POWER_FACTOR", r_int = { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 } });
        global.records.Add(new GlobalRecord { record_key = "G_FRIEND_MAX_NUM", id = "G_FRIEND_MAX_NUM", r_int = { 50 } });
        global.records.Add(new GlobalRecord { record_key = "G_FRIEND_BLACK_LIST_MAX_NUM", id = "G_FRIEND_BLACK_LIST_MAX_NUM", r_int = { 20 } });
        // The battle HUD: the low hp warning shows at or below 30 % hp.
        global.records.Add(new GlobalRecord { record_key = "G_LOWHP_WARNING", id = "G_LOWHP_WARNING", r_int = { 30 } });
        // The main screen: the explore guide shows below level 10.
        global.records.Add(new GlobalRecord { record_key = "G_IDLE_GUIDE_LEVEL", id = "G_IDLE_GUIDE_LEVEL", r_int = { 10 } });
        // The mail list: at most 100 mails in each of its tabs.
        global.records.Add(new GlobalRecord { record_key = "G_MAIL_MAX_SIZE", id = "G_MAIL_MAX_SIZE", r_int = { 100, 100, 100 } });
        Add(global);

        // The main scene's environment (main_zhujiemian) is in the scene folder "main".
        var sceneMaps = new SceneMaps();
        sceneMaps.records.Add(new SceneMapsRecord { record_key = 1, dir = "main", prefix = "main_zhujiemian" });
        Add(sceneMaps);

        // The demo battle (InitGame.DemoBattle): scene 16 and the static heroes 55-58, each a warrior of hero 1.
        var scenes = new BattlesceneRes();
        scenes.records.Add(new BattlesceneResRecord { record_key = 16, id = 16, res_name = "battle_test", minimap_name = "", aim = "", battle_events = 1 });
        Add(scenes);
        // Scene 16's events: a set (victory on any, failure on any) of one node, won when every monster is killed.
        var events = new BattleEvents();
        events.records.Add(new BattleEventsRecord { record_key = 1, id = 1, type = "EventSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0, 2 } });
        events.records.Add(new BattleEventsRecord { record_key = 2, id = 2, type = "MonstersKilled", expected_result = "Victory", failed_reason_dict = "", int_params = { 0, -1 } });
        // The explore stages' scene group events: a set (victory on any, failure on any) lost when every hero of the player
        // is down (HerosKilled: no hero index, friends' camps) or when 180 s are up; scene 16's set is added to it.
        events.records.Add(new BattleEventsRecord { record_key = 3, id = 3, type = "EventSet", expected_result = "None", failed_reason_dict = "", int_params = { 0, 0, 4, 5 } });
        events.records.Add(new BattleEventsRecord { record_key = 4, id = 4, type = "HerosKilled", expected_result = "Failure", failed_reason_dict = "", int_params = { -1, 1 } });
        events.records.Add(new BattleEventsRecord { record_key = 5, id = 5, type = "Timeout", expected_result = "Failure", failed_reason_dict = "", int_params = { 180 } });
        Add(events);
        var heros = new StaticHeros();
        for (int i = 0; i < 4; i++)
        {
            heros.records.Add(new StaticHerosRecord { record_key = 55 + i, id = 55 + i, hero_id = 1, hp = 1000, atk = 100, def = 10, level = 1, ai = 1,
                ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, name = "warrior" });
        }
        Add(heros);
        var hero = new Hero();
        hero.records.Add(new HeroRecord { record_key = 1, id = 1, base_skill_conf_id = 1, debuff_resist = 1, icon = "warrior", exclusive_weapon = -1,
            star_initial = 1, battle_attr_conf_id = 1, wake_conf_id = 1, name = "D_HERO_1", can_output = 1, hero_finish = 1, ai = 1, cv_id = 23001,
            desc = "D_HERO_1_DESC", leader_desc = "D_HERO_1_LEADER", asst_desc = "D_HERO_1_ASST", cv = "D_HERO_1_CV" });
        Add(hero);
        // Hero 1 at one star: its attributes (slots 0 hp, 2 attack, 3 defence; the percentages 11-19, which a battle takes as
        // its scales /100, those a monster has: backstab 20, critical damage, attack and move speed, skill, normal, charge
        // and fightback damage, heal 100) and no growth or skill upgrade with its level.
        int[] heroAttrs = { 1000, 0, 100, 10, 0, 0, 0, 0, 0, 0, 0, 20, 100, 100, 100, 100, 100, 100, 100, 100 };
        var heroAttr = new HeroBattleAttr();
        heroAttr.records.Add(new HeroBattleAttrRecord { record_key = HeroBattleAttrMeta.get_map_key(1, 1), id = 1, star = 1 });
        heroAttr.records[heroAttr.records.Count - 1].battle_attr.AddRange(heroAttrs);
        // The same at star 0, as the client's list of every hero (HeroManager.AllUserHero, the explore map's hero button)
        // makes each hero.
        heroAttr.records.Add(new HeroBattleAttrRecord { record_key = HeroBattleAttrMeta.get_map_key(1, 0), id = 1, star = 0 });
        heroAttr.records[heroAttr.records.Count - 1].battle_attr.AddRange(heroAttrs);
        Add(heroAttr);
        var wake = new HeroWakeNew();
        wake.records.Add(new HeroWakeNewRecord { record_key = HeroWakeNewMeta.get_map_key(1, 1), id = 1, level = 1 });
        wake.records.Add(new HeroWakeNewRecord { record_key = HeroWakeNewMeta.get_map_key(1, 0), id = 1, level = 0 });
        Add(wake);
        var anim = new Anim();
        anim.records.Add(new AnimRecord { record_key = 1, id = 1, prefab = "Prefabs_Player/player_warrior_01", anim_prefix = "warrior",
            body_scale = 1, body_height = 1, body_radius = 0.4f, perception = 1, strike_factor = 1, bubble_offset = new AnimStruct.Bubble_offset() });
        Add(anim);
        var baseSkill = new HeroBaseSkill();
        baseSkill.records.Add(new HeroBaseSkillRecord { record_key = 1, id = 1, behaviour = 1, base_skills = { 100 } });
        Add(baseSkill);
        var skills = new table.HeroSkills();
        skills.records.Add(new HeroSkillsRecord { record_key = 1, id = 1, leader_skill = -1, active_skill = -1, other_skill = -1, asst_skill = 1 });
        Add(skills);
        var asst = new BattleAsstSkill();
        asst.records.Add(new BattleAsstSkillRecord { record_key = BattleAsstSkillMeta.get_map_key(1, 1), id = 1, level = 1, skill = -1,
            name = "D_ASST_SKILL_1", desc = "D_ASST_SKILL_1_DESC" });
        Add(asst);
        var resist = new DebuffResist();
        resist.records.Add(new DebuffResistRecord { record_key = DebuffResistMeta.get_map_key(1, 1), id = 1, level = 1 });
        Add(resist);
        // Hero 1's and the static heroes' AI (PlayerAI slots): the fighter as the delegate (auto battle), no reserve AI, in pvp
        // the pvp fighter (battle AI 2501, tools/tablegen/Buildings.cs).
        var heroAi = new HeroAiGroups();
        heroAi.records.Add(new HeroAiGroupsRecord { record_key = 1, id = 1, ai = { 1, -1, 2501 } });
        Add(heroAi);
        var ai = new BattleAi();
        ai.records.Add(new BattleAiRecord { record_key = 1, id = 1, prefab = "Prefabs_Monster/AI/ai_fighter", default_params = -1, override_params = "" });
        Add(ai);

        // Monster 600 (twice in npc group 1, level 1): the same warrior body and skill, on the monsters' camp (4).
        var monsters = new Monsters();
        monsters.records.Add(new MonstersRecord { record_key = 600, name = "monster_600", icon = "warrior", reference = 600 });
        Add(monsters);
        var reference = new MonstersReference();
        reference.records.Add(new MonstersReferenceRecord { record_key = 600, id = 600, anim_id = 1, hp = 500, atk = 50, def = 5, debuff_resist = 1, camp = 4, behaviour = 1,
            weapon = -1, base_skills = { 100 }, ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, gain_sp_scale = 1 });
        Add(reference);
        var monsterAi = new MonsterAiGroups();
        monsterAi.records.Add(new MonsterAiGroupsRecord { record_key = 600, ai = { 1 } });
        Add(monsterAi);
        var group = new BattlesceneNpcgroup();
        group.records.Add(new BattlesceneNpcgroupRecord { record_key = 1, id = 1, level = 1, hp_factor = 1, atk_factor = 1, def_factor = 1, crt_factor = 1, tou_factor = 1, npc = { 600, 600 } });
        Add(group);
        // The names a battle gives its units (the records' name keys: the static heroes' and monster 600's), and the
        // battle HUD's word on a partner's frame while the partner is out on the field.
        AddTexts(new Dictionary<string, string> { { "warrior", "Warrior" }, { "monster_600", "Bandit" } });
        AddUiTexts(new Dictionary<string, string> { { "D_UI_BATTLE_PANEL_0", "On the field" } });

        // Skill 100: a melee strike (motion 10) whose contact at 0.5 s selects by selector 1 and deals damage effect 1.
        var behaviour = new SkillBehaviour();
        var b = new SkillBehaviourRecord { record_key = 1, id = 1, start_at = 1 };
        b.behaviours.Add(new SkillBehaviourStruct.Behaviours { motion_type = "Idle", motion_id = { 1 } });
        b.behaviours.Add(new SkillBehaviourStruct.Behaviours { motion_type = "Run", motion_id = { 2 } });
        b.reactions.Add(new SkillBehaviourStruct.Reactions { motion_type = "Die", motion_id = { 3 } });
        behaviour.records.Add(b);
        Add(behaviour);
        var motions = new Motions();
        motions.records.Add(new MotionsRecord { record_key = 1, clip = "idle", wrap_mode = "Loop", phase = 1 });
        motions.records.Add(new MotionsRecord { record_key = 2, clip = "run", wrap_mode = "Loop", phase = 1 });
        var die = new MotionsRecord { record_key = 3, clip = "die", wrap_mode = "ClampForever", phase = 1 };
        die.component.Add(new MotionsStruct.Component { type = "Dying", res_id = -1 });
        motions.records.Add(die);
        var strike = new MotionsRecord { record_key = 10, clip = "attack", wrap_mode = "Once", phase = 1 };
        strike.component.Add(new MotionsStruct.Component { type = "MeleeContact", res_id = 1 });
        motions.records.Add(strike);
        Add(motions);
        var phase = new Phase();
        phase.records.Add(new PhaseRecord { record_key = 1, timepoint = { new PhaseStruct.Timepoint { phase = "Act", length = 1 } } });
        Add(phase);
        // Motion transitions (row motion * 5 + phase, a column per target motion; 1 allowed, 0 not): a motion may be left for
        // any other except in the act of a one-off motion, which only a hit, a fall or death cuts short; the dead stay dead.
        var transition = new Transition();
        int motionCount = (int)DorneLix.Adam.Motion.MotionType.Num, phaseCount = (int)DorneLix.Adam.Motion.MotionPhase.Num;
        for (int m = 0; m < motionCount; m++)
        {
            for (int ph = 0; ph < phaseCount; ph++)
            {
                var row = new TransitionRecord { record_key = m * phaseCount + ph, motion_phase_key = m * phaseCount + ph };
                var motion = (DorneLix.Adam.Motion.MotionType)m;
                bool looping = motion == DorneLix.Adam.Motion.MotionType.Idle || motion == DorneLix.Adam.Motion.MotionType.Walk || motion == DorneLix.Adam.Motion.MotionType.Run;
                for (int t = 0; t < motionCount; t++)
                {
                    var target = (DorneLix.Adam.Motion.MotionType)t;
                    bool reaction = target >= DorneLix.Adam.Motion.MotionType.TakeHit;
                    bool allowed = motion != DorneLix.Adam.Motion.MotionType.Die && (looping || ph != (int)DorneLix.Adam.Motion.MotionPhase.Act || reaction);
                    row.motion_type.Add(allowed ? 1 : 0);
                }
                transition.records.Add(row);
            }
        }
        Add(transition);
        var contact = new MeleeContact();
        contact.records.Add(new MeleeContactRecord { record_key = 1, data = { new MeleeContactStruct.Data { time = 0.5f, selector_id = 1, hit_sound = -1 } } });
        Add(contact);
        // Selector 1: a circle of radius 1.5 one metre ahead (the strike); 2: a circle of radius 10 (sight, perception 1).
        var selector = new Selector();
        selector.records.Add(new SelectorRecord { record_key = 1, id = 1, shape = 0, radius = 1.5f, center = { 0, 0, 1 }, detect_relax = -1 });
        selector.records.Add(new SelectorRecord { record_key = 2, id = 2, shape = 0, radius = 10, center = { 0, 0, 0 }, detect_relax = -1 });
        Add(selector);
        var perception = new Perception();
        perception.records.Add(new PerceptionRecord { record_key = 1, selector = { new PerceptionStruct.Selector { id = 2 } } });
        Add(perception);
        var battleSkill = new BattleSkill();
        battleSkill.records.Add(new BattleSkillRecord { record_key = BattleSkillMeta.get_map_key(100, 1), id = 100, level = 1, type = "ActiveSkill", name = "strike" });
        Add(battleSkill);
        var growth = new BattleSkillGrowth();
        growth.records.Add(new BattleSkillGrowthRecord { record_key = BattleSkillGrowthMeta.get_map_key(100, 1), id = 100, level = 1,
            damage_revise_rate = 1, motion_id = { 10 }, skill_effects = { "N|1" } });
        Add(growth);
        var effects = new SkillEffect();
        effects.records.Add(new SkillEffectRecord { record_key = 1, id = 1, type = "Damage", custom_data = "{}", target_relation = 4, aspect = 1, vfx = -1 });
        // Effect 3: a buff raising the acceptor's attack by 50 for 1 s.
        effects.records.Add(new SkillEffectRecord { record_key = 3, id = 3, type = "ModifyAttr", custom_data = "{\"groups\":[{\"attr\":\"Attack\",\"v\":50}]}",
            target_relation = 1, aspect = 0, vfx = -1, linger_time = 1, stack = 1 });
        Add(effects);

        // The effects and sounds every battle preloads (Preloader.PreloadUIs, PreloadVfxAndSfx) and the demo battle's sounds
        // (DemoBattleStart.LoadSfx); their art is not shipped,
        // except each character's indicators.
        var uifx = new UifxRes();
        foreach (int id in Ids(0, 1, 2, 3, 300, DorneLix.UI.TopMark.prefabs, DorneLix.Adam.UIEffect.fx))
        {
            // 0 the floating damage numbers (FloatingTextID.DamageText), 1 the status bar (UIPoolPrefabType.THEBAR), 2 the
            // speech bubble, 3 the floating texts' label.
            string prefab = id == 0 ? "Prefabs_UI/Battle/floating_text" : id == 1 ? "Prefabs_UI/Battle/status_bar" : id == 2 ? "Prefabs_UI/Battle/bubble"
                : id == 3 ? "Prefabs_UI/Battle/floating_label" : "Prefabs_UI/fx";
            uifx.records.Add(new UifxResRecord { record_key = id, id = id, prefab = prefab });
        }
        Add(uifx);
        var vfx = new VfxRes();
        foreach (int id in Ids(7, 17, 18, 19, 20, 21, 22, 23, 58, 61, 62, 63, 64, 65, 66, 67, 70, 72, 76, 97, DorneLix.Adam.DroppedCoin.prefabs))
        {
            vfx.records.Add(new VfxResRecord { record_key = id, id = id, prefab = "Prefabs_Effect/fx" });
        }
        Add(vfx);
        var sounds = new SoundRes();
        foreach (int id in Ids(5005, 5015, 5016, 5017, 5025, 5040, 5041, 10025, DorneLix.Prefabs.BattleSfx.droppedCoins, DorneLix.Prefabs.BattleSfx.callAsst,
            DorneLix.Prefabs.BattleSfx.DemoBattle.Each(),
            // A stage battle's music (the explore map, battle, victory, failure and result) and the result screen's sounds.
            20006, DorneLix.Prefabs.BGM.battleCommon, 20003, 20002, 20005, 10003, 10006))
        {
            sounds.records.Add(new SoundResRecord { record_key = id, id = id, prefab = "Prefabs_Sound/sound" });
        }
        // The creation screen's voice (CharacterPreview.Show), which ships as a silent placeholder.
        sounds.records.Add(new SoundResRecord { record_key = 30552, id = 30552, prefab = "Prefabs_Sound/select_character_voice" });
        Add(sounds);

        // The creation screen's random names (SelectCharacterPanel.RandName: a last name, then a first name of the
        // gender, each drawn from the rows before the last that has one) and the default hero of the vocation and gender
        // it offers, the swordman, male: hero 1.
        var names = new UserName();
        string[] last = { "Ash", "Brook", "Crane", "Dale" }, male = { "ton", "ric", "wen", "mar" }, female = { "lyn", "ra", "wen", "sa" };
        for (int i = 0; i < last.Length; i++)
        {
            names.records.Add(new UserNameRecord { record_key = i, last_name = last[i], male_first_name = male[i], female_first_name = female[i] });
        }
        Add(names);
        var heroDefault = new HeroDefault();
        heroDefault.records.Add(new HeroDefaultRecord { record_key = HeroDefaultMeta.get_map_key((int)proto.RoleVocation.SWORDMAN, (int)proto.RoleGender.MALE),
            occupation = (int)proto.RoleVocation.SWORDMAN, gender = (int)proto.RoleGender.MALE, hero_id = 1, desc = "D_HERO_DEFAULT_SWORDMAN" });
        Add(heroDefault);
        // The creation screen's title over the vocation and the swordman's description.
        AddTexts(new Dictionary<string, string>
        {
            { "D_SELECT_HERO", "Choose your hero" }, { "D_HERO_DEFAULT_SWORDMAN", "A swordman: strong up close and hard to bring down" },
        });

        // The texts over a character besides its numbers (FloatingText.TextFlag bits 0-7: critical, backstab, taken aback,
        // ...): each the label of uifx_res 3, shown one second.
        var texts = new table.FloatingText();
        for (int i = 0; i < 8; i++)
        {
            texts.records.Add(new FloatingTextRecord { record_key = i, id = i, prefab = 3, life_time = 1 });
        }
        Add(texts);

        // The demo's bubble over the hero as the last monster falls (DemoBattleStart.bubbleID): no text, no sound.
        var bubbles = new Bubbles();
        bubbles.records.Add(new BubblesRecord { record_key = 190, id = 190, text = "", sfx = -1 });
        Add(bubbles);

        // Every element against every other counts once; camps 0-3 are the players' (friends), 4-5 the monsters'.
        var elements = new ElementVsChart();
        for (int i = 0; i < 10; i++)
        {
            elements.records.Add(new ElementVsChartRecord { record_key = i, id = i, ele = { 1, 1, 1, 1, 1, 1 } });
        }
        Add(elements);
        var camps = new BattleCamps();
        for (int i = 0; i <= 5; i++)
        {
            var camp = new BattleCampsRecord { record_key = i, id = i };
            for (int j = 0; j <= 5; j++)
            {
                camp.relation.Add((i < 4) == (j < 4) ? 1 : 4);
            }
            camps.records.Add(camp);
        }
        Add(camps);
        // The prologue (explore section 0, normal map 1): two stages, each fought in scene 16 (battle scene group of the
        // stage's id), 1002 opened by 1001; both of the form a tap challenges at once (encounter stages), with no limit of fights.
        var sections = new ExploreSection();
        sections.records.Add(new ExploreSectionRecord { record_key = 0, id = 0, name = "D_EXPLORE_SECTION_0", normal_map_conf_id = 1, hard_map_conf_id = -1 });
        Add(sections);
        var maps = new table.ExploreMap();
        var prologue = new ExploreMapRecord { record_key = 1, id = 1, map_res = "explore_map_prologue", story_id = -1, section_bg = "", section_icon = "" };
        prologue.stage.Add(new ExploreMapStruct.Stage { id = 1001, type = (int)proto.ExploreStageType.EXPLORE_STAGE_MAIN, form = (int)proto.ExploreStageForm.ExploreEncounterStage, prev = -1 });
        prologue.stage.Add(new ExploreMapStruct.Stage { id = 1002, type = (int)proto.ExploreStageType.EXPLORE_STAGE_MAIN, form = (int)proto.ExploreStageForm.ExploreEncounterStage, prev = 0 });
        maps.records.Add(prologue);
        Add(maps);
        // A star for each of the stage's evaluations: 1 the stage won, 2 no hero down, 3 every monster killed.
        var evaluations = new StageEvalute();
        evaluations.records.Add(new StageEvaluteRecord { record_key = 1, type = (int)StageEvaluteType.FINISH_STAGE, desc = "D_STAGE_EVALUTE_1" });
        evaluations.records.Add(new StageEvaluteRecord { record_key = 2, type = (int)StageEvaluteType.NO_HERO_KILLED, desc = "D_STAGE_EVALUTE_2" });
        evaluations.records.Add(new StageEvaluteRecord { record_key = 3, type = (int)StageEvaluteType.KILL_ALL_MONSTERS, desc = "D_STAGE_EVALUTE_3" });
        Add(evaluations);
        AddTexts(new Dictionary<string, string>
        {
            { "D_STAGE_EVALUTE_1", "Win the battle" }, { "D_STAGE_EVALUTE_2", "No hero down" }, { "D_STAGE_EVALUTE_3", "Kill every monster" },
            { "D_STAGE_NAME_1001", "The Shore" }, { "D_STAGE_AIM_1001", "Kill every monster within 3 minutes" },
            { "D_STAGE_NAME_1002", "The Old Road" }, { "D_STAGE_AIM_1002", "Kill every monster within 3 minutes" },
        });
        var stages = new Stage();
        var awards = new StageAward();
        var groups = new BattleSceneGroup();
        for (int i = 0; i < 2; i++)
        {
            int id = 1001 + i;
            stages.records.Add(new StageRecord { record_key = StageMeta.get_map_key(id), id = id, award_id = id, res = "stage_point", name = "D_STAGE_NAME_" + id, desc_aim = "D_STAGE_AIM_" + id,
                evalute_id = { 1, 2, 3 }, pre_story_id = -1, story_id = -1, consume_id = -1, limit_id = -1, max_fight_times = -1 });
            awards.records.Add(new StageAwardRecord { record_key = id, id = id, exp = 100 * (i + 1), gold = 100 * (i + 1), random_package_award_id = -1 });
            groups.records.Add(new BattleSceneGroupRecord { record_key = id, id = id, scene_list_id = { 16 }, spawn_index = 0, revive_enable = 0, battle_events = 3, battle_gameplay = "pve" });
        }
        Add(stages);
        Add(awards);
        Add(groups);
        MenuRecords();
        BuildingsRecords();
        MainPanelRecords();
        BagRecords();
        TownRecords();
        SocialRecords();
        MainMenuScreensRecords();
        SummonsRecords();
        HeroRecords();
        UserScreensRecords();
        StoresRecords();
    }

    // The main menu's screens: the bag and the line-up open from level 1 (FUNC_BAG_BUTTON, FUNC_LINEUP_BUTTON), the items
    // the server stand-in gives a new player (a potion usable from level 20 and a material, each sold for gold), the
    // settings' push row (the notice when the energy is full again) and the texts these name, with hero 1's (its story,
    // its lines as leader and as assist, its voice), the line-up's sort list (in eHeroSortType's order), the item
    // detail's list of ways to get the item and the sale's return note.
    static void MenuRecords()
    {
        var functions = new FunctionConfig();
        foreach (FunctionID id in new[] { FunctionID.FUNC_LINEUP_BUTTON, FunctionID.FUNC_BAG_BUTTON })
        {
            functions.records.Add(new FunctionConfigRecord { record_key = (int)id, id = (int)id, open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        }
        Add(functions);

        var props = new PropItem();
        props.records.Add(new PropItemRecord { record_key = 1001, id = 1001, type = (int)table.PropItemType.PROPITEMTYPE_CONSUME, name = "D_ITEM_1001", desc = "D_ITEM_1001_DESC",
            icon = "potion", quality = 1, sort_id = 1, can_use = 1, use_level = 20, use_type = "D_ITEM_USE", use_target = -1, use_gen_type = -1, can_sold = 1, sale_price = 10 });
        props.records.Add(new PropItemRecord { record_key = 1002, id = 1002, type = (int)table.PropItemType.PROPITEMTYPE_MATERIAL, name = "D_ITEM_1002", desc = "D_ITEM_1002_DESC",
            icon = "ore", quality = 2, sort_id = 2, can_use = 0, use_target = -1, use_gen_type = -1, can_sold = 1, sale_price = 5 });
        Add(props);

        var pushes = new XgNoticeRecv();
        pushes.records.Add(new XgNoticeRecvRecord { record_key = 0, id = 0, type = 1, name = "D_PUSH_ENERGY" });
        Add(pushes);

        AddTexts(new Dictionary<string, string>
        {
            { "D_HERO_1", "Warrior" }, { "D_HERO_1_DESC", "A sellsword who stayed for the friends he made." },
            { "D_HERO_1_LEADER", "As leader: holds the front line" }, { "D_HERO_1_ASST", "As assist: steps in with a strike" },
            { "D_HERO_1_CV", "Tom Hale" }, { "D_SOTR", "Sort" },
            { "D_FUNC_UNOPEN", "Opens at level {0}" },
            { "D_BAG_TIPS011", "Usable from level {0}" },
            { "D_ITEM_1001", "Healing potion" }, { "D_ITEM_1001_DESC", "Restores health" },
            { "D_ITEM_1002", "Iron ore" }, { "D_ITEM_1002_DESC", "A crafting material" },
            { "D_ITEM_USE", "Use" },
            { "D_MAIL_SENDER_SYSTEM", "The Council" }, { "D_MAIL_WELCOME", "Welcome! Take these potions for the road." },
            { "D_PUSH_ENERGY", "Energy refilled" },
        });
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_COMMON_17", "Default" }, { "D_UI_COMMON_24", "Power" }, { "D_UI_COMMON_25", "Level" }, { "D_UI_COMMON_26", "Stars" },
            { "D_UI_COMMON_56", "Rarity" }, { "D_UI_ITEM_DETAIL_PANEL_1", "Where to get it" },
            { "D_UI_BAG_SALE_PANEL_8", "Equipment sold gives back {0}% of the gold and {1}% of the materials spent on it" },
        });
    }

    // Texts of the dictionary (Utf8Dictionary) and of the UI's (Utf8UiDictionary), by key.
    static void AddTexts(Dictionary<string, string> texts)
    {
        var dictionary = new Utf8Dictionary();
        foreach (var text in texts)
        {
            dictionary.records.Add(new Utf8DictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(dictionary);
    }

    static void AddUiTexts(Dictionary<string, string> texts)
    {
        var dictionary = new Utf8UiDictionary();
        foreach (var text in texts)
        {
            dictionary.records.Add(new Utf8UiDictionaryRecord { record_key = text.Key, id = text.Key, text = { text.Value } });
        }
        Add(dictionary);
    }

    // The file TableManager reads for the table type ("battle_asst_skill" for BattleAsstSkill); the tables it reads as
    // arrays (ProtoBufArray) index their records by key up to max_index. A table added again gets the new records too.
    static void Add(object data)
    {
        string name = Regex.Replace(data.GetType().Name, "([^_])([A-Z])", "$1_$2").ToLower();
        object first;
        if (added.TryGetValue(name, out first))
        {
            var records = (System.Collections.IList)first.GetType().GetProperty("records").GetValue(first);
            foreach (object record in (System.Collections.IEnumerable)data.GetType().GetProperty("records").GetValue(data)) records.Add(record);
            data = first;
        }
        added[name] = data;
        bool array = false;
        foreach (var field in typeof(TableManager).GetFields())
        {
            array |= field.FieldType.Name.StartsWith("ProtoBufArray") && field.FieldType.GetGenericArguments()[0] == data.GetType();
        }
        var max = data.GetType().GetProperty("max_index");
        if (array)
        {
            uint top = 0;
            foreach (object record in (System.Collections.IEnumerable)data.GetType().GetProperty("records").GetValue(data))
            {
                top = Math.Max(top, (uint)(int)record.GetType().GetProperty("record_key").GetValue(record));
            }
            max.SetValue(data, top);
        }
        var serializer = new TableSerializer0();
        using (var m = new MemoryStream())
        {
            if (serializer.IsDefined(data.GetType())) serializer.Serialize(m, data);
            else ProtoBuf.Serializer.NonGeneric.Serialize(m, data);
            tables[name] = m.ToArray();
        }
    }

    static IEnumerable<int> Ids(params object[] sources)
    {
        var ids = new SortedSet<int>();
        foreach (object source in sources)
        {
            if (source is int id) ids.Add(id);
            else foreach (int i in (System.Collections.IEnumerable)source) ids.Add(i);
        }
        ids.RemoveWhere(i => i < 0);
        return ids;
    }

    static string Md5(byte[] data)
    {
        return Convert.ToHexString(MD5.HashData(data));
    }

    // The lists are LZMA files as FileSystem.DecompressZipFile reads them: 5 property bytes, the 8-byte length, the stream.
    static string Unpack(string path)
    {
        Stream s;
        DorneLix.Util.FileSystem.DecompressZipFile(path, out s);
        return Encoding.UTF8.GetString(((MemoryStream)s).ToArray());
    }

    static void Pack(string path, string text)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        var body = new MemoryStream();
        var lzma = new SharpCompress.Compressors.LZMA.LzmaStream(new SharpCompress.Compressors.LZMA.LzmaEncoderProperties(false, 1 << 20), false, body);
        byte[] properties = lzma.Properties;
        lzma.Write(data, 0, data.Length);
        lzma.Close();
        using (var file = File.Create(path))
        {
            file.Write(properties, 0, 5);
            file.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
            byte[] packed = body.ToArray();
            file.Write(packed, 0, packed.Length);
        }
    }
}
