/*
 * Sends one protobuf-net write to the writer for a single concrete type. Serialize takes an
 * integer key, casts the untyped value to the one type that key stands for, and passes it with the
 * ProtoWriter to the Write overload for that type. The method keeps no state of its own, and dest
 * is the only object handed on. Every case makes exactly one Write call and then leaves the
 * switch, so at most one object is written per call. Nothing here catches exceptions, so a failed
 * cast or a throw from inside Write reaches the caller unchanged.
 */
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
        /// <summary>
        /// Writes value to dest using the type that key selects. Valid keys run from 0 to 496, and
        /// each key maps to exactly one type. The value must have that type at run time. If it does
        /// not, the cast in that case throws InvalidCastException before Write is called, so
        /// nothing of that object reaches dest. If the type is a reference type, a null value gets
        /// through the cast and reaches Write as null. What happens to a null from there is up to
        /// Write, not this method.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
		{
			// There is no default branch. A negative key, or any key above 496, matches no case
			// and returns without writing anything or throwing. A caller that passes a wrong key
			// gets no signal, and dest is left exactly as it was.
			switch (key)
			{
			// Keys follow the alphabetical order of the full type names. That puts the one type
			// outside the table namespace at key 0, and every table type after it. Adding a type
			// whose name sorts before an existing one shifts every later key by one. Any code that
			// computes or stores these numbers must use the same numbering as this switch.
			case 0: Write((global::empty.emptylist)value, dest);break;
			// Keys for one table are not always next to each other. Here Achievement is key 1,
			// AchievementRecord is key 6, and AchievementStruct is key 10. AchievementModules
			// (keys 2 to 5) and AchievementRespect (keys 7 to 9) sort between them, so they take
			// the numbers in the gap.
			case 1: Write((global::table.Achievement)value, dest);break;
			// Each case casts to a type fixed at compile time, so the compiler picks the Write
			// overload from the cast type, not from the runtime type of value. If value is a
			// subclass of the case type, the overload for the case type runs. No subclass-specific
			// overload is chosen.
			case 2: Write((global::table.AchievementModules)value, dest);break;
			// Inside one table group the order is always base name, then Record, then Struct,
			// because "Rec" sorts before "Str". AchievementModules shows it: the base is 2,
			// AchievementModulesRecord is 3 and AchievementModulesStruct is 4. A group with
			// nothing sorting in between always has its Record key one above its base key.
			case 3: Write((global::table.AchievementModulesRecord)value, dest);break;
			// A group with no nested type uses three consecutive keys. Each nested type adds one
			// more key right after the Struct. AchievementModules has one nested type (Award), so
			// it covers four keys, 2 to 5.
			case 4: Write((global::table.AchievementModulesStruct)value, dest);break;
			// A nested type sorts right after the type that contains it. Here
			// AchievementModulesStruct is key 4 and its nested Award is key 5, ahead of
			// AchievementModulesRecord's neighbours further down the list.
			case 5: Write((global::table.AchievementModulesStruct.Award)value, dest);break;
			case 6: Write((global::table.AchievementRecord)value, dest);break;
			// AchievementRespect has no nested type, so it takes only three keys, 7 to 9. Compare
			// AchievementModules, which has four.
			case 7: Write((global::table.AchievementRespect)value, dest);break;
			case 8: Write((global::table.AchievementRespectRecord)value, dest);break;
			case 9: Write((global::table.AchievementRespectStruct)value, dest);break;
			case 10: Write((global::table.AchievementStruct)value, dest);break;
			// Activity comes after AchievementStruct because "Ach" sorts before "Act". The
			// Activity-prefixed names then run all the way to ActivityTaskMissionRefreshStruct at
			// 66, a block of 56 keys.
			case 11: Write((global::table.Activity)value, dest);break;
			case 12: Write((global::table.ActivityBattleConfig)value, dest);break;
			case 13: Write((global::table.ActivityBattleConfigRecord)value, dest);break;
			case 14: Write((global::table.ActivityBattleConfigStruct)value, dest);break;
			// Several structs have a nested type with the same short name, such as Diffs here and
			// Diffs under ActivityInfiniteConfigStruct at 34. They are still different types with
			// different keys. A Diffs object from one struct, passed with the other struct's key,
			// fails the cast unless one type derives from the other.
			case 15: Write((global::table.ActivityBattleConfigStruct.Diffs)value, dest);break;
			case 16: Write((global::table.ActivityChargeConfig)value, dest);break;
			case 17: Write((global::table.ActivityChargeConfigRecord)value, dest);break;
			case 18: Write((global::table.ActivityChargeConfigStruct)value, dest);break;
			case 19: Write((global::table.ActivityChargeConfigStruct.Award)value, dest);break;
			case 20: Write((global::table.ActivityDrawConfig)value, dest);break;
			case 21: Write((global::table.ActivityDrawConfigRecord)value, dest);break;
			case 22: Write((global::table.ActivityDrawConfigStruct)value, dest);break;
			// The key is fixed by the full name including the containing type, not by the nested
			// name alone. So ActivityDrawConfigStruct.Common_award sits at 23, right under its own
			// Struct at 22.
			case 23: Write((global::table.ActivityDrawConfigStruct.Common_award)value, dest);break;
			case 24: Write((global::table.ActivityGiftAwardConfig)value, dest);break;
			case 25: Write((global::table.ActivityGiftAwardConfigRecord)value, dest);break;
			case 26: Write((global::table.ActivityGiftAwardConfigStruct)value, dest);break;
			case 27: Write((global::table.ActivityGiftAwardConfigStruct.Awards)value, dest);break;
			// ActivityGiftConfig (28) comes after the whole ActivityGiftAwardConfig group (24 to
			// 27) because "ActivityGiftA" sorts before "ActivityGiftC". A name that is longer at
			// this point can still take the lower keys.
			case 28: Write((global::table.ActivityGiftConfig)value, dest);break;
			case 29: Write((global::table.ActivityGiftConfigRecord)value, dest);break;
			case 30: Write((global::table.ActivityGiftConfigStruct)value, dest);break;
			// ActivityInfiniteConfig follows ActivityGiftConfigStruct at 30. That struct has no
			// nested type, so the next group starts straight after it.
			case 31: Write((global::table.ActivityInfiniteConfig)value, dest);break;
			case 32: Write((global::table.ActivityInfiniteConfigRecord)value, dest);break;
			case 33: Write((global::table.ActivityInfiniteConfigStruct)value, dest);break;
			// ActivityRecord gets key 49 rather than a number near Activity (key 11). Every
			// Activity-prefixed name with a letter before "Re" sorts first, from
			// ActivityBattleConfig through ActivityRankConfigStruct.Award.
			case 34: Write((global::table.ActivityInfiniteConfigStruct.Diffs)value, dest);break;
			case 35: Write((global::table.ActivityNormalConfig)value, dest);break;
			case 36: Write((global::table.ActivityNormalConfigRecord)value, dest);break;
			case 37: Write((global::table.ActivityNormalConfigStruct)value, dest);break;
			// ActivityPayConfig follows ActivityNormalConfigStruct (37), since "N" sorts before
			// "P". Adding any Activity type that sorts between them would move this case and every
			// higher one up by one.
			case 38: Write((global::table.ActivityPayConfig)value, dest);break;
			// ActivityStruct (key 54) comes after the ActivityStoreConfig group (keys 50 to 53)
			// because "Sto" sorts before "Str". Its nested Crontab follows it at key 55.
			case 39: Write((global::table.ActivityPayConfigRecord)value, dest);break;
			case 40: Write((global::table.ActivityPayConfigStruct)value, dest);break;
			case 41: Write((global::table.ActivityPayConfigStruct.Award)value, dest);break;
			// ActivityPush (42) comes after the ActivityPayConfig group because "Pa" sorts before
			// "Pu". The whole ActivityPayConfig group, including its nested Award at 41, stays
			// together.
			case 42: Write((global::table.ActivityPush)value, dest);break;
			case 43: Write((global::table.ActivityPushRecord)value, dest);break;
			case 44: Write((global::table.ActivityPushStruct)value, dest);break;
			case 45: Write((global::table.ActivityRankConfig)value, dest);break;
			case 46: Write((global::table.ActivityRankConfigRecord)value, dest);break;
			case 47: Write((global::table.ActivityRankConfigStruct)value, dest);break;
			case 48: Write((global::table.ActivityRankConfigStruct.Award)value, dest);break;
			case 49: Write((global::table.ActivityRecord)value, dest);break;
			case 50: Write((global::table.ActivityStoreConfig)value, dest);break;
			case 51: Write((global::table.ActivityStoreConfigRecord)value, dest);break;
			case 52: Write((global::table.ActivityStoreConfigStruct)value, dest);break;
			case 53: Write((global::table.ActivityStoreConfigStruct.Items)value, dest);break;
			case 54: Write((global::table.ActivityStruct)value, dest);break;
			case 55: Write((global::table.ActivityStruct.Crontab)value, dest);break;
			// ActivityTaskAward (56) starts after ActivityStruct.Crontab (55) because "ActivityS"
			// sorts before "ActivityT". This holds even though ActivityStruct belongs to the
			// Activity table itself.
			case 56: Write((global::table.ActivityTaskAward)value, dest);break;
			case 57: Write((global::table.ActivityTaskAwardRecord)value, dest);break;
			case 58: Write((global::table.ActivityTaskAwardStruct)value, dest);break;
			case 59: Write((global::table.ActivityTaskAwardStruct.Award)value, dest);break;
			case 60: Write((global::table.ActivityTaskLevel)value, dest);break;
			case 61: Write((global::table.ActivityTaskLevelRecord)value, dest);break;
			case 62: Write((global::table.ActivityTaskLevelStruct)value, dest);break;
			case 63: Write((global::table.ActivityTaskLevelStruct.Award)value, dest);break;
			// ActivityTaskMissionRefresh and DailyTaskMissionRefresh at 184 share a suffix but are
			// separate types. Each has its own three keys, 64 to 66 and 184 to 186.
			case 64: Write((global::table.ActivityTaskMissionRefresh)value, dest);break;
			case 65: Write((global::table.ActivityTaskMissionRefreshRecord)value, dest);break;
			case 66: Write((global::table.ActivityTaskMissionRefreshStruct)value, dest);break;
			// AdjustConfig (67) is the first name after the Activity block, because "Ac" sorts
			// before "Ad". A value of the Activity table types can never reach this case with a
			// matching type.
			case 67: Write((global::table.AdjustConfig)value, dest);break;
			case 68: Write((global::table.AdjustConfigRecord)value, dest);break;
			case 69: Write((global::table.AdjustConfigStruct)value, dest);break;
			// Anim takes four keys, 70 to 73. That is the base, the Record, the Struct, and the
			// nested Bubble_offset at 73. Announcement follows at 74 because "Ani" sorts before
			// "Ann".
			case 70: Write((global::table.Anim)value, dest);break;
			case 71: Write((global::table.AnimRecord)value, dest);break;
			case 72: Write((global::table.AnimStruct)value, dest);break;
			case 73: Write((global::table.AnimStruct.Bubble_offset)value, dest);break;
			case 74: Write((global::table.Announcement)value, dest);break;
			case 75: Write((global::table.AnnouncementRecord)value, dest);break;
			case 76: Write((global::table.AnnouncementStruct)value, dest);break;
			case 77: Write((global::table.ArenaFirstRankAward)value, dest);break;
			case 78: Write((global::table.ArenaFirstRankAwardRecord)value, dest);break;
			case 79: Write((global::table.ArenaFirstRankAwardStruct)value, dest);break;
			case 80: Write((global::table.ArenaRankAward)value, dest);break;
			case 81: Write((global::table.ArenaRankAwardRecord)value, dest);break;
			case 82: Write((global::table.ArenaRankAwardStruct)value, dest);break;
			case 83: Write((global::table.ArenaRankAwardStruct.Award)value, dest);break;
			case 84: Write((global::table.AwardBox)value, dest);break;
			// AwardBoxGroup (85 to 88) sits between AwardBox (84) and AwardBoxRecord (89), because
			// "G" sorts before "R". This is the same split seen for Achievement and BattleAi.
			case 85: Write((global::table.AwardBoxGroup)value, dest);break;
			case 86: Write((global::table.AwardBoxGroupRecord)value, dest);break;
			case 87: Write((global::table.AwardBoxGroupStruct)value, dest);break;
			case 88: Write((global::table.AwardBoxGroupStruct.Box)value, dest);break;
			case 89: Write((global::table.AwardBoxRecord)value, dest);break;
			case 90: Write((global::table.AwardBoxStruct)value, dest);break;
			// AwardBoxSystem (91) comes after AwardBoxStruct (90), because "Str" sorts before
			// "Sys". So the AwardBox table's own Struct lands before another table that shares its
			// prefix.
			case 91: Write((global::table.AwardBoxSystem)value, dest);break;
			case 92: Write((global::table.AwardBoxSystemRecord)value, dest);break;
			case 93: Write((global::table.AwardBoxSystemStruct)value, dest);break;
			// BarrelAwardCost is the first key of the B names. It follows AwardBoxSystemStruct at
			// 93, which has no nested type.
			case 94: Write((global::table.BarrelAwardCost)value, dest);break;
			// BattleAi is key 110 and BattleAiRecord is key 114. BattleAiDefaultParams takes keys
			// 111 to 113 because "DefaultParams" sorts before "Record".
			case 95: Write((global::table.BarrelAwardCostRecord)value, dest);break;
			case 96: Write((global::table.BarrelAwardCostStruct)value, dest);break;
			case 97: Write((global::table.BarrelLevel)value, dest);break;
			case 98: Write((global::table.BarrelLevelRecord)value, dest);break;
			case 99: Write((global::table.BarrelLevelStruct)value, dest);break;
			case 100: Write((global::table.BarrelRandomAward)value, dest);break;
			// BarrelRandomAwardGroup (101 to 104) splits BarrelRandomAward (100) from
			// BarrelRandomAwardRecord (105). Its nested Random_award takes 104, so the Record
			// lands four keys after its base.
			case 101: Write((global::table.BarrelRandomAwardGroup)value, dest);break;
			case 102: Write((global::table.BarrelRandomAwardGroupRecord)value, dest);break;
			case 103: Write((global::table.BarrelRandomAwardGroupStruct)value, dest);break;
			case 104: Write((global::table.BarrelRandomAwardGroupStruct.Random_award)value, dest);break;
			case 105: Write((global::table.BarrelRandomAwardRecord)value, dest);break;
			case 106: Write((global::table.BarrelRandomAwardStruct)value, dest);break;
			case 107: Write((global::table.BarrelShowAward)value, dest);break;
			case 108: Write((global::table.BarrelShowAwardRecord)value, dest);break;
			case 109: Write((global::table.BarrelShowAwardStruct)value, dest);break;
			case 110: Write((global::table.BattleAi)value, dest);break;
			case 111: Write((global::table.BattleAiDefaultParams)value, dest);break;
			case 112: Write((global::table.BattleAiDefaultParamsRecord)value, dest);break;
			case 113: Write((global::table.BattleAiDefaultParamsStruct)value, dest);break;
			case 114: Write((global::table.BattleAiRecord)value, dest);break;
			case 115: Write((global::table.BattleAiStruct)value, dest);break;
			// BattleAsstSkill (116) follows BattleAiStruct (115), because "Ai" sorts before "As".
			// The three Battle*Skill groups that do not begin with "BattleSk" sort by their own
			// first differing letter, not next to BattleSkill.
			case 116: Write((global::table.BattleAsstSkill)value, dest);break;
			case 117: Write((global::table.BattleAsstSkillRecord)value, dest);break;
			case 118: Write((global::table.BattleAsstSkillStruct)value, dest);break;
			case 119: Write((global::table.BattleCamps)value, dest);break;
			case 120: Write((global::table.BattleCampsRecord)value, dest);break;
			case 121: Write((global::table.BattleCampsStruct)value, dest);break;
			// The order ignores letter case. BattleSceneGroup (key 134) and BattlesceneNpcgroup
			// (key 137) differ only in the case of one letter, yet they fall in ordinary letter
			// order, G before N.
			case 122: Write((global::table.BattleEvents)value, dest);break;
			case 123: Write((global::table.BattleEventsRecord)value, dest);break;
			case 124: Write((global::table.BattleEventsStruct)value, dest);break;
			case 125: Write((global::table.BattleLeaderSkill)value, dest);break;
			case 126: Write((global::table.BattleLeaderSkillRecord)value, dest);break;
			case 127: Write((global::table.BattleLeaderSkillStruct)value, dest);break;
			// BattleSkill is key 143, after BattlesceneRes (keys 140 to 142). In an order that
			// compared upper case before lower case, "BattleSk" would have come before "Battlesc".
			// The actual position shows the comparison ignores case, so any new type must be
			// placed the same way.
			case 128: Write((global::table.BattlePassiveSkill)value, dest);break;
			case 129: Write((global::table.BattlePassiveSkillRecord)value, dest);break;
			case 130: Write((global::table.BattlePassiveSkillStruct)value, dest);break;
			case 131: Write((global::table.BattleSceneChestgroup)value, dest);break;
			case 132: Write((global::table.BattleSceneChestgroupRecord)value, dest);break;
			case 133: Write((global::table.BattleSceneChestgroupStruct)value, dest);break;
			case 134: Write((global::table.BattleSceneGroup)value, dest);break;
			case 135: Write((global::table.BattleSceneGroupRecord)value, dest);break;
			case 136: Write((global::table.BattleSceneGroupStruct)value, dest);break;
			case 137: Write((global::table.BattlesceneNpcgroup)value, dest);break;
			case 138: Write((global::table.BattlesceneNpcgroupRecord)value, dest);break;
			case 139: Write((global::table.BattlesceneNpcgroupStruct)value, dest);break;
			case 140: Write((global::table.BattlesceneRes)value, dest);break;
			case 141: Write((global::table.BattlesceneResRecord)value, dest);break;
			case 142: Write((global::table.BattlesceneResStruct)value, dest);break;
			case 143: Write((global::table.BattleSkill)value, dest);break;
			// BattleSkillCalc (144 to 146) and BattleSkillGrowth (147 to 149) fall between
			// BattleSkill (143) and BattleSkillRecord (150), because "C" and "G" both sort before
			// "R".
			case 144: Write((global::table.BattleSkillCalc)value, dest);break;
			case 145: Write((global::table.BattleSkillCalcRecord)value, dest);break;
			case 146: Write((global::table.BattleSkillCalcStruct)value, dest);break;
			case 147: Write((global::table.BattleSkillGrowth)value, dest);break;
			case 148: Write((global::table.BattleSkillGrowthRecord)value, dest);break;
			case 149: Write((global::table.BattleSkillGrowthStruct)value, dest);break;
			case 150: Write((global::table.BattleSkillRecord)value, dest);break;
			case 151: Write((global::table.BattleSkillStruct)value, dest);break;
			// BattleStaticPassiveSkill (152) comes after BattleSkillStruct (151), because "Sk"
			// sorts before "St". BattlePassiveSkill, with the same ending, is far earlier at 128.
			case 152: Write((global::table.BattleStaticPassiveSkill)value, dest);break;
			case 153: Write((global::table.BattleStaticPassiveSkillRecord)value, dest);break;
			case 154: Write((global::table.BattleStaticPassiveSkillStruct)value, dest);break;
			case 155: Write((global::table.BattleStaticPassiveSkillStruct.Attr_add)value, dest);break;
			case 156: Write((global::table.BlockingEffect)value, dest);break;
			case 157: Write((global::table.BlockingEffectRecord)value, dest);break;
			case 158: Write((global::table.BlockingEffectStruct)value, dest);break;
			// Data is a nested name shared by many structs: BlockingEffectStruct here at 159, and
			// also CatchStruct (166), ChargeTimerStruct (174), DisplaceStruct (203), EffectStruct
			// (229) and FacingStruct (314). Each is its own case, and only a value of that exact
			// nested type, or a subclass of it, passes the cast.
			case 159: Write((global::table.BlockingEffectStruct.Data)value, dest);break;
			case 160: Write((global::table.Bubbles)value, dest);break;
			case 161: Write((global::table.BubblesRecord)value, dest);break;
			case 162: Write((global::table.BubblesStruct)value, dest);break;
			case 163: Write((global::table.Catch)value, dest);break;
			case 164: Write((global::table.CatchRecord)value, dest);break;
			case 165: Write((global::table.CatchStruct)value, dest);break;
			case 166: Write((global::table.CatchStruct.Data)value, dest);break;
			case 167: Write((global::table.CharacterSfx)value, dest);break;
			case 168: Write((global::table.CharacterSfxRecord)value, dest);break;
			case 169: Write((global::table.CharacterSfxStruct)value, dest);break;
			// CharacterSfxStruct.Sfx (170) and HeroCvStruct.Sfx (396) share a short name but are
			// cast to different types. Passing one with the other's key throws
			// InvalidCastException unless one type derives from the other.
			case 170: Write((global::table.CharacterSfxStruct.Sfx)value, dest);break;
			case 171: Write((global::table.ChargeTimer)value, dest);break;
			case 172: Write((global::table.ChargeTimerRecord)value, dest);break;
			case 173: Write((global::table.ChargeTimerStruct)value, dest);break;
			case 174: Write((global::table.ChargeTimerStruct.Data)value, dest);break;
			case 175: Write((global::table.ChatColorChange)value, dest);break;
			case 176: Write((global::table.ChatColorChangeRecord)value, dest);break;
			case 177: Write((global::table.ChatColorChangeStruct)value, dest);break;
			case 178: Write((global::table.ChatLimit)value, dest);break;
			case 179: Write((global::table.ChatLimitRecord)value, dest);break;
			case 180: Write((global::table.ChatLimitStruct)value, dest);break;
			// ClassVsChart (181) follows ChatLimitStruct (180), because "Cha" sorts before "Cla".
			// ElementVsChart, at 230, is a different type with its own keys.
			case 181: Write((global::table.ClassVsChart)value, dest);break;
			case 182: Write((global::table.ClassVsChartRecord)value, dest);break;
			case 183: Write((global::table.ClassVsChartStruct)value, dest);break;
			case 184: Write((global::table.DailyTaskMissionRefresh)value, dest);break;
			case 185: Write((global::table.DailyTaskMissionRefreshRecord)value, dest);break;
			case 186: Write((global::table.DailyTaskMissionRefreshStruct)value, dest);break;
			case 187: Write((global::table.DebuffResist)value, dest);break;
			case 188: Write((global::table.DebuffResistRecord)value, dest);break;
			case 189: Write((global::table.DebuffResistStruct)value, dest);break;
			case 190: Write((global::table.DesertIslandAward)value, dest);break;
			case 191: Write((global::table.DesertIslandAwardRecord)value, dest);break;
			case 192: Write((global::table.DesertIslandAwardStruct)value, dest);break;
			case 193: Write((global::table.DesertIslandAwardStruct.Award)value, dest);break;
			case 194: Write((global::table.DesertIslandLevel)value, dest);break;
			// DrawEquip is key 210, but DrawEquipRecord is key 214. DrawEquipPkg fills keys 211 to
			// 213 because "Pkg" sorts before "Record".
			case 195: Write((global::table.DesertIslandLevelRecord)value, dest);break;
			case 196: Write((global::table.DesertIslandLevelStruct)value, dest);break;
			case 197: Write((global::table.DesertIslandParam)value, dest);break;
			case 198: Write((global::table.DesertIslandParamRecord)value, dest);break;
			case 199: Write((global::table.DesertIslandParamStruct)value, dest);break;
			// Displace (200) comes after the DesertIsland groups, because "De" sorts before "Di".
			// The three DesertIsland tables fill 190 to 199, and only DesertIslandAward has a
			// nested type.
			case 200: Write((global::table.Displace)value, dest);break;
			case 201: Write((global::table.DisplaceRecord)value, dest);break;
			case 202: Write((global::table.DisplaceStruct)value, dest);break;
			case 203: Write((global::table.DisplaceStruct.Data)value, dest);break;
			case 204: Write((global::table.DragTarget)value, dest);break;
			case 205: Write((global::table.DragTargetRecord)value, dest);break;
			case 206: Write((global::table.DragTargetStruct)value, dest);break;
			// DrawCall (207) follows DragTarget (204 to 206), because "Drag" sorts before "Draw".
			case 207: Write((global::table.DrawCall)value, dest);break;
			case 208: Write((global::table.DrawCallRecord)value, dest);break;
			case 209: Write((global::table.DrawCallStruct)value, dest);break;
			case 210: Write((global::table.DrawEquip)value, dest);break;
			case 211: Write((global::table.DrawEquipPkg)value, dest);break;
			case 212: Write((global::table.DrawEquipPkgRecord)value, dest);break;
			case 213: Write((global::table.DrawEquipPkgStruct)value, dest);break;
			case 214: Write((global::table.DrawEquipRecord)value, dest);break;
			case 215: Write((global::table.DrawEquipStruct)value, dest);break;
			case 216: Write((global::table.DrawHero)value, dest);break;
			case 217: Write((global::table.DrawHeroRecord)value, dest);break;
			case 218: Write((global::table.DrawHeroStruct)value, dest);break;
			// DrawPkg (219) is not part of DrawEquipPkg (211 to 213). It is a separate type that
			// sorts after DrawHero, because "H" sorts before "P".
			case 219: Write((global::table.DrawPkg)value, dest);break;
			case 220: Write((global::table.DrawPkgRecord)value, dest);break;
			case 221: Write((global::table.DrawPkgStruct)value, dest);break;
			case 222: Write((global::table.DrawPointAward)value, dest);break;
			case 223: Write((global::table.DrawPointAwardRecord)value, dest);break;
			case 224: Write((global::table.DrawPointAwardStruct)value, dest);break;
			case 225: Write((global::table.DrawPointAwardStruct.Award)value, dest);break;
			case 226: Write((global::table.Effect)value, dest);break;
			case 227: Write((global::table.EffectRecord)value, dest);break;
			// One struct can hold several nested types, and they take consecutive keys in name
			// order. Here Cost_items is 243 and Magic_ids is 244, and the next table starts at
			// 245.
			case 228: Write((global::table.EffectStruct)value, dest);break;
			case 229: Write((global::table.EffectStruct.Data)value, dest);break;
			// ElementVsChart (230) follows EffectStruct.Data (229), because "Ef" sorts before
			// "El". So the Effect group ends at 229.
			case 230: Write((global::table.ElementVsChart)value, dest);break;
			case 231: Write((global::table.ElementVsChartRecord)value, dest);break;
			case 232: Write((global::table.ElementVsChartStruct)value, dest);break;
			case 233: Write((global::table.EnergyPresent)value, dest);break;
			case 234: Write((global::table.EnergyPresentRecord)value, dest);break;
			case 235: Write((global::table.EnergyPresentStruct)value, dest);break;
			case 236: Write((global::table.EquipAttach)value, dest);break;
			case 237: Write((global::table.EquipAttachRecord)value, dest);break;
			case 238: Write((global::table.EquipAttachStruct)value, dest);break;
			// EquipItemStruct has three nested types, at keys 254 to 256. Together with EquipItem
			// (251), EquipItemRecord (252) and EquipItemStruct (253), this table uses six keys.
			case 239: Write((global::table.EquipAttachStruct.Active_skills)value, dest);break;
			// EquipAttachSubtypes (240) comes after EquipAttachStruct.Active_skills (239), because
			// "EquipAttachSt" sorts before "EquipAttachSu". The EquipAttach table's own Struct and
			// nested type therefore come first.
			case 240: Write((global::table.EquipAttachSubtypes)value, dest);break;
			case 241: Write((global::table.EquipAttachSubtypesRecord)value, dest);break;
			case 242: Write((global::table.EquipAttachSubtypesStruct)value, dest);break;
			case 243: Write((global::table.EquipAttachSubtypesStruct.Cost_items)value, dest);break;
			case 244: Write((global::table.EquipAttachSubtypesStruct.Magic_ids)value, dest);break;
			// EquipAttachTypes (245 to 247) has no nested type. It follows EquipAttachSubtypes'
			// last nested type, Magic_ids at 244, because "S" sorts before "T".
			case 245: Write((global::table.EquipAttachTypes)value, dest);break;
			case 246: Write((global::table.EquipAttachTypesRecord)value, dest);break;
			case 247: Write((global::table.EquipAttachTypesStruct)value, dest);break;
			case 248: Write((global::table.EquipCast)value, dest);break;
			case 249: Write((global::table.EquipCastRecord)value, dest);break;
			case 250: Write((global::table.EquipCastStruct)value, dest);break;
			case 251: Write((global::table.EquipItem)value, dest);break;
			case 252: Write((global::table.EquipItemRecord)value, dest);break;
			case 253: Write((global::table.EquipItemStruct)value, dest);break;
			case 254: Write((global::table.EquipItemStruct.Decompose_material)value, dest);break;
			// A shorter name that is a prefix of a longer one sorts first. EquipRefineRule is key
			// 270. The EquipRefineRuleNew group follows at keys 271 to 275. EquipRefineRuleRecord
			// and EquipRefineRuleStruct come only after it, at 276 and 277.
			case 255: Write((global::table.EquipItemStruct.Weapon_ui_transform)value, dest);break;
			// Weapon_ui_transform is 255 and Weapons is 256. So at the character after "Weapon",
			// an underscore sorts ahead of the letter s in this numbering. Names with underscores
			// must be placed by that same rule.
			case 256: Write((global::table.EquipItemStruct.Weapons)value, dest);break;
			case 257: Write((global::table.EquipMelt)value, dest);break;
			// EquipMeltLimit (258 to 260) splits EquipMelt (257) from EquipMeltRecord (261). This
			// works the same way as EquipRefineRuleNew, since "L" sorts before "R".
			case 258: Write((global::table.EquipMeltLimit)value, dest);break;
			case 259: Write((global::table.EquipMeltLimitRecord)value, dest);break;
			case 260: Write((global::table.EquipMeltLimitStruct)value, dest);break;
			case 261: Write((global::table.EquipMeltRecord)value, dest);break;
			case 262: Write((global::table.EquipMeltStruct)value, dest);break;
			// EquipSolidRecord (key 279) comes before EquipSolidRule (key 280) because "Rec" sorts
			// before "Rul". EquipSolidStruct is pushed out to key 286, after both Rule groups.
			case 263: Write((global::table.EquipMeltStruct.Base_item)value, dest);break;
			// EquipPropertyGetRule (264) follows EquipMeltStruct.Base_item (263), the only nested
			// type of EquipMeltStruct. "M" sorts before "P".
			case 264: Write((global::table.EquipPropertyGetRule)value, dest);break;
			case 265: Write((global::table.EquipPropertyGetRuleRecord)value, dest);break;
			case 266: Write((global::table.EquipPropertyGetRuleStruct)value, dest);break;
			case 267: Write((global::table.EquipPropertyRandRule)value, dest);break;
			case 268: Write((global::table.EquipPropertyRandRuleRecord)value, dest);break;
			case 269: Write((global::table.EquipPropertyRandRuleStruct)value, dest);break;
			case 270: Write((global::table.EquipRefineRule)value, dest);break;
			case 271: Write((global::table.EquipRefineRuleNew)value, dest);break;
			case 272: Write((global::table.EquipRefineRuleNewRecord)value, dest);break;
			case 273: Write((global::table.EquipRefineRuleNewStruct)value, dest);break;
			// Attr_inc is nested in several structs. It is here under EquipRefineRuleNewStruct at
			// 274, and also under GuildLevelStruct (353), HeroTalentNewStruct (426) and
			// HomeConfigTotemStruct (480). Each cast names its full containing type, so the four
			// are not interchangeable.
			case 274: Write((global::table.EquipRefineRuleNewStruct.Attr_inc)value, dest);break;
			// Materials, at 275, sorts after Attr_inc, at 274, because "A" sorts before "M". The
			// same short name appears under EquipWakeStruct (297) and HeroTalentNewStruct (427),
			// each with its own key.
			case 275: Write((global::table.EquipRefineRuleNewStruct.Materials)value, dest);break;
			case 276: Write((global::table.EquipRefineRuleRecord)value, dest);break;
			case 277: Write((global::table.EquipRefineRuleStruct)value, dest);break;
			case 278: Write((global::table.EquipSolid)value, dest);break;
			case 279: Write((global::table.EquipSolidRecord)value, dest);break;
			case 280: Write((global::table.EquipSolidRule)value, dest);break;
			// EquipSolidRuleNew (281 to 283) comes right after EquipSolidRule (280) and before
			// EquipSolidRuleRecord (284). A shorter name is a prefix of a longer one here, and the
			// prefix sorts first.
			case 281: Write((global::table.EquipSolidRuleNew)value, dest);break;
			case 282: Write((global::table.EquipSolidRuleNewRecord)value, dest);break;
			case 283: Write((global::table.EquipSolidRuleNewStruct)value, dest);break;
			case 284: Write((global::table.EquipSolidRuleRecord)value, dest);break;
			case 285: Write((global::table.EquipSolidRuleStruct)value, dest);break;
			case 286: Write((global::table.EquipSolidStruct)value, dest);break;
			// EquipSuit (287) follows EquipSolidStruct (286), because "So" sorts before "Su".
			// EquipSolidStruct has no nested type, so no key lies between them.
			case 287: Write((global::table.EquipSuit)value, dest);break;
			case 288: Write((global::table.EquipSuitRecord)value, dest);break;
			case 289: Write((global::table.EquipSuitStruct)value, dest);break;
			case 290: Write((global::table.EquipSuitStruct.Fix_attr)value, dest);break;
			case 291: Write((global::table.EquipUpgrade)value, dest);break;
			case 292: Write((global::table.EquipUpgradeRecord)value, dest);break;
			case 293: Write((global::table.EquipUpgradeStruct)value, dest);break;
			case 294: Write((global::table.EquipWake)value, dest);break;
			case 295: Write((global::table.EquipWakeRecord)value, dest);break;
			case 296: Write((global::table.EquipWakeStruct)value, dest);break;
			case 297: Write((global::table.EquipWakeStruct.Materials)value, dest);break;
			// Return_materials (298) follows Materials (297) under EquipWakeStruct, because "M"
			// sorts before "R". EquipWake thus uses five keys, 294 to 298.
			case 298: Write((global::table.EquipWakeStruct.Return_materials)value, dest);break;
			// EventBubbles (299) comes after all Equip names, because "Eq" sorts before "Ev".
			// Bubbles (160) and HeroBubbles (390) are separate types with their own keys.
			case 299: Write((global::table.EventBubbles)value, dest);break;
			case 300: Write((global::table.EventBubblesRecord)value, dest);break;
			case 301: Write((global::table.EventBubblesStruct)value, dest);break;
			case 302: Write((global::table.ExploreMap)value, dest);break;
			case 303: Write((global::table.ExploreMapRecord)value, dest);break;
			case 304: Write((global::table.ExploreMapStruct)value, dest);break;
			case 305: Write((global::table.ExploreMapStruct.Stage)value, dest);break;
			// ExploreMapStruct has three nested types: Stage, Start_award and Unlock_limits. Stage
			// sorts before Start_award because "Stag" sorts before "Star". So ExploreMap covers
			// 302 to 307.
			case 306: Write((global::table.ExploreMapStruct.Start_award)value, dest);break;
			case 307: Write((global::table.ExploreMapStruct.Unlock_limits)value, dest);break;
			case 308: Write((global::table.ExploreSection)value, dest);break;
			case 309: Write((global::table.ExploreSectionRecord)value, dest);break;
			case 310: Write((global::table.ExploreSectionStruct)value, dest);break;
			case 311: Write((global::table.Facing)value, dest);break;
			case 312: Write((global::table.FacingRecord)value, dest);break;
			case 313: Write((global::table.FacingStruct)value, dest);break;
			case 314: Write((global::table.FacingStruct.Data)value, dest);break;
			case 315: Write((global::table.FakeAward)value, dest);break;
			case 316: Write((global::table.FakeAwardRecord)value, dest);break;
			case 317: Write((global::table.FakeAwardStruct)value, dest);break;
			case 318: Write((global::table.FakeAwardStruct.Fake_award)value, dest);break;
			// FateAndCallAsstLevel (319) follows FakeAwardStruct.Fake_award (318), because "Fak"
			// sorts before "Fat". The nested name repeats its table's name but still takes its own
			// key.
			case 319: Write((global::table.FateAndCallAsstLevel)value, dest);break;
			case 320: Write((global::table.FateAndCallAsstLevelRecord)value, dest);break;
			case 321: Write((global::table.FateAndCallAsstLevelStruct)value, dest);break;
			case 322: Write((global::table.Filter)value, dest);break;
			// Guide is key 338 and GuideRecord is key 342. GuideForce and its Record and Struct
			// take keys 339 to 341 in between.
			case 323: Write((global::table.FilterRecord)value, dest);break;
			case 324: Write((global::table.FilterStruct)value, dest);break;
			case 325: Write((global::table.FloatingText)value, dest);break;
			case 326: Write((global::table.FloatingTextRecord)value, dest);break;
			case 327: Write((global::table.FloatingTextStruct)value, dest);break;
			case 328: Write((global::table.FunctionConfig)value, dest);break;
			case 329: Write((global::table.FunctionConfigRecord)value, dest);break;
			case 330: Write((global::table.FunctionConfigStruct)value, dest);break;
			// Global (331) is the first G name. It follows FunctionConfigStruct (330), which has
			// no nested type. GlobalStruct.Rst_int at 334 is the only nested type of that table.
			case 331: Write((global::table.Global)value, dest);break;
			case 332: Write((global::table.GlobalRecord)value, dest);break;
			case 333: Write((global::table.GlobalStruct)value, dest);break;
			case 334: Write((global::table.GlobalStruct.Rst_int)value, dest);break;
			// GoldMineGetDiamond (335) follows Global, because "Gl" sorts before "Go". Guide
			// follows it at 338, because "Go" sorts before "Gu".
			case 335: Write((global::table.GoldMineGetDiamond)value, dest);break;
			case 336: Write((global::table.GoldMineGetDiamondRecord)value, dest);break;
			case 337: Write((global::table.GoldMineGetDiamondStruct)value, dest);break;
			// Guide sorts before every Guild name, because "Guid" sorts before "Guil". The Guide
			// table and GuideForce take 338 to 343, and GuildConfig starts at 344.
			case 338: Write((global::table.Guide)value, dest);break;
			// GuildMission is key 354. GuildMissionAward (355 to 359) sorts in before
			// GuildMissionRecord (360). GuildMissionSpecialCondition (361 to 364) sorts in before
			// GuildMissionStruct (365). So this table's own types are spread over keys 354 to 366.
			case 339: Write((global::table.GuideForce)value, dest);break;
			case 340: Write((global::table.GuideForceRecord)value, dest);break;
			case 341: Write((global::table.GuideForceStruct)value, dest);break;
			case 342: Write((global::table.GuideRecord)value, dest);break;
			case 343: Write((global::table.GuideStruct)value, dest);break;
			case 344: Write((global::table.GuildConfig)value, dest);break;
			case 345: Write((global::table.GuildConfigRecord)value, dest);break;
			case 346: Write((global::table.GuildConfigStruct)value, dest);break;
			case 347: Write((global::table.GuildExpeditionStage)value, dest);break;
			case 348: Write((global::table.GuildExpeditionStageRecord)value, dest);break;
			case 349: Write((global::table.GuildExpeditionStageStruct)value, dest);break;
			case 350: Write((global::table.GuildLevel)value, dest);break;
			case 351: Write((global::table.GuildLevelRecord)value, dest);break;
			case 352: Write((global::table.GuildLevelStruct)value, dest);break;
			case 353: Write((global::table.GuildLevelStruct.Attr_inc)value, dest);break;
			case 354: Write((global::table.GuildMission)value, dest);break;
			case 355: Write((global::table.GuildMissionAward)value, dest);break;
			case 356: Write((global::table.GuildMissionAwardRecord)value, dest);break;
			case 357: Write((global::table.GuildMissionAwardStruct)value, dest);break;
			// Add_award (358) sorts before Award (359), because "Ad" sorts before "Aw". A new
			// nested type of GuildMissionAwardStruct would shift GuildMissionRecord at 360 and
			// everything above it.
			case 358: Write((global::table.GuildMissionAwardStruct.Add_award)value, dest);break;
			case 359: Write((global::table.GuildMissionAwardStruct.Award)value, dest);break;
			case 360: Write((global::table.GuildMissionRecord)value, dest);break;
			case 361: Write((global::table.GuildMissionSpecialCondition)value, dest);break;
			case 362: Write((global::table.GuildMissionSpecialConditionRecord)value, dest);break;
			case 363: Write((global::table.GuildMissionSpecialConditionStruct)value, dest);break;
			case 364: Write((global::table.GuildMissionSpecialConditionStruct.Conditions)value, dest);break;
			// Hero is key 380, but HeroRecord is key 407 and HeroStruct is key 417. Every
			// Hero-prefixed table that sorts between them, from HeroAiGroups to HeroSoulMoney,
			// takes the keys in the gap.
			case 365: Write((global::table.GuildMissionStruct)value, dest);break;
			case 366: Write((global::table.GuildMissionStruct.Events)value, dest);break;
			case 367: Write((global::table.GuildStore)value, dest);break;
			case 368: Write((global::table.GuildStoreRecord)value, dest);break;
			case 369: Write((global::table.GuildStoreStruct)value, dest);break;
			case 370: Write((global::table.GuildStoreStruct.Goods)value, dest);break;
			case 371: Write((global::table.GuildTitle)value, dest);break;
			case 372: Write((global::table.GuildTitleRecord)value, dest);break;
			case 373: Write((global::table.GuildTitleStruct)value, dest);break;
			// GuildWarMilitaryRank (374 to 376) comes before GuildWarRank (377 to 379), because
			// "M" sorts before "R". Neither has a nested type.
			case 374: Write((global::table.GuildWarMilitaryRank)value, dest);break;
			case 375: Write((global::table.GuildWarMilitaryRankRecord)value, dest);break;
			case 376: Write((global::table.GuildWarMilitaryRankStruct)value, dest);break;
			case 377: Write((global::table.GuildWarRank)value, dest);break;
			case 378: Write((global::table.GuildWarRankRecord)value, dest);break;
			case 379: Write((global::table.GuildWarRankStruct)value, dest);break;
			case 380: Write((global::table.Hero)value, dest);break;
			case 381: Write((global::table.HeroAiGroups)value, dest);break;
			case 382: Write((global::table.HeroAiGroupsRecord)value, dest);break;
			case 383: Write((global::table.HeroAiGroupsStruct)value, dest);break;
			case 384: Write((global::table.HeroBaseSkill)value, dest);break;
			case 385: Write((global::table.HeroBaseSkillRecord)value, dest);break;
			case 386: Write((global::table.HeroBaseSkillStruct)value, dest);break;
			case 387: Write((global::table.HeroBattleAttr)value, dest);break;
			case 388: Write((global::table.HeroBattleAttrRecord)value, dest);break;
			case 389: Write((global::table.HeroBattleAttrStruct)value, dest);break;
			case 390: Write((global::table.HeroBubbles)value, dest);break;
			case 391: Write((global::table.HeroBubblesRecord)value, dest);break;
			case 392: Write((global::table.HeroBubblesStruct)value, dest);break;
			// HeroCv (393) follows HeroBubblesStruct (392), because "B" sorts before "C". HeroCv
			// is one of the Hero-prefixed tables in the gap between Hero and HeroRecord.
			case 393: Write((global::table.HeroCv)value, dest);break;
			case 394: Write((global::table.HeroCvRecord)value, dest);break;
			case 395: Write((global::table.HeroCvStruct)value, dest);break;
			case 396: Write((global::table.HeroCvStruct.Sfx)value, dest);break;
			case 397: Write((global::table.HeroDefault)value, dest);break;
			case 398: Write((global::table.HeroDefaultRecord)value, dest);break;
			case 399: Write((global::table.HeroDefaultStruct)value, dest);break;
			case 400: Write((global::table.HeroFate)value, dest);break;
			case 401: Write((global::table.HeroFateRecord)value, dest);break;
			case 402: Write((global::table.HeroFateStruct)value, dest);break;
			case 403: Write((global::table.HeroFateStruct.Fix_attr)value, dest);break;
			// HeroTalent is key 419, HeroTalentRecord is key 432, and HeroTalentStruct is key 436.
			// HeroTalentFactor, HeroTalentNew and HeroTalentPoint sort between "HeroTalent" and
			// "HeroTalentRecord". HeroTalentSkill sorts between the Record and the Struct.
			case 404: Write((global::table.HeroLevel)value, dest);break;
			case 405: Write((global::table.HeroLevelRecord)value, dest);break;
			case 406: Write((global::table.HeroLevelStruct)value, dest);break;
			case 407: Write((global::table.HeroRecord)value, dest);break;
			// HeroSkillAdvance (408) follows HeroRecord (407), because "Rec" sorts before "Ski".
			// So some Hero-prefixed tables sort after HeroRecord, not only before it.
			case 408: Write((global::table.HeroSkillAdvance)value, dest);break;
			case 409: Write((global::table.HeroSkillAdvanceRecord)value, dest);break;
			case 410: Write((global::table.HeroSkillAdvanceStruct)value, dest);break;
			// HeroSkills (411) follows the HeroSkillAdvance group, because "HeroSkillA" sorts
			// before "HeroSkills". HeroSoulMoney comes next at 414, because "Sk" sorts before
			// "So".
			case 411: Write((global::table.HeroSkills)value, dest);break;
			case 412: Write((global::table.HeroSkillsRecord)value, dest);break;
			case 413: Write((global::table.HeroSkillsStruct)value, dest);break;
			case 414: Write((global::table.HeroSoulMoney)value, dest);break;
			case 415: Write((global::table.HeroSoulMoneyRecord)value, dest);break;
			case 416: Write((global::table.HeroSoulMoneyStruct)value, dest);break;
			case 417: Write((global::table.HeroStruct)value, dest);break;
			// HeroStruct.Common_frag (418) is the nested type of the Hero table. It sits right
			// after HeroStruct at 417, far from Hero itself at 380.
			case 418: Write((global::table.HeroStruct.Common_frag)value, dest);break;
			case 419: Write((global::table.HeroTalent)value, dest);break;
			case 420: Write((global::table.HeroTalentFactor)value, dest);break;
			// HeroTalentStruct's nested types follow it at keys 437 to 439, in name order. The
			// next key, 440, already belongs to HeroUi.
			case 421: Write((global::table.HeroTalentFactorRecord)value, dest);break;
			case 422: Write((global::table.HeroTalentFactorStruct)value, dest);break;
			case 423: Write((global::table.HeroTalentNew)value, dest);break;
			case 424: Write((global::table.HeroTalentNewRecord)value, dest);break;
			case 425: Write((global::table.HeroTalentNewStruct)value, dest);break;
			case 426: Write((global::table.HeroTalentNewStruct.Attr_inc)value, dest);break;
			case 427: Write((global::table.HeroTalentNewStruct.Materials)value, dest);break;
			// HeroWake is key 443 and HeroWakeRecord is key 448. The HeroWakeNew group, with its
			// nested type, takes keys 444 to 447 in between.
			case 428: Write((global::table.HeroTalentPoint)value, dest);break;
			case 429: Write((global::table.HeroTalentPointRecord)value, dest);break;
			case 430: Write((global::table.HeroTalentPointStruct)value, dest);break;
			// Need_material appears twice, under HeroTalentPointStruct here at 431 and under
			// HeroTalentStruct at 438. Each is a separate type with its own key.
			case 431: Write((global::table.HeroTalentPointStruct.Need_material)value, dest);break;
			case 432: Write((global::table.HeroTalentRecord)value, dest);break;
			case 433: Write((global::table.HeroTalentSkill)value, dest);break;
			case 434: Write((global::table.HeroTalentSkillRecord)value, dest);break;
			case 435: Write((global::table.HeroTalentSkillStruct)value, dest);break;
			case 436: Write((global::table.HeroTalentStruct)value, dest);break;
			case 437: Write((global::table.HeroTalentStruct.Battle_attr_fix_add)value, dest);break;
			case 438: Write((global::table.HeroTalentStruct.Need_material)value, dest);break;
			case 439: Write((global::table.HeroTalentStruct.Talent_point)value, dest);break;
			case 440: Write((global::table.HeroUi)value, dest);break;
			case 441: Write((global::table.HeroUiRecord)value, dest);break;
			case 442: Write((global::table.HeroUiStruct)value, dest);break;
			case 443: Write((global::table.HeroWake)value, dest);break;
			case 444: Write((global::table.HeroWakeNew)value, dest);break;
			case 445: Write((global::table.HeroWakeNewRecord)value, dest);break;
			case 446: Write((global::table.HeroWakeNewStruct)value, dest);break;
			case 447: Write((global::table.HeroWakeNewStruct.Materials_common)value, dest);break;
			case 448: Write((global::table.HeroWakeRecord)value, dest);break;
			case 449: Write((global::table.HeroWakeStruct)value, dest);break;
			// Battle_attr_fix_add is nested under both HeroWakeStruct (450) and HeroTalentStruct
			// (437). The cast picks the type named here, so only the HeroWakeStruct one passes
			// this case.
			case 450: Write((global::table.HeroWakeStruct.Battle_attr_fix_add)value, dest);break;
			// HolyRandom (451) follows the last Hero key, because "Her" sorts before "Hol".
			// HolySlot follows at 455 after HolyRandomStruct.Factor (454).
			case 451: Write((global::table.HolyRandom)value, dest);break;
			case 452: Write((global::table.HolyRandomRecord)value, dest);break;
			case 453: Write((global::table.HolyRandomStruct)value, dest);break;
			case 454: Write((global::table.HolyRandomStruct.Factor)value, dest);break;
			case 455: Write((global::table.HolySlot)value, dest);break;
			case 456: Write((global::table.HolySlotRecord)value, dest);break;
			case 457: Write((global::table.HolySlotStruct)value, dest);break;
			// HomeBuildingBase (458) follows HolySlotStruct (457), because "Hol" sorts before
			// "Hom". The Home-prefixed names run from here to the last key, 496.
			case 458: Write((global::table.HomeBuildingBase)value, dest);break;
			case 459: Write((global::table.HomeBuildingBaseRecord)value, dest);break;
			case 460: Write((global::table.HomeBuildingBaseStruct)value, dest);break;
			case 461: Write((global::table.HomeBuildingLevel)value, dest);break;
			case 462: Write((global::table.HomeBuildingLevelRecord)value, dest);break;
			case 463: Write((global::table.HomeBuildingLevelStruct)value, dest);break;
			case 464: Write((global::table.HomeBuildingLevelStruct.Resources_need)value, dest);break;
			// HomeConfigExpedition (465) and HomeExpeditionEvent (487) are unrelated types.
			// "HomeC" sorts before "HomeE", so all six HomeConfig tables, 465 to 483, come first.
			case 465: Write((global::table.HomeConfigExpedition)value, dest);break;
			case 466: Write((global::table.HomeConfigExpeditionRecord)value, dest);break;
			case 467: Write((global::table.HomeConfigExpeditionStruct)value, dest);break;
			case 468: Write((global::table.HomeConfigMain)value, dest);break;
			case 469: Write((global::table.HomeConfigMainRecord)value, dest);break;
			case 470: Write((global::table.HomeConfigMainStruct)value, dest);break;
			case 471: Write((global::table.HomeConfigPub)value, dest);break;
			case 472: Write((global::table.HomeConfigPubRecord)value, dest);break;
			case 473: Write((global::table.HomeConfigPubStruct)value, dest);break;
			case 474: Write((global::table.HomeConfigResource)value, dest);break;
			case 475: Write((global::table.HomeConfigResourceRecord)value, dest);break;
			case 476: Write((global::table.HomeConfigResourceStruct)value, dest);break;
			case 477: Write((global::table.HomeConfigTotem)value, dest);break;
			case 478: Write((global::table.HomeConfigTotemRecord)value, dest);break;
			case 479: Write((global::table.HomeConfigTotemStruct)value, dest);break;
			case 480: Write((global::table.HomeConfigTotemStruct.Attr_inc)value, dest);break;
			// This is the highest key handled. Any key of 497 or more takes the no-match path and
			// writes nothing. A new type whose name sorts after HomePosStruct would get key 497,
			// and only if a case for it is added here.
			case 481: Write((global::table.HomeConfigWarehouse)value, dest);break;
			case 482: Write((global::table.HomeConfigWarehouseRecord)value, dest);break;
			case 483: Write((global::table.HomeConfigWarehouseStruct)value, dest);break;
			// HomeDefault (484) is a different type from HeroDefault (397). It follows
			// HomeConfigWarehouseStruct (483) because "C" sorts before "D".
			case 484: Write((global::table.HomeDefault)value, dest);break;
			case 485: Write((global::table.HomeDefaultRecord)value, dest);break;
			case 486: Write((global::table.HomeDefaultStruct)value, dest);break;
			case 487: Write((global::table.HomeExpeditionEvent)value, dest);break;
			case 488: Write((global::table.HomeExpeditionEventRecord)value, dest);break;
			case 489: Write((global::table.HomeExpeditionEventStruct)value, dest);break;
			case 490: Write((global::table.HomeExpeditionEventStruct.Award)value, dest);break;
			case 491: Write((global::table.HomePopularityLevel)value, dest);break;
			case 492: Write((global::table.HomePopularityLevelRecord)value, dest);break;
			case 493: Write((global::table.HomePopularityLevelStruct)value, dest);break;
			// HomePos (494) follows HomePopularityLevelStruct (493), because "HomePop" sorts
			// before "HomePos". HomePos has no nested type, so it ends at 496.
			case 494: Write((global::table.HomePos)value, dest);break;
			case 495: Write((global::table.HomePosRecord)value, dest);break;
			// Key 496 is the last case, which makes 497 handled types counting key 0. Counting the
			// cases should give that total. Any gap or repeated key would break the
			// one-key-one-type rule the rest of the program relies on.
			case 496: Write((global::table.HomePosStruct)value, dest);break;
			}
		}
	}
}
