/*
 * Holds every configuration table of the game as a field of one shared TableManager, and loads
 * them. LoadAllTableInThread sets resource paths and flags and fills the combat power factors and
 * small tips on the calling thread. It then starts a worker thread running LoadTableThread and a
 * coroutine running ThreadLoadMonitor on MainRoot. The worker loads the tables one after another,
 * raises initLoginFinish part way through, keeps any exception and finally sets IsLoadFinished,
 * which the coroutine polls each frame while forcing garbage collections and then logs the
 * outcome. Lookup helpers read loaded tables through Instance, and ReleaseAll swaps in a fresh,
 * empty instance.
 */
using System.Collections.Generic;
using System.Collections;
using DorneLix.Table;
using DorneLix.Shared;
using DorneLix.Util;

namespace DorneLix
{
	/// <summary>
	/// A process-wide singleton reached through Instance, with public fields that other code reads
	/// directly. IsLoadFinished, initLoginFinish and thread_load_exception are written by the
	/// worker thread and read on the main thread. Code should treat a table filled in
	/// LoadTableThread as usable only once the matching flag is true: initLoginFinish for the first
	/// group of tables, IsLoadFinished for the rest.
	/// </summary>
	public class TableManager
	{
		/// <summary>
		/// Created when the class is first used. ReleaseAll replaces it, so code that keeps its own
		/// TableManager reference instead of going through Instance can end up holding the
		/// discarded object and its old tables.
		/// </summary>
		private static TableManager s_instance = new TableManager();
		public static UnityEngine.Object loadLock = new UnityEngine.Object();

	    /// <summary>
	    /// Written only by the catch block of LoadTableThread on the worker thread.
	    /// ThreadLoadMonitor reads, logs and clears it once IsLoadFinished turns true. At most one
	    /// exception is kept per run, because the catch ends the whole load.
	    /// </summary>
	    private System.Exception thread_load_exception = null;

	    /// <summary>
	    /// Reset to false by LoadAllTableInThread before the worker starts, and set to true at the
	    /// end of LoadTableThread whether the load succeeded or threw. True therefore means the
	    /// attempt has ended, not that every table loaded. A failure shows only as the error
	    /// ThreadLoadMonitor logs.
	    /// </summary>
	    public bool IsLoadFinished {get; private set;}
	    /// <summary>
	    /// True only when GlobalVars reports ExtractResources on and IsLoadTableDat off. It is
	    /// recomputed on each LoadAllTableInThread call, and the private setter keeps other classes
	    /// from changing it.
	    /// </summary>
	    public bool extractTable {get; private set;}

        //load priority
        public int loadedTableCount = 0;
        public int load_level = int.MaxValue;
        /// <summary>
        /// Raised by the worker once the first group of tables has loaded: dictionaries, global,
        /// user, item, tips, scene, hardware, quality, loading backgrounds, hero, skill, selector,
        /// perception and chat tables. This lets other code start on that subset before
        /// IsLoadFinished. It is reset to false by LoadAllTableInThread. If one of those early
        /// tables throws, it stays false while IsLoadFinished still becomes true.
        /// </summary>
        public bool initLoginFinish = false;
        /// <summary>
        /// Handle of the running ThreadLoadMonitor coroutine. It is set in LoadAllTableInThread and
        /// cleared by the monitor's last step, so null means no monitor is pending for this
        /// instance.
        /// </summary>
        public UnityEngine.Coroutine threadLoadCoroutine;
        /// <summary>
        /// Built as a field initializer with a type name string, so every new instance, including
        /// the one ReleaseAll creates, gets its own helper.
        /// </summary>
        public SerializerHelper serializerHelper = new SerializerHelper("DorneLix.TableSerializer");

