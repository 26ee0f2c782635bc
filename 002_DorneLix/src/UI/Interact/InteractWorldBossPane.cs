using UnityEngine;
using DorneLix.Interact;

namespace DorneLix.UI.Interact
{
    /// <summary>
    /// The world boss pane of the hub HUD: the boss's HP bar, how many players have joined and the
    /// player's rank, from WorldBossManager; automatic is the auto-challenge switch and fightingTips
    /// the hint to go to the boss, which the world boss scene hides near it.
    /// </summary>
    public class InteractWorldBossPane : MonoBehaviour
    {
        public UISlider hpBar;
        public UILabel lbHp;
        public UILabel lbJoinCount;
        public UILabel lbMyRank;
        public UIToggle automatic;
        public GameObject fightingTips;

        private InteractPanel mPanel;

        public void Init(InteractPanel panel)
        {
            mPanel = panel;
            gameObject.SetActive(false);
        }

        /// <summary>
        /// first is the scene just loaded: the hint shows again and auto is off.
        /// </summary>
        public void UpdateInfo(bool first)
        {
            WorldBossManager boss = WorldBossManager.Instance;
            if (boss.cacheMsg == null || boss.cacheMsg.world_boss_info == null)
            {
                return;
            }
            if (first)
            {
                automatic.value = false;
                fightingTips.SetActive(!boss.BossDead());
            }
            ulong total = boss.totalHp;
            hpBar.value = total == 0 ? 0f : boss.leftHp / (float)total;
            lbHp.text = string.Format("{0}/{1}", InteractUtility.FormatDamage(boss.leftHp), InteractUtility.FormatDamage(total));
            lbJoinCount.text = boss.joinCount.ToString();
            lbMyRank.text = boss.myRank > 0 ? boss.myRank.ToString() : "-";
        }
    }
}
