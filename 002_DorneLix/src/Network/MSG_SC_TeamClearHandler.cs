/*
 * Accepts the team-clear message and takes no action, returning 0.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TeamClear))]
    public sealed class MSG_SC_TeamClearHandler
    {
	    public static int Execute( proto.MSG_SC_TeamClear message)
		{
            return 0;
		}
    }
}
