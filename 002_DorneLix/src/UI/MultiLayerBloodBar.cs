/*
 * Draws a boss health bar as stacked layers. Calc splits the health into n layers, where n is rhp
 * divided by k and rounded up, each layer worth max/n health; times is the number of layers below
 * the current one and p is the current layer's fill. UpdateView puts the current layer's slider in
 * front at startDepth+1 and the layer below, always full, behind it at startDepth, choosing
 * sliders from the array by layer index. A label shows the remaining layers as "xN".
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class MultiLayerBloodBar : MonoBehaviour
    {
        public float k;
        public UISlider[] sliders;
        public int startDepth;
        public UILabel times;

        private Calc mCalc;
        private int mTimes;
        private UISlider mForeground;
        private UISlider mBackground;

        public void UpdateView(int hp, int max, int rhp)
        {
            mCalc.Update(hp, max, rhp, k);
            UpdateSliders(Slider(mCalc.times), Slider(mCalc.times - 1));
            UpdateValue();
        }

        private UISlider Slider(int n)
        {
            // A negative index gives null, so the last layer has no background; other indices wrap
            // around the array, so neighbouring layers use different sliders when there are at
            // least two.
            return n < 0 ? null : sliders[n % sliders.Length];
        }

        private void Depth(UISlider slider, int depth)
        {
            if (null != slider)
            {
                slider.foregroundWidget.depth = depth;
            }
        }

        private void UpdateSliders(UISlider foreground, UISlider background)
        {
            bool change = false;
            // Depths and active states are only touched when the foreground or background slider
            // changes.
            if (mForeground != foreground || mBackground != background)
            {
                change = true;

                mForeground = foreground;
                Depth(foreground, startDepth + 1);

                mBackground = background;
                Depth(background, startDepth);
            }

            if (change)
            {
                for (int i = 0; i < sliders.Length; ++i)
                {
                    var s = sliders[i];
                    s.gameObject.SetActive(s == foreground || s == background);
                }
            }
        }

        private void UpdateValue()
        {
            if (mTimes != mCalc.times)
            {
                mTimes = mCalc.times;
                // The count label is emptied on the last layer.
                times.text = mTimes > 0 ? string.Format("x{0}", mTimes) : null;
            }
            if (null != mForeground)
            {
                mForeground.value = mCalc.p;
            }
            if (null != mBackground)
            {
                // The layer behind is always drawn full.
                mBackground.value = 1;
            }
        }

        private struct Calc
        {
            public int n;
            public float _k;
            public float _n;
            public float _hp;
            public float p;
            public int times
            {
                get
                {
                    // Example: _n 2.25 rounds up to 3, giving times 2; _n 0 gives -1, which is
                    // clamped to 0.
                    int i = Mathf.CeilToInt(_n) - 1;
                    return i < 0 ? 0 : i;
                }
            }

            public void Update(int hp, int max, int rhp, float k)
            {
                // Example: rhp 10000, k 2000 and max 10000 give n 5 and _k 2000; hp 4500 gives _n
                // 2.25, times 2, _hp 500 and p 0.25, so slider 2 is a quarter full in front of a
                // full slider 1 and the label reads "x2".
                n = Mathf.CeilToInt(rhp / k);
                _k = (float)max / (float)n;
                _n = hp / _k;
                _hp = hp - _k * times;
                p = _hp / _k;
            }
        }
    }
}
