/*
 * Drops coins and boxes for one treasure chest of the current battle scene, at most once per
 * initialization. OnReward looks up the chest by rewardIndex in the scene's configuration and sums
 * its own awards and the fake awards it references into a gold total and a box total. It then
 * spawns dropped coins and boxes at the widget's position.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using ProtoBuf;
    using telrelor;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [AddComponentMenu("Scene Widgets/SW TreasureChestReward")]
    public class TreasureChestReward : Widget
    {
        public int rewardIndex;

        /// <summary>
        /// Award type -1 is ignored, type 1 adds to gold, and any other type adds to box. For
        /// example, awards of (1, 50), (2, 1) and (-1, 9) give gold 50 and box 1.
        /// </summary>
        private void CountReward(proto.BattleAward rewards, ref int gold, ref int box)
        {
            if (rewards.type != -1)
            {
                if (rewards.type == 1)
                {
                    gold += rewards.num;
                }
                else
                {
                    box += rewards.num;
                }
            }
        }

        private void CountReward(List<proto.BattleAward> rewards, ref int gold, ref int box)
        {
            for (int i = 0; i < rewards.Count; i++)
            {
                this.CountReward(rewards[i], ref gold, ref box);
            }
        }

        protected override void DeserializeData(IExtensible d)
        {
            this.rewardIndex = ((WidgetTreasureChestReward)d).reward_index;
        }

        public override void Initialize()
        {
            base.Initialize();
            // Resetting the flag here lets a reinitialized widget pay out again.
            this.rewardDispatched = false;
        }

        [Widget.EventMethod]
        public void OnReward(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (!this.rewardDispatched)
            {
                BattleSceneManager instance = BattleSceneManager.Instance;
                int sceneID = instance.GetSceneID(-1);
                List<proto.BattleSceneData> sceneData = instance.battleConfig.sceneData;
                List<proto.BattleInitData.FakeAwardList> treasureFakeRewards = instance.battleConfig.treasureFakeRewards;
                for (int i = 0; i < sceneData.Count; i++)
                {
                    // An entry pays out only when its id matches the current scene and its chest
                    // list holds rewardIndex; an out-of-range index pays nothing.
                    if ((sceneData[i].id == sceneID) && ((this.rewardIndex >= 0) && (this.rewardIndex < sceneData[i].chests.Count)))
                    {
                        proto.BattleChestData chestData = sceneData[i].chests[this.rewardIndex];
                        int gold = 0;
                        int box = 0;
                        this.CountReward(chestData.awards, ref gold, ref box);
                        for (int j = 0; j < chestData.fake_index_list.Count; j++)
                        {
                            // Each referenced fake list contributes only its first award, which is
                            // then removed, so the shared list hands the next chest its following
                            // entry.
                            int index = treasureFakeRewards.FindIndex(v => v.index == chestData.fake_index_list[j]);
                            if ((index != -1) && (treasureFakeRewards[index].awards.Count > 0))
                            {
                                this.CountReward(treasureFakeRewards[index].awards[0], ref gold, ref box);
                                treasureFakeRewards[index].awards.RemoveAt(0);
                            }
                        }
                        // Coins and boxes spawn separately, and a total of zero spawns nothing of
                        // that kind.
                        if (gold > 0)
                        {
                            DroppedCoin.SpawnCoins(base.transform.position, gold);
                        }
                        if (box > 0)
                        {
                            DroppedCoin.SpawnBox(base.transform.position, box);
                        }
                    }
                }
                // Set even when no scene or chest matched, so a later event never retries.
                this.rewardDispatched = true;
            }
        }

        protected override IExtensible SerializeData()
        {
            return new WidgetTreasureChestReward { reward_index = this.rewardIndex };
        }

        public bool rewardDispatched { get; private set; }
    }
}
