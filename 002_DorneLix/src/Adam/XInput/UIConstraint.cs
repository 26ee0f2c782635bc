/*
 * Refuses a gesture unless a UI camera is active and a ray from it through the fingers' average
 * position hits no collider in the given layer mask.
 */
using UnityEngine;

namespace DorneLix.Adam.XInput
{
    public class UIConstraint : GestureRecognizerDelegate
    {
        public override bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
        {
            Camera uiCamera = UICamera.currentCamera;
            if (null == uiCamera || !uiCamera.enabled || !uiCamera.gameObject.activeInHierarchy)
                return false;

            Vector2 p = touches.GetAveragePosition();
            Ray ray = uiCamera.ScreenPointToRay(p);
            return !Physics.Raycast(ray, float.PositiveInfinity, 131328);
        }
    }
}
