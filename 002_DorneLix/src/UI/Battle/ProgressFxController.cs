/*
 * Drives a progress bar. value scales the object's width and the texture scale together, and speed
 * picks UV scroll speeds from speeds by enum index. Awake works on the renderer's own material
 * instance, which OnDestroy destroys.
 */
using UnityEngine;
using DorneLix.CustomEffects;
using System;

namespace DorneLix.UI.Battle
{ 
	public class ProgressFxController : MonoBehaviour {
		public enum Speed {
			Fast,
			Medium,
			Slow,
		}

		/// <summary>
		/// Indexed by Speed, so it needs an entry for each of the three values.
		/// </summary>
		public Vector2[] speeds;
		public Renderer uvRenderer;
		private Material mMat;
		private Vector2 mTexScale;
		private UVAnimation mUVAnim;
		private float mValue;
		private Speed mSpeed;

		public float value {
			get { return mValue; }
			set {
				mValue = Mathf.Clamp01(value);
				this.transform.localScale = new Vector3(mValue, 1, 1);
				// Texture scale shrinks with the bar, e.g. a base of (4, 1) at value 0.5 gives (2,
				// 0.5).
				mMat.mainTextureScale = mTexScale * mValue;
			}
		}

		public Speed speed {
			get { return mSpeed; }
			set {
				mSpeed = value;
				var speed = speeds[(int)value];
				mUVAnim.speedU = speed.x;
				mUVAnim.speedV = speed.y;
			}
		}

		void Awake() {
			mMat = uvRenderer.material;
			mTexScale = mMat.mainTextureScale;
			mUVAnim = uvRenderer.GetComponent<UVAnimation>();
			// The setters use mMat and mUVAnim, so they run only after those are cached.
			value = 1;
			speed = Speed.Fast;
		}

		void OnDestroy() {
			UnityEngine.Object.Destroy(mMat);
		}
	}
}
