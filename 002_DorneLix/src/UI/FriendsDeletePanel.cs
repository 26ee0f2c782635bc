/*
 * Lists the player's friends in a sorted infinite scroll view and lets the player tick friends for
 * removal. After a confirmation popup, one delete request is sent for all ticked guids.
 * select_frineds_guid is the single selection read by the slot toggles, the counter label and the
 * delete request. Open only sends a friend-info request and does not fill the list; FreshData does
 * that by clearing the selection, handing every friend to the scroll view and resetting the
 * counter.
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
    sealed class FriendsDeletePanel : Panel
    {
        public GameObject obj_close_btn;
        public UILabel _select_friend_num;
        public GameObject obj_delete_friend;
        public GameObject m_slot_template;    //列表的模板GameObject
        public ContainerScrollView script_delete_scroll_view;
        public Transform tf_pos;

        public GridHero hero_temp;
		/// <summary>
		/// This is filled in OnEventSetup from the resource requested in OnLoadRes, so both must
		/// use the same path.
		/// </summary>
		private GameObject template_grid_main_hero;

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
            template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // The slot template is deactivated so the template object itself is not shown as a
            // row.
            m_slot_template.SetActive(false);
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };
            UIEventListener.Get(obj_delete_friend).onClick += OnDeleteFriendBtn;
            script_delete_scroll_view.Init(m_slot_template, 1f, 0f, 0f);
            script_delete_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_delete_scroll_view.InfiniteElemenetSortFunc = SortItem;
            // The scroll view creates slots on demand. Each new slot goes through
            // InfiniteElementNewCallbackAward, and the rows are ordered with SortItem.
            script_delete_scroll_view.SetInfiniteMode();
            script_delete_scroll_view.SetCanScrollFlag(tf_pos);
        }

        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsDelete slot_friend_delete = (SlotFriendsDelete)element;
            if(slot_friend_delete != null)
            {
                // Every newly created slot gets the shared toggle handler and the hero grid prefab
                // loaded at setup.
                slot_friend_delete.OnToggleClick = OnToggleChange;
                slot_friend_delete.SetupPrefabGameObject(template_grid_main_hero);
            }
        }

        void OnToggleChange(GameObject go)
        {
            SlotFriendsDelete slot = go.GetComponentInParent<SlotFriendsDelete>();
            if(slot != null)
            {
                // Membership in the selection list decides the new state, not the toggle's own
                // value. The toggle is then forced to match, keeping the list and the UI in step.
                if(select_frineds_guid.Contains(slot.friendInfo.guid))
                {
                    select_frineds_guid.Remove(slot.friendInfo.guid);
                    slot.select_toggle.value = false;
                }
                else
                {
                    select_frineds_guid.Add(slot.friendInfo.guid);
                    slot.select_toggle.value = true;
                }
            }
            // The counter is refreshed even when no slot was found.
            FreshSelectNum();
        }

        int SortItem(object left, object right)
        {
            string itemNameLeft = GetItemName(left);
            string itemNameRight = GetItemName(right);
            return itemNameLeft.CompareTo(itemNameRight);
        }
        string GetItemName(object go)
        {
            string itemName = string.Empty;
            FriendInfo info = go as FriendInfo;
            if (info != null)
            {
                var basicUserInfo = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.basic_user_type, info.guid);
                if (basicUserInfo != null)
                {
                    // The sort key is a 2-digit online flag, then an 11-digit last login
                    // (9999999999 when online), then an 11-digit combat power. The strings
                    // therefore compare in the same order as the numbers. For example, an offline
                    // friend with login 123456 and power 789 gives "00" + "00000123456" +
                    // "00000000789".
                    itemName = string.Format("{0:D2}{1:D11}{2:D11}", info.online ? 1 : 0, info.online ? 9999999999 : basicUserInfo.last_login_time, basicUserInfo.combat_power);
                }
            }
            return itemName;
        }

        void OnDeleteFriendBtn(GameObject go)
        {
            // With nothing selected, a notice is shown and no popup opens.
            if(select_frineds_guid.Count <= 0)
            {
                UIManager.Instance.Notice(Text.friend_delect_no_friend_select, null);
                return;
            }
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnDeleteCancel));
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnDeleteConfirm));
            // The confirmation text is formatted with the number of selected friends.
            UIManager.Instance.PopupWindow(string.Empty, string.Format(StringTable.getValue("D_FRIENDS_TIPS011"),select_frineds_guid.Count), btns);
        }
        void OnDeleteConfirm(GameObject go)
        {
            // All selected guids go out in one delete operation. This handler neither clears the
            // selection nor refreshes the list.
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_TYPE_DEL, select_frineds_guid);
        }
        void OnDeleteCancel(GameObject go)
        {
            // The popup is fetched through a coroutine on UIManager and hidden only while it is
            // visible.
            if(UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PopupWindowPanel>((p) => {
                    (p as PopupWindowPanel).Show = false;
                }));
            }
        }
        #region data
        public List<ulong> select_frineds_guid = new List<ulong>();
        public void FreshData()
        {
            // The selection is cleared on every refresh, so guids from an earlier list don't carry
            // over.
            select_frineds_guid.Clear();
            var friends = FriendManager.Instance.Friends;
            script_delete_scroll_view.HideAll();
            List<object> tmpItems = new List<object>();
            foreach (FriendInfo friend in friends)
            {
                // Friends are passed as plain objects, which is what SortItem and GetItemName
                // unpack with "as FriendInfo".
                tmpItems.Add(friend);
            }
            script_delete_scroll_view.SetDataList(tmpItems, 0);
            FreshSelectNum();
        }
        #endregion
        public void Open()
        {
            this.Show = true;
            SendInfoMSG();
        }
        public void SendInfoMSG()
        {
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_FRIENDS);
        }
        void FreshSelectNum()
        {
            _select_friend_num.text = select_frineds_guid.Count.ToString();
        }
    }
}
