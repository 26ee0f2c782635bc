/*
 * Base class for guide directors. It adds static switches over the battle UI and input, helpers
 * that wait for input or battle state, and asset loading that returns instantiated copies through
 * CoroutineEx. Story UIs go into a per-instance map keyed by path, parented to the UI root and
 * hidden, and are later destroyed one by one or all at once; Interrupt destroys them all. The
 * static properties reach the local player through BattlefieldManager on each use. The battle
 * panel is the exception: it is cached after the first non-null lookup.
 */
using System;

using System.Linq;

using System.Collections;

using System.Collections.Generic;

using UnityEngine;



using Predicate = System.Predicate<DorneLix.Adam.Character>;



using DorneLix.Adam.SceneWidgets;

using DorneLix.Adam.XInput;

using DorneLix.Adam.Motion;



namespace DorneLix.Adam.SceneDirectors {
	using DorneLix.UI;

	using DorneLix.UI.Battle;



	public abstract class SceneGuide : SceneDirector.Director {

		public override void Interrupt() {

			DestroyAllStoryUI();

		}



		public static BattlefieldManager battlefield {
			get { return BattlefieldManager.Instance; }
		}



		public static Character player {
			get { return battlefield.player.mine.hero; }
		}



		public static BattlePlayer battlePlayer {
			get { return battlefield.player.mine; }
		}



		/// <summary>
		/// Static cache shared by every guide, looked up again only while it is null.
		/// </summary>
		static BattlePanel sBattlePanel;

		public static BattlePanel battlePanel {
			get {
				if (null == sBattlePanel)
					sBattlePanel = UIManager.Instance.GetPanel<BattlePanel>();
				return sBattlePanel;
			}
		}



		public static TouchGuidePanel touchGuide {
			get;
			set;
		}



		// 战中引导开关

		public static bool enableFreeGuide {
			set {
				if (null != touchGuide)
					touchGuide.showFreeGuide = value;
			}
		}



		/// <summary>
		/// Applies only to the heroes present now.
		/// </summary>
		public static bool disableQTE {
			set {
				foreach (var c in battlePlayer.heros) {
					var qte = c.skill.GetSkill(Skill.Type.QTE);
					if (qte != null)
						qte.enabled = !value;
				}
			}
		}



		public static bool disableChargeMotion {
			set {
				TouchRecognizer.Instance.holdRecognizer.enabled = !value;
			}
		}



		public static bool disablePauseBtn {
			set {
				battlePanel.pause.SetActive(!value);
			}
		}



		/// <summary>
		/// Turns delegation off before hiding the toggle, so hiding never leaves delegation on.
		/// Showing the toggle does not restore its value.
		/// </summary>
		public static bool hideDelegate {
			set {
				if (value) battlePanel.delegateToggle.value = false;
				battlePanel.delegateToggle.gameObject.SetActive(!value);
			}
		}



		public static bool enableElementVsChart {
			set {
			}
		}



		public static bool enableHeroSwitch {
			set { battlefield.lockChangeHero = !value; }
		}



		/// <summary>
		/// Sets dragging on every partner frame. Children without a BattleHeroFrame are skipped.
		/// </summary>
		public static bool enablePartners {
			set {
				var grid = battlePanel.partnerPane.partnerGrid;

				for (int i = 0; i < grid.transform.childCount; ++i) {

					var child = grid.transform.GetChild(i);

					var frame = child.GetComponent<BattleHeroFrame>();

					if (null != frame)

						frame.dragDropItem.Enabled = value;

				}

			}
		}



		/// <summary>
		/// Touches only the child at index 1. With fewer than two children nothing changes.
		/// </summary>
		public static bool lockSecondHero {

			set {
				var grid = battlePanel.partnerPane.partnerGrid;

				for (int i = 0; i < grid.transform.childCount; ++i) {

					if (i == 1) { 

						var child = grid.transform.GetChild(i);

						var frame = child.GetComponent<BattleHeroFrame>();
						if (null != frame)

							frame.showLock = value;

						var collider = child.GetComponent<BoxCollider>();

						if (null != collider)

							collider.enabled = !value;

					}



				}

			}

		}



