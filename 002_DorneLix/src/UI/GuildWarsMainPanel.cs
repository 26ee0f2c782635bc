/*
 * Runs the guild war screen, which has four tabs: preparation, live state with the ranking, team
 * members and war records. Open checks that the guild war activity exists and is in a usable
 * state, stores the guild info message and then simulates a click on the first tab. Each tab click
 * shows its page and either redraws from stored data or sends a request; the replies come back as
 * GameEvent notifications that the handlers route to the matching page. The preparation tab opens
 * a small chat panel, while other tabs and hiding this panel close it.
 */
using System;
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Utility;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsMainPanel
        : Panel
    {
        /// <summary>
        /// Page objects are kept in the same order as tabs, because SetPage uses one index for
        /// both.
        /// </summary>
        public List<GameObject> pages;//页面集合
        public GuildWarsPreparePage preparePage;//准备页面
        public GuildWarsStatePage statePage;//进行状态页
        public GuildWarsTeamMemberPage teamMemberPage;//公会成员页
        public GuildWarsRecordPage recordPage;//记录页面
        public UIToggle[] tabs;
        public GameObject chatPosition;

        /// <summary>
        /// Index of the last clicked tab, written after the page has switched.
        /// </summary>
        private int tab_now = 0;
        private GameObject mainHeroTemp;
        private GameObject smallChat;
       
        private ActivityAdapter localAdater;//活动信息
        private MSG_SC_MyGuildInfo myGuildInfo;


        private SmallChatPanel chatPanel;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
             //将模版赋给stateHero
            statePage.gridMainHeroTemp = mainHeroTemp;
            // The team page clones the hero template right away and also stores it in
            // gridMainHeroTemp.
            teamMemberPage.CloneHeroMain(mainHeroTemp);
            teamMemberPage.gridMainHeroTemp = mainHeroTemp;

            // All tabs share one NGUI toggle group, so checking one unchecks the others; each
            // listener's parameter holds its tab index for ToggleClick.
            int groupValue = GenTabGroupValue();
            for(int i=0;i<tabs.Length;i++)
            {
                tabs[i].group = groupValue;
                UIEventListener eventListenter = UIEventListener.Get(tabs[i].gameObject);
                eventListenter.onClick += delegate(GameObject go) { ToggleClick(go); };
                eventListenter.parameter = i;
            }
            tab_now = 0;

            // Each subscription here has a matching unsubscribe in OnDestroy; adding one without
            // the other leaves a handler registered for a destroyed panel.
            GameEvent.Subscribe(GameEvent.ActivityResetTimes, RefreshWarTimes);
            GameEvent.Subscribe(GameEvent.UpdateGuildWarInfo, UpdateGuildWarInfo);
            GameEvent.Subscribe(GameEvent.GuildWarEncourage, UpdateGuildWarEncourage);
            GameEvent.Subscribe(GameEvent.GuildWarMember, LoadGuildMember);
            GameEvent.Subscribe(GameEvent.GuildWarLog, UpdateGuildWarLog);
            GameEvent.Subscribe(GameEvent.HandleRankListMsg, HandlerRankMsg);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.ActivityResetTimes, RefreshWarTimes);
            GameEvent.Unsubscribe(GameEvent.UpdateGuildWarInfo, UpdateGuildWarInfo);
            GameEvent.Unsubscribe(GameEvent.GuildWarEncourage, UpdateGuildWarEncourage);
            GameEvent.Unsubscribe(GameEvent.GuildWarMember, LoadGuildMember);
            GameEvent.Unsubscribe(GameEvent.GuildWarLog, UpdateGuildWarLog);
            GameEvent.Unsubscribe(GameEvent.HandleRankListMsg, HandlerRankMsg);
        }

        /// <summary>
        /// 刷新鼓舞CD
        /// </summary>
        /// <param name="e"></param>
        /// <param name="p"></param>
        void RefreshWarTimes(int e, object[] p)
        {
            // This handler and UpdateGuildWarInfo both redraw the preparation page from the
            // message stored by Open, not from the event arguments.
            preparePage.ShowData(myGuildInfo);
        }
         void UpdateGuildWarInfo(int e, object[] p)
         {
             preparePage.ShowData(myGuildInfo);
         }

         /// <summary>
         /// 刷新当前成员页面
         /// </summary>
         /// <param name="e"></param>
         /// <param name="p"></param>
         void UpdateGuildWarEncourage(int e, object[] p)
         {
             // The first event argument must be a GuildMemberInfo; the hard cast throws on any
             // other type.
             GuildMemberInfo temp=(GuildMemberInfo) p[0];
             teamMemberPage.RefreshMemberInfo(temp);
         }

         void UpdateGuildWarLog(int e, object[] p)
         {
             recordPage.FreshList((MSG_SC_GuildWarLog) p[0]);
         }

         void LoadGuildMember(int e, object[] p)
         {
             // Replaces the team page's member list with the one in the MSG_SC_MyGuildInfo
             // argument before redrawing.
             teamMemberPage.guild_member_list = (p[0] as MSG_SC_MyGuildInfo).member_list;
             teamMemberPage.FreshList();
         }
         void HandlerRankMsg(int e, object[] p)
         {
             MSG_SC_RankList message = p[0] as MSG_SC_RankList;
             if (message != null)
             {
                 // Only ranking list 14, the one SendRankMessage requests, reaches the state page;
                 // other ranking replies are ignored.
                 if (message.rank_id == 14)
                 {
                     statePage.HandlerRankingMessage(message);
                 }
             }
         }

        void ToggleClick(GameObject go)
        {
            int page = (int)UIEventListener.Get(go).parameter;
            SetPage(page);

            // Tab 0 redraws from stored data and opens the guild chat; tabs 1 to 3 close the chat
            // and request the ranking, the members or the war logs, whose replies arrive through
            // the subscribed events.
            switch (page)
            {
                case 0:
                    preparePage.ShowData(myGuildInfo);
                    ShowChatPanel(ChatType.CHAT_TYPE_GUILD);
                    break;
                case 1:
                    SendRankMessage();
                    break;
                case 2:
                    FreshMember();
                    break;
                case 3:
                    FreshWarRecord();
                    break;
            }

            tab_now = page;
        }
        /// <summary>
        /// 运行页面切换
        /// </summary>
        /// <param name="index"></param>
        public void SetPage(int index)
        {
            // Setting value here keeps the toggle in step when the page is switched from code, as
            // Open does.
            tabs[index].value = true;
            for (int i = 0; i < pages.Count; ++i)
            {
                pages[i].SetActive(i == index);
            }
        }

        /// <summary>
        /// 刷新聊天框
        /// </summary>
        public void RefreshChatPanel()
        {
            ShowChatPanel(ChatType.CHAT_TYPE_GUILD);
        }
        private void ShowChatPanel(ChatType type)
        {
            // Chat channels the small chat panel may show are world, temporary group and guild,
            // with the given type selected first.
            List<int> openChatType = new List<int>();
            openChatType.Add((int)ChatType.CHAT_TYPE_WORLD);
            openChatType.Add((int)ChatType.CHAT_TYPE_TEMP_GROUP);
            openChatType.Add((int)ChatType.CHAT_TYPE_GUILD);
            // A visible chat panel is reused and re-initialised; otherwise it is loaded
            // asynchronously and opened in the callback. Either way its depth is set one above
            // this panel so it draws on top.
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>() == true)
            {
                chatPanel = UIManager.Instance.GetPanel<SmallChatPanel>();
                if (chatPanel != null)
                {
                    chatPanel.PanelObj.depth = PanelObj.depth + 1;
                    chatPanel.InitChatPanel(chatPosition.transform.localPosition, openChatType, (int)type);
                }
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SmallChatPanel>(delegate(Panel p)
                {
                    chatPanel = p as SmallChatPanel;
                    if (chatPanel != null)
                    {
                        chatPanel.PanelObj.depth = PanelObj.depth + 1;
                        chatPanel.Open(chatPosition.transform.localPosition, openChatType, (int)type);
                    }
                }, false, false));
            }
        }

        private void CloseChatPanel()
        {
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>() == true)
            {
                SmallChatPanel panel = UIManager.Instance.GetPanel<SmallChatPanel>();
                panel.Show = false;
            }
        }
        /// <summary>
        /// 请求排行榜
        /// </summary>
        void SendRankMessage()
        {
            CloseChatPanel();

            MSG_CS_RankList message = new MSG_CS_RankList();
            message.rank_id = 14;
            message.query_type = RankQueryType.QUERY_NORMAL;

            NetworkManager.Instance.SendMessage(message, true);
        }
        void FreshMember()
        {
            CloseChatPanel();

            GuildManager.Instance.SendGuildWarsMemberMsg();
        }
        void FreshWarRecord()
        {
            CloseChatPanel();
            GuildManager.Instance.SendMSG_CS_GuildWarLog();
        }
        public void Open(MSG_SC_MyGuildInfo message)
        {
            // The red hint on the guild war button is cleared whenever the panel is requested,
            // even when the activity check then keeps it hidden.
            GuildManager.Instance.ResetGuildWarBtnRedState();
            myGuildInfo = message;

            //检查活动状态
            localAdater = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_GUILD_WAR);
            if (localAdater == null)
            {
                Show = false;
                return;
            }
            // A missing activity or a failed state check keeps the panel hidden.
            if (TeamManager.Instance.CheckActivityState(localAdater, true) == false)
            {
                Show = false;
                return;
            }
            Show = true;
            ToggleClick(tabs[0].gameObject);
        }
        protected override void OnInvisible()
        {
            // Hiding this panel closes the chat, and a visible guild main panel gets its guild
            // chat and content restored.
            CloseChatPanel();

            // 刷新公会主界面
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().ShowChatPanel(ChatType.CHAT_TYPE_GUILD);
                UIManager.Instance.GetPanel<GuildMainPanel>().UpdatePanel();
            }
                
        }
    }
}
