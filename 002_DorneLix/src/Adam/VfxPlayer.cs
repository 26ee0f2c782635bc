namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// Plays one pooled effect: it lives duration seconds at its speed (0: until removed) and, once
	/// told to AutoDespawn, goes back to the effect pool when it is over.
	/// </summary>
	public class VfxPlayer : MonoBehaviour
	{
		public float duration;

		[System.NonSerialized]
		public int index = -1;

		private float mTime;
		private float mSpeed = 1f;
		private bool mIgnoreTimeScale;
		private bool mPlaying;
		private bool mAutoDespawn;

		public bool isAlive
		{
			get { return mPlaying && (duration <= 0f || mTime < duration); }
		}

		/// <summary>The seconds left to play at the current speed (0 for an effect without end).</summary>
		public float timeLeft
		{
			get { return duration <= 0f ? 0f : Mathf.Max(0f, duration - mTime) / Mathf.Max(mSpeed, 0.0001f); }
		}

		public void Play(float scale = 1f, float speed = 1f, bool ignoreTimeScale = false, VfxSelector.RelationType relation = VfxSelector.RelationType.None)
		{
			VfxSelector.Select(transform, scale, relation);
			mSpeed = speed;
			mIgnoreTimeScale = ignoreTimeScale;
			mTime = 0f;
			mPlaying = true;
		}

		public void AutoDespawn()
		{
			mAutoDespawn = true;
		}

		/// <summary>Scales the effect so that its unit size covers the given size.</summary>
		public void Adapt(float size)
		{
			transform.localScale = Vector3.one * size;
		}

		/// <summary>Plays the spawned effect once and despawns it at its end; the seconds it plays.</summary>
		public static float PlayAndDespawn(Transform vfx)
		{
			if (null == vfx)
			{
				return 0f;
			}
			VfxPlayer player = vfx.GetComponent<VfxPlayer>();
			if (null == player)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(vfx);
				return 0f;
			}
			player.Play(1f, 1f, false, VfxSelector.RelationType.None);
			player.AutoDespawn();
			return player.timeLeft;
		}

		void Update()
		{
			if (!mPlaying)
			{
				return;
			}
			mTime += (mIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) * mSpeed;
			if (mAutoDespawn && !isAlive)
			{
				mPlaying = false;
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(transform);
			}
		}

		void OnDespawned()
		{
			mPlaying = false;
			mAutoDespawn = false;
			mTime = 0f;
			index = -1;
		}
	}

	/// <summary>
	/// Shows an effect's variant for the side it is seen from: mine for the local player's side
	/// (and for no side), enemy for the other.
	/// </summary>
	public class VfxSelector : MonoBehaviour
	{
		public enum RelationType
		{
			None,
			Mine,
			Enemy,
		}

		public GameObject mine;
		public GameObject enemy;

		/// <summary>Scales the effect and picks the variant of every selector in it.</summary>
		public static void Select(Transform vfx, float scale, RelationType relation)
		{
			vfx.localScale = Vector3.one * scale;
			foreach (VfxSelector selector in vfx.GetComponentsInChildren<VfxSelector>(true))
			{
				if (null != selector.mine)
				{
					selector.mine.SetActive(relation != RelationType.Enemy);
				}
				if (null != selector.enemy)
				{
					selector.enemy.SetActive(relation == RelationType.Enemy);
				}
			}
		}
	}
}
