/*
 * Delivers an open-rob message to the black iron car panel, calling its handler with false in both
 * paths. The handler is called directly when the panel is visible, or after the panel is loaded
 * through a coroutine when it is not, so this handler never skips the message.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportOpenRob))]
    public sealed class MSG_SC_TransportOpenRobHandler
    {
	    public static int Execute( proto.MSG_SC_TransportOpenRob message)
		{
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarPanel>().Handler_MSG_SC_TransportOpenRob(message, false);
            }
            else
            {
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.BlackIronCarPanel>(delegate(DorneLix.UI.Panel p)
                {
                    (p as DorneLix.UI.BlackIronCarPanel).Handler_MSG_SC_TransportOpenRob(message, false);
                    return;
                }));
            }
            
            return 0;
		}
    }
}
