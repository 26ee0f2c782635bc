using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The chat strip at the bottom of the main screens: the world channel's last two messages
    /// (older first), a click on it opens the chat panel, and the social contact entry (opening the
    /// social contact panel) with its red dot. Init's flag says whether this screen shows the
    /// social contact entry.
    /// </summary>
    public class MainChatPart : MonoBehaviour
    {
        public UILabel lb_second_msg;
        public UILabel lb_new_msg;
        public GameObject obj_chat_btn;
        public GameObject obj_social_contact;
        public GameObject obj_social_contact_red;

        private bool show_social_contact_;

        public void Init(bool show_social_contact)
        {
            show_social_contact_ = show_social_contact;
            if (obj_social_contact != null)
            {
                obj_social_contact.SetActive(show_social_contact);
                UIEventListener.Get(obj_social_contact).onClick = OnSocialContactClick;
            }
            UIEventListener.Get(obj_chat_btn).onClick = OnChatClick;
            RefreshChat();
            RefreshSocialContactRed();
        }

        public void RefreshChat()
        {
            lb_second_msg.text = ChatManager.Instance.BuildSecondMsgShow(ChatType.CHAT_WORLD);
            lb_new_msg.text = ChatManager.Instance.BuildNewMsgShow(ChatType.CHAT_WORLD);
        }

        public void RefreshSocialContactRed()
        {
            if (obj_social_contact_red != null)
            {
                obj_social_contact_red.SetActive(show_social_contact_ && FriendManager.Instance.HasRedToShow());
            }
        }

        void OnChatClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChatPanel>((p) =>
            {
                (p as ChatPanel).Open(0);
            }));
        }

        void OnSocialContactClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SocialContactPanel>((p) =>
            {
                (p as SocialContactPanel).Open();
            }));
        }
    }
}
