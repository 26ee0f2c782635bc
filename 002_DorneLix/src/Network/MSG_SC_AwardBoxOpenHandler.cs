/*
 * Handler for the award box open message. It takes no action and returns 0.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_AwardBoxOpen))]
	public sealed class MSG_SC_AwardBoxOpenHandler
	{
		public static int Execute(MSG_SC_AwardBoxOpen message)
		{
			return 0;
		}
	}
}
