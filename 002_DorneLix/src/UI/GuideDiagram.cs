/*
 * Shows a diagram panel that fades in, stays for `stay` seconds and then shows the close tip. It
 * waits for a tap on the mask and then fades out. Callers can yield on the Coroutine returned by
 * Showing to wait for that whole sequence.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI{

    public class GuideDiagram : MonoBehaviour {

        private UIPanel mPanel;

        private bool mTouched;

        public GameObject mask;

        public UILabel closeTips;

        public float fadeSpeed;

        public float stay;

        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
            UIEventListener.Get(mask).onClick = OnTouched;
        }

        private void OnTouched(GameObject go)
        {
            mTouched = true;
        }

        public Coroutine Showing()
        {
            return StartCoroutine(InternalShowing());
        }

        IEnumerator InternalShowing()
        {
            yield return StartCoroutine(Fade(1f));
            yield return new WaitForSeconds(stay); 
            if (null != closeTips) { closeTips.gameObject.SetActive(true); }
            // mTouched is cleared here so that taps during the fade-in or the stay period do not
            // skip the wait for a tap.
            mTouched = false;
            while (!mTouched) { yield return null; }
            if (null != closeTips) { closeTips.gameObject.SetActive(false); }
            yield return StartCoroutine(Fade(0));
        }

        IEnumerator Fade(float alpha)
        {
            while (Mathf.Abs(mPanel.alpha - alpha) > 0.01f)
            {
                // Each frame closes a share of the remaining gap. For example, with fadeSpeed 5
                // and a 0.02 s frame, the factor is 0.1, so alpha goes 0, 0.1, 0.19 and so on
                // until it is within 0.01 and is snapped. fadeSpeed must be positive for the loop
                // to end.
                mPanel.alpha = Mathf.Lerp(mPanel.alpha, alpha, Time.unscaledDeltaTime * fadeSpeed);
                yield return null;
            }
            mPanel.alpha = alpha;
        }
    }
}
