/*
 * Fills one occupied lineup slot: it binds a UserHero, draws it through the embedded
 * NewSmallLineUpHeroItem without dimming, and sets the name label and red-dot flag.
 * is_leader_element and has_red are read during BindData, so they must be set before binding.
 */
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class NewSmallLineUpHeroOnLineItem : SlotTypeBase
    {
        public NewSmallLineUpHeroItem heroItem;

        public TweenPosition itemTweenPosition;

        public UILabel heroName;

        public bool is_leader;

        [HideInInspector]
        public bool is_leader_element;

        [HideInInspector]
        public bool has_red;

        public UserHero userHero
        {
            get
            {
                return GridData as UserHero;
            }
        }

        public override bool BindData(object data)
        {
            // Always shown and always reports success, even with null data, which clears the name
            // and turns off drag.
            GridData = data;
            Refresh();
            gameObject.SetActive(true);
            return true;
        }

        public void CloneItem(GameObject go,bool isAddLimit, List<int> state_limie_list)
        {
            // The square goes straight into the embedded item's holder, and the limit settings are
            // applied only on that first clone.
            if (heroItem.heroItem == null)
            {
                heroItem.heroItem = UICommon.InstantiatePrefabToHolder(go, heroItem.heroHoder.transform).GetComponent<GridHeroSquare>();
                heroItem.heroItem.gameObject.SetActive(true);
                heroItem.isAddLimit = isAddLimit;
                heroItem.stage_limit_list = state_limie_list;
            }
        }

        private void Refresh()
        {
            heroItem.ShowHeroData(userHero, false);
            if (userHero != null)
            {
                heroName.text = StringTable.getValue(userHero.heroRecord.name);
                // The leader-element flag colours the name with a fixed hex colour, and other
                // heroes get white.
                heroName.color = is_leader_element == true ? ColorExt.FromHex("ffb900") : Color.white;
            }
            else
            {
                heroName.text = string.Empty;
            }
            // Needs CloneItem to have run before binding, because heroItem.heroItem is used here
            // without a null check.
            heroItem.heroItem.ShowRed = has_red;
        }
    }
}
