/*
 * Fills one challenge-panel position from a LineUpPos and keeps its hero index and hero for
 * callers. UpdateExchangeHero decides, from whether the position holds a valid hero, which of the
 * hero square, name and empty card show, and sets the red point as given.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// One line-up position on the challenge panel: the hero placed there (a drop target for the
    /// drag items), or an empty card. HeroIndex is the position's hero index, -1 when empty.
    /// </summary>
    public class LineUpExchangeHeroItem : MonoBehaviour
    {
        public GridHero grid_hero;
        public UILabel lb_name;
        public GameObject obj_desc;
        public GameObject obj_empty;
        public GameObject obj_red_point;

        /// <summary>
        /// Stays -1 until the first UpdateExchangeHero call.
        /// </summary>
        private int hero_index_ = -1;
        private UserHero hero_data_;

        public int HeroIndex
        {
            get { return hero_index_; }
        }

        public UserHero HeroData
        {
            get { return hero_data_; }
        }

        public UIEventListener.VoidDelegate OnLineUpHeroClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public void UpdateExchangeHero(LineUpPos pos, bool red_point, UserLineUpProxy proxy, int index)
        {
            // Copied even when the position is invalid, so HeroIndex can be set while HeroData is
            // null.
            hero_index_ = pos.heroIndex;
            hero_data_ = pos.IsValid() ? pos.Hero : null;
            bool has_hero = hero_data_ != null;

            grid_hero.gameObject.SetActive(has_hero);
            if (has_hero)
            {
                grid_hero.BindHero(hero_data_);
            }
            // The name, empty card and red point are optional in the prefab; grid_hero is
            // required.
            if (lb_name != null)
            {
                lb_name.text = has_hero ? StringTable.getValue(hero_data_.heroRecord.name) : string.Empty;
            }
            if (obj_empty != null)
            {
                obj_empty.SetActive(!has_hero);
            }
            if (obj_red_point != null)
            {
                obj_red_point.SetActive(red_point);
            }
        }
    }
}
