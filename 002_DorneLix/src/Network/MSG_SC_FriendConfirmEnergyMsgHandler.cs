/*
 * On success, parses the confirmed energy message into the friend manager and then refreshes the
 * social panel: its power page only when the power tab is selected, and its power red dot whenever
 * any tab is selected.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendConfirmEnergyMsg))]
	public sealed class MSG_SC_FriendConfirmEnergyMsgHandler
	{
		

		public static int Execute(MSG_SC_FriendConfirmEnergyMsg message)
		{
			if(message.ret== proto.ErrorCode.ERR_SUCCESS)
			{
				FriendManager.Instance.Parse(message);
				if(UIManager.Instance.IsPanelVisible<SocialContactPanel>())
				{
					SocialContactPanel panel =UIManager.Instance.GetPanel<SocialContactPanel>();
					if(panel != null)
					{
						RadioBtnFilter filter = panel.containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
						if(filter != null)
						{
							if(filter.FilterId == SocialContactPanel.POWER_TABID)
							{
								panel.powePage.RefreshData();
							}
							panel.RefreshPowerRed();
						}
					}
				}
			}
			return 0;
		}
	}
}
