/*
 * Collects the visible, emitting particle systems under this object and measures how long they
 * show particles by stepping them at fixed intervals. Awake gathers the list once and sets loop;
 * Simulate repeats loop detection and stores lifeTime, which is 0 for looping effects. Strip and
 * Unstrip walk from each collected system up to this object, clearing or removing invisible
 * systems and adding disabled placeholder systems respectively.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam {
	/// <summary>
	/// ExecuteInEditMode makes Awake collect systems in the editor as well.
	/// </summary>
	[ExecuteInEditMode]
	public class ParticleLife : MonoBehaviour {
		public float simulateInterval = 0.02f;

		private List<ParticleSystem> mPss = new List<ParticleSystem>();

		#region unity

		void Awake() {
			FindParticleSystems(transform, mPss);
			DetectLoop();
		}

		#endregion

		/// <summary>
		/// An inactive object prunes its whole subtree; only systems with an enabled renderer and
		/// emission are added.
		/// </summary>
		public static void FindParticleSystems(Transform t, List<ParticleSystem> list) {
			if (t.gameObject.activeSelf) {
				ParticleSystem ps = t.particleSystem;
				if (null != ps && ps.renderer.enabled && ps.enableEmission) {
					list.Add(ps);
				}

				for (int i = 0; i < t.childCount; ++i) {
					FindParticleSystems(t.GetChild(i), list);
				}
			}
		}

		public float lifeTime { get; private set; }
		public bool loop { get; private set; }
		public int count { get { return mPss.Count; } }

		public int particleCount {
			get {
				int count = 0;
				for (int i = 0; i < mPss.Count; ++i) {
					count += mPss[i].particleCount;
				}

				return count;
			}
		}

		public void DetectLoop() {
			loop = false;
			for (int n = 0; n < mPss.Count; ++n) {
				if (mPss[n].loop) {
					loop = true;
					Debug.Log("looping object: " + mPss[n].name);
				}
			}
		}

		// 模拟执行timeout秒，直到没有要显示的粒子
		public void Simulate(float timeout = 60) {
			DetectLoop();

			float lifeTime = 0;
			float interval = simulateInterval;
			for (float time = 0; time <= timeout; time += interval) {
				for (int i = 0; i < mPss.Count; ++i) {
					// Systems restart only on the first step, where time is 0; later steps
					// continue from the current state.
					mPss[i].Simulate(interval, false, time == 0);
				}

				if (particleCount > 0) {
					// Example with interval 0.02: particles last seen at step time 0.5 give 0.52,
					// and the extra interval below makes 0.54; if no particles ever appear the
					// result is 0.02.
					lifeTime = time + interval;
				}
			}

			lifeTime += interval;

			this.lifeTime = loop ? 0 : lifeTime;
		}

		// 剥下前端所用的减负部分，这样满足预览和latter类动态生成需求时都方便
		public void Strip() {
			for (int i = 0; i < mPss.Count; ++i) {
				Strip(mPss[i].transform);
			}
		}

		public void Unstrip() {
			for (int i = 0; i < mPss.Count; ++i) {
				Unstrip(mPss[i].transform);
			}
		}

		private void Strip(Transform t) {
			ParticleSystem ps = t.GetComponent<ParticleSystem>();
			if (null != ps && !ps.renderer.enabled) {
				// 仅发射粒子的组件，去掉它
				if (!ps.enableEmission) {
					DestroyImmediate(ps);
				} else {
					ps.renderer.material = null;

					var renderer = ps.renderer as ParticleSystemRenderer;
					if (renderer.renderMode == ParticleSystemRenderMode.Mesh) {
						renderer.mesh = null;
					}
				}
			}

			// Climbs parents up to this object, so every node between a collected system and the
			// root is processed too.
			if (t != transform) {
				Strip(t.parent);
			}
		}

		private void Unstrip(Transform t) {
			ParticleSystem ps = t.GetComponent<ParticleSystem>();
			if (null == ps) {
				// Nodes lacking a system get one with emission and renderer off, the kind of node
				// Strip destroys.
				ps = t.gameObject.AddComponent<ParticleSystem>();
				ps.enableEmission = false;
				ps.renderer.enabled = false;
			}

			if (t != transform) {
				Unstrip(t.parent);
			}
		}
	}
}
