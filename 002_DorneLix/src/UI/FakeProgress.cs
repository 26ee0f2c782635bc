using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The download bar of the loading views: value is the downloaded share (0 to 1), which the
    /// bar moves up to over a few frames; fileName is shown beside it.
    /// </summary>
    public class FakeProgress : MonoBehaviour
    {
        public UIProgressBar progress_bar;
        public UILabel lb_percent;
        public UILabel lb_file_name;
        /// <summary> Share of the way the bar moves to value each second. </summary>
        public float speed = 4f;

        [HideInInspector]
        public string fileName = string.Empty;
        [HideInInspector]
        public float value;

        private float shown_;

        public void Reset()
        {
            value = 0f;
            shown_ = 0f;
            fileName = string.Empty;
            Show();
        }

        void Update()
        {
            if (shown_ != value)
            {
                shown_ = value < shown_ ? value : Mathf.MoveTowards(shown_, value, speed * Time.deltaTime);
                Show();
            }
        }

        void Show()
        {
            if (progress_bar != null)
            {
                progress_bar.value = shown_;
            }
            if (lb_percent != null)
            {
                lb_percent.text = string.Format("{0}%", (int)(shown_ * 100f));
            }
            if (lb_file_name != null)
            {
                lb_file_name.text = fileName;
            }
        }
    }
}
