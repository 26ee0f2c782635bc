namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// Base of the battle object parts that sit together on one GameObject (attributes, status,
	/// effects, damage calculation); each reaches the others through these properties. AOAwake
	/// runs from Awake.
	/// </summary>
	public class AdamObject : MonoBehaviour
	{
		private Transform mCachedTransform;
		private AOAttr mAttr;
		private AOStatus mStatus;
		private AOVfx mVfx;
		private AODmgCalc mDmgCalc;

		public Transform cachedTransform
		{
			get { return null != mCachedTransform ? mCachedTransform : (mCachedTransform = transform); }
		}

		public AOAttr attr
		{
			get { return null != mAttr ? mAttr : (mAttr = GetComponent<AOAttr>()); }
		}

		public AOStatus status
		{
			get { return null != mStatus ? mStatus : (mStatus = GetComponent<AOStatus>()); }
		}

		public AOVfx vfx
		{
			get { return null != mVfx ? mVfx : (mVfx = GetComponent<AOVfx>()); }
		}

		public AODmgCalc dmgCalc
		{
			get { return null != mDmgCalc ? mDmgCalc : (mDmgCalc = GetComponent<AODmgCalc>()); }
		}

		void Awake()
		{
			AOAwake();
		}

		protected virtual void AOAwake()
		{
		}
	}

	/// <summary>
	/// The values AOStatus keeps per object; END counts them.
	/// </summary>
	public enum Status
	{
		HP,
		SP,
		END,

		Hp = HP,
		Num = END,
	}

	/// <summary>
	/// Where a status value stands against a percentage of its maximum.
	/// </summary>
	public enum StatusEvent
	{
		Less,
		Equal,
		Greater,
	}
}
