/*
 * Hosts three friend pages (friend list, requests, news) behind a tab group and keeps their badges
 * in step with FriendManager data. A tab click clears the chosen page's scroll view and asks the
 * server for that page's info. RefreshPages instead redraws a page from data already held, without
 * a request. Four GameEvent subscriptions made in OnEventSetup each update one page or row plus
 * its matching badge, and OnDestroy removes the same four before calling the base.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Http;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Table;
using static DorneLix.Serializer;
using DorneLix.Performance;
using GameEvent = DorneLix.Adam.GameEvent;
using LangID = table.LangID;
using Timer = DorneLix.Util.Timer;
using FunctionID = table.FunctionID;

namespace DorneLix.UI
{
    sealed class FriendsPanel : Panel
    {
        [SerializeField] private FriendListPage _friend_list;
        [SerializeField] private FriendRequestPage _friend_apply;
        [SerializeField] private FriendDynamicPage _friend_news;

        public ContainerTabGroup containerTabGroup;
        public GameObject list_red;
        public UILabel news_num;
        public UILabel apply_num;

        public GameObject obj_back_btn;

        /// <summary>
        /// 请求加载资源
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// 事件加载
        /// </summary>
        protected override void OnEventSetup()
        {
            // The friend list page receives the prefab loaded at OnLoadRes before it is
            // initialised.
            _friend_list.template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // Each page is activated and then initialised once here.
            _friend_list.gameObject.SetActive(true);
            _friend_apply.gameObject.SetActive(true);
            _friend_news.gameObject.SetActive(true);
            _friend_list.InitComponent();
            _friend_apply.InitComponent();
            _friend_news.InitComponent();

            containerTabGroup.Init<RadioBtnFilter>(true);
            // Tab clicks go to the GameObject overload of RefreshPagesMsg, which reads the
            // selected tab's filter id.
            containerTabGroup.ElementClick = RefreshPagesMsg;

            UIEventListener.Get(obj_back_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            // Each subscription here must have a matching Unsubscribe in OnDestroy, or the handler
            // stays registered after the panel is gone.
            GameEvent.Subscribe(GameEvent.FriendRespect, RespectFriend);
            GameEvent.Subscribe(GameEvent.friendRedPackage, RedPackageFriend);
            GameEvent.Subscribe(GameEvent.friendApply, ApplyFriend);
            GameEvent.Subscribe(GameEvent.friendNews, PraiseFriend);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.FriendRespect, RespectFriend);
            GameEvent.Unsubscribe(GameEvent.friendRedPackage, RedPackageFriend);
            GameEvent.Unsubscribe(GameEvent.friendApply, ApplyFriend);
            GameEvent.Unsubscribe(GameEvent.friendNews, PraiseFriend);
            base.OnDestroy();
        }

        void RespectFriend(int e, object[] p)
        {
            _friend_list.FreshOneFriendRespectData();
            RefreshRed(FriendInfoType.FRIEND_INFO_TYPE_FRIENDS);
        }
        
        void RedPackageFriend(int e, object[] p)
        {
            // Reaching the cap exactly also counts. For example, with max_redpackets 5, a count of
            // 5 refreshes the current page and its badge instead of a single row.
            if (RedPackageManager.Instance.valid_get_guid_cnt >= RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {
                // 超过最大可领取数量，全刷新
                RefreshCurrentPageAndRed();
            }
            else
            {
                _friend_list.FreshOneFriendRedPackageData();
                RefreshRed(FriendInfoType.FRIEND_INFO_TYPE_FRIENDS);
            }
        }

        /// <summary>
        /// A friend request event updates the request page and only the request badge.
        /// </summary>
        void ApplyFriend(int e, object[] p)
        {
            _friend_apply.FreshOneFriendRespectData();
            RefreshRed(FriendInfoType.FRIEND_INFO_TYPE_APPLYS);
        }

        void PraiseFriend(int e, object[] p)
        {
            _friend_news.RefreshPraisedItem();
            RefreshRed(FriendInfoType.FRIEND_INFO_TYPE_NEWS);
        }

        void RefreshPagesMsg(GameObject go = null)
        {
            var b = containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
            // The tab's FilterId is cast straight to FriendInfoType, so each tab's filter id must
            // equal one of those enum values.
            RefreshPagesMsg((FriendInfoType)b.FilterId);
        }
        void RefreshPagesMsg(FriendInfoType friendInfoType)
        {
            // Each case hides the page's rows before asking the server for that page. Any other
            // type does nothing.
            switch(friendInfoType)
            {
                case FriendInfoType.FRIEND_INFO_TYPE_FRIENDS:
                    _friend_list.script_friend_scroll_view.HideAll();
                    FriendManager.Instance.Send_MSG_CS_FriendInfo(friendInfoType);
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_APPLYS:
                    _friend_apply.script_apply_scroll_view.HideAll();
                    FriendManager.Instance.Send_MSG_CS_FriendInfo(friendInfoType);
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_NEWS:
                    _friend_news.script_news_scroll_view.HideAll();
                    FriendManager.Instance.Send_MSG_CS_FriendInfo(friendInfoType);
                    break;
                default:
                    break;
            }
        }
        public void RefreshCurrentPageAndRed()
        {
            var b = containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
            RefreshRed((FriendInfoType)b.FilterId);
            RefreshPages((FriendInfoType)b.FilterId);
        }
        /// <summary>
        /// This redraws a page from FriendManager's current data and sends nothing.
        /// </summary>
        public void RefreshPages(FriendInfoType friendInfoType)
        {
            switch(friendInfoType)
            {
                case FriendInfoType.FRIEND_INFO_TYPE_FRIENDS:
                    _friend_list.FreshData();
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_APPLYS:
                    _friend_apply.FreshData();
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_NEWS:
                    _friend_news.FreshData();
                    break;
                default:
                    break;
            }
        }
        public void RefreshFriendListWorshipData()
        {
            _friend_list.RefreshWorshipData();
        }
        void RefreshAllRed()
        {
            FreshListRed();
            FreshNewsRed();
            FreshApplyRed();
        }
        void RefreshRed(FriendInfoType friendInfoType)
        {
            switch(friendInfoType)
            {
                case FriendInfoType.FRIEND_INFO_TYPE_FRIENDS:
                    FreshListRed();
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_APPLYS:
                    FreshApplyRed();
                    break;
                case FriendInfoType.FRIEND_INFO_TYPE_NEWS:
                    FreshNewsRed();
                    break;
                default:
                    break;
            }
        }
        void FreshListRed()
        {
            // The friend list badge depends only on FriendManager.HasRedToShow.
            list_red.gameObject.SetActive(FriendManager.Instance.HasRedToShow());
        }
        void FreshNewsRed()
        {
            int cnt = 0;
            foreach (FriendNewsInfo item in FriendManager.Instance.FriendNews)
            {
                // Only entries that have a valid guid and are flagged new are counted.
                if (item.guid != Util.Guid.InvalidGuid && item.new_flag)
                {
                    cnt++;
                }
            }
            news_num.gameObject.SetActive(cnt > 0);
            // Counts 1 to 9 are shown as the number, and anything above 9 as "10+" (12 becomes
            // "10+"). At 0 the label is hidden and its text left unchanged.
            if(cnt > 0 && cnt <= 9)
            {
                news_num.text = cnt.ToString();
            }
            else if (cnt > 9)
            {
                news_num.text = "10+";
            }
        }
        void FreshApplyRed()
        {
            int cnt = 0;
            foreach (FriendApplyInfo item in FriendManager.Instance.FriendApplies)
            {
                if (item.guid != Util.Guid.InvalidGuid && item.new_flag)
                {
                    cnt++;
                }
            }
            apply_num.gameObject.SetActive(cnt > 0);
            // Unlike the news badge, the request badge shows the exact count with no cap.
            apply_num.text = cnt.ToString();
        }
        public void Open()
        {
            this.Show = true;
            // Opening redraws the badges and the friend list from stored data. It neither sends a
            // request nor changes the selected tab.
            RefreshAllRed();
            RefreshPages(FriendInfoType.FRIEND_INFO_TYPE_FRIENDS);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // The guide trigger check runs each time the panel becomes visible, and only for
            // players at level 9 or higher.
            if (UserManager.Instance.DynamicInfo.level >= 9)
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>(), true, false, true);
        }
    }
}
