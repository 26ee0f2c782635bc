/*
 * Handler for the character creation reply. It does nothing with the message and returns 0.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Scene;
using DorneLix.Table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_CreateChar))]
	public sealed class MSG_SC_CreateCharHandler
	{
		public static int Execute(MSG_SC_CreateChar message)
		{
			return 0;
		}
	}

}
