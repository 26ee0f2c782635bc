/*
 * RigEvent pairs a rig with one of its events and packs both into an int key used for hashing,
 * equality and lookup through Root. ScaleToZero shrinks a transform's uniform scale along a curve
 * over a fixed duration, driven as a coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RAIN.Navigation.Graph;
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets {
	// 地图中的机关
	[Serializable]
	public class RigEvent {
		public Rig rig;
		public Rig.Event ev;

		public RigEvent() {
		}

		public RigEvent(Rig rig, Rig.Event ev) {
			this.rig = rig;
			this.ev = ev;
		}

		public override string ToString() {
			return string.Format("[{0}]{1},{2}", rig.id, rig.name, ev);
		}

		public override bool Equals(object obj) {
			if (null == obj) {
				return false;
			}

			if (ReferenceEquals(this, obj)) {
				return true;
			}

			// An int is compared with the packed key, so a RigEvent equals its own key.
			if (obj is int) {
				return ToKey(this) == (int)obj;
			}

			if (obj is RigEvent) {
				var other = (RigEvent)obj;
				return rig == other.rig && ev == other.ev;
			}

			return false;
		}

		public override int GetHashCode() {
			return ToKey(this);
		}

		public static int ToKey(int rigId, int ev) {
			// Example: rig 3 with event 2 gives 0x30002, 196610; ParseId shifts back to 3 and
			// ParseEvent masks out 2. The event must fit in 16 bits.
			return (rigId << 16) | (ev);
		}

		public static int ToKey(Rig rig, Rig.Event ev) {
			return ToKey(rig.id, (int)ev);
		}

		public static int ToKey(RigEvent re) {
			return ToKey(re.rig, re.ev);
		}

		public static int ParseId(int key) {
			return key >> 16;
		}

		public static Rig.Event ParseEvent(int key) {
			return (Rig.Event)(key & 0xffFF);
		}

		public static RigEvent ParseKey(int key, Root root) {
			return new RigEvent(root.FindRig(ParseId(key)), ParseEvent(key));
		}
	}

	// 缩放由大到小消失
	[Serializable]
	public class ScaleToZero {
		private Transform xform;
		/// <summary>
		/// The default curve dips to -0.2 at 0.45, so the object first grows to 1.2 times its size
		/// before reaching zero at t = 1.
		/// </summary>
		public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0, -0.45f, -0.45f), new Keyframe(0.45f, -0.2f), new Keyframe(1, 1, 3, 3));
		public float duration = 0.4f;

		public void Awake(Transform xform) {
			this.xform = xform;
		}

		/// <summary>
		/// Awake(xform) must be called first. The x scale is taken as the start for all three axes,
		/// and the call after the loop lands exactly on the curve's end.
		/// </summary>
		public IEnumerator Play() {
			float initial = xform.localScale.x;
			for (float t = 0; t < duration; t += TUpdater.deltaTime) {
				Update(initial, t / duration);
				yield return null;
			}
			Update(initial, 1);
		}

		private void Update(float initial, float t) {
			float relax = curve.Evaluate(t);
			// Example: initial 2 with relax -0.2 gives 2.4; relax 1 gives 0.
			float v = initial * (1 - relax);
			xform.localScale = new Vector3(v, v, v);
		}
	}
}
