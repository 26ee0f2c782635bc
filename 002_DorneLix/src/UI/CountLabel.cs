/*
 * Shows a "current/total" counter in a label, optionally after a coloured prefix. The count's
 * colour is blended from countStartColor to countReachColor by the ratio current/total. Init sets
 * prefix and total and resets the count to zero without animation; each later change of current
 * rewrites the text and replays the TweenScale from its start. Awake caches both components, so it
 * has to run before Init or current are used.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class CountLabel : MonoBehaviour
    {
        public Color prefixColor;
        public Color countStartColor;
        public Color countReachColor;

        private string mPrefix;
        private int mTotal;
        private int mCurrent;

        private UILabel mLabel;
        private TweenScale mTween;

        public int current
        {
            set
            {
                // Assigning the same value does nothing, so the tween only plays on a real change.
                if (mCurrent != value)
                {
                    mCurrent = value;
                    mLabel.text = FormatText();
                    mTween.ResetToBeginning();
                    mTween.PlayForward();
                }
            }
        }

        public void Init(string prefix, int total)
        {
            mPrefix = prefix;
            mTotal = total;
            mCurrent = 0;
            mLabel.text = FormatText();
        }

        void Awake()
        {
            mLabel = GetComponent<UILabel>();
            mTween = GetComponent<TweenScale>();
        }

        private string FormatText()
        {
            // Example: current 3 of total 4 blends 75% toward countReachColor. The bracketed hex
            // values and [-] markers are colour tags embedded in the label text.
            Color c = Color.Lerp(countStartColor, countReachColor, (float)mCurrent / (float)mTotal);
            if (null != mPrefix)
            {
                return string.Format("[{0}]{1} [{2}]{3}/{4}[-][-]", prefixColor.ToHex(), mPrefix, c.ToHex(), mCurrent, mTotal);
            }
            return string.Format("[{0}]{1}/{2}[-]", c.ToHex(), mCurrent, mTotal);
        }
    }
}
