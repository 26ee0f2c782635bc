/*
 * Handles the money store purchase result: success refreshes every gold panel through UIManager,
 * and any other result only logs a warning.
 */
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_MoneyStoreBuy))]
	public sealed class MSG_SC_MoneyStoreBuyHandler
	{
		public static int Execute(proto.MSG_SC_MoneyStoreBuy message)
		{
			if(message.ret == proto.ErrorCode._OK)
			{
				UI.UIManager.Instance.UpdateAllGoldPanels();
			}
			else
			{
				Debug.LogWarning("money buy failed");
			}
			return 0;
		}
	}
}
