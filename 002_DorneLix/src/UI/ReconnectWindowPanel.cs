/*
 * Pauses battle time while this reconnect popup is visible during a single-player, non-demo
 * battle, and puts back the earlier pause state when the popup hides.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class ReconnectWindowPanel : PopupWindowPanel
    {
        public bool lastBattlePause;
        protected override void OnVisible()
        {
            base.OnVisible();
            
            //影响重新链接
            if (BattlefieldManager.Instance == null ||
                      BattleSceneManager.Instance == null ||
                           BattleTimeManager.Instance == null)
            {
                return;
            }

            // Saved before pausing so that OnInvisible restores a pause that was already in
            // effect, instead of always unpausing.
            lastBattlePause = BattleTimeManager.Instance.pause;

            // OnInvisible uses the same condition to guard the restore, so a pause is undone only
            // in a case where it could have been set here.
            if (BattlefieldManager.Instance.inBattle && !BattlefieldManager.Instance.Multiplayer && !BattleSceneManager.Instance.InDemoBattle)
            {
                BattleTimeManager.Instance.pause = true;
            }
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
          
            //影响重新链接
            if (BattlefieldManager.Instance == null ||
                      BattleSceneManager.Instance == null ||
                           BattleTimeManager.Instance == null)
            {
                return;
            }

            if (BattlefieldManager.Instance.inBattle && !BattlefieldManager.Instance.Multiplayer && !BattleSceneManager.Instance.InDemoBattle)
            {
                BattleTimeManager.Instance.pause = lastBattlePause;
            }
        }
    }
}
