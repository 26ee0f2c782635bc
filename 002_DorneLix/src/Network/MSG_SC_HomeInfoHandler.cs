/*
 * Passes the whole home info message to HomeManager.Parse and returns success, without touching
 * any panel directly.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;

using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_HomeInfo))]
	public sealed class MSG_SC_HomeInfoHandler
	{
		public static int Execute(MSG_SC_HomeInfo message)
		{
            HomeManager.Instance.Parse(message);
		    
		    return Errors.RE_SUCC;
		}
	}
		
}
