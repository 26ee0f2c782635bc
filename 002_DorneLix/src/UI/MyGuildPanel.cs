/*
 * Hosts the four guild tabs (detail, members, rank and award) and the permission check they share.
 * OnLoadRes queues the member hero-square prefab, and OnEventSetup receives it, hands it to the
 * member page, wires the tab buttons and subscribes to rank-list events until OnDestroy. Open is
 * the entry point: it gives the member page the member list, shows page 0 with guild chat and
 * fills the detail and award pages. ToggleClick switches pages and then refreshes or requests data
 * for the new tab. AuthToDo reads the member list to find the local player's title and checks it
 * against the guild title table.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Adam;
using DorneLix.Network;
using proto;
using table;
using System;
using DorneLix;

namespace DorneLix.UI
{
    internal sealed class MyGuildPanel : Panel
    {
        public List<GameObject> pages;      //切换的controlelr

        public MyGuildDetailPage detailPage;
        public MyGuildPlayerPage playerPage;
        public MyGuildRankPage rankPage;    //帮会成员的controller
        public MyGuildAwardPage awardPage;  //帮会奖励的controller

        public GameObject[] tabs;           //切换用的按键

        public GameObject chatPosition;     //聊天窗口

        int tab_now = 0;

        GameObject mainHeroTemp = null;

        GameObject smallChat;

        protected override void OnLoadRes()
        {
            // The same path string must be used by GetLoadRes in OnEventSetup, which runs after
            // loading.
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square");
        }

        protected override void OnEventSetup()
        {
            mainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // The prefab is cloned into the detail area and also kept as the template each member
            // row clones.
            playerPage.CloneHeroMain(mainHeroTemp);
            playerPage.gridMainHeroTemp = mainHeroTemp;

            for (int i = 0; i < tabs.Length; i++)
            {
                var listener = UIEventListener.Get(tabs[i].gameObject);
                // The tab index is stored as the listener parameter and read back in ToggleClick,
                // so tab order must match the order of pages.
                listener.onClick += (go) => { this.ToggleClick(go); };
                listener.parameter = i;
            }
            tab_now = 0;

            GameEvent.Subscribe(GameEvent.HandleRankListMsg, HandleRankMsg);
        }

        protected override void OnDestroy()
        {
            // Unsubscribing mirrors the subscribe in OnEventSetup, so no rank events reach a
            // destroyed panel.
            GameEvent.Unsubscribe(GameEvent.HandleRankListMsg, HandleRankMsg);
            base.OnDestroy();
        }

        void HandleRankMsg(int e, params object[] p)
        {
            // The event's first argument must be a MSG_SC_RankList; it is passed straight to the
            // rank page.
            MSG_SC_RankList s2c = (MSG_SC_RankList)p[0];
            rankPage.HandlerRankingMessage(s2c);
        }

        void ToggleClick(GameObject go)
        {
            int index = (int)UIEventListener.Get(go).parameter;
            // The page is activated before refreshing because the detail and member pages skip
            // work while inactive.
            SetPage(index);
            switch (index)
            {
                case 0:
                    ShowChatPanel(ChatType.CT_GUILD);

                    // No argument here, so the detail page redraws from its cached guild info.
                    detailPage.ShowData();
                    break;
                case 1:
                    CloseChatPanel();
                    FreshList();
                    break;
                case 2:
                    // This tab closes chat inside SendRankMessage; the page fills in when the rank
                    // event arrives.
                    SendRankMessage();
                    break;
                case 3:
                    CloseChatPanel();
                    FreshAwardPage();
                    break;
                default:
                    break;
            }
            tab_now = index;
        }

        public void SetPage(int index)
        {
            // Only the page at index is left active; an index outside the list hides every page.
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].SetActive(i == index);
            }
        }

        void ShowChatPanel(ChatType type)
        {
            List<int> openChatType = new List<int>();
            openChatType.Add(0);
            openChatType.Add(1);
            openChatType.Add(3);
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SmallChatPanel>((Panel p) =>
            {
                SmallChatPanel smallChat = (SmallChatPanel)p;
                if (smallChat != null)
                {
                    // The chat panel is drawn one depth above this panel so it appears on top of
                    // it.
                    smallChat.PanelObj.depth = PanelObj.depth + 1;
                    // The chat is placed at the local position of chatPosition and opened with the
                    // listed chat types and the selected one.
                    smallChat.Open(chatPosition.transform.localPosition, openChatType, (int)type); 
                }
            }));
        }

        void CloseChatPanel()
        {
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
            {
                UIManager.Instance.GetPanel<SmallChatPanel>().Show = false; 
            }
        }

        void SendPlayerMessage()
        {
            GuildManager.Instance.SendGuildDetailOpenMsg();
        }

        void SendRankMessage()
        {
            CloseChatPanel();
            MSG_CS_RankList req = new MSG_CS_RankList();
            req.rank_id = 13;
            // The request asks for this week's list; the reply comes back through HandleRankMsg.
            req.query_type = RankQueryType.RQT_THIS_WEEK;
            NetworkManager.Instance.SendMessage(req);
        }

        public void FreshList()
        {
            playerPage.FreshList();
        }

        public void FreshSelectedUser()
        {
            playerPage.RefreshOneUser();
        }

        public void FreshDetailList(MSG_SC_MyGuildInfo message)
        {
            detailPage.ShowData(message);
        }

        public void FreshAwardPage(MSG_SC_MyGuildInfo message = null)
        {
            awardPage.ShowData(message);
        }

        public void Open(MSG_SC_MyGuildInfo message)
        {
            Show = true;
            // The member list must be set before anything calls AuthToDo, which searches it.
            playerPage.guild_member_list = message.member_list;
            // Page 0 is activated before FreshDetailList, since ShowData returns early on an
            // inactive page.
            SetPage(0);
            ShowChatPanel(ChatType.CT_GUILD);

            FreshDetailList(message);
            FreshAwardPage(message);
            playerPage.RefreshRedPoint();
        }
        /// <summary>
        /// 检查是否有权限操作
        /// </summary>
        /// <param name="authType">Auth type.</param>
        /// <param name="ifNotice">If set to <c>true</c> if notice.</param>
        public bool AuthToDo(GuildAuthType authType, bool ifNotice = true)
        {
            // If the local player is not found, title 0 is looked up in the title table.
            int playerTitle = 0;  //玩家拥有的职位
            for (int i = 0; i < playerPage.guild_member_list.Count; i++)
            {
                if (playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    playerTitle = playerPage.guild_member_list[i].title;
                    break;
                }
            }
            GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(playerTitle);
            if (record != null)
            {
                // The record's auth array is indexed by the enum value, and 1 means allowed. A
                // missing record returns false without a notice.
                if (record.auth[(int)authType] == 1)
                {
                    return true;
                }
                else
                {
                    if (ifNotice)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS16"));
                    }
                }
            }
            return false;
        }

        protected override void OnInvisible()
        {
            // On hide, this panel's chat closes and guild chat moves back to GuildMainPanel if
            // that panel is visible.
            CloseChatPanel();
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().ShowChatPanel(ChatType.CT_GUILD);
            }
        } 
    }
}
