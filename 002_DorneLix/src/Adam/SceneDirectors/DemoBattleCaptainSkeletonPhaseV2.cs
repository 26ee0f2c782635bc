/*
 * Runs the captain-skeleton phase of the demo battle. Setup takes the fire-ring object and spawns
 * the captain wave with its AI off. Play loads the eruption effects, starts the skip-arrow
 * watcher, and then, under temporary fog, runs three stages in order: the rescue plot, the
 * player's kill, and the earthquake. Each stage, and most waits inside it, checks
 * DemoSkipArrow.skip, so a skip ends the sequence early. After a skip, Play hides the captain
 * spawn point. Play always pushes DemoBattleDragonPhase, passing the fire rings and mEruptFx.
 * Coroutine handles are kept in fields so that later stages can stop the endless loops started
 * earlier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Slash;

using DorneLix.Adam;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneDirectors.Actions;
using DorneLix.Adam.XInput;
using DorneLix.EventSystemLib;
using DorneLix.Resource;
using DorneLix.Resource.Pools;
using DorneLix.Script;
using DorneLix.UI;
using table;

namespace DorneLix.Adam.SceneDirectors
{
	public class DemoBattleCaptainSkeletonPhaseV2 : DemoBattleCommon
	{
		[System.Serializable]
		public class CallForHelp
		{
			/// <summary>
			/// Direction in which the call-for-help bubbles move round the heroes.
			/// </summary>
			public BubbleDir dir;
			/// <summary>
			/// First index into ids; the hero shown is the one at this index plus one.
			/// </summary>
			public int startIndex;
			/// <summary>
			/// Seconds between two bubbles.
			/// </summary>
			public float interval;
			public int[] ids;
		}

		[System.Serializable]
		public class Volcano
		{
			/// <summary>
			/// Seconds to wait before the camera starts to tilt.
			/// </summary>
			public float delay;
			/// <summary>
			/// Target camera X rotation in degrees; Y and Z stay as they are.
			/// </summary>
			public float cameraRx;
			public float cameraMoveTime;
			/// <summary>
			/// Seconds to stay on the eruption after the lava effect appears.
			/// </summary>
			public float linger;
			public Vector3 eruptFxPos;
		}

		[System.Serializable]
		public class Config
		{
			public int captainMsp;
			public int wave2Msp;
			public CallForHelp callForHelp;
			/// <summary>
			/// XZ point the player runs to; the player's current Y is kept.
			/// </summary>
			public Vector2 stopPosition;
			public float fadeInSpeed;
			/// <summary>
			/// x is the fog start distance and y the fog end distance, applied only for the three
			/// main stages.
			/// </summary>
			public Vector2 fog;
			public int bubbleId;
			public float bubbleCreateTime;
			public float bubbleDuration;
			public Volcano volcano;
		}

		public enum BubbleDir
		{
			Clockwise,				//顺时针
			CounterClockwise,		//逆时针
		}

		/// <summary>
		/// Endless facing loop, started by MonstersTurnRound and stopped at the end of RescurePlot.
		/// </summary>
		private Coroutine mStaringAtPlayer;
		/// <summary>
		/// Endless shake loop, which EarthQuake both starts and stops.
		/// </summary>
		private Coroutine mShakingCamera;
		private GameObject mFireRings;
		/// <summary>
		/// Stays null if loading fails, and each later use checks for null. EarthQuake nulls the
		/// whole array after a skip.
		/// </summary>
		private GameObject[] mEruptFx = new GameObject[2]; //0:熔岩 1:震屏烟雾

		private Config config { get { return sceneDirector.demoBattleCaptainSkeletonPhaseV2Config; } }

		public override void Setup(params object[] p)
		{
			mFireRings = (GameObject)p[0];
			//至此处时，一切必需的资源都已准备好，故此处可以放心创建怪物. (BattleManager.Instance.beginPrepareDemoSceneBlackboard() == true).
			PrepareCaptainAndWave1();
		}

		/// <summary>
		/// The stages must run in this order: the captain wave has to be spawned and idle before
		/// the rescue plot, and the kill must finish before the earthquake.
		/// </summary>
		public override IEnumerator Play()
		{
			SceneGuide.enableFreeGuide = false;
			FadeBossBloodUI(false, true);
			ToggleBattlePanel(false);

			// Effects are loaded before anything plays, so EarthQuake and VolcanoErupt can just
			// switch them on.
			yield return StartCoroutine(LoadEruptFx());

			// Runs beside the main sequence and only watches for the skip flag.
			StartCoroutine(ShowSkipArrow());

			using (new FogSetting(config.fog.x, config.fog.y)) {
				if (!DemoSkipArrow.skip) {
					yield return StartCoroutine(RescurePlot());
				}

				if (!DemoSkipArrow.skip) {
					yield return StartCoroutine(KillThemAll());
				}

				if (!DemoSkipArrow.skip) {
					yield return StartCoroutine(EarthQuake());
				}
			}

			// After a skip, stops the player's motion, clears leftover floating text, and hides
			// the captain spawn point if it still has monsters.
			if (DemoSkipArrow.skip) {
				SceneGuide.player.motion.CancelMotion(false);
				SceneGuide.player.indicator.floatingText.Clear();
				var msp = FindMonsterSpawnpoint(config.captainMsp);
				if (msp.monsters.Count > 0) {
					for (int i = 0; i < msp.monsters.Count; ++i) {
						msp.monsters[i].indicator.floatingText.Clear();
					}
					msp.gameObject.SetActive(false);
				}
			}

			// Passes mEruptFx on to the next phase; after a skip inside EarthQuake this is null.
			sceneDirector.Push<DemoBattleDragonPhase>(mFireRings, mEruptFx);
		}

		private IEnumerator ShowSkipArrow()
		{
			// Waits for the arrow's show routine, hides it, then polls each frame until the player
			// skips.
			yield return DemoSkipArrow.Show();
			DemoSkipArrow.Hide();

			while (!DemoSkipArrow.skip) {
				yield return null;
			}

			// Fades to black only while the arrow object still exists.
			if (null != DemoSkipArrow.instance) {
				yield return screenFader.Fade(ScreenFader.Flag.Clear_Black);
			}
		}

		private List<Character> GetCaptainWave()
		{
			return FindMonsterSpawnpoint(config.captainMsp).monsters;
		}

		/// <summary>
		/// 准备 Captain 及其第一波小怪。
		/// </summary>
		private void PrepareCaptainAndWave1()
		{
			var msp = FindMonsterSpawnpoint(config.captainMsp);
			// Spawns wave 0 and turns off each monster's controller, so the wave stands idle until
			// KillThemAll turns them back on.
			msp.Spawn(0);
			for (int i = 0; i < msp.monsters.Count; ++i) {
				msp.monsters[i].controller.enabled = false;
			}
		}

		/// <summary>
		/// 杀死还活着的怪物.
		/// </summary>
		private void KillWhatsLeft()
		{
			var msp = FindMonsterSpawnpoint(config.captainMsp);
			for (int i = 0; i < msp.monsters.Count; ++i) {
				var m = msp.monsters[i];
				if (m.status.alive) {
					// Kills each monster still alive, so the wave is cleared even if the skill
					// missed some.
					m.status.Suicide();
				}
			}
		}

		/// <summary>
		/// Drives a character to a point by feeding it steering input. The time limit is distance
		/// divided by the speed of the first displacement entry of the walk or run motion; for
		/// example, 10 units at speed 5 gives 2 seconds. The loop ends when the character is within
		/// 0.1, time runs out, or the player skips. If it is still more than 0.1 away, it is warped
		/// onto the target. It always ends facing the direction it had at the start. Nothing
		/// happens if the motion has no displace data.
		/// </summary>
		private IEnumerator WanderTo(Character character, Vector3 targetPosition, bool walk = false)
		{
			var motionType = walk ? MotionType.Walk : MotionType.Run;
			var node = character.motion.GetMotionNode(motionType);
			if (null != node) {
				var displace = node.GetNodeComponent<DorneLix.Adam.Motion.Displace>();
				if (null != displace && displace.data.Count > 0) {
					var speed = displace.data[0].speed;
					var dir = targetPosition - character.cachedTransform.position;
					var expectedFacing = Quaternion.LookRotation(dir);
					var distance = dir.magnitude;
					var timeleft = distance / speed;

					// The input override lasts only while the context is live, so control returns
					// once the loop ends.
					using (new DirectorInputSink.Context(i => ModifyInput(i, character, motionType, targetPosition))) {
						while (distance > 0.1f && timeleft > 0f && !DemoSkipArrow.skip) {
							dir = targetPosition - character.position;
							distance = dir.magnitude;
							timeleft -= Time.deltaTime;
							yield return null;
						}
					}
					var pos = character.position;
					if (distance > 0.1f) {
						pos = targetPosition;
					}
					character.movement.Warp(pos, expectedFacing);
				}
			}
		}

		private InputData ModifyInput(InputData inputData, Character character, MotionType motion, Vector3 targetPos)
		{
			// Throws away the real input and rebuilds it from the defaults. Each frame it points
			// at the target with the run displacement and the requested motion.
			inputData = InputData.Default;
			inputData.direction = (targetPos - character.position).normalized;
			inputData.displace = TouchRecognizer.Instance.runRadius;
			inputData.motion = motion;
			return inputData;
		}

		private IEnumerator RescurePlot()
		{
			// The camera animation and the fade-in run at the same time. The rest of the wait uses
			// the clip length minus the time the fade took; for example, a 6 s clip and a 2 s fade
			// leave 4 s.
			var camAnim = CameraSystem.Instance.animation;
			camAnim.enabled = true;
			camAnim.Play("jiazhandou_camera_zhuijia_01", PlayMode.StopAll);
			var length = camAnim["jiazhandou_camera_zhuijia_01"].length;
			var time = Time.time;

			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, config.fadeInSpeed);

			StartCoroutine(PlayBubbles());

			var left = length - (Time.time - time);
			if (left > 0f && !DemoSkipArrow.skip) {
				yield return WaitForSeconds(left, () => !DemoSkipArrow.skip);
			}

			// The animation is stopped and disabled, so it stops driving the camera before the run
			// forward.
			camAnim.Stop();
			camAnim.enabled = false;

			StartCoroutine(MonstersTurnRound());

			yield return StartCoroutine(RunForward());

			// Arrival ends the staring, which would otherwise loop forever.
			if (null != mStaringAtPlayer) {
				StopCoroutine(mStaringAtPlayer);
				mStaringAtPlayer = null;
			}
		}

		private IEnumerator PlayBubbles()
		{
			// Counter-clockwise steps the index up and clockwise steps it down. It wraps within 0
			// to count-1, where count is the hero count minus one. For example, with 4 heroes,
			// start 0 and clockwise, the index goes 0, 2, 1, so heroes 1, 3 and 2 speak.
			var delta = config.callForHelp.dir == BubbleDir.CounterClockwise ? 1 : -1;
			var current = config.callForHelp.startIndex;
			var count = SceneGuide.battlePlayer.heros.Count - 1;
			for (int i = 0; i < count && !DemoSkipArrow.skip; ++i) {
				SceneGuide.battlePlayer.heros[current + 1].indicator.AddBubble(config.callForHelp.ids[current]);
				yield return WaitForSeconds(config.callForHelp.interval, () => !DemoSkipArrow.skip);
				current += delta;
				if (current < 0) {
					current = count - 1;
				} else if (current >= count) {
					current = 0;
				}
			}
		}

		private IEnumerator MonstersTurnRound()
		{
			var captainWave = GetCaptainWave();
			for (int i = 0; i < captainWave.Count; ++i) {
				// Shows the taken-aback text on each monster before they turn.
				captainWave[i].indicator.floatingText.Add(DorneLix.UI.FloatingText.TextFlag.TakenAback, null);
			}

			yield return WaitForSeconds(1f, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				// Stores the handle so RescurePlot can stop this endless loop.
				mStaringAtPlayer = StartCoroutine(KeepStaringAtPlayer(captainWave, 10f));
			}
		}

		/// <summary>
		/// Never ends by itself; it must be stopped with StopCoroutine. Each frame it turns every
		/// monster toward the player at the given angular speed.
		/// </summary>
		private IEnumerator KeepStaringAtPlayer(List<Character> monsters, float angularSpeed)
		{
			while (true) {
				for (int i = 0; i < monsters.Count; ++i) {
					CharacterUtil.Facing(monsters[i].cachedTransform, SceneGuide.player.cachedTransform, angularSpeed);
				}
				yield return null;
			}
		}

		private IEnumerator RunForward()
		{
			var position = new Vector3(
				config.stopPosition.x,
				SceneGuide.player.cachedTransform.position.y,
				config.stopPosition.y);

			yield return StartCoroutine(WanderTo(SceneGuide.player, position, false));
		}

		private IEnumerator KillThemAll()
		{
			var captainWave = GetCaptainWave();
			for (int i = 0; i < captainWave.Count; ++i) {
				// The wave's AI is turned back on for the fight.
				captainWave[i].controller.enabled = true;
			}

			var skill = SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill);
			// Saves SP before the cast and puts it back afterwards, so the scripted skill leaves
			// the player's SP as it was.
			var sp = SceneGuide.player.status.sp;

			skill.Cast(null);

			// Waits while the skill's motion runs, unless the player skips.
			while (!DemoSkipArrow.skip && skill.motionNode.watcher.state == MotionWatcher.State.Running) {
				yield return null;
			}

			SceneGuide.player.status.sp = sp;

			KillWhatsLeft();
		}

		private IEnumerator ShakingCamera()
		{
			while (true) {
				CameraSystem.Instance.shake.Shake();
				// Shakes once every five frames until EarthQuake stops it.
				for (int i = 0; i < 5; ++i) {
					yield return null;
				}
			}
		}

		private IEnumerator EarthQuake()
		{
			var eruptSfx = AddSfx(10029);
			// Turns on camera shaking and the smoke effect; both are undone after the bubble and
			// the eruption.
			CameraSystem.Instance.shake.UpdateCamera(true);
			mShakingCamera = StartCoroutine(ShakingCamera());

			if (null != mEruptFx[1]) {
				mEruptFx[1].SetActive(true);
			}

			yield return WaitForSeconds(config.bubbleCreateTime, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				BattleBubble.Create(config.bubbleId, config.bubbleDuration, SceneGuide.player.focus, SceneGuide.player.indicator.bubbleOffset);
				yield return StartCoroutine(VolcanoErupt());
				yield return screenFader.Fade(ScreenFader.Flag.Clear_Black);
				// Records how long the blackout took in a static clock shared with other demo
				// phases.
				earthQuakeBlackoutTime = StopWatch.Calculate("earthQuakeBlackoutTime", false);
			}

			// Runs whether or not the player skipped, so the shake loop never outlives this stage.
			StopCoroutine(mShakingCamera);
			mShakingCamera = null;
			CameraSystem.Instance.shake.UpdateCamera(false);

			// After a skip, both effects and the rumble sound are removed. Otherwise they stay for
			// the dragon phase.
			if (DemoSkipArrow.skip) {
				for (int i = 0; i < mEruptFx.Length; ++i) {
					if (null != mEruptFx[i]) {
						UnityEngine.Object.Destroy(mEruptFx[i]);
						mEruptFx[i] = null;
					}
				}

				mEruptFx = null;
				RemoveSfx(eruptSfx);
			}
		}

		private IEnumerator VolcanoErupt()
		{
			yield return WaitForSeconds(config.volcano.delay, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				var xform = CameraSystem.Instance.transform;
				var from = xform.localRotation;
				var angles = from.eulerAngles;
				var to = Quaternion.Euler(config.volcano.cameraRx, angles.y, angles.z);
				// Moves the camera's X rotation linearly over cameraMoveTime; with a time of 2 s,
				// the camera is halfway at t = 1 s. A skip stops it where it is.
				for (float t = 0f; t < config.volcano.cameraMoveTime && !DemoSkipArrow.skip; t += Time.deltaTime) {
					xform.localRotation = Quaternion.Lerp(from, to, t / config.volcano.cameraMoveTime);
					yield return null;
				}

				if (!DemoSkipArrow.skip) {
					if (null != mEruptFx[0]) {
						mEruptFx[0].SetActive(true);
					}

					yield return WaitForSeconds(config.volcano.linger, () => !DemoSkipArrow.skip);
				}
			}
		}

		private IEnumerator LoadEruptFx()
		{
			// Starts both loads first and then waits on each, so they load side by side. Index 0
			// is the lava and index 1 is the smoke.
			var coroutines = LoadAssets(ResourceManager.AssetType.Effect,
				"Prefabs_Effect/effect_combat@jiazhandou_huoshan",
				"Prefabs_Effect/effect_combat@jiazhandou_camerashake_smoke");
			for (int i = 0; i < coroutines.Length; ++i) {
				yield return coroutines[i].coroutine;
			}

			try {
				var go = coroutines[0].ReturnValue<GameObject>();
				go.transform.Reset();
				// The lava is placed at the configured position and hidden until VolcanoErupt.
				go.transform.localPosition = config.volcano.eruptFxPos;
				go.SetActive(false);
				mEruptFx[0] = go;
				go = coroutines[1].ReturnValue<GameObject>();
				// The smoke is parented to the camera so it follows the shaking view, and stays
				// hidden until EarthQuake.
				go.transform.parent = CameraSystem.Instance.transform;
				go.transform.Reset();
				go.SetActive(false);
				mEruptFx[1] = go;
			} catch (Exception e) {
				// A load failure is only logged; any slot not filled stays null, and later code
				// skips it.
				Debug.LogException(e);
			}
		}
	}
}
