/*
 * Assigns each of 92 game data types a fixed integer key and uses that key to send protobuf-net
 * serialization and deserialization to a typed Write or Read overload. The static constructor
 * fills knownTypes with every type and its key before any instance or static member is used. The
 * overridden Serialize and Deserialize then switch on the same key values, cast the untyped value
 * to the matching type, and call the Write or Read overload for that type. The key numbering is
 * the shared contract: key k must name the same type in the dictionary and in both switches, or a
 * value would be cast to the wrong type. Unknown keys write nothing and read as null.
 * Formation.Shape is the one read case that goes through a helper, which replaces a null incoming
 * value with a default value.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class DataSerializer : TypeModel
    {
        /// <summary>
        /// Runs once, before the first DataSerializer is constructed or any static member is
        /// touched, so knownTypes is complete before an instance can reach Serialize or
        /// Deserialize. Because it uses Dictionary.Add, listing any type twice throws
        /// ArgumentException here. The runtime then reports a TypeInitializationException, and the
        /// class can no longer be used in that application domain.
        /// </summary>
        static DataSerializer()
        {
            // The capacity of 92 equals the number of Add calls below (keys 0 through 91), so the
            // table never grows while it is being filled. Appending a type with key 92 still
            // works, but the dictionary then has to resize once.
            knownTypes = new Dictionary<Type, int>(92);
            // Keys start at zero and go up by one in listing order, and each key must select the
            // same type in the Serialize and Deserialize switches. For example, BattleGamePlay
            // gets 0, so case 0 in both switches casts to BattleGamePlay.
            knownTypes.Add(typeof(global::bs.BattleGamePlay), 0);
            knownTypes.Add(typeof(global::bs.GamePlay), 1);
            knownTypes.Add(typeof(global::bs.HeroAIConfig), 2);
            knownTypes.Add(typeof(global::bs.IndicatorConfig), 3);
            knownTypes.Add(typeof(global::bs.InvincibleModify), 4);
            knownTypes.Add(typeof(global::bs.MiniMapConfig), 5);
            knownTypes.Add(typeof(global::bs.MotionComponentModify), 6);
            knownTypes.Add(typeof(global::bs.PreloadPanels), 7);
            knownTypes.Add(typeof(global::bs.PreLoadRes), 8);
            // Nested types are registered separately from their containers. PreLoadRes is key 8
            // and its nested PreloadDic is key 9, so each has its own case and its own Write and
            // Read overload.
            knownTypes.Add(typeof(global::bs.PreLoadRes.PreloadDic), 9);
            // PvpSetup closes the bs range at key 10. Every key from 11 upward belongs to the
            // telrelor namespace, in this same order in both switches.
            knownTypes.Add(typeof(global::bs.PvpSetup), 10);
            knownTypes.Add(typeof(global::telrelor.EventDelegate), 11);
            knownTypes.Add(typeof(global::telrelor.Formation), 12);
            // Formation.Shape at key 13 is the only type whose Deserialize case calls
            // ReadFormationShape instead of casting inline. Its Serialize case still casts
            // directly.
            knownTypes.Add(typeof(global::telrelor.Formation.Shape), 13);
            knownTypes.Add(typeof(global::telrelor.Hierarchy), 14);
            knownTypes.Add(typeof(global::telrelor.Hierarchy.Node), 15);
            knownTypes.Add(typeof(global::telrelor.Rect), 16);
            knownTypes.Add(typeof(global::telrelor.Rig), 17);
            knownTypes.Add(typeof(global::telrelor.Root), 18);
            knownTypes.Add(typeof(global::telrelor.T), 19);
            knownTypes.Add(typeof(global::telrelor.V2), 20);
            knownTypes.Add(typeof(global::telrelor.V3), 21);
            knownTypes.Add(typeof(global::telrelor.Widget), 22);
            knownTypes.Add(typeof(global::telrelor.WidgetAttackable), 23);
            knownTypes.Add(typeof(global::telrelor.WidgetBubble), 24);
            knownTypes.Add(typeof(global::telrelor.WidgetBubbleActor), 25);
            knownTypes.Add(typeof(global::telrelor.WidgetCollectableResourceArea), 26);
            knownTypes.Add(typeof(global::telrelor.WidgetCollectableResourceManager), 27);
            knownTypes.Add(typeof(global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig), 28);
            knownTypes.Add(typeof(global::telrelor.WidgetCollectableResourceManager.ResourceConfig), 29);
            knownTypes.Add(typeof(global::telrelor.WidgetCombatBase), 30);
            knownTypes.Add(typeof(global::telrelor.WidgetCombatTarget), 31);
            knownTypes.Add(typeof(global::telrelor.WidgetConflictZone), 32);
            knownTypes.Add(typeof(global::telrelor.WidgetConflictZone2), 33);
            knownTypes.Add(typeof(global::telrelor.WidgetConflictZoneScore), 34);
            knownTypes.Add(typeof(global::telrelor.WidgetConveyer), 35);
            knownTypes.Add(typeof(global::telrelor.WidgetCounter), 36);
            knownTypes.Add(typeof(global::telrelor.WidgetCounter.Group), 37);
            knownTypes.Add(typeof(global::telrelor.WidgetDestination), 38);
            knownTypes.Add(typeof(global::telrelor.WidgetDirectorGuide), 39);
            knownTypes.Add(typeof(global::telrelor.WidgetDispatchEffects), 40);
            knownTypes.Add(typeof(global::telrelor.WidgetDynamicWall), 41);
            knownTypes.Add(typeof(global::telrelor.WidgetEnvironment), 42);
            // WidgetEnvironment at 42 is followed by its nested Camera and Fog at 43 and 44. Keys
            // are literal numbers, not list positions, so removing a line renumbers nothing else.
            // The matching case still has to be removed from both switches.
            knownTypes.Add(typeof(global::telrelor.WidgetEnvironment.Camera), 43);
            knownTypes.Add(typeof(global::telrelor.WidgetEnvironment.Fog), 44);
            knownTypes.Add(typeof(global::telrelor.WidgetEventFlip), 45);
            knownTypes.Add(typeof(global::telrelor.WidgetEventFlip.Flip), 46);
            knownTypes.Add(typeof(global::telrelor.WidgetEventRebind), 47);
            knownTypes.Add(typeof(global::telrelor.WidgetEventRebind.Rebind), 48);
            knownTypes.Add(typeof(global::telrelor.WidgetGuide), 49);
            knownTypes.Add(typeof(global::telrelor.WidgetHealthStar), 50);
            knownTypes.Add(typeof(global::telrelor.WidgetInfiniteStage), 51);
            knownTypes.Add(typeof(global::telrelor.WidgetInfiniteStage.InfiniteStageData), 52);
            knownTypes.Add(typeof(global::telrelor.WidgetLogicTrigger), 53);
            knownTypes.Add(typeof(global::telrelor.WidgetMeleeHit), 54);
            knownTypes.Add(typeof(global::telrelor.WidgetMonsterSpawnpoint), 55);
            knownTypes.Add(typeof(global::telrelor.WidgetMonsterSpawnpoint.Point), 56);
            knownTypes.Add(typeof(global::telrelor.WidgetNeutralBoss3v3), 57);
            knownTypes.Add(typeof(global::telrelor.WidgetNotice), 58);
            knownTypes.Add(typeof(global::telrelor.WidgetNotice.EvNotice), 59);
            knownTypes.Add(typeof(global::telrelor.WidgetPlayerGrowableSkillSummon), 60);
            knownTypes.Add(typeof(global::telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig), 61);
            knownTypes.Add(typeof(global::telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig), 62);
            knownTypes.Add(typeof(global::telrelor.WidgetPlayerSpawnpoint), 63);
            knownTypes.Add(typeof(global::telrelor.WidgetPlayShowBoss), 64);
            knownTypes.Add(typeof(global::telrelor.WidgetPvpBossNotice), 65);
            knownTypes.Add(typeof(global::telrelor.WidgetPvpGlobalStates), 66);
            knownTypes.Add(typeof(global::telrelor.WidgetPvpGlobalStates.AddBuf), 67);
            knownTypes.Add(typeof(global::telrelor.WidgetPvpGlobalStates.IncPtsRateParam), 68);
            knownTypes.Add(typeof(global::telrelor.WidgetPvpRevivePlayer), 69);
            knownTypes.Add(typeof(global::telrelor.WidgetRandom), 70);
            knownTypes.Add(typeof(global::telrelor.WidgetRandom.Group), 71);
            knownTypes.Add(typeof(global::telrelor.WidgetRangedWeaponController), 72);
            knownTypes.Add(typeof(global::telrelor.WidgetRangedWeaponController.Fire), 73);
            knownTypes.Add(typeof(global::telrelor.WidgetRangedWeaponController.TimePoint), 74);
            knownTypes.Add(typeof(global::telrelor.WidgetReclaimMonster), 75);
            knownTypes.Add(typeof(global::telrelor.WidgetSfx), 76);
            // WidgetSfx.EVfx (77) and WidgetVfx.EVfx (89) share a simple name but are distinct
            // Type keys. Only the fully qualified casts in the switches keep them apart.
            knownTypes.Add(typeof(global::telrelor.WidgetSfx.EVfx), 77);
            knownTypes.Add(typeof(global::telrelor.WidgetStatic), 78);
            knownTypes.Add(typeof(global::telrelor.WidgetStory), 79);
            knownTypes.Add(typeof(global::telrelor.WidgetStoryActor), 80);
            knownTypes.Add(typeof(global::telrelor.WidgetSWAnimation), 81);
            knownTypes.Add(typeof(global::telrelor.WidgetSWAnimation.EVAnim), 82);
            knownTypes.Add(typeof(global::telrelor.WidgetTimeTrigger), 83);
            knownTypes.Add(typeof(global::telrelor.WidgetTopMark), 84);
            knownTypes.Add(typeof(global::telrelor.WidgetTransport), 85);
            knownTypes.Add(typeof(global::telrelor.WidgetTreasureChestReward), 86);
            knownTypes.Add(typeof(global::telrelor.WidgetTrigger), 87);
            knownTypes.Add(typeof(global::telrelor.WidgetVfx), 88);
            knownTypes.Add(typeof(global::telrelor.WidgetVfx.EVfx), 89);
            // WorldBossConfig at 91 is the highest key. A type appended after it would take 92 and
            // would need a case 92 in both switches; without it, Serialize writes nothing for that
            // type and Deserialize returns null.
            knownTypes.Add(typeof(global::telrelor.WidgetWorldBoss), 90);
            knownTypes.Add(typeof(global::telrelor.WidgetWorldBoss.WorldBossConfig), 91);
        }
        /// <summary>
        /// Given a key and an object, this selects the case with that key, casts the object to the
        /// registered type, and lets the Write overload for that static type write to dest. The
        /// cast is what chooses the overload at compile time. If value has another runtime type,
        /// the cast throws InvalidCastException before anything is written.
        /// </summary>
        protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
        {
            // Each case is one cast and one call followed by break, so exactly one Write runs per
            // call and nothing falls through. The cases match the knownTypes keys one for one.
            switch (key)
            {
                // For key 0, value must be a BattleGamePlay or a type derived from it. A null
                // value passes the cast only if BattleGamePlay is a reference type; unboxing null
                // into a value type throws NullReferenceException.
                case 0:
                    // The global:: prefix resolves bs from the root namespace, so a namespace or
                    // type named bs inside DorneLix cannot hide it. The same applies to every
                    // telrelor cast.
                    Write((global::bs.BattleGamePlay)value, dest);
                    break;
                case 1:
                    Write((global::bs.GamePlay)value, dest);
                    break;
                case 2:
                    Write((global::bs.HeroAIConfig)value, dest);
                    break;
                case 3:
                    Write((global::bs.IndicatorConfig)value, dest);
                    break;
                case 4:
                    Write((global::bs.InvincibleModify)value, dest);
                    break;
                case 5:
                    Write((global::bs.MiniMapConfig)value, dest);
                    break;
                case 6:
                    Write((global::bs.MotionComponentModify)value, dest);
                    break;
                case 7:
                    Write((global::bs.PreloadPanels)value, dest);
                    break;
                case 8:
                    Write((global::bs.PreLoadRes)value, dest);
                    break;
                case 9:
                    Write((global::bs.PreLoadRes.PreloadDic)value, dest);
                    break;
                case 10:
                    Write((global::bs.PvpSetup)value, dest);
                    break;
                case 11:
                    Write((global::telrelor.EventDelegate)value, dest);
                    break;
                case 12:
                    Write((global::telrelor.Formation)value, dest);
                    break;
                // On the write path a Shape is cast directly like every other type. The
                // null-to-default substitution exists only on the read path, in
                // ReadFormationShape.
                case 13:
                    Write((global::telrelor.Formation.Shape)value, dest);
                    break;
                case 14:
                    Write((global::telrelor.Hierarchy)value, dest);
                    break;
                case 15:
                    Write((global::telrelor.Hierarchy.Node)value, dest);
                    break;
                case 16:
                    Write((global::telrelor.Rect)value, dest);
                    break;
                case 17:
                    Write((global::telrelor.Rig)value, dest);
                    break;
                case 18:
                    Write((global::telrelor.Root)value, dest);
                    break;
                case 19:
                    Write((global::telrelor.T)value, dest);
                    break;
                case 20:
                    Write((global::telrelor.V2)value, dest);
                    break;
                case 21:
                    Write((global::telrelor.V3)value, dest);
                    break;
                case 22:
                    Write((global::telrelor.Widget)value, dest);
                    break;
                case 23:
                    Write((global::telrelor.WidgetAttackable)value, dest);
                    break;
                case 24:
                    Write((global::telrelor.WidgetBubble)value, dest);
                    break;
                case 25:
                    Write((global::telrelor.WidgetBubbleActor)value, dest);
                    break;
                case 26:
                    Write((global::telrelor.WidgetCollectableResourceArea)value, dest);
                    break;
                case 27:
                    Write((global::telrelor.WidgetCollectableResourceManager)value, dest);
                    break;
                case 28:
                    Write((global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig)value, dest);
                    break;
                case 29:
                    Write((global::telrelor.WidgetCollectableResourceManager.ResourceConfig)value, dest);
                    break;
                case 30:
                    Write((global::telrelor.WidgetCombatBase)value, dest);
                    break;
                case 31:
                    Write((global::telrelor.WidgetCombatTarget)value, dest);
                    break;
                case 32:
                    Write((global::telrelor.WidgetConflictZone)value, dest);
                    break;
                case 33:
                    Write((global::telrelor.WidgetConflictZone2)value, dest);
                    break;
                case 34:
                    Write((global::telrelor.WidgetConflictZoneScore)value, dest);
                    break;
                case 35:
                    Write((global::telrelor.WidgetConveyer)value, dest);
                    break;
                case 36:
                    Write((global::telrelor.WidgetCounter)value, dest);
                    break;
                case 37:
                    Write((global::telrelor.WidgetCounter.Group)value, dest);
                    break;
                case 38:
                    Write((global::telrelor.WidgetDestination)value, dest);
                    break;
                case 39:
                    Write((global::telrelor.WidgetDirectorGuide)value, dest);
                    break;
                case 40:
                    Write((global::telrelor.WidgetDispatchEffects)value, dest);
                    break;
                case 41:
                    Write((global::telrelor.WidgetDynamicWall)value, dest);
                    break;
                case 42:
                    Write((global::telrelor.WidgetEnvironment)value, dest);
                    break;
                case 43:
                    Write((global::telrelor.WidgetEnvironment.Camera)value, dest);
                    break;
                case 44:
                    Write((global::telrelor.WidgetEnvironment.Fog)value, dest);
                    break;
                case 45:
                    Write((global::telrelor.WidgetEventFlip)value, dest);
                    break;
                case 46:
                    Write((global::telrelor.WidgetEventFlip.Flip)value, dest);
                    break;
                case 47:
                    Write((global::telrelor.WidgetEventRebind)value, dest);
                    break;
                case 48:
                    Write((global::telrelor.WidgetEventRebind.Rebind)value, dest);
                    break;
                case 49:
                    Write((global::telrelor.WidgetGuide)value, dest);
                    break;
                case 50:
                    Write((global::telrelor.WidgetHealthStar)value, dest);
                    break;
                case 51:
                    Write((global::telrelor.WidgetInfiniteStage)value, dest);
                    break;
                case 52:
                    Write((global::telrelor.WidgetInfiniteStage.InfiniteStageData)value, dest);
                    break;
                case 53:
                    Write((global::telrelor.WidgetLogicTrigger)value, dest);
                    break;
                case 54:
                    Write((global::telrelor.WidgetMeleeHit)value, dest);
                    break;
                case 55:
                    Write((global::telrelor.WidgetMonsterSpawnpoint)value, dest);
                    break;
                case 56:
                    Write((global::telrelor.WidgetMonsterSpawnpoint.Point)value, dest);
                    break;
                case 57:
                    Write((global::telrelor.WidgetNeutralBoss3v3)value, dest);
                    break;
                case 58:
                    Write((global::telrelor.WidgetNotice)value, dest);
                    break;
                case 59:
                    Write((global::telrelor.WidgetNotice.EvNotice)value, dest);
                    break;
                case 60:
                    Write((global::telrelor.WidgetPlayerGrowableSkillSummon)value, dest);
                    break;
                case 61:
                    Write((global::telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig)value, dest);
                    break;
                case 62:
                    Write((global::telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig)value, dest);
                    break;
                case 63:
                    Write((global::telrelor.WidgetPlayerSpawnpoint)value, dest);
                    break;
                case 64:
                    Write((global::telrelor.WidgetPlayShowBoss)value, dest);
                    break;
                case 65:
                    Write((global::telrelor.WidgetPvpBossNotice)value, dest);
                    break;
                case 66:
                    Write((global::telrelor.WidgetPvpGlobalStates)value, dest);
                    break;
                case 67:
                    Write((global::telrelor.WidgetPvpGlobalStates.AddBuf)value, dest);
                    break;
                case 68:
                    Write((global::telrelor.WidgetPvpGlobalStates.IncPtsRateParam)value, dest);
                    break;
                case 69:
                    Write((global::telrelor.WidgetPvpRevivePlayer)value, dest);
                    break;
                case 70:
                    Write((global::telrelor.WidgetRandom)value, dest);
                    break;
                case 71:
                    Write((global::telrelor.WidgetRandom.Group)value, dest);
                    break;
                case 72:
                    Write((global::telrelor.WidgetRangedWeaponController)value, dest);
                    break;
                case 73:
                    Write((global::telrelor.WidgetRangedWeaponController.Fire)value, dest);
                    break;
                case 74:
                    Write((global::telrelor.WidgetRangedWeaponController.TimePoint)value, dest);
                    break;
                case 75:
                    Write((global::telrelor.WidgetReclaimMonster)value, dest);
                    break;
                case 76:
                    Write((global::telrelor.WidgetSfx)value, dest);
                    break;
                // This EVfx is the one nested in WidgetSfx. The EVfx nested in WidgetVfx is
                // handled by case 89, with its own Write overload.
                case 77:
                    Write((global::telrelor.WidgetSfx.EVfx)value, dest);
                    break;
                case 78:
                    Write((global::telrelor.WidgetStatic)value, dest);
                    break;
                case 79:
                    Write((global::telrelor.WidgetStory)value, dest);
                    break;
                case 80:
                    Write((global::telrelor.WidgetStoryActor)value, dest);
                    break;
                case 81:
                    Write((global::telrelor.WidgetSWAnimation)value, dest);
                    break;
                case 82:
                    Write((global::telrelor.WidgetSWAnimation.EVAnim)value, dest);
                    break;
                case 83:
                    Write((global::telrelor.WidgetTimeTrigger)value, dest);
                    break;
                case 84:
                    Write((global::telrelor.WidgetTopMark)value, dest);
                    break;
                case 85:
                    Write((global::telrelor.WidgetTransport)value, dest);
                    break;
                case 86:
                    Write((global::telrelor.WidgetTreasureChestReward)value, dest);
                    break;
                case 87:
                    Write((global::telrelor.WidgetTrigger)value, dest);
                    break;
                case 88:
                    Write((global::telrelor.WidgetVfx)value, dest);
                    break;
                case 89:
                    Write((global::telrelor.WidgetVfx.EVfx)value, dest);
                    break;
                case 90:
                    Write((global::telrelor.WidgetWorldBoss)value, dest);
                    break;
                case 91:
                    Write((global::telrelor.WidgetWorldBoss.WorldBossConfig)value, dest);
                    break;
                // Keys outside 0 through 91 land here and return without writing to dest and
                // without throwing. A registered type that has no case therefore produces no
                // output.
                default:
                    break;
            }
        }
        /// <summary>
        /// Mirrors Serialize for reading: the same key picks the type, value is passed to Read as
        /// its instance argument (it may be null), and whatever Read returns becomes the result.
        /// Every case returns directly, so no code runs after the switch.
        /// </summary>
        protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
        {
            // Case values must match both knownTypes and the Serialize switch. If one side is
            // changed without the other, data written as one type is read back as another.
            switch (key)
            {
                // When value is null and BattleGamePlay is a reference type, the cast yields null
                // and Read receives null as its instance argument. The return value comes from
                // Read, not from value.
                case 0:
                    return Read((global::bs.BattleGamePlay)value, source);
                case 1:
                    return Read((global::bs.GamePlay)value, source);
                case 2:
                    return Read((global::bs.HeroAIConfig)value, source);
                case 3:
                    return Read((global::bs.IndicatorConfig)value, source);
                case 4:
                    return Read((global::bs.InvincibleModify)value, source);
                case 5:
                    return Read((global::bs.MiniMapConfig)value, source);
                case 6:
                    return Read((global::bs.MotionComponentModify)value, source);
                case 7:
                    return Read((global::bs.PreloadPanels)value, source);
                case 8:
                    return Read((global::bs.PreLoadRes)value, source);
                case 9:
                    return Read((global::bs.PreLoadRes.PreloadDic)value, source);
                case 10:
                    return Read((global::bs.PvpSetup)value, source);
                case 11:
                    return Read((global::telrelor.EventDelegate)value, source);
                case 12:
                    return Read((global::telrelor.Formation)value, source);
                // Shape skips the inline cast and goes to ReadFormationShape, which checks for
                // null before casting. Casting a null object to Shape would throw if Shape is a
                // value type.
                case 13:
                    return ReadFormationShape(value, source);
                case 14:
                    return Read((global::telrelor.Hierarchy)value, source);
                case 15:
                    return Read((global::telrelor.Hierarchy.Node)value, source);
                case 16:
                    return Read((global::telrelor.Rect)value, source);
                case 17:
                    return Read((global::telrelor.Rig)value, source);
                case 18:
                    return Read((global::telrelor.Root)value, source);
                case 19:
                    return Read((global::telrelor.T)value, source);
                case 20:
                    return Read((global::telrelor.V2)value, source);
                case 21:
                    return Read((global::telrelor.V3)value, source);
                case 22:
                    return Read((global::telrelor.Widget)value, source);
                case 23:
                    return Read((global::telrelor.WidgetAttackable)value, source);
                case 24:
                    return Read((global::telrelor.WidgetBubble)value, source);
                case 25:
                    return Read((global::telrelor.WidgetBubbleActor)value, source);
                case 26:
                    return Read((global::telrelor.WidgetCollectableResourceArea)value, source);
                case 27:
                    return Read((global::telrelor.WidgetCollectableResourceManager)value, source);
                case 28:
                    return Read((global::telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig)value, source);
                case 29:
                    return Read((global::telrelor.WidgetCollectableResourceManager.ResourceConfig)value, source);
                case 30:
                    return Read((global::telrelor.WidgetCombatBase)value, source);
                case 31:
                    return Read((global::telrelor.WidgetCombatTarget)value, source);
                case 32:
                    return Read((global::telrelor.WidgetConflictZone)value, source);
                case 33:
                    return Read((global::telrelor.WidgetConflictZone2)value, source);
                case 34:
                    return Read((global::telrelor.WidgetConflictZoneScore)value, source);
                case 35:
                    return Read((global::telrelor.WidgetConveyer)value, source);
                case 36:
                    return Read((global::telrelor.WidgetCounter)value, source);
                case 37:
                    return Read((global::telrelor.WidgetCounter.Group)value, source);
                case 38:
                    return Read((global::telrelor.WidgetDestination)value, source);
                case 39:
                    return Read((global::telrelor.WidgetDirectorGuide)value, source);
                case 40:
                    return Read((global::telrelor.WidgetDispatchEffects)value, source);
                case 41:
                    return Read((global::telrelor.WidgetDynamicWall)value, source);
                case 42:
                    return Read((global::telrelor.WidgetEnvironment)value, source);
                case 43:
                    return Read((global::telrelor.WidgetEnvironment.Camera)value, source);
                case 44:
                    return Read((global::telrelor.WidgetEnvironment.Fog)value, source);
                case 45:
                    return Read((global::telrelor.WidgetEventFlip)value, source);
                case 46:
                    return Read((global::telrelor.WidgetEventFlip.Flip)value, source);
                case 47:
                    return Read((global::telrelor.WidgetEventRebind)value, source);
                case 48:
                    return Read((global::telrelor.WidgetEventRebind.Rebind)value, source);
                case 49:
                    return Read((global::telrelor.WidgetGuide)value, source);
                case 50:
                    return Read((global::telrelor.WidgetHealthStar)value, source);
                case 51:
                    return Read((global::telrelor.WidgetInfiniteStage)value, source);
                case 52:
                    return Read((global::telrelor.WidgetInfiniteStage.InfiniteStageData)value, source);
                case 53:
                    return Read((global::telrelor.WidgetLogicTrigger)value, source);
                case 54:
                    return Read((global::telrelor.WidgetMeleeHit)value, source);
                case 55:
                    return Read((global::telrelor.WidgetMonsterSpawnpoint)value, source);
                case 56:
                    return Read((global::telrelor.WidgetMonsterSpawnpoint.Point)value, source);
                case 57:
                    return Read((global::telrelor.WidgetNeutralBoss3v3)value, source);
                case 58:
                    return Read((global::telrelor.WidgetNotice)value, source);
                case 59:
                    return Read((global::telrelor.WidgetNotice.EvNotice)value, source);
                case 60:
                    return Read((global::telrelor.WidgetPlayerGrowableSkillSummon)value, source);
                case 61:
                    return Read((global::telrelor.WidgetPlayerGrowableSkillSummon.LevelConfig)value, source);
                case 62:
                    return Read((global::telrelor.WidgetPlayerGrowableSkillSummon.SkillConfig)value, source);
                case 63:
                    return Read((global::telrelor.WidgetPlayerSpawnpoint)value, source);
                case 64:
                    return Read((global::telrelor.WidgetPlayShowBoss)value, source);
                case 65:
                    return Read((global::telrelor.WidgetPvpBossNotice)value, source);
                case 66:
                    return Read((global::telrelor.WidgetPvpGlobalStates)value, source);
                case 67:
                    return Read((global::telrelor.WidgetPvpGlobalStates.AddBuf)value, source);
                case 68:
                    return Read((global::telrelor.WidgetPvpGlobalStates.IncPtsRateParam)value, source);
                case 69:
                    return Read((global::telrelor.WidgetPvpRevivePlayer)value, source);
                case 70:
                    return Read((global::telrelor.WidgetRandom)value, source);
                case 71:
                    return Read((global::telrelor.WidgetRandom.Group)value, source);
                case 72:
                    return Read((global::telrelor.WidgetRangedWeaponController)value, source);
                case 73:
                    return Read((global::telrelor.WidgetRangedWeaponController.Fire)value, source);
                case 74:
                    return Read((global::telrelor.WidgetRangedWeaponController.TimePoint)value, source);
                case 75:
                    return Read((global::telrelor.WidgetReclaimMonster)value, source);
                case 76:
                    return Read((global::telrelor.WidgetSfx)value, source);
                case 77:
                    return Read((global::telrelor.WidgetSfx.EVfx)value, source);
                case 78:
                    return Read((global::telrelor.WidgetStatic)value, source);
                case 79:
                    return Read((global::telrelor.WidgetStory)value, source);
                case 80:
                    return Read((global::telrelor.WidgetStoryActor)value, source);
                case 81:
                    return Read((global::telrelor.WidgetSWAnimation)value, source);
                case 82:
                    return Read((global::telrelor.WidgetSWAnimation.EVAnim)value, source);
                case 83:
                    return Read((global::telrelor.WidgetTimeTrigger)value, source);
                case 84:
                    return Read((global::telrelor.WidgetTopMark)value, source);
                case 85:
                    return Read((global::telrelor.WidgetTransport)value, source);
                case 86:
                    return Read((global::telrelor.WidgetTreasureChestReward)value, source);
                case 87:
                    return Read((global::telrelor.WidgetTrigger)value, source);
                case 88:
                    return Read((global::telrelor.WidgetVfx)value, source);
                // This case targets WidgetVfx.EVfx at key 89. It is a separate type from
                // WidgetSfx.EVfx at key 77, even though both are named EVfx.
                case 89:
                    return Read((global::telrelor.WidgetVfx.EVfx)value, source);
                case 90:
                    return Read((global::telrelor.WidgetWorldBoss)value, source);
                case 91:
                    return Read((global::telrelor.WidgetWorldBoss.WorldBossConfig)value, source);
                // Unrecognised keys return null instead of throwing. The caller receives no object
                // and no indication of which key was missing.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Reads a Formation.Shape while allowing a null incoming value. A non-null value is cast
        /// and passed to Read with source; a null value is replaced by default(Formation.Shape). If
        /// Shape is a value type, that default is a zero-initialised instance, whereas unboxing
        /// null would throw NullReferenceException. If Shape is a reference type, the default is
        /// null and both branches pass the same argument. For example, Deserialize(13, null,
        /// source) takes the second branch and returns Read(default(Shape), source). Being internal
        /// static, it can be called from anywhere in the assembly without a DataSerializer
        /// instance.
        /// </summary>
        internal static object ReadFormationShape(object value, global::ProtoBuf.ProtoReader source)
        {
            // The null test must come before the cast, because it decides whether a cast is
            // attempted at all.
            if (value != null)
            {
                // The cast succeeds only when value is a Shape (boxed, if Shape is a value type).
                // Any other runtime type throws InvalidCastException here.
                return Read((global::telrelor.Formation.Shape)value, source);
            }
            // Reached only when value is null. default(...) supplies the starting value that Read
            // receives, so null is never cast on this path.
            return Read(default(global::telrelor.Formation.Shape), source);
        }
        /// <summary>
        /// Public parameterless constructor with an empty body. Creating the first instance
        /// triggers the static constructor, so knownTypes is already filled when the instance is
        /// returned.
        /// </summary>
        public DataSerializer() { }
    }
}