        /// <summary>
        /// ProtoBufMap takes a third type argument that is the lookup key type. For example,
        /// global_ is declared with string and GetGlobalInt queries it with a string id, while the
        /// int-keyed tables take int ids. The two dictionary tables are the first ones
        /// LoadTableThread reads.
        /// </summary>
        public ProtoBufMap<table.Utf8Dictionary, table.Utf8DictionaryRecord, string> utf8_dictionary_ = new ProtoBufMap<table.Utf8Dictionary, table.Utf8DictionaryRecord, string>();
        public ProtoBufMap<table.Utf8UiDictionary, table.Utf8UiDictionaryRecord, string> utf8_ui_dictionary_ = new ProtoBufMap<table.Utf8UiDictionary, table.Utf8UiDictionaryRecord, string>();
        /// <summary>
        /// Read by GetGlobalInt and InitCombatPowerFactor by string id. Each GlobalRecord carries
        /// an r_int list of integers that those methods index into.
        /// </summary>
        public ProtoBufMap<table.Global, table.GlobalRecord, string> global_ = new ProtoBufMap<table.Global, table.GlobalRecord, string>();
        public ProtoBufMap<table.AdjustConfig, table.AdjustConfigRecord, string> adjust_config_ = new ProtoBufMap<table.AdjustConfig, table.AdjustConfigRecord, string>();
        /// <summary>
        /// ProtoBufArray takes no key type argument. Tables of this kind are still read with
        /// GetRecord and an int, as the talent factor methods do with hero_talent_factor_.
        /// </summary>
        public ProtoBufArray<table.Filter, table.FilterRecord> filter_ = new ProtoBufArray<table.Filter, table.FilterRecord>();
        public ProtoBufArray<table.UserName, table.UserNameRecord> user_names_ = new ProtoBufArray<table.UserName, table.UserNameRecord>();
        public ProtoBufMap<table.ResourceOutput, table.ResourceOutputRecord, string> resource_output_ = new ProtoBufMap<table.ResourceOutput, table.ResourceOutputRecord, string>();
        /// <summary>
        /// InitSmallTips reads this table synchronously and copies the rows for the current
        /// platform into small_tips_list and small_tips_category. GetRandomSmallTips draws only
        /// from those copies, so loading this table again does not change which tips are returned
        /// until InitSmallTips runs again.
        /// </summary>
        public ProtoBufArray<table.SmallTips, table.SmallTipsRecord> small_tips_ = new ProtoBufArray<table.SmallTips, table.SmallTipsRecord>();
        public ProtoBufArray<table.SceneMaps, table.SceneMapsRecord> scene_maps_ = new ProtoBufArray<table.SceneMaps, table.SceneMapsRecord>();
        public ProtoBufArray<table.SpecialHardware, table.SpecialHardwareRecord> special_hardware_ = new ProtoBufArray<table.SpecialHardware, table.SpecialHardwareRecord>();
        public ProtoBufArray<table.VsyncDevice, table.VsyncDeviceRecord> vsync_device_ = new ProtoBufArray<table.VsyncDevice, table.VsyncDeviceRecord>();
        public ProtoBufArray<table.QualitySettings, table.QualitySettingsRecord> quality_settings_ = new ProtoBufArray<table.QualitySettings, table.QualitySettingsRecord>();
        public ProtoBufMap<table.HeroDefault, table.HeroDefaultRecord, int> hero_default_ = new ProtoBufMap<table.HeroDefault, table.HeroDefaultRecord, int>();
        public ProtoBufArray<table.UserLevel, table.UserLevelRecord> user_level_ = new ProtoBufArray<table.UserLevel, table.UserLevelRecord>();
        public ProtoBufMap<table.UserDialog, table.UserDialogRecord, int> user_dialog_ = new ProtoBufMap<table.UserDialog, table.UserDialogRecord, int>();
        /// <summary>
        /// Loaded before initLoginFinish is raised, so it can be read as soon as that flag is true
        /// rather than waiting for IsLoadFinished.
        /// </summary>
        public ProtoBufMap<table.PropItem, table.PropItemRecord, int> prop_item_ = new ProtoBufMap<table.PropItem, table.PropItemRecord, int>();
        /// <summary>
        /// The equip tables are loaded well after initLoginFinish, near the middle of
        /// LoadTableThread. Readers must wait for IsLoadFinished before relying on them.
        /// </summary>
        public ProtoBufMap<table.EquipItem, table.EquipItemRecord, int> equip_item_ = new ProtoBufMap<table.EquipItem, table.EquipItemRecord, int>();
        public ProtoBufArray<table.EquipCast, table.EquipCastRecord> equip_cast_ = new ProtoBufArray<table.EquipCast, table.EquipCastRecord>();
        public ProtoBufMap<table.EquipSolid, table.EquipSolidRecord, int> equip_solid_ = new ProtoBufMap<table.EquipSolid, table.EquipSolidRecord, int>();
        public ProtoBufMap<table.EquipRefineRule, table.EquipRefineRuleRecord, int> equip_refine_rule_ = new ProtoBufMap<table.EquipRefineRule, table.EquipRefineRuleRecord, int>();
        public ProtoBufMap<table.EquipSolidRule, table.EquipSolidRuleRecord, int> equip_solid_rule_ = new ProtoBufMap<table.EquipSolidRule, table.EquipSolidRuleRecord, int>();
        public ProtoBufMap<table.EquipUpgrade, table.EquipUpgradeRecord, int> equip_upgrade_ = new ProtoBufMap<table.EquipUpgrade, table.EquipUpgradeRecord, int>();
        public ProtoBufArray<table.EquipAttach, table.EquipAttachRecord> equip_attach_ = new ProtoBufArray<table.EquipAttach, table.EquipAttachRecord>();
        public ProtoBufArray<table.EquipAttachTypes, table.EquipAttachTypesRecord> equip_attach_types_ = new ProtoBufArray<table.EquipAttachTypes, table.EquipAttachTypesRecord>();
        public ProtoBufArray<table.EquipAttachSubtypes, table.EquipAttachSubtypesRecord> equip_attach_subtypes_ = new ProtoBufArray<table.EquipAttachSubtypes, table.EquipAttachSubtypesRecord>();
        public ProtoBufArray<table.EquipMelt, table.EquipMeltRecord> equip_melt_ = new ProtoBufArray<table.EquipMelt, table.EquipMeltRecord>();
        public ProtoBufMap<table.EquipMeltLimit, table.EquipMeltLimitRecord, int> equip_melt_limit_ = new ProtoBufMap<table.EquipMeltLimit, table.EquipMeltLimitRecord, int>();
        public ProtoBufMap<table.SignAward, table.SignAwardRecord, int> sign_award_ = new ProtoBufMap<table.SignAward, table.SignAwardRecord, int>();
        public ProtoBufMap<table.SignAwardRoyal, table.SignAwardRoyalRecord, int> royal_sign_award_ = new ProtoBufMap<table.SignAwardRoyal, table.SignAwardRoyalRecord, int>();
        public ProtoBufMap<table.StoreGoblin, table.StoreGoblinRecord, int> store_goblin_ = new ProtoBufMap<table.StoreGoblin, table.StoreGoblinRecord, int>();
        public ProtoBufArray<table.StoreGoblinLevel, table.StoreGoblinLevelRecord> store_goblin_level_ = new ProtoBufArray<table.StoreGoblinLevel, table.StoreGoblinLevelRecord>();
        public ProtoBufArray<table.TreasureBayLevel, table.TreasureBayLevelRecord> treasure_bay_level_ = new ProtoBufArray<table.TreasureBayLevel, table.TreasureBayLevelRecord>();
        /// <summary>
        /// Activity tables load late in LoadTableThread, after the equip and store goblin tables.
        /// Any code that reads them during startup must wait for IsLoadFinished.
        /// </summary>
        public ProtoBufArray<table.Activity, table.ActivityRecord> activities_ = new ProtoBufArray<table.Activity, table.ActivityRecord>();
        public ProtoBufArray<table.ActivityBattleConfig, table.ActivityBattleConfigRecord> activity_battle_configs_ = new ProtoBufArray<table.ActivityBattleConfig, table.ActivityBattleConfigRecord>();
        public ProtoBufArray<table.ActivityNormalConfig, table.ActivityNormalConfigRecord> activity_normal_configs_ = new ProtoBufArray<table.ActivityNormalConfig, table.ActivityNormalConfigRecord>();
        public ProtoBufArray<table.ActivityGiftConfig, table.ActivityGiftConfigRecord> activities_gift_config_ = new ProtoBufArray<table.ActivityGiftConfig, table.ActivityGiftConfigRecord>();
        public ProtoBufArray<table.ActivityInfiniteConfig, table.ActivityInfiniteConfigRecord> activity_infinite_configs_ = new ProtoBufArray<table.ActivityInfiniteConfig, table.ActivityInfiniteConfigRecord>();
        public ProtoBufMap<table.ActivityGiftAwardConfig, table.ActivityGiftAwardConfigRecord, int> activities_gift_award_config_ = new ProtoBufMap<table.ActivityGiftAwardConfig, table.ActivityGiftAwardConfigRecord, int>();
        public ProtoBufMap<table.ActivityRankConfig, table.ActivityRankConfigRecord, int> activity_rank_config_ = new ProtoBufMap<table.ActivityRankConfig, table.ActivityRankConfigRecord, int>();
        public ProtoBufArray<table.ActivityPush, table.ActivityPushRecord> activity_push_ = new ProtoBufArray<table.ActivityPush, table.ActivityPushRecord>();
        public ProtoBufMap<table.ActivityPayConfig, table.ActivityPayConfigRecord, int> activity_pay_configs_ = new ProtoBufMap<table.ActivityPayConfig, table.ActivityPayConfigRecord, int>();
        public ProtoBufMap<table.ActivityChargeConfig, table.ActivityChargeConfigRecord, int> activity_charge_configs_ = new ProtoBufMap<table.ActivityChargeConfig, table.ActivityChargeConfigRecord, int>();
        public ProtoBufMap<table.ActivityTaskMissionRefresh, table.ActivityTaskMissionRefreshRecord, int> activity_task_mission_refresh_ = new ProtoBufMap<table.ActivityTaskMissionRefresh, table.ActivityTaskMissionRefreshRecord, int>();
        public ProtoBufMap<table.ActivityTaskAward, table.ActivityTaskAwardRecord, int> activity_task_award_ = new ProtoBufMap<table.ActivityTaskAward, table.ActivityTaskAwardRecord, int>();
        public ProtoBufMap<table.ActivityTaskLevel, table.ActivityTaskLevelRecord, int> activity_task_level_ = new ProtoBufMap<table.ActivityTaskLevel, table.ActivityTaskLevelRecord, int>();
        public ProtoBufArray<table.KinglyOrderHeros, table.KinglyOrderHerosRecord> kingly_order_heros_ = new ProtoBufArray<table.KinglyOrderHeros, table.KinglyOrderHerosRecord>();
        public ProtoBufArray<table.KinglyOrderEvents, table.KinglyOrderEventsRecord> kingly_order_events_ = new ProtoBufArray<table.KinglyOrderEvents, table.KinglyOrderEventsRecord>();
        public ProtoBufMap<table.KinglyOrderAwards, table.KinglyOrderAwardsRecord, int> kingly_order_awards_ = new ProtoBufMap<table.KinglyOrderAwards, table.KinglyOrderAwardsRecord, int>();
        public ProtoBufArray<table.KinglyOrderAwardLevel, table.KinglyOrderAwardLevelRecord> kingly_order_award_level_ = new ProtoBufArray<table.KinglyOrderAwardLevel, table.KinglyOrderAwardLevelRecord>();
        public ProtoBufArray<table.RoyalStore, table.RoyalStoreRecord> royal_store_ = new ProtoBufArray<table.RoyalStore, table.RoyalStoreRecord>();
        public ProtoBufArray<table.Hero, table.HeroRecord> hero_ = new ProtoBufArray<table.Hero, table.HeroRecord>();
        public ProtoBufMap<table.HeroLevel, table.HeroLevelRecord, int> hero_level_ = new ProtoBufMap<table.HeroLevel, table.HeroLevelRecord, int>();
        public ProtoBufMap<table.HeroBattleAttr, table.HeroBattleAttrRecord, int> hero_battle_attr_ = new ProtoBufMap<table.HeroBattleAttr, table.HeroBattleAttrRecord, int>();
        public ProtoBufMap<table.HeroWake, table.HeroWakeRecord, int> hero_wake_ = new ProtoBufMap<table.HeroWake, table.HeroWakeRecord, int>();
        public ProtoBufMap<table.HeroTalent, table.HeroTalentRecord, int> hero_talent_ = new ProtoBufMap<table.HeroTalent, table.HeroTalentRecord, int>();
        public ProtoBufMap<table.HeroTalentSkill, table.HeroTalentSkillRecord, int> hero_talent_skill_ = new ProtoBufMap<table.HeroTalentSkill, table.HeroTalentSkillRecord, int>();
        public ProtoBufArray<table.HeroTalentPoint, table.HeroTalentPointRecord> hero_talent_point_ = new ProtoBufArray<table.HeroTalentPoint, table.HeroTalentPointRecord>();
        /// <summary>
        /// Rows used by the talent factor methods. The record GetRecord(0) returns holds aptitude
        /// multipliers for added attributes, and records 1 and 2 hold the consume and gold consume
        /// multipliers. Records 10 to 15 hold one row per hero class and 20 to 23 one per element,
        /// each indexed by attribute id.
        /// </summary>
        public ProtoBufArray<table.HeroTalentFactor, table.HeroTalentFactorRecord> hero_talent_factor_ = new ProtoBufArray<table.HeroTalentFactor, table.HeroTalentFactorRecord>();
        public ProtoBufArray<table.HeroBaseSkill, table.HeroBaseSkillRecord> hero_base_skill_ = new ProtoBufArray<table.HeroBaseSkill, table.HeroBaseSkillRecord>();
        public ProtoBufArray<table.HeroFate, table.HeroFateRecord> hero_fate_ = new ProtoBufArray<table.HeroFate, table.HeroFateRecord>();
        public ProtoBufMap<table.HeroSkillAdvance, table.HeroSkillAdvanceRecord, int> hero_skill_advance_ = new ProtoBufMap<table.HeroSkillAdvance, table.HeroSkillAdvanceRecord, int>();
        public ProtoBufArray<table.HeroSoulMoney, table.HeroSoulMoneyRecord> hero_soul_money_ = new ProtoBufArray<table.HeroSoulMoney, table.HeroSoulMoneyRecord>();
        public ProtoBufArray<table.HeroUi, table.HeroUiRecord> hero_ui_ = new ProtoBufArray<table.HeroUi, table.HeroUiRecord>();
        public ProtoBufMap<table.HeroCv, table.HeroCvRecord, int> hero_cv_ = new ProtoBufMap<table.HeroCv, table.HeroCvRecord, int>();
        public ProtoBufMap<table.HeroWakeNew, table.HeroWakeNewRecord, int> hero_wake_new_ = new ProtoBufMap<table.HeroWakeNew, table.HeroWakeNewRecord, int>();
        public ProtoBufMap<table.HeroTalentNew, table.HeroTalentNewRecord, int> hero_talent_new_ = new ProtoBufMap<table.HeroTalentNew, table.HeroTalentNewRecord, int>();
        public ProtoBufArray<table.HeroSkills, table.HeroSkillsRecord> hero_skills_ = new ProtoBufArray<table.HeroSkills, table.HeroSkillsRecord>();
        public ProtoBufMap<table.BattleLeaderSkill, table.BattleLeaderSkillRecord, int> battle_leader_skill_ = new ProtoBufMap<table.BattleLeaderSkill, table.BattleLeaderSkillRecord, int>();
        public ProtoBufMap<table.BattleAsstSkill, table.BattleAsstSkillRecord, int> battle_asst_skill_ = new ProtoBufMap<table.BattleAsstSkill, table.BattleAsstSkillRecord, int>();
        public ProtoBufMap<table.EquipSolidRuleNew, table.EquipSolidRuleNewRecord, int> equip_solid_rule_new_ = new ProtoBufMap<table.EquipSolidRuleNew, table.EquipSolidRuleNewRecord, int>();
        public ProtoBufMap<table.EquipRefineRuleNew, table.EquipRefineRuleNewRecord, int> equip_refine_rule_new_ = new ProtoBufMap<table.EquipRefineRuleNew, table.EquipRefineRuleNewRecord, int>();
        public ProtoBufMap<table.EquipSuit, table.EquipSuitRecord, int> equip_suit_ = new ProtoBufMap<table.EquipSuit, table.EquipSuitRecord, int>();
        public ProtoBufMap<table.EquipWake, table.EquipWakeRecord, int> equip_wake_ = new ProtoBufMap<table.EquipWake, table.EquipWakeRecord, int>();
        /// <summary>
        /// Battle logic tables: these load after the monster and floating text tables and before
        /// the motion tables in LoadTableThread.
        /// </summary>
        public ProtoBufMap<table.BattleSkill, table.BattleSkillRecord, int> battle_skill_ = new ProtoBufMap<table.BattleSkill, table.BattleSkillRecord, int>();
        public ProtoBufMap<table.BattleSkillGrowth, table.BattleSkillGrowthRecord, int> battle_skill_growth_ = new ProtoBufMap<table.BattleSkillGrowth, table.BattleSkillGrowthRecord, int>();
        public ProtoBufMap<table.BattleSkillCalc, table.BattleSkillCalcRecord, int> battle_skill_calc_ = new ProtoBufMap<table.BattleSkillCalc, table.BattleSkillCalcRecord, int>();
        public ProtoBufMap<table.BattlePassiveSkill, table.BattlePassiveSkillRecord, int> battle_passive_skill_ = new ProtoBufMap<table.BattlePassiveSkill, table.BattlePassiveSkillRecord, int>();
        public ProtoBufMap<table.BattleStaticPassiveSkill, table.BattleStaticPassiveSkillRecord, int> battle_static_passive_skill_ = new ProtoBufMap<table.BattleStaticPassiveSkill, table.BattleStaticPassiveSkillRecord, int>();
        public ProtoBufMap<table.ChatLimit, table.ChatLimitRecord, int> chat_limit_ = new ProtoBufMap<table.ChatLimit, table.ChatLimitRecord, int>();
        public ProtoBufMap<table.ChatColorChange, table.ChatColorChangeRecord, string> chat_color_change_ = new ProtoBufMap<table.ChatColorChange, table.ChatColorChangeRecord, string>();
        /// <summary>
        /// The motion_ fields load files named without that prefix: this one reads transition, and
        /// motion_anim_ reads anim.
        /// </summary>
        public ProtoBufMap<table.Transition, table.TransitionRecord, int> motion_transition_ = new ProtoBufMap<table.Transition, table.TransitionRecord, int>();
        public ProtoBufMap<table.TransitionChange, table.TransitionChangeRecord, int> motion_transition_change = new ProtoBufMap<table.TransitionChange, table.TransitionChangeRecord, int>();
        public ProtoBufMap<table.Motions, table.MotionsRecord, int> motions_ = new ProtoBufMap<table.Motions, table.MotionsRecord, int>();
        public ProtoBufMap<table.Anim, table.AnimRecord, int> motion_anim_ = new ProtoBufMap<table.Anim, table.AnimRecord, int>();
        public ProtoBufMap<table.Phase, table.PhaseRecord, int> motion_phase_ = new ProtoBufMap<table.Phase, table.PhaseRecord, int>();
        public ProtoBufMap<table.StatusFlag, table.StatusFlagRecord, int> motion_status_flag_ = new ProtoBufMap<table.StatusFlag, table.StatusFlagRecord, int>();
        public ProtoBufMap<table.MeleeContact, table.MeleeContactRecord, int> motion_melee_contact_ = new ProtoBufMap<table.MeleeContact, table.MeleeContactRecord, int>();
        public ProtoBufMap<table.Displace, table.DisplaceRecord, int> motion_displace_ = new ProtoBufMap<table.Displace, table.DisplaceRecord, int>();
        public ProtoBufMap<table.Facing, table.FacingRecord, int> motion_facing_ = new ProtoBufMap<table.Facing, table.FacingRecord, int>();
        public ProtoBufMap<table.Effect, table.EffectRecord, int> motion_effect_ = new ProtoBufMap<table.Effect, table.EffectRecord, int>();
        public ProtoBufMap<table.RangedFire, table.RangedFireRecord, int> motion_ranged_fire_ = new ProtoBufMap<table.RangedFire, table.RangedFireRecord, int>();
        public ProtoBufMap<table.ChargeTimer, table.ChargeTimerRecord, int> motion_charge_timer_ = new ProtoBufMap<table.ChargeTimer, table.ChargeTimerRecord, int>();
        public ProtoBufMap<table.Sound, table.SoundRecord, int> motion_sound_ = new ProtoBufMap<table.Sound, table.SoundRecord, int>();
        public ProtoBufMap<table.Catch, table.CatchRecord, int> motion_catch_ = new ProtoBufMap<table.Catch, table.CatchRecord, int>();
        public ProtoBufMap<table.DragTarget, table.DragTargetRecord, int> motion_drag_target_ = new ProtoBufMap<table.DragTarget, table.DragTargetRecord, int>();
        public ProtoBufMap<table.StrikePoints, table.StrikePointsRecord, int> motion_strike_points_ = new ProtoBufMap<table.StrikePoints, table.StrikePointsRecord, int>();
        public ProtoBufMap<table.BlockingEffect, table.BlockingEffectRecord, int> motion_blocking_effect_ = new ProtoBufMap<table.BlockingEffect, table.BlockingEffectRecord, int>();
        public ProtoBufMap<table.Thrust, table.ThrustRecord, int> motion_thrust_ = new ProtoBufMap<table.Thrust, table.ThrustRecord, int>();
        public ProtoBufMap<table.SoundRes, table.SoundResRecord, int> sound_res_ = new ProtoBufMap<table.SoundRes, table.SoundResRecord, int>();
        public ProtoBufMap<table.CharacterSfx, table.CharacterSfxRecord, int> character_sfx_ = new ProtoBufMap<table.CharacterSfx, table.CharacterSfxRecord, int>();
        public ProtoBufMap<table.SkillBehaviour, table.SkillBehaviourRecord, int> skill_behaviour_ = new ProtoBufMap<table.SkillBehaviour, table.SkillBehaviourRecord, int>();
        public ProtoBufMap<table.SkillEffect, table.SkillEffectRecord, int> skill_effects_ = new ProtoBufMap<table.SkillEffect, table.SkillEffectRecord, int>();
        public ProtoBufMap<table.DebuffResist, table.DebuffResistRecord, int> debuff_resist_ = new ProtoBufMap<table.DebuffResist, table.DebuffResistRecord, int>();
        public ProtoBufMap<table.RangedWeapon, table.RangedWeaponRecord, int> ranged_weapon_ = new ProtoBufMap<table.RangedWeapon, table.RangedWeaponRecord, int>();
        public ProtoBufMap<table.RangedWeaponProcessor, table.RangedWeaponProcessorRecord, int> ranged_weapon_processor_ = new ProtoBufMap<table.RangedWeaponProcessor, table.RangedWeaponProcessorRecord, int>();
        public ProtoBufArray<table.BattleCamps, table.BattleCampsRecord> battle_camps_ = new ProtoBufArray<table.BattleCamps, table.BattleCampsRecord>();
        public ProtoBufMap<table.Monsters, table.MonstersRecord, int> monsters_ = new ProtoBufMap<table.Monsters, table.MonstersRecord, int>();
        public ProtoBufMap<table.MonstersReference, table.MonstersReferenceRecord, int> monsters_reference_ = new ProtoBufMap<table.MonstersReference, table.MonstersReferenceRecord, int>();
        /// <summary>
        /// Declared without the trailing underscore most fields use, and loaded from the file
        /// static_heros together with the monster tables.
        /// </summary>
        public ProtoBufMap<table.StaticHeros, table.StaticHerosRecord, int> static_heros = new ProtoBufMap<table.StaticHeros, table.StaticHerosRecord, int>();
        public ProtoBufArray<table.FloatingText, table.FloatingTextRecord> floating_text_ = new ProtoBufArray<table.FloatingText, table.FloatingTextRecord>();
        public ProtoBufArray<table.FateAndCallAsstLevel, table.FateAndCallAsstLevelRecord> fate_and_call_asst_level_ = new ProtoBufArray<table.FateAndCallAsstLevel, table.FateAndCallAsstLevelRecord>();
        /// <summary>
        /// Loaded from the file battle_scene_group, unlike its neighbours, which use the
        /// battlescene_ spelling.
        /// </summary>
        public ProtoBufMap<table.BattleSceneGroup, table.BattleSceneGroupRecord, int> battlescene_group_ = new ProtoBufMap<table.BattleSceneGroup, table.BattleSceneGroupRecord, int>();
        public ProtoBufMap<table.BattlesceneRes, table.BattlesceneResRecord, int> battlescene_res_ = new ProtoBufMap<table.BattlesceneRes, table.BattlesceneResRecord, int>();
        public ProtoBufMap<table.BattlesceneNpcgroup, table.BattlesceneNpcgroupRecord, int> battlescene_npcgroup_ = new ProtoBufMap<table.BattlesceneNpcgroup, table.BattlesceneNpcgroupRecord, int>();
        public ProtoBufArray<table.SyncIntervals, table.SyncIntervalsRecord> sync_intervals_ = new ProtoBufArray<table.SyncIntervals, table.SyncIntervalsRecord>();
        public ProtoBufMap<table.Bubbles, table.BubblesRecord, int> bubbles_ = new ProtoBufMap<table.Bubbles, table.BubblesRecord, int>();
        public ProtoBufMap<table.EventBubbles, table.EventBubblesRecord, int> event_bubbles_ = new ProtoBufMap<table.EventBubbles, table.EventBubblesRecord, int>();
        public ProtoBufMap<table.HeroBubbles, table.HeroBubblesRecord, int> hero_bubbles_ = new ProtoBufMap<table.HeroBubbles, table.HeroBubblesRecord, int>();
        public ProtoBufMap<table.BattleAi, table.BattleAiRecord, int> battle_ai_ = new ProtoBufMap<table.BattleAi, table.BattleAiRecord, int>();
        public ProtoBufMap<table.BattleAiDefaultParams, table.BattleAiDefaultParamsRecord, int> battle_ai_default_params_ = new ProtoBufMap<table.BattleAiDefaultParams, table.BattleAiDefaultParamsRecord, int>();
        public ProtoBufArray<table.ElementVsChart, table.ElementVsChartRecord> element_vs_chart_ = new ProtoBufArray<table.ElementVsChart, table.ElementVsChartRecord>();
        public ProtoBufArray<table.ClassVsChart, table.ClassVsChartRecord> class_vs_chart_ = new ProtoBufArray<table.ClassVsChart, table.ClassVsChartRecord>();
        public ProtoBufMap<table.RigAttrs, table.RigAttrsRecord, int> rig_attrs_ = new ProtoBufMap<table.RigAttrs, table.RigAttrsRecord, int>();
        public ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> battle_events_ = new ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int>();
        public ProtoBufMap<table.MonsterAiGroups, table.MonsterAiGroupsRecord, int> monster_ai_groups = new ProtoBufMap<table.MonsterAiGroups, table.MonsterAiGroupsRecord, int>();
        public ProtoBufMap<table.HeroAiGroups, table.HeroAiGroupsRecord, int> hero_ai_groups = new ProtoBufMap<table.HeroAiGroups, table.HeroAiGroupsRecord, int>();
        public ProtoBufMap<table.PreloadAmount, table.PreloadAmountRecord, int> preload_amount_ = new ProtoBufMap<table.PreloadAmount, table.PreloadAmountRecord, int>();
        public ProtoBufMap<table.InfiniteAttrFactors, table.InfiniteAttrFactorsRecord, int> infinite_attr_factors_ = new ProtoBufMap<table.InfiniteAttrFactors, table.InfiniteAttrFactorsRecord, int>();
        public ProtoBufMap<table.InfiniteScoreAward, table.InfiniteScoreAwardRecord, int> infinite_score_award_ = new ProtoBufMap<table.InfiniteScoreAward, table.InfiniteScoreAwardRecord, int>();
        public ProtoBufArray<table.ExploreSection, table.ExploreSectionRecord> explore_section_ = new ProtoBufArray<table.ExploreSection, table.ExploreSectionRecord>();
        public ProtoBufMap<table.ExploreMap, table.ExploreMapRecord, int> explore_map_ = new ProtoBufMap<table.ExploreMap, table.ExploreMapRecord, int>();
        public ProtoBufMap<table.Stage, table.StageRecord, int> stage_ = new ProtoBufMap<table.Stage, table.StageRecord, int>();
        public ProtoBufMap<table.StageAward, table.StageAwardRecord, int> stage_award_ = new ProtoBufMap<table.StageAward, table.StageAwardRecord, int>();
        public ProtoBufArray<table.StageEvalute, table.StageEvaluteRecord> stage_evalute_ = new ProtoBufArray<table.StageEvalute, table.StageEvaluteRecord>();
        public ProtoBufArray<table.StageConsume, table.StageConsumeRecord> stage_consume_ = new ProtoBufArray<table.StageConsume, table.StageConsumeRecord>();
        public ProtoBufArray<table.StageLimit, table.StageLimitRecord> stage_limit_ = new ProtoBufArray<table.StageLimit, table.StageLimitRecord>();
        public ProtoBufMap<table.RandomPackageAward, table.RandomPackageAwardRecord, int> random_package_award_ = new ProtoBufMap<table.RandomPackageAward, table.RandomPackageAwardRecord, int>();
        public ProtoBufMap<table.FakeAward, table.FakeAwardRecord, int> fake_award_ = new ProtoBufMap<table.FakeAward, table.FakeAwardRecord, int>();
        public ProtoBufMap<table.RandomAward, table.RandomAwardRecord, int> random_award_ = new ProtoBufMap<table.RandomAward, table.RandomAwardRecord, int>();
        public ProtoBufMap<table.LineupSkill, table.LineupSkillRecord, int> line_up_skill_ = new ProtoBufMap<table.LineupSkill, table.LineupSkillRecord, int>();
        public ProtoBufMap<table.LineupSkillLevel, table.LineupSkillLevelRecord, int> line_up_skill_level_ = new ProtoBufMap<table.LineupSkillLevel, table.LineupSkillLevelRecord, int>();
        public ProtoBufMap<table.LineupAddition, table.LineupAdditionRecord, int> line_up_addition_ = new ProtoBufMap<table.LineupAddition, table.LineupAdditionRecord, int>();
        public ProtoBufArray<table.LineupSkillElement, table.LineupSkillElementRecord> line_up_skill_element_ = new ProtoBufArray<table.LineupSkillElement, table.LineupSkillElementRecord>();
        public ProtoBufMap<table.Selector, table.SelectorRecord, int> selector_ = new ProtoBufMap<table.Selector, table.SelectorRecord, int>();
        public ProtoBufArray<table.Perception, table.PerceptionRecord> perception_ = new ProtoBufArray<table.Perception, table.PerceptionRecord>();
        public ProtoBufMap<table.Mission, table.MissionRecord, int> mission_ = new ProtoBufMap<table.Mission, table.MissionRecord, int>();
        public ProtoBufArray<table.MissionAward, table.MissionAwardRecord> mission_award_ = new ProtoBufArray<table.MissionAward, table.MissionAwardRecord>();
        public ProtoBufMap<table.DailyTaskMissionRefresh, table.DailyTaskMissionRefreshRecord, int> daily_task_mission_refresh_ = new ProtoBufMap<table.DailyTaskMissionRefresh, table.DailyTaskMissionRefreshRecord, int>();
        public ProtoBufArray<table.PrestigeLevel, table.PrestigeLevelRecord> prestige_level_ = new ProtoBufArray<table.PrestigeLevel, table.PrestigeLevelRecord>();
        public ProtoBufMap<table.PrestigeForceLevel, table.PrestigeForceLevelRecord, int> prestige_force_level_ = new ProtoBufMap<table.PrestigeForceLevel, table.PrestigeForceLevelRecord, int>();
        public ProtoBufArray<table.PrestigeRank, table.PrestigeRankRecord> prestige_rank_ = new ProtoBufArray<table.PrestigeRank, table.PrestigeRankRecord>();
        public ProtoBufArray<table.PrestigeExchangeItem, table.PrestigeExchangeItemRecord> prestige_exchange_item_ = new ProtoBufArray<table.PrestigeExchangeItem, table.PrestigeExchangeItemRecord>();
        public ProtoBufArray<table.PrestigeItem, table.PrestigeItemRecord> prestige_item_ = new ProtoBufArray<table.PrestigeItem, table.PrestigeItemRecord>();
        public ProtoBufArray<table.PrestigeGift, table.PrestigeGiftRecord> prestige_gift_ = new ProtoBufArray<table.PrestigeGift, table.PrestigeGiftRecord>();
        public ProtoBufArray<table.PrestigeForceWar, table.PrestigeForceWarRecord> prestige_force_war_ = new ProtoBufArray<table.PrestigeForceWar, table.PrestigeForceWarRecord>();
        public ProtoBufMap<table.PrestigeMissionRefresh, table.PrestigeMissionRefreshRecord, int> prestige_mission_refresh_ = new ProtoBufMap<table.PrestigeMissionRefresh, table.PrestigeMissionRefreshRecord, int>();
        public ProtoBufMap<table.PrestigeDoubleAward, table.PrestigeDoubleAwardRecord, int> prestige_double_award_ = new ProtoBufMap<table.PrestigeDoubleAward, table.PrestigeDoubleAwardRecord, int>();
        public ProtoBufArray<table.GuildLevel, table.GuildLevelRecord> guild_level_ = new ProtoBufArray<table.GuildLevel, table.GuildLevelRecord>();
        public ProtoBufArray<table.GuildTitle, table.GuildTitleRecord> guild_title_ = new ProtoBufArray<table.GuildTitle, table.GuildTitleRecord>();
        public ProtoBufMap<table.GuildMission, table.GuildMissionRecord, int> guild_mission_ = new ProtoBufMap<table.GuildMission, table.GuildMissionRecord, int>();
        public ProtoBufArray<table.GuildMissionAward, table.GuildMissionAwardRecord> guild_mission_award_ = new ProtoBufArray<table.GuildMissionAward, table.GuildMissionAwardRecord>();
        public ProtoBufMap<table.GuildMissionSpecialCondition, table.GuildMissionSpecialConditionRecord, int> guild_mission_special_condition_ = new ProtoBufMap<table.GuildMissionSpecialCondition, table.GuildMissionSpecialConditionRecord, int>();
        public ProtoBufArray<table.GuildExpeditionStage, table.GuildExpeditionStageRecord> guild_expedition_stage_ = new ProtoBufArray<table.GuildExpeditionStage, table.GuildExpeditionStageRecord>();
        public ProtoBufArray<table.GuildStore, table.GuildStoreRecord> guild_store_ = new ProtoBufArray<table.GuildStore, table.GuildStoreRecord>();
        public ProtoBufArray<table.GuildConfig, table.GuildConfigRecord> guild_config_ = new ProtoBufArray<table.GuildConfig, table.GuildConfigRecord>();
        public ProtoBufArray<table.GuildWarMilitaryRank, table.GuildWarMilitaryRankRecord> guild_war_military_rank_ = new ProtoBufArray<table.GuildWarMilitaryRank, table.GuildWarMilitaryRankRecord>();
        public ProtoBufArray<table.GuildWarRank, table.GuildWarRankRecord> guild_war_rank_ = new ProtoBufArray<table.GuildWarRank, table.GuildWarRankRecord>();
        public ProtoBufArray<table.FunctionConfig, table.FunctionConfigRecord> function_config_ = new ProtoBufArray<table.FunctionConfig, table.FunctionConfigRecord>();
        public ProtoBufArray<table.UpgradePower, table.UpgradePowerRecord> upgrade_power_ = new ProtoBufArray<table.UpgradePower, table.UpgradePowerRecord>();
        public ProtoBufArray<table.PitPatrol, table.PitPatrolRecord> pit_patrols_ = new ProtoBufArray<table.PitPatrol, table.PitPatrolRecord>();
        public ProtoBufArray<table.PitGates, table.PitGatesRecord> pit_gates_ = new ProtoBufArray<table.PitGates, table.PitGatesRecord>();
        public ProtoBufArray<table.PitAward, table.PitAwardRecord> pit_award_ = new ProtoBufArray<table.PitAward, table.PitAwardRecord>();
        public ProtoBufArray<table.StorePit, table.StorePitRecord> store_pit_ = new ProtoBufArray<table.StorePit, table.StorePitRecord>();
        public ProtoBufMap<table.PitPhases, table.PitPhasesRecord, int> pit_phases_ = new ProtoBufMap<table.PitPhases, table.PitPhasesRecord, int>();
        public ProtoBufArray<table.StoreArena, table.StoreArenaRecord> store_arena_ = new ProtoBufArray<table.StoreArena, table.StoreArenaRecord>();
        public ProtoBufMap<table.ArenaRankAward, table.ArenaRankAwardRecord, int> arena_rank_award_ = new ProtoBufMap<table.ArenaRankAward, table.ArenaRankAwardRecord, int>();
        public ProtoBufMap<table.ArenaFirstRankAward, table.ArenaFirstRankAwardRecord, int> first_rank_award_ = new ProtoBufMap<table.ArenaFirstRankAward, table.ArenaFirstRankAwardRecord, int>();
        public ProtoBufMap<table.VipAddition, table.VipAdditionRecord, int> vip_addition_ = new ProtoBufMap<table.VipAddition, table.VipAdditionRecord, int>();
        public ProtoBufMap<table.VipLevel, table.VipLevelRecord, int> vip_level_ = new ProtoBufMap<table.VipLevel, table.VipLevelRecord, int>();
        public ProtoBufMap<table.VipStore, table.VipStoreRecord, int> vip_store_ = new ProtoBufMap<table.VipStore, table.VipStoreRecord, int>();
        public ProtoBufMap<table.StoreMoney, table.StoreMoneyRecord, int> store_money_ = new ProtoBufMap<table.StoreMoney, table.StoreMoneyRecord, int>();
        public ProtoBufMap<table.Achievement, table.AchievementRecord, int> achieve_ = new ProtoBufMap<table.Achievement, table.AchievementRecord, int>();
        public ProtoBufMap<table.AchievementModules, table.AchievementModulesRecord, int> achieve_modules_ = new ProtoBufMap<table.AchievementModules, table.AchievementModulesRecord, int>();
        public ProtoBufMap<table.AchievementRespect, table.AchievementRespectRecord, int> achieve_respect_ = new ProtoBufMap<table.AchievementRespect, table.AchievementRespectRecord, int>();
        public ProtoBufArray<table.RankList, table.RankListRecord> rank_list_ = new ProtoBufArray<table.RankList, table.RankListRecord>();
        public ProtoBufMap<table.RankAward, table.RankAwardRecord, int> rank_award_ = new ProtoBufMap<table.RankAward, table.RankAwardRecord, int>();
        public ProtoBufMap<table.RedPackets, table.RedPacketsRecord, int> red_package = new ProtoBufMap<table.RedPackets, table.RedPacketsRecord, int>();
        public ProtoBufMap<table.Announcement, table.AnnouncementRecord, int> announcement_ = new ProtoBufMap<table.Announcement, table.AnnouncementRecord, int>();
        public ProtoBufMap<table.VfxRes, table.VfxResRecord, int> vfx_res_ = new ProtoBufMap<table.VfxRes, table.VfxResRecord, int>();
        public ProtoBufMap<table.UifxRes, table.UifxResRecord, int> uifx_res_ = new ProtoBufMap<table.UifxRes, table.UifxResRecord, int>();
        public ProtoBufMap<table.DrawHero, table.DrawHeroRecord, int> draw_hero_ = new ProtoBufMap<table.DrawHero, table.DrawHeroRecord, int>();
        public ProtoBufMap<table.DrawEquip, table.DrawEquipRecord, int> draw_equip_ = new ProtoBufMap<table.DrawEquip, table.DrawEquipRecord, int>();
        public ProtoBufMap<table.ActivityDrawConfig, table.ActivityDrawConfigRecord, int> activity_draw_configs_ = new ProtoBufMap<table.ActivityDrawConfig, table.ActivityDrawConfigRecord, int>();
        public ProtoBufMap<table.DrawPointAward, table.DrawPointAwardRecord, int> draw_point_award_ = new ProtoBufMap<table.DrawPointAward, table.DrawPointAwardRecord, int>();
        public ProtoBufArray<table.LoadingBgs, table.LoadingBgsRecord> loading_bgs_ = new ProtoBufArray<table.LoadingBgs, table.LoadingBgsRecord>();
        public ProtoBufMap<table.StoreItem, table.StoreItemRecord, int> store_items_ = new ProtoBufMap<table.StoreItem, table.StoreItemRecord, int>();
        public ProtoBufArray<table.EnergyPresent, table.EnergyPresentRecord> energy_present_ = new ProtoBufArray<table.EnergyPresent, table.EnergyPresentRecord>();
        public ProtoBufArray<table.StoreEnergy, table.StoreEnergyRecord> stroe_energy = new ProtoBufArray<table.StoreEnergy, table.StoreEnergyRecord>();
        public ProtoBufMap<table.Guide, table.GuideRecord, int> guide_ = new ProtoBufMap<table.Guide, table.GuideRecord, int>();
        public ProtoBufArray<table.GuideForce, table.GuideForceRecord> guide_force_ = new ProtoBufArray<table.GuideForce, table.GuideForceRecord>();
        public ProtoBufArray<table.XgNotice, table.XgNoticeRecord> xg_notice_ = new ProtoBufArray<table.XgNotice, table.XgNoticeRecord>();
        public ProtoBufArray<table.XgNoticeRecv, table.XgNoticeRecvRecord> xg_notice_recv_ = new ProtoBufArray<table.XgNoticeRecv, table.XgNoticeRecvRecord>();
        public ProtoBufMap<table.TransportGoods, table.TransportGoodsRecord, int> transport_goods_ = new ProtoBufMap<table.TransportGoods, table.TransportGoodsRecord, int>();
        public ProtoBufMap<table.TransportRandomAward, table.TransportRandomAwardRecord, int> random_transport_goods_ = new ProtoBufMap<table.TransportRandomAward, table.TransportRandomAwardRecord, int>();
        public ProtoBufMap<table.TransportLevel, table.TransportLevelRecord, int> transport_level_ = new ProtoBufMap<table.TransportLevel, table.TransportLevelRecord, int>();
        public ProtoBufMap<table.StoreMonthCard, table.StoreMonthCardRecord, int> store_month_card_ = new ProtoBufMap<table.StoreMonthCard, table.StoreMonthCardRecord, int>();
        public ProtoBufMap<table.GoldMineGetDiamond, table.GoldMineGetDiamondRecord, int> gold_mine_get_diamond_ = new ProtoBufMap<table.GoldMineGetDiamond, table.GoldMineGetDiamondRecord, int>();
        public ProtoBufMap<table.DrawCall, table.DrawCallRecord, int> draw_call_ = new ProtoBufMap<table.DrawCall, table.DrawCallRecord, int>();
        public ProtoBufArray<table.BarrelLevel, table.BarrelLevelRecord> barrel_level_ = new ProtoBufArray<table.BarrelLevel, table.BarrelLevelRecord>();
        public ProtoBufArray<table.BarrelRandomAward, table.BarrelRandomAwardRecord> barrel_random_award_ = new ProtoBufArray<table.BarrelRandomAward, table.BarrelRandomAwardRecord>();
        public ProtoBufArray<table.BarrelShowAward, table.BarrelShowAwardRecord> barrel_show_award_ = new ProtoBufArray<table.BarrelShowAward, table.BarrelShowAwardRecord>();
        public ProtoBufArray<table.BarrelAwardCost, table.BarrelAwardCostRecord> barrel_award_cost_ = new ProtoBufArray<table.BarrelAwardCost, table.BarrelAwardCostRecord>();
        public ProtoBufArray<table.UserRandomDiamond, table.UserRandomDiamondRecord> user_random_diamond_ = new ProtoBufArray<table.UserRandomDiamond, table.UserRandomDiamondRecord>();
        public ProtoBufMap<table.HolyRandom, table.HolyRandomRecord, int> holy_random_ = new ProtoBufMap<table.HolyRandom, table.HolyRandomRecord, int>();
        public ProtoBufMap<table.HolySlot, table.HolySlotRecord, int> holy_slot_ = new ProtoBufMap<table.HolySlot, table.HolySlotRecord, int>();
        public ProtoBufMap<table.ActivityStoreConfig, table.ActivityStoreConfigRecord, int> activity_store_configs_ = new ProtoBufMap<table.ActivityStoreConfig, table.ActivityStoreConfigRecord, int>();
        public ProtoBufMap<table.StoreBeginner, table.StoreBeginnerRecord, int> store_beginner_ = new ProtoBufMap<table.StoreBeginner, table.StoreBeginnerRecord, int>();
        public ProtoBufMap<table.DrawPkg, table.DrawPkgRecord, int> draw_pkg_ = new ProtoBufMap<table.DrawPkg, table.DrawPkgRecord, int>();
        public ProtoBufMap<table.DesertIslandAward, table.DesertIslandAwardRecord, int> desert_island_award_ = new ProtoBufMap<table.DesertIslandAward, table.DesertIslandAwardRecord, int>();
        public ProtoBufMap<table.DesertIslandLevel, table.DesertIslandLevelRecord, int> desert_island_level_ = new ProtoBufMap<table.DesertIslandLevel, table.DesertIslandLevelRecord, int>();
        public ProtoBufMap<table.StoreIsland, table.StoreIslandRecord, int> store_island_ = new ProtoBufMap<table.StoreIsland, table.StoreIslandRecord, int>();
        public ProtoBufMap<table.StoreIslandRefresh, table.StoreIslandRefreshRecord, int> store_island_refresh_ = new ProtoBufMap<table.StoreIslandRefresh, table.StoreIslandRefreshRecord, int>();
        public ProtoBufMap<table.MatchPointLevel, table.MatchPointLevelRecord, int> match_point_level_ = new ProtoBufMap<table.MatchPointLevel, table.MatchPointLevelRecord, int>();
        public ProtoBufArray<table.Store3v3, table.Store3v3Record> store_3v3_ = new ProtoBufArray<table.Store3v3, table.Store3v3Record>();
        public ProtoBufMap<table.AwardBox, table.AwardBoxRecord, int> award_box_ = new ProtoBufMap<table.AwardBox, table.AwardBoxRecord, int>();
        public ProtoBufMap<table.AwardBoxGroup, table.AwardBoxGroupRecord, int> award_box_group_ = new ProtoBufMap<table.AwardBoxGroup, table.AwardBoxGroupRecord, int>();
        public ProtoBufMap<table.AwardBoxSystem, table.AwardBoxSystemRecord, int> award_box_system_ = new ProtoBufMap<table.AwardBoxSystem, table.AwardBoxSystemRecord, int>();
        public ProtoBufMap<table.SceneConfig, table.SceneConfigRecord, int> interact_scene_config = new ProtoBufMap<table.SceneConfig, table.SceneConfigRecord, int>();
        public ProtoBufMap<table.InteractSceneNpc, table.InteractSceneNpcRecord, int> interact_scene_npc = new ProtoBufMap<table.InteractSceneNpc, table.InteractSceneNpcRecord, int>();
        public ProtoBufMap<table.HomeBuildingBase, table.HomeBuildingBaseRecord, int> home_building_base_ = new ProtoBufMap<table.HomeBuildingBase, table.HomeBuildingBaseRecord, int>();
        public ProtoBufMap<table.HomeBuildingLevel, table.HomeBuildingLevelRecord, int> home_building_level_ = new ProtoBufMap<table.HomeBuildingLevel, table.HomeBuildingLevelRecord, int>();
        public ProtoBufMap<table.HomeConfigResource, table.HomeConfigResourceRecord, int> home_config_resource_ = new ProtoBufMap<table.HomeConfigResource, table.HomeConfigResourceRecord, int>();
        public ProtoBufMap<table.HomeConfigWarehouse, table.HomeConfigWarehouseRecord, int> home_config_warehouse_ = new ProtoBufMap<table.HomeConfigWarehouse, table.HomeConfigWarehouseRecord, int>();
        public ProtoBufMap<table.HomeConfigMain, table.HomeConfigMainRecord, int> home_config_main_ = new ProtoBufMap<table.HomeConfigMain, table.HomeConfigMainRecord, int>();
        public ProtoBufArray<table.HomeDefault, table.HomeDefaultRecord> home_default_ = new ProtoBufArray<table.HomeDefault, table.HomeDefaultRecord>();
        public ProtoBufMap<table.HomePos, table.HomePosRecord, int> home_pos_ = new ProtoBufMap<table.HomePos, table.HomePosRecord, int>();
        public ProtoBufMap<table.HomeResourceDefine, table.HomeResourceDefineRecord, int> home_resource_define_ = new ProtoBufMap<table.HomeResourceDefine, table.HomeResourceDefineRecord, int>();
        public ProtoBufMap<table.HomeConfigTotem, table.HomeConfigTotemRecord, int> home_config_totem_ = new ProtoBufMap<table.HomeConfigTotem, table.HomeConfigTotemRecord, int>();
        public ProtoBufMap<table.HomeTotemLimit, table.HomeTotemLimitRecord, int> home_totem_limit_ = new ProtoBufMap<table.HomeTotemLimit, table.HomeTotemLimitRecord, int>();
        public ProtoBufMap<table.HomeConfigPub, table.HomeConfigPubRecord, int> home_config_pub_ = new ProtoBufMap<table.HomeConfigPub, table.HomeConfigPubRecord, int>();
        public ProtoBufMap<table.HomePubActivity, table.HomePubActivityRecord, int> home_pub_activity_ = new ProtoBufMap<table.HomePubActivity, table.HomePubActivityRecord, int>();
        public ProtoBufMap<table.HomeConfigExpedition, table.HomeConfigExpeditionRecord, int> home_config_expedition_ = new ProtoBufMap<table.HomeConfigExpedition, table.HomeConfigExpeditionRecord, int>();
        public ProtoBufMap<table.HomeExpeditionEvent, table.HomeExpeditionEventRecord, int> home_expedition_event_ = new ProtoBufMap<table.HomeExpeditionEvent, table.HomeExpeditionEventRecord, int>();
        public ProtoBufArray<table.StoreHome, table.StoreHomeRecord> store_home_ = new ProtoBufArray<table.StoreHome, table.StoreHomeRecord>();
        public ProtoBufMap<table.WorldBossConfig, table.WorldBossConfigRecord, int> word_boss_config_ = new ProtoBufMap<table.WorldBossConfig, table.WorldBossConfigRecord, int>();

