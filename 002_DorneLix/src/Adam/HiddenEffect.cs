namespace DorneLix.Adam
{
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Fades a model's materials (their colour's alpha) toward an alpha at a speed in alpha per
	/// second; a speed of 0 or less sets it at once. Used for stealth and for objects switched on
	/// and off. Clear puts the model back to opaque.
	/// </summary>
	public class HiddenEffect : MonoBehaviour
	{
		private List<Material> mMats;
		private float mAlpha = 1f;
		private float mTo = 1f;
		private float mSpeed;

		public float alpha
		{
			get { return mAlpha; }
			set { mTo = value; Apply(value); }
		}

		public void Init(List<Material> mats)
		{
			mMats = mats;
		}

		public void Fade(float alpha, float speed)
		{
			mTo = alpha;
			mSpeed = speed;
			if (speed <= 0f)
				Apply(alpha);
		}

		public void FadeIn(float speed)
		{
			Fade(1f, speed);
		}

		/// <summary>
		/// Fades out step by step with the battle's fixed frames; ends when the model is clear.
		/// </summary>
		public IEnumerator FadingOut(float speed)
		{
			Fade(0f, speed);
			while (mAlpha > 0f)
			{
				Apply(Mathf.MoveTowards(mAlpha, 0f, speed * TUpdater.deltaTime));
				yield return null;
			}
		}

		public void Clear()
		{
			mTo = 1f;
			Apply(1f);
		}

		void Update()
		{
			if (mAlpha != mTo && mSpeed > 0f)
				Apply(Mathf.MoveTowards(mAlpha, mTo, mSpeed * Time.deltaTime));
		}

		void Apply(float alpha)
		{
			mAlpha = alpha;
			if (null == mMats)
				return;
			for (int i = 0; i < mMats.Count; ++i)
			{
				Color c = mMats[i].color;
				c.a = alpha;
				mMats[i].color = c;
			}
		}
	}
}