		/// <summary>
		/// Drives the touch recognizer by hand each frame with the swipe minimum velocity at 0,
		/// until a swipe arrives or the timeout runs out in unscaled seconds. It then restores the
		/// velocity and rolls the player. The swipe angle rotates camera right about world up. For
		/// example, a swipe straight up is 90 degrees and gives the camera's horizontal forward. A
		/// timeout keeps (1,0), which gives camera right, and with no main camera the direction
		/// stays zero.
		/// </summary>
		protected IEnumerator DetectRollInput(float timeout = 15) {
			var recognizer = TouchRecognizer.Instance;
			var minVelocity = recognizer.swipeRecognizer.MinVelocity;
			recognizer.swipeRecognizer.MinVelocity = 0;
			var inputDirection = new Vector2(1, 0);
			while (timeout > 0) {
				recognizer.CFixedUpdate();
				var motion = recognizer.motion;
				recognizer.OnEndOfFrame();
				if (motion == MotionType.Swipe) {
					inputDirection = recognizer.direction;
					break;
				}
				yield return null;
				timeout -= Time.unscaledDeltaTime;
			}
			recognizer.swipeRecognizer.MinVelocity = minVelocity;
			var dir = Vector3.zero;
			var degree = Mathf.Atan2(inputDirection.y, inputDirection.x) * Mathf.Rad2Deg;
			if (null != Camera.main) {
				var forward = Quaternion.AngleAxis(-degree, Vector3.up) * Camera.main.transform.right;
				dir = forward.normalized;
			}
			Roll(player, dir);
		}



		/// <summary>
		/// Moves the character's motion straight to its swipe node, passing dir as the input
		/// direction parameter.
		/// </summary>
		protected void Roll(Character character, Vector3 dir) {
			var rollMotion = character.motion.GetMotionNode(MotionType.Swipe);
			var parameter = Parameter.Alloc();
			parameter.Add(ParameterName.inputDirection, dir);
			character.motion.DirectTransit(rollMotion.index, 1.0f, false, parameter);
		}



		/// <summary>
		/// Waits, with no timeout, until the player's next target exists and is tagged Monster.
		/// </summary>
		protected IEnumerator WaitUntilTargetFound() {
			while (null == player.controller.nextTarget || !player.controller.nextTarget.CompareTag("Monster"))
				yield return null;
		}



		/// <summary>
		/// Logs and returns null when the rig or its spawnpoint widget is missing.
		/// </summary>
		protected MonsterSpawnpoint FindMonsterSpawnpoint(int id) {
			var rig = SceneWidgetManager.Instance.root.FindRig(id);
			MonsterSpawnpoint sp;
			if (null == rig || null == (sp = rig.FindWidget<MonsterSpawnpoint>())) {
				Debug.LogError("monster spawn point doesn't exist:" + id);
				return null;
			}
			return sp;
		}



		/// <summary>
		/// Once the spawnpoint has any monsters, yields their list as the final value. A missing
		/// spawnpoint makes the loop throw on null.
		/// </summary>
		protected IEnumerator WaitForMonsterSpawn(int mspId) {
			var msp = FindMonsterSpawnpoint(mspId);

			while (msp.monsters.Count == 0)
				yield return null;

			yield return msp.monsters;
		}



		/// <summary>
		/// Turns 'to' each frame toward 'from' on the ground plane, at a rate of 20 times
		/// deltaTime, until CharacterUtil reports done. The direction is taken once at the start.
		/// </summary>
		protected IEnumerator Facing(Character from, Character to) {
			var toXform = to.cachedTransform;
			var direction = from.cachedTransform.position - toXform.position;
			direction.y = 0;
			var done = false;
			while (!done) {
				toXform.rotation = CharacterUtil.Facing(toXform.rotation, direction, 20 * Time.deltaTime, out done);
				yield return null;
			}
		}



