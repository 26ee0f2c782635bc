/*
 * Shows a battle start countdown driven by the BattleBeginCountDown event. The handler only
 * records the latest number and reveals the panel. Update then reacts to each new number by
 * replaying the scale tween and an effect. Once the number reaches zero or below, the label gives
 * way to the timebegin object, and Close hides the whole panel two seconds later.
 */
using System;
using System.Collections;
using UnityEngine;
using DorneLix.Adam;
namespace DorneLix.UI.Battle {
	public class BattleBeginCountDown : MonoBehaviour {

		public TweenScale scale;
		public UILabel lbCountDown;
		public GameObject timebegin;
    public GameObject Objthis;
    public EffectPoint ep;
    public EffectPoint epBegin;

		private bool mFinish;
		private bool mBeginTimer;
		private int mDuring = -1;
		private int mTimer = -1;
		private int mLastTimer = -1;
		void Awake () {
			GameEvent.Subscribe(GameEvent.BattleBeginCountDown, TimeCountDown);
      // Hidden until the first countdown event arrives and reveals it.
      this.Objthis.SetActive(false);
		}

		void OnDestroy() {
			GameEvent.Unsubscribe(GameEvent.BattleBeginCountDown, TimeCountDown);
		}

		private void TimeCountDown(int e, object[] p){
			mBeginTimer = true;
			mTimer = (int)p[0];
			if (!this.Objthis.gameObject.activeSelf) {
				this.Objthis.gameObject.SetActive(true);
				lbCountDown.gameObject.SetActive(true);
				timebegin.SetActive (false);
      }
		}

    public void PlayEP() {
    }

		void Update () {
			if (!mBeginTimer)
				return;
			if (!mFinish) {
				// Comparing with the last seen value makes the tween and effect fire once per new
				// number instead of every frame; zero or below plays epBegin instead of ep.
				if (mLastTimer != mTimer) {
					scale.ResetToBeginning();
					scale.PlayForward();
          if (mTimer > 0) {
            ep.Play();
          }
          else {
            epBegin.gameObject.SetActive(true);
            epBegin.Play();
          }
				}
				mLastTimer = mTimer;
        lbCountDown.text = Mathf.Max(0, mTimer).ToString();
				if (mTimer <= 0) {
					lbCountDown.gameObject.SetActive (false);
					timebegin.SetActive (true);
					mFinish = true;
          this.StartCoroutine(Close());
				}
			}
		}

    IEnumerator Close() {
      yield return new WaitForSeconds(2);
      this.Objthis.SetActive(false);
    }
	}

}
