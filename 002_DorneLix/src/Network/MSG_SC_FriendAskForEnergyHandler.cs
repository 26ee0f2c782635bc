/*
 * On a successful energy request, tells the visible power-asking panel that the request succeeded;
 * the panel is null-checked before use, and other results are ignored.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_FriendAskForEnergy))]
	public sealed class MSG_SC_FriendAskForEnergyHandler
	{

		public static int Execute(MSG_SC_FriendAskForEnergy message)
		{
			if(message.ret == proto.ErrorCode.ERR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<SocialContactAskPowerPanel>())
				{
					SocialContactAskPowerPanel panel =  UIManager.Instance.GetPanel<SocialContactAskPowerPanel>();
					if(panel!=null)
					{
						panel.AskSuccess();
					}
				}
			}
			return 0;
		}
	}
}
