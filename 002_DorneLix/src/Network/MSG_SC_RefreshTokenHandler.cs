/*
 * Calls MainRoot.OnRefreshToken only when the message type is 1; every other type is ignored, and
 * Success is returned in both cases.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RefreshToken))]
    public sealed class MSG_SC_RefreshTokenHandler
    {        
        public static int Execute(proto.MSG_SC_RefreshToken message)
        {
            if(message.type == 1)
            {
                MainRoot.Instance.OnRefreshToken();
            }
            return (int)ErrorCode.Success;
        }        
    }
}
