/*
 * Passes every goblin store purchase reply to GoblinStoreBuyManager.parse. On success it tells a
 * visible GoblinMerchantPanel the buy succeeded; on failure it only logs a warning.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GoblinStoreBuy))]
	public sealed class MSG_SC_GoblinStoreBuyHandler
	{
		public MSG_SC_GoblinStoreBuyHandler ()
		{
		}

		public static int Execute (MSG_SC_GoblinStoreBuy message)
		{
			// parse runs before the ret check, so the manager also sees failed replies.
			GoblinStoreBuyManager.Instance.parse (message);

			if (message.ret == ErrorCode.Success) {

				if(UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>()){
					GoblinMerchantPanel goblin = UIManager.Instance.GetPanel<GoblinMerchantPanel>();
					
					goblin.BuyPropSuccess();
				}

			} else {
				
				Debug.LogWarning ("MSG_SC_GoblinStoreBuy return not success-----------------------");
			}

			return 0;
		}
		
	}
}
