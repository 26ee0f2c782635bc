/*
 * Fills a static lookup from CLR types to integer keys for the TableSerializer0 model, a subclass
 * of protobuf-net's TypeModel. The static constructor creates a Dictionary<Type, int> sized for
 * its 497 entries and adds each type with a consecutive key from 0 to 496, so a type's key equals
 * its position in the list. Key 0 goes to the single type from the empty namespace. Every later
 * entry comes from the table namespace, clustered by base name into a plain type, a Record type, a
 * Struct type and any types nested in that Struct, though name order can split a cluster apart.
 * The runtime runs this constructor once, before the first use of TableSerializer0, so the
 * dictionary is full before any member of the class can read it.
 */
namespace DorneLix
{
	/// <summary>
	/// Serializer model for DorneLix.Tables0
	/// </summary>
	public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// The CLR runs this once per application domain, on first use of the class, and blocks
		/// other threads until it returns, so no reader sees a partly filled dictionary. If any Add
		/// throws, the failure surfaces as a TypeInitializationException, and every later attempt
		/// to use TableSerializer0 throws the same way. A mistake anywhere in this list therefore
		/// breaks the whole model, not just the one type.
		/// </summary>
		static TableSerializer0(){
			// The capacity of 497 matches the number of Add calls that follow, keys 0 through 496,
			// so the table is allocated once and never rehashes while being filled. The capacity
			// is only a size hint: adding a 498th entry without raising it costs one resize, not
			// an error. Keys use default Type equality, so a type and a type nested in it, such as
			// AchievementModulesStruct and AchievementModulesStruct.Award, are separate entries. A
			// type not listed here has no entry: TryGetValue returns false for it and the indexer
			// throws KeyNotFoundException.
			knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(497);
			// empty.emptylist is the only entry outside the table namespace and takes key 0. Each
			// later line raises the key by exactly one, so a key can be read off as its position:
			// the next line, table.Achievement, gets 1, and the last line gets 496. Dictionary.Add
			// throws ArgumentException if the same Type is added twice, but duplicate int values
			// pass silently. Only the Type side is checked at run time, and keeping the numbers
			// distinct and consecutive is up to whoever edits this list.
			knownTypes.Add(typeof(empty.emptylist), 0);
			// From here the table types run in name order with letter case ignored. That is why
			// BattleSceneGroup (134) precedes BattlesceneNpcgroup (137), which in turn precedes
			// BattleSkill (143). A case-sensitive ordinal sort would instead put BattleSkill
			// before every Battlescene name, because uppercase S sorts before lowercase s.
			knownTypes.Add(typeof(table.Achievement), 1);
			knownTypes.Add(typeof(table.AchievementModules), 2);
			knownTypes.Add(typeof(table.AchievementModulesRecord), 3);
			knownTypes.Add(typeof(table.AchievementModulesStruct), 4);
			// Types nested in a Struct follow it directly, each taking the next key.
			// AchievementModulesStruct is 4, its nested Award is 5, and the list then resumes at
			// AchievementRecord with 6. Adding or removing a nested type therefore shifts every
			// later key by one if keys are to stay equal to positions.
			knownTypes.Add(typeof(table.AchievementModulesStruct.Award), 5);
			knownTypes.Add(typeof(table.AchievementRecord), 6);
			knownTypes.Add(typeof(table.AchievementRespect), 7);
			knownTypes.Add(typeof(table.AchievementRespectRecord), 8);
			knownTypes.Add(typeof(table.AchievementRespectStruct), 9);
			knownTypes.Add(typeof(table.AchievementStruct), 10);
			knownTypes.Add(typeof(table.Activity), 11);
			knownTypes.Add(typeof(table.ActivityBattleConfig), 12);
			knownTypes.Add(typeof(table.ActivityBattleConfigRecord), 13);
			knownTypes.Add(typeof(table.ActivityBattleConfigStruct), 14);
			knownTypes.Add(typeof(table.ActivityBattleConfigStruct.Diffs), 15);
			knownTypes.Add(typeof(table.ActivityChargeConfig), 16);
			knownTypes.Add(typeof(table.ActivityChargeConfigRecord), 17);
			knownTypes.Add(typeof(table.ActivityChargeConfigStruct), 18);
			knownTypes.Add(typeof(table.ActivityChargeConfigStruct.Award), 19);
			knownTypes.Add(typeof(table.ActivityDrawConfig), 20);
			knownTypes.Add(typeof(table.ActivityDrawConfigRecord), 21);
			knownTypes.Add(typeof(table.ActivityDrawConfigStruct), 22);
			knownTypes.Add(typeof(table.ActivityDrawConfigStruct.Common_award), 23);
			knownTypes.Add(typeof(table.ActivityGiftAwardConfig), 24);
			knownTypes.Add(typeof(table.ActivityGiftAwardConfigRecord), 25);
			knownTypes.Add(typeof(table.ActivityGiftAwardConfigStruct), 26);
			knownTypes.Add(typeof(table.ActivityGiftAwardConfigStruct.Awards), 27);
			knownTypes.Add(typeof(table.ActivityGiftConfig), 28);
			knownTypes.Add(typeof(table.ActivityGiftConfigRecord), 29);
			knownTypes.Add(typeof(table.ActivityGiftConfigStruct), 30);
			knownTypes.Add(typeof(table.ActivityInfiniteConfig), 31);
			knownTypes.Add(typeof(table.ActivityInfiniteConfigRecord), 32);
			knownTypes.Add(typeof(table.ActivityInfiniteConfigStruct), 33);
			knownTypes.Add(typeof(table.ActivityInfiniteConfigStruct.Diffs), 34);
			knownTypes.Add(typeof(table.ActivityNormalConfig), 35);
			knownTypes.Add(typeof(table.ActivityNormalConfigRecord), 36);
			knownTypes.Add(typeof(table.ActivityNormalConfigStruct), 37);
			knownTypes.Add(typeof(table.ActivityPayConfig), 38);
			knownTypes.Add(typeof(table.ActivityPayConfigRecord), 39);
			knownTypes.Add(typeof(table.ActivityPayConfigStruct), 40);
			knownTypes.Add(typeof(table.ActivityPayConfigStruct.Award), 41);
			knownTypes.Add(typeof(table.ActivityPush), 42);
			knownTypes.Add(typeof(table.ActivityPushRecord), 43);
			knownTypes.Add(typeof(table.ActivityPushStruct), 44);
			knownTypes.Add(typeof(table.ActivityRankConfig), 45);
			knownTypes.Add(typeof(table.ActivityRankConfigRecord), 46);
			knownTypes.Add(typeof(table.ActivityRankConfigStruct), 47);
			knownTypes.Add(typeof(table.ActivityRankConfigStruct.Award), 48);
			// ActivityRecord lands at 49, far from Activity at 11 and ahead of ActivityStruct at
			// 54. Name order places ActivityBattleConfig through ActivityRankConfigStruct.Award
			// between Activity and ActivityRecord. A Record or Struct key therefore cannot be
			// computed from its base type's key and must be looked up on its own.
			knownTypes.Add(typeof(table.ActivityRecord), 49);
			knownTypes.Add(typeof(table.ActivityStoreConfig), 50);
			knownTypes.Add(typeof(table.ActivityStoreConfigRecord), 51);
			knownTypes.Add(typeof(table.ActivityStoreConfigStruct), 52);
			knownTypes.Add(typeof(table.ActivityStoreConfigStruct.Items), 53);
			knownTypes.Add(typeof(table.ActivityStruct), 54);
			// Crontab is nested in ActivityStruct, so it takes 55, right after ActivityStruct at
			// 54. ActivityStruct.Crontab also sorts ahead of the ActivityTask names, which is why
			// ActivityTaskAward follows at 56.
			knownTypes.Add(typeof(table.ActivityStruct.Crontab), 55);
			knownTypes.Add(typeof(table.ActivityTaskAward), 56);
			knownTypes.Add(typeof(table.ActivityTaskAwardRecord), 57);
			knownTypes.Add(typeof(table.ActivityTaskAwardStruct), 58);
			knownTypes.Add(typeof(table.ActivityTaskAwardStruct.Award), 59);
			knownTypes.Add(typeof(table.ActivityTaskLevel), 60);
			knownTypes.Add(typeof(table.ActivityTaskLevelRecord), 61);
			knownTypes.Add(typeof(table.ActivityTaskLevelStruct), 62);
			knownTypes.Add(typeof(table.ActivityTaskLevelStruct.Award), 63);
			knownTypes.Add(typeof(table.ActivityTaskMissionRefresh), 64);
			knownTypes.Add(typeof(table.ActivityTaskMissionRefreshRecord), 65);
			knownTypes.Add(typeof(table.ActivityTaskMissionRefreshStruct), 66);
			knownTypes.Add(typeof(table.AdjustConfig), 67);
			knownTypes.Add(typeof(table.AdjustConfigRecord), 68);
			knownTypes.Add(typeof(table.AdjustConfigStruct), 69);
			knownTypes.Add(typeof(table.Anim), 70);
			knownTypes.Add(typeof(table.AnimRecord), 71);
			knownTypes.Add(typeof(table.AnimStruct), 72);
			knownTypes.Add(typeof(table.AnimStruct.Bubble_offset), 73);
			knownTypes.Add(typeof(table.Announcement), 74);
			knownTypes.Add(typeof(table.AnnouncementRecord), 75);
			knownTypes.Add(typeof(table.AnnouncementStruct), 76);
			knownTypes.Add(typeof(table.ArenaFirstRankAward), 77);
			knownTypes.Add(typeof(table.ArenaFirstRankAwardRecord), 78);
			knownTypes.Add(typeof(table.ArenaFirstRankAwardStruct), 79);
			knownTypes.Add(typeof(table.ArenaRankAward), 80);
			knownTypes.Add(typeof(table.ArenaRankAwardRecord), 81);
			knownTypes.Add(typeof(table.ArenaRankAwardStruct), 82);
			knownTypes.Add(typeof(table.ArenaRankAwardStruct.Award), 83);
			knownTypes.Add(typeof(table.AwardBox), 84);
			// AwardBoxGroup, its Record, its Struct and the nested Box take 85 to 88. They sit
			// between AwardBox at 84 and AwardBoxRecord at 89 because Group sorts before Record.
			// For the same reason AwardBoxSystem (91) follows AwardBoxStruct (90): the names first
			// differ at t versus y.
			knownTypes.Add(typeof(table.AwardBoxGroup), 85);
			knownTypes.Add(typeof(table.AwardBoxGroupRecord), 86);
			knownTypes.Add(typeof(table.AwardBoxGroupStruct), 87);
			knownTypes.Add(typeof(table.AwardBoxGroupStruct.Box), 88);
			knownTypes.Add(typeof(table.AwardBoxRecord), 89);
			knownTypes.Add(typeof(table.AwardBoxStruct), 90);
			knownTypes.Add(typeof(table.AwardBoxSystem), 91);
			knownTypes.Add(typeof(table.AwardBoxSystemRecord), 92);
			knownTypes.Add(typeof(table.AwardBoxSystemStruct), 93);
			knownTypes.Add(typeof(table.BarrelAwardCost), 94);
			knownTypes.Add(typeof(table.BarrelAwardCostRecord), 95);
			knownTypes.Add(typeof(table.BarrelAwardCostStruct), 96);
			knownTypes.Add(typeof(table.BarrelLevel), 97);
			knownTypes.Add(typeof(table.BarrelLevelRecord), 98);
			knownTypes.Add(typeof(table.BarrelLevelStruct), 99);
			knownTypes.Add(typeof(table.BarrelRandomAward), 100);
			knownTypes.Add(typeof(table.BarrelRandomAwardGroup), 101);
			knownTypes.Add(typeof(table.BarrelRandomAwardGroupRecord), 102);
			knownTypes.Add(typeof(table.BarrelRandomAwardGroupStruct), 103);
			knownTypes.Add(typeof(table.BarrelRandomAwardGroupStruct.Random_award), 104);
			knownTypes.Add(typeof(table.BarrelRandomAwardRecord), 105);
			knownTypes.Add(typeof(table.BarrelRandomAwardStruct), 106);
			knownTypes.Add(typeof(table.BarrelShowAward), 107);
			knownTypes.Add(typeof(table.BarrelShowAwardRecord), 108);
			knownTypes.Add(typeof(table.BarrelShowAwardStruct), 109);
			knownTypes.Add(typeof(table.BattleAi), 110);
			knownTypes.Add(typeof(table.BattleAiDefaultParams), 111);
			knownTypes.Add(typeof(table.BattleAiDefaultParamsRecord), 112);
			knownTypes.Add(typeof(table.BattleAiDefaultParamsStruct), 113);
			knownTypes.Add(typeof(table.BattleAiRecord), 114);
			knownTypes.Add(typeof(table.BattleAiStruct), 115);
			knownTypes.Add(typeof(table.BattleAsstSkill), 116);
			knownTypes.Add(typeof(table.BattleAsstSkillRecord), 117);
			knownTypes.Add(typeof(table.BattleAsstSkillStruct), 118);
			knownTypes.Add(typeof(table.BattleCamps), 119);
			knownTypes.Add(typeof(table.BattleCampsRecord), 120);
			knownTypes.Add(typeof(table.BattleCampsStruct), 121);
			knownTypes.Add(typeof(table.BattleEvents), 122);
			knownTypes.Add(typeof(table.BattleEventsRecord), 123);
			knownTypes.Add(typeof(table.BattleEventsStruct), 124);
			knownTypes.Add(typeof(table.BattleLeaderSkill), 125);
			knownTypes.Add(typeof(table.BattleLeaderSkillRecord), 126);
			knownTypes.Add(typeof(table.BattleLeaderSkillStruct), 127);
			knownTypes.Add(typeof(table.BattlePassiveSkill), 128);
			knownTypes.Add(typeof(table.BattlePassiveSkillRecord), 129);
			knownTypes.Add(typeof(table.BattlePassiveSkillStruct), 130);
			knownTypes.Add(typeof(table.BattleSceneChestgroup), 131);
			knownTypes.Add(typeof(table.BattleSceneChestgroupRecord), 132);
			knownTypes.Add(typeof(table.BattleSceneChestgroupStruct), 133);
			knownTypes.Add(typeof(table.BattleSceneGroup), 134);
			knownTypes.Add(typeof(table.BattleSceneGroupRecord), 135);
			knownTypes.Add(typeof(table.BattleSceneGroupStruct), 136);
			// Both Battlescene entries, written with a lowercase s, follow the BattleScene ones
			// directly. Under case-insensitive order, BattlesceneNpcgroup (137) comes after
			// BattleSceneGroup (134) because the names first differ at n versus g.
			knownTypes.Add(typeof(table.BattlesceneNpcgroup), 137);
			knownTypes.Add(typeof(table.BattlesceneNpcgroupRecord), 138);
			knownTypes.Add(typeof(table.BattlesceneNpcgroupStruct), 139);
			knownTypes.Add(typeof(table.BattlesceneRes), 140);
			knownTypes.Add(typeof(table.BattlesceneResRecord), 141);
			knownTypes.Add(typeof(table.BattlesceneResStruct), 142);
			knownTypes.Add(typeof(table.BattleSkill), 143);
			knownTypes.Add(typeof(table.BattleSkillCalc), 144);
			knownTypes.Add(typeof(table.BattleSkillCalcRecord), 145);
			knownTypes.Add(typeof(table.BattleSkillCalcStruct), 146);
			knownTypes.Add(typeof(table.BattleSkillGrowth), 147);
			knownTypes.Add(typeof(table.BattleSkillGrowthRecord), 148);
			knownTypes.Add(typeof(table.BattleSkillGrowthStruct), 149);
			knownTypes.Add(typeof(table.BattleSkillRecord), 150);
			knownTypes.Add(typeof(table.BattleSkillStruct), 151);
			// BattleStaticPassiveSkill (152) comes after BattleSkillStruct (151) because the names
			// first differ at k versus t. Its Struct takes 154, and the Attr_add type nested in
			// that Struct takes 155.
			knownTypes.Add(typeof(table.BattleStaticPassiveSkill), 152);
			knownTypes.Add(typeof(table.BattleStaticPassiveSkillRecord), 153);
			knownTypes.Add(typeof(table.BattleStaticPassiveSkillStruct), 154);
			knownTypes.Add(typeof(table.BattleStaticPassiveSkillStruct.Attr_add), 155);
			knownTypes.Add(typeof(table.BlockingEffect), 156);
			knownTypes.Add(typeof(table.BlockingEffectRecord), 157);
			knownTypes.Add(typeof(table.BlockingEffectStruct), 158);
			knownTypes.Add(typeof(table.BlockingEffectStruct.Data), 159);
			knownTypes.Add(typeof(table.Bubbles), 160);
			knownTypes.Add(typeof(table.BubblesRecord), 161);
			knownTypes.Add(typeof(table.BubblesStruct), 162);
			knownTypes.Add(typeof(table.Catch), 163);
			knownTypes.Add(typeof(table.CatchRecord), 164);
			knownTypes.Add(typeof(table.CatchStruct), 165);
			knownTypes.Add(typeof(table.CatchStruct.Data), 166);
			knownTypes.Add(typeof(table.CharacterSfx), 167);
			knownTypes.Add(typeof(table.CharacterSfxRecord), 168);
			knownTypes.Add(typeof(table.CharacterSfxStruct), 169);
			knownTypes.Add(typeof(table.CharacterSfxStruct.Sfx), 170);
			knownTypes.Add(typeof(table.ChargeTimer), 171);
			knownTypes.Add(typeof(table.ChargeTimerRecord), 172);
			knownTypes.Add(typeof(table.ChargeTimerStruct), 173);
			knownTypes.Add(typeof(table.ChargeTimerStruct.Data), 174);
			knownTypes.Add(typeof(table.ChatColorChange), 175);
			knownTypes.Add(typeof(table.ChatColorChangeRecord), 176);
			knownTypes.Add(typeof(table.ChatColorChangeStruct), 177);
			knownTypes.Add(typeof(table.ChatLimit), 178);
			knownTypes.Add(typeof(table.ChatLimitRecord), 179);
			knownTypes.Add(typeof(table.ChatLimitStruct), 180);
			knownTypes.Add(typeof(table.ClassVsChart), 181);
			knownTypes.Add(typeof(table.ClassVsChartRecord), 182);
			knownTypes.Add(typeof(table.ClassVsChartStruct), 183);
			knownTypes.Add(typeof(table.DailyTaskMissionRefresh), 184);
			knownTypes.Add(typeof(table.DailyTaskMissionRefreshRecord), 185);
			knownTypes.Add(typeof(table.DailyTaskMissionRefreshStruct), 186);
			knownTypes.Add(typeof(table.DebuffResist), 187);
			knownTypes.Add(typeof(table.DebuffResistRecord), 188);
			knownTypes.Add(typeof(table.DebuffResistStruct), 189);
			knownTypes.Add(typeof(table.DesertIslandAward), 190);
			knownTypes.Add(typeof(table.DesertIslandAwardRecord), 191);
			knownTypes.Add(typeof(table.DesertIslandAwardStruct), 192);
			knownTypes.Add(typeof(table.DesertIslandAwardStruct.Award), 193);
			knownTypes.Add(typeof(table.DesertIslandLevel), 194);
			knownTypes.Add(typeof(table.DesertIslandLevelRecord), 195);
			knownTypes.Add(typeof(table.DesertIslandLevelStruct), 196);
			knownTypes.Add(typeof(table.DesertIslandParam), 197);
			knownTypes.Add(typeof(table.DesertIslandParamRecord), 198);
			knownTypes.Add(typeof(table.DesertIslandParamStruct), 199);
			knownTypes.Add(typeof(table.Displace), 200);
			knownTypes.Add(typeof(table.DisplaceRecord), 201);
			knownTypes.Add(typeof(table.DisplaceStruct), 202);
			knownTypes.Add(typeof(table.DisplaceStruct.Data), 203);
			knownTypes.Add(typeof(table.DragTarget), 204);
			knownTypes.Add(typeof(table.DragTargetRecord), 205);
			knownTypes.Add(typeof(table.DragTargetStruct), 206);
			knownTypes.Add(typeof(table.DrawCall), 207);
			knownTypes.Add(typeof(table.DrawCallRecord), 208);
			knownTypes.Add(typeof(table.DrawCallStruct), 209);
			knownTypes.Add(typeof(table.DrawEquip), 210);
			knownTypes.Add(typeof(table.DrawEquipPkg), 211);
			knownTypes.Add(typeof(table.DrawEquipPkgRecord), 212);
			knownTypes.Add(typeof(table.DrawEquipPkgStruct), 213);
			knownTypes.Add(typeof(table.DrawEquipRecord), 214);
			knownTypes.Add(typeof(table.DrawEquipStruct), 215);
			knownTypes.Add(typeof(table.DrawHero), 216);
			knownTypes.Add(typeof(table.DrawHeroRecord), 217);
			knownTypes.Add(typeof(table.DrawHeroStruct), 218);
			knownTypes.Add(typeof(table.DrawPkg), 219);
			knownTypes.Add(typeof(table.DrawPkgRecord), 220);
			knownTypes.Add(typeof(table.DrawPkgStruct), 221);
			knownTypes.Add(typeof(table.DrawPointAward), 222);
			knownTypes.Add(typeof(table.DrawPointAwardRecord), 223);
			knownTypes.Add(typeof(table.DrawPointAwardStruct), 224);
			knownTypes.Add(typeof(table.DrawPointAwardStruct.Award), 225);
			knownTypes.Add(typeof(table.Effect), 226);
			knownTypes.Add(typeof(table.EffectRecord), 227);
			knownTypes.Add(typeof(table.EffectStruct), 228);
			knownTypes.Add(typeof(table.EffectStruct.Data), 229);
			knownTypes.Add(typeof(table.ElementVsChart), 230);
			knownTypes.Add(typeof(table.ElementVsChartRecord), 231);
			knownTypes.Add(typeof(table.ElementVsChartStruct), 232);
			knownTypes.Add(typeof(table.EnergyPresent), 233);
			knownTypes.Add(typeof(table.EnergyPresentRecord), 234);
			knownTypes.Add(typeof(table.EnergyPresentStruct), 235);
			knownTypes.Add(typeof(table.EquipAttach), 236);
			knownTypes.Add(typeof(table.EquipAttachRecord), 237);
			knownTypes.Add(typeof(table.EquipAttachStruct), 238);
			knownTypes.Add(typeof(table.EquipAttachStruct.Active_skills), 239);
			knownTypes.Add(typeof(table.EquipAttachSubtypes), 240);
			knownTypes.Add(typeof(table.EquipAttachSubtypesRecord), 241);
			knownTypes.Add(typeof(table.EquipAttachSubtypesStruct), 242);
			knownTypes.Add(typeof(table.EquipAttachSubtypesStruct.Cost_items), 243);
			knownTypes.Add(typeof(table.EquipAttachSubtypesStruct.Magic_ids), 244);
			knownTypes.Add(typeof(table.EquipAttachTypes), 245);
			knownTypes.Add(typeof(table.EquipAttachTypesRecord), 246);
			knownTypes.Add(typeof(table.EquipAttachTypesStruct), 247);
			knownTypes.Add(typeof(table.EquipCast), 248);
			knownTypes.Add(typeof(table.EquipCastRecord), 249);
			knownTypes.Add(typeof(table.EquipCastStruct), 250);
			knownTypes.Add(typeof(table.EquipItem), 251);
			knownTypes.Add(typeof(table.EquipItemRecord), 252);
			knownTypes.Add(typeof(table.EquipItemStruct), 253);
			// EquipItemStruct has three nested types, which take 254, 255 and 256 in the order
			// Decompose_material, Weapon_ui_transform, Weapons. Weapon_ui_transform comes before
			// Weapons because, once case is folded to lowercase, an underscore compares below s.
			knownTypes.Add(typeof(table.EquipItemStruct.Decompose_material), 254);
			knownTypes.Add(typeof(table.EquipItemStruct.Weapon_ui_transform), 255);
			knownTypes.Add(typeof(table.EquipItemStruct.Weapons), 256);
			knownTypes.Add(typeof(table.EquipMelt), 257);
			knownTypes.Add(typeof(table.EquipMeltLimit), 258);
			knownTypes.Add(typeof(table.EquipMeltLimitRecord), 259);
			knownTypes.Add(typeof(table.EquipMeltLimitStruct), 260);
			knownTypes.Add(typeof(table.EquipMeltRecord), 261);
			knownTypes.Add(typeof(table.EquipMeltStruct), 262);
			knownTypes.Add(typeof(table.EquipMeltStruct.Base_item), 263);
			knownTypes.Add(typeof(table.EquipPropertyGetRule), 264);
			knownTypes.Add(typeof(table.EquipPropertyGetRuleRecord), 265);
			knownTypes.Add(typeof(table.EquipPropertyGetRuleStruct), 266);
			knownTypes.Add(typeof(table.EquipPropertyRandRule), 267);
			knownTypes.Add(typeof(table.EquipPropertyRandRuleRecord), 268);
			knownTypes.Add(typeof(table.EquipPropertyRandRuleStruct), 269);
			knownTypes.Add(typeof(table.EquipRefineRule), 270);
			knownTypes.Add(typeof(table.EquipRefineRuleNew), 271);
			knownTypes.Add(typeof(table.EquipRefineRuleNewRecord), 272);
			knownTypes.Add(typeof(table.EquipRefineRuleNewStruct), 273);
			knownTypes.Add(typeof(table.EquipRefineRuleNewStruct.Attr_inc), 274);
			knownTypes.Add(typeof(table.EquipRefineRuleNewStruct.Materials), 275);
			knownTypes.Add(typeof(table.EquipRefineRuleRecord), 276);
			knownTypes.Add(typeof(table.EquipRefineRuleStruct), 277);
			knownTypes.Add(typeof(table.EquipSolid), 278);
			knownTypes.Add(typeof(table.EquipSolidRecord), 279);
			// EquipSolidRule and EquipSolidRuleNew, each with its Record and Struct, take 280
			// through 285. They sit between EquipSolidRecord at 279 and EquipSolidStruct at 286
			// because Record, Rule and Struct sort in that order. The same interleaving places the
			// EquipRefineRuleNew group (271 to 275) inside the EquipRefineRule group, between
			// EquipRefineRule at 270 and EquipRefineRuleRecord at 276.
			knownTypes.Add(typeof(table.EquipSolidRule), 280);
			knownTypes.Add(typeof(table.EquipSolidRuleNew), 281);
			knownTypes.Add(typeof(table.EquipSolidRuleNewRecord), 282);
			knownTypes.Add(typeof(table.EquipSolidRuleNewStruct), 283);
			knownTypes.Add(typeof(table.EquipSolidRuleRecord), 284);
			knownTypes.Add(typeof(table.EquipSolidRuleStruct), 285);
			knownTypes.Add(typeof(table.EquipSolidStruct), 286);
			knownTypes.Add(typeof(table.EquipSuit), 287);
			knownTypes.Add(typeof(table.EquipSuitRecord), 288);
			knownTypes.Add(typeof(table.EquipSuitStruct), 289);
			knownTypes.Add(typeof(table.EquipSuitStruct.Fix_attr), 290);
			knownTypes.Add(typeof(table.EquipUpgrade), 291);
			knownTypes.Add(typeof(table.EquipUpgradeRecord), 292);
			knownTypes.Add(typeof(table.EquipUpgradeStruct), 293);
			knownTypes.Add(typeof(table.EquipWake), 294);
			knownTypes.Add(typeof(table.EquipWakeRecord), 295);
			knownTypes.Add(typeof(table.EquipWakeStruct), 296);
			knownTypes.Add(typeof(table.EquipWakeStruct.Materials), 297);
			knownTypes.Add(typeof(table.EquipWakeStruct.Return_materials), 298);
			knownTypes.Add(typeof(table.EventBubbles), 299);
			knownTypes.Add(typeof(table.EventBubblesRecord), 300);
			knownTypes.Add(typeof(table.EventBubblesStruct), 301);
			knownTypes.Add(typeof(table.ExploreMap), 302);
			knownTypes.Add(typeof(table.ExploreMapRecord), 303);
			knownTypes.Add(typeof(table.ExploreMapStruct), 304);
			knownTypes.Add(typeof(table.ExploreMapStruct.Stage), 305);
			knownTypes.Add(typeof(table.ExploreMapStruct.Start_award), 306);
			knownTypes.Add(typeof(table.ExploreMapStruct.Unlock_limits), 307);
			knownTypes.Add(typeof(table.ExploreSection), 308);
			knownTypes.Add(typeof(table.ExploreSectionRecord), 309);
			knownTypes.Add(typeof(table.ExploreSectionStruct), 310);
			knownTypes.Add(typeof(table.Facing), 311);
			knownTypes.Add(typeof(table.FacingRecord), 312);
			knownTypes.Add(typeof(table.FacingStruct), 313);
			knownTypes.Add(typeof(table.FacingStruct.Data), 314);
			knownTypes.Add(typeof(table.FakeAward), 315);
			knownTypes.Add(typeof(table.FakeAwardRecord), 316);
			knownTypes.Add(typeof(table.FakeAwardStruct), 317);
			knownTypes.Add(typeof(table.FakeAwardStruct.Fake_award), 318);
			knownTypes.Add(typeof(table.FateAndCallAsstLevel), 319);
			knownTypes.Add(typeof(table.FateAndCallAsstLevelRecord), 320);
			knownTypes.Add(typeof(table.FateAndCallAsstLevelStruct), 321);
			knownTypes.Add(typeof(table.Filter), 322);
			knownTypes.Add(typeof(table.FilterRecord), 323);
			knownTypes.Add(typeof(table.FilterStruct), 324);
			knownTypes.Add(typeof(table.FloatingText), 325);
			knownTypes.Add(typeof(table.FloatingTextRecord), 326);
			knownTypes.Add(typeof(table.FloatingTextStruct), 327);
			knownTypes.Add(typeof(table.FunctionConfig), 328);
			knownTypes.Add(typeof(table.FunctionConfigRecord), 329);
			knownTypes.Add(typeof(table.FunctionConfigStruct), 330);
			knownTypes.Add(typeof(table.Global), 331);
			knownTypes.Add(typeof(table.GlobalRecord), 332);
			knownTypes.Add(typeof(table.GlobalStruct), 333);
			knownTypes.Add(typeof(table.GlobalStruct.Rst_int), 334);
			knownTypes.Add(typeof(table.GoldMineGetDiamond), 335);
			knownTypes.Add(typeof(table.GoldMineGetDiamondRecord), 336);
			knownTypes.Add(typeof(table.GoldMineGetDiamondStruct), 337);
			knownTypes.Add(typeof(table.Guide), 338);
			knownTypes.Add(typeof(table.GuideForce), 339);
			knownTypes.Add(typeof(table.GuideForceRecord), 340);
			knownTypes.Add(typeof(table.GuideForceStruct), 341);
			knownTypes.Add(typeof(table.GuideRecord), 342);
			knownTypes.Add(typeof(table.GuideStruct), 343);
			knownTypes.Add(typeof(table.GuildConfig), 344);
			knownTypes.Add(typeof(table.GuildConfigRecord), 345);
			knownTypes.Add(typeof(table.GuildConfigStruct), 346);
			knownTypes.Add(typeof(table.GuildExpeditionStage), 347);
			knownTypes.Add(typeof(table.GuildExpeditionStageRecord), 348);
			knownTypes.Add(typeof(table.GuildExpeditionStageStruct), 349);
			knownTypes.Add(typeof(table.GuildLevel), 350);
			knownTypes.Add(typeof(table.GuildLevelRecord), 351);
			knownTypes.Add(typeof(table.GuildLevelStruct), 352);
			knownTypes.Add(typeof(table.GuildLevelStruct.Attr_inc), 353);
			knownTypes.Add(typeof(table.GuildMission), 354);
			knownTypes.Add(typeof(table.GuildMissionAward), 355);
			knownTypes.Add(typeof(table.GuildMissionAwardRecord), 356);
			knownTypes.Add(typeof(table.GuildMissionAwardStruct), 357);
			knownTypes.Add(typeof(table.GuildMissionAwardStruct.Add_award), 358);
			knownTypes.Add(typeof(table.GuildMissionAwardStruct.Award), 359);
			knownTypes.Add(typeof(table.GuildMissionRecord), 360);
			knownTypes.Add(typeof(table.GuildMissionSpecialCondition), 361);
			knownTypes.Add(typeof(table.GuildMissionSpecialConditionRecord), 362);
			knownTypes.Add(typeof(table.GuildMissionSpecialConditionStruct), 363);
			knownTypes.Add(typeof(table.GuildMissionSpecialConditionStruct.Conditions), 364);
			knownTypes.Add(typeof(table.GuildMissionStruct), 365);
			knownTypes.Add(typeof(table.GuildMissionStruct.Events), 366);
			knownTypes.Add(typeof(table.GuildStore), 367);
			knownTypes.Add(typeof(table.GuildStoreRecord), 368);
			knownTypes.Add(typeof(table.GuildStoreStruct), 369);
			knownTypes.Add(typeof(table.GuildStoreStruct.Goods), 370);
			knownTypes.Add(typeof(table.GuildTitle), 371);
			knownTypes.Add(typeof(table.GuildTitleRecord), 372);
			knownTypes.Add(typeof(table.GuildTitleStruct), 373);
			knownTypes.Add(typeof(table.GuildWarMilitaryRank), 374);
			knownTypes.Add(typeof(table.GuildWarMilitaryRankRecord), 375);
			knownTypes.Add(typeof(table.GuildWarMilitaryRankStruct), 376);
			knownTypes.Add(typeof(table.GuildWarRank), 377);
			knownTypes.Add(typeof(table.GuildWarRankRecord), 378);
			knownTypes.Add(typeof(table.GuildWarRankStruct), 379);
			// Hero takes 380, but HeroRecord is 407 and HeroStruct is 417. The many Hero-prefixed
			// tables, from HeroAiGroups to HeroSoulMoneyStruct, sort between these three entries.
			// HeroStruct's nested Common_frag then takes 418, just before HeroTalent at 419.
			knownTypes.Add(typeof(table.Hero), 380);
			knownTypes.Add(typeof(table.HeroAiGroups), 381);
			knownTypes.Add(typeof(table.HeroAiGroupsRecord), 382);
			knownTypes.Add(typeof(table.HeroAiGroupsStruct), 383);
			knownTypes.Add(typeof(table.HeroBaseSkill), 384);
			knownTypes.Add(typeof(table.HeroBaseSkillRecord), 385);
			knownTypes.Add(typeof(table.HeroBaseSkillStruct), 386);
			knownTypes.Add(typeof(table.HeroBattleAttr), 387);
			knownTypes.Add(typeof(table.HeroBattleAttrRecord), 388);
			knownTypes.Add(typeof(table.HeroBattleAttrStruct), 389);
			knownTypes.Add(typeof(table.HeroBubbles), 390);
			knownTypes.Add(typeof(table.HeroBubblesRecord), 391);
			knownTypes.Add(typeof(table.HeroBubblesStruct), 392);
			knownTypes.Add(typeof(table.HeroCv), 393);
			knownTypes.Add(typeof(table.HeroCvRecord), 394);
			knownTypes.Add(typeof(table.HeroCvStruct), 395);
			knownTypes.Add(typeof(table.HeroCvStruct.Sfx), 396);
			knownTypes.Add(typeof(table.HeroDefault), 397);
			knownTypes.Add(typeof(table.HeroDefaultRecord), 398);
			knownTypes.Add(typeof(table.HeroDefaultStruct), 399);
			knownTypes.Add(typeof(table.HeroFate), 400);
			knownTypes.Add(typeof(table.HeroFateRecord), 401);
			knownTypes.Add(typeof(table.HeroFateStruct), 402);
			knownTypes.Add(typeof(table.HeroFateStruct.Fix_attr), 403);
			knownTypes.Add(typeof(table.HeroLevel), 404);
			knownTypes.Add(typeof(table.HeroLevelRecord), 405);
			knownTypes.Add(typeof(table.HeroLevelStruct), 406);
			knownTypes.Add(typeof(table.HeroRecord), 407);
			knownTypes.Add(typeof(table.HeroSkillAdvance), 408);
			knownTypes.Add(typeof(table.HeroSkillAdvanceRecord), 409);
			knownTypes.Add(typeof(table.HeroSkillAdvanceStruct), 410);
			knownTypes.Add(typeof(table.HeroSkills), 411);
			knownTypes.Add(typeof(table.HeroSkillsRecord), 412);
			knownTypes.Add(typeof(table.HeroSkillsStruct), 413);
			knownTypes.Add(typeof(table.HeroSoulMoney), 414);
			knownTypes.Add(typeof(table.HeroSoulMoneyRecord), 415);
			knownTypes.Add(typeof(table.HeroSoulMoneyStruct), 416);
			knownTypes.Add(typeof(table.HeroStruct), 417);
			knownTypes.Add(typeof(table.HeroStruct.Common_frag), 418);
			knownTypes.Add(typeof(table.HeroTalent), 419);
			knownTypes.Add(typeof(table.HeroTalentFactor), 420);
			knownTypes.Add(typeof(table.HeroTalentFactorRecord), 421);
			knownTypes.Add(typeof(table.HeroTalentFactorStruct), 422);
			knownTypes.Add(typeof(table.HeroTalentNew), 423);
			knownTypes.Add(typeof(table.HeroTalentNewRecord), 424);
			knownTypes.Add(typeof(table.HeroTalentNewStruct), 425);
			knownTypes.Add(typeof(table.HeroTalentNewStruct.Attr_inc), 426);
			knownTypes.Add(typeof(table.HeroTalentNewStruct.Materials), 427);
			knownTypes.Add(typeof(table.HeroTalentPoint), 428);
			knownTypes.Add(typeof(table.HeroTalentPointRecord), 429);
			knownTypes.Add(typeof(table.HeroTalentPointStruct), 430);
			knownTypes.Add(typeof(table.HeroTalentPointStruct.Need_material), 431);
			knownTypes.Add(typeof(table.HeroTalentRecord), 432);
			knownTypes.Add(typeof(table.HeroTalentSkill), 433);
			knownTypes.Add(typeof(table.HeroTalentSkillRecord), 434);
			knownTypes.Add(typeof(table.HeroTalentSkillStruct), 435);
			// HeroTalentRecord (432), HeroTalentSkill (433 to 435) and HeroTalentStruct (436)
			// appear in that order because rec, ski and str sort that way. The three types nested
			// in HeroTalentStruct take 437 to 439, and HeroUi resumes the top-level list at 440.
			knownTypes.Add(typeof(table.HeroTalentStruct), 436);
			knownTypes.Add(typeof(table.HeroTalentStruct.Battle_attr_fix_add), 437);
			knownTypes.Add(typeof(table.HeroTalentStruct.Need_material), 438);
			knownTypes.Add(typeof(table.HeroTalentStruct.Talent_point), 439);
			knownTypes.Add(typeof(table.HeroUi), 440);
			knownTypes.Add(typeof(table.HeroUiRecord), 441);
			knownTypes.Add(typeof(table.HeroUiStruct), 442);
			knownTypes.Add(typeof(table.HeroWake), 443);
			// The HeroWakeNew group, with its nested Materials_common, takes 444 to 447. It sits
			// between HeroWake at 443 and HeroWakeRecord at 448 because New sorts before Record.
			knownTypes.Add(typeof(table.HeroWakeNew), 444);
			knownTypes.Add(typeof(table.HeroWakeNewRecord), 445);
			knownTypes.Add(typeof(table.HeroWakeNewStruct), 446);
			knownTypes.Add(typeof(table.HeroWakeNewStruct.Materials_common), 447);
			knownTypes.Add(typeof(table.HeroWakeRecord), 448);
			knownTypes.Add(typeof(table.HeroWakeStruct), 449);
			knownTypes.Add(typeof(table.HeroWakeStruct.Battle_attr_fix_add), 450);
			knownTypes.Add(typeof(table.HolyRandom), 451);
			knownTypes.Add(typeof(table.HolyRandomRecord), 452);
			knownTypes.Add(typeof(table.HolyRandomStruct), 453);
			knownTypes.Add(typeof(table.HolyRandomStruct.Factor), 454);
			knownTypes.Add(typeof(table.HolySlot), 455);
			knownTypes.Add(typeof(table.HolySlotRecord), 456);
			knownTypes.Add(typeof(table.HolySlotStruct), 457);
			knownTypes.Add(typeof(table.HomeBuildingBase), 458);
			knownTypes.Add(typeof(table.HomeBuildingBaseRecord), 459);
			knownTypes.Add(typeof(table.HomeBuildingBaseStruct), 460);
			knownTypes.Add(typeof(table.HomeBuildingLevel), 461);
			knownTypes.Add(typeof(table.HomeBuildingLevelRecord), 462);
			knownTypes.Add(typeof(table.HomeBuildingLevelStruct), 463);
			knownTypes.Add(typeof(table.HomeBuildingLevelStruct.Resources_need), 464);
			knownTypes.Add(typeof(table.HomeConfigExpedition), 465);
			knownTypes.Add(typeof(table.HomeConfigExpeditionRecord), 466);
			knownTypes.Add(typeof(table.HomeConfigExpeditionStruct), 467);
			knownTypes.Add(typeof(table.HomeConfigMain), 468);
			knownTypes.Add(typeof(table.HomeConfigMainRecord), 469);
			knownTypes.Add(typeof(table.HomeConfigMainStruct), 470);
			knownTypes.Add(typeof(table.HomeConfigPub), 471);
			knownTypes.Add(typeof(table.HomeConfigPubRecord), 472);
			knownTypes.Add(typeof(table.HomeConfigPubStruct), 473);
			knownTypes.Add(typeof(table.HomeConfigResource), 474);
			knownTypes.Add(typeof(table.HomeConfigResourceRecord), 475);
			knownTypes.Add(typeof(table.HomeConfigResourceStruct), 476);
			knownTypes.Add(typeof(table.HomeConfigTotem), 477);
			knownTypes.Add(typeof(table.HomeConfigTotemRecord), 478);
			knownTypes.Add(typeof(table.HomeConfigTotemStruct), 479);
			knownTypes.Add(typeof(table.HomeConfigTotemStruct.Attr_inc), 480);
			knownTypes.Add(typeof(table.HomeConfigWarehouse), 481);
			knownTypes.Add(typeof(table.HomeConfigWarehouseRecord), 482);
			knownTypes.Add(typeof(table.HomeConfigWarehouseStruct), 483);
			knownTypes.Add(typeof(table.HomeDefault), 484);
			knownTypes.Add(typeof(table.HomeDefaultRecord), 485);
			knownTypes.Add(typeof(table.HomeDefaultStruct), 486);
			knownTypes.Add(typeof(table.HomeExpeditionEvent), 487);
			knownTypes.Add(typeof(table.HomeExpeditionEventRecord), 488);
			knownTypes.Add(typeof(table.HomeExpeditionEventStruct), 489);
			knownTypes.Add(typeof(table.HomeExpeditionEventStruct.Award), 490);
			knownTypes.Add(typeof(table.HomePopularityLevel), 491);
			knownTypes.Add(typeof(table.HomePopularityLevelRecord), 492);
			knownTypes.Add(typeof(table.HomePopularityLevelStruct), 493);
			knownTypes.Add(typeof(table.HomePos), 494);
			knownTypes.Add(typeof(table.HomePosRecord), 495);
			// HomePosStruct is the last entry and takes 496, one below the capacity of 497, which
			// confirms the count. Because keys equal list positions, inserting a new type above
			// this line while keeping keys positional changes the int stored for every type below
			// the insertion point. A type added after this line leaves all existing pairs as they
			// are; it takes key 497, and the capacity becomes 498.
			knownTypes.Add(typeof(table.HomePosStruct), 496);
		}
	}
}
