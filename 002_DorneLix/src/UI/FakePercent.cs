using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The loading percent: SetValue shows a value at once; UpdateValue lets it creep up by inc
    /// per second until it reaches to, so the number keeps moving while a step takes long.
    /// </summary>
    public class FakePercent : MonoBehaviour
    {
        public UILabel lb_percent;
        public UIProgressBar progress_bar;

        private float value_;
        private float inc_;
        private float to_;

        public void SetValue(float percent)
        {
            value_ = Mathf.Clamp01(percent);
            inc_ = 0f;
            to_ = value_;
            Show();
        }

        public void UpdateValue(float inc, float to)
        {
            inc_ = inc;
            to_ = Mathf.Clamp01(to);
        }

        /// <summary> Called every frame by the loading view. </summary>
        public void CUpdate()
        {
            if (inc_ <= 0f || value_ >= to_)
            {
                return;
            }
            value_ = Mathf.Min(value_ + inc_ * Time.deltaTime, to_);
            Show();
        }

        void Show()
        {
            if (lb_percent != null)
            {
                lb_percent.text = string.Format("{0}%", (int)(value_ * 100f));
            }
            if (progress_bar != null)
            {
                progress_bar.value = value_;
            }
        }
    }
}
