using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 夺宝邀请: who invites the player to which treasure bay box; accepting challenges the box.
    /// </summary>
    public class BayInviteDetailPanel : Panel
    {
        public GameObject closeBtn;
        public GameObject acceptBtn;
        public UILabel lb_inviter;

        private ulong mBoxGuid;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
            UIEventListener.Get(acceptBtn).onClick = OnAcceptClick;
        }

        /// <summary>
        /// tbay_id names the bay of the box; the box guid is enough to challenge it.
        /// </summary>
        public void Open(ulong box_guid, string inviter_name, int tbay_id)
        {
            mBoxGuid = box_guid;
            lb_inviter.text = inviter_name;
            Show = true;
        }

        private void OnAcceptClick(GameObject go)
        {
            MSG_CS_TBayChallengeBox msg = new MSG_CS_TBayChallengeBox();
            msg.box_guid = mBoxGuid;
            DorneLix.Network.NetworkManager.Instance.SendMessage(msg);
            Show = false;
        }
    }
}
