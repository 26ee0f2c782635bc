/*
 * Opens the revive-choice panel for a hero when the player has too few heroes alive and can still
 * revive, and tells the caller whether the panel was requested.
 */
namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// 复活辅助
    /// </summary>
    public static class ReviveHelper
    {
        public static bool ReviveRequest(BattlePlayer player, int heroIndex, int aliveCountRequirement = 1)
        {
            // With the default requirement of 1, this passes only when no heroes are alive.
            if (player.aliveCount < aliveCountRequirement && player.canRevive)
            {
                // The panel loads asynchronously on SceneWidgetManager, so true means it was
                // requested, not that a revive happened.
                SceneWidgets.SceneWidgetManager.Instance.StartCoroutine(
                    DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.ReviveChoosePanel>(
                        (p) =>
                        {
                            var panel = p as DorneLix.UI.ReviveChoosePanel;
                            panel.Open(heroIndex);
                        }, false, false)
                    );
                return true;
            }

            return false;
        }
    }
}
