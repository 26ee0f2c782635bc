/*
 * Main guild hub. Open() only shows the panel and asks the server for guild info; Open(message)
 * shows it, fills it through FreshData, opens the small chat and checks tutorials. FreshData
 * stores message_, which RefreshNewPanel and UpdatePanel read later, so UpdatePanel needs an
 * earlier FreshData. For gathering, a click sets the gather flag and requests mass info, and the
 * CheckGuildGatherPanel event opens the gather panel only while that flag is set. OnInvisible
 * hides the small chat, refreshes the main panel's guild dot and stops the maid's sound.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Adam;
using DorneLix.Network;
namespace DorneLix.UI
{
    internal sealed class GuildMainPanel : Panel
    {
        //后退按钮
        public GameObject obj_back_btn;            
        //征战按钮
        public GameObject obj_gather_btn;          
        //繁荣度
        public UILabel lb_flourish;                
        //公会等级
        public UILabel lb_guild_level;             
        //成员
        public UILabel lb_member_count;            
        //集会
        public UILabel lb_gather_time;             
        //帮主女仆
        public CreateOneHero oneHero;              
        //详情按钮小红点
        public GameObject obj_detail_dot;          
        //公会积蓄小红点
        public GameObject obj_guild_war_red;
        //公会捐献小红点
        public GameObject obj_guild_donate_red;
        /// <summary>
        /// Toggled from IsShowGuildJijiehaoBtnRed in FreshDetailRedDot.
        /// </summary>
        public GameObject obj_guild_jijiehao_red;

        public UILabel bulletinLabel;     //公告内容
       
        public UILabel guidlWardDes;      //公会宣言
        public UISprite guildTitleIcon;   //公会图标
        public UILabel guildName;         //公会名字
        public GameObject new_obj_expedition_btn;//征战按钮
        public GameObject obj_donate_btn;      //捐献按钮
        public GameObject obj_store_btn;       //伙伴商店按钮
        public GameObject obj_detail_btn;      //公会详情按钮
        public GameObject chatPosition;        //小聊天框显示的位置
        public GameObject guildWardOnBtnBg;    //公会战开启背景
        public GameObject guildWardOffBtnBg;   //公会战未开启背景

        /// <summary>
        /// Last guild info message; it stays null until FreshData runs.
        /// </summary>
        MSG_SC_MyGuildInfo message_;
        protected override void OnEventSetup()
        {
            // Assigned with = rather than +=, so it replaces any earlier click handler on the back
            // button.
            UIEventListener.Get(obj_back_btn).onClick = (go) => {this.Show = false;};
            UIEventListener.Get(obj_store_btn).onClick += OnStoreClick;
            UIEventListener.Get(new_obj_expedition_btn).onClick += OnFightClick;//征战按钮
            UIEventListener.Get(obj_gather_btn).onClick += OnGatherClick;
            UIEventListener.Get(obj_detail_btn).onClick += OnInfoClick;
            UIEventListener.Get(oneHero.avatarTexture.gameObject).onClick += OnAvatarClick;
            UIEventListener.Get(obj_donate_btn).onClick += OnDonateClick;
            // UpdateEndTime starts after 0.01 s and repeats every 0.02 s.
            InvokeRepeating("UpdateEndTime", 0.01f, 0.02f);

            // Paired with the unsubscribe in OnDestroy, so the handler never outlives the panel.
            GameEvent.Subscribe(GameEvent.CheckGuildGatherPanel, GuildGatherMainPanelOpen);          
        }

        protected override void OnDestroy()
        {
			GameEvent.Unsubscribe(GameEvent.CheckGuildGatherPanel, GuildGatherMainPanelOpen);
           
            base.OnDestroy();
        }

        /// <summary>
        /// Adapts the event's signature to the parameterless overload and ignores its arguments.
        /// </summary>
        private void GuildGatherMainPanelOpen(int e, params object[] p)
        {
            GuildGatherMainPanelOpen();
        }

          private void GuildGatherMainPanelOpen()
          {
              //if condition : If throughout gathering activities, the GuildGatherMainPanel shouldn't open
              if(GuildGatherManager.Instance.IsBut)
              {
                  UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildGatherMainPanel>((p) =>
                  {                   
                      (p as GuildGatherMainPanel).Open();
                  }));

                  // Cleared right after the open is requested, so a later event without a new
                  // gather click does not reopen the panel.
                  GuildGatherManager.Instance.isBut =false;

              }
			
          }

        void OnGatherClick(GameObject go)
        {
            // The flag is set before the request, so the event raised for the reply finds it set.
            GuildGatherManager.Instance.isBut = true;
            GuildGatherManager.Instance.Send_MSG_CS_GuildMassInfo();
        }

        int SortMaterial(object left, object right)
        {
            ChatAdapter leftAdapter = left as ChatAdapter;
            ChatAdapter rightAdapter = right as ChatAdapter;
            int leftIndex = leftAdapter.index;
            int rightIndex = rightAdapter.index;

            // Orders ChatAdapters by ascending index; a non-ChatAdapter argument causes a
            // NullReferenceException.
            return leftIndex.CompareTo(rightIndex);
        }

        void OnAvatarClick(GameObject go)
        {
        }

        void FreshMaidTalk()
        {
        }

        //点击商店按钮
        void OnStoreClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((p) => { (p as ExchangeShopPanel).Open(ShopType.Guild); }));
        }
       
        protected override void OnVisible()
        {

            base.OnVisible();

            // Marks the guild function as seen each time the panel is shown.
            UserManager.Instance.MarkNewFunctionSeen((uint)(table.FunctionID.GUILD));

            //女仆
            UserHero maidHero = new UserHero(TableManager.Instance.guild_config_.RecordList[0].maid_model, true);
            oneHero.ShowAvatar(maidHero);
        }

        public void FreshDetailRedDot()
        {
            // show is always false here, so the detail dot follows only ShowGuildNewApplyDot, and
            // ShowGuildRedPacketDot is reset to false on every call.
            bool show = false;
            
            obj_detail_dot.SetActive(show || GuildManager.Instance.ShowGuildNewApplyDot);
            obj_guild_war_red.SetActive(GuildManager.Instance.IsShowGuildWarBtnRed());
            obj_guild_donate_red.SetActive(GuildManager.Instance.IsShowGuildDonateBtnRed());
            obj_guild_jijiehao_red.SetActive(GuildManager.Instance.IsShowGuildJijiehaoBtnRed());
            //is red packet state, so setting false if has sending, else not change it.
            GuildManager.Instance.ShowGuildRedPacketDot = show;
        }

        public void FreshExpeditionRedDot()
        {

        }

        public void FreshMissionRedDot()
        {

        }

        public void FreshData(MSG_SC_MyGuildInfo message)
        {
            message_ = message;

            lb_flourish.text = GuildManager.Instance.ContributeScroe.ToString();
            lb_guild_level.text = message_.level.ToString();
            // With no level record the cap stays 0, giving text such as "12/0".
            int maxCount = 0;
            table.GuildLevelRecord record = TableManager.Instance.guild_level_.GetRecord(message_.level);
            if (record != null)
            {
                maxCount = record.max_member;
            }
            lb_member_count.text = message.member_count + "/" + maxCount;
            // The war background is on only in the PREPARE state; a null war_info counts as off.
            bool isWarOpen = GuildManager.Instance.DynamicInfo.war_info!=null? GuildManager.Instance.DynamicInfo.war_info.state == GuildWarState.GUILD_WAR_PREPARE : false;
            guildWardOnBtnBg.SetActive(isWarOpen);
            guildWardOffBtnBg.SetActive(!isWarOpen);
            
            FreshExpeditionRedDot();
            FreshMissionRedDot();
            FreshDetailRedDot();
            // Runs after message_ is stored, because it reads the bulletin, name and sign from it.
            RefreshNewPanel();
        }

        public void Open(MSG_SC_MyGuildInfo message)
        {
            Show = true;
            FreshData(message);
            ShowChatPanel(ChatType.Guild); //显示下小聊天框框
            //判断是否触发教程
            //首次敲开主界面，有特殊的教程
            List<int> retriggerList = new List<int>();//重新触发的事件id列表
            // The tutorial resume check runs first, and the special trigger check is used only
            // when nothing was resumed; both share retriggerList.
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, retriggerList))//非战斗中断教程
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, retriggerList);
            }
        }

        public void Open()
        {
            Show = true;
            // Only shows the panel; the labels stay as they were until FreshData receives a
            // message.
            GuildManager.Instance.SendGuildMainOpenMsg();//发送打开公会界面消息。
        }

        void OnFightClick(GameObject go)
        {
            GuildManager.Instance.SendGuildWarsOpenMsg();
        }

        void OnMissionClick(GameObject go)
        {
            UIManager.Instance.Notice(StringTable.getValue("D_NOT_OPEN"));
        }

        void OnInfoClick(GameObject go)
        {
            GuildManager.Instance.SendGuildDetailOpenMsg();
        }

        private void OnDonateClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildDonatePanel>((p) =>
                {
                    (p as GuildDonatePanel).Show = true;
                }));
        }

        //退出界面
        protected override void OnInvisible()
        {
            // The hub's small chat and maid sound end with it, and the main panel's guild dot is
            // refreshed to match the current state.
            base.OnInvisible();
            // 2014.05.06 当这个界面关闭的时候将主界面聊天关闭。
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
            {
                UIManager.Instance.GetPanel<SmallChatPanel>().Show = false;
            }

            HeroManager.Instance.StopHeroSound(TableManager.Instance.guild_config_.RecordList[0].maid_model);
        }

        void RefreshNewPanel()
        {
            RefreshBulletinLabel(message_.bulletin);
            // These fields may be unassigned, so each is null-checked before use.
            if(guildName != null)
                guildName.text = message_.name;
            if(guildTitleIcon != null)
                guildTitleIcon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)message_.sign);
        }

        //更新公告
        public void RefreshBulletinLabel(string pValue)
        {
            if (bulletinLabel != null)
                bulletinLabel.text = pValue;
        }
        /// <summary>
        /// 显示小聊天窗口
        /// </summary>
        /// <param name="type"></param>
        public void ShowChatPanel(ChatType type = ChatType.Guild)
        {
            // The small chat offers the All, Recruit and Guild channels, and type picks the one it
            // opens on.
            List<int> openChatType = new List<int>();
            openChatType.Add((int)ChatType.All);
            openChatType.Add((int)ChatType.Recruit);
            openChatType.Add((int)ChatType.Guild);

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SmallChatPanel>((p) =>
            {
                SmallChatPanel chatPanel = p as SmallChatPanel;
                if (chatPanel != null)
                {
                    // One depth above this panel, so the chat draws on top of it.
                    chatPanel.PanelObj.depth = PanelObj.depth + 1;
                    chatPanel.Open(chatPosition.transform.localPosition, openChatType, (int)type);
                }
            }));
        }

        /// <summary>
        /// 需要更新面板的时候，请调用此方法，不要直接访问Open.
        /// </summary>
        public void UpdatePanel()
        {
            if(lb_flourish != null)
                lb_flourish.text = GuildManager.Instance.ContributeScroe.ToString();
            if (lb_guild_level != null)
                lb_guild_level.text = GuildManager.Instance.GuildLevel().ToString();
            // Level comes from GuildManager here, while the member count still comes from the
            // stored message_.
            table.GuildLevelRecord levelRecord = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel());
            if (levelRecord != null && lb_member_count != null)
            {
                lb_member_count.text = message_.member_count + "/" + levelRecord.max_member;
            }
            bool isWarOpen = GuildManager.Instance.DynamicInfo.war_info != null && GuildManager.Instance.DynamicInfo.war_info.state == GuildWarState.GUILD_WAR_PREPARE;
            guildWardOnBtnBg.SetActive(isWarOpen);
            guildWardOffBtnBg.SetActive(!isWarOpen);

            FreshDetailRedDot();
        }

        public void UpdateEndTime()
        {
            // The label is also passed in, so LastTime receives it and returns the text that is
            // then set on it.
            lb_gather_time.text = GuildGatherManager.Instance.LastTime(lb_gather_time);
        }
    }
}
