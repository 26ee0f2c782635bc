/*
 * Shows one building choice in the area building list: icon, built and allowed counts, and a lock
 * overlay with the needed main-building level. BindData reads the current counts and main building
 * level from HomeManager, colours the count red at the limit, and, while the panel has no
 * selection, selects itself by firing its own click handler. IsCanBuildIng reports that choice
 * from the count colour and lock state.
 */
using table;
using DorneLix.Table;
using proto;
using UnityEngine;


namespace DorneLix.UI
{
    public class SpaceAreaBuildingSquare : MonoBehaviour
    {
        /// <summary>
        /// The owning panel, used to read and set its current selection while binding.
        /// </summary>
        public SpaceAreaBuildingPanel panel;
        /// <summary>
        /// Reads and writes the click handler of this GameObject's UIEventListener; the panel sets
        /// it when the row element is created.
        /// </summary>
        public UIEventListener.VoidDelegate OnClick
        {
            get
            {
                return UIEventListener.Get(this.gameObject).onClick;
            }
            set
            {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        public GameObject islock;
        public TexturePoint building_tp;
        public UILabel number;
        public UILabel lock_leve;
        public GameObject select_holder;
        public int building_id;

        public HomeBuildingBaseRecord record;

        public void BindData(HomeBuildingBaseRecord record)
        {
            this.record = record;
            building_id = record.id;

            int main_build_level = HomeManager.Instance.GetMainBuildLevel();
            int building_num = HomeManager.Instance.GetBuildingNumById(building_id);
            int max_num = record.count_limit;
            building_tp.SetIcon("home_" + record.icon, false, true);

            number.text = building_num + "/" + max_num;

            // Unlocked once the main building level reaches the record's level_limit; otherwise
            // the lock label shows that needed level.
            if (main_build_level >= record.level_limit)
            {
                islock.SetActive(false);
            }
            else
            {
                islock.SetActive(true);
                lock_leve.text = string.Format(StringTable.getValue("D_HOME_BUILDING_SQUARE"), record.level_limit);
            }

            // Red once the built count reaches count_limit, e.g. "3/3"; green below it, e.g.
            // "2/3".
            if (building_num >= max_num)
            {
                number.color = Color.red;
            }
            else
            {
                number.color = Color.green;
            }

            if (select_holder.transform.childCount > 0)
            {
                select_holder.transform.GetChild(0).gameObject.SetActive(panel.select_fragment == this);
            }

            // The first square bound after the panel clears its selection claims it and raises its
            // own click, so the detail area always shows a default building.
            if (panel.select_building == null && OnClick != null)
            {
                panel.select_building = record;
                OnClick(gameObject);
            }
        }

        public bool IsCanBuildIng()
        {
            // Buildable only while the count is below its limit (green) and the lock overlay is
            // hidden.
            return number.color == Color.green && !islock.activeSelf;
        }
    }
}
