/*
 * Keeps shared legacy Animation clips in packages keyed by GameObject tag and copies them onto
 * hero objects on request. Init loads and instantiates the common animation prefab under a
 * persistent parent, and Awake on this component sets Instance and turns each direct child into a
 * package in mPacks. Per-class clips take a second path: AnalyzePrefabClass records class prefixes
 * in mClass, PreloadClassAnimations loads one prefab per recorded class into mClassPacks,
 * SetupClass copies from those packages, and UnloadClassAnimations destroys them while the common
 * packages stay.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam {
	public class HeroCommonAnimations : MonoBehaviour {
		/// <summary>
		/// Caches the clip name once, so AddClip and the "standby" check in Setup read the stored
		/// string.
		/// </summary>
		private class Clip {
			public string cachedName;
			public AnimationClip clip;

			public Clip(AnimationClip clip) {
				cachedName = clip.name;
				this.clip = clip;
			}
		}

		/// <summary>
		/// The clip list is captured when the package is built, so clips added to the object's
		/// Animation later are not included; the cached tag is the lookup key.
		/// </summary>
		private class AnimationPackage {
			public string cachedTag;
			public GameObject gameObject;
			public List<Clip> clips = new List<Clip>();

			public AnimationPackage(GameObject go) {
				cachedTag = go.tag;
				gameObject = go;

				// Iterating a legacy Animation yields one AnimationState per clip, so the object
				// must carry an Animation component.
				foreach (AnimationState animState in go.animation) {
					clips.Add(new Clip(animState.clip));
				}
			}
		}

		public static HeroCommonAnimations Instance { get; private set; }

		/// <summary>
		/// Returns the loading enumerator without running it; the caller must drive it, for example
		/// with StartCoroutine.
		/// </summary>
		public static IEnumerator Init(GameObject parent) {
			return ResourceManager.LoadAsset("Prefabs_Player/player_common_animation", ResourceManager.AssetType.Player, (prefabName, obj) => {
				GameObject go = ResourceManager.InstantiateResource(obj) as GameObject;
				go.transform.parent = parent.transform;

				DontDestroyOnLoad(go);
			});
		}

		private List<AnimationPackage> mPacks = new List<AnimationPackage>();
		private List<AnimationPackage> mClassPacks = new List<AnimationPackage>();
		private HashSet<string> mClass = new HashSet<string>();

		/// <summary>
		/// Matches on the package object's name prefix, not on its tag, so the class
		/// "player_knight" matches any package object whose name starts with that text.
		/// </summary>
		private bool ContainsPackage(List<AnimationPackage> packs, string klass) {
			for (int i = 0; i < packs.Count; ++i) {
				if (packs[i].gameObject.name.StartsWith(klass)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Tags identify packages: a second object with an already registered tag is logged and
		/// destroyed, and the first package stays.
		/// </summary>
		private void AddPackage(GameObject go, List<AnimationPackage> packs) {
			for (int i = 0; i < packs.Count; ++i) {
				if (go.CompareTag(packs[i].cachedTag)) {
					Spy.Error("AnimationPackage is already exist => {0}, {1}", go.tag, go.name);
					Destroy(go);
					return;
				}
			}

			AnimationPackage pack = new AnimationPackage(go);
			packs.Add(pack);
		}

		private AnimationPackage FindPackage(GameObject go, List<AnimationPackage> packs) {
			for (int i = 0; i < packs.Count; i++) {
				AnimationPackage pack = packs[i];
				if (go.CompareTag(pack.cachedTag)) {
					return pack;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns false when no package has the target's tag. Clips are added under their cached
		/// names; a clip whose name contains "standby" becomes the default and plays automatically,
		/// and if several do, the last in the list wins.
		/// </summary>
		private bool Setup(GameObject go, List<AnimationPackage> packs) {
			AnimationPackage pack = FindPackage(go, packs);
			if (null != pack) {
				// The Animation is searched in children as well, inactive ones included.
				Animation animation = go.GetComponentInChildren<Animation>(true);
				for (int i = 0; i < pack.clips.Count; ++i) {
					Clip clip = pack.clips[i];
					animation.AddClip(clip.clip, clip.cachedName);

					if (clip.cachedName.Contains("standby")) {
						animation.clip = clip.clip;
						animation.playAutomatically = true;
					}
				}

				return true;
			} else {
				return false;
			}
		}

		public bool preloadError { get; private set; }

		/// <summary>
		/// Example: "player_knight_01" gives index 0 and the next '_' at 13, so "player_knight" is
		/// recorded. With no Instance the call does nothing, even for unmatched names.
		/// </summary>
		public static void AnalyzePrefabClass(string prefab, bool ignoreError = false) {
			if (null != Instance) {
				int index = prefab.IndexOf("player_");
				if (index != -1) {
					// 7 is the length of "player_", so the search for the closing '_' starts after
					// the prefix.
					int end = prefab.IndexOf('_', index + 7);
					if (end != -1) {
						Instance.mClass.Add(prefab.Substring(index, end - index));
						return;
					}
				}
				
				if (!ignoreError) {
					throw new Preload.ScanException("match class failed => " + prefab);
				}
			}
		}

		/// <summary>
		/// Clears preloadError before loading; with all set, every name in HeroClassNames is queued
		/// too.
		/// </summary>
		public Coroutine PreloadClassAnimations(bool all = false) {
			preloadError = false;

			if (all) {
				for (int i = 0; i < HeroClassNames.names.Length; ++i) {
					mClass.Add(HeroClassNames.names[i]);
				}
			}

			return StartCoroutine(__PreloadClassAnimations());
		}

		// 载入英雄动作完成之后必须释放，以免影响到没有关卡时的动作切换
		public void UnloadClassAnimations() {
			for (int i = 0; i < mClassPacks.Count; ++i) {
				AnimationPackage pack = mClassPacks[i];
				Destroy(pack.gameObject);
			}

			mClassPacks.Clear();
		}

		private IEnumerator __PreloadClassAnimations() {
			// Classes load one at a time because each load is yielded before the next starts, and
			// classes already present in mClassPacks are skipped.
			foreach (string klass in mClass) {
				if (!ContainsPackage(mClassPacks, klass)) {
					var path = string.Format("Prefabs_Player/{0}_common_animation", klass);
					yield return StartCoroutine(ResourceManager.LoadAsset(path, ResourceManager.AssetType.Player, (prefabName, obj) => {
						// A failed load sets preloadError and the loop continues with the next
						// class.
						if (null == obj) {
							Spy.Error("preload class animations failed => " + prefabName);
							this.preloadError = true;
							return;
						}
						
						GameObject go = ResourceManager.InstantiateResource(obj) as GameObject;
						go.transform.parent = this.transform;

						AddPackage(go, mClassPacks);
					}));
				}
			}

			// Clearing the queue means a later preload only loads classes analyzed after this one.
			mClass.Clear();
		}

		#region unity

		void Awake() {
			Instance = this;
			for (int i = 0; i < transform.childCount; ++i) {
				var child = transform.GetChild(i);
				AddPackage(child.gameObject, mPacks);
			}
		}

		#endregion

		#region public interface

		public void Setup(GameObject go) {
			Setup(go, mPacks);
		}

		/// <summary>
		/// Diagnostics listing the available packs are logged only for objects named "player_…";
		/// other unmatched objects are left as they are without a message.
		/// </summary>
		public void SetupClass(GameObject go) {
			if (!Setup(go, mClassPacks)) {
				if (go.name.StartsWith("player_")) {
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("Setup Animation Failed: {0}:{1}, Available packs are:\n", go.tag, go.name);
					for (int i = 0; i < mClassPacks.Count; ++i) {
						AnimationPackage pack = mClassPacks[i];
						sb.AppendFormat("tag:{0}, name:{1}, clips{2}\n", pack.cachedTag, pack.gameObject.name, pack.clips.Count);
					}
					Spy.Error(sb.ToString());
				}
			}
		}

		#endregion
	}
}
