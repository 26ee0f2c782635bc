/*
 * Fills one shared guild information panel from four kinds of data: the player's own guild
 * message, a GuildInfo, a ranking row and a GuildDetail. Every overload sets the sign sprite,
 * name, id, member count against the level's capacity, rank, leader name and level text. Each then
 * hands the declaration to ShowDeclaration. Only the first three overloads write the power label.
 * When the change-notice button is active at Start, clicking it opens the bulletin panel in
 * declaration-change mode, provided the parent guild panel grants that permission.
 */
using UnityEngine;
using proto;
using Locale = DorneLix.Locale.Text;
using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    public class MyGuildSameInformation : MonoBehaviour
    {
        public UISprite icon;
        public UILabel guildNmae;
        public UILabel guildId;
        public UILabel heroNum;
        public UILabel rankNum;
        public UILabel leaderName;
        public UILabel powerNum;
        public UILabel guildLevel;
        public UILabel notice;
        public GameObject changeNotice;

        void Start()
        {
            // The click handler is attached only if the button is active when Start runs.
            // Activating the button later leaves it without this handler.
            if ( changeNotice != null && changeNotice.activeSelf )
            {
                UIEventListener.Get( changeNotice ).onClick += OnModifyNoticeClick;
            }
        }

        /// <summary>
        /// 显示公会信息页面
        /// </summary>
        public void ShowData( proto.MSG_SC_MyGuildInfo _message)
        {
            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName( ( int )_message.sign );
            icon.MakePixelPerfect();
            guildNmae.text = _message.name;
            guildId.text = _message.guild_id.ToString();
            // Member capacity comes from the guild level table. A missing level record shows the
            // capacity as 0, for example 12/0.
            var guildLevel = TableManager.Instance.guild_level_.GetRecord( _message.level );
            var maxMember = 0;
            if (guildLevel != null)
            {
                maxMember = guildLevel.max_member;
            }
            heroNum.text = _message.member_count +"/" + maxMember;
            rankNum.text = _message.rank.ToString();
            leaderName.text = _message.president_name;
            powerNum.text = _message.combat_power.ToString();
            // The this. prefix is needed because the local variable guildLevel hides the label
            // field of the same name.
            this.guildLevel.text = string.Format("Lv:{0}",_message.level);
            ShowDeclaration( _message.declaration );
        }

        public void ShowData(GuildInfo _message)
        {
            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)_message.sign);
            icon.MakePixelPerfect();
            guildNmae.text = _message.name;
            guildId.text = _message.guild_id.ToString();
            var guildLevel = TableManager.Instance.guild_level_.GetRecord(_message.level);
            var maxMember = 0;
            if (guildLevel != null)
            {
                maxMember = guildLevel.max_member;
            }
            heroNum.text = _message.member_count + "/" + maxMember;
            rankNum.text = _message.rank.ToString();
            leaderName.text = _message.chief_name;
            powerNum.text = _message.combat_power.ToString();
            this.guildLevel.text = string.Format("Lv:{0}", _message.level);
            ShowDeclaration(_message.declaration);
        }
        /// <summary>
        /// 显示宣言
        /// </summary>
        public void ShowDeclaration( string declaration )
        {
            this.notice.text = declaration;
        }

        /// <summary>
        /// 修改宣言
        /// </summary>
        private void OnModifyNoticeClick( GameObject go )
        {
            var guildPage = GetComponentInParent<MyGuildPanel>();
            if ( guildPage != null )
            {
                // AuthToDo is asked for the declaration-change permission, and the panel is
                // requested only when it returns true.
                if ( guildPage.AuthToDo( table.GuildAuthType.MODFIY_DECLARATION , true ) )
                {
                    // The panel loads asynchronously in a coroutine on this component. The
                    // callback opens it only when the result is a GuildChangeBulletinPanel.
                    StartCoroutine( UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>( delegate( Panel p )
                    {
                        var changeBulletin = p as GuildChangeBulletinPanel;
                        if ( changeBulletin )
                        {
                            changeBulletin.Open( ChangeGuidNoticeType.ChangeDeclaration );
                        }
                    } ) );
                }
            }
        }

        public void ShowData(RankData rankData)
        {
            // Unlike the first two overloads, this one does not call MakePixelPerfect on the icon.
            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)rankData.info.guid_info.sign);
            guildNmae.text = rankData.info.guid_info.name;
            guildId.text = rankData.info.guid_info.guild_id.ToString();
            var guildLevel = TableManager.Instance.guild_level_.GetRecord(rankData.info.guid_info.level);
            var maxMember = 0;
            if (guildLevel != null)
            {
                maxMember = guildLevel.max_member;
            }
            heroNum.text = rankData.info.guid_info.member_count + "/" + maxMember;
            // Rank is taken from the RankData itself, and the power label shows the ranking score
            // rather than a field of the nested guild info.
            rankNum.text = rankData.rank.ToString();
            leaderName.text = rankData.info.guid_info.chief_name;
            powerNum.text = rankData.info.score.ToString();
            this.guildLevel.text = string.Format("Lv:{0}", rankData.info.guid_info.level);
            ShowDeclaration(rankData.info.guid_info.declaration);
        }

        public void ShowData(GuildDetail guildDetail)
        {
            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)guildDetail.sign);
            guildNmae.text = guildDetail.name;
            guildId.text = guildDetail.guild_id.ToString();
            var guildLevel = TableManager.Instance.guild_level_.GetRecord(guildDetail.level);
            var maxMember = 0;
            if (guildLevel != null)
            {
                maxMember = guildLevel.max_member;
            }
            heroNum.text = guildDetail.member_count + "/" + maxMember;
            rankNum.text = guildDetail.rank.ToString();
            leaderName.text = guildDetail.chief_name;
            // powerNum is not written here, so it keeps the value from the last call that set it.
            this.guildLevel.text = string.Format("Lv:{0}", guildDetail.level);
            ShowDeclaration(guildDetail.declaration);
        }
    }
}
