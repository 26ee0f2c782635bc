/*
 * Hands the transport-open message to the transport manager, with no UI work in this handler.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportOpen))]
    public sealed class MSG_SC_TransportOpenHandler
    {
	    public static int Execute( proto.MSG_SC_TransportOpen message)
		{
            TransportManager.Instance.TransportOpenIInfo(message);
            return 0;
		}
    }
}
