/*
 * On a kOk reply to a home operation, fires UpdateHomeOperMsg with the operation type. Failed
 * replies fire nothing, and success is returned either way.
 */
using DorneLix;

using proto;
using DorneLix.Adam;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_HomeOper))]
	public sealed class MSG_SC_HomeOperHandler
	{
		public static int Execute(MSG_SC_HomeOper message)
		{
            if (message.ret == ErrorCode.kOk)
            {
                GameEvent.Fire(GameEvent.UpdateHomeOperMsg, message.type);
            }

		    return Errors.RE_SUCC;
		}
	}
		
}
