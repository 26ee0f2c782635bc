/*
 * Marks a GameObject as hittable with a HitType and passes Hit() on to the delegate given in Init.
 * Before Init, or with a null delegate, Hit does nothing.
 */
using UnityEngine;

namespace DorneLix.Adam
{
	public class HitObject : MonoBehaviour
	{
		public enum HitType
		{
			NONE = 0,
			PLAYER = 1,
			NPC = 2,
			NUM = 3
		}

		public delegate void HitD();

		public HitType hitType
		{
			get { return mHitType; }
		}

		public void Init(HitType ht, HitD d)
		{
			mHitType = ht;
			mHitDelegate = d;
		}

		public void Hit()
		{
			if (null != mHitDelegate) mHitDelegate();
		}

		private HitType mHitType;
		private HitD mHitDelegate;
	}
}
