/*
 * Shows a single row of the enemy guild member list: BindData stores a GuildMemberInfo as
 * GridData, and Refresh writes the name, level, power, wins, win rate and hero square.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class GuildWarsEnemyMemberItem
        :SlotTypeBase
    {
        public UIWidget widget;
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_power;
        public UILabel lb_win_times;
        public UILabel lb_win_rate;
        public Transform heroHoder;

        [HideInInspector]
        public GridMainHeroSquare grid_hero_;

        public GuildMemberInfo MemberInfo
        {
            get { return GridData as GuildMemberInfo; }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }
        /// <summary>
        /// Creates the hero square only once per row; the enemy detail panel calls this from its
        /// new-element callback, and Refresh needs the square to exist.
        /// </summary>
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

            // Always reports false to the container.
            return false;
        }
        void Refresh()
        {

            // The selection marker is toggled only while it sits under this row, and it is shown
            // when the stored selected guid matches this member.
            MyGuildPlayerPage page = this.gameObject.GetComponentInParent<MyGuildPlayerPage>();
            if (page !=null)
            {
                if (page.selected.transform.IsChildOf(this.gameObject.transform))
                {
                    page.selected.SetActive(page.playerGuidSelected ==MemberInfo.player_guid);
                }
            }

            lb_name.text = MemberInfo.name;
            lb_level.text = "Lv:" + MemberInfo.level;
            lb_power.text = MemberInfo.combat_power.ToString();

            lb_win_times.text = MemberInfo.war_win_times.ToString();
            // Integer percent: 7 wins in 10 joins gives 70%, and no joins gives 0% without
            // dividing.
            lb_win_rate.text = (MemberInfo.war_join_times > 0 ? MemberInfo.war_win_times * 100 / MemberInfo.war_join_times : 0) + "%";

            BasicUserInfo user = new BasicUserInfo();
            user.show_hero = MemberInfo.show_hero;
            user.name = MemberInfo.name;
            user.level = (int)MemberInfo.level;
            grid_hero_.BindData(user);

            gameObject.SetActive(true);
        }
    }
}
