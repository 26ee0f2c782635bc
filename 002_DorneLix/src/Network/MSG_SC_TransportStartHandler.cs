/*
 * Forwards the transport-start data to the black iron car panel's handler when it is visible. When
 * it is hidden, this handler neither stores nor replays the message.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportStart))]
    public sealed class MSG_SC_TransportStartHandler
    {
        public static int Execute( proto.MSG_SC_TransportStart message)
		{
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarPanel>().Handler_MSG_SC_TransportStart_Data(message);
            }
            
            return 0;
		}
    }
}
