/*
 * Scripts a tutorial for dodging an attack with a roll and then triggering a QTE skill. Play
 * pauses timers, input and combat, preloads the story UIs and waits for the guide monsters to
 * spawn. It then shows the intro and plays the roll dialogue. Page callbacks run mPhaseActions by
 * index, first switching to a QTE-capable hero and then starting RollToAvoidDmg. Play waits on
 * mRolled, which that coroutine sets. CastQTE then freezes time until a combo touch is recognised.
 * Finally, state is restored and EncouragePlayer keeps running after Play returns.
 */
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.Motion;
using DorneLix.UI;
using System.Collections;
using System.Collections.Generic;
using static DorneLix.Adam.SceneDirectors.SceneDirector;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class QTEGuide2 : SceneGuide 
    {
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args introDialogue;
			public string introUI;

			public GuideNoticeDialogue.Args guideToRollDialogue;
			public int guideMsp;

			public int monsterSkill;
			public float freezeDelay;
			public float freezeSpeed;
			public string rollGuideUIFx;

			public float qteFreezeDelay;
			public float qteFreezeSpeed;
			public GuideNoticeDialogue.Args tapGuideDialogue;
			public string tapGuideUIFx;

			public string trivialEncourage;
			public float engourageTimeout;
		}
		
		Config config
		{
			get { return sceneDirector.qteGuide2Config; }
		}
		
		
		/// <summary>
		/// Indexed by dialogue page: page 0 runs PrepareSituation, and page 1 runs RollNow. Any
		/// later pages have no action.
		/// </summary>
		System.Action[] mPhaseActions;
		/// <summary>
		/// RollNow starts the roll sequence from a dialogue callback without awaiting it, so Play
		/// uses this flag to know when the sequence has finished.
		/// </summary>
		bool mRolled;

		List<Character> mMonsters;
		Character mMonster;

        public QTEGuide2() {
			mPhaseActions = new System.Action[]{ 
				PrepareSituation,
				RollNow,
			};
		}

		public override bool enableTouchInput { get { return true; } }
		public override bool enableCameraSystem { get { return true; } }

        public override IEnumerator Play() {
            BattleTimeManager.Instance.pauseTimers = true;
			disablePauseBtn = true;
			enableFreeGuide = false;
			disableQTE = false;
			XInput.InputSystem.enabled = false;

			battlefield.Peace(true);
			yield return StartCoroutine(PreloadStoryUIs("GroupGuideTouch", 
                                                        config.rollGuideUIFx, 
			                                            config.tapGuideUIFx,
			                                            config.introUI));

			var routine = this.StartCoroutineEx<List<Character>>(WaitForMonsterSpawn(config.guideMsp));
			yield return routine.coroutine;
			mMonsters = routine.ReturnValue<List<Character>>();
			// Takes the first spawned character as the target. The list is expected to hold at
			// least one monster.
			mMonster = mMonsters[0];

            yield return StartCoroutine(Intro());

            yield return StartCoroutine( GuideNoticeDialogue.Play(config.guideToRollDialogue, false, PhaseCallback));

			while( ! mRolled){
				yield return null;
			}
            yield return StartCoroutine(CastQTE());

            battlefield.Peace(false);

			enableFreeGuide = true;
			disablePauseBtn = false;
			XInput.InputSystem.enabled = true;
			
			DestroyAllStoryUI();

            // Not awaited: the encouragement runs on its own after Play has returned.
            StartCoroutine(EncouragePlayer()); 
			// Clears the invincibility set in RollToAvoidDmg only after the QTE has been cast.
			player.status.SetFlag(CharacterStatus.Flag.Invincible, false);
			BattleTimeManager.Instance.pauseTimers = false;
        }

        /// <summary>
        /// Shows the intro dialogue, then shows the preloaded intro diagram until its Showing
        /// routine completes, then hides it again.
        /// </summary>
        IEnumerator Intro(){
            yield return StartCoroutine( GuideNoticeDialogue.Play(config.introDialogue, true, null));

            var go = mStoryUIs[config.introUI];
            go.SetActive(true);
            var diagram = go.GetComponent<GuideDiagram>();
            yield return diagram.Showing();
            go.SetActive(false);
        }

        /// <summary>
        /// The bounds and null checks ignore pages that have no matching action.
        /// </summary>
        void PhaseCallback(int index){
            if(index >= 0 && index < mPhaseActions.Length){
                if(mPhaseActions[index] != null){
                    mPhaseActions[index]();
                }
            }
        }

		/// <summary>
		/// If the current hero has no QTE, switches to the first hero that has one. If no hero has
		/// a QTE, the current hero stays.
		/// </summary>
		void PrepareSituation()
		{
			if (!player.skill.hasQTE) {
				for (int i = 0;i < battlePlayer.heros.Count;++i) {
					if (battlePlayer.heros [i].skill.hasQTE) {
						battlePlayer.SwitchHeroTo (i, false);
						break;
					}
				}
			}
		}

        void RollNow()
        {
			StartCoroutine(RollToAvoidDmg());
        }

		IEnumerator RollToAvoidDmg()
		{
			player.status.SetFlag(CharacterStatus.Flag.Invincible, true);
			// The player's turn is started but not awaited; only the monster's turn is waited for
			// before the attack.
			StartCoroutine(Facing(player, mMonster));
			yield return StartCoroutine(Facing(mMonster, player));
			mMonster.effects.Twinkle(CharacterEffects.TwinkleColor.Red);

			var skill = mMonster.skill.GetSkill(config.monsterSkill, 1);
			// If the monster lacks the configured skill, nothing is cast, but the freeze and roll
			// prompt still follow.
			if (skill != null) {
				skill.Cast(null);
			}

            yield return WaitForSeconds(config.freezeDelay, null, true); 

			yield return Director.FreezeTime(config.freezeSpeed, 0);

            var guideUIFx = mStoryUIs[config.rollGuideUIFx];
			guideUIFx.transform.localPosition = new Vector2(0, -422);
            guideUIFx.SetActive(true);
			yield return StartCoroutine(DetectRollInput(15));
            guideUIFx.SetActive(false);

			// The dialogue is closed and time unfrozen before mRolled is set, so Play resumes with
			// time running.
			GuideNoticeDialogue.Close(true);
			Director.UnfreezeTime();
			mRolled = true;

		}
		
		IEnumerator CastQTE()
		{
            yield return StartCoroutine( GuideNoticeDialogue.Play(config.tapGuideDialogue, false, null));
			
            yield return WaitForSeconds(config.qteFreezeDelay, null, true);

            // If the player is not already in a QTE action, forces the QTE indicator and adds an
            // effect so the prompt is visible.
            if (!player.action.qte) {
				player.indicator.QTE();
				player.effects.Add(21, 1);
			}
			
			yield return Director.FreezeTime(config.qteFreezeSpeed, 0);
			
			var tapGuideUIFx = mStoryUIs[config.tapGuideUIFx];
            tapGuideUIFx.transform.localPosition = new Vector2(67, -90);
            tapGuideUIFx.transform.localScale = new Vector2(1.2f, 1.2f);

            tapGuideUIFx.SetActive(true);
			yield return StartCoroutine(DetectQTEInput());

			// The QTE is cast at the monster while time is still frozen; unfreezing follows.
			var qte = player.skill.GetSkill(Skill.Type.QTE);
			qte.Cast(mMonster.targetObject, true);

			tapGuideUIFx.SetActive(false);

            Director.UnfreezeTime();

			GuideNoticeDialogue.Close(false);
		}

		/// <summary>
		/// Drives the touch recognizer by hand each frame. It updates, reads the motion, then runs
		/// end-of-frame, and stops once a Combo motion is seen.
		/// </summary>
		IEnumerator DetectQTEInput()
		{
			var recognizer = TouchRecognizer.Instance;
			
			while (true) {
                recognizer.CFixedUpdate();
                var motion = recognizer.motion;
                recognizer.OnEndOfFrame();
				if (motion == MotionType.Combo) {
					break;
				}
				yield return null;
			}
		}

        IEnumerator EncouragePlayer(){
            var qte = player.skill.GetSkill(Skill.Type.QTE);
            // Waits until the QTE motion's watcher leaves Running before showing the
            // encouragement.
            while(qte.motionNode.watcher.state == DorneLix.Adam.Motion.MotionWatcher.State.Running){
				yield return null;
            }

			GuideNoticeFrame.Open(config.trivialEncourage, -1);
			yield return WaitForSeconds(config.engourageTimeout, null, true);
			GuideNoticeFrame.Close();
        }
	}
}
