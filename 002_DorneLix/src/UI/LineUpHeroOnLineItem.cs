using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Tile of one line-up position of the line-up screen. GridData is the position, or null; the
    /// red point shows what the placed hero can do.
    /// </summary>
    public class LineUpHeroOnLineItem : SlotTypeBase
    {
        public LineUpHeroItem heroItem;

        public TweenPosition itemTweenPosition;

        public UILabel heroName;

        public GameObject heroOnLineRed;

        /// <summary>
        /// The line-up being edited; set before BindData.
        /// </summary>
        [HideInInspector]
        public LineUpAdjust adjust;

        public LineUpPos lineUpPos
        {
            get
            {
                return GridData as LineUpPos;
            }
        }

        public UserHero userHero
        {
            get
            {
                return lineUpPos != null ? lineUpPos.Hero : null;
            }
        }

        public override bool BindData(object data)
        {
            // The tile is always shown, so empty positions stay visible.
            GridData = data;
            Refresh();
            gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// Only the first call creates the hero square.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (heroItem.heroItem == null)
            {
                heroItem.heroItem = UICommon.InstantiatePrefabToHolder(go, heroItem.heroHoder.transform).GetComponent<GridHeroSquare>();
                heroItem.heroItem.gameObject.SetActive(true);
            }
        }

        private void Refresh()
        {
            heroItem.ShowHeroData(userHero, false);
            heroName.text = userHero != null ? StringTable.getValue(userHero.heroRecord.name) : string.Empty;
            heroOnLineRed.SetActive(userHero != null && lineUpPos.IsRedPointOn(adjust));
        }
    }
}
