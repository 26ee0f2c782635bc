using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The 3D line-up scene under the line-up screen: the stone plate the heroes stand on, one
    /// turning stand per position, and the camera move in and out.
    /// </summary>
    public class LineUpScene : MonoBehaviour
    {
        public TweenRotation stonePlate;
        public TweenRotation[] heroPosition;
        public TweenPosition cameraTweenPosition;
    }
}
