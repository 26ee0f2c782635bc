using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Shakes the UI camera: Shake() moves it about its place by up to amplitude, less and less
    /// over duration seconds, then puts it back.
    /// </summary>
    public class CameraShake : MonoBehaviour
    {
        public float amplitude = 10f;
        public float duration = 0.3f;

        private Vector3 mOrigin;
        private float mTimeleft;

        public void Shake()
        {
            if (mTimeleft <= 0f)
            {
                mOrigin = transform.localPosition;
            }
            mTimeleft = duration;
        }

        void Update()
        {
            if (mTimeleft <= 0f)
            {
                return;
            }
            mTimeleft -= Time.deltaTime;
            if (mTimeleft > 0f)
            {
                transform.localPosition = mOrigin + new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0f) * amplitude * Mathf.Clamp01(mTimeleft / duration);
            }
            else
            {
                transform.localPosition = mOrigin;
            }
        }
    }
}
