/*
 * Runs the add-friend window, which switches between a recommendation page and a single
 * search-result page. Server replies arrive through Open or ShowRecommends for recommendations and
 * ShowGetFriend for searches. FriendHasApplied and RecommendTargeHasApplied grey the matching add
 * buttons after an application goes through. Search text is cut to ten characters every frame and
 * again on submit, and each add request first checks the blacklist and the friend limit.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using proto;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class FriendAddPanel : Panel
    {
        public GameObject search_friend_btn;
        public UIInput input;

        public GameObject recommend_page;
        public GameObject send_apply_to_world;
        public ContainerScrollView container_scrollview_recommend;
        public GameObject template_recommend_item;
        public GameObject recommend_refresh_btn;
        public GameObject recommend_apply_all_btn;

        public GameObject search_page;
        public FriendAddItem friendAddItem;

        public SocialContactTips socialContactTips;

        public GameObject game_tips;
        public UILabel tips_detail;

        BasicUserInfo basic_user_info;
        ulong private_guid;
        string private_name = string.Empty;
        GameObject template_grid_main_hero;

        public FriendAddPanel()
        {

        }
        protected override void OnLoadRes()
        {
            // OnEventSetup reads this prefab back by the same path, and the template is handed to
            // every row that needs a hero icon.
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            UIEventListener.Get(search_friend_btn).onClick += OnSearchFriendClick;
            container_scrollview_recommend.Init(template_recommend_item, 1.0f);
            UIEventListener.Get(send_apply_to_world).onClick = OnSendMsgToWarldClick;
            UIEventListener.Get(recommend_refresh_btn).onClick = OnRefreshRecommend;
            UIEventListener.Get(recommend_apply_all_btn).onClick = OnApplyAllRecommend;
            input.defaultText = StringTable.getValue("D_SOCOALCONTACT_CHAT_SEARCH");
            // When the input hides, the panel returns to the recommendation page, which hides any
            // shown search result.
            input.onInputHide = delegate(GameObject go) { SetMode(true); };
            // The search row stays hidden until a search reply arrives.
            friendAddItem.gameObject.SetActive(false);
        }

        /// <summary>
        /// 搜索朋友
        /// </summary>
        /// <param name="go"></param>
        private void OnSearchFriendClick(GameObject go)
        {
            // Empty input shows a notice instead of searching, and longer input is trimmed to ten
            // characters before it is sent.
            if (input.value.Length < 1)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS030"));
            }
            else
            {
                if (input.value.Length > 10)
                {
                    input.value = input.value.Substring(0, 10);
                }
                FriendManager.Instance.Send_MSG_CS_FriendSearch(input.value);
            }
        }

        /// <summary>
        /// 向世界大喊
        /// </summary>
        /// <param name="go"></param>
        private void OnSendMsgToWarldClick(GameObject go)
        {
            // Posts a world chat message built from a localized template filled with the player's
            // own guid, addressed to the invalid guid and using the world channel's current
            // sequence number.
            ChatMsg chat_msg = new ChatMsg();
            chat_msg.type = ChatType.WORLD_CHAT;
            chat_msg.sequence = ChatManager.Instance.GetChannel(chat_msg.type).seq;
            chat_msg.content = string.Format(StringTable.getValue("D_ADD_FRIEND_TO_WORLD"), DorneLix.Network.NetworkManager.Instance.Guid);
            ChatUser src = new ChatUser();
            src.guid = DorneLix.Network.NetworkManager.Instance.Guid;
            chat_msg.src = src;
            ChatUser dest = new ChatUser();
            dest.guid = DorneLix.Util.Guid.InvalidGuid;
            chat_msg.dest = dest;
            ChatManager.Instance.Send_MSG_CS_Chat(chat_msg);
            UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS037"));
        }

        /// <summary>
        /// 为你推荐
        /// </summary>
        /// <param name="go"></param>
        private void OnRefreshRecommend(GameObject go)
        {
            FriendManager.Instance.Send_MSG_CS_FriendRecommend(true);
        }

        /// <summary>
        /// 一键提交
        /// </summary>
        /// <param name="go"></param>
        private void OnApplyAllRecommend(GameObject go)
        {
            List<ulong> apply_guids = new List<ulong>();
            // The false argument leaves inactive rows out; rows without data or already applied to
            // are skipped, and nothing is sent when none remain.
            FriendRecommendItem[] items = container_scrollview_recommend.GetComponentsInChildren<FriendRecommendItem>(false);
            for (int i = 0; i < items.Length; i++)
            {
                RecommendFriendInfo info = items[i].RecommendInfo;
                if ((info != null) && !items[i].Applied)
                {
                    apply_guids.Add(info.bu.guid);
                }
            }
            if (apply_guids.Count > 0)
            {
                FriendManager.Instance.Send_MSG_CS_FriendRecommendApplyAll(apply_guids);
            }
        }

        private void SetMode(bool recommend_mode)
        {
            recommend_page.SetActive(recommend_mode);
            search_page.SetActive(!recommend_mode);
        }
        
        /// <summary>
        /// Unity calls Update every frame, so the input stays at ten characters even while typing.
        /// </summary>
        private void Update()
        {
            if (input.value.Length > 10)
            {
                input.value = input.value.Substring(0, 10);
            }
        }

        public void Open(MSG_SC_FriendRecommend msg)
        {
            Show = true;
            ShowRecommends(msg);
        }

        public void ShowRecommends(MSG_SC_FriendRecommend msg)
        {
            // Rows are looked up by the recommended user's guid, and only newly created rows get
            // the initial button state and click handler.
            SetMode(true);
            container_scrollview_recommend.ClearAll();
            int i = 0;
            foreach (RecommendFriendInfo info in msg.recommends)
            {
                FriendRecommendItem item = container_scrollview_recommend.GetElement<FriendRecommendItem>(info.bu.guid.ToString());
                if (item == null)
                {
                    item = container_scrollview_recommend.NewElement<FriendRecommendItem>(info.bu.guid.ToString());
                    item.DisplayBtn = true;
                    item.DisplayIsFriend = false;
                    item.Applied = false;
                    item.BtnClick = OnAddRecommendClick;
                }
                // This must come before BindData, which binds through the hero icon it creates.
                item.SetupPrefabGameObject(template_grid_main_hero);
                item.BindData(info);
                // Zero-padded names keep text order equal to arrival order, so slot000000000002
                // sorts before slot000000000010.
                item.name = string.Format("slot{0:D12}", i++);
            }
            container_scrollview_recommend.Reposition();
        }
        
        private void OnAddRecommendClick(GameObject go)
        {
            if (go != null)
            {
                // The click comes from the button inside the row, so the row is found by searching
                // up its parents.
                FriendRecommendItem item = go.GetComponentInParent<FriendRecommendItem>();
                if (item != null)
                {
                    ulong target_guid = item.RecommendInfo.bu.guid;
                    // A blacklisted target or a full friend list shows a notice, and otherwise an
                    // add request goes out; OnAddFriendOnClick uses the same checks.
                    if (FriendManager.Instance.isInBlackList(target_guid))
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                    }
                    else if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                    }
                    else
                    {
                        FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_ADD_F, target_guid);
                    }
                }
            }
        }

        public void ShowGetFriend(MSG_SC_FriendSearch friend_search)
        {
            // The tip and the row are both hidden first, so only the outcome of this reply is
            // shown.
            SetMode(false);
            game_tips.gameObject.SetActive(false);
            this.friendAddItem.gameObject.SetActive(false);
            if (friend_search.type == FriendSearchRetType.FRIEND_SEARCH_NOEXIST)
            {
                // When no such user is found, the tip names the text taken from the input.
                tips_detail.text = string.Format (Text.friend_no_online, input.value);
                game_tips.gameObject.SetActive(true);
            }                
            else if (friend_search.type == FriendSearchRetType.FRIEND_SEARCH_SUCCESS)
            {
                if (friend_search.info != null)
                {
                    this.friendAddItem.gameObject.SetActive(true);
                    basic_user_info = friend_search.info;
                    // The guid is saved for OnAddFriendOnClick, because the button handler
                    // receives only the clicked object.
                    private_guid = basic_user_info.guid;
                    private_name = basic_user_info.name;
                    friendAddItem.DisplayBtn = true;
                    friendAddItem.DisplayIsFriend = false;
                    friendAddItem.Applied = false;
                    friendAddItem.BtnClick = OnAddFriendOnClick;
                    friendAddItem.SetupPrefabGameObject(template_grid_main_hero);
                    friendAddItem.BindData(friend_search);
                }
            }
            else if (friend_search.type == FriendSearchRetType.FRIEND_SEARCH_FRIEND)
            {
                if (friend_search.info != null)
                {
                    this.friendAddItem.gameObject.SetActive(true);
                    basic_user_info = friend_search.info;
                    private_guid = basic_user_info.guid;
                    private_name = basic_user_info.name;
                    // An existing friend gets the "is friend" marker and no add button.
                    friendAddItem.DisplayBtn = false;
                    friendAddItem.DisplayIsFriend = true;
                    friendAddItem.BtnClick = OnAddFriendOnClick;
                    friendAddItem.SetupPrefabGameObject(template_grid_main_hero);
                    friendAddItem.BindData(friend_search);
                }
            }
        }       
        
        private void OnAddFriendOnClick(GameObject go)
        {
            // private_guid comes from the latest successful or friend result in ShowGetFriend.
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
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_ADD_F, private_guid);
            }
        }
        
        public void FriendHasApplied()
        {
            // Greys the search row's button once the application has gone through.
            friendAddItem.Applied = true;
        }
        
        public void RecommendTargeHasApplied(ulong target_guid)
        {
            // Every active row whose guid matches is marked as applied.
            FriendRecommendItem[] items = container_scrollview_recommend.GetComponentsInChildren<FriendRecommendItem>(false);
            for (int i = 0; i < items.Length; i++)
            {
                RecommendFriendInfo info = items[i].RecommendInfo;
                if ((info != null) && info.bu.guid == target_guid)
                {
                    items[i].Applied = true;
                }
            }
        }
    }
}
