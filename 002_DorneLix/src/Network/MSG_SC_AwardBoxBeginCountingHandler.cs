/*
 * Handler for the award box begin counting message. It does nothing with the message and returns
 * 0.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_AwardBoxBeginCounting))]
	public sealed class MSG_SC_AwardBoxBeginCountingHandler
	{
		public static int Execute(MSG_SC_AwardBoxBeginCounting message)
		{
			return 0;
		}
	}
}
