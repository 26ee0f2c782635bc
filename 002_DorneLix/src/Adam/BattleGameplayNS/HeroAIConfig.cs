/*
 * A gameplay setting that limits which AI slots heroes may use. aiTypes lists the allowed PlayerAI
 * values. At initialization, every player's hero configs have each AI entry whose position is not
 * in that list set to -1. Serialize and Deserialize convert the list to and from integers for
 * bs.HeroAIConfig.
 */
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;
using System;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class HeroAIConfig : IBattleGameplay
    {
        public List<PlayerAI> aiTypes = new List<PlayerAI>();

        public HeroAIConfig()
        {
        }

        public IEnumerator Initialize()
        {
            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;

            foreach(BattlePlayer p in players)
            {
                foreach (BattlePlayer.CacheConfig config in p.heroConfigs)
                {
                    // The slot position i is cast to PlayerAI and checked. Entry 2 survives only
                    // if the enum value with integer 2 is allowed, and an empty aiTypes sets every
                    // entry to -1.
                    for (int i = 0; i < config.config.ais.Count; i++)
                    {
                        if (!aiTypes.Contains((PlayerAI)i))
                        {
                            config.config.ais[i] = -1;
                        }
                    }
                }
            }

            yield break;
        }

        public void Update()
        {
        }

        public void Destroy()
        {
        }

        public ProtoBuf.IExtensible Serialize()
        {
            bs.HeroAIConfig p = new bs.HeroAIConfig();
            p.ai_types.AddRange(aiTypes.ConvertAll<int>((PlayerAI v) => { return (int)v; }));
            return p;
        }

        void Deserialize(bs.HeroAIConfig data)
        {
            aiTypes = data.ai_types.ConvertAll<PlayerAI>((int v) => { return (PlayerAI)v; });
        }
    }
}
