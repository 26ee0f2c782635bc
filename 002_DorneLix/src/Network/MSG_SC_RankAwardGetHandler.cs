/*
 * Fires HandleRankListAward with the message as payload only when the award claim succeeded;
 * failed replies raise no event, and Success is returned either way.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RankAwardGet))]
    public sealed class MSG_SC_RankAwardGetHandler
    {        
        public static int Execute(proto.MSG_SC_RankAwardGet message)
        {
            if (message.ret == ErrorCode.Success)
            {
                DorneLix.Adam.GameEvent.Fire(DorneLix.Adam.GameEvent.HandleRankListAward, message);
            }
            return (int)ErrorCode.Success;
        }        
    }
}
