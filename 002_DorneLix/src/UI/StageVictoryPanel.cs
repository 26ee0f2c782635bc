/*
 * Shows the end-of-stage result screen for explore, arena, story and other stages, fed by either
 * an end-of-battle or an end-of-stage-challenge server message. Each Open overload stores the
 * message's result data, sets the victory or failed flag, makes the panel visible and starts
 * ShowMain. ShowMain picks a layout, fills the star, award and hero rows, and starts the count-up
 * and star animations as coroutines. Visibility hooks save and restore battle input, and the close
 * and button handlers decide where the player goes next. The data captured in Open, and the
 * material-hint state set by the award slots, are read later by Close and OnInvisible.
 */
using Config;
using Config.Inner;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Scene;
using static DorneLix.Serializer;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using table;

namespace DorneLix.UI
{
    //显示胜利界面
    public class StageVictoryPanel : Panel
    {
        /// <summary>
        /// One alternative screen layout; ResetLayout turns on the showPart of the chosen layout
        /// and turns off the other three.
        /// </summary>
        [Serializable]
        public struct Layout
        {
            public GameObject showPart;
            public int redLength;
            public int centerPartY;
        }
        /// <summary>
        /// Duration in seconds of the coin, knowledge and experience count-up in PlayAwardAnim.
        /// </summary>
        private const int ANIM_PLAY_TIME = 3;
        /// <summary>
        /// Number of hero heads built in OnEventSetup and filled by InitHeroInfo; the per-hero
        /// experience arrays below are sized 4 to match it.
        /// </summary>
        private const int SHOW_HEAD_COUNT = 4;
        private const int SHOW_ITEM_COUNT = 4;
        public GameObject flag_victory;
        public GameObject flag_failed;
        public GameObject mainObject;
        public Layout stageLayout;
        public Layout arenaLayout;
        public Layout infiniteLayout;
        public Layout storyLayout;
        public UILabel lb_total_title;
        public Transform tf_center_part;
        public GameObject obj_award_part;
        public Transform tf_none_award_center_pos;
        public GameObject obj_none_award_part;
        public GameObject obj_infinite_des;
        public UILabel lb_infinite_rank;
        public UILabel lb_infinite_score;

        //竖排显示
        public UILabel lb_rank_before;
        public UILabel lb_rank_after;
        public GameObject obj_diamond;
        public UILabel lb_diamond;
        public UILabel lb_cannot_get_diamond;
        public Animation[] anim_lb_list;
        public EffectPoint ep_rank_effect;


        public UILabel[] lb_star_des_color_;
        public UILabel[] lb_star_des_gray_;
        public GameObject obj_star;
        public Transform[] tf_star_pos;
        public GameObject[] obj_star_got;
        public GameObject[] obj_star_anime;
        public GameObject[] obj_star_appear_effects;
        public GameObject obj_star_line;
        public Vector3[] starPositionExplore;
        public Vector3[] starPositionStory;
        public UIGrid heroGrid;
        public UILabel lb_risk_level;
        public UISlider sl_exp;
        public UILabel lb_exp_detail;
        /// <summary>
        /// One experience bar per hero head, indexed the same as heros and the scale arrays.
        /// </summary>
        public UISlider[] sl_head_exp = new UISlider[4];
        /// <summary>
        /// Distance in levels each hero bar travels during the animation: whole levels gained plus
        /// the end fraction minus the start fraction, as set by InitHeroInfo.
        /// </summary>
        private float[] exp_move_scale = new float[4];
        /// <summary>
        /// Bar fraction (exp / max_exp) at the hero's level before the battle.
        /// </summary>
        private float[] exp_start_scale = new float[4];
        /// <summary>
        /// Bar fraction at the hero's level after the battle, applied when the count-up ends.
        /// </summary>
        private float[] exp_end_scale = new float[4];
        /// <summary>
        /// Coin count labels, created once in OnEventSetup from tf_coin_pos; tf_coin_pos may hold
        /// at most two entries, or the loop there would index past this array.
        /// </summary>
        private CoinNumLabel[] coin_num_label_ = new CoinNumLabel[2];
        public Transform[] tf_coin_pos;
        public UILabel lb_knowledge_num;
        public GameObject default_award_root;
        public GameObject obj_levelup_arrow;
        public UIGrid gr_buttons;
        public GameObject obj_again_button;
        public GameObject obj_confirm_button;
        public UILabel lb_time_cost;
        //奖励列表
        public ContainerScrollView container_scroll_view_;
        public Transform tf_drag_flag;
        public GameObject slotTemplate;
        public GameObject obj_template_coin_label;
        /// <summary>
        /// Awards after FormatAward has merged them, rebuilt on each ShowMain call and cut into
        /// rows of four.
        /// </summary>
        private List<StageResultAward> playerAwardList;
        private StageResultData _stage_result_data;
        private GameObject obj_grid_award;
        /// <summary>
        /// Set by OnNextClick outside battle so OnInvisible opens the next stage's details instead
        /// of going back to the map.
        /// </summary>
        private bool openNextStageDetail = false;
        private bool showPlayerStatistics = false;
        /// <summary>
        /// Star bitmask from the end-of-battle message, used only by ShowMain's default branch.
        /// </summary>
        private byte finalStarFlag = 0;
        /// <summary>
        /// InputSystem.enabled as it was when the panel opened in battle, restored by OnInvisible.
        /// </summary>
        private bool inputState = false;
        private GridHeroSquare[] heros = new GridHeroSquare[SHOW_HEAD_COUNT];
        public MaterialHintCpt materialHintCptBtn;
        public MaterialHintCpt materialHintCpt;
        /// <summary>
        /// Whether the tracked material is already sufficient, written by ShowMaterialHintCallback
        /// and read by Close and SetMaterialHintGo.
        /// </summary>
        private bool mIsSufficientMaterial;
        /// <summary>
        /// Anchor for the material count hint; it stays null until an award slot reports one, so
        /// SetMaterialHintGo hides that hint.
        /// </summary>
        private Transform materialParent;
        protected override void OnLoadRes()
        {   //加载子panel的prefab
            // Both prefabs must be queued here, because OnEventSetup fetches them with GetLoadRes
            // under the same paths.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            // The award cell prefab is kept so every award row created later in ShowMain can be
            // set up with it.
            obj_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(obj_confirm_button).onClick = delegate (GameObject go)
            {
                Close();
            };
            // The same handler serves the retry button and the material-hint case that points at
            // this button.
            UIEventListener.Get(obj_again_button).onClick = OnAgainClick;

            for (int i = 0; i < tf_coin_pos.Length; i++)
            {
                // Each coin label is cloned from a hidden template under its anchor at 0.95 scale
                // and activated.
                GameObject obj_coin = UICommon.InstantiatePrefabToHolder(obj_template_coin_label, tf_coin_pos[i], 0.95f, 0f, 0f);
                obj_coin.SetActive(true);
                coin_num_label_[i] = obj_coin.GetComponent<CoinNumLabel>();
            }
            for (int i = 0; i < heros.Length; i++)
            {
                // Builds exactly SHOW_HEAD_COUNT hero heads under the grid; InitHeroInfo fills or
                // clears them later.
                GameObject obj_hero = UICommon.InstantiatePrefabToHolder(GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject, heroGrid.transform);
                heros[i] = obj_hero.GetComponent<GridHeroSquare>();
            }
            // The grid is laid out only once, after every head has been added.
            heroGrid.Reposition();
            container_scroll_view_.Init(slotTemplate, 1f, 0f, 0f);
            // The scroll view must be initialised with the row template before ShowMain asks it
            // for rows.
            container_scroll_view_.SetCanScrollFlag(tf_drag_flag);
        }
        protected override void OnVisible()
        {
            base.OnVisible();

            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // Battle input is saved and turned off while the result screen is up, so touches
                // cannot reach the battlefield behind it; OnInvisible puts back the saved value.
                inputState = InputSystem.enabled;
                InputSystem.enabled = false;
            }

