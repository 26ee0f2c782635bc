/*
 * Drives the friend-news page. An infinite-mode scroll view lists FriendManager.FriendNews, each
 * row's praise button sends a praise request, and labels show praise counts from
 * AchievementManager. InitComponent must run first to set the template, the new-row callback and
 * the sort order. FreshData rebuilds the whole list while the page is active. RefreshPraisedItem
 * refreshes only the row last clicked, kept in clickFriendItem, and falls back to FreshData when
 * that news item is gone.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class FriendDynamicPage : MonoBehaviour
    {
        public GameObject none_tips = null;
        /// <summary>
        /// 动态滑动
        /// </summary>
        public ContainerScrollView script_news_scroll_view;
        /// <summary>
        /// 动态模板
        /// </summary>
        public GameObject m_slot_template;

        /// <summary>
        /// 赞次数
        /// </summary>
        public UILabel praise_num;
        /// <summary>
        /// 被赞次数
        /// </summary>
        public UILabel be_praised_num;
        /// <summary>
        /// 赞按钮
        /// </summary>
        public GameObject praised_all_btn;

        /// <summary>
        /// Row whose praise button was pressed last. It is set only when a praise request is
        /// actually sent, and RefreshPraisedItem reads it.
        /// </summary>
        SlotFriendsNews clickFriendItem = null;

        public void InitComponent()
        {
            m_slot_template.SetActive(false);
            script_news_scroll_view.Init(m_slot_template, 1, 0, 0);
            // The scroll view calls this for each row it creates, so every row gets the praise
            // handler.
            script_news_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_news_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_news_scroll_view.SetInfiniteMode();

            UIEventListener.Get(praised_all_btn).onClick += OnPraiseAllClick;
        }

        //将元素初始化
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsNews slotItem = (SlotFriendsNews)element;
            if (slotItem != null)
            {
                slotItem.GetPraiseClick = OnPraiseClick;
            }
        }

        private void OnPraiseClick(GameObject go)
        {
            if (go != null)
            {
                // The click arrives on an object inside the row, so the row component is found by
                // searching up the parents.
                SlotFriendsNews slotItem = go.transform.GetComponentInParent<SlotFriendsNews>();
                if (slotItem != null && slotItem.Valid)
                {
                    // The clicked news id is stored on AchievementManager before the user lookup.
                    // It is stored even when the lookup below fails and no request is sent.
                    AchievementManager.Instance.praise_guid_now = slotItem.Data.grid_id;
                    proto.BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUT_FRIEND_ENTRY, slotItem.Data.guid);
                    if (user != null)
                    {
                        clickFriendItem = slotItem;
                        AchievementManager.Instance.Send_MSG_CS_Praise(proto.PraiseType.PT_FRIEND_DYNAMIC, slotItem.Data.grid_id, user.guid, 0);
                    }
                }
            }
        }

        private int SortItem(object left, object right)
        {
            string leftName = GetItemName(left);
            string rightName = GetItemName(right);
            return leftName.CompareTo(rightName);
        }

        private string GetItemName(object go)
        {
            string retName = string.Empty;
            proto.FriendNewsInfo newInfo = go as proto.FriendNewsInfo;
            if (newInfo != null)
            {
                // Subtracting from 2147483647 makes newer items sort first in the ascending
                // compare. Example: create_time 200 gives 2147483447 and 100 gives 2147483547, so
                // the 200 item comes first. Objects that are not FriendNewsInfo get an empty key.
                retName = (2147483647 - newInfo.create_time).ToString();
            }
            return retName;
        }

        /// <summary>
        /// 信息刷新
        /// </summary>
        public void FreshData()
        {
            
            var friendNews = FriendManager.Instance.FriendNews;
            // Nothing is rebuilt while the page's own GameObject is inactive.
            if (this.gameObject.activeSelf)
            {
                script_news_scroll_view.HideAll();
                List<object> arr = new List<object>();
                foreach (proto.FriendNewsInfo item in friendNews)
                {
                    arr.Add(item);
                }
                script_news_scroll_view.SetDataList(arr);

                none_tips.gameObject.SetActive(arr.Count == 0);

                FreshPraiseLb();
            }
        }

        private void FreshPraiseLb()
        {
            //点赞
            if ((long)AchievementManager.Instance.achieveInfo.praise_times > AchievementManager.Instance.max_praise_times)//有VIP赞
            {
                // When praise_times exceeds max_praise_times, the numerator is fixed text instead
                // of the real count. Otherwise the label reads count/max, for example 3 and 5 give
                // "3/5".
                praise_num.text = "10/" + AchievementManager.Instance.max_praise_times;
            }
            else
            {
                praise_num.text = AchievementManager.Instance.achieveInfo.praise_times + "/" + AchievementManager.Instance.max_praise_times;

            }

            //被赞
            be_praised_num.text = AchievementManager.Instance.achieveInfo.praised_total_times.ToString();
        }

        /// <summary>
        /// 赞成功
        /// </summary>
        public void RefreshPraisedItem()
        {
            if (clickFriendItem != null)
            {
                var friendNews = FriendManager.Instance.FriendNews;

                proto.FriendNewsInfo dataInfo = null;
                foreach (var friend in friendNews)
                {
                    // The loop has no break, so if several items share a grid_id, the last one is
                    // used.
                    if (clickFriendItem.Data.grid_id == friend.grid_id)
                    {
                        dataInfo = friend;
                    }
                }

                if (dataInfo != null)
                {
                    script_news_scroll_view.RefreshOnePrefab(clickFriendItem, dataInfo);

                    FreshPraiseLb();
                }
                else
                {
                    // The clicked item is no longer in FriendNews, so the whole list is rebuilt
                    // instead.
                    FreshData();
                }
            }
        }

        /// <summary>
        /// 一键赞
        /// </summary>
        /// <param name="go"></param>
        private void OnPraiseAllClick(GameObject go)
        {
            //检查
            int cantPraise = 0;
            foreach (var item in FriendManager.Instance.FriendNews)
            {
                if (!item.praised)
                {
                    // The loop stops at the first unpraised item, so cantPraise is only ever 0 or
                    // 1 and acts as a flag.
                    cantPraise++;
                    break;
                }
            }

            if (cantPraise == 0)
            {
                UIManager.Instance.Notice(Text.no_friend_news_to_praise, null);
            }
            else
            {
                AchievementManager.Instance.Send_MSG_CS_PraiseOnkey(proto.PraiseType.PT_FRIEND_DYNAMIC);
            }
        }
    }
}
