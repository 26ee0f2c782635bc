/*
 * Acknowledges the input data message by returning success, without reading the message or
 * changing any state.
 */
using DorneLix;
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_InputData))]
	public sealed class MSG_SC_InputDataHandler
	{
		public static int Execute(MSG_SC_InputData message)
		{
		    
		    return Errors.RE_SUCC;
		}
	}
		
	
}
