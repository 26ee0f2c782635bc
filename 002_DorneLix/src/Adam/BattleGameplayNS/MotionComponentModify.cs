/*
 * A gameplay setting that edits hero motion components once heroes are ready. On the first
 * HeroReady event it re-initializes, from table data reinitWithDataId, the componentType component
 * of every hero's motionType motion, across all players. It then removes the Sound component from
 * the Run motion of non-local players' heroes and unsubscribes. The motion type is stored as its
 * enum name and the component type as its full type name.
 */
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;
using System;
using System.Reflection;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class MotionComponentModify : IBattleGameplay
    {
        public DorneLix.Adam.Motion.MotionType motionType;
        /// <summary>
        /// Resolved from a full type name in the executing assembly; stays null when the data gives
        /// none or the name is not found there.
        /// </summary>
        public Type componentType;
        public int reinitWithDataId;

        public MotionComponentModify()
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
            ModifySingleMotion();
            DisableFootSound();

            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }

        void ModifySingleMotion()
        {
            List<BattlePlayer> players = BattleGameplay.players;

            for (int i = 0; i < players.Count; ++i)
            {
                for (int j = 0; j < players[i].heros.Count; ++j)
                {
                    Character hero = players[i].heros[j];

                    Motion.MotionNode node = hero.motion.GetMotionNode(motionType);
                    if (null != node)
                    {
                        // Heroes missing that motion or that component are skipped.
                        Motion.MotionNode.Component component = node.GetNodeComponent(componentType);
                        if (null != component)
                        {
                            component.InitFromTable(reinitWithDataId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only other players' heroes lose the Sound component of their Run motion; the local
        /// player's heroes keep it.
        /// </summary>
        void DisableFootSound()
        {
            List<BattlePlayer> players = BattleGameplay.players;

            for (int i = 0; i < players.Count; ++i)
            {
                if (players[i].localPlayer)
                    continue;

                for (int j = 0; j < players[i].heros.Count; ++j)
                {
                    Character hero = players[i].heros[j];

                    Motion.MotionNode node = hero.motion.GetMotionNode(Motion.MotionType.Run);

                    if (null != node)
                    {
                        // Removal is keyed by the type's short name, Sound, not its full name.
                        node.RemoveNodeComponent(typeof(Motion.Sound).Name);
                    }
                }
            }
        }

        public void Update()
        {
        }

        /// <summary>
        /// A null componentType is written as an empty string, which Deserialize reads as no
        /// component type.
        /// </summary>
        public ProtoBuf.IExtensible Serialize()
        {
            return new bs.MotionComponentModify()
            {
                motion_type = motionType.ToString(),
                component_type = null != componentType ? componentType.FullName : string.Empty,
                reinit_with_data_id = reinitWithDataId
            };
        }

        void Deserialize(bs.MotionComponentModify data)
        {
            motionType = Util.EnumCvt<Motion.MotionType>.Get(data.motion_type);

            if (!string.IsNullOrEmpty(data.component_type))
            {
                componentType = Assembly.GetExecutingAssembly().GetType(data.component_type);
            }

            reinitWithDataId = data.reinit_with_data_id;
        }
    }
}
