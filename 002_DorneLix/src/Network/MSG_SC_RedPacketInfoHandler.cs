/*
 * Passes every red packet info message to RedPackageManager.parse and reports Success without
 * reading any field itself.
 */
using proto;
using DorneLix.UI;
using table;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RedPacketInfo))]
    public sealed class MSG_SC_RedPacketInfoHandler
    {        
        public static int Execute(proto.MSG_SC_RedPacketInfo message)
        {
            RedPackageManager.Instance.parse(message);
            
            return (int)ErrorCode.Success;
        }        
    }
}
