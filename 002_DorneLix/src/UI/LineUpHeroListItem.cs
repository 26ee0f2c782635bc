using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Roster tile of the line-up screen for one hero, dimmed when the hero is placed in the team,
    /// marked when the hero is new.
    /// </summary>
    public class LineUpHeroListItem : SlotTypeBase
    {
        [HideInInspector]
        public LineUpHeroItem heroItem;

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
        /// Only the first call creates the inner item.
        /// </summary>
        public void CloneHeroItem(GameObject go)
        {
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go, transform).GetComponent<LineUpHeroItem>();
                heroItem.gameObject.SetActive(true);
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                RefreshOnLine();
                // The drag key is the hero's grid_index as text.
                var dragDrop = heroItem.transform.GetComponent<LineUpListDragDrop>();
                if (dragDrop != null)
                {
                    dragDrop.BindKeyData(userHeroData.userHero.RawInfo.grid_index.ToString());
                }
                return true;
            }
            return false;
        }

        public void RefreshOnLine()
        {
            if (userHeroData == null || userHeroData.lineup_adjust_ == null)
            {
                return;
            }
            bool oneLine = userHeroData.lineup_adjust_.GetProxy().FindPosByHero((int)userHeroData.userHero.RawInfo.grid_index) != null;
            heroItem.ShowHeroData(userHeroData.userHero, oneLine);
            if (heroItem.new_flag != null)
            {
                heroItem.new_flag.SetActive(HeroManager.Instance.IsNewHero(userHeroData.userHero.HeroId));
            }
        }
    }
}
