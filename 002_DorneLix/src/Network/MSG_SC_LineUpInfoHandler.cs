/*
 * Loads lineup info into LineUpManager, refreshes whichever lineup-related panels are visible, and
 * fires LineUpInfo for other listeners. Most panels are updated at once through GetPanel. The
 * black iron car lineup panel is instead fetched through an asynchronous coroutine, so its hero
 * detail refresh may land after LineUpInfo fires and after this handler returns.
 */
using DorneLix;
using DorneLix.Adam;
using proto;
using DorneLix.UI;

using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_LineUpInfo))]
    public sealed class MSG_SC_LineUpInfoHandler
    {
        public static int Execute(MSG_SC_LineUpInfo message)
        {
            // Parse runs first, so every refresh and listener below runs after the new lineup has
            // been parsed.
            LineUpManager.Instance.parse(message);
            if (UIManager.Instance.IsPanelVisible<ArenaPanel>())
            {
                UIManager.Instance.GetPanel<ArenaPanel>().FreshLineUpInfo();
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().UpdateCombatPower();
            }


            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>().UpdateCombatPower();
            }


            if (UIManager.Instance.IsPanelVisible<BlackIronCarMyLineUpPanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMyLineUpPanel>((p) =>
                {
                    ((BlackIronCarMyLineUpPanel)p).ShowHeroDetail();
                    

                }, false,false));
            }
            //直投阵容刷新
            if (UIManager.Instance.IsPanelVisible<NewLineUpPanel>())
            {
                UIManager.Instance.GetPanel<NewLineUpPanel>().LineUpSendCallback();
            }
            if (UIManager.Instance.IsPanelVisible<NewSmallLineUpPanel>())
            {
                UIManager.Instance.GetPanel<NewSmallLineUpPanel>().LineUpSendCallback();
            }

            // The event fires before the hero detail panel refreshes, so listeners cannot count on
            // that panel being up to date yet.
            GameEvent.Fire(GameEvent.LineUpInfo);

            if (UIManager.Instance.IsPanelVisible<NewHeroOnLineDetailPanel>())
            {
                NewHeroOnLineDetailPanel panel = UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>();
                if ((panel != null))
                {
                    // The local lineup proxy is refreshed before the change-hero data.
                    panel.RefreshLocalLineUpProxy();
                    panel.RefreshChangeHeroData();
                }
            }


            


            return Errors.RE_SUCC;
        }
    }
}
