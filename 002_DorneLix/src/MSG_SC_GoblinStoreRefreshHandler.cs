/*
 * On a successful goblin store refresh reply, reloads all goods of the GoblinMerchantPanel with
 * RefreshAllgoods(true), only while that panel is visible; failed replies and hidden panels are
 * ignored.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GoblinStoreRefresh))]
	public sealed class MSG_SC_GoblinStoreRefreshHandler
	{
		public MSG_SC_GoblinStoreRefreshHandler ()
		{
		}

		public static int Execute (MSG_SC_GoblinStoreRefresh message)
		{

			if(message.ret == ErrorCode.Success)
			{
				if(UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>())
				{
					GoblinMerchantPanel tempPanel = UIManager.Instance.GetPanel<GoblinMerchantPanel>();
					tempPanel.RefreshAllgoods(true);
				}
			}
			return 0;
		}
		
	}
}
