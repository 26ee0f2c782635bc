/*
 * Acknowledges the invalid message by returning success, without reading it or changing any state.
 */
using DorneLix;
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_Invalid))]
	public sealed class MSG_SC_InvalidHandler
	{
		public static int Execute(MSG_SC_Invalid message)
		{
		    
		    return Errors.RE_SUCC;
		}
	}
		
	
}
