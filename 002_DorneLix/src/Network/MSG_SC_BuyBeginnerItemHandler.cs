/*
 * On a successful beginner item purchase, refreshes the flash sale data on the open service task
 * panel if it is visible. Failed results change nothing.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Adam;
using DorneLix.Table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_BuyBeginnerItem))]
	public sealed class MSG_SC_BuyBeginnerItemHandler
	{	
		public static int Execute(MSG_SC_BuyBeginnerItem message)
		{
			if(message.ret == ErrorCode.ERR_SUCCEED)
			{
				if(UIManager.Instance.IsPanelVisible<OpenServiceTaskPanel>())
				{
					UIManager.Instance.GetPanel<OpenServiceTaskPanel>().FreshFlashSaleData();
				}
				
			}
			return 0;
		}
	}
}
