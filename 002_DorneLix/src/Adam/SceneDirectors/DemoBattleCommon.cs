/*
 * Base class for the demo battle phases. It holds static stopwatch clocks that later phases can
 * read, a scoped fog override, a full-heal helper, sound-effect helpers that use -1 for "none",
 * and fading of UI elements. Subclasses call these from their own coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using DorneLix.Adam;
using DorneLix.EventSystemLib;
using DorneLix.Script;
using DorneLix.Timeline;
using DorneLix.UI;
using table;

namespace DorneLix.Adam.SceneDirectors
{
	public abstract class DemoBattleCommon : SceneGuide
	{
		public static StopWatch.Clock earthQuakeBlackoutTime;
		public static StopWatch.Clock bossKilledBlackoutTime;

		/// <summary>
		/// Fog control.
		/// </summary>
		public class FogSetting : System.IDisposable
		{
			private float mFogStartDistance;
			private float mFogEndDistance;

			public FogSetting(float fogStartDistance, float fogEndDistance)
			{
				// Saves the current distances before changing them, so Dispose can put them back.
				mFogStartDistance = RenderSettings.fogStartDistance;
				mFogEndDistance = RenderSettings.fogEndDistance;
				Set(fogStartDistance, fogEndDistance);
			}

			public void Dispose()
			{
				Set(mFogStartDistance, mFogEndDistance);
			}

			public static void Set(float fogStartDistance, float fogEndDistance)
			{
				RenderSettings.fogStartDistance = fogStartDistance;
				RenderSettings.fogEndDistance = fogEndDistance;
			}
		}

		public static void FullyRecover(Character character)
		{
			var ap = character.attr;
			// Adds the character's Health and Mana attribute values to current HP and SP.
			character.status.IncHp(ap.GetAttr(Attr.Health));
			character.status.IncSp(ap.GetAttr(Attr.Mana));
		}

		protected int AddSfx(int id)
		{
			// Returns -1 if the manager throws, so callers can pass the result to RemoveSfx
			// without checking.
			int sfx = -1;
			try {
				sfx = SfxManager.Instance.Add(id);
			} catch (Exception e) {
				Debug.LogException(e);
			}
			return sfx;
		}

		protected void RemoveSfx(int index)
		{
			// Negative indices, such as the -1 from a failed AddSfx, are ignored.
			if (index >= 0) {
				SfxManager.Instance.Remove(index);
			}
		}

		protected Coroutine FadeBossBloodUI(bool fadeIn, bool immediate = false)
		{
			return null;
		}

		protected Coroutine FadeUI(UIRect rect, bool fadeIn, bool immediate = false)
		{
			// An immediate fade sets the end alpha and active state and returns no coroutine.
			if (immediate) {
				rect.alpha = fadeIn ? 1f : 0f;
				rect.gameObject.SetActive(fadeIn);
				return null;
			} else {
				return StartCoroutine(FadingUI(rect, fadeIn));
			}
		}

		private IEnumerator FadingUI(UIRect rect, bool fadeIn)
		{
			// Fading in shows the object first so that the fade is visible.
			if (fadeIn) {
				rect.gameObject.SetActive(true);
			}

			var from = fadeIn ? 0f : 1f;
			var to = 1f - from;
			const float duration = 0.5f;
			// Uses unscaled time, so the 0.5 s fade still runs when time scale is zero; at 0.25 s
			// the alpha is halfway.
			for (float t = 0f; t < duration; t += Time.unscaledDeltaTime) {
				rect.alpha = Mathf.Lerp(from, to, t / duration);
				yield return null;
			}
			// Sets the exact end value, since the loop can stop just short of it.
			rect.alpha = to;
			if (!fadeIn) {
				rect.gameObject.SetActive(false);
			}
		}
	}
} //namespace DorneLix.Adam.SceneDirectors
