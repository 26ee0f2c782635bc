/*
 * The list is rebuilt on each reply: every row is hidden, rows are reused or created by user guid
 * and bound to the player's basic info, and the view is repositioned. The hero square prefab is
 * loaded as a resource, and each new row gets its own copy. Players unknown to BasicUserManager
 * are skipped.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// Invites players to the treasure bay run. Opening asks the server for the players that can
    /// be invited (MSG_CS_TBayGetInviteList); its reply fills the list through UpdateInfo, a row
    /// per player, and a row's button sends MSG_CS_TBayInvite. Only online players can be invited.
    /// </summary>
    public class BayInviteUserPanel : Panel
    {
        public ContainerScrollView script_container_userlist = null;
        public GameObject template_slot_item = null;
        private GameObject template_hero_item = null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // OnLoadRes registered this path, so the prefab is available here, and rows created
            // later copy it.
            template_hero_item = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            script_container_userlist.Init(template_slot_item);
        }

        public void Open()
        {
            Show = true;
            // Hides the old list at once, so stale rows do not show while the reply is pending.
            script_container_userlist.HideAll();
            NetworkManager.Instance.SendMessage(new MSG_CS_TBayGetInviteList());
        }

        public void UpdateInfo(List<MSG_SC_TBayGetInviteList.UserInfo> users)
        {
            script_container_userlist.HideAll();
            for (int i = 0; i < users.Count; i++)
            {
                BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(users[i].guid);
                // Players whose basic info is not cached are left out, so the list can be shorter
                // than the reply.
                if (info == null)
                {
                    continue;
                }
                // Rows are keyed by guid, so a player listed twice keeps one row. A row made for
                // an earlier reply is reused with its click handler already set.
                SlotUser item = script_container_userlist.GetElement<SlotUser>(info.guid.ToString());
                if (item == null)
                {
                    item = script_container_userlist.NewElement<SlotUser>(info.guid.ToString());
                    item.SetupPrefabGameObject(template_hero_item);
                    item.BtnClick = OnInviteClick;
                }
                // Offline players stay listed; only their invite button is hidden.
                item.DisplayBtn = users[i].is_online;
                item.BindData(info);
            }
            script_container_userlist.Reposition(true);
        }

        void OnInviteClick(GameObject go)
        {
            // The click comes from the button inside the row, so the row component is found on a
            // parent.
            SlotUser slotUser = go.transform.GetComponentInParent<SlotUser>();
            if (slotUser == null || slotUser.UserInfo == null)
            {
                return;
            }
            MSG_CS_TBayInvite message = new MSG_CS_TBayInvite();
            message.guid = slotUser.UserInfo.guid;
            NetworkManager.Instance.SendMessage(message);
        }
    }
}
