/*
 * Compose screen for player mail. Open fills the recipient with a given sender or the placeholder,
 * puts the hint text in the body and builds the friend dropdown with GetFriends. Picking a name
 * stores that friend's guid, and the send button checks the recipient, the text and its length
 * before asking the mail manager to send. The dropdown is shown and hidden by toggling slot_root.
 */
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{ 
    public class MailWriteMailPanel : Panel
    {
        public UILabel addressee;
        public GameObject send_off_btn;

        public GameObject close_slot_box;

        public UILabel select_name_label;
        public UILabel label;
        public ContainerScrollView container_scroll_view;
        public GameObject flag;

        public GameObject mail_name_slot;
        public GameObject scroll_btn;
        public GameObject slot_root;

        [HideInInspector]
        public ulong guid;

        private bool has_add_popup_list;
        /// <summary>
        /// Recipient guid sent with the mail, set by Open(sender_id) or by a dropdown pick.
        /// </summary>
        private ulong select_friend_guild;
        /// <summary>
        /// Number of friends listed by the last GetFriends; at zero, the single dropdown entry puts
        /// the placeholder back.
        /// </summary>
        private int friend_num;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(send_off_btn).onClick += this.OnSendOffClick;

            UIEventListener.Get(close_slot_box).onClick += OnCloseSlotClick;
            UIEventListener.Get(scroll_btn).onClick += OnScrollBtnClick;

            container_scroll_view.Init(mail_name_slot, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(flag.transform);
        }

        private void OnScrollBtnClick(GameObject go)
        {
            slot_root.gameObject.SetActive(true);
        }

        private void OnCloseSlotClick(GameObject go)
        {
            slot_root.gameObject.SetActive(false);
        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// Checks in order: a recipient picked (name label is not the placeholder), text changed
        /// from the hint, no illegal characters (returns with no notice), then a length of 10 to
        /// 100 inclusive. A 9-character text gives the too-short notice, while 10 characters sends.
        /// </summary>
        private void OnSendOffClick(GameObject go)
        {
            if (select_name_label.text != Text.mail_select_friend)
            {
                if (label.text != Text.mail_write_tips)
                {
                    bool has_ill = ChatManager.Instance.HasIllegalCharacter(label.text);
                    if(has_ill)
                    {
                        return;
                    }
                    if (label.text.Length < 10)
                    {
                        UIManager.Instance.Notice(Text.mail_min);
                    }
                    else if (label.text.Length > 100)
                    {
                        UIManager.Instance.Notice(Text.mail_max);
                    }
                    else
                    {
                        MailManger.Instance.Send_MSG_CS_MailSend(proto.MailType.MAIL_TYPE_HUMAN, select_friend_guild, label.text);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(Text.mail_min);
                }
            }
            else
            {
                UIManager.Instance.Notice(Text.mail_select_friend);
            }
        }

        /// <summary>
        /// With friends listed, copies the clicked entry's name and guid. With none, it restores
        /// the placeholder, so sending stays blocked.
        /// </summary>
        private void OnNameClick(GameObject go)
        {
            if (friend_num > 0)
            {
                MailWriteNameItem friend = go.GetComponentInParent<MailWriteNameItem>();
                if (friend != null)
                {
                    select_name_label.text = friend.friend_name.text;
                    select_friend_guild = friend.friend_info.guid;
                }
            }
            else
            {
                select_name_label.text = Text.mail_select_friend;
            }
            slot_root.gameObject.SetActive(false);
        }

        /// <summary>
        /// Slots are reused by the index keys "0", "1" and so on. Only friends whose full basic
        /// info is found are listed and counted, which keeps the keys consecutive. With none, one
        /// entry at key "0" is bound to null.
        /// </summary>
        public void GetFriends()
        {
            container_scroll_view.HideAll();
            friend_num = 0;
            foreach (proto.FriendInfo i in FriendManager.Instance.Friends)
            {
                proto.BasicUserInfo basuic = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BASIC_USER_FULL, i.guid);
                if (basuic != null)
                {
                    MailWriteNameItem m = container_scroll_view.GetElement<MailWriteNameItem>(friend_num.ToString());
                    if (m == null)
                    {
                        m = container_scroll_view.NewElement<MailWriteNameItem>(friend_num.ToString());
                    }
                    if (m != null)
                    {
                        m.BindData(basuic);
                        m.NameClick = OnNameClick;
                    }
                    friend_num++;
                }
            }
            if (friend_num == 0)
            {
                MailWriteNameItem m = container_scroll_view.GetElement<MailWriteNameItem>(friend_num.ToString());
                if (m == null)
                {
                    m = container_scroll_view.NewElement<MailWriteNameItem>(friend_num.ToString());
                }
                if (m != null)
                {
                    m.BindData(null);
                    m.NameClick = OnNameClick;
                }
            }
            container_scroll_view.Reposition(true, true);
        }


        /// <summary>
        /// Trims the text to its first 100 characters every frame.
        /// </summary>
        private void Update()
        {
            if (label.text.Length > 100)
            {
                label.text = label.text.Substring(0, 100);
            }
        }

        /// <summary>
        /// Hides the panel.
        /// </summary>
        public void RefreshData()
        {
            Show = false;
        }

        /// <summary>
        /// Preselects the sender as recipient; if the sender's basic info is missing, the name
        /// label keeps its previous text.
        /// </summary>
        public void Open(ulong sender_id)
        {
            Show = true;
            select_friend_guild = sender_id;
            proto.BasicUserInfo basuic = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BASIC_USER_FULL, sender_id);
            if (basuic != null)
            {
                select_name_label.text = basuic.name;
            }
            label.text = Text.mail_write_tips;
            GetFriends();
        }

        /// <summary>
        /// The name label is set to the placeholder after GetFriends, so sending needs a dropdown
        /// pick first.
        /// </summary>
        public void Open()
        {
            Show = true;
            label.text = Text.mail_write_tips;
            GetFriends();
            select_name_label.text = Text.mail_select_friend;
        }

        public void Close()
        {
            Show = false;
        }
    }
}
