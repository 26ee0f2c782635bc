/*
 * Wraps one hero row of a scrolling lineup list: it binds a HeroListAdapter, draws the hero
 * through a cloned NewSmallLineUpHeroItem, and dims that hero when the adapter's lineup copy
 * already holds them. It also keys the row's drag component with the hero's grid index, so a drop
 * can name the hero that was dragged.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class NewSmallLineUPHeroListItem : SlotTypeBase
    {
        [HideInInspector]
        public NewSmallLineUpHeroItem heroItem;

        public HeroListAdapter userHeroData
        {
            get
            {
                return GridData as HeroListAdapter;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        /// <summary>
        /// The clone and its limit settings are applied only when there is no item yet, so calling
        /// this again with other arguments changes nothing.
        /// </summary>
        public void CloneHeroItem(GameObject go,bool isAddLimit,List<int> state_limie_list)
        {
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go, transform).GetComponent<NewSmallLineUpHeroItem>();
                heroItem.gameObject.SetActive(true);
                heroItem.isAddLimit = isAddLimit;
                heroItem.stage_limit_list = state_limie_list;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The row stays hidden when the bound data isn't valid, so a reused row never shows
            // old contents.
            gameObject.SetActive(false);

            if (Valid)
            {
                gameObject.SetActive(true);
                Refresh();
                return true;
            }
            return false;
        }

        private void Refresh()
        {
            RefreshOnLine();
            var dragDrop = heroItem.transform.GetComponent<LineUpListDragDrop>();
            if (dragDrop != null)
            {
                // The drag key is the hero's grid index written out as a string.
                dragDrop.BindKeyData(userHeroData.userHero.RawInfo.grid_index.ToString());
            }
        }

        public void RefreshOnLine()
        {
            if (userHeroData == null)
            {
                return;
            }
            if (userHeroData.lineup_adjust_ == null)
            {
                return;
            }
            bool oneLine = false;
            // A hero counts as on line when the lineup copy finds a position holding that grid
            // index; this check needs heroItem to have been cloned already.
            if (userHeroData.lineup_adjust_.GetProxy().FindPosByHero((int)userHeroData.userHero.RawInfo.grid_index) != null)
            {
                oneLine = true;
            }
            heroItem.ShowHeroData(userHeroData.userHero, oneLine);
        }
    }
}
