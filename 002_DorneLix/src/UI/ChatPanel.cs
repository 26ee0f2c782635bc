using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using UnityEngine;
using UnityObject = UnityEngine.Object;
using table;
using proto;
using UnityEngine.Xbox360;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    internal sealed class ChatPanel : Panel
    {
        public UnityEngine.GameObject[] inputs = new UnityEngine.GameObject[2];
        public UIToggle[] toggles = new UIToggle[4];
        public UISprite[] reds = new UISprite[4];
        public UnityEngine.GameObject chatRoot;
        public UnityEngine.GameObject chatBox;
        public UITable table;
        public UIButton[] boxButtons = new UIButton[5];
        public BoxCollider drag_area;
        public UnityEngine.GameObject enter;
        public UILabel privateName;
        public ContainerScrollView container_scroll_view;
        public UnityEngine.GameObject label_temp;
        public UILabel inputLabel_1;
        public UILabel inputLabel_2;
        public UILabel enterNum;
        public UISprite horn;
        public UILabel free;
        public UISprite bg_2;


        public TweenPosition center_tween_position;
   
        private List<ChatColorChangeRecord> colors;
        [HideInInspector]
        public ChatType chatType = ChatType.CHAT_WORLD;
        /// <summary>
        /// Target of both private chat and the name menu. ShowUserOperMenu overwrites these, so
        /// menu buttons and private sends act on the last name clicked.
        /// </summary>
        private ulong private_guid = 0;
        private string private_name = string.Empty;

        UIInput input_1;
        UIInput input_2;

        private TabGroup tab_group_ = new TabGroup();
        private int selectIndex;
        /// <summary>
        /// Seconds accumulated by Update. update_time is the polling period and last_time the last
        /// period index already polled.
        /// </summary>
        private float time = 0;
        private int update_time = 5;
        private int last_time = 0;

        /// <summary>
        /// Reused by Refresh for every message and cleared before each use, so no text carries over
        /// between messages.
        /// </summary>
        StringBuilder msgFormatBuilder = new StringBuilder(1024);

        public ChatPanel()
        {
        }

        protected override void OnEventSetup()
        {           
            UIEventListener.Get(enter).onClick += OnEnterOnClick;
            UIEventListener.Get(inputLabel_1.gameObject).onClick += OnInputOnClick;
            UIEventListener.Get(inputLabel_2.gameObject).onClick += OnInputOnClick;

            UIEventListener.Get(boxButtons[0].gameObject).onClick += OnViewInfoOnClick;       
            UIEventListener.Get(boxButtons[1].gameObject).onClick += OnPrivateChatOnClick;
            UIEventListener.Get(boxButtons[2].gameObject).onClick += OnAddFriendOnClick;
            UIEventListener.Get(boxButtons[3].gameObject).onClick += OnPullBlackListOnClick;
            UIEventListener.Get(boxButtons[4].gameObject).onClick += OnInviteGuildClick;

            UIEventListener.Get(toggles[0].gameObject).onClick += OnWorldToggleOnClick;
            UIEventListener.Get(toggles[1].gameObject).onClick += OnPrivateToggleOnClick;
            UIEventListener.Get(toggles[2].gameObject).onClick += OnSystemToggleOnClick;
            UIEventListener.Get(toggles[3].gameObject).onClick += OnUnionToggleOnClick;

            // Must stay paired with the Unsubscribe calls in OnDestroy.
            GameEvent.Subscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
            GameEvent.Subscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);
            input_1 = inputLabel_1.transform.GetComponent<UIInput>();
            input_2 = inputLabel_2.transform.GetComponent<UIInput>();
            if (input_1 != null)
            {
                input_1.onInputActive = this.OnInputActive;
                input_1.onInputHide = this.OnInputHide;
                
            }

            if(input_2 != null)
            {
                input_2.onInputActive = this.OnInputActive;
                input_2.onInputHide = this.OnInputHide;
                
            }

            // The same list instance is handed to every ChatAdapter built in Refresh.
            colors = TableManager.Instance.chat_color_change_.RecordList;

            UIEventListener.Get(drag_area.gameObject).onClick += OnDragAreaClick;

            UIEventListener.Get(chatBox).onSelect += OnChatBoxSelect;

            // The iOS list grows from the bottom, other platforms from the top. SortMaterial flips
            // its order on the same platform test, so change both together.
            if( Application.platform == RuntimePlatform.IPhonePlayer)
            {
                container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Bottom;
                container_scroll_view.script_table.pivot = UIWidget.Pivot.BottomLeft;
                container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.BottomLeft;
                container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f, -321.42f, 0);
              
            }
            else
            {
                container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Top;

              

                container_scroll_view.script_table.pivot = UIWidget.Pivot.TopLeft;

                container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.TopLeft;
                container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f, 321.42f, 0);
            }
          

            // Each visible row is built from label_temp; new rows get their click hook from
            // InfiniteElementNewCallbackAward.
            container_scroll_view.Init(label_temp.gameObject, 1f, 0, 0);

            container_scroll_view.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackAward);
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();

     

            for (int i = 0; i < toggles.Length; i++)
            {
                // Tab ids equal the toggle indices 0 to 3, which is what SelectTab(selectIndex)
                // relies on.
                tab_group_.AddTab(new TabGroup.Tab(toggles[i].gameObject, i));
            }

        }

        /// <summary>
        /// Makes a tap on any message row clear the current channel's unread marker, the same as a
        /// tap on the drag area.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotChatItem new_item = (SlotChatItem)element;
            if (new_item != null)
            {
                new_item.TalkClick = OnDragAreaClick;
            }
        }

        /// <summary>
        /// Sorts by message index: ascending on iOS, descending elsewhere. The 1000000000 offset
        /// negates the order, for example index 5 gives 999999995 and index 3 gives 999999997, so 5
        /// comes first.
        /// </summary>
        int SortMaterial(object left, object right)
        {
            ChatAdapter slot_left = left as ChatAdapter;
            ChatAdapter slot_right = right as ChatAdapter;

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                int l = slot_left.index;
                int r = slot_right.index;
                return l.CompareTo(r);
            }
            else
            {
                int l = 1000000000 - slot_left.index;
                int r = 1000000000 - slot_right.index;
                return l.CompareTo(r);

            }
        }

        /// <summary>
        /// The index must be 0 to 3 because it selects toggles[]. All unread markers are hidden
        /// first, and the other channels' markers are restored only when opening on the world tab.
        /// </summary>
        public void Open(int chat_type_to_int = 0)
        {
            this.Show = true;

           
            for (int i = 0; i < reds.Length; i++ )
            {
                reds[i].gameObject.SetActive(false);
            }

            toggles[chat_type_to_int].value = true;

            if( chat_type_to_int == 0)
            {
                OnClickToggle(0);
                reds[1].gameObject.SetActive(ChatManager.Instance.chanenels_private_has_news);
                reds[2].gameObject.SetActive(ChatManager.Instance.chanenels_system_has_news);
                // The guild marker also needs current guild membership.
                reds[3].gameObject.SetActive(ChatManager.Instance.chanenels_guild_has_news && GuildManager.Instance.IsHaveGuild(false));
            }
            else if( chat_type_to_int == 1)
            {
                OnClickToggle(1);
            }
            else if (chat_type_to_int == 3)
            {
                OnClickToggle(3);
            }
          

            chatBox.SetActive(false);
        }
        void OnWorldToggleOnClick(UnityEngine.GameObject go)
        {
            OnClickToggle(0);
        }

        void OnPrivateToggleOnClick(UnityEngine.GameObject go)
        {
            OnClickToggle(1);
            ChatManager.Instance.chanenels_private_has_news = false;
            reds[1].gameObject.SetActive(false);
        }

        void OnSystemToggleOnClick(UnityEngine.GameObject go)
        {
            OnClickToggle(2);
            ChatManager.Instance.chanenels_system_has_news = false;
            reds[2].gameObject.SetActive(false);
        }

        /// <summary>
        /// Without a guild, only a notice is shown and the previously selected tab is chosen again,
        /// so the guild tab does not stay selected.
        /// </summary>
        void OnUnionToggleOnClick(UnityEngine.GameObject go)
        {
            if (!GuildManager.Instance.IsHaveGuild(false))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));

                tab_group_.SelectTab(selectIndex);
                return;
            }
            OnClickToggle(3);
            ChatManager.Instance.chanenels_guild_has_news = false;
            reds[3].gameObject.SetActive(false);
        }

        /// <summary>
        /// Does nothing unless that toggle is now on. chatType is the toggle index cast to
        /// ChatType, so toggle order must match the enum values.
        /// </summary>
        public void  OnClickToggle(int click_chat_type_to_int)
        {
            selectIndex = click_chat_type_to_int;

            if (toggles[click_chat_type_to_int].value)
            {
                chatType = (ChatType)click_chat_type_to_int;
                // inputs[1] is the private-chat input; every other channel shares inputs[0].
                inputs[0].SetActive(click_chat_type_to_int != 1);
                inputs[1].SetActive(click_chat_type_to_int == 1);
                if (click_chat_type_to_int == 0)
                {
                    // The world tab requests its cache with the value one below CHAT_WORLD.
                    // Update's periodic poll uses the same value and must stay in step.
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(ChatType.CHAT_WORLD - 1);
                }
                else
                {
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList((ChatType)click_chat_type_to_int);
                }

                if (click_chat_type_to_int == 1)
                {
                    inputLabel_2.text = string.Empty;
                    inputLabel_2.GetComponent<UIInput>().value = string.Empty;

                    if (private_name == string.Empty)
                    {
                        privateName.text = Text.private_player;

                        // Prompts for a target only when no unread private message is flagged.
                        if( !reds[1].gameObject.activeSelf)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
                        }
                    }
                    else
                    {
                        privateName.text = private_name + ":";
                    }
                    ChatManager.Instance.chanenels_private_has_news = false;
                    reds[1].gameObject.SetActive(false);
                }
                else
                {
                    inputLabel_1.GetComponent<UIInput>().value = string.Empty;

                    if( click_chat_type_to_int == 2)
                    {
                        ChatManager.Instance.chanenels_system_has_news = false;
                        reds[2].gameObject.SetActive(false);
                    }
                    else if (click_chat_type_to_int == 3)
                    {
                        ChatManager.Instance.chanenels_guild_has_news = false;
                        reds[3].gameObject.SetActive(false);
                    }

                    if (click_chat_type_to_int == 2)
                    {
                        inputLabel_1.text = string.Empty;
						
                    }
                    else
                    {
						// The label shows the placeholder text. OnEnterOnClick treats this exact
						// text as empty input.
						inputLabel_1.text =  Text.chat_max_text_num;
                    }

                    bg_2.enabled = true;

                    enterNum.gameObject.SetActive(false);
                }
                Refresh();
            }
        }

        /// <summary>
        /// Only sets the target and the toggle value. OnPrivateChatOnClick calls OnClickToggle(1)
        /// afterwards to reload the channel.
        /// </summary>
        public void PrivateInterface(ulong user_guid, string user_name)
        {
                private_guid = user_guid;
                private_name = user_name;

                chatType = ChatType.CHAT_PRIVATE;
                toggles[1].value = true;
                privateName.text = private_name + ":";
        }

        /// <summary>
        /// Places the menu where the pointer ray hits. If the ray hits nothing, WPos stays zero and
        /// the menu opens at chatRoot's origin.
        /// </summary>
        public void ShowUserOperMenu(ulong user_guid, string user_name)
        {
            Vector3 WPos = new Vector3();
            Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;

            if (Physics.Raycast(ray, out hitInfo))
            {
                WPos = chatRoot.transform.InverseTransformPoint(hitInfo.point);
            }
            chatBox.transform.localPosition = WPos;
            chatBox.SetActive(true);

            // Guild invite is offered only when the local player has a guild, and add-friend is
            // hidden when the target is already a friend.
            this.boxButtons[4].gameObject.SetActive(GuildManager.Instance.IsHaveGuild(false));

            private_guid = user_guid;
            private_name = user_name;
            boxButtons[2].gameObject.SetActive(true) ;

            foreach( var i in FriendManager.Instance.Friends)
            {
                if (i.guid == user_guid)
                {
                    boxButtons[2].gameObject.SetActive(false);
                    break;
                }
  
            }

            // Buttons were just shown or hidden, so the table is laid out now and again on its
            // next update so hidden buttons leave no gap.
            this.table.Reposition();
            this.table.repositionNow = true;
           
        }

        /// <summary>
        /// Skipped while the scroll view is inactive. Adapters are built newest-first, each keeping
        /// its position in msgs as index for SortMaterial.
        /// </summary>
        public void Refresh()
        {
            if (!container_scroll_view.gameObject.activeSelf)
                return;

            container_scroll_view.HideAll();

            List<object> award_list = new List<object>();

            // Guards the chat_channels index: only types 0 to 4 are read; any other leaves the
            // list empty.
            if ((int)chatType > -1 && (int)chatType < 5)
            {
                var msgs = ChatManager.Instance.chat_channels[(int)chatType].msgs;

                for (int i = msgs.Count - 1; i >= 0; i--)
                {
                    ChatAdapter temp = new ChatAdapter();
                    temp.colors = this.colors;
                    temp.index = i;
                    temp.chat_type = msgs[i].type;
                    msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
                    temp.label_text = ChatManager.Instance.BuildSingleMsgShow(msgs[i], msgFormatBuilder, true).ToString();
                    award_list.Add(temp);
                }

                // refresh free chat items....
                if (chatType == ChatType.CHAT_WORLD)
                {
                    RefreshWorldTimesItems();
                }
            }

            container_scroll_view.SetDataList(award_list);

            // Repositioning waits until the table has sorted the new rows; see WaitForFrame.
            this.StartCoroutine(WaitForFrame());
        }

        IEnumerator WaitForFrame()
        {
            //wait for a frame
            yield return null;

            //This frame has passed, but the table needs one extra
            //frame to engage in its sorting procedures.
            yield return new WaitForEndOfFrame();

            //The table has re-arranged itself based on the sorting rules.
            yield return new WaitForEndOfFrame();

            //Perform actions on the sorted children.
            container_scroll_view.Reposition(true, true);
        }
     
        void ChatDetailReposition()
        {
            container_scroll_view.Reposition(true, true);
        }



         /// <summary>
         /// While free world messages remain it shows used/limit, for example 1 used of 3 gives
         /// "1/3". After that it shows the count of item 4411020 over 1, red when zero
         /// ("[FF0000]0[-]/1"). With no G_MAX_WORLD_MSG_TIMES record the limit is 0, so the item
         /// count is always shown.
         /// </summary>
         public void RefreshWorldTimesItems()
         {
             int current_times = ChatManager.Instance.WorldFreeChatTimes;
             int free_times = 0;
             GlobalRecord global = TableManager.Instance.global_.GetRecord("G_MAX_WORLD_MSG_TIMES");
             if (global != null)
             {
                 free_times = global.r_int[0];
             }

             if (current_times < free_times)
             {

                 free.gameObject.SetActive(true);
                 horn.gameObject.SetActive(false);
                 enterNum.text = "" + current_times + "/" + free_times;

             }
             else
             {
                 free.gameObject.SetActive(false);
                 horn.gameObject.SetActive(true);

                 if (ItemManager.Instance.GetPropItemCountByID(4411020) >= 1)
                 {
                     enterNum.text = ItemManager.Instance.GetPropItemCountByID(4411020) + "/1";

                 }
                 else
                 {
                     enterNum.text = "[FF0000]" + ItemManager.Instance.GetPropItemCountByID(4411020) + "[-]/1";
                 }

             }
         }

        void OnCloseOnClick(UnityEngine.GameObject go)
        {
            this.Show = false;
        }

        /// <summary>
        /// "#ds=N" with an integer N closes chat and opens NewStoryPanel at N, and the message is
        /// not sent. For "#ds=3=4" the split gives three parts and only "3" is used.
        /// </summary>
        private bool ClientGM()
       {
            string _input_text;
            if (chatType != ChatType.CHAT_PRIVATE)
            {
                 _input_text = inputLabel_1.text;
            }
            else
            {
                 _input_text = inputLabel_2.text;
            }

            if (!_input_text.StartsWith("#ds="))
                return false;

            string[] client_GM_command = _input_text.Split('=');

            if (client_GM_command.Length >= 2)
            {
                int param = -1;
                if (client_GM_command[0] == "#ds" && int.TryParse(client_GM_command[1], out param))
                {
                    this.Show = false;

                    NewStoryPanel panel = null;
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(delegate(Panel obj)
                    {
                        panel = obj as NewStoryPanel;
                        MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(param));
                    }));

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clears the current channel's unread marker, then checks in this order: local command,
        /// empty input, illegal characters, level, guild, and private target.
        /// </summary>
        void OnEnterOnClick(UnityEngine.GameObject go)
        {

            if (chatType == ChatType.CHAT_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_BROAD)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_UNION)
            {
                reds[3].gameObject.SetActive(false);
            }
            UILabel input;
            if (chatType != ChatType.CHAT_PRIVATE)
            {
                input = inputLabel_1;    
            }
            else
            {
                input = inputLabel_2;      
            }

            if (ClientGM())
                return;

			// Rejects empty text, text made only of spaces, and the unchanged placeholder.
			if (input.text.Length == 0 || input.text.Replace(" ", string.Empty).Length == 0 || input.text == Text.chat_max_text_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                return;
            }

            if (input.text.Length > 40)
                input.text.Substring(0, 40);

            if (ChatManager.Instance.HasIllegalCharacter(input.text)) return;


            // Text starting with '#' skips the level and guild checks. Substring(0,1) is reached
            // only with non-empty text, because of the check above.
            if  (input.text.Substring(0,1) !="#")
            {
                if (chatType == ChatType.CHAT_WORLD || chatType == ChatType.CHAT_PRIVATE || chatType == ChatType.CHAT_UNION)
                {
                    // The level requirement is looked up in chat_limit_ by the channel's integer
                    // value, and only world, private and guild are checked.
                    ChatLimitRecord limit = TableManager.Instance.chat_limit_.GetRecord((int)chatType);
                    if (UserManager.Instance.DynamicInfo.level < limit.level)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_CHAT_TIPS007"), limit.level));
                        return;
                    }


                }

                if (chatType == ChatType.CHAT_UNION)
                {
                    if (!GuildManager.Instance.IsHaveGuild(false))
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
                        return;
                    }
                }
            }

            if (chatType == ChatType.CHAT_PRIVATE)
            {
                if (private_name == string.Empty)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
                    return;
                }
            }


            ChatMsg msg = new ChatMsg();
            msg.type = chatType;
            // Sequence is taken only for channel types 0 to 4; otherwise it keeps its default.
            if ((int)chatType > -1 && (int)chatType < 5)
            {
                msg.sequence = ChatManager.Instance.GetChannel(chatType).seq;
            }
            msg.content = input.text;

            ChatUser src = new ChatUser();
            src.guid = DorneLix.Network.NetworkManager.Instance.Guid;
            msg.src = src;

            ChatUser dest = new ChatUser();
            // Only private messages carry a real recipient; all others use the invalid guid.
            dest.guid = DorneLix.Util.Guid.InvalidGuid;

            if (chatType == ChatType.CHAT_PRIVATE)             
            {
                dest.guid = private_guid;
                dest.name = private_name;            
            }

            msg.dest = dest;

            ChatManager.Instance.Send_MSG_CS_Chat(msg);
        }

        void  OnInputOnClick(UnityEngine.GameObject go)
        {
            if (chatType == ChatType.CHAT_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_BROAD)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_UNION)
            {
                reds[3].gameObject.SetActive(false);
            }

            // Focusing the input while on the system channel moves to the world channel.
            if (chatType == ChatType.CHAT_BROAD)
            {
                toggles[0].value = true;
                OnClickToggle(0);              
            }
        }

        void OnDragAreaClick(UnityEngine.GameObject go)
        {
            if (chatType == ChatType.CHAT_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_BROAD)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_UNION)
            {
                reds[3].gameObject.SetActive(false);
            }
        }

        void OnChatBoxSelect(UnityEngine.GameObject go, bool select)
        {
            this.chatBox.SetActive(false);
        }
        void OnViewInfoOnClick(UnityEngine.GameObject go)
        {
            this.chatBox.SetActive(false);
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(private_guid, true);
            
        }
        void OnPrivateChatOnClick(UnityEngine.GameObject go)
        {
            this.chatBox.SetActive(false);
            PrivateInterface( private_guid, private_name);
            OnClickToggle(1);
        }

        void OnAddFriendOnClick(UnityEngine.GameObject go)
        {
            if (FriendManager.Instance.isInBlackList(private_guid) )
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
            }
            else
            {
                if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                }
                else
                {
                    FriendManager.Instance.Send_MSG_CS_FriendOper( FriendOperType.FRIENDOPER_ADD, private_guid );
                }
            }

            this.chatBox.SetActive(false);
        }

        /// <summary>
        /// Order: blacklist capacity, then a confirmation popup if the target is a friend, a notice
        /// if already blacklisted, otherwise a direct request. The menu closes in every case.
        /// </summary>
        void OnPullBlackListOnClick(UnityEngine.GameObject go)
        {
            var temp = FriendManager.Instance.Friendblacks.ToList<FriendBlackInfo>();

            if (temp.Count >= FriendManager.Instance.frinend_black_max_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS009"));
            }
            else
            {
                // Blacklisting a friend waits for OK in the popup, and AddBlack then sends the
                // request.
                if (FriendManager.Instance.isFriend(private_guid))
                {
                    var selects = new List<PopupWindowPanel.BtnSetup>();
                    selects.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, delegate(UnityEngine.GameObject gos)
                    {
                        CancelAddBlack();
                    }, true));
                    selects.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, delegate(UnityEngine.GameObject gos)
                    {
                        AddBlack();
                    }, true));

                    UIManager.Instance.PopupWindow(null, DorneLix.Locale.Text.friend_black_is_friend_tips, selects);
                }
                else if (FriendManager.Instance.isInBlackList(private_guid))
                {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.friend_black_in_list);
                }
                else
                {
                    FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIENDOPER_BLACKLIST, private_guid);
                }
            }
            chatBox.SetActive(false);
        }

        void CancelAddBlack()
        {
            if (UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
            {
                UIManager.Instance.GetPanel<PopupWindowPanel>().Show = false;
            }
        }
        void AddBlack()
        {
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIENDOPER_BLACKLIST, private_guid);
        }

        void OnInviteGuildClick(UnityEngine.GameObject go)
        {
            GuildManager.Instance.SendMSG_CS_GuildInviteJoin(private_guid);

            chatBox.SetActive(false);
        }

        void Update()
        {
            UILabel input;
            UIInput inp;
            if (chatType != ChatType.CHAT_PRIVATE)
            {
                input = inputLabel_1;
                inp = input_1;
            }
             else
            {
                input = inputLabel_2;
                inp = input_2;
            }

			// Input is cut to 40 characters every frame, except text starting with "#sys=push=".
			// The UIInput value and the label are both trimmed so they stay equal.
			if(!input.text.StartsWith("#sys=push=") && input.text.Length > 40)
            {
				inp.value = input.text.Substring(0,40);
                input.text = input.text.Substring(0, 40);
            }

            time += Time.deltaTime;
            // Polls once per 5-second boundary, starting at 10 s. At time 10.4, 10 % 5 == 0 and 10
            // / 5 = 2 is new, so it fires and last_time becomes 2. Later frames before 11 s match
            // last_time and are skipped. At 5 s the quotient 1 is not above 1, so it does not
            // fire.
            if ((int)time % update_time == 0 && (int)time / update_time != last_time && (int)time / update_time > 1) 
            {
                last_time = (int)time / update_time;
                if (chatType == ChatType.CHAT_WORLD)
                {
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(ChatType.CHAT_WORLD - 1, true);
                }
                else if (chatType != ChatType.CHAT_PRIVATE)
                {
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatType, true);
                }
    
            }


        }
			
        public  void OnInputActive(GameObject go)
        {
            Debug.Log("OnInputActive: gameobject.name = " + go.name);


            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public void OnInputHide(GameObject go)
        {
            Debug.Log("OnInputHide: gameobject.name = " + go.name);


            // On iOS the panel slides back to its origin over 0.1 s when the keyboard hides,
            // undoing the shift made in OnKBChange.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                center_tween_position.from =  center_tween_position.transform.localPosition;
                center_tween_position.to = new Vector3(0, 0, 0);
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();
            }

            // Only the non-private input gets its placeholder back when left empty.
            if (inputLabel_1.text == string.Empty)
            {
               
                inputLabel_1.text =Text.chat_max_text_num;

            }
        }

        /// <summary>
        /// Runs only while registered, from OnVisible until OnInvisible, and on iOS only when one
        /// of the two inputs has focus.
        /// </summary>
        public void OnKBChange(float width, float height)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {

                if (!input_1.isSelected && !input_2.isSelected)
                    return;

                // For example, a keyboard height of 300 with deviceScreenHeight 1136 gives 300 * 2
                // * 1136 / 1136 - 140 = 460.
                float tempY = height * 2 * 1136 / QualityManager.Instance.deviceScreenHeight - 140f ;

                center_tween_position.from = center_tween_position.transform.localPosition;
                center_tween_position.to = new Vector3(0,tempY  , 0);
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();





            }
        }

        protected override void OnInvisible()
        {

            base.OnInvisible();

            // Updates the main menu's social unread marker when chat closes, so it reflects
            // markers cleared here.
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mainpanel = UIManager.Instance.GetPanel<MainPanel>();

                mainpanel.menu.RefreshSocialContactRed();
            }

            // Pairs with RegisterKBChange in OnVisible.
            DeviceInfoManager.Instance.UnRegisterKBChange();


        }

        protected override void OnVisible()
        {
            base.OnVisible();

            DeviceInfoManager.Instance.RegisterKBChange(OnKBChange);

           
        }
        protected override void OnDestroy()
        {
            // Removes the handlers added in OnEventSetup so game events no longer call into this
            // panel.
            GameEvent.Unsubscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
            GameEvent.Unsubscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);

            base.OnDestroy();
        }

        /// <summary>
        /// The marker lights unless the message is the player's own on the channel already open.
        /// Messages from others light it even on the open channel.
        /// </summary>
        void UpdateChatSingleMsg(int e, object[] p)
        {
            if (p.Length <= 0)
                return;


            ChatMsg msg = (ChatMsg)p[0];
            switch (msg.type)
            {
                case ChatType.CHAT_PRIVATE:   
                    if(chatType != ChatType.CHAT_PRIVATE || msg.src.guid != DorneLix.Network.NetworkManager.Instance.Guid)
                    {
                        reds[1].gameObject.SetActive(true);
                    }
                    else if(chatType == ChatType.CHAT_PRIVATE) 
                    {
                        ChatManager.Instance.channelsPrivateHasNews = false;
                    }
                    break;
                case ChatType.CHAT_BROAD:
                    if (chatType != ChatType.CHAT_BROAD || msg.src.guid != DorneLix.Network.NetworkManager.Instance.Guid)
                    {
                        reds[2].gameObject.SetActive(true);
                    }
                    else if(chatType == ChatType.CHAT_BROAD)
                    {
                        ChatManager.Instance.channelssystemHasNews = false;
                    }
                    break;
                case ChatType.CHAT_UNION:
                    if (chatType != ChatType.CHAT_UNION || msg.src.guid != DorneLix.Network.NetworkManager.Instance.Guid)
                    {
                        reds[3].gameObject.SetActive(true);
                    }
                    else if(chatType == ChatType.CHAT_UNION)
                    {
                        ChatManager.Instance.channelsguildHasNews = false;
                    }
                    break;
                case ChatType.CHAT_TEAM:
                    if (chatType != ChatType.CHAT_TEAM || msg.src.guid != DorneLix.Network.NetworkManager.Instance.Guid)
                    {
                        if (reds.Length > 4)
                            reds[4].gameObject.SetActive(true);
                    }
                    else if(chatType == ChatType.CHAT_TEAM)
                    {
                        ChatManager.Instance.channelsteamHasNews = false;
                    }
                    break;
            }
           
        }
	    


        /// <summary>
        /// Chat, cache list and guild-join messages rebuild the list. The server's echo of the
        /// player's own message clears whichever input the private toggle selects and restores its
        /// placeholder.
        /// </summary>
        void UpdateChatInfo(int e, object[] p)
        {
            if (p.Length <= 0)
                return;

            if (p[0] is MSG_SC_Chat || p[0] is MSG_SC_ChatCacheList || p[0] is MSG_SC_GuildApplyJoin)
            {
                Refresh();
            }

            if (p[0] is MSG_SC_Chat)
            {
                MSG_SC_Chat s = (MSG_SC_Chat)p[0];

                if(s.msg.src.guid == DorneLix.Network.NetworkManager.Instance.Guid)
                {
                    if (this.toggles[1].value)
                    {
                        this.inputLabel_2.GetComponent<UIInput>().value = string.Empty;
                        this.inputLabel_2.text =Text.chat_max_text_num;
                    }
                    else
                    {
                        this.inputLabel_1.GetComponent<UIInput>().value = string.Empty;
                        this.inputLabel_1.text = Text.chat_max_text_num;
                    }
                }

            }
            else if( p[0] is MSG_SC_ChatInfo)
            {
                RefreshWorldTimesItems();
            }
        }
       
       
    }
}
