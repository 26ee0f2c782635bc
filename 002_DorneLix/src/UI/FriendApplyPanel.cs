/*
 * Lists pending friend applications in an infinite scroll view and sends agree or ignore
 * operations for them. OnLoadRes queues the hero-square prefab, and OnEventSetup fetches it and
 * hands it to each new slot through the element callback, which also wires the slot's agree and
 * ignore buttons. FreshData rebuilds the list from FriendManager's applications and drops anyone
 * already a friend; agreeing to all uses the same filter.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Locale;
using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    public class FriendApplyPanel : Panel
    {
        public GameObject none_tips;
        public GameObject m_slot_template;
        public ContainerScrollView script_apply_scroll_view;
        public GameObject agree_all;

        private GameObject mainTemp;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Needs the load queued in OnLoadRes to be finished; this same prefab reference goes
            // to every slot created later.
            mainTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // The template itself is hidden, and the scroll view is initialised from it.
            m_slot_template.SetActive(false);
            UIEventListener.Get(agree_all).onClick = AgreeAllClick;
            script_apply_scroll_view.Init(m_slot_template);

            script_apply_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_apply_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_apply_scroll_view.SetInfiniteMode();
        }

        private void AgreeAllClick(GameObject go)
        {
            List<ulong> guidList = new List<ulong>();
            // One request carries every applicant who is not yet a friend; if there are none, the
            // request is still sent with an empty list.
            foreach (FriendApplyInfo info in FriendManager.Instance.FriendApplies)
            {
                if (!FriendManager.Instance.isFriend(info.guid))
                    guidList.Add(info.guid);
            }

            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_AGREE_APPLY, guidList);
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsApply element2 = element as SlotFriendsApply;
            if (element2 != null)
            {
                element2.SetupPrefabGameObject(mainTemp);
                element2.OnGetBtnClick = OnGetBtnClick;
                element2.OnDelectBtnClick = OnDelectBtnClick;
            }
        }

        private void OnGetBtnClick(GameObject go)
        {
            SlotFriendsApply slot = go.GetComponentInParent<SlotFriendsApply>();
            if (slot != null)
            {
                // Accepting is refused with a notice when the friend list has reached
                // friend_max_num, or when the applicant's guid is already among the friends; only
                // after both checks is the agree request sent for that single guid.
                if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                {           
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                    return;
                }

                foreach (FriendInfo friend in FriendManager.Instance.Friends)
                {
                    if (slot.Data.guid == friend.guid)
                    {             
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS002"));
                        return;
                    }
                }
               
              
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_AGREE_APPLY, slot.Data.guid);
            }
        }

        private void OnDelectBtnClick(GameObject go)
        {
            SlotFriendsApply slot = go.GetComponentInParent<SlotFriendsApply>();
            if (slot != null)
            {
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_IGNORE_APPLY, slot.Data.guid);
            }
        }

        /// <summary>
        /// Orders applications by the text of int.MaxValue minus create_time, compared as strings;
        /// any object that is not a FriendApplyInfo gets an empty key.
        /// </summary>
        private int SortItem(object left, object right)
        {
            string leftName = GetItemName(left);
            string rightName = GetItemName(right);
            return leftName.CompareTo(rightName);
        }

        private string GetItemName(object go)
        {
            string name = string.Empty;

            FriendApplyInfo item = go as FriendApplyInfo;
            if (item != null)
            {
                // A later create_time gives a smaller number: create_time 1000 yields 2147482647,
                // and 2000 yields 2147481647.
                uint x = ((uint)int.MaxValue - item.create_time);
                name = x.ToString();
            }
            return name;
        }

        public void Open()
        {
            Show = true;

            FreshData();
        }

        public void FreshData()
        {
            Dictionary<uint, FriendApplyInfo>.ValueCollection applyList = FriendManager.Instance.FriendApplies;
            // Nothing is rebuilt while the panel is inactive; Open calls this again after Show is
            // set.
            if(gameObject.activeSelf)
            {
                // Existing elements are hidden before the new list replaces them, and the tip
                // shows only when no applicant is left after filtering.
                script_apply_scroll_view.HideAll();

                List<object> applyDataList = new List<object>();
                foreach (FriendApplyInfo item in applyList)
                {
                    if (!FriendManager.Instance.isFriend(item.guid))
                        applyDataList.Add(item);
                }

                script_apply_scroll_view.SetDataList(applyDataList,0);
                none_tips.gameObject.SetActive(applyDataList.Count==0);    
            }
        }
    }
}
