/*
 * Runs the step-by-step tutorial overlay: for the current guide and step it reads a guide table
 * record, darkens the screen around a highlighted rectangle, points a finger at it, shows a
 * dialogue box and decides what a tap does. Open starts the StartGuide coroutine, which waits for
 * blocking panels, resolves the record's anchor transform and lays out the cover, finger and
 * dialogue. A tap on the hole or the skip collider calls EffectOp, which advances
 * GuideManager.StepID and either restarts StartGuide for the next step or hides the panel. While
 * visible in battle it pauses combat and input, and it swaps FingerGestures' global touch filter
 * so drags pass only during dragging guides.
 */
using UnityEngine;
using System.Collections;
using table;
using System.Collections.Generic;
using static HyperlinkSystem;
using System;
using DorneLix.Adam;
using XInput = DorneLix.Adam.XInput;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class GuidePanel : Panel
    {
        /// <summary>
        /// Sits over the highlighted hole; its clicks and presses are forwarded to the widget
        /// underneath by OnBlankClick and OnBlankPress.
        /// </summary>
        public BoxCollider bc_center;
        public BoxCollider bc_cover_collider;
        /// <summary>
        /// Invisible widget sized and placed as the highlighted hole; all cover pieces, the finger
        /// and the tap raycast are computed from its transform.
        /// </summary>
        public UIWidget wd_center;

        public GameObject coverObj;

        public UILabel lb_dialogue;
        public Transform tf_text_center_pos;
        public Transform tf_text_bottom_pos;
        public UILabel lb_dialogue_title;


        public Transform tf_dialogue_part;
        public Transform tf_xiannv_part;
        /// <summary>
        /// Indexed by the units digit of a record's dialog_pos in SetDialogue.
        /// </summary>
        public Transform[] tf_dialogue_pos;
        /// <summary>
        /// Indexed by the tens digit of a record's dialog_pos in SetDialogue, supplying both
        /// position and rotation.
        /// </summary>
        public Transform[] tf_xiannv_pos;
        public Animation ani_blink;

        /// <summary>
        /// Added to both axes of click_pos when placing the finger, so the finger sits offset from
        /// the configured point.
        /// </summary>
        const int HALF_FINGER_WIDTH = 50;

        public GameObject obj_part_cover;
        public UIWidget tx_cover_left;
        public UIWidget tx_cover_right;
        public UIWidget tx_cover_top;
        public UIWidget tx_cover_bottom;
        /// <summary>
        /// Index 0 is always shown over the hole; the record's click_cover picks one more index to
        /// show, and index 1 being active starts ani_blink.
        /// </summary>
        public UITexture[] tx_cover_center;
        public UITexture tx_full_cover;

        /// <summary>
        /// Active only for show_step 0 records; a click on it runs EffectOp directly without
        /// forwarding the tap.
        /// </summary>
        public GameObject obj_skip_collider;
        /// <summary>
        /// Active whenever the record's light_area does not have exactly four entries, blocking
        /// input across the whole screen.
        /// </summary>
        public GameObject obj_full_collider;

        public enum GuidingJump
        {
            NONE = 0,
            BACKTOMAIN = 1,     // CN: 回到城镇界面
        }

        public Transform tf_pointer;
        public Transform tf_pointer_pos;
        public Transform tf_pointer_l_pos;
        public Transform tf_pointer_r_pos;
        public Transform tf_pointer_dl_pos;
        public Transform tf_pointer_dr_pos;

        /// <summary>
        /// Default only; OnEventSetup overwrites it from the global table. Non-forced guides give
        /// up after waiting this many seconds for an anchor.
        /// </summary>
        int guideLockTime = 5;  //秒

        GameObject mGuideFinger;
        public GameObject mGuideDraging;

        const float FADE_TIME = 0.7f; //CN: 动画淡入淡出时间

        public TweenAlpha ta_panel;
        public TweenAlpha ta_finger;
        public TweenAlpha ta_dialogue;
        public TweenAlpha ta_cover;
        public TweenAlpha ta_dialogue_text;
        public TweenAlpha ta_dialogue_title;

        /// <summary>
        /// The record currently on screen; Update and UpdateGuidePanel lay the panel out from it.
        /// </summary>
        public GuideRecord editorData;
        /// <summary>
        /// Transform of the resolved anchor, or null; the hole is centred on it and taps are
        /// forwarded to it.
        /// </summary>
        public Transform center;
        /// <summary>
        /// When true, Update re-lays-out the cover and finger every frame so they follow a moving
        /// anchor; ResetUI clears it and InternalStartGuide sets it after the anchor resolves.
        /// </summary>
        public bool updateUI;
        public bool SetFingerAngle;

        /// <summary>
        /// Taken from the four side cover widgets by CollectionColliders; they must be filled
        /// before EnableColliders or SetCover runs.
        /// </summary>
        BoxCollider bc_cover_left;
        BoxCollider bc_cover_right;
        BoxCollider bc_cover_top;
        BoxCollider bc_cover_bottom;

        /// <summary>
        /// Installed as FingerGestures' global touch filter while the panel is visible, so gesture
        /// touches are accepted only during a dragging guide.
        /// </summary>
        private static bool CanDrag(int index, Vector2 pos)
        {
            if (!GuideManager.Instance.DraggingGuide)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The filter that was installed before this panel replaced it, restored in OnInvisible.
        /// </summary>
        FingerGestures.GlobalTouchFilterDelegate oldDrag = null;

        /// <summary>
        /// Refreshes only hole geometry and finger placement; alpha and dialogue are set once per
        /// step in UpdateGuidePanel.
        /// </summary>
        void Update()
        {
            if (updateUI)
            {
                SetCover(editorData.light_area, editorData.click_cover, center, false);
                SetFingerPos(editorData);
            }
        }
        protected override void OnLoadRes()
        {
            // Both prefabs are registered here and fetched with GetLoadRes in OnEventSetup; only
            // the first is instantiated there, while mGuideDraging is a scene reference.
            AddLoadRes("Story/animation_story_common_dianjizhiyin", ResourceManager.AssetType.UI);
            AddLoadRes("Story/animation_guide_dragging", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            // The tap finger is parented to tf_pointer_pos, so SetFingerPos moves and rotates it
            // by moving that holder.
            mGuideFinger = UICommon.InstantiatePrefabToHolder(GetLoadRes("Story/animation_story_common_dianjizhiyin") as GameObject, tf_pointer_pos, 1, 0);

            guideLockTime = TableManager.Instance.global_.GetRecord("G_GUIDE_LOCK_TIME").r_int[0];

            // The skip collider advances the guide without forwarding the tap to anything
            // underneath.
            UIEventListener.Get(obj_skip_collider).onClick = delegate (GameObject go)
            {
                this.EffectOp();
            };
            UIEventListener.Get(bc_center.gameObject).onClick += this.OnBlankClick;
            UIEventListener.Get(bc_center.gameObject).onPress += this.OnBlankPress;

            // Must run before any SetCover call, since EnableColliders uses the cached colliders.
            this.CollectionColliders();

            // Every fade tween gets the same 0.7 second duration, so panel, finger, cover and
            // dialogue fades stay in step.
            ta_panel.duration = FADE_TIME;
            ta_finger.duration = FADE_TIME;
            ta_dialogue.duration = FADE_TIME;
            ta_cover.duration = FADE_TIME;
            ta_dialogue_text.duration = FADE_TIME;
            ta_dialogue_title.duration = FADE_TIME;
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // The check stops a second OnVisible from saving CanDrag itself into oldDrag, which
            // would lose the filter to restore.
            if (FingerGestures.GlobalTouchFilter != CanDrag)
            {
                oldDrag = FingerGestures.GlobalTouchFilter;
                FingerGestures.GlobalTouchFilter = CanDrag;
            }

            // In battle the fight is paused and ForbidTouch keeps the battle input system off
            // every frame; OnInvisible turns input back on.
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // pause battle
                BattlefieldManager.Instance.Peace(true);
                BattlefieldManager.Instance.battleDelegate.Pause(true);
                StartCoroutine(ForbidTouch());
            }


            // The drag hint is hidden until SetFingerPos decides which hint the current step
            // needs.
            if (mGuideDraging.activeSelf)
            {
                mGuideDraging.SetActive(false);
            }

			// The start event is sent only when a forced guide is beginning from guide 0, step 0.
			if (GuideManager.Instance.IfForceGuideProcessing && GuideManager.Instance.GuideID == 0 && GuideManager.Instance.StepID == 0)
			{
				Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("role_id", SDKManager.Instance.loginRes.guid);
				p.Add("channel", ConfigManager.Instance.GetChannelNameStr());

                SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.STARTUSERGUIDE), p);
				SDKManager.Instance.BP(10);
			}
		}
		protected override void OnInvisible()
		{
			base.OnInvisible();

            // Restores the previous filter only if this panel's filter is still installed, so a
            // filter set by someone else in the meantime is kept.
            if (FingerGestures.GlobalTouchFilter == CanDrag)
            {
                FingerGestures.GlobalTouchFilter = oldDrag;
            }

            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // resume battle
                BattlefieldManager.Instance.battleDelegate.Pause(false);
                BattlefieldManager.Instance.Peace(false);

                XInput.InputSystem.enabled = true;

                // Undoes the time pause set in InternalStartGuide when the guide was opened with
                // stopGame.
                if (stop_game)
                {
                    BattleTimeManager.Instance.pause = false;
                }
            }
            // Timer pausing is set by InternalStartGuide in every battle step, so it is cleared
            // here whenever the panel closes.
            if (BattleTimeManager.Instance.pauseTimers)
            {
                BattleTimeManager.Instance.pauseTimers = false;
            }
            if (GuideManager.Instance.SendEndingBiEvent())
            {
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("role_id", SDKManager.Instance.loginRes.guid);
                p.Add("channel", ConfigManager.Instance.GetChannelNameStr());

                SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.ENDUSERGUIDE), p);
            }
        }

        /// <summary>
        /// Set by Open and read by InternalStartGuide to pause battle time; OpFinish passes it on
        /// to the next step.
        /// </summary>
        bool stop_game = false;

        public void Open(bool stopGame = false)
        {
            stop_game = stopGame;
            Show = true;
            // ifPanelOpen true makes the whole panel fade in instead of fading its parts.
            StartCoroutine(StartGuide(true));
        }


        /// <summary>
        /// Shows the panel without running StartGuide, so layout depends only on editorData, center
        /// and updateUI as set from outside.
        /// </summary>
        public void Edit()
        {
            Show = true;
        }

        public void OnBlankClick(GameObject go)
        {
            // With the guide switch off, any tap just closes the overlay.
            if (!UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
            {
                Show = false;
                return;
            }

            GuideRecord g = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
            if (g != null)
            {
                // For show_step 2 and values above 3 the tap is ignored; show_step 3 and values
                // below 2 continue.
                if (g.show_step >= 2 && g.show_step != 3)
                {
                    //CN: 自定义播放动画，但此时仍在播动画，该引导界面不可点击
                    return;
                }
                // Forwarding happens only when SpectialJump returns true, i.e. the record has no
                // special jump, and only when no op_after_guide will handle the step instead.
                if (SpectialJump(g))
                {
                    if (g.op_after_guide == string.Empty)
                    {
                        if (center != null)
                        {
                            UICamera.Notify(center.gameObject, "OnClick", null);
                        }
                        else
                        {
                            // Without an anchor, the visible UI object under the hole's centre
                            // receives the click.
                            GameObject obj = GetTapObj();
                            if (obj != null)
                            {
                                UICamera.Notify(obj, "OnClick", null);
                            }
                        }
                    }
                }
            }

            // Runs after forwarding, so the underlying button reacts before the guide moves on.
            EffectOp();
        }

        /// <summary>
        /// Mirrors OnBlankClick's gating for press events but does not advance the guide, so
        /// press-and-release reaches the target before the click does.
        /// </summary>
        public void OnBlankPress(GameObject go, bool press)
        {
            GuideRecord g = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
            if (g != null)
            {
                if (g.show_step >= 2 && g.show_step != 3)
                {
                    //CN: 自定义播放动画，但此时仍在播动画，该引导界面不可点击
                    return;
                }
                if (SpectialJump(g))
                {
                    if (g.op_after_guide == string.Empty)
                    {
                        if (center != null)
                        {
                            UICamera.Notify(center.gameObject, "OnPress", press);
                        }
                        else
                        {
                            GameObject obj = GetTapObj();
                            if (obj != null)
                            {
                                UICamera.Notify(obj, "OnPress", press);
                            }
                        }
                    }
                }
            }
        }

        public void EffectOp()
        {
            if (!UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
            {
                Show = false;
                return;
            }

            // Any guide animation panel is closed first so it does not stay over the next step.
            UIManager.Instance.ClosePanel<GuideAnimePanel>();

            GuideRecord g = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
            // A step with op_after_guide hides the overlay, runs that operation as a coroutine on
            // UIManager and lets OpFinish advance the step afterwards.
            if (g != null && g.op_after_guide != string.Empty)
            {
                ResetUI();
                UIManager.Instance.StartCoroutine(GuideOp.JumpFunctionByCoroutine(g.op_after_guide, OpFinish));
            }
            else
            {
                // A missing record just moves to the next step number and tries again.
                if (g == null)
                {
                    GuideManager.Instance.StepID++;
                    StartCoroutine(StartGuide(false));
                    return;
                }
                // Registers the panels that StartGuide for the next step must wait on, using this
                // record's timeout.
                GuideManager.Instance.waitForPanels.WaitFor(g.wait_timeout, g.wait_for_panels);
                GuideRecord g1 = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID + 1));
                // A next step without its own guide_ui continues inside this panel at once;
                // otherwise the step is handled by the force or normal guide branches below.
                if (g1 != null && g1.guide_ui == string.Empty)
                {
                    // Each flag is true when the next step differs in that part, so only changed
                    // parts fade; e.g. equal light_area lists give false and the cover does not
                    // fade again.
                    bool samePos = !SamePos(g1.click_pos, g.click_pos);
                    bool sameDialog = !(g1.dialog_pos == g.dialog_pos);
                    bool sameDialogTitle = g1.dialogue_title != g.dialogue_title;
                    bool sameLight = !SamePos(g1.light_area, g.light_area);
                    GuideManager.Instance.StepID++;
                    StartCoroutine(StartGuide(false, samePos, sameDialog, sameLight, sameDialogTitle));
                }
                else if (GuideManager.Instance.GuideID <= TableManager.Instance.guide_force_.RecordList.Count - 1)
                {
                    if (g.close_guide != (int)table.GuideRecord.eCloseGuide.NONE)
                    {
                        GuideManager.Instance.StepID++;
                        Show = false;
                    }
                    if (g.close_guide == (int)GuideRecord.eCloseGuide.MASK) GuideColliderPanel.Open();
                }
                else if (GuideManager.Instance.GuideID > TableManager.Instance.guide_force_.RecordList.Count - 1)
                {
                    if (g1 == null || (g1 != null && g1.guide_ui != string.Empty))
                    {
                        if (g1 == null) GuideManager.Instance.FinishNormalGuide();
                        else if (g.close_guide == (int)GuideRecord.eCloseGuide.MASK) GuideColliderPanel.Open();

                        GuideManager.Instance.StepID++;
                        Show = false;
                    }
                }

                // Lets the explore map refresh whenever this step was the last one.
                if (g1 == null && UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                {
                    UIManager.Instance.GetPanel<ExploreMapPanel>().OnNormalGuideChanged();
                }
            }
        }

        void CollectionColliders()
        {
            bc_cover_left = tx_cover_left.GetComponent<BoxCollider>();
            bc_cover_right = tx_cover_right.GetComponent<BoxCollider>();
            bc_cover_top = tx_cover_top.GetComponent<BoxCollider>();
            bc_cover_bottom = tx_cover_bottom.GetComponent<BoxCollider>();
        }

        /// <summary>
        /// During a dragging guide the four side covers block input and the centre and cover
        /// colliders are turned off so drags reach the scene inside the hole; otherwise the
        /// reverse.
        /// </summary>
        void EnableColliders(bool value)
        {
            bc_cover_left.enabled = value;
            bc_cover_right.enabled = value;
            bc_cover_top.enabled = value;
            bc_cover_bottom.enabled = value;
            bc_cover_collider.enabled = !value;
            bc_center.enabled = !value;
        }

        /// <summary>
        /// Returns true only for NONE; BACKTOMAIN returns to the main panel and returns false, and
        /// any other value also returns false, so no tap is forwarded in those cases.
        /// </summary>
        bool SpectialJump(GuideRecord g)
        {
            switch (g.special_jump)
            {
                case (int)GuidingJump.NONE:
                    {
                        return true;
                    }
                case (int)GuidingJump.BACKTOMAIN:
                    {
                        UIManager.Instance.BackToMainPanel();
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Finds which UI object a tap at the hole's centre would hit if the overlay were not
        /// there.
        /// </summary>
        GameObject GetTapObj()
        {
            GameObject result = null;
            // The overlay's own colliders are turned off during the raycast so they do not become
            // the hit, then turned back on.
            bc_center.enabled = false;
            bc_cover_collider.enabled = false;
            Vector3 screenPos = UICamera.currentCamera.WorldToScreenPoint(wd_center.transform.position);

            Ray ray = UICamera.mainCamera.ScreenPointToRay(screenPos);
            RaycastHit[] hits = Physics.RaycastAll(ray, 11);
            bc_center.enabled = true;
            bc_cover_collider.enabled = true;

            // Skips hits that are invisible, fail the widget's hitCheck, belong to a non-widget
            // whose parent rect is almost fully transparent, or are clipped by any ancestor panel;
            // among the rest, the highest raycast depth wins, and null is returned if none remain.
            if (hits.Length > 0)
            {
                int depth = int.MinValue;

                for (int i = 0; i < hits.Length; ++i)
                {
                    GameObject go = hits[i].collider.gameObject;
                    UIWidget widget = go.GetComponent<UIWidget>();
                    Vector3 worldPoint = hits[i].point;
                    if (widget != null)
                    {
                        if(!widget.isVisible)
                        {
                            continue;
                        }
                        else if (widget.hitCheck != null && !widget.hitCheck(hits[i].point))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        UIRect rect = NGUITools.FindInParents<UIRect>(go);
                        if (rect != null && rect.finalAlpha < 0.001f) continue;
                    }
                    bool targetVisible = true;
                    for (UIPanel p = NGUITools.FindInParents<UIPanel>(go); p != null; p = p.parentPanel)
                    {
                        if (!p.IsVisible(worldPoint))
                        {
                            targetVisible = false;
                            break;
                        }
                    }
                    if(!targetVisible)
                    {
                        continue;
                    }
                    int uiDepth = NGUITools.CalculateRaycastDepth(go);
                    if (uiDepth > depth)
                    {
                        result = hits[i].collider.gameObject;
                        depth = uiDepth;
                    }
                }

            }

            return result;
        }
        
        /// <summary>
        /// Callback for op_after_guide operations; it works on the panel from UIManager rather than
        /// on this instance.
        /// </summary>
        void OpFinish()
        {
            GuidePanel panel = UIManager.Instance.GetPanel<GuidePanel>();
            if (panel)
            {
                panel.obj_skip_collider.SetActive(false);

                GuideRecord g1 = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
                // When the record does not ask to close the guide, the next step opens
                // immediately, keeping the same stop_game setting.
                if (g1 != null && g1.close_guide == (int)table.GuideRecord.eCloseGuide.NONE)
                {
                    GuideManager.Instance.StepID++;
                    // Open() is passed the current stop_game so it carries over to the next step.
                    UIManager.Instance.GetPanel<GuidePanel>().Open(panel.stop_game);
                }
                else
                {
                    GuideManager.Instance.StepID++;
                    Show = false;
                }
            }
        }

        /// <summary>
        /// Element-wise equality of two int lists; a null on either side counts as different, even
        /// when both are null.
        /// </summary>
        bool SamePos(List<int> a, List<int> b)
        {
            if (a == null || b == null) return false;
            if (a.Count != b.Count) return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Clears all step visuals and turns on the full-screen collider, so nothing beneath can be
        /// tapped while the next step is prepared.
        /// </summary>
        void ResetUI()
        {
            center = null;
            updateUI = false;
            tx_full_cover.gameObject.SetActive(false);
            obj_part_cover.gameObject.SetActive(false);
            tf_dialogue_part.gameObject.SetActive(false);
            tf_pointer.gameObject.SetActive(false);
            bc_cover_collider.enabled = true;
            obj_skip_collider.SetActive(false);
            obj_full_collider.gameObject.SetActive(true);
        }

        /// <summary>
        /// Wraps InternalStartGuide so that an exception inside it is logged with the guide and
        /// step ids instead of being lost; the tracking point is sent before the error check.
        /// </summary>
        IEnumerator StartGuide(bool ifPanelOpen = false, bool fingerFade = false,
            bool dialogueFade = false, bool coverFade = false, bool dialogueTitleFade = false)
        {
            CoroutineEx guideRoutine = this.StartCoroutineEx(InternalStartGuide(ifPanelOpen, fingerFade, dialogueFade, coverFade, dialogueTitleFade));
            yield return guideRoutine.coroutine;

            SDKManager.Instance.SendAvidlyData((int)BaseSDKManager.AvidlyFunc.SELF_DEFINE_POINT, BaseSDKManager.AvidlyPoint.DEFINED03, GuideManager.Instance.GuideID.ToString());

            try
            {
                guideRoutine.CheckError();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Guide Error at id:{0} step:{1}", GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
                Debug.LogException(e);
            }
        }

        void NeedClosePanel()
        {
        }

        IEnumerator InternalStartGuide(bool ifPanelOpen = false, bool fingerFade = false,
            bool dialogueFade = false, bool coverFade = false, bool dialogueTitleFade = false)
        {
            // Battle steps always pause battle timers and pause battle time only when opened with
            // stopGame.
            if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // 战斗前暂停
                if (stop_game)
                {
                    BattleTimeManager.Instance.pause = true;
                }
                if (!BattleTimeManager.Instance.pauseTimers)
                {
                    BattleTimeManager.Instance.pauseTimers = true;
                }
            }

            GuideRecord g = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
            // No record for this step ends a running normal guide and hides the panel; the rest of
            // the routine is skipped.
            if (g == null)
            {
                if (GuideManager.Instance.NormalGuideProcessing)
                {
                    GuideManager.Instance.FinishNormalGuide();
                }
                Show = false;
            }
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>().OnNormalGuideChanged();
            }

            if (UIManager.Instance.IsPanelVisible<GuideColliderPanel>())
            {
                UIManager.Instance.ClosePanel<GuideColliderPanel>();
            }

            if (g != null)
            {
                ResetUI();
                GuideWaitForPanels wp = GuideManager.Instance.waitForPanels;
                // Waits one frame at a time until the panels registered by EffectOp are all closed
                // or their timeout passes.
                while (!wp.allClosed && !wp.timeout)
                {
                    yield return null;
                }
                wp.Clear();
                UIManager.Instance.ClosePanel<LineUpFateActivePanel>();
                
                // Listed panels keep being closed every frame for as long as this step stays
                // current.
                if (g.keep_closing_panels.Count > 0)
                {
                    // too many interleavings in developing time
                    StartCoroutine(KeepClosingPanels(g.keep_closing_panels));
                }

                // delay_time values are milliseconds of real time, e.g. 1500 waits 1.5 seconds;
                // the wait is skipped while battle time is paused.
                if (g.delay_time[0] > 0 && !BattleTimeManager.Instance.pause)
                {
                    yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(g.delay_time[0] / 1000f));
                }

                editorData = g;

                // Only records with an anchor name search for a transform; the loop retries each
                // frame until the anchor is found.
                if (g.light_anchor != string.Empty)
                {
					float waitTime = 0;

                    while (true)
                    {
                        if (g.show_step == 3)
                        {
                            // show_step 3 reads a find type from gesture_direction[0], accepted in
                            // -1..3, and passes the remaining entries to the list anchor search.
                            if (g.gesture_direction.Count <= 0)
                            {
                                Debug.LogError(string.Format("Guide Error, show_step(3) miss valid gesture_direction => id:{0}, step:{1}",
                                    GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
                                center = null;
                                break;
                            }
                            if (g.gesture_direction[0] >= -1 && g.gesture_direction[0] < 4)
                            {
                                center = GuideAnchorListPoint.Find(g.light_anchor, (GuideAnchorListPoint.AnchorFindType)g.gesture_direction[0],
                                    g.gesture_direction.GetRange(1, g.gesture_direction.Count - 1));
                            }
                        }
                        else if (g.show_step == 4)
                        {
                            // show_step 4 needs at least three entries; the find type is at index
                            // 2 and the search arguments start at index 3.
                            if (g.gesture_direction.Count <= 2)
                            {
                                Debug.LogError(string.Format("Guide Error, show_step(4) miss valid gesture_direction => id:{0}, step:{1}",
                                    GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
                                center = null;
                                break;
                            }
                            if (g.gesture_direction[2] >= -1 && g.gesture_direction[2] < 4)
                            {
                                center = GuideAnchorListPoint.Find(g.light_anchor, (GuideAnchorListPoint.AnchorFindType)g.gesture_direction[2],
                                    g.gesture_direction.GetRange(3, g.gesture_direction.Count - 3));
                            }
                        }
                        else if (g.show_step == 5)
                        {
                            if (g.light_anchor == string.Empty)
                            {
                                break;
                            }
                            center = GuideAnchorPoint.Find(g.light_anchor);
                        }
                        else
                        {
                            center = GuideAnchorPoint.Find(g.light_anchor);
                        }
                        if (center != null)
                        {
                            // Except for show_step 0 steps, the anchor is expected to carry a
                            // BoxCollider.
                            BoxCollider aBC = center.GetComponent<BoxCollider>();

                            if (null == aBC && g.show_step != 0)
                            {
                                Debug.LogError(string.Format("Guide Error, collider missing => id:{0}, step:{1}, anchor:{2}",
                                    GuideManager.Instance.GuideID, GuideManager.Instance.StepID, g.light_anchor));
                            }

                            GameObject aGO = center.gameObject;

                            // Waits while the anchor is inactive or its collider disabled;
                            // non-forced guides count this time and hide the panel (ending a
                            // running normal guide) once it exceeds guideLockTime.
                            while (
                                (aGO != null && !aGO.activeInHierarchy) ||
                                (null != aBC && !aBC.enabled)
                                )
                            {
								if (!GuideManager.Instance.IfForceGuideProcessing)
								{
									waitTime += Time.deltaTime;
									
									if (waitTime > guideLockTime)
									{
                                        if (GuideManager.Instance.NormalGuideProcessing)
                                        {
                                            GuideManager.Instance.FinishNormalGuide();
                                        }
										Show = false;
									}
								}

                                yield return null;
                            }
                        }

						// Frames spent without finding the anchor also count toward guideLockTime
						// for non-forced guides.
						if (!GuideManager.Instance.IfForceGuideProcessing)
						{
							waitTime += Time.deltaTime;
							
							if (waitTime > guideLockTime)
							{
                                if (GuideManager.Instance.NormalGuideProcessing)
                                {
                                    GuideManager.Instance.FinishNormalGuide();
                                }
                                Show = false;
							}
						}

                        yield return null;
                        if (center != null)
                        {
                            break;
                        }
                    }

                    // A second delay applies after the anchor is found, in milliseconds of real
                    // time.
                    if (g.delay_time.Count > 1 && g.delay_time[1] > 0 && !BattleTimeManager.Instance.pause)
                    {
                        yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(g.delay_time[1] / 1000f));
                    }

                    // From now on Update keeps the hole and finger on the anchor as it moves.
                    updateUI = true;
                }

                if (g.fx != null && g.fx.Length > 0)
                {
                    GameObject fx = null;
                    // The effect is parented under the panel and disabled after fx_life_time
                    // seconds, a wait that follows the game time scale.
                    yield return StartCoroutine(ResourceManager.LoadAsset(g.fx, ResourceManager.AssetType.Effect, delegate(string name, UnityEngine.Object prefab)
                    {
                        if (null != prefab)
                        {
                            fx = UICommon.InstantiatePrefabToHolder((GameObject)prefab, transform);
                        }
                    }));
                    if (fx != null)
                    {
                        yield return new WaitForSeconds(g.fx_life_time);
                        fx.SetActive(false);
                    }
                }

                UpdateGuidePanel(center);

               

                // Opening the panel or a delayed step fades the whole panel; otherwise only the
                // parts flagged by EffectOp fade.
                if (ifPanelOpen || g.delay_time[0] > 0)
                {
                    ta_panel.ResetToBeginning();
                    ta_panel.Play(true);
                }
                else
                {

                    if (fingerFade)
                    {
                        ta_finger.ResetToBeginning();
                        ta_finger.Play(true);
                    }
                    if (coverFade)
                    {
                        ta_cover.ResetToBeginning();
                        ta_cover.Play(true);
                    }
                    // A dialogue that moved fades as a whole; otherwise only its text fades, plus
                    // its title when the title changed.
                    if (dialogueFade)
                    {
                        ta_dialogue.ResetToBeginning();
                        ta_dialogue.Play(true);
                    }
                    else
                    {
                        ta_dialogue_text.ResetToBeginning();
                        ta_dialogue_text.Play(true);
                        if (dialogueTitleFade)
                        {
                            ta_dialogue_title.ResetToBeginning();
                            ta_dialogue_title.Play(true);
                        }
                    }

                    
                }
                // show_step 0 steps advance on a tap anywhere on the skip collider.
                obj_skip_collider.SetActive(g.show_step == 0);
                obj_full_collider.gameObject.SetActive(g.light_area.Count != 4);
                if (g.op_in_guide != string.Empty)
                {
                    UIManager.Instance.StartCoroutine(GuideOp.JumpFunctionByCoroutine(g.op_in_guide));
                }
                // show_step 5 steps advance on their own after gesture_direction[0] milliseconds
                // of real time, or at once when that list is empty.
                if (g.show_step == 5)
                {
                    if (g.gesture_direction.Count > 0)
                    {
                        yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(g.gesture_direction[0] / 1000f));
                    }
                    EffectOp();
                }
            }
        }

        public void UpdateGuidePanel(Transform center)
        {            
            // cover_alpha is stored as 0..255 and scaled to 0..1, e.g. 128 becomes about 0.5.
            SetCover(editorData.light_area, editorData.click_cover, center, false);
            SetFingerPos(editorData);
            SetCoverAlpah(((float)editorData.cover_alpha) / 255f);
            SetDialogue(editorData.dialog_pos, editorData.dialogue_title, editorData.dialogue_text);

            if (tx_cover_center[1].gameObject.activeSelf)
            {
                ani_blink.Play();
            }
            
        }

        /// <summary>
        /// With four light_area values the hole extends from the anchor by [0] left, [1] down, [2]
        /// right, [3] up. E.g. [40, 20, 60, 30] at the origin shifts the centre by (10, 5) and
        /// sizes it 100 by 50, so its edges are -40 and 60 horizontally, -20 and 30 vertically. Any
        /// other count shows the full cover.
        /// </summary>
        void SetCover(List<int> lightPos, int coverType, Transform center, bool turnLayOut)
        {
            if (lightPos.Count == 4)
            {
                tx_full_cover.gameObject.SetActive(false);
                obj_part_cover.gameObject.SetActive(true);

                EnableColliders(GuideManager.Instance.DraggingGuide);

                if (center == null)
                {
                    wd_center.transform.localPosition = Vector3.zero;
                }
                else
                {
                    wd_center.transform.position = center.position;
                }

                // Coordinates are truncated to ints before the shift, so the hole sits on whole
                // local units.
                wd_center.transform.localPosition = new Vector3((int)wd_center.transform.localPosition.x + (lightPos[2] - lightPos[0]) / 2, (int)wd_center.transform.localPosition.y + (lightPos[3] - lightPos[1]) / 2, 0);

                if (turnLayOut)
                {
                    wd_center.transform.localPosition = new Vector3(-wd_center.transform.localPosition.x, wd_center.transform.localPosition.y, 0);
                }

                Vector3 p = wd_center.transform.localPosition;

                // The integer halving rounds an odd total down to an even size, e.g. 101 becomes
                // 100.
                wd_center.width = ((lightPos[2] + lightPos[0]) / 2) * 2;
                wd_center.height = ((lightPos[3] + lightPos[1]) / 2) * 2;

                int UIX = UICommon.UIWidth;
                int UIY = UICommon.UIHeight;

                // Each strip runs from a screen edge, pushed out by 20, to the hole edge; e.g.
                // with a 720 high screen, hole height 50 and centre y 5, the top strip is 360 - 25
                // - 5 + 20 = 350 high, reaching from y 380 down to 30.
                tx_cover_top.height = UIY / 2 - wd_center.height / 2 - (int)p.y + 20;
                tx_cover_top.width = UIX + 40;
                tx_cover_top.cachedTransform.localPosition = new Vector3(0, UIY / 2 + 20, 0);

                tx_cover_bottom.height = UIY / 2 - wd_center.height / 2 + (int)p.y + 20;
                tx_cover_bottom.width = UIX + 40;
                tx_cover_bottom.cachedTransform.localPosition = new Vector3(0, -UIY / 2 - 20, 0);

                tx_cover_left.transform.localPosition = new Vector3(- (UIX / 2 + 20), (int)p.y, 0);
                // With a 1280 wide screen, width 100 and centre x 10, the left strip is 620 wide
                // (from -660 to -40) and the right strip 600 (from 660 to 60).
                tx_cover_left.width = UIX / 2 - wd_center.width / 2 + (int)p.x + 20;
                tx_cover_left.height = wd_center.height / 2 * 2;

                tx_cover_right.transform.localPosition = new Vector3(UIX / 2 + 20, (int)p.y, 0);
                tx_cover_right.height = wd_center.height / 2 * 2;
                tx_cover_right.width = (UIX / 2) - wd_center.width / 2 - (int)p.x + 20;
                
                for (int i = 0; i < tx_cover_center.Length; ++i)
                {
                    tx_cover_center[i].transform.position = wd_center.transform.position;
                    tx_cover_center[i].height = wd_center.height;
                    tx_cover_center[i].width = wd_center.width;
                    tx_cover_center[i].gameObject.SetActive(coverType == i);
                }

                // Index 0 is turned back on after the loop, so it shows for every click_cover
                // value.
                tx_cover_center[0].gameObject.SetActive(true);
                tx_cover_center[0].height = wd_center.height;
                tx_cover_center[0].width = wd_center.width;

            }
            else
            {
                tx_full_cover.gameObject.SetActive(true);
                obj_part_cover.gameObject.SetActive(false);
            }
        }

        void SetDialogue(int pos, string title, string dic)
        {
            // The key is looked up in the string table, then any <N> is replaced with the player's
            // DynamicInfo.name and literal backslash-n sequences become line breaks.
            string txt = Table.StringTable.getValue(dic);
            if (txt.Contains("<N>"))
            {
                txt = txt.Replace("<N>", UserManager.Instance.DynamicInfo.name);
            }
            if (txt != string.Empty)
            {
                tf_dialogue_part.gameObject.SetActive(true);
                lb_dialogue.text = txt.Replace(@"\n", "\n");
                lb_dialogue_title.text = title;
                // Without a title the text is left-centred in the box; with one it is top-left
                // aligned below the title.
                lb_dialogue.pivot = title == string.Empty ? UIWidget.Pivot.Left : UIWidget.Pivot.TopLeft;
                lb_dialogue.transform.localPosition = title == string.Empty ? tf_text_center_pos.localPosition : tf_text_bottom_pos.localPosition;
                // dialog_pos packs two indexes: e.g. 12 selects tf_xiannv_pos[1] and
                // tf_dialogue_pos[2].
                int aVerticalPos = pos / 10;
                int aHorizontalPos = pos % 10;
                tf_dialogue_part.localPosition = tf_dialogue_pos[aHorizontalPos].localPosition;
                tf_xiannv_part.localPosition = tf_xiannv_pos[aVerticalPos].localPosition;
                tf_xiannv_part.localRotation = tf_xiannv_pos[aVerticalPos].localRotation;
            }
            else
            {
                tf_dialogue_part.gameObject.SetActive(false);
            }
        }

        void SetFingerPos(GuideRecord record)
        {
            // The finger shows only when click_pos has exactly two values, an offset from the hole
            // centre.
            if (record.click_pos.Count == 2)
            {
                tf_pointer.gameObject.SetActive(true);
                // A dragging guide shows the drag hint instead of the tap finger.
                mGuideFinger.gameObject.SetActive(!GuideManager.Instance.DraggingGuide);
                mGuideDraging.gameObject.SetActive(GuideManager.Instance.DraggingGuide);
               
                Vector3 width = wd_center.transform.localPosition;
                Transform ahandle = tf_pointer_dr_pos;
                tf_pointer.localPosition = new Vector3(width.x + record.click_pos[0] + HALF_FINGER_WIDTH, width.y + record.click_pos[1] + HALF_FINGER_WIDTH, 0);
                // The handle is chosen by the finger's quadrant around the hole centre: above-left
                // uses dl, above-right dr, below-left l and below-right r.
                if (tf_pointer.position.y > wd_center.transform.position.y)
                {
                    if (tf_pointer.position.x < wd_center.transform.position.x)
                    {
                        ahandle = tf_pointer_dl_pos;
                    }
                    else
                    {
                        ahandle = tf_pointer_dr_pos;
                    }
                }
                else
                {
                    if (tf_pointer.position.x < wd_center.transform.position.x)
                    {
                        ahandle = tf_pointer_l_pos;
                    }
                    else
                    {
                        ahandle = tf_pointer_r_pos;
                    }
                }
                tf_pointer_pos.localPosition = ahandle.localPosition;
                // The drag hint is never rotated; the tap finger takes the handle's rotation.
                tf_pointer_pos.localEulerAngles = GuideManager.Instance.DraggingGuide ? Vector3.zero : ahandle.localEulerAngles;
            }
            else
            {
                tf_pointer.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Only the centre texture at index 0 is tinted; the other centre textures keep their own
        /// colour.
        /// </summary>
        void SetCoverAlpah(float alpha)
        {
            Color ac = new Color(1, 1, 1, alpha);
            tx_cover_left.color = ac;
            tx_cover_right.color = ac;
            tx_cover_top.color = ac;
            tx_cover_bottom.color = ac;
            tx_cover_center[0].color = ac;
            tx_full_cover.color = ac;
        }

        bool MirrorLayOut(GuideRecord guideRecord)
        {
            return false;
        }

        /// <summary>
        /// Counts real time, so a slowed or zero time scale does not stretch the wait; a timeout of
        /// zero or less ends at once.
        /// </summary>
        IEnumerator WaitForSecondsIgnoreTimeScale(float timeout)
        {
            float time = Time.realtimeSinceStartup;
            while (Time.realtimeSinceStartup - time < timeout)
            {
                yield return null;
            }
        }

        /// <summary>
        /// Turns the battle input system off again each frame, so anything re-enabling it during
        /// the guide is overridden.
        /// </summary>
        IEnumerator ForbidTouch()
        {
            while (true)
            {
                if (XInput.InputSystem.enabled)
                {
                    XInput.InputSystem.enabled = false;
                }
                yield return null;
            }
        }

        /// <summary>
        /// Panel names not known to PanelCollection are dropped; naming UserUpgradeCommonPanel also
        /// suppresses the pending level-up display.
        /// </summary>
        IEnumerator KeepClosingPanels(List<string> panelNames)
        {
            List<Type> panelTypes = new List<Type>();
            for (int i = 0; i < panelNames.Count; ++i)
            {
                Type type = PanelCollection.Instance.PanelType(panelNames[i]);
                if (type != null)
                {
                    panelTypes.Add(type);
                }

                if (type == typeof(UserUpgradeCommonPanel))
                {
                    UserManager.Instance.IsNeedShowLevelUp = false;
                }
            }

            // The guide and step at start are captured so closing stops as soon as either one
            // changes.
            int guideId = GuideManager.Instance.GuideID;
            int stepId = GuideManager.Instance.StepID;

            if (panelTypes.Count > 0)
            {
                while (guideId == GuideManager.Instance.GuideID && stepId == GuideManager.Instance.StepID)
                {
                    for (int i = 0; i < panelTypes.Count; ++i)
                    {
                        UIManager.Instance.ClosePanel(panelTypes[i]);
                    }
                    yield return null;
                }
            }
        }
    }
}
