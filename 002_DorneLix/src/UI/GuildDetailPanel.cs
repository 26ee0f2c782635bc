/*
 * Shows another guild's details from a server detail message and lets a player with no guild apply
 * to join it. Open must be called with the message, because OnVisible and OnApplyClick both read
 * _message.detail. Applying checks membership and level first, then sends the join request and
 * syncs the guild-boss line-up.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.Network;
namespace DorneLix.UI
{
    internal sealed class GuildDetailPanel : Panel
    {
        //公会等级信息
        public MyGuildSameInformation guildInfo;
        //繁荣度
        public UILabel lb_flourish;
        //申请条件
        public UILabel lb_condition;
        //申请按钮
        public GameObject obj_apply_btn;

        MSG_SC_GuildDetail _message;
        public GuildDetailPanel()
            : base()
        {
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_apply_btn).onClick += OnApplyClick;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // The apply button is shown only when the player has no guild.
            obj_apply_btn.SetActive(!GuildManager.Instance.IsHaveGuild(false));
            guildInfo.ShowData(_message.detail);
            lb_flourish.text = _message.detail.flourish.ToString();
            // A negative limit leaves the label with its previous text, and the forbid check below
            // overrides any level text.
            if (_message.detail.join_level_limit >= 0)
            {
                lb_condition.text = string.Format(Locale.Text.guild_join_limit_level, _message.detail.join_level_limit);
            }
            if (_message.detail.join_condition == GuildJoinCondition.GUILD_JOIN_FORBID)
            {
                lb_condition.text = Locale.Text.guild_join_forbid;
            }
        }

        public void Open(MSG_SC_GuildDetail msg)
        {
            _message = msg;
            Show = true;
        }
        //点击申请按钮
        public void OnApplyClick(GameObject go)
        {
            if (GuildManager.Instance.IsHaveGuild(false))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.already_in_guild);
            }
            else if(UserManager.Instance.DynamicInfo.level < _message.detail.join_level_limit)
            {
                 UIManager.Instance.Notice(string.Format(StringTable.getValue("D_GUILD_TIPS14"), _message.detail.join_level_limit));
            }
            else
            {
                //发申请消息
                MSG_CS_GuildApplyJoin request = new MSG_CS_GuildApplyJoin();
                request.guild_id = _message.detail.guild_id;
                NetworkManager.Instance.SendMessage(request);

                // After the application is sent, the guild-boss line-up is also pushed to the
                // server.
                LineUpAdjust adjuster = new LineUpAdjust();
                int lineUpIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.GUILD_BOSS);
                adjuster.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(lineUpIndex));
                adjuster.Sync2Server();
            }
        }
    }
}
