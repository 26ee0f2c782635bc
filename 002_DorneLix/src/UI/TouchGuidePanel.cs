using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 触屏引导 in battle: the free-touch hint, the two-finger hint and the move-on arrow, each
    /// shown as the scene directors ask.
    /// </summary>
    public class TouchGuidePanel : Panel
    {
        public GameObject freeGuide;
        public GameObject twoFingerGuide;
        public GameObject moveOn;

        protected override void OnEventSetup()
        {
        }

        public bool showFreeGuide
        {
            set { freeGuide.SetActive(value); }
        }

        public bool showTwoFingerGuide
        {
            set { twoFingerGuide.SetActive(value); }
        }

        /// <summary>
        /// Shows the arrow that tells the player to move on.
        /// </summary>
        public void ShowMoveOn()
        {
            Show = true;
            moveOn.SetActive(true);
        }
    }
}
