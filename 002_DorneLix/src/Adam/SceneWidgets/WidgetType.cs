/*
 * Registry that links each scene widget component type to the protobuf contract type holding its
 * saved data, plus a globalDat flag. FindIndex searches types by component type and returns the
 * entry's position, throwing when the type was never added. Find returns the entry at that
 * position.
 */
using System;

using UnityEngine;

namespace DorneLix.Adam.SceneWidgets {
    /// <summary>
    /// One registry entry. ct and g default to null and false, so most entries pass only the
    /// component type, or the component and contract types.
    /// </summary>
    public class WidgetType {
        /// <summary>
        /// FindIndex compares this by exact type equality, so a subclass does not match its base
        /// class's entry.
        /// </summary>
        public System.Type widgetType;

        /// <summary>
        /// Null for widgets registered without a contract, such as ActiveSwitch, ChangeMaterial and
        /// BuffSpotManager in this list.
        /// </summary>
        public System.Type contractType;

        /// <summary>
        /// Set to true for three entries here: HealthStar, MeleeHit and RangedWeaponController.
        /// </summary>
        public bool globalDat;

        public WidgetType(System.Type wt, System.Type ct = null, bool g = false) {
            widgetType = wt;
            contractType = ct;
            globalDat = g;
        }

        /// <summary>
        /// FindIndex reports positions in this array. Inserting, removing or reordering entries
        /// therefore changes the index returned for every entry after the change. Each component
        /// type should appear once, since only the first match is ever found.
        /// </summary>
        public static WidgetType[] types = new WidgetType [] {
            new WidgetType(typeof(SceneWidgets.Trigger), typeof(telrelor.WidgetTrigger)),
            new WidgetType(typeof(SceneWidgets.Story), typeof(telrelor.WidgetStory)),
            new WidgetType(typeof(DynamicWall), typeof(telrelor.WidgetDynamicWall)),
            new WidgetType(typeof(SceneWidgets.MonsterSpawnpoint), typeof(telrelor.WidgetMonsterSpawnpoint)),
            new WidgetType(typeof(SceneWidgets.Bubble), typeof(telrelor.WidgetBubble)),
            new WidgetType(typeof(SceneWidgets.Transport), typeof(telrelor.WidgetTransport)),
            new WidgetType(typeof(SceneWidgets.TargetScanner)),
            new WidgetType(typeof(SceneWidgets.SWAnimation), typeof(telrelor.WidgetSWAnimation)),
            new WidgetType(typeof(SceneWidgets.Sfx), typeof(telrelor.WidgetSfx)),
            new WidgetType(typeof(SceneWidgets.DirectorGuide), typeof(telrelor.WidgetDirectorGuide)),
            new WidgetType(typeof(SceneWidgets.EventRebind), typeof(telrelor.WidgetEventRebind)),
            new WidgetType(typeof(SceneWidgets.MapIcon)),
            new WidgetType(typeof(SceneWidgets.Counter), typeof(telrelor.WidgetCounter)),
            new WidgetType(typeof(SceneWidgets.HealthStar), typeof(telrelor.WidgetHealthStar), true),
            new WidgetType(typeof(SceneWidgets.TreasureChestReward), typeof(telrelor.WidgetTreasureChestReward)),
            new WidgetType(typeof(SceneWidgets.LeavesCoveredHole)),
            new WidgetType(typeof(SceneWidgets.Destination), typeof(telrelor.WidgetDestination)),
            new WidgetType(typeof(SceneWidgets.Static), typeof(telrelor.WidgetStatic)),
            new WidgetType(typeof(SceneWidgets.PlayerSpawnpoint), typeof(telrelor.WidgetPlayerSpawnpoint)),
            new WidgetType(typeof(SceneWidgets.ActiveSwitch)),
            new WidgetType(typeof(SceneWidgets.TimeTrigger), typeof(telrelor.WidgetTimeTrigger)),
            new WidgetType(typeof(SceneWidgets.SWAnimator)),
            new WidgetType(typeof(SceneWidgets.LogicTrigger), typeof(telrelor.WidgetLogicTrigger)),
            new WidgetType(typeof(SceneWidgets.EventFlip), typeof(telrelor.WidgetEventFlip)),
            new WidgetType(typeof(SceneWidgets.ChangeMaterial)),
            new WidgetType(typeof(SceneWidgets.Notice), typeof(telrelor.WidgetNotice)),
            new WidgetType(typeof(SceneWidgets.Guide), typeof(telrelor.WidgetGuide)),
            new WidgetType(typeof(SceneWidgets.TopMark), typeof(telrelor.WidgetTopMark)),
            new WidgetType(typeof(SceneWidgets.MeleeHit), typeof(telrelor.WidgetMeleeHit), true),
            new WidgetType(typeof(SceneWidgets.Conveyer), typeof(telrelor.WidgetConveyer)),
            new WidgetType(typeof(SceneWidgets.DebugWidget)),
            new WidgetType(typeof(SceneWidgets.CombatBase), typeof(telrelor.WidgetCombatBase)),
            new WidgetType(typeof(SceneWidgets.CombatTarget), typeof(telrelor.WidgetCombatTarget)),
            new WidgetType(typeof(SceneWidgets.RangedWeaponController), typeof(telrelor.WidgetRangedWeaponController), true),
            new WidgetType(typeof(SceneWidgets.RoutePoint)),
            new WidgetType(typeof(SceneWidgets.StoryActor), typeof(telrelor.WidgetStoryActor)),
            new WidgetType(typeof(SceneWidgets.ReclaimMonster)),
            new WidgetType(typeof(SceneWidgets.PlayShowBoss), typeof(telrelor.WidgetPlayShowBoss)),
            new WidgetType(typeof(SceneWidgets.Vfx), typeof(telrelor.WidgetVfx)),
            new WidgetType(typeof(SceneWidgets.BubbleActor), typeof(telrelor.WidgetBubbleActor)),
            new WidgetType(typeof(SceneWidgets.InfiniteStageController), typeof(telrelor.WidgetInfiniteStage)),
            new WidgetType(typeof(SceneWidgets.Environment), typeof(telrelor.WidgetEnvironment)),
            new WidgetType(typeof(SceneWidgets.ConflictZone), typeof(telrelor.WidgetConflictZone)),
            new WidgetType(typeof(SceneWidgets.ConflictZoneScore), typeof(telrelor.WidgetConflictZoneScore)),
            new WidgetType(typeof(SceneWidgets.ScaleSwitch)),
            new WidgetType(typeof(SceneWidgets.DispatchEffects), typeof(telrelor.WidgetDispatchEffects)),
            new WidgetType(typeof(SceneWidgets.Random), typeof(telrelor.WidgetRandom)),
            new WidgetType(typeof(SceneWidgets.ConflictZone2), typeof(telrelor.WidgetConflictZone2)),
            new WidgetType(typeof(SceneWidgets.PvpRevivePlayer), typeof(telrelor.WidgetPvpRevivePlayer)),
            new WidgetType(typeof(SceneWidgets.PvpGlobalStates), typeof(telrelor.WidgetPvpGlobalStates)),
            new WidgetType(typeof(SceneWidgets.PvpBossNotice), typeof(telrelor.WidgetPvpBossNotice)),
            new WidgetType(typeof(SceneWidgets.PlayerGrowableSkillSummon), typeof(telrelor.WidgetPlayerGrowableSkillSummon)),
            new WidgetType(typeof(SceneWidgets.CollectableResourceManager), typeof(telrelor.WidgetCollectableResourceManager)),
            new WidgetType(typeof(SceneWidgets.CollectableResourceArea), typeof(telrelor.WidgetCollectableResourceArea)),
            new WidgetType(typeof(SceneWidgets.NeutralBoss3v3), typeof(telrelor.WidgetNeutralBoss3v3)),
            new WidgetType(typeof(SceneWidgets.BuffSpotManager)),
            new WidgetType(typeof(SceneWidgets.WorldBoss), typeof(telrelor.WidgetWorldBoss)),
        };

        /// <summary>
        /// Linear search with System.Array.FindIndex using exact type comparison. It returns the
        /// first match, and when nothing matches it throws a System.Exception naming the type
        /// instead of returning -1.
        /// </summary>
        public static int FindIndex(System.Type widgetType) {
            int index = System.Array.FindIndex(types, delegate (WidgetType t) {
                return t.widgetType == widgetType;
            });
            if (index == -1) {
                throw new System.Exception(string.Format("failed to find {0}, did you forget to register {0} to Widget.widgetTypes", widgetType.Name));
            }
            return index;
        }

        /// <summary>
        /// Relies on FindIndex throwing for unregistered types, so the array access never receives
        /// -1.
        /// </summary>
        public static WidgetType Find(System.Type widgetType) {
            return types[FindIndex(widgetType)];
        }
    }
} // namespace DorneLix.Adam.SceneWidgets