        /// <summary>
        /// Platform-filtered copy of the small_tips rows. It is null until InitSmallTips first
        /// runs, then reused and cleared on each later call. GetRandomSmallTips reads it directly
        /// when no valid category is given, so that call must come after InitSmallTips.
        /// </summary>
        List<table.SmallTipsRecord> small_tips_list = null;
        /// <summary>
        /// Categories a tip row can name in its type list. kTypeNum is not a category: it is the
        /// count that sizes small_tips_category, and it is the "any category" default of
        /// GetRandomSmallTips.
        /// </summary>
        public enum SmallTipsType
        {
            kGuideForce,
            kGuide,
            kSmallTips,
            kTypeNum
        }
        /// <summary>
        /// One list of tip keys per category, indexed by the int value of SmallTipsType. A slot
        /// stays null until InitSmallTips adds a tip of that type, and a tip naming several types
        /// is added to each. InitSmallTips appends to these lists without clearing them. A fresh
        /// instance from ReleaseAll starts with every slot null.
        /// </summary>
        List<string>[] small_tips_category = new List<string>[(int)SmallTipsType.kTypeNum];
        /// <summary>
        /// Returns r_int[index] of the global row with this id, or 0 when the row is missing or
        /// index falls outside 0..Count-1, so a stored 0 and a missing value look the same. For
        /// example, a row whose r_int is [5, 8] gives 8 for index 1, and 0 for index 2 or -1.
        /// </summary>
        public int GetGlobalInt(string id, int index = 0)
        {
            table.GlobalRecord record = global_.GetRecord(id);
            if (record != null && index >= 0 && index < record.r_int.Count)
            {
                return record.r_int[index];
            }
            return 0;
        }

