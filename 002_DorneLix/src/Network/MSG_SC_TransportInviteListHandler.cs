/*
 * Opens the select-out-hero panel with the transport invite list when that panel is not already
 * visible.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportInviteList))]
    public sealed class MSG_SC_TransportInviteListHandler
    {
	    public static int Execute( proto.MSG_SC_TransportInviteList message)
		{
            // When the panel is already showing, the message is ignored, so an open panel is not
            // refreshed with the new list.
            if (!DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarSelectOutHeroPanel>())
            {
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.BlackIronCarSelectOutHeroPanel>(delegate(DorneLix.UI.Panel p)
                {
                    (p as DorneLix.UI.BlackIronCarSelectOutHeroPanel).Open(message);
                    return;
                }));
            }
            
            return 0;
		}
    }
}
