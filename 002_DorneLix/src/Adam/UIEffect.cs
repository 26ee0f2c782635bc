/*
 * Spawns and removes layered UI effects for battle results and boss reveals. Each Type selects a
 * row of pooled UI effect ids, which are spawned together under the UI root panel.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam
{
    public class UIEffect
    {
        public enum Type
        {
            BattleVictory,
            BattleFailure,
            ShowBoss,
            BattleTimeout,
            BattleFinish

        };

        /// <summary>
        /// One row per Type in enum order, indexed by (int)t, with up to four ids; -1 marks an
        /// unused slot. Adding a Type needs a matching row.
        /// </summary>
        public static int[,] fx =
        { 
            {203, 204, 205, -1},
            {206, 207, -1, -1},
            {208, 209, 210, -1},
            {215, -1, -1, -1},
            {216, -1, -1, -1}
        };

        private List<Transform> m_fxObjs = new List<Transform>();

        public void Show(Type t, float yOffset = 0)
        {
            // Clearing first means each instance shows only one effect set at a time.
            Clear();

            UIPanel parent = null;

            for (int a = 0; a < fx.GetLength(1); ++a)
            {
                int evtId = fx[(int)t, a];

                if (evtId == -1)
                    continue;

                // A failed spawn is swallowed and skips only that slot, so the rest of the row
                // still shows.
                try
                {
                    Transform vfx = SpawnPoolManager.Instance.uiPool.SpawnUI(evtId, DorneLix.UI.UIManager.Instance.rootPanel.transform);
                    vfx.localPosition = new Vector3(0, yOffset, 0);
                    vfx.localScale = Vector3.one;

                    // The column-0 effect's UIPanel becomes the panel that later particles are
                    // placed in front of; if that spawn fails, parent stays null.
                    if (a == 0)
                    {
                        parent = vfx.GetComponent<UIPanel>();
                    }

                    PutParticleAtFront put = vfx.GetComponent<PutParticleAtFront>();
                    if (null != put)
                        put.SetPanel(parent);

                    m_fxObjs.Add(vfx);
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        public void Clear()
        {
            for (int a = 0; a < m_fxObjs.Count; ++a)
            {
                // Entries already destroyed elsewhere are skipped rather than despawned.
                if (null != m_fxObjs[a])
                    SpawnPoolManager.Instance.uiPool.DespawnToPool(m_fxObjs[a]);
            }
            m_fxObjs.Clear();
        }
    }
}
