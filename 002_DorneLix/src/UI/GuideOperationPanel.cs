using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 操作引导 of the demo battle: first how to walk, then how to attack; one hint at a time.
    /// </summary>
    public class GuideOperationPanel : Panel
    {
        public GameObject walkGuide;
        public GameObject attackGuide;

        protected override void OnEventSetup()
        {
        }

        public void GuideWalkInDemoBattle()
        {
            ShowGuide(walkGuide);
        }

        public void GuideAttackInDemoBattle()
        {
            ShowGuide(attackGuide);
        }

        private void ShowGuide(GameObject guide)
        {
            Show = true;
            walkGuide.SetActive(guide == walkGuide);
            attackGuide.SetActive(guide == attackGuide);
        }
    }
}
