/*
 * Shows one chat channel at a time in a panel placed where the caller asks, with toggles mapped by
 * position to the channel list the caller supplies. Open or InitChatPanel fills mChatTypes and
 * picks a toggle. OnClickToggle then sets chatType, asks ChatManager for that channel's cache and
 * redraws at once from what is already held. When the server answers, the UpdateChatInfo event
 * redraws again from ChatManager's channel data. A clicked name stores its guid in private_guid,
 * and the view and add-friend buttons act on that guid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Adam;

namespace DorneLix.UI
{
    /// <summary>
    /// 小聊天窗口: the chat window the guild screens open beside their own content. Its toggles are
    /// the channels the opener lists, in that order; it shows the chosen channel's messages,
    /// sends to it, and offers a menu on a clicked name.
    /// </summary>
    public class SmallChatPanel : Panel
    {
        public GameObject chatRoot;
        public UIToggle[] toggles;
        public ContainerScrollView container_scroll_view;
        public GameObject label_temp;
        public UIInput input;
        public GameObject enter;
        public GameObject closeBtn;
        public GameObject chatBox;
        public UITable table;
        public GameObject viewInfoBtn;
        public GameObject addFriendBtn;

        [HideInInspector]
        public ChatType chatType = ChatType.CHAT_WORLD;

        /// <summary>
        /// The screens that open the small chat beside them.
        /// </summary>
        private static readonly Type[] s_showPanels = { typeof(GuildMainPanel), typeof(GuildWarsMainPanel), typeof(MyGuildPanel) };

        /// <summary>
        /// Channel type values, indexed like toggles; each InitChatPanel replaces this with a copy
        /// of the caller's list.
        /// </summary>
        private List<int> mChatTypes = new List<int>();
        private List<ChatColorChangeRecord> colors;
        /// <summary>
        /// Guid of the last name passed to ShowUserOperMenu; zero until then.
        /// </summary>
        private ulong private_guid = 0;
        /// <summary>
        /// One builder reused for every message in Refresh and cleared before each use, so no
        /// builder is allocated per message.
        /// </summary>
        private StringBuilder msgFormatBuilder = new StringBuilder(1024);

        public static bool IsSmallChatPanelShowPanel(Type panelType)
        {
            // Matches the exact type only: a subclass of a listed screen is not in the set.
            return Array.IndexOf(s_showPanels, panelType) >= 0;
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(enter).onClick = OnEnterClick;
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
            UIEventListener.Get(viewInfoBtn).onClick = OnViewInfoClick;
            UIEventListener.Get(addFriendBtn).onClick = OnAddFriendClick;
            // Any select event hides the menu, whether select is true or false.
            UIEventListener.Get(chatBox).onSelect = (GameObject go, bool select) => { chatBox.SetActive(false); };
            for (int i = 0; i < toggles.Length; i++)
            {
                // A per-iteration copy, because a for loop's variable is shared by all the
                // lambdas, which would otherwise all see toggles.Length when clicked.
                int index = i;
                UIEventListener.Get(toggles[i].gameObject).onClick = (GameObject go) => { OnClickToggle(index); };
            }
            colors = TableManager.Instance.chat_color_change_.RecordList;
            container_scroll_view.Init(label_temp, 1f, 0, 0);
            container_scroll_view.SetInfiniteMode();
            // Paired with the Unsubscribe in OnDestroy, so a destroyed panel gets no more chat
            // events.
            GameEvent.Subscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
            base.OnDestroy();
        }

        /// <summary>
        /// Shows the window at position with the channels of chatTypes, on channel type.
        /// </summary>
        public void Open(Vector3 position, List<int> chatTypes, int type)
        {
            Show = true;
            InitChatPanel(position, chatTypes, type);
        }

        /// <summary>
        /// Sets the window up again in place; a type not among chatTypes selects the first channel.
        /// </summary>
        public void InitChatPanel(Vector3 position, List<int> chatTypes, int type)
        {
            chatRoot.transform.localPosition = position;
            // Copied so that later changes to the caller's list don't move channels under the
            // toggles.
            mChatTypes = new List<int>(chatTypes);
            for (int i = 0; i < toggles.Length; i++)
            {
                // Toggles past the channel count are hidden: three channels on five toggles shows
                // toggles 0 to 2.
                toggles[i].gameObject.SetActive(i < mChatTypes.Count);
            }
            // IndexOf gives -1 for a missing type, which is raised to 0: with chatTypes {3, 5} and
            // type 7, the first channel, 3, is chosen. The same index picks from toggles, so it
            // must fall within them.
            int index = Mathf.Max(0, mChatTypes.IndexOf(type));
            chatBox.SetActive(false);
            // An empty chatTypes leaves index 0 out of range, so no toggle is set and chatType
            // keeps its last value.
            if (index < mChatTypes.Count)
            {
                toggles[index].value = true;
                OnClickToggle(index);
            }
        }

        /// <summary>
        /// Selects the channel of the toggle at index and asks the server for its messages.
        /// </summary>
        public void OnClickToggle(int index)
        {
            if (index < 0 || index >= mChatTypes.Count)
            {
                return;
            }
            chatType = (ChatType)mChatTypes[index];
            // The request goes out first, but Refresh draws at once from the cached channel; the
            // server's reply redraws through UpdateChatInfo.
            ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatType);
            Refresh();
        }

        /// <summary>
        /// The menu for a clicked name: view the player, add as friend unless already one.
        /// </summary>
        public void ShowUserOperMenu(ulong user_guid, string user_name)
        {
            private_guid = user_guid;
            bool isFriend = false;
            // Linear search of the friend list by guid.
            foreach (var friend in FriendManager.Instance.Friends)
            {
                if (friend.guid == user_guid)
                {
                    isFriend = true;
                    break;
                }
            }
            addFriendBtn.SetActive(!isFriend);
            chatBox.SetActive(true);
            // Lays the menu out again, since the add-friend button may have just been shown or
            // hidden.
            table.Reposition();
        }

        private void Refresh()
        {
            List<object> list = new List<object>();
            ChatChannelInfo channel = ChatManager.Instance.GetChannel(chatType);
            // With no channel the list stays empty, and handing it over clears the view.
            if (channel != null)
            {
                var msgs = channel.msgs;
                // Walks msgs from the end, so the view lists them in reverse of the channel's
                // order; index keeps each message's position in msgs.
                for (int i = msgs.Count - 1; i >= 0; i--)
                {
                    ChatAdapter temp = new ChatAdapter();
                    temp.colors = colors;
                    temp.index = i;
                    temp.chat_type = msgs[i].type;
                    // Cleared before each message so that text from the previous one does not
                    // carry over.
                    msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
                    temp.label_text = ChatManager.Instance.BuildSingleMsgShow(msgs[i], msgFormatBuilder, true).ToString();
                    list.Add(temp);
                }
            }
            // Hides every row before handing over the new list.
            container_scroll_view.HideAll();
            container_scroll_view.SetDataList(list);
        }

        private void OnEnterClick(GameObject go)
        {
            string text = input.value;
            // Only spaces are stripped for the blank check: "   " gives length 0 and a notice,
            // while text holding a tab passes.
            if (string.IsNullOrEmpty(text) || text.Replace(" ", string.Empty).Length == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                return;
            }
            // This method sends nothing for text that ChatManager flags, and the input keeps that
            // text.
            if (ChatManager.Instance.HasIllegalCharacter(text))
            {
                return;
            }
            ChatChannelInfo channel = ChatManager.Instance.GetChannel(chatType);
            ChatMsg msg = new ChatMsg();
            msg.type = chatType;
            if (channel != null)
            {
                // Without a channel, the sequence keeps its default value.
                msg.sequence = channel.seq;
            }
            msg.content = text;
            msg.src = new ChatUser();
            msg.src.guid = DorneLix.Network.NetworkManager.Instance.Guid;
            msg.dest = new ChatUser();
            // The invalid guid as destination means the message goes to the channel, not to one
            // player.
            msg.dest.guid = DorneLix.Util.Guid.InvalidGuid;
            ChatManager.Instance.Send_MSG_CS_Chat(msg);
            // Cleared only after a send, so rejected text stays in the input for editing.
            input.value = string.Empty;
        }

        private void OnViewInfoClick(GameObject go)
        {
            chatBox.SetActive(false);
            // private_guid comes from the last ShowUserOperMenu call.
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(private_guid, true);
        }

        private void OnAddFriendClick(GameObject go)
        {
            chatBox.SetActive(false);
            // The checks run in order, blacklist first and then the cap. For example, 50 friends
            // with friend_max_num 50 gets the full-list notice, and only when both checks pass is
            // the add sent.
            if (FriendManager.Instance.isInBlackList(private_guid))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
            }
            else if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
            }
            else
            {
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIENDOPER_ADD, private_guid);
            }
        }

        private void UpdateChatInfo(int e, object[] p)
        {
            // Only chat and cache-list replies redraw; an empty p and other payloads are ignored.
            if (p.Length > 0 && (p[0] is MSG_SC_Chat || p[0] is MSG_SC_ChatCacheList))
            {
                Refresh();
            }
        }
    }
}
