/*
 * Merges the server's notify indexes into the list returned by HomeManager.GetNotyfyIndexs, adding
 * only indexes not yet present. For example, a message with 3, 3, 5 against a list holding 5 adds
 * only one 3.
 */
using System;

using DorneLix;
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeNotify))]
    public sealed class MSG_SC_HomeNotifyHandler
    {
        public static int Execute(MSG_SC_HomeNotify message)
        {
            var notifyIndexs = HomeManager.Instance.GetNotyfyIndexs();
            for (int i = 0; i < message.notify_indexs.Count; i++)
            {
                if (!notifyIndexs.Contains(message.notify_indexs[i]))
                {
                    notifyIndexs.Add(message.notify_indexs[i]);
                }
            }

            return Errors.RE_SUCC;
        }
    }
}
