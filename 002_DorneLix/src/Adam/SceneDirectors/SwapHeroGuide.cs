/*
 * Guides the player to switch heroes through the candidate pane. Setup takes optional overrides
 * from its parameters for the swap index, dialogue and finger blink timings, falling back to the
 * director's config. Play pauses combat and timers and preloads the finger UI. The dialogue's last
 * page shows the finger and routes presses to the candidate pane. A loop then blinks the finger
 * until the player releases on another hero, which closes the dialogue and ends the guide.
 */
using System.Collections;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Adam.SceneWidgets;
using System.Collections.Generic;
using System;
using static DorneLix.Adam.SceneDirectors.SceneDirector;
using ifg;
using DorneLix.UI.Battle;

namespace DorneLix.Adam.SceneDirectors
{
    public class SwapHeroGuide : SceneGuide 
	{
		[Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args SwapDialogue;
			public string finger = "swap_asst";
			public string finger_pos_path = "finger_pos";
			public string finger_bg = "bg";
			public float fingerShowTime = 1.5f;
			public float fingerDispearTime;
		}

		int mSwapIndex = 1;
		protected bool touchInput;
		public override bool enableTouchInput {
			get {
				return touchInput;
			}
		}

		public override bool enableCameraSystem {
			get {
				return true;
			}
		}

		Config config {
			get { return sceneDirector.swapHerConfig; }
		}

		GuideNoticeDialogue.Args mDialogue;
		float fingerShowTime;
		float fingerDispearTime;

		public CandidatePane candidatePane { get { return battlePanel.candidatePane; } }

		public override void Setup (params object[] p) {

			if (p.Length > 0) {
				mSwapIndex = (int)p [0];
			}

			if (p.Length > 1) {
				mDialogue = (GuideNoticeDialogue.Args)p [1];
			} else {
				mDialogue = config.SwapDialogue;
			}

			// Both timings are overridden only when four or more parameters are given; with
			// exactly three, p[2] is ignored and the config values are used.
			if (p.Length > 3) {
				fingerShowTime = (float)p [2];
				fingerDispearTime = (float)p [3];
			} else {
				fingerShowTime = config.fingerShowTime;
				fingerDispearTime = config.fingerDispearTime;
			}
		}

		public override IEnumerator Play ()
		{
			disablePauseBtn = true;
			BattlefieldManager.Instance.Peace (true);
			BattleTimeManager.Instance.pauseTimers = true;

			yield return StartCoroutine (PreloadStoryUIs (null, config.finger));

			yield return StartCoroutine (GuideNoticeDialogue.Play (mDialogue, false, LastStep));

			var panel = UIManager.Instance.GetPanel<GuideNoticeDialogue> ();	
			var fg = mStoryUIs [config.finger];
			var finer = fg.transform.Find (config.finger_pos_path).gameObject;
			var collider = fg.transform.Find (config.finger_bg).gameObject;
			// Blink cycle: with a show time of 1.5 and a disappear time of 0.5, the finger is
			// visible for the first 1.5 s of every 2 s. Time only advances while the finger UI is
			// active.
			var time = 0f;
			while (panel.Show) {
				if (fg.activeSelf) {
					time += Time.deltaTime;
					if (time >= fingerShowTime + fingerDispearTime) {
						time = 0f;
					}
					finer.SetActive (time < fingerShowTime);
				}

				// The background collider is active whenever the candidate pane is not fully
				// shown.
				collider.SetActive (candidatePane.transition.state != CandidatePane.Transition.State.Show);
				var selectIndex = candidatePane.selectIndex;
				// Any hero other than the current one counts, once all touches are lifted inside
				// the area. EndGuide closes the dialogue, and the loop exits on the next check.
				if (selectIndex >= 0 && selectIndex != battlePlayer.heroIndex 
					&& FingerGestures.Touches.Count == 0 && candidatePane.inArea) {
					EndGuide ();
				}

				yield return null;
			}

			BattlefieldManager.Instance.Peace (false);
			disablePauseBtn = false;
			BattleTimeManager.Instance.pauseTimers = false;
		}

		/// <summary>
		/// On the dialogue's last page, raises the finger UI above the battle panel and sends
		/// presses on finger_pos straight to the candidate pane.
		/// </summary>
		void LastStep (int index) {
			if (index == mDialogue.contents.Length - 1) {
				var go = mStoryUIs [config.finger];
				go.GetComponent<UIPanel> ().depth = battlePanel.Depth + 100;
				go.SetActive (true);
				var find = go.transform.Find (config.finger_pos_path);
				UIEventListener uis = UIEventListener.Get (find.gameObject);
				uis.onPress = candidatePane.OnSwitchAreaPressed;
			}
		}

		void EndGuide () {
			var fg = mStoryUIs [config.finger];
			fg.SetActive (false);
			UIManager.Instance.ClosePanel<GuideNoticeDialogue> ();
		}
    }
}
