/*
 * Teaches resource collection with the growable skill button. Setup despawns the resource effects
 * left by the map view step and spawns the first monster spawn point; Play loads the skill
 * animation, a focus marker and a scoreboard effect. The button's own click handler is saved and
 * cleared, so only the animation's finger collider casts the skill, through OnCast, which puts the
 * handler back. Play waits for spawning, places the marker over the first monster and waits for
 * AllDead. It then spawns a score effect and plays the finish dialogue, whose last line routes the
 * player onward.
 */
using System;
using System.Collections;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI;
using DorneLix.UI.Battle;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3CollectResource : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args collectDialogue;

			public GuideNoticeDialogue.Args finishCollectDiaglogue;

			public string mFocusAnim;

			public string effectScoreBoard;

			public string animName = "swap_3v3_skill";

			public string colliderName = "finger_pos";

			public string scorePath;

			public string NextguideName = "move_to_score_guide";
		}

		/// <summary>
		/// Set only by AllDead; Play polls it every frame.
		/// </summary>
		private bool MonsterAllDead;

		private GuideNoticeDialogue.Args mfinishDialog;

		private MonsterSpawnpoint msp;

		private GameObject mFocusObj;

		private GameObject mEffectScoreObj;

		/// <summary>
		/// The skill button's original click handler, held while the guide controls the button and
		/// restored by OnCast.
		/// </summary>
		private UIEventListener.VoidDelegate mClickDelegate;

		private BattlePanelLayout.Habit mHabit;

		private Config config
		{
			get
			{
				return sceneDirector.collectResourceCofig;
			}
		}

		public override string rootGuideName
		{
			get
			{
				return config.NextguideName;
			}
		}

		public override void Setup(params object[] p)
		{
			mHabit = BattlePanelLayout.Get(BattlePanelLayout.Part.Down);
			mfinishDialog = config.finishCollectDiaglogue;
			SetRoutePoint(false, null);
			if (data.ResourceVfxs != null && data.ResourceVfxs.Count > 0)
			{
				data.ResourceVfxs.ForEach(delegate(Transform m)
				{
					SpawnPoolManager.Instance.vfxPool.Despawn(m);
				});
			}
			// Only the first spawn point is used; with none, msp stays null.
			if (monsterPoints.Count > 0)
			{
				msp = monsterPoints[0];
				msp.Spawn(0);
			}
		}

		public override IEnumerator Play()
		{
			yield return StartCoroutine(PreloadStoryUIs(null, config.animName));
			yield return StartCoroutine(LoadFocusAnim());
			yield return StartCoroutine(LoadEffectScore());
			GameObject obj = mStoryUIs[config.animName];
			UIPanel p = obj.transform.GetComponent<UIPanel>();
			if (p != null)
			{
				// Puts the animation one depth above the battle panel so it draws on top.
				p.depth = SceneGuide.battlePanel.Depth + 1;
			}
			obj.transform.parent = SceneGuide.battlePanel.skillGrowableBtn.anchor.transform;
			UIEventListener listener = UIEventListener.Get(SceneGuide.battlePanel.skillGrowableBtn.anchor.gameObject);
			mClickDelegate = listener.onClick;
			// Until OnCast restores the handler, a tap on the button itself does nothing.
			listener.onClick = null;
			obj.transform.Reset();
			// Mirrors the animation horizontally unless the habit is Right: scale x is 1 for Right
			// and -1 otherwise.
			float scale = ((mHabit == BattlePanelLayout.Habit.Right) ? 1 : (-1));
			obj.transform.localScale = new Vector3(scale, obj.transform.localScale.y, obj.transform.localScale.z);
			yield return StartCoroutine(WaitForMonsters());
			Camera uiCamera = UICamera.mainCamera;
			// Goes from the first monster's world position through viewport coordinates to the UI
			// camera parent's local space, so the marker lines up on screen. The +15 then lifts it
			// above the monster.
			Vector3 vpos = Camera.main.WorldToViewportPoint(msp.monsters[0].transform.position);
			Vector3 uipos = uiCamera.ViewportToWorldPoint(vpos);
			uipos = uiCamera.transform.parent.transform.InverseTransformPoint(uipos);
			uipos.z = 1f;
			mFocusObj.transform.parent = uiCamera.transform;
			mFocusObj.transform.localPosition = new Vector3(uipos.x, uipos.y + 15f, uipos.z);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.collectDialogue, true));
			GameObject collider = obj.transform.Find(config.colliderName).gameObject;
			UIEventListener.Get(collider).onClick = OnCast;
			obj.SetActive(true);
			// The marker is destroyed once the dialogue ends and the finger collider takes over.
			ResourceManager.DestroyResource(mFocusObj, false);
			Pause(false, false);
			cameraSystem.enabled = true;
			while (!MonsterAllDead)
			{
				yield return null;
			}
			data.ScoreVfx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(4100, conflictZone2.transform);
			data.ScoreVfx.Reset();
			yield return StartCoroutine(GuideNoticeDialogue.Play(mfinishDialog, true, EndCollect));
			mEffectScoreObj.SetActive(false);
			GuideSquareClipMask.Close();
		}

		private void OnCast(GameObject go)
		{
			SceneGuide.battlePanel.skillGrowableBtn.CastSkill();
			GameObject gameObject = mStoryUIs[config.animName];
			gameObject.SetActive(false);
			UIEventListener.Get(SceneGuide.battlePanel.skillGrowableBtn.anchor.gameObject).onClick = mClickDelegate;
		}

		/// <summary>
		/// On the last line only, it removes the animation, routes to the second conflict zone,
		/// shows the next guide's marker and unsubscribes the AllDead handler that WaitForMonsters
		/// subscribed.
		/// </summary>
		private void EndCollect(int index)
		{
			if (index == mfinishDialog.contents.Length - 1)
			{
				DestroyStoryUIs(config.animName);
				SetRoutePoint(true, conflictZone2.transform);
				Transform transform = FindGameObject(rootGuideName);
				transform.gameObject.SetActive(true);
				msp.rig.InternalUnsubscribe(SceneWidgets.Rig.Event.OnGroupMonstersAllDead, AllDead);
			}
		}

		private IEnumerator WaitForMonsters()
		{
			msp.rig.InternalSubscribe(SceneWidgets.Rig.Event.OnGroupMonstersAllDead, AllDead, 1);
			if (msp != null)
			{
				// Waits while the first spawn session is still spawning, before Play reads
				// msp.monsters[0].
				while (msp.spawnSessions.Count > 0 && msp.spawnSessions[0].spawning)
				{
					yield return null;
				}
			}
		}

		private IEnumerator LoadFocusAnim()
		{
			CoroutineEx coroutine = LoadAsset(config.mFocusAnim, ResourceManager.AssetType.Effect);
			yield return coroutine.coroutine;
			try
			{
				GameObject go = coroutine.ReturnValue<GameObject>();
				go.transform.Reset();
				mFocusObj = go;
				go.SetActive(true);
			}
			catch (Exception ex)
			{
				Exception e = ex;
				UnityEngine.Debug.LogException(e);
			}
		}

		private IEnumerator LoadEffectScore()
		{
			CoroutineEx coroutine = LoadAsset(config.effectScoreBoard, ResourceManager.AssetType.Effect);
			yield return coroutine.coroutine;
			try
			{
				GameObject go = coroutine.ReturnValue<GameObject>();
				mEffectScoreObj = go;
				// Placed at the second guide position of the 3v3 panel and kept hidden until
				// AllDead shows it.
				mEffectScoreObj.transform.parent = czPanel2.guidePos[1];
				mEffectScoreObj.transform.Reset();
				mEffectScoreObj.SetActive(false);
			}
			catch (Exception ex)
			{
				Exception e = ex;
				UnityEngine.Debug.LogException(e);
			}
		}

		/// <summary>
		/// Sets the flag Play waits on, runs the base kill handling, shows the scoreboard effect
		/// and opens a clip mask on the score widget. Play closes that mask after the finish
		/// dialogue.
		/// </summary>
		private void AllDead(SceneWidgets.Rig sourceRig, SceneWidgets.Rig.Event e, params object[] p)
		{
			MonsterAllDead = true;
			base.KillCollect(sourceRig, e, p);
			mEffectScoreObj.transform.Reset();
			mEffectScoreObj.SetActive(true);
			SceneDirector.Instance.StartCoroutine(GuideSquareClipMask.Open(czPanel2.transform.Find(config.scorePath)));
		}
	}
}
