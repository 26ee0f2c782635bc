/*
 * Lists friends who can be invited to escort a transport and sends the invite for the one picked.
 * Open reads the recently-invited list from disk once per TransportManager flag, stores the
 * server's invitee list and rebuilds rows in ShowAllFriends. That method drops the friend already
 * on the lineup, unknown users, the player and anyone invited less than INVITE_FRIEND_CD_LIMIT
 * hours ago. Rows are reused by guid and named by combat power for ordering, and clicking one
 * sends MSG_CS_TransportInvite and closes the panel.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Network;
using disk_data;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{  
    sealed class BlackIronCarSelectOutHeroPanel : Panel
    {
        #region 好友界面
        //设置最左侧的位置，灰底 好友头像，好友昵称，好友等级
        public ContainerScrollView friend_scroll_view;
        public GameObject btn_close;
        public GameObject obj_friend_slot;
        public Transform tf_pos;
        GameObject grid_hero_temp;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }
        #endregion
        MSG_SC_TransportInviteList invite_list_message;
        /// <summary>
        /// Invite cooldown in hours, compared against TimeSpan.TotalHours.
        /// </summary>
        double INVITE_FRIEND_CD_LIMIT = 2;
        /// <summary>
        /// Zero means no friend is on the lineup; the value is only updated while
        /// BlackIronCarSelectAddHeroPanel exists, so otherwise it keeps the value from an earlier
        /// call.
        /// </summary>
        ulong on_lineup_guid;
        protected override void OnEventSetup()
        {
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            UIEventListener.Get(btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            friend_scroll_view.Init(obj_friend_slot ,1f,  0,0);
            friend_scroll_view.SetCanScrollFlag(tf_pos);
        }
        protected override void OnInvisible()
        {
            base.OnInvisible();
        }
        public void Open(MSG_SC_TransportInviteList message)
        {
            //读取少量的磁盘数据，最近邀请过的玩家
            if (TransportManager.Instance.NeedReadDiskData)
            {
                DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.TransportFriend);
                // Clearing the flag makes later opens reuse the data already read.
                TransportManager.Instance.NeedReadDiskData = false;
            }
            this.invite_list_message = message;
            Show = true;
            this.ShowAllFriends();
        }
        private void ShowAllFriends()
        {
            //最近邀请过的好友
            TransportFriendData fri_data = TransportFriend.disk_transport_friend;
            friend_scroll_view.HideAll();
            //当前已邀请的好友
            if (UIManager.Instance.IsPanelExist<BlackIronCarSelectAddHeroPanel>())
            {
                 on_lineup_guid = UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>(null).GetGuid;
            }
            
            //判断在cd的好友列表
            List<ulong> have_cds = new List<ulong>();
            //1.cd的guid好友列表
            for (int i = 0; i < fri_data.friend_list.Count; i++)
            {
                // Example: an invite made 1.5 hours ago is still cooling down and that friend is
                // hidden, while one made 2.5 hours ago is not.
                DateTime dical_one = GameClock.ToDateTime(fri_data.friend_list[i].create_time);
                TimeSpan ts11 = GameClock.now - dical_one;
                if (ts11.TotalHours < INVITE_FRIEND_CD_LIMIT)
                {
                    have_cds.Add(fri_data.friend_list[i].invitee_guid);
                }
            }
            //2.筛选好友列表
            for (int j = 0; j < invite_list_message.invitee_list.Count; j++)
            {
                bool is_cd_friend=false;
                // Skips the friend currently on the lineup; a zero guid never matches.
                if (on_lineup_guid > 0 && on_lineup_guid == invite_list_message.invitee_list[j])
                {
                    continue;
                }
                ulong friend_id = invite_list_message.invitee_list[j];
                BasicUserInfo basic_info = BasicUserManager.Instance.GetBasicUser(invite_list_message.invitee_list[j]);
                // Users without cached basic info, and the player's own guid, are left out.
                if (basic_info == null|| basic_info.guid == NetworkManager.Instance.Guid)
                {
                    continue;
                }
                //判断在cd的好友
                if (have_cds.Count>0)
                {
                    for(int k=0;k<have_cds.Count;k++)
                    {
                        if(have_cds[k]==invite_list_message.invitee_list[j])
                        {
                            is_cd_friend = true;
                            break;
                        }
                    }
                }
                if (is_cd_friend)
                {
                    continue;
                }
                // Rows are keyed by the guid string, so reopening rebinds existing rows; the
                // handler and icon grid are set up only when a row is first created.
                BlackIronCarSelectOutHeroItem element = friend_scroll_view.GetElement<BlackIronCarSelectOutHeroItem>(basic_info.guid.ToString());
                if (element == null)
                {
                    element = friend_scroll_view.NewElement<BlackIronCarSelectOutHeroItem>(basic_info.guid.ToString());
                    element.ChooseClick =OnChooseClick;
                    element.name = friend_id.ToString();
                    element.SetupPrefabGameObject(grid_hero_temp);
                }
                element.BindData(basic_info);
               
                int combat_power = basic_info.combat_power;           
                // Higher power gives a smaller zero-padded number, so stronger friends get names
                // that compare lower; for example, power 150000 becomes slot000199850000.
                element.gameObject.name = string.Format("slot{0:D12}", 200000000 - combat_power);
            }
            friend_scroll_view.Reposition(true, true);
        }
        //点击回调
        private void OnChooseClick(GameObject go)
        {
            MSG_CS_TransportInvite message=new MSG_CS_TransportInvite();
            // The guid comes from the row that contains the clicked button.
            message.invitee_guid=go.GetComponentInParent<BlackIronCarSelectOutHeroItem>().UserInfo.guid;
            NetworkManager.Instance.SendMessage(message);
            Show = false;
        }
    }
}
