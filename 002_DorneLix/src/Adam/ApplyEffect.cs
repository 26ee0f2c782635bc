/*
 * Creates effect instances by id and delivers them through each target's TargetObject.Accept.
 * ProcessTarget delivers to one given target. The SendEffectsDirectly overloads deliver to targets
 * that SelectDirectly picks from the battlefield's players by relation. The skill-driven paths
 * read entries from the skill's effect iterator at an index, skip entries whose elock the skill
 * system reports unavailable, and create count separate instances per entry. Each instance's ctx
 * captures its source before Accept.
 */
using DorneLix.Adam.SkillEffect;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public static class ApplyEffect
    {
        /// <summary>
        /// Shared scratch list. The SendEffectsDirectly overloads fill it through SelectDirectly
        /// and clear it after delivery, so it is empty between calls.
        /// </summary>
        public static List<Character> selectedTargets = new List<Character>();

        /// <summary>
        /// An entry is applied only when EffectBase.RelationTest also passes between the caster and
        /// this target. With capturedAttr null, the context captures the caster itself. Otherwise
        /// it captures the caster's targetObject with the given attribute array. An entry with
        /// count 3 yields three separate effects on the target.
        /// </summary>
        public static void ProcessTarget(Skill skill, TargetObject target, int index, Vector3 direction, float[] capturedAttr = null)
        {
            SkillEffectQueryer.Iterator iter = skill.EffectIterator(index);
            while (iter.MoveNext())
            {
                string elock = iter.Current.elock;
                int eid = iter.Current.eid;
                int count = iter.Current.count;

                if (skill.skillSystem.EffectAvailable(elock) && EffectBase.RelationTest(eid, skill.character, target))
                {
                    for (int i = 0; i < count; ++i)
                    {
                        EffectBase effect = EffectBase.CreateEffect(eid);
                        if (effect != null)
                        {
                            if (capturedAttr == null)
                            {
                                effect.ctx.Capture(skill.character, skill, direction);
                            }
                            else
                            {
                                effect.ctx.Capture(skill.character.targetObject, capturedAttr, skill, direction);
                            }
                            target.Accept(effect);
                        }
                    }
                }
            }
        }

        public static void SelectDirectly(int eid, Character character, List<Character> targets)
        {
            // The caller's list is reset first, so anything it held before is discarded.
            targets.Clear();
            int targetRelation = EffectBase.TargetRelation(eid);

            // Each relation code is tested on its own, so several matching codes add several
            // groups to the same list.
            if (Relation.In(8, targetRelation))
            {
                targets.Add(character);
            }

            // A character without the Player or OtherPlayer tag can get at most the self entry
            // above.
            if (!character.CompareTag("Player") && !character.CompareTag("OtherPlayer"))
            {
                return;
            }

            BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(character);

            // A tagged character with no BattlePlayer also stops after the self entry.
            if (null == player)
            {
                return;
            }

            if (Relation.In(16, targetRelation) && player.hero != character)
            {
                targets.Add(player.hero);
            }

            if (Relation.In(32, targetRelation))
            {
                // Adds the player's other heroes. It skips the main hero and the caller, who are
                // covered by the checks for 16 and 8.
                for (int i = 0, cnt = player.heros.Count; i < cnt; ++i)
                {
                    Character soldier = player.heros[i];
                    if (soldier != player.hero && soldier != character)
                    {
                        targets.Add(soldier);
                    }
                }
            }

            if (Relation.In(256, targetRelation) && player.hero == character)
            {
                targets.Add(player.hero);
            }

            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;

            for (int i = 0, cntI = players.Count; i < cntI; ++i)
            {
                BattlePlayer p = players[i];

                // Looks at every other player whose camp passes Relation.Is with code 1 against
                // this player's camp. The caller's own player is skipped.
                if (p != player && Relation.Is(p.camp, player.camp, 1))
                {
                    if (Relation.In(64, targetRelation))
                    {
                        targets.Add(p.hero);
                    }

                    if (Relation.In(128, targetRelation))
                    {
                        for (int j = 0, cntJ = p.heros.Count; j < cntJ; ++j)
                        {
                            if (p.heros[j] != p.hero)
                            {
                                targets.Add(p.heros[j]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Targets come from SelectDirectly around the skill's own character instead of from a
        /// given target. No RelationTest is made here, and every effect is captured with a zero
        /// direction.
        /// </summary>
        public static void SendEffectsDirectly(Skill skill, int index)
        {
            Character sender = skill.character;
            SkillEffectQueryer.Iterator iter = skill.EffectIterator(index);
            while (iter.MoveNext())
            {
                string elock = iter.Current.elock;
                int eid = iter.Current.eid;
                int count = iter.Current.count;

                if (skill.skillSystem.EffectAvailable(elock))
                {
                    SelectDirectly(eid, sender, selectedTargets);
                    for (int i = 0, cnt = selectedTargets.Count; i < cnt; ++i)
                    {
                        Send(skill, eid, count, selectedTargets[i].targetObject);
                    }
                    selectedTargets.Clear();
                }
            }
        }

        public static void SendEffectsDirectly(List<int> eids, Character character, bool clearWhenDead = true)
        {
            for (int i = 0, cnt = eids.Count; i < cnt; ++i)
            {
                SendEffectsDirectly(eids[i], character, clearWhenDead);
            }
        }

        /// <summary>
        /// A negative id sends nothing. Each selected target gets one instance, captured with no
        /// skill and a zero direction, with clearWhenDead copied onto it.
        /// </summary>
        public static void SendEffectsDirectly(int eid, Character character, bool clearWhenDead = true)
        {
            if (eid >= 0)
            {
                SelectDirectly(eid, character, selectedTargets);
                for (int i = 0, cnt = selectedTargets.Count; i < cnt; ++i)
                {
                    EffectBase effect = EffectBase.CreateEffect(eid);
                    if (effect != null)
                    {
                        effect.ctx.Capture(character, null, Vector3.zero);
                        effect.clearWhenDead = clearWhenDead;
                        selectedTargets[i].targetObject.Accept(effect);
                    }
                }
                selectedTargets.Clear();
            }
        }

        /// <summary>
        /// Creates count independent instances for one target. A count of zero or less sends
        /// nothing.
        /// </summary>
        private static void Send(Skill skill, int eid, int count, TargetObject targetObject)
        {
            for (int i = 0; i < count; ++i)
            {
                EffectBase effect = EffectBase.CreateEffect(eid);
                if (effect != null)
                {
                    effect.ctx.Capture(skill.character, skill, Vector3.zero);
                    targetObject.Accept(effect);
                }
            }
        }
    }
}
