/*
 * Renders one member row in the guild management list and offers a kick button when the local
 * player may remove that member. The description column follows the sort type of
 * MemberManagementPanel. The kick permission comes from the local player's own entry in the player
 * page of MyGuildPanel, so both panels are read when BindData runs. SetupPrefabGameObject must run
 * first, because it creates the hero icon and wires the icon and kick clicks. Kicking asks for
 * confirmation in a popup before the request is sent.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
    using Locale = DorneLix.Locale.Text;

    class SlotMemberManagement : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_des;
        public GameObject obj_kick;
        public Transform tf_head_pos_;
        public UISprite sp_bg;
        private GridHero grid_hero_;
        /// <summary>
        /// Cached so the icon click can request that player's profile.
        /// </summary>
        private ulong player_guid_;

        public override UIWidget ElementBG { get { return sp_bg; } }

        public GuildMemberInfo MemberInfo
        {
            get
            {
                return GridData as GuildMemberInfo;
            }
        }

        public UIEventListener.VoidDelegate KickClick
        {
            set { UIEventListener.Get( obj_kick ).onClick = value; }
        }

        public void SetupPrefabGameObject(GameObject obj_grid_hero)
        {
            grid_hero_ = UICommon.InstantiatePrefabToHolder(obj_grid_hero, tf_head_pos_ ).GetComponent<GridHero>();
            grid_hero_.IsSoul = false;
            grid_hero_.DisplayStar = false;
            grid_hero_.IconClick = IconClick;
            // The kick button opens a confirmation popup rather than sending the request straight
            // away.
            KickClick = delegate( GameObject go )
            {
                Kick();
            };
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return true;
        }

        private void Refresh()
        {
            player_guid_ = MemberInfo.player_guid;
            lb_name.text = MemberInfo.name;

            lb_level.text = string.Format( Locale.level_string, MemberInfo.level );

            // Sort type 0 shows the last login as month and day, 1 shows weekly flourish
            // contribution and 2 shows the weekly activity count. Any other value clears the text.
            var type = UIManager.Instance.GetPanel< MemberManagementPanel >().SortType;
            if (type == 0)
            {
                System.DateTime login_time = GameClock.ToDateTime(MemberInfo.last_login_time);
                lb_des.text = string.Format(Locale.month_date_str, login_time.Month, login_time.Day );
            }
            else if (type == 1)
            {
                lb_des.text = string.Format(Locale.guild_flourish_contribute_per_week, MemberInfo.flourish_contribute);
            }
            else if (type == 2)
            {
                lb_des.text = string.Format(Locale.guild_activity_join_times_per_week, MemberInfo.join_activity_times);
            }
            else
            {
                lb_des.text = string.Empty;
            }

            var show_hero = TableManager.Instance.hero_.GetRecord( MemberInfo.show_hero.id );
            if ( show_hero != null )
            {
                grid_hero_.script_icon.SetIcon( show_hero.icon , true , true );
            }

            // Finds the local player's title by scanning the member list for their guid. If no
            // entry matches, the title stays NULL.
            var self_title = GuildTitleType.NULL;
            var playerPage = UIManager.Instance.GetPanel<MyGuildPanel>().playerPage;
            for (int i = 0; i < playerPage.guild_member_list.Count; i++)
            {
                if (playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    self_title = (GuildTitleType)playerPage.guild_member_list[i].title;
                    break;
                }
            }
            var self_auth = TableManager.Instance.guild_title_.GetRecord( (int)self_title );
            grid_hero_.script_frame.spriteName = UICommon.GetAwardRing(6, MemberInfo.show_hero.id, MemberInfo.show_hero.star);
            bool have_auth = self_auth.auth[ (int)GuildAuthType.KICK ] > 0;
            // Kick is shown only when the local title grants the KICK authority and is numerically
            // higher than the member's title. Example: a title-3 player with KICK can kick a
            // title-1 member but not another title-3 member.
            bool authenticated = have_auth && ( int )self_title > MemberInfo.title;
            obj_kick.SetActive( authenticated );
            this.gameObject.SetActive( true );
        }

        private void IconClick(GameObject go)
        {
            if (NetworkManager.Instance.Guid != player_guid_)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(player_guid_ , true);
            }
        }

        /// <summary>
        /// 是否踢出此成
        /// </summary>
        private void Kick()
        {
            System.Collections.Generic.List<PopupWindowPanel.BtnSetup> buttons = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
            // Cancel runs an empty action, and only OK leads to KickMemberClick.
            buttons.Add( new PopupWindowPanel.BtnSetup( Locale.s_Cancel , ( obj ) => { return; } , true ) );
            buttons.Add( new PopupWindowPanel.BtnSetup( Locale.s_OK , KickMemberClick , true ) );
            // The prompt shows the member name as currently displayed in lb_name.
            UIManager.Instance.PopupWindow( null,
                                            string.Format( StringTable.getValue( "D_GUILD_TIPS24" ) , lb_name.text ),
                                            buttons ,
                                            false ,
                                            null );
        }

        /// <summary>
        /// 踢出
        /// </summary>
        private void KickMemberClick(GameObject go)
        {
            // No request is sent when the bound member is the local player.
            if (MemberInfo.player_guid != NetworkManager.Instance.Guid)
            {
                MSG_CS_GuildKick kick = new MSG_CS_GuildKick();
                kick.member_guid = MemberInfo.player_guid;
                NetworkManager.Instance.SendMessage(kick, true);
            }
        }
    }
}
