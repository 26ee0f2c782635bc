/*
 * Teaches switching to the roster's Hero-class character and then using a charge attack. Setup
 * skips the guide when no Hero-class character is in the roster. Otherwise, if the active
 * character is not that class, it swaps the screen positions of two hero frames and picks the swap
 * dialogue. Play locks battle and partners, then, only when a swap is needed, runs a finger-guided
 * swap loop driven by the candidate pane. After that it plays the charge dialogue and animation
 * and casts a charge attack at the first monster at the configured spawn point. The last step
 * unlocks everything.
 */
using UnityEngine;
using System.Collections;
using DorneLix.UI;
using DorneLix.UI.Battle;
using DorneLix.Adam.XInput;
using DorneLix.Adam.Motion;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using static DorneLix.Adam.SceneDirectors.SceneDirector;
using table;
using ifg;
using sg.battle.belle;

namespace DorneLix.Adam.SceneDirectors {
	public class SwapHeroAndChargeGuide : SceneGuide {

		[System.Serializable]
		public class SwapHeroAndChargeConfig {
			public GuideNoticeDialogue.Args chargeGuide;
			public Vector3 heroPos = new Vector3(60, 0.1f, 42);
			public string finishNotice;
			public float noticeDelayTime = 3f;
			public int monsterRigID = 35;
			public GuideNoticeDialogue.Args SwapDialogue;
			public string finger = "swap_asst";
			public string finger_pos_path = "finger_pos";
			public string finger_bg = "bg";
			public string finger_point = "point";
			public string finger_swap = "swap";
			public float fingerShowTime = 1.5f;
			public float fingerDispearTime;
		}

		SwapHeroAndChargeConfig config {
			get { return sceneDirector.swapHeroAndChargeConfig; }
		}

		GuideNoticeDialogue.Args mSwapDialogue;
		/// <summary>
		/// True unless at least one roster member has the Hero class; exposed through skipPlaying.
		/// </summary>
		bool mSkip;
		GameObject mChoosenFrame;
		Transform mFingerPoint;
		Transform mFingerSwap;

		public CandidatePane candidatePane { get { return battlePanel.candidatePane; } }
		public CandidatePane.Transition transition { get { return candidatePane.transition; } }

		public override bool skipPlaying { get { return mSkip; } }

		public override void Setup (params object[] p) {
			mSkip = true;
			for (int i = 0; i < battlePlayer.heros.Count; i++) {
				if (battlePlayer.heros [i].attr.heroClass == HeroClass.Hero) {
					mSkip = false;
					break;
				}
			}

			if (!mSkip && player.attr.heroClass != HeroClass.Hero) {
				// currFrame is the first active frame and heroFrame the first whose hero has the
				// Hero class. Their local positions are exchanged.
				var currFrame = battlePanel.heroFrames.Find (m => m.gameObject.activeSelf);
				var heroFrame = battlePanel.heroFrames.Find (m => m.hero.attr.heroClass == HeroClass.Hero);
				var position = currFrame.transform.localPosition;
				currFrame.transform.localPosition = heroFrame.transform.localPosition;
				heroFrame.transform.localPosition = position;
				mSwapDialogue = config.SwapDialogue;
			}
		}
			
		public override IEnumerator Play () {
			disablePauseBtn = true;
			battlefield.Peace (true);
			BattleTimeManager.Instance.pauseTimers = true;
			InputSystem.enabled = false;
			battlefield.lockPartner = true;
			battlePanel.partnerPane.UpdateLockState (true);

			// Every hero other than the current one whose state is not Waiting is made to jump out
			// through callPartner.
			for (int i = 0; i < battlePlayer.heros.Count; i++) {
				var hero = battlePlayer.heros [i];
				if (hero == battlePlayer.hero) {
					continue;
				}
				if (battlePlayer.State (i) != BattlePlayer.HeroState.Waiting) {
					battlePlayer.callPartner.JumpOut (hero);
				}
			}

			if (player.attr.heroClass != HeroClass.Hero) {
				yield return StartCoroutine (PreloadStoryUIs (null, config.finger));
			
				yield return StartCoroutine (LoadChoosenEffect ());
				yield return StartCoroutine (GuideNoticeDialogue.Play (mSwapDialogue, false, LastStep));
				var panel = UIManager.Instance.GetPanel<GuideNoticeDialogue> ();
				var fg = mStoryUIs [config.finger];
				var collider = fg.transform.Find (config.finger_bg).gameObject;

				// Runs while the guide dialogue stays open. Each frame, a shown candidate pane
				// displays the highlight and swap finger; otherwise the background collider and
				// pointing finger are active.
				while (panel.Show) {
					collider.SetActive (transition.state != CandidatePane.Transition.State.Show);
					mChoosenFrame.SetActive (transition.state == CandidatePane.Transition.State.Show);
					mFingerPoint.gameObject.SetActive (transition.state != CandidatePane.Transition.State.Show);
					mFingerSwap.gameObject.SetActive (transition.state == CandidatePane.Transition.State.Show);
					var selectIndex = candidatePane.selectIndex;
					// A switch happens only when the selection equals the Hero-class index, no
					// touches remain, and the selection is inside the area. Closing the dialogue
					// then ends the loop after the SwitchIn motion completes.
					if (selectIndex >= 0 && selectIndex == SwitchIndex () 
						&& FingerGestures.Touches.Count == 0 && candidatePane.inArea) {
						candidatePane.pause = false;
						transition.TransitTo(CandidatePane.Transition.State.Hide);
						fg.SetActive (false);
						mChoosenFrame.SetActive (false);
						UIManager.Instance.ClosePanel<GuideNoticeDialogue> ();
						battlePlayer.SwitchHeroTo (selectIndex, false);
						while (battlePlayer.hero.motion.type == MotionType.SwitchIn) {
							yield return null;
						}
					}
					yield return null;
				}
			}

			yield return StartCoroutine (GuideNoticeDialogue.Play (config.chargeGuide, true, GuidePhase));

			player.indicator.ShowStatusBar ();
			CameraSystem.Instance.enabled = true;
			// The player is moved to the configured heroPos before the charge animation plays.
			player.transform.position = config.heroPos;

			GuideAnimePanel anime_panel = null;
			// The callback stores the panel, which is used once the request finishes.
			yield return StartCoroutine (UIManager.Instance.AsyncGetPanel<GuideAnimePanel> (delegate(Panel p) {
				anime_panel = (GuideAnimePanel)p;
			}));

			yield return StartCoroutine (anime_panel.ShowChargeGuide ());
		
			while (anime_panel.Show) {
				yield return null;
			}

			var spawPoint = FindMonsterSpawnpoint (config.monsterRigID);
			// Polls each frame until the spawn point holds a monster; the first one becomes the
			// charge target.
			while (spawPoint.monsters.Count == 0) {
				yield return null;
			}
			var monster = spawPoint.monsters [0];

			Skill skill = player.skill.GetSkill(Skill.Type.ChargeAttack);
			if (skill != null) {
				skill.Cast(monster.targetObject);
			}

			// Holds the unlock until the charge-attack motion ends.
			while (player.motion.currentNode.motionType == MotionType.ChargeAttack) {
				yield return null;
			}

			battlefield.Peace (false);
			InputSystem.enabled = true;
			disablePauseBtn = false;
			BattleTimeManager.Instance.pauseTimers = false;
			battlefield.lockPartner = false;
			battlePanel.partnerPane.UpdateLockState (false);
			GuideNoticeFrame.Open(config.finishNotice, config.noticeDelayTime);
		}

