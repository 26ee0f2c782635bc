/*
 * Localizes a server tip's content, then shows notice tips as a notice and broadcast tips as a
 * system broadcast; every other tip type is ignored.
 */
using DorneLix.Locale;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SystemTip))]
    public sealed class MSG_SC_SystemTipHandler
    {
        public static int Execute(proto.MSG_SC_SystemTip message)
        {
            message.content = Localization.Instance.ParseDic(message.content);
            if (message.type == SystemTipType.kNoticeTip)
            {
                UIManager.Instance.Notice(message.content);
            }
            else if (message.type == SystemTipType.kBroadcastTip)
            {
                // The last argument is true only when priority is present and equals 1. Fake
                // broadcasts are also added to the chat's fake roll, and the roll is reset after
                // every broadcast.
                UIManager.Instance.Broadcast(eBroadcast.System, message.content, false, (message.prioritySpecified && message.priority == 1));
                if (message.fake)
                {
                    ChatManager.Instance.AddFakeRollMsg(message.content);            
                }
                ChatManager.Instance.ResetFakeRoll();
            }
            return (int)ErrorCode.Success;
        }        
    }
}
