/*
 * Handles the reply to using experience items. On success it reloads the hero upgrade panel,
 * refreshes the shortage panel and rechecks the guide and red-dot markers on the strengthen panel,
 * each only if that panel is visible; other results are ignored.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExpUse))]
	public sealed class MSG_SC_ExpUseHandler
	{
		public static int Execute(MSG_SC_ExpUse message)
		{
			if(message.ret == proto.ErrorCode.ERR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel>())
				{
					UIManager.Instance.GetPanel<LineUpHeroUpgradePanel>(null).reload();
				}
				if(UIManager.Instance.IsPanelVisible<NeedNotEnoughPanel>())
				{
					UIManager.Instance.GetPanel<NeedNotEnoughPanel>(null).RefreshData();
				}
				if(UIManager.Instance.IsPanelVisible<NewHeroStrengthenPanel>())
				{
					NewHeroStrengthenPanel panel = UIManager.Instance.GetPanel<NewHeroStrengthenPanel>();
					if(panel!=null)
					{
						panel.GuideCheck();
						panel.RefreshAllTabRed(null);
						panel.RefreshAllHeroRed();
					}
				}
			}
			return 0;
		}
	}
}
