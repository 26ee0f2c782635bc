/*
 * Forwards a transport award to the black iron car panel's handler when that panel is visible.
 * When it is hidden, this handler does nothing with the award.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportAward))]
    public sealed class MSG_SC_TransportAwardHandler
    {
	    public static int Execute( proto.MSG_SC_TransportAward message)
		{
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarPanel>().Handler_MSG_SC_TransportAward(message);
            }
            return 0;
		}
    }
}
