/*
 * Passes the transport sync message to the transport manager to refresh its times info. No panel
 * is touched here.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportSynInfo))]
    public sealed class MSG_SC_TransportSynInfoHandler
    {
	    public static int Execute( proto.MSG_SC_TransportSynInfo message)
		{
            TransportManager.Instance.FreshTimesInfo(message);
            return 0;
		}
    }
}
