/*
 * Handler for the time-limited gift open message. It takes no action on the message and returns 0.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityGiftTimeLimitOpen))]
	public sealed class MSG_SC_ActivityGiftTimeLimitOpenHandler
	{	
		public static int Execute(MSG_SC_ActivityGiftTimeLimitOpen message)
		{
			return 0;
		}
	}
}
