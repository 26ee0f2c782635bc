/*
 * Opens the transport combat log panel with the log message through an asynchronous load, but only
 * when the panel is not already visible. A log that arrives while it is visible is not shown.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportLog))]
    public sealed class MSG_SC_TransportLogHandler
    {
	    public static int Execute( proto.MSG_SC_TransportLog message)
		{
            if (!DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.TransportCombatLogPanel>())
            {
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.TransportCombatLogPanel>(delegate(DorneLix.UI.Panel p)
                {
                    (p as DorneLix.UI.TransportCombatLogPanel).Open(message);
                    return;
                }));
            }

            return 0;
		}
    }
}
