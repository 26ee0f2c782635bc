/*
 * On a successful VIP red packet reply, hides the GiveRedPackagePanel if it is visible and
 * refreshes the VipDetailPanel slider if that is visible; any other ret leaves the UI untouched.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix .Network 
{
	[MessageHandlerAttribute(typeof(MSG_SC_GetVipRedPacket))]
	public sealed class MSG_SC_GetVipRedPacketHandler
	{
		public MSG_SC_GetVipRedPacketHandler ()
		{
		}
		
		public static int Execute (MSG_SC_GetVipRedPacket message)
		{
			if(message.ret == ErrorCode.Success)
			{
				if(UIManager.Instance.IsPanelVisible<GiveRedPackagePanel>())
				{
					GiveRedPackagePanel panel = UIManager.Instance.GetPanel<GiveRedPackagePanel>();
					panel.Show = false;
				}
				// The two panel checks are independent, so either, both or neither update runs.
				if(UIManager.Instance.IsPanelVisible<VipDetailPanel>())
				{
					VipDetailPanel panel = UIManager.Instance.GetPanel<VipDetailPanel>();
					panel.ShowSliderValue();
				}
			}
			return 0;
		}
		
	}
}
