/*
 * One cell of the equipment bag: an equipment square placed under holder, the equipment name with
 * its quality suffix, and markers for whether the item is worn. AddComponent must run before
 * BindData for the square to show the item; the name and markers are updated either way.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    ///     装备背包界面用到的子item
    /// </summary>
    public class NewUserBagItem : MonoBehaviour
    {
        /// <summary>
        /// Replaces the click handler on this object rather than adding one, so a rebound cell
        /// keeps only the latest handler.
        /// </summary>
        public UIEventListener.VoidDelegate OnClick
        {
            set
            {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        public Transform holder;

        public GameObject onEquipObj;   //装备已穿上效果节点

        public GameObject unEquipObj;   //装备未穿上节点

        public UILabel equipName;

        public UILabel lbOnEquip;

        private EquipItemAdapter mEquip;

        private GridEquipSquare mGridEquip;

        /// <summary>
        /// Creates the square only the first time; later calls, including their starHeight, have no
        /// effect.
        /// </summary>
        public void AddComponent(GameObject prefab, float starHeight)
        {
            if (this.mGridEquip == null)
            {
                this.mGridEquip = UICommon.InstantiatePrefabComponent<GridEquipSquare>(prefab, holder, 1f, 0f, 0f);
                mGridEquip.MoveStarHeight(starHeight);
            }
        }

        public void BindData(EquipItemAdapter adapter)
        {
            mEquip = adapter;
            if (this.mGridEquip != null)
            {
                // The square shows the red dot when any one of the refine, solid or wake checks
                // passes.
                mGridEquip.ShowRed = (mEquip.RedPointCanRefine(false) || mEquip.RedPointCanSolid(false) || mEquip.RedPointCanWake(false));
                mGridEquip.BindData(mEquip);
            }
            int num = mEquip.GetEquipQualityLevel();
            // A quality level of 0 or below shows the bare name; otherwise level 3 gives "Name+3".
            this.equipName.text = ((num <= 0) ? mEquip.Name : string.Format("{0}+{1}", mEquip.Name, num));
            this.mEquip.SetEquipNameColor(this.equipName);
            // A non-negative hero index for this grid slot in lineup 0 counts as worn; the two
            // marker objects are always set opposite to each other.
            int num2 = LineUpManager.Instance.getHeroIndexByEquipIndex(0, mEquip.Info.grid_index);
            this.onEquipObj.SetActive(num2 >= 0);
            this.unEquipObj.SetActive(!this.onEquipObj.activeSelf);
        }
    }
}
