/*
 * Loads the item info message into ItemManager, then refreshes each visible panel among six. The
 * explore map's bag button, the main panel's red points, the call and draw data, the call success
 * button and the new user bag can all refresh. The checks are independent, so one message can
 * refresh several panels.
 */
using DorneLix;
using DorneLix.Adam;
using proto;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_ItemInfo))]
    public sealed class MSG_SC_ItemInfoHandler
    {
        public static int Execute(MSG_SC_ItemInfo message)
        {
            // Parsing runs before any refresh, so a panel that reads ItemManager during its
            // refresh sees the new items.
            ItemManager.Instance.parse(message);
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                // The explore panel is reached through the ExploreMapPanel component on the
                // GameObject that GetPanel returns.
                GameObject point = UIManager.Instance.GetPanel<ExploreMapPanel>().gameObject;
                ExploreMapPanel s = point.GetComponent<ExploreMapPanel>();
                s.RefreshBagAddHeroBtn();
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
            }
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                UIManager.Instance.GetPanel<CallHeroPanel>().RefreshData();
            }
            if (UIManager.Instance.IsPanelVisible<DrawCallPanel>())
            {
                UIManager.Instance.GetPanel<DrawCallPanel>().RefreshData();
            }
            if (UIManager.Instance.IsPanelVisible<CallSuccessPanel>())
            {
                UIManager.Instance.GetPanel<CallSuccessPanel>().RefreshBtn();
            }

            if (UIManager.Instance.IsPanelVisible<NewUserBagPanel>())
            {
                UIManager.Instance.GetPanel<NewUserBagPanel>().FreshInfo();
            }
            return Errors.RE_SUCC;
        }

        
    }
}
