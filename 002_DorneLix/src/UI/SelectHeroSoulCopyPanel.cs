/*
 * Lets the player pick one of their heroes for the soul copy panel. OnEventSetup wires the
 * star-filter tabs and sets up an infinite scroll view. In that view, each new element gets
 * SelectHero as its button handler, and the data is ordered by SortHero. ShowHeroList gathers
 * every owned hero except the main hero, optionally filtered by star, and passes them to the view.
 * When a hero is chosen, its record id goes to SoulCopyPanel if that panel is visible, and this
 * panel closes.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class SelectHeroSoulCopyPanel : Panel
    {
        public GameObject close_btn;
        public List<UIToggle> star_toggles;
        public GameObject slot_items;
        public ContainerScrollView container_scroll_view;
        public Transform tf_pos;
        GameObject grid_hero;
        /// <summary>
        /// Sort weight per occupation index; higher weights sort earlier, and an index past the end
        /// gets weight 0.
        /// </summary>
        int[] hero_occupation_sort_value = {9,8,6,5,4,7};

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            slot_items.SetActive(false);
            UIEventListener.Get(close_btn).onClick += CloseClick;
            UIEventListener.Get(star_toggles[0].gameObject).onClick += StarAllClick;
            UIEventListener.Get(star_toggles[1].gameObject).onClick += StarThreeClick;
            UIEventListener.Get(star_toggles[2].gameObject).onClick += StarFourClick;
            UIEventListener.Get(star_toggles[3].gameObject).onClick += StarFiveClick;
            // One shared group value makes the four tabs behave as a single radio group.
            star_toggles[0].group = star_toggles[1].group = star_toggles[2].group = star_toggles[3].group = Panel.GenTabGroupValue();
            container_scroll_view.Init(slot_items.gameObject);
            container_scroll_view.SetCanScrollFlag(tf_pos);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackHero;
            container_scroll_view.InfiniteElemenetSortFunc = SortHero;
            container_scroll_view.SetInfiniteMode();
        }
        /// <summary>
        /// Builds a string key whose ordinal order gives main hero first, then higher star,
        /// aptitude and level, then higher occupation weight, then lower id. For example, a
        /// non-main hero with star 5, aptitude 15, level 60, weight 9 and id 42 gives
        /// "1"+"5"+"85"+"940"+"1"+"042". The parts keep fixed widths only for star 1–9, aptitude
        /// 1–99, level 1–999 and weight 1–9.
        /// </summary>
        string FormatHeroSortName(bool main,int star,int aptitude,int level,int occupation,int id)
        {
            return string.Format("{0}{1}{2}{3}{4}{5}",
                                 main ? 0 : 1,
                                 10 - star,
                                 (100 - aptitude).ToString("D2"),
                                 (1000 - level).ToString("D3"),
                                 10 - occupation,
                                 id.ToString("D3"));
        }
        void InfiniteElementNewCallbackHero(ContainerElementTypeBase element)
        {
            SelectHeroSoulCopyItem item = element as SelectHeroSoulCopyItem;
            item.BtnClick = SelectHero;
        }
        int SortHero(object left,object right)
        {
            UserHero left_hero = left as UserHero;
            UserHero right_hero = right as UserHero;
            HeroRecord left_record = TableManager.Instance.hero_.GetRecord(left_hero.RawInfo.id);
            string left_value = string.Empty;
            if (left_record != null)
            {
                // A hero counts as main when it shares the main hero's grid_index.
                left_value = FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == left_hero.RawInfo.grid_index, left_hero.Star, left_hero.Aptitude,
                                                left_hero.RawInfo.level,
                                                hero_occupation_sort_value.Length > left_record.occupation ? hero_occupation_sort_value[left_record.occupation] : 0,
                                                left_hero.RawInfo.id);
            }
            HeroRecord right_record = TableManager.Instance.hero_.GetRecord(right_hero.RawInfo.id);
            // A hero with no table record keeps an empty key, which sorts before every non-empty
            // key.
            string right_value = string.Empty;
            if (right_record != null)
            {
                right_value = FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == right_hero.RawInfo.grid_index, right_hero.Star,right_hero.Aptitude,
                                                 right_hero.RawInfo.level,
                                                 hero_occupation_sort_value.Length > right_record.occupation ? hero_occupation_sort_value[right_record.occupation] : 0,
                                                 right_hero.RawInfo.id);
            }
            return left_value.CompareTo(right_value);
        }
        //关闭
        void CloseClick(GameObject go)
        {
            Show = false;
        }
        //按星级现实
        void StarAllClick(GameObject go)
        {
            // -1 means all stars, matching the wildcard test in ShowHeroList.
            ShowHeroList(-1);
        }
        void StarThreeClick(GameObject go)
        {
            ShowHeroList((int)ServerCommonDefine.STAR.THREE);
        }
        void StarFourClick(GameObject go)
        {
            ShowHeroList((int)ServerCommonDefine.STAR.FOUR);
        }
        void StarFiveClick(GameObject go)
        {
            ShowHeroList((int)ServerCommonDefine.STAR.FIVE);
        }
        void StarSixClick(GameObject go)
        {
            ShowHeroList((int)ServerCommonDefine.STAR.SIX);
        }
        //打开
        public void Open()
        {
            Show = true;
            ShowHeroList(-1);
        }

        void ShowHeroList(int select_star)
        {
            container_scroll_view.HideAll();
            List<object> hero_list = new List<object>();
            UserHero[] hero = HeroManager.Instance.AllUserHero;
            List<UserHero> userhero = new List<UserHero>(hero);
            for (int j = 0; j < userhero.Count; j++)
            {
                // The main hero is left out by record id before the star filter is applied.
                if(userhero[j].heroRecord.id != UserManager.Instance.GetMainHeroID())
                {
                    if (select_star == userhero[j].Star || select_star == -1)
                    {
                        hero_list.Add(userhero[j]);
                    }
                }
            }
            // The layout is forced at once after the new data list, so the grid does not wait for
            // its next update.
            container_scroll_view.SetDataList(hero_list, 0);
            container_scroll_view.script_grid.repositionNow = true;
            container_scroll_view.script_grid.Reposition();
        }

        void SelectHero(GameObject go)
        {
            if (go != null)
            {
                // The click comes from the item's button, so the item is found by searching its
                // parents.
                SelectHeroSoulCopyItem item = go.transform.GetComponentInParent<SelectHeroSoulCopyItem>();
                if (item != null)
                {
                    if (UIManager.Instance.IsPanelVisible<SoulCopyPanel>())
                    {
                        UIManager.Instance.GetPanel<SoulCopyPanel>().AddHero(item.userHero.heroRecord.id);
                    }
                    // The picker closes whether or not SoulCopyPanel was visible to receive the
                    // hero.
                    Show = false;
                }
            }
        }
    }
}
