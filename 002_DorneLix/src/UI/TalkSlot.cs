/*
 * Chat list slot that binds one chat message. It shows the own-side or the other-side chat view
 * depending on whether the sender guid equals the local guid, and sizes its widget to the text
 * height plus 70.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class TalkSlot : SlotTypeBase
    {
        public UIWidget widget;
        public TalkOneChat[] chats;
        private TalkOneChat talkOneChat;

        public TalkAdapter talks
        {
            get
            {
                return this.GridData as TalkAdapter;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                if (talks != null)
                {
                    bool isSelf = talks.chatMsg.src.guid == DorneLix.Network.NetworkManager.Instance.Guid;
                    TalkOneChat chat =  isSelf ? chats[1] : chats[0];
                    // Example: a text height of 40 gives a widget height of 110.
                    widget.height = chat.text_test.height + 70;
                }
                return widget;
            }
        }

        public override bool BindData(object data)
        {
            this.GridData = data;
            this.gameObject.SetActive(true);

            if (talks != null)
            {
                bool isSelf = talks.chatMsg.src.guid == DorneLix.Network.NetworkManager.Instance.Guid;
                // With fewer than two chat views, the view chosen by an earlier bind is reused.
                if (chats.Length >= 2)
                {
                    chats[0].gameObject.SetActive(!isSelf);
                    chats[1].gameObject.SetActive(isSelf);
                    talkOneChat = isSelf ? chats[1] : chats[0];
                }
                talkOneChat.ShowData(talks);
                widget.height = talkOneChat.text_test.height + 70;
            }
            else
            {
                // Data that is not a TalkAdapter hides the slot and returns false.
                this.gameObject.SetActive(false);
                return false;
            }

            return true;
        }

    }
}
