/*
 * A gameplay setting that strips invincibility from hero motions. On the first HeroReady event it
 * visits every hero of every player. Depending on the two flags, it removes the Invincible
 * status-flag component from the active, assist and buff skill motions and from the switch-in
 * motion. It then unsubscribes so this happens once; the flags round-trip through
 * bs.InvincibleModify.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class InvincibleModify : IBattleGameplay
    {
        public bool castSkill;
        public bool switchIn;

        public InvincibleModify()
        {
        }

        public IEnumerator Initialize()
        {
            GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);
            yield break;
        }

        public void Destroy()
        {
            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }

        void OnHeroReady(int e, params object[] p)
        {
            List<BattlePlayer> players = BattleGameplay.players;

            for (int i = 0; i < players.Count; ++i)
            {
                for (int j = 0; j < players[i].heros.Count; ++j)
                {
                    Character hero = players[i].heros[j];

                    if (castSkill)
                    {
                        ModifySkill(hero, Skill.Type.ActiveSkill);
                        ModifySkill(hero, Skill.Type.AsstSkill);
                        ModifySkill(hero, Skill.Type.BufSkill);
                    }

                    if (switchIn)
                    {
                        ModifySwitchIn(hero);
                    }
                }
            }

            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }

        /// <summary>
        /// A hero without a skill of this type is left alone.
        /// </summary>
        void ModifySkill(Character hero, Skill.Type type)
        {
            Skill skill = hero.skill.GetSkill(type, -1);
            if (null != skill)
            {
                RemoveInvincible(skill.motionNode);
            }
        }

        void ModifySwitchIn(Character hero)
        {
            MotionNode node = hero.motion.GetMotionNode(MotionType.SwitchIn);
            RemoveInvincible(node);
        }

        /// <summary>
        /// Removes only the first Invincible StatusFlag found and stops, so a node with two such
        /// components keeps the second; stopping right after RemoveAt also means no element shifted
        /// into index i is skipped.
        /// </summary>
        void RemoveInvincible(MotionNode node)
        {
            if (null != node)
            {
                for (int i = 0; i < node.components.Count; ++i)
                {
                    MotionNode.Component component = node.components[i];

                    if (component is StatusFlag && ((StatusFlag)component).flag == CharacterStatus.Flag.Invincible)
                    {
                        node.components.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public void Update()
        {
        }

        public ProtoBuf.IExtensible Serialize()
        {
            return new bs.InvincibleModify()
            {
                cast_skill = castSkill,
                switch_in = switchIn
            };
        }

        void Deserialize(bs.InvincibleModify data)
        {
            castSkill = data.cast_skill;
            switchIn = data.switch_in;
        }
    }
}
