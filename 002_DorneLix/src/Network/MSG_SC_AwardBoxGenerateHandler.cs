/*
 * Fires the PreciousBoxGet event with the message for a newly generated award box, but only when
 * the server reports success.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_AwardBoxGenerate))]
	public sealed class MSG_SC_AwardBoxGenerateHandler
	{
		public static int Execute(MSG_SC_AwardBoxGenerate message)
		{
			if(message.ret == ErrorCode.ERR_SUCCEED)
			{
				GameEvent.Fire(GameEvent.PreciousBoxGet, message);
			}
			return 0;
		}
	}
}
