/*
 * Handles guild messages from the server: the player's own guild info, another guild's details,
 * member info and another player's profile view. Text fields go through localization before any
 * use, and own-guild data is cached on GuildManager. Which panel the own-guild message opens
 * depends on one-shot flags on GuildManager, checked in a fixed priority order and each cleared as
 * it is used. Panels are loaded through UIManager coroutines, so their Open calls run later, once
 * the panel is ready.
 */
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MyGuildInfo))]
    public sealed class MSG_SC_MyGuildInfoHandler
    {
        public static int Execute(proto.MSG_SC_MyGuildInfo message)
        {
            // Localizing in place before caching means GuildManager and every panel below see the
            // parsed text, not the raw dictionary text.
            message.name = Localization.Instance.ParseDic(message.name);
            message.bulletin = Localization.Instance.ParseDic(message.bulletin);
            message.declaration = Localization.Instance.ParseDic(message.declaration);

            // The create, list and detail panels are closed first, before any guild panel is
            // opened or refreshed.
            UI.UIManager.Instance.ClosePanel<DorneLix.UI.GuildCreatePanel>();
            UIManager.Instance.ClosePanel<DorneLix.UI.AllGuildListPanel>();
            UI.UIManager.Instance.ClosePanel<GuildDetailPanel>();
            GuildManager.Instance.CacheMyGuildInfo(message);
            // Only the first set flag is acted on. For example, if both IFGuildWarOpen and
            // IFGuildCreateMsg are set, only the war panel opens, and IFGuildCreateMsg stays set
            // for the next message.
            if (GuildManager.Instance.IFGuildWarOpen)
            {
                GuildManager.Instance.IFGuildWarOpen = false;
                UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildWarsMainPanel>(delegate(Panel p) {
                    ((GuildWarsMainPanel)p).Open(message);
                },false,false));
            }
            else if (GuildManager.Instance.IFGuildCreateMsg)
            {
                GuildManager.Instance.IFGuildCreateMsg = false;
                UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildMainPanel>(delegate(Panel p) {
                    ((GuildMainPanel)p).Open(message);
                },false,false));
            }
            else if (GuildManager.Instance.IfGuildWarMemberOpen)
            { 
                GuildManager.Instance.IfGuildWarMemberOpen = false;
                // No panel is opened in this case; listeners of UpdateGuildWarInfo receive the
                // message instead.
                DorneLix.Adam.GameEvent.Fire(DorneLix.Adam.GameEvent.UpdateGuildWarInfo, message);
            }
            else if (GuildManager.Instance.IFGuildWarBackUp)
            {
                // This case starts two loads from the same message: the guild main panel, then the
                // guild war panel.
                GuildManager.Instance.IFGuildWarBackUp = false;
                UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildMainPanel>(delegate(Panel p) {
                    ((GuildMainPanel)p).Open(message);
			    },false,false));
                UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildWarsMainPanel>(delegate(Panel p) {
                    ((GuildWarsMainPanel)p).Open(message);
			    },false,false));
            }
            else if (UI.UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                // When the guild main panel is already visible, it is refreshed in place instead
                // of reopened. Unless IFGuildMainOpen is set, the my-guild panel is also refreshed
                // if it is visible, or loaded and opened if it is not.
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshData(message);
                if (!GuildManager.Instance.IFGuildMainOpen)
                {
                    if (UIManager.Instance.IsPanelVisible<DorneLix.UI.MyGuildPanel>())
                    {
                        DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.MyGuildPanel>().FreshDetailList(message);
                        DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.MyGuildPanel>().FreshAwardPage(message);
                    }
                    else
                    {
                        DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<MyGuildPanel>(delegate(Panel panel) {
                            ((MyGuildPanel)panel).Open(message);
                        },false,false));
                    }
                }

            }
            else
            {
                // This is the default case, used when no flag is set and the guild main panel is
                // not visible.
                UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildMainPanel>(delegate(Panel p) {
                    ((GuildMainPanel)p).Open(message);
			    },false,false));
            }

            return 0;
        }
    }

    //查看其他公会信息
    [MessageHandler(typeof(proto.MSG_SC_OtherGuildInfo))]
    public sealed class MSG_SC_OtherGuildInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherGuildInfo message)
        {
            message.info.name = Localization.Instance.ParseDic(message.info.name);
            message.info.declaration = Localization.Instance.ParseDic(message.info.declaration);

            // 打开敌对公会详情
            UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<GuildWarsEnemyDetailPanel>(delegate(Panel p) {
                DorneLix.UI.GuildWarsEnemyDetailPanel panel = (DorneLix.UI.GuildWarsEnemyDetailPanel)p;
			    if (panel != null)
			    {
                    panel.Open(message);
			    }
            },false,false));
            return 0;
        }
    }

    //成员信息
    [MessageHandler(typeof(proto.MSG_SC_OtherUserInfo))]
    public sealed class MSG_SC_OtherUserInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserInfo message)
        {
            // Member info is only parsed by OtherUserManager; no UI work happens here.
            OtherUserManager.Instance.parse(message);
            return 0;
        }
    }

    //玩家信息
    [MessageHandler(typeof(proto.MSG_SC_OtherUserViewInfo))]
    public sealed class MSG_SC_OtherUserViewInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewInfo message)
        {
            if (message.ret == proto.ErrorCode._OK)
            {
				// The member info and guild war detail flag stored on GuildManager are read when
				// the panel loads and reset right after Open, so they apply to this one view only.
				UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<OtherInformationPanel>(delegate(Panel p) {
					((OtherInformationPanel)p).Open(message, GuildManager.Instance.OtherInfoMemberInfo, GuildManager.Instance.OtherUserShowGuildWarDetail);
					GuildManager.Instance.OtherInfoMemberInfo = null;
					GuildManager.Instance.OtherUserShowGuildWarDetail = false;
				},false,false));
            }
            else
            {
                // Any non-OK result shows a notice from the string table instead of opening the
                // panel.
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_CHAT_TIPS010"),null);
            }
            return 0;
        }
    }
}
