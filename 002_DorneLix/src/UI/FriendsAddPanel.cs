/*
 * Panel that lists players from a given guid list and lets the player send them friend
 * applications. Open stores the list, resets apply_guids_ and calls UpdateInfo. UpdateInfo skips
 * the player's own guid, existing friends and players with no cached BUT_WORD user, then binds one
 * row per remaining player. Each add click sends a FOT_APPLY_FRIEND request unless the guid is
 * already in apply_guids_, and the panel closes itself when no row is left to show.
 */
using System.Collections.Generic;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class FriendsAddPanel : Panel
    {
        #region Attrs

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public UIButton script_btn_close_;
        /// <summary>
        /// 好友列表
        /// </summary>
        public ContainerScrollView script_container_friends;
        /// <summary>
        /// 模板
        /// </summary>
        public GameObject template_slot_add_friend_item;

        /// <summary>
        /// 英雄模板
        /// </summary>
        private GameObject template_hero_item;

        /// <summary>
        /// Set by Open and read by UpdateInfo, so UpdateInfo depends on Open having run.
        /// </summary>
        private List<ulong> guids_;
        /// <summary>
        /// Guids treated as already applied: their rows show the applied state, and clicks on them
        /// send nothing. Open replaces this with an empty list.
        /// </summary>
        [HideInInspector]
        public List<ulong> apply_guids_;

        protected override void OnEventSetup()
        {
            template_slot_add_friend_item.SetActive(false);

            UIEventListener.Get(script_btn_close_.gameObject).onClick = (GameObject go) =>
            {
                Close();
            };

            //好友
            script_container_friends.Init(template_slot_add_friend_item, 1, 0, 0);
        }

        #endregion

        /// <summary>
        /// 打开好友
        /// </summary>
        /// <param name="guids"></param>
        public void Open(List<ulong> guids)
        {
            Show = true;
            guids_ = guids;
            apply_guids_ = new List<ulong>();
            UpdateInfo();
        }

        private void OnAddFriendClick(GameObject go)
        {
            if (go != null)
            {
                SlotFriendAddItem slotItem = go.transform.GetComponentInParent<SlotFriendAddItem>();
                if (slotItem != null)
                {
                    ulong guid = slotItem.UserInfo.guid;
                    // The request is also skipped when the player is not in the BUT_WORD cache.
                    if (!apply_guids_.Contains(guid))
                    {
                        proto.BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUT_WORD, guid);
                        if (user != null)
                        {
                            FriendManager.Instance.Send_MSG_CS_FriendOper(proto.FriendOperType.FOT_APPLY_FRIEND, guid);
                        }
                    }
                }
            }
        }

        public void Close()
        {
            Show = false;
        }

        public void UpdateInfo()
        {
            // Does nothing while the panel is hidden.
            if (!Show)
            {
                return;
            }

            bool hasFriend = false;
            script_container_friends.HideAll();
            for (int i = 0; i < guids_.Count; ++i)
            {
                //排除自己 、排除已经是好友
                if (guids_[i] == DorneLix.Network.NetworkManager.Instance.Guid)
                {
                    continue;
                }
                if (FriendManager.Instance.isFriend(guids_[i]))
                {
                    continue;
                }
                var basic_user_info = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUT_WORD, guids_[i]);
                if (basic_user_info == null)
                {
                    continue;
                }

                // Rows are keyed by guid string, so reopening with the same players reuses their
                // rows. The display flag and click handler are set only when a row is first
                // created.
                SlotFriendAddItem slot = script_container_friends.GetElement<SlotFriendAddItem>(basic_user_info.guid.ToString());
                if (slot == null)
                {
                    slot = script_container_friends.NewElement<SlotFriendAddItem>(basic_user_info.guid.ToString());
                    slot.DisplayBtn = true;
                    
                    slot.BtnClick = OnAddFriendClick;
                }

                slot.BindData(basic_user_info);
                // The applied state is recomputed from apply_guids_ on every update.
                slot.Applied = apply_guids_.Contains(guids_[i]);

                hasFriend = true;
            }

            script_container_friends.Reposition(true, true);

            // Example: a list holding only the player's own guid and one existing friend binds
            // nothing, so the panel closes right after opening.
            if (!hasFriend)
            {
                Close();
            }
        }
    }
}
