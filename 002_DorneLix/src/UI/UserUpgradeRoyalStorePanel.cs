/*
 * A popup that leads from level-up to the royal store activity. Clicks are ignored while its
 * animation plays. Otherwise it switches a visible ActivityNormalPanel to the royal store, or
 * loads and opens one. Then it hides itself and the level-up panel.
 */
using DorneLix;
using proto;
using Table = DorneLix.Table;

namespace DorneLix.UI
{
    public class UserUpgradeRoyalStorePanel : Panel
    {
        public UnityEngine.GameObject obj_btn_go;
        public UnityEngine.Animation amin_royal_store;

        //------------------------------Init function start------------------------------
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_btn_go).onClick = GoRoyalStoreClick;
        }
        //------------------------------Init function end------------------------------

        //--------custom ----------
        public void Open()
        {
            this.Show = true;
        }
        private void GoRoyalStoreClick(UnityEngine.GameObject go)
        {
            // Clicks are ignored while the intro animation is still playing.
            if (amin_royal_store.isPlaying)
            {
                return;
            }

            // A visible activity panel is reused by refreshing it; otherwise a new one loads
            // asynchronously through UIManager's coroutine.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                panel.FreshPanel((int)table.ActivityIDDefine.ROYAL_STORE);
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(p =>
                {
                    (p as ActivityNormalPanel).Open((int)table.ActivityIDDefine.ROYAL_STORE);
                }));
            }

            // Both panels hide right away, before any asynchronous load finishes.
            this.Show = false;
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<UserUpgradeCommonPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<UserUpgradeCommonPanel>().Show = false;
            }
        }
    }
}
