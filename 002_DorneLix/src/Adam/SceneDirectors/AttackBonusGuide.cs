/*
 * Runs a scripted battle tutorial about attack bonuses. Play pauses the timers, waits for the
 * monsters of the demo spawn point and makes them invincible, keeps the field at peace, and loads
 * a focus animation and a finger animation onto the partner grid. Two notice dialogues then run in
 * order. Per-line callbacks drive the phase table during the first dialogue and reveal the focus
 * on the last line of the second, with a conclusion diagram shown between them. The guide ends
 * when the focus block is clicked, or directly if no focus loaded, and then shows a timed notice
 * frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets.Terrains;
using DorneLix.Adam.XInput;
using DorneLix.UI;
using DorneLix.UI.Battle;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class AttackBonusGuide : SceneGuide
	{
		/// <summary>
		/// Serialized settings read through the config property from the scene director's
		/// classBonusGuideConfig. demoMsp selects the spawn point to wait on, and duration is the
		/// length in seconds of each Lerping move.
		/// </summary>
		[Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args dialogue;

			public Vector2 statusBarPosition;

			public Vector3 headPosition;

			public float headScale;

			public float duration;

			public string focusWidgetPath;

			public string emphasisFx;

			public int msp;

			public GuideNoticeDialogue.Args conclusionDialogue;

			public string conclusionUI;

			public int demoMsp;

			public string lightDict;

			public float lightDictTimeOut;

			public string uiFocusAnim;

			public string uiFingerAnim;
		}

		private Action[] mPhaseActions;

		private CoroutineEx mMoveBar;

		private CoroutineEx mMoveHead;

		/// <summary>
		/// MoveHead keeps the head at its target until this becomes true, then moves it back.
		/// </summary>
		private bool mReset;

		private GameObject mFx;

		/// <summary>
		/// Filled by the spawn wait in Play and used by EndPlayStart and ShowMonsterStatusBar, so
		/// both must run after that wait.
		/// </summary>
		private List<Character> mMonsters;

		/// <summary>
		/// Stays null when Focus fails. Play and ShowChangeHero check it to choose between a
		/// click-driven exit and a direct one.
		/// </summary>
		private GameObject mFocusAnim;

		private GameObject mFingerAnim;

		/// <summary>
		/// Signals that the guide may finish; the last loop of Play polls it every frame.
		/// </summary>
		private bool mCast;

		private Config config
		{
			get
			{
				return sceneDirector.classBonusGuideConfig;
			}
		}

		/// <summary>
		/// Write-only. It forwards the value to the battle player's disableSwitch flag: Play sets
		/// it and EndPlayStart clears it.
		/// </summary>
		private bool disableAtkBonusNofity
		{
			set
			{
				BattlePlayer battlePlayer = SceneGuide.battlePlayer;
				battlePlayer.disableSwitch = value;
			}
		}

		public override bool enableCameraSystem
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Touch input stays off for this guide, while the camera system stays on.
		/// </summary>
		public override bool enableTouchInput
		{
			get
			{
				return false;
			}
		}

		public AttackBonusGuide()
		{
			mPhaseActions = new Action[5] { UnlockSecondHero, ShowMonsterStatusBar, ShowChart, HideElementFx, ShowHeroElement };
		}

		public override void Setup(params object[] p)
		{
		}

		public override IEnumerator Play()
		{
			SceneGuide.disablePauseBtn = true;
			SceneGuide.enableFreeGuide = false;
			BattleTimeManager.Instance.pauseTimers = true;
			// Takes the monster list from the coroutine's return value; everything after this
			// relies on that list.
			CoroutineEx routine = StartCoroutineEx<List<Character>>(WaitForMonsterSpawn(config.demoMsp));
			yield return routine.coroutine;
			mMonsters = routine.ReturnValue<List<Character>>();
			mMonsters.ForEach(delegate(Character m)
			{
				m.status.SetFlag(CharacterStatus.Flag.Invincible, true);
			});
			SceneGuide.battlefield.Peace(true);
			disableAtkBonusNofity = true;
			// If placing the animations throws, the exception is logged and the fields it had not
			// yet set stay null.
			yield return StartCoroutine(Focus());
			if (mFocusAnim != null)
			{
				GameObject block = mFocusAnim.transform.FindChild("block").gameObject;
				// Enables the block's collider so it can receive the click. Both animations are
				// hidden right after and stay hidden until ShowChangeHero shows them.
				block.GetComponent<BoxCollider>().enabled = true;
				// This handler undoes the start of Play (invincibility, peace, pause button,
				// timers) and sets mCast when the focus loaded.
				UIEventListener.Get(block).onClick = delegate
				{
					GuideNoticeDialogue.Close(false);
					ResourceManager.DestroyResource(mFx, false);
					GuideSquareClipMask.Close();
					UnityEngine.Object.Destroy(mFocusAnim);
					UnityEngine.Object.Destroy(mFingerAnim);
					EndPlayStart();
					List<Character> heros = SceneGuide.battlefield.player.mine.heros;
					// Switches only when a second hero exists; index 1 is the second entry in the
					// list.
					if (heros.Count > 1)
					{
						SceneGuide.battlefield.player.mine.SwitchHeroTo(1, false);
					}
					mCast = true;
				};
				mFocusAnim.SetActive(false);
				mFingerAnim.SetActive(false);
			}
			// Each line index of this dialogue goes to PhaseCallback, so line n runs
			// mPhaseActions[n].
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.dialogue, true, PhaseCallback));
			// Closes the chart mask even if the dialogue ended before phase 3 closed it.
			HideElementFx();
			yield return StartCoroutine(Conclusion());
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.conclusionDialogue, true, ShowChangeHero));
			if (mFocusAnim == null)
			{
				EndPlayStart();
				mCast = true;
			}
			// This waits until mCast is set, by the block click handler above or directly when
			// there is no focus.
			while (!mCast)
			{
				yield return null;
			}
			// The frame is closed explicitly after lightDictTimeOut seconds.
			GuideNoticeFrame.Open(config.lightDict, -1f);
			yield return new WaitForSeconds(config.lightDictTimeOut);
			GuideNoticeFrame.Close();
		}

		/// <summary>
		/// Undoes the start of Play: invincibility, peace, free guide, pause button and timers.
		/// </summary>
		private void EndPlayStart()
		{
			disableAtkBonusNofity = false;
			SceneGuide.battlefield.Peace(false);
			mMonsters.ForEach(delegate(Character m)
			{
				m.status.SetFlag(CharacterStatus.Flag.Invincible, false);
			});
			SceneGuide.enableFreeGuide = true;
			SceneGuide.disablePauseBtn = false;
			BattleTimeManager.Instance.pauseTimers = false;
		}

		/// <summary>
		/// Out-of-range indexes are ignored. For example, index 7 against the five actions does
		/// nothing, so a dialogue may have more lines than phases.
		/// </summary>
		private void PhaseCallback(int index)
		{
			if (index >= 0 && index < mPhaseActions.Length && mPhaseActions[index] != null)
			{
				mPhaseActions[index]();
			}
		}

		private void UnlockSecondHero()
		{
			SceneGuide.lockSecondHero = false;
		}

		private void ShowHeroElement()
		{
		}

		/// <summary>
		/// Keeps each monster's status info from fading by setting its delay to float.MaxValue.
		/// When that monster fires OnDying, the saved delay is put back; each closure holds its own
		/// monster's old value.
		/// </summary>
		private void ShowMonsterStatusBar()
		{
			mMonsters.ForEach(delegate(Character monster)
			{
				float timeBeforeFade = monster.indicator.statusBar.infoFader.TimeBeforeFade;
				monster.indicator.statusBar.infoFader.TimeBeforeFade = float.MaxValue;
				monster.events.Subscribe(CharacterEvents.Event.OnDying, delegate
				{
					monster.indicator.statusBar.infoFader.TimeBeforeFade = timeBeforeFade;
				}, 1);
			});
		}

		private void EmphasisByFx()
		{
			// The effect loads asynchronously, so mFx is set only once the callback runs AddFx.
			StartCoroutine(ResourceManager.LoadAsset(config.emphasisFx, ResourceManager.AssetType.Effect, delegate(string name, UnityEngine.Object res)
			{
				GameObject prefab = (GameObject)res;
				AddFx(prefab, SceneGuide.battlePanel.PanelObj, SceneGuide.battlePanel.mainHero.transform);
			}));
		}

		private void hideFx()
		{
			mFx.SetActive(false);
		}

		private void ShowChart()
		{
			SceneGuide.enableElementVsChart = true;
			StartCoroutine(GuideSquareClipMask.Open(SceneGuide.battlePanel.transform.Find(config.focusWidgetPath)));
		}

		/// <summary>
		/// Instantiates the prefab under parent and reuses or adds a PutParticleAtFront bound to
		/// panel. The instance is stored in mFx with a fixed local offset of (-5, -10, 0).
		/// </summary>
		private void AddFx(GameObject prefab, UIPanel panel, Transform parent)
		{
			GameObject gameObject = UICommon.InstantiatePrefabToHolder(prefab, parent);
			PutParticleAtFront putParticleAtFront = gameObject.GetComponent<PutParticleAtFront>();
			if (putParticleAtFront == null)
			{
				putParticleAtFront = gameObject.AddComponent<PutParticleAtFront>();
			}
			putParticleAtFront.SetPanel(panel);
			mFx = gameObject;
			mFx.transform.localPosition = new Vector3(-5f, -10f, 0f);
		}

		private void HideElementFx()
		{
			GuideSquareClipMask.Close();
		}

		/// <summary>
		/// Moves the main hero frame to headPosition and headScale, waits for mReset, then returns
		/// it to the saved position and scale. The target scale is divided by the parent's x scale:
		/// with headScale 2 and parent scale 0.5, the local target is 4.
		/// </summary>
		private IEnumerator MoveHead()
		{
			BattleHeroFrame frame = SceneGuide.battlePanel.mainHero;
			Transform xform = frame.transform;
			Vector3 position = xform.localPosition;
			Vector2 scale = xform.localScale;
			float parentScale = xform.parent.localScale.x;
			Vector2 targetScale = new Vector2(config.headScale / parentScale, config.headScale / parentScale);
			Vector3 targetPosition = config.headPosition;
			yield return StartCoroutine(Lerping(xform, targetPosition, targetScale));
			while (!mReset)
			{
				yield return null;
			}
			yield return StartCoroutine(Lerping(xform, position, scale));
			mMoveHead = null;
		}

		/// <summary>
		/// Interpolates with elapsed time divided by duration as the blend factor, then snaps to
		/// the exact targets after the loop. A duration of zero or less skips the loop and snaps at
		/// once.
		/// </summary>
		private IEnumerator Lerping(Transform xform, Vector3 targetPosition, Vector2 targetScale)
		{
			Vector2 position = xform.localPosition;
			Vector2 scale = xform.localScale;
			float t = 0f;
			while (t < config.duration)
			{
				float time = t / config.duration;
				xform.position = Vector3.Lerp(position, targetPosition, time);
				xform.localScale = Vector2.Lerp(scale, targetScale, time);
				yield return null;
				t += Time.deltaTime;
			}
			xform.localPosition = targetPosition;
			xform.localScale = targetScale;
		}

		private void ShowConclusion(SceneWidgets.Rig sourceRig, SceneWidgets.Rig.Event e, params object[] p)
		{
			StartCoroutine(Conclusion());
		}

		/// <summary>
		/// Preloads the conclusion UI in the GroupGuideTouch group and waits for its GuideDiagram
		/// to finish Showing. It then destroys all story UIs.
		/// </summary>
		private IEnumerator Conclusion()
		{
			Coroutine preloading = StartCoroutine(PreloadStoryUIs("GroupGuideTouch", config.conclusionUI));
			yield return preloading;
			GameObject go = mStoryUIs[config.conclusionUI];
			go.SetActive(true);
			GuideDiagram diagram = go.GetComponent<GuideDiagram>();
			yield return diagram.Showing();
			DestroyAllStoryUI();
		}

		private void ShowChangeHero(int index)
		{
			// Acts only on the last line of the conclusion dialogue and only when the focus
			// loaded. It turns off the dialogue collider and partners and shows the focus and
			// finger, whose block click then ends the guide.
			if (index >= 0 && index == config.conclusionDialogue.contents.Length - 1 && mFocusAnim != null)
			{
				GuideNoticeDialogue.EnableCollider(false);
				SceneGuide.enablePartners = false;
				mFocusAnim.SetActive(true);
				mFingerAnim.SetActive(true);
			}
		}

		/// <summary>
		/// Loads the two animations one after the other. Both go under the second child of the
		/// partner grid, or under the grid itself when it has one child or none.
		/// </summary>
		private IEnumerator Focus()
		{
			CoroutineEx coroutineFocus = LoadAsset(config.uiFocusAnim, ResourceManager.AssetType.UI);
			yield return coroutineFocus.coroutine;
			CoroutineEx coroutineFinger = LoadAsset(config.uiFingerAnim, ResourceManager.AssetType.UI);
			yield return coroutineFinger.coroutine;
			try
			{
				UIGrid parent = SceneGuide.battlePanel.partnerPane.partnerGrid;
				GameObject go;
				Transform prt;
				if (parent.transform.childCount > 1)
				{
					prt = SceneGuide.battlePanel.partnerPane.partnerGrid.transform.GetChild(1);
				}
				else
				{
					prt = parent.transform;
				}
				go = coroutineFocus.ReturnValue<GameObject>();
				go.transform.parent = prt;
				go.transform.Reset();
				mFocusAnim = go;
				GameObject fgo = coroutineFinger.ReturnValue<GameObject>();
				fgo.transform.parent = prt;
				fgo.transform.Reset();
				mFingerAnim = fgo;
			}
			catch (Exception ex)
			{
				Exception e = ex;
				UnityEngine.Debug.LogException(e);
			}
		}
	}
}
