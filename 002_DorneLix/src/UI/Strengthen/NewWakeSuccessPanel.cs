/*
 * Shows a hero before and after a wake: two frames from the same prefab, the first with its star
 * lowered by one.
 */
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// 武将觉醒成功: the hero's frame before (one star less) and after the wake.
	/// </summary>
	public class NewWakeSuccessPanel : Panel
	{
		public Transform beforeHero;
		public Transform afterHero;

		public static void Open(UserHero hero, UnityEngine.Object heroFramePrefab)
		{
			// Fetches the panel asynchronously and fills it once it is ready.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewWakeSuccessPanel>((Panel p) =>
			{
				(p as NewWakeSuccessPanel).Refresh(hero, heroFramePrefab);
			}));
		}

		protected override void OnEventSetup()
		{
		}

		private void Refresh(UserHero hero, UnityEngine.Object heroFramePrefab)
		{
			Show = true;
			UISound.Play(10051);
			GridHeroSquare before = NewFrame(heroFramePrefab, beforeHero);
			before.ShowHeroData(hero);
			// This runs after ShowHeroData, so Star - 1 is the last head set: a 4-star hero shows
			// 3 on the left.
			before.SetHead(hero.heroRecord, hero.Star - 1);
			NewFrame(heroFramePrefab, afterHero).ShowHeroData(hero);
		}

		private GridHeroSquare NewFrame(UnityEngine.Object heroFramePrefab, Transform parent)
		{
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(heroFramePrefab);
			go.transform.parent = parent;
			go.transform.Reset();
			return go.GetComponent<GridHeroSquare>();
		}
	}
}
