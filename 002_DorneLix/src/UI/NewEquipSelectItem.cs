/*
 * A row in an equipment selection list. BindData stores the row's data, then either hides the row
 * or fills it through Refresh. Refresh shows the equipment's name, level, description and online
 * marker, and then shows only one of two buttons. CloneItem must run before binding, or the
 * equipment icon is never filled.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class NewEquipSelectItem : SlotTypeBase
    {
        public Transform equipHoder;
        public UILabel equipName;
        public UILabel equipLevel;
        public UILabel equipDetail;
        public GameObject onLine;
        public GameObject selectBtn;
        public GameObject downBtn;

        private GridEquipSquare gridEquip;

        /// <summary>
        /// Assigning replaces the button listener's onClick instead of adding to it, so only the
        /// last assigned handler runs.
        /// </summary>
        public UIEventListener.VoidDelegate OnSelectClick
        {
            set
            {
                UIEventListener.Get(selectBtn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OnDownClick
        {
            set
            {
                UIEventListener.Get(downBtn).onClick = value;
            }
        }

        public EquipSelectedAdapter equipSelectedAdapter
        {
            // Yields null when GridData holds any other type.
            get { return GridData as EquipSelectedAdapter; }
        }

        //克隆一个Item
        public void CloneItem(GameObject go)
        {
            // Creates the icon only once, so later calls with a different prefab are ignored.
            // Adding UIDragScrollView lets a drag that starts on the icon still scroll the list.
            if (gridEquip == null)
            {
                gridEquip = UICommon.InstantiatePrefabComponent<GridEquipSquare>(go, equipHoder, 1, 0, 0);
                if (gridEquip.GetComponent<UIDragScrollView>()==null)
                {
                    gridEquip.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // When the data is not valid, the row is hidden and false is returned.
            if (Valid)
            {
                Refresh();
                return true;
            }
            else
            {
                gameObject.SetActive(false);
                return false;
            }
        }

        void Refresh()
        {
            gameObject.SetActive(true);

            // The icon is updated only if CloneItem has already run.
            if (gridEquip != null)
                gridEquip.BindData(equipSelectedAdapter.equipAdapter);
            int qualityLevel = equipSelectedAdapter.equipAdapter.GetEquipQualityLevel();
            // For example, the name "Sword" with quality level 3 shows as "Sword+3". Zero or a
            // negative level shows the plain name.
            if (qualityLevel > 0)
                equipName.text = string.Format("{0}+{1}", equipSelectedAdapter.equipAdapter.Name, qualityLevel);
            else
                equipName.text = equipSelectedAdapter.equipAdapter.Name;
            equipSelectedAdapter.equipAdapter.SetEquipNameColor(equipName);
            equipLevel.text = "Lv:"+ equipSelectedAdapter.equipAdapter.Info.solid_level;
            equipDetail.text = StringTable.getValue((equipSelectedAdapter.equipAdapter.Record.desc));
            onLine.SetActive(equipSelectedAdapter.onLine);
            // Only one button is visible: the down button for the player's own equipment, and the
            // select button otherwise.
            selectBtn.SetActive(!equipSelectedAdapter.isSelfEquip);
            downBtn.SetActive(equipSelectedAdapter.isSelfEquip);
        }
    }
}
