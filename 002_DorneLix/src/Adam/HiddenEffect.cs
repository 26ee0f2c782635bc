namespace DorneLix.Adam
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Fades a character's materials (their colour's alpha) to an alpha over a time, for stealth;
	/// FadeIn brings them back to opaque and Clear puts them back at once.
	/// </summary>
	public class HiddenEffect : MonoBehaviour
	{
		private List<Material> mMats;
		private float mAlpha = 1f;
		private float mFrom = 1f;
		private float mTo = 1f;
		private float mTime;
		private float mElapsed;

		public float alpha
		{
			get { return mAlpha; }
		}

		public void Init(List<Material> mats)
		{
			mMats = mats;
		}

		/// <summary>
		/// A time of 0 or less sets the alpha at once.
		/// </summary>
		public void Fade(float alpha, float time)
		{
			mFrom = mAlpha;
			mTo = alpha;
			mTime = time;
			mElapsed = 0f;
			if (time <= 0f)
				Apply(alpha);
		}

		public void FadeIn(float time)
		{
			Fade(1f, time);
		}

		public void Clear()
		{
			mTo = 1f;
			mTime = 0f;
			Apply(1f);
		}

		void Update()
		{
			if (mAlpha != mTo && mTime > 0f)
			{
				mElapsed += Time.deltaTime;
				Apply(Mathf.Lerp(mFrom, mTo, mElapsed / mTime));
			}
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
