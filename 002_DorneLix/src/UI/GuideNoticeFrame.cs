/*
 * Shows a single notice line. Open reuses the panel if it exists and otherwise loads it
 * asynchronously. Either way, Run restarts Showing. Showing keeps the notice up for duration
 * seconds of unscaled time, or until Close sets interrupt when duration is negative, then fades
 * the panel out and hides it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class GuideNoticeFrame : Panel
	{
		public UILabel label;

		public TweenAlpha panelAlpha;

		public TweenAlpha labelAlpha;

		public static void Open(string content, float duration = -1f) {
			if(UIManager.Instance.IsPanelExist<GuideNoticeFrame>()) {
				GuideNoticeFrame panel = UIManager.Instance.GetPanel<GuideNoticeFrame>();
				panel.Run(content, duration);
			} else {
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideNoticeFrame>((Panel p)=>{
					GuideNoticeFrame panel = (GuideNoticeFrame)p;
					panel.Run(content, duration);
				}));
			}
		}
		
		public static void Close() {
			if(UIManager.Instance.IsPanelVisible<GuideNoticeFrame>()) {
				GuideNoticeFrame panel = UIManager.Instance.GetPanel<GuideNoticeFrame>();
				// Showing's wait loop sees this flag on its next frame and starts the fade-out.
				panel.interrupt = true;
			}
		}

		protected override void OnEventSetup() {}

		protected override void OnInvisible() {
			PanelObj.alpha = 0;
			label.alpha = 1;
			label.text = null;
			interrupt = false;
		}

		string text {
			set { label.text = Table.StringTable.getValue(value).Replace("\\n", "\n"); }
		}

		bool interrupt { get; set; }

		/// <summary>
		/// Fades the panel in, also while it is fading out. Restarting the coroutine lets new text replace the
		/// old one and restarts the timer.
		/// </summary>
		void Run(string content, float duration) {
			if(!Show) {
				Show = true;
			}
			panelAlpha.PlayForward();
			// Stopping the earlier Showing and then clearing interrupt keeps a previous Close or
			// timer from ending the new notice.
			StopAllCoroutines();
			interrupt = false;
			StartCoroutine(Showing(content, duration));
		}

		IEnumerator Showing(string content, float duration) {
			// When the label already holds text, the new text is swapped in behind a label fade
			// that plays forward and then in reverse.
			if(label.text != null) {
				labelAlpha.PlayForward();
				this.text = content;
				yield return WaitForSeconds(labelAlpha.duration);
				labelAlpha.PlayReverse();
			}
			float timer = 0;
			// A negative duration waits only for interrupt. With a duration of 3, the loop ends
			// after about 3 s of unscaled time.
			while (!interrupt && (duration < 0 || timer < duration)) {
				yield return null;
				timer += Time.unscaledDeltaTime;
			}
			panelAlpha.PlayReverse();
			yield return WaitForSeconds(panelAlpha.duration);
			Show = false;
		}
	}
}
