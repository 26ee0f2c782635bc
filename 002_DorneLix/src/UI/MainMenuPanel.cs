/*
 * Drives the main menu. OnEventSetup attaches click handlers to the buttons, starts the chat part,
 * then sets every red-dot hint through RefreshRedHint. Most handlers start UIManager's
 * AsyncGetPanel coroutine and open the loaded panel in its callback; some first check the player's
 * level against the function config table and show a notice when it is too low. The hint methods
 * query manager singletons and switch the matching badges on or off. Mail hints also feed
 * obj_main_menu_func, which decides whether the collapsed more button shows its own red dot.
 */
using System.Collections.Generic;
using DorneLix.Network;
using UnityEngine;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    internal sealed class MainMenuPanel : Panel
    {
        /// <summary>
        /// AddBigBox flips this toggle, and OnMoreTogger sends a click motion when it reads false.
        /// </summary>
        public UIToggle more_toggle;
        public GameObject mailBtn;
        public GameObject hero_btn;
        public GameObject hero_btn_red;
        public GameObject hero_new_flag;
        public GameObject line_up_btn;
        public GameObject equip_btn;
        public GameObject bag_btn;
        public GameObject set_btn;
        public GameObject survive_btn;
        public GameObject mail_btn;
        public GameObject raiders_btn;
        public GameObject friends_btn;
        public UISprite survive_skill_learn_red;
        public UISprite mail_red; 
        public UISprite friends_red;
        public UISprite lineup_red;
        public GameObject lineup_new_flag;
        public UISprite equip_red;
        public UISprite user_bag_red;
        public UISprite chat_red;
        public UISprite chat_red_2;
        /// <summary>
        /// Shown while obj_main_menu_func holds at least one object; only RefreshMailRed updates
        /// it.
        /// </summary>
        public UISprite obj_add_red;
        /// <summary>
        /// A large click area that flips more_toggle.
        /// </summary>
        public GameObject obj_add_big_boxcollider; 
        public GameObject precious_box_btn;
        public GameObject precious_box_btn_red;
        public MainChatPart chatPart;
        public bool m_playDir = true;
        private List<UITweener> m_startBtnAnims = new List<UITweener>();
        /// <summary>
        /// Objects whose red dot is currently on. Its size decides obj_add_red, and
        /// NotifyMainMenuRed adds or removes entries without duplicates.
        /// </summary>
        private List<GameObject> obj_main_menu_func = new List<GameObject>();

        public MainMenuPanel()
        {

        }

        /// <summary>
        /// Sends click motion 12 only when the toggle reads false at the time of the click.
        /// </summary>
        public void OnMoreTogger(GameObject go)
        {
            UIToggle toggle = go.GetComponent<UIToggle>();
            if (toggle.value == false)
            {
                ElmeroBiConfig.SendMainPanelClickMotion(12);
            }
        }

        /// <summary>
        /// chatPart.Init must run before RefreshRedHint, because RefreshSocialContactRed calls into
        /// chatPart. obj_add_red is hidden first so that only RefreshMailRed can turn it back on.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(more_toggle.gameObject).onClick += OnMoreTogger;
            UIEventListener.Get(hero_btn).onClick += OnNewHeroButtonClick;
            UIEventListener.Get(line_up_btn).onClick += OnNewMainLineUpButtonClick;
            UIEventListener.Get(bag_btn).onClick += OnMainBagButtonClick;
            UIEventListener.Get(equip_btn).onClick += OnMainEquipButtonClick;
            UIEventListener.Get(set_btn).onClick += OnSetBtnClick;
            UIEventListener.Get(survive_btn).onClick += OnMainLineUpSkillButtonClick;
            UIEventListener.Get(mail_btn).onClick += OnMailButtonClick;
            UIEventListener.Get(raiders_btn).onClick += OnRaidersClick;
            UIEventListener.Get(friends_btn).onClick += OnFriendButtonClick;
            UIEventListener.Get(obj_add_big_boxcollider).onClick += AddBigBox;
            // Plain assignment, unlike the += above, so it replaces any click handler already on
            // this object.
            UIEventListener.Get(precious_box_btn).onClick = OnPreciousBoxClick;
            chatPart.Init(true);
            obj_add_red.gameObject.SetActive(false);
            RefreshRedHint();
        }

        /// <summary>
        /// Clicking the large area acts like clicking the toggle itself.
        /// </summary>
        void AddBigBox(GameObject go)
        {
            more_toggle.value = !more_toggle.value;
        }
        protected override void OnVisible()
        {
            base.OnVisible();
        }
        public void RefreshChat()
        {
            ChatPartFresh();
        }
        private void ChatPartFresh()
        {
            chatPart.RefreshChat();
        }
        /// <summary>
        /// The new-hero flag and the red dot never show together. The flag wins whenever a new hero
        /// can be called, and the red dot otherwise appears only once HERO_STATUS is open.
        /// </summary>
        public void RefreshHeroRed()
        {
            // 新将领
            if (HeroManager.Instance.CanCallNewHero())
            {
                hero_new_flag.gameObject.SetActive(true);
                this.hero_btn_red.gameObject.SetActive(false);
            }
            else
            {
                hero_new_flag.gameObject.SetActive(false);
                if (UserManager.Instance.IsFuncOpen(FunctionID.HERO_STATUS, false))
                {
                    // The same lineup query as RefreshLineUpAndPackageRed except for the sixth
                    // flag, which is false here and true there.
                    this.hero_btn_red.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(null, false, false, LineUpManager.Instance.GetLineUpIndexByType(LineUpType.NEW_HERO), true, false, false, false));
                }
                else
                {
                    this.hero_btn_red.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// The lineup flag and red dot follow the same either-or rule as the hero button. The equip
        /// and bag dots are worked out on every call, whatever the new-hero state.
        /// </summary>
        public void RefreshLineUpAndPackageRed()
        {
            //将领阵容
            if (HeroManager.Instance.IsHavaNewHero())
            {
                lineup_new_flag.gameObject.SetActive(true);
                this.lineup_red.gameObject.SetActive(false);
            }
            else
            {
                lineup_new_flag.gameObject.SetActive(false);
                if (UserManager.Instance.IsFuncOpen(FunctionID.HERO_STATUS, false))
                {
                    this.lineup_red.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(null, false, false, LineUpManager.Instance.GetLineUpIndexByType(LineUpType.NEW_HERO), true, true, false, false));
                }
                else
                {
                    this.lineup_red.gameObject.SetActive(false);
                }
            }
            // 将领装备
            this.equip_red.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(null, true, true, LineUpManager.Instance.GetLineUpIndexByType(LineUpType.NEW_HERO), false, false, true, true));
            //背包
            this.user_bag_red.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(-1, true));
        }

        public void RefreshPreciousBoxRed()
        {
            if (PreciousBoxManager.Instance.BoxRootRed())
            {
                precious_box_btn_red.gameObject.SetActive(true);
            }
            else
            {
                precious_box_btn_red.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Until the full mail list has been fetched, the unread count the manager already holds
        /// also counts. Afterwards only the list's own unread total counts. Example: 3 unread
        /// before the fetch turns the dot on and adds it to obj_main_menu_func, which lights
        /// obj_add_red; a later full list with 0 unread removes it and both go dark.
        /// </summary>
        public void RefreshMailRed()
        {
            if (!MailManger.Instance.has_refresh_full_list)
                this.mail_red.gameObject.SetActive(MailManger.Instance.mail_unread_num > 0 || MailManger.Instance.UnReadAllMailNum() > 0);
            else
                this.mail_red.gameObject.SetActive((MailManger.Instance.UnReadAllMailNum() > 0));
            obj_add_red.gameObject.SetActive(NotifyMainMenuRed(mail_red.gameObject, mail_red.gameObject.activeSelf));
        }

        /// <summary>
        /// An open skill function that is still marked new forces the dot on. Once
        /// OnMainLineUpSkillButtonClick marks it seen, the dot follows the skill red points
        /// instead.
        /// </summary>
        public void RefreshSurvivalSkillRed()
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.SKILL, false))
            {
                if (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.SKILL))
                {
                    this.survive_skill_learn_red.gameObject.SetActive(true);
                }
                else
                {
                    this.survive_skill_learn_red.gameObject.SetActive(LineUpSkillsManager.Instance.SkillShowRedPoints());
                }
            }
            else
            {
                this.survive_skill_learn_red.gameObject.SetActive(false);
            }
        }

        public void RefreshAchievementRed()
        {

        }

        public void RefreshSocialContactRed()
        {
            ChatPartRedFresh();
        }

        /// <summary>
        /// Checks the INC_EQUIP, PVE and PVP lineups in that order and returns true at the first
        /// one with an equipment red dot.
        /// </summary>
        bool IsRefreshEquipRed()
        {
            //换装
            //中间英雄
            if (LineUpHeroEquipRed(LineUpManager.Instance.GetLineUpIndexByType(LineUpType.INC_EQUIP)))
                return true;
            //右侧英雄
            if (LineUpHeroEquipRed(LineUpManager.Instance.GetLineUpIndexByType(LineUpType.PVE)))
                return true;
            //左侧英雄
            if (LineUpHeroEquipRed(LineUpManager.Instance.GetLineUpIndexByType(LineUpType.PVP)))
                return true;
            return false;
        }


        /// <summary>
        /// Queries only the equipment part of the lineup red state for the given lineup index.
        /// </summary>
        bool LineUpHeroEquipRed(int line_up_index)
        {
            return LineUpManager.Instance.IsLineUpRedOn(null, false, false, line_up_index, false, false, true, false);
        }
        void ChatPartRedFresh()
        {
            chatPart.RefreshSocialContactRed();
        }

        /// <summary>
        /// Runs every hint refresh in turn; only RefreshMailRed changes obj_add_red.
        /// </summary>
        public void RefreshRedHint()
        {
            RefreshHeroRed();
            RefreshSurvivalSkillRed();
            RefreshMailRed();
            RefreshAchievementRed();
            RefreshLineUpAndPackageRed();
            RefreshPreciousBoxRed();
            RefreshSocialContactRed();
        }
        /// <summary>
        /// Loads the bay panel asynchronously and opens it with no arguments.
        /// </summary>
        private void OnBayClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayMainPanel>(
                        delegate(Panel p)
                    {
                        BayMainPanel cbs_panel = (BayMainPanel)p;
                        cbs_panel.Open();
                    }
                    ));
        }
        /// <summary>
        /// Uses as with a check, so a panel of another type does nothing, whereas the direct casts
        /// elsewhere would throw InvalidCastException.
        /// </summary>
        private void OnExchangeButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(
                delegate(Panel p)
                {
                    SetExchangePanel panel = p as SetExchangePanel;
                    if (panel)
                    {
                        panel.Open(SetExchangePanel.Page.EquipAttach);
                    }

                }));
        }
        /// <summary>
        /// Only the bag check passes true to IsFuncOpen. The click motion is sent inside the
        /// callback, after the panel has loaded.
        /// </summary>
        private void OnMainBagButtonClick(GameObject go)
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.BAG, true))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>(
                    delegate(Panel p)
                    {
                        ElmeroBiConfig.SendMainPanelClickMotion(19);
                        UserBagPanel bag_panel = (UserBagPanel)p;
                        bag_panel.Open(true);
                    }));
            }
        }
        /// <summary>
        /// Opens the hero lineup manager on the INC_EQUIP lineup.
        /// </summary>
        private void OnMainEquipButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineManagerPanel>(
                delegate(Panel p)
                {
                    NewHeroOnLineManagerPanel cbs_panel = (NewHeroOnLineManagerPanel)p;
                    cbs_panel.Open(LineUpType.INC_EQUIP);
                }));
        }
        private void OnMainBattleButtonClick(GameObject go)
        {
        }
        /// <summary>
        /// 招募广场
        /// </summary>
        /// <param name="go"></param>
        private void OnNewHeroButtonClick(GameObject go)
        {
            // A missing config record ends the click silently. Example: with open_level 10 and
            // player level 9, the notice shows the table's tip formatted with 10; at level 10 or
            // above, the recruit panel opens.
            FunctionConfigRecord condRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.HERO_RECRUIT);
            if (condRecord == null)
                return;
            
            int unopen_level = condRecord.open_level;
            if (UserManager.Instance.DynamicInfo.level >= unopen_level)
            {   //打开 新将领招募界面
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>(
                        delegate(Panel p)
                    {
                        ElmeroBiConfig.SendMainPanelClickMotion(17);
                        NewUserHeroPanel cbs_panel = (NewUserHeroPanel)p;
                        cbs_panel.Open();
                    }
                    ));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(condRecord.unopend_tips), unopen_level));
            }
        }
        /// <summary>
        /// 我的阵容
        /// </summary>
        /// <param name="go"></param>
        private void OnNewMainLineUpButtonClick(GameObject go)
        {
            ///玩家阵容信息
            LineUpManager.Instance.OpenLineUp(LineUpType.NEW_HERO);
        }

        /// <summary>
        /// Loads the settings panel and sends its click motion once the panel is ready.
        /// </summary>
        private void OnSetBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSystemSettingsPanel>(
                delegate(Panel p)
                {
                    ElmeroBiConfig.SendMainPanelClickMotion(13);
                    NewSystemSettingsPanel cbs_panel = (NewSystemSettingsPanel)p;
                    cbs_panel.Open();
                }
                ));
        }
        /// <summary>
        /// 求生技能界面
        /// </summary>
        /// <param name="go"></param>
        private void OnMainLineUpSkillButtonClick(GameObject go)
        {
            // Passing the level check opens the skills panel and marks the function seen straight
            // away, before the panel finishes loading. Failing it opens MainTipsPanel for the
            // SKILL function rather than showing a notice.
            FunctionConfigRecord condRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.SKILL);
            int unopen_level = condRecord.open_level;
            if (UserManager.Instance.DynamicInfo.level >= unopen_level)
            {   //打开 求生技能界面
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SurvivalSkillsPanel>(
                        delegate(Panel p)
                        {
                            SurvivalSkillsPanel cbs_panel = (SurvivalSkillsPanel)p;
                            cbs_panel.Open();
                        }
                        ));
                UserManager.Instance.MarkNewFunctionSeen((uint)FunctionID.SKILL);
            }
            else
            {
                //打开 未开放提示界面
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>(
                        delegate(Panel p)
                        {
                            MainTipsPanel cbs_panel = (MainTipsPanel)p;
                            cbs_panel.Open((int)FunctionID.SKILL);
                        }
                        ));
            }
        }

        private void Test(object param_1)
        {
        }
        /// <summary>
        /// Opens the PvE panel on its single-player page; OnTeamActivityButtonClick opens the same
        /// panel on the team page.
        /// </summary>
        private void OnMainActivityButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(
                delegate(Panel p)
                {
                    SinglePvePanel cbs_panel = (SinglePvePanel)p;
                    cbs_panel.Open(PveActivityPanelType.Single);
                }));
        }

        /// <summary>
        /// A player already in a guild asks for the guild main view; anyone else requests the list
        /// of all guilds.
        /// </summary>
        private void OnMainGuildButtonClick(GameObject go)
        {
            if (GuildManager.Instance.IsHaveGuild(false))
            {
                GuildManager.Instance.SendGuildMainOpenMsg();
            }
            else
            {
                NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild(), true);
            }
        }
        private void OnTeamActivityButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(
                delegate(Panel p)
                {
                    SinglePvePanel cbs_panel = (SinglePvePanel)p;
                    cbs_panel.Open(PveActivityPanelType.Team);
                }));
        }
        /// <summary>
        /// Opens the explore map on its prologue map type.
        /// </summary>
        private void OnMainExploreButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(
                delegate(Panel p)
                {
                    ExploreMapPanel cbs_panel = (ExploreMapPanel)p;
                    cbs_panel.Open(ExploreMapType.EMT_PROLOGUE);
                }));
        }
        private void OnColosseumButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>(
                delegate(Panel p)
                {
                    ColosseumPanel cbs_panel = (ColosseumPanel)p;
                    cbs_panel.Open();
                }));
        }
        /// <summary>
        /// The flag is set before the request is sent. The request and the panel load start
        /// together, so the panel can open before the reply comes in.
        /// </summary>
        private void OnFriendButtonClick(GameObject go)
        {
            FriendManager.Instance.just_for_open_friends_panel = true;
            FriendManager.Instance.Send_MSG_CS_FriendInfo((FriendInfoType)(-1));      //打开时候的协议 显示好友面板(无参)
            // The friend list shows on the social contact panel, which the reply refreshes.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SocialContactPanel>(p => (p as SocialContactPanel).Open(ESocialContactType.Friends)));
        }
        /// <summary>
        /// The first click only requests the full mail list and opens no panel here. Once
        /// has_refresh_full_list is true, clicks open MailPanel directly.
        /// </summary>
        private void OnMailButtonClick(GameObject go)
        {
            ElmeroBiConfig.SendMainPanelClickMotion(14);
            if (!MailManger.Instance.has_refresh_full_list)
            {
                MailManger.Instance.send_MSG_CS_MailFullList();
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailPanel>(
                delegate(Panel p)
                {
                    MailPanel nMImm_panel = (MailPanel)p;
                    nMImm_panel.Open();
                }));
            }
        }
        /// <summary>
        /// Loads the raiders panel and sends its click motion from the callback.
        /// </summary>
        private void OnRaidersClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainRaidersPanel>(
                delegate(Panel p)
                {
                    ElmeroBiConfig.SendMainPanelClickMotion(15);
                    MainRaidersPanel custom_panel = (MainRaidersPanel)p;
                    custom_panel.Open();
                }));
        }
        /// <summary>
        /// 剧情
        /// </summary>
        private void OnStoryButtonClick(GameObject go)
        {
            // The panel opens through its own coroutine, which runs on MainRoot with argument 5.
            NewStoryPanel newStpanel = null;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(
                delegate(Panel p)
                {
                     newStpanel = (NewStoryPanel)p;
                    MainRoot.Instance.StartCoroutine(newStpanel.OpenByCoroutine(5));
                }));
        }
        private void OnVipButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipDetailPanel>(
            delegate(Panel p)
            {
                VipDetailPanel vip_panel = (VipDetailPanel)p;
                vip_panel.Open();
            }));
        }
        
        private void OnMixIntoClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(
                delegate(Panel p)
                {
                    MixingIntoPanel m = (MixingIntoPanel)p;
                    m.Open();
                }));
        }

        /// <summary>
        /// 打开 地精商店界面
        /// </summary>
        private void OnGoblinButtonClick(GameObject go)
        {
            // Uses the same level gate and notice as OnNewHeroButtonClick, applied to the
            // GOBLIN_MERCHANT config record.
            FunctionConfigRecord condRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.GOBLIN_MERCHANT);
            if (condRecord == null)
                return;
            int unopen_level = condRecord.open_level;
            if (UserManager.Instance.DynamicInfo.level >= unopen_level)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>(
                        delegate(Panel p)
                        {
                            GoblinMerchantPanel panel = (GoblinMerchantPanel)p;
                            panel.Open();
                        }
                        ));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(condRecord.unopend_tips), unopen_level));
            }
        }

        /// <summary>
        /// Loads the precious box panel and sends click motion 21 once it is ready.
        /// </summary>
        private void OnPreciousBoxClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PreciousBoxPanel>(
              delegate(Panel p)
              {
                  ElmeroBiConfig.SendMainPanelClickMotion(21);
                  PreciousBoxPanel panel = (PreciousBoxPanel)p;
                  panel.Open();
              }));
        }

        /// <summary>
        /// Shows a notice containing the finished story's id.
        /// </summary>
        private void Test_Story_Finished(StoryDelegateParam param)
        {
            UIManager.Instance.Notice(string.Format("story id={0}", param.story_id));
        }

        /// <summary>
        /// Adds func_obj when its dot turns on and removes it when the dot turns off, then reports
        /// whether any tracked dot is still on. Example: mail on gives a count of 1 and returns
        /// true; mail off gives 0 and returns false.
        /// </summary>
        bool NotifyMainMenuRed(GameObject func_obj, bool show_red)
        {
            if (obj_main_menu_func.Contains(func_obj))
            {
                if (!show_red)
                    obj_main_menu_func.Remove(func_obj);
            }
            else
            {
                if (show_red)
                    obj_main_menu_func.Add(func_obj);
            }

            return obj_main_menu_func.Count > 0;
        }
    }
}
