/*
 * Unity page component that shows one colosseum gate, built from NGUI widgets. It shows the gate's
 * current phase and stage, the battle or boss entry, a tweened door, the phase reward boxes, the
 * sweep buttons and the open/close countdown for hidden gates. Init wires the click handlers once.
 * Open then finds the gate in ColosseumManager.LevelGateList, which sets currentLevelIndex,
 * currentGateIndex and current_mode, and calls FreshModeBtn and FreshData. FreshData is the
 * central refresh: it reads PitInfo.infos and DoorList at currentGateIndex together with table
 * records, then calls FreshSweep and FreshAwardProgress. The ifDoorOpen flag records which way the
 * door tween last moved and is shared by DoorPlay, SwitchPhase, DoorFinishPlay, FreshData and the
 * hidden-gate timer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;
using proto;
using table;
using DorneLix.TableMetaInfo;
using System;

namespace DorneLix.UI
{
    public class ColosseumDoorPage : MonoBehaviour
    {
        /// <summary>
        /// Mode values double as indexes into tg_mode_btn, into a level's gateArray and into
        /// Text.pit_mode_name. kModeNum is the count, used as the exclusive upper bound when
        /// validating a clicked mode.
        /// </summary>
        private enum ModeType
        {
            kModeMain = 0,
            kModeVip = 1,
            kModeHide = 2,

            kModeNum = 3,
        };

        private const int REWARD_BTN_COUNT = 5;

        public GameObject obj_close_button;
        public GameObject obj_door_info;

        public GameObject obj_battle_choose_btn;

        /// <summary>
        /// Shown only for a playable type 0 phase, with its effect picked by the phase color.
        /// FreshData hides it again at the start of every refresh.
        /// </summary>
        public EffectPoint open_bg_effect;

        public Animation nextPhaseAnime;

        public EffectPoint nextPhaseEffect;

        public UIGrid grid_mode;
        /// <summary>
        /// Indexed by ModeType. Init registers each toggle in doorBtnGroup with its array position
        /// as the tab id, so a selected tab's id is directly a mode number.
        /// </summary>
        public UIToggle[] tg_mode_btn;

        /// <summary>
        /// Shown when the main gate can be swept and sweeps remain, whichever mode is currently
        /// displayed; objVipSweepFlag follows the same rule for the VIP gate.
        /// </summary>
        public GameObject objMainSweepFlag;
        public GameObject objVipSweepFlag;

        /// <summary>
        /// Every texture here gets the same tint from LightColor, which indexes
        /// ColorConst.pit_gate_color.
        /// </summary>
        public UITexture[] tx_door_light;
        public UILabel lb_phase_name;
        public UILabel lb_stage_name;
        public UILabel lb_connect;

        public GameObject bossObj;
        public Transform boss_anchor;
        public UIWidget boss_fight_click;
        public GameObject obj_consume;
        public GameObject obj_gold;
        public GameObject obj_diamond;
        /// <summary>
        /// Holds a single cost number: gold if the stage costs gold, otherwise diamond.
        /// OnBossFightClick parses this label back, so it must only ever contain a plain integer.
        /// </summary>
        public UILabel lb_cost_num;
        public UILabel lb_not_enough_level;

        public GameObject obj_hide_des;
        public UILabel lb_hide_des;
        public UILabel lb_hide_time;

        /// <summary>
        /// Door tween. DoorPlay and SwitchPhase rewrite its from, to and duration before every
        /// play, so values set in the inspector are not kept.
        /// </summary>
        public TweenPosition tp_door;
        public Animation animDoorClose;
        public EffectPoint effectDoorClose;
        public GameObject obj_finish_tips;
        public UILabel lb_finish_mode_name;

        //主界面不同东西的显示
        public UILabel lb_main_door_des;

        //扫荡控制部分
        public GameObject obj_sweep_button;
        public GameObject obj_sweep_lock;
        public GameObject obj_sweep_unlock;
        public GameObject obj_vip_sweep_button;
        public GameObject obj_vip_sweep_lock;
        public GameObject obj_vip_sweep_unlock;
        public UILabel lb_not_sweep_tips;
        public UILabel lb_sweep_progress_tips;

        //进度控制部分
        public UISlider sl_award;
        /// <summary>
        /// One reward box per phase. After FreshAwardProgress exactly one of the three state
        /// objects is active. Each state object needs a child named "box", which Init looks up to
        /// attach the reward click.
        /// </summary>
        [System.Serializable]
        public class AwardBox
        {
            public Transform tf;
            public GameObject obj_not_open;
            public GameObject obj_can_open;
            public GameObject obj_has_open;
        }
        /// <summary>
        /// Indexed by a phase record's phase_index, so it needs an entry for every phase index a
        /// gate's table rows use, or FreshAwardProgress throws.
        /// </summary>
        public AwardBox[] tf_award_boxs;

        /// <summary>
        /// Position in ColosseumManager.LevelGateList. It is handed back to the list page on close
        /// and bounds-checked before use in FreshModeBtn, FreshSweep and OnSwitchModeClick.
        /// </summary>
        public int currentLevelIndex = 0;
        private TabGroup doorBtnGroup = new TabGroup();
        /// <summary>
        /// Must match the gateArray slot that currentGateIndex came from; Open and
        /// OnSwitchModeClick always set the two together.
        /// </summary>
        private int current_mode;       //存储目前哪个模式，0-main,1-vip,2-hide
        /// <summary>
        /// Holds ShowDoorInfo.gate_index and is used as a position into PitInfo.infos and DoorList,
        /// not compared against gate ids.
        /// </summary>
        private int currentGateIndex;    //当前gate的id
        public int CurrentGateIndex
        {
            get { return currentGateIndex; }
        }
        /// <summary>
        /// True after the door tween last ran toward the 240 end. DoorPlay flips it, while
        /// SwitchPhase and DoorFinishPlay set it true; callers test it so that a DoorPlay call
        /// drives the door to the state they want.
        /// </summary>
        private bool ifDoorOpen;
        /// <summary>
        /// Set by Open and used by OnBackClick, so Open must run before the close button can work.
        /// </summary>
        private ColosseumPanel colosseum_panel;
        /// <summary>
        /// Parent panel found in Init; passed to AvatarModel.Create so the boss model is created
        /// against this page's panel.
        /// </summary>
        UIPanel PanelObj;
        //---------------------------
        public void Init()
        {
            // Init must run once before Open. Apart from the close button, which uses assignment,
            // handlers are added with +=, so a second Init would register them twice.
            PanelObj = gameObject.GetComponentInParent<UIPanel>();
            UIEventListener.Get(obj_close_button).onClick = OnBackClick;
            UIEventListener.Get(obj_battle_choose_btn).onClick += OnColosseumChooseBattleClick;
            UIEventListener.Get(boss_fight_click.gameObject).onClick += OnBossFightClick;

            UIEventListener.Get(obj_sweep_button).onClick += OnSweepClick;
            UIEventListener.Get(obj_vip_sweep_button).onClick += OnSweepClick;

            // The tab id is the loop index, which ties each toggle to the ModeType of the same
            // value.
            for (int i = 0; i < tg_mode_btn.Length; i++)
            {
                UIEventListener listener = UIEventListener.Get(tg_mode_btn[i].gameObject);
                listener.onClick += OnSwitchModeClick;
                doorBtnGroup.AddTab(new TabGroup.Tab(tg_mode_btn[i].gameObject, i));
            }
            // All three state objects of a box open the same reward panel, so a box reacts to
            // clicks whichever state it is in.
            for (int i = 0; i < tf_award_boxs.Length; i++)
            {
                UIEventListener.Get(tf_award_boxs[i].obj_not_open.transform.Find("box").gameObject).onClick += OnRewardShowClick;
                UIEventListener.Get(tf_award_boxs[i].obj_can_open.transform.Find("box").gameObject).onClick += OnRewardShowClick;
                UIEventListener.Get(tf_award_boxs[i].obj_has_open.transform.Find("box").gameObject).onClick += OnRewardShowClick;
            }
            // The phase-up animation and effect start hidden; NextPhase shows them only while a
            // difficulty phase transition plays.
            nextPhaseAnime.gameObject.SetActive(false);
            nextPhaseEffect.gameObject.SetActive(false);
        }
        /// <summary>
        /// 打开一个进度页面，需要进度的gate_id --from_battle_end：是否从战斗结束进入，如果是，则出现有相应的效果
        /// </summary>
        /// <param name="gate_id"></param>
        public void Open(ColosseumPanel panel, int gate_id, bool from_battle_end = false)
        {
            // Kept for OnBackClick, which reopens the list page through it.
            colosseum_panel = panel;
            bool flag = false;
            // Linear search over every level and every mode slot for the requested gate_id,
            // skipping empty slots. The first match wins, and its slot index i becomes the mode.
            // If nothing matches, all three indexes keep their previous values.
            for (int j = 0; j < ColosseumManager.Instance.LevelGateList.Count; j++)
            {
                for (int i = 0; i < ColosseumManager.Instance.LevelGateList[j].gateArray.Length; i++)
                {
                    if (ColosseumManager.Instance.LevelGateList[j].gateArray[i] != null && ColosseumManager.Instance.LevelGateList[j].gateArray[i].gate_id == gate_id)
                    {
                        ColosseumManager.ShowDoorInfo doorInfo = ColosseumManager.Instance.LevelGateList[j].gateArray[i];
                        // currentLevelIndex, currentGateIndex and current_mode are all set from
                        // the same match, keeping level, gate and mode consistent.
                        currentLevelIndex = j;
                        currentGateIndex = doorInfo.gate_index;
                        current_mode = i;
                        flag = true;
                        break;
                    }
                }
                // The inner break leaves only the mode loop; this flag also stops the level loop
                // once the gate is found.
                if (flag)
                {
                    break;
                }
            }


            // The page must be active before FreshData, because FreshData may start coroutines on
            // this object and Unity refuses to start them on an inactive one.
            gameObject.SetActive(true);
            obj_door_info.gameObject.SetActive(true);

            if (!obj_door_info.gameObject.activeSelf)
            {
                nextPhaseAnime.gameObject.SetActive(false);
                nextPhaseEffect.gameObject.SetActive(false);
            }

            //刷新模式按钮
            FreshModeBtn();

            // Marks the Pit function as seen in UserManager.
            UserManager.Instance.MarkNewFunctionSeen((uint)table.FunctionID.Pit);

            if (obj_door_info.activeSelf)
            {
                // from_battle_end is passed through so a cleared boss gate can play the door-close
                // animation instead of showing the finish tips straight away.
                FreshData(from_battle_end);
            }
        }

        /// <summary>
        /// Plays a slow 2-second tween toward the 240 end, whatever ifDoorOpen says, and lets
        /// NextPhase wait on it. DoorPlay runs the same motion in 0.3 seconds.
        /// </summary>
        public void SwitchPhase()
        {
            tp_door.to = new Vector3(-104.1f, 240f, 0f);
            tp_door.from = new Vector3(-104.1f, -67.79f, 0f);
            tp_door.duration = 2f;
            tp_door.ResetToBeginning();
            tp_door.Play(true);
            StartCoroutine(NextPhase());
            ifDoorOpen = true;
        }

        /// <summary>
        /// Runs the phase-change sequence. It refreshes labels first, hides the boss and battle
        /// entry while the door moves, then reveals what the new phase needs.
        /// </summary>
        IEnumerator NextPhase()
        {
            FreshData(false);
            bossObj.gameObject.SetActive(false);
            obj_battle_choose_btn.SetActive(false);
            // Polls every frame until the tweener is disabled, meaning the door tween has ended,
            // so the reveal does not overlap the door motion.
            while (tp_door.enabled)
            {
                yield return 0;
            }
            // The phase is looked up by gate id plus DoorList's battle_phase, the same key
            // FreshData uses.
            int current_phase = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
            table.PitPhasesRecord phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id, current_phase));
            if (phase != null)
            {
                // For a difficulty phase it waits for the effect's asset to load before activating
                // it, then waits for the animation to finish before playing the sound and
                // restoring the battle button.
                if (phase.type == 0) // 关卡难度阶段进度
                {
                    obj_battle_choose_btn.gameObject.SetActive(false);
                    yield return StartCoroutine(nextPhaseEffect.GetAsyncLoadCoroutine());
                    nextPhaseEffect.gameObject.SetActive(true);
                    nextPhaseAnime.gameObject.SetActive(true);
                    while (nextPhaseAnime.isPlaying)
                        yield return 0;
                    UISound.Play(UISound.UISoundType.PIT_PHASE_UP);
                    nextPhaseAnime.gameObject.SetActive(false);
                    obj_battle_choose_btn.SetActive(true);
                }
                else if (phase.type == 1)   // boss进度
                {
                    bossObj.gameObject.SetActive(true);
                    boss_anchor.transform.localScale = new Vector3(phase.anim_scale, phase.anim_scale, phase.anim_scale);
                    AvatarModel.Create(boss_anchor, PanelObj, phase.boss_monster_id);
                }
            }

        }
        /// <summary>
        /// 返回活动的试练界面
        /// </summary>
        /// <param name="go"></param>
        void OnBackClick(GameObject go)
        {
            gameObject.SetActive(false);
            // The list page is reopened with the level this page was showing.
            colosseum_panel.OpenMainListPage(currentLevelIndex);
        }
        //开门效果

        private void DoorPlay()
        {
            // Fast toggle: it always reverses the door relative to ifDoorOpen, so two calls in a
            // row return the door to where it was. Callers that want a fixed state check
            // ifDoorOpen first.
            tp_door.duration = 0.3f;

            if (!ifDoorOpen)
            {
                tp_door.to = new Vector3(-104.1f, 240f, 0f);
                tp_door.from = new Vector3(-104.1f, -67.79f, 0f);
                tp_door.ResetToBeginning();
                tp_door.Play(true);
                ifDoorOpen = true;
            }
            else
            {
                tp_door.to = new Vector3(-104.1f, -67.79f, 0f);
                tp_door.from = new Vector3(-104.1f, 240f, 0f);
                tp_door.ResetToBeginning();
                tp_door.Play(true);
                ifDoorOpen = false;

            }

        }

        /// <summary>
        /// Waits for the close effect asset to load, plays it together with the optional animation,
        /// and waits for that animation before setting ifDoorOpen and showing the finish tips. It
        /// is started only by FreshData after a battle that finished a boss phase.
        /// </summary>
        IEnumerator DoorFinishPlay()
        {
            yield return StartCoroutine(effectDoorClose.GetAsyncLoadCoroutine());
            effectDoorClose.gameObject.SetActive(true);
            effectDoorClose.Play();
            if (animDoorClose != null)
            {
                animDoorClose.Play();
            }

            while (animDoorClose != null && animDoorClose.isPlaying)
            {
                yield return 0;
            }
            ifDoorOpen = true;
            obj_finish_tips.SetActive(true);
        }

        /// <summary>
        /// phrase indexes ColorConst.pit_gate_color. Callers pass 0 for a locked gate, phase.color
        /// for an active phase, or PitConst.color.Critical for a finished gate.
        /// </summary>
        private void LightColor(int phrase)
        {
            for (int i = 0; i < tx_door_light.Length; i++)
            {
                tx_door_light[i].color = ColorConst.pit_gate_color[phrase];
            }
        }

        /// <summary>
        /// Per-frame countdown for hidden gates. It runs on lb_hide_time so FreshData can stop the
        /// previous copy through that label. The local copies let the open-forever branch reload
        /// the times from PitInfo.
        /// </summary>
        IEnumerator HideGateInfoUpdate(int openTime, int closeTime)
        {
            int open_time = openTime;
            int close_time = closeTime;
            while (true)
            {
                // Rounds remaining seconds up to whole minutes. For example, 61 seconds left gives
                // (61+59)/60 = 2, 60 seconds gives 1, and 0 gives 0. Once the time has passed,
                // truncation toward zero keeps the result at 0 or below, e.g. -30 gives 29/60 = 0.
                int total_minutes = (int)(open_time - GameClock.nowTS + 59) / 60;
                // Before opening time it shows the opening countdown and forces the door shut,
                // hiding the battle entry and boss.
                if (open_time > 0 && total_minutes > 0)
                {//显示开门倒计时
                    lb_hide_time.text = string.Format(Text.colosseum_gate_open_count, total_minutes / 60 / 24, total_minutes / 60, total_minutes % 60);
                    if (ifDoorOpen)
                    {
                        DoorPlay();
                        obj_battle_choose_btn.SetActive(false);
                        bossObj.gameObject.SetActive(false);
                    }
                }
                else if (open_time > 0 && total_minutes <= 0 && close_time == 0)
                {
                    //关闭时间为0代表一直开门
                    lb_hide_time.text = string.Format(Text.colosseum_gate_open_count, 0, 0, 0);
                    // While open with close_time 0, it reloads both times from PitInfo every
                    // frame, guarded by the index check, so a later close time from the server is
                    // picked up.
                    if (currentGateIndex < ColosseumManager.Instance.PitInfo.infos.Count)
                    {
                        open_time = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].open_time;
                        close_time = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].close_time;
                    }
                }
                else
                {
                    // Same rounding against close_time. For example, 90061 seconds left gives 1502
                    // minutes, which is shown as 1502/60/24 = 1 day, 1502/60%24 = 1 hour and
                    // 1502%60 = 2 minutes.
                    total_minutes = (int)(close_time - GameClock.nowTS + 59) / 60;
                    if (close_time > 0 && total_minutes > 0)
                    {
                        //显示关门倒计时
                        lb_hide_time.text = string.Format(Text.colosseum_gate_close_count, total_minutes / 60 / 24, total_minutes / 60 % 24, total_minutes % 60);
                        // Inside the open window it opens a shut door and refreshes, which
                        // restarts this timer with current times through FreshData.
                        if (!ifDoorOpen)
                        {
                            DoorPlay();
                            FreshData();
                        }
                    }
                    else
                    {
                        // After closing time, or when neither time is set, it shows the closed
                        // text, shuts an open door, hides the entries and closes any open
                        // checkpoint panel for this gate.
                        lb_hide_time.text = Text.colosseum_gate_close;
                        if (ifDoorOpen)
                        {
                            DoorPlay();
                            obj_battle_choose_btn.SetActive(false);
                            bossObj.gameObject.SetActive(false);
                            UIManager.Instance.ClosePanel<ColosseumCheckPointPanel>();
                        }
                    }
                }
                // Yields one frame per pass, so the labels update every frame while the page is
                // active.
                yield return 0;
            }
        }

        public void FreshData(bool from_end_battle = false)
        {
            // Returns without changing anything if currentGateIndex is past the end of
            // PitInfo.infos or the gate has no table record.
            if (currentGateIndex >= ColosseumManager.Instance.PitInfo.infos.Count)
            {
                return;
            }
            int gate_id = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id;
            table.PitGatesRecord gate_record = TableManager.Instance.pit_gates_.GetRecord(gate_id);
            if (gate_record == null)
            {
                return;
            }
            // Set only when a boss phase has all its stages cleared. It decides between the finish
            // tips and the door-close animation further down.
            bool isShowAni = false;
            // Cost and sword effect start hidden; only a playable phase turns them back on.
            obj_consume.SetActive(false);
            open_bg_effect.gameObject.SetActive(false);
            //如果没有开启，显示开启条件
            int prev_gate_id;
            bool lv_ok;
            bool vip_ok;
            bool section_ok;
            // CheckGateOpen also reports why a gate is locked through the out flags, which choose
            // the message below.
            bool gate_open = ColosseumManager.Instance.CheckGateOpen(gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok, gate_record);
            if (!gate_open)
            {
                lb_not_enough_level.gameObject.SetActive(true);
                bossObj.gameObject.SetActive(false);
                obj_battle_choose_btn.SetActive(false);
                lb_main_door_des.gameObject.SetActive(false);
                obj_finish_tips.SetActive(false);
                // prev_gate_id of 0 or more means a preceding gate blocks this one. The message
                // names that gate and the main mode.
                if (prev_gate_id >= 0)
                {
                    //显示最低级开启等级
                    table.PitGatesRecord prev_record = TableManager.Instance.pit_gates_.GetRecord(prev_gate_id);
                    if (prev_record != null)
                    {
                        lb_not_enough_level.text = string.Format(Text.pit_gate_open_prev_limit, StringTable.getValue(prev_record.name), Text.pit_mode_name[(int)(ModeType.kModeMain)]);
                    }
                }
                else
                {
                    // Only the first failing requirement is shown, checked in the order VIP,
                    // level, then map section. The section message is shown only when
                    // open_section_mode is a valid index into explore_map_type.
                    if (!vip_ok)
                    {
                        lb_not_enough_level.text = string.Format(Text.colosseum_gate_open_vip, gate_record.vip);
                    }
                    else if (!lv_ok)
                    {
                        lb_not_enough_level.text = string.Format(Text.colosseum_gate_open_level, gate_record.open_min_level);
                    }
                    else if (!section_ok && gate_record.open_section_mode >= 0 && gate_record.open_section_mode < Text.explore_map_type.Length)
                    {
                        lb_not_enough_level.text = string.Format(Text.colosseum_gate_open_map, Text.explore_map_type[gate_record.open_section_mode], gate_record.open_section);
                    }
                }

                // A locked gate is shown with its door shut and the light tinted with color 0.
                if (ifDoorOpen)
                {
                    DoorPlay();
                }
                LightColor(0);
            }
            else
            {
                lb_not_enough_level.gameObject.SetActive(false);

                //显示当前关卡的阶段信息
                int current_phase = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
                table.PitPhasesRecord phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id, current_phase));
                // A missing phase record means the gate has gone past its last configured phase.
                // It returns early, before the hidden-gate timer, the sweep refresh and the award
                // refresh at the end.
                if (phase == null)
                {
                    //完成关卡，有最后一个进度，但是没有该进度信息
                    obj_finish_tips.SetActive(true);
                    bossObj.gameObject.SetActive(false);
                    obj_battle_choose_btn.SetActive(false);
                    lb_main_door_des.gameObject.SetActive(false);
                    return;
                }


                // The label shows stage_index+1 while stages remain, and otherwise the stage
                // count. For example, with 3 stages, stage_index 1 shows 2 and stage_index 3 (all
                // cleared) shows 3.
                int stage_index = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].phases[current_phase].stage_index;
                lb_stage_name.text = string.Format(Text.pit_stage_num1, phase.stages.Count > stage_index ? (stage_index + 1) : phase.stages.Count);
                // phase.color indexes every color and name table used here, so all those tables
                // must have an entry for each color value in use.
                lb_stage_name.color = ColorConst.pit_gate_name_color[phase.color];
                lb_phase_name.text = Text.gate_phrase_color[phase.color];
                lb_phase_name.color = ColorConst.pit_gate_name_color[phase.color];
                lb_connect.color = ColorConst.pit_gate_name_color[phase.color];
                LightColor(phase.color);
                if (current_mode >= 0 && current_mode < Text.pit_mode_name.Length)
                {
                    lb_finish_mode_name.text = Text.pit_mode_name[current_mode];
                }
                // A phase is playable while stages remain, or for a type 0 phase while an award is
                // still claimable; the door is then forced open.
                if (phase.stages.Count > stage_index || (phase.type == 0 && ColosseumManager.Instance.HaveAwardValid(currentGateIndex, current_phase)))
                {
                    if (!ifDoorOpen)
                    {
                        DoorPlay();
                    }
                    // A difficulty phase shows the battle-choose button and a sword effect chosen
                    // by the phase color.
                    if (phase.type == 0)
                    {
                        bossObj.gameObject.SetActive(false);
                        obj_battle_choose_btn.SetActive(true);
                        open_bg_effect.gameObject.SetActive(true);
                        //刀剑勇者特效
                        open_bg_effect.SetEffectName(Prefabs.Effects.ColosseumSwardEffect[phase.color]);

                    }
                    else if (phase.type == 1)
                    {
                        // A boss phase shows the model and hides the battle-choose button. The
                        // boss cost comes from the consume record of the phase's first stage.
                        bossObj.gameObject.SetActive(true);
                        AvatarModel.Create(boss_anchor, PanelObj, phase.boss_monster_id);
                        boss_anchor.transform.localScale = new Vector3(phase.anim_scale, phase.anim_scale, phase.anim_scale);
                        obj_battle_choose_btn.SetActive(false);
                        table.StageRecord stage_record = TableManager.Instance.stage_.GetRecord(phase.stages[0].id);
                        if (stage_record != null)
                        {
                            table.StageConsumeRecord consume_record = TableManager.Instance.stage_consume_.GetRecord(stage_record.consume_id);
                            // The cost row appears only if the stage has a consume record with a
                            // positive gold or diamond cost.
                            obj_consume.SetActive(consume_record != null && (consume_record.gold > 0 || consume_record.diamond > 0));
                            if (consume_record != null)
                            {
                                obj_gold.SetActive(consume_record.gold > 0);
                                obj_diamond.SetActive(consume_record.diamond > 0);
                                // When both costs are positive, the label shows gold.
                                if (consume_record.gold > 0)
                                {
                                    lb_cost_num.text = consume_record.gold.ToString();
                                }
                                else if (consume_record.diamond > 0)
                                {
                                    lb_cost_num.text = consume_record.diamond.ToString();
                                }
                            }
                        }

                    }
                }
                else
                {


                    //完成当前gate，所有阶段，并且所有的奖励都领取，显示提示界面
                    isShowAni = phase.type == 1 && !(phase.stages.Count > stage_index);   //如果是BOSS战，且已经打完全部，显示动画

                    // A finished phase hides both entries and tints the lights with the Critical
                    // color.
                    bossObj.gameObject.SetActive(false);
                    obj_battle_choose_btn.SetActive(false);
                    LightColor((int)(PitConst.color.Critical));
                }
            }


            if (isShowAni)
            {
                // Right after a battle, the finish tips wait for DoorFinishPlay to show them.
                // Otherwise an open door is toggled shut and the tips appear at once.
                if (from_end_battle)
                {
                    obj_finish_tips.SetActive(false);
                    StartCoroutine(DoorFinishPlay());
                }
                else
                {
                    if (ifDoorOpen)
                    {
                        DoorPlay();
                    }
                    obj_finish_tips.SetActive(true);
                }
            }
            else
            {
                obj_finish_tips.SetActive(false);
            }

            // The description and countdown appear only for hidden-type gates.
            obj_hide_des.SetActive(gate_record.type == (int)PitConst.gate_type.kTypeHide);
            if (gate_record.type == (int)PitConst.gate_type.kTypeHide)
            {   //隐藏界面的开始时间和结束时间
                lb_hide_des.text = StringTable.getValue(gate_record.des);
                int open_time = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].open_time;
                int close_time = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].close_time;
                // The label's earlier timer is stopped before a new one starts, so repeated
                // refreshes keep a single countdown running with the latest times.
                lb_hide_time.StopAllCoroutines();
                lb_hide_time.StartCoroutine(HideGateInfoUpdate(open_time, close_time));
            }

            // Sweep and award widgets are refreshed last, from the current_mode and
            // currentGateIndex left by this call.
            FreshSweep();
            FreshAwardProgress();
        }

        /// <summary>
        /// 获取要重置阶段和关卡
        /// </summary>
        /// <param name="gateIndex"></param>
        /// <returns></returns>
        private List<int> GetResetPhaseAndStage(int gateIndex)
        {
            int gate_id = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id;
            int current_phase = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
            List<int> pair = new List<int>();
            for (int i = current_phase; i >= 0; i--)
            {
                table.PitPhasesRecord phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(gate_id, i));
                if (phase == null)
                {
                    continue;
                }
                for (int j = phase.stages.Count - 1; j >= 0; j--)
                {
                    if (phase.stages[j].award_id >= 0 && ColosseumManager.Instance.PitInfo.infos[currentGateIndex].phases[i].stage_index > j)
                    {
                        pair.Add(i);
                        pair.Add(j);
                        return pair;
                    }
                }
            }
            return null;
        }

        void OnBossFightClick(GameObject go)
        {
            // The phase and its first stage are re-read from the tables, not from the values
            // FreshData used.
            int current_phase = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
            table.PitPhasesRecord phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id, current_phase));
            table.StageRecord record = TableManager.Instance.stage_.GetRecord(phase.stages[0].id);
            if (record == null)
            {
                return;
            }
            StageLimitRecord limit_record = TableManager.Instance.stage_limit_.GetRecord(record.limit_id);
            // Challenges only when no cost row is shown, or when both gold and diamond are enough.
            // The cost is parsed back from lb_cost_num, and 0 is passed for the currency whose
            // icon is hidden.
            if ((!obj_consume.activeSelf || (UserManager.Instance.IsGoldEnough(obj_gold.activeSelf ? int.Parse(lb_cost_num.text) : 0, true) && UserManager.Instance.IsDiamondEnough(obj_diamond.activeSelf ? int.Parse(lb_cost_num.text) : 0, true)))) //不显示话 代表没有资源消耗
            {
                //调整上阵条件的文本
                if (IsAdjustLimitCondition(limit_record))
                {
                    // A visible LineUpChallengePanel is hidden before the challenge starts.
                    if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
                    {
                        LineUpChallengePanel panel = UIManager.Instance.GetPanel<LineUpChallengePanel>();
                        panel.Show = false;
                    }

                    // The callback joins the pit activity with parameters gate id, phase index and
                    // 0. CacheParam and ActivityCacheID are set to the same values before the join
                    // message is sent.
                    StageManager.Instance.DoChallenge(record, () =>
                   {
                       List<long> param = new List<long>();
                       param.Add(ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id);
                       int phase_index = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
                       param.Add(phase_index);
                       param.Add(0);
                       ActivityManager.Instance.ActivityCacheID = (int)ActivityAdapter.ActivityType.kPit;
                       ColosseumManager.Instance.CacheParam.Init(ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id, phase_index, 0);
                       ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityAdapter.ActivityType.kPit, (int)ActivityAdapter.MessageCode.kActivityJoin, param);
                   }, LineUpType.kChallenge);
                }
                else
                {
                    UIManager.Instance.Notice(StringTable.getValue(limit_record.desc));
                    if (!UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
                    {

                        StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>((p) =>
                        {
                            LineUpChallengePanel.LineUpChanllengeInit param = new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.COLOSSEUM, ChanllengeType.PVE, record.limit_id, OnBossFightClick, boss_fight_click.gameObject);
                            ((LineUpChallengePanel)p).Open(param);

                        }));
                    }


                }
            }

        }
        void OnColosseumShopClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((p) =>
            {
                ((ExchangeShopPanel)p).Open(ShopType.Pit);
            }));
        }
        void OnColosseumChooseBattleClick(GameObject go)
        {
            // Looks up the gate record for the current gate; without a record, nothing happens.
            int open_gate_id = ColosseumManager.Instance.PitInfo.infos[currentGateIndex].gate_id;
            table.PitGatesRecord record = TableManager.Instance.pit_gates_.GetRecord(open_gate_id);
            if (record == null)
            {
                return;
            }
            ActivityAdapter sub_act = ActivityManager.Instance.GetActivity((uint)ActivityAdapter.ActivityType.kPit);
            // The previous-gate check runs only when the gate has a previous id and the pit
            // activity exists.
            if (record.prev_id >= 0 && sub_act != null)
            {
                //前置关卡未通过时提示
                table.PitGatesRecord prev_record = TableManager.Instance.pit_gates_.GetRecord(record.prev_id);
                if (prev_record != null)
                {
                    string mag = string.Format(Text.D_PITGATE_PREV_UNOPEN, StringTable.getValue(prev_record.name), StringTable.getValue(record.name));
                    // If the previous gate's bit in the PIT_GATE counter flags is unset, a popup
                    // names both gates and the checkpoint panel is not opened.
                    if (!sub_act.IsCounterBitFlagMark((int)proto.BIT_FLAG_COUNTER_MASK.PIT_GATE, (uint)record.prev_id))
                    {
                        List<PopupWindowPanel.BtnSetup> btnInfoList = new List<PopupWindowPanel.BtnSetup>();
                        btnInfoList.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, null));
                        UIManager.Instance.PopupWindow(string.Empty, mag, btnInfoList);
                        return;
                    }

                }
            }

            // The checkpoint panel receives the gate's position (currentGateIndex), not its id.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumCheckPointPanel>((p) =>
            {
                ((ColosseumCheckPointPanel)p).Open(currentGateIndex);
            }));
        }

        void OnRewardShowClick(GameObject go)
        {
            // Every reward box opens the same panel for the whole gate; the clicked box does not
            // choose a phase.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumRewardPanel>((p) =>
            {
                ((ColosseumRewardPanel)p).Open(currentGateIndex);
            }));
        }
        /// <summary>
        /// 打开排行
        /// </summary>
        /// <param name="go"></param>
        public void OnRankingOpen(GameObject go)
        {
            // Opens the ranking panel on the colosseum rank type.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>((p) =>
            {
                ((RankingPanel)p).Open((int)proto.RankExtendType.kColosseumRank);
            }));

        }
        /// <summary>
        /// 刷新模式切换按钮
        /// </summary>
        private void FreshModeBtn()
        {

            // An out-of-range level index leaves the buttons as they were.
            if (currentLevelIndex < 0 || currentLevelIndex >= ColosseumManager.Instance.LevelGateList.Count)
            {
                return;
            }
            ColosseumManager.LevelGates level_gates = ColosseumManager.Instance.LevelGateList[currentLevelIndex];
            //根据等级来确定是否开启哪个模式,变灰不显示
            int prev_gate_id;
            bool lv_ok;
            bool vip_ok;
            bool section_ok;
            // Each mode button is shown only if its level has a gate for that mode, tinted normal
            // or gray by CheckGateOpen. Gray buttons stay clickable; OnSwitchModeClick refuses
            // locked modes with a notice.
            if (level_gates.mainGate != null)
            {
                bool gate_open = ColosseumManager.Instance.CheckGateOpen(level_gates.mainGate.gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok);
                tg_mode_btn[(int)(ModeType.kModeMain)].gameObject.SetActive(true);
                UISprite[] allSprite = tg_mode_btn[(int)(ModeType.kModeMain)].GetComponentsInChildren<UISprite>(true);
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (gate_open)
                    {
                        allSprite[i].color = UICommon.GetCommonColor(allSprite[i].color);
                    }
                    else
                    {
                        allSprite[i].color = UICommon.GetGrayColor(allSprite[i].color);
                    }
                }

            }
            else
            {
                tg_mode_btn[(int)(ModeType.kModeMain)].gameObject.SetActive(false);
            }
            if (level_gates.vipGate != null)
            {
                bool gate_open = ColosseumManager.Instance.CheckGateOpen(level_gates.vipGate.gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok);
                tg_mode_btn[(int)(ModeType.kModeVip)].gameObject.SetActive(true);
                UISprite[] allSprite = tg_mode_btn[(int)(ModeType.kModeVip)].GetComponentsInChildren<UISprite>(true);
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (gate_open)
                    {
                        allSprite[i].color = UICommon.GetCommonColor(allSprite[i].color);
                    }
                    else
                    {
                        allSprite[i].color = UICommon.GetGrayColor(allSprite[i].color);
                    }
                }
            }
            else
            {
                tg_mode_btn[(int)(ModeType.kModeVip)].gameObject.SetActive(false);
            }

            if (level_gates.hideGate != null)
            {
                bool gate_open = ColosseumManager.Instance.CheckGateOpen(level_gates.hideGate.gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok);
                tg_mode_btn[(int)(ModeType.kModeHide)].gameObject.SetActive(true);
                UISprite[] allSprite = tg_mode_btn[(int)(ModeType.kModeHide)].GetComponentsInChildren<UISprite>();
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (gate_open)
                    {
                        allSprite[i].color = UICommon.GetCommonColor(allSprite[i].color);
                    }
                    else
                    {
                        allSprite[i].color = UICommon.GetGrayColor(allSprite[i].color);
                    }
                }
            }
            else
            {
                tg_mode_btn[(int)(ModeType.kModeHide)].gameObject.SetActive(false);
            }
            // Reselects current_mode, then re-lays out the grid after buttons were shown or
            // hidden.
            doorBtnGroup.SelectTabByID(current_mode);
            grid_mode.Reposition();
        }

        void OnSwitchModeClick(GameObject go)
        {
            // old_mode is kept so the data is refreshed only when the mode actually changes.
            int old_mode = current_mode;
            TabGroup.Tab tab;
            // Reads the tab the group reports as selected; its id is the ModeType value.
            doorBtnGroup.GetSelectedTab(out tab);
            if (tab == null)
            { }
            else
            {
                int new_mode = tab.id;
                if (new_mode != current_mode)
                {
                    //尝试获取新的mode是否开启，没开启则获取不到，继续显示之前的试练界面
                    //得到当前新的level的gate,然后get之后，替换当前的gate_id，以及gate_index
                    if (currentLevelIndex >= 0 && currentLevelIndex < ColosseumManager.Instance.LevelGateList.Count && new_mode >= 0 && new_mode < (int)(ModeType.kModeNum))
                    {
                        // The level's gateArray slot for the new mode supplies both the new gate
                        // id and the gate_index to switch to.
                        ColosseumManager.ShowDoorInfo doorInfo = ColosseumManager.Instance.LevelGateList[currentLevelIndex].gateArray[new_mode];
                        int new_gate_id = doorInfo.gate_id;
                        table.PitGatesRecord record = TableManager.Instance.pit_gates_.GetRecord(new_gate_id);
                        if (record == null)
                        {
                        }
                        else
                        {
                            int prev_gate_id;
                            bool lv_ok;
                            bool vip_ok;
                            bool section_ok;
                            bool gate_open = ColosseumManager.Instance.CheckGateOpen(new_gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok, record);
                            // A locked mode shows one notice, chosen in the same order as
                            // FreshData's message, and leaves current_mode unchanged.
                            if (!gate_open)
                            {
                                if (prev_gate_id >= 0)
                                {
                                    //显示最低级开启等级
                                    table.PitGatesRecord prev_record = TableManager.Instance.pit_gates_.GetRecord(prev_gate_id);
                                    if (prev_record != null)
                                    {
                                        UIManager.Instance.Notice(string.Format(Text.pit_gate_open_prev_limit, StringTable.getValue(prev_record.name), Text.pit_mode_name[(int)(ModeType.kModeMain)]));
                                    }

                                }
                                else
                                {
                                    if (!vip_ok)
                                    {
                                        UIManager.Instance.Notice(string.Format(Text.colosseum_gate_open_vip, record.vip));
                                    }
                                    else if (!lv_ok)
                                    {
                                        UIManager.Instance.Notice(string.Format(Text.colosseum_gate_open_level, record.open_min_level));
                                    }
                                    else if (!section_ok && record.open_section_mode >= 0 && record.open_section_mode < Text.explore_map_type.Length)
                                    {
                                        UIManager.Instance.Notice(string.Format(Text.colosseum_gate_open_map, Text.explore_map_type[record.open_section_mode], record.open_section));
                                    }
                                }
                            }
                            else
                            {
                                // Only an open gate switches the page, updating mode and gate
                                // index together.
                                current_mode = new_mode;
                                currentGateIndex = doorInfo.gate_index;
                            }
                        }




                    }
                }
            }
            // Reselecting current_mode puts the highlight back on the old tab when the switch was
            // refused.
            doorBtnGroup.SelectTabByID(current_mode);
            if (current_mode != old_mode)
            {
                FreshData();
            }
        }

        /// <summary>
        /// 调整上阵条件的提示
        /// </summary>
        /// <param name="limit_record"></param>
        /// <returns></returns>
        private bool IsAdjustLimitCondition(table.StageLimitRecord limit_record)
        {
            if (limit_record == null)
            {
                return true;
            }

            return true;
        }
        /// <summary>
        /// 刷新进度
        /// </summary>
        private void FreshAwardProgress()
        {
            // Both lists are bounds-checked, since the gate index is used on both below.
            if (currentGateIndex < 0 || currentGateIndex >= ColosseumManager.Instance.PitInfo.infos.Count ||
                currentGateIndex >= ColosseumManager.Instance.DoorList.Count)
            {
                return;
            }
            proto.PitGateInfo gate = ColosseumManager.Instance.PitInfo.infos[currentGateIndex];
            int gate_id = gate.gate_id;
            // i counts phases by looking up keys 0, 1, 2 and so on until the first missing record.
            // Gaps in numbering therefore end the count early.
            int i = 0;
            while (true)
            {
                table.PitPhasesRecord phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(gate_id, i));
                if (phase == null)
                {
                    break;
                }
                ++i;
                int phase_index = phase.phase_index;
                // Boxes are addressed by the record's phase_index, not by the loop counter.
                tf_award_boxs[phase_index].obj_not_open.SetActive(false);
                tf_award_boxs[phase_index].obj_can_open.SetActive(false);
                tf_award_boxs[phase_index].obj_has_open.SetActive(false);
                bool can_open;
                // Box state: fully claimed shows opened, claimable shows can-open, and anything
                // else shows not-open.
                bool all_open = ColosseumManager.Instance.IsAllAwardGot(currentGateIndex, phase_index, out can_open);
                if (all_open)
                {
                    tf_award_boxs[phase_index].obj_has_open.SetActive(true);
                }
                else if (can_open)
                {
                    tf_award_boxs[phase_index].obj_can_open.SetActive(true);
                }
                else
                {
                    tf_award_boxs[phase_index].obj_not_open.SetActive(true);
                }

            }
            int current_phase = ColosseumManager.Instance.DoorList[currentGateIndex].battle_phase;
            // Slider fraction is battle_phase/(phases-1). For example, 4 phases at battle_phase 2
            // gives 2/3, about 0.67. With one phase or none, the slider is left untouched.
            if (i > 1)
            {
                sl_award.value = current_phase * 1.0f / (i - 1);
            }
            int width = sl_award.foregroundWidget.width;
            for (int k = 0; k < tf_award_boxs.Length; k++)
            {
                tf_award_boxs[k].tf.localPosition = i <= 1 ? new Vector3(0, 0, 0) : new Vector3(width / (i - 1) * (k), 0, 0);
            }
            // The first i boxes are spread evenly along the slider's foreground width using
            // integer division, and the rest are hidden. For example, width 500 with 4 phases
            // gives a step of 166, so boxes sit at x = 0, 166, 332 and 498.
            for (int k = 0; k < tf_award_boxs.Length; k++)
            {
                if (k < i)
                {
                    tf_award_boxs[k].tf.gameObject.SetActive(true);
                    tf_award_boxs[k].tf.localPosition = i <= 1 ? new Vector3(0, 0, 0) : new Vector3(width / (i - 1) * (k), 0, 0);
                }
                else
                {
                    tf_award_boxs[k].tf.gameObject.SetActive(false);

                }
            }
        }

        /// <summary>
        /// 刷新扫荡控制部分
        /// </summary>
        private void FreshSweep()
        {
            // Both sweep buttons start hidden. Without the pit activity or a valid level they stay
            // hidden, and the sweep flags keep their previous state.
            obj_sweep_button.SetActive(false);
            obj_vip_sweep_button.SetActive(false);
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)ActivityAdapter.ActivityType.kPit);
            if (adapter == null)
            {
                return;
            }
            if (currentLevelIndex < 0 || currentLevelIndex >= ColosseumManager.Instance.LevelGateList.Count)
            {
                return;
            }
            ColosseumManager.LevelGates level_gates = ColosseumManager.Instance.LevelGateList[currentLevelIndex];

            int prev_gate_id;
            bool lv_ok;
            bool vip_ok;
            bool section_ok;
            bool main_can_sweep = false;
            bool main_gate_open = false;
            bool main_gate_close = false;
            if (level_gates.mainGate != null)
            {
                main_gate_open = ColosseumManager.Instance.CheckGateOpen(level_gates.mainGate.gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok);
                main_gate_close = ColosseumManager.Instance.IsGateFinish(level_gates.mainGate.gate_index);
            }
            bool vip_can_sweep = false;
            bool vip_gate_open = false;
            bool vip_gate_close = false;
            if (level_gates.vipGate != null)
            {
                vip_gate_open = ColosseumManager.Instance.CheckGateOpen(level_gates.vipGate.gate_id, out prev_gate_id, out lv_ok, out vip_ok, out section_ok);
                vip_gate_close = ColosseumManager.Instance.IsGateFinish(level_gates.vipGate.gate_index);
            }

            // A gate can be swept only if it is open and IsGateFinish reports it finished.
            main_can_sweep = main_gate_open && main_gate_close;
            // Remaining sweeps are the VIP allowance minus the count used for that sweep type. For
            // example, an allowance of 3 with 1 used leaves 2. Main and VIP share the allowance
            // but count uses separately.
            int main_reset_count = UserManager.Instance.GetVipAdditionTimes(VIPIDType.kPitSweep, -1) - adapter.GetCount((int)(ActivityAdapter.PitSweepType.kMainSweepType));
            vip_can_sweep = vip_gate_open && vip_gate_close;
            int vip_reset_count = UserManager.Instance.GetVipAdditionTimes(VIPIDType.kPitSweep, -1) - adapter.GetCount((int)(ActivityAdapter.PitSweepType.kVipSweepType));
            if (current_mode == (int)ModeType.kModeMain)
            {

                // Only the current mode's button is shown; in hidden mode neither is. Its collider
                // follows sweepability alone, while the gray tint also reflects having no sweeps
                // left.
                obj_sweep_button.SetActive(true);
                obj_sweep_button.GetComponent<BoxCollider>().enabled = main_can_sweep;
                if (main_can_sweep)
                {
                    obj_sweep_unlock.SetActive(true);
                    obj_sweep_lock.SetActive(false);
                    lb_not_sweep_tips.gameObject.SetActive(false);
                    lb_sweep_progress_tips.gameObject.SetActive(true);
                    // The progress text receives the used count and the total allowance.
                    lb_sweep_progress_tips.text = string.Format(StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_47"), adapter.GetCount((int)(ActivityAdapter.PitSweepType.kMainSweepType)), UserManager.Instance.GetVipAdditionTimes(VIPIDType.kPitSweep, -1));
                }
                else
                {

                    obj_sweep_unlock.SetActive(false);
                    obj_sweep_lock.SetActive(true);
                    lb_not_sweep_tips.gameObject.SetActive(true);
                    lb_sweep_progress_tips.gameObject.SetActive(false);
                }
                UISprite[] allSprite = obj_sweep_button.GetComponentsInChildren<UISprite>();
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (main_can_sweep && main_reset_count > 0)
                    {
                        allSprite[i].color = UICommon.GetCommonColor(allSprite[i].color);
                    }
                    else
                    {
                        allSprite[i].color = UICommon.GetGrayColor(allSprite[i].color);
                    }
                }





            }


            else if (current_mode == (int)ModeType.kModeVip)
            {

                obj_vip_sweep_button.SetActive(true);
                obj_vip_sweep_button.GetComponent<BoxCollider>().enabled = vip_can_sweep;
                if (vip_can_sweep)
                {
                    obj_vip_sweep_unlock.SetActive(true);
                    obj_vip_sweep_lock.SetActive(false);
                    lb_not_sweep_tips.gameObject.SetActive(false);
                    lb_sweep_progress_tips.gameObject.SetActive(true);
                    lb_sweep_progress_tips.text = string.Format(StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_48"), adapter.GetCount((int)(ActivityAdapter.PitSweepType.kVipSweepType)), UserManager.Instance.GetVipAdditionTimes(VIPIDType.kPitSweep, -1));
                }
                else
                {

                    obj_vip_sweep_unlock.SetActive(false);
                    obj_vip_sweep_lock.SetActive(true);
                    lb_not_sweep_tips.gameObject.SetActive(true);
                    lb_sweep_progress_tips.gameObject.SetActive(false);
                }
                UISprite[] allSprite = obj_vip_sweep_button.GetComponentsInChildren<UISprite>();
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (vip_can_sweep && vip_reset_count > 0)
                    {
                        allSprite[i].color = UICommon.GetCommonColor(allSprite[i].color);
                    }
                    else
                    {
                        allSprite[i].color = UICommon.GetGrayColor(allSprite[i].color);
                    }
                }
            }
            // Both flags follow their own gate's sweep state, whichever mode is displayed.
            if (main_can_sweep && main_reset_count > 0)
            {

                objMainSweepFlag.gameObject.SetActive(true);
            }
            else
            {
                objMainSweepFlag.gameObject.SetActive(false);
            }
            if (vip_can_sweep && vip_reset_count > 0)
            {

                objVipSweepFlag.gameObject.SetActive(true);
            }
            else
            {
                objVipSweepFlag.gameObject.SetActive(false);
            }
        }

        void OnSweepClick(GameObject go)
        {
            // The gate is taken from DoorList at currentGateIndex, so both sweep buttons sweep
            // whichever gate is displayed. The button's collider, set in FreshSweep, limits when
            // this handler can run.
            int gate_id = ColosseumManager.Instance.DoorList[currentGateIndex].DoorInfo.gate_id;

            List<long> param = new List<long>();
            param.Add(gate_id);
            // The pit activity command carries the sweep message id as its code and the gate id as
            // its only parameter.
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityAdapter.ActivityType.kPit, (int)(ActivityAdapter.PitSweepType.kNetMessageId), param);
        }
    }
}
