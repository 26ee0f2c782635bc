/*
 * Drives the battle panel's row of partner hero frames for the local player: it parents the
 * supplied frames into a grid, pads the grid with placeholder frames, and hides the frame of the
 * hero currently on the field. Once Init has run, each Update first acts on a pending frame click.
 * It then refreshes the element-restraint hint, the per-hero call status (cooldown number, failure
 * label, grey when dead) and where each hero's floating text is anchored. A click on a living hero
 * requests a switch through the input system; a click on a dead hero opens a revive confirmation
 * that pauses battle time and input until a button is pressed. The grid is mirrored left or right
 * to match the panel layout habit, and again whenever the layout-changed event fires.
 */
using UnityEngine;
using System.Collections.Generic;

using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Adam.XInput;

namespace DorneLix.UI.Battle
{
    public class PartnerPane : MonoBehaviour
    {
        public GameObject   nullFramePrefab;
        public UIGrid       partnerGrid;
        public GameObject   framePool;

        /// <summary>
        /// Init pads the grid with placeholders from the first free index up to slotCount
        /// inclusive, so the grid holds slotCount + 1 children when there are at most that many
        /// real frames.
        /// </summary>
        public int  slotCount   = 3;
        public float    relative    = 125.0f;

        private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        private BattlePlayer player { get { return battlefield.player.mine; } }

        /// <summary>
        /// Last whole-second cooldown shown per hero index; a value above zero makes OnFrameClicked
        /// ignore clicks on that frame, so it also acts as a click gate.
        /// </summary>
        private int[]   mCountdown      = null;
        private List<BattleHeroFrame>       mFrames     = null;
        /// <summary>
        /// Call-failure reason seen for each frame on the previous Update, so the label text is
        /// rewritten only when the reason changes.
        /// </summary>
        private CallPartner.CallFailedReson[] mFailedReasons = null;

        /// <summary>
        /// Hero index clicked but not yet acted on, with -1 meaning none; set by OnFrameClicked and
        /// consumed on the next Update by UpdateSelection.
        /// </summary>
        private int     mSelectedIndex  = -1;

