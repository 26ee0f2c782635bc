using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 抢红包: the sender of a red packet and what can be done with it now: open it (sends the
    /// get request for the packet kept in RedPackageManager), wait for the result, or see that it
    /// is gone.
    /// </summary>
    public class GetRedPackagePanel : Panel
    {
        public GameObject closeBtn;
        public GameObject openBtn;
        public UILabel lb_sender_name;
        public GameObject obj_empty;
        public GameObject obj_waiting;

        private BasicUserInfo mSender;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
            UIEventListener.Get(openBtn).onClick = OnOpenClick;
        }

        public void Open(RedPacketStatus status, BasicUserInfo sender)
        {
            mSender = sender;
            Show = true;
            lb_sender_name.text = sender != null ? sender.name : string.Empty;
            ShowData(status);
        }

        /// <summary>
        /// The open button only while the packet can be got, the waiting mark while a get is on
        /// its way, the empty mark once it is gone.
        /// </summary>
        public void ShowData(RedPacketStatus status)
        {
            openBtn.SetActive(status == RedPacketStatus.RED_PACKET_CAN_GET);
            obj_waiting.SetActive(status == RedPacketStatus.WAITING);
            obj_empty.SetActive(status == RedPacketStatus.RED_PACKET_EMPTY || status == RedPacketStatus.RED_PACKET_ALREADY_GET);
        }

        private void OnOpenClick(GameObject go)
        {
            MSG_CS_RedPacketGet msg = new MSG_CS_RedPacketGet();
            msg.send_guid = mSender != null ? mSender.guid : 0;
            msg.red_packet = RedPackageManager.Instance.redPackageInfoStore;
            DorneLix.Network.NetworkManager.Instance.SendMessage(msg);
            ShowData(RedPacketStatus.WAITING);
        }
    }
}
