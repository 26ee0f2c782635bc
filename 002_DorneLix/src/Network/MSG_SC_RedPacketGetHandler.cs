/*
 * Handles the reply to claiming a red packet. It localizes each receiver's guild name, and on
 * success refreshes the visible red packet, guild and colosseum panels. The packet stored in
 * RedPackageManager decides the red packet panel's fate: a daily packet hides it, and any other
 * packet shows the WAITING status.
 */
using proto;
using DorneLix.UI;
using table;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RedPacketGet))]
    public sealed class MSG_SC_RedPacketGetHandler
    {        
        public static int Execute(proto.MSG_SC_RedPacketGet message)
        {
            // Names are localized before ret is checked, so a failed reply also has its receiver
            // list rewritten.
            for (int i = 0; i < message.recv_users.Count; i++)
            {
                message.recv_users[i].recv_bu.guild_name = Localization.Instance.ParseDic(message.recv_users[i].recv_bu.guild_name);
            }
            if (message.ret== ErrorCode.Success)
            {
                bool isDayRed = false;
                // The id comes from the stored packet info, not from this reply. A table record
                // with a non-zero random field marks a daily packet, and a missing record counts
                // as not daily.
                int redID = RedPackageManager.Instance.redPackageInfoStore.red_packet_id;
                RedPacketsRecord record = TableManager.Instance.red_package.GetRecord(redID);
                if (null != record)
                {
                    if (record.random != 0)
                    {
                        isDayRed = true;
                    }
                }

                if (UIManager.Instance.IsPanelVisible<GetRedPackagePanel>())
                {
                    GetRedPackagePanel panel = UIManager.Instance.GetPanel<GetRedPackagePanel>();
                    if (isDayRed)
                    {
                        panel.Show = false;
                    }
                    else
                    {
                        panel.ShowData(RedPacketStatus.WAITING);
                    }
                }

                if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                {
                    MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
                    panel.FreshSelectedUser();
                }
                if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
                {
                    ColosseumPanel panel = UIManager.Instance.GetPanel<ColosseumPanel>();
                    panel.FreshRedPocket();
                }
            }


            return (int)ErrorCode.Success;
        }        
    }
}
