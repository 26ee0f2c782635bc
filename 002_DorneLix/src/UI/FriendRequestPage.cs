/*
 * Drives the friend-request page. An infinite scroll view lists FriendManager.FriendApplies, and
 * each row's accept button sends an add-by-apply request. InitComponent must run first to set the
 * template, the new-row hook and the sort order. FreshData rebuilds the list while the page is
 * active. FreshOneFriendRespectData redraws only the last accepted row, kept in clickFriendItem,
 * or rebuilds everything when that application is gone.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class FriendRequestPage : MonoBehaviour
    {
        public GameObject none_tips = null;
        public GameObject m_slot_template;
        public ContainerScrollView script_apply_scroll_view;

        SlotFriendsApply clickFriendItem = null;

        public void InitComponent()
        {
            m_slot_template.SetActive(false);
            script_apply_scroll_view.Init(m_slot_template, 1, 0, 0);
            script_apply_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_apply_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_apply_scroll_view.SetInfiniteMode();
        }

        //将元素初始化
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsApply slotItem = (SlotFriendsApply)element;
            if (slotItem != null)
            {
                // Every row the scroll view creates is wired to OnGetBtnClick.
                slotItem.OnGetBtnClick = OnGetBtnClick;
            }
        }

        private void OnGetBtnClick(GameObject go)
        {
            SlotFriendsApply slotItem = go.GetComponentInParent<SlotFriendsApply>();
            if (slotItem != null)
            {
                // Two checks run before sending: the friend list must be below friend_max_num, and
                // the applicant must not already be a friend. Each failure shows its own notice
                // and sends nothing.
                if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"), null);
                    return;
                }

                var friends = FriendManager.Instance.Friends;
                foreach (proto.FriendInfo friendInfo in friends)
                {
                    if (slotItem.Data.guid == friendInfo.guid)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS002"), null);
                        return;
                    }
                }

                // The row is remembered only when the request is actually sent.
                clickFriendItem = slotItem;               
                FriendManager.Instance.Send_MSG_CS_FriendOper(proto.FriendOperType.FOT_ADD_FRIEND_BY_APPLY, slotItem.Data.guid);
            }
        }

        public void FreshOneFriendRespectData()
        {
            if (clickFriendItem != null)
            {
                var friendApplies = FriendManager.Instance.FriendApplies;

                proto.FriendApplyInfo dataInfo = null;
                foreach (var friend in friendApplies)
                {
                    // Matching is by grid_id with no break, so the last match is used.
                    if (clickFriendItem.Data.grid_id == friend.grid_id)
                    {
                        dataInfo = friend;
                    }
                }

                if (dataInfo != null)
                {
                    script_apply_scroll_view.RefreshOnePrefab(clickFriendItem, dataInfo);
                }
                else
                {
                    FreshData();
                }
            }
        }
        /// <summary>
        /// 按申请时间由新到旧排列
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private int SortItem(object left, object right)
        {
            string leftName = GetItemName(left);
            string rightName = GetItemName(right);
            return leftName.CompareTo(rightName);
        }

        private string GetItemName(object go)
        {
            string retName = string.Empty;

            proto.FriendApplyInfo leftInfo = go as proto.FriendApplyInfo;
            if (leftInfo != null)
            {
                // Example: create_time 300 gives 2147483347 and 100 gives 2147483547, so the
                // ascending compare puts the 300 entry first. Objects that are not FriendApplyInfo
                // get an empty key.
                retName = (2147483647 - leftInfo.create_time).ToString();
            }
            return retName;
        }

        /// <summary>
        /// 信息刷新
        /// </summary>
        public void FreshData()
        {
            
            var friendApply = FriendManager.Instance.FriendApplies;
            // Nothing is rebuilt while the page's GameObject is inactive. The empty-list tip is
            // toggled only during a rebuild.
            if (this.gameObject.activeSelf)
            {
                script_apply_scroll_view.HideAll();
                List<object> arr = new List<object>();
                foreach (proto.FriendApplyInfo item in friendApply)
                {
                    arr.Add(item);
                }
                script_apply_scroll_view.SetDataList(arr);

                none_tips.gameObject.SetActive(arr.Count == 0);
            }
        }
    }
}
