/*
 * Fires the SetDefaultLineUp game event with no payload for every reply, ignoring the message's
 * fields.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SetDefaultLineUp))]
    public sealed class MSG_SC_SetDefaultLineUpHandler
    {
		public static int Execute(proto.MSG_SC_SetDefaultLineUp message)
		{
            DorneLix.Adam.GameEvent.Fire(DorneLix.Adam.GameEvent.SetDefaultLineUp);
            return (int)ErrorCode.Success;
		}        
    }
}
