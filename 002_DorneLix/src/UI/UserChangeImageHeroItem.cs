/*
 * Builds one hero slot in the avatar-change grid. CloneHero must run first: it creates the hero
 * square once, and RefreshHeroData then shows whatever hero the row hands it, null included, and
 * sets the selection marker.
 */
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Util;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class UserChangeImageHeroItem:MonoBehaviour
    {
        public UserChangeImagePanel panel;
        public GameObject select_hoder;
        public Transform  hero_hoder;
        [HideInInspector]
        public UserHero user_hero;
        [HideInInspector]
        public GridHeroSquare gridHero;
        public void CloneHero(GameObject go)
        {
            // Rows are reused by the scroll view, so the hero square is created only once per
            // slot. The UIDragScrollView lets a drag that starts on the icon still scroll the
            // list.
            if(gridHero == null)
            {
                gridHero = UICommon.InstantiatePrefabToHolder(go,hero_hoder).GetComponent<GridHeroSquare>();
                if(gridHero.GetComponent<UIDragScrollView>() == null)
                {
                    gridHero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }
        
        public void RefreshHeroData(UserHero hero)
        {
            gridHero.ShowHeroData(hero);
            user_hero = hero;
            if(select_hoder.transform.childCount>0)
            {
                     
                // The panel's OnCheckSelect moves its selection marker under select_hoder. Child 0
                // is shown only when this slot holds the selected hero, so a reused slot does not
                // keep an old marker.
                select_hoder.transform.GetChild(0).gameObject.SetActive(panel.select_user_hero==user_hero);
            }
            
        }
    }
}
