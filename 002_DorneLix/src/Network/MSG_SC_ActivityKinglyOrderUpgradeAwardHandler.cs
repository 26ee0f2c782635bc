/*
 * After a successful kingly order upgrade award, refreshes the visible activity panels so they
 * show the new award state.
 */
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityKinglyOrderUpgradeAward))]
	public sealed class MSG_SC_ActivityKinglyOrderUpgradeAwardHandler
	{	
		public static int Execute(MSG_SC_ActivityKinglyOrderUpgradeAward message)
		{
            // A failed result leaves all panels untouched.
            if(message.ret != ErrorCode.ERR_SUCCEED)
			{
				return 0;
			}
            // Only visible panels are refreshed. Both the normal activity panel and the award
            // panel can be refreshed in one call.
            if(UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
			{
                ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
				panel.FreshCurrentPage();
                panel.RefreshTab();
			}
            if (UIManager.Instance.IsPanelVisible<ActivityKingOrderAwardPanel>())
            {
                UIManager.Instance.GetPanel<ActivityKingOrderAwardPanel>().FreshData();
            }
			return 0;
		}
	}
}
