using proto;
using DorneLix.Network;

namespace DorneLix
{
    /// <summary>
    /// The player's red packets: which packets were taken this period (MSG_SC_RedPacketInfo), the
    /// colosseum (pit) and arena (pvp) packets on offer, and the packet a panel is looking at.
    /// </summary>
    public class RedPackageManager
    {
        private static RedPackageManager s_instance = new RedPackageManager();
        public static RedPackageManager Instance { get { return s_instance; } }

        public MSG_SC_RedPacketInfo redPackageInfo = new MSG_SC_RedPacketInfo();

        /// <summary>
        /// The packet whose details were last asked for; the rank panel reads it back.
        /// </summary>
        public RedPacketInfo redPackageInfoStore = new RedPacketInfo();

        /// <summary>
        /// The sender of the packet last asked for.
        /// </summary>
        public BasicUserInfo RedPackageGetCacheBu = null;

        public void CleanUp()
        {
            redPackageInfo = new MSG_SC_RedPacketInfo();
            redPackageInfoStore = new RedPacketInfo();
            RedPackageGetCacheBu = null;
        }

        /// <summary>
        /// How many packets were taken this period; no more than max_redpackets may be.
        /// </summary>
        public int valid_get_guid_cnt
        {
            get
            {
                int count = 0;
                foreach (ulong guid in redPackageInfo.guids)
                {
                    if (guid != Util.Guid.InvalidGuid)
                    {
                        ++count;
                    }
                }
                return count;
            }
        }

        public bool PitRedPackageValid { get { return redPackageInfo.pit_guid != Util.Guid.InvalidGuid; } }

        public bool ArenaRedPackageValid { get { return redPackageInfo.pvp_guid != Util.Guid.InvalidGuid; } }

        /// <summary>
        /// A full message replaces what is known; otherwise its taken packets are added and its set
        /// fields overwrite.
        /// </summary>
        public void parse(MSG_SC_RedPacketInfo message)
        {
            if (message.is_full)
            {
                redPackageInfo = message;
                return;
            }
            redPackageInfo.version = message.version;
            foreach (ulong guid in message.guids)
            {
                if (!redPackageInfo.guids.Contains(guid))
                {
                    redPackageInfo.guids.Add(guid);
                }
            }
            if (message.max_redpacketsSpecified) redPackageInfo.max_redpackets = message.max_redpackets;
            if (message.pit_guidSpecified) redPackageInfo.pit_guid = message.pit_guid;
            if (message.pit_sender_guidSpecified) redPackageInfo.pit_sender_guid = message.pit_sender_guid;
            if (message.pvp_guidSpecified) redPackageInfo.pvp_guid = message.pvp_guid;
            if (message.pvp_sender_guidSpecified) redPackageInfo.pvp_sender_guid = message.pvp_sender_guid;
            if (message.pit_is_finishSpecified) redPackageInfo.pit_is_finish = message.pit_is_finish;
            if (message.pvp_is_finishSpecified) redPackageInfo.pvp_is_finish = message.pvp_is_finish;
        }

        public void Send_MSG_CS_RedPacketInfoQuery(ulong red_packet_guid, ulong send_guid)
        {
            var m = new MSG_CS_RedPacketInfoQuery();
            m.guid = red_packet_guid;
            m.send_guid = send_guid;
            NetworkManager.Instance.SendMessage(m);
        }
    }
}