		/// <summary>
		/// On the dialogue's last page, places the finger UI 100 above the battle panel's depth.
		/// When the down-part layout is not Right, the finger_pos x is mirrored, so 80 becomes -80.
		/// </summary>
		void LastStep (int index) {
			if (index == mSwapDialogue.contents.Length - 1) {
				var go = mStoryUIs [config.finger];
				go.GetComponent<UIPanel> ().depth = battlePanel.Depth + 100;
				go.SetActive (true);
				var find = go.transform.Find (config.finger_pos_path);
				var habit = BattlePanelLayout.Get (BattlePanelLayout.Part.Down);
				var findX =  habit == BattlePanelLayout.Habit.Right ? find.transform.localPosition.x : -find.transform.localPosition.x;
				find.transform.localPosition = new Vector3 (findX, find.transform.localPosition.y, find.transform.localPosition.z);
				// After parenting to the switch icon, the root is offset by the negated finger_pos
				// position, so that child sits at the icon's origin when the root is not scaled or
				// rotated.
				go.transform.parent = battlePanel.candidatePane.switchIcon.transform;
				go.transform.localPosition = new Vector3 (-find.transform.localPosition.x, 
					-find.transform.localPosition.y, -find.transform.localPosition.z);
				UIEventListener uis = UIEventListener.Get (find.gameObject);
				uis.onPress = OnSwitchAreaPressed;
				mFingerPoint = find.Find (config.finger_point);
				mFingerSwap = find.Find (config.finger_swap);
			}
		}

		/// <summary>
		/// Forwards the press to the candidate pane, then pauses it. Play's loop unpauses it once
		/// the switch has happened.
		/// </summary>
		void OnSwitchAreaPressed (GameObject go, bool state) {
			candidatePane.OnSwitchAreaPressed (go, state);
			candidatePane.pause = true;
		}

		/// <summary>
		/// Returns the first Hero-class index when the active character is of another class.
		/// Otherwise it returns -1, which Play's loop never accepts.
		/// </summary>
		int SwitchIndex () {
			
			if (player.attr.heroClass != HeroClass.Hero) {
				for (int i = 0; i < battlePlayer.heros.Count; i++) {
					if (battlePlayer.heros [i].attr.heroClass == HeroClass.Hero) {
						return i;
					}
				}
			}
			return -1;
		}

		void EndSwap () {
			var fg = mStoryUIs [config.finger];
			fg.SetActive (false);
			UIManager.Instance.ClosePanel<GuideNoticeDialogue> ();
		}

		void GuidePhase (int index) {
			
		}

		/// <summary>
		/// Loads the selection highlight and parents it to the Hero-class frame, hidden until
		/// Play's loop shows it. Failures are logged and leave mChoosenFrame unset.
		/// </summary>
		IEnumerator LoadChoosenEffect () {
			var coroutine = LoadAsset ("Prefabs_Effect/effect_UI@renwutishi_xuanzhong",
			                           ResourceManager.AssetType.Effect, null);
			yield return coroutine.coroutine;
			
			try {
				var go = coroutine.ReturnValue<GameObject> ();
				var switchIndex = SwitchIndex ();
				if (switchIndex >= 0) {
					go.transform.parent = battlePanel.heroFrames [SwitchIndex ()].transform;
					go.transform.localPosition = Vector3.zero;
					go.transform.localScale = Vector3.one;
					go.SetActive (false);
				} else {
					go.SetActive (false);
				}

				mChoosenFrame = go;
			} catch (System.Exception e) {
				Debug.LogException (e);
			}
		}
	}
}
