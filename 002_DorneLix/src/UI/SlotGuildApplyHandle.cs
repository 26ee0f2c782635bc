/*
 * Shows one pending guild application with the applicant's hero, name, level and power, and sends
 * an acceptance for that applicant when the approve button is clicked. SetupPrefabGameObject must
 * run before the first BindData: Refresh binds into the hero square it creates, and it also wires
 * the approve and icon clicks. The applicant's guid is cached on each refresh, so both clicks act
 * on the row that was bound last.
 */
using UnityEngine;

using proto;

using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    using Locale = DorneLix.Locale.Text;

    class SlotGuildApplyHandle : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_power;
        public GameObject obj_approve;
        public Transform tf_head_pos_;
        private ulong _player_guid;
        private GridMainHeroSquare grid_hero_;

        public ulong PlayerGuid
        {
            get { return _player_guid; }
        }

        public GuildApplyInfo Info
        {
            get { return GridData as GuildApplyInfo; }
        }

        public void SetupPrefabGameObject( GameObject obj_grid_hero)
        {
            grid_hero_ = UICommon.InstantiatePrefabToHolder(obj_grid_hero, tf_head_pos_ ).GetComponent<GridMainHeroSquare>();
            grid_hero_.IconClick = this.IconClick;
            UIEventListener.Get(obj_approve).onClick += OnApproveClick;
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return true;
        }

        private void Refresh()
        {
            lb_name.text = Info.name;
            lb_level.text = Info.level + Locale.s_HeroSlotLevelPost;
            this._player_guid = Info.player_guid;
            lb_power.text = StringTable.getValue("D_HERO_POWER") + Info.combat_power;
            // The hero square takes a BasicUserInfo, so the applicant fields are copied into one,
            // with the level cast to int.
            var info = new BasicUserInfo() { show_hero = Info.show_hero, name = Info.name, level = (int)Info.level };
            this.grid_hero_.BindData(info);
            this.gameObject.SetActive( true );
        }

        public void OnApproveClick(GameObject go)
        {
            MSG_CS_GuildApplicantAccept guild_approval_member = new MSG_CS_GuildApplicantAccept();
            guild_approval_member.user_guid = _player_guid;
            DorneLix.Network.NetworkManager.Instance.SendMessage(guild_approval_member, true);
        }

        private void IconClick( GameObject go )
        {
            // Tapping one's own icon does nothing, while any other applicant's profile is
            // requested from the server.
            if ( DorneLix.Network.NetworkManager.Instance.Guid != _player_guid )
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo( _player_guid, true );
            }
        }
    }
}
