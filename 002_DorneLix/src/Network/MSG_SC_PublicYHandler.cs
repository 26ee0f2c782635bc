/*
 * Handles MSG_SC_PublicY without reading any of its fields and reports Success.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_PublicY))]
    public sealed class MSG_SC_PublicYHandler
    {        
        public static int Execute(proto.MSG_SC_PublicY message)
        {
            return (int)ErrorCode.Success;
        }        
    }
}
