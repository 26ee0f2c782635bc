/*
 * Turns the activity run-count reset message into an ActivityResetTimes game event for listeners,
 * then returns 0.
 */
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityResetRuntimes))]
	public sealed class MSG_SC_ActivityResetRuntimesHandler
	{	
		public static int Execute(MSG_SC_ActivityResetRuntimes message)
		{
			GameEvent.Fire(GameEvent.ActivityResetTimes);
			return 0;
		}
	}
}
