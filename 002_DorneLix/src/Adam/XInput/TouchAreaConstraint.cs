/*
 * Refuses a gesture when any of its fingers started in the bottom-left or bottom-right corner of
 * the screen; Awake switches it on only on Android.
 */
using UnityEngine;

namespace DorneLix.Adam.XInput
{
    public class TouchAreaConstraint : GestureRecognizerDelegate
    {
        public float restrictWidth = 0.2f;
        public float restrictHeight = 0.15f;

        private void Awake()
        {
            this.enabled = Application.platform == RuntimePlatform.Android;
        }
        private bool FingerInRestrictedArea(Vector2 p)
        {
            // Sizes are screen fractions and y counts from the bottom. Example: at 1920×1080 each
            // corner is 384 wide and 162 tall.
            float height = Screen.height * restrictHeight;
            float width = Screen.width * restrictWidth;
            return p.y <= height && ((p.x <= width) || (p.x >= Screen.width - width));
        }
        public override bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
        {
            for (int i = 0; i < touches.Count; ++i)
            {
                if (FingerInRestrictedArea(touches[i].StartPosition))
                    return false;
            }
            return true;
        }
    }
}
