/*
 * Shows the end-of-battle PVP results. OnLoadRes queues three prefabs, and OnEventSetup fetches
 * them and wires the buttons. Open stores the MSG_SC_EndBattle, and RefreshDetail splits players
 * into a winning and a losing column. For STAGE_PVP_OLD (treated as 3v3) a chain follows: MVP
 * overlay, then its close, then a level-up overlay if the player's level rose, then the reward
 * panel, then box-full popups. Other stage types go straight to the rewards. The close button
 * returns to the main scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.UI;
using proto;
using DorneLix.Table;
using ClientServerCommon;
using DorneLix;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{
    public class PvpStatisticsPanel : Panel
    {
        public UITexture[] victoryOrLose;
        public UILabel[] kill_nums;

        public GameObject guildRoot;
        public UISprite[] guildIcons;
        public UILabel[] guildNames;

        public UILabel pvpLevelTitle;
        public Transform teamBg;

        public PvpStatisticsRoot teamWinDetail;
        public PvpStatisticsRoot teamLoseDetail;

        public GameObject closeBtn;
        public GameObject shareBtn;


        public PvpStatisticsMvpAnimation mvpAniamtion;
        public PvpStatisticsLevelUpAnimation levelUpAnimation;

        /// <summary>
        /// Prefab templates obtained in OnEventSetup and passed down to rows and overlays for
        /// instantiation.
        /// </summary>
        GameObject mainHero;
        GameObject pvpLevelIcon;
        GameObject pvpLevelIconBig;

        /// <summary>
        /// endBattle is set by Open and read by every later step; myStatistic is the local player's
        /// entry found in RefreshDetail.
        /// </summary>
        MSG_SC_EndBattle endBattle;
        PlayStatistic myStatistic;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon_big", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mainHero = (GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject);
            pvpLevelIcon = (GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject);
            pvpLevelIconBig = (GetLoadRes("Prefabs_UI/Team/pvp_level_icon_big") as GameObject);

            UIEventListener.Get(closeBtn).onClick += CloseBtnClick;
            UIEventListener.Get(shareBtn).onClick += ShareBtnClick;

            // Both overlays start hidden, so they appear only when the chain opens them.
            mvpAniamtion.gameObject.SetActive(false);
            levelUpAnimation.gameObject.SetActive(false);

        }

        public void Open(MSG_SC_EndBattle endInfo)
        {
            Show = true;
            endBattle = endInfo;



            RefreshDetail();
            if (endBattle.stage_result_data.stage_battle_param.stage_type == StageType.STAGE_PVP_OLD)
            {
                PlayMvpAnimation();

                List<int> param = new List<int>();
                // A resumed guide causes an early return, which skips only the special guide
                // trigger; the MVP overlay has already started.
                if (GuideManager.Instance.GuideResumeCheck(GetType().Name, param))
                {
                    return;
                }
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, param, true, false, true);
            }

            else
            {
                OpenAward();
            }
        }

        void RefreshDetail()
        {
            bool isWin = (endBattle.result == BattleResultType.RESULT);

            // The team background is rotated 180 degrees on a loss; victoryOrLose[0] is the win
            // image and [1] the loss image.
            teamBg.localRotation = Quaternion.Euler(new Vector3(0f, 0f, (isWin ? 0f : 180f)));
            if (victoryOrLose.Length > 1)
            {
                victoryOrLose[0].gameObject.SetActive(isWin);
                victoryOrLose[1].gameObject.SetActive(!isWin);
            }


            List<PlayStatistic> teamWin = new List<PlayStatistic>();
            List<PlayStatistic> teamLose = new List<PlayStatistic>();
            int killNumBlue = 0;
            int killNumPurple = 0;

            for (int i = 0; i < endBattle.player_statistics.Count; i++)
            {
                if (endBattle.player_statistics[i].guid == NetworkManager.Instance.Guid)
                {
                    myStatistic = endBattle.player_statistics[i];
                    break;
                }
            }

            // If the local player is not in the list, nothing below runs: columns, kill counts and
            // the guild header keep their previous state.
            if (myStatistic == null)
            {
                return;
            }

            for (int i = 0; i < endBattle.player_statistics.Count; i++)
            {
                // teamWin collects the winning side: the local player's camp when the battle was
                // won, other camps when it was lost. Other players enter teamLose only if their
                // own result is LOSE. Example: local camp A wins; A's players go to teamWin, while
                // B's players are listed only if marked LOSE.
                if ((endBattle.player_statistics[i].camp == myStatistic.camp && isWin) || (endBattle.player_statistics[i].camp != myStatistic.camp && !isWin))
                {
                    teamWin.Add(endBattle.player_statistics[i]);

                    if (endBattle.player_statistics[i].pvp_data != null)
                    {
                        killNumBlue += endBattle.player_statistics[i].pvp_data.total_kill_num;
                    }
                }
                else
                {
                    if (endBattle.player_statistics[i].result == BattleResultType.LOSE)
                    {
                        teamLose.Add(endBattle.player_statistics[i]);
                        if (endBattle.player_statistics[i].pvp_data != null)
                        {
                            killNumPurple += endBattle.player_statistics[i].pvp_data.total_kill_num;
                        }
                    }
                }
            }

            // Label 0 always shows the local team's kills. Example: winners 12 and losers 8 gives
            // "12" then "8" on a win, and "8" then "12" on a loss.
            if (kill_nums.Length > 1)
            {
                kill_nums[0].text = (isWin ? killNumBlue : killNumPurple).ToString();
                kill_nums[1].text = (isWin ? killNumPurple : killNumBlue).ToString();
            }



            // The column holding the local team always gets blue = true. On a win that is teamWin;
            // on a loss teamWin gets false and teamLose gets true.
            bool is_blue = isWin;
            bool is3V3 = endBattle.stage_result_data.stage_battle_param.stage_type == StageType.STAGE_PVP_OLD;

            teamWinDetail.ShowPlayerDetail(mainHero, pvpLevelIcon, teamWin, is_blue, is3V3);
            teamLoseDetail.ShowPlayerDetail(mainHero, pvpLevelIcon, teamLose, !is_blue, is3V3);
            GuildWarRefresh();
        }
        private void GuildWarRefresh()
        {
            // For guild combat, the own guild slot is filled only if the player has a guild; the
            // enemy slot is taken from the current war info.
            if (endBattle.stage_result_data.stage_battle_param.stage_type == StageType.STAGE_GUILD_COMBAT)
            {
                guildRoot.gameObject.SetActive(true);
                if (GuildManager.Instance.IsHaveGuild(false))
                {
                    guildIcons[0].spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)GuildManager.Instance.MyGuildInfo.sign);
                    guildNames[0].text = GuildManager.Instance.MyGuildInfo.name;
                }
                guildIcons[1].spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)GuildManager.Instance.DynamicInfo.war_info.enemy_guild.sign);
                guildNames[1].text = GuildManager.Instance.DynamicInfo.war_info.enemy_guild.name;
                pvpLevelTitle.text = StringTable.getUiValue("D_UI_PVP_STATISTICS_PANEL_12");
            }
            else
            {
                guildRoot.gameObject.SetActive(false);
                pvpLevelTitle.text = StringTable.getUiValue("D_UI_PVP_STATISTICS_PANEL_4");
            }

        }

        /// <summary>
        /// Opens the first winner marked as MVP; pvp_data is dereferenced for winners here. The
        /// overlay is activated and its close handler assigned even when no MVP is found.
        /// </summary>
        void PlayMvpAnimation()
        {
            mvpAniamtion.gameObject.SetActive(true);

            for (int i = 0; i < endBattle.player_statistics.Count; i++)
            {
                if (endBattle.player_statistics[i].result == BattleResultType.RESULT && endBattle.player_statistics[i].pvp_data.is_mvp)
                {
                    mvpAniamtion.OpenMvpAnimation(mainHero, endBattle.player_statistics[i]);
                    break;
                }
            }
            mvpAniamtion.CloseClick = this.MvpCloseClick;
        }
        /// <summary>
        /// Both overlays are hidden first. The level-up overlay opens only when both records exist
        /// and the level id rose, and its close handler then continues to the rewards. Every other
        /// path goes straight to OpenAward.
        /// </summary>
        public void MvpCloseClick(GameObject go)
        {
            mvpAniamtion.gameObject.SetActive(false);
            levelUpAnimation.gameObject.SetActive(false);

            if (myStatistic != null && myStatistic.pvp_data != null)
            {
                MatchPointLevelRecord recordOld = TeamManager.Instance.PvpPointRecord(myStatistic.pvp_data.old_match_point);
                MatchPointLevelRecord recordNew = TeamManager.Instance.PvpPointRecord(myStatistic.pvp_data.new_match_point);

                if (recordOld != null && recordNew != null)
                {
                    if (recordOld.id < recordNew.id)
                    {
                        levelUpAnimation.OpenLevelUpAnimation(pvpLevelIconBig, myStatistic, recordOld, recordNew);
                        levelUpAnimation.CloseClick = (GameObject go_) =>
                        {
                            levelUpAnimation.gameObject.SetActive(false);
                            OpenAward();
                        };
                    }
                    else
                    {
                        OpenAward();
                    }
                }
                else
                {
                    OpenAward();
                }
            }
            else
            {
                OpenAward();
            }
        }

        void OpenAward()
        {
            // Each award is copied field by field into a new UserAwardInfo. OnRewardClose is
            // passed as the close callback so the box popups follow the reward panel; with no
            // awards it is called directly.
            if (endBattle.stage_result_data.awards.Count > 0)
            {
                MSG_SC_SystemAwardTips awardTips = new MSG_SC_SystemAwardTips();
                for (int i = 0; i < endBattle.stage_result_data.awards.Count; ++i)
                {
                    UserAwardInfo data = new UserAwardInfo();
                    data.id = endBattle.stage_result_data.awards[i].id;
                    data.type = endBattle.stage_result_data.awards[i].type;
                    data.num = endBattle.stage_result_data.awards[i].num;
                    data.score = endBattle.stage_result_data.awards[i].score;
                    data.source = endBattle.stage_result_data.awards[i].source;
                    awardTips.awards.Add(data);
                }
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
                {
                    (p as RewardControlPanel).Open(awardTips, OnRewardClose);
                }, false, false));
            }
            else
            {
                OnRewardClose();
            }


        }

        private void OnRewardClose()
        {
            // At most one popup is shown, and the box-full tip takes priority. Its flag is cleared
            // only when the player presses the button.
            if (PreciousBoxManager.Instance.PVPNeedShowBoxFullTips)
            {
                List<PopupWindowPanel.BtnSetup> btnsetup = new List<PopupWindowPanel.BtnSetup>();
                btnsetup.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"), (GameObject go) =>
                {
                    PreciousBoxManager.Instance.PVPNeedShowBoxFullTips = false;
                }, true));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_1"), btnsetup);
            }
            else if (PreciousBoxManager.Instance.PVPNeedShowBoxStarFullTips)
            {
                List<PopupWindowPanel.BtnSetup> btnsetup = new List<PopupWindowPanel.BtnSetup>();
                btnsetup.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"), (GameObject go) =>
                {
                    PreciousBoxManager.Instance.PVPNeedShowBoxStarFullTips = false;
                }, true));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_2"), btnsetup);
            }
        }

        void CloseBtnClick(GameObject go)
        {
            // The stage result is handed back first, then the panel hides.
            StageManager.Instance.BackToMain(endBattle.stage_result_data);
            Show = false;
        }

        void ShareBtnClick(GameObject go)
        {

        }
    }
}
