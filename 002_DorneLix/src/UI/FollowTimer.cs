/*
 * A floating countdown label that follows a target transform through UIFollowTarget. Setup stores
 * two heights and attaches to the target at the timer height. UpdateTimer splits the seconds into
 * minutes and seconds and rewrites the text only when the timer label is active and a value
 * changed. Stop swaps the label for the timeout object and raises the offset to the timeout
 * height; Start reverses this. OnDespawned resets everything so a pooled instance can be reused.
 */
using UnityEngine;
using System;

namespace DorneLix.UI
{
    [RequireComponent(typeof(UIFollowTarget))]
    public class FollowTimer : MonoBehaviour
    {
        public UILabel timer;
        public GameObject timeout;

        [NonSerialized]
        public UIFollowTarget followTarget;
        private float mTimerHeight;
        private float mTimeoutHeight;
        private int mMin;
        private int mSec;

        void Awake()
        {
            followTarget = GetComponent<UIFollowTarget>();
        }

        void OnDespawned()
        {
            timer.gameObject.SetActive(true);
            timeout.SetActive(false);
            followTarget.SetTarget(null);
			// Resetting the cached minutes and seconds makes a reused instance redraw on the first
			// UpdateTimer whose time differs from 00:00.
			mMin = mSec = 0;
        }
        
        public void Setup(Transform target, float timerHeight, float timeoutHeight)
        {
            mTimerHeight = timerHeight;
            mTimeoutHeight = timeoutHeight;
            followTarget.SetTarget(target, null, new Vector3(0, mTimerHeight, 0));
        }

        public void UpdateTimer(int timeleft)
        {
            if (timer.gameObject.activeSelf)
            {
                int min, sec;
                Timeleft(timeleft, out min, out sec);
                // Updates are skipped while the timeout object is shown, and the label is
                // rewritten only when the minute or second changes.
                if (min != mMin || sec != mSec)
                {
                    mMin = min;
                    mSec = sec;
                    UpdateLabel();
                }
            }
        }

        public void Start()
        {
            timer.gameObject.SetActive(true);
            timeout.SetActive(false);
            // Start and Stop keep the current target and only change the vertical offset, so Setup
            // must have been called first.
            followTarget.SetTarget(followTarget.target, null, new Vector3(0, mTimerHeight, 0));
        }

        public void Stop()
        {
            timer.gameObject.SetActive(false);
            timeout.SetActive(true);
            followTarget.SetTarget(followTarget.target, null, new Vector3(0, mTimeoutHeight, 0));
        }


        private void Timeleft(int timeleft, out int min, out int sec)
        {
            // Example: 125 seconds gives 2 minutes and 5 seconds, shown as "02:05"; more than 99
            // minutes prints with extra digits.
            min = timeleft / 60;
            sec = timeleft % 60;
        }



        private void UpdateLabel()
        {
            timer.text = string.Format("{0:00}:{1:00}", mMin, mSec);
        }
    }
}
