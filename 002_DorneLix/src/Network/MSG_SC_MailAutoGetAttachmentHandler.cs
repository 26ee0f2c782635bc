/*
 * Applies the results of automatic attachment pickup to the cached mail list. It then refreshes
 * the mail panel and the main menu's mail red point if they are visible. Each mail head in the
 * message is matched by mail_id against every entry in mailFullList, and its unget attachment
 * count and status are copied over.
 */
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

using proto;

using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_MailAutoGetAttachment))]
    public sealed class MSG_SC_MailAutoGetAttachmentHandler
    {
        public static int Execute(MSG_SC_MailAutoGetAttachment message)
        {
            for (int i = 0; i < message.mail.Count; i++)
            {

                proto.MailHeadInfo res = message.mail[i];
                // The inner scan does not stop at the first match, so every cached entry sharing
                // the id is updated. Ids not in the cache are ignored.
                for (int j = 0; j < MailManger.Instance.mailFullList.mail_list.Count; j++)
                {
                    if (MailManger.Instance.mailFullList.mail_list[j].head_info.mail_id == res.mail_id)
                    {
                        MailManger.Instance.mailFullList.mail_list[j].head_info.unget_attachement_num = res.unget_attachement_num;
                        MailManger.Instance.mailFullList.mail_list[j].head_info.status = res.status;
                    }
                }
            }

            if (UIManager.Instance.IsPanelVisible<MailPanel>())
            {
                UIManager.Instance.GetPanel<MailPanel>().RefreshData();
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
                // The red point is refreshed only when GetPanel returns a panel; a null result
                // skips it.
                if (panel != null)
                { 
                    panel.menu.RefreshMailRed();
                }
            }
            return Errors.RE_SUCC;
        }
    }
}