		/// <summary>
		/// The CoroutineEx value is the instantiated copy, not the loaded prefab.
		/// </summary>
		protected CoroutineEx LoadAsset(string path, ResourceManager.AssetType type
			, string subPath = null, string groupName = null, bool cache = true) {
			return this.StartCoroutineEx<GameObject>(LoadingAsset(path, type, subPath, groupName, cache));
		}



		protected CoroutineEx[] LoadAssets(ResourceManager.AssetType type, params string[] paths) {
			return LoadAssets(type, null, null, true, paths);
		}

		protected CoroutineEx[] LoadAssets(ResourceManager.AssetType type, string subPath, string groupName, bool cache, params string[] paths) {
			var coroutines = new List<CoroutineEx>();
			for (int i = 0; i < paths.Length; ++i) {
				coroutines.Add(this.StartCoroutineEx<GameObject>(LoadingAsset(paths[i], type, subPath, groupName, cache)));
			}
			return coroutines.ToArray();
		}



		/// <summary>
		/// Throws when the loader delivers no GameObject. Otherwise it yields an instantiated copy
		/// as the routine's last value.
		/// </summary>
		protected IEnumerator LoadingAsset(string path
			, ResourceManager.AssetType type, string subPath = null, string groupName = null, bool cache = true) {
			GameObject prefab = null;
			yield return StartCoroutine(ResourceManager.LoadAsset(path, type, (p, o) => {
				prefab = (GameObject)o;
			}, subPath, groupName, cache));
			if (null == prefab)
				throw new Exception("failed to load " + path);
			yield return (GameObject)GameObject.Instantiate(prefab);
		}



		/// <summary>
		/// Null until PreloadStoryUIs runs, so StoryUI and DestroyStoryUIs throw before then.
		/// </summary>
		protected Dictionary<string, GameObject> mStoryUIs;

		protected GameObject StoryUI(string key) {
			GameObject go = null;
			mStoryUIs.TryGetValue(key, out go);
			return go;
		}

		/// <summary>
		/// Hands the map to the caller and clears the field, so Interrupt will not destroy those
		/// objects.
		/// </summary>
		protected Dictionary<string, GameObject> MoveStroyUIs() {
			var map = mStoryUIs;
			mStoryUIs = null;
			return map;
		}



		/// <summary>
		/// Loads the UIs one after another from the Story sub path within group. A failure is
		/// logged and skipped, so some keys may be absent afterwards. A repeated key fails at Add
		/// and is logged the same way.
		/// </summary>
		protected IEnumerator PreloadStoryUIs(string group, params string[] uis) {
			if (mStoryUIs == null)
				mStoryUIs = new Dictionary<string, GameObject>();



			for (int i = 0; i < uis.Length; ++i) {
				var coroutine = LoadAsset(uis[i], ResourceManager.AssetType.UI,
					"Story", group, true);
				yield return coroutine.coroutine;

				try {
					var go = coroutine.ReturnValue<GameObject>();
					go.transform.parent = UIManager.Instance.UIRoot.transform;
					go.transform.Reset();
					go.SetActive(false);
					mStoryUIs.Add(uis[i], go);
				}
				catch (Exception e) {
					Debug.LogException(e);
				}
			}
		}



		/// <summary>
		/// The indexer throws for a key that is not in the map. A garbage collection is forced
		/// after the batch.
		/// </summary>
		protected void DestroyStoryUIs(params string[] uis) {
			for (int i = 0; i < uis.Length; ++i) {
				GameObject.Destroy(mStoryUIs[uis[i]]);
				mStoryUIs.Remove(uis[i]);
			}
			GC.Collect();
		}



		/// <summary>
		/// Does nothing when no UIs were preloaded or the map has been moved out.
		/// </summary>
		protected void DestroyAllStoryUI() {
			if (mStoryUIs != null) {
				foreach (var kvp in mStoryUIs)
					GameObject.Destroy(kvp.Value);
				mStoryUIs.Clear();
				GC.Collect();
			}
		}
	}

}
