/*
 * Shows one member seat of a team. BindData stores a TeamMemberInfo, or null for an open seat.
 * RefreshData fills the name, total power, lineup heroes, flags and buttons from it and from
 * TeamManager, FriendManager and NetworkManager state. AddHeros and ClonePvpLevel create the hero
 * squares and the pvp level icon once each, and RefreshData only fills the ones that already
 * exist. The Empty, OfflineMember and Ready properties keep the flag objects in step, and button
 * handlers are supplied through the click properties.
 */
using Net;
using table;
using UnityEngine;
using proto;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class SlotTeamInviteItem : SlotTypeBase
    {
        public GameObject open;
        public UISprite bg;
        public UILabel playerName;
        public UILabel playerPower;
        public GameObject addFriend;
        public Transform mainHeroHoder;
        public Transform pvpLevelHoder;

        public UIGrid grid;
        public UISprite leader_flag_;
        public GameObject ready_flag_;
        public GameObject change_line_up_btn;
        public GameObject change_line_up_btn_gray;
        public GameObject out_btn;
        public GameObject noneSprite;
        public PvpTeamChat teamChat;
        public UISprite militaryRank;
        public GameObject close;
        

        /// <summary>
        /// These fields back the properties below, and Ready's setter reads both Empty and
        /// OfflineMember, so those two must be set before it.
        /// </summary>
        private bool empty_ = false;
        private bool ready_ = false;
        private bool offline_ = false;
    
        private List<GridHeroSquare> heros = new List<GridHeroSquare>();
        private PvpLevelIcon pvpLevelIcon;

        public UIEventListener.VoidDelegate addFriendClick
        {
            set
            {
                UIEventListener.Get(this.addFriend).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate changeLineUpClick
        {
            set
            {
                UIEventListener.Get(this.change_line_up_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OutTeamClick
        {
            set
            {
                UIEventListener.Get(this.out_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate MemberHeadClick
        {
            set { UIEventListener.Get(this.mainHeroHoder.gameObject).onClick = value; }
        }

        public TeamMemberInfo Data
        {
            get { return this.GridData as TeamMemberInfo; }
        }

        public void AddHeros(GameObject go)
        {
            if (heros.Count == 0)
            {
                for (int i = 0; i < 4; ++i)
                {
                    // Square 0 goes under mainHeroHoder and squares 1 to 3 into the grid, which is
                    // the only container repositioned afterwards.
                    GameObject tempGo = UICommon.InstantiatePrefabToHolder(go, (i == 0) ? mainHeroHoder : this.grid.transform, 1.0f, 0.0f, 0.0f);

                    GridHeroSquare grid = tempGo.GetComponent<GridHeroSquare>();
                    grid.name = i.ToString();
                    if (grid.GetComponent<UIDragScrollView>() == null)
                    {
                        grid.gameObject.AddComponent<UIDragScrollView>();
                    }
                    heros.Add(grid);
                }

                this.grid.Reposition();
            }
        }

        public void ClonePvpLevel(GameObject go)
        {
            if (pvpLevelIcon == null)
            {
                GameObject tempGo = UICommon.InstantiatePrefabToHolder(go, this.pvpLevelHoder, 1.0f, 0.0f, 0.0f);

                pvpLevelIcon = tempGo.GetComponent<PvpLevelIcon>();

            }
        }


        public override bool BindData(object data)
        {
            GridData = data;

            this.gameObject.SetActive(true);
            this.RefreshData();
           
            return true;
        }

        void RefreshData()
        {
            // For a null Data the closed seat is shown and the method returns after marking Empty,
            // leaving the other widgets as they were.
            close.SetActive(Data == null);
            open.SetActive(!(Data == null));


            if (Data == null)
            {
                Empty = true;
                return;
            }

            // Any chat bubble shown by RefreshChat is hidden on each rebind.
            teamChat.gameObject.SetActive(false);
            Empty = false;

            bool isOffline = (Data == null) ? true : Data.offline;
            MemberGuid = Data.guid;
            playerName.text = Data.name;
            int power = 0;

            // Power is the sum of combat_power over the member's heroes: heroes with 1200 and 800
            // show 2000 after the D_HERO_POWER text.
            for (int i = 0; i < Data.heros.Count; i++)
            {
                power += Data.heros[i].combat_power;

            }


            playerPower.text = StringTable.getValue("D_HERO_POWER") + power.ToString();

            // Heroes fill the squares in order; with two heroes and four squares, squares 2 and 3
            // are given null.
            for (int i = 0; i < this.heros.Count; ++i)
            {
                if (i < Data.heros.Count)
                {
                    heros[i].ShowBasicUserLineUpHero(Data.heros[i]);
                }
                else
                {
                    heros[i].ShowBasicUserLineUpHero(null);
                }

            }

            militaryRank.gameObject.SetActive(false);

            // OfflineMember is set before Ready because Ready's setter reads it when deciding the
            // ready flag.
            OfflineMember = isOffline;
            Leader = (TeamManager.Instance.leaderGuid() == Data.guid);
            Ready = (Data == null) ? false : Data.ready;
            // The add-friend button appears only for members who are neither friends nor the local
            // player.
            addFriend.SetActive(
				!FriendManager.Instance.isFriend(Data.guid) &&
				!(Data.guid == DorneLix.Network.NetworkManager.Instance.Guid));
            OfflineMember = isOffline;
            // The remove button shows only to the team leader, on another non-empty member's seat,
            // while the match state is MATCHING_INVALID and the team state is TEAM_STATE_ING.
            out_btn.gameObject.SetActive(TeamManager.Instance.isLeader() && !Empty && 
                                        Data.guid !=DorneLix.Network.NetworkManager.Instance.Guid &&
                                         (TeamManager.Instance.TeamInfo.match_state == proto.AutoMatchState.AUTO_MATCH_STATE_MATCHING_INVALID)
                                         && TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_ING
                                        );
            change_line_up_btn.gameObject.SetActive(false);
            change_line_up_btn_gray.gameObject.SetActive(false);
            noneSprite.gameObject.SetActive(false);
            if (pvpLevelIcon != null)
            {
                // The pvp level icon shows the member's match_point only when the team's activity
                // is PVP, and only if ClonePvpLevel created it.
                if (TeamManager.Instance.TeamInfo.info.custom.activity_id == (uint)ActivityType.ACTIVITY_TYPE_PVP)
                {
                   pvpLevelIcon.gameObject.SetActive(true);
                   pvpLevelIcon.SetPvpLevelIcon(Data.match_point);
                }
                else
                {
                    pvpLevelIcon.gameObject.SetActive(false);
                }
            }

        }



        /// <summary>
        /// The bubble stays visible until the next RefreshData hides it.
        /// </summary>
        public void RefreshChat(string detail)
        {
            teamChat.gameObject.SetActive(true);
            teamChat.ShowData(detail);
        }

        public bool Empty
        {
            get { return this.empty_; }
            set
            {
                this.empty_ = value;
            }
        }
        public int MemberPos
        {
            get;
            set;
        }


        /// <summary>
        /// Write-only; it toggles the leader flag object.
        /// </summary>
        public bool Leader
        {
            set { this.leader_flag_.gameObject.SetActive(value); }
        }

        public bool Ready
        {
            get { return this.ready_; }
            set
            {
                // The ready flag is visible only for a ready, non-empty, online member who is not
                // the leader, and the raw value is stored either way.
                this.ready_flag_.gameObject.SetActive(!Empty && !OfflineMember && value && (Data == null ? false : !(TeamManager.Instance.leaderGuid() == Data.guid)));
                this.ready_ = value;
            }
        }
        public ulong MemberGuid
        {
            get;
            set;
        }

        public bool OfflineMember
        {
            get { return this.offline_; }
            set
            {
                // Going offline hides the ready flag, but going online doesn't show it again,
                // which is left to the Ready setter. Every set also hides the change line-up
                // button.
                if (value == true)
                {
                    this.ready_flag_.gameObject.SetActive(false);
                }

                change_line_up_btn.gameObject.SetActive(false);
                this.offline_ = value;
            }
        }
    }
}
