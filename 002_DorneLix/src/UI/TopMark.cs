/*
 * A pooled UI marker that follows a target transform at a given height offset and returns itself
 * to the pool when its stay time runs out or the target is gone or inactive. Create spawns the
 * prefab for the given type under the UI root, resets its transform, sets it up and calls Show.
 * Subclasses override Show and Hide, and Hide returns the number of seconds to wait before
 * despawning.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
	public class TopMark : MonoBehaviour
	{
		public enum Type
		{
			None = 0,
			__PlaceHolder = 1,
			MustKill = 2,
			Silence = 3,
			MustDestroy = 4,
			Shield = 5,
		}

		/// <summary>
		/// Indexed by the Type value; None and __PlaceHolder map to -1.
		/// </summary>
		public static int[] prefabs = new int[]
		{
			-1,
			-1,
			151,
			152,
			153,
			154,
		};

		// Create and config it, notice that you don't need to call Spawn()
		public static TopMark Create(Type type, Transform target, float height = 0, float stay = float.MaxValue)
		{
			// For None, no marker is spawned and callers receive null.
			if (type == Type.None)
				return null;
			Transform t = SpawnPoolManager.Instance.uiPool.SpawnUI(prefabs[(int)type], UIManager.Instance.UIRoot.transform);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			TopMark topMark = t.GetComponent<TopMark>();
			topMark.Setup(target, height, stay);
			topMark.Show();
			return topMark;
		}

		private UIFollowTarget m_followTarget;
		private float m_stay = 0;
		private float m_timer = 0;
		/// <summary>
		/// Prevents a second despawn coroutine from starting while one is already running.
		/// </summary>
		private bool m_finalizing = false;

		private void Setup(Transform target, float height, float stay)
		{
			m_followTarget.SetTarget(target, Vector2.zero, new Vector3(0, height, 0));
			m_stay = stay;
			m_timer = 0;
		}

		/// <summary>
		/// The flag is cleared before despawning so that a reused pooled instance starts fresh.
		/// </summary>
		private IEnumerator DoDestroy()
		{
			m_finalizing = true;
			yield return new WaitForSeconds(Hide());
			m_finalizing = false;
			SpawnPoolManager.Instance.uiPool.DespawnToPool(transform);
		}

		public void Destroy()
		{
			if (!m_finalizing)
			{
				StartCoroutine(DoDestroy());
			}
		}

		protected virtual void Show()
		{
		}

		protected virtual float Hide()
		{
			return 0;
		}

		void Awake()
		{
			m_followTarget = GetComponent<UIFollowTarget>();
		}

		void Update()
		{
			m_timer += Time.deltaTime;
			Transform target = m_followTarget.target;
			// With the default stay of float.MaxValue, only a missing or inactive target ends the
			// marker.
			if (m_timer >=  m_stay || null == target || !target.gameObject.activeInHierarchy)
			{
				if (!m_finalizing)
				{
					StartCoroutine(DoDestroy());
				}
			}
		}
	}
}
