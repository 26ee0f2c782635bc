/*
 * Plays one capture notice. Only the icon at index seq is active, and either the mine or the rival
 * marker is shown. The widget is made opaque and its scale tween restarts from the beginning.
 */
using UnityEngine;

namespace DorneLix.UI.Battle {
	public class BattleCzNotice : MonoBehaviour	{
		public GameObject[]		captureIcons;
		public GameObject		mine;
		public GameObject		rival;
				
		private UIWidget		mWidget;
		private TweenScale		mTweenScale;
		private	bool			mSubscribeEvents;
		
		void Awake() {
			mWidget = GetComponent<UIWidget>();
			mTweenScale = GetComponent<TweenScale>();
		}
		
		public void Play(int seq, bool byOurSide) { 
			for (int i = 0; i < captureIcons.Length; ++i) {
				// A seq outside the array leaves every icon hidden.
				captureIcons[i].SetActive(i == seq);
			}
			
			mine.SetActive(byOurSide);
			rival.SetActive(!byOurSide);
			
			mWidget.alpha = 1.0f;
			mTweenScale.ResetToBeginning();
			mTweenScale.PlayForward();
		}
	}
}