        /// <summary>
        /// Only the first call adopts the frames; later calls just re-hide the active hero's frame.
        /// The list is indexed by hero index elsewhere (UpdateStatus reads mFrames[i] for every
        /// hero), so it is expected to line up with player.heros.
        /// </summary>
        public void Init(List<BattleHeroFrame> partnerFrames) {
            if (mFrames == null) {
                mFrames         = partnerFrames;
                mFailedReasons  = new CallPartner.CallFailedReson[mFrames.Count];

                int i;
                for (i = 0; i < mFrames.Count; ++i) {
                    mFrames[i].transform.parent = partnerGrid.transform;
                    mFrames[i].transform.Reset();

                    // Copies the loop counter so each click handler keeps its own index; without
                    // it the lambda would capture the single shared i and see its final value.
                    int index = i;

                    UIEventListener.Get(mFrames[i].gameObject).onClick = (go) => { OnFrameClicked(index); };

                    mFailedReasons[i] = CallPartner.CallFailedReson.None;
                }
                // Continues from the first free index up to slotCount inclusive. Example: 2 frames
                // and slotCount 3 add placeholders at 2 and 3, giving 4 children; with one frame
                // hidden for the active hero, 3 are visible.
                for (; i <= slotCount; ++i) {
                    GameObject nullFrame = Instantiate(nullFramePrefab) as GameObject;
                    nullFrame.transform.parent = partnerGrid.transform;
                    nullFrame.transform.Reset();
                    nullFrame.SetActive(true);
                }
                // Sized by hero count rather than frame count, and starting at zero so no frame is
                // click-blocked before the first status refresh.
                mCountdown = new int[player.heros.Count];
                for (int ic = 0; ic < mCountdown.Length; ++ic)
                    mCountdown[ic] = 0;
            }

            UpdateGrid(player.heroIndex);
        }
        /// <summary>
        /// Frames without a hero are skipped, and nothing changes while mFrames is null because
        /// Init has not run.
        /// </summary>
        public void UpdateLockState(bool value) {
            if (mFrames != null) {
                for (int i = 0; i < mFrames.Count; ++i) {
                    if (mFrames[i].hero == null) {
                        continue;
                    }
                    mFrames[i].showLock = value;
                }
            }
            return;
        }
        /// <summary>
        /// Matches the hero by reference against the player's hero list and passes its index to the
        /// call-partner logic. A hero not in the list, or a locked partner state, results in no
        /// call.
        /// </summary>
        public void Call(Character hero) {

			if(battlefield.lockPartner) return;

            List<Character> heros   = battlefield.player.mine.heros;
            for (int i = 0; i < heros.Count; ++i) {
                Character c = heros[i];
                if (hero == c) {
                    player.callPartner.Call(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Hides only the frame at the given hero index and shows every other one, then forces an
        /// immediate relayout so the remaining frames close the gap.
        /// </summary>
        void UpdateGrid(int index) {
            for (int i = 0; i < mFrames.Count; ++i)
                mFrames[i].gameObject.SetActive(i != index);

            partnerGrid.repositionNow = true;
            partnerGrid.Reposition();
        }
        /// <summary>
        /// A living hero is switched in through the input system, and a dead one starts the revive
        /// flow instead. Resetting to -1 inside the range check makes each accepted click act once.
        /// </summary>
        void UpdateSelection() {
            if (mSelectedIndex >= 0 && mSelectedIndex < player.heros.Count) {
                if (player.heros[mSelectedIndex].status.alive) {
                    InputSystem.Instance.SetSwitchIndex(mSelectedIndex);
                } else {
                    ReviveHero(mSelectedIndex);
                }
                mSelectedIndex = -1;
            }
        }
        /// <summary>
        /// Builds one shared flag that is true when any benched hero's frame reports Good restraint
        /// against the hero on the field. That same flag is then pushed to every hero frame, the
        /// active one included. Nothing happens while no hero is on the field.
        /// </summary>
        void UpdateRestrain() {
            Character c = battlefield.player.mine.hero;
            if (c == null)
                return;

            bool restriant = false;
            {
                for (int i = 0; i < player.heros.Count; ++i) {
                    if (player.heros[i] == c)
                        continue;

                    BattleHeroFrame bhf = mFrames[i];
                    BattleHeroFrame.EleRestrain bestRestrain;
                    BattleHeroFrame.EleRestrain rt = bhf.GetRestrainState(c, out bestRestrain);
                    if (rt == BattleHeroFrame.EleRestrain.Good) {
                        restriant = true;
                        break;
                    }
                }
            }

            for (int i = 0; i < player.heros.Count; ++i) {
                BattleHeroFrame bhf = mFrames[i];
                bhf.UpdateRestrain(restriant, true);
            }
        }
        /// <summary>
        /// For each hero, the status layer is shown only while that hero cannot be called. Cooldown
        /// shows a fill and a rounded-up seconds counter. Any other reason shows a full overlay and
        /// a text label, rebuilt only when the reason differs from last frame; reasons without a
        /// label entry hide the label.
        /// </summary>
        void UpdateStatus() {
            CallPartner.CallFailedReson reason;
            for (int i = 0, count = player.heros.Count; i < count; ++i) {
                BattleHeroFrame     bhf     = mFrames[i];
                BattleHeroFrame.StateLayer  stateLayer  = bhf.stateLayer;
                bhf.grey = !bhf.hero.status.alive;

                bool can = player.callPartner.CanCall(i, out reason);
                stateLayer.gameObject.SetActive(!can);
                float cd; float percent;
                player.callPartner.CD(i, out cd, out percent);
                if (!can) {
                    if (reason == CallPartner.CallFailedReson.Cooldown) {
                        stateLayer.countdown.gameObject.SetActive(true);

                        stateLayer.cd.fillAmount    = percent;
                        // Rounding up makes the counter read 3 with 2.3 s left and change to 2
                        // only once 2.0 s or less remain; the text is rewritten only on that
                        // change.
                        int countdown   = Mathf.CeilToInt(cd);
                        if (mCountdown[i] != countdown) {
                            mCountdown[i]       = countdown;
                            stateLayer.countdown.text   = mCountdown[i].ToString();
                        }
                    } else {
                        stateLayer.cd.fillAmount    = 1.0f;
                        if (mFailedReasons[i] != reason) {
                            stateLayer.label.gameObject.SetActive(true);
                            stateLayer.countdown.gameObject.SetActive(false);
                            // Clearing the count lifts the click block in OnFrameClicked, because
                            // this hero is no longer cooling down.
                            mCountdown[i]   = 0;

                            if (reason == CallPartner.CallFailedReson.AlreadyOut) {
                                stateLayer.label.text = StringTable.getUiValue("D_UI_BATTLE_PANEL_0");
                            } else if (reason == CallPartner.CallFailedReson.AsstSkillNotOpened) {
                                stateLayer.label.text = StringTable.getUiValue("D_UI_BATTLE_PANEL_1");
                            } else if (reason == CallPartner.CallFailedReson.NotEngouhSP) {
                                stateLayer.label.text = StringTable.getUiValue("D_UI_BATTLE_PANEL_2");
                            } else
                                stateLayer.label.gameObject.SetActive(false);
                        }
                    }
                } else {
                    // Clearing the count for a callable hero lets clicks on its frame go through.
                    if (reason != CallPartner.CallFailedReson.Cooldown)
                        mCountdown[i] = 0;
                }
                // Stored every frame, including while callable, so a later return to the same
                // failure reason is still detected as a change.
                mFailedReasons[i] = reason;
            }
        }
        /// <summary>
        /// Benched (Waiting) heroes get their floating text pinned to their frame in the panel,
        /// while heroes in play have it follow their in-world focus point. useUnityMessage is true
        /// only in the frame-anchored case.
        /// </summary>
        void UpdateFloatingTextAnchor() {
            for (int i = 0; i < mFrames.Count; ++i) {
                BattleHeroFrame frame = mFrames[i];
                FloatingText focus = frame.hero.indicator.floatingText;
                if (null != focus) {
                    bool needUpdate = !(player.State(frame.hero) == BattlePlayer.HeroState.Waiting);
                    focus.followTarget.useUnityMessage = !needUpdate;
                    focus.followTarget.SetTarget(needUpdate ? frame.hero.focus : frame.transform);
                }
            }
        }

        void Awake() {
            GameEvent.Subscribe(GameEvent.HeroSwitch, OnHeroSwitch);
            GameEvent.Subscribe(eGameEvent.eGE_BATTLE_PANEL_LAYOUT_CHANGED, OnBattlePanelLayoutChanged);
            // Applies the current layout once on creation; later changes arrive through the layout
            // event.
            UpdateGridPosition();
        }
        void OnDestroy() {
            GameEvent.Unsubscribe(GameEvent.HeroSwitch, OnHeroSwitch);
            GameEvent.Unsubscribe(eGameEvent.eGE_BATTLE_PANEL_LAYOUT_CHANGED, OnBattlePanelLayoutChanged);
        }
        /// <summary>
        /// Does nothing until Init has supplied the frames.
        /// </summary>
        void Update() {
            if (mFrames != null) {
                UpdateSelection();
                UpdateRestrain();
                UpdateStatus();
                UpdateFloatingTextAnchor();
            }
        }

        /// <summary>
        /// The event's second argument is read as the new active hero index.
        /// </summary>
        void OnHeroSwitch(int e, params object[] p) {
            int currentIndex    = (int)p[1];
            UpdateGrid(currentIndex);
        }
        /// <summary>
        /// Ignored while hero changes are locked or while the hero's displayed countdown from the
        /// last status refresh is above zero. Otherwise the index is only recorded, and
        /// UpdateSelection acts on it in the next Update.
        /// </summary>
        void OnFrameClicked(int index) {

            if(battlefield.lockChangeHero)return;

            if (index >= 0 && index < mCountdown.Length) {
                int cd  = mCountdown[index];
                if (cd > 0) {
                    return;
                }
            }

            if(mFrames!=null) mSelectedIndex = index;
        }

        void OnBattlePanelLayoutChanged(int e, params object[] p) {
            UpdateGridPosition();
        }
        /// <summary>
        /// With the Right habit the grid's x scale is positive and each child's is 1; otherwise the
        /// grid's is negated and each child's is -1, so the two signs cancel and each child keeps a
        /// positive combined x scale while the order is mirrored. Only children present at call
        /// time are flipped.
        /// </summary>
        void UpdateGridPosition() {
            BattlePanelLayout.Habit habit   = BattlePanelLayout.Get(BattlePanelLayout.Part.Down);
            bool right  = habit == BattlePanelLayout.Habit.Right;
            float offset = right ? 1 : -1;
            float scale = Mathf.Abs(partnerGrid.transform.localScale.x);
            Flip(partnerGrid.transform, right ? scale : -scale);
            for (int i = 0; i < partnerGrid.transform.childCount; ++i)
                Flip(partnerGrid.transform.GetChild(i), offset);
        }
        /// <summary>
        /// Overwrites only the x component of the local scale, keeping y and z.
        /// </summary>
        void Flip(Transform t, float s) {
            Vector3 scale   = t.localScale;
            scale.x         = s;
            t.localScale    = scale;
        }
        /// <summary>
        /// Shows a confirmation with the hero's name, the diamond cost for the current revive count
        /// and the revives left (VIP allowance minus revives used). While it is open, input is
        /// disabled and battle time paused. The prior states are captured so either button restores
        /// them. Used-up revives show a notice; disallowed revives also show one, except in
        /// world-boss battles.
        /// </summary>
        void ReviveHero(int index) {
            if (player.allowRevive) {
                if (player.canRevive) {
                    int reviveCount     = player.reviveCount;
                    int vipAddition     = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.BATTLE_REVIVE_COUNT);
                    string heroName = player.heros[index].status.characterName;

                    string text     = string.Format(StringTable.getValue("D_BATTLE_TIPS10"),
                        heroName, TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveCount],
                        vipAddition - reviveCount);

                    bool inputState     = InputSystem.enabled;
                    bool pauseState     = BattleTimeManager.Instance.pause;
                    InputSystem.enabled             = false;
                    BattleTimeManager.Instance.pause    = true;

                    List<PopupWindowPanel.BtnSetup> btns    = new List<PopupWindowPanel.BtnSetup>();
                    btns.Add(new PopupWindowPanel.BtnSetup(
                        Text.s_Cancel, (go) => { CancelRevive(inputState, pauseState); }, true
                    ));
                    btns.Add(new PopupWindowPanel.BtnSetup(
                        Text.s_OK, (go) => { ConfirmRevive(index, inputState, pauseState); }, true
                    ));
                    UIManager.Instance.PopupWindow(null, text, btns);
                } else {
                    UIManager.Instance.Notice(Text.s_ReviveTimesOut);
                }
            } else {
                if (battlefield.battleType != proto.BattleType.BT_WORLD_BOSS) {
                    UIManager.Instance.Notice(Text.s_ReviveForbidScene);
                }
            }
        }
        void CancelRevive(bool inputState, bool pauseState) {
            InputSystem.enabled             = inputState;
            BattleTimeManager.Instance.pause    = pauseState;
        }
        /// <summary>
        /// Restores input and pause state first, then re-reads the cost at the current revive
        /// count. Without enough diamonds the notice shows the shortfall: a cost of 50 with 30 held
        /// reports 20.
        /// </summary>
        void ConfirmRevive(int heroIndex, bool inputState, bool pauseState) {
            InputSystem.enabled             = inputState;
            BattleTimeManager.Instance.pause    = pauseState;

            int reviveCount = player.reviveCount;
            int diamond     = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveCount];
            if (UserManager.Instance.IsDiamondEnough(diamond)) {
                player.Revive(heroIndex);
            } else {
                UIManager.Instance.Notice(
                    string.Format(
                        Text.D_QUICK_BUY_VALUE_DIAMOND, (diamond - UserManager.Instance.DynamicInfo.diamond)
                    )
                );
            }
        }
    }
}