        /// <summary>
        /// Copies up to ten integers from the G_COMBAT_POWER_FACTOR global row into
        /// Calculation.combat_power_factor, stored in thousandths: 1500 becomes 1.5 and 250 becomes
        /// 0.25. Slots past the row's length keep their previous values, and if the row is missing
        /// nothing changes. LoadAllTableInThread calls it before the worker starts, so it reads
        /// global_ as loaded at that moment.
        /// </summary>
        void InitCombatPowerFactor()
        {
            var global_vars = global_.GetRecord("G_COMBAT_POWER_FACTOR");
            if (global_vars != null)
            {
                for (int i = 0; i < global_vars.r_int.Count; ++i)
                {
                    // Caps the copy at ten values whatever the row length. A row of twelve
                    // integers fills slots 0 to 9 and ignores the last two.
                    if (i >= 10)
                    {
                        break;
                    }
                    // 1000.0 is a double literal, so the division keeps the fraction. With an
                    // integer 1000 the value 1500 would become 1 instead of 1.5.
                    Calculation.combat_power_factor[i] = (double)(global_vars.r_int[i] / 1000.0);
                }
            }
        }

        /// <summary>
        /// Loads the small_tips table synchronously with LoadFromFile, keeps the rows meant for the
        /// current platform in small_tips_list, then files each kept tip's key under every valid
        /// category in its type list. It is called from LoadAllTableInThread on the calling thread,
        /// before the worker starts.
        /// </summary>
        void InitSmallTips()
        {
            // The list is created once and cleared on later calls, so rows from an earlier call
            // are not kept twice in small_tips_list.
            if (small_tips_list == null)
            {
                small_tips_list = new List<table.SmallTipsRecord>();
            }
            else
            {
                small_tips_list.Clear();
            }

            small_tips_.LoadFromFile("small_tips");
            // Rows are walked in RecordList order, and both the filtered list and the category
            // lists keep that order.
            var list = small_tips_.RecordList;
            for (int i = 0; i < list.Count; ++i)
            {
                // pf lists the platforms a row is for, and an empty pf means every platform. On
                // Android a row is kept only if pf contains 1, and on iPhone only if it contains
                // 0. On any other platform, such as the editor, every row is kept. For example, pf
                // [0] is dropped on Android and kept on iPhone.
                if (list[i].pf.Count > 0)
                {
                    if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android &&
                        !list[i].pf.Contains(1))
                    {
                        continue;
                    }
                    else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer &&
                             !list[i].pf.Contains(0))
                    {
                        continue;
                    }
                }
                // Reached for every row that passed the platform test, including rows with an
                // empty pf.
                small_tips_list.Add(list[i]);
            }

