/*
 * Runs one chat view, either a channel or a private conversation, chosen by the ChatSlotAdapter
 * passed to Open. Open sets the title and input area. SendMsg asks ChatManager for the cached list
 * and clears the new-message flags. RefreshData wraps the cached messages in TalkAdapters and
 * fills the infinite scroll view, pivoting long lists to the bottom. Incoming UpdateChatInfo
 * events rebuild the list, and the send button validates input and sends a ChatMsg. On iPhone the
 * centre block is tweened up by the keyboard height and back.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;
using proto;
using Debug = UnityEngine.Debug;
using GameEvent = DorneLix.Adam.GameEvent;
using DorneLix.Util;

namespace DorneLix.UI
{
    // 单个聊天界面
    public class TalkPanel : Panel
    {
        public GameObject closeBtn;
        public UILabel playerName;
        public UILabel testText;
        public ContainerScrollView containerScrollView;
        public GameObject chatSlot;
        public GameObject input_root;

        public TweenPosition center_tween_position;
        public UIInput input;
        public GameObject sendMsgBtn;

        public GameObject system_tips;

        private Vector3 startPosition;

        public SocialContactTips tipsMenu;

        public UILabel outLineTips;

        private GameObject gridMainHeroTemp;
        [HideInInspector]
        public ChatSlotAdapter chatSlotAdapter;

        private TalkSlot clickPraiseTalkSlot; // 右键点击的选项

        /// <summary>
        /// This path must match the one read back in OnEventSetup, which takes the loaded avatar
        /// template from it.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridMainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            UIEventListener.Get(sendMsgBtn).onClick += OnSendMsgBtnOnClick;

            // The scroll view is set up once here; Open and RefreshData assume it is ready.
            containerScrollView.Init(chatSlot.gameObject, 1f, 0f, 0f);
            containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            containerScrollView.InfiniteElemenetSortFunc = SortChat;
            containerScrollView.SetInfiniteMode();


            // Paired with the Unsubscribe in OnDestroy.
            Adam.GameEvent.Subscribe(Adam.GameEvent.UpdateChatInfo, UpdateChatInfo);

            if (input != null)
            {
                input.onInputActive = OnInputActive;
                input.onInputHide = OnInputHide;
            }

            // Recorded before any keyboard tween runs, as the rest position that OnInputHide
            // returns to.
            startPosition = center_tween_position.transform.localPosition;
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            TalkSlot slot = (TalkSlot)element;
            if (slot != null)
            {
            }
        }

        /// <summary>
        /// Orders by index, which is the message's position in the source list, so messages 3 and 7
        /// appear in that order.
        /// </summary>
        int SortChat(object left, object right)
        {
            var group_adapter_left = left as TalkAdapter;
            var group_adapter_right = right as TalkAdapter;
            int time_left = group_adapter_left.index;
            int time_right = group_adapter_right.index;
            return time_left.CompareTo(time_right);
        }

        private void OnSendMsgBtnOnClick(GameObject go)
        {
            // GM commands are handled first and are never sent as chat.
            if (ClientGM())
                return;
            // Rejects empty input, input of only spaces, and input still equal to
            // Text.chat_max_text_num (the text Open puts in the label), each with a notice.
            if (input.value.Length == 0 || input.value.Replace(" ", string.Empty).Length == 0 || input.value == Text.chat_max_text_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                return;
            }
            // A 55-character message is cut to its first 40 characters before the character check
            // and sending.
            if (input.value.Length > 40)
            {
                input.value = input.value.Substring(0, 40);
            }
			// A failed character check returns without a notice from this method.
			if (ChatManager.Instance.HasIllegalCharacter (input.value))
			{
				return;
			}
            // Input has at least one character here, since empty input returned above. Text
            // starting with # skips the level and guild checks.
            if (input.value.Substring(0, 1) != "#")
            {             
                if (chatSlotAdapter.chatType == ChatType.CT_Common
                    || chatSlotAdapter.chatType == ChatType.CT_Private
                    || chatSlotAdapter.chatType == ChatType.CT_Guild)
                {
                    // The limit row is looked up by the chat type's integer value. A player level
                    // below record.level is refused, with the required level shown in the notice.
                    table.ChatLimitRecord record = TableManager.Instance.chat_limit_.GetRecord((int)chatSlotAdapter.chatType);
                    if (UserManager.Instance.DynamicInfo.level < record.level)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_CHAT_TIPS007"), record.level));
                        return;
                    }
                }

                if (chatSlotAdapter.chatType == ChatType.CT_Guild)
                {
                    // 检查行会
                    if (!GuildManager.Instance.IsHaveGuild(false))
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
                        return;
                    }
                }
            }
            
            ChatMsg chatMsg = new ChatMsg();
            chatMsg.type = chatSlotAdapter.chatType;
            // Only types 0 to 4 get a sequence from their channel; other types keep whatever the
            // new ChatMsg holds.
            if ((int)chatSlotAdapter.chatType >= 0 && (int)chatSlotAdapter.chatType < 5)
                chatMsg.sequence = ChatManager.Instance.GetChannel(chatSlotAdapter.chatType).seq;
            chatMsg.content = input.value;

            ChatUser src = new ChatUser();
            src.guid = NetworkManager.Instance.Guid;
            chatMsg.src = src;

            ChatUser dest = new ChatUser();
            // Non-private messages go to Util.Guid.InvalidGuid, and private ones to the partner's
            // guid and name.
            dest.guid = Util.Guid.InvalidGuid;
            if (chatSlotAdapter.chatType == ChatType.CT_Private)
            {
                dest.guid = chatSlotAdapter.chatPrivateInfo.info.private_guid;
                dest.name = chatSlotAdapter.chatPrivateInfo.info.private_name;
            }
            chatMsg.dest = dest;

            // The input is not cleared here; UpdateChatInfo clears it when a chat message from
            // this player arrives.
            ChatManager.Instance.Send_MSG_CS_Chat(chatMsg);
        }

        /// <summary>
        /// Handles only #ds=&lt;number&gt;. "#ds=12" splits into "#ds" and "12", hides this panel,
        /// opens NewStoryPanel with OpenByCoroutine(12), and returns true so nothing is sent.
        /// "#ds=abc" returns false and falls through to a normal send.
        /// </summary>
        bool ClientGM()
        {
            string str = input.value;
            if (!str.StartsWith("#ds="))
                return false;

            char[] split = new char[] { '=' };
            string[] result = str.Split(split);

            if (result.Length >= 2)
            {
                int param = -1;
                if (result[0] == "#ds" && int.TryParse(result[1], out param))
                {
                    Show = false;
                    NewStoryPanel story_panel = null;
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(p =>
                    {
                        story_panel = (NewStoryPanel)p;
                        MainRoot.Instance.StartCoroutine(story_panel.OpenByCoroutine(param));
                    }));
                    return true;
                }


            }
            return false;



        }

        /// <summary>
        /// Must run before SendMsg and RefreshData, which both read chatSlotAdapter. A private
        /// adapter needs chatPrivateInfo.info for the title.
        /// </summary>
        public void Open(ChatSlotAdapter adapter)
        {
            input.label.text = Text.chat_max_text_num;
            Show = true;
            chatSlotAdapter = adapter;
            if (chatSlotAdapter.chatType == ChatType.CT_Common)
            {
                playerName.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_COMMON");
            }
            else if (chatSlotAdapter.chatType == ChatType.CT_System)
            {
                playerName.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_SYSTEM");
            }
            else if (chatSlotAdapter.chatType == ChatType.CT_Guild)
            {
                playerName.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_GUILD");
            }
            else if (chatSlotAdapter.chatType == ChatType.CT_Private)
            {
                playerName.text = adapter.chatPrivateInfo.info.private_name;
            }

            // The system channel hides the input row and shows system_tips instead.
            input_root.gameObject.SetActive(chatSlotAdapter.chatType != ChatType.CT_System);
            system_tips.gameObject.SetActive(chatSlotAdapter.chatType == ChatType.CT_System);

            SendMsg();
        }

        /// <summary>
        /// Requests the cache list for the current type, clears that type's new-message flag and
        /// resets the input, then refreshes at once from cached data. When an MSG_SC_ChatCacheList
        /// arrives, UpdateChatInfo refreshes again.
        /// </summary>
        void SendMsg()
        {
            if (chatSlotAdapter.chatType == ChatType.CT_Common)
            {
                ChatManager.Instance.Send_MSG_CS_ChatCacheList(unchecked((proto.ChatType)(-1)), false); //全部聊天；
            }
            else
            {
                ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatSlotAdapter.chatType, false);
            }

            //更改新消息状态，
            if (chatSlotAdapter.chatType == ChatType.CT_Private)
            {
                input.value = string.Empty;
                ChatManager.Instance.chanenels_private_has_news = false;
            }
            else
            {
                input.value = string.Empty;
                // The common channel has no new-message flag cleared here.
                if (chatSlotAdapter.chatType == ChatType.CT_System)
                {
                    ChatManager.Instance.chanenels_system_has_news = false;
                }
                else if (chatSlotAdapter.chatType == ChatType.CT_Guild)
                {
                    ChatManager.Instance.chanenels_guild_has_news = false;
                }

                // The system channel keeps an empty label because it has no input; other channels
                // get the preset text back.
                if (chatSlotAdapter.chatType == ChatType.CT_System)
                {
                    input.label.text = string.Empty;
                }
                else
                {
                    input.label.text = Text.chat_max_text_num;
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Finds the scroll element whose message sequence equals cache_praise_sequence. It
        /// rebuilds that element's adapter from the channel list with the same index and refreshes
        /// only that element. If the message is no longer in the list, the whole view is rebuilt.
        /// </summary>
        public void RefreshPraiseTalk()
        {
            var slots = containerScrollView.GetAllElement();
            for (int i = 0; i < slots.Count; i++)
            {
                var x = slots[i] as TalkSlot;
                if (x != null && x.talks != null)
                {
                    if (x.talks.chatMsg.sequence == ChatManager.Instance.cache_praise_sequence)
                    {
                        clickPraiseTalkSlot = x;
                        break;
                    }
                }
            }

            if (clickPraiseTalkSlot != null)
            {
                // Messages are matched by sequence rather than by position, and the kept index
                // preserves the element's sort place.
                List<ChatMsg> chatMsgList = ChatManager.Instance.chat_channels[(int)chatSlotAdapter.chatType].msgs;
                TalkAdapter talkAdapter = null;
                foreach (var e in chatMsgList)
                {
                    if (clickPraiseTalkSlot.talks.chatMsg.sequence == e.sequence)
                    {
                        talkAdapter = new TalkAdapter();
                        talkAdapter.chatMsg = e;
                        talkAdapter.index = clickPraiseTalkSlot.talks.index;
                        talkAdapter.mainHeroTemp = gridMainHeroTemp;
                        talkAdapter.tips = tipsMenu;
                        break;
                    }
                }

                if (talkAdapter != null)
                {
                    containerScrollView.RefreshOnePrefab(clickPraiseTalkSlot, talkAdapter, false);
                }
                else
                {
                    RefreshData();
                }

            }
        }

        /// <summary>
        /// Rebuilds the list from ChatManager, using a channel's msgs for non-private types in 0 to
        /// 4 and the partner's msgs for private chat. The new-message count is reset in either
        /// case. Types outside 0 to 4 produce an empty list.
        /// </summary>
        public void RefreshData()
        {
            containerScrollView.HideAll();

            List<object> datas = new List<object>();
            System.Text.StringBuilder mail_content=new System.Text.StringBuilder(1024);
            //总频道
            if ((int)chatSlotAdapter.chatType >= 0 
                && (int)chatSlotAdapter.chatType < 5)
            {
                if (chatSlotAdapter.chatType != ChatType.CT_Private)
                {
                    ChatManager.Instance.chat_channels[(int)chatSlotAdapter.chatType].addNewChatMsgNum = 0;

                    List<ChatMsg> chatMsgList = ChatManager.Instance.chat_channels[(int)chatSlotAdapter.chatType].msgs;
                    for (int i = 0; i < chatMsgList.Count; i++)
                    {
                        var talkAdapter = new TalkAdapter();
                        talkAdapter.chatMsg = chatMsgList[i];
                        talkAdapter.index = i;
                        mail_content.Remove(0, mail_content.Length);
                        talkAdapter.mainHeroTemp = gridMainHeroTemp;
                        talkAdapter.tips = tipsMenu;
                        datas.Add(talkAdapter);
                    }
                }
                //私聊
                else
                {
                    chatSlotAdapter.chatPrivateInfo.addNewChatMsgNum = 0;

                    for (int i = 0; i < chatSlotAdapter.chatPrivateInfo.msgs.Count; i++)
                    {
                        var talkAdapter = new TalkAdapter();
                        talkAdapter.chatMsg = chatSlotAdapter.chatPrivateInfo.msgs[i];
                        talkAdapter.index = i;
                        mail_content.Remove(0, mail_content.Length);
                        talkAdapter.mainHeroTemp = gridMainHeroTemp;
                        talkAdapter.tips = tipsMenu;
                        datas.Add(talkAdapter);
                    }
                }
            }
            //纠正，用大量数据判断。
            bool is_big_size = false;
            // Lists longer than PollSize - 2 count as big without measuring; with PollSize 20,
            // that means 19 or more messages.
            if (datas.Count > containerScrollView.PollSize - 2)
            {
                is_big_size = true;
            }
            else
            {
                testText.text = string.Empty;
                for (int i = 0; i < datas.Count; i++)
                {
                    testText.text += (datas[i] as TalkAdapter).chatMsg.content;
                    if (i != datas.Count - 1)
                    {
                        testText.text += "\n";
                    }
                }
                // The estimated height is the joined text's height plus 70 per message: 5 messages
                // with text height 200 give 550, which counts as big against a view 500 high.
                int testHeight = testText.height + datas.Count * 70;
                if (testHeight >= containerScrollView.script_panel.GetViewSize().y)
                    is_big_size = true;
            }

            if (is_big_size)
            {
                // Big lists are pivoted to the bottom. With 50 messages and PollSize 20 the second
                // argument is 30; below PollSize it is 0.
                containerScrollView.script_view.contentPivot = UIWidget.Pivot.Bottom;
                if (datas.Count >= containerScrollView.PollSize)
                {
                    containerScrollView.SetDataList(datas, datas.Count - containerScrollView.PollSize);
                }
                else
                {
                    containerScrollView.SetDataList(datas, 0);
                }
            }
            else
            {
                // Short lists are pivoted to the top and start from the first message.
                containerScrollView.script_view.contentPivot = UIWidget.Pivot.Top;
                containerScrollView.SetDataList(datas, 0);
            }
        }

        /// <summary>
        /// When this panel hides and the social panel's selected tab has filter id 0, that panel's
        /// chat page is refreshed. The keyboard callback registered in OnVisible is always removed.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<SocialContactPanel>())
            {
                SocialContactPanel panel = UIManager.Instance.GetPanel<SocialContactPanel>();
                if (panel != null)
                {
                    var btnFilter = panel.containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
                    if (btnFilter != null && btnFilter.FilterId == 0)
                    {
                        panel.RefreshPages(ESocialContactType.Chat);
                    }
                }
            }

            DeviceInfoManager.Instance.UnRegisterKBChange();
        }

        protected override void OnVisible()
        {
            DeviceInfoManager.Instance.RegisterKBChange(OnKBChange);
        }

        protected override void OnDestroy()
        {
            Adam.GameEvent.Unsubscribe(Adam.GameEvent.UpdateChatInfo, UpdateChatInfo);
            base.OnDestroy();
        }


        //接收数据,
        private void UpdateChatInfo(int e, params object[] p)
        {
            // Only the first parameter is inspected, and an empty call does nothing.
            if(p.Length <= 0)
                return;

            // Any chat, cache-list or guild-apply message rebuilds the list, whatever channel it
            // belongs to.
            if (p[0] is proto.MSG_SC_Chat
                || p[0] is proto.MSG_SC_ChatCacheList
                || p[0] is proto.MSG_SC_GuildApplyJoin)
            {
                RefreshData();
            }

            if (p[0] is proto.MSG_SC_Chat)
            {
                var msg = (proto.MSG_SC_Chat)p[0];
                // The input is cleared only when the received chat message comes from this player.
                if (msg.msg.src.guid == NetworkManager.Instance.Guid)
                {
                    input.value = string.Empty;
                    input.label.text = Text.chat_max_text_num;
                }
            }
        }

        public void OnInputActive(GameObject go)
        {
            Debug.Log("OnInputActive: gameobject.name = " + go.name);

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public void OnInputHide(GameObject go)
        {
            Debug.Log("OnInputHide: gameobject.name = " + go.name);

            // On iPhone the centre block tweens back from its current position to startPosition in
            // 0.1 seconds.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                center_tween_position.from = center_tween_position.transform.localPosition;
                center_tween_position.to = startPosition;
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();
            }

            // Restores the preset text if the label was left empty.
            if (input.label.text == string.Empty)
            {
                input.label.text = Text.chat_max_text_num;
            }
        }

        public void OnKBChange(float width, float height)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Keyboard changes are ignored unless the input has focus.
                if (!input.isSelected)
                {
                    return;
                }
                // The keyboard height is doubled and scaled by 1136 over the device screen height:
                // 300 on a 1136-high screen gives 600, and on a 2272-high screen gives 300.
                float height2 = height * 2.0f * 1136 / QualityManager.Instance.deviceScreenHeight;

                center_tween_position.from = center_tween_position.transform.localPosition;
                center_tween_position.to = new Vector3(0f, height2, 0f);
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();
            }
        }
    }
}
