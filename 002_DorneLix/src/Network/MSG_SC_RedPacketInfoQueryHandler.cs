/*
 * Answers a red packet query. It localizes the sender's and receivers' guild names, caches the
 * sender info in RedPackageManager, and opens the red packet panel with the packet's status unless
 * the packet is still open and already has receivers.
 */
using proto;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RedPacketInfoQuery))]
    public sealed class MSG_SC_RedPacketInfoQueryHandler
    {        
        public static int Execute(proto.MSG_SC_RedPacketInfoQuery message)
        {
            message.send_user_info.guild_name = Localization.Instance.ParseDic(message.send_user_info.guild_name);
            for (int i = 0; i < message.recv_users.Count; i++)
            {
                message.recv_users[i].recv_bu.guild_name = Localization.Instance.ParseDic(message.recv_users[i].recv_bu.guild_name);
            }
            RedPackageManager.Instance.RedPackageGetCacheBu = message.send_user_info;
            // For example, a packet not yet ALREADY_COMPLETED with two receivers returns with no
            // panel, while a completed packet, or one with no receivers, opens the panel.
            if (message.status != RedPacketStatus.ALREADY_COMPLETED && null != message.recv_users && message.recv_users.Count > 0)
            {
                return (int)ErrorCode.Success;
            }
                
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GetRedPackagePanel>((p) =>
            {
                (p as GetRedPackagePanel).Open(message.status, message.send_user_info);
            }));
            return (int)ErrorCode.Success;
        }        
    }
}
