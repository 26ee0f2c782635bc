/*
 * Sets its expected result once every chest that was unopened at activation has deactivated.
 * Active collects the TreasureChestReward widgets under the rig root, counts those not yet
 * dispatched, and subscribes to their deactivation. Each deactivation lowers the count and may
 * push a progress event to the UI.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Util;
using DorneLix.UI;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// 打开所有宝箱
    /// </summary>
    public class AllTreasureChestsOpened : EventNode
    {
        public override BattleEvent battleEvent
        {
            get { return BattleEvent.AllTreasureChestsOpened; }
        }

        /// <summary>
        /// Read from intParams[0]; when set, progress is sent through GameEvent.
        /// </summary>
        public bool updateUI;
        
        List<TreasureChestReward> m_treasureChests;
        int m_unopenCount;

        /// <summary>
        /// rigRoot needs a Root component on the node's GameObject.
        /// </summary>
        public override void Active()
        {
            FindTreasureChests();

            m_unopenCount = 0;
            if(m_treasureChests != null) {
                for (int i = 0; i < m_treasureChests.Count; ++i) {
                    TreasureChestReward w = m_treasureChests[i];
                    // Chests already dispatched are neither counted nor subscribed to.
                    if (w.rewardDispatched) continue;

                    ++m_unopenCount;
                    w.rig.InternalSubscribe(Rig.Event.OnDeactivate, OnTreasureChestDeactivate, -1);
                }

                // If nothing was unopened, no result is set here; only a chest deactivation sets
                // one.
                UpdateUI();
            }
        }

        public override void Deactive()
        {
            if (m_treasureChests != null)
            {
                for (int i = 0; i < m_treasureChests.Count; ++i)
                {
                    // Unsubscribes from every found chest, including those skipped in Active.
                    m_treasureChests[i].rig.InternalUnsubscribe(Rig.Event.OnDeactivate, OnTreasureChestDeactivate);
                }
            }
            m_treasureChests = null;
            m_unopenCount = 0;
        }

        public override void Decode(EventNode.Parameters p)
        {
            base.Decode(p);
            // A missing or zero first parameter leaves updateUI off.
            updateUI = p.intParams.Count > 0 ? p.intParams[0] != 0 : false;
        }

        void FindTreasureChests()
        {
            m_treasureChests = rigRoot.FindWidgets<TreasureChestReward>(null);
        }

        void OnTreasureChestDeactivate(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // When the count reaches zero, the result is set; e.g. with 5 chests, 2 already
            // dispatched, the third deactivation sets it.
            if (--m_unopenCount <= 0) {
                SetExpectedResult();
            }

            UpdateUI();
        }

        void UpdateUI()
        {
            // Sends total and opened counts, e.g. 5 and 2 with 3 still shut; no update is sent
            // after the last chest.
            if(updateUI && m_unopenCount > 0) {
                GameEvent.Fire(GameEvent.UpdateTreasureChestsOpened, Locale.Text.D_TreasureBoxOpened, m_treasureChests.Count, (m_treasureChests.Count - m_unopenCount));
            }
        }
    }
}
