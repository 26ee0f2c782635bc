/*
 * Drives a radial fill indicator. Setting fill clamps the value to 0..1, writes it to the
 * foreground sprite's fillAmount and moves a thumb to the matching point on a circle of the given
 * radius. GetPoint maps a fraction of a turn to a local position, starting at startAngle and
 * mirrored when invert is set. Setting grey turns the sprite black or white and hides the thumb.
 * OnDrawGizmos draws the filled arc in the editor as line segments spaced by resolution.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class CircleSlider : MonoBehaviour
    {
        public float radius = 1f;
        [Range(0.0001f, 0.1f)]
        public float resolution = 0.01f;
        public bool invert = true;

        [Range(-180f, 180f)]
        public float startAngle = -90f;

        public Transform thumb;
        public UISprite foreground;
        private float mFill = 1f;

        bool mGrey;

        public float fill
        {
            set
            {
                mFill = Mathf.Clamp01(value);
                if (null != foreground)
                {
                    foreground.fillAmount = mFill;
                }
                UpdateThumb();
            }
            get { return mFill; }
        }

        public bool grey
        {
            set
            {
                if (mGrey != value)
                {
                    mGrey = value;
                    Color c = value ? Color.black : Color.white;
                    if (null != foreground)
                    {
                        foreground.color = c;
                    }
                    UpdateThumb();
                }
            }
        }




        Vector3 GetPoint(float t)
        {
            // With the defaults startAngle -90 and invert true: t 0 gives -90, mirrored to 450
            // degrees, so the point is (0, radius); t 0.25 gives 0, mirrored to 360, so the point
            // is (radius, 0).
            float angle = 360 * t;
            angle += startAngle;
            if (invert)
            {
                angle = 360 - angle;
            }
            float d = Mathf.Deg2Rad * angle;
            return new Vector3(Mathf.Cos(d) * radius, Mathf.Sin(d) * radius, 0);
        }

        void UpdateThumb()
        {
            if (null != thumb)
            {
                // The thumb is hidden when greyed or when fill is within 0.0001 of empty or full.
                thumb.gameObject.SetActive(!mGrey && mFill > 0.0001f && mFill < 0.9999f);
                var p = GetPoint(mFill);
                thumb.position = transform.TransformPoint(p);
                // The thumb turns by -360 degrees per unit of fill from a base of 90, so at fill
                // 0.25 its rotation is 0.
                thumb.localRotation = Quaternion.Euler(0, 0, 90 - 360 * mFill);
            }
        }

        void OnDrawGizmos()
        {
            Gizmos.color = Color.yellow;
            DrawCircle(fill);
        }

        void DrawCircle(float t)
        {
            Vector3 a = GetPoint(0);
            // The loop stops short of t and the final segment to GetPoint(t) closes the arc; with
            // t at 0 only a zero-length line is drawn.
            for (float f = resolution; f < t; f += resolution)
            {
                Vector3 b = GetPoint(f);
                DrawLine(a, b);
                a = b;
            }
            Vector3 c = GetPoint(t);
            DrawLine(a, c);
        }

        void DrawLine(Vector3 p0, Vector3 p1)
        {
            Vector3 c = transform.localPosition;
            // The object's localPosition is added to each circle point before it is transformed to
            // world space.
            Gizmos.DrawLine(transform.TransformPoint(c + p0), transform.TransformPoint(c + p1));
        }
    }
}
