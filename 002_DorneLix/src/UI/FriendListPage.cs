/*
 * Drives the friend-list page. An infinite scroll view shows FriendManager.Friends, and each row
 * can open the worship panel or claim a friend's red packet. A worship section shows how many
 * friends were worshipped and how often the player was worshipped, plus a reward claim.
 * InitComponent must run first to set the template, the new-row hook, the sort order and the
 * button handlers. FreshData rebuilds all rows while the page is active, and the two FreshOne
 * methods redraw only the last clicked row, kept in clickFriendItem.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.UI
{
    public class FriendListPage : MonoBehaviour
    {
        #region 界面控件和变量定义

        public GameObject none_tips = null;

        public GameObject m_slot_template;
        public UILabel _friend_num;
        public UILabel Be_worship_times;
        public UILabel Worship_get_diamond_num;
        public GameObject reward;
        public GameObject reward_get_yet;
        public UILabel worship_other_times;

        public ContainerScrollView script_friend_scroll_view;
        public GameObject worship;
        public UISprite friend_list_red;

        public GameObject Worship_on_key_btn;

        public GameObject obj_delete_btn;
        public GameObject obj_add_friend;
        /// <summary>
        /// 留给面板加载进来的英雄模板
        /// </summary>
        [HideInInspector]
        public GameObject template_grid_main_hero;

        /// <summary>
        /// Row last used for a worship or red-packet action. FreshOneFriendRespectData and
        /// FreshOneFriendRedPackageData read it.
        /// </summary>
        SlotFriendsItem clickFriendItem = null;

        #endregion
        public void InitComponent()
        {
            //列表初始化

            m_slot_template.SetActive(false);
            script_friend_scroll_view.Init(m_slot_template, 1, 0, 0);
            script_friend_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_friend_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_friend_scroll_view.SetInfiniteMode();

            UIEventListener.Get(Worship_on_key_btn).onClick += OnWorshipOneKeyClick;
            UIEventListener.Get(reward.gameObject).onClick += OnGetRewardClick;
            UIEventListener.Get(obj_delete_btn.gameObject).onClick += OnDeleteClick;//删除
            UIEventListener.Get(obj_add_friend.gameObject).onClick += OnAddFriendClick;//加为好有

        }

        /// <summary>
        /// 将新加载的item加到父面板中来
        /// </summary>
        /// <param name="element"></param>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsItem newFriendItem = (SlotFriendsItem)element;
            if (newFriendItem != null)
            {
                // Each new row is handed the hero template and wired to the three row-level
                // handlers below.
                newFriendItem.CloneHeroMain(template_grid_main_hero);
                newFriendItem.OnWorshipBtnClick = WorshipBtnClick;
                newFriendItem.OnGetRedPackageBtnClick = GetRedPackageBtnClick;
                newFriendItem.OnAlreadyWorshipClick = OnAlreadyWorshipClick;
            }
        }

        private void WorshipBtnClick(GameObject go)
        {
            SlotFriendsItem slot = go.GetComponentInParent<SlotFriendsItem>();
            if (slot != null)
            {
                // The row is stored before the function check, so it is updated even when the
                // worship panel does not open.
                clickFriendItem = slot;
                //缓存数据
                if (UserManager.Instance.IsFuncOpen(FunctionID.worship, true))
                {
                    // The panel is fetched asynchronously through a coroutine running on
                    // UIManager. Once the panel is available, it receives the row's name label
                    // text and the friend's guid.
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementWorshipPanel>(p =>
                        {
                            (p as AchievementWorshipPanel).Open(slot._name.text, slot.friendInfo.guid);
                        }));

                }
            }
        }

        private void GetRedPackageBtnClick(GameObject go)
        {
            SlotFriendsItem slotItem = go.GetComponentInParent<SlotFriendsItem>();
            if (slotItem != null)
            {
                clickFriendItem = slotItem;
                RedPacketsRecord record = TableManager.Instance.red_package.GetRecord(slotItem.friendInfo.first_red_packet.red_packet_id);
                // Nothing happens if the table has no record for the friend's first red packet id.
                if (record != null)
                {
                    if (UserManager.Instance.DynamicInfo.level >= record.level_require)
                    {
                        // The store is filled with type 0 and the packet's guid and id before the
                        // query for that packet is sent.
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_type = 0;//单个的
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = slotItem.friendInfo.first_red_packet.red_packet_guid;
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_id = slotItem.friendInfo.first_red_packet.red_packet_id;
                        RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(slotItem.friendInfo.first_red_packet.red_packet_guid, slotItem.friendInfo.guid);
                    }
                    else
                    {
                        // Below the required level, a notice is built from the record's level
                        // requirement and localised name.
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_REDPACKET_TIPS02"), record.level_require, StringTable.getValue(record.name)), null);
                    }
                }
            }
        }

        private void OnAlreadyWorshipClick(GameObject go)
        {
            UIManager.Instance.Notice(Text.achievement_worship_already, null);
        }

        private int SortItem(object left, object right)
        {
            // The arguments are swapped so keys sort in descending order. Example: an online
            // level-45 friend with power 12345 gets the key "1"+"045"+"0000012345"+a 20-digit
            // time. That key outranks any offline friend, whose key starts with "0".
            return GetItemName(right).CompareTo(GetItemName(left));
        }

        private string GetItemName(object go)
        {
            StringBuilder retName = new StringBuilder();

            proto.FriendInfo friend = go as proto.FriendInfo;

            if (friend != null)
            {
                proto.BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUT_FRIEND_ENTRY, friend.guid);
                if (user != null)
                {
                    // Fixed-width padding makes the string compare follow online status, then
                    // level, then power, then create_time, as long as each value fits its width. A
                    // friend with no cached user gets an empty key, which sorts after all others
                    // in the descending order.
                    retName.AppendFormat("{0:D1}", friend.online ? 1 : 0).AppendFormat("{0:D3}", user.level)
                            .AppendFormat("{0:D10}", user.combat_power).AppendFormat("{0:D20}", friend.create_time);
                }
            }
            return retName.ToString();
        }

        /// <summary>
        /// 信息刷新
        /// </summary>
        public void FreshData()
        {
            //红点提示
            friend_list_red.gameObject.SetActive(FriendManager.Instance.HasRedToShow());
            if (this.gameObject.activeSelf)
            {
                script_friend_scroll_view.HideAll();
                List<object> arr = new List<object>();
                var friendInfos = FriendManager.Instance.Friends;
                foreach (proto.FriendInfo item in friendInfos)
                {
                    arr.Add(item);
                }
                script_friend_scroll_view.SetDataList(arr);                
                
                none_tips.gameObject.SetActive(arr.Count == 0);

                // Example: 12 friends and a limit of 50 give "12/50".
                _friend_num.text =friendInfos.Count + "/" + FriendManager.Instance.friend_max_num;

                RefreshWorshipData();

                //若好友数为0，显示添加好友气泡
                if (friendInfos.Count == 0)
                {
                    UserManager.Instance.MarkNewFunctionSeen(48);
                }
            }           
        }

        public void FreshOneFriendRespectData()
        {
            if (clickFriendItem != null)
            {
                // Rebinds the row with the data object it already holds, rather than re-reading
                // FriendManager.
                script_friend_scroll_view.RefreshOnePrefab(clickFriendItem, clickFriendItem.friendInfo);
            }
        }

        public void FreshOneFriendRedPackageData()
        {
            if (clickFriendItem != null)
            {
                var friends = FriendManager.Instance.Friends;

                proto.FriendInfo dataInfo = null;
                foreach (var friend in friends)
                {
                    // Matching is by grid_id with no break, so the last match is used. If no match
                    // is found, the whole list is rebuilt.
                    if (clickFriendItem.friendInfo.grid_id == friend.grid_id)
                    {
                        dataInfo = friend;
                    }
                }

                if (dataInfo != null)
                {
                    script_friend_scroll_view.RefreshOnePrefab(clickFriendItem, dataInfo);
                }
                else
                {
                    FreshData();
                }
            }
        }

        public void RefreshWorshipData()
        {

            if (UserManager.Instance.IsFuncOpen(FunctionID.worship, false))
            {
                worship.gameObject.SetActive(true);
                //为崇拜过的好友数量
                int hasRespect = 0;
                // Entries greater than zero count as friends already worshipped, and zero entries
                // are skipped. Example: [7, 9, 0] with a limit of 5 shows "2/5".
                for (int i = 0; i < AchievementManager.Instance.achieveInfo.respect_guids.Count; i++)
                {
                    if (AchievementManager.Instance.achieveInfo.respect_guids[i] > 0)
                    {
                        hasRespect++;
                    }
                }
                worship_other_times.text = hasRespect + "/" + AchievementManager.Instance.max_worship_other_times;

                //好友被崇拜次数
                if ((long)AchievementManager.Instance.achieveInfo.respected_times >= AchievementManager.Instance.max_be_worship_times)
                {
                    // Once respected_times reaches the limit, the counter is hidden.
                    // respected_award_flag then chooses between the claim button (false) and the
                    // claimed mark (true).
                    Be_worship_times.gameObject.SetActive(false);

                    //可领取
                    reward.SetActive(!AchievementManager.Instance.achieveInfo.respected_award_flag);
                    //已领取
                    reward_get_yet.SetActive(AchievementManager.Instance.achieveInfo.respected_award_flag);
                }
                else
                {
                    // Below the limit, the counter is shown and both reward objects are hidden.
                    // The award text uses the first integer of the G_WORSHIP_TEN_GET_AWARD_NUM
                    // global record and is left unchanged when that record is missing.
                    Be_worship_times.gameObject.SetActive(true);
                    Be_worship_times.text = AchievementManager.Instance.achieveInfo.respected_times + "/" + AchievementManager.Instance.max_be_worship_times;

                    //领取第N次被崇拜好友奖励钻石
                    GlobalRecord globalRecord = TableManager.Instance.global_.GetRecord("G_WORSHIP_TEN_GET_AWARD_NUM");
                    if (globalRecord != null)
                    {
                        Worship_get_diamond_num.text = string.Format(Text.get_worship_award_num, globalRecord.r_int[0]);
                    }

                    reward.SetActive(false);
                    reward_get_yet.SetActive(false);
                }
            }
            else
            {
                // When the worship function is not open, the whole worship section is hidden.
                worship.gameObject.SetActive(false);
            }
        }

        private void OnGetRewardClick(GameObject go)
        {
            AchievementManager.Instance.Send_MSG_CS_AchieveRespectedAward();
        }

        private void OnWorshipOneKeyClick(GameObject go)
        {
            // Uses the same positive-entry count as RefreshWorshipData. At or above the limit, the
            // request is refused with a notice.
            int hasRespect = 0;
            for (int i = 0; i < AchievementManager.Instance.achieveInfo.respect_guids.Count; i++)
            {
                if (AchievementManager.Instance.achieveInfo.respect_guids[i] > 0)
                {
                    hasRespect++;
                }
            }
            if (hasRespect >= AchievementManager.Instance.max_worship_other_times)
            {
                UIManager.Instance.Notice(Text.worship_times_is_max, null);
                return;
            }

            var friendInfos = FriendManager.Instance.Friends;
            foreach (proto.FriendInfo item in friendInfos)
            {
                // A single friend whose guid is not in respect_guids is enough to send one one-key
                // request. If every friend is already listed, or there are no friends, the
                // no-player notice is shown.
                if (!AchievementManager.Instance.achieveInfo.respect_guids.Contains(item.guid))
                {
                    AchievementManager.Instance.Send_MSG_CS_AchieveRespectOnekey();
                    return;
                }
            }

            UIManager.Instance.Notice(Text.no_player_to_worship, null);
        }

        /// <summary>
        /// 添加好友
        /// </summary>
        /// <param name="go"></param>
        public void OnAddFriendClick(GameObject go)
        {
            // Only sends the recommend request; no list is built here.
            FriendManager.Instance.Send_MSG_CS_FriendRecommend(true);
        }

        /// <summary>
        /// 删除好友按钮
        /// </summary>
        /// <param name="go"></param>
        public void OnDeleteClick(GameObject go)
        {
            // The delete panel opens only when there is at least one friend.
            if (FriendManager.Instance.Friends.Count > 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendsDeletePanel>(p =>
                    {
                        (p as FriendsDeletePanel).Open();
                    }));
            }
            else
            {
                UIManager.Instance.Notice (StringTable.getValue("D_FRIENDS_TIPS026"), null);
            }
        }
    }
}
