/*
 * Handles month card messages. A purchase check has no effect here; a successful award claim
 * refreshes the activity panel's tabs and its month card page when the panel is visible.
 */
namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_MonthCardBuyCheck))]
	public sealed class MSG_SC_MonthCardBuyCheckHandler
	{
		public static int Execute(proto.MSG_SC_MonthCardBuyCheck message)
		{
			if(message.ret == proto.ErrorCode._OK)
			{
			}
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MonthCardGetAward))]
	public sealed class MSG_SC_MonthCardGetAwardHandler
	{
		public static int Execute(proto.MSG_SC_MonthCardGetAward message)
		{
			if(message.ret == proto.ErrorCode._OK)
			{
				if(UI.UIManager.Instance.IsPanelVisible<UI.ActivityNormalPanel>())
				{
					UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().RefreshTab();
					UnityEngine.GameObject page = UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().GetPage(24); //月卡次数
					// When the page object is missing, the handler returns after the tab refresh
					// and skips the page refresh.
					if(page == null)
						return 0;
					UI.ActivityMonthCardPage monthCardPage = page.GetComponent<UI.ActivityMonthCardPage>();
					if(monthCardPage != null)
					{
						monthCardPage.OnRefresh();
					}
				}
			}
			return 0;
		}
	}
}
