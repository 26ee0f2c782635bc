/*
 * Shows one hero slot of a totem building: empty, blocked, an add button, or a hero portrait with
 * an active or inactive marker. CloneItem creates the portrait once and points both it and the add
 * button at IconClick. RefreshData reads the slot's hero and limit ids from the building's totem
 * proxy and picks the look from the limit id. Clicking opens the hero selection panel for this
 * building and slot index.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix.UI
{
    public class HomeTotemsItem : MonoBehaviour
    {
        public Transform hoder;
        public UISprite bg;
        public GameObject add_btn;
        public UISprite null_sprite;
        public EffectPoint active_light;
        public GameObject no_activity;

        private GridHeroSquare grid_hero;
        private UserHero userHero;
        private TotemBuilding totemBuilding;
        private int heroIndex;

        public void CloneItem(GameObject go)
        {
            if (grid_hero == null)
            {
                grid_hero = UICommon.InstantiatePrefabToHolder(go, hoder, 0.7f, 0, 0).GetComponent<GridHeroSquare>();
                grid_hero.gameObject.AddComponent<UIDragScrollView>();
                grid_hero.IconClick = IconClick;
                UIEventListener.Get(add_btn).onClick = IconClick;
            }
        }

        public void RefreshData(TotemBuilding totem_building, int hero_index)
        {
            // The building and index are stored before the null check, so IconClick still has them
            // even when the proxy is missing.
            totemBuilding = totem_building;

            heroIndex = hero_index;
            if(totemBuilding == null || totemBuilding.totemProxy == null)
            {
                return;
            }

            int heroId = totemBuilding.totemProxy.HeroId(hero_index);
            int limitId = totemBuilding.totemProxy.LimitId(hero_index);

            // Every sub-part is hidden first; each branch below turns on only the parts it needs.
            gameObject.SetActive(true);
            active_light.gameObject.SetActive(false);
            no_activity.SetActive(false);
            hoder.gameObject.SetActive(false);
            add_btn.gameObject.SetActive(false);
            null_sprite.gameObject.SetActive(false);
            // Limit ids of -3 or lower hide the whole slot; -2 shows only the empty-slot sprite;
            // -1 and above show the hero holder.
            if (limitId <= -3)
            {
                gameObject.SetActive(false);
                return;
            }
            else if (limitId == -2)
            {
                null_sprite.gameObject.SetActive(true);
            }
            else if (limitId >= -1)
            {
                hoder.gameObject.SetActive(true);
                userHero = HeroManager.Instance.GetUserHeroByID(heroId);
                // No owned hero, or one that is not active, shows an empty portrait with the add
                // button.
                if (userHero == null || !userHero.IsActive)
                {
                    grid_hero.ShowHeroData(null);
                    add_btn.gameObject.SetActive(true);
                }
                else
                {
                    grid_hero.ShowHeroData(userHero);
                    // The proxy decides whether this hero meets the slot's needs, which switches
                    // between the active light and the inactive marker.
                    bool isActive = totemBuilding.totemProxy.HeroPosActive(hero_index, userHero.heroRecord.id);
                    active_light.gameObject.SetActive(isActive);
                    no_activity.SetActive(!isActive);
                }
            }
        }

        void IconClick(GameObject go)
        {
            // Passes the hero last seen by RefreshData, which may be null, to the selection panel.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemSelectHeroPanel>((Panel p) => {
                (p as HomeTotemSelectHeroPanel).Open(totemBuilding, heroIndex, userHero);
            }, false, false));
        }
    }
}