            /// 进入战斗的状态下打开即代表胜利
            else
            {
                // Outside battle a stale request from an earlier opening is cleared, so closing
                // does not open the next stage by mistake.
                openNextStageDetail = false;
            }

            // showPlayerStatistics is always set to false by the battle Open overload, so after
            // that overload the cache is always marked as a victory.
            if (!showPlayerStatistics)
            {
                ExploreManager.Instance.BattleCache.victory = true;
            }

            if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_BAY)
            {
                // For bay stages an extra notice is shown only when the battle was an assist, and
                // only if the bay data is present.
                if (_stage_result_data.stage_battle_param.tbay != null && _stage_result_data.stage_battle_param.tbay.is_assist == true)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_BAY_TIPS07"));
                }
            }
        }
        protected override void OnInvisible()
        {
            // Resets what this opening changed: statistics mode, the main object's visibility and,
            // in battle, the input switch.
            showPlayerStatistics = false;
            mainObject.SetActive(true);

            AchievementManager.Instance.OpenStageAchievement();

            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                InputSystem.enabled = inputState;
            }

            else
            {
                // Back in the main scene the follow-up depends on OnNextClick: the next stage's
                // detail or a return to the map, and either only if the explore map panel is
                // showing.
                ExploreMapPanel panel = UIManager.Instance.GetPanel<ExploreMapPanel>();
                if (null != panel && true == panel.Show)
                {
                    if (openNextStageDetail)
                    {
                        // These coroutines run on UIManager because this panel is being hidden.
                        UIManager.Instance.StartCoroutine(ExploreManager.Instance.NextStageDetail(null));
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(ExploreManager.Instance.BackToMap(new object[] { true }));
                    }
                }
            }
        }
        private void Close()
        {
            // Scene changes are only started from battle; in the main scene closing just hides the
            // panel and OnInvisible does the rest.
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_PRESTIGE_FORCE_WAR)
                {
                    // For force-war stages the story start is stored as a callback on the prestige
                    // manager, and the force ids are read from the result data when it is invoked.
                    PrestigeManager.Instance.ForceEndDel = delegate
                    {
                        ForceWarStoryStart(_stage_result_data.stage_battle_param.force_war.force_war_id, _stage_result_data.stage_battle_param.force_war.force_index);
                    };
                }
                // When the material-hint flow is active and the material is already sufficient,
                // explore stages jump straight to the panel that asked for the material and clear
                // the jump data; every other case returns to the main scene.
                if (StageManager.Instance.IsShowMaterialHint() && mIsSufficientMaterial)
                {
                    if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_EXPLORE)
                    {
                        HyperlinkSystem.Instance.JumpToPanelAfterShowMaterial();
                        StageManager.Instance.ResetMaterialHyperJumpData();
                    }
                    else
                    {
                        StageManager.Instance.BackToMain(_stage_result_data);
                    }
                }
                else
                {
                    StageManager.Instance.BackToMain(_stage_result_data);
                }
            }
            Show = false;
        }
        /// <summary>
        /// simple uses the story positions and hides the condition texts and connecting line;
        /// otherwise the explore positions are used with the texts shown. starPositionStory,
        /// starPositionExplore and both label arrays must be at least as long as tf_star_pos.
        /// </summary>
        private void StarLayOut(bool simple)
        {
            for (int i = 0; i < tf_star_pos.Length; i++)
            {
                tf_star_pos[i].localPosition = simple ? starPositionStory[i] : starPositionExplore[i];

                lb_star_des_color_[i].gameObject.SetActive(!simple);
                lb_star_des_gray_[i].gameObject.SetActive(!simple);
                obj_star_line.SetActive(!simple);
            }
        }
        /// <summary>
        /// All four layouts are turned off first, so exactly the requested one remains visible
        /// whatever was shown before.
        /// </summary>
        private void ResetLayout(Layout layout)
        {
            stageLayout.showPart.SetActive(false);
            arenaLayout.showPart.SetActive(false);
            infiniteLayout.showPart.SetActive(false);
            storyLayout.showPart.SetActive(false);

            layout.showPart.SetActive(true);
        }
        /// <summary>
        /// Coroutine that fills the whole panel for the stored result data; it needs an Open call
        /// to have set _stage_result_data. The order is layout and stars, then award rows, hero
        /// heads, the count-up animation, box tips and last the star animation, which runs only for
        /// explore stages.
        /// </summary>
        public IEnumerator ShowMain()
        {
            mainObject.SetActive(true);

            // The appear effects of the three stars are cleared, so PlayStarAnime can switch them
            // on one at a time.
            for (int i = 0; i < 3; i++)
            {
                obj_star_appear_effects[i].SetActive(false);
            }

            obj_again_button.SetActive(false);

            lb_total_title.text = StringTable.getValue("D_BATTLE_ENDING_WIN");

            // The main scene means a story battle opened through the stage-challenge overload, so
            // it gets the story title and layout and never the retry button.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                lb_total_title.text = StringTable.getValue("D_BATTLE_ENDING_STORY");
                ResetLayout(storyLayout);
                obj_again_button.SetActive(false);

                obj_star.SetActive(true);
                StarLayOut(true);

                GuideManager.Instance.GuideResumeCheck("StoryEndPanel", new List<int>(), false);
            }
            else if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_EXPLORE)
            {
                // Stage lookup uses the explore fields of the result message; the retry button is
                // offered only for stages whose form is not NORMAL.
                ExploreStage stage = ExploreManager.Instance.GetStage((ExploreMapType)_stage_result_data.stage_battle_param.explore.map_type, _stage_result_data.stage_battle_param.explore.section_index, _stage_result_data.stage_battle_param.explore.stage_index);
                if (stage != null && stage.StageForm != ExploreStageForm.NORMAL)
                {
                    obj_again_button.SetActive(true);
                }

                ResetLayout(stageLayout);
                obj_star.SetActive(true);

                StarLayOut(false);

                FreshStageInfo();
            }
            else if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_ARENA)
            {
                ResetLayout(arenaLayout);
                obj_star.SetActive(false);
                FreshAreanInfo();
            }
            else if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_INFINITE)
            {
            }
            else
            {
                ResetLayout(stageLayout);
                obj_star.SetActive(true);
                StarLayOut(true);
                UpdateStars(finalStarFlag);
            }

            // The button row is spaced at a fixed 250 units and laid out again after the retry
            // button may have been toggled.
            gr_buttons.cellWidth = 250;
            gr_buttons.Reposition();

            // The time and ranking line built by the battle Open overload is shown only for
            // explore stages.
            lb_time_cost.gameObject.SetActive(_stage_result_data.stage_battle_param.stage_type == StageType.ST_EXPLORE);

            playerAwardList = new List<StageResultAward>();

            int knowledgeTotal = 0;
            int[] coin_num = new int[4];
            /// 合并性质相同的奖励
            StageAwardUtils.FormatAward(_stage_result_data, ref playerAwardList, ref coin_num, ref coin_num_label_, ref knowledgeTotal);
            obj_levelup_arrow.SetActive(false);
            obj_none_award_part.SetActive(playerAwardList.Count == 0);
            obj_award_part.SetActive(true);
            // The description part is shown only when there is at least one award, the opposite of
            // the empty-award part.
            obj_infinite_des.SetActive(playerAwardList.Count != 0);

            container_scroll_view_.HideAll();
            materialHintCptBtn.gameObject.SetActive(false);
            // While the material-hint flow is active, the tracked item is moved to index 0 so it
            // appears first in the first row; the order of the other awards is kept.
            if (StageManager.Instance.IsShowMaterialHint())
            {
                int showMaterialIndex = -1;
                for (int i = 0; i < playerAwardList.Count; ++i)
                {
                    if (playerAwardList[i].id == StageManager.Instance.mMaterialHyperJumpData.itemId)
                    {
                        showMaterialIndex = i;
                        break;
                    }
                }

                if (showMaterialIndex != -1)
                {
                    StageResultAward award = playerAwardList[showMaterialIndex];
                    playerAwardList.RemoveAt(showMaterialIndex);
                    playerAwardList.Insert(0, award);
                }
            }
            /// 显示奖励列表 每一行一个SlotRow 每行默认4个
            int lineNum = (int)Math.Ceiling((double)playerAwardList.Count / 4);
            for (int i = 0; i < lineNum; i++)
            {
                // Rows are looked up by their index as a string, so rows built by earlier openings
                // are reused and get new data.
                SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotStageVictory>(i.ToString());
                    slot.SetupPrefabGameObject(obj_grid_award);
                }
                // For 6 awards and row 1, firstIndex is 4 and lastIndex is 7, which is past the
                // end, so range becomes 6 - 4 = 2 and the row gets awards 4 and 5; every full row
                // takes 4.
                int lastIndex = (i + 1) * 4 - 1;
                int firstIndex = i * 4;
                int range = lastIndex < playerAwardList.Count ? 4 : playerAwardList.Count - firstIndex;
                slot.mIsShowHint = StageManager.Instance.IsShowMaterialHint();
                // Each slot may call back into ShowMaterialHintCallback to report whether the
                // material is sufficient and where to anchor the count hint.
                slot.showHintCallback = ShowMaterialHintCallback;
                slot.BindData(playerAwardList.GetRange(firstIndex, range));
            }

            // At least two rows are always present; with zero or one row of awards, the missing
            // rows are bound to empty lists.
            for (int i = lineNum; i < 2; i++)
            {
                SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view_.NewElement<SlotStageVictory>(i.ToString());
                    slot.SetupPrefabGameObject(obj_grid_award);
                }
                slot.BindData(new List<StageResultAward>());
            }
            container_scroll_view_.Reposition(true, true);

            // If the flow is active, no slot has supplied an anchor and the material is short, the
            // button hint is pointed at the retry button with the insufficient text.
            if (StageManager.Instance.IsShowMaterialHint() && !mIsSufficientMaterial && materialParent == null)
            {
                ShowMaterialHintCallback(false, null);
            }
            SetMaterialHintGo();

            InitHeroInfo();
            /// 播奖励动画
            StartCoroutine(PlayAwardAnim(coin_num[0], coin_num[1], coin_num[2], coin_num[3], knowledgeTotal));

            /// 非无限试炼播星星动画
            if (_stage_result_data.stage_battle_param.stage_type == StageType.ST_EXPLORE)
            {
                // This lookup uses the battle cache, while the earlier one used the message's
                // explore fields.
                ExploreStage stage = ExploreManager.Instance.GetStage(ExploreManager.Instance.BattleCache.map_type, ExploreManager.Instance.BattleCache.section_index, ExploreManager.Instance.BattleCache.stage_index);
                if (stage != null)
                {
                    /// 提示开启宝箱
                    if (PreciousBoxManager.Instance.EXPNeedShowBoxFullTips)
                    {
                        List<PopupWindowPanel.BtnSetup> inner_btns = new List<PopupWindowPanel.BtnSetup>();
                        inner_btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"), delegate (GameObject go)
                        {
                            PreciousBoxManager.Instance.EXPNeedShowBoxFullTips = false;
                        }));
                        UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_1"), inner_btns);
                    }
                    else if (PreciousBoxManager.Instance.EXPNeedShowBoxStarFullTips)
                    {
                        if (PreciousBoxManager.Instance.awardBoxInfo != null &&
                            PreciousBoxManager.Instance.awardBoxInfo.systems.Count > 0)
                        {
                            // The star-full tip is shown only when the first system can gain no
                            // more mission value; otherwise the flag is cleared without a popup.
                            if (PreciousBoxManager.Instance.awardBoxInfo.systems[0].mission_can_inc_value <= 0)
                            {
                                List<PopupWindowPanel.BtnSetup> inner_btns = new List<PopupWindowPanel.BtnSetup>();
                                inner_btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"), delegate (GameObject go)
                                {
                                    PreciousBoxManager.Instance.EXPNeedShowBoxStarFullTips = false;
                                }));
                                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_2"), inner_btns);
                            }
                            else
                            {
                                PreciousBoxManager.Instance.EXPNeedShowBoxStarFullTips = false;
                            }
                        }
                    }
                    // The star animation is awaited, so the achievement popup below opens only
                    // after it, including the extra award animations of the rows.
                    yield return StartCoroutine(PlayStarAnime(stage.StarNum));
                }
            }
            AchievementManager.Instance.OpenStageAchievement();
            yield return null;
        }
        /// <summary>
        /// Fills the arena result part. The rank labels treat an old rank of 0 or less as off the
        /// ranking list. The diamond label shows only when rank_award_num is positive; otherwise a
        /// hint may name a first-rank award threshold. Last it plays either the rank-rise panel or
        /// the rank-number animation.
        /// </summary>
        private void FreshAreanInfo()
        {
            lb_rank_before.text = _stage_result_data.stage_battle_param.arena.old_rank <= 0 ? Text.arena_not_on_ranking_list : _stage_result_data.stage_battle_param.arena.old_rank.ToString();
            lb_rank_after.text = _stage_result_data.stage_battle_param.arena.new_rank.ToString();
            lb_diamond.gameObject.SetActive(_stage_result_data.stage_battle_param.arena.rank_award_num > 0);
            obj_diamond.SetActive(_stage_result_data.stage_battle_param.arena.rank_award_num > 0);
            lb_cannot_get_diamond.gameObject.SetActive(_stage_result_data.stage_battle_param.arena.rank_award_num == 0);
            if (_stage_result_data.stage_battle_param.arena.rank_award_num > 0)
            {
                lb_diamond.text = _stage_result_data.stage_battle_param.arena.rank_award_num.ToString();
            }
            else
            {
                // A best rank of 1 leaves nothing more to earn, so the cannot-get hint is hidden.
                int old_highrank = ArenaManager.Instance._arena_info.highest_rank;
                if (old_highrank != 1)
                {
                    List<ArenaFirstRankAwardRecord> first_rank_list = TableManager.Instance.first_rank_award_.RecordList;
                    // Walks the first-rank award table from its last record backward and uses the
                    // first rank that is smaller than the best rank so far; if no record matches,
                    // the label keeps its old text.
                    for (int i = first_rank_list.Count - 1; i >= 0; i--)
                    {
                        if (old_highrank > first_rank_list[i].rank)
                        {
                            lb_cannot_get_diamond.text = string.Format(Text.arena_cannot_receive_new_rank, first_rank_list[i].rank);
                            break;
                        }
                    }
                }
                else
                {
                    lb_cannot_get_diamond.gameObject.SetActive(false);
                }
                obj_diamond.SetActive(false);

            }

            ep_rank_effect.gameObject.SetActive(false);
            for (int i = 0; i < anim_lb_list.Length; i++)
            {
                anim_lb_list[i].gameObject.SetActive(false);
            }

            // A smaller rank number is a better place, so entering the list or lowering the number
            // counts as a rise and opens the rank-rise panel; any other outcome plays the plain
            // rank animation after a one-second wait.
            if ((_stage_result_data.stage_battle_param.arena.old_rank <= 0 && _stage_result_data.stage_battle_param.arena.new_rank > 0) || (_stage_result_data.stage_battle_param.arena.old_rank > _stage_result_data.stage_battle_param.arena.new_rank))
            {
                // 调用这个界面后播rank动画，战斗排名上升播永久动画，战斗排名下降战斗界面播罐子动画，罐子动画不变
                StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaRankRisePanel>(delegate (Panel p) { ArenaRankRisePanel panel = p as ArenaRankRisePanel; if (panel) panel.Open(); }));
            }
            else
            {
                StartCoroutine(PlayRankNumAnim(true));
            }
        }

        /// <summary>
        /// Explore stages take their stars from the stage stored in the battle cache, and then run
        /// the guide checks for that map, section and stage.
        /// </summary>
        private void FreshStageInfo()
        {
            ExploreStage stage = ExploreManager.Instance.GetStage(ExploreManager.Instance.BattleCache.map_type, ExploreManager.Instance.BattleCache.section_index, ExploreManager.Instance.BattleCache.stage_index);
            if (stage == null)
            {
                Debug.LogError("invalid stage info in BattleCache");
                return;
            }

            UpdateStars(stage.StarFlag);

            List<int> value = new List<int>();
            value.Add((int)ExploreManager.Instance.BattleCache.map_type);
            value.Add(ExploreManager.Instance.BattleCache.section_index);
            value.Add(ExploreManager.Instance.BattleCache.stage_index);

            // A special guide trigger is tried only when no guide resumed for this panel and
            // stage.
            if (!GuideManager.Instance.GuideResumeCheck(GetType().Name, value))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, value);
            }
        }

        /// <summary>
        /// starFlag is a three-bit mask where bit i means evaluation condition i was met. Met
        /// conditions fill display slots from the left and unmet ones follow, so slot order differs
        /// from condition order. Example: flag 5 (bits 0 and 2) lights slots 0 and 1 with the texts
        /// of conditions 0 and 2, and shows condition 1 grey in slot 2.
        /// </summary>
        private void UpdateStars(byte starFlag)
        {
            int starIndex = 0;
            for (int i = 0; i < 3; ++i)
            {
                // Text outline and grey colours follow whether the victory flag is active, so the
                // same stars look different on a failed result.
                lb_star_des_color_[i].effectColor = ColorExt.FromHex(flag_victory.activeSelf ? "a62137" : "303267");
                lb_star_des_gray_[i].effectColor = ColorExt.FromHex(flag_victory.activeSelf ? "a62137" : "303267");
                lb_star_des_gray_[i].color = ColorExt.FromHex(flag_victory.activeSelf ? "4c000c" : "171841");
            }


            for (int i = 0; i < 3; ++i)
            {
                if ((starFlag & (1 << i)) != 0)
                {
                    obj_star_got[starIndex].SetActive(true);
                    BattleEvaluate evaluate = BattlefieldManager.Instance.battleEvaluation.Get(i);
                    if (evaluate != null)
                    {
                        lb_star_des_color_[starIndex].gameObject.SetActive(true);
                        lb_star_des_gray_[starIndex].gameObject.SetActive(false);
                        lb_star_des_color_[starIndex].text = evaluate.desc;
                    }
                    // The slot index advances even when a condition has no evaluation entry, so
                    // that slot's star state changes but its texts are left as they were.
                    ++starIndex;
                }
            }

            for (int i = 0; i < 3; ++i)
            {
                if ((starFlag & (1 << i)) == 0)
                {
                    obj_star_got[starIndex].SetActive(false);
                    BattleEvaluate evaluate = BattlefieldManager.Instance.battleEvaluation.Get(i);
                    if (evaluate != null)
                    {
                        lb_star_des_gray_[starIndex].gameObject.SetActive(true);
                        lb_star_des_color_[starIndex].gameObject.SetActive(false);
                        lb_star_des_gray_[starIndex].text = evaluate.desc;
                    }
                    ++starIndex;
                }
            }
        }

        /// <summary>
        /// count is the number of stars to animate, from 0 to 3. The star tweens are skipped while
        /// a forced guide runs, but the rows' extra award animations always play in order.
        /// </summary>
        private IEnumerator PlayStarAnime(int count)
        {
            if (!GuideManager.Instance.IfForceGuideProcessing)
            {
                List<UITweener[]> tweens_list = new List<UITweener[]>();
                for (int i = 0; i < count; i++)
                {
                    UITweener[] tweens = obj_star_anime[i].GetComponents<UITweener>();
                    tweens_list.Add(tweens);
                    foreach (UITweener _item in tweens)
                    {
                        // All tweens are reset first so each star starts hidden, then after a 1.4
                        // second pause they play one star at a time.
                        _item.ResetToBeginning();
                    }
                }
                yield return new WaitForSeconds(1.4f);
                for (int i = 0; i < count; i++)
                {
                    foreach (UITweener _item in tweens_list[i])
                    {
                        _item.PlayForward();
                    }
                    // Each star gets 0.2 seconds of tween before its sound and appear effect, plus
                    // 0.1 seconds before the next, so three stars take 0.9 seconds after the
                    // pause.
                    yield return new WaitForSeconds(0.2f);
                    UISound.Play(10006);
                    obj_star_appear_effects[i].SetActive(true);
                    yield return new WaitForSeconds(0.1f);
                }
            }
            int index = 0;
            SlotStageVictory slot = container_scroll_view_.GetElement<SlotStageVictory>(index.ToString());
            // Rows are visited as "0", "1" and so on until a lookup returns null, and each row's
            // animation is awaited before the next starts.
            while (slot != null)
            {
                yield return slot.StartCoroutine(slot.PlayExtraAwardAnim());
                index++;
                slot = container_scroll_view_.GetElement<SlotStageVictory>(index.ToString());
            }
        }
        private void OnAgainClick(GameObject go)
        {
            // A pending level-up screen takes priority over retrying, so the button then acts like
            // confirm.
            if (UserManager.Instance.IsNeedShowLevelUp)
            {
                Close();
                return;
            }

            ExploreStage stage = ExploreManager.Instance.GetStage(ExploreManager.Instance.BattleCache.map_type, ExploreManager.Instance.BattleCache.section_index, ExploreManager.Instance.BattleCache.stage_index);
            if (stage != null)
            {
                ExploreCacheParam exploreParam = ExploreManager.Instance.BattleCache;
                // The retry sends a new challenge for the same section, map and stage taken from
                // the battle cache.
                ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(exploreParam.section_index, (int)exploreParam.map_type, exploreParam.stage_index, 0);
            }
            /// 剧情伊始的战斗、无限试验的战斗，直接返回主场景
            else
            {
                SceneManager.Instance.Load<MainScene>();
            }
        }
        private void OnNextClick(GameObject go)
        {
            // In battle the next stage's detail is opened after the main scene loads; outside
            // battle the flag is set and OnInvisible does it once the panel is hidden.
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {

                LoadParams load_params = LoadParams.Create<MainScene>();
                load_params.onFinished.Add(new LoadParams.Callback(ExploreManager.Instance.NextStageDetail));
                SceneManager.Instance.Load(load_params);

                Show = false;

            }
            else
            {
                openNextStageDetail = true;
                Show = false;
            }
        }
        /// 剧情伊始的战斗、无限试验的战斗放到这里
        public void Open(MSG_SC_EndStageChallenge message)
        {
            // This overload is only valid in the main scene; anywhere else it hides the panel and
            // leaves the stored data unchanged.
            if (GlobalVars.Instance.sceneState != eSceneState.kMain)
            {
                Show = false;
                return;
            }

            _stage_result_data = message.stage_result_data;
            flag_victory.gameObject.SetActive(message.result == BattleResultType.BRT_VICTORY);
            flag_failed.gameObject.SetActive(message.result == BattleResultType.BRT_FAILED);
            Show = true;
            StartCoroutine(ShowMain());
        }
        public void Open(MSG_SC_EndBattle message, bool showPlayerStatistics)
        {
            // This overload is only valid in battle; anywhere else it hides the panel and leaves
            // the stored data unchanged.
            if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
            {
                Show = false;
                return;
            }

            this.showPlayerStatistics = showPlayerStatistics = false;
            _stage_result_data = message.stage_result_data;
            flag_victory.gameObject.SetActive(message.result == BattleResultType.BRT_VICTORY);
            flag_failed.gameObject.SetActive(message.result == BattleResultType.BRT_FAILED);
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append(StringTable.getValue("D_VICTORY_USE_TIME"));
            // The time line switches to the overflow text when the minute count is over 60; with
            // integer seconds, 125 prints as 2 minutes and 5 seconds.
            if (message.finish_time / 60 > 60)
            {
                strBuilder.Append(Text.stage_time_overflow);
            }
            else
            {
                strBuilder.Append(string.Format(Text.stage_cost_time, message.finish_time / 60, message.finish_time % 60));
            }

            // The share of players beaten is the best finish time divided by this finish time,
            // times 100, and a finish time of 0 or less counts as 100. Example: 60 over 80 gives
            // 75.0.
            float rank_rate = message.finish_time > 0 ? (float)(message.stage_result_data.top_finish_time) / (float)(message.finish_time) * 100 : 100;
            // Results from 1 to 30 are raised by 30, so 20 shows as 50.0; 100 or more shows as
            // 100; below 1 no share is added; everything else shows with one decimal.
            if (rank_rate >= 1 && rank_rate <= 30)
            {
                rank_rate += 30;
                strBuilder.Append("，");
                strBuilder.Append(string.Format(Text.stage_beat_player_rate, rank_rate.ToString("F1")));
            }
            else if (rank_rate >= 100)
            {
                strBuilder.Append("，");
                strBuilder.Append(string.Format(Text.stage_beat_player_rate, 100));
            }
            else if (rank_rate < 1)
            {
            }
            else
            {
                strBuilder.Append("，");
                strBuilder.Append(string.Format(Text.stage_beat_player_rate, rank_rate.ToString("F1")));
            }

            lb_time_cost.text = strBuilder.ToString();

            // Only the default layout branch of ShowMain reads this mask.
            finalStarFlag = (byte)message.final_star_flag;
            Show = true;
            StartCoroutine(ShowMain());
        }

        /// <summary>
        /// Counts coins and knowledge up from zero over ANIM_PLAY_TIME seconds and moves the player
        /// and hero experience bars across any level-ups. Under a forced guide the loop is skipped
        /// and the final values are set at once. It reads the hero scales that InitHeroInfo sets
        /// just before this coroutine starts.
        /// </summary>
        private IEnumerator PlayAwardAnim(int coin_num_frist, int coin_num_second, int guild_add_score, int guild_my_add_score, int knowledge_total)
        {
            default_award_root.gameObject.SetActive(true);

            List<StageResultHero> heroInfoList = _stage_result_data.heros;
            UserLevelRecord levelBefore = TableManager.Instance.user_level_.GetRecord((int)(_stage_result_data.user_before_level));
            UserLevelRecord levelAfter = TableManager.Instance.user_level_.GetRecord((int)_stage_result_data.user_after_level);
            float expChange = 0;
            float beforeExp = 0;
            float afterExp = 0;

            if ((null != levelBefore) && (null != levelAfter))
            {
                beforeExp = (float)(_stage_result_data.user_before_exp) / levelBefore.max_exp;
                afterExp = (float)_stage_result_data.user_after_exp / levelAfter.max_exp;
                // Experience change is measured in levels, whole plus fraction. Example: level 5
                // at 50/100 is 5.5 and level 6 at 20/200 is 6.1, so expChange is 0.6.
                expChange = afterExp + _stage_result_data.user_after_level - beforeExp - _stage_result_data.user_before_level;
            }
            // The exp label shows the player's current exp against the current level's cap, not
            // the values stored in the result data.
            UserLevelRecord levelData = TableManager.Instance.user_level_.GetRecord(UserManager.Instance.DynamicInfo.level);
            if (null != levelData)
            {
                lb_exp_detail.gameObject.SetActive(true);
                lb_exp_detail.text = string.Format("{0}/{1}", UserManager.Instance.DynamicInfo.exp, levelData.max_exp);
            }

            sl_exp.value = beforeExp;
            lb_risk_level.text = _stage_result_data.user_before_level.ToString();
            float num_rise_time = 0;

            bool inGuide = GuideManager.Instance.IfForceGuideProcessing;
            while (num_rise_time < ANIM_PLAY_TIME && !inGuide)
            {
                num_rise_time += Time.deltaTime;
                coin_num_label_[0].lb_coin_num_.text = "+" + ((int)(num_rise_time / ANIM_PLAY_TIME * coin_num_frist)).ToString();
                coin_num_label_[1].lb_coin_num_.text = "+" + ((int)(num_rise_time / ANIM_PLAY_TIME * coin_num_second)).ToString();
                lb_knowledge_num.text = "+" + ((int)(num_rise_time / ANIM_PLAY_TIME * knowledge_total)).ToString();

                // The bar shows only the fractional part of the moving level value, so it wraps at
                // each level-up. In the 5.5 to 6.1 example, 1.5 seconds in the value is 0.8 and
                // the level shows 5; at 3 seconds it is 1.1, so the bar shows 0.1 and the level 6.
                sl_exp.value = beforeExp + num_rise_time / ANIM_PLAY_TIME * expChange - (int)(Math.Floor(beforeExp + num_rise_time / ANIM_PLAY_TIME * expChange));
                lb_risk_level.text = (_stage_result_data.user_before_level + (int)(num_rise_time / ANIM_PLAY_TIME * expChange + beforeExp)).ToString();

                for (int i = 0; i < 4; i++)
                {
                    if (i < heroInfoList.Count)
                    {
                        // A hero bar moves only while its start level plus the levels crossed so
                        // far does not pass the hero's after level.
                        if (heroInfoList[i].before_level + (int)((num_rise_time) / ANIM_PLAY_TIME * exp_move_scale[i]) <= heroInfoList[i].after_level)
                        {
                            sl_head_exp[i].value = exp_start_scale[i] + num_rise_time / ANIM_PLAY_TIME * exp_move_scale[i]
                                                                                              - (int)(Math.Floor(exp_start_scale[i] + num_rise_time / ANIM_PLAY_TIME * exp_move_scale[i]));
                            // The level-up sound plays on the frame when the integer part of the
                            // bar value goes up, which means a new level was crossed during that
                            // frame.
                            if ((int)(exp_start_scale[i] + (num_rise_time - Time.deltaTime) / ANIM_PLAY_TIME * exp_move_scale[i]) < (int)(exp_start_scale[i] + num_rise_time / ANIM_PLAY_TIME * exp_move_scale[i]))
                            {
                                UISound.Play(10003);
                            }
                        }
                    }
                }
                yield return null;
            }
            // After the loop every value is set exactly, which fixes rounding left by the frame
            // steps and covers the guide case where the loop never ran.
            lb_risk_level.text = _stage_result_data.user_after_level.ToString();
            sl_exp.value = afterExp;
            obj_levelup_arrow.SetActive(_stage_result_data.user_after_level > _stage_result_data.user_before_level);
            if (obj_levelup_arrow.activeSelf)
            {
                lb_exp_detail.gameObject.SetActive(false);
            }

            if (_stage_result_data.user_after_level > _stage_result_data.user_before_level)
            {
                UISound.Play(10003);
            }

            coin_num_label_[0].lb_coin_num_.text = "+" + coin_num_frist.ToString();
            coin_num_label_[1].lb_coin_num_.text = "+" + coin_num_second.ToString();
            lb_knowledge_num.text = "+" + knowledge_total.ToString();

            // Only hero heads with a result entry get their final bar value; unused heads stay
            // hidden from InitHeroInfo.
            for (int i = 0; i < 4; i++)
            {
                if (i < heroInfoList.Count)
                {
                    sl_head_exp[i].value = exp_end_scale[i];
                }
            }
        }
        /// <summary>
        /// Fills the four hero heads from the result heroes in order and works out each one's bar
        /// scales for PlayAwardAnim. If a hero or level record is missing, the slot is skipped and
        /// keeps whatever state it had before.
        /// </summary>
        private void InitHeroInfo(int line_up_index = 0)
        {
            for (int i = 0; i < SHOW_HEAD_COUNT; i++)
            {
                if (i < _stage_result_data.heros.Count)
                {
                    UserHero userHero = HeroManager.Instance.GetUserHero((uint)_stage_result_data.heros[i].grid_index);
                    HeroRecord hero_info = TableManager.Instance.hero_.GetRecord(userHero.RawInfo.id);
                    if (null == hero_info)
                    {
                        continue;
                    }
                    heros[i].ShowHeroData(userHero);

                    HeroLevelRecord levelRecord = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero_info.levelup_conf_id, (int)_stage_result_data.heros[i].before_level));
                    if (null == levelRecord)
                    {
                        continue;
                    }
                    // Example: level 3 at 40/80 gives a start of 0.5, and level 4 at 30/120 gives
                    // an end of 0.25, so the move is 1 + 0.25 - 0.5 = 0.75 levels.
                    exp_start_scale[i] = (float)_stage_result_data.heros[i].before_exp / levelRecord.max_exp;

                    HeroLevelRecord levelAfterInfo = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero_info.levelup_conf_id, (int)_stage_result_data.heros[i].after_level));
                    if (null == levelAfterInfo)
                    {
                        continue;
                    }
                    exp_end_scale[i] = (float)_stage_result_data.heros[i].after_exp / levelAfterInfo.max_exp;

                    exp_move_scale[i] = (int)(_stage_result_data.heros[i].after_level - _stage_result_data.heros[i].before_level) + exp_end_scale[i] - exp_start_scale[i];
                    sl_head_exp[i].gameObject.SetActive(true);
                    sl_head_exp[i].value = exp_start_scale[i];
                }
                else
                {
                    // Heads past the number of result heroes are cleared and their bars hidden.
                    heros[i].ShowHeroData(null);
                    sl_head_exp[i].gameObject.SetActive(false);
                }
            }
        }
        /// <summary>
        /// Plays the rank effect and then starts the rank label animations 0.05 seconds apart; wait
        /// adds a one-second delay first.
        /// </summary>
        public IEnumerator PlayRankNumAnim(bool wait = false)
        {
            //等待面板动画播完 仅非画界面播放
            if (wait)
                yield return new WaitForSeconds(1);

            UISound.Play(10003);
            ep_rank_effect.gameObject.SetActive(true);
            for (int i = 0; i < anim_lb_list.Length; i++)
            {
                anim_lb_list[i].gameObject.SetActive(true);
                anim_lb_list[i].Play();
                yield return new WaitForSeconds(0.05f);
            }
        }
        /// <summary>
        /// Looks up the force-war record and starts the story of the given force entry; nothing
        /// happens if the record is missing. force_index must be a valid index into the record's
        /// force list.
        /// </summary>
        public void ForceWarStoryStart(int force_id, int force_index)
        {
            PrestigeForceWarRecord force_war_record = TableManager.Instance.prestige_force_war_.GetRecord(force_id);
            if (null == force_war_record)
            {
                return;
            }
            int story_id = force_war_record.force[force_index].story_id;
            // The story coroutine runs on UIManager because this is called from a stored callback
            // after this panel has been closed.
            UIManager.Instance.StartCoroutine(ShowForceWarStory(story_id));
        }
        private IEnumerator ShowForceWarStory(int story_id)
        {
            IEnumerator showStoryIe = SetForceWarStory(story_id);
            // Steps the inner coroutine by hand so the map refresh below happens only after the
            // story has finished.
            while (showStoryIe.MoveNext())
            {
                yield return showStoryIe.Current;
            }

            // The prestige map is refreshed only if it is visible when the story ends.
            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().Refresh();
            }
        }
        private IEnumerator SetForceWarStory(int story_id)
        {
            // A negative story id means no story, and the coroutine ends at once.
            if (story_id >= 0)
            {
                NewStoryPanel panel = null;
                // Waits for the story panel to load, then waits for its story coroutine to finish.
                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(delegate (Panel p) { panel = (NewStoryPanel)p; }));
                yield return UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }

        #region 材料收集

        /// <summary>
        /// Called by award slots and by ShowMain. It stores whether the tracked material is
        /// sufficient and where its count hint should sit. The button hint then points at confirm
        /// with one text when the material is sufficient, or at retry with another when it is
        /// short.
        /// </summary>
        public void ShowMaterialHintCallback(bool isSufficient, Transform pParent)
        {
            materialHintCptBtn.gameObject.SetActive(false);

            materialParent = pParent;
            mIsSufficientMaterial = isSufficient;
            string textContent = string.Empty;
            Transform targetGo = null;
            if (isSufficient)
            {
                textContent = StringTable.getValue("D_COLLECTION_MATERIAL_HINT_4");
                targetGo = obj_confirm_button.transform;
            }
            else
            {
                textContent = StringTable.getValue("D_COLLECTION_MATERIAL_HINT_5");
                targetGo = obj_again_button.transform;
            }
            materialHintCptBtn.SetData(targetGo, textContent);
        }

        /// <summary>
        /// Places the count hint next to the anchor supplied by a slot, filled with the player's
        /// current count and the target count; with no anchor it is hidden.
        /// </summary>
        public void SetMaterialHintGo()
        {
            if (materialParent != null)
            {
                int curCnt = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
                string pText = mIsSufficientMaterial ? StringTable.getValue("D_COLLECTION_MATERIAL_HINT_2") : StringTable.getValue("D_COLLECTION_MATERIAL_HINT_3");
                materialHintCpt.SetData(materialParent, string.Format(pText, curCnt, StageManager.Instance.mMaterialHyperJumpData.itemCnt));
            }
            else
            {
                materialHintCpt.gameObject.SetActive(false);
            }
        }
        #endregion
    }
}
