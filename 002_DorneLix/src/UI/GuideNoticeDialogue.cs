/*
 * Shows a tutorial dialogue as a series of pages, each with a portrait, a text key and a stay
 * time. Play gets the panel asynchronously and opens it, and with autoClose it waits until the
 * panel hides. Taps on the background call Next, which advances only when no page is animating.
 * UpdateContent reports the page index through the phase callback, swaps the portrait and text,
 * waits the page's stay time and then moves the index on. OnInvisible resets all state for the
 * next Play.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class GuideNoticeDialogue : Panel
	{
		[Serializable]
		public class Content
		{
			public Portrait portrait;
			public string text;
			public float stay;
		}
		
		[Serializable]
		public class Args
		{
			public Vector2 position;
			public Content[] contents;

			/// <summary>
			/// Marked NonSerialized because Unity cannot serialize delegates.
			/// </summary>
			[NonSerialized]
			public Action<int> phaseCallback;
		}
		
		/// <summary>
		/// The values are used as indexes into portraits, so that array needs an entry for each
		/// value, None included.
		/// </summary>
		public enum Portrait
		{
			Liya,
			FireBeard,
			None,
		}
		
		public UILabel label;

		public Transform frame;

		public TweenAlpha tweenAlphaLabel;

		public GameObject background;
		
		public TweenAlpha tweenAlphaPanel;
		
		public UILabel closeTips;
		
		public TweenAlpha tweenCloseTips;

		public GameObject[] portraits;
		
		Content[] mContents;

		/// <summary>
		/// The index of the next page for UpdateContent to show.
		/// </summary>
		int mIndex;

		/// <summary>
		/// The index of the currently active portrait, starting at 0.
		/// </summary>
		int mpIndex;

		bool mPlaying;

		Action<int> mPhaseCallback;

		bool mAutoClose = true;

		public static IEnumerator Play(Args args, bool autoClose = true, Action<int> phaseCallback = null) {
			GuideNoticeDialogue panel = null;

			yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideNoticeDialogue>((Panel p)=>{
				panel = (GuideNoticeDialogue)p;
				panel.Open(args, autoClose, phaseCallback);
			}));

			// With autoClose false this returns right after opening. Otherwise it waits until the
			// panel has hidden.
			while (autoClose && panel.Show) {
				yield return null;
			}
		}

        /// <summary>
        /// immediate hides the panel at once. Otherwise Closing fades the panel out first.
        /// </summary>
        public static void Close(bool immediate = false) {
			if(UIManager.Instance.IsPanelVisible<GuideNoticeDialogue>()) {
				GuideNoticeDialogue panel = UIManager.Instance.GetPanel<GuideNoticeDialogue>();
				if (immediate)
				{
					panel.Show =false;
				}
				else
				{
					panel.StartCoroutine(panel.Closing());
				}
			}
		}
		
		public static void EnableCollider(bool value) {
			if(UIManager.Instance.IsPanelVisible<GuideNoticeDialogue>()) {
				GuideNoticeDialogue panel = UIManager.Instance.GetPanel<GuideNoticeDialogue>();
				panel.background.SetActive(value);
			}
		}
		
		public bool playing {
			get { return mPlaying; }
		}
		
		/// <summary>
		/// Returns false while a page is still animating, and true otherwise, even when nothing
		/// happens because the last page is shown and autoClose is off.
		/// </summary>
		public bool Next() {
			if(!mPlaying) {
				if(mIndex<mContents.Length) {
					StartCoroutine(UpdateContent());
				} else {
					if (mAutoClose) {
						StartCoroutine(Closing());
					}
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// The setter has no effect while the background is hidden. Turning the tip off resets its
		/// alpha to 0.5 and rewinds its tween.
		/// </summary>
		bool enableCloseTips {
			get { return tweenCloseTips.gameObject.activeSelf; }
			set
			{
				if(background.activeSelf) {
					tweenCloseTips.gameObject.SetActive(value);
					if(!value) {
						closeTips.alpha = 0.5f;
						tweenCloseTips.ResetToBeginning();
					}
				}
			}
		}
		
		protected override void OnEventSetup() {
			UIEventListener.Get(background).onClick = OnTouched;
		}

		/// <summary>
		/// Open sets mContents and mIndex before setting Show, so the first page is ready here.
		/// </summary>
		protected override void OnVisible() {	
			StartCoroutine(UpdateContent());
		}
		
		protected override void OnInvisible() {
			StopAllCoroutines();
			label.text = null;
			label.alpha = 1f;
			PanelObj.alpha = 0f;
			mContents = null;
			mPlaying = false;
			enableCloseTips = false;
			background.SetActive(true);
			mAutoClose = true;
			mPhaseCallback = null;
		}
		
		void Open(Args a, bool autoClose, Action<int> phaseCallback) {
			mContents = a.contents;
			mIndex = 0;
			mAutoClose = autoClose;
			mPhaseCallback = phaseCallback;

			// Without autoClose, taps must not move past the last page. A one-page dialogue
			// therefore hides the background at once, and longer ones hide it when the last page
			// starts; for 3 pages, that is at index 2.
			if (!mAutoClose && mContents.Length < 2) {
				background.SetActive(false);
			}
			frame.localPosition = (Vector3)a.position;
			Show = true;
			DorneLix.UI.Battle.BattlePanel panel = UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
			if(panel != null)
			{
				panel.battleGuidePane.HideGuideControl();
			}
		}
		
		void SetPortrait(Portrait p) {
			// Portraits are swapped only when the one requested differs from the active one.
			if(mpIndex != (int)p) {
				portraits[mpIndex].SetActive(false);
				mpIndex = (int)p;
				portraits[mpIndex].SetActive(true);
			}
		}

		void SetContent(int index) 
		{
			Content c = mContents[index];
			// text is a string table key, and literal "\n" sequences in the looked-up value become
			// real line breaks.
			label.text = Table.StringTable.getValue(c.text).Replace("\\n", "\n");
     	}
		
		void OnTouched(GameObject go) {
			Next();
		}

		IEnumerator UpdateContent() {
			if(mIndex<mContents.Length) {
				mPlaying = true;
				enableCloseTips = false;
				if (!mAutoClose && mIndex == mContents.Length - 1)
				{
					background.SetActive(false);
				}
				if (mPhaseCallback != null)
				{
					mPhaseCallback(mIndex);
				}
				SetPortrait(mContents[mIndex].portrait);
				// The first page arrives with the panel fade. Later pages play tweenAlphaLabel
				// forward, swap the text after its duration, and then play it in reverse.
				if(mIndex == 0) {
					tweenAlphaPanel.PlayForward();
					SetContent(mIndex);
				} else {
					tweenAlphaLabel.PlayForward();					
					yield return WaitForSeconds(tweenAlphaLabel.duration);
					SetContent(mIndex);
					tweenAlphaLabel.PlayReverse();
				}
				yield return WaitForSeconds(mContents[mIndex].stay);
				enableCloseTips = true;
				mPlaying = false;
				++mIndex;
			}
		}

		/// <summary>
		/// Fades the panel with tweenAlphaPanel in reverse and hides it after the tween's duration.
		/// </summary>
		IEnumerator Closing() {
			tweenAlphaPanel.PlayReverse();
			yield return WaitForSeconds(tweenAlphaPanel.duration);
			Show = false;
		}	
	}
}
