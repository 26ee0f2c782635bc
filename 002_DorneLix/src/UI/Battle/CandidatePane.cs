/*
 * Shows a frame of the player's other heroes that slides up for switching. Init parents the hero
 * frames into the grid once, and both Init and the hero-switch event hide the active hero's frame.
 * Pressing the switch area starts the Show transition, and dragging over a frame moves the
 * selection marker to it. While the frame is shown, releasing every touch inside it either
 * switches to the selected hero or offers a revive, then fades the frame out. A touch that leaves
 * the area hides it instead. The revive popup disables input and pauses battle time, and either
 * button restores both.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.XInput;
using DorneLix.Table;

namespace DorneLix.UI.Battle {
	public class CandidatePane : MonoBehaviour {
		private const int		HeroSwitchEvent		= 1003;

		public UIWidget			candidateFrame;
		public UIGrid			candidateGrid;
		public GameObject		switchIcon;
		public UIWidget			switchClickArea;
		public Transform		selection;
		public float			moveSelectionSpeed;	
		public int				margin				= 54;
		
		private	List<BattleHeroFrame>	mFrames;

		private Transition		mTransition;
        private Vector3			mSelectionPosition;
        private Vector3			mSelectionStartPosition;
		private int				mSelectedIndex		= -1;
		private bool			mWasInCandidateFrame;

		/// <summary>
		/// Animates candidateFrame between shown at local zero and hidden at y = -height, or fades
		/// its alpha and then snaps it hidden.
		/// </summary>
		public class Transition {
			public enum State {
				Show,
				Hide,
				Fade
			}		
			public	bool		running;
			public	State		state				= State.Hide;
			public	UIWidget	candidateFrame;
			public	bool		pause;

			public Transition(UIWidget candidateFrame) {
				this.candidateFrame = candidateFrame;
			}

			public void TransitTo(State state) {
				// Requests for the current state, or any request while paused, are ignored. Stop
				// first snaps any running animation to its end pose.
				if (this.state == state || pause) return;
				
				Stop();
				
				this.state = state;
				this.running = true;
			}
			
			public void Update() {
				if (running) {
					if (state == State.Show || state == State.Hide) {
						Vector3 position = candidateFrame.transform.localPosition;
						Vector3 target = (state == State.Show) ?
							Vector3.zero :
							new Vector3(0, -candidateFrame.height, 0);
						
						// Eases with a factor of deltaTime * 15. Once within 0.1 units it snaps to
						// the target and stops running.
						if (Vector3.Distance(position, target) > 0.1f) {
							position = Vector3.Lerp(position, target, Time.deltaTime * 15);
						} else {
							position = target;
							running = false;
						}
						
						candidateFrame.transform.localPosition = position;
					} else if (state == State.Fade) {
						float alpha = candidateFrame.alpha;
						
						// The fade runs until alpha drops to 0.004. The frame is then moved
						// off-screen with alpha reset to 1, so a later Show is visible.
						running = Mathf.Abs(alpha) > 0.004f;
						if (running) {
							candidateFrame.alpha = Mathf.Lerp(
								alpha,
								0,
								Time.deltaTime * 5);
						} else {
							candidateFrame.transform.localPosition = new Vector3(0, -candidateFrame.height, 0);
							candidateFrame.alpha = 1.0f;
						}
					}
				}
			}

			/// <summary>
			/// Jumps straight to the final pose of the current state, leaving no half-finished
			/// animation behind.
			/// </summary>
			public void Stop() {
				if (running) {
					if (state == State.Show) {
						candidateFrame.transform.localPosition = Vector3.zero;
					} else if (state == State.Hide) {
						candidateFrame.transform.localPosition = new Vector3(0, -candidateFrame.height, 0);
					} else if (state == State.Fade) {
						candidateFrame.transform.localPosition = new Vector3(0, -candidateFrame.height, 0);
						candidateFrame.alpha = 1.0f;
					}
					
					running = false;
				}
			}
		}

		private	bool				initialized		{
			get { return null != mFrames; }
		}
		
		private BattlefieldManager	battlefield		{
			get { return BattlefieldManager.Instance; }
		}

		private BattlePlayer		player			{
			get { return battlefield.player.mine; }
		}		

		public int					selectIndex		{
			get { return mSelectedIndex; }
		}

		public Transition			transition		{
			get { return mTransition; }
		}

		public bool					inArea			{
			get { return mWasInCandidateFrame; }
		}

		public bool					pause			{
			get { return transition.pause; }
			set { transition.pause = value; }
		}
				
		public void Init(List<BattleHeroFrame> heroFrames) {	
            // Frame setup happens only on the first call, while UpdateGrid runs on every call.
            if (null == mFrames) {
                mFrames = heroFrames;

				AdjustHeight(mFrames.Count - 1, mFrames[0].frame.height);
				
				switchIcon.SetActive(false);
				switchClickArea.gameObject.SetActive(false);
				
				if (!player.disableSwitch) {
					// The press handler is installed only when switching is allowed. With a single
					// hero it is cleared.
					UIEventListener listener = UIEventListener.Get(switchClickArea.gameObject);
					if (mFrames.Count > 1) {
						listener.onPress = OnSwitchAreaPressed;
					} else {
						listener.onPress = null;
					}
				}
				
				for(int i = 0; i < mFrames.Count; ++i) {
					mFrames[i].showSpGem = false;
					mFrames[i].transform.parent = candidateGrid.transform;
					mFrames[i].transform.Reset();
					// Copies the loop index so each closure reports its own frame rather than the
					// last value of i.
					int index = i;
					UIEventListener.Get(mFrames[i].gameObject).onDragOver = (GameObject go) => OnDragOver(index);
				}
			}
			
			UpdateGrid(player.heroIndex);
		}

		private void AdjustHeight(int count, int height) {
            // For example, with cellHeight 100, count 3, height 90 and margin 54: 100*2 + 90*1 +
            // 54 = 344. A count of 0 leaves only the margin.
            candidateFrame.height = (int)candidateGrid.cellHeight * Mathf.Max(0, count - 1) + height * Mathf.Min(1, count) + margin;
		}

		private void UpdateGrid(int index) {
			for(int i = 0; i < mFrames.Count; ++i) {
				// The active hero's frame is hidden and the grid repositions to close the gap.
				mFrames[i].gameObject.SetActive(i != index);
			}
			
			candidateGrid.repositionNow = true;
			candidateGrid.Reposition();
		}
		
		void Awake() {
			GameEvent.Subscribe(HeroSwitchEvent, OnHeroSwitch);
			InitTransition();
		}
		
		void OnDestroy() {
			GameEvent.Unsubscribe(HeroSwitchEvent, OnHeroSwitch);
		}

		void Update() {
			UpdateTransition();
		}
		
		private void InitTransition() {
			mTransition = new Transition(candidateFrame);
			
            // The start position is kept so ResetTransition can return the marker to it.
            mSelectionStartPosition = mSelectionPosition = selection.localPosition;
		}
		
		private bool InArea(Vector2 position) {
			Camera uiCamera = UICamera.currentCamera;
			if (null == uiCamera) {
				return false;
			}

			// Converts the screen point into this transform's local space and tests it against
			// both the candidate frame and switch area bounds.
			Vector2 worldPosition = uiCamera.ScreenToWorldPoint(position);
			Vector2 localPosition = transform.InverseTransformPoint(worldPosition);
			
			Bounds bounds = candidateFrame.CalculateBounds(transform);
			Bounds boundsOfSwitchClickArea = switchClickArea.CalculateBounds(transform);
			// The assignment is the first operand, so it always runs. It records whether the point
			// lay inside the candidate frame, which UpdateTransition uses when the touch is
			// released.
			return (mWasInCandidateFrame = bounds.Contains(localPosition)) || boundsOfSwitchClickArea.Contains(localPosition);
		}

		private void ResetTransition() {
			selection.localPosition = mSelectionStartPosition;
			
			mSelectionPosition = mSelectionStartPosition;
			mWasInCandidateFrame = false;
			mSelectedIndex = -1;
		}
		
		public void OnSwitchAreaPressed(GameObject go, bool state) {
			// Acts only on press-down when not already shown. If an animation is still running,
			// the selection is cleared first.
			if (initialized && state && mTransition.state != Transition.State.Show) {				
				if (mTransition.running) {
					ResetTransition();
				}
				
				mTransition.TransitTo(Transition.State.Show);
			}
		}

		public void OnDragOver(int index) {
			// Drag-overs are ignored unless the frame is shown. The marker target is converted
			// into candidateFrame's local space.
			if (mTransition.state == Transition.State.Show) {
				Vector3 position = mFrames[index].transform.position;
				position = candidateFrame.transform.InverseTransformPoint(position);
				
				mSelectionPosition = position;
				mSelectedIndex = index;
			}
		}	
		
		private void OnHeroSwitch(int e, object[] p) {
			UpdateGrid(player.heroIndex);
		}
		
		private void UpdateSwitchable() {
			if (mTransition.state == Transition.State.Show) {
				// All frames are greyed while the current hero cannot switch out.
				bool state = player.hero.motion.TransitionTest(MotionType.SwitchOut, true);
				for(int i = 0; i < mFrames.Count; ++i) {
					mFrames[i].grey = !state;
				}
			}
		}

		private void UpdateSelection() {
			selection.localPosition = Vector3.Lerp(selection.localPosition, mSelectionPosition, Time.deltaTime * moveSelectionSpeed);
		}

		private void UpdateTransition() {
			// Saving this lets the code notice an animation that finishes during this frame.
			bool wasRunning = mTransition.running;
			mTransition.Update();
			
			if (mTransition.state == Transition.State.Show) {
				UpdateSelection();
				UpdateSwitchable();
				
				FingerGestures.IFingerList touches = FingerGestures.Touches;
				int touchCount = touches.Count;
				// No touches while the last touch was inside the frame means the finger was lifted
				// over it.
				if (0 == touchCount && mWasInCandidateFrame) {
					// The selected index is bounds-checked against the heroes. A living hero is
					// switched to, and a dead one goes to ReviveHero.
					if (mSelectedIndex >= 0 && mSelectedIndex < player.heros.Count) {
						if (player.heros[mSelectedIndex].status.alive) {
							InputSystem.Instance.SetSwitchIndex(mSelectedIndex);
						} else {
							ReviveHero(mSelectedIndex);
						}
					}
					
					mTransition.TransitTo(Transition.State.Fade);
				} else if (1 != touchCount || !InArea(touches[0].Position)) {
					mTransition.TransitTo(Transition.State.Hide);
				}
			} else if (wasRunning != mTransition.running) {
				ResetTransition();
			}
		}

		private void ReviveHero(int index) {
			if (player.allowRevive) {
				if (player.canRevive) {
					// The current revive count indexes the cost table, and maxTimes - times is
					// shown as the revives remaining.
					int times = player.reviveCount;
					int maxTimes = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.roleRevive, -1);
					string name = player.heros[index].status.characterName;

					string message = string.Format(StringTable.getValue("D_BATTLE_TIPS10"),
						name,
						TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[times],
						(maxTimes - times));
					
					// The prior input and pause states are captured so both popup buttons restore
					// them rather than forcing them on.
					bool inputState = InputSystem.enabled;
					bool pauseState = BattleTimeManager.Instance.pause;
					
					InputSystem.enabled = false;
					BattleTimeManager.Instance.pause = true;
					
					List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
					btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go) => { CancelRevive(inputState, pauseState); }, true));
					btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go) => { ConfirmRevive(index, inputState, pauseState); }, true));
					
					UIManager.Instance.PopupWindow(null, message, btnSetups, false, null);
				} else {
					UIManager.Instance.Notice(Text.s_ReviveTimesOut, null);
				}
			} else if (battlefield.battleType != proto.BattleType.PVP) {
				UIManager.Instance.Notice(Text.s_ReviveForbidScene, null);
			}
		}
		
		private void CancelRevive(bool inputState, bool pauseState) {
			InputSystem.enabled = inputState;
			BattleTimeManager.Instance.pause = pauseState;
		}
		
		private void ConfirmRevive(int heroIndex, bool inputState, bool pauseState) {
			InputSystem.enabled = inputState;
			BattleTimeManager.Instance.pause = pauseState;

			int times = player.reviveCount;
			// The cost is looked up again at confirm time using the current revive count. If
			// diamonds are short, the notice shows the shortfall, cost minus the current diamonds.
			int cost = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[times];
			if (UserManager.Instance.IsDiamondEnough(cost, false)) {
				player.Revive(heroIndex);
			} else {
				UIManager.Instance.Notice(
					string.Format(Text.D_QUICK_BUY_VALUE_DIAMOND,
					              cost - UserManager.Instance.DynamicInfo.diamond),
					null);
			}
		}
	}
}
