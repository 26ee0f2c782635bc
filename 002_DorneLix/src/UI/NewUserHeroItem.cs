/*
 * Draws one hero card from a UserHeroAdapter. The icon, red point and transparency come from the
 * hero found in HeroManager, while the status flags and the fragment slider come from the
 * adapter's state. HeroClick lets the owning panel attach a click handler to the card root.
 */
using UnityEngine;
using DorneLix.Table;
using table;
namespace DorneLix.UI
{
    public class NewUserHeroItem : MonoBehaviour
    {
        public GameObject heroRed;
        public GameObject heroHoder;
        [HideInInspector]
        public GridHeroRectangle heroItem;
        public GameObject onLineMainFlag;
        public GameObject onLineHelpFlag;
        public GameObject onLineNotFlag;
        public GameObject canCallOut;
        public GameObject canCollet;
        public UILabel onLineMain;
        public UILabel onLineHelp;
        public UISlider colletSlider;
        public UILabel sliderLabel;
        [HideInInspector]
        public UserHeroAdapter userHeroAdapter;

        public UIEventListener.VoidDelegate HeroClick
        {
            set
            {
                // Assignment replaces any earlier handler instead of adding to it.
                UIEventListener.Get(gameObject).onClick = value;
            }
        }

        public void Refresh(UserHeroAdapter heroAdapter)
        {
            // A null adapter hides the card and leaves the previous userHeroAdapter in place.
            gameObject.SetActive(heroAdapter != null);
            if (heroAdapter == null)
            {
                return;
            }
            userHeroAdapter = heroAdapter;
            gameObject.SetActive(true);
            UserHero uh = HeroManager.Instance.GetUserHeroByID(heroAdapter.heroId);
            heroRed.gameObject.SetActive(uh != null && (uh.HeroHasSomethingToDo() || uh.CanSummon()));
            // Full opacity only for a hero that exists and is active. A missing hero still gets
            // the half-transparent icon, but no new hero data.
            heroItem.Alpha = uh != null && uh.IsActive ? 1f : 0.5f;
            if (uh != null)
            {
                heroItem.ShowHeroData(uh);
            }
          
            // Each state lights exactly one flag; canCollet and colletHaveCnt share the collect
            // flag and the slider.
            onLineMainFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineMainFlag);
            onLineHelpFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineHelpFlag);
            onLineNotFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineNotFlag);
            canCallOut.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.canCallOut);
            canCollet.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.canCollet || heroAdapter.onLineType == HeroGetOrOnLineType.colletHaveCnt);
            if (heroAdapter.onLineType == HeroGetOrOnLineType.canCollet || heroAdapter.onLineType == HeroGetOrOnLineType.colletHaveCnt)
            {
                // Example: 30 of 50 fragments gives a value of 0.6 and the text 30/50. With float
                // division, a maximum of 0 yields infinity or NaN rather than an exception.
                colletSlider.value = (float)heroAdapter.sliderGetNum/(float)heroAdapter.sliderMaxNum;
                sliderLabel.text = string.Format("{0}/{1}", heroAdapter.sliderGetNum, heroAdapter.sliderMaxNum);
            }

        }
    }
}