            for (int i = 0; i < small_tips_list.Count; ++i)
            {
                // A tip whose type list is empty stays in small_tips_list but goes into no
                // category, so it can only be picked by the any-category branch of
                // GetRandomSmallTips.
                for (int j = 0; j < small_tips_list[i].type.Count; ++j)
                {
                    int type = small_tips_list[i].type[j];
                    // Type values outside 0..kTypeNum-1 are skipped so they cannot index past the
                    // array. A type equal to kTypeNum is skipped too, because it is not a
                    // category.
                    if (type < 0 || type >= (int)SmallTipsType.kTypeNum)
                        continue;
                    // Category lists are created on first use, which is why GetRandomSmallTips
                    // treats a null slot as zero tips.
                    if (small_tips_category[type] == null)
                    {
                        small_tips_category[type] = new List<string>();
                    }
                    // Stores the tip key, not the shown text. GetRandomSmallTips resolves the key
                    // through StringTable.getValue when the tip is picked.
                    small_tips_category[type].Add(small_tips_list[i].tip);
                }
            }
        }
        /// <summary>
        /// 随机获取
        /// </summary>
        /// <param name="type">类型：不填为任意类型，@SmallTipsType</param>
	    public string GetRandomSmallTips(SmallTipsType type = SmallTipsType.kTypeNum, System.Random random = null)
        {
            // Enum values compare as their ints. A valid category (0..kTypeNum-1) draws from that
            // category's list, while the kTypeNum default, or any out-of-range value cast to the
            // enum, draws from all kept tips. Both branches return null when the chosen pool is
            // empty.
            if (type >= 0 && type < SmallTipsType.kTypeNum)
            {
                // A category that never received a tip has a null slot, which is counted as zero
                // so the method returns null instead of throwing.
                int count = small_tips_category[(int)type] != null ? small_tips_category[(int)type].Count : 0;
                if (count <= 0)
                    return null;
                // Both Random.Next(0, count) and UnityEngine.Random.Range(0, count) with int
                // arguments exclude the upper bound, so index runs from 0 to count-1; count 3
                // gives 0, 1 or 2. Passing a seeded System.Random gives a repeatable pick.
                // Otherwise Unity's shared generator is used.
                int index = random != null ? random.Next(0, count) : UnityEngine.Random.Range(0, count);
                return StringTable.getValue(small_tips_category[(int)type][index]);
            }
            else
            {
                // small_tips_list is null until InitSmallTips has run, and reading Count would
                // then throw NullReferenceException, so this branch needs InitSmallTips to have
                // run first.
                int count = small_tips_list.Count;
                if (count <= 0)
                    return null;
                int index = random != null ? random.Next(0, count) : UnityEngine.Random.Range(0, count);
                return StringTable.getValue(small_tips_list[index].tip);
            }
        }

        /// <summary>
        /// Multiplies up to three factors, starting from 1. The first is an aptitude factor from
        /// row 0. The second is a per-class factor from row 10 plus hero_class, and the third a
        /// per-element factor from row 20 plus hero_element, both chosen by attr_id. A missing row
        /// or an out-of-range index leaves that factor out rather than failing. All reads go
        /// through Instance, not this.
        /// </summary>
        public float GetHeroTalentAddedFactor(int attr_id, int aptitude, int hero_class, int hero_element)
        {
            // For example, with aptitude 2 and row 0 factors [1.0, 1.2, 1.5], the result is 1.2.
            // Hero_class 3 then reads row 13, and for attr_id 4 its factor[4] of, say, 1.1 gives
            // 1.32. Hero_element 1 reads row 21, and a factor[4] of 0.5 gives 0.66.
            float factor = 1;
            var record = Instance.hero_talent_factor_.GetRecord(0);
            // Aptitude is 1-based: aptitude 1 uses factor[0]. Zero, a negative value or a value
            // above the list length skips this step.
            if (record != null && aptitude > 0 && aptitude <= record.factor.Count)
            {
                factor *= record.factor[aptitude - 1];
            }
            // Only classes 0 to 5 have rows, at 10 to 15. Other values skip the step. attr_id must
            // be in 0..19 and also within this row's factor list.
            if (hero_class >= 0 && hero_class < 6)
            {
                record = Instance.hero_talent_factor_.GetRecord(10 + hero_class);
                if (record != null && attr_id >= 0 && attr_id < 20 && 
                    attr_id < record.factor.Count)
                {
                    factor *= record.factor[attr_id];
                }
            }
            // Only elements 0 to 3 have rows, at 20 to 23, with the same attr_id limits as the
            // class step. The element factor is applied after the class factor.
            if (hero_element >= 0 && hero_element < 4)
            {
                record = Instance.hero_talent_factor_.GetRecord(20 + hero_element);
                if (record != null && attr_id >= 0 && attr_id < 20 &&
                    attr_id < record.factor.Count)
                {
                    factor *= record.factor[attr_id];
                }
            }
            // Returns exactly 1 when no step applied, so callers can multiply by it
            // unconditionally.
            return factor;
        }

        /// <summary>
        /// Applies the same 1-based aptitude lookup as the added-attribute factor, but on row 1. It
        /// returns 1 when the row is missing or the aptitude is out of range, which leaves a cost
        /// multiplied by it unchanged.
        /// </summary>
        public float GetHeroTalentConsumeFactor(int aptitude)
        {
            float factor = 1;
            var record = Instance.hero_talent_factor_.GetRecord(1);
            if (record != null && aptitude > 0 && aptitude <= record.factor.Count)
            {
                factor *= record.factor[aptitude - 1];
            }
            return factor;
        }

        /// <summary>
        /// Applies the same lookup as GetHeroTalentConsumeFactor but on row 2, with the same
        /// fallback of 1.
        /// </summary>
        public float GetHeroTalentConsumeGoldFactor(int aptitude)
        {
            float factor = 1;
            var record = Instance.hero_talent_factor_.GetRecord(2);
            if (record != null && aptitude > 0 && aptitude <= record.factor.Count)
            {
                factor *= record.factor[aptitude - 1];
            }
            return factor;
        }

        /// <summary>
        /// Runs on the main thread as a coroutine started from LoadAllTableInThread and advances
        /// once per frame until the worker sets IsLoadFinished. Because the worker stores its
        /// exception instead of throwing, this is where a failed load becomes visible.
        /// </summary>
        private IEnumerator ThreadLoadMonitor()
        {
            while(!IsLoadFinished)
            {
                // Forces a collection each time loadedTableCount has risen by 10 or more since the
                // last one. For example, counts seen as 9, 10, 17 and 21 collect at 10 and at 21,
                // and each becomes the new base.
                if (loadedTableCount - last_gc_loaded_table_count >= 10)
                {
		    		System.GC.Collect ();
                    last_gc_loaded_table_count = loadedTableCount;
                }
                // Returning null waits one frame, so the main thread keeps rendering while the
                // worker loads.
                yield return null;
            }
            // The error is logged here on the main thread. The exception is then cleared so the
            // next run starts with no stale failure.
            if(thread_load_exception != null)
            {
                UnityEngine.Debug.LogException(thread_load_exception);
                UnityEngine.Debug.LogError("load all table failed");
                thread_load_exception = null;
            }
            else
            {
                UnityEngine.Debug.Log("load all table finished");
            }
            // Cleared before the final collection, so a null handle marks the monitor as finished.
            threadLoadCoroutine = null;
            System.GC.Collect();

        }

        /// <summary>
        /// The loadedTableCount value at the last forced collection. It is reset to 0 together with
        /// loadedTableCount in LoadAllTableInThread so the spacing of 10 restarts on each run.
        /// </summary>
        int last_gc_loaded_table_count = 0;

        /// <summary>
        /// The worker thread running LoadTableThread. It is created in LoadAllTableInThread and set
        /// back to null by LoadTableThread itself when the run ends.
        /// </summary>
        System.Threading.Thread LoadThread;
        /// <summary>
        /// Entry point for a full load, called on the Unity main thread, since it reads
        /// Application.platform and starts a coroutine. Order matters: paths and extractTable are
        /// set first, the synchronous initialisers follow, counters and flags are reset before the
        /// worker can touch them, and the monitor starts last. Each call starts another worker and
        /// monitor over the same fields.
        /// </summary>
        public void LoadAllTableInThread()
        {
            // The writable and embedded resource paths are set on ResourceHelper here, so they are
            // in place before any table file is read in this call.
            ResourceHelper.writeReadPath = FileSystem.GetWriteReadResourcesPath();
            ResourceHelper.embedPath = FileSystem.GetEmbedResourcesPath();
            // For example, ExtractResources true and IsLoadTableDat false gives true, while
            // IsLoadTableDat true gives false whatever ExtractResources is.
            extractTable = GlobalVars.Instance.ExtractResources && !GlobalVars.Instance.IsLoadTableDat;
            InitCombatPowerFactor();
            InitSmallTips();
            // These resets must come before Start: once the worker runs, it sets initLoginFinish
            // and IsLoadFinished itself, and a later reset would overwrite those results.
            loadedTableCount = 0;
            last_gc_loaded_table_count = 0;
            initLoginFinish = false;
            IsLoadFinished = false;
            // The thread runs LoadTableThread on this instance, so it fills this object's fields
            // even if ReleaseAll later replaces Instance.
            LoadThread = new System.Threading.Thread( new System.Threading.ThreadStart(this.LoadTableThread));
            LoadThread.Start();
            // The coroutine belongs to MainRoot's component, so Unity runs it as long as that
            // component is active, independently of this object.
            threadLoadCoroutine = MainRoot.Instance.StartCoroutine(ThreadLoadMonitor());
        }

		/// <summary>
		/// Runs on the worker thread and loads every table in a fixed order by file name. Any
		/// exception ends the run at that table, leaving the remaining tables as they were. The
		/// exception is kept for ThreadLoadMonitor, and IsLoadFinished is still set. A table's
		/// position in this list decides whether it is ready by initLoginFinish or only by
		/// IsLoadFinished.
		/// </summary>
		public void LoadTableThread()
		{
			try 
			{
                // The two dictionary tables load first, followed by a forced collection before
                // global and the remaining tables.
                utf8_dictionary_.LoadFromFileInThread("utf8_dictionary");
                utf8_ui_dictionary_.LoadFromFileInThread("utf8_ui_dictionary");
				System.GC.Collect ();
				global_.LoadFromFileInThread("global");
				// user_names_ reads the file user_name, in the singular.
				user_names_.LoadFromFileInThread("user_name");
                filter_.LoadFromFileInThread("filter");
                hero_default_.LoadFromFileInThread("hero_default");
				resource_output_.LoadFromFileInThread("resource_output");
                user_level_.LoadFromFileInThread("user_level");
				user_dialog_.LoadFromFileInThread("user_dialog");
				prop_item_.LoadFromFileInThread("prop_item");
				small_tips_.LoadFromFileInThread("small_tips");
				scene_maps_.LoadFromFileInThread("scene_maps");
                special_hardware_.LoadFromFileInThread("special_hardware");
                vsync_device_.LoadFromFileInThread("vsync_device");
				quality_settings_.LoadFromFileInThread("quality_settings");
                loading_bgs_.LoadFromFileInThread("loading_bgs");
                hero_.LoadFromFileInThread("hero");
                hero_level_.LoadFromFileInThread("hero_level");
                hero_battle_attr_.LoadFromFileInThread("hero_battle_attr");
                hero_wake_.LoadFromFileInThread("hero_wake");
                hero_talent_.LoadFromFileInThread("hero_talent");
                hero_talent_skill_.LoadFromFileInThread("hero_talent_skill");
				hero_talent_point_.LoadFromFileInThread("hero_talent_point");
                hero_talent_factor_.LoadFromFileInThread("hero_talent_factor");
				hero_base_skill_.LoadFromFileInThread("hero_base_skill");
                hero_fate_.LoadFromFileInThread("hero_fate");
                hero_skill_advance_.LoadFromFileInThread("hero_skill_advance");
				hero_soul_money_.LoadFromFileInThread("hero_soul_money");
                hero_ui_.LoadFromFileInThread("hero_ui");
                hero_wake_new_.LoadFromFileInThread("hero_wake_new");
                hero_talent_new_.LoadFromFileInThread("hero_talent_new");
				hero_skills_.LoadFromFileInThread("hero_skills");
				hero_cv_.LoadFromFileInThread("hero_cv");
                battle_leader_skill_.LoadFromFileInThread("battle_leader_skill");
                battle_asst_skill_.LoadFromFileInThread("battle_asst_skill");
                selector_.LoadFromFileInThread("selector");
                perception_.LoadFromFileInThread("perception");
                chat_limit_.LoadFromFileInThread("chat_limit");
                chat_color_change_.LoadFromFileInThread("chat_color_change");

                // Every table loaded above this line forms the subset published early. Moving a
                // table below it means code waiting on initLoginFinish can no longer count on it
                // being loaded.
                initLoginFinish = true;

                vip_addition_.LoadFromFileInThread("vip_addition");
                vip_level_.LoadFromFileInThread("vip_level");
                vip_store_.LoadFromFileInThread("vip_store");
				store_money_.LoadFromFileInThread("store_money");

                // achieve_ reads the file achievement.
                achieve_.LoadFromFileInThread("achievement");
                achieve_modules_.LoadFromFileInThread("achievement_modules");
                achieve_respect_.LoadFromFileInThread("achievement_respect");

                rank_list_.LoadFromFileInThread("rank_list");
                rank_award_.LoadFromFileInThread("rank_award");

                // red_package reads the file red_packets.
                red_package.LoadFromFileInThread("red_packets");
                announcement_.LoadFromFileInThread("announcement");

                vfx_res_.LoadFromFileInThread("vfx_res");

                uifx_res_.LoadFromFileInThread("uifx_res");
                draw_hero_.LoadFromFileInThread("draw_hero");
                draw_equip_.LoadFromFileInThread("draw_equip");

                mission_.LoadFromFileInThread("mission");
                mission_award_.LoadFromFileInThread("mission_award");
				daily_task_mission_refresh_.LoadFromFileInThread("daily_task_mission_refresh");

				prestige_rank_.LoadFromFileInThread("prestige_rank");
				prestige_level_.LoadFromFileInThread("prestige_level");
				prestige_force_level_.LoadFromFileInThread("prestige_force_level");
				prestige_exchange_item_.LoadFromFileInThread("prestige_exchange_item");
			    prestige_force_war_.LoadFromFileInThread("prestige_force_war");
				prestige_item_.LoadFromFileInThread("prestige_item");
				prestige_gift_.LoadFromFileInThread("prestige_gift");
				prestige_mission_refresh_.LoadFromFileInThread("prestige_mission_refresh");
				prestige_double_award_.LoadFromFileInThread("prestige_double_award");

                function_config_.LoadFromFileInThread("function_config");

                upgrade_power_.LoadFromFileInThread("upgrade_power");

				pit_patrols_.LoadFromFileInThread("pit_patrol");
				pit_gates_.LoadFromFileInThread("pit_gates");
				store_pit_.LoadFromFileInThread("store_pit");
				pit_award_.LoadFromFileInThread("pit_award");
				pit_phases_.LoadFromFileInThread("pit_phases");

				store_arena_.LoadFromFileInThread("store_arena");
				arena_rank_award_.LoadFromFileInThread ("arena_rank_award");
				// first_rank_award_ reads the file arena_first_rank_award.
				first_rank_award_.LoadFromFileInThread ("arena_first_rank_award");

                explore_section_.LoadFromFileInThread("explore_section");
                explore_map_.LoadFromFileInThread("explore_map");

                guild_config_.LoadFromFileInThread("guild_config");
                guild_war_military_rank_.LoadFromFileInThread("guild_war_military_rank");
                guild_war_rank_.LoadFromFileInThread("guild_war_rank");
                guild_level_.LoadFromFileInThread("guild_level");
                guild_title_.LoadFromFileInThread("guild_title");
                guild_mission_.LoadFromFileInThread("guild_mission");
                guild_mission_award_.LoadFromFileInThread("guild_mission_award");
                guild_mission_special_condition_.LoadFromFileInThread("guild_mission_special_condition");
                guild_expedition_stage_.LoadFromFileInThread("guild_expedition_stage");
                guild_store_.LoadFromFileInThread("guild_store");

                stage_.LoadFromFileInThread("stage");
				stage_evalute_.LoadFromFileInThread("stage_evalute");
				stage_consume_.LoadFromFileInThread("stage_consume");
                stage_award_.LoadFromFileInThread("stage_award");
                stage_limit_.LoadFromFileInThread("stage_limit");

				sign_award_.LoadFromFileInThread("sign_award");
				// royal_sign_award_ reads the file sign_award_royal, with the word order reversed.
				royal_sign_award_.LoadFromFileInThread("sign_award_royal");
			    treasure_bay_level_.LoadFromFileInThread("treasure_bay_level");

				random_package_award_.LoadFromFileInThread("random_package_award");

				fake_award_.LoadFromFileInThread("fake_award");
				random_award_.LoadFromFileInThread("random_award");

				line_up_skill_.LoadFromFileInThread("lineup_skill");
				line_up_skill_level_.LoadFromFileInThread("lineup_skill_level");
				line_up_addition_.LoadFromFileInThread("lineup_addition");
				line_up_skill_element_.LoadFromFileInThread("lineup_skill_element");

				store_items_.LoadFromFileInThread("store_item");
				energy_present_.LoadFromFileInThread("energy_present");
                // stroe_energy reads a file spelled the same way, while its type is
                // table.StoreEnergy. Both spellings must be kept as they are for this table to
                // load.
                stroe_energy.LoadFromFileInThread("stroe_energy");

				guide_.LoadFromFileInThread("guide");
			    guide_force_.LoadFromFileInThread("guide_force");

                xg_notice_recv_.LoadFromFileInThread("xg_notice_recv");
                xg_notice_.LoadFromFileInThread("xg_notice");
				transport_goods_.LoadFromFileInThread("transport_goods");
				// random_transport_goods_ reads the file transport_random_award.
				random_transport_goods_.LoadFromFileInThread("transport_random_award");
				transport_level_.LoadFromFileInThread("transport_level");
				store_month_card_.LoadFromFileInThread("store_month_card");
				gold_mine_get_diamond_.LoadFromFileInThread("gold_mine_get_diamond");

				equip_item_.LoadFromFileInThread("equip_item");
				equip_cast_.LoadFromFileInThread("equip_cast");
				equip_solid_.LoadFromFileInThread("equip_solid");
				equip_solid_rule_.LoadFromFileInThread("equip_solid_rule");
				equip_solid_rule_new_.LoadFromFileInThread("equip_solid_rule_new");

				equip_refine_rule_.LoadFromFileInThread("equip_refine_rule");
				equip_refine_rule_new_.LoadFromFileInThread("equip_refine_rule_new");
				equip_wake_.LoadFromFileInThread("equip_wake");
				equip_upgrade_.LoadFromFileInThread("equip_upgrade");
				equip_attach_.LoadFromFileInThread("equip_attach");
				equip_attach_types_.LoadFromFileInThread("equip_attach_types");
                equip_attach_subtypes_.LoadFromFileInThread("equip_attach_subtypes");
				equip_melt_.LoadFromFileInThread("equip_melt");
				equip_melt_limit_.LoadFromFileInThread("equip_melt_limit");
                equip_suit_.LoadFromFileInThread("equip_suit");

				store_goblin_.LoadFromFileInThread("store_goblin");
				store_goblin_level_.LoadFromFileInThread("store_goblin_level");

                activities_.LoadFromFileInThread("activity");
				activity_task_mission_refresh_.LoadFromFileInThread("activity_task_mission_refresh");
				activity_task_award_.LoadFromFileInThread("activity_task_award");
			    activity_task_level_.LoadFromFileInThread("activity_task_level");
				activity_battle_configs_.LoadFromFileInThread("activity_battle_config");
				activity_normal_configs_.LoadFromFileInThread("activity_normal_config");
				activities_gift_config_.LoadFromFileInThread("activity_gift_config");
				activity_infinite_configs_.LoadFromFileInThread("activity_infinite_config");
				activities_gift_award_config_.LoadFromFileInThread("activity_gift_award_config");
				activity_rank_config_.LoadFromFileInThread("activity_rank_config");
				activity_push_.LoadFromFileInThread("activity_push");
				activity_pay_configs_.LoadFromFileInThread("activity_pay_config");
                activity_charge_configs_.LoadFromFileInThread("activity_charge_config");

                royal_store_.LoadFromFileInThread("royal_store");
                kingly_order_heros_.LoadFromFileInThread("kingly_order_heros");
                kingly_order_awards_.LoadFromFileInThread("kingly_order_awards");
                kingly_order_award_level_.LoadFromFileInThread("kingly_order_award_level");
                kingly_order_events_.LoadFromFileInThread("kingly_order_events");

                desert_island_award_.LoadFromFileInThread("desert_island_award");
                desert_island_level_.LoadFromFileInThread("desert_island_level");

                monsters_.LoadFromFileInThread("monsters");
				monsters_reference_.LoadFromFileInThread("monsters_reference");
				static_heros.LoadFromFileInThread("static_heros");

				floating_text_.LoadFromFileInThread("floating_text");
				fate_and_call_asst_level_.LoadFromFileInThread("fate_and_call_asst_level");

				//battle logic table
				battle_skill_.LoadFromFileInThread("battle_skill");
				// Battle logic tables follow the monster tables and precede the motion tables.
				battle_skill_growth_.LoadFromFileInThread("battle_skill_growth");
				battle_skill_calc_.LoadFromFileInThread("battle_skill_calc");
				battle_passive_skill_.LoadFromFileInThread("battle_passive_skill");
				battle_static_passive_skill_.LoadFromFileInThread("battle_static_passive_skill");

				//battle view table
				motion_transition_.LoadFromFileInThread("transition");
				// motion_transition_change has no trailing underscore and reads transition_change.
				// The other motion_ fields also read files without the motion_ prefix.
				motion_transition_change.LoadFromFileInThread("transition_change");
				motions_.LoadFromFileInThread("motions");
				motion_anim_.LoadFromFileInThread("anim");
				motion_phase_.LoadFromFileInThread("phase");
				motion_status_flag_.LoadFromFileInThread("status_flag");

				motion_melee_contact_.LoadFromFileInThread("melee_contact");
				motion_displace_.LoadFromFileInThread("displace");
				motion_facing_.LoadFromFileInThread("facing");
				motion_effect_.LoadFromFileInThread("effect");
				motion_ranged_fire_.LoadFromFileInThread("ranged_fire");
				motion_charge_timer_.LoadFromFileInThread("charge_timer");

				motion_sound_.LoadFromFileInThread("sound");
				motion_catch_.LoadFromFileInThread("catch");
				motion_drag_target_.LoadFromFileInThread("drag_target");
				motion_strike_points_.LoadFromFileInThread("strike_points");
				motion_blocking_effect_.LoadFromFileInThread("blocking_effect");
				motion_thrust_.LoadFromFileInThread("thrust");

				sound_res_.LoadFromFileInThread("sound_res");
				character_sfx_.LoadFromFileInThread("character_sfx");

				skill_behaviour_.LoadFromFileInThread("skill_behaviour");
				skill_effects_.LoadFromFileInThread("skill_effect");

				debuff_resist_.LoadFromFileInThread("debuff_resist");

				ranged_weapon_.LoadFromFileInThread("ranged_weapon");
				ranged_weapon_processor_.LoadFromFileInThread("ranged_weapon_processor");

                battle_camps_.LoadFromFileInThread("battle_camps");
                // battlescene_group_ reads battle_scene_group, while the next two read
                // battlescene_res and battlescene_npcgroup.
                battlescene_group_.LoadFromFileInThread("battle_scene_group");
                battlescene_res_.LoadFromFileInThread("battlescene_res");
                battlescene_npcgroup_.LoadFromFileInThread("battlescene_npcgroup");

                //timer
                sync_intervals_.LoadFromFileInThread("sync_intervals");

                //bubbles
                bubbles_.LoadFromFileInThread("bubbles");
                event_bubbles_.LoadFromFileInThread("event_bubbles");
                hero_bubbles_.LoadFromFileInThread("hero_bubbles");

                // ai
                battle_ai_.LoadFromFileInThread("battle_ai");
                battle_ai_default_params_.LoadFromFileInThread("battle_ai_default_params");

                // vs chart
                element_vs_chart_.LoadFromFileInThread("element_vs_chart");
                class_vs_chart_.LoadFromFileInThread("class_vs_chart");

                rig_attrs_.LoadFromFileInThread("rig_attrs");

				//battle events
				battle_events_.LoadFromFileInThread("battle_events");

				// The AI group fields have no trailing underscore and read files of the same
				// names.
				monster_ai_groups.LoadFromFileInThread ("monster_ai_groups");
				hero_ai_groups.LoadFromFileInThread ("hero_ai_groups");

                preload_amount_.LoadFromFileInThread("preload_amount");

                infinite_attr_factors_.LoadFromFileInThread("infinite_attr_factors");
                infinite_score_award_.LoadFromFileInThread("infinite_score_award");

                draw_call_.LoadFromFileInThread("draw_call");

                barrel_level_.LoadFromFileInThread("barrel_level");
                barrel_random_award_.LoadFromFileInThread("barrel_random_award");
                barrel_show_award_.LoadFromFileInThread("barrel_show_award");
                barrel_award_cost_.LoadFromFileInThread("barrel_award_cost");
                user_random_diamond_.LoadFromFileInThread("user_random_diamond");

                holy_random_.LoadFromFileInThread("holy_random");
                holy_slot_.LoadFromFileInThread("holy_slot");
                activity_store_configs_.LoadFromFileInThread("activity_store_config");
                activity_draw_configs_.LoadFromFileInThread("activity_draw_config");

                store_beginner_.LoadFromFileInThread("store_beginner");

                draw_pkg_.LoadFromFileInThread("draw_pkg");
                match_point_level_.LoadFromFileInThread("match_point_level");
                store_3v3_.LoadFromFileInThread("store_3v3");

                award_box_.LoadFromFileInThread("award_box");
                award_box_system_.LoadFromFileInThread("award_box_system");
                award_box_group_.LoadFromFileInThread("award_box_group");

                // interact_scene_config reads the file scene_config, and interact_scene_npc reads
                // interact_scene_npc.
                interact_scene_config.LoadFromFileInThread("scene_config");
                interact_scene_npc.LoadFromFileInThread("interact_scene_npc");

                // home
                home_building_base_.LoadFromFileInThread("home_building_base");
                home_building_level_.LoadFromFileInThread("home_building_level");
                home_config_resource_.LoadFromFileInThread("home_config_resource");
                home_config_warehouse_.LoadFromFileInThread("home_config_warehouse");
                home_pos_.LoadFromFileInThread("home_pos");
                home_resource_define_.LoadFromFileInThread("home_resource_define");
                // word_boss_config_ reads the file world_boss_config. It is loaded among the home
                // tables, so it is ready only when IsLoadFinished is true.
                word_boss_config_.LoadFromFileInThread("world_boss_config");
                home_config_totem_.LoadFromFileInThread("home_config_totem");
                home_totem_limit_.LoadFromFileInThread("home_totem_limit");
                home_config_pub_.LoadFromFileInThread("home_config_pub");
                home_pub_activity_.LoadFromFileInThread("home_pub_activity");
                home_config_expedition_.LoadFromFileInThread("home_config_expedition");
                home_expedition_event_.LoadFromFileInThread("home_expedition_event");
                store_home_.LoadFromFileInThread("store_home");
			}
			catch(System.Exception e)
			{
                // Only the exception is stored here, with no logging on the worker thread.
                // ThreadLoadMonitor logs it on the main thread after IsLoadFinished is set.
                thread_load_exception = e;
			}
			// Set after the try/catch, so it becomes true on success and on failure alike. Without
			// this, ThreadLoadMonitor would keep polling every frame forever.
			IsLoadFinished = true;
			// Clears the worker reference when the run ends. When LoadTableThread is called
			// directly rather than through LoadAllTableInThread, LoadThread may be null and this
			// step is skipped.
			if(LoadThread != null)
			{
				LoadThread.Interrupt();
				LoadThread = null;
			}
		}

		/// <summary>
		/// Returns the current s_instance, which ReleaseAll can replace. The talent factor lookups
		/// read through this property rather than this, so they always see the newest instance.
		/// </summary>
		public static TableManager Instance{ get{return s_instance;}}

		/// <summary>
		/// Drops every loaded table at once by replacing the singleton with a new, empty
		/// TableManager. The old instance and its tables become collectable once nothing else
		/// refers to them. Resources.UnloadUnusedAssets then starts unloading Unity assets that are
		/// no longer referenced, and the collections reclaim managed memory. Tables must be loaded
		/// again before any lookup.
		/// </summary>
		public static void ReleaseAll()
		{
			s_instance = new TableManager();
			UnityEngine.Resources.UnloadUnusedAssets();
			System.GC.Collect();
			// GC.Collect(n, Forced) collects generations 0 through n, so each of these calls
			// includes the younger generations. The last call, like the plain GC.Collect before
			// it, covers every generation.
			System.GC.Collect(0, System.GCCollectionMode.Forced);
			System.GC.Collect(1, System.GCCollectionMode.Forced);
			System.GC.Collect(2, System.GCCollectionMode.Forced);
		}
	}
}
