/*
 * Fades in by playing its TweenAlpha on show and reverses it on hide, so despawn waits for the
 * tween's duration.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class TopMarkSilence : TopMark
	{
		public TweenAlpha alpha;

		protected override void Show()
		{
			alpha.ResetToBeginning();
			alpha.PlayForward();
		}
		protected override float Hide()
		{
			alpha.PlayReverse();
			return alpha.duration;
		}
	}
}
