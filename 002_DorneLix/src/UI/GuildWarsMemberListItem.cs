/*
 * Shows one row of the own guild's war member list, bound to a GuildMemberInfoAdapter that pairs a
 * member with a rank. Refresh sets the rank badge, name, hero square, win count and inspire count.
 * It decides whether the inspire button or its gray copy is visible from the member data, the
 * local player's guid, the guild's war info and the rights of the local title.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using table;
using System;

namespace DorneLix.UI
{
    public class GuildWarsMemberListItem
        : SlotTypeBase
    {
        public UIWidget widget;
        public GameObject obj_first;
        public GameObject obj_second;
        public GameObject obj_three;
        public GameObject obj_rank_others;

        public UILabel lb_rank;
        public UILabel lb_name;
        public Transform heroHoder;
        public UILabel winTimes;
 
        public UILabel inspireTimes;
        public GameObject inspireBtn;

        public UILabel inspireTimesGray;
        public GameObject inspireBtnGray;

        [HideInInspector]
        public GridMainHeroSquare grid_hero_;

        /// <summary>
        /// Both setters replace the onClick handler instead of adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate itemClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }
        public UIEventListener.VoidDelegate inspireBtnClick
        {
            set { UIEventListener.Get(inspireBtn).onClick = value; }
        }

        public GuildMemberInfoAdapter MemberInfoAdapter
        {
            get { return GridData as GuildMemberInfoAdapter; }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }
        public void CloneHeroMain(GameObject go)
        {
            if (grid_hero_ == null)
            {
                GameObject gridNPC;
                gridNPC = UICommon.InstantiatePrefabToHolder(go, heroHoder, 1f, 0f, 0f);
                grid_hero_ = gridNPC.GetComponent<GridMainHeroSquare>();

            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();

            return false;
        }
        void Refresh()
        {
            // Ranks 1 to 3 show their own badge and higher ranks show the generic one; a rank of 0
            // or below shows none.
            obj_first.SetActive(MemberInfoAdapter.rank == 1);
            obj_second.SetActive(MemberInfoAdapter.rank == 2);
            obj_three.SetActive(MemberInfoAdapter.rank == 3);
            obj_rank_others .gameObject.SetActive(MemberInfoAdapter.rank > 3);
            lb_rank.text = MemberInfoAdapter.rank.ToString();


            GuildWarsTeamMemberPage page = this.gameObject.GetComponentInParent<GuildWarsTeamMemberPage>();
            if (page != null)
            {
                if (page.selected.transform.IsChildOf(this.gameObject.transform))
                {
                    page.selected.SetActive(page.playerGuidSelected == MemberInfoAdapter.MemberInfo.player_guid);
                }
            }

            lb_name.text = MemberInfoAdapter.MemberInfo.name;

            BasicUserInfo user = new BasicUserInfo();
            user.show_hero = MemberInfoAdapter.MemberInfo.show_hero;
            user.name = MemberInfoAdapter.MemberInfo.name;
            user.level = (int)MemberInfoAdapter.MemberInfo.level;
            grid_hero_.BindData(user);

            winTimes.text=MemberInfoAdapter.MemberInfo.war_win_times.ToString();

            // The count is the number of guids in the member's encouraged_list; the limit comes
            // from the global G_GUILD_INSPIRE_TIMES value with 0 as the default, which keeps the
            // button hidden.
            int curTimes = MemberInfoAdapter.MemberInfo.encouraged_list.Count;
            int limitInspireTimes = TableManager.Instance.GetGlobalInt("G_GUILD_INSPIRE_TIMES", 0);
            string text =  String.Format(DorneLix.Table.StringTable.getValue("D_GUILD_INSPIRE_TIMES"), curTimes, limitInspireTimes);
            inspireTimes.text = text;
            inspireTimesGray.text = text;

            //鼓舞技能显示
            bool isInspired = MemberInfoAdapter.MemberInfo.encouraged_list.Contains((long)NetworkManager.Instance.Guid);
            // Inspiring is offered only for another member who has been inspired fewer times than
            // the limit and not yet by the local player, while guild war info exists, the guild's
            // encourage_times is below the limit and the war is in GUILD_WAR_STAGE_ROUND0.
            // Example: limit 3, two entries without the local guid and encourage_times 1 pass
            // these checks.
            bool isShow = (MemberInfoAdapter.MemberInfo.player_guid != NetworkManager.Instance.Guid && curTimes < limitInspireTimes && !isInspired &&
                GuildManager.Instance.DynamicInfo.war_info != null && GuildManager.Instance.DynamicInfo.war_info.encourage_times < limitInspireTimes
            && GuildManager.Instance.DynamicInfo.war_info.state == GuildWarState.GUILD_WAR_STAGE_ROUND0);

            // The local title's auth entry 10 must be non-zero, and a missing title record also
            // hides the button.
            GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(GuildManager.Instance.DynamicInfo.base_info.title);
            if (record != null)
            {
                if (record.auth[10] == 0)
                {
                    isShow = false;
                }
            }
            else
            {
                isShow = false;
            }

            // Exactly one of the live and gray buttons is active.
            inspireBtn.gameObject.SetActive(isShow);
            inspireBtnGray.gameObject.SetActive(!isShow);
            gameObject.SetActive(true);
        }
       
    }

    /// <summary>
    /// Pairs a member with its display rank for the list rows.
    /// </summary>
    public class GuildMemberInfoAdapter
    {
        public GuildMemberInfo MemberInfo;
        public int rank;

    }
}
